/*
 * Connects the Java ImageLoader interface and managed code in both directions. To wrap a Java
 * implementation, the constructor first checks the handle against the interface class. It then
 * keeps a global reference to the object's own class, and DisplayImage uses that class to find and
 * cache the method ID before calling through JNI. When Java calls a managed implementation, the
 * registered handler gives it the static n_ callback. That callback turns each raw handle into a
 * managed object and calls DisplayImage on it. Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Solsavan.Viewer.Factory {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solsavan.viewer.factory']/interface[@name='ImageLoader']"
	[Register ("com/solsavan/viewer/factory/ImageLoader", DoNotGenerateAcw=true)]
	internal class IImageLoaderInvoker : Java.Lang.Object, IImageLoader {

		/// <summary>
		/// Global reference to the wrapped object's concrete class, not the interface class. It is
		/// per instance because two wrapped objects can have different classes, and it stays valid
		/// until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		static Delegate cb_displayImage_ILjava_lang_Object_Landroid_widget_ImageView_;
		IntPtr id_displayImage_ILjava_lang_Object_Landroid_widget_ImageView_;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IImageLoaderInvoker); }
		}

		public static IImageLoader GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IImageLoader> (handle, transfer);
		}

		/// <summary>
		/// Static because it runs inside the base constructor call, before the instance exists. A
		/// handle of the wrong type throws InvalidCastException before any wrapper takes the
		/// reference.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solsavan.viewer.factory.ImageLoader"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IImageLoaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local ref, valid only during the current native call.
			// Promoting it to a global ref and deleting the local one keeps the class usable for
			// later calls.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetDisplayImage_ILjava_lang_Object_Landroid_widget_ImageView_Handler ()
		{
			if (cb_displayImage_ILjava_lang_Object_Landroid_widget_ImageView_ == null)
				cb_displayImage_ILjava_lang_Object_Landroid_widget_ImageView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_DisplayImage_ILjava_lang_Object_Landroid_widget_ImageView_);
			return cb_displayImage_ILjava_lang_Object_Landroid_widget_ImageView_;
		}

		/// <summary>
		/// The arguments arrive as JNI handles owned by the Java caller, so DoNotTransfer wraps
		/// them without taking ownership. p1 becomes a plain Java.Lang.Object, whatever its Java
		/// type.
		/// </summary>
		static void n_DisplayImage_ILjava_lang_Object_Landroid_widget_ImageView_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			Com.Solsavan.Viewer.Factory.IImageLoader __this = global::Java.Lang.Object.GetObject<Com.Solsavan.Viewer.Factory.IImageLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.ImageView p2 = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DisplayImage (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.viewer.factory']/interface[@name='ImageLoader']/method[@name='displayImage' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='android.widget.ImageView']]"
		[Register ("displayImage", "(ILjava/lang/Object;Landroid/widget/ImageView;)V", "GetDisplayImage_ILjava_lang_Object_Landroid_widget_ImageView_Handler")]
		public unsafe void DisplayImage (int p0, global::Java.Lang.Object p1, global::Android.Widget.ImageView p2)
		{
			if (id_displayImage_ILjava_lang_Object_Landroid_widget_ImageView_ == IntPtr.Zero)
				id_displayImage_ILjava_lang_Object_Landroid_widget_ImageView_ = JNIEnv.GetMethodID (class_ref, "displayImage", "(ILjava/lang/Object;Landroid/widget/ImageView;)V");
			JNIEnv.CallVoidMethod (Handle, id_displayImage_ILjava_lang_Object_Landroid_widget_ImageView_, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solsavan/viewer/factory/ImageLoader");
	}
}
