/*
 * Connects the Java view-tap listener interface, whose callback takes a View and two floats, with
 * .NET in both directions. The invoker wraps a Java implementation and forwards OnViewTap through
 * a method ID cached on the object's runtime class. Its static n_ callback converts the View
 * handle and delivers Java calls to a managed implementation. The implementor is a Java-visible
 * object that raises a .NET event with ViewTapEventArgs holding the view and both coordinates.
 */
using System;
using Android.Runtime;

namespace Com.Github.Chrisbanes.Photoview {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.chrisbanes.photoview']/interface[@name='OnViewTapListener']"
	[Register ("com/github/chrisbanes/photoview/OnViewTapListener", DoNotGenerateAcw=true)]
	internal class IOnViewTapListenerInvoker : Java.Lang.Object, IOnViewTapListener {

		/// <summary>
		/// Global class reference created in the constructor and released in Dispose; the method
		/// lookup and ThresholdClass both read it.
		/// </summary>
		IntPtr class_ref;

		static Delegate cb_onViewTap_Landroid_view_View_FF;
		IntPtr id_onViewTap_Landroid_view_View_FF;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IOnViewTapListenerInvoker); }
		}

		public static IOnViewTapListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IOnViewTapListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle that fails this check makes the constructor throw InvalidCastException
			// naming its real class, before the base constructor takes the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.github.chrisbanes.photoview.OnViewTapListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Only the first Dispose deletes the reference, because the field is zeroed right
			// after.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnViewTapListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference tied to this native frame, so a global copy
			// is stored and the local one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetOnViewTap_Landroid_view_View_FFHandler ()
		{
			// The delegate is created on the first request and cached in the static field for all
			// later ones.
			if (cb_onViewTap_Landroid_view_View_FF == null)
				cb_onViewTap_Landroid_view_View_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float>) n_OnViewTap_Landroid_view_View_FF);
			return cb_onViewTap_Landroid_view_View_FF;
		}

		static void n_OnViewTap_Landroid_view_View_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, float p2)
		{
			Com.Github.Chrisbanes.Photoview.IOnViewTapListener __this = global::Java.Lang.Object.GetObject<Com.Github.Chrisbanes.Photoview.IOnViewTapListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The View handle stays owned by Java, hence DoNotTransfer, and is wrapped as its
			// managed peer; the floats pass through as they are.
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnViewTap (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.chrisbanes.photoview']/interface[@name='OnViewTapListener']/method[@name='onViewTap' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("onViewTap", "(Landroid/view/View;FF)V", "GetOnViewTap_Landroid_view_View_FFHandler")]
		public unsafe void OnViewTap (global::Android.Views.View p0, float p1, float p2)
		{
			// Resolved on first use and cached in this instance; the signature takes a View
			// followed by two floats.
			if (id_onViewTap_Landroid_view_View_FF == IntPtr.Zero)
				id_onViewTap_Landroid_view_View_FF = JNIEnv.GetMethodID (class_ref, "onViewTap", "(Landroid/view/View;FF)V");
			JNIEnv.CallVoidMethod (Handle, id_onViewTap_Landroid_view_View_FF, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/github/chrisbanes/photoview/OnViewTapListener");
	}

	public class ViewTapEventArgs : global::System.EventArgs {

		/// <summary>
		/// Positional mapping from the callback: onViewTap(view, 10, 20) gives X 10 and Y 20.
		/// </summary>
		public ViewTapEventArgs (global::Android.Views.View view, float x, float y)
		{
			this.view = view;
			this.x = x;
			this.y = y;
		}

		global::Android.Views.View view;
		public global::Android.Views.View View {
			get { return view; }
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

	[global::Android.Runtime.Register ("mono/com/github/chrisbanes/photoview/OnViewTapListenerImplementor")]
	internal sealed class IOnViewTapListenerImplementor : global::Java.Lang.Object, global::Com.Github.Chrisbanes.Photoview.IOnViewTapListener {
		object sender;

		public IOnViewTapListenerImplementor (object sender) : 
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/github/chrisbanes/photoview/OnViewTapListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef) 
		{
			// The Java constructor runs here, after StartCreateInstance has allocated the object
			// and the base has taken over its local reference; the sender is stored last.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public System.EventHandler<ViewTapEventArgs> Handler;
		public void OnViewTap (global::Android.Views.View p0, float p1, float p2)
		{
			// The local copy keeps the null check and the call on the same delegate even if
			// handlers change concurrently; no handler means no event.
			var __h = Handler;
			if (__h != null)
				__h (sender, new ViewTapEventArgs (p0, p1, p2));
		}

		internal static bool __IsEmpty (IOnViewTapListenerImplementor value)
		{
			// Reports that every handler has been removed; value must not be null.
			return value.Handler == null;
		}
	}
}
