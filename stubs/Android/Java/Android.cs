// Stand-in for the Android runtime, Java side: the classes the JVM would hold for the Android
// framework (java.lang.Object, Context, View, ViewGroup, BaseAdapter, DataSetObserver), with Java
// names. Calls that may reach managed code go through the Jvm bridge.
using System.Collections.Generic;
using Android.Runtime;

namespace java.lang {
	public class Object {
	}
}

namespace android.content {
	public class Context : java.lang.Object {
	}
}

namespace android.database {
	public class DataSetObserver : java.lang.Object {
		public virtual void onChanged () { }
	}
}

namespace android.view {
	public class View : java.lang.Object {
		int left, top, right, bottom;
		internal System.Action clickHandler;

		public View (android.content.Context context) { }

		public int getLeft () => left;
		public int getTop () => top;
		public int getRight () => right;
		public int getBottom () => bottom;
		public int getWidth () => right - left;
		public int getHeight () => bottom - top;

		/// <summary>
		/// Android's View.layout calls onLayout only when the frame changed or a layout was
		/// requested, but this one calls it every time.
		/// </summary>
		public void layout (int l, int t, int r, int b)
		{
			bool changed = setFrame (l, t, r, b);
			Jvm.Call (this, "onLayout", "(ZIIII)V", changed, l, t, r, b);
		}

		protected virtual bool setFrame (int l, int t, int r, int b)
		{
			bool changed = l != left || t != top || r != right || b != bottom;
			(left, top, right, bottom) = (l, t, r, b);
			return changed;
		}

		protected virtual void onLayout (bool changed, int l, int t, int r, int b) { }

		public bool performClick ()
		{
			clickHandler?.Invoke ();
			return clickHandler != null;
		}

		public virtual bool dispatchTouchEvent (MotionEvent e) => onTouchEvent (e);

		public virtual bool onTouchEvent (MotionEvent e) => false;
	}

	public sealed class MotionEvent : java.lang.Object {
		public const int ACTION_DOWN = 0, ACTION_UP = 1, ACTION_MOVE = 2;
		readonly long downTime, eventTime;
		readonly int action;
		readonly float x, y;

		public MotionEvent (long downTime, long eventTime, int action, float x, float y) =>
			(this.downTime, this.eventTime, this.action, this.x, this.y) = (downTime, eventTime, action, x, y);

		public long getDownTime () => downTime;
		public long getEventTime () => eventTime;
		public int getAction () => action;
		public float getX () => x;
		public float getY () => y;
	}

	public class ViewGroup : View {
		readonly List<View> children = new List<View> ();

		public ViewGroup (android.content.Context context) : base (context) { }

		public int getChildCount () => children.Count;
		public View getChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;
		public void addView (View child) => children.Add (child);
		public void removeAllViews () => children.Clear ();
	}
}

namespace android.widget {
	// getCount, getItem, getItemId and getView are abstract in Java: an app's subclass answers them through the bridge.
	public class BaseAdapter : java.lang.Object {
		readonly List<object> observers = new List<object> ();

		/// <summary>
		/// Android rejects a null or already registered observer and throws when asked to
		/// unregister an unknown one, but here duplicates are kept and an unknown one is ignored.
		/// </summary>
		public void registerDataSetObserver (object observer) => observers.Add (observer);
		public void unregisterDataSetObserver (object observer) => observers.Remove (observer);

		public void notifyDataSetChanged ()
		{
			foreach (var observer in observers.ToArray ())
				Jvm.Call (observer, "onChanged", "()V");
		}
	}
}
