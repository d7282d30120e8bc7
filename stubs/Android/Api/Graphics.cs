// Stand-in for the Android runtime: Android.Graphics (RectF, Matrix) and Android.Graphics.Drawables
// (Drawable, ShapeDrawable), with the members a host app uses; each reaches its Java-side object.
using System;
using Android.Runtime;

namespace Android.Graphics {
	[Register ("android/graphics/RectF", DoNotGenerateAcw = true)]
	public class RectF : Java.Lang.Object {
		protected RectF (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		android.graphics.RectF JavaRect => Jvm.Get<android.graphics.RectF> (Handle);

		/// <summary>
		/// These are read-only here, but Android's RectF binding exposes Left, Top, Right and
		/// Bottom as settable properties.
		/// </summary>
		public float Left => JavaRect.left;
		public float Top => JavaRect.top;
		public float Right => JavaRect.right;
		public float Bottom => JavaRect.bottom;
		public float Width () => JavaRect.width ();
		public float Height () => JavaRect.height ();
	}

	[Register ("android/graphics/Matrix", DoNotGenerateAcw = true)]
	public class Matrix : Java.Lang.Object {
		protected Matrix (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// This body creates nothing, whereas Android's Matrix() creates an identity matrix.
		/// </summary>
		public Matrix () { }

		public void GetValues (float[] values) => Jvm.Get<android.graphics.Matrix> (Handle).getValues (values);
		public void SetScale (float sx, float sy) => Jvm.Get<android.graphics.Matrix> (Handle).setScale (sx, sy);
	}
}

namespace Android.Graphics.Drawables {
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public class Drawable : Java.Lang.Object {
		protected Drawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected Drawable () { }

		public int IntrinsicWidth => Jvm.Get<android.graphics.drawable.Drawable> (Handle).getIntrinsicWidth ();
		public int IntrinsicHeight => Jvm.Get<android.graphics.drawable.Drawable> (Handle).getIntrinsicHeight ();
	}

	[Register ("android/graphics/drawable/ShapeDrawable", DoNotGenerateAcw = true)]
	public class ShapeDrawable : Drawable {
		protected ShapeDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public ShapeDrawable () { }

		public void SetIntrinsicWidth (int width) => Jvm.Get<android.graphics.drawable.ShapeDrawable> (Handle).setIntrinsicWidth (width);
		public void SetIntrinsicHeight (int height) => Jvm.Get<android.graphics.drawable.ShapeDrawable> (Handle).setIntrinsicHeight (height);
	}
}
