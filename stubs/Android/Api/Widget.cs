// Stand-in for the Android runtime: Android.Widget.BaseAdapter, whose abstract members an app
// overrides (their connectors let the Java side reach those overrides), and ImageView.
using System;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;

namespace Android.Widget {
	/// <summary>
	/// Only getCount, getItem, getItemId and getView have connectors here, but Android's
	/// BaseAdapter also lets a subclass override members such as HasStableIds, GetItemViewType and
	/// ViewTypeCount.
	/// </summary>
	[Register ("android/widget/BaseAdapter", DoNotGenerateAcw = true)]
	public abstract class BaseAdapter : Java.Lang.Object {
		protected BaseAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		static Delegate cb_getCount;
		static Delegate GetGetCountHandler () => cb_getCount ??= JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCount);
		static int n_GetCount (IntPtr jnienv, IntPtr native__this) => GetObject<BaseAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Count;

		public abstract int Count {
			[Register ("getCount", "()I", "GetGetCountHandler")]
			get;
		}

		static Delegate cb_getItem_I;
		static Delegate GetGetItem_IHandler () => cb_getItem_I ??= JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetItem_I);
		static IntPtr n_GetItem_I (IntPtr jnienv, IntPtr native__this, int p0) =>
			JNIEnv.ToLocalJniHandle (GetObject<BaseAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetItem (p0));

		[Register ("getItem", "(I)Ljava/lang/Object;", "GetGetItem_IHandler")]
		public abstract Java.Lang.Object GetItem (int position);

		static Delegate cb_getItemId_I;
		static Delegate GetGetItemId_IHandler () => cb_getItemId_I ??= JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, long>) n_GetItemId_I);
		static long n_GetItemId_I (IntPtr jnienv, IntPtr native__this, int p0) => GetObject<BaseAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetItemId (p0);

		[Register ("getItemId", "(I)J", "GetGetItemId_IHandler")]
		public abstract long GetItemId (int position);

		static Delegate cb_getView_ILandroid_view_View_Landroid_view_ViewGroup_;
		static Delegate GetGetView_ILandroid_view_View_Landroid_view_ViewGroup_Handler () =>
			cb_getView_ILandroid_view_View_Landroid_view_ViewGroup_ ??= JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_GetView_ILandroid_view_View_Landroid_view_ViewGroup_);

		static IntPtr n_GetView_ILandroid_view_View_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = GetObject<BaseAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = GetObject<View> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = GetObject<ViewGroup> (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetView (p0, p1, p2));
		}

		[Register ("getView", "(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetView_ILandroid_view_View_Landroid_view_ViewGroup_Handler")]
		public abstract View GetView (int position, View convertView, ViewGroup parent);

		public void NotifyDataSetChanged () => Jvm.Get<android.widget.BaseAdapter> (Handle).notifyDataSetChanged ();
	}

	[Register ("android/widget/ImageView", DoNotGenerateAcw = true)]
	public class ImageView : View {
		/// <summary>
		/// ImageView(Context) is absent here, unlike Android's ImageView, which managed code can
		/// construct directly.
		/// </summary>
		protected ImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Drawable Drawable => GetObject<Drawable> (Jvm.Ref (Jvm.Get<android.widget.ImageView> (Handle).getDrawable ()), JniHandleOwnership.DoNotTransfer);

		public void SetImageDrawable (Drawable drawable) =>
			Jvm.Get<android.widget.ImageView> (Handle).setImageDrawable (Jvm.Get<android.graphics.drawable.Drawable> (drawable?.Handle ?? IntPtr.Zero));
	}
}
