// A short host program: it plays the Android app on the stand-in runtime and uses both libraries.
using System;
using Android.App;
using Android.Views;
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
	}
}
