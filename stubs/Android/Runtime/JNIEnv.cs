// Stand-in for the Android runtime: the members of Mono.Android's Android.Runtime that the
// bindings call, with their real names and shapes, working on the handles of Jvm.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	/// <summary>
	/// Maps the JNI calls the bindings make onto the object table in Jvm: class and method lookups,
	/// instance creation and the typed Call methods all go through Jvm, and the params overloads
	/// pin their JValue arrays to reach the pointer overloads.
	/// </summary>
	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.All, AllowMultiple = false, Inherited = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature) : this (name) { Signature = signature; }
		public RegisterAttribute (string name, string signature, string connector) : this (name, signature) { Connector = connector; }
		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;

		public JValue (bool value) { this = default; z = value; }
		public JValue (int value) { this = default; i = value; }
		public JValue (long value) { this = default; j = value; }
		public JValue (float value) { this = default; f = value; }
		public JValue (double value) { this = default; d = value; }
		public JValue (IntPtr value) { this = default; l = value; }
		public JValue (IJavaObject value) { this = default; l = value == null ? IntPtr.Zero : value.Handle; }
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// Returns the delegate unchanged, whereas Mono.Android wraps it in exception handling.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public class JavaList<T> {
		// A java.util.List of the items' Java objects.
		public static IntPtr ToLocalJniHandle (IList<T> items) =>
			items == null ? IntPtr.Zero : Jvm.Ref (items.Select (item => Jvm.Get (((IJavaObject) item)?.Handle ?? IntPtr.Zero)).ToList ());
	}

	public static class Extensions {
		public static TResult JavaCast<TResult> (this IJavaObject instance) where TResult : class, IJavaObject =>
			instance as TResult ?? Java.Lang.Object.GetObject<TResult> (instance?.Handle ?? IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
	}

	public static unsafe class JNIEnv {
		public static IntPtr FindClass (string classname) => Jvm.Class (classname);

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Jvm.Method (kls, name, signature);

		public static IntPtr GetObjectClass (IntPtr jobject) => Jvm.Class (Jvm.JavaName (Jvm.Get (jobject).GetType ()));

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => Jvm.Get<JniClass> (clazz).Type?.IsInstanceOfType (Jvm.Get (obj)) == true;

		public static string GetClassNameFromInstance (IntPtr jobject) => Jvm.Get (jobject)?.GetType ().FullName.Replace ('+', '$');

		/// <summary>
		/// Returns the same handle and creates no reference, unlike JNI, where a new global
		/// reference is made and must later be deleted.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;

		/// <summary>
		/// Releases nothing, unlike JNI, where deleting a reference frees it.
		/// </summary>
		public static void DeleteGlobalRef (IntPtr jobject) { }

		public static void DeleteLocalRef (IntPtr jobject) { }

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

		public static IntPtr NewArray (int[] array) => Jvm.Ref (array?.Clone ());

		/// <summary>
		/// Ignores transfer and element_type and returns a copy of the stored array, whereas
		/// Mono.Android builds an array of element_type.
		/// </summary>
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => (Array) Jvm.Get<Array> (array_ptr)?.Clone ();

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters) =>
			Jvm.New (Jvm.JavaType (type), jniCtorSignature, constructorParameters);

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				return StartCreateInstance (type, jniCtorSignature, p);
		}

		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, JValue* constructorParameters) =>
			Jvm.New (Jvm.Get<JniClass> (FindClass (jniClassName)).Type ?? typeof (java.lang.Object), jniCtorSignature, constructorParameters);

		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue[] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				return StartCreateInstance (jniClassName, jniCtorSignature, p);
		}

		/// <summary>
		/// jclass is not used here; the object comes from the constructor call through Jvm alone.
		/// </summary>
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) =>
			(IntPtr) Jvm.Call (IntPtr.Zero, constructorId, constructorParameters, false);

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				return StartCreateInstance (jclass, constructorId, p);
		}

		// The Java object is built in StartCreateInstance; finishing has nothing left to do.
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters) { }
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters) { }
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { }
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) { }

		public static IntPtr NewObject (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => StartCreateInstance (jclass, jmethod, parms);

		static object Call (IntPtr jobject, IntPtr jmethod, JValue[] parms, bool isVirtual)
		{
			fixed (JValue* p = parms)
				return Jvm.Call (jobject, jmethod, p, isVirtual);
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Jvm.Call (jobject, jmethod, parms, true);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Call (jobject, jmethod, parms, true);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (int) Jvm.Call (jobject, jmethod, parms, true);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (int) Call (jobject, jmethod, parms, true);
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (float) Jvm.Call (jobject, jmethod, parms, true);
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (float) Call (jobject, jmethod, parms, true);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (bool) Jvm.Call (jobject, jmethod, parms, true);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (bool) Call (jobject, jmethod, parms, true);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (IntPtr) Jvm.Call (jobject, jmethod, parms, true);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (IntPtr) Call (jobject, jmethod, parms, true);

		/// <summary>
		/// jclass is ignored in these nonvirtual calls, while JNI runs the method as declared in
		/// jclass.
		/// </summary>
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Jvm.Call (jobject, jmethod, parms, false);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Call (jobject, jmethod, parms, false);
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (int) Jvm.Call (jobject, jmethod, parms, false);
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => (int) Call (jobject, jmethod, parms, false);
		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (float) Jvm.Call (jobject, jmethod, parms, false);
		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => (float) Call (jobject, jmethod, parms, false);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (bool) Jvm.Call (jobject, jmethod, parms, false);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => (bool) Call (jobject, jmethod, parms, false);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (IntPtr) Jvm.Call (jobject, jmethod, parms, false);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => (IntPtr) Call (jobject, jmethod, parms, false);
	}
}
