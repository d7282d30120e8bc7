/*
 * Binds a Java fling listener whose callback returns a boolean to the Java caller rather than
 * void.
 */
using System;
using Android.Runtime;
using Android.Views;

namespace Com.Github.Chrisbanes.Photoview
{
    /// <summary>
    /// 对Android的触摸缩放图片滑动事件进行抽象。
    /// </summary>
    [Register("com/github/chrisbanes/photoview/OnSingleFlingListener", "", "Com.Github.Chrisbanes.Photoview.IOnSingleFlingListenerInvoker")]
    public interface IOnSingleFlingListener : IJavaObject, IDisposable
    {
        /// <summary>
        /// Takes two MotionEvent objects and two float velocities and returns Z, a boolean. The
        /// value an implementer returns flows back to the Java code that invoked onFling.
        /// </summary>
        [Register("onFling", "(Landroid/view/MotionEvent;Landroid/view/MotionEvent;FF)Z", "GetOnFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FFHandler:Com.Github.Chrisbanes.Photoview.IOnSingleFlingListenerInvoker, ImageViewer")]
        bool OnFling(MotionEvent firstEvent, MotionEvent secondEvent, float velocityX, float velocityY);
    }
}
