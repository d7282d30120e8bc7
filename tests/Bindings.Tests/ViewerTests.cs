/*
 * Tests the ImageViewer binding as an app would use it: the view is created by Java name through
 * JNIEnv, used as a ViewGroup for layout and touches, and cast with JavaCast to IImageViewer for
 * the API. ViewerRecorder plays the app's loader and listeners, and each test compares its log
 * with the expected callbacks. xUnit builds a new ViewerTests per test, so each test starts from a
 * freshly set-up viewer.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Github.Chrisbanes.Photoview;
using Com.Solsavan.Viewer.Data;
using Com.Solsavan.Viewer.Factory;
using Com.Solsavan.Viewer.Listener;
using Com.Solsavan.Viewer.Widget;
using Xunit;
using static Bindings.Tests.PhotoViewTests;

namespace Bindings.Tests {
	/// <summary>
	/// A plain managed image source; the loader gets it back and reads Name.
	/// </summary>
	class Picture : Java.Lang.Object {
		public string Name;
		public Picture (string name) { Name = name; }
	}

	// An app's loader and listeners, logging each call with the frame of the view it is given.
	class ViewerRecorder : Java.Lang.Object, IImageLoader, IOnWatchStatusListener, IOnImageChangedListener, IOnViewClickListener {
		public List<string> Log = new List<string> ();
		public bool Handled;

		static string Frame (View v) => $"{v.Left} {v.Top} {v.Right} {v.Bottom}";

		/// <summary>
		/// Gives each image a 100 x 100 drawable; the cast expects every source to be a Picture.
		/// </summary>
		public void DisplayImage (int position, Java.Lang.Object source, ImageView imageView)
		{
			var drawable = new ShapeDrawable ();
			drawable.SetIntrinsicWidth (100);
			drawable.SetIntrinsicHeight (100);
			imageView.SetImageDrawable (drawable);
			Log.Add ($"display {position} {((Picture) source).Name}");
		}

		public void OnWatchStart (int state, int position, ImageView imageView) => Log.Add ($"start {state} {position} {Frame (imageView)}");
		public void OnWatchEnd (int state) => Log.Add ($"end {state}");
		public void OnWatchReset (int state, ImageView imageView) => Log.Add ($"reset {state} {Frame (imageView)}");
		public void OnWatchDragging (ImageView imageView) => Log.Add ($"dragging {Frame (imageView)}");
		public void OnImageSelected (int position, ImageView imageView) => Log.Add ($"selected {position}");

		/// <summary>
		/// Returning false lets the viewer go on to close after the click.
		/// </summary>
		public bool OnViewClick (int position, View view, float x, float y)
		{
			Log.Add ($"click {position} {x} {y}");
			return Handled;
		}
	}

	public class ViewerTests {
		readonly IImageViewer viewer;
		readonly ViewGroup view;
		readonly ViewerRecorder app = new ViewerRecorder ();

		// The viewer as a layout gives it, 1000 x 2000, watching image 1 of three.
		public ViewerTests ()
		{
			IntPtr klass = JNIEnv.FindClass ("com/solsavan/viewer/widget/ImageViewer");
			IntPtr ctor = JNIEnv.GetMethodID (klass, "<init>", "(Landroid/content/Context;)V");
			// TransferLocalRef hands the reference from NewObject over to the wrapper.
			view = Java.Lang.Object.GetObject<ViewGroup> (JNIEnv.NewObject (klass, ctor, new JValue (Application.Context)), JniHandleOwnership.TransferLocalRef);
			view.Layout (0, 0, 1000, 2000);
			viewer = view.JavaCast<IImageViewer> ();
			viewer.SetImageData (new List<Java.Lang.Object> { new Picture ("a"), new Picture ("b"), new Picture ("c") });
			// Each ViewData is a thumbnail as left, top, width, height: image 1 at (100, 200), 50
			// x 80, giving the frame 100 200 150 280.
			viewer.SetViewData (new List<ViewData> { new ViewData (0, 0, 10, 10), new ViewData (100, 200, 50, 80), new ViewData (0, 0, 10, 10) });
			viewer.SetImageLoader (app);
			viewer.SetOnWatchStatusListener (app);
			viewer.SetOnImageChangedListener (app);
			viewer.SetStartPosition (1);
		}

		/// <summary>
		/// Throws when there is no current view, so it is used only while an image is shown.
		/// </summary>
		string Frame () => $"{viewer.CurrentView.Left} {viewer.CurrentView.Top} {viewer.CurrentView.Right} {viewer.CurrentView.Bottom}";

		void Gesture (float x0, float y0, float x1, float y1)
		{
			Touch (view, MotionEventActions.Down, 0, x0, y0);
			Touch (view, MotionEventActions.Move, 10, x1, y1);
			Touch (view, MotionEventActions.Up, 20, x1, y1);
		}

		[Fact]
		public void WatchAndCloseWithAnimationsAndStatus ()
		{
			viewer.DoEnterAnim (true);
			viewer.DoExitAnim (true);
			viewer.Watch ();
			// With the enter animation, state 1 comes with the thumbnail frame and state 2 with
			// the full 1000 x 2000 one.
			Assert.Equal (new [] { "display 1 b", "start 1 1 100 200 150 280", "start 2 1 0 0 1000 2000", "selected 1" }, app.Log);
			Assert.Equal (1, viewer.CurrentPosition);
			Assert.IsType<PhotoView> (viewer.CurrentView);

			app.Log.Clear ();
			viewer.Close ();
			Assert.Equal (new [] { "end 3", "end 4" }, app.Log);
			// Closing with the exit animation leaves the view on the thumbnail frame; the Excute
			// calls replay each animation's end frame.
			Assert.Equal ("100 200 150 280", Frame ());
			viewer.ExcuteEnterAnim ();
			Assert.Equal ("0 0 1000 2000", Frame ());
			viewer.ExcuteExitAnim ();
			Assert.Equal ("100 200 150 280", Frame ());

			app.Log.Clear ();
			viewer.DoEnterAnim (false);
			viewer.DoExitAnim (false);
			viewer.Watch ();
			viewer.Close ();
			// Without the enter animation, state 1 already has the full frame, and without the
			// exit animation the view stays full size and follows later layouts.
			Assert.Equal ("start 1 1 0 0 1000 2000", app.Log [1]);
			Assert.Equal ("0 0 1000 2000", Frame ());
			view.Layout (0, 0, 600, 800);
			Assert.Equal ("0 0 600 800", Frame ());
		}

		[Fact]
		public void TapReportsViewClickAndClosesUnlessHandled ()
		{
			viewer.Watch ();
			app.Log.Clear ();
			Touch (view, MotionEventActions.Down, 0, 300, 400);
			Touch (view, MotionEventActions.Up, 50, 300, 400);
			// With no click listener, a tap closes the viewer: end states 3 and 4.
			Assert.Equal (new [] { "end 3", "end 4" }, app.Log);

			viewer.SetOnViewClickListener (app);
			app.Log.Clear ();
			app.Handled = true;
			// A move of 3 by 4 px still counts as a click, reported at the lift point; returning
			// true keeps the viewer open.
			Gesture (300, 400, 303, 404);
			Assert.Equal (new [] { "click 1 303 404" }, app.Log);

			app.Log.Clear ();
			app.Handled = false;
			Gesture (300, 400, 300, 400);
			Assert.Equal (new [] { "click 1 300 400", "end 3", "end 4" }, app.Log);
		}

		[Fact]
		public void SwipeShowsTheNextOrPreviousImage ()
		{
			viewer.Watch ();
			app.Log.Clear ();
			Gesture (800, 1000, 500, 1000);
			Assert.Equal (new [] { "display 2 c", "selected 2" }, app.Log);
			Assert.Equal (2, viewer.CurrentPosition);

			app.Log.Clear ();
			// At the last image a left swipe does nothing, and a 200 px move right is too short to
			// turn back.
			Gesture (800, 1000, 100, 1000);
			Gesture (300, 1000, 500, 1000);
			Assert.Empty (app.Log);

			// Long right swipes step back to image 0; the third finds no earlier image and logs
			// nothing.
			Gesture (100, 1000, 900, 1000);
			Gesture (100, 1000, 900, 1000);
			Gesture (100, 1000, 900, 1000);
			Assert.Equal (new [] { "display 1 b", "selected 1", "display 0 a", "selected 0" }, app.Log);
			Assert.Equal (0, viewer.CurrentPosition);
		}

		[Fact]
		public void DragMovesAndShrinksThenResetsOrCloses ()
		{
			viewer.DoDragAction (true);
			viewer.Watch ();
			app.Log.Clear ();
			Gesture (500, 1000, 500, 1100);
			// Dragging 100 down scales the view to 0.95 about its centre (950 x 1900) and moves it
			// 100 down; on release it resets, state 7 then state 8 at full frame.
			Assert.Equal (new [] { "dragging 25 150 975 2050", "reset 7 25 150 975 2050", "reset 8 0 0 1000 2000" }, app.Log);

			app.Log.Clear ();
			Gesture (500, 1000, 500, 1600);
			// Dragging 600 down scales it to 0.7 (700 x 1400) and moves it 600; this drag closes
			// the viewer with states 5 and 6.
			Assert.Equal (new [] { "dragging 150 900 850 2300", "end 5", "end 6" }, app.Log);

			viewer.DoDragAction (false);
			viewer.Watch ();
			app.Log.Clear ();
			// With drag off, the same gesture logs nothing and the frame stays full size.
			Gesture (500, 1000, 500, 1600);
			Assert.Empty (app.Log);
			Assert.Equal ("0 0 1000 2000", Frame ());
		}

		[Fact]
		public void ZoomableScaleClearAndRemoveAllData ()
		{
			viewer.SetImageBackgroundColor (0);
			viewer.SetAnimDuration (100);
			viewer.ShowIndex (false);
			viewer.Watch ();
			var photo = (PhotoView) viewer.CurrentView;

			viewer.ImageZoomable = false;
			Assert.False (viewer.ImageZoomable);
			// The viewer's flag reaches the PhotoView showing the image; with it off, a double tap
			// leaves the scale at 1.
			Assert.False (photo.Zoomable);
			Tap (photo, 0, 500, 1000);
			Tap (photo, 100, 500, 1000);
			Assert.Equal (1f, viewer.ImageScale);

			viewer.ImageZoomable = true;
			Tap (photo, 1000, 500, 1000);
			Tap (photo, 1100, 500, 1000);
			// With zoom back on, a double tap reaches PhotoView's medium scale of 1.75.
			Assert.Equal (1.75f, viewer.ImageScale, 4);

			viewer.Clear ();
			Assert.Null (viewer.CurrentView);
			viewer.RemoveAllData ();
			app.Log.Clear ();
			viewer.Watch ();
			// After RemoveAllData, Watch has nothing to show, so no callback runs and there is no
			// current view.
			Assert.Empty (app.Log);
			Assert.Null (viewer.CurrentView);
		}
	}
}
