// Stand-in for the Android runtime, Java side: android.graphics (RectF, an affine Matrix),
// android.graphics.drawable (Drawable, ShapeDrawable) and android.widget.ImageView.
using System;

namespace android.graphics {
	public class RectF : java.lang.Object {
		public float left, top, right, bottom;

		public RectF (float left, float top, float right, float bottom) => (this.left, this.top, this.right, this.bottom) = (left, top, right, bottom);

		public float width () => right - left;
		public float height () => bottom - top;
		public bool contains (float x, float y) => left < right && top < bottom && x >= left && x < right && y >= top && y < bottom;
	}

	// A 3 x 3 affine matrix in Android's value order: scaleX, skewX, transX, skewY, scaleY, transY, 0, 0, 1.
	public class Matrix : java.lang.Object {
		float[] v = { 1, 0, 0, 0, 1, 0, 0, 0, 1 };

		public void reset () => v = new float[] { 1, 0, 0, 0, 1, 0, 0, 0, 1 };
		/// <summary>
		/// Android's set(null) resets the matrix to identity, but here a null other throws.
		/// </summary>
		public void set (Matrix other) => v = (float[]) other.v.Clone ();
		public void getValues (float[] values) => Array.Copy (v, values, 9);
		public void setScale (float sx, float sy) => v = new float[] { sx, 0, 0, 0, sy, 0, 0, 0, 1 };
		public void postTranslate (float dx, float dy) => post (1, 0, dx, 0, 1, dy);
		public void postScale (float sx, float sy, float px, float py) => post (sx, 0, px - sx * px, 0, sy, py - sy * py);

		public void postRotate (float degrees, float px, float py)
		{
			double radians = degrees * Math.PI / 180;
			float cos = (float) Math.Cos (radians), sin = (float) Math.Sin (radians);
			post (cos, -sin, px - cos * px + sin * py, sin, cos, py - sin * px - cos * py);
		}

		/// <summary>
		/// Android's postConcat multiplies by the whole 3 x 3 matrix, but here only the other
		/// matrix's top two rows are used, as if its last row were 0 0 1.
		/// </summary>
		public void postConcat (Matrix other) => post (other.v [0], other.v [1], other.v [2], other.v [3], other.v [4], other.v [5]);

		// this = [a b c; d e f] x this
		void post (float a, float b, float c, float d, float e, float f) => v = new float[] {
			a * v [0] + b * v [3], a * v [1] + b * v [4], a * v [2] + b * v [5] + c,
			d * v [0] + e * v [3], d * v [1] + e * v [4], d * v [2] + e * v [5] + f,
			0, 0, 1 };

		internal float scale () => (float) Math.Sqrt (v [0] * v [0] + v [3] * v [3]);
		internal float rotation () => (float) (Math.Atan2 (v [3], v [0]) * 180 / Math.PI);

		// The bounds of the rectangle's four mapped corners.
		public void mapRect (RectF rect)
		{
			// Android's mapRect returns whether the result is still a rectangle, but this one
			// returns nothing.
			float[] xs = new float [4], ys = new float [4];
			int i = 0;
			foreach (var (x, y) in new [] { (rect.left, rect.top), (rect.right, rect.top), (rect.left, rect.bottom), (rect.right, rect.bottom) }) {
				xs [i] = v [0] * x + v [1] * y + v [2];
				ys [i++] = v [3] * x + v [4] * y + v [5];
			}
			(rect.left, rect.top, rect.right, rect.bottom) = (xs [0], ys [0], xs [0], ys [0]);
			for (i = 1; i < 4; i++)
				(rect.left, rect.top, rect.right, rect.bottom) = (Math.Min (rect.left, xs [i]), Math.Min (rect.top, ys [i]), Math.Max (rect.right, xs [i]), Math.Max (rect.bottom, ys [i]));
		}
	}
}

namespace android.graphics.drawable {
	public class Drawable : java.lang.Object {
		protected int intrinsicWidth = -1, intrinsicHeight = -1;

		public int getIntrinsicWidth () => intrinsicWidth;
		public int getIntrinsicHeight () => intrinsicHeight;
	}

	public class ShapeDrawable : Drawable {
		public void setIntrinsicWidth (int width) => intrinsicWidth = width;
		public void setIntrinsicHeight (int height) => intrinsicHeight = height;
	}
}

namespace android.widget {
	public class ImageView : android.view.View {
		android.graphics.drawable.Drawable drawable;

		public ImageView (android.content.Context context) : base (context) { }

		public android.graphics.drawable.Drawable getDrawable () => drawable;
		public virtual void setImageDrawable (android.graphics.drawable.Drawable drawable) => this.drawable = drawable;
	}
}
