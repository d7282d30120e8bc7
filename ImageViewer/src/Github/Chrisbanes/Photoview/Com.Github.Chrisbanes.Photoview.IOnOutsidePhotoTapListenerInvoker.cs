/*
 * Connects the Java outside-photo-tap listener interface with .NET in both directions. The invoker
 * wraps a Java implementation: it checks the handle's type when constructed, holds a global
 * reference to the object's class, and forwards OnOutsidePhotoTap through a lazily cached method
 * ID. Its static n_ callback lets Java reach a managed implementation. The implementor is a
 * Java-visible object that raises a .NET event with OutsidePhotoTapEventArgs, which carries the
 * ImageView.
 */
using System;
using Android.Runtime;

namespace Com.Github.Chrisbanes.Photoview {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.chrisbanes.photoview']/interface[@name='OnOutsidePhotoTapListener']"
	[Register ("com/github/chrisbanes/photoview/OnOutsidePhotoTapListener", DoNotGenerateAcw=true)]
	internal class IOnOutsidePhotoTapListenerInvoker : Java.Lang.Object, IOnOutsidePhotoTapListener {

		/// <summary>
		/// Owned by this instance: it is set in the constructor, read by ThresholdClass and the
		/// method-ID lookup, and released and zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		static Delegate cb_onOutsidePhotoTap_Landroid_widget_ImageView_;
		IntPtr id_onOutsidePhotoTap_Landroid_widget_ImageView_;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IOnOutsidePhotoTapListenerInvoker); }
		}

		public static IOnOutsidePhotoTapListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IOnOutsidePhotoTapListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// java_class_ref is the interface class itself, so any Java class that implements the
			// interface passes this check; other objects cause an InvalidCastException before the
			// base constructor runs.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.github.chrisbanes.photoview.OnOutsidePhotoTapListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check together with the reset below means only the first Dispose deletes
			// the reference.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnOutsidePhotoTapListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is freed right after its global copy is made, so
			// constructing many wrappers does not fill the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetOnOutsidePhotoTap_Landroid_widget_ImageView_Handler ()
		{
			// The first call creates the delegate and caches it; every later call returns that
			// same object.
			if (cb_onOutsidePhotoTap_Landroid_widget_ImageView_ == null)
				cb_onOutsidePhotoTap_Landroid_widget_ImageView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnOutsidePhotoTap_Landroid_widget_ImageView_);
			return cb_onOutsidePhotoTap_Landroid_widget_ImageView_;
		}

		static void n_OnOutsidePhotoTap_Landroid_widget_ImageView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Github.Chrisbanes.Photoview.IOnOutsidePhotoTapListener __this = global::Java.Lang.Object.GetObject<Com.Github.Chrisbanes.Photoview.IOnOutsidePhotoTapListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both references stay owned by Java, hence DoNotTransfer, and the ImageView handle is
			// turned into its managed peer before the managed OnOutsidePhotoTap receives it.
			global::Android.Widget.ImageView p0 = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnOutsidePhotoTap (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.chrisbanes.photoview']/interface[@name='OnOutsidePhotoTapListener']/method[@name='onOutsidePhotoTap' and count(parameter)=1 and parameter[1][@type='android.widget.ImageView']]"
		[Register ("onOutsidePhotoTap", "(Landroid/widget/ImageView;)V", "GetOnOutsidePhotoTap_Landroid_widget_ImageView_Handler")]
		public unsafe void OnOutsidePhotoTap (global::Android.Widget.ImageView p0)
		{
			// The ID is looked up only on the first call; later calls reuse the value held in this
			// instance.
			if (id_onOutsidePhotoTap_Landroid_widget_ImageView_ == IntPtr.Zero)
				id_onOutsidePhotoTap_Landroid_widget_ImageView_ = JNIEnv.GetMethodID (class_ref, "onOutsidePhotoTap", "(Landroid/widget/ImageView;)V");
			JNIEnv.CallVoidMethod (Handle, id_onOutsidePhotoTap_Landroid_widget_ImageView_, new JValue (p0));
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/github/chrisbanes/photoview/OnOutsidePhotoTapListener");
	}

	public class OutsidePhotoTapEventArgs : global::System.EventArgs {

		public OutsidePhotoTapEventArgs (global::Android.Widget.ImageView imageView)
		{
			this.imageView = imageView;
		}

		global::Android.Widget.ImageView imageView;
		public global::Android.Widget.ImageView ImageView {
			get { return imageView; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/github/chrisbanes/photoview/OnOutsidePhotoTapListenerImplementor")]
	internal sealed class IOnOutsidePhotoTapListenerImplementor : global::Java.Lang.Object, global::Com.Github.Chrisbanes.Photoview.IOnOutsidePhotoTapListener {
		object sender;

		public IOnOutsidePhotoTapListenerImplementor (object sender) : 
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/github/chrisbanes/photoview/OnOutsidePhotoTapListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef) 
		{
			// Construction has two steps: StartCreateInstance allocates the Java object, whose
			// local reference the base takes over, and FinishCreateInstance then runs its
			// no-argument constructor.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public System.EventHandler<OutsidePhotoTapEventArgs> Handler;
		public void OnOutsidePhotoTap (global::Android.Widget.ImageView p0)
		{
			// The local copy keeps the null check and the invocation on the same delegate, even if
			// handlers change on another thread; without handlers, the tap is ignored.
			var __h = Handler;
			if (__h != null)
				__h (sender, new OutsidePhotoTapEventArgs (p0));
		}

		internal static bool __IsEmpty (IOnOutsidePhotoTapListenerImplementor value)
		{
			// Returns true once every handler has been removed; value itself must not be null, or
			// reading Handler throws.
			return value.Handler == null;
		}
	}
}
