// Stand-in for the Android runtime: the Android API types (Context, Application, IAttributeSet,
// DataSetObserver) that the bindings pass or derive from, and what a host app needs of them.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Content {
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object {
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.App {
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : Context {
		static Context context;

		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// The host's application context.
		public static Context Context => context ??= GetObject<Context> (Jvm.Ref (new android.content.Context ()), JniHandleOwnership.DoNotTransfer);
	}
}

namespace Android.Util {
	[Register ("android/util/AttributeSet", "", "")]
	public interface IAttributeSet : IJavaObject {
	}
}

namespace Android.Database {
	[Register ("android/database/DataSetObserver", DoNotGenerateAcw = true)]
	public class DataSetObserver : Java.Lang.Object {
		protected DataSetObserver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
