/*
 * Connects the Java single-fling listener interface with .NET in both directions. Unlike most
 * listeners, onFling returns a boolean, and that result travels back in each direction. The
 * invoker wraps a Java implementation and returns the result of its onFling. The static n_
 * callback hands Java calls to a managed implementation and passes its bool back to Java. The
 * implementor raises a .NET event with SingleFlingEventArgs and returns whatever Handled holds
 * after the handlers have run.
 */
using System;
using Android.Runtime;

namespace Com.Github.Chrisbanes.Photoview {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.chrisbanes.photoview']/interface[@name='OnSingleFlingListener']"
	[Register ("com/github/chrisbanes/photoview/OnSingleFlingListener", DoNotGenerateAcw=true)]
	internal class IOnSingleFlingListenerInvoker : Java.Lang.Object, IOnSingleFlingListener {

		/// <summary>
		/// Global class reference owned by this wrapper. It is set in the constructor, used for
		/// ThresholdClass and the method lookup, and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		static Delegate cb_onFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF;
		IntPtr id_onFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IOnSingleFlingListenerInvoker); }
		}

		public static IOnSingleFlingListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IOnSingleFlingListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// An object that does not implement the Java interface makes the constructor throw
			// InvalidCastException before the base class takes over the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.github.chrisbanes.photoview.OnSingleFlingListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is released at most once: after the first Dispose the field is zero
			// and the delete is skipped.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnSingleFlingListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local reference from GetObjectClass is valid only during this native call, so a
			// global copy is kept and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetOnFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FFHandler ()
		{
			// The delegate type here is a Func that returns bool, unlike the Action used by the
			// void listeners, because the Java method returns a boolean.
			if (cb_onFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF == null)
				cb_onFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, float, float, bool>) n_OnFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF);
			return cb_onFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF;
		}

		static bool n_OnFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, float p2, float p3)
		{
			Com.Github.Chrisbanes.Photoview.IOnSingleFlingListener __this = global::Java.Lang.Object.GetObject<Com.Github.Chrisbanes.Photoview.IOnSingleFlingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both MotionEvent handles remain Java-owned, hence DoNotTransfer. They are converted
			// to managed peers, and the bool from OnFling becomes the Java return value.
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p1 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.OnFling (p0, p1, p2, p3);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.chrisbanes.photoview']/interface[@name='OnSingleFlingListener']/method[@name='onFling' and count(parameter)=4 and parameter[1][@type='android.view.MotionEvent'] and parameter[2][@type='android.view.MotionEvent'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("onFling", "(Landroid/view/MotionEvent;Landroid/view/MotionEvent;FF)Z", "GetOnFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FFHandler")]
		public unsafe bool OnFling (global::Android.Views.MotionEvent p0, global::Android.Views.MotionEvent p1, float p2, float p3)
		{
			// The ID is cached per instance on first use; the trailing Z in the signature marks
			// the boolean return that CallBooleanMethod reads.
			if (id_onFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF == IntPtr.Zero)
				id_onFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF = JNIEnv.GetMethodID (class_ref, "onFling", "(Landroid/view/MotionEvent;Landroid/view/MotionEvent;FF)Z");
			return JNIEnv.CallBooleanMethod (Handle, id_onFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/github/chrisbanes/photoview/OnSingleFlingListener");
	}

	public class SingleFlingEventArgs : global::System.EventArgs {

		public SingleFlingEventArgs (bool handled, global::Android.Views.MotionEvent firstEvent, global::Android.Views.MotionEvent secondEvent, float velocityX, float velocityY)
		{
			this.__handled = handled;
			this.firstEvent = firstEvent;
			this.secondEvent = secondEvent;
			this.velocityX = velocityX;
			this.velocityY = velocityY;
		}

		/// <summary>
		/// This is the only settable property; handlers write to it to decide what OnFling returns
		/// to Java.
		/// </summary>
		bool __handled;
		public bool Handled {
			get { return __handled; }
			set { __handled = value; }
		}

		global::Android.Views.MotionEvent firstEvent;
		public global::Android.Views.MotionEvent FirstEvent {
			get { return firstEvent; }
		}

		global::Android.Views.MotionEvent secondEvent;
		public global::Android.Views.MotionEvent SecondEvent {
			get { return secondEvent; }
		}

		float velocityX;
		public float VelocityX {
			get { return velocityX; }
		}

		float velocityY;
		public float VelocityY {
			get { return velocityY; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/github/chrisbanes/photoview/OnSingleFlingListenerImplementor")]
	internal sealed class IOnSingleFlingListenerImplementor : global::Java.Lang.Object, global::Com.Github.Chrisbanes.Photoview.IOnSingleFlingListener {
		object sender;

		public IOnSingleFlingListenerImplementor (object sender) : 
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/github/chrisbanes/photoview/OnSingleFlingListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef) 
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public System.EventHandler<SingleFlingEventArgs> Handler;
		public bool OnFling (global::Android.Views.MotionEvent p0, global::Android.Views.MotionEvent p1, float p2, float p3)
		{
			var __h = Handler;
			// With no handler attached, the fling is reported as not handled and no event args are
			// created.
			if (__h == null)
				return false;

			// Handled starts as true, so a handler that does not touch it leaves the fling marked
			// as handled.
			var __e = new SingleFlingEventArgs (true, p0, p1, p2, p3);
			__h (sender, __e);
			// With several handlers, they all share one args object and the last write wins. For
			// example, if the first handler sets Handled to false and the second does nothing, the
			// result is false; if the second then sets it back to true, the result is true.
			return __e.Handled;
		}

		internal static bool __IsEmpty (IOnSingleFlingListenerImplementor value)
		{
			// True when no handler remains; value must be non-null.
			return value.Handler == null;
		}
	}
}
