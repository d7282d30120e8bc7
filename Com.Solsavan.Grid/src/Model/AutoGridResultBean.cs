/*
 * Wraps a Java class with two int and four float properties (child rows and columns, and child and
 * parent widths and heights) as a managed class, using the Android runtime's JNI bridge. Each
 * property getter and setter finds its Java method ID once, caches it in a static field, and then
 * calls the Java method on the wrapped handle. The cb_ delegates and n_ methods carry calls the
 * other way: Java code that calls a getter or setter on a peer of a managed subclass reaches the
 * managed property, so overrides run. Both constructors create the Java object and attach it to
 * this wrapper before any property is used.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Solsavan.Grid.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solsavan.grid.model']/class[@name='AutoGridResultBean']"
	[Android.Runtime.Register ("com/solsavan/grid/model/AutoGridResultBean", DoNotGenerateAcw=true)]
	public class AutoGridResultBean : global::Java.Lang.Object
	{
		/// <summary>
		/// Cached JNI reference to the Java class; it stays zero until class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass fill it on the first lookup, so later
				// reads reuse the stored reference.
				return JNIEnv.FindClass ("com/solsavan/grid/model/AutoGridResultBean", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class whose own implementations the nonvirtual calls in the accessors target when a
		/// managed subclass is involved.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every accessor compares GetType() with this type to choose between virtual and
		/// nonvirtual Java dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AutoGridResultBean); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference. GetObject in the n_ callbacks relies on this path for instances
		/// that Java created.
		/// </summary>
		protected AutoGridResultBean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the no-argument Java constructor, resolved on the first direct construction
		/// and shared by all instances.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solsavan.grid.model']/class[@name='AutoGridResultBean']/constructor[@name='AutoGridResultBean' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public AutoGridResultBean () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached when this body runs, no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the instance is created from GetType() so the subclass's
				// own Java peer class is built, not this base class. The constructor is then
				// located by its signature string because id_ctor belongs to the base class.
				if (GetType () != typeof (AutoGridResultBean)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// The start/finish pair lets SetHandle attach the new reference to this
					// wrapper before the Java constructor runs. TransferLocalRef hands the local
					// reference to the wrapper, which takes charge of it.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Direct construction of this exact type looks up the constructor ID only once.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getChildColumns, built on first request and then
		/// reused.
		/// </summary>
		static Delegate cb_getChildColumns;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method through the name in the third argument of the getter's
		/// Register attribute, so renaming it breaks the Java-to-managed link.
		/// </summary>
		static Delegate GetGetChildColumnsHandler ()
		{
			if (cb_getChildColumns == null)
				cb_getChildColumns = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetChildColumns);
			return cb_getChildColumns;
		}

		static int n_GetChildColumns (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference owned by the Java caller; GetObject only
			// looks up or wraps the managed instance.
			global::Com.Solsavan.Grid.Model.AutoGridResultBean __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridResultBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property here runs a managed override if the object is a
			// subclass.
			return __this.ChildColumns;
		}
#pragma warning restore 0169

		static Delegate cb_setChildColumns_I;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the getter handler, for the setter registered with "(I)V".
		/// </summary>
		static Delegate GetSetChildColumns_IHandler ()
		{
			if (cb_setChildColumns_I == null)
				cb_setChildColumns_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetChildColumns_I);
			return cb_setChildColumns_I;
		}

		static void n_SetChildColumns_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solsavan.Grid.Model.AutoGridResultBean __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridResultBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java int argument is assigned unchanged through the virtual setter, so a
			// subclass override receives it.
			__this.ChildColumns = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Static, so the method IDs are resolved once per process and shared by every instance.
		/// </summary>
		static IntPtr id_getChildColumns;
		static IntPtr id_setChildColumns_I;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.solsavan.grid.model']/class[@name='AutoGridResultBean']/property[@name='childColumns']"
		public virtual unsafe int ChildColumns {
			[Register ("getChildColumns", "()I", "GetGetChildColumnsHandler")]
			get {
				// The ID is resolved against class_ref, so it names this class's getChildColumns.
				if (id_getChildColumns == IntPtr.Zero)
					id_getChildColumns = JNIEnv.GetMethodID (class_ref, "getChildColumns", "()I");
				try {
					// Exact type: a virtual JNI call lets Java dispatch normally. Subclass: the
					// nonvirtual call runs this class's Java method directly. Example: a subclass
					// whose ChildColumns getter returns base.ChildColumns + 1 would, with a
					// virtual call, reach its own Java override, return through n_GetChildColumns
					// into the same getter and recurse without end.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getChildColumns);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChildColumns", "()I"));
				} finally {
				}
			}
			[Register ("setChildColumns", "(I)V", "GetSetChildColumns_IHandler")]
			set {
				if (id_setChildColumns_I == IntPtr.Zero)
					id_setChildColumns_I = JNIEnv.GetMethodID (class_ref, "setChildColumns", "(I)V");
				try {
					// One stack slot holds the argument, valid only for the duration of this call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Same virtual-or-nonvirtual choice as the getter, which also keeps a subclass
					// setter that calls base from looping back into itself.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setChildColumns_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setChildColumns", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for Java calls of getChildHeight, whose "()F" signature returns a float.
		/// </summary>
		static Delegate cb_getChildHeight;
#pragma warning disable 0169
		static Delegate GetGetChildHeightHandler ()
		{
			if (cb_getChildHeight == null)
				cb_getChildHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetChildHeight);
			return cb_getChildHeight;
		}

		static float n_GetChildHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solsavan.Grid.Model.AutoGridResultBean __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridResultBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Float result passes back to Java unchanged.
			return __this.ChildHeight;
		}
#pragma warning restore 0169

		static Delegate cb_setChildHeight_F;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the "(F)V" setter, named in the setter's Register attribute.
		/// </summary>
		static Delegate GetSetChildHeight_FHandler ()
		{
			if (cb_setChildHeight_F == null)
				cb_setChildHeight_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetChildHeight_F);
			return cb_setChildHeight_F;
		}

		static void n_SetChildHeight_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Solsavan.Grid.Model.AutoGridResultBean __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridResultBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ChildHeight = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the float height accessors, cached like the column IDs.
		/// </summary>
		static IntPtr id_getChildHeight;
		static IntPtr id_setChildHeight_F;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.solsavan.grid.model']/class[@name='AutoGridResultBean']/property[@name='childHeight']"
		public virtual unsafe float ChildHeight {
			[Register ("getChildHeight", "()F", "GetGetChildHeightHandler")]
			get {
				if (id_getChildHeight == IntPtr.Zero)
					id_getChildHeight = JNIEnv.GetMethodID (class_ref, "getChildHeight", "()F");
				try {
					// On the subclass path the method ID is looked up again on every call, because
					// only the virtual IDs are cached.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (Handle, id_getChildHeight);
					else
						return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChildHeight", "()F"));
				} finally {
				}
			}
			[Register ("setChildHeight", "(F)V", "GetSetChildHeight_FHandler")]
			set {
				if (id_setChildHeight_F == IntPtr.Zero)
					id_setChildHeight_F = JNIEnv.GetMethodID (class_ref, "setChildHeight", "(F)V");
				try {
					// The float value travels in a single JValue slot, matching the one parameter
					// in "(F)V".
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setChildHeight_F, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setChildHeight", "(F)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for Java calls of getChildRows, an int getter with signature "()I".
		/// </summary>
		static Delegate cb_getChildRows;
#pragma warning disable 0169
		static Delegate GetGetChildRowsHandler ()
		{
			if (cb_getChildRows == null)
				cb_getChildRows = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetChildRows);
			return cb_getChildRows;
		}

		static int n_GetChildRows (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solsavan.Grid.Model.AutoGridResultBean __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridResultBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed value, which may come from a subclass override.
			return __this.ChildRows;
		}
#pragma warning restore 0169

		static Delegate cb_setChildRows_I;
#pragma warning disable 0169
		static Delegate GetSetChildRows_IHandler ()
		{
			if (cb_setChildRows_I == null)
				cb_setChildRows_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetChildRows_I);
			return cb_setChildRows_I;
		}

		/// <summary>
		/// Entry point for Java calls of setChildRows; p0 is the int passed by Java.
		/// </summary>
		static void n_SetChildRows_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solsavan.Grid.Model.AutoGridResultBean __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridResultBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ChildRows = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily resolved IDs for the row count accessors.
		/// </summary>
		static IntPtr id_getChildRows;
		static IntPtr id_setChildRows_I;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.solsavan.grid.model']/class[@name='AutoGridResultBean']/property[@name='childRows']"
		public virtual unsafe int ChildRows {
			[Register ("getChildRows", "()I", "GetGetChildRowsHandler")]
			get {
				if (id_getChildRows == IntPtr.Zero)
					id_getChildRows = JNIEnv.GetMethodID (class_ref, "getChildRows", "()I");
				try {
					// Exact type uses the cached ID; a subclass uses a nonvirtual call on
					// ThresholdClass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getChildRows);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChildRows", "()I"));
				} finally {
				}
			}
			[Register ("setChildRows", "(I)V", "GetSetChildRows_IHandler")]
			set {
				if (id_setChildRows_I == IntPtr.Zero)
					id_setChildRows_I = JNIEnv.GetMethodID (class_ref, "setChildRows", "(I)V");
				try {
					// The single-element argument array must match the one int declared in "(I)V".
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setChildRows_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setChildRows", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for Java calls of getChildWidth, a float getter.
		/// </summary>
		static Delegate cb_getChildWidth;
#pragma warning disable 0169
		static Delegate GetGetChildWidthHandler ()
		{
			if (cb_getChildWidth == null)
				cb_getChildWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetChildWidth);
			return cb_getChildWidth;
		}

		static float n_GetChildWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solsavan.Grid.Model.AutoGridResultBean __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridResultBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A managed override of ChildWidth is what Java receives here.
			return __this.ChildWidth;
		}
#pragma warning restore 0169

		static Delegate cb_setChildWidth_F;
#pragma warning disable 0169
		/// <summary>
		/// Lazily built delegate for the "(F)V" width setter.
		/// </summary>
		static Delegate GetSetChildWidth_FHandler ()
		{
			if (cb_setChildWidth_F == null)
				cb_setChildWidth_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetChildWidth_F);
			return cb_setChildWidth_F;
		}

		static void n_SetChildWidth_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Solsavan.Grid.Model.AutoGridResultBean __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridResultBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ChildWidth = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for the child width accessors.
		/// </summary>
		static IntPtr id_getChildWidth;
		static IntPtr id_setChildWidth_F;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.solsavan.grid.model']/class[@name='AutoGridResultBean']/property[@name='childWidth']"
		public virtual unsafe float ChildWidth {
			[Register ("getChildWidth", "()F", "GetGetChildWidthHandler")]
			get {
				if (id_getChildWidth == IntPtr.Zero)
					id_getChildWidth = JNIEnv.GetMethodID (class_ref, "getChildWidth", "()F");
				try {
					// Same dispatch rule as the other getters.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (Handle, id_getChildWidth);
					else
						return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChildWidth", "()F"));
				} finally {
				}
			}
			[Register ("setChildWidth", "(F)V", "GetSetChildWidth_FHandler")]
			set {
				if (id_setChildWidth_F == IntPtr.Zero)
					id_setChildWidth_F = JNIEnv.GetMethodID (class_ref, "setChildWidth", "(F)V");
				try {
					// Stack-held argument for setChildWidth.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setChildWidth_F, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setChildWidth", "(F)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for Java calls of getParentHeight.
		/// </summary>
		static Delegate cb_getParentHeight;
#pragma warning disable 0169
		static Delegate GetGetParentHeightHandler ()
		{
			if (cb_getParentHeight == null)
				cb_getParentHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetParentHeight);
			return cb_getParentHeight;
		}

		static float n_GetParentHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solsavan.Grid.Model.AutoGridResultBean __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridResultBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed value, override included.
			return __this.ParentHeight;
		}
#pragma warning restore 0169

		static Delegate cb_setParentHeight_F;
#pragma warning disable 0169
		/// <summary>
		/// Lazily built delegate for the parent height setter.
		/// </summary>
		static Delegate GetSetParentHeight_FHandler ()
		{
			if (cb_setParentHeight_F == null)
				cb_setParentHeight_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetParentHeight_F);
			return cb_setParentHeight_F;
		}

		static void n_SetParentHeight_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Solsavan.Grid.Model.AutoGridResultBean __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridResultBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ParentHeight = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for the parent height accessors.
		/// </summary>
		static IntPtr id_getParentHeight;
		static IntPtr id_setParentHeight_F;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.solsavan.grid.model']/class[@name='AutoGridResultBean']/property[@name='parentHeight']"
		public virtual unsafe float ParentHeight {
			[Register ("getParentHeight", "()F", "GetGetParentHeightHandler")]
			get {
				if (id_getParentHeight == IntPtr.Zero)
					id_getParentHeight = JNIEnv.GetMethodID (class_ref, "getParentHeight", "()F");
				try {
					// Virtual call for the exact type, nonvirtual for subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (Handle, id_getParentHeight);
					else
						return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getParentHeight", "()F"));
				} finally {
				}
			}
			[Register ("setParentHeight", "(F)V", "GetSetParentHeight_FHandler")]
			set {
				if (id_setParentHeight_F == IntPtr.Zero)
					id_setParentHeight_F = JNIEnv.GetMethodID (class_ref, "setParentHeight", "(F)V");
				try {
					// One-slot argument for setParentHeight.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setParentHeight_F, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParentHeight", "(F)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for Java calls of getParentWidth.
		/// </summary>
		static Delegate cb_getParentWidth;
#pragma warning disable 0169
		static Delegate GetGetParentWidthHandler ()
		{
			if (cb_getParentWidth == null)
				cb_getParentWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetParentWidth);
			return cb_getParentWidth;
		}

		static float n_GetParentWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solsavan.Grid.Model.AutoGridResultBean __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridResultBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed value goes back to Java.
			return __this.ParentWidth;
		}
#pragma warning restore 0169

		static Delegate cb_setParentWidth_F;
#pragma warning disable 0169
		static Delegate GetSetParentWidth_FHandler ()
		{
			// Lazily built delegate for the parent width setter.
			if (cb_setParentWidth_F == null)
				cb_setParentWidth_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetParentWidth_F);
			return cb_setParentWidth_F;
		}

		static void n_SetParentWidth_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Solsavan.Grid.Model.AutoGridResultBean __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridResultBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ParentWidth = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for the parent width accessors, the last property pair.
		/// </summary>
		static IntPtr id_getParentWidth;
		static IntPtr id_setParentWidth_F;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.solsavan.grid.model']/class[@name='AutoGridResultBean']/property[@name='parentWidth']"
		public virtual unsafe float ParentWidth {
			[Register ("getParentWidth", "()F", "GetGetParentWidthHandler")]
			get {
				if (id_getParentWidth == IntPtr.Zero)
					id_getParentWidth = JNIEnv.GetMethodID (class_ref, "getParentWidth", "()F");
				try {
					// Same dispatch rule as every other getter in the class.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (Handle, id_getParentWidth);
					else
						return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getParentWidth", "()F"));
				} finally {
				}
			}
			[Register ("setParentWidth", "(F)V", "GetSetParentWidth_FHandler")]
			set {
				if (id_setParentWidth_F == IntPtr.Zero)
					id_setParentWidth_F = JNIEnv.GetMethodID (class_ref, "setParentWidth", "(F)V");
				try {
					// One-slot argument for setParentWidth.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setParentWidth_F, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParentWidth", "(F)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Method ID of the six-argument Java constructor, cached after first direct use.
		/// </summary>
		static IntPtr id_ctor_IIFFFF;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solsavan.grid.model']/class[@name='AutoGridResultBean']/constructor[@name='AutoGridResultBean' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float'] and parameter[6][@type='float']]"
		[Register (".ctor", "(IIFFFF)V", "")]
		public unsafe AutoGridResultBean (int p0, int p1, float p2, float p3, float p4, float p5) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already attached peer means construction is skipped, as in the no-argument
			// constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Slot order must follow "(IIFFFF)V": p0 and p1 as ints, then p2 through p5 as
				// floats. Swapping an int and a float slot would make Java read the wrong type.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				// The subclass path passes the same argument array to both the start and finish
				// steps, so the subclass peer's six-argument constructor gets the same values.
				if (GetType () != typeof (AutoGridResultBean)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(IIFFFF)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(IIFFFF)V", __args);
					return;
				}

				// For the exact type the constructor ID is resolved once against class_ref.
				if (id_ctor_IIFFFF == IntPtr.Zero)
					id_ctor_IIFFFF = JNIEnv.GetMethodID (class_ref, "<init>", "(IIFFFF)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_IIFFFF, __args),
						JniHandleOwnership.TransferLocalRef);
				// The finish step runs the Java constructor with the six arguments after the
				// handle has been attached.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIFFFF, __args);
			} finally {
			}
		}

	}
}
#pragma warning restore 1591
