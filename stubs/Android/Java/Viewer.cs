// Replacement of the bound Java library com.solsavan.viewer (the ImageViewer view behind
// IImageViewer, its data, loader, dragger and listener interfaces), written from what the bindings
// call. Each image is shown in a PhotoView of the photoview replacement; animations end at once.
using System;
using System.Collections.Generic;
using Android.Runtime;
using android.view;
using com.github.chrisbanes.photoview;
using com.solsavan.viewer.listener;
using State = com.solsavan.viewer.listener.OnWatchStatusListener.State;

namespace com.solsavan.viewer.data {
	/// <summary>
	/// Holds a list of image sources and optional thumbnail frames, and shows one image at a time,
	/// passing each image to the loader and reporting to the listeners through Jvm.Call by Java
	/// method name and signature. watch clamps the start position into the data, so a start of 7
	/// with 3 images shows index 2. When the enter animation is on and a ViewData exists for that
	/// image, watch lays the image out in its thumbnail frame before the full frame. Each touch is
	/// classed once, after more than 8 pixels of travel: a mostly horizontal move is a swipe, which
	/// turns the page if it ends beyond a quarter of the width. A mostly vertical move drags and
	/// shrinks the image when drag action is on, down to half size, and a short touch is a tap. A
	/// tap the click listener does not handle closes the viewer, as does a drag released beyond a
	/// fifth of the height. The index, background and animation duration setters store their values
	/// and nothing else here.
	/// </summary>
	public class ViewData : java.lang.Object {
		internal readonly float x, y, width, height;

		public ViewData (float x, float y, float width, float height) => (this.x, this.y, this.width, this.height) = (x, y, width, height);
	}
}

namespace com.solsavan.viewer.factory {
	public interface ImageLoader {
		void displayImage (int position, object source, android.widget.ImageView imageView);
	}

	public interface ImageDragger {
		float getImageScale ();
		void dragImage (float offsetX, float offsetY, float scale);
		void releaseImage (float offset);
	}
}

namespace com.solsavan.viewer.listener {
	public interface OnImageChangedListener {
		void onImageSelected (int position, android.widget.ImageView imageView);
	}

	public interface OnViewClickListener {
		bool onViewClick (int position, View view, float x, float y);
	}

	public interface OnWatchStatusListener {
		public class State : java.lang.Object {
			public const int STATE_START_BEFORE = 1, STATE_START_AFTER = 2, STATE_END_BEFORE = 3, STATE_END_AFTER = 4;
			public const int STATE_END_DRAG_BEFORE = 5, STATE_END_DRAG_AFTER = 6, STATE_RESET_BEFORE = 7, STATE_RESET_AFTER = 8;
		}

		void onWatchStart (int state, int position, android.widget.ImageView imageView);
		void onWatchEnd (int state);
		void onWatchReset (int state, android.widget.ImageView imageView);
		void onWatchDragging (android.widget.ImageView imageView);
	}
}

namespace com.solsavan.viewer.widget {
	public interface IImageViewer {
		void setImageData (IList<object> imageData);
		void setViewData (IList<object> viewData);
		void setImageLoader (object loader);
		void setStartPosition (int position);
		void setAnimDuration (int duration);
		void showIndex (bool show);
		void doDragAction (bool enabled);
		void doEnterAnim (bool enabled);
		void doExitAnim (bool enabled);
		void setImageBackground (android.graphics.drawable.Drawable drawable);
		void setImageBackgroundColor (int color);
		void setImageBackgroundResource (int resourceId);
		void setImageZoomable (bool zoomable);
		bool isImageZoomable ();
		float getImageScale ();
		int getCurrentPosition ();
		View getCurrentView ();
		void setOnImageChangedListener (object listener);
		void setOnViewClickListener (object listener);
		void setOnWatchStatusListener (object listener);
		void watch ();
		void close ();
		void clear ();
		void removeAllData ();
		void excuteEnterAnim ();
		void excuteExitAnim ();
	}

	public class ImageViewer : ViewGroup, IImageViewer {
		const float TOUCH_SLOP = 8;

		// The viewer's own drag-to-close helper: it moves and shrinks the shown image.
		sealed class Dragger : factory.ImageDragger {
			readonly ImageViewer viewer;
			float scale = 1;

			public Dragger (ImageViewer viewer) => this.viewer = viewer;

			public float getImageScale () => scale;

			public void dragImage (float offsetX, float offsetY, float scale)
			{
				this.scale = scale;
				float w = viewer.getWidth (), h = viewer.getHeight ();
				float left = offsetX + w * (1 - scale) / 2, top = offsetY + h * (1 - scale) / 2;
				viewer.current?.layout (Round (left), Round (top), Round (left + w * scale), Round (top + h * scale));
			}

			public void releaseImage (float offset)
			{
				if (Math.Abs (offset) <= viewer.getHeight () / 5f)
					dragImage (0, 0, 1);
			}
		}

		readonly android.content.Context context;
		readonly Dragger dragger;
		IList<object> imageData = new List<object> (), viewData = new List<object> ();
		object loader, imageChangedListener, viewClickListener, watchStatusListener;
		int startPosition, currentPosition, animDuration = 300, backgroundColor, backgroundResource;
		bool indexShown = true, dragAction = true, enterAnim = true, exitAnim = true, imageZoomable = true;
		android.graphics.drawable.Drawable background;
		PhotoView current;
		float downX, downY;
		bool touching, swiping, dragging;

		public ImageViewer (android.content.Context context) : base (context)
		{
			this.context = context;
			dragger = new Dragger (this);
		}

		public void setImageData (IList<object> imageData) => this.imageData = imageData ?? new List<object> ();
		public void setViewData (IList<object> viewData) => this.viewData = viewData ?? new List<object> ();
		public void setImageLoader (object loader) => this.loader = loader;
		public void setStartPosition (int position) => startPosition = position;
		public void setAnimDuration (int duration) => animDuration = duration;
		public void showIndex (bool show) => indexShown = show;
		public void doDragAction (bool enabled) => dragAction = enabled;
		public void doEnterAnim (bool enabled) => enterAnim = enabled;
		public void doExitAnim (bool enabled) => exitAnim = enabled;
		public void setImageBackground (android.graphics.drawable.Drawable drawable) => background = drawable;
		public void setImageBackgroundColor (int color) => backgroundColor = color;
		public void setImageBackgroundResource (int resourceId) => backgroundResource = resourceId;
		public bool isImageZoomable () => imageZoomable;
		public float getImageScale () => current?.getScale () ?? 1;
		public int getCurrentPosition () => currentPosition;
		public View getCurrentView () => current;
		public void setOnImageChangedListener (object listener) => imageChangedListener = listener;
		public void setOnViewClickListener (object listener) => viewClickListener = listener;
		public void setOnWatchStatusListener (object listener) => watchStatusListener = listener;

		public void setImageZoomable (bool zoomable)
		{
			imageZoomable = zoomable;
			current?.setZoomable (zoomable);
		}

		static int Round (float value) => (int) Math.Floor (value + 0.5f);

		void Status (string name, string signature, params object[] args)
		{
			if (watchStatusListener != null)
				Jvm.Call (watchStatusListener, name, signature, args);
		}

		// A PhotoView for the image at position, laid out full size and loaded.
		void show (int position)
		{
			removeAllViews ();
			currentPosition = position;
			current = new PhotoView (context);
			current.setZoomable (imageZoomable);
			addView (current);
			toFull ();
			if (loader != null)
				Jvm.Call (loader, "displayImage", "(ILjava/lang/Object;Landroid/widget/ImageView;)V", position, imageData [position], current);
		}

		void selected ()
		{
			if (imageChangedListener != null)
				Jvm.Call (imageChangedListener, "onImageSelected", "(ILandroid/widget/ImageView;)V", currentPosition, current);
		}

		void toFull () => current.layout (0, 0, getWidth (), getHeight ());

		// The shown image follows the viewer's own frame.
		protected override void onLayout (bool changed, int l, int t, int r, int b)
		{
			if (current != null)
				toFull ();
		}

		bool toThumbnail ()
		{
			if (current == null || currentPosition >= viewData.Count || viewData [currentPosition] is not data.ViewData frame)
				return false;
			current.layout (Round (frame.x), Round (frame.y), Round (frame.x + frame.width), Round (frame.y + frame.height));
			return true;
		}

		public void watch ()
		{
			if (imageData.Count == 0)
				return;
			show (Math.Clamp (startPosition, 0, imageData.Count - 1));
			bool animated = enterAnim && toThumbnail ();
			Status ("onWatchStart", "(IILandroid/widget/ImageView;)V", State.STATE_START_BEFORE, currentPosition, current);
			if (animated)
				toFull ();
			Status ("onWatchStart", "(IILandroid/widget/ImageView;)V", State.STATE_START_AFTER, currentPosition, current);
			selected ();
		}

		public void close () => end (State.STATE_END_BEFORE, State.STATE_END_AFTER);

		// A plain close and a drag-to-close each report their own pair of states around the exit animation.
		void end (int before, int after)
		{
			Status ("onWatchEnd", "(I)V", before);
			if (exitAnim)
				excuteExitAnim ();
			Status ("onWatchEnd", "(I)V", after);
		}

		// From the thumbnail frame to the full frame.
		public void excuteEnterAnim ()
		{
			if (toThumbnail ())
				toFull ();
		}

		// Back to the thumbnail frame.
		public void excuteExitAnim () => toThumbnail ();

		public void clear ()
		{
			removeAllViews ();
			current = null;
		}

		public void removeAllData ()
		{
			clear ();
			imageData = new List<object> ();
			viewData = new List<object> ();
		}

		public override bool onTouchEvent (MotionEvent e)
		{
			float dx = e.getX () - downX, dy = e.getY () - downY;
			switch (e.getAction ()) {
			case MotionEvent.ACTION_DOWN:
				(downX, downY, touching, swiping, dragging) = (e.getX (), e.getY (), true, false, false);
				break;
			case MotionEvent.ACTION_MOVE when touching && current != null:
				if (!swiping && !dragging && Math.Sqrt (dx * dx + dy * dy) > TOUCH_SLOP) {
					swiping = Math.Abs (dx) >= Math.Abs (dy);
					dragging = !swiping && dragAction;
				}
				if (dragging) {
					dragger.dragImage (dx, dy, Math.Max (0.5f, 1 - Math.Abs (dy) / getHeight ()));
					Status ("onWatchDragging", "(Landroid/widget/ImageView;)V", current);
				}
				break;
			case MotionEvent.ACTION_UP when touching:
				touching = false;
				if (swiping)
					swipe (dx);
				else if (dragging)
					release (dy);
				else if (Math.Sqrt (dx * dx + dy * dy) <= TOUCH_SLOP)
					tap (e.getX (), e.getY ());
				break;
			}
			return true;
		}

		void tap (float x, float y)
		{
			bool handled = viewClickListener != null
				&& (bool) Jvm.Call (viewClickListener, "onViewClick", "(ILandroid/view/View;FF)Z", currentPosition, current, x, y);
			if (!handled)
				close ();
		}

		void swipe (float dx)
		{
			int next = currentPosition + (dx < 0 ? 1 : -1);
			if (Math.Abs (dx) <= getWidth () / 4f || next < 0 || next >= imageData.Count)
				return;
			show (next);
			selected ();
		}

		// Released beyond a fifth of the height the viewer closes; short of it the image goes back.
		void release (float dy)
		{
			if (Math.Abs (dy) > getHeight () / 5f) {
				end (State.STATE_END_DRAG_BEFORE, State.STATE_END_DRAG_AFTER);
			} else {
				Status ("onWatchReset", "(ILandroid/widget/ImageView;)V", State.STATE_RESET_BEFORE, current);
				dragger.releaseImage (dy);
				Status ("onWatchReset", "(ILandroid/widget/ImageView;)V", State.STATE_RESET_AFTER, current);
			}
		}
	}
}
