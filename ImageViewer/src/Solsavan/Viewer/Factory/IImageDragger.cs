/*
 * Binds a Java interface that reports an image scale as a float and accepts drag and release
 * steps. Implementers must supply all three members, since each is bound to its own Java method.
 */
using System;
using Android.Runtime;

namespace Com.Solsavan.Viewer.Factory
{
    /// <summary>
    /// 对Android的图片拖动器进行抽象。
    /// </summary>
    [Register("com/solsavan/viewer/factory/ImageDragger", "", "Com.Solsavan.Viewer.Factory.IImageDraggerInvoker")]
    public interface IImageDragger : IJavaObject, IDisposable
    {
        /// <summary>
        /// Read-only on the managed side, because only a getter is bound.
        /// </summary>
        float ImageScale
        {
            // Bound to the Java getImageScale method with signature ()F, which takes no arguments
            // and returns a float.
            [Register("getImageScale", "()F", "GetGetImageScaleHandler:Com.Solsavan.Viewer.Factory.IImageDraggerInvoker, ImageViewer")]
            get;
        }

        /// <summary>
        /// The signature (FFF)V passes offsetX, offsetY and scale positionally, so their order must
        /// match the Java method.
        /// </summary>
        [Register("dragImage", "(FFF)V", "GetDragImage_FFFHandler:Com.Solsavan.Viewer.Factory.IImageDraggerInvoker, ImageViewer")]
        void DragImage(float offsetX, float offsetY, float scale);

        /// <summary>
        /// Takes one float offset and returns void.
        /// </summary>
        [Register("releaseImage", "(F)V", "GetReleaseImage_FHandler:Com.Solsavan.Viewer.Factory.IImageDraggerInvoker, ImageViewer")]
        void ReleaseImage(float offset);
    }
}
