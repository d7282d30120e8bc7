// Replacement of the bound Java library com.github.chrisbanes.photoview (PhotoView, its attacher
// and listener interfaces), written from what the bindings call: the base, supplementary and
// display matrices, scale levels, rotation, and the tap, double-tap, drag and fling gestures.
using System;
using Android.Runtime;
using android.graphics;
using android.view;

namespace com.github.chrisbanes.photoview {
	public interface OnMatrixChangedListener { void onMatrixChanged (RectF rect); }
	public interface OnOutsidePhotoTapListener { void onOutsidePhotoTap (android.widget.ImageView imageView); }
	public interface OnPhotoTapListener { void onPhotoTap (android.widget.ImageView imageView, float x, float y); }
	public interface OnScaleChangedListener { void onScaleChange (float scaleFactor, float focusX, float focusY); }
	public interface OnSingleFlingListener { bool onFling (MotionEvent e1, MotionEvent e2, float velocityX, float velocityY); }
	public interface OnViewDragListener { void onDrag (float dx, float dy); }
	public interface OnViewTapListener { void onViewTap (View view, float x, float y); }

	public class PhotoView : android.widget.ImageView {
		readonly PhotoViewAttacher attacher;

		public PhotoView (android.content.Context context) : this (context, null) { }
		public PhotoView (android.content.Context context, object attrs) : this (context, attrs, 0) { }
		public PhotoView (android.content.Context context, object attrs, int defStyle) : base (context) => attacher = new PhotoViewAttacher (this);
		public PhotoView (android.content.Context context, object attrs, int defStyle, int defStyleRes) : this (context, attrs, defStyle) { }

		public PhotoViewAttacher getAttacher () => attacher;

		public override void setImageDrawable (android.graphics.drawable.Drawable drawable)
		{
			base.setImageDrawable (drawable);
			attacher?.update ();
		}

		protected override bool setFrame (int l, int t, int r, int b)
		{
			bool changed = base.setFrame (l, t, r, b);
			if (changed)
				attacher.update ();
			return changed;
		}

		public override bool onTouchEvent (MotionEvent e) => attacher.onTouch (e);

		public RectF getDisplayRect () => attacher.getDisplayRect ();
		public bool isZoomEnabled () => attacher.isZoomable ();
		public bool isZoomable () => attacher.isZoomable ();
		public void setZoomable (bool zoomable) => attacher.setZoomable (zoomable);
		public float getMinimumScale () => attacher.getMinimumScale ();
		public void setMinimumScale (float scale) => attacher.setMinimumScale (scale);
		public float getMediumScale () => attacher.getMediumScale ();
		public void setMediumScale (float scale) => attacher.setMediumScale (scale);
		public float getMaximumScale () => attacher.getMaximumScale ();
		public void setMaximumScale (float scale) => attacher.setMaximumScale (scale);
		public void setScaleLevels (float minimum, float medium, float maximum) => attacher.setScaleLevels (minimum, medium, maximum);
		public float getScale () => attacher.getScale ();
		public void setScale (float scale) => attacher.setScale (scale, false);
		public void setScale (float scale, bool animate) => attacher.setScale (scale, animate);
		public void setScale (float scale, float focalX, float focalY, bool animate) => attacher.setScale (scale, focalX, focalY, animate);
		public void setRotationTo (float degrees) => attacher.setRotationTo (degrees);
		public void setRotationBy (float degrees) => attacher.setRotationBy (degrees);
		public void getDisplayMatrix (Matrix matrix) => attacher.getDisplayMatrix (matrix);
		public void getSuppMatrix (Matrix matrix) => attacher.getSuppMatrix (matrix);
		public bool setDisplayMatrix (Matrix matrix) => attacher.setDisplayMatrix (matrix);
		public bool setSuppMatrix (Matrix matrix) => attacher.setDisplayMatrix (matrix);
		public void setAllowParentInterceptOnEdge (bool allow) => attacher.setAllowParentInterceptOnEdge (allow);
		public void setZoomTransitionDuration (int milliseconds) => attacher.setZoomTransitionDuration (milliseconds);
		public void setOnDoubleTapListener (object listener) => attacher.doubleTapListener = listener;
		public void setOnMatrixChangeListener (object listener) => attacher.matrixChangeListener = listener;
		public void setOnOutsidePhotoTapListener (object listener) => attacher.outsidePhotoTapListener = listener;
		public void setOnPhotoTapListener (object listener) => attacher.photoTapListener = listener;
		public void setOnScaleChangeListener (object listener) => attacher.scaleChangeListener = listener;
		public void setOnSingleFlingListener (object listener) => attacher.singleFlingListener = listener;
		public void setOnViewDragListener (object listener) => attacher.viewDragListener = listener;
		public void setOnViewTapListener (object listener) => attacher.viewTapListener = listener;
	}

	public class PhotoViewAttacher : java.lang.Object {
		/// <summary>
		/// These are fixed here, whereas PhotoView takes the touch slop and minimum fling velocity
		/// from the device's ViewConfiguration, scaled for its density, and Android's
		/// GestureDetector takes the double-tap timeout from there too.
		/// </summary>
		const float TOUCH_SLOP = 8, MIN_FLING_VELOCITY = 50;
		const long DOUBLE_TAP_TIMEOUT = 300;

		readonly android.widget.ImageView imageView;
		readonly Matrix baseMatrix = new Matrix (), suppMatrix = new Matrix ();
		float minScale = 1, midScale = 1.75f, maxScale = 3;
		/// <summary>
		/// allowParentInterceptOnEdge is only stored here, whereas PhotoView uses it to let a
		/// parent take over a drag once the image reaches an edge.
		/// </summary>
		bool zoomEnabled = true, allowParentInterceptOnEdge = true;
		/// <summary>
		/// This is only stored here, whereas PhotoView runs its animated zooms for this many
		/// milliseconds.
		/// </summary>
		int zoomDuration = 200;
		internal object doubleTapListener, matrixChangeListener, outsidePhotoTapListener, photoTapListener, scaleChangeListener, singleFlingListener, viewDragListener, viewTapListener;
		MotionEvent down, last;
		long? lastTapUp;
		bool dragging, doubleTap;

		public PhotoViewAttacher (android.widget.ImageView imageView) => this.imageView = imageView;

		// The drawable fitted and centred in the view; the zoom, pan and rotation start again.
		public void update ()
		{
			baseMatrix.reset ();
			var drawable = imageView.getDrawable ();
			if (drawable != null && drawable.getIntrinsicWidth () > 0 && drawable.getIntrinsicHeight () > 0 && imageView.getWidth () > 0) {
				float width = drawable.getIntrinsicWidth (), height = drawable.getIntrinsicHeight ();
				float scale = Math.Min (imageView.getWidth () / width, imageView.getHeight () / height);
				baseMatrix.setScale (scale, scale);
				baseMatrix.postTranslate ((imageView.getWidth () - width * scale) / 2, (imageView.getHeight () - height * scale) / 2);
			}
			suppMatrix.reset ();
			changed ();
		}

		Matrix drawMatrix ()
		{
			var matrix = new Matrix ();
			matrix.set (baseMatrix);
			matrix.postConcat (suppMatrix);
			return matrix;
		}

		void changed ()
		{
			var rect = getDisplayRect ();
			if (matrixChangeListener != null && rect != null)
				Jvm.Call (matrixChangeListener, "onMatrixChanged", "(Landroid/graphics/RectF;)V", rect);
		}

		public RectF getDisplayRect ()
		{
			var drawable = imageView.getDrawable ();
			if (drawable == null)
				return null;
			var rect = new RectF (0, 0, drawable.getIntrinsicWidth (), drawable.getIntrinsicHeight ());
			drawMatrix ().mapRect (rect);
			return rect;
		}

		public bool isZoomable () => zoomEnabled;

		public void setZoomable (bool zoomable)
		{
			zoomEnabled = zoomable;
			update ();
		}

		static void checkZoomLevels (float minimum, float medium, float maximum)
		{
			if (minimum >= medium)
				throw new Java.Lang.IllegalArgumentException ($"scale levels out of order: minimum {minimum} is not below medium {medium}");
			if (medium >= maximum)
				throw new Java.Lang.IllegalArgumentException ($"scale levels out of order: medium {medium} is not below maximum {maximum}");
		}

		public float getMinimumScale () => minScale;
		public float getMediumScale () => midScale;
		public float getMaximumScale () => maxScale;
		public void setMinimumScale (float scale) => setScaleLevels (scale, midScale, maxScale);
		public void setMediumScale (float scale) => setScaleLevels (minScale, scale, maxScale);
		public void setMaximumScale (float scale) => setScaleLevels (minScale, midScale, scale);

		public void setScaleLevels (float minimum, float medium, float maximum)
		{
			checkZoomLevels (minimum, medium, maximum);
			(minScale, midScale, maxScale) = (minimum, medium, maximum);
		}

		public float getScale () => suppMatrix.scale ();

		public void setScale (float scale, bool animate) => setScale (scale, imageView.getWidth () / 2f, imageView.getHeight () / 2f, animate);

		// Animations end at once; an animated zoom reports its factor as the gesture would.
		public void setScale (float scale, float focalX, float focalY, bool animate)
		{
			if (scale < minScale || scale > maxScale)
				throw new Java.Lang.IllegalArgumentException ($"scale {scale} falls outside the levels {minScale} to {maxScale}");
			float factor = scale / getScale ();
			suppMatrix.postScale (factor, factor, focalX, focalY);
			changed ();
			if (animate && scaleChangeListener != null)
				Jvm.Call (scaleChangeListener, "onScaleChange", "(FFF)V", factor, focalX, focalY);
		}

		public void setRotationTo (float degrees) => setRotationBy (degrees - suppMatrix.rotation ());

		public void setRotationBy (float degrees)
		{
			// PhotoView's setRotationBy post-rotates the supplementary matrix about its origin,
			// and its setRotationTo replaces that matrix with the rotation alone; here both turn
			// about the view's centre and keep the zoom and pan.
			suppMatrix.postRotate (degrees % 360, imageView.getWidth () / 2f, imageView.getHeight () / 2f);
			changed ();
		}

		public void getDisplayMatrix (Matrix matrix) => matrix.set (drawMatrix ());
		public void getSuppMatrix (Matrix matrix) => matrix.set (suppMatrix);

		public bool setDisplayMatrix (Matrix matrix)
		{
			if (matrix == null)
				throw new Java.Lang.IllegalArgumentException ("no matrix given to set the display from");
			if (imageView.getDrawable () == null)
				return false;
			suppMatrix.set (matrix);
			changed ();
			return true;
		}

		public void setAllowParentInterceptOnEdge (bool allow) => allowParentInterceptOnEdge = allow;
		public void setZoomTransitionDuration (int milliseconds) => zoomDuration = milliseconds;

		public bool onTouch (MotionEvent e)
		{
			if (!zoomEnabled || imageView.getDrawable () == null)
				return false;
			// Only one pointer is followed and other actions such as cancel fall through, whereas
			// PhotoView also pinch-zooms with a ScaleGestureDetector and handles further pointers.
			switch (e.getAction ()) {
			case MotionEvent.ACTION_DOWN:
				doubleTap = e.getEventTime () - lastTapUp <= DOUBLE_TAP_TIMEOUT;
				lastTapUp = null;
				down = last = e;
				dragging = false;
				if (doubleTap)
					onDoubleTap (e);
				break;
			case MotionEvent.ACTION_MOVE when down != null:
				float dx = e.getX () - last.getX (), dy = e.getY () - last.getY ();
				dragging = dragging || Math.Sqrt (dx * dx + dy * dy) > TOUCH_SLOP;
				if (dragging) {
					// The pan is not clamped here, whereas PhotoView shifts the image back after
					// each change so that no gap opens at the view's edges.
					suppMatrix.postTranslate (dx, dy);
					changed ();
					if (viewDragListener != null)
						Jvm.Call (viewDragListener, "onDrag", "(FF)V", dx, dy);
					last = e;
				}
				break;
			case MotionEvent.ACTION_UP when down != null:
				if (dragging)
					fling (e);
				else if (!doubleTap) {
					onSingleTap (e);
					lastTapUp = e.getEventTime ();
				}
				down = null;
				break;
			}
			return true;
		}

		void fling (MotionEvent up)
		{
			// Velocity comes from the last move alone and nothing moves the image after the finger
			// lifts, whereas PhotoView measures with a VelocityTracker and keeps a zoomed image
			// gliding with a fling scroller.
			float seconds = (up.getEventTime () - last.getEventTime ()) / 1000f;
			if (seconds <= 0 || singleFlingListener == null)
				return;
			float vx = (up.getX () - last.getX ()) / seconds, vy = (up.getY () - last.getY ()) / seconds;
			if (Math.Max (Math.Abs (vx), Math.Abs (vy)) > MIN_FLING_VELOCITY)
				Jvm.Call (singleFlingListener, "onFling", "(Landroid/view/MotionEvent;Landroid/view/MotionEvent;FF)Z", down, up, vx, vy);
		}

		void onSingleTap (MotionEvent e)
		{
			if (doubleTapListener != null) {
				Jvm.Call (doubleTapListener, "onSingleTapConfirmed", "(Landroid/view/MotionEvent;)Z", e);
				return;
			}
			float x = e.getX (), y = e.getY ();
			if (viewTapListener != null)
				Jvm.Call (viewTapListener, "onViewTap", "(Landroid/view/View;FF)V", imageView, x, y);
			var rect = getDisplayRect ();
			if (rect == null)
				return;
			if (rect.contains (x, y)) {
				if (photoTapListener != null)
					Jvm.Call (photoTapListener, "onPhotoTap", "(Landroid/widget/ImageView;FF)V", imageView, (x - rect.left) / rect.width (), (y - rect.top) / rect.height ());
			} else if (outsidePhotoTapListener != null)
				Jvm.Call (outsidePhotoTapListener, "onOutsidePhotoTap", "(Landroid/widget/ImageView;)V", imageView);
		}

		// The default double tap steps the scale min -> medium -> max -> min about the tap.
		void onDoubleTap (MotionEvent e)
		{
			if (doubleTapListener != null) {
				Jvm.Call (doubleTapListener, "onDoubleTap", "(Landroid/view/MotionEvent;)Z", e);
				return;
			}
			// Rounded so that a level reached through the float matrix still counts as reached.
			float scale = (float) Math.Round (getScale (), 4);
			setScale (scale < midScale ? midScale : scale < maxScale ? maxScale : minScale, e.getX (), e.getY (), true);
		}
	}
}
