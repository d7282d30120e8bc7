/*
 * Binds a Java listener with four callbacks, set through IImageViewer.SetOnWatchStatusListener. An
 * implementer must provide all four even if it needs only one. Three of them carry an int state
 * and three carry an ImageView, with only OnWatchStart also carrying a position.
 */
using System;
using Android.Runtime;
using Android.Widget;

namespace Com.Solsavan.Viewer.Listener
{
    /// <summary>
    /// 对Android的浏览状态改变事件进行抽象。
    /// </summary>
    [Register("com/solsavan/viewer/listener/OnWatchStatusListener", "", "Com.Solsavan.Viewer.Listener.IOnWatchStatusListenerInvoker")]
    public interface IOnWatchStatusListener : IJavaObject, IDisposable
    {
        /// <summary>
        /// Takes only the ImageView, with no state or position.
        /// </summary>
        [Register("onWatchDragging", "(Landroid/widget/ImageView;)V", "GetOnWatchDragging_Landroid_widget_ImageView_Handler:Com.Solsavan.Viewer.Listener.IOnWatchStatusListenerInvoker, ImageViewer")]
        void OnWatchDragging(ImageView imageView);

        /// <summary>
        /// Takes only an int state and no view.
        /// </summary>
        [Register("onWatchEnd", "(I)V", "GetOnWatchEnd_IHandler:Com.Solsavan.Viewer.Listener.IOnWatchStatusListenerInvoker, ImageViewer")]
        void OnWatchEnd(int state);

        /// <summary>
        /// Takes an int state followed by the ImageView.
        /// </summary>
        [Register("onWatchReset", "(ILandroid/widget/ImageView;)V", "GetOnWatchReset_ILandroid_widget_ImageView_Handler:Com.Solsavan.Viewer.Listener.IOnWatchStatusListenerInvoker, ImageViewer")]
        void OnWatchReset(int state, ImageView imageView);

        /// <summary>
        /// Takes two ints, state then position, followed by the ImageView. Swapping the two ints
        /// still compiles but misreads both values, because JNI passes arguments by position.
        /// </summary>
        [Register("onWatchStart", "(IILandroid/widget/ImageView;)V", "GetOnWatchStart_IILandroid_widget_ImageView_Handler:Com.Solsavan.Viewer.Listener.IOnWatchStatusListenerInvoker, ImageViewer")]
        void OnWatchStart(int state, int position, ImageView imageView);
    }
}
