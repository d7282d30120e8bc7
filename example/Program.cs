// A short host program: it plays the Android app on the stand-in runtime and uses both libraries.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Github.Chrisbanes.Photoview;
using Com.Solsavan.Grid;
using Com.Solsavan.Grid.Adapter;
using Com.Solsavan.Grid.Model;
using Com.Solsavan.Viewer.Data;
using Com.Solsavan.Viewer.Factory;
using Com.Solsavan.Viewer.Listener;
using Com.Solsavan.Viewer.Widget;

/// <summary>
/// Five items, each rendered as a bare View. GetItem returns null, so nothing here depends on item
/// data.
/// </summary>
class NumberAdapter : BaseAutoGridAdapter {
	public override int Count => 5;
	public override Java.Lang.Object GetItem (int position) => null;
	public override long GetItemId (int position) => position;
	public override View GetView (int position, View convertView, ViewGroup parent) => new View (Application.Context);
}

/// <summary>
/// Wraps an address string so it can travel inside the Java image list.
/// </summary>
class Url : Java.Lang.Object {
	public readonly string Address;
	public Url (string address) { Address = address; }
}

/// <summary>
/// One object serves as the loader and both listeners, so the viewer calls back into this instance
/// for all three roles.
/// </summary>
class ViewerListener : Java.Lang.Object, IImageLoader, IOnWatchStatusListener, IOnImageChangedListener {
	/// <summary>
	/// source is an element of the list given to SetImageData, here always a Url, which the cast
	/// relies on.
	/// </summary>
	public void DisplayImage (int position, Java.Lang.Object source, ImageView imageView) =>
		Console.WriteLine ($"viewer: loader displays image {position} from {((Url) source).Address}");
	public void OnWatchStart (int state, int position, ImageView imageView) => Console.WriteLine ($"viewer: watch start, state {state}, position {position}");
	public void OnWatchEnd (int state) => Console.WriteLine ($"viewer: watch end, state {state}");
	public void OnWatchReset (int state, ImageView imageView) => Console.WriteLine ($"viewer: watch reset, state {state}");
	public void OnWatchDragging (ImageView imageView) => Console.WriteLine ("viewer: dragging");
	public void OnImageSelected (int position, ImageView imageView) => Console.WriteLine ($"viewer: image {position} selected");
}

static class Program {
	static string Frame (RectF r) => $"left {r.Left}, top {r.Top}, right {r.Right}, bottom {r.Bottom}";

	static void Tap (View view, long time, float x, float y)
	{
		// A down and an up at the same point, 50 ms apart, with no move between them, so the pair
		// forms a single tap.
		view.DispatchTouchEvent (MotionEvent.Obtain (time, time, MotionEventActions.Down, x, y, MetaKeyStates.None));
		view.DispatchTouchEvent (MotionEvent.Obtain (time, time + 50, MotionEventActions.Up, x, y, MetaKeyStates.None));
	}

	static void Main ()
	{
		var grid = new AutoGridView (Application.Context) { GridColumn = 3 };
		grid.SetAdapter (new NumberAdapter ());
		// Fixes the grid's bounds at 600 by 600 so the loop below reads each child's placed frame.
		grid.Layout (0, 0, 600, 600);
		for (int i = 0; i < grid.ChildCount; i++) {
			var child = grid.GetChildAt (i);
			Console.WriteLine ($"grid child {i}: left {child.Left}, top {child.Top}, right {child.Right}, bottom {child.Bottom}");
		}
		// The handler is attached before PerformClick, so it is in place when child 3 is clicked.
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
		// Sets scale 2 about the focal point (0, 100) with animation off, so the display rect
		// printed next already shows the zoom.
		photo.SetScale (2f, 0, 100, false);
		Console.WriteLine ($"photo: zoomed to {photo.Scale} about (0, 100), display rect {Frame (photo.DisplayRect)}");
		photo.PhotoTap += (sender, e) => Console.WriteLine ($"photo: tap on the photo at fraction ({e.X}, {e.Y})");
		photo.OutsidePhotoTap += (sender, e) => Console.WriteLine ("photo: tap outside the photo");
		// (200, 200) is the centre of the 400 by 400 view and (200, 50) lies near its top edge.
		// Which handler each tap reaches depends on where the zoomed photo lies.
		Tap (photo, 0, 200, 200);
		Tap (photo, 1000, 200, 50);
	
		// The image viewer, as a layout would give it: its Java class, its constructor, NewObject.
		IntPtr viewerClass = JNIEnv.FindClass ("com/solsavan/viewer/widget/ImageViewer");
		// The constructor is looked up with the single-Context descriptor, so NewObject must get
		// exactly one Context argument.
		IntPtr viewerCtor = JNIEnv.GetMethodID (viewerClass, "<init>", "(Landroid/content/Context;)V");
		IntPtr viewerHandle = JNIEnv.NewObject (viewerClass, viewerCtor, new JValue (Application.Context));
		// One Java object gets two managed wrappers. The View wrapper takes over the local ref,
		// and the IImageViewer wrapper uses DoNotTransfer because that reference is already owned.
		var viewerView = Java.Lang.Object.GetObject<View> (viewerHandle, JniHandleOwnership.TransferLocalRef);
		var viewer = Java.Lang.Object.GetObject<IImageViewer> (viewerHandle, JniHandleOwnership.DoNotTransfer);
		// Gives the viewer a 1080 by 1920 frame, so the touch points below, such as (900, 960) and
		// (540, 960), fall inside it.
		viewerView.Layout (0, 0, 1080, 1920);
		var listener = new ViewerListener ();
		viewer.SetImageData (new List<Java.Lang.Object> { new Url ("photos/0.jpg"), new Url ("photos/1.jpg"), new Url ("photos/2.jpg") });
		// Three frames 360 wide, side by side in one row at x 0, 360 and 720, one for each of the
		// three sources above.
		viewer.SetViewData (new List<ViewData> { new ViewData (0, 0, 360, 360), new ViewData (360, 0, 360, 360), new ViewData (720, 0, 360, 360) });
		viewer.SetImageLoader (listener);
		viewer.SetOnWatchStatusListener (listener);
		viewer.SetOnImageChangedListener (listener);
		// Position 1 is the middle of the three entries. It and all the setters run before Watch.
		viewer.SetStartPosition (1);
		viewer.Watch ();
		// Down at x 900, move to x 300, up at x 300 on the same row: a 600-pixel leftward drag in
		// 40 ms.
		viewerView.DispatchTouchEvent (MotionEvent.Obtain (2000, 2000, MotionEventActions.Down, 900, 960, MetaKeyStates.None));
		viewerView.DispatchTouchEvent (MotionEvent.Obtain (2000, 2020, MotionEventActions.Move, 300, 960, MetaKeyStates.None));
		viewerView.DispatchTouchEvent (MotionEvent.Obtain (2000, 2040, MotionEventActions.Up, 300, 960, MetaKeyStates.None));
		// CurrentPosition is read back from the Java object after the drag, not tracked here.
		Console.WriteLine ($"viewer: swiped to position {viewer.CurrentPosition}");
		Console.WriteLine ("viewer: a tap (no click listener, so the viewer closes)");
		Tap (viewerView, 3000, 540, 960);
		Console.WriteLine ("viewer: close");
		viewer.Close ();
	}
}
