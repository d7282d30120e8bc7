/*
 * Exposes a Java grid layout view from the com.solsavan.grid library to C# by holding a JNI handle
 * for a Java object and sending each member call on to it. Calls run both ways. Managed members
 * look up a Java method ID once, pack their arguments into stack JValue arrays and call Java. The
 * static n_ callbacks, reached through the Get...Handler connectors named in each Register
 * attribute, let Java reach managed overrides. Every forwarding member compares GetType() with
 * ThresholdType to choose between a virtual call and a nonvirtual call on the Java class, and the
 * nested types turn Java item-click callbacks into the ItemClick event.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Util;
using Android.Database;
using Java.Lang;
namespace Com.Solsavan.Grid
{
	/// <summary>
	/// Managed wrapper over the Java class com.solsavan.grid.AutoGridView. Every property and
	/// method forwards through JNI to that class. DoNotGenerateAcw means the Java class comes from
	/// the library, not from this assembly.
	/// </summary>
	[global::Android.Runtime.Register ("com/solsavan/grid/AutoGridView", DoNotGenerateAcw=true)]
	public class AutoGridView : global::Android.Views.ViewGroup {
		/// <summary>
		/// Each Register name ties a constant to the Java static field of that name; because these
		/// are C# const values, callers compile the number into their own code and never read the
		/// Java field at run time.
		/// </summary>
		[Register ("DEF_GRID_COLUMN")]
		public const int DefGridColumn = 3;
		[Register ("DEF_GRID_HEIGHT")]
		public const int DefGridHeight = -1;
		[Register ("DEF_GRID_HSPACE")]
		public const int DefGridHspace = 10;
		[Register ("DEF_GRID_MODE")]
		public const int DefGridMode = 0;
		[Register ("DEF_GRID_ONE_HPERCENT")]
		public const float DefGridOneHpercent = -1f;
		[Register ("DEF_GRID_ONE_WPERCENT")]
		public const float DefGridOneWpercent = -1f;
		[Register ("DEF_GRID_ROW")]
		public const int DefGridRow = 3;
		[Register ("DEF_GRID_VSPACE")]
		public const int DefGridVspace = 10;

		/// <summary>
		/// Cached reference to the Java AutoGridView class, filled by the first use of class_ref
		/// and shared by every instance and every method ID lookup in this class.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Declared new so lookups here resolve against AutoGridView's own Java class rather than
		/// ViewGroup's; FindClass searches only while java_class_handle is still zero, so later
		/// reads reuse the cached value.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solsavan/grid/AutoGridView", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class that nonvirtual calls target when the managed object is a subclass,
		/// so a subclass calling a base member still runs AutoGridView's own Java code.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every forwarding member: equality means the object is exactly
		/// AutoGridView, with no managed override to bypass, so a plain virtual Java call is
		/// enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AutoGridView); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given JNI reference, and nothing new is created on the Java
		/// side.
		/// </summary>
		protected AutoGridView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method IDs, looked up lazily against class_ref and reused by every later
		/// construction of an exact AutoGridView.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solsavan.grid']/class[@name='AutoGridView']/constructor[@name='AutoGridView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe AutoGridView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object was created first and the runtime is
			// attaching this managed peer to it, so creating a second Java instance here must be
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The JValue slots live on the stack only for this call; an object argument is
				// stored as its JNI handle, so a null context or attribute set reaches Java as a
				// null reference.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// A managed subclass has its own Java class, so the instance is created from
				// GetType() and the signature string, letting the runtime find that class and its
				// matching constructor instead of using the base class's cached ID.
				if (GetType () != typeof (AutoGridView)) {
					// StartCreateInstance only allocates the Java object and FinishCreateInstance
					// then runs its constructor; attaching the handle in between means virtual
					// calls made by the Java constructor can already reach this managed peer.
					// TransferLocalRef hands the local reference to the wrapper.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args);
					return;
				}

				// Exact AutoGridView path: the constructor ID is looked up once and kept, then the
				// same allocate, attach, construct order follows.
				if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solsavan.grid']/class[@name='AutoGridView']/constructor[@name='AutoGridView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe AutoGridView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same flow as the three-argument constructor without the int, with its own cached ID
			// for the two-parameter Java constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () != typeof (AutoGridView)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solsavan.grid']/class[@name='AutoGridView']/constructor[@name='AutoGridView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AutoGridView (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same flow again for the single-argument Java constructor, which takes only the
			// context.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () != typeof (AutoGridView)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector delegate for getGridColumn, built once and then returned on every request.
		/// </summary>
		static Delegate cb_getGridColumn;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute; the runtime asks for it when binding Java's
		/// getGridColumn to a managed override. JNINativeWrapper.CreateDelegate wraps
		/// n_GetGridColumn so a managed exception is passed back to Java instead of escaping across
		/// the native boundary.
		/// </summary>
		static Delegate GetGetGridColumnHandler ()
		{
			if (cb_getGridColumn == null)
				cb_getGridColumn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetGridColumn);
			return cb_getGridColumn;
		}

		/// <summary>
		/// Java-to-managed entry: finds the existing managed peer for the Java object without
		/// taking ownership of its reference, then reads the virtual property so a subclass
		/// override supplies the value.
		/// </summary>
		static int n_GetGridColumn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solsavan.Grid.AutoGridView __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.AutoGridView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GridColumn;
		}
#pragma warning restore 0169

		static Delegate cb_setGridColumn_I;
#pragma warning disable 0169
		/// <summary>
		/// Same connector pattern for setGridColumn with an int argument.
		/// </summary>
		static Delegate GetSetGridColumn_IHandler ()
		{
			if (cb_setGridColumn_I == null)
				cb_setGridColumn_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetGridColumn_I);
			return cb_setGridColumn_I;
		}

		/// <summary>
		/// Assigns Java's int through the virtual setter, so a managed override sees the value
		/// before deciding whether to call base.
		/// </summary>
		static void n_SetGridColumn_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solsavan.Grid.AutoGridView __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.AutoGridView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GridColumn = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs shared by all instances; zero means the lookup has not happened yet.
		/// </summary>
		static IntPtr id_getGridColumn;
		static IntPtr id_setGridColumn_I;
		public virtual unsafe int GridColumn {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid']/class[@name='AutoGridView']/method[@name='getGridColumn' and count(parameter)=0]"
			[Register ("getGridColumn", "()I", "GetGetGridColumnHandler")]
			get {
				// The ID is taken from class_ref, the AutoGridView Java class, so it stays valid
				// for objects of any subclass too.
				if (id_getGridColumn == IntPtr.Zero)
					id_getGridColumn = JNIEnv.GetMethodID (class_ref, "getGridColumn", "()I");
				try {

					// For a managed subclass the nonvirtual call runs the Java AutoGridView
					// implementation directly. A virtual call would dispatch to the subclass's
					// Java class and come back into the managed override that called base,
					// looping. The ID on that path is looked up again on every call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getGridColumn);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGridColumn", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid']/class[@name='AutoGridView']/method[@name='setGridColumn' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setGridColumn", "(I)V", "GetSetGridColumn_IHandler")]
			set {
				if (id_setGridColumn_I == IntPtr.Zero)
					id_setGridColumn_I = JNIEnv.GetMethodID (class_ref, "setGridColumn", "(I)V");
				try {
					// Example: GridColumn = 4 fills one int JValue with 4 and results in
					// setGridColumn(4) on the Java object.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setGridColumn_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGridColumn", "(I)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getGridHeight;
#pragma warning disable 0169
		static Delegate GetGetGridHeightHandler ()
		{
			if (cb_getGridHeight == null)
				cb_getGridHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetGridHeight);
			return cb_getGridHeight;
		}

		/// <summary>
		/// Returns float because Java's getGridHeight has signature ()F, although the DefGridHeight
		/// constant is an int.
		/// </summary>
		static float n_GetGridHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solsavan.Grid.AutoGridView __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.AutoGridView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GridHeight;
		}
#pragma warning restore 0169

		static Delegate cb_setGridHeight_F;
#pragma warning disable 0169
		static Delegate GetSetGridHeight_FHandler ()
		{
			if (cb_setGridHeight_F == null)
				cb_setGridHeight_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetGridHeight_F);
			return cb_setGridHeight_F;
		}

		/// <summary>
		/// Receives Java's float argument and assigns it through the virtual GridHeight setter.
		/// </summary>
		static void n_SetGridHeight_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Solsavan.Grid.AutoGridView __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.AutoGridView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GridHeight = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getGridHeight;
		static IntPtr id_setGridHeight_F;
		/// <summary>
		/// Each get and each set is its own JNI round trip and nothing is cached in C#, so a value
		/// changed by Java code shows up on the next read.
		/// </summary>
		public virtual unsafe float GridHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid']/class[@name='AutoGridView']/method[@name='getGridHeight' and count(parameter)=0]"
			[Register ("getGridHeight", "()F", "GetGetGridHeightHandler")]
			get {
				if (id_getGridHeight == IntPtr.Zero)
					id_getGridHeight = JNIEnv.GetMethodID (class_ref, "getGridHeight", "()F");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getGridHeight);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGridHeight", "()F"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid']/class[@name='AutoGridView']/method[@name='setGridHeight' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setGridHeight", "(F)V", "GetSetGridHeight_FHandler")]
			set {
				if (id_setGridHeight_F == IntPtr.Zero)
					id_setGridHeight_F = JNIEnv.GetMethodID (class_ref, "setGridHeight", "(F)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Same virtual or nonvirtual choice as the getter; a float of 12.5 reaches
					// Java as 12.5 with no rounding.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setGridHeight_F, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGridHeight", "(F)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getGridHspace;
#pragma warning disable 0169
		static Delegate GetGetGridHspaceHandler ()
		{
			if (cb_getGridHspace == null)
				cb_getGridHspace = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetGridHspace);
			return cb_getGridHspace;
		}

		/// <summary>
		/// Java-to-managed read of GridHspace through the virtual property.
		/// </summary>
		static float n_GetGridHspace (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solsavan.Grid.AutoGridView __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.AutoGridView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GridHspace;
		}
#pragma warning restore 0169

		static Delegate cb_setGridHspace_F;
#pragma warning disable 0169
		static Delegate GetSetGridHspace_FHandler ()
		{
			if (cb_setGridHspace_F == null)
				cb_setGridHspace_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetGridHspace_F);
			return cb_setGridHspace_F;
		}

		/// <summary>
		/// Java-to-managed write of GridHspace through the virtual setter.
		/// </summary>
		static void n_SetGridHspace_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Solsavan.Grid.AutoGridView __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.AutoGridView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GridHspace = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getGridHspace;
		static IntPtr id_setGridHspace_F;
		/// <summary>
		/// Float property while the DefGridHspace constant is an int, so fractional values set here
		/// are forwarded unchanged.
		/// </summary>
		public virtual unsafe float GridHspace {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid']/class[@name='AutoGridView']/method[@name='getGridHspace' and count(parameter)=0]"
			[Register ("getGridHspace", "()F", "GetGetGridHspaceHandler")]
			get {
				if (id_getGridHspace == IntPtr.Zero)
					id_getGridHspace = JNIEnv.GetMethodID (class_ref, "getGridHspace", "()F");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getGridHspace);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGridHspace", "()F"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid']/class[@name='AutoGridView']/method[@name='setGridHspace' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setGridHspace", "(F)V", "GetSetGridHspace_FHandler")]
			set {
				if (id_setGridHspace_F == IntPtr.Zero)
					id_setGridHspace_F = JNIEnv.GetMethodID (class_ref, "setGridHspace", "(F)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setGridHspace_F, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGridHspace", "(F)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getGridMode;
#pragma warning disable 0169
		static Delegate GetGetGridModeHandler ()
		{
			if (cb_getGridMode == null)
				cb_getGridMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetGridMode);
			return cb_getGridMode;
		}

		/// <summary>
		/// Java-to-managed read of GridMode through the virtual property.
		/// </summary>
		static int n_GetGridMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solsavan.Grid.AutoGridView __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.AutoGridView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GridMode;
		}
#pragma warning restore 0169

		static Delegate cb_setGridMode_I;
#pragma warning disable 0169
		static Delegate GetSetGridMode_IHandler ()
		{
			if (cb_setGridMode_I == null)
				cb_setGridMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetGridMode_I);
			return cb_setGridMode_I;
		}

		/// <summary>
		/// Java-to-managed write of GridMode through the virtual setter.
		/// </summary>
		static void n_SetGridMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solsavan.Grid.AutoGridView __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.AutoGridView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GridMode = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getGridMode;
		static IntPtr id_setGridMode_I;
		/// <summary>
		/// The int is forwarded without any check; which values are accepted is decided by Java's
		/// setGridMode.
		/// </summary>
		public virtual unsafe int GridMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid']/class[@name='AutoGridView']/method[@name='getGridMode' and count(parameter)=0]"
			[Register ("getGridMode", "()I", "GetGetGridModeHandler")]
			get {
				if (id_getGridMode == IntPtr.Zero)
					id_getGridMode = JNIEnv.GetMethodID (class_ref, "getGridMode", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getGridMode);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGridMode", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid']/class[@name='AutoGridView']/method[@name='setGridMode' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setGridMode", "(I)V", "GetSetGridMode_IHandler")]
			set {
				if (id_setGridMode_I == IntPtr.Zero)
					id_setGridMode_I = JNIEnv.GetMethodID (class_ref, "setGridMode", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setGridMode_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGridMode", "(I)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getGridOneHpercent;
#pragma warning disable 0169
		static Delegate GetGetGridOneHpercentHandler ()
		{
			if (cb_getGridOneHpercent == null)
				cb_getGridOneHpercent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetGridOneHpercent);
			return cb_getGridOneHpercent;
		}

		/// <summary>
		/// Java-to-managed read of GridOneHpercent through the virtual property.
		/// </summary>
		static float n_GetGridOneHpercent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solsavan.Grid.AutoGridView __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.AutoGridView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GridOneHpercent;
		}
#pragma warning restore 0169

		static Delegate cb_setGridOneHpercent_F;
#pragma warning disable 0169
		static Delegate GetSetGridOneHpercent_FHandler ()
		{
			if (cb_setGridOneHpercent_F == null)
				cb_setGridOneHpercent_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetGridOneHpercent_F);
			return cb_setGridOneHpercent_F;
		}

		/// <summary>
		/// Java-to-managed write of GridOneHpercent through the virtual setter.
		/// </summary>
		static void n_SetGridOneHpercent_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Solsavan.Grid.AutoGridView __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.AutoGridView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GridOneHpercent = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getGridOneHpercent;
		static IntPtr id_setGridOneHpercent_F;
		/// <summary>
		/// Both this property and GridOneWpercent default to -1f through their constants, and any
		/// float set here goes to Java as it is.
		/// </summary>
		public virtual unsafe float GridOneHpercent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid']/class[@name='AutoGridView']/method[@name='getGridOneHpercent' and count(parameter)=0]"
			[Register ("getGridOneHpercent", "()F", "GetGetGridOneHpercentHandler")]
			get {
				if (id_getGridOneHpercent == IntPtr.Zero)
					id_getGridOneHpercent = JNIEnv.GetMethodID (class_ref, "getGridOneHpercent", "()F");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getGridOneHpercent);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGridOneHpercent", "()F"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid']/class[@name='AutoGridView']/method[@name='setGridOneHpercent' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setGridOneHpercent", "(F)V", "GetSetGridOneHpercent_FHandler")]
			set {
				if (id_setGridOneHpercent_F == IntPtr.Zero)
					id_setGridOneHpercent_F = JNIEnv.GetMethodID (class_ref, "setGridOneHpercent", "(F)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setGridOneHpercent_F, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGridOneHpercent", "(F)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getGridOneWpercent;
#pragma warning disable 0169
		static Delegate GetGetGridOneWpercentHandler ()
		{
			if (cb_getGridOneWpercent == null)
				cb_getGridOneWpercent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetGridOneWpercent);
			return cb_getGridOneWpercent;
		}

		/// <summary>
		/// Java-to-managed read of GridOneWpercent through the virtual property.
		/// </summary>
		static float n_GetGridOneWpercent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solsavan.Grid.AutoGridView __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.AutoGridView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GridOneWpercent;
		}
#pragma warning restore 0169

		static Delegate cb_setGridOneWpercent_F;
#pragma warning disable 0169
		static Delegate GetSetGridOneWpercent_FHandler ()
		{
			if (cb_setGridOneWpercent_F == null)
				cb_setGridOneWpercent_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetGridOneWpercent_F);
			return cb_setGridOneWpercent_F;
		}

		/// <summary>
		/// Java-to-managed write of GridOneWpercent through the virtual setter.
		/// </summary>
		static void n_SetGridOneWpercent_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Solsavan.Grid.AutoGridView __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.AutoGridView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GridOneWpercent = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getGridOneWpercent;
		static IntPtr id_setGridOneWpercent_F;
		/// <summary>
		/// Same float forwarding as GridOneHpercent, through its own pair of cached method IDs.
		/// </summary>
		public virtual unsafe float GridOneWpercent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid']/class[@name='AutoGridView']/method[@name='getGridOneWpercent' and count(parameter)=0]"
			[Register ("getGridOneWpercent", "()F", "GetGetGridOneWpercentHandler")]
			get {
				if (id_getGridOneWpercent == IntPtr.Zero)
					id_getGridOneWpercent = JNIEnv.GetMethodID (class_ref, "getGridOneWpercent", "()F");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getGridOneWpercent);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGridOneWpercent", "()F"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid']/class[@name='AutoGridView']/method[@name='setGridOneWpercent' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setGridOneWpercent", "(F)V", "GetSetGridOneWpercent_FHandler")]
			set {
				if (id_setGridOneWpercent_F == IntPtr.Zero)
					id_setGridOneWpercent_F = JNIEnv.GetMethodID (class_ref, "setGridOneWpercent", "(F)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setGridOneWpercent_F, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGridOneWpercent", "(F)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getGridRow;
#pragma warning disable 0169
		static Delegate GetGetGridRowHandler ()
		{
			if (cb_getGridRow == null)
				cb_getGridRow = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetGridRow);
			return cb_getGridRow;
		}

		/// <summary>
		/// Java-to-managed read of GridRow through the virtual property.
		/// </summary>
		static int n_GetGridRow (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solsavan.Grid.AutoGridView __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.AutoGridView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GridRow;
		}
#pragma warning restore 0169

		static Delegate cb_setGridRow_I;
#pragma warning disable 0169
		static Delegate GetSetGridRow_IHandler ()
		{
			if (cb_setGridRow_I == null)
				cb_setGridRow_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetGridRow_I);
			return cb_setGridRow_I;
		}

		/// <summary>
		/// Java-to-managed write of GridRow through the virtual setter.
		/// </summary>
		static void n_SetGridRow_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solsavan.Grid.AutoGridView __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.AutoGridView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GridRow = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getGridRow;
		static IntPtr id_setGridRow_I;
		/// <summary>
		/// Int property forwarded unchecked, like GridColumn; DefGridRow gives the same default of
		/// 3.
		/// </summary>
		public virtual unsafe int GridRow {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid']/class[@name='AutoGridView']/method[@name='getGridRow' and count(parameter)=0]"
			[Register ("getGridRow", "()I", "GetGetGridRowHandler")]
			get {
				if (id_getGridRow == IntPtr.Zero)
					id_getGridRow = JNIEnv.GetMethodID (class_ref, "getGridRow", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getGridRow);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGridRow", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid']/class[@name='AutoGridView']/method[@name='setGridRow' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setGridRow", "(I)V", "GetSetGridRow_IHandler")]
			set {
				if (id_setGridRow_I == IntPtr.Zero)
					id_setGridRow_I = JNIEnv.GetMethodID (class_ref, "setGridRow", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setGridRow_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGridRow", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Only a getter connector exists for GridVspace; the float setter bound in this class is
		/// the separate SetGridVspqce method.
		/// </summary>
		static Delegate cb_getGridVspace;
#pragma warning disable 0169
		static Delegate GetGetGridVspaceHandler ()
		{
			if (cb_getGridVspace == null)
				cb_getGridVspace = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetGridVspace);
			return cb_getGridVspace;
		}

		static float n_GetGridVspace (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solsavan.Grid.AutoGridView __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.AutoGridView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GridVspace;
		}
#pragma warning restore 0169

		static IntPtr id_getGridVspace;
		/// <summary>
		/// Read-only here, and not unsafe because its getter passes no arguments and so needs no
		/// stackalloc.
		/// </summary>
		public virtual float GridVspace {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid']/class[@name='AutoGridView']/method[@name='getGridVspace' and count(parameter)=0]"
			[Register ("getGridVspace", "()F", "GetGetGridVspaceHandler")]
			get {
				if (id_getGridVspace == IntPtr.Zero)
					id_getGridVspace = JNIEnv.GetMethodID (class_ref, "getGridVspace", "()F");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getGridVspace);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGridVspace", "()F"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector for onLayout, so a managed subclass overriding OnLayout receives the layout
		/// passes Android starts on the Java side.
		/// </summary>
		static Delegate cb_onLayout_ZIIII;
#pragma warning disable 0169
		static Delegate GetOnLayout_ZIIIIHandler ()
		{
			if (cb_onLayout_ZIIII == null)
				cb_onLayout_ZIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int, int, int, int>) n_OnLayout_ZIIII);
			return cb_onLayout_ZIIII;
		}

		/// <summary>
		/// Passes the changed flag and the four int edge coordinates from Java to the virtual
		/// OnLayout, so the managed override runs first.
		/// </summary>
		static void n_OnLayout_ZIIII (IntPtr jnienv, IntPtr native__this, bool p0, int p1, int p2, int p3, int p4)
		{
			global::Com.Solsavan.Grid.AutoGridView __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.AutoGridView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLayout (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		static IntPtr id_onLayout_ZIIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid']/class[@name='AutoGridView']/method[@name='onLayout' and count(parameter)=5 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("onLayout", "(ZIIII)V", "GetOnLayout_ZIIIIHandler")]
		protected override unsafe void OnLayout (bool p0, int p1, int p2, int p3, int p4)
		{
			// Overrides the abstract ViewGroup.OnLayout; a subclass override that calls
			// base.OnLayout goes down the nonvirtual path below and runs the Java AutoGridView
			// layout.
			if (id_onLayout_ZIIII == IntPtr.Zero)
				id_onLayout_ZIIII = JNIEnv.GetMethodID (class_ref, "onLayout", "(ZIIII)V");
			try {
				// Five slots in Java parameter order to match (ZIIII): the boolean first, then the
				// four ints.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onLayout_ZIIII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLayout", "(ZIIII)V"), __args);
			} finally {
			}
		}

		static Delegate cb_setAdapter_Lcom_solsavan_grid_adapter_BaseAutoGridAdapter_;
#pragma warning disable 0169
		static Delegate GetSetAdapter_Lcom_solsavan_grid_adapter_BaseAutoGridAdapter_Handler ()
		{
			// Connector for setAdapter, created once and reused.
			if (cb_setAdapter_Lcom_solsavan_grid_adapter_BaseAutoGridAdapter_ == null)
				cb_setAdapter_Lcom_solsavan_grid_adapter_BaseAutoGridAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAdapter_Lcom_solsavan_grid_adapter_BaseAutoGridAdapter_);
			return cb_setAdapter_Lcom_solsavan_grid_adapter_BaseAutoGridAdapter_;
		}

		/// <summary>
		/// Resolves two objects: the view's peer by jnienv, then the adapter argument, for which
		/// GetObject gives a managed wrapper even when the Java adapter had none yet.
		/// </summary>
		static void n_SetAdapter_Lcom_solsavan_grid_adapter_BaseAutoGridAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solsavan.Grid.AutoGridView __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.AutoGridView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solsavan.Grid.Adapter.BaseAutoGridAdapter p0 = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Adapter.BaseAutoGridAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAdapter (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setAdapter_Lcom_solsavan_grid_adapter_BaseAutoGridAdapter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid']/class[@name='AutoGridView']/method[@name='setAdapter' and count(parameter)=1 and parameter[1][@type='com.solsavan.grid.adapter.BaseAutoGridAdapter']]"
		[Register ("setAdapter", "(Lcom/solsavan/grid/adapter/BaseAutoGridAdapter;)V", "GetSetAdapter_Lcom_solsavan_grid_adapter_BaseAutoGridAdapter_Handler")]
		public virtual unsafe void SetAdapter (global::Com.Solsavan.Grid.Adapter.BaseAutoGridAdapter p0)
		{
			// Only the adapter's JNI handle crosses into Java; a null adapter becomes a null
			// reference, and its handling is up to Java's setAdapter.
			if (id_setAdapter_Lcom_solsavan_grid_adapter_BaseAutoGridAdapter_ == IntPtr.Zero)
				id_setAdapter_Lcom_solsavan_grid_adapter_BaseAutoGridAdapter_ = JNIEnv.GetMethodID (class_ref, "setAdapter", "(Lcom/solsavan/grid/adapter/BaseAutoGridAdapter;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAdapter_Lcom_solsavan_grid_adapter_BaseAutoGridAdapter_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAdapter", "(Lcom/solsavan/grid/adapter/BaseAutoGridAdapter;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_setGridVspqce_F;
#pragma warning disable 0169
		static Delegate GetSetGridVspqce_FHandler ()
		{
			// Connector for setGridVspqce, created once and reused.
			if (cb_setGridVspqce_F == null)
				cb_setGridVspqce_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetGridVspqce_F);
			return cb_setGridVspqce_F;
		}

		/// <summary>
		/// Sends Java's float into the virtual SetGridVspqce so a managed override receives it.
		/// </summary>
		static void n_SetGridVspqce_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Solsavan.Grid.AutoGridView __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.AutoGridView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetGridVspqce (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setGridVspqce_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid']/class[@name='AutoGridView']/method[@name='setGridVspqce' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setGridVspqce", "(F)V", "GetSetGridVspqce_FHandler")]
		public virtual unsafe void SetGridVspqce (float p0)
		{
			// Single float argument; the same virtual or nonvirtual choice as the property setters
			// decides which implementation runs.
			if (id_setGridVspqce_F == IntPtr.Zero)
				id_setGridVspqce_F = JNIEnv.GetMethodID (class_ref, "setGridVspqce", "(F)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setGridVspqce_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGridVspqce", "(F)V"), __args);
			} finally {
			}
		}

		static Delegate cb_setOnItemClickListener_Lcom_solsavan_grid_AutoGridView_OnItemClickListener_;
#pragma warning disable 0169
		static Delegate GetSetOnItemClickListener_Lcom_solsavan_grid_AutoGridView_OnItemClickListener_Handler ()
		{
			// Connector for setOnItemClickListener, created once and reused.
			if (cb_setOnItemClickListener_Lcom_solsavan_grid_AutoGridView_OnItemClickListener_ == null)
				cb_setOnItemClickListener_Lcom_solsavan_grid_AutoGridView_OnItemClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnItemClickListener_Lcom_solsavan_grid_AutoGridView_OnItemClickListener_);
			return cb_setOnItemClickListener_Lcom_solsavan_grid_AutoGridView_OnItemClickListener_;
		}

		/// <summary>
		/// Wraps the listener argument as IOnItemClickListener; a Java listener with no managed
		/// peer becomes an IOnItemClickListenerInvoker, the type named in the interface's Register
		/// attribute.
		/// </summary>
		static void n_SetOnItemClickListener_Lcom_solsavan_grid_AutoGridView_OnItemClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solsavan.Grid.AutoGridView __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.AutoGridView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solsavan.Grid.AutoGridView.IOnItemClickListener p0 = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.AutoGridView.IOnItemClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnItemClickListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setOnItemClickListener_Lcom_solsavan_grid_AutoGridView_OnItemClickListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid']/class[@name='AutoGridView']/method[@name='setOnItemClickListener' and count(parameter)=1 and parameter[1][@type='com.solsavan.grid.AutoGridView.OnItemClickListener']]"
		[Register ("setOnItemClickListener", "(Lcom/solsavan/grid/AutoGridView$OnItemClickListener;)V", "GetSetOnItemClickListener_Lcom_solsavan_grid_AutoGridView_OnItemClickListener_Handler")]
		public virtual unsafe void SetOnItemClickListener (global::Com.Solsavan.Grid.AutoGridView.IOnItemClickListener p0)
		{
			// Also called by the ItemClick event, which passes its implementor when adding and
			// null when its last handler is removed.
			if (id_setOnItemClickListener_Lcom_solsavan_grid_AutoGridView_OnItemClickListener_ == IntPtr.Zero)
				id_setOnItemClickListener_Lcom_solsavan_grid_AutoGridView_OnItemClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnItemClickListener", "(Lcom/solsavan/grid/AutoGridView$OnItemClickListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOnItemClickListener_Lcom_solsavan_grid_AutoGridView_OnItemClickListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnItemClickListener", "(Lcom/solsavan/grid/AutoGridView$OnItemClickListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Weak reference to the implementor installed by ItemClick, so add and remove can reuse
		/// one Java listener without this field keeping it alive.
		/// </summary>
		System.WeakReference weak_implementor_SetOnItemClickListener;

		public event EventHandler<ItemClickEventArgs> ItemClick {
			// Reuses the implementor if the weak reference still holds one; otherwise
			// __CreateIOnItemClickListenerImplementor makes one and SetOnItemClickListener
			// installs it, then value is appended to its Handler. Two added handlers therefore
			// share one Java listener.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Solsavan.Grid.AutoGridView.IOnItemClickListener, global::Com.Solsavan.Grid.AutoGridView.IOnItemClickListenerImplementor>(
						ref weak_implementor_SetOnItemClickListener,
						__CreateIOnItemClickListenerImplementor,
						SetOnItemClickListener,
						__h => __h.Handler += value);
			}
			// Removes value from the implementor's Handler; once __IsEmpty reports that no
			// handlers are left, SetOnItemClickListener(null) detaches the listener from the Java
			// view.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Solsavan.Grid.AutoGridView.IOnItemClickListener, global::Com.Solsavan.Grid.AutoGridView.IOnItemClickListenerImplementor>(
						ref weak_implementor_SetOnItemClickListener,
						global::Com.Solsavan.Grid.AutoGridView.IOnItemClickListenerImplementor.__IsEmpty,
						(__v) => SetOnItemClickListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Gives this view as sender, so each ItemClick handler receives the AutoGridView that
		/// raised the click.
		/// </summary>
		IOnItemClickListenerImplementor __CreateIOnItemClickListenerImplementor ()
		{
			return new IOnItemClickListenerImplementor (this);
		}
		/// <summary>
		/// Wrapper for the Java AdapterObserver nested class, a DataSetObserver. With only the
		/// handle constructor, C# can wrap an observer that Java has already created but cannot
		/// create one itself.
		/// </summary>
		[global::Android.Runtime.Register ("com/solsavan/grid/AutoGridView$AdapterObserver", DoNotGenerateAcw=true)]
		public class AdapterObserver : global::Android.Database.DataSetObserver {
			/// <summary>
			/// Declared new so this nested class keeps its own Java class cache instead of sharing
			/// the outer or base one.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solsavan/grid/AutoGridView$AdapterObserver", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AdapterObserver); }
			}

			protected AdapterObserver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// Wraps a Java object that implements OnItemClickListener but has no managed peer, so C#
		/// can call it through IOnItemClickListener.
		/// </summary>
		[global::Android.Runtime.Register ("com/solsavan/grid/AutoGridView$OnItemClickListener", DoNotGenerateAcw=true)]
		internal class IOnItemClickListenerInvoker : global::Java.Lang.Object, global::Com.Solsavan.Grid.AutoGridView.IOnItemClickListener {
			/// <summary>
			/// Resolved once when the type is first used, and needed only by Validate to type-check
			/// incoming handles.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/solsavan/grid/AutoGridView$OnItemClickListener");

			/// <summary>
			/// Per instance: the Java class of the wrapped object itself, which can be any
			/// implementing class, so method IDs are looked up on that concrete class.
			/// </summary>
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnItemClickListenerInvoker); }
			}

			public static AutoGridView.IOnItemClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<AutoGridView.IOnItemClickListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle, so a handle of the wrong Java
			/// type throws InvalidCastException naming its real class instead of giving a wrapper
			/// that fails later.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solsavan.grid.AutoGridView.OnItemClickListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference and zeroes the field, so a second Dispose does
			/// not delete the reference again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnItemClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that stops being valid once the current
				// native frame ends; it is promoted to a global reference kept until Dispose, and
				// the local one is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onItemClick_ILandroid_view_View_;
#pragma warning disable 0169
			static Delegate GetOnItemClick_ILandroid_view_View_Handler ()
			{
				// Named in the interface method's Register attribute; lets Java call into a
				// managed class that implements IOnItemClickListener.
				if (cb_onItemClick_ILandroid_view_View_ == null)
					cb_onItemClick_ILandroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnItemClick_ILandroid_view_View_);
				return cb_onItemClick_ILandroid_view_View_;
			}

			static void n_OnItemClick_ILandroid_view_View_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				// Finds the managed implementor for the Java object and wraps the View argument,
				// then calls its OnItemClick with the int unchanged.
				global::Com.Solsavan.Grid.AutoGridView.IOnItemClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.AutoGridView.IOnItemClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnItemClick (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field, not static, because each invoker can wrap a different Java class
			/// and a method ID belongs to the class it was looked up on.
			/// </summary>
			IntPtr id_onItemClick_ILandroid_view_View_;
			public unsafe void OnItemClick (int p0, global::Android.Views.View p1)
			{
				if (id_onItemClick_ILandroid_view_View_ == IntPtr.Zero)
					id_onItemClick_ILandroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onItemClick", "(ILandroid/view/View;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// No ThresholdType check here; the call dispatches on the wrapped Java object's
				// own class.
				JNIEnv.CallVoidMethod  (Handle, id_onItemClick_ILandroid_view_View_, __args);
			}

		}
		// event args
		public class ItemClickEventArgs : EventArgs
		{
			/// <summary>
			/// Holds the int and the View exactly as onItemClick delivered them; the View is null
			/// when Java passed a null reference.
			/// </summary>
			public ItemClickEventArgs (int p0, global::Android.Views.View p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
			int p0;
			public int P0 {
				get { return p0; }
			}

			global::Android.Views.View p1;
			public global::Android.Views.View P1 {
				get { return p1; }
			}
		}
		// Implementor
		[global::Android.Runtime.Register ("mono/com/solsavan/grid/AutoGridView_OnItemClickListenerImplementor")]
		internal sealed class IOnItemClickListenerImplementor : global::Java.Lang.Object, global::Com.Solsavan.Grid.AutoGridView.IOnItemClickListener {
			/// <summary>
			/// Creates the Java side of the listener from the class named in Register using its
			/// no-argument constructor, split into allocate and construct with the handle attached
			/// in between.
			/// </summary>
			public IOnItemClickListenerImplementor (object sender) : base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/solsavan/grid/AutoGridView_OnItemClickListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Object reported as sender to every handler; ItemClick sets it to the owning
			/// AutoGridView.
			/// </summary>
			object sender;

			/// <summary>
			/// Multicast delegate that ItemClick's add and remove combine into; null means no
			/// handlers remain.
			/// </summary>
			public EventHandler<ItemClickEventArgs> Handler;

			public void OnItemClick (int p0, global::Android.Views.View p1)
			{
				// Copied to a local first, so a handler removed on another thread between the null
				// test and the call cannot lead to invoking a null delegate.
				var __h = Handler;
				if (__h != null)
					__h (sender, new ItemClickEventArgs (p0, p1));
			}
			/// <summary>
			/// Called by the event's remove path; true tells it to clear the Java listener.
			/// </summary>
			internal static bool __IsEmpty (IOnItemClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// The third Register argument names the invoker type used when a Java listener without a
		/// managed peer has to be exposed as this interface.
		/// </summary>
		[Register ("com/solsavan/grid/AutoGridView$OnItemClickListener", "", "Com.Solsavan.Grid.AutoGridView/IOnItemClickListenerInvoker")]
		public interface IOnItemClickListener : IJavaObject {

			/// <summary>
			/// The connector string points at the handler method in IOnItemClickListenerInvoker in
			/// the Com.Solsavan.Grid assembly, which the runtime uses to send Java onItemClick
			/// calls to managed implementations.
			/// </summary>
			[Register ("onItemClick", "(ILandroid/view/View;)V", "GetOnItemClick_ILandroid_view_View_Handler:Com.Solsavan.Grid.AutoGridView/IOnItemClickListenerInvoker, Com.Solsavan.Grid")]
			void OnItemClick (int p0, global::Android.Views.View p1);
		}
	}
}
