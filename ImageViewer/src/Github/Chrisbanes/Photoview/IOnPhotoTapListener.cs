/*
 * Binds a Java tap listener whose callback delivers the ImageView plus two float coordinates.
 */
using System;
using Android.Runtime;
using Android.Widget;

namespace Com.Github.Chrisbanes.Photoview
{
    /// <summary>
    /// 对Android的触摸缩放图片点击事件进行抽象。
    /// </summary>
    [Register("com/github/chrisbanes/photoview/OnPhotoTapListener", "", "Com.Github.Chrisbanes.Photoview.IOnPhotoTapListenerInvoker")]
    public interface IOnPhotoTapListener : IJavaObject, IDisposable
    {
        /// <summary>
        /// The JNI signature is ImageView, float, float, returning void. The x then y order must
        /// match the Java method, because JNI matches parameters by position.
        /// </summary>
        [Register("onPhotoTap", "(Landroid/widget/ImageView;FF)V", "GetOnPhotoTap_Landroid_widget_ImageView_FFHandler:Com.Github.Chrisbanes.Photoview.IOnPhotoTapListenerInvoker, ImageViewer")]
        void OnPhotoTap(ImageView imageView, float x, float y);
    }
}
