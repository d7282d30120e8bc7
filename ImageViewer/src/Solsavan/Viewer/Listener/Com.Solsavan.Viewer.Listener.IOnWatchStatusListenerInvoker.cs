/*
 * Connects a Java listener with four void callbacks, reporting the start, dragging, reset and end
 * of a watch on an ImageView, with int values passed alongside. IOnWatchStatusListenerInvoker
 * wraps a Java implementation so that managed calls reach it through JNI, resolving each method ID
 * on first use against the instance's runtime class. Its static n_ methods are the entry points
 * Java uses to reach a managed implementation, and each maps the JNI handles to managed objects.
 * IOnWatchStatusListenerImplementor is a Java-visible object with one EventHandler per callback.
 * When a callback arrives it wraps the arguments in a matching EventArgs class and raises that
 * handler with the stored sender.
 */
using System;
using Android.Runtime;

namespace Com.Solsavan.Viewer.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solsavan.viewer.listener']/interface[@name='OnWatchStatusListener']"
	[Register ("com/solsavan/viewer/listener/OnWatchStatusListener", DoNotGenerateAcw=true)]
	internal class IOnWatchStatusListenerInvoker : Java.Lang.Object, IOnWatchStatusListener {

		/// <summary>
		/// Global reference to the runtime class of the wrapped object. Every method ID is looked
		/// up against it, and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Each callback has a static delegate, built lazily and shared by all instances, and a
		/// method ID cached per instance; all four pairs follow the same pattern.
		/// </summary>
		static Delegate cb_onWatchDragging_Landroid_widget_ImageView_;
		IntPtr id_onWatchDragging_Landroid_widget_ImageView_;
		static Delegate cb_onWatchEnd_I;
		IntPtr id_onWatchEnd_I;
		static Delegate cb_onWatchReset_ILandroid_widget_ImageView_;
		IntPtr id_onWatchReset_ILandroid_widget_ImageView_;
		static Delegate cb_onWatchStart_IILandroid_widget_ImageView_;
		IntPtr id_onWatchStart_IILandroid_widget_ImageView_;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IOnWatchStatusListenerInvoker); }
		}

		public static IOnWatchStatusListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IOnWatchStatusListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes ownership, so a handle whose Java object doesn't
		/// implement the interface fails with InvalidCastException.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solsavan.viewer.listener.OnWatchStatusListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Clearing the field after the delete makes repeated Dispose calls leave the global
			// reference alone.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnWatchStatusListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference, so it is made global to outlive the JNI
			// frame, and the local is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetOnWatchDragging_Landroid_widget_ImageView_Handler ()
		{
			if (cb_onWatchDragging_Landroid_widget_ImageView_ == null)
				cb_onWatchDragging_Landroid_widget_ImageView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnWatchDragging_Landroid_widget_ImageView_);
			return cb_onWatchDragging_Landroid_widget_ImageView_;
		}

		/// <summary>
		/// Java calls this entry point for onWatchDragging. The handles belong to the JNI caller,
		/// hence DoNotTransfer.
		/// </summary>
		static void n_OnWatchDragging_Landroid_widget_ImageView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Solsavan.Viewer.Listener.IOnWatchStatusListener __this = global::Java.Lang.Object.GetObject<Com.Solsavan.Viewer.Listener.IOnWatchStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.ImageView p0 = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnWatchDragging (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.viewer.listener']/interface[@name='OnWatchStatusListener']/method[@name='onWatchDragging' and count(parameter)=1 and parameter[1][@type='android.widget.ImageView']]"
		[Register ("onWatchDragging", "(Landroid/widget/ImageView;)V", "GetOnWatchDragging_Landroid_widget_ImageView_Handler")]
		public unsafe void OnWatchDragging (Android.Widget.ImageView p0)
		{
			// The method ID is resolved once and kept for later calls on this instance.
			if (id_onWatchDragging_Landroid_widget_ImageView_ == IntPtr.Zero)
				id_onWatchDragging_Landroid_widget_ImageView_ = JNIEnv.GetMethodID (class_ref, "onWatchDragging", "(Landroid/widget/ImageView;)V");
			JNIEnv.CallVoidMethod (Handle, id_onWatchDragging_Landroid_widget_ImageView_, new JValue (p0));
		}

		static Delegate GetOnWatchEnd_IHandler ()
		{
			if (cb_onWatchEnd_I == null)
				cb_onWatchEnd_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnWatchEnd_I);
			return cb_onWatchEnd_I;
		}

		/// <summary>
		/// Only the receiver needs mapping here, because the int argument crosses JNI as a plain
		/// value.
		/// </summary>
		static void n_OnWatchEnd_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Solsavan.Viewer.Listener.IOnWatchStatusListener __this = global::Java.Lang.Object.GetObject<Com.Solsavan.Viewer.Listener.IOnWatchStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnWatchEnd (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.viewer.listener']/interface[@name='OnWatchStatusListener']/method[@name='onWatchEnd' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onWatchEnd", "(I)V", "GetOnWatchEnd_IHandler")]
		public unsafe void OnWatchEnd (int p0)
		{
			if (id_onWatchEnd_I == IntPtr.Zero)
				id_onWatchEnd_I = JNIEnv.GetMethodID (class_ref, "onWatchEnd", "(I)V");
			// The single int travels as a JValue, matching the signature (I)V.
			JNIEnv.CallVoidMethod (Handle, id_onWatchEnd_I, new JValue (p0));
		}

		static Delegate GetOnWatchReset_ILandroid_widget_ImageView_Handler ()
		{
			if (cb_onWatchReset_ILandroid_widget_ImageView_ == null)
				cb_onWatchReset_ILandroid_widget_ImageView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnWatchReset_ILandroid_widget_ImageView_);
			return cb_onWatchReset_ILandroid_widget_ImageView_;
		}

		/// <summary>
		/// Entry point for onWatchReset. The int is passed straight through, and the ImageView
		/// handle is mapped without taking ownership.
		/// </summary>
		static void n_OnWatchReset_ILandroid_widget_ImageView_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			Com.Solsavan.Viewer.Listener.IOnWatchStatusListener __this = global::Java.Lang.Object.GetObject<Com.Solsavan.Viewer.Listener.IOnWatchStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.ImageView p1 = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnWatchReset (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.viewer.listener']/interface[@name='OnWatchStatusListener']/method[@name='onWatchReset' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.widget.ImageView']]"
		[Register ("onWatchReset", "(ILandroid/widget/ImageView;)V", "GetOnWatchReset_ILandroid_widget_ImageView_Handler")]
		public unsafe void OnWatchReset (int p0, Android.Widget.ImageView p1)
		{
			if (id_onWatchReset_ILandroid_widget_ImageView_ == IntPtr.Zero)
				id_onWatchReset_ILandroid_widget_ImageView_ = JNIEnv.GetMethodID (class_ref, "onWatchReset", "(ILandroid/widget/ImageView;)V");
			// Argument order follows (ILandroid/widget/ImageView;)V, which is int, then ImageView.
			JNIEnv.CallVoidMethod (Handle, id_onWatchReset_ILandroid_widget_ImageView_, new JValue (p0), new JValue (p1));
		}

		static Delegate GetOnWatchStart_IILandroid_widget_ImageView_Handler ()
		{
			if (cb_onWatchStart_IILandroid_widget_ImageView_ == null)
				cb_onWatchStart_IILandroid_widget_ImageView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_OnWatchStart_IILandroid_widget_ImageView_);
			return cb_onWatchStart_IILandroid_widget_ImageView_;
		}

		/// <summary>
		/// Entry point for onWatchStart. The two ints keep their order, and the third argument is
		/// mapped to an ImageView.
		/// </summary>
		static void n_OnWatchStart_IILandroid_widget_ImageView_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			Com.Solsavan.Viewer.Listener.IOnWatchStatusListener __this = global::Java.Lang.Object.GetObject<Com.Solsavan.Viewer.Listener.IOnWatchStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.ImageView p2 = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnWatchStart (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.viewer.listener']/interface[@name='OnWatchStatusListener']/method[@name='onWatchStart' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.widget.ImageView']]"
		[Register ("onWatchStart", "(IILandroid/widget/ImageView;)V", "GetOnWatchStart_IILandroid_widget_ImageView_Handler")]
		public unsafe void OnWatchStart (int p0, int p1, Android.Widget.ImageView p2)
		{
			if (id_onWatchStart_IILandroid_widget_ImageView_ == IntPtr.Zero)
				id_onWatchStart_IILandroid_widget_ImageView_ = JNIEnv.GetMethodID (class_ref, "onWatchStart", "(IILandroid/widget/ImageView;)V");
			// JValues follow (IILandroid/widget/ImageView;)V, which is two ints, then the
			// ImageView.
			JNIEnv.CallVoidMethod (Handle, id_onWatchStart_IILandroid_widget_ImageView_, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		/// <summary>
		/// Set when the type is initialized, before any instance exists, because Validate needs it
		/// in every constructor call.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solsavan/viewer/listener/OnWatchStatusListener");
	}

	/// <summary>
	/// Read-only carrier for the ImageView passed to OnWatchDragging.
	/// </summary>
	public class WatchDraggingEventArgs : global::System.EventArgs {

		public WatchDraggingEventArgs (global::Android.Widget.ImageView p0)
		{
			this.p0 = p0;
		}

		global::Android.Widget.ImageView p0;
		public global::Android.Widget.ImageView P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Read-only carrier for the int passed to OnWatchEnd.
	/// </summary>
	public class WatchEndEventArgs : global::System.EventArgs {

		public WatchEndEventArgs (int p0)
		{
			this.p0 = p0;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the int and ImageView passed to OnWatchReset, in the same order.
	/// </summary>
	public class WatchResetEventArgs : global::System.EventArgs {

		public WatchResetEventArgs (int p0, global::Android.Widget.ImageView p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		global::Android.Widget.ImageView p1;
		public global::Android.Widget.ImageView P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Carries the two ints and the ImageView passed to OnWatchStart, keeping their order.
	/// </summary>
	public class WatchStartEventArgs : global::System.EventArgs {

		public WatchStartEventArgs (int p0, int p1, global::Android.Widget.ImageView p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}

		global::Android.Widget.ImageView p2;
		public global::Android.Widget.ImageView P2 {
			get { return p2; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/solsavan/viewer/listener/OnWatchStatusListenerImplementor")]
	internal sealed class IOnWatchStatusListenerImplementor : global::Java.Lang.Object, global::Com.Solsavan.Viewer.Listener.IOnWatchStatusListener {
		/// <summary>
		/// Passed as sender to every one of the four handlers.
		/// </summary>
		object sender;

		/// <summary>
		/// Creates the Java peer of the registered implementor class, then runs its no-argument
		/// constructor, taking ownership of the local reference.
		/// </summary>
		public IOnWatchStatusListenerImplementor (object sender) : 
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/solsavan/viewer/listener/OnWatchStatusListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef) 
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Each callback has its own public handler field, and any of them may be null on its own.
		/// </summary>
		public System.EventHandler<WatchDraggingEventArgs> OnWatchDraggingHandler;
		public void OnWatchDragging (global::Android.Widget.ImageView p0)
		{
			// The handler is copied to a local before the null check so that clearing it in
			// between can't cause a null invocation. A missing handler makes the callback do
			// nothing.
			var __h = OnWatchDraggingHandler;
			if (__h != null)
				__h (sender, new WatchDraggingEventArgs (p0));
		}

		/// <summary>
		/// With no OnWatchEndHandler attached, OnWatchEnd does nothing.
		/// </summary>
		public System.EventHandler<WatchEndEventArgs> OnWatchEndHandler;
		public void OnWatchEnd (int p0)
		{
			var __h = OnWatchEndHandler;
			if (__h != null)
				__h (sender, new WatchEndEventArgs (p0));
		}

		/// <summary>
		/// With no OnWatchResetHandler attached, OnWatchReset does nothing.
		/// </summary>
		public System.EventHandler<WatchResetEventArgs> OnWatchResetHandler;
		public void OnWatchReset (int p0, global::Android.Widget.ImageView p1)
		{
			var __h = OnWatchResetHandler;
			if (__h != null)
				__h (sender, new WatchResetEventArgs (p0, p1));
		}

		/// <summary>
		/// With no OnWatchStartHandler attached, OnWatchStart does nothing.
		/// </summary>
		public System.EventHandler<WatchStartEventArgs> OnWatchStartHandler;
		public void OnWatchStart (int p0, int p1, global::Android.Widget.ImageView p2)
		{
			var __h = OnWatchStartHandler;
			if (__h != null)
				__h (sender, new WatchStartEventArgs (p0, p1, p2));
		}

		/// <summary>
		/// True only when all four handlers are null. A single attached handler makes it false.
		/// </summary>
		internal static bool __IsEmpty (IOnWatchStatusListenerImplementor value)
		{
			return value.OnWatchDraggingHandler == null && value.OnWatchEndHandler == null && value.OnWatchResetHandler == null && value.OnWatchStartHandler == null;
		}
	}
}
