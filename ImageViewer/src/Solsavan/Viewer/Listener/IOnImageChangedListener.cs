/*
 * Binds a Java listener, set through IImageViewer.SetOnImageChangedListener, that receives an int
 * position and an ImageView.
 */
using System;
using Android.Runtime;
using Android.Widget;

namespace Com.Solsavan.Viewer.Listener
{
    /// <summary>
    /// 对Android的图片改变事件进行抽象。
    /// </summary>
    [Register("com/solsavan/viewer/listener/OnImageChangedListener", "", "Com.Solsavan.Viewer.Listener.IOnImageChangedListenerInvoker")]
    public interface IOnImageChangedListener : IJavaObject, IDisposable
    {
        /// <summary>
        /// The signature is int then ImageView, returning void. The bound Java method is
        /// onImageSelected, and the C# method name follows it.
        /// </summary>
        [Register("onImageSelected", "(ILandroid/widget/ImageView;)V", "GetOnImageSelected_ILandroid_widget_ImageView_Handler:Com.Solsavan.Viewer.Listener.IOnImageChangedListenerInvoker, ImageViewer")]
        void OnImageSelected(int position, ImageView imageView);
    }
}
