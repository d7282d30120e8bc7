/*
 * Connects the Java photo-tap listener interface, whose callback takes an ImageView and two
 * floats, with .NET in both directions. The invoker wraps a Java implementation and forwards
 * OnPhotoTap to it through a method ID cached against the object's own class, and its static n_
 * callback delivers Java calls to a managed implementation. The implementor is a Java-visible
 * object that raises a .NET event with PhotoTapEventArgs holding the view and the two coordinates,
 * in the order they arrive.
 */
using System;
using Android.Runtime;

namespace Com.Github.Chrisbanes.Photoview {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.chrisbanes.photoview']/interface[@name='OnPhotoTapListener']"
	[Register ("com/github/chrisbanes/photoview/OnPhotoTapListener", DoNotGenerateAcw=true)]
	internal class IOnPhotoTapListenerInvoker : Java.Lang.Object, IOnPhotoTapListener {

		/// <summary>
		/// Global class reference created in the constructor and deleted in Dispose; ThresholdClass
		/// and the method lookup both depend on it.
		/// </summary>
		IntPtr class_ref;

		static Delegate cb_onPhotoTap_Landroid_widget_ImageView_FF;
		IntPtr id_onPhotoTap_Landroid_widget_ImageView_FF;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IOnPhotoTapListenerInvoker); }
		}

		public static IOnPhotoTapListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IOnPhotoTapListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Because this runs before the base constructor, a mismatched handle is rejected with
			// an InvalidCastException that names its real class, and no wrapper is created.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.github.chrisbanes.photoview.OnPhotoTapListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete guards against releasing the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnPhotoTapListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local reference from GetObjectClass is promoted to a global one so it stays
			// valid after this native frame, then freed immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetOnPhotoTap_Landroid_widget_ImageView_FFHandler ()
		{
			// The delegate is created on the first request only, and the static field keeps
			// returning it afterwards.
			if (cb_onPhotoTap_Landroid_widget_ImageView_FF == null)
				cb_onPhotoTap_Landroid_widget_ImageView_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float>) n_OnPhotoTap_Landroid_widget_ImageView_FF);
			return cb_onPhotoTap_Landroid_widget_ImageView_FF;
		}

		static void n_OnPhotoTap_Landroid_widget_ImageView_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, float p2)
		{
			Com.Github.Chrisbanes.Photoview.IOnPhotoTapListener __this = global::Java.Lang.Object.GetObject<Com.Github.Chrisbanes.Photoview.IOnPhotoTapListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Only the ImageView needs converting to its managed peer; the two floats pass through
			// unchanged, in the same order, to OnPhotoTap.
			global::Android.Widget.ImageView p0 = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPhotoTap (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.chrisbanes.photoview']/interface[@name='OnPhotoTapListener']/method[@name='onPhotoTap' and count(parameter)=3 and parameter[1][@type='android.widget.ImageView'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("onPhotoTap", "(Landroid/widget/ImageView;FF)V", "GetOnPhotoTap_Landroid_widget_ImageView_FFHandler")]
		public unsafe void OnPhotoTap (global::Android.Widget.ImageView p0, float p1, float p2)
		{
			// The ID is cached per instance because class_ref is per instance; the Java signature
			// takes the view followed by two floats.
			if (id_onPhotoTap_Landroid_widget_ImageView_FF == IntPtr.Zero)
				id_onPhotoTap_Landroid_widget_ImageView_FF = JNIEnv.GetMethodID (class_ref, "onPhotoTap", "(Landroid/widget/ImageView;FF)V");
			JNIEnv.CallVoidMethod (Handle, id_onPhotoTap_Landroid_widget_ImageView_FF, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/github/chrisbanes/photoview/OnPhotoTapListener");
	}

	public class PhotoTapEventArgs : global::System.EventArgs {

		/// <summary>
		/// The constructor arguments match the callback arguments in order: for a call
		/// onPhotoTap(view, 0.25, 0.75), X becomes 0.25 and Y becomes 0.75.
		/// </summary>
		public PhotoTapEventArgs (global::Android.Widget.ImageView imageView, float x, float y)
		{
			this.imageView = imageView;
			this.x = x;
			this.y = y;
		}

		global::Android.Widget.ImageView imageView;
		public global::Android.Widget.ImageView ImageView {
			get { return imageView; }
		}

		float x;
		public float X {
			get { return x; }
		}

		float y;
		public float Y {
			get { return y; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/github/chrisbanes/photoview/OnPhotoTapListenerImplementor")]
	internal sealed class IOnPhotoTapListenerImplementor : global::Java.Lang.Object, global::Com.Github.Chrisbanes.Photoview.IOnPhotoTapListener {
		object sender;

		public IOnPhotoTapListenerImplementor (object sender) : 
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/github/chrisbanes/photoview/OnPhotoTapListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef) 
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public System.EventHandler<PhotoTapEventArgs> Handler;
		public void OnPhotoTap (global::Android.Widget.ImageView p0, float p1, float p2)
		{
			// The handler is read once into a local so the test and the call see the same
			// delegate; with no subscribers, no event args are allocated.
			var __h = Handler;
			if (__h != null)
				__h (sender, new PhotoTapEventArgs (p0, p1, p2));
		}

		internal static bool __IsEmpty (IOnPhotoTapListenerImplementor value)
		{
			// True when no handler remains; the argument must not be null.
			return value.Handler == null;
		}
	}
}
