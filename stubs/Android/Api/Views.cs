// Stand-in for the Android runtime: Android.Views (View, ViewGroup, MotionEvent, GestureDetector's
// double-tap listener) as the bindings use them, with the members a host app uses; each reaches
// its Java-side object directly.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views {
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object {
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public View (Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue (context)), JniHandleOwnership.TransferLocalRef);
		}

		android.view.View JavaView => Jvm.Get<android.view.View> (Handle);

		public int Left => JavaView.getLeft ();
		public int Top => JavaView.getTop ();
		public int Right => JavaView.getRight ();
		public int Bottom => JavaView.getBottom ();
		public int Width => JavaView.getWidth ();
		public int Height => JavaView.getHeight ();

		public void Layout (int l, int t, int r, int b) => JavaView.layout (l, t, r, b);

		public bool PerformClick () => JavaView.performClick ();

		public bool DispatchTouchEvent (MotionEvent e) => JavaView.dispatchTouchEvent (Jvm.Get<android.view.MotionEvent> (e.Handle));
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public class ViewGroup : View {
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		android.view.ViewGroup JavaGroup => Jvm.Get<android.view.ViewGroup> (Handle);

		public int ChildCount => JavaGroup.getChildCount ();

		public View GetChildAt (int index) => GetObject<View> (Jvm.Ref (JavaGroup.getChildAt (index)), JniHandleOwnership.DoNotTransfer);

		static Delegate cb_onLayout_ZIIII;
		static Delegate GetOnLayout_ZIIIIHandler () => cb_onLayout_ZIIII ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int, int, int, int>) n_OnLayout_ZIIII);

		static void n_OnLayout_ZIIII (IntPtr jnienv, IntPtr native__this, bool p0, int p1, int p2, int p3, int p4) =>
			GetObject<ViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnLayout (p0, p1, p2, p3, p4);

		// Abstract in Android; the stand-in's ViewGroup places nothing itself.
		[Register ("onLayout", "(ZIIII)V", "GetOnLayout_ZIIIIHandler")]
		protected virtual void OnLayout (bool changed, int l, int t, int r, int b) { }
	}

	/// <summary>
	/// Only Down, Up and Move exist here, while Android's MotionEventActions also names Cancel, the
	/// pointer actions and more, so casting any other code gives an unnamed value.
	/// </summary>
	public enum MotionEventActions {
		Down = 0,
		Up = 1,
		Move = 2,
	}

	/// <summary>
	/// Only None is defined here, whereas Android's MetaKeyStates names the modifier key flags.
	/// </summary>
	[Flags]
	public enum MetaKeyStates {
		None = 0,
	}

	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public sealed class MotionEvent : Java.Lang.Object {
		MotionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// metaState is ignored here, whereas Android's MotionEvent keeps it and reports it as
		/// MetaState.
		/// </summary>
		public static MotionEvent Obtain (long downTime, long eventTime, MotionEventActions action, float x, float y, MetaKeyStates metaState) =>
			GetObject<MotionEvent> (Jvm.Ref (new android.view.MotionEvent (downTime, eventTime, (int) action, x, y)), JniHandleOwnership.TransferLocalRef);

		public MotionEventActions Action => (MotionEventActions) Jvm.Get<android.view.MotionEvent> (Handle).getAction ();
		public float GetX () => Jvm.Get<android.view.MotionEvent> (Handle).getX ();
		public float GetY () => Jvm.Get<android.view.MotionEvent> (Handle).getY ();
	}

	[Register ("android/view/GestureDetector", DoNotGenerateAcw = true)]
	public class GestureDetector : Java.Lang.Object {
		/// <summary>
		/// Only the handle constructor exists, so managed code cannot build a detector, whereas
		/// Android's GestureDetector is created with a Context and a listener and detects the
		/// gestures.
		/// </summary>
		protected GestureDetector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/view/GestureDetector$OnDoubleTapListener", "", "Android.Views.GestureDetector/IOnDoubleTapListenerInvoker")]
		public interface IOnDoubleTapListener : IJavaObject {
			[Register ("onDoubleTap", "(Landroid/view/MotionEvent;)Z", "GetOnDoubleTap_Landroid_view_MotionEvent_Handler:Android.Views.GestureDetector/IOnDoubleTapListenerInvoker, Mono.Android")]
			bool OnDoubleTap (MotionEvent e);

			[Register ("onDoubleTapEvent", "(Landroid/view/MotionEvent;)Z", "GetOnDoubleTapEvent_Landroid_view_MotionEvent_Handler:Android.Views.GestureDetector/IOnDoubleTapListenerInvoker, Mono.Android")]
			bool OnDoubleTapEvent (MotionEvent e);

			[Register ("onSingleTapConfirmed", "(Landroid/view/MotionEvent;)Z", "GetOnSingleTapConfirmed_Landroid_view_MotionEvent_Handler:Android.Views.GestureDetector/IOnDoubleTapListenerInvoker, Mono.Android")]
			bool OnSingleTapConfirmed (MotionEvent e);
		}

		[Register ("android/view/GestureDetector$OnDoubleTapListener", DoNotGenerateAcw = true)]
		internal class IOnDoubleTapListenerInvoker : Java.Lang.Object, IOnDoubleTapListener {
			public IOnDoubleTapListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

			static Delegate Handler (Func<IOnDoubleTapListener, MotionEvent, bool> call) =>
				JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) ((jnienv, native__this, native_e) =>
					call (GetObject<IOnDoubleTapListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer), GetObject<MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer))));

			static Delegate GetOnDoubleTap_Landroid_view_MotionEvent_Handler () => Handler ((l, e) => l.OnDoubleTap (e));
			static Delegate GetOnDoubleTapEvent_Landroid_view_MotionEvent_Handler () => Handler ((l, e) => l.OnDoubleTapEvent (e));
			static Delegate GetOnSingleTapConfirmed_Landroid_view_MotionEvent_Handler () => Handler ((l, e) => l.OnSingleTapConfirmed (e));

			bool Call (string name, MotionEvent e) => (bool) Jvm.Call (Jvm.Get (Handle), name, "(Landroid/view/MotionEvent;)Z", Jvm.Get (e.Handle));

			public bool OnDoubleTap (MotionEvent e) => Call ("onDoubleTap", e);
			public bool OnDoubleTapEvent (MotionEvent e) => Call ("onDoubleTapEvent", e);
			public bool OnSingleTapConfirmed (MotionEvent e) => Call ("onSingleTapConfirmed", e);
		}
	}
}
