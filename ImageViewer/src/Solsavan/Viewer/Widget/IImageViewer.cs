/*
 * Binds the Java viewer widget interface so managed code can configure and drive it. It sets image
 * or view data, an IImageLoader, appearance, animation switches and three listener types from the
 * Listener namespace, then starts viewing with Watch. Every member is tied by its Register
 * attribute to a Java method name and JNI signature, and that attribute, not the C# name, decides
 * what is called. The loader's DisplayImage takes a position, a java.lang.Object source and an
 * ImageView. This fits the Java.Lang.Object elements accepted by SetImageData.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using Com.Solsavan.Viewer.Data;
using Com.Solsavan.Viewer.Factory;
using Com.Solsavan.Viewer.Listener;

namespace Com.Solsavan.Viewer.Widget
{
    /// <summary>
    /// 自定义视图组件。它是一个图片浏览工具，与系统提供的Gallery功能类似，但不存在相同的问题。支持放大/缩小/拖动图片，支持自定义索引，支持自定义动画时间，支持自定义图片背景设置。
    /// </summary>
    [Register("com/solsavan/viewer/widget/IImageViewer", "", "Com.Solsavan.Viewer.Widget.IImageViewerInvoker")]
    public interface IImageViewer : IJavaObject, IDisposable
    {
        /// <summary>
        /// Read-only on the managed side, because only getCurrentPosition is bound, returning an
        /// int.
        /// </summary>
        int CurrentPosition
        {
            [Register("getCurrentPosition", "()I", "GetGetCurrentPositionHandler:Com.Solsavan.Viewer.Widget.IImageViewerInvoker, ImageViewer")]
            get;
        }

        /// <summary>
        /// Returns android.view.View rather than ImageView, so callers must cast before using
        /// image-specific members.
        /// </summary>
        View CurrentView
        {
            [Register("getCurrentView", "()Landroid/view/View;", "GetGetCurrentViewHandler:Com.Solsavan.Viewer.Widget.IImageViewerInvoker, ImageViewer")]
            get;
        }

        /// <summary>
        /// Has the same Java name and signature as IImageDragger.ImageScale, but the two interfaces
        /// share no base type, so each is declared separately.
        /// </summary>
        float ImageScale
        {
            [Register("getImageScale", "()F", "GetGetImageScaleHandler:Com.Solsavan.Viewer.Widget.IImageViewerInvoker, ImageViewer")]
            get;
        }

        /// <summary>
        /// Bound as a Java getter/setter pair, isImageZoomable and setImageZoomable. Both names
        /// must stay in step with the Java methods.
        /// </summary>
        bool ImageZoomable
        {
            [Register("isImageZoomable", "()Z", "GetIsImageZoomableHandler:Com.Solsavan.Viewer.Widget.IImageViewerInvoker, ImageViewer")]
            get;
            [Register("setImageZoomable", "(Z)V", "GetSetImageZoomable_ZHandler:Com.Solsavan.Viewer.Widget.IImageViewerInvoker, ImageViewer")]
            set;
        }

        /// <summary>
        /// Takes and returns nothing. Clear, Close and RemoveAllData are each bound to a different
        /// Java method.
        /// </summary>
        [Register("clear", "()V", "GetClearHandler:Com.Solsavan.Viewer.Widget.IImageViewerInvoker, ImageViewer")]
        void Clear();

        [Register("close", "()V", "GetCloseHandler:Com.Solsavan.Viewer.Widget.IImageViewerInvoker, ImageViewer")]
        void Close();

        /// <summary>
        /// Takes one boolean (Z) and returns void, like the two animation switches below.
        /// </summary>
        [Register("doDragAction", "(Z)V", "GetDoDragAction_ZHandler:Com.Solsavan.Viewer.Widget.IImageViewerInvoker, ImageViewer")]
        void DoDragAction(bool enabled);

        [Register("doEnterAnim", "(Z)V", "GetDoEnterAnim_ZHandler:Com.Solsavan.Viewer.Widget.IImageViewerInvoker, ImageViewer")]
        void DoEnterAnim(bool enabled);

        [Register("doExitAnim", "(Z)V", "GetDoExitAnim_ZHandler:Com.Solsavan.Viewer.Widget.IImageViewerInvoker, ImageViewer")]
        void DoExitAnim(bool enabled);

        /// <summary>
        /// Unlike the doEnterAnim switch, this takes no arguments. The Excute spelling must stay as
        /// it is because the attribute names excuteEnterAnim.
        /// </summary>
        [Register("excuteEnterAnim", "()V", "GetExcuteEnterAnimHandler:Com.Solsavan.Viewer.Widget.IImageViewerInvoker, ImageViewer")]
        void ExcuteEnterAnim();

        /// <summary>
        /// Takes no arguments and is bound to excuteExitAnim, whose spelling must match the Java
        /// side.
        /// </summary>
        [Register("excuteExitAnim", "()V", "GetExcuteExitAnimHandler:Com.Solsavan.Viewer.Widget.IImageViewerInvoker, ImageViewer")]
        void ExcuteExitAnim();

        [Register("removeAllData", "()V", "GetRemoveAllDataHandler:Com.Solsavan.Viewer.Widget.IImageViewerInvoker, ImageViewer")]
        void RemoveAllData();

        /// <summary>
        /// Takes one int and returns void.
        /// </summary>
        [Register("setAnimDuration", "(I)V", "GetSetAnimDuration_IHandler:Com.Solsavan.Viewer.Widget.IImageViewerInvoker, ImageViewer")]
        void SetAnimDuration(int duration);

        /// <summary>
        /// The first of three background setters. This one takes a Drawable, while the next two
        /// take ints.
        /// </summary>
        [Register("setImageBackground", "(Landroid/graphics/drawable/Drawable;)V", "GetSetImageBackground_Landroid_graphics_drawable_Drawable_Handler:Com.Solsavan.Viewer.Widget.IImageViewerInvoker, ImageViewer")]
        void SetImageBackground(Drawable drawable);

        /// <summary>
        /// This and SetImageBackgroundResource share the (I)V signature, so only the Java method
        /// name tells them apart. Passing a color where a resource id is expected still compiles.
        /// </summary>
        [Register("setImageBackgroundColor", "(I)V", "GetSetImageBackgroundColor_IHandler:Com.Solsavan.Viewer.Widget.IImageViewerInvoker, ImageViewer")]
        void SetImageBackgroundColor(int color);

        [Register("setImageBackgroundResource", "(I)V", "GetSetImageBackgroundResource_IHandler:Com.Solsavan.Viewer.Widget.IImageViewerInvoker, ImageViewer")]
        void SetImageBackgroundResource(int resourceId);

        /// <summary>
        /// The JNI signature takes java.util.List, and each element is typed Java.Lang.Object, so
        /// elements must be Java-peered values.
        /// </summary>
        [Register("setImageData", "(Ljava/util/List;)V", "GetSetImageData_Ljava_util_List_Handler:Com.Solsavan.Viewer.Widget.IImageViewerInvoker, ImageViewer")]
        void SetImageData(IList<Java.Lang.Object> imageData);

        /// <summary>
        /// The JNI parameter type is the Java ImageLoader interface, so the argument must be a
        /// Java-peered IImageLoader implementation.
        /// </summary>
        [Register("setImageLoader", "(Lcom/solsavan/viewer/factory/ImageLoader;)V", "GetSetImageLoader_Lcom_solsavan_viewer_factory_ImageLoader_Handler:Com.Solsavan.Viewer.Widget.IImageViewerInvoker, ImageViewer")]
        void SetImageLoader(IImageLoader loader);

        /// <summary>
        /// Each of the three listener setters takes the matching Listener-namespace interface,
        /// bound by its Java type.
        /// </summary>
        [Register("setOnImageChangedListener", "(Lcom/solsavan/viewer/listener/OnImageChangedListener;)V", "GetSetOnImageChangedListener_Lcom_solsavan_viewer_listener_OnImageChangedListener_Handler:Com.Solsavan.Viewer.Widget.IImageViewerInvoker, ImageViewer")]
        void SetOnImageChangedListener(IOnImageChangedListener listener);

        [Register("setOnViewClickListener", "(Lcom/solsavan/viewer/listener/OnViewClickListener;)V", "GetSetOnViewClickListener_Lcom_solsavan_viewer_listener_OnViewClickListener_Handler:Com.Solsavan.Viewer.Widget.IImageViewerInvoker, ImageViewer")]
        void SetOnViewClickListener(IOnViewClickListener listener);

        [Register("setOnWatchStatusListener", "(Lcom/solsavan/viewer/listener/OnWatchStatusListener;)V", "GetSetOnWatchStatusListener_Lcom_solsavan_viewer_listener_OnWatchStatusListener_Handler:Com.Solsavan.Viewer.Widget.IImageViewerInvoker, ImageViewer")]
        void SetOnWatchStatusListener(IOnWatchStatusListener listener);

        /// <summary>
        /// Takes one int position and returns void.
        /// </summary>
        [Register("setStartPosition", "(I)V", "GetSetStartPosition_IHandler:Com.Solsavan.Viewer.Widget.IImageViewerInvoker, ImageViewer")]
        void SetStartPosition(int position);

        /// <summary>
        /// Takes a list of ViewData from Com.Solsavan.Viewer.Data, and like SetImageData it is
        /// bound to java.util.List.
        /// </summary>
        [Register("setViewData", "(Ljava/util/List;)V", "GetSetViewData_Ljava_util_List_Handler:Com.Solsavan.Viewer.Widget.IImageViewerInvoker, ImageViewer")]
        void SetViewData(IList<ViewData> viewData);

        /// <summary>
        /// Takes one boolean and returns void.
        /// </summary>
        [Register("showIndex", "(Z)V", "GetShowIndex_ZHandler:Com.Solsavan.Viewer.Widget.IImageViewerInvoker, ImageViewer")]
        void ShowIndex(bool show);

        /// <summary>
        /// Bound to the Java watch method with no arguments and a void return. Since it receives
        /// nothing, whatever it acts on comes from state set earlier on the widget.
        /// </summary>
        [Register("watch", "()V", "GetWatchHandler:Com.Solsavan.Viewer.Widget.IImageViewerInvoker, ImageViewer")]
        void Watch();
    }
}
