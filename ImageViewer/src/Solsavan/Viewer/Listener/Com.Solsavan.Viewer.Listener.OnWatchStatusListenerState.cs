/*
 * Gives managed code a Java nested class holding integer state constants: 1 and 2 for before and
 * after start, 3 and 4 for end, 5 and 6 for end-drag, and 7 and 8 for reset. The constants are
 * plain managed values, so reading them needs no Java call. The class's Java reference is found on
 * first use and cached. The public constructor creates a Java instance, choosing between the Java
 * peer of a managed subclass and this class itself.
 */
using System;
using Android.Runtime;

namespace Com.Solsavan.Viewer.Listener {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solsavan.viewer.listener']/class[@name='OnWatchStatusListener.State']"
	[global::Android.Runtime.Register ("com/solsavan/viewer/listener/OnWatchStatusListener$State", DoNotGenerateAcw=true)]
	public class OnWatchStatusListenerState : global::Java.Lang.Object {
		/// <summary>
		/// Cache for the class lookup; zero until class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Hides the base member of the same name. Passing java_class_handle by ref lets FindClass
		/// reuse it after the first lookup.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solsavan/viewer/listener/OnWatchStatusListener$State", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OnWatchStatusListenerState); }
		}

		/// <summary>
		/// Wraps an existing Java object without creating a new one; ownership follows transfer.
		/// </summary>
		protected OnWatchStatusListenerState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// ID of the no-argument Java constructor, shared by all instances and resolved only on the
		/// exact-type path.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solsavan.viewer.listener']/class[@name='OnWatchStatusListener.State']/constructor[@name='OnWatchStatusListener.State' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public OnWatchStatusListenerState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java instance is already attached, no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is created through its own registered Java type, so that the
				// Java peer matches the derived type rather than the base class.
				if (GetType () != typeof (OnWatchStatusListenerState)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// The constructor ID is looked up once and then reused for every later instance of
				// the exact type.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the handle allocated just above, using the same
				// class and constructor ID.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solsavan.viewer.listener']/class[@name='OnWatchStatusListener.State']/field[@name='STATE_END_AFTER']"
		[Register ("STATE_END_AFTER")]
		public const int StateEndAfter = 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solsavan.viewer.listener']/class[@name='OnWatchStatusListener.State']/field[@name='STATE_END_BEFORE']"
		[Register ("STATE_END_BEFORE")]
		public const int StateEndBefore = 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solsavan.viewer.listener']/class[@name='OnWatchStatusListener.State']/field[@name='STATE_END_DRAG_AFTER']"
		[Register ("STATE_END_DRAG_AFTER")]
		public const int StateEndDragAfter = 6;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solsavan.viewer.listener']/class[@name='OnWatchStatusListener.State']/field[@name='STATE_END_DRAG_BEFORE']"
		[Register ("STATE_END_DRAG_BEFORE")]
		public const int StateEndDragBefore = 5;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solsavan.viewer.listener']/class[@name='OnWatchStatusListener.State']/field[@name='STATE_RESET_AFTER']"
		[Register ("STATE_RESET_AFTER")]
		public const int StateResetAfter = 8;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solsavan.viewer.listener']/class[@name='OnWatchStatusListener.State']/field[@name='STATE_RESET_BEFORE']"
		[Register ("STATE_RESET_BEFORE")]
		public const int StateResetBefore = 7;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solsavan.viewer.listener']/class[@name='OnWatchStatusListener.State']/field[@name='STATE_START_AFTER']"
		[Register ("STATE_START_AFTER")]
		public const int StateStartAfter = 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solsavan.viewer.listener']/class[@name='OnWatchStatusListener.State']/field[@name='STATE_START_BEFORE']"
		[Register ("STATE_START_BEFORE")]
		public const int StateStartBefore = 1;
	}
}
