/*
 * Drives the PhotoView binding through touch events and its public API. NewPhotoView gives each
 * test the same fitted drawable, and Touch and Tap build events with explicit times, so gestures
 * are told apart by timing: taps 100 ms apart form a double tap, taps a second apart stay single.
 * TapRecorder plays an app's own listener object for three Java interfaces at once.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Com.Github.Chrisbanes.Photoview;
using Xunit;

namespace Bindings.Tests {
	/// <summary>
	/// The bool methods return true to mark the gesture consumed, except OnDoubleTapEvent.
	/// </summary>
	class TapRecorder : Java.Lang.Object, IOnViewTapListener, IOnSingleFlingListener, GestureDetector.IOnDoubleTapListener {
		public List<string> Calls = new List<string> ();
		public void OnViewTap (View view, float x, float y) => Calls.Add ($"tap {x} {y}");
		public bool OnFling (MotionEvent first, MotionEvent second, float vx, float vy) { Calls.Add ($"fling {vx}"); return true; }
		public bool OnDoubleTap (MotionEvent e) { Calls.Add ($"double {e.GetX ()}"); return true; }
		public bool OnDoubleTapEvent (MotionEvent e) => false;
		public bool OnSingleTapConfirmed (MotionEvent e) { Calls.Add ($"single {e.GetX ()}"); return true; }
	}

	public class PhotoViewTests {
		// A 200 x 100 drawable in a 400 x 400 view: fitted to 400 x 200, centred at top 100.
		internal static PhotoView NewPhotoView ()
		{
			var view = new PhotoView (Application.Context);
			var drawable = new ShapeDrawable ();
			drawable.SetIntrinsicWidth (200);
			drawable.SetIntrinsicHeight (100);
			view.SetImageDrawable (drawable);
			view.Layout (0, 0, 400, 400);
			return view;
		}

		/// <summary>
		/// Down time and event time are the same, so each event is a single-pointer touch at one
		/// instant.
		/// </summary>
		internal static void Touch (View view, MotionEventActions action, long time, float x, float y) =>
			view.DispatchTouchEvent (MotionEvent.Obtain (time, time, action, x, y, MetaKeyStates.None));

		internal static void Tap (View view, long time, float x, float y)
		{
			Touch (view, MotionEventActions.Down, time, x, y);
			Touch (view, MotionEventActions.Up, time + 50, x, y);
		}

		static float[] Rect (RectF r) => new [] { r.Left, r.Top, r.Right, r.Bottom };

		/// <summary>
		/// Lets a getter fill a fresh Matrix and returns its nine values row by row.
		/// </summary>
		static float[] Values (Action<Matrix> read)
		{
			var matrix = new Matrix ();
			read (matrix);
			var values = new float [9];
			matrix.GetValues (values);
			return values;
		}

		[Fact]
		public void ZoomRotateAndMatricesThroughTheApi ()
		{
			var view = NewPhotoView ();
			Assert.NotNull (view.Attacher);
			Assert.Equal (new [] { 0f, 100, 400, 300 }, Rect (view.DisplayRect));
			Assert.Equal (1f, view.Scale);

			view.SetScale (2f, 0, 100, false);
			Assert.Equal (2f, view.Scale);
			// Scaling by 2 about (0, 100) keeps that corner fixed: 0..800 by 100..500.
			Assert.Equal (new [] { 0f, 100, 800, 500 }, Rect (view.DisplayRect));
			view.Scale = 1f;
			// Setting Scale zooms about the view centre (200, 200): left = 200 + (0 − 200) × 0.5 =
			// 100, top = 200 + (100 − 200) × 0.5 = 150.
			Assert.Equal (new [] { 100f, 150, 500, 350 }, Rect (view.DisplayRect));
			view.SetScale (3f, true);
			Assert.Equal (3f, view.Scale, 4);
			Assert.Throws<Java.Lang.IllegalArgumentException> (() => view.SetScale (3.5f, false));

			// Levels must rise from minimum through medium to maximum; against the defaults 1,
			// 1.75 and 3, a minimum of 2 or a maximum of 1.5 would cross the medium.
			Assert.Throws<Java.Lang.IllegalArgumentException> (() => view.SetScaleLevels (2f, 1.5f, 3f));
			Assert.Throws<Java.Lang.IllegalArgumentException> (() => view.MinimumScale = 2f);
			Assert.Throws<Java.Lang.IllegalArgumentException> (() => view.MaximumScale = 1.5f);
			view.SetScaleLevels (0.5f, 1.5f, 4f);
			view.MediumScale = 2f;
			Assert.Equal ((0.5f, 2f, 4f), (view.MinimumScale, view.MediumScale, view.MaximumScale));

			view.Zoomable = false;
#pragma warning disable 618
			Assert.False (view.IsZoomEnabled);
#pragma warning restore 618
			// Turning zoom off resets the scale, here from 3 back to 1.
			Assert.Equal (1f, view.Scale);
			view.Zoomable = true;

			view.SetRotationTo (90f);
			// A quarter turn about the centre makes the 400 x 200 image 200 x 400; values are
			// rounded for the rotation's float error.
			Assert.Equal (new [] { 100f, 0, 300, 400 }, Array.ConvertAll (Rect (view.DisplayRect), MathF.Round));
			view.SetRotationBy (-90f);
			Assert.Equal (new [] { 0f, 100, 400, 300 }, Array.ConvertAll (Rect (view.DisplayRect), MathF.Round));

			var supp = new Matrix ();
			supp.SetScale (2f, 2f);
			Assert.True (view.SetSuppMatrix (supp));
			Assert.Equal (2f, Values (view.GetSuppMatrix) [0]);
			// The fit (scale 2, shift y by 100) followed by the supplied scale of 2 gives scale 4
			// and shift 200.
			Assert.Equal (new [] { 4f, 0, 0, 0, 4, 200, 0, 0, 1 }, Values (view.GetDisplayMatrix));
			Assert.True (view.SetDisplayMatrix (new Matrix ()));
			Assert.Equal (1f, view.Scale);
			Assert.Throws<Java.Lang.IllegalArgumentException> (() => view.SetDisplayMatrix (null));
			view.SetAllowParentInterceptOnEdge (false);
			view.SetZoomTransitionDuration (100);

			var empty = new PhotoView (Application.Context);
			// Without a drawable there is no display rectangle and a supplied matrix is refused.
			Assert.Null (empty.DisplayRect);
			Assert.False (empty.SetSuppMatrix (supp));
		}

		[Fact]
		public void SevenEventsFromTouchAndMatrixChanges ()
		{
			var view = NewPhotoView ();
			var events = new List<string> ();
			view.MatrixChange += (s, e) => events.Add ($"matrix {e.Rect.Left} {e.Rect.Top} {e.Rect.Right} {e.Rect.Bottom}");
			view.ViewTap += (s, e) => events.Add ($"view tap {e.X} {e.Y} {e.View == view}");
			view.PhotoTap += (s, e) => events.Add ($"photo tap {e.X} {e.Y} {e.ImageView == view}");
			view.OutsidePhotoTap += (s, e) => events.Add ($"outside {e.ImageView == view}");
			view.ScaleChange += (s, e) => events.Add ($"scale {e.ScaleFactor} {e.FocusX} {e.FocusY}");
			view.ViewDrag += (s, e) => events.Add ($"drag {e.Dx} {e.Dy}");
			view.SingleFling += (s, e) => events.Add ($"fling {e.VelocityX} {e.VelocityY} {e.FirstEvent.GetX ()} {e.SecondEvent.GetX ()}");

			view.SetScale (1f, false);
			// Photo taps are fractions of the displayed image: (100 − 0) / 400 = 0.25 and (150 −
			// 100) / 200 = 0.25; y 50 lies above the image top of 100, so that tap is outside.
			Tap (view, 0, 100, 150);
			Tap (view, 1000, 100, 50);
			Tap (view, 2000, 200, 200);
			// The first of these taps gives the view and photo taps; the second zooms to 1.75
			// about (200, 200): left 200 − 200 × 1.75 = −150, top 200 − 100 × 1.75 = 25.
			Tap (view, 2100, 200, 200);
			Touch (view, MotionEventActions.Down, 3000, 100, 200);
			Touch (view, MotionEventActions.Move, 3010, 105, 200);
			// The 5 px move raises no drag; this one drags by 20, counted from the down at 100.
			Touch (view, MotionEventActions.Move, 3020, 120, 200);
			// Lifting 20 px further after 10 ms flings at 20 / 0.01 s = 2000 px/s, with the down
			// and up events as its pair.
			Touch (view, MotionEventActions.Up, 3030, 140, 200);

			Assert.Equal (new [] {
				"matrix 0 100 400 300",
				"view tap 100 150 True", "photo tap 0.25 0.25 True",
				"view tap 100 50 True", "outside True",
				"view tap 200 200 True", "photo tap 0.5 0.5 True",
				"matrix -150 25 550 375", "scale 1.75 200 200",
				"matrix -130 25 570 375", "drag 20 0",
				"fling 2000 0 100 140",
			}, events);

			var app = new TapRecorder ();
			view.SetOnViewTapListener (app);
			view.SetOnSingleFlingListener (app);
			Tap (view, 5000, 10, 20);
			Touch (view, MotionEventActions.Down, 6000, 100, 200);
			Touch (view, MotionEventActions.Move, 6010, 120, 200);
			Touch (view, MotionEventActions.Up, 6020, 130, 200);
			Assert.Equal (new [] { "tap 10 20", "fling 1000" }, app.Calls);

			var stepped = NewPhotoView ();
			stepped.SetScaleLevels (1f, 1.15f, 2.45f);
			// Each double tap steps the scale 1 → 1.15 → 2.45 and then back to 1, so three end
			// where they began.
			for (long time = 0; time < 3000; time += 1000) {
				Tap (stepped, time, 200, 200);
				Tap (stepped, time + 100, 200, 200);
			}
			Assert.Equal (1f, stepped.Scale, 4);
		}

		[Fact]
		public void DoubleTapListenerTakesOverTaps ()
		{
			var view = NewPhotoView ();
			var app = new TapRecorder ();
			var viewTaps = 0;
			view.ViewTap += (s, e) => viewTaps++;
			view.SetOnDoubleTapListener (app);

			Tap (view, 0, 100, 150);
			Tap (view, 100, 120, 150);

			// The listener takes both taps, no ViewTap is raised and the double tap does not zoom.
			Assert.Equal (new [] { "single 100", "double 120" }, app.Calls);
			Assert.Equal (0, viewTaps);
			Assert.Equal (1f, view.Scale);
		}
	}
}
