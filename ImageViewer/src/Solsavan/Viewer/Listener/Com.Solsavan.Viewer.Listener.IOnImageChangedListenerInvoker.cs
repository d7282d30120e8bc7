/*
 * Lets managed code call onImageSelected on a Java OnImageChangedListener, and lets Java call a
 * managed implementation of it. The constructor validates the handle against the interface class
 * and keeps a global reference to the object's concrete class. OnImageSelected resolves its method
 * ID on that class once per instance and calls through JNI. In the other direction, the handler
 * named in the Register attribute returns a cached delegate to the static callback, which wraps
 * the raw handles and forwards the call.
 */
using System;
using Android.Runtime;

namespace Com.Solsavan.Viewer.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solsavan.viewer.listener']/interface[@name='OnImageChangedListener']"
	[Register ("com/solsavan/viewer/listener/OnImageChangedListener", DoNotGenerateAcw=true)]
	internal class IOnImageChangedListenerInvoker : Java.Lang.Object, IOnImageChangedListener {

		IntPtr class_ref;

		/// <summary>
		/// Created on the first handler request and then kept in a static field. Every
		/// Java-to-managed call reuses this one delegate, and the field keeps it from being
		/// collected.
		/// </summary>
		static Delegate cb_onImageSelected_ILandroid_widget_ImageView_;
		IntPtr id_onImageSelected_ILandroid_widget_ImageView_;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IOnImageChangedListenerInvoker); }
		}

		public static IOnImageChangedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IOnImageChangedListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solsavan.viewer.listener.OnImageChangedListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global ref before the base dispose. Zeroing the field makes a second
		/// Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnImageChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetOnImageSelected_ILandroid_widget_ImageView_Handler ()
		{
			if (cb_onImageSelected_ILandroid_widget_ImageView_ == null)
				cb_onImageSelected_ILandroid_widget_ImageView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnImageSelected_ILandroid_widget_ImageView_);
			return cb_onImageSelected_ILandroid_widget_ImageView_;
		}

		static void n_OnImageSelected_ILandroid_widget_ImageView_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			// Both handles belong to the Java caller for the length of the call, so they are
			// wrapped with DoNotTransfer and not freed here.
			Com.Solsavan.Viewer.Listener.IOnImageChangedListener __this = global::Java.Lang.Object.GetObject<Com.Solsavan.Viewer.Listener.IOnImageChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.ImageView p1 = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnImageSelected (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.viewer.listener']/interface[@name='OnImageChangedListener']/method[@name='onImageSelected' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.widget.ImageView']]"
		[Register ("onImageSelected", "(ILandroid/widget/ImageView;)V", "GetOnImageSelected_ILandroid_widget_ImageView_Handler")]
		public unsafe void OnImageSelected (int p0, global::Android.Widget.ImageView p1)
		{
			// The ID stays zero until the first call, so the lookup on this instance's class runs
			// once per wrapper.
			if (id_onImageSelected_ILandroid_widget_ImageView_ == IntPtr.Zero)
				id_onImageSelected_ILandroid_widget_ImageView_ = JNIEnv.GetMethodID (class_ref, "onImageSelected", "(ILandroid/widget/ImageView;)V");
			JNIEnv.CallVoidMethod (Handle, id_onImageSelected_ILandroid_widget_ImageView_, new JValue (p0), new JValue (p1));
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solsavan/viewer/listener/OnImageChangedListener");
	}
}
