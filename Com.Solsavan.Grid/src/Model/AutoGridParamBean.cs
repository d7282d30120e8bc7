/*
 * Wraps the Java class com/solsavan/grid/model/AutoGridParamBean for C#. It exposes eleven values:
 * six floats and five ints are read through properties and written through setters, and each
 * setter returns an AutoGridParamBean from the Java side so calls can be chained. Each member
 * finds the Java class through class_ref, caches its JNI method ID in a static field on first use,
 * and then calls into Java with the object's Handle. When the instance is exactly this type the
 * call dispatches virtually; when it is a managed subclass, the Java code of this class is called
 * nonvirtually through ThresholdClass. The Get...Handler methods and n_ callbacks carry calls the
 * other way, from Java into the managed virtual members, so overrides in a C# subclass are seen by
 * Java too.
 */
using System;
using Android.Runtime;

namespace Com.Solsavan.Grid.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solsavan.grid.model']/class[@name='AutoGridParamBean']"
	[global::Android.Runtime.Register ("com/solsavan/grid/model/AutoGridParamBean", DoNotGenerateAcw=true)]
	public class AutoGridParamBean : global::Java.Lang.Object {

		/// <summary>
		/// Cache for the Java class reference. class_ref passes it by ref to JNIEnv.FindClass, so
		/// the first lookup fills it and later reads reuse it. The new modifier hides the inherited
		/// member of the same name, so this class keeps a cache of its own.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and every nonvirtual call below uses this class. All cached IDs
		/// therefore belong to com/solsavan/grid/model/AutoGridParamBean, even when the instance is
		/// a subclass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solsavan/grid/model/AutoGridParamBean", ref java_class_handle);
			}
		}

		/// <summary>
		/// Passed to the CallNonvirtual* calls below. When a subclass instance uses a member, the
		/// Java code of this exact class runs instead of a subclass override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares GetType() with this value. If they are equal, the object is a plain
		/// AutoGridParamBean and takes virtual dispatch. Any managed subclass gives a different
		/// type and takes the nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AutoGridParamBean); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. transfer tells the base class whether to
		/// take ownership of that reference or leave it with the caller. The runtime uses this to
		/// build a wrapper for an object handed over from Java.
		/// </summary>
		protected AutoGridParamBean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solsavan.grid.model']/class[@name='AutoGridParamBean']/constructor[@name='AutoGridParamBean' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AutoGridParamBean () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when the Java object came first and this managed peer is
			// being attached to it. Creating a second Java object here would break that pairing,
			// so the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass has its own Java peer class. The instance is therefore
				// created from GetType() and the signature string, and the runtime looks up that
				// class's no-argument constructor rather than this one.
				if (GetType () != typeof (AutoGridParamBean)) {
					// TransferLocalRef hands the new local reference to this wrapper, which takes
					// ownership of it. From here on, Handle refers to the new Java object.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Creation happens in two steps. StartCreateInstance allocates the Java
					// object, and FinishCreateInstance runs its constructor only after Handle has
					// been set, so managed code reached during the Java constructor can already
					// map the handle to this wrapper.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// The no-argument constructor ID is looked up once and kept for every later
				// instance of the exact type.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Same two-step creation as the subclass branch, but here the cached constructor
				// ID is used directly against class_ref instead of a type and a signature string.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
		/// <summary>
		/// Cached JNI ID of the no-argument &lt;init&gt;. It stays zero until the first
		/// construction of the exact type.
		/// </summary>
		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solsavan.grid.model']/class[@name='AutoGridParamBean']/constructor[@name='AutoGridParamBean' and count(parameter)=11 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='float'] and parameter[5][@type='float'] and parameter[6][@type='float'] and parameter[7][@type='float'] and parameter[8][@type='float'] and parameter[9][@type='float'] and parameter[10][@type='int'] and parameter[11][@type='int']]"
		[Register (".ctor", "(IIIFFFFFFII)V", "")]
		public unsafe AutoGridParamBean (int p0, int p1, int p2, float p3, float p4, float p5, float p6, float p7, float p8, int p9, int p10) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the no-argument constructor: an instance already bound to a Java
			// object is not created a second time.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Eleven JValue slots on the stack, one per parameter, in the order of the
				// signature (IIIFFFFFFII)V. That signature reads as three ints (p0 to p2), six
				// floats (p3 to p8), two ints (p9 and p10), and a void result. The block only has
				// to last for this call, because the JNI calls below read it before they return.
				JValue* __args = stackalloc JValue [11];
				// Each JValue overload keeps the C# type, so an int goes in as a Java int and a
				// float as a Java float. Putting p3 into slot 2, for example, would place a float
				// where the signature expects an int.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// p3 is the first float argument; floats continue through slot 8.
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				__args [7] = new JValue (p7);
				__args [8] = new JValue (p8);
				// Slots 9 and 10 go back to ints, which matches the trailing II of the signature.
				__args [9] = new JValue (p9);
				__args [10] = new JValue (p10);
				// Subclass path: the runtime finds the subclass's constructor by this same
				// signature and passes the same eleven arguments. A subclass peer therefore needs
				// a Java constructor with exactly this parameter list.
				if (GetType () != typeof (AutoGridParamBean)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(IIIFFFFFFII)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(IIIFFFFFFII)V", __args);
					return;
				}
				// Cached apart from id_ctor, because a JNI method ID belongs to one name and one
				// signature.
				if (id_ctor_IIIFFFFFFII == IntPtr.Zero)
					id_ctor_IIIFFFFFFII = JNIEnv.GetMethodID (class_ref, "<init>", "(IIIFFFFFFII)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_IIIFFFFFFII, __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the eleven-argument Java constructor on the object that now backs Handle,
				// reading the same __args block.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIIFFFFFFII, __args);
			} finally {
			}
		}
		/// <summary>
		/// Cached ID of the eleven-argument &lt;init&gt;. It stays zero until first used.
		/// </summary>
		static IntPtr id_ctor_IIIFFFFFFII;

		/// <summary>
		/// Delegate reached when Java calls getGridColumn on the Java peer of a managed subclass.
		/// It is built once and held in this static field, so the runtime keeps a live reference to
		/// it while native code may call it.
		/// </summary>
		static Delegate cb_getGridColumn;
#pragma warning disable 0169
		static Delegate GetGetGridColumnHandler ()
		{
			if (cb_getGridColumn == null)
				cb_getGridColumn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetGridColumn);
			return cb_getGridColumn;
		}

		/// <summary>
		/// Entry point from Java: jnienv is the JNI environment and native__this is the Java
		/// object. DoNotTransfer leaves that reference with the caller. The wrapper found for it
		/// only reads the virtual property, so a C# override of GridColumn decides the int that
		/// Java receives.
		/// </summary>
		static int n_GetGridColumn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solsavan.Grid.Model.AutoGridParamBean __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GridColumn;
		}
#pragma warning restore 0169

		static IntPtr id_getGridColumn;
		public virtual unsafe int GridColumn {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid.model']/class[@name='AutoGridParamBean']/method[@name='getGridColumn' and count(parameter)=0]"
			[Register ("getGridColumn", "()I", "GetGetGridColumnHandler")]
			get {
				// Resolved once against class_ref and then shared by every instance.
				if (id_getGridColumn == IntPtr.Zero)
					id_getGridColumn = JNIEnv.GetMethodID (class_ref, "getGridColumn", "()I");
				try {

					// Exact type: an ordinary virtual call, so any Java-side override still
					// applies. Managed subclass: a nonvirtual call on ThresholdClass runs this
					// class's Java getter. A virtual call there would reach the subclass's
					// registered n_GetGridColumn, which reads this property again, and an override
					// that defers to base would then never return. That branch looks up its method
					// ID on each call instead of using the cached field.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getGridColumn);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGridColumn", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Same role as cb_getGridColumn, but typed Func&lt;IntPtr, IntPtr, float&gt; because
		/// getGridHeight returns a Java float.
		/// </summary>
		static Delegate cb_getGridHeight;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on GridHeight when a Java subclass peer
		/// registers its methods.
		/// </summary>
		static Delegate GetGetGridHeightHandler ()
		{
			if (cb_getGridHeight == null)
				cb_getGridHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetGridHeight);
			return cb_getGridHeight;
		}

		/// <summary>
		/// Forwards a Java call of getGridHeight to the managed GridHeight property, so an override
		/// in a C# subclass supplies the float.
		/// </summary>
		static float n_GetGridHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solsavan.Grid.Model.AutoGridParamBean __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GridHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature ()F: no arguments, float result.
		/// </summary>
		static IntPtr id_getGridHeight;
		public virtual unsafe float GridHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid.model']/class[@name='AutoGridParamBean']/method[@name='getGridHeight' and count(parameter)=0]"
			[Register ("getGridHeight", "()F", "GetGetGridHeightHandler")]
			get {
				if (id_getGridHeight == IntPtr.Zero)
					id_getGridHeight = JNIEnv.GetMethodID (class_ref, "getGridHeight", "()F");
				try {

					// Float variants of the JNI call are required here: the signature fixes the
					// return type, and an int call would read the wrong kind of value.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (Handle, id_getGridHeight);
					else
						return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGridHeight", "()F"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getGridHspace, created on the first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_getGridHspace;
#pragma warning disable 0169
		static Delegate GetGetGridHspaceHandler ()
		{
			if (cb_getGridHspace == null)
				cb_getGridHspace = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetGridHspace);
			return cb_getGridHspace;
		}

		/// <summary>
		/// Looks up the managed wrapper for the Java object without taking its reference, then
		/// returns GridHspace.
		/// </summary>
		static float n_GetGridHspace (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solsavan.Grid.Model.AutoGridParamBean __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GridHspace;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getGridHspace, ()F.
		/// </summary>
		static IntPtr id_getGridHspace;
		public virtual unsafe float GridHspace {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid.model']/class[@name='AutoGridParamBean']/method[@name='getGridHspace' and count(parameter)=0]"
			[Register ("getGridHspace", "()F", "GetGetGridHspaceHandler")]
			get {
				if (id_getGridHspace == IntPtr.Zero)
					id_getGridHspace = JNIEnv.GetMethodID (class_ref, "getGridHspace", "()F");
				try {

					// Same dispatch split as GridColumn, using the float calls.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (Handle, id_getGridHspace);
					else
						return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGridHspace", "()F"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getGridOneHper, cached in the same way as the others.
		/// </summary>
		static Delegate cb_getGridOneHper;
#pragma warning disable 0169
		static Delegate GetGetGridOneHperHandler ()
		{
			if (cb_getGridOneHper == null)
				cb_getGridOneHper = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetGridOneHper);
			return cb_getGridOneHper;
		}

		/// <summary>
		/// Routes Java reads of getGridOneHper to the virtual GridOneHper property.
		/// </summary>
		static float n_GetGridOneHper (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solsavan.Grid.Model.AutoGridParamBean __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GridOneHper;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getGridOneHper. Its signature ()F means no arguments and a float result.
		/// </summary>
		static IntPtr id_getGridOneHper;
		public virtual unsafe float GridOneHper {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid.model']/class[@name='AutoGridParamBean']/method[@name='getGridOneHper' and count(parameter)=0]"
			[Register ("getGridOneHper", "()F", "GetGetGridOneHperHandler")]
			get {
				if (id_getGridOneHper == IntPtr.Zero)
					id_getGridOneHper = JNIEnv.GetMethodID (class_ref, "getGridOneHper", "()F");
				try {

					// Virtual call for the exact type; nonvirtual call on ThresholdClass for
					// managed subclasses, so a subclass override that defers to base does not loop
					// back into itself.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (Handle, id_getGridOneHper);
					else
						return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGridOneHper", "()F"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getGridOneWper, kept in a static field once created.
		/// </summary>
		static Delegate cb_getGridOneWper;
#pragma warning disable 0169
		static Delegate GetGetGridOneWperHandler ()
		{
			if (cb_getGridOneWper == null)
				cb_getGridOneWper = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetGridOneWper);
			return cb_getGridOneWper;
		}

		/// <summary>
		/// Routes Java reads of getGridOneWper to the virtual GridOneWper property.
		/// </summary>
		static float n_GetGridOneWper (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solsavan.Grid.Model.AutoGridParamBean __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GridOneWper;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getGridOneWper, ()F.
		/// </summary>
		static IntPtr id_getGridOneWper;
		public virtual unsafe float GridOneWper {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid.model']/class[@name='AutoGridParamBean']/method[@name='getGridOneWper' and count(parameter)=0]"
			[Register ("getGridOneWper", "()F", "GetGetGridOneWperHandler")]
			get {
				if (id_getGridOneWper == IntPtr.Zero)
					id_getGridOneWper = JNIEnv.GetMethodID (class_ref, "getGridOneWper", "()F");
				try {

					// Same two-way dispatch as the other float getters.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (Handle, id_getGridOneWper);
					else
						return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGridOneWper", "()F"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getGridRow, typed with an int result.
		/// </summary>
		static Delegate cb_getGridRow;
#pragma warning disable 0169
		static Delegate GetGetGridRowHandler ()
		{
			if (cb_getGridRow == null)
				cb_getGridRow = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetGridRow);
			return cb_getGridRow;
		}

		/// <summary>
		/// Hands the value of the managed GridRow property back to Java as its int result.
		/// </summary>
		static int n_GetGridRow (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solsavan.Grid.Model.AutoGridParamBean __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GridRow;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getGridRow, ()I.
		/// </summary>
		static IntPtr id_getGridRow;
		public virtual unsafe int GridRow {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid.model']/class[@name='AutoGridParamBean']/method[@name='getGridRow' and count(parameter)=0]"
			[Register ("getGridRow", "()I", "GetGetGridRowHandler")]
			get {
				if (id_getGridRow == IntPtr.Zero)
					id_getGridRow = JNIEnv.GetMethodID (class_ref, "getGridRow", "()I");
				try {

					// Int variants of the JNI call, chosen between virtual and nonvirtual as in
					// GridColumn.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getGridRow);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGridRow", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getGridType, with an int result.
		/// </summary>
		static Delegate cb_getGridType;
#pragma warning disable 0169
		static Delegate GetGetGridTypeHandler ()
		{
			if (cb_getGridType == null)
				cb_getGridType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetGridType);
			return cb_getGridType;
		}

		/// <summary>
		/// Routes Java reads of getGridType to the virtual GridType property.
		/// </summary>
		static int n_GetGridType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solsavan.Grid.Model.AutoGridParamBean __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GridType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getGridType, ()I.
		/// </summary>
		static IntPtr id_getGridType;
		public virtual unsafe int GridType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid.model']/class[@name='AutoGridParamBean']/method[@name='getGridType' and count(parameter)=0]"
			[Register ("getGridType", "()I", "GetGetGridTypeHandler")]
			get {
				if (id_getGridType == IntPtr.Zero)
					id_getGridType = JNIEnv.GetMethodID (class_ref, "getGridType", "()I");
				try {

					// Same virtual or nonvirtual choice as the other int getters.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getGridType);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGridType", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getGridVspqce, kept under that exact Java name.
		/// </summary>
		static Delegate cb_getGridVspqce;
#pragma warning disable 0169
		static Delegate GetGetGridVspqceHandler ()
		{
			if (cb_getGridVspqce == null)
				cb_getGridVspqce = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetGridVspqce);
			return cb_getGridVspqce;
		}

		/// <summary>
		/// Routes Java reads of getGridVspqce to the virtual GridVspqce property.
		/// </summary>
		static float n_GetGridVspqce (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solsavan.Grid.Model.AutoGridParamBean __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GridVspqce;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getGridVspqce, ()F. The string must match the Java method name character
		/// for character, or the lookup fails.
		/// </summary>
		static IntPtr id_getGridVspqce;
		public virtual unsafe float GridVspqce {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid.model']/class[@name='AutoGridParamBean']/method[@name='getGridVspqce' and count(parameter)=0]"
			[Register ("getGridVspqce", "()F", "GetGetGridVspqceHandler")]
			get {
				if (id_getGridVspqce == IntPtr.Zero)
					id_getGridVspqce = JNIEnv.GetMethodID (class_ref, "getGridVspqce", "()F");
				try {

					// Float calls, with the usual split between the exact type and managed
					// subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (Handle, id_getGridVspqce);
					else
						return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGridVspqce", "()F"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getGridWidth, with a float result.
		/// </summary>
		static Delegate cb_getGridWidth;
#pragma warning disable 0169
		static Delegate GetGetGridWidthHandler ()
		{
			if (cb_getGridWidth == null)
				cb_getGridWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetGridWidth);
			return cb_getGridWidth;
		}

		/// <summary>
		/// Routes Java reads of getGridWidth to the virtual GridWidth property.
		/// </summary>
		static float n_GetGridWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solsavan.Grid.Model.AutoGridParamBean __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GridWidth;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getGridWidth, ()F.
		/// </summary>
		static IntPtr id_getGridWidth;
		public virtual unsafe float GridWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid.model']/class[@name='AutoGridParamBean']/method[@name='getGridWidth' and count(parameter)=0]"
			[Register ("getGridWidth", "()F", "GetGetGridWidthHandler")]
			get {
				if (id_getGridWidth == IntPtr.Zero)
					id_getGridWidth = JNIEnv.GetMethodID (class_ref, "getGridWidth", "()F");
				try {

					// Same dispatch as the other float getters.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (Handle, id_getGridWidth);
					else
						return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGridWidth", "()F"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getItemCount, with an int result.
		/// </summary>
		static Delegate cb_getItemCount;
#pragma warning disable 0169
		static Delegate GetGetItemCountHandler ()
		{
			if (cb_getItemCount == null)
				cb_getItemCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetItemCount);
			return cb_getItemCount;
		}

		/// <summary>
		/// Routes Java reads of getItemCount to the virtual ItemCount property.
		/// </summary>
		static int n_GetItemCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solsavan.Grid.Model.AutoGridParamBean __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ItemCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getItemCount, ()I.
		/// </summary>
		static IntPtr id_getItemCount;
		public virtual unsafe int ItemCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid.model']/class[@name='AutoGridParamBean']/method[@name='getItemCount' and count(parameter)=0]"
			[Register ("getItemCount", "()I", "GetGetItemCountHandler")]
			get {
				if (id_getItemCount == IntPtr.Zero)
					id_getItemCount = JNIEnv.GetMethodID (class_ref, "getItemCount", "()I");
				try {

					// Int calls, virtual for the exact type and nonvirtual through ThresholdClass
					// for subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getItemCount);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getItemCount", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getMaxWidth. Unlike GridWidth it is typed with an int
		/// result, matching ()I.
		/// </summary>
		static Delegate cb_getMaxWidth;
#pragma warning disable 0169
		static Delegate GetGetMaxWidthHandler ()
		{
			if (cb_getMaxWidth == null)
				cb_getMaxWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxWidth);
			return cb_getMaxWidth;
		}

		/// <summary>
		/// Routes Java reads of getMaxWidth to the virtual MaxWidth property.
		/// </summary>
		static int n_GetMaxWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solsavan.Grid.Model.AutoGridParamBean __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxWidth;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getMaxWidth, ()I.
		/// </summary>
		static IntPtr id_getMaxWidth;
		public virtual unsafe int MaxWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid.model']/class[@name='AutoGridParamBean']/method[@name='getMaxWidth' and count(parameter)=0]"
			[Register ("getMaxWidth", "()I", "GetGetMaxWidthHandler")]
			get {
				if (id_getMaxWidth == IntPtr.Zero)
					id_getMaxWidth = JNIEnv.GetMethodID (class_ref, "getMaxWidth", "()I");
				try {

					// Same dispatch as the other int getters.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getMaxWidth);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxWidth", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Setter delegate typed Func&lt;IntPtr, IntPtr, int, IntPtr&gt;. The int is the new value,
		/// and the IntPtr result is the JNI reference to the AutoGridParamBean given back to Java.
		/// </summary>
		static Delegate cb_setGridColumn_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetGridColumn and looked up by the runtime only
		/// through that string.
		/// </summary>
		static Delegate GetSetGridColumn_IHandler ()
		{
			if (cb_setGridColumn_I == null)
				cb_setGridColumn_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetGridColumn_I);
			return cb_setGridColumn_I;
		}

		/// <summary>
		/// Runs the managed SetGridColumn, which a subclass may override. ToLocalJniHandle then
		/// turns the returned wrapper into a local JNI reference, because Java expects an object
		/// reference, not a managed object.
		/// </summary>
		static IntPtr n_SetGridColumn_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solsavan.Grid.Model.AutoGridParamBean __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetGridColumn (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of setGridColumn with signature (I)Lcom/solsavan/grid/model/AutoGridParamBean;,
		/// meaning one int argument and an AutoGridParamBean result.
		/// </summary>
		static IntPtr id_setGridColumn_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid.model']/class[@name='AutoGridParamBean']/method[@name='setGridColumn' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setGridColumn", "(I)Lcom/solsavan/grid/model/AutoGridParamBean;", "GetSetGridColumn_IHandler")]
		public virtual unsafe global::Com.Solsavan.Grid.Model.AutoGridParamBean SetGridColumn (int p0)
		{
			if (id_setGridColumn_I == IntPtr.Zero)
				id_setGridColumn_I = JNIEnv.GetMethodID (class_ref, "setGridColumn", "(I)Lcom/solsavan/grid/model/AutoGridParamBean;");
			try {
				// A single stack slot holds the one int argument for the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// The returned Java reference is wrapped with TransferLocalRef, so the wrapper
				// takes over that local reference. The result is whatever object the Java setter
				// returns. Its type lets calls such as SetGridRow(3).SetGridColumn(4) chain, but
				// nothing here checks that it is the same instance.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (JNIEnv.CallObjectMethod  (Handle, id_setGridColumn_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGridColumn", "(I)Lcom/solsavan/grid/model/AutoGridParamBean;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Setter delegate for setGridHeight. Its float parameter carries the new value across from
		/// Java.
		/// </summary>
		static Delegate cb_setGridHeight_F;
#pragma warning disable 0169
		static Delegate GetSetGridHeight_FHandler ()
		{
			if (cb_setGridHeight_F == null)
				cb_setGridHeight_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_SetGridHeight_F);
			return cb_setGridHeight_F;
		}

		/// <summary>
		/// Calls the virtual SetGridHeight with the float from Java and converts the result to a
		/// local reference for Java to use.
		/// </summary>
		static IntPtr n_SetGridHeight_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Solsavan.Grid.Model.AutoGridParamBean __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetGridHeight (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of setGridHeight, (F)Lcom/solsavan/grid/model/AutoGridParamBean;: one float in, an
		/// AutoGridParamBean out.
		/// </summary>
		static IntPtr id_setGridHeight_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid.model']/class[@name='AutoGridParamBean']/method[@name='setGridHeight' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setGridHeight", "(F)Lcom/solsavan/grid/model/AutoGridParamBean;", "GetSetGridHeight_FHandler")]
		public virtual unsafe global::Com.Solsavan.Grid.Model.AutoGridParamBean SetGridHeight (float p0)
		{
			if (id_setGridHeight_F == IntPtr.Zero)
				id_setGridHeight_F = JNIEnv.GetMethodID (class_ref, "setGridHeight", "(F)Lcom/solsavan/grid/model/AutoGridParamBean;");
			try {
				// The float goes into the only slot, matching the single F in the signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Same split as SetGridColumn: virtual for the exact type, nonvirtual on
				// ThresholdClass for subclasses, with the result wrapped as a new owned reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (JNIEnv.CallObjectMethod  (Handle, id_setGridHeight_F, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGridHeight", "(F)Lcom/solsavan/grid/model/AutoGridParamBean;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Setter delegate for setGridHspace, with a float parameter.
		/// </summary>
		static Delegate cb_setGridHspace_F;
#pragma warning disable 0169
		static Delegate GetSetGridHspace_FHandler ()
		{
			if (cb_setGridHspace_F == null)
				cb_setGridHspace_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_SetGridHspace_F);
			return cb_setGridHspace_F;
		}

		/// <summary>
		/// Routes Java calls of setGridHspace to the virtual SetGridHspace and returns its result
		/// as a local reference.
		/// </summary>
		static IntPtr n_SetGridHspace_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Solsavan.Grid.Model.AutoGridParamBean __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetGridHspace (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of setGridHspace, (F) with an AutoGridParamBean result.
		/// </summary>
		static IntPtr id_setGridHspace_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid.model']/class[@name='AutoGridParamBean']/method[@name='setGridHspace' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setGridHspace", "(F)Lcom/solsavan/grid/model/AutoGridParamBean;", "GetSetGridHspace_FHandler")]
		public virtual unsafe global::Com.Solsavan.Grid.Model.AutoGridParamBean SetGridHspace (float p0)
		{
			if (id_setGridHspace_F == IntPtr.Zero)
				id_setGridHspace_F = JNIEnv.GetMethodID (class_ref, "setGridHspace", "(F)Lcom/solsavan/grid/model/AutoGridParamBean;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Wraps the returned Java object; the nonvirtual branch runs this class's Java
				// setter so a subclass override that calls base does not loop.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (JNIEnv.CallObjectMethod  (Handle, id_setGridHspace_F, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGridHspace", "(F)Lcom/solsavan/grid/model/AutoGridParamBean;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Setter delegate for setGridOneHper, with a float parameter.
		/// </summary>
		static Delegate cb_setGridOneHper_F;
#pragma warning disable 0169
		static Delegate GetSetGridOneHper_FHandler ()
		{
			if (cb_setGridOneHper_F == null)
				cb_setGridOneHper_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_SetGridOneHper_F);
			return cb_setGridOneHper_F;
		}

		/// <summary>
		/// Routes Java calls of setGridOneHper to the virtual SetGridOneHper.
		/// </summary>
		static IntPtr n_SetGridOneHper_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Solsavan.Grid.Model.AutoGridParamBean __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetGridOneHper (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of setGridOneHper, (F) with an AutoGridParamBean result.
		/// </summary>
		static IntPtr id_setGridOneHper_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid.model']/class[@name='AutoGridParamBean']/method[@name='setGridOneHper' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setGridOneHper", "(F)Lcom/solsavan/grid/model/AutoGridParamBean;", "GetSetGridOneHper_FHandler")]
		public virtual unsafe global::Com.Solsavan.Grid.Model.AutoGridParamBean SetGridOneHper (float p0)
		{
			if (id_setGridOneHper_F == IntPtr.Zero)
				id_setGridOneHper_F = JNIEnv.GetMethodID (class_ref, "setGridOneHper", "(F)Lcom/solsavan/grid/model/AutoGridParamBean;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Same dispatch and result wrapping as the other setters.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (JNIEnv.CallObjectMethod  (Handle, id_setGridOneHper_F, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGridOneHper", "(F)Lcom/solsavan/grid/model/AutoGridParamBean;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Setter delegate for setGridOneWper, with a float parameter.
		/// </summary>
		static Delegate cb_setGridOneWper_F;
#pragma warning disable 0169
		static Delegate GetSetGridOneWper_FHandler ()
		{
			if (cb_setGridOneWper_F == null)
				cb_setGridOneWper_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_SetGridOneWper_F);
			return cb_setGridOneWper_F;
		}

		/// <summary>
		/// Routes Java calls of setGridOneWper to the virtual SetGridOneWper.
		/// </summary>
		static IntPtr n_SetGridOneWper_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Solsavan.Grid.Model.AutoGridParamBean __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetGridOneWper (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of setGridOneWper, (F) with an AutoGridParamBean result.
		/// </summary>
		static IntPtr id_setGridOneWper_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid.model']/class[@name='AutoGridParamBean']/method[@name='setGridOneWper' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setGridOneWper", "(F)Lcom/solsavan/grid/model/AutoGridParamBean;", "GetSetGridOneWper_FHandler")]
		public virtual unsafe global::Com.Solsavan.Grid.Model.AutoGridParamBean SetGridOneWper (float p0)
		{
			if (id_setGridOneWper_F == IntPtr.Zero)
				id_setGridOneWper_F = JNIEnv.GetMethodID (class_ref, "setGridOneWper", "(F)Lcom/solsavan/grid/model/AutoGridParamBean;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Same dispatch and result wrapping as the other setters.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (JNIEnv.CallObjectMethod  (Handle, id_setGridOneWper_F, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGridOneWper", "(F)Lcom/solsavan/grid/model/AutoGridParamBean;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Setter delegate for setGridRow, with an int parameter.
		/// </summary>
		static Delegate cb_setGridRow_I;
#pragma warning disable 0169
		static Delegate GetSetGridRow_IHandler ()
		{
			if (cb_setGridRow_I == null)
				cb_setGridRow_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetGridRow_I);
			return cb_setGridRow_I;
		}

		/// <summary>
		/// Routes Java calls of setGridRow to the virtual SetGridRow.
		/// </summary>
		static IntPtr n_SetGridRow_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solsavan.Grid.Model.AutoGridParamBean __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetGridRow (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of setGridRow, (I) with an AutoGridParamBean result.
		/// </summary>
		static IntPtr id_setGridRow_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid.model']/class[@name='AutoGridParamBean']/method[@name='setGridRow' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setGridRow", "(I)Lcom/solsavan/grid/model/AutoGridParamBean;", "GetSetGridRow_IHandler")]
		public virtual unsafe global::Com.Solsavan.Grid.Model.AutoGridParamBean SetGridRow (int p0)
		{
			if (id_setGridRow_I == IntPtr.Zero)
				id_setGridRow_I = JNIEnv.GetMethodID (class_ref, "setGridRow", "(I)Lcom/solsavan/grid/model/AutoGridParamBean;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Virtual call for the exact type; nonvirtual call through ThresholdClass for
				// subclasses.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (JNIEnv.CallObjectMethod  (Handle, id_setGridRow_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGridRow", "(I)Lcom/solsavan/grid/model/AutoGridParamBean;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Setter delegate for setGridType, with an int parameter.
		/// </summary>
		static Delegate cb_setGridType_I;
#pragma warning disable 0169
		static Delegate GetSetGridType_IHandler ()
		{
			if (cb_setGridType_I == null)
				cb_setGridType_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetGridType_I);
			return cb_setGridType_I;
		}

		/// <summary>
		/// Routes Java calls of setGridType to the virtual SetGridType.
		/// </summary>
		static IntPtr n_SetGridType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solsavan.Grid.Model.AutoGridParamBean __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetGridType (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of setGridType, (I) with an AutoGridParamBean result.
		/// </summary>
		static IntPtr id_setGridType_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid.model']/class[@name='AutoGridParamBean']/method[@name='setGridType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setGridType", "(I)Lcom/solsavan/grid/model/AutoGridParamBean;", "GetSetGridType_IHandler")]
		public virtual unsafe global::Com.Solsavan.Grid.Model.AutoGridParamBean SetGridType (int p0)
		{
			if (id_setGridType_I == IntPtr.Zero)
				id_setGridType_I = JNIEnv.GetMethodID (class_ref, "setGridType", "(I)Lcom/solsavan/grid/model/AutoGridParamBean;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Same dispatch and result wrapping as the other setters.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (JNIEnv.CallObjectMethod  (Handle, id_setGridType_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGridType", "(I)Lcom/solsavan/grid/model/AutoGridParamBean;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Setter delegate for setGridVspqce, with a float parameter.
		/// </summary>
		static Delegate cb_setGridVspqce_F;
#pragma warning disable 0169
		static Delegate GetSetGridVspqce_FHandler ()
		{
			if (cb_setGridVspqce_F == null)
				cb_setGridVspqce_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_SetGridVspqce_F);
			return cb_setGridVspqce_F;
		}

		/// <summary>
		/// Routes Java calls of setGridVspqce to the virtual SetGridVspqce.
		/// </summary>
		static IntPtr n_SetGridVspqce_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Solsavan.Grid.Model.AutoGridParamBean __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetGridVspqce (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of setGridVspqce, (F) with an AutoGridParamBean result, looked up by its exact Java
		/// name.
		/// </summary>
		static IntPtr id_setGridVspqce_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid.model']/class[@name='AutoGridParamBean']/method[@name='setGridVspqce' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setGridVspqce", "(F)Lcom/solsavan/grid/model/AutoGridParamBean;", "GetSetGridVspqce_FHandler")]
		public virtual unsafe global::Com.Solsavan.Grid.Model.AutoGridParamBean SetGridVspqce (float p0)
		{
			if (id_setGridVspqce_F == IntPtr.Zero)
				id_setGridVspqce_F = JNIEnv.GetMethodID (class_ref, "setGridVspqce", "(F)Lcom/solsavan/grid/model/AutoGridParamBean;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Same dispatch and result wrapping as the other setters.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (JNIEnv.CallObjectMethod  (Handle, id_setGridVspqce_F, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGridVspqce", "(F)Lcom/solsavan/grid/model/AutoGridParamBean;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Setter delegate for setGridWidth, with a float parameter.
		/// </summary>
		static Delegate cb_setGridWidth_F;
#pragma warning disable 0169
		static Delegate GetSetGridWidth_FHandler ()
		{
			if (cb_setGridWidth_F == null)
				cb_setGridWidth_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_SetGridWidth_F);
			return cb_setGridWidth_F;
		}

		/// <summary>
		/// Routes Java calls of setGridWidth to the virtual SetGridWidth.
		/// </summary>
		static IntPtr n_SetGridWidth_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Solsavan.Grid.Model.AutoGridParamBean __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetGridWidth (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of setGridWidth, (F) with an AutoGridParamBean result.
		/// </summary>
		static IntPtr id_setGridWidth_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid.model']/class[@name='AutoGridParamBean']/method[@name='setGridWidth' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setGridWidth", "(F)Lcom/solsavan/grid/model/AutoGridParamBean;", "GetSetGridWidth_FHandler")]
		public virtual unsafe global::Com.Solsavan.Grid.Model.AutoGridParamBean SetGridWidth (float p0)
		{
			if (id_setGridWidth_F == IntPtr.Zero)
				id_setGridWidth_F = JNIEnv.GetMethodID (class_ref, "setGridWidth", "(F)Lcom/solsavan/grid/model/AutoGridParamBean;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Same dispatch and result wrapping as the other setters.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (JNIEnv.CallObjectMethod  (Handle, id_setGridWidth_F, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGridWidth", "(F)Lcom/solsavan/grid/model/AutoGridParamBean;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Setter delegate for setItemCount, with an int parameter.
		/// </summary>
		static Delegate cb_setItemCount_I;
#pragma warning disable 0169
		static Delegate GetSetItemCount_IHandler ()
		{
			if (cb_setItemCount_I == null)
				cb_setItemCount_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetItemCount_I);
			return cb_setItemCount_I;
		}

		/// <summary>
		/// Routes Java calls of setItemCount to the virtual SetItemCount.
		/// </summary>
		static IntPtr n_SetItemCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solsavan.Grid.Model.AutoGridParamBean __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetItemCount (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of setItemCount, (I) with an AutoGridParamBean result.
		/// </summary>
		static IntPtr id_setItemCount_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid.model']/class[@name='AutoGridParamBean']/method[@name='setItemCount' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setItemCount", "(I)Lcom/solsavan/grid/model/AutoGridParamBean;", "GetSetItemCount_IHandler")]
		public virtual unsafe global::Com.Solsavan.Grid.Model.AutoGridParamBean SetItemCount (int p0)
		{
			if (id_setItemCount_I == IntPtr.Zero)
				id_setItemCount_I = JNIEnv.GetMethodID (class_ref, "setItemCount", "(I)Lcom/solsavan/grid/model/AutoGridParamBean;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Same dispatch and result wrapping as the other setters.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (JNIEnv.CallObjectMethod  (Handle, id_setItemCount_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setItemCount", "(I)Lcom/solsavan/grid/model/AutoGridParamBean;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Setter delegate for setMaxWidth. It takes an int, unlike setGridWidth, which takes a
		/// float.
		/// </summary>
		static Delegate cb_setMaxWidth_I;
#pragma warning disable 0169
		static Delegate GetSetMaxWidth_IHandler ()
		{
			if (cb_setMaxWidth_I == null)
				cb_setMaxWidth_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetMaxWidth_I);
			return cb_setMaxWidth_I;
		}

		/// <summary>
		/// Routes Java calls of setMaxWidth to the virtual SetMaxWidth.
		/// </summary>
		static IntPtr n_SetMaxWidth_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solsavan.Grid.Model.AutoGridParamBean __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetMaxWidth (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of setMaxWidth, (I)Lcom/solsavan/grid/model/AutoGridParamBean;.
		/// </summary>
		static IntPtr id_setMaxWidth_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid.model']/class[@name='AutoGridParamBean']/method[@name='setMaxWidth' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMaxWidth", "(I)Lcom/solsavan/grid/model/AutoGridParamBean;", "GetSetMaxWidth_IHandler")]
		public virtual unsafe global::Com.Solsavan.Grid.Model.AutoGridParamBean SetMaxWidth (int p0)
		{
			if (id_setMaxWidth_I == IntPtr.Zero)
				id_setMaxWidth_I = JNIEnv.GetMethodID (class_ref, "setMaxWidth", "(I)Lcom/solsavan/grid/model/AutoGridParamBean;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Same dispatch and result wrapping as the other setters; the single stack slot
				// above holds the int value.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (JNIEnv.CallObjectMethod  (Handle, id_setMaxWidth_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxWidth", "(I)Lcom/solsavan/grid/model/AutoGridParamBean;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
