/*
 * Exercises the AutoGridView binding from C#: an app adapter fills the grid, Layout places the
 * children, clicks reach both the ItemClick event and a listener object, AutoGridHelper computes
 * sizes and cell frames on its own, and a C# subclass overrides OnLayout. The assembly attribute
 * below turns off parallel runs for the whole test assembly.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Com.Solsavan.Grid;
using Com.Solsavan.Grid.Adapter;
using Com.Solsavan.Grid.Model;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace Bindings.Tests {
	// An app's adapter: Count views, made by GetView.
	class CountAdapter : BaseAutoGridAdapter {
		/// <summary>
		/// Public and mutable so a test can change the count and then call NotifyDataSetChanged;
		/// Count reads it on each call.
		/// </summary>
		public int Items;
		public CountAdapter (int items) { Items = items; }
		public override int Count => Items;
		public override Java.Lang.Object GetItem (int position) => null;
		public override long GetItemId (int position) => position;
		/// <summary>
		/// Each call makes a new View and ignores convertView.
		/// </summary>
		public override View GetView (int position, View convertView, ViewGroup parent) => new View (Application.Context);
	}

	class LayoutCountingGrid : AutoGridView {
		public int Layouts;
		public LayoutCountingGrid () : base (Application.Context) { }
		/// <summary>
		/// Counts the calls that reach the C# override; base still has to run for the children to
		/// be placed.
		/// </summary>
		protected override void OnLayout (bool changed, int l, int t, int r, int b)
		{
			Layouts++;
			base.OnLayout (changed, l, t, r, b);
		}
	}

	class ClickListener : Java.Lang.Object, AutoGridView.IOnItemClickListener {
		public List<int> Positions = new List<int> ();
		public void OnItemClick (int position, View view) => Positions.Add (position);
	}

	public class GridTests {
		/// <summary>
		/// Frames are given as Left, Top, Right, Bottom, the order the assertions use.
		/// </summary>
		static int[] Frame (View v) => new [] { v.Left, v.Top, v.Right, v.Bottom };

		[Fact]
		public void AdapterBuildsAndLaysOutChildrenWithinCapacity ()
		{
			var grid = new AutoGridView (Application.Context) { GridColumn = 2, GridRow = 2, GridHspace = 20, GridHeight = 50 };
			grid.SetGridVspqce (30);
			grid.SetAdapter (new CountAdapter (7));
			// Two columns of (220 − 20) / 2 = 100 and height 50; row two starts at 50 + 30 = 80,
			// so child 3 spans 120..220 by 80..130. Seven items give only four children, the 2 x 2
			// capacity.
			grid.Layout (0, 0, 220, 500);

			Assert.Equal (4, grid.ChildCount);
			Assert.Equal (30f, grid.GridVspace);
			Assert.Equal (new [] { 0, 0, 100, 50 }, Frame (grid.GetChildAt (0)));
			Assert.Equal (new [] { 120, 80, 220, 130 }, Frame (grid.GetChildAt (3)));

			var single = new AutoGridView (Application.Context) { GridOneWpercent = 0.5f, GridOneHpercent = 0.25f };
			single.SetAdapter (new CountAdapter (1));
			// One child sized by the percentages: 0.5 × 400 = 200 wide, 0.25 × 400 = 100 high.
			single.Layout (0, 0, 400, 400);
			Assert.Equal (new [] { 0, 0, 200, 100 }, Frame (single.GetChildAt (0)));

			var narrowed = new AutoGridView (Application.Context);
			narrowed.SetAdapter (new CountAdapter (9));
			// GridColumn changes after the children are built; on layout, child 5 lands in row 2,
			// column 1 at 110..210 by 220..320 (cells of 100, gaps of 10), and child 8, beyond the
			// narrowed capacity, keeps an all-zero frame.
			narrowed.GridColumn = 2;
			narrowed.Layout (0, 0, 210, 500);
			Assert.Equal (new [] { 110, 220, 210, 320 }, Frame (narrowed.GetChildAt (5)));
			Assert.Equal (new [] { 0, 0, 0, 0 }, Frame (narrowed.GetChildAt (8)));
		}

		[Fact]
		public void ClickRaisesItemClickUntilTheLastHandlerIsRemoved ()
		{
			var grid = new AutoGridView (Application.Context);
			grid.SetAdapter (new CountAdapter (5));
			var clicks = new List<(int, View)> ();
			EventHandler<AutoGridView.ItemClickEventArgs> handler = (s, e) => clicks.Add ((e.P0, e.P1));
			grid.ItemClick += handler;

			// The event carries the child's position as P0 and the child view as P1.
			grid.GetChildAt (3).PerformClick ();
			Assert.Equal (new [] { (3, grid.GetChildAt (3)) }, clicks);

			grid.ItemClick -= handler;
			// With its only handler removed, the event adds nothing; a listener object still
			// receives later clicks.
			grid.GetChildAt (1).PerformClick ();
			Assert.Single (clicks);

			var listener = new ClickListener ();
			grid.SetOnItemClickListener (listener);
			grid.GetChildAt (4).PerformClick ();
			Assert.Equal (new [] { 4 }, listener.Positions);
		}

		[Fact]
		public void HelperComputesSizesAndCellPositions ()
		{
			var helper = new AutoGridHelper ();
			var byCtor = new AutoGridParamBean (3, 3, 0, -1, -1, 10, 20, -1, -1, 5, 320);
			var result = helper.CalculateSize (byCtor);
			// Three columns of 100 with gaps of 10 give 320; five items need two rows of 100 with
			// a gap of 20, giving 220. Item 4 is row 1, column 1, so its frame starts at 110, 120.
			Assert.Equal ((3, 2, 100f, 100f, 320f, 220f), (result.ChildColumns, result.ChildRows, result.ChildWidth, result.ChildHeight, result.ParentWidth, result.ParentHeight));
			Assert.Equal (new [] { 110, 120, 210, 220 }, helper.FindPosition (result, 4));

			var chained = new AutoGridParamBean ().SetGridColumn (4).SetGridRow (1).SetGridWidth (50).SetGridHeight (30)
				.SetGridHspace (5).SetGridVspqce (5).SetItemCount (9).SetMaxWidth (1000);
			var row = helper.CalculateSize (chained);
			// Four columns of 50 with gaps of 5 give 4 × 50 + 3 × 5 = 215; one row caps the nine
			// items at four cells, and item 3 starts at 3 × 55 = 165.
			Assert.Equal ((4, 1, 215f, 30f), (row.ChildColumns, row.ChildRows, row.ParentWidth, row.ParentHeight));
			Assert.Equal (new [] { 165, 0, 215, 30 }, helper.FindPosition (row, 3));

			Assert.Throws<Java.Lang.IllegalArgumentException> (() => helper.FindPosition (row, 4));
			Assert.Throws<Java.Lang.IllegalArgumentException> (() => helper.FindPosition (row, -1));

			var single = helper.CalculateSize (new AutoGridParamBean (3, 3, 0, -1, -1, 10, 10, 0.5f, -1, 1, 300));
			// Half of the maximum width 300 gives the single child 150, and the parent is 150
			// high.
			Assert.Equal ((150f, 150f), (single.ChildWidth, single.ParentHeight));
			var empty = helper.CalculateSize (chained.SetItemCount (0));
			// No items give no columns, rows or size, and then no position is valid, not even 0.
			Assert.Equal ((0, 0, 0f, 0f), (empty.ChildColumns, empty.ChildRows, empty.ParentWidth, empty.ParentHeight));
			Assert.Throws<Java.Lang.IllegalArgumentException> (() => helper.FindPosition (empty, 0));
		}

		[Fact]
		public void InvokersRejectJavaObjectsOfAnotherType ()
		{
			var grid = new AutoGridView (Application.Context);
			grid.SetAdapter (new CountAdapter (1));
			// Both casts fail with InvalidCastException, because the Java objects are of other
			// types.
			Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<AutoGridView.IOnItemClickListener> (grid.GetChildAt (0).Handle, Android.Runtime.JniHandleOwnership.DoNotTransfer));
			Assert.Throws<InvalidCastException> (() => Android.Runtime.Extensions.JavaCast<Com.Solsavan.Viewer.Widget.IImageViewer> (grid));
		}

		[Fact]
		public void NotifyDataSetChangedRebuildsTheGrid ()
		{
			var grid = new AutoGridView (Application.Context);
			var adapter = new CountAdapter (2);
			grid.SetAdapter (adapter);
			Assert.Equal (2, grid.ChildCount);

			adapter.Items = 6;
			adapter.NotifyDataSetChanged ();
			// NotifyDataSetChanged rebuilds the children from the new Count, 2 becoming 6.
			Assert.Equal (6, grid.ChildCount);

			grid.SetAdapter (null);
			// Without an adapter the grid has no children, even when the old adapter notifies
			// again.
			adapter.NotifyDataSetChanged ();
			Assert.Equal (0, grid.ChildCount);
		}

		[Fact]
		public void SubclassOnLayoutIsCalledAndBaseLaysOutChildren ()
		{
			var grid = new LayoutCountingGrid ();
			grid.SetAdapter (new CountAdapter (3));
			grid.Layout (0, 0, 320, 320);

			Assert.Equal (1, grid.Layouts);
			// Default cells are 100 wide with gaps of 10, so child 2 sits at 220..320 in the first
			// row.
			Assert.Equal (new [] { 220, 0, 320, 100 }, Frame (grid.GetChildAt (2)));
		}
	}
}
