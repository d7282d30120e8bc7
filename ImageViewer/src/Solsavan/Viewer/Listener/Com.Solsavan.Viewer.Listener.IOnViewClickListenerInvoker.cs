/*
 * Connects a Java listener that reports a click on a view, with an int, the view and two floats,
 * and returns whether the click was handled. IOnViewClickListenerInvoker wraps a Java object
 * implementing that interface so that managed calls to OnViewClick go through JNI to its
 * onViewClick. Its static n_ method runs the other way: Java calls it through the delegate named
 * in the Register attribute, and it maps both handles to managed objects before calling the
 * managed implementation. IOnViewClickListenerImplementor is a Java-visible object that turns each
 * click into a call to a managed EventHandler and returns the Handled flag that the handler
 * leaves.
 */
using System;
using Android.Runtime;

namespace Com.Solsavan.Viewer.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solsavan.viewer.listener']/interface[@name='OnViewClickListener']"
	[Register ("com/solsavan/viewer/listener/OnViewClickListener", DoNotGenerateAcw=true)]
	internal class IOnViewClickListenerInvoker : Java.Lang.Object, IOnViewClickListener {

		/// <summary>
		/// Global reference to the runtime Java class of the wrapped instance, used to look up the
		/// method ID; it is released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Delegate shared by all instances and built on the first request for the handler, then
		/// reused.
		/// </summary>
		static Delegate cb_onViewClick_ILandroid_view_View_FF;
		/// <summary>
		/// Method ID cached per instance; zero until the first OnViewClick call.
		/// </summary>
		IntPtr id_onViewClick_ILandroid_view_View_FF;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IOnViewClickListenerInvoker); }
		}

		public static IOnViewClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IOnViewClickListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checking here, before the base constructor takes the handle, makes a wrong object
			// fail at once with InvalidCastException rather than on its first call.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solsavan.viewer.listener.OnViewClickListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete keeps a second Dispose from deleting the same global
			// reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnViewClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that is valid only in the current JNI frame,
			// so it is promoted to a global one and the local slot is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetOnViewClick_ILandroid_view_View_FFHandler ()
		{
			if (cb_onViewClick_ILandroid_view_View_FF == null)
				cb_onViewClick_ILandroid_view_View_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, float, float, bool>) n_OnViewClick_ILandroid_view_View_FF);
			return cb_onViewClick_ILandroid_view_View_FF;
		}

		/// <summary>
		/// Java calls this entry point. DoNotTransfer is used because the JNI caller still owns
		/// both handles, and the managed result is returned to Java as is.
		/// </summary>
		static bool n_OnViewClick_ILandroid_view_View_FF (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, float p2, float p3)
		{
			Com.Solsavan.Viewer.Listener.IOnViewClickListener __this = global::Java.Lang.Object.GetObject<Com.Solsavan.Viewer.Listener.IOnViewClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.OnViewClick (p0, p1, p2, p3);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.viewer.listener']/interface[@name='OnViewClickListener']/method[@name='onViewClick' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='android.view.View'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("onViewClick", "(ILandroid/view/View;FF)Z", "GetOnViewClick_ILandroid_view_View_FFHandler")]
		public unsafe bool OnViewClick (int p0, Android.Views.View p1, float p2, float p3)
		{
			if (id_onViewClick_ILandroid_view_View_FF == IntPtr.Zero)
				id_onViewClick_ILandroid_view_View_FF = JNIEnv.GetMethodID (class_ref, "onViewClick", "(ILandroid/view/View;FF)Z");
			// The JValues are passed in the order of the signature (ILandroid/view/View;FF)Z,
			// which is int, View, float, float.
			return JNIEnv.CallBooleanMethod (Handle, id_onViewClick_ILandroid_view_View_FF, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solsavan/viewer/listener/OnViewClickListener");
	}

	/// <summary>
	/// Holds the four callback arguments, which are read-only. Only Handled can change after
	/// construction.
	/// </summary>
	public class ViewClickEventArgs : global::System.EventArgs {

		public ViewClickEventArgs (bool handled, int p0, global::Android.Views.View p1, float p2, float p3)
		{
			this.__handled = handled;
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
		}

		bool __handled;
		public bool Handled {
			get { return __handled; }
			set { __handled = value; }
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		global::Android.Views.View p1;
		public global::Android.Views.View P1 {
			get { return p1; }
		}

		float p2;
		public float P2 {
			get { return p2; }
		}

		float p3;
		public float P3 {
			get { return p3; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/solsavan/viewer/listener/OnViewClickListenerImplementor")]
	internal sealed class IOnViewClickListenerImplementor : global::Java.Lang.Object, global::Com.Solsavan.Viewer.Listener.IOnViewClickListener {
		/// <summary>
		/// Object passed as sender to every handler call.
		/// </summary>
		object sender;

		/// <summary>
		/// StartCreateInstance allocates the Java peer of the registered implementor class, and
		/// FinishCreateInstance then runs its no-argument constructor.
		/// </summary>
		public IOnViewClickListenerImplementor (object sender) : 
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/solsavan/viewer/listener/OnViewClickListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef) 
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public System.EventHandler<ViewClickEventArgs> Handler;
		public bool OnViewClick (int p0, global::Android.Views.View p1, float p2, float p3)
		{
			// Copying to a local means a handler cleared between the check and the call can't
			// cause a null invocation.
			var __h = Handler;
			// With no handler attached, Java is told that the click was not handled.
			if (__h == null)
				return false;

			// Handled starts as true, so a handler that ignores it marks the click as handled. A
			// handler that sets e.Handled = false makes OnViewClick return false to Java.
			var __e = new ViewClickEventArgs (true, p0, p1, p2, p3);
			__h (sender, __e);
			return __e.Handled;
		}

		/// <summary>
		/// True only when no handler is attached.
		/// </summary>
		internal static bool __IsEmpty (IOnViewClickListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
