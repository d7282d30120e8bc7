// Stand-in for the Android runtime: Android.Views (View, ViewGroup) as the bindings derive from
// them, with the members a host app uses; each reaches its Java-side object directly.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views {
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object {
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public View (Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue (context)), JniHandleOwnership.TransferLocalRef);
		}

		android.view.View JavaView => Jvm.Get<android.view.View> (Handle);

		public int Left => JavaView.getLeft ();
		public int Top => JavaView.getTop ();
		public int Right => JavaView.getRight ();
		public int Bottom => JavaView.getBottom ();
		public int Width => JavaView.getWidth ();
		public int Height => JavaView.getHeight ();

		public void Layout (int l, int t, int r, int b) => JavaView.layout (l, t, r, b);

		public bool PerformClick () => JavaView.performClick ();
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public class ViewGroup : View {
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		android.view.ViewGroup JavaGroup => Jvm.Get<android.view.ViewGroup> (Handle);

		public int ChildCount => JavaGroup.getChildCount ();

		public View GetChildAt (int index) => GetObject<View> (Jvm.Ref (JavaGroup.getChildAt (index)), JniHandleOwnership.DoNotTransfer);

		static Delegate cb_onLayout_ZIIII;
		static Delegate GetOnLayout_ZIIIIHandler () => cb_onLayout_ZIIII ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int, int, int, int>) n_OnLayout_ZIIII);

		static void n_OnLayout_ZIIII (IntPtr jnienv, IntPtr native__this, bool p0, int p1, int p2, int p3, int p4) =>
			GetObject<ViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnLayout (p0, p1, p2, p3, p4);

		// Abstract in Android; the stand-in's ViewGroup places nothing itself.
		[Register ("onLayout", "(ZIIII)V", "GetOnLayout_ZIIIIHandler")]
		protected virtual void OnLayout (bool changed, int l, int t, int r, int b) { }
	}
}
