using System;
using Android.Runtime;

namespace Com.Solsavan.Viewer.Data {

	/// <summary>
	/// The thumbnail frame (x, y, width, height) an image opens from and closes to.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solsavan.viewer.data']/class[@name='ViewData']"
	[Register ("com/solsavan/viewer/data/ViewData", DoNotGenerateAcw = true)]
	public class ViewData : Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/solsavan/viewer/data/ViewData", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ViewData); }
		}

		protected ViewData (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_FFFF;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solsavan.viewer.data']/class[@name='ViewData']/constructor[@name='ViewData' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register (".ctor", "(FFFF)V", "")]
		public unsafe ViewData (float x, float y, float width, float height)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(FFFF)V";
			if (Handle != IntPtr.Zero)
				return;
			JValue* args = stackalloc JValue [4];
			args [0] = new JValue (x);
			args [1] = new JValue (y);
			args [2] = new JValue (width);
			args [3] = new JValue (height);
			// A managed subclass is created through its own Java peer type.
			if (GetType () != typeof (ViewData)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), signature, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, signature, args);
				return;
			}
			if (id_ctor_FFFF == IntPtr.Zero)
				id_ctor_FFFF = JNIEnv.GetMethodID (class_ref, "<init>", signature);
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_FFFF, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_FFFF, args);
		}
	}
}
