/*
 * Wraps a Java image view class so managed code can construct it, read and set its zoom scales,
 * matrices, rotation and zoom settings, and subscribe to its gesture callbacks. Each outward
 * member resolves a JNI method ID once into a static field, packs its arguments into a stack array
 * of JValue and calls the Java method on Handle. It picks virtual or nonvirtual dispatch by
 * comparing GetType() with ThresholdType. The static n_ methods and their Get...Handler factories
 * run the other way: Java calls them, they find the managed peer and invoke the virtual member, so
 * a managed subclass can override Java behaviour. The events are built on the SetOn...Listener
 * methods and keep one listener implementor per kind in a weak reference.
 */
using System;

using Android.Runtime;
using Android.Graphics;
using Android.Content;
using Android.Util;
using Android.Widget;
using Android.Views;
using Java.Interop;

namespace Com.Github.Chrisbanes.Photoview {

	/// <summary>
	/// Maps this type to the Java class named here. DoNotGenerateAcw tells the build not to create
	/// a Java callable wrapper for PhotoView itself, because the Java class already exists. A
	/// managed subclass still gets its own Java type, which is why every constructor and member
	/// below compares GetType() with PhotoView.
	/// </summary>
	[Register ("com/github/chrisbanes/photoview/PhotoView", DoNotGenerateAcw = true)]
	public class PhotoView : ImageView {

		/// <summary>
		/// JNI class reference used by class_ref. It starts as IntPtr.Zero and JNIEnv.FindClass
		/// fills it through the ref parameter on first access. Every later method-ID lookup then
		/// reuses the same reference.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// One constructor method ID for each Java constructor overload, named after its parameter
		/// list (Context, AttributeSet, int, int down to Context alone). Each is looked up the
		/// first time its overload builds an exact PhotoView, and IntPtr.Zero means not looked up
		/// yet. The subclass path never reads them.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_II;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static IntPtr id_ctor_Landroid_content_Context_;

		/// <summary>
		/// Each cb_ field caches the delegate that Java's native method registration binds to a
		/// managed override, built at most once by its Get...Handler method. Each id_ field caches
		/// a JNI method ID for the outward call, resolved against class_ref on first use. Suffixes
		/// follow the JNI signature, so cb_setScale_F, cb_setScale_FZ and cb_setScale_FFFZ belong
		/// to three different Java overloads.
		/// </summary>
		static Delegate cb_getAttacher;
		static IntPtr id_getAttacher;
		static Delegate cb_getDisplayRect;
		static IntPtr id_getDisplayRect;
		static Delegate cb_isZoomEnabled;
		static IntPtr id_isZoomEnabled;
		static Delegate cb_getMaximumScale;
		static Delegate cb_setMaximumScale_F;
		static IntPtr id_getMaximumScale;
		static IntPtr id_setMaximumScale_F;
		static Delegate cb_getMediumScale;
		static Delegate cb_setMediumScale_F;
		static IntPtr id_getMediumScale;
		static IntPtr id_setMediumScale_F;
		static Delegate cb_getMinimumScale;
		static Delegate cb_setMinimumScale_F;
		static IntPtr id_getMinimumScale;
		static IntPtr id_setMinimumScale_F;
		static Delegate cb_getScale;
		static Delegate cb_setScale_F;
		static IntPtr id_getScale;
		static IntPtr id_setScale_F;
		static Delegate cb_isZoomable;
		static Delegate cb_setZoomable_Z;
		static IntPtr id_isZoomable;
		static IntPtr id_setZoomable_Z;
		static Delegate cb_getDisplayMatrix_Landroid_graphics_Matrix_;
		static IntPtr id_getDisplayMatrix_Landroid_graphics_Matrix_;
		static Delegate cb_getSuppMatrix_Landroid_graphics_Matrix_;
		static IntPtr id_getSuppMatrix_Landroid_graphics_Matrix_;
		static Delegate cb_setAllowParentInterceptOnEdge_Z;
		static IntPtr id_setAllowParentInterceptOnEdge_Z;
		static Delegate cb_setDisplayMatrix_Landroid_graphics_Matrix_;
		static IntPtr id_setDisplayMatrix_Landroid_graphics_Matrix_;
		static Delegate cb_setOnDoubleTapListener_Landroid_view_GestureDetector_OnDoubleTapListener_;
		static IntPtr id_setOnDoubleTapListener_Landroid_view_GestureDetector_OnDoubleTapListener_;
		static Delegate cb_setOnMatrixChangeListener_Lcom_github_chrisbanes_photoview_OnMatrixChangedListener_;
		static IntPtr id_setOnMatrixChangeListener_Lcom_github_chrisbanes_photoview_OnMatrixChangedListener_;
		static Delegate cb_setOnOutsidePhotoTapListener_Lcom_github_chrisbanes_photoview_OnOutsidePhotoTapListener_;
		static IntPtr id_setOnOutsidePhotoTapListener_Lcom_github_chrisbanes_photoview_OnOutsidePhotoTapListener_;
		static Delegate cb_setOnPhotoTapListener_Lcom_github_chrisbanes_photoview_OnPhotoTapListener_;
		static IntPtr id_setOnPhotoTapListener_Lcom_github_chrisbanes_photoview_OnPhotoTapListener_;
		static Delegate cb_setOnScaleChangeListener_Lcom_github_chrisbanes_photoview_OnScaleChangedListener_;
		static IntPtr id_setOnScaleChangeListener_Lcom_github_chrisbanes_photoview_OnScaleChangedListener_;
		static Delegate cb_setOnSingleFlingListener_Lcom_github_chrisbanes_photoview_OnSingleFlingListener_;
		static IntPtr id_setOnSingleFlingListener_Lcom_github_chrisbanes_photoview_OnSingleFlingListener_;
		static Delegate cb_setOnViewDragListener_Lcom_github_chrisbanes_photoview_OnViewDragListener_;
		static IntPtr id_setOnViewDragListener_Lcom_github_chrisbanes_photoview_OnViewDragListener_;
		static Delegate cb_setOnViewTapListener_Lcom_github_chrisbanes_photoview_OnViewTapListener_;
		static IntPtr id_setOnViewTapListener_Lcom_github_chrisbanes_photoview_OnViewTapListener_;
		static Delegate cb_setRotationBy_F;
		static IntPtr id_setRotationBy_F;
		static Delegate cb_setRotationTo_F;
		static IntPtr id_setRotationTo_F;
		static Delegate cb_setScale_FZ;
		static IntPtr id_setScale_FZ;
		static Delegate cb_setScale_FFFZ;
		static IntPtr id_setScale_FFFZ;
		static Delegate cb_setScaleLevels_FFF;
		static IntPtr id_setScaleLevels_FFF;
		static Delegate cb_setSuppMatrix_Landroid_graphics_Matrix_;
		static IntPtr id_setSuppMatrix_Landroid_graphics_Matrix_;
		static Delegate cb_setZoomTransitionDuration_I;
		static IntPtr id_setZoomTransitionDuration_I;

		/// <summary>
		/// One slot per event, holding the listener implementor that carries that event's managed
		/// handlers. It is passed by ref to EventHelper, which reuses the implementor it points to
		/// or stores a new one. The reference is weak, so this field alone does not keep the
		/// implementor alive; the listener registered with Java through the matching
		/// SetOn...Listener call is what refers to it.
		/// </summary>
		WeakReference weak_implementor_SetOnMatrixChangeListener;
		WeakReference weak_implementor_SetOnOutsidePhotoTapListener;
		WeakReference weak_implementor_SetOnPhotoTapListener;
		WeakReference weak_implementor_SetOnScaleChangeListener;
		WeakReference weak_implementor_SetOnSingleFlingListener;
		WeakReference weak_implementor_SetOnViewDragListener;
		WeakReference weak_implementor_SetOnViewTapListener;

		/// <summary>
		/// Returns the cached class reference and calls FindClass only while java_class_handle is
		/// still zero. Every id_ lookup and every constructor ID lookup goes through this property.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/github/chrisbanes/photoview/PhotoView", ref java_class_handle); }
		}

		/// <summary>
		/// The Java class whose own implementation the nonvirtual branches call when the object is
		/// a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every member compares this with GetType(). Equality means the object is exactly
		/// PhotoView, so a normal virtual JNI call cannot come back into a managed override.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (PhotoView); }
		}

		/// <summary>
		/// Used when a Java object already exists and only a managed peer is needed. The transfer
		/// value says whether javaReference is taken over and released by the wrapper or left to
		/// the caller.
		/// </summary>
		protected PhotoView (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Connects this constructor to the Java constructor taking (Context, AttributeSet, int,
		/// int). The base call starts the managed object with no Java peer, and the body then
		/// creates one.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;II)V", "")]
		public unsafe PhotoView (Context p0, IAttributeSet p1, int p2, int p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI form of the parameter list, with two ints (II) and a void return. The same
			// string serves the subclass path, which looks up the constructor on the subclass's
			// Java type, and the cached ID on PhotoView's class.
			const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;II)V";
			// A non-zero Handle means a Java object is already attached to this managed instance,
			// as when Java code built the view and activated its peer. Returning here keeps a
			// second Java instance from being created.
			if (Handle != IntPtr.Zero)
				return;
			// Four JValue entries on the stack, in signature order: Context, AttributeSet, int,
			// int. They only need to live for the synchronous JNI calls below.
			JValue* args = stackalloc JValue [4];
			args [0] = new JValue (p0);
			args [1] = new JValue (p1);
			args [2] = new JValue (p2);
			args [3] = new JValue (p3);
			// A managed subclass has its own Java type, and building that type makes Java-side
			// virtual calls reach the subclass's overrides. Example: new MyPhotoView(ctx, attrs,
			// 0, 0) takes this branch, while new PhotoView(ctx, attrs, 0, 0) skips it.
			if (GetType () != typeof (PhotoView)) {
				// Allocation and the Java constructor are split into two steps. SetHandle records
				// the new object first and takes over the local reference, so a callback made by
				// the Java constructor into an overridden method already finds this managed
				// instance.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), signature, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, signature, args);
				return;
			}
			// Resolved once and reused by every later exact-PhotoView construction with this
			// overload.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_II == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_II = JNIEnv.GetMethodID (class_ref, "<init>", signature);
			// The same two-step sequence against PhotoView's own class: allocate, record the
			// handle with TransferLocalRef, then run <init> with the cached ID.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_II, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_II, args);
		}

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe PhotoView (Context p0, IAttributeSet p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Three-argument signature (Context, AttributeSet, int). The stack array and the
			// cached ID below must agree with it in count and order.
			const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
			// The same early exit as the four-argument overload: an existing peer handle means
			// there is nothing to construct.
			if (Handle != IntPtr.Zero)
				return;
			// Three entries; p2 is passed as a Java int.
			JValue* args = stackalloc JValue [3];
			args [0] = new JValue (p0);
			args [1] = new JValue (p1);
			args [2] = new JValue (p2);
			// Subclass path: the subclass's Java type is constructed with this signature, so its
			// overrides are reachable from Java.
			if (GetType () != typeof (PhotoView)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), signature, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, signature, args);
				return;
			}
			// Separate cached ID for this overload; it is never shared with the four- or
			// two-argument constructors.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", signature);
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, args);
		}

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe PhotoView (Context p0, IAttributeSet p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Two-argument signature (Context, AttributeSet), the one with no int parameters.
			const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			// Skips creation when the Java object already exists.
			if (Handle != IntPtr.Zero)
				return;
			// Two entries. A null p1 becomes a Java null in the JValue.
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (p0);
			args [1] = new JValue (p1);
			// Subclasses are constructed through their own Java type, as in the other overloads.
			if (GetType () != typeof (PhotoView)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), signature, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, signature, args);
				return;
			}
			// Lazily resolved ID for the (Context, AttributeSet) constructor.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", signature);
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, args);
		}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe PhotoView (Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Context-only signature, the shortest Java constructor this type exposes.
			const string signature = "(Landroid/content/Context;)V";
			// An existing handle ends construction here.
			if (Handle != IntPtr.Zero)
				return;
			// A single entry holding p0.
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			// The subclass path works as in the other three constructors.
			if (GetType () != typeof (PhotoView)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), signature, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, signature, args);
				return;
			}
			// Cached ID for the Context-only constructor; later exact-type constructions skip
			// GetMethodID.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", signature);
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, args);
		}

		// Attacher

		static Delegate GetGetAttacherHandler ()
		{
			// Builds the callback delegate once. JNINativeWrapper wraps n_GetAttacher so that an
			// exception thrown in managed code is passed back to Java rather than crossing the
			// native boundary unhandled.
			if (cb_getAttacher == null)
				cb_getAttacher = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetAttacher));
			return cb_getAttacher;
		}

		/// <summary>
		/// Entry point Java uses when a managed subclass overrides Attacher. Java calls getAttacher
		/// on the subclass's Java type, and this method finds the managed peer for native__this and
		/// returns the property's value.
		/// </summary>
		static IntPtr n_GetAttacher (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the calling Java frame; the managed
			// wrapper must not release it.
			var __this = Java.Lang.Object.GetObject<PhotoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a new local reference to the returned object. A null Attacher becomes
			// IntPtr.Zero, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.Attacher);
		}

		/// <summary>
		/// Returns the Java attacher as a PhotoViewAttacher wrapper. TransferLocalRef lets
		/// GetObject take over the local reference that the JNI call returned.
		/// </summary>
		public virtual PhotoViewAttacher Attacher {
			[Register ("getAttacher", "()Lcom/github/chrisbanes/photoview/PhotoViewAttacher;", "GetGetAttacherHandler")]
			get {
				// Resolved on first read and reused by every later exact-type call.
				if (id_getAttacher == IntPtr.Zero)
					id_getAttacher = JNIEnv.GetMethodID (class_ref, "getAttacher", "()Lcom/github/chrisbanes/photoview/PhotoViewAttacher;");
				// A plain PhotoView uses an ordinary virtual call with the cached ID. For a
				// subclass, a virtual call would be routed by its Java type back to the managed
				// override, so base.Attacher inside that override would loop. The nonvirtual call
				// below reaches PhotoView's own Java method instead.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<PhotoViewAttacher> (JNIEnv.CallObjectMethod (Handle, id_getAttacher), JniHandleOwnership.TransferLocalRef);
				// The nonvirtual branch resolves the method ID against ThresholdClass on each call
				// instead of using id_getAttacher.
				return Java.Lang.Object.GetObject<PhotoViewAttacher> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAttacher", "()Lcom/github/chrisbanes/photoview/PhotoViewAttacher;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// DisplayRect

		static Delegate GetGetDisplayRectHandler ()
		{
			// Creates and caches the delegate that n_GetDisplayRect is registered through for
			// subclasses overriding DisplayRect.
			if (cb_getDisplayRect == null)
				cb_getDisplayRect = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetDisplayRect));
			return cb_getDisplayRect;
		}

		/// <summary>
		/// Java-to-managed path for getDisplayRect: it looks up the peer and returns its
		/// DisplayRect as a new local reference, or zero for null.
		/// </summary>
		static IntPtr n_GetDisplayRect (IntPtr jnienv, IntPtr native__this)
		{
			// The peer is looked up without taking ownership of the caller's reference.
			var __this = Java.Lang.Object.GetObject<PhotoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DisplayRect);
		}

		/// <summary>
		/// Returns the Java RectF wrapped as a managed RectF. A null result from Java comes back as
		/// null.
		/// </summary>
		public virtual RectF DisplayRect {
			[Register ("getDisplayRect", "()Landroid/graphics/RectF;", "GetGetDisplayRectHandler")]
			get {
				// Lazily cached ID for getDisplayRect with no arguments, returning RectF.
				if (id_getDisplayRect == IntPtr.Zero)
					id_getDisplayRect = JNIEnv.GetMethodID (class_ref, "getDisplayRect", "()Landroid/graphics/RectF;");
				// Example: a plain PhotoView takes this line; a subclass whose DisplayRect
				// override calls base.DisplayRect takes the nonvirtual line below.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<RectF> (JNIEnv.CallObjectMethod (Handle, id_getDisplayRect), JniHandleOwnership.TransferLocalRef);
				// The same ownership rule as the exact-type path: the wrapper takes over the
				// returned local reference.
				return Java.Lang.Object.GetObject<RectF> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDisplayRect", "()Landroid/graphics/RectF;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// IsZoomEnabled

		static Delegate GetIsZoomEnabledHandler ()
		{
			// The delegate is created on first request and reused for every later registration.
			if (cb_isZoomEnabled == null)
				cb_isZoomEnabled = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_IsZoomEnabled));
			return cb_isZoomEnabled;
		}

		/// <summary>
		/// Returns the managed IsZoomEnabled value to Java, so an override in a subclass is what
		/// Java observes.
		/// </summary>
		static bool n_IsZoomEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<PhotoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsZoomEnabled;
		}

		/// <summary>
		/// Marked obsolete, so callers get a compiler warning, but the member still calls the Java
		/// isZoomEnabled method. Zoomable reads isZoomable, a different Java method.
		/// </summary>
		[Obsolete ("deprecated")]
		public virtual bool IsZoomEnabled {
			[Register ("isZoomEnabled", "()Z", "GetIsZoomEnabledHandler")]
			get {
				// Cached ID for isZoomEnabled, which returns a Java boolean (Z).
				if (id_isZoomEnabled == IntPtr.Zero)
					id_isZoomEnabled = JNIEnv.GetMethodID (class_ref, "isZoomEnabled", "()Z");
				// CallBooleanMethod converts the Java boolean to bool.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isZoomEnabled);
				// Nonvirtual fallback for subclasses, resolved against ThresholdClass each time.
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isZoomEnabled", "()Z"));
			}
		}

		// MaximumScale

		static Delegate GetGetMaximumScaleHandler ()
		{
			// One delegate serves every call Java makes to an overridden getMaximumScale.
			if (cb_getMaximumScale == null)
				cb_getMaximumScale = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, float> (n_GetMaximumScale));
			return cb_getMaximumScale;
		}

		/// <summary>
		/// Forwards Java's getMaximumScale to the managed property, so a subclass override decides
		/// the value Java sees.
		/// </summary>
		static float n_GetMaximumScale (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<PhotoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaximumScale;
		}

		/// <summary>
		/// Separate delegate for the setter, since Java registers getMaximumScale and
		/// setMaximumScale as two distinct methods.
		/// </summary>
		static Delegate GetSetMaximumScale_FHandler ()
		{
			if (cb_setMaximumScale_F == null)
				cb_setMaximumScale_F = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, float> (n_SetMaximumScale_F));
			return cb_setMaximumScale_F;
		}

		/// <summary>
		/// Java-side setMaximumScale(float) lands here and assigns the managed property, which runs
		/// any override.
		/// </summary>
		static void n_SetMaximumScale_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = Java.Lang.Object.GetObject<PhotoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaximumScale = p0;
		}

		/// <summary>
		/// Getter and setter map to separate Java methods and keep separate cached IDs. Any rule
		/// relating this value to MediumScale or MinimumScale is enforced, if at all, in the Java
		/// class, not here.
		/// </summary>
		public virtual unsafe float MaximumScale {
			[Register ("getMaximumScale", "()F", "GetGetMaximumScaleHandler")]
			get {
				// Lazily resolved getter ID for ()F.
				if (id_getMaximumScale == IntPtr.Zero)
					id_getMaximumScale = JNIEnv.GetMethodID (class_ref, "getMaximumScale", "()F");
				// CallFloatMethod returns the Java float unchanged as a C# float.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getMaximumScale);
				return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaximumScale", "()F"));
			}
			[Register ("setMaximumScale", "(F)V", "GetSetMaximumScale_FHandler")]
			set {
				// Setter ID, resolved independently of the getter's.
				if (id_setMaximumScale_F == IntPtr.Zero)
					id_setMaximumScale_F = JNIEnv.GetMethodID (class_ref, "setMaximumScale", "(F)V");
				// One entry on the stack. Example: MaximumScale = 3f sends a JValue of 3.0 to
				// setMaximumScale(F)V.
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (value);
				// The same dispatch choice as the getter: virtual for an exact PhotoView,
				// nonvirtual for a managed subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setMaximumScale_F, args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaximumScale", "(F)V"), args);
			}
		}

		// MediumScale

		static Delegate GetGetMediumScaleHandler ()
		{
			// Delegate for Java calls to an overridden getMediumScale, created once.
			if (cb_getMediumScale == null)
				cb_getMediumScale = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, float> (n_GetMediumScale));
			return cb_getMediumScale;
		}

		/// <summary>
		/// Returns the managed MediumScale to Java.
		/// </summary>
		static float n_GetMediumScale (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<PhotoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MediumScale;
		}

		/// <summary>
		/// Setter delegate, kept apart from the getter's.
		/// </summary>
		static Delegate GetSetMediumScale_FHandler ()
		{
			if (cb_setMediumScale_F == null)
				cb_setMediumScale_F = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, float> (n_SetMediumScale_F));
			return cb_setMediumScale_F;
		}

		/// <summary>
		/// Routes Java's setMediumScale through the managed setter.
		/// </summary>
		static void n_SetMediumScale_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = Java.Lang.Object.GetObject<PhotoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MediumScale = p0;
		}

		/// <summary>
		/// The middle of the three scale properties. Its getter and setter forward to
		/// getMediumScale and setMediumScale.
		/// </summary>
		public virtual unsafe float MediumScale {
			[Register ("getMediumScale", "()F", "GetGetMediumScaleHandler")]
			get {
				// Getter ID, looked up on first read.
				if (id_getMediumScale == IntPtr.Zero)
					id_getMediumScale = JNIEnv.GetMethodID (class_ref, "getMediumScale", "()F");
				// Exact type: virtual call with the cached ID.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getMediumScale);
				return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediumScale", "()F"));
			}
			[Register ("setMediumScale", "(F)V", "GetSetMediumScale_FHandler")]
			set {
				// Setter ID, looked up on first write.
				if (id_setMediumScale_F == IntPtr.Zero)
					id_setMediumScale_F = JNIEnv.GetMethodID (class_ref, "setMediumScale", "(F)V");
				// value is carried as a Java float in the single argument slot.
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (value);
				// Subclass instances take the nonvirtual call so base.MediumScale = x does not
				// come back into their override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setMediumScale_F, args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMediumScale", "(F)V"), args);
			}
		}

		// MinimumScale

		static Delegate GetGetMinimumScaleHandler ()
		{
			// Cached delegate for Java calls to getMinimumScale on a subclass.
			if (cb_getMinimumScale == null)
				cb_getMinimumScale = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, float> (n_GetMinimumScale));
			return cb_getMinimumScale;
		}

		/// <summary>
		/// Hands Java the managed MinimumScale value.
		/// </summary>
		static float n_GetMinimumScale (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<PhotoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinimumScale;
		}

		/// <summary>
		/// Setter delegate; created only when Java needs to register setMinimumScale for a
		/// subclass.
		/// </summary>
		static Delegate GetSetMinimumScale_FHandler ()
		{
			if (cb_setMinimumScale_F == null)
				cb_setMinimumScale_F = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, float> (n_SetMinimumScale_F));
			return cb_setMinimumScale_F;
		}

		/// <summary>
		/// Java's setMinimumScale(float) assigns the managed property.
		/// </summary>
		static void n_SetMinimumScale_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = Java.Lang.Object.GetObject<PhotoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MinimumScale = p0;
		}

		/// <summary>
		/// Reads and writes the Java minimum scale. No range check happens on this side, so any
		/// float, including zero or negative values, reaches Java as given.
		/// </summary>
		public virtual unsafe float MinimumScale {
			[Register ("getMinimumScale", "()F", "GetGetMinimumScaleHandler")]
			get {
				// Getter method ID, cached after the first lookup.
				if (id_getMinimumScale == IntPtr.Zero)
					id_getMinimumScale = JNIEnv.GetMethodID (class_ref, "getMinimumScale", "()F");
				// A float result is returned directly, with no conversion beyond JNI's
				// float-to-float mapping.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getMinimumScale);
				return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinimumScale", "()F"));
			}
			[Register ("setMinimumScale", "(F)V", "GetSetMinimumScale_FHandler")]
			set {
				// Setter method ID, cached after the first lookup.
				if (id_setMinimumScale_F == IntPtr.Zero)
					id_setMinimumScale_F = JNIEnv.GetMethodID (class_ref, "setMinimumScale", "(F)V");
				// Single float argument on the stack.
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (value);
				// Dispatch mirrors the getter's.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setMinimumScale_F, args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinimumScale", "(F)V"), args);
			}
		}

		// Scale

		static Delegate GetGetScaleHandler ()
		{
			// Delegate for Java's getScale when a subclass overrides Scale.
			if (cb_getScale == null)
				cb_getScale = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, float> (n_GetScale));
			return cb_getScale;
		}

		/// <summary>
		/// Returns the managed Scale so an override decides what Java reads.
		/// </summary>
		static float n_GetScale (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<PhotoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Scale;
		}

		/// <summary>
		/// Delegate for the one-argument setScale only; the two- and four-argument overloads have
		/// their own cb_ fields.
		/// </summary>
		static Delegate GetSetScale_FHandler ()
		{
			if (cb_setScale_F == null)
				cb_setScale_F = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, float> (n_SetScale_F));
			return cb_setScale_F;
		}

		/// <summary>
		/// Java's setScale(float) assigns the managed Scale property.
		/// </summary>
		static void n_SetScale_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = Java.Lang.Object.GetObject<PhotoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Scale = p0;
		}

		/// <summary>
		/// The property setter maps to setScale(F)V. The SetScale methods below map to
		/// setScale(FZ)V and setScale(FFFZ)V, which Java treats as separate methods with separate
		/// IDs.
		/// </summary>
		public virtual unsafe float Scale {
			[Register ("getScale", "()F", "GetGetScaleHandler")]
			get {
				// Getter ID for getScale, returning a float.
				if (id_getScale == IntPtr.Zero)
					id_getScale = JNIEnv.GetMethodID (class_ref, "getScale", "()F");
				// The exact-type call uses the cached ID.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getScale);
				return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScale", "()F"));
			}
			[Register ("setScale", "(F)V", "GetSetScale_FHandler")]
			set {
				// Cached separately from id_setScale_FZ and id_setScale_FFFZ even though all three
				// share the Java name setScale.
				if (id_setScale_F == IntPtr.Zero)
					id_setScale_F = JNIEnv.GetMethodID (class_ref, "setScale", "(F)V");
				// The lone float argument, matching the (F)V signature.
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (value);
				// Virtual or nonvirtual, chosen by the runtime type as in every member.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setScale_F, args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScale", "(F)V"), args);
			}
		}

		// Zoomable

		static Delegate GetIsZoomableHandler ()
		{
			// The delegate behind Java calls to isZoomable on a subclass.
			if (cb_isZoomable == null)
				cb_isZoomable = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_IsZoomable));
			return cb_isZoomable;
		}

		/// <summary>
		/// Returns the managed Zoomable value to Java.
		/// </summary>
		static bool n_IsZoomable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<PhotoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Zoomable;
		}

		/// <summary>
		/// Setter delegate, taking the bool Java passes.
		/// </summary>
		static Delegate GetSetZoomable_ZHandler ()
		{
			if (cb_setZoomable_Z == null)
				cb_setZoomable_Z = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool> (n_SetZoomable_Z));
			return cb_setZoomable_Z;
		}

		/// <summary>
		/// Java's setZoomable(boolean) arrives as bool p0 and sets the managed property.
		/// </summary>
		static void n_SetZoomable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = Java.Lang.Object.GetObject<PhotoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Zoomable = p0;
		}

		/// <summary>
		/// Backed by isZoomable and setZoomable. It is separate from the obsolete IsZoomEnabled,
		/// which only reads.
		/// </summary>
		public virtual unsafe bool Zoomable {
			[Register ("isZoomable", "()Z", "GetIsZoomableHandler")]
			get {
				// Getter ID, looked up once.
				if (id_isZoomable == IntPtr.Zero)
					id_isZoomable = JNIEnv.GetMethodID (class_ref, "isZoomable", "()Z");
				// Boolean result of the virtual call for an exact PhotoView.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isZoomable);
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isZoomable", "()Z"));
			}
			[Register ("setZoomable", "(Z)V", "GetSetZoomable_ZHandler")]
			set {
				// Setter ID, looked up once.
				if (id_setZoomable_Z == IntPtr.Zero)
					id_setZoomable_Z = JNIEnv.GetMethodID (class_ref, "setZoomable", "(Z)V");
				// The bool is packed as a Java boolean for the (Z)V signature.
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (value);
				// Subclasses reach the Java implementation nonvirtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setZoomable_Z, args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoomable", "(Z)V"), args);
			}
		}

		// GetDisplayMatrix

		static Delegate GetGetDisplayMatrix_Landroid_graphics_Matrix_Handler ()
		{
			// Delegate for getDisplayMatrix overrides; the callback receives the matrix argument
			// as a raw handle.
			if (cb_getDisplayMatrix_Landroid_graphics_Matrix_ == null)
				cb_getDisplayMatrix_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_GetDisplayMatrix_Landroid_graphics_Matrix_));
			return cb_getDisplayMatrix_Landroid_graphics_Matrix_;
		}

		/// <summary>
		/// Java passes the matrix as native_p0; it is wrapped and handed to the managed method.
		/// </summary>
		static void n_GetDisplayMatrix_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<PhotoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer: the Matrix reference stays owned by the Java caller, and the wrapper
			// does not free it.
			var matrix = Java.Lang.Object.GetObject<Matrix> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetDisplayMatrix (matrix);
		}

		/// <summary>
		/// The Java method returns void, so any result can only come back through p0. The caller
		/// supplies the Matrix instance.
		/// </summary>
		[Register ("getDisplayMatrix", "(Landroid/graphics/Matrix;)V", "GetGetDisplayMatrix_Landroid_graphics_Matrix_Handler")]
		public virtual unsafe void GetDisplayMatrix (Matrix p0)
		{
			// Cached on first use.
			if (id_getDisplayMatrix_Landroid_graphics_Matrix_ == IntPtr.Zero)
				id_getDisplayMatrix_Landroid_graphics_Matrix_ = JNIEnv.GetMethodID (class_ref, "getDisplayMatrix", "(Landroid/graphics/Matrix;)V");
			// The Matrix handle goes into the single argument slot; a null p0 becomes a Java null.
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			// Exact type: virtual call; subclass: nonvirtual.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_getDisplayMatrix_Landroid_graphics_Matrix_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDisplayMatrix", "(Landroid/graphics/Matrix;)V"), args);
		}

		// GetSuppMatrix

		static Delegate GetGetSuppMatrix_Landroid_graphics_Matrix_Handler ()
		{
			// Delegate for getSuppMatrix overrides, built once.
			if (cb_getSuppMatrix_Landroid_graphics_Matrix_ == null)
				cb_getSuppMatrix_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_GetSuppMatrix_Landroid_graphics_Matrix_));
			return cb_getSuppMatrix_Landroid_graphics_Matrix_;
		}

		/// <summary>
		/// Wraps native_p0 without taking ownership and calls the managed GetSuppMatrix.
		/// </summary>
		static void n_GetSuppMatrix_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<PhotoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var matrix = Java.Lang.Object.GetObject<Matrix> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetSuppMatrix (matrix);
		}

		/// <summary>
		/// Like GetDisplayMatrix, the return is void, so output flows through the Matrix passed in.
		/// </summary>
		[Register ("getSuppMatrix", "(Landroid/graphics/Matrix;)V", "GetGetSuppMatrix_Landroid_graphics_Matrix_Handler")]
		public virtual unsafe void GetSuppMatrix (Matrix p0)
		{
			// Lazily resolved ID for getSuppMatrix(Matrix).
			if (id_getSuppMatrix_Landroid_graphics_Matrix_ == IntPtr.Zero)
				id_getSuppMatrix_Landroid_graphics_Matrix_ = JNIEnv.GetMethodID (class_ref, "getSuppMatrix", "(Landroid/graphics/Matrix;)V");
			// Single argument slot holding p0's handle.
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			// The usual dispatch split by runtime type.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_getSuppMatrix_Landroid_graphics_Matrix_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSuppMatrix", "(Landroid/graphics/Matrix;)V"), args);
		}

		// SetAllowParentInterceptOnEdge

		static Delegate GetSetAllowParentInterceptOnEdge_ZHandler ()
		{
			// Delegate Java uses for an overridden setAllowParentInterceptOnEdge.
			if (cb_setAllowParentInterceptOnEdge_Z == null)
				cb_setAllowParentInterceptOnEdge_Z = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool> (n_SetAllowParentInterceptOnEdge_Z));
			return cb_setAllowParentInterceptOnEdge_Z;
		}

		/// <summary>
		/// Forwards Java's boolean argument to the managed method.
		/// </summary>
		static void n_SetAllowParentInterceptOnEdge_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = Java.Lang.Object.GetObject<PhotoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAllowParentInterceptOnEdge (p0);
		}

		/// <summary>
		/// Forwards the flag to the Java method of the same name; the effect of the flag is decided
		/// in Java.
		/// </summary>
		[Register ("setAllowParentInterceptOnEdge", "(Z)V", "GetSetAllowParentInterceptOnEdge_ZHandler")]
		public virtual unsafe void SetAllowParentInterceptOnEdge (bool p0)
		{
			// Method ID for the (Z)V signature, cached.
			if (id_setAllowParentInterceptOnEdge_Z == IntPtr.Zero)
				id_setAllowParentInterceptOnEdge_Z = JNIEnv.GetMethodID (class_ref, "setAllowParentInterceptOnEdge", "(Z)V");
			// The bool becomes a Java boolean argument.
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			// Dispatch by runtime type.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setAllowParentInterceptOnEdge_Z, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAllowParentInterceptOnEdge", "(Z)V"), args);
		}

		// SetDisplayMatrix

		static Delegate GetSetDisplayMatrix_Landroid_graphics_Matrix_Handler ()
		{
			// This delegate type returns bool because setDisplayMatrix returns a Java boolean (Z).
			if (cb_setDisplayMatrix_Landroid_graphics_Matrix_ == null)
				cb_setDisplayMatrix_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, bool> (n_SetDisplayMatrix_Landroid_graphics_Matrix_));
			return cb_setDisplayMatrix_Landroid_graphics_Matrix_;
		}

		/// <summary>
		/// Java passes the matrix; the managed result is returned to Java as its boolean.
		/// </summary>
		static bool n_SetDisplayMatrix_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<PhotoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped without ownership, so the Java caller keeps its reference.
			var matrix = Java.Lang.Object.GetObject<Matrix> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetDisplayMatrix (matrix);
		}

		/// <summary>
		/// Returns whatever boolean the Java setDisplayMatrix reports for p0.
		/// </summary>
		[Register ("setDisplayMatrix", "(Landroid/graphics/Matrix;)Z", "GetSetDisplayMatrix_Landroid_graphics_Matrix_Handler")]
		public virtual unsafe bool SetDisplayMatrix (Matrix p0)
		{
			// Cached ID for (Matrix)Z.
			if (id_setDisplayMatrix_Landroid_graphics_Matrix_ == IntPtr.Zero)
				id_setDisplayMatrix_Landroid_graphics_Matrix_ = JNIEnv.GetMethodID (class_ref, "setDisplayMatrix", "(Landroid/graphics/Matrix;)Z");
			// p0's handle is the only argument.
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			// Exact type: the virtual call's boolean is returned directly.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_setDisplayMatrix_Landroid_graphics_Matrix_, args);
			// Subclass path: the boolean comes from PhotoView's own Java method.
			return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDisplayMatrix", "(Landroid/graphics/Matrix;)Z"), args);
		}

		// SetOnDoubleTapListener

		static Delegate GetSetOnDoubleTapListener_Landroid_view_GestureDetector_OnDoubleTapListener_Handler ()
		{
			// Delegate for overrides of setOnDoubleTapListener, created once.
			if (cb_setOnDoubleTapListener_Landroid_view_GestureDetector_OnDoubleTapListener_ == null)
				cb_setOnDoubleTapListener_Landroid_view_GestureDetector_OnDoubleTapListener_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetOnDoubleTapListener_Landroid_view_GestureDetector_OnDoubleTapListener_));
			return cb_setOnDoubleTapListener_Landroid_view_GestureDetector_OnDoubleTapListener_;
		}

		/// <summary>
		/// Wraps the incoming listener as Android's GestureDetector.IOnDoubleTapListener and passes
		/// it to the managed method.
		/// </summary>
		static void n_SetOnDoubleTapListener_Landroid_view_GestureDetector_OnDoubleTapListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<PhotoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = Java.Lang.Object.GetObject<GestureDetector.IOnDoubleTapListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnDoubleTapListener (listener);
		}

		/// <summary>
		/// Takes Android's standard double-tap listener interface. Unlike the other listener
		/// setters here, no event in this class is built on it, and no weak_implementor field
		/// tracks it.
		/// </summary>
		[Register ("setOnDoubleTapListener", "(Landroid/view/GestureDetector$OnDoubleTapListener;)V", "GetSetOnDoubleTapListener_Landroid_view_GestureDetector_OnDoubleTapListener_Handler")]
		public virtual unsafe void SetOnDoubleTapListener (GestureDetector.IOnDoubleTapListener p0)
		{
			// ID for the setter taking GestureDetector$OnDoubleTapListener; $ marks the nested
			// interface in JNI names.
			if (id_setOnDoubleTapListener_Landroid_view_GestureDetector_OnDoubleTapListener_ == IntPtr.Zero)
				id_setOnDoubleTapListener_Landroid_view_GestureDetector_OnDoubleTapListener_ = JNIEnv.GetMethodID (class_ref, "setOnDoubleTapListener", "(Landroid/view/GestureDetector$OnDoubleTapListener;)V");
			// The listener's Java handle, or a Java null for null p0, is the single argument.
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			// Dispatch by runtime type.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setOnDoubleTapListener_Landroid_view_GestureDetector_OnDoubleTapListener_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnDoubleTapListener", "(Landroid/view/GestureDetector$OnDoubleTapListener;)V"), args);
		}

		// SetOnMatrixChangeListener

		static Delegate GetSetOnMatrixChangeListener_Lcom_github_chrisbanes_photoview_OnMatrixChangedListener_Handler ()
		{
			// Delegate for an overridden setOnMatrixChangeListener.
			if (cb_setOnMatrixChangeListener_Lcom_github_chrisbanes_photoview_OnMatrixChangedListener_ == null)
				cb_setOnMatrixChangeListener_Lcom_github_chrisbanes_photoview_OnMatrixChangedListener_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetOnMatrixChangeListener_Lcom_github_chrisbanes_photoview_OnMatrixChangedListener_));
			return cb_setOnMatrixChangeListener_Lcom_github_chrisbanes_photoview_OnMatrixChangedListener_;
		}

		/// <summary>
		/// Java-to-managed path: the listener arrives as a raw handle and is wrapped as
		/// IOnMatrixChangedListener.
		/// </summary>
		static void n_SetOnMatrixChangeListener_Lcom_github_chrisbanes_photoview_OnMatrixChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<PhotoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped without ownership; the reference remains Java's.
			var listener = Java.Lang.Object.GetObject<IOnMatrixChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnMatrixChangeListener (listener);
		}

		/// <summary>
		/// Registers p0 with the Java view. The MatrixChange event calls this with its implementor
		/// when adding, and with null once its last handler is removed.
		/// </summary>
		[Register ("setOnMatrixChangeListener", "(Lcom/github/chrisbanes/photoview/OnMatrixChangedListener;)V", "GetSetOnMatrixChangeListener_Lcom_github_chrisbanes_photoview_OnMatrixChangedListener_Handler")]
		public virtual unsafe void SetOnMatrixChangeListener (IOnMatrixChangedListener p0)
		{
			// Cached ID for the setter taking OnMatrixChangedListener.
			if (id_setOnMatrixChangeListener_Lcom_github_chrisbanes_photoview_OnMatrixChangedListener_ == IntPtr.Zero)
				id_setOnMatrixChangeListener_Lcom_github_chrisbanes_photoview_OnMatrixChangedListener_ = JNIEnv.GetMethodID (class_ref, "setOnMatrixChangeListener", "(Lcom/github/chrisbanes/photoview/OnMatrixChangedListener;)V");
			// Passing null sends a Java null, which is how the event's remove path detaches the
			// listener.
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			// Dispatch by runtime type.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setOnMatrixChangeListener_Lcom_github_chrisbanes_photoview_OnMatrixChangedListener_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnMatrixChangeListener", "(Lcom/github/chrisbanes/photoview/OnMatrixChangedListener;)V"), args);
		}

		// SetOnOutsidePhotoTapListener

		static Delegate GetSetOnOutsidePhotoTapListener_Lcom_github_chrisbanes_photoview_OnOutsidePhotoTapListener_Handler ()
		{
			// Delegate for overrides of setOnOutsidePhotoTapListener.
			if (cb_setOnOutsidePhotoTapListener_Lcom_github_chrisbanes_photoview_OnOutsidePhotoTapListener_ == null)
				cb_setOnOutsidePhotoTapListener_Lcom_github_chrisbanes_photoview_OnOutsidePhotoTapListener_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetOnOutsidePhotoTapListener_Lcom_github_chrisbanes_photoview_OnOutsidePhotoTapListener_));
			return cb_setOnOutsidePhotoTapListener_Lcom_github_chrisbanes_photoview_OnOutsidePhotoTapListener_;
		}

		/// <summary>
		/// Wraps the incoming handle as IOnOutsidePhotoTapListener before calling the managed
		/// setter.
		/// </summary>
		static void n_SetOnOutsidePhotoTapListener_Lcom_github_chrisbanes_photoview_OnOutsidePhotoTapListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<PhotoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = Java.Lang.Object.GetObject<IOnOutsidePhotoTapListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnOutsidePhotoTapListener (listener);
		}

		/// <summary>
		/// Sets the Java listener for outside-photo taps. The OutsidePhotoTap event relies on this
		/// method for both attaching and clearing.
		/// </summary>
		[Register ("setOnOutsidePhotoTapListener", "(Lcom/github/chrisbanes/photoview/OnOutsidePhotoTapListener;)V", "GetSetOnOutsidePhotoTapListener_Lcom_github_chrisbanes_photoview_OnOutsidePhotoTapListener_Handler")]
		public virtual unsafe void SetOnOutsidePhotoTapListener (IOnOutsidePhotoTapListener p0)
		{
			// Cached on first call.
			if (id_setOnOutsidePhotoTapListener_Lcom_github_chrisbanes_photoview_OnOutsidePhotoTapListener_ == IntPtr.Zero)
				id_setOnOutsidePhotoTapListener_Lcom_github_chrisbanes_photoview_OnOutsidePhotoTapListener_ = JNIEnv.GetMethodID (class_ref, "setOnOutsidePhotoTapListener", "(Lcom/github/chrisbanes/photoview/OnOutsidePhotoTapListener;)V");
			// The listener's handle, or null, is the one argument.
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			// Virtual for an exact PhotoView, nonvirtual otherwise.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setOnOutsidePhotoTapListener_Lcom_github_chrisbanes_photoview_OnOutsidePhotoTapListener_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnOutsidePhotoTapListener", "(Lcom/github/chrisbanes/photoview/OnOutsidePhotoTapListener;)V"), args);
		}

		// SetOnPhotoTapListener

		static Delegate GetSetOnPhotoTapListener_Lcom_github_chrisbanes_photoview_OnPhotoTapListener_Handler ()
		{
			// Delegate for overrides of setOnPhotoTapListener.
			if (cb_setOnPhotoTapListener_Lcom_github_chrisbanes_photoview_OnPhotoTapListener_ == null)
				cb_setOnPhotoTapListener_Lcom_github_chrisbanes_photoview_OnPhotoTapListener_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetOnPhotoTapListener_Lcom_github_chrisbanes_photoview_OnPhotoTapListener_));
			return cb_setOnPhotoTapListener_Lcom_github_chrisbanes_photoview_OnPhotoTapListener_;
		}

		/// <summary>
		/// Wraps native_p0 as IOnPhotoTapListener, without ownership, and forwards it.
		/// </summary>
		static void n_SetOnPhotoTapListener_Lcom_github_chrisbanes_photoview_OnPhotoTapListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<PhotoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = Java.Lang.Object.GetObject<IOnPhotoTapListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnPhotoTapListener (listener);
		}

		/// <summary>
		/// Sets the Java photo-tap listener; the PhotoTap event passes its implementor here, or
		/// null when it becomes empty.
		/// </summary>
		[Register ("setOnPhotoTapListener", "(Lcom/github/chrisbanes/photoview/OnPhotoTapListener;)V", "GetSetOnPhotoTapListener_Lcom_github_chrisbanes_photoview_OnPhotoTapListener_Handler")]
		public virtual unsafe void SetOnPhotoTapListener (IOnPhotoTapListener p0)
		{
			// Cached ID, resolved on first use.
			if (id_setOnPhotoTapListener_Lcom_github_chrisbanes_photoview_OnPhotoTapListener_ == IntPtr.Zero)
				id_setOnPhotoTapListener_Lcom_github_chrisbanes_photoview_OnPhotoTapListener_ = JNIEnv.GetMethodID (class_ref, "setOnPhotoTapListener", "(Lcom/github/chrisbanes/photoview/OnPhotoTapListener;)V");
			// Single listener argument.
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			// Dispatch by runtime type.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setOnPhotoTapListener_Lcom_github_chrisbanes_photoview_OnPhotoTapListener_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnPhotoTapListener", "(Lcom/github/chrisbanes/photoview/OnPhotoTapListener;)V"), args);
		}

		// SetOnScaleChangeListener

		static Delegate GetSetOnScaleChangeListener_Lcom_github_chrisbanes_photoview_OnScaleChangedListener_Handler ()
		{
			// Delegate for overrides of setOnScaleChangeListener.
			if (cb_setOnScaleChangeListener_Lcom_github_chrisbanes_photoview_OnScaleChangedListener_ == null)
				cb_setOnScaleChangeListener_Lcom_github_chrisbanes_photoview_OnScaleChangedListener_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetOnScaleChangeListener_Lcom_github_chrisbanes_photoview_OnScaleChangedListener_));
			return cb_setOnScaleChangeListener_Lcom_github_chrisbanes_photoview_OnScaleChangedListener_;
		}

		/// <summary>
		/// Forwards Java's listener argument to the managed setter.
		/// </summary>
		static void n_SetOnScaleChangeListener_Lcom_github_chrisbanes_photoview_OnScaleChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<PhotoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = Java.Lang.Object.GetObject<IOnScaleChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnScaleChangeListener (listener);
		}

		/// <summary>
		/// Sets the Java scale-change listener; the ScaleChange event is built on this setter.
		/// </summary>
		[Register ("setOnScaleChangeListener", "(Lcom/github/chrisbanes/photoview/OnScaleChangedListener;)V", "GetSetOnScaleChangeListener_Lcom_github_chrisbanes_photoview_OnScaleChangedListener_Handler")]
		public virtual unsafe void SetOnScaleChangeListener (IOnScaleChangedListener p0)
		{
			// Cached ID for the setter taking OnScaleChangedListener.
			if (id_setOnScaleChangeListener_Lcom_github_chrisbanes_photoview_OnScaleChangedListener_ == IntPtr.Zero)
				id_setOnScaleChangeListener_Lcom_github_chrisbanes_photoview_OnScaleChangedListener_ = JNIEnv.GetMethodID (class_ref, "setOnScaleChangeListener", "(Lcom/github/chrisbanes/photoview/OnScaleChangedListener;)V");
			// The handle of p0 is the only argument.
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			// Dispatch by runtime type.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setOnScaleChangeListener_Lcom_github_chrisbanes_photoview_OnScaleChangedListener_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnScaleChangeListener", "(Lcom/github/chrisbanes/photoview/OnScaleChangedListener;)V"), args);
		}

		// SetOnSingleFlingListener

		static Delegate GetSetOnSingleFlingListener_Lcom_github_chrisbanes_photoview_OnSingleFlingListener_Handler ()
		{
			// Delegate for overrides of setOnSingleFlingListener.
			if (cb_setOnSingleFlingListener_Lcom_github_chrisbanes_photoview_OnSingleFlingListener_ == null)
				cb_setOnSingleFlingListener_Lcom_github_chrisbanes_photoview_OnSingleFlingListener_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetOnSingleFlingListener_Lcom_github_chrisbanes_photoview_OnSingleFlingListener_));
			return cb_setOnSingleFlingListener_Lcom_github_chrisbanes_photoview_OnSingleFlingListener_;
		}

		/// <summary>
		/// Wraps the incoming handle as IOnSingleFlingListener and calls the managed setter.
		/// </summary>
		static void n_SetOnSingleFlingListener_Lcom_github_chrisbanes_photoview_OnSingleFlingListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<PhotoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = Java.Lang.Object.GetObject<IOnSingleFlingListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnSingleFlingListener (listener);
		}

		/// <summary>
		/// Sets the Java single-fling listener; the SingleFling event uses it for attaching and
		/// clearing.
		/// </summary>
		[Register ("setOnSingleFlingListener", "(Lcom/github/chrisbanes/photoview/OnSingleFlingListener;)V", "GetSetOnSingleFlingListener_Lcom_github_chrisbanes_photoview_OnSingleFlingListener_Handler")]
		public virtual unsafe void SetOnSingleFlingListener (IOnSingleFlingListener p0)
		{
			// Cached on first use.
			if (id_setOnSingleFlingListener_Lcom_github_chrisbanes_photoview_OnSingleFlingListener_ == IntPtr.Zero)
				id_setOnSingleFlingListener_Lcom_github_chrisbanes_photoview_OnSingleFlingListener_ = JNIEnv.GetMethodID (class_ref, "setOnSingleFlingListener", "(Lcom/github/chrisbanes/photoview/OnSingleFlingListener;)V");
			// One listener argument; null is sent as a Java null.
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			// Dispatch by runtime type.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setOnSingleFlingListener_Lcom_github_chrisbanes_photoview_OnSingleFlingListener_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnSingleFlingListener", "(Lcom/github/chrisbanes/photoview/OnSingleFlingListener;)V"), args);
		}

		// SetOnViewDragListener

		static Delegate GetSetOnViewDragListener_Lcom_github_chrisbanes_photoview_OnViewDragListener_Handler ()
		{
			// Delegate for overrides of setOnViewDragListener.
			if (cb_setOnViewDragListener_Lcom_github_chrisbanes_photoview_OnViewDragListener_ == null)
				cb_setOnViewDragListener_Lcom_github_chrisbanes_photoview_OnViewDragListener_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetOnViewDragListener_Lcom_github_chrisbanes_photoview_OnViewDragListener_));
			return cb_setOnViewDragListener_Lcom_github_chrisbanes_photoview_OnViewDragListener_;
		}

		/// <summary>
		/// Forwards the Java listener argument after wrapping it as IOnViewDragListener.
		/// </summary>
		static void n_SetOnViewDragListener_Lcom_github_chrisbanes_photoview_OnViewDragListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<PhotoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = Java.Lang.Object.GetObject<IOnViewDragListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnViewDragListener (listener);
		}

		/// <summary>
		/// Sets the Java view-drag listener behind the ViewDrag event.
		/// </summary>
		[Register ("setOnViewDragListener", "(Lcom/github/chrisbanes/photoview/OnViewDragListener;)V", "GetSetOnViewDragListener_Lcom_github_chrisbanes_photoview_OnViewDragListener_Handler")]
		public virtual unsafe void SetOnViewDragListener (IOnViewDragListener p0)
		{
			// Cached ID for the setter taking OnViewDragListener.
			if (id_setOnViewDragListener_Lcom_github_chrisbanes_photoview_OnViewDragListener_ == IntPtr.Zero)
				id_setOnViewDragListener_Lcom_github_chrisbanes_photoview_OnViewDragListener_ = JNIEnv.GetMethodID (class_ref, "setOnViewDragListener", "(Lcom/github/chrisbanes/photoview/OnViewDragListener;)V");
			// p0's handle fills the only slot.
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			// Dispatch by runtime type.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setOnViewDragListener_Lcom_github_chrisbanes_photoview_OnViewDragListener_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnViewDragListener", "(Lcom/github/chrisbanes/photoview/OnViewDragListener;)V"), args);
		}

		// SetOnViewTapListener

		static Delegate GetSetOnViewTapListener_Lcom_github_chrisbanes_photoview_OnViewTapListener_Handler ()
		{
			// Delegate for overrides of setOnViewTapListener.
			if (cb_setOnViewTapListener_Lcom_github_chrisbanes_photoview_OnViewTapListener_ == null)
				cb_setOnViewTapListener_Lcom_github_chrisbanes_photoview_OnViewTapListener_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetOnViewTapListener_Lcom_github_chrisbanes_photoview_OnViewTapListener_));
			return cb_setOnViewTapListener_Lcom_github_chrisbanes_photoview_OnViewTapListener_;
		}

		/// <summary>
		/// Wraps native_p0 as IOnViewTapListener and forwards it.
		/// </summary>
		static void n_SetOnViewTapListener_Lcom_github_chrisbanes_photoview_OnViewTapListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<PhotoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = Java.Lang.Object.GetObject<IOnViewTapListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnViewTapListener (listener);
		}

		/// <summary>
		/// Sets the Java view-tap listener; the ViewTap event calls it with its implementor or with
		/// null.
		/// </summary>
		[Register ("setOnViewTapListener", "(Lcom/github/chrisbanes/photoview/OnViewTapListener;)V", "GetSetOnViewTapListener_Lcom_github_chrisbanes_photoview_OnViewTapListener_Handler")]
		public virtual unsafe void SetOnViewTapListener (IOnViewTapListener p0)
		{
			// Cached on first use.
			if (id_setOnViewTapListener_Lcom_github_chrisbanes_photoview_OnViewTapListener_ == IntPtr.Zero)
				id_setOnViewTapListener_Lcom_github_chrisbanes_photoview_OnViewTapListener_ = JNIEnv.GetMethodID (class_ref, "setOnViewTapListener", "(Lcom/github/chrisbanes/photoview/OnViewTapListener;)V");
			// Single listener argument.
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			// Dispatch by runtime type.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setOnViewTapListener_Lcom_github_chrisbanes_photoview_OnViewTapListener_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnViewTapListener", "(Lcom/github/chrisbanes/photoview/OnViewTapListener;)V"), args);
		}

		// SetRotationBy

		static Delegate GetSetRotationBy_FHandler ()
		{
			// Delegate for overrides of setRotationBy.
			if (cb_setRotationBy_F == null)
				cb_setRotationBy_F = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, float> (n_SetRotationBy_F));
			return cb_setRotationBy_F;
		}

		/// <summary>
		/// Java's float argument goes to the managed SetRotationBy, so an override runs.
		/// </summary>
		static void n_SetRotationBy_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = Java.Lang.Object.GetObject<PhotoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRotationBy (p0);
		}

		/// <summary>
		/// Forwards p0 to Java's setRotationBy. The name suggests a relative change, unlike
		/// SetRotationTo, but the interpretation happens in Java.
		/// </summary>
		[Register ("setRotationBy", "(F)V", "GetSetRotationBy_FHandler")]
		public virtual unsafe void SetRotationBy (float p0)
		{
			// Cached ID for (F)V.
			if (id_setRotationBy_F == IntPtr.Zero)
				id_setRotationBy_F = JNIEnv.GetMethodID (class_ref, "setRotationBy", "(F)V");
			// p0 as a Java float.
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			// Dispatch by runtime type.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setRotationBy_F, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRotationBy", "(F)V"), args);
		}

		// SetRotationTo

		static Delegate GetSetRotationTo_FHandler ()
		{
			// Delegate for overrides of setRotationTo.
			if (cb_setRotationTo_F == null)
				cb_setRotationTo_F = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, float> (n_SetRotationTo_F));
			return cb_setRotationTo_F;
		}

		/// <summary>
		/// Forwards the float from Java to the managed SetRotationTo.
		/// </summary>
		static void n_SetRotationTo_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = Java.Lang.Object.GetObject<PhotoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRotationTo (p0);
		}

		/// <summary>
		/// Forwards p0 to Java's setRotationTo; it has the same signature as SetRotationBy but is a
		/// separate Java method and ID.
		/// </summary>
		[Register ("setRotationTo", "(F)V", "GetSetRotationTo_FHandler")]
		public virtual unsafe void SetRotationTo (float p0)
		{
			// Cached ID, separate from id_setRotationBy_F.
			if (id_setRotationTo_F == IntPtr.Zero)
				id_setRotationTo_F = JNIEnv.GetMethodID (class_ref, "setRotationTo", "(F)V");
			// One float argument.
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			// Dispatch by runtime type.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setRotationTo_F, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRotationTo", "(F)V"), args);
		}

		// SetScale (float, bool)

		static Delegate GetSetScale_FZHandler ()
		{
			// Delegate for the (float, boolean) setScale overload; its Action has one float and
			// one bool after the two handles.
			if (cb_setScale_FZ == null)
				cb_setScale_FZ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, float, bool> (n_SetScale_FZ));
			return cb_setScale_FZ;
		}

		/// <summary>
		/// Java's setScale(float, boolean) arrives as p0 and p1 and is forwarded to the
		/// two-argument managed overload.
		/// </summary>
		static void n_SetScale_FZ (IntPtr jnienv, IntPtr native__this, float p0, bool p1)
		{
			var __this = Java.Lang.Object.GetObject<PhotoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetScale (p0, p1);
		}

		/// <summary>
		/// Maps to setScale(FZ)V: p0 is the float, p1 the boolean, in that order.
		/// </summary>
		[Register ("setScale", "(FZ)V", "GetSetScale_FZHandler")]
		public virtual unsafe void SetScale (float p0, bool p1)
		{
			// ID for the FZ overload, separate from the property setter's (F)V and from FFFZ.
			if (id_setScale_FZ == IntPtr.Zero)
				id_setScale_FZ = JNIEnv.GetMethodID (class_ref, "setScale", "(FZ)V");
			// Two slots: the float first, then the boolean, matching the signature.
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (p0);
			args [1] = new JValue (p1);
			// Dispatch by runtime type.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setScale_FZ, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScale", "(FZ)V"), args);
		}

		// SetScale (float, float, float, bool)

		static Delegate GetSetScale_FFFZHandler ()
		{
			// Delegate for the four-argument setScale: three floats followed by a boolean.
			if (cb_setScale_FFFZ == null)
				cb_setScale_FFFZ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, float, float, float, bool> (n_SetScale_FFFZ));
			return cb_setScale_FFFZ;
		}

		/// <summary>
		/// Forwards all four Java arguments to the matching managed overload, in order.
		/// </summary>
		static void n_SetScale_FFFZ (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2, bool p3)
		{
			var __this = Java.Lang.Object.GetObject<PhotoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetScale (p0, p1, p2, p3);
		}

		/// <summary>
		/// Maps to setScale(FFFZ)V. Example: SetScale(2f, 100f, 50f, true) fills slots 0 to 3 with
		/// 2.0, 100.0, 50.0 and true.
		/// </summary>
		[Register ("setScale", "(FFFZ)V", "GetSetScale_FFFZHandler")]
		public virtual unsafe void SetScale (float p0, float p1, float p2, bool p3)
		{
			// Cached ID for the four-argument overload.
			if (id_setScale_FFFZ == IntPtr.Zero)
				id_setScale_FFFZ = JNIEnv.GetMethodID (class_ref, "setScale", "(FFFZ)V");
			// Four slots; reordering them would misassign the arguments, since JNI matches them
			// only by position.
			JValue* args = stackalloc JValue [4];
			args [0] = new JValue (p0);
			args [1] = new JValue (p1);
			args [2] = new JValue (p2);
			args [3] = new JValue (p3);
			// Dispatch by runtime type.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setScale_FFFZ, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScale", "(FFFZ)V"), args);
		}

		// SetScaleLevels

		static Delegate GetSetScaleLevels_FFFHandler ()
		{
			// Delegate for overrides of setScaleLevels, which takes three floats.
			if (cb_setScaleLevels_FFF == null)
				cb_setScaleLevels_FFF = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, float, float, float> (n_SetScaleLevels_FFF));
			return cb_setScaleLevels_FFF;
		}

		/// <summary>
		/// Forwards Java's three floats to the managed SetScaleLevels.
		/// </summary>
		static void n_SetScaleLevels_FFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2)
		{
			var __this = Java.Lang.Object.GetObject<PhotoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetScaleLevels (p0, p1, p2);
		}

		/// <summary>
		/// Sends three floats to Java's setScaleLevels in the order p0, p1, p2; any check on their
		/// relative sizes happens on the Java side.
		/// </summary>
		[Register ("setScaleLevels", "(FFF)V", "GetSetScaleLevels_FFFHandler")]
		public virtual unsafe void SetScaleLevels (float p0, float p1, float p2)
		{
			// Cached ID for (FFF)V.
			if (id_setScaleLevels_FFF == IntPtr.Zero)
				id_setScaleLevels_FFF = JNIEnv.GetMethodID (class_ref, "setScaleLevels", "(FFF)V");
			// Three float slots, in parameter order.
			JValue* args = stackalloc JValue [3];
			args [0] = new JValue (p0);
			args [1] = new JValue (p1);
			args [2] = new JValue (p2);
			// Dispatch by runtime type.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setScaleLevels_FFF, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScaleLevels", "(FFF)V"), args);
		}

		// SetSuppMatrix

		static Delegate GetSetSuppMatrix_Landroid_graphics_Matrix_Handler ()
		{
			// Delegate returning bool, matching setSuppMatrix's (Matrix)Z signature.
			if (cb_setSuppMatrix_Landroid_graphics_Matrix_ == null)
				cb_setSuppMatrix_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, bool> (n_SetSuppMatrix_Landroid_graphics_Matrix_));
			return cb_setSuppMatrix_Landroid_graphics_Matrix_;
		}

		/// <summary>
		/// Wraps the Java matrix argument and returns the managed result to Java.
		/// </summary>
		static bool n_SetSuppMatrix_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<PhotoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped without ownership; the Java caller keeps its reference.
			var matrix = Java.Lang.Object.GetObject<Matrix> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetSuppMatrix (matrix);
		}

		/// <summary>
		/// Returns the boolean reported by Java's setSuppMatrix for p0.
		/// </summary>
		[Register ("setSuppMatrix", "(Landroid/graphics/Matrix;)Z", "GetSetSuppMatrix_Landroid_graphics_Matrix_Handler")]
		public virtual unsafe bool SetSuppMatrix (Matrix p0)
		{
			// Cached ID for setSuppMatrix.
			if (id_setSuppMatrix_Landroid_graphics_Matrix_ == IntPtr.Zero)
				id_setSuppMatrix_Landroid_graphics_Matrix_ = JNIEnv.GetMethodID (class_ref, "setSuppMatrix", "(Landroid/graphics/Matrix;)Z");
			// p0's handle as the only argument.
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			// Exact type: the virtual call's boolean is returned.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_setSuppMatrix_Landroid_graphics_Matrix_, args);
			// Subclass: the boolean comes from PhotoView's own Java implementation.
			return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSuppMatrix", "(Landroid/graphics/Matrix;)Z"), args);
		}

		// SetZoomTransitionDuration

		static Delegate GetSetZoomTransitionDuration_IHandler ()
		{
			// Delegate for overrides of setZoomTransitionDuration.
			if (cb_setZoomTransitionDuration_I == null)
				cb_setZoomTransitionDuration_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetZoomTransitionDuration_I));
			return cb_setZoomTransitionDuration_I;
		}

		/// <summary>
		/// Java's int argument goes to the managed SetZoomTransitionDuration.
		/// </summary>
		static void n_SetZoomTransitionDuration_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = Java.Lang.Object.GetObject<PhotoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetZoomTransitionDuration (p0);
		}

		/// <summary>
		/// Forwards p0 as a Java int to setZoomTransitionDuration; the unit and valid range are
		/// decided by the Java method.
		/// </summary>
		[Register ("setZoomTransitionDuration", "(I)V", "GetSetZoomTransitionDuration_IHandler")]
		public virtual unsafe void SetZoomTransitionDuration (int p0)
		{
			// Cached ID for (I)V.
			if (id_setZoomTransitionDuration_I == IntPtr.Zero)
				id_setZoomTransitionDuration_I = JNIEnv.GetMethodID (class_ref, "setZoomTransitionDuration", "(I)V");
			// The int argument in the single slot.
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			// Dispatch by runtime type.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setZoomTransitionDuration_I, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoomTransitionDuration", "(I)V"), args);
		}

		// Events

		public event EventHandler<MatrixChangedEventArgs> MatrixChange {
			add {
				// On add, EventHelper reuses the implementor held in the weak field, or creates
				// one with the factory and registers it through SetOnMatrixChangeListener. It then
				// appends value to that implementor's Handler. Later adds therefore share one Java
				// listener.
				EventHelper.AddEventHandler<IOnMatrixChangedListener, IOnMatrixChangedListenerImplementor> (
					ref weak_implementor_SetOnMatrixChangeListener,
					__CreateIOnMatrixChangedListenerImplementor,
					SetOnMatrixChangeListener,
					(handler) => handler.Handler += value);
			}
			remove {
				// On remove, value is taken off the implementor's Handler. When __IsEmpty reports
				// no handlers left, SetOnMatrixChangeListener(null) detaches the Java listener.
				EventHelper.RemoveEventHandler<IOnMatrixChangedListener, IOnMatrixChangedListenerImplementor> (
					ref weak_implementor_SetOnMatrixChangeListener,
					IOnMatrixChangedListenerImplementor.__IsEmpty,
					(listener) => SetOnMatrixChangeListener (null),
					(handler) => handler.Handler -= value);
			}
		}

		/// <summary>
		/// Factory EventHelper uses when no live implementor is stored for MatrixChange; the new
		/// implementor is built around this view.
		/// </summary>
		IOnMatrixChangedListenerImplementor __CreateIOnMatrixChangedListenerImplementor ()
		{
			return new IOnMatrixChangedListenerImplementor (this);
		}

		public event EventHandler<OutsidePhotoTapEventArgs> OutsidePhotoTap {
			// The same add pattern as MatrixChange, with its own weak field, so OutsidePhotoTap
			// handlers never share an implementor with other events.
			add {
				// Creates or reuses the outside-tap implementor, registers it with Java on
				// creation, then adds value.
				EventHelper.AddEventHandler<IOnOutsidePhotoTapListener, IOnOutsidePhotoTapListenerImplementor> (
					ref weak_implementor_SetOnOutsidePhotoTapListener,
					__CreateIOnOutsidePhotoTapListenerImplementor,
					SetOnOutsidePhotoTapListener,
					(handler) => handler.Handler += value);
			}
			remove {
				// Removes value and clears the Java listener with null once no handlers remain.
				EventHelper.RemoveEventHandler<IOnOutsidePhotoTapListener, IOnOutsidePhotoTapListenerImplementor> (
					ref weak_implementor_SetOnOutsidePhotoTapListener,
					IOnOutsidePhotoTapListenerImplementor.__IsEmpty,
					(listener) => SetOnOutsidePhotoTapListener (null),
					(handler) => handler.Handler -= value);
			}
		}

		/// <summary>
		/// Factory for the OutsidePhotoTap implementor.
		/// </summary>
		IOnOutsidePhotoTapListenerImplementor __CreateIOnOutsidePhotoTapListenerImplementor ()
		{
			return new IOnOutsidePhotoTapListenerImplementor (this);
		}

		public event EventHandler<PhotoTapEventArgs> PhotoTap {
			add {
				// The first PhotoTap handler creates and registers the implementor; later handlers
				// are added to the same one.
				EventHelper.AddEventHandler<IOnPhotoTapListener, IOnPhotoTapListenerImplementor> (
					ref weak_implementor_SetOnPhotoTapListener,
					__CreateIOnPhotoTapListenerImplementor,
					SetOnPhotoTapListener,
					(handler) => handler.Handler += value);
			}
			remove {
				// When the last PhotoTap handler goes, SetOnPhotoTapListener(null) detaches the
				// Java listener.
				EventHelper.RemoveEventHandler<IOnPhotoTapListener, IOnPhotoTapListenerImplementor> (
					ref weak_implementor_SetOnPhotoTapListener,
					IOnPhotoTapListenerImplementor.__IsEmpty,
					(listener) => SetOnPhotoTapListener (null),
					(handler) => handler.Handler -= value);
			}
		}

		/// <summary>
		/// Factory for the PhotoTap implementor, called only when the weak field holds no live one.
		/// </summary>
		IOnPhotoTapListenerImplementor __CreateIOnPhotoTapListenerImplementor ()
		{
			return new IOnPhotoTapListenerImplementor (this);
		}

		public event EventHandler<ScaleChangedEventArgs> ScaleChange {
			add {
				// Adds value to the ScaleChange implementor, first creating and registering it
				// through SetOnScaleChangeListener if needed.
				EventHelper.AddEventHandler<IOnScaleChangedListener, IOnScaleChangedListenerImplementor> (
					ref weak_implementor_SetOnScaleChangeListener,
					__CreateIOnScaleChangedListenerImplementor,
					SetOnScaleChangeListener,
					(handler) => handler.Handler += value);
			}
			remove {
				// Removes value; an empty implementor leads to SetOnScaleChangeListener(null).
				EventHelper.RemoveEventHandler<IOnScaleChangedListener, IOnScaleChangedListenerImplementor> (
					ref weak_implementor_SetOnScaleChangeListener,
					IOnScaleChangedListenerImplementor.__IsEmpty,
					(listener) => SetOnScaleChangeListener (null),
					(handler) => handler.Handler -= value);
			}
		}

		/// <summary>
		/// Factory for the ScaleChange implementor.
		/// </summary>
		IOnScaleChangedListenerImplementor __CreateIOnScaleChangedListenerImplementor ()
		{
			return new IOnScaleChangedListenerImplementor (this);
		}

		public event EventHandler<SingleFlingEventArgs> SingleFling {
			add {
				// Adds value to the SingleFling implementor, registering a new one through
				// SetOnSingleFlingListener when none is alive.
				EventHelper.AddEventHandler<IOnSingleFlingListener, IOnSingleFlingListenerImplementor> (
					ref weak_implementor_SetOnSingleFlingListener,
					__CreateIOnSingleFlingListenerImplementor,
					SetOnSingleFlingListener,
					(handler) => handler.Handler += value);
			}
			remove {
				// Removes value and detaches the Java single-fling listener once it is empty.
				EventHelper.RemoveEventHandler<IOnSingleFlingListener, IOnSingleFlingListenerImplementor> (
					ref weak_implementor_SetOnSingleFlingListener,
					IOnSingleFlingListenerImplementor.__IsEmpty,
					(listener) => SetOnSingleFlingListener (null),
					(handler) => handler.Handler -= value);
			}
		}

		/// <summary>
		/// Factory for the SingleFling implementor.
		/// </summary>
		IOnSingleFlingListenerImplementor __CreateIOnSingleFlingListenerImplementor ()
		{
			return new IOnSingleFlingListenerImplementor (this);
		}

		public event EventHandler<ViewDragEventArgs> ViewDrag {
			add {
				// Adds value to the ViewDrag implementor, creating and registering it through
				// SetOnViewDragListener if the weak field holds none.
				EventHelper.AddEventHandler<IOnViewDragListener, IOnViewDragListenerImplementor> (
					ref weak_implementor_SetOnViewDragListener,
					__CreateIOnViewDragListenerImplementor,
					SetOnViewDragListener,
					(handler) => handler.Handler += value);
			}
			remove {
				// Removes value; the last removal clears the Java view-drag listener.
				EventHelper.RemoveEventHandler<IOnViewDragListener, IOnViewDragListenerImplementor> (
					ref weak_implementor_SetOnViewDragListener,
					IOnViewDragListenerImplementor.__IsEmpty,
					(listener) => SetOnViewDragListener (null),
					(handler) => handler.Handler -= value);
			}
		}

		/// <summary>
		/// Factory for the ViewDrag implementor.
		/// </summary>
		IOnViewDragListenerImplementor __CreateIOnViewDragListenerImplementor ()
		{
			return new IOnViewDragListenerImplementor (this);
		}

		public event EventHandler<ViewTapEventArgs> ViewTap {
			add {
				// Adds value to the ViewTap implementor, creating and registering it through
				// SetOnViewTapListener on first use.
				EventHelper.AddEventHandler<IOnViewTapListener, IOnViewTapListenerImplementor> (
					ref weak_implementor_SetOnViewTapListener,
					__CreateIOnViewTapListenerImplementor,
					SetOnViewTapListener,
					(handler) => handler.Handler += value);
			}
			remove {
				// Removes value; once __IsEmpty holds, SetOnViewTapListener(null) detaches the
				// Java listener.
				EventHelper.RemoveEventHandler<IOnViewTapListener, IOnViewTapListenerImplementor> (
					ref weak_implementor_SetOnViewTapListener,
					IOnViewTapListenerImplementor.__IsEmpty,
					(listener) => SetOnViewTapListener (null),
					(handler) => handler.Handler -= value);
			}
		}

		/// <summary>
		/// Factory for the ViewTap implementor; it is used only when
		/// weak_implementor_SetOnViewTapListener has no live target.
		/// </summary>
		IOnViewTapListenerImplementor __CreateIOnViewTapListenerImplementor ()
		{
			return new IOnViewTapListenerImplementor (this);
		}
	}
}
