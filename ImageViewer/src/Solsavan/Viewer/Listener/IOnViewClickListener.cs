/*
 * Binds a Java click listener, set through IImageViewer.SetOnViewClickListener, whose callback
 * returns a boolean to Java.
 */
using System;
using Android.Runtime;
using Android.Views;

namespace Com.Solsavan.Viewer.Listener
{
    /// <summary>
    /// 对Android的视图点击事件进行抽象。
    /// </summary>
    [Register("com/solsavan/viewer/listener/OnViewClickListener", "", "Com.Solsavan.Viewer.Listener.IOnViewClickListenerInvoker")]
    public interface IOnViewClickListener : IJavaObject, IDisposable
    {
        /// <summary>
        /// The signature (int, View, float, float)Z puts position first, then the view and two
        /// float coordinates. The returned bool goes back to the Java caller.
        /// </summary>
        [Register("onViewClick", "(ILandroid/view/View;FF)Z", "GetOnViewClick_ILandroid_view_View_FFHandler:Com.Solsavan.Viewer.Listener.IOnViewClickListenerInvoker, ImageViewer")]
        bool OnViewClick(int position, View view, float x, float y);
    }
}
