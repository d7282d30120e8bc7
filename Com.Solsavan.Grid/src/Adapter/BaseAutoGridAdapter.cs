using System;
using Android.Runtime;

namespace Com.Solsavan.Grid.Adapter
{
	/// <summary>
	/// Managed wrapper over the abstract Java class com.solsavan.grid.adapter.BaseAutoGridAdapter,
	/// which extends android.widget.BaseAdapter. Apps subclass it and override Count, GetItem,
	/// GetItemId and GetView; AutoGridView.SetAdapter takes it.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solsavan.grid.adapter']/class[@name='BaseAutoGridAdapter']"
	[global::Android.Runtime.Register ("com/solsavan/grid/adapter/BaseAutoGridAdapter", DoNotGenerateAcw=true)]
	public abstract class BaseAutoGridAdapter : global::Android.Widget.BaseAdapter
	{
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solsavan/grid/adapter/BaseAutoGridAdapter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BaseAutoGridAdapter); }
		}

		protected BaseAutoGridAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solsavan.grid.adapter']/class[@name='BaseAutoGridAdapter']/constructor[@name='BaseAutoGridAdapter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BaseAutoGridAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The class is abstract, so every instance is a managed subclass, created through
				// its own Java peer type so that Java reaches its overrides.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			} finally {
			}
		}
	}
}
