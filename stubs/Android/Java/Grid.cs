// Replacement of the bound Java library com.solsavan.grid (AutoGridView, its adapter and the grid
// size helper), written from what the bindings call; it does the real work on the stand-in runtime.
using System;
using Android.Runtime;

namespace com.solsavan.grid {
	public sealed class BuildConfig : java.lang.Object {
	}

	public class AutoGridView : android.view.ViewGroup {
		public interface OnItemClickListener {
			void onItemClick (int position, android.view.View view);
		}

		public class AdapterObserver : android.database.DataSetObserver {
			readonly AutoGridView grid;

			public AdapterObserver (AutoGridView grid) { this.grid = grid; }

			public override void onChanged () => grid.build ();
		}

		int gridColumn = 3, gridRow = 3, gridMode = 0;
		float gridHeight = -1, gridHspace = 10, gridVspace = 10, gridOneWpercent = -1, gridOneHpercent = -1;
		com.solsavan.grid.adapter.BaseAutoGridAdapter adapter;
		AdapterObserver observer;
		object listener;

		public AutoGridView (android.content.Context context) : base (context) { }
		public AutoGridView (android.content.Context context, object attrs) : base (context) { }
		public AutoGridView (android.content.Context context, object attrs, int defStyle) : base (context) { }

		public int getGridColumn () => gridColumn;
		public void setGridColumn (int value) => gridColumn = value;
		public int getGridRow () => gridRow;
		public void setGridRow (int value) => gridRow = value;
		public int getGridMode () => gridMode;
		public void setGridMode (int value) => gridMode = value;
		public float getGridHeight () => gridHeight;
		public void setGridHeight (float value) => gridHeight = value;
		public float getGridHspace () => gridHspace;
		public void setGridHspace (float value) => gridHspace = value;
		public float getGridVspace () => gridVspace;
		public void setGridVspqce (float value) => gridVspace = value;
		public float getGridOneWpercent () => gridOneWpercent;
		public void setGridOneWpercent (float value) => gridOneWpercent = value;
		public float getGridOneHpercent () => gridOneHpercent;
		public void setGridOneHpercent (float value) => gridOneHpercent = value;
		public void setOnItemClickListener (object listener) => this.listener = listener;

		public void setAdapter (com.solsavan.grid.adapter.BaseAutoGridAdapter adapter)
		{
			if (this.adapter != null)
				this.adapter.unregisterDataSetObserver (observer);
			this.adapter = adapter;
			if (adapter != null) {
				observer = new AdapterObserver (this);
				adapter.registerDataSetObserver (observer);
			}
			build ();
		}

		void build ()
		{
			removeAllViews ();
			if (adapter == null)
				return;
			int count = Math.Min ((int) Jvm.Call (adapter, "getCount", "()I"), gridColumn * gridRow);
			for (int i = 0; i < count; i++) {
				int position = i;
				var child = (android.view.View) Jvm.Call (adapter, "getView", "(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;", i, null, this);
				child.clickHandler = () => {
					if (listener != null)
						Jvm.Call (listener, "onItemClick", "(ILandroid/view/View;)V", position, child);
				};
				addView (child);
			}
		}

		protected override void onLayout (bool changed, int l, int t, int r, int b)
		{
			var helper = new model.AutoGridHelper ();
			var result = helper.calculateSize (new model.AutoGridParamBean (gridColumn, gridRow, gridMode, -1, gridHeight,
				gridHspace, gridVspace, gridOneWpercent, gridOneHpercent, getChildCount (), r - l));
			// A child beyond the grid's cells (its columns or rows were lowered after the build) gets an empty frame.
			for (int i = 0; i < getChildCount (); i++) {
				int[] cell = i < result.getChildColumns () * result.getChildRows () ? helper.findPosition (result, i) : new int [4];
				getChildAt (i).layout (cell [0], cell [1], cell [2], cell [3]);
			}
		}
	}
}

namespace com.solsavan.grid.adapter {
	public class BaseAutoGridAdapter : android.widget.BaseAdapter {
	}
}

namespace com.solsavan.grid.model {
	public class AutoGridParamBean : java.lang.Object {
		int gridColumn, gridRow, gridType, itemCount, maxWidth;
		float gridWidth, gridHeight, gridHspace, gridVspqce, gridOneWper, gridOneHper;

		public AutoGridParamBean () { }

		public AutoGridParamBean (int gridColumn, int gridRow, int gridType, float gridWidth, float gridHeight, float gridHspace,
			float gridVspqce, float gridOneWper, float gridOneHper, int itemCount, int maxWidth)
		{
			(this.gridColumn, this.gridRow, this.gridType, this.gridWidth, this.gridHeight, this.gridHspace) = (gridColumn, gridRow, gridType, gridWidth, gridHeight, gridHspace);
			(this.gridVspqce, this.gridOneWper, this.gridOneHper, this.itemCount, this.maxWidth) = (gridVspqce, gridOneWper, gridOneHper, itemCount, maxWidth);
		}

		public int getGridColumn () => gridColumn;
		public int getGridRow () => gridRow;
		public int getGridType () => gridType;
		public float getGridWidth () => gridWidth;
		public float getGridHeight () => gridHeight;
		public float getGridHspace () => gridHspace;
		public float getGridVspqce () => gridVspqce;
		public float getGridOneWper () => gridOneWper;
		public float getGridOneHper () => gridOneHper;
		public int getItemCount () => itemCount;
		public int getMaxWidth () => maxWidth;

		public AutoGridParamBean setGridColumn (int value) { gridColumn = value; return this; }
		public AutoGridParamBean setGridRow (int value) { gridRow = value; return this; }
		public AutoGridParamBean setGridType (int value) { gridType = value; return this; }
		public AutoGridParamBean setGridWidth (float value) { gridWidth = value; return this; }
		public AutoGridParamBean setGridHeight (float value) { gridHeight = value; return this; }
		public AutoGridParamBean setGridHspace (float value) { gridHspace = value; return this; }
		public AutoGridParamBean setGridVspqce (float value) { gridVspqce = value; return this; }
		public AutoGridParamBean setGridOneWper (float value) { gridOneWper = value; return this; }
		public AutoGridParamBean setGridOneHper (float value) { gridOneHper = value; return this; }
		public AutoGridParamBean setItemCount (int value) { itemCount = value; return this; }
		public AutoGridParamBean setMaxWidth (int value) { maxWidth = value; return this; }
	}

	public class AutoGridResultBean : java.lang.Object {
		int childColumns, childRows;
		float childWidth, childHeight, parentWidth, parentHeight;

		public AutoGridResultBean () { }

		public AutoGridResultBean (int childColumns, int childRows, float childWidth, float childHeight, float parentWidth, float parentHeight)
		{
			(this.childColumns, this.childRows, this.childWidth) = (childColumns, childRows, childWidth);
			(this.childHeight, this.parentWidth, this.parentHeight) = (childHeight, parentWidth, parentHeight);
		}

		public int getChildColumns () => childColumns;
		public void setChildColumns (int value) => childColumns = value;
		public int getChildRows () => childRows;
		public void setChildRows (int value) => childRows = value;
		public float getChildWidth () => childWidth;
		public void setChildWidth (float value) => childWidth = value;
		public float getChildHeight () => childHeight;
		public void setChildHeight (float value) => childHeight = value;
		public float getParentWidth () => parentWidth;
		public void setParentWidth (float value) => parentWidth = value;
		public float getParentHeight () => parentHeight;
		public void setParentHeight (float value) => parentHeight = value;
	}

	public class AutoGridHelper : java.lang.Object {
		public AutoGridResultBean calculateSize (AutoGridParamBean param)
		{
			int count = Math.Min (param.getItemCount (), param.getGridColumn () * param.getGridRow ());
			if (count == 1 && param.getGridOneWper () > 0) {
				float width = param.getMaxWidth () * param.getGridOneWper ();
				float height = param.getGridOneHper () > 0 ? param.getMaxWidth () * param.getGridOneHper () : width;
				return new AutoGridResultBean (1, 1, width, height, width, height);
			}
			float childWidth = param.getGridWidth () > 0 ? param.getGridWidth ()
				: (param.getMaxWidth () - (param.getGridColumn () - 1) * param.getGridHspace ()) / param.getGridColumn ();
			float childHeight = param.getGridHeight () > 0 ? param.getGridHeight () : childWidth;
			int columns = Math.Min (count, param.getGridColumn ());
			int rows = count == 0 ? 0 : (count + columns - 1) / columns;
			return new AutoGridResultBean (columns, rows, childWidth, childHeight,
				Span (columns, childWidth, param.getGridHspace ()), Span (rows, childHeight, param.getGridVspqce ()));
		}

		static float Span (int cells, float size, float space) => cells == 0 ? 0 : cells * size + (cells - 1) * space;

		static float Gap (int cells, float size, float span) => cells > 1 ? (span - cells * size) / (cells - 1) : 0;

		public int[] findPosition (AutoGridResultBean result, int index)
		{
			int columns = result.getChildColumns ();
			if (index < 0 || index >= columns * result.getChildRows ())
				throw new Java.Lang.IllegalArgumentException ("No cell at index " + index);
			float width = result.getChildWidth (), height = result.getChildHeight ();
			float left = index % columns * (width + Gap (columns, width, result.getParentWidth ()));
			float top = index / columns * (height + Gap (result.getChildRows (), height, result.getParentHeight ()));
			return new [] { Round (left), Round (top), Round (left + width), Round (top + height) };
		}

		static int Round (float value) => (int) Math.Floor (value + 0.5f);
	}
}
