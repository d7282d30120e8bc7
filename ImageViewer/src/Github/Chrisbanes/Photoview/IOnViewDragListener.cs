/*
 * Binds a Java drag listener whose callback carries only two float deltas.
 */
using System;
using Android.Runtime;

namespace Com.Github.Chrisbanes.Photoview
{
    /// <summary>
    /// 对Android的触摸缩放图片视图拖动事件进行抽象。
    /// </summary>
    [Register("com/github/chrisbanes/photoview/OnViewDragListener", "", "Com.Github.Chrisbanes.Photoview.IOnViewDragListenerInvoker")]
    public interface IOnViewDragListener : IJavaObject, IDisposable
    {
        /// <summary>
        /// The signature (FF)V passes dx then dy with a void return. The Register attribute, not
        /// the C# name, decides which Java method this binds to.
        /// </summary>
        [Register("onDrag", "(FF)V", "GetOnDrag_FFHandler:Com.Github.Chrisbanes.Photoview.IOnViewDragListenerInvoker, ImageViewer")]
        void OnDrag(float dx, float dy);
    }
}
