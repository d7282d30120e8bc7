// A short host program: it plays the Android app on the stand-in runtime and uses both libraries.
using System;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Com.Github.Chrisbanes.Photoview;
using Com.Solsavan.Grid;
using Com.Solsavan.Grid.Adapter;
using Com.Solsavan.Grid.Model;

class NumberAdapter : BaseAutoGridAdapter {
	public override int Count => 5;
	public override Java.Lang.Object GetItem (int position) => null;
	public override long GetItemId (int position) => position;
	public override View GetView (int position, View convertView, ViewGroup parent) => new View (Application.Context);
}

static class Program {
	static string Frame (RectF r) => $"left {r.Left}, top {r.Top}, right {r.Right}, bottom {r.Bottom}";

	static void Tap (View view, long time, float x, float y)
	{
		view.DispatchTouchEvent (MotionEvent.Obtain (time, time, MotionEventActions.Down, x, y, MetaKeyStates.None));
		view.DispatchTouchEvent (MotionEvent.Obtain (time, time + 50, MotionEventActions.Up, x, y, MetaKeyStates.None));
	}

	static void Main ()
	{
		var grid = new AutoGridView (Application.Context) { GridColumn = 3 };
		grid.SetAdapter (new NumberAdapter ());
		grid.Layout (0, 0, 600, 600);
		for (int i = 0; i < grid.ChildCount; i++) {
			var child = grid.GetChildAt (i);
			Console.WriteLine ($"grid child {i}: left {child.Left}, top {child.Top}, right {child.Right}, bottom {child.Bottom}");
		}
		grid.ItemClick += (sender, e) => Console.WriteLine ($"grid item clicked: position {e.P0}");
		grid.GetChildAt (3).PerformClick ();

		var helper = new AutoGridHelper ();
		var result = helper.CalculateSize (new AutoGridParamBean (4, 2, 0, -1, 80, 8, 8, -1, -1, 6, 400));
		Console.WriteLine ($"helper: {result.ChildColumns} x {result.ChildRows} cells of {result.ChildWidth} x {result.ChildHeight}, parent {result.ParentWidth} x {result.ParentHeight}");
		Console.WriteLine ($"helper: cell 5 at [{string.Join (", ", helper.FindPosition (result, 5))}]");
	
		var photo = new PhotoView (Application.Context);
		var drawable = new ShapeDrawable ();
		drawable.SetIntrinsicWidth (200);
		drawable.SetIntrinsicHeight (100);
		photo.SetImageDrawable (drawable);
		photo.Layout (0, 0, 400, 400);
		Console.WriteLine ($"photo: display rect {Frame (photo.DisplayRect)}");
		photo.SetScale (2f, 0, 100, false);
		Console.WriteLine ($"photo: zoomed to {photo.Scale} about (0, 100), display rect {Frame (photo.DisplayRect)}");
		photo.PhotoTap += (sender, e) => Console.WriteLine ($"photo: tap on the photo at fraction ({e.X}, {e.Y})");
		photo.OutsidePhotoTap += (sender, e) => Console.WriteLine ("photo: tap outside the photo");
		Tap (photo, 0, 200, 200);
		Tap (photo, 1000, 200, 50);
	}
}
