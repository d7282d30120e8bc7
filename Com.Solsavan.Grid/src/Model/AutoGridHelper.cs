/*
 * Wraps a Java grid helper so that managed code can call its calculateSize and findPosition
 * methods through JNI, and so that Java can reach managed overrides of them. A managed call caches
 * the Java method ID and packs its arguments into a stack JValue array. It then calls the Java
 * method and converts the returned local reference into a managed result bean or int array. Going
 * the other way, each Get…Handler named in a Register attribute lazily builds a delegate to an n_
 * callback. That callback unwraps the Java handles and forwards them to the virtual managed
 * method.
 */
using System;
using Android.Runtime;

namespace Com.Solsavan.Grid.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solsavan.grid.model']/class[@name='AutoGridHelper']"
	[global::Android.Runtime.Register ("com/solsavan/grid/model/AutoGridHelper", DoNotGenerateAcw=true)]
	public class AutoGridHelper : global::Java.Lang.Object
	{

		/// <summary>
		/// Cached class reference shared by class_ref, ThresholdClass and every method-ID lookup
		/// below.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solsavan/grid/model/AutoGridHelper", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AutoGridHelper); }
		}

		/// <summary>
		/// Used to wrap an existing Java object, for example when GetObject turns a handle passed
		/// to a callback into an AutoGridHelper.
		/// </summary>
		protected AutoGridHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solsavan.grid.model']/class[@name='AutoGridHelper']/constructor[@name='AutoGridHelper' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V")]
		public unsafe AutoGridHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is attached, so nothing more is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// A managed subclass needs a Java object of its own type, so it is created from
				// GetType() rather than from this class's constructor ID.
				if (GetType () != typeof (AutoGridHelper)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate once it is built, so it is created only once and stays referenced for
		/// as long as native code may call it.
		/// </summary>
		static Delegate cb_calculateSize_Lcom_solsavan_grid_model_AutoGridParamBean_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in CalculateSize's Register attribute
		/// and uses the delegate as the native entry point for Java calls to calculateSize.
		/// </summary>
		static Delegate GetCalculateSize_Lcom_solsavan_grid_model_AutoGridParamBean_Handler ()
		{
			if (cb_calculateSize_Lcom_solsavan_grid_model_AutoGridParamBean_ == null)
				cb_calculateSize_Lcom_solsavan_grid_model_AutoGridParamBean_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CalculateSize_Lcom_solsavan_grid_model_AutoGridParamBean_);
			return cb_calculateSize_Lcom_solsavan_grid_model_AutoGridParamBean_;
		}

		static IntPtr n_CalculateSize_Lcom_solsavan_grid_model_AutoGridParamBean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because these handles belong to the JNI caller, so the managed
			// wrappers must not release them.
			global::Com.Solsavan.Grid.Model.AutoGridHelper __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solsavan.Grid.Model.AutoGridParamBean p0 = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridParamBean> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is handed back to Java as a new local reference, which the Java
			// caller then owns.
			return JNIEnv.ToLocalJniHandle (__this.CalculateSize (p0));
		}
#pragma warning restore 0169

		static IntPtr id_calculateSize_Lcom_solsavan_grid_model_AutoGridParamBean_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid.model']/class[@name='AutoGridHelper']/method[@name='calculateSize' and count(parameter)=1 and parameter[1][@type='com.solsavan.grid.model.AutoGridParamBean']]"
		[Register ("calculateSize", "(Lcom/solsavan/grid/model/AutoGridParamBean;)Lcom/solsavan/grid/model/AutoGridResultBean;", "GetCalculateSize_Lcom_solsavan_grid_model_AutoGridParamBean_Handler")]
		public virtual unsafe global::Com.Solsavan.Grid.Model.AutoGridResultBean CalculateSize (global::Com.Solsavan.Grid.Model.AutoGridParamBean p0)
		{
			// The method ID is resolved on the first call and reused on later calls.
			if (id_calculateSize_Lcom_solsavan_grid_model_AutoGridParamBean_ == IntPtr.Zero)
				id_calculateSize_Lcom_solsavan_grid_model_AutoGridParamBean_ = JNIEnv.GetMethodID (class_ref, "calculateSize", "(Lcom/solsavan/grid/model/AutoGridParamBean;)Lcom/solsavan/grid/model/AutoGridResultBean;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::Com.Solsavan.Grid.Model.AutoGridResultBean __ret;
				// When the object is exactly this type, a normal virtual call is made. For a
				// managed subclass, the call is non-virtual on this class's Java method, because a
				// virtual call would reach the subclass's Java override, come back into managed
				// code and recurse.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridResultBean> (JNIEnv.CallObjectMethod  (Handle, id_calculateSize_Lcom_solsavan_grid_model_AutoGridParamBean_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridResultBean> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "calculateSize", "(Lcom/solsavan/grid/model/AutoGridParamBean;)Lcom/solsavan/grid/model/AutoGridResultBean;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		static Delegate cb_findPosition_Lcom_solsavan_grid_model_AutoGridResultBean_I;
#pragma warning disable 0169
		static Delegate GetFindPosition_Lcom_solsavan_grid_model_AutoGridResultBean_IHandler ()
		{
			// Built lazily and cached in the same way as the calculateSize delegate.
			if (cb_findPosition_Lcom_solsavan_grid_model_AutoGridResultBean_I == null)
				cb_findPosition_Lcom_solsavan_grid_model_AutoGridResultBean_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_FindPosition_Lcom_solsavan_grid_model_AutoGridResultBean_I);
			return cb_findPosition_Lcom_solsavan_grid_model_AutoGridResultBean_I;
		}

		static IntPtr n_FindPosition_Lcom_solsavan_grid_model_AutoGridResultBean_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Solsavan.Grid.Model.AutoGridHelper __this = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solsavan.Grid.Model.AutoGridResultBean p0 = global::Java.Lang.Object.GetObject<global::Com.Solsavan.Grid.Model.AutoGridResultBean> (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed int[] into a new Java int array, which is returned to
			// the Java caller.
			return JNIEnv.NewArray (__this.FindPosition (p0, p1));
		}
#pragma warning restore 0169

		static IntPtr id_findPosition_Lcom_solsavan_grid_model_AutoGridResultBean_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solsavan.grid.model']/class[@name='AutoGridHelper']/method[@name='findPosition' and count(parameter)=2 and parameter[1][@type='com.solsavan.grid.model.AutoGridResultBean'] and parameter[2][@type='int']]"
		[Register ("findPosition", "(Lcom/solsavan/grid/model/AutoGridResultBean;I)[I", "GetFindPosition_Lcom_solsavan_grid_model_AutoGridResultBean_IHandler")]
		public virtual unsafe int[] FindPosition (global::Com.Solsavan.Grid.Model.AutoGridResultBean p0, int p1)
		{
			if (id_findPosition_Lcom_solsavan_grid_model_AutoGridResultBean_I == IntPtr.Zero)
				id_findPosition_Lcom_solsavan_grid_model_AutoGridResultBean_I = JNIEnv.GetMethodID (class_ref, "findPosition", "(Lcom/solsavan/grid/model/AutoGridResultBean;I)[I");
			try {
				// There are two slots: slot 0 holds the result bean and slot 1 holds the int, in
				// the order of the Java signature "(L…AutoGridResultBean;I)[I".
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				int[] __ret;
				// GetArray copies the returned Java int array into a managed int[] and, because of
				// TransferLocalRef, takes over and releases the local reference.
				if (GetType () == ThresholdType)
					__ret = (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_findPosition_Lcom_solsavan_grid_model_AutoGridResultBean_I, __args), JniHandleOwnership.TransferLocalRef, typeof (int));
				else
					__ret = (int[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findPosition", "(Lcom/solsavan/grid/model/AutoGridResultBean;I)[I"), __args), JniHandleOwnership.TransferLocalRef, typeof (int));
				return __ret;
			} finally {
			}
		}
	}
}
