/*
 * Binds the Java image-loading contract that IImageViewer accepts through SetImageLoader.
 */
using System;
using Android.Runtime;
using Android.Widget;

namespace Com.Solsavan.Viewer.Factory
{
    /// <summary>
    /// 图片加载接口。
    /// </summary>
    [Register("com/solsavan/viewer/factory/ImageLoader", "", "Com.Solsavan.Viewer.Factory.IImageLoaderInvoker")]
    public interface IImageLoader : IJavaObject, IDisposable
    {
        /// <summary>
        /// The source is typed as java.lang.Object, so any Java-peered value can arrive here. An
        /// implementer must check its runtime type before using it.
        /// </summary>
        [Register("displayImage", "(ILjava/lang/Object;Landroid/widget/ImageView;)V", "GetDisplayImage_ILjava_lang_Object_Landroid_widget_ImageView_Handler:Com.Solsavan.Viewer.Factory.IImageLoaderInvoker, ImageViewer")]
        void DisplayImage(int position, Java.Lang.Object source, ImageView imageView);
    }
}
