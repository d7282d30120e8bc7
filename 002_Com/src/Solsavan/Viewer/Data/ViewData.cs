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
	}
}
