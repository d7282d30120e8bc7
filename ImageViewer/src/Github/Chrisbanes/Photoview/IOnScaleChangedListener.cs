/*
 * Binds a Java scale listener whose single callback carries three floats and no view reference.
 */
using System;
using Android.Runtime;

namespace Com.Github.Chrisbanes.Photoview
{
    /// <summary>
    /// 对Android的触摸缩放比例改变事件进行抽象。
    /// </summary>
    [Register("com/github/chrisbanes/photoview/OnScaleChangedListener", "", "Com.Github.Chrisbanes.Photoview.IOnScaleChangedListenerInvoker")]
    public interface IOnScaleChangedListener : IJavaObject, IDisposable
    {
        /// <summary>
        /// The signature (FFF)V maps to scaleFactor, focusX and focusY in that order. The Java name
        /// bound here is onScaleChange, whatever the C# name is.
        /// </summary>
        [Register("onScaleChange", "(FFF)V", "GetOnScaleChange_FFFHandler:Com.Github.Chrisbanes.Photoview.IOnScaleChangedListenerInvoker, ImageViewer")]
        void OnScaleChange(float scaleFactor, float focusX, float focusY);
    }
}
