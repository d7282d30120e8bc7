/*
 * Binds a Java tap listener that reports a generic android.view.View with two float coordinates.
 */
using System;
using Android.Runtime;
using Android.Views;

namespace Com.Github.Chrisbanes.Photoview
{
    /// <summary>
    /// 对Android的触摸缩放视图点击事件进行抽象。
    /// </summary>
    [Register("com/github/chrisbanes/photoview/OnViewTapListener", "", "Com.Github.Chrisbanes.Photoview.IOnViewTapListenerInvoker")]
    public interface IOnViewTapListener : IJavaObject, IDisposable
    {
        /// <summary>
        /// Takes View, float, float and returns void. Because the parameter is View rather than
        /// ImageView, implementers must check its type before treating it as an image.
        /// </summary>
        [Register("onViewTap", "(Landroid/view/View;FF)V", "GetOnViewTap_Landroid_view_View_FFHandler:Com.Github.Chrisbanes.Photoview.IOnViewTapListenerInvoker, ImageViewer")]
        void OnViewTap(View view, float x, float y);
    }
}
