/*
 * Lets managed code receive a Java-side tap callback that passes only the ImageView, with no
 * coordinates.
 */
using System;
using Android.Runtime;
using Android.Widget;

namespace Com.Github.Chrisbanes.Photoview
{
    /// <summary>
    /// 对Android的触摸缩放视图点击事件进行抽象。
    /// </summary>
    [Register("com/github/chrisbanes/photoview/OnOutsidePhotoTapListener", "", "Com.Github.Chrisbanes.Photoview.IOnOutsidePhotoTapListenerInvoker")]
    public interface IOnOutsidePhotoTapListener : IJavaObject, IDisposable
    {
        /// <summary>
        /// The signature (Landroid/widget/ImageView;)V means one ImageView argument and a void
        /// return. Changing the parameters means updating this string to match the Java method.
        /// </summary>
        [Register("onOutsidePhotoTap", "(Landroid/widget/ImageView;)V", "GetOnOutsidePhotoTap_Landroid_widget_ImageView_Handler:Com.Github.Chrisbanes.Photoview.IOnOutsidePhotoTapListenerInvoker, ImageViewer")]
        void OnOutsidePhotoTap(ImageView imageView);
    }
}
