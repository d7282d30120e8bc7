/*
 * Connects the Java view-drag listener interface, whose callback takes two floats, with .NET in
 * both directions. The invoker wraps a Java implementation and calls its onDrag through a method
 * ID cached on the object's own class, and its static n_ callback carries Java calls into a
 * managed implementation. The implementor is a Java-visible object that raises a .NET event with
 * ViewDragEventArgs holding the two values.
 */
using System;
using Android.Runtime;

namespace Com.Github.Chrisbanes.Photoview {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.chrisbanes.photoview']/interface[@name='OnViewDragListener']"
	[Register ("com/github/chrisbanes/photoview/OnViewDragListener", DoNotGenerateAcw=true)]
	internal class IOnViewDragListenerInvoker : Java.Lang.Object, IOnViewDragListener {

		/// <summary>
		/// The wrapper owns this global class reference until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		static Delegate cb_onDrag_FF;
		IntPtr id_onDrag_FF;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IOnViewDragListenerInvoker); }
		}

		public static IOnViewDragListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IOnViewDragListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This runs as the base constructor argument, so a handle whose object does not
			// implement the interface throws InvalidCastException before any state is set.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.github.chrisbanes.photoview.OnViewDragListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Resetting the field to zero after the delete keeps a second Dispose from releasing
			// the reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnViewDragListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is turned into a global one that outlives this frame, and
			// the local one is freed immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetOnDrag_FFHandler ()
		{
			if (cb_onDrag_FF == null)
				cb_onDrag_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_OnDrag_FF);
			return cb_onDrag_FF;
		}

		static void n_OnDrag_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			// Only the target needs a managed peer; the two floats go to OnDrag unchanged and in
			// order.
			Com.Github.Chrisbanes.Photoview.IOnViewDragListener __this = global::Java.Lang.Object.GetObject<Com.Github.Chrisbanes.Photoview.IOnViewDragListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDrag (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.chrisbanes.photoview']/interface[@name='OnViewDragListener']/method[@name='onDrag' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("onDrag", "(FF)V", "GetOnDrag_FFHandler")]
		public unsafe void OnDrag (float p0, float p1)
		{
			// Looked up once per instance against class_ref; (FF)V is two floats with no return
			// value.
			if (id_onDrag_FF == IntPtr.Zero)
				id_onDrag_FF = JNIEnv.GetMethodID (class_ref, "onDrag", "(FF)V");
			JNIEnv.CallVoidMethod (Handle, id_onDrag_FF, new JValue (p0), new JValue (p1));
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/github/chrisbanes/photoview/OnViewDragListener");
	}

	public class ViewDragEventArgs : global::System.EventArgs {

		/// <summary>
		/// Filled positionally from the callback: onDrag(12, -4) gives Dx 12 and Dy -4.
		/// </summary>
		public ViewDragEventArgs (float dx, float dy)
		{
			this.dx = dx;
			this.dy = dy;
		}

		float dx;
		public float Dx {
			get { return dx; }
		}

		float dy;
		public float Dy {
			get { return dy; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/github/chrisbanes/photoview/OnViewDragListenerImplementor")]
	internal sealed class IOnViewDragListenerImplementor : global::Java.Lang.Object, global::Com.Github.Chrisbanes.Photoview.IOnViewDragListener {
		object sender;

		public IOnViewDragListenerImplementor (object sender) : 
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/github/chrisbanes/photoview/OnViewDragListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef) 
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public System.EventHandler<ViewDragEventArgs> Handler;
		public void OnDrag (float p0, float p1)
		{
			// Reading Handler into a local means a concurrent removal cannot null it between the
			// check and the call; with no subscribers, the drag is ignored.
			var __h = Handler;
			if (__h != null)
				__h (sender, new ViewDragEventArgs (p0, p1));
		}

		internal static bool __IsEmpty (IOnViewDragListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
