/*
 * Connects the Java scale-change listener interface, whose callback takes three floats, with .NET
 * in both directions. The invoker wraps a Java implementation and calls its onScaleChange through
 * a method ID cached on the object's runtime class, and its static n_ callback passes Java calls
 * to a managed implementation. The implementor is a Java-visible object that raises a .NET event
 * carrying the three floats as ScaleChangedEventArgs.
 */
using System;
using Android.Runtime;

namespace Com.Github.Chrisbanes.Photoview {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.chrisbanes.photoview']/interface[@name='OnScaleChangedListener']"
	[Register ("com/github/chrisbanes/photoview/OnScaleChangedListener", DoNotGenerateAcw=true)]
	internal class IOnScaleChangedListenerInvoker : Java.Lang.Object, IOnScaleChangedListener {

		/// <summary>
		/// Global reference to the wrapped object's class, held from the constructor until Dispose.
		/// </summary>
		IntPtr class_ref;

		static Delegate cb_onScaleChange_FFF;
		IntPtr id_onScaleChange_FFF;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IOnScaleChangedListenerInvoker); }
		}

		public static IOnScaleChangedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IOnScaleChangedListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The check runs inside the base constructor argument, so an object that does not
			// implement the interface is rejected with InvalidCastException before construction
			// proceeds.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.github.chrisbanes.photoview.OnScaleChangedListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The delete is skipped when the field is already zero, which the reset below ensures
			// after the first Dispose.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnScaleChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference is made global so it outlives the current native call, and the
			// temporary local reference is released at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetOnScaleChange_FFFHandler ()
		{
			// Built once and cached statically, so each later request returns the same delegate.
			if (cb_onScaleChange_FFF == null)
				cb_onScaleChange_FFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float>) n_OnScaleChange_FFF);
			return cb_onScaleChange_FFF;
		}

		static void n_OnScaleChange_FFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2)
		{
			// With no object arguments, only the target needs resolving to its managed peer, and
			// the three floats go straight to OnScaleChange.
			Com.Github.Chrisbanes.Photoview.IOnScaleChangedListener __this = global::Java.Lang.Object.GetObject<Com.Github.Chrisbanes.Photoview.IOnScaleChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnScaleChange (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.chrisbanes.photoview']/interface[@name='OnScaleChangedListener']/method[@name='onScaleChange' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("onScaleChange", "(FFF)V", "GetOnScaleChange_FFFHandler")]
		public unsafe void OnScaleChange (float p0, float p1, float p2)
		{
			// The signature (FFF)V names three float parameters and a void return, matching the
			// three JValue arguments passed below.
			if (id_onScaleChange_FFF == IntPtr.Zero)
				id_onScaleChange_FFF = JNIEnv.GetMethodID (class_ref, "onScaleChange", "(FFF)V");
			JNIEnv.CallVoidMethod (Handle, id_onScaleChange_FFF, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/github/chrisbanes/photoview/OnScaleChangedListener");
	}

	public class ScaleChangedEventArgs : global::System.EventArgs {

		/// <summary>
		/// The parameters are taken positionally from the callback: in onScaleChange(1.5, 200,
		/// 300), 1.5 becomes ScaleFactor, 200 FocusX and 300 FocusY.
		/// </summary>
		public ScaleChangedEventArgs (float scaleFactor, float focusX, float focusY)
		{
			this.scaleFactor = scaleFactor;
			this.focusX = focusX;
			this.focusY = focusY;
		}

		float scaleFactor;
		public float ScaleFactor {
			get { return scaleFactor; }
		}

		float focusX;
		public float FocusX {
			get { return focusX; }
		}

		float focusY;
		public float FocusY {
			get { return focusY; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/github/chrisbanes/photoview/OnScaleChangedListenerImplementor")]
	internal sealed class IOnScaleChangedListenerImplementor : global::Java.Lang.Object, global::Com.Github.Chrisbanes.Photoview.IOnScaleChangedListener {
		object sender;

		public IOnScaleChangedListenerImplementor (object sender) : 
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/github/chrisbanes/photoview/OnScaleChangedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef) 
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public System.EventHandler<ScaleChangedEventArgs> Handler;
		public void OnScaleChange (float p0, float p1, float p2)
		{
			// Copying the delegate before the test avoids a null call if the last handler is
			// removed concurrently; with none attached, nothing happens.
			var __h = Handler;
			if (__h != null)
				__h (sender, new ScaleChangedEventArgs (p0, p1, p2));
		}

		internal static bool __IsEmpty (IOnScaleChangedListenerImplementor value)
		{
			// Reports whether every handler has been removed; a null value throws.
			return value.Handler == null;
		}
	}
}
