/*
 * Forwards every IImageViewer member from managed code to a Java object through JNI. The
 * constructor checks that the handle implements the Java interface and keeps a global reference to
 * the object's concrete class. Each member looks up its Java method ID on that class the first
 * time it runs, caches it in its own instance field, and calls it on Handle. Value arguments pass
 * straight through as JValue. The two list setters create a temporary local list reference and
 * delete it after the call. Dispose releases the class reference.
 */
using System;
using System.Collections.Generic;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using Com.Solsavan.Viewer.Data;
using Com.Solsavan.Viewer.Factory;
using Com.Solsavan.Viewer.Listener;

namespace Com.Solsavan.Viewer.Widget {
	/// <summary>
	/// Wraps a Java object that implements com.solsavan.viewer.widget.IImageViewer, such as the
	/// ImageViewer view a layout gives; every member forwards to the Java object.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solsavan.viewer.widget']/interface[@name='IImageViewer']"
	[Register ("com/solsavan/viewer/widget/IImageViewer", DoNotGenerateAcw=true)]
	internal class IImageViewerInvoker : Java.Lang.Object, IImageViewer {

		/// <summary>
		/// The wrapped object's own class, not the interface, so method IDs resolve against the
		/// actual implementation. It is released in Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IImageViewerInvoker); }
		}

		public static IImageViewer GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IImageViewer> (handle, transfer);
		}

		/// <summary>
		/// Static because it runs inside the base constructor call, before the instance exists. A
		/// handle that is not an IImageViewer throws here, and the message names both Java types.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solsavan.viewer.widget.IImageViewer"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IImageViewerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local ref valid only in the current native frame. The
			// global copy stays valid until Dispose, and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Method IDs are cached per instance, not statically, because each is looked up on this
		/// instance's class_ref and two wrappers may hold objects of different classes.
		/// </summary>
		IntPtr id_getCurrentPosition;
		public unsafe int CurrentPosition {
			get {
				if (id_getCurrentPosition == IntPtr.Zero)
					id_getCurrentPosition = JNIEnv.GetMethodID (class_ref, "getCurrentPosition", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getCurrentPosition);
			}
		}

		IntPtr id_getCurrentView;
		public unsafe View CurrentView {
			get {
				if (id_getCurrentView == IntPtr.Zero)
					id_getCurrentView = JNIEnv.GetMethodID (class_ref, "getCurrentView", "()Landroid/view/View;");
				// The returned local ref is handed to the managed wrapper with TransferLocalRef,
				// so the wrapper owns and frees it. A null Java result gives a null View.
				return global::Java.Lang.Object.GetObject<View> (JNIEnv.CallObjectMethod (Handle, id_getCurrentView), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getImageScale;
		public unsafe float ImageScale {
			get {
				if (id_getImageScale == IntPtr.Zero)
					id_getImageScale = JNIEnv.GetMethodID (class_ref, "getImageScale", "()F");
				return JNIEnv.CallFloatMethod (Handle, id_getImageScale);
			}
		}

		/// <summary>
		/// The getter and setter keep separate IDs, each filled on the first use of its own
		/// accessor. Reading never resolves the setter, and writing never resolves the getter.
		/// </summary>
		IntPtr id_isImageZoomable;
		IntPtr id_setImageZoomable_Z;
		public unsafe bool ImageZoomable {
			get {
				if (id_isImageZoomable == IntPtr.Zero)
					id_isImageZoomable = JNIEnv.GetMethodID (class_ref, "isImageZoomable", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isImageZoomable);
			}
			set {
				if (id_setImageZoomable_Z == IntPtr.Zero)
					id_setImageZoomable_Z = JNIEnv.GetMethodID (class_ref, "setImageZoomable", "(Z)V");
				JNIEnv.CallVoidMethod (Handle, id_setImageZoomable_Z, new JValue (value));
			}
		}

		IntPtr id_clear;
		public unsafe void Clear ()
		{
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			JNIEnv.CallVoidMethod (Handle, id_clear);
		}

		IntPtr id_close;
		public unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod (Handle, id_close);
		}

		/// <summary>
		/// DoDragAction, DoEnterAnim and DoExitAnim only pass a flag to the Java object. Whether a
		/// drag or animation then happens is decided on the Java side.
		/// </summary>
		IntPtr id_doDragAction_Z;
		public unsafe void DoDragAction (bool enabled)
		{
			if (id_doDragAction_Z == IntPtr.Zero)
				id_doDragAction_Z = JNIEnv.GetMethodID (class_ref, "doDragAction", "(Z)V");
			JNIEnv.CallVoidMethod (Handle, id_doDragAction_Z, new JValue (enabled));
		}

		IntPtr id_doEnterAnim_Z;
		public unsafe void DoEnterAnim (bool enabled)
		{
			if (id_doEnterAnim_Z == IntPtr.Zero)
				id_doEnterAnim_Z = JNIEnv.GetMethodID (class_ref, "doEnterAnim", "(Z)V");
			JNIEnv.CallVoidMethod (Handle, id_doEnterAnim_Z, new JValue (enabled));
		}

		IntPtr id_doExitAnim_Z;
		public unsafe void DoExitAnim (bool enabled)
		{
			if (id_doExitAnim_Z == IntPtr.Zero)
				id_doExitAnim_Z = JNIEnv.GetMethodID (class_ref, "doExitAnim", "(Z)V");
			JNIEnv.CallVoidMethod (Handle, id_doExitAnim_Z, new JValue (enabled));
		}

		IntPtr id_excuteEnterAnim;
		public unsafe void ExcuteEnterAnim ()
		{
			if (id_excuteEnterAnim == IntPtr.Zero)
				id_excuteEnterAnim = JNIEnv.GetMethodID (class_ref, "excuteEnterAnim", "()V");
			JNIEnv.CallVoidMethod (Handle, id_excuteEnterAnim);
		}

		IntPtr id_excuteExitAnim;
		public unsafe void ExcuteExitAnim ()
		{
			if (id_excuteExitAnim == IntPtr.Zero)
				id_excuteExitAnim = JNIEnv.GetMethodID (class_ref, "excuteExitAnim", "()V");
			JNIEnv.CallVoidMethod (Handle, id_excuteExitAnim);
		}

		IntPtr id_removeAllData;
		public unsafe void RemoveAllData ()
		{
			if (id_removeAllData == IntPtr.Zero)
				id_removeAllData = JNIEnv.GetMethodID (class_ref, "removeAllData", "()V");
			JNIEnv.CallVoidMethod (Handle, id_removeAllData);
		}

		IntPtr id_setAnimDuration_I;
		/// <summary>
		/// The duration passes unchanged as a Java int; the wrapper checks neither its sign nor its
		/// unit.
		/// </summary>
		public unsafe void SetAnimDuration (int duration)
		{
			if (id_setAnimDuration_I == IntPtr.Zero)
				id_setAnimDuration_I = JNIEnv.GetMethodID (class_ref, "setAnimDuration", "(I)V");
			JNIEnv.CallVoidMethod (Handle, id_setAnimDuration_I, new JValue (duration));
		}

		IntPtr id_setImageBackground_Landroid_graphics_drawable_Drawable_;
		public unsafe void SetImageBackground (Drawable drawable)
		{
			if (id_setImageBackground_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_setImageBackground_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "setImageBackground", "(Landroid/graphics/drawable/Drawable;)V");
			JNIEnv.CallVoidMethod (Handle, id_setImageBackground_Landroid_graphics_drawable_Drawable_, new JValue (drawable));
		}

		IntPtr id_setImageBackgroundColor_I;
		/// <summary>
		/// The color is a packed ARGB int passed unchanged. For example, opaque black 0xFF000000
		/// arrives as -16777216.
		/// </summary>
		public unsafe void SetImageBackgroundColor (int color)
		{
			if (id_setImageBackgroundColor_I == IntPtr.Zero)
				id_setImageBackgroundColor_I = JNIEnv.GetMethodID (class_ref, "setImageBackgroundColor", "(I)V");
			JNIEnv.CallVoidMethod (Handle, id_setImageBackgroundColor_I, new JValue (color));
		}

		IntPtr id_setImageBackgroundResource_I;
		public unsafe void SetImageBackgroundResource (int resourceId)
		{
			if (id_setImageBackgroundResource_I == IntPtr.Zero)
				id_setImageBackgroundResource_I = JNIEnv.GetMethodID (class_ref, "setImageBackgroundResource", "(I)V");
			JNIEnv.CallVoidMethod (Handle, id_setImageBackgroundResource_I, new JValue (resourceId));
		}

		IntPtr id_setImageData_Ljava_util_List_;
		public unsafe void SetImageData (IList<Java.Lang.Object> imageData)
		{
			if (id_setImageData_Ljava_util_List_ == IntPtr.Zero)
				id_setImageData_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setImageData", "(Ljava/util/List;)V");
			// ToLocalJniHandle yields a local reference to a Java list holding the items. For
			// example, three Url objects arrive as a three-element list.
			IntPtr native_imageData = JavaList<Java.Lang.Object>.ToLocalJniHandle (imageData);
			// The finally deletes the list's local ref even if the Java call throws, so repeated
			// calls do not pile up local references.
			try {
				JNIEnv.CallVoidMethod (Handle, id_setImageData_Ljava_util_List_, new JValue (native_imageData));
			} finally {
				JNIEnv.DeleteLocalRef (native_imageData);
			}
		}

		IntPtr id_setImageLoader_Lcom_solsavan_viewer_factory_ImageLoader_;
		public unsafe void SetImageLoader (IImageLoader loader)
		{
			if (id_setImageLoader_Lcom_solsavan_viewer_factory_ImageLoader_ == IntPtr.Zero)
				id_setImageLoader_Lcom_solsavan_viewer_factory_ImageLoader_ = JNIEnv.GetMethodID (class_ref, "setImageLoader", "(Lcom/solsavan/viewer/factory/ImageLoader;)V");
			// A managed loader is passed by its Java peer handle, so the Java viewer keeps and
			// calls that peer rather than this wrapper.
			JNIEnv.CallVoidMethod (Handle, id_setImageLoader_Lcom_solsavan_viewer_factory_ImageLoader_, new JValue (loader));
		}

		IntPtr id_setOnImageChangedListener_Lcom_solsavan_viewer_listener_OnImageChangedListener_;
		public unsafe void SetOnImageChangedListener (IOnImageChangedListener listener)
		{
			if (id_setOnImageChangedListener_Lcom_solsavan_viewer_listener_OnImageChangedListener_ == IntPtr.Zero)
				id_setOnImageChangedListener_Lcom_solsavan_viewer_listener_OnImageChangedListener_ = JNIEnv.GetMethodID (class_ref, "setOnImageChangedListener", "(Lcom/solsavan/viewer/listener/OnImageChangedListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_setOnImageChangedListener_Lcom_solsavan_viewer_listener_OnImageChangedListener_, new JValue (listener));
		}

		IntPtr id_setOnViewClickListener_Lcom_solsavan_viewer_listener_OnViewClickListener_;
		public unsafe void SetOnViewClickListener (IOnViewClickListener listener)
		{
			if (id_setOnViewClickListener_Lcom_solsavan_viewer_listener_OnViewClickListener_ == IntPtr.Zero)
				id_setOnViewClickListener_Lcom_solsavan_viewer_listener_OnViewClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnViewClickListener", "(Lcom/solsavan/viewer/listener/OnViewClickListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_setOnViewClickListener_Lcom_solsavan_viewer_listener_OnViewClickListener_, new JValue (listener));
		}

		IntPtr id_setOnWatchStatusListener_Lcom_solsavan_viewer_listener_OnWatchStatusListener_;
		public unsafe void SetOnWatchStatusListener (IOnWatchStatusListener listener)
		{
			if (id_setOnWatchStatusListener_Lcom_solsavan_viewer_listener_OnWatchStatusListener_ == IntPtr.Zero)
				id_setOnWatchStatusListener_Lcom_solsavan_viewer_listener_OnWatchStatusListener_ = JNIEnv.GetMethodID (class_ref, "setOnWatchStatusListener", "(Lcom/solsavan/viewer/listener/OnWatchStatusListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_setOnWatchStatusListener_Lcom_solsavan_viewer_listener_OnWatchStatusListener_, new JValue (listener));
		}

		IntPtr id_setStartPosition_I;
		/// <summary>
		/// No range check is made here; the position goes to Java unchanged.
		/// </summary>
		public unsafe void SetStartPosition (int position)
		{
			if (id_setStartPosition_I == IntPtr.Zero)
				id_setStartPosition_I = JNIEnv.GetMethodID (class_ref, "setStartPosition", "(I)V");
			JNIEnv.CallVoidMethod (Handle, id_setStartPosition_I, new JValue (position));
		}

		IntPtr id_setViewData_Ljava_util_List_;
		public unsafe void SetViewData (IList<ViewData> viewData)
		{
			if (id_setViewData_Ljava_util_List_ == IntPtr.Zero)
				id_setViewData_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setViewData", "(Ljava/util/List;)V");
			// Same list handling as SetImageData. Each ViewData element crosses as its own Java
			// object and its local list ref is deleted in the finally.
			IntPtr native_viewData = JavaList<ViewData>.ToLocalJniHandle (viewData);
			try {
				JNIEnv.CallVoidMethod (Handle, id_setViewData_Ljava_util_List_, new JValue (native_viewData));
			} finally {
				JNIEnv.DeleteLocalRef (native_viewData);
			}
		}

		IntPtr id_showIndex_Z;
		public unsafe void ShowIndex (bool show)
		{
			if (id_showIndex_Z == IntPtr.Zero)
				id_showIndex_Z = JNIEnv.GetMethodID (class_ref, "showIndex", "(Z)V");
			JNIEnv.CallVoidMethod (Handle, id_showIndex_Z, new JValue (show));
		}

		IntPtr id_watch;
		/// <summary>
		/// The wrapper keeps no data, loader or listeners of its own. Watch acts on whatever the
		/// Java object holds when it is called, so the setters must run first.
		/// </summary>
		public unsafe void Watch ()
		{
			if (id_watch == IntPtr.Zero)
				id_watch = JNIEnv.GetMethodID (class_ref, "watch", "()V");
			JNIEnv.CallVoidMethod (Handle, id_watch);
		}

		/// <summary>
		/// Interface class that only Validate uses. As a static initializer, it is resolved before
		/// the type's first use.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solsavan/viewer/widget/IImageViewer");
	}
}
