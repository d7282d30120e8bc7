/*
 * Connects the Java matrix-change listener interface with .NET in both directions. The invoker
 * wraps a Java object that implements the interface and forwards OnMatrixChanged to its Java
 * method, while its static n_ callback carries calls from Java into a managed implementation. The
 * implementor is a Java-visible object that turns each onMatrixChanged call into a .NET event
 * whose MatrixChangedEventArgs holds the rectangle.
 */
using System;
using Android.Runtime;

namespace Com.Github.Chrisbanes.Photoview {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.chrisbanes.photoview']/interface[@name='OnMatrixChangedListener']"
	[Register ("com/github/chrisbanes/photoview/OnMatrixChangedListener", DoNotGenerateAcw=true)]
	internal class IOnMatrixChangedListenerInvoker : Java.Lang.Object, IOnMatrixChangedListener {

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is owned by this instance
		/// from construction until Dispose deletes it, and method IDs are looked up on it.
		/// </summary>
		IntPtr class_ref;

		static Delegate cb_onMatrixChanged_Landroid_graphics_RectF_;
		IntPtr id_onMatrixChanged_Landroid_graphics_RectF_;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IOnMatrixChangedListenerInvoker); }
		}

		public static IOnMatrixChangedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IOnMatrixChangedListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This runs as the base constructor argument, so a handle whose object does not
			// implement the Java interface fails with InvalidCastException, naming its actual
			// class, before any wrapper state exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.github.chrisbanes.photoview.OnMatrixChangedListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference is deleted once and the field is then zeroed, so a repeated
			// Dispose does not delete it a second time; the base class releases the object handle
			// afterwards.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnMatrixChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lasts only for the current native
			// frame, so it is promoted to a global reference and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetOnMatrixChanged_Landroid_graphics_RectF_Handler ()
		{
			// The delegate is built on the first request and kept in a static field, so later
			// registrations reuse that single instance.
			if (cb_onMatrixChanged_Landroid_graphics_RectF_ == null)
				cb_onMatrixChanged_Landroid_graphics_RectF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMatrixChanged_Landroid_graphics_RectF_);
			return cb_onMatrixChanged_Landroid_graphics_RectF_;
		}

		static void n_OnMatrixChanged_Landroid_graphics_RectF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Github.Chrisbanes.Photoview.IOnMatrixChangedListener __this = global::Java.Lang.Object.GetObject<Com.Github.Chrisbanes.Photoview.IOnMatrixChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.RectF p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMatrixChanged (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.chrisbanes.photoview']/interface[@name='OnMatrixChangedListener']/method[@name='onMatrixChanged' and count(parameter)=1 and parameter[1][@type='android.graphics.RectF']]"
		[Register ("onMatrixChanged", "(Landroid/graphics/RectF;)V", "GetOnMatrixChanged_Landroid_graphics_RectF_Handler")]
		public unsafe void OnMatrixChanged (global::Android.Graphics.RectF p0)
		{
			// The method ID is resolved lazily against this instance's class_ref and cached per
			// instance, because each wrapper may hold a different concrete class.
			if (id_onMatrixChanged_Landroid_graphics_RectF_ == IntPtr.Zero)
				id_onMatrixChanged_Landroid_graphics_RectF_ = JNIEnv.GetMethodID (class_ref, "onMatrixChanged", "(Landroid/graphics/RectF;)V");
			JNIEnv.CallVoidMethod (Handle, id_onMatrixChanged_Landroid_graphics_RectF_, new JValue (p0));
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/github/chrisbanes/photoview/OnMatrixChangedListener");
	}

	public class MatrixChangedEventArgs : global::System.EventArgs {

		public MatrixChangedEventArgs (global::Android.Graphics.RectF rect)
		{
			this.rect = rect;
		}

		global::Android.Graphics.RectF rect;
		public global::Android.Graphics.RectF Rect {
			get { return rect; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/github/chrisbanes/photoview/OnMatrixChangedListenerImplementor")]
	internal sealed class IOnMatrixChangedListenerImplementor : global::Java.Lang.Object, global::Com.Github.Chrisbanes.Photoview.IOnMatrixChangedListener {
		object sender;

		public IOnMatrixChangedListenerImplementor (object sender) : 
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/github/chrisbanes/photoview/OnMatrixChangedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef) 
		{
			// StartCreateInstance only allocates the Java object, and the base takes over its
			// local reference; the Java constructor runs here, and the sender is stored only after
			// that.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public System.EventHandler<MatrixChangedEventArgs> Handler;
		public void OnMatrixChanged (global::Android.Graphics.RectF p0)
		{
			// Handler is copied to a local before the null check, so removing a handler on another
			// thread between the check and the call cannot cause a NullReferenceException; with no
			// subscribers, the call does nothing.
			var __h = Handler;
			if (__h != null)
				__h (sender, new MatrixChangedEventArgs (p0));
		}

		internal static bool __IsEmpty (IOnMatrixChangedListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
