/*
 * Exposes a Java class's build constants to .NET as compile-time constants, and lets managed code
 * create or wrap an instance of that Java class through JNI. The Java class handle is looked up on
 * first use and cached. The constructor either builds the Java object through a cached no-argument
 * constructor ID or, for a managed subclass, builds it by the subclass's own type.
 */
using System;
using Android.Runtime;

namespace Com.Solsavan.Grid
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solsavan.grid']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register("com/solsavan/grid/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object
	{

		/// <summary>
		/// Filled in by FindClass the first time class_ref is read, so later reads reuse the same
		/// class reference.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solsavan/grid/BuildConfig", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BuildConfig); }
		}

		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solsavan.grid']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, so a second one must not
			// be created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// For a managed subclass, the instance is created from the subclass type so that
				// the Java object matches it and not this class.
				if (GetType () != typeof (BuildConfig)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is resolved once and kept in a static field for later
				// constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
		// The following are fields from: com.solsavan.grid.BuildConfig
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = "com.solsavan.grid";

		/// <summary>
		/// These are C# constants, so their values are copied into calling code when it is built
		/// and are not read from Java at run time.
		/// </summary>
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = "release";

		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = false;

		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = "";

		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = 9;

		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = "1.0.8";
	}
}
