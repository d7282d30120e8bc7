/*
 * Exposes a Java callback interface to .NET, so implementers must be Java-backed objects because
 * the interface extends IJavaObject.
 */
using System;
using Android.Graphics;
using Android.Runtime;

namespace Com.Github.Chrisbanes.Photoview
{
    /// <summary>
    /// 对Android的触摸缩放图片事件进行抽象。
    /// </summary>
    [Register("com/github/chrisbanes/photoview/OnMatrixChangedListener", "", "Com.Github.Chrisbanes.Photoview.IOnMatrixChangedListenerInvoker")]
    public interface IOnMatrixChangedListener : IJavaObject, IDisposable
    {
        /// <summary>
        /// The JNI signature takes one android.graphics.RectF and returns void, and the connector
        /// string names the invoker handler that routes Java calls here.
        /// </summary>
        [Register("onMatrixChanged", "(Landroid/graphics/RectF;)V", "GetOnMatrixChanged_Landroid_graphics_RectF_Handler:Com.Github.Chrisbanes.Photoview.IOnMatrixChangedListenerInvoker, ImageViewer")]
        void OnMatrixChanged(RectF rect);
    }
}
