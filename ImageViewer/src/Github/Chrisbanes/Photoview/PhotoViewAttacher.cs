using System;
using Android.Runtime;

namespace Com.Github.Chrisbanes.Photoview {

	/// <summary>
	/// The Java helper that does PhotoView's matrix and gesture work; PhotoView.Attacher returns it.
	/// No members are bound on it.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.github.chrisbanes.photoview']/class[@name='PhotoViewAttacher']"
	[Register ("com/github/chrisbanes/photoview/PhotoViewAttacher", DoNotGenerateAcw = true)]
	public class PhotoViewAttacher : Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/github/chrisbanes/photoview/PhotoViewAttacher", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (PhotoViewAttacher); }
		}

		protected PhotoViewAttacher (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
