// Stand-in for the Android runtime: the "JVM" behind JNIEnv. It keeps the handle and peer tables,
// resolves Java names to the Java-side classes of this assembly, and bridges Java-to-C# calls
// through the Register connectors, as the Android runtime does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Android.Runtime {

	sealed class JniClass {
		public Type Type;
	}

	sealed class JniMethod {
		public MethodBase Method;
		public string Name;
		public string Signature;
	}

	static class Jvm {
		const BindingFlags Instance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		static readonly object sync = new object ();
		static readonly List<object> objects = new List<object> ();
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<IntPtr, Java.Lang.Object> peers = new Dictionary<IntPtr, Java.Lang.Object> ();
		static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr> ();
		static Dictionary<string, Type> registered;
		static int scanned;

		// Handles: the same object always gets the same handle; zero is null.
		public static IntPtr Ref (object o)
		{
			if (o == null)
				return IntPtr.Zero;
			lock (sync) {
				if (!handles.TryGetValue (o, out var h)) {
					objects.Add (o);
					// Handles here are an object's position in a list plus one and are never
					// released, so the same object always yields the same handle; in JNI each new
					// reference to one object may differ, and IsSameObject is what compares them.
					h = handles [o] = (IntPtr) objects.Count;
				}
				return h;
			}
		}

		public static object Get (IntPtr handle)
		{
			lock (sync)
				return handle == IntPtr.Zero ? null : objects [(int) handle - 1];
		}

		public static T Get<T> (IntPtr handle) => (T) Get (handle);

		public static Java.Lang.Object Peer (IntPtr handle)
		{
			lock (sync)
				return peers.TryGetValue (handle, out var p) ? p : null;
		}

		// A handle keeps the first managed object recorded for it.
		public static void SetPeer (IntPtr handle, Java.Lang.Object peer)
		{
			lock (sync)
				if (handle != IntPtr.Zero)
					peers.TryAdd (handle, peer);
		}

		public static string JavaName (Type javaType) => javaType.FullName.Replace ('.', '/').Replace ('+', '$');

		public static IntPtr Class (string name)
		{
			lock (sync)
				if (classes.TryGetValue (name, out var h))
					return h;
			// Only types of this assembly are found, by turning the Java name into a .NET type
			// name; JNI's FindClass looks the class up through the Java class loader instead.
			var type = typeof (Jvm).Assembly.GetType (name.Replace ('/', '.').Replace ('$', '+'));
			if (type == null && !name.StartsWith ("mono/", StringComparison.Ordinal))
				throw new Java.Lang.Throwable ("java.lang.NoClassDefFoundError: " + name);
			var handle = Ref (new JniClass { Type = type });
			lock (sync)
				classes [name] = handle;
			return handle;
		}

		public static IntPtr Method (IntPtr klass, string name, string signature)
		{
			var type = Get<JniClass> (klass).Type ?? throw new Java.Lang.Throwable ("java.lang.NoSuchMethodError: " + name);
			return Ref (new JniMethod { Method = Find (type, name, signature), Name = name, Signature = signature });
		}

		// The Java class of a managed type: that of the nearest base whose Register says DoNotGenerateAcw.
		public static Type JavaType (Type managed)
		{
			for (var t = managed; t != null; t = t.BaseType) {
				var reg = t.GetCustomAttribute<RegisterAttribute> (false);
				if (reg != null && reg.DoNotGenerateAcw)
					return Get<JniClass> (Class (reg.Name)).Type;
			}
			return typeof (java.lang.Object);
		}

		public static bool IsAcw (Type type)
		{
			var reg = type.GetCustomAttribute<RegisterAttribute> (false);
			return reg == null || !reg.DoNotGenerateAcw;
		}

		// Signatures: one kind a parameter (Z I J F D primitives, [ an array, L a reference) and the return kind.
		public static string Kinds (string signature, out char ret)
		{
			var kinds = new System.Text.StringBuilder ();
			int i = 1;
			while (signature [i] != ')')
				kinds.Append (Next (signature, ref i));
			i++;
			ret = Next (signature, ref i);
			return kinds.ToString ();
		}

		static char Next (string signature, ref int i)
		{
			char c = signature [i++];
			if (c == '[')
				Next (signature, ref i);
			else if (c == 'L')
				i = signature.IndexOf (';', i) + 1;
			return c;
		}

		static char Kind (Type t) =>
			t == typeof (bool) ? 'Z' : t == typeof (int) ? 'I' : t == typeof (long) ? 'J' :
			t == typeof (float) ? 'F' : t == typeof (double) ? 'D' : t.IsArray ? '[' : 'L';

		static string KindsOf (MethodBase m) => new string (m.GetParameters ().Select (p => Kind (p.ParameterType)).ToArray ());

		public static MethodBase Find (Type type, string name, string signature)
		{
			string kinds = Kinds (signature, out _);
			IEnumerable<MethodBase> all = name == "<init>"
				? type.GetConstructors (Instance)
				: type.GetMethods (Instance).Concat (type.GetInterfaces ().SelectMany (i => i.GetMethods ())).Where (m => m.Name == name);
			// Overloads are matched by the kind letter of each parameter, and the first match
			// wins; JNI matches the exact signature, so methods that differ only in reference
			// types are told apart there but not here.
			return all.FirstOrDefault (m => KindsOf (m) == kinds)
				?? throw new Java.Lang.Throwable ("java.lang.NoSuchMethodError: " + name + signature);
		}

		public static unsafe object[] Read (string kinds, JValue* values)
		{
			var args = new object [kinds.Length];
			// Kinds B, C and S fall to the reference case here and are read as handles, whereas
			// JNI passes them as byte, char and short values.
			for (int i = 0; i < kinds.Length; i++)
				args [i] = kinds [i] switch {
					'Z' => values [i].z,
					'I' => values [i].i,
					'J' => values [i].j,
					'F' => values [i].f,
					'D' => values [i].d,
					_ => Get (values [i].l),
				};
			return args;
		}

		public static object Invoke (MethodBase method, object target, object[] args)
		{
			try {
				return method is ConstructorInfo ctor ? ctor.Invoke (args) : method.Invoke (target, args);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		public static unsafe IntPtr New (Type type, string signature, JValue* values)
		{
			return Ref (Invoke (Find (type, "<init>", signature), null, Read (Kinds (signature, out _), values)));
		}

		// A call from C# through a method id: virtual calls go through the bridge, nonvirtual ones
		// run the Java-side method. References come back as handles.
		public static unsafe object Call (IntPtr self, IntPtr methodId, JValue* values, bool isVirtual)
		{
			var m = Get<JniMethod> (methodId);
			var args = Read (Kinds (m.Signature, out char ret), values);
			var target = Get (self);
			var result = isVirtual ? Call (target, m.Name, m.Signature, args) : Invoke (m.Method, target, args);
			return ret == 'L' || ret == '[' || m.Method is ConstructorInfo ? Ref (result) : result;
		}

		// The bridge: a Java-side virtual call. A peer of an ACW type that overrides or implements the
		// registered member is called through its connector; otherwise the Java-side method runs.
		public static object Call (object target, string name, string signature, params object[] args)
		{
			var peer = Peer (Ref (target));
			var handler = peer != null && IsAcw (peer.GetType ()) ? Connector (peer.GetType (), name, signature) : null;
			if (handler == null)
				return Invoke (Find (target.GetType (), name, signature), target, args);
			string kinds = Kinds (signature, out char ret);
			var native = new object [args.Length + 2];
			native [0] = IntPtr.Zero;
			native [1] = peer.Handle;
			for (int i = 0; i < args.Length; i++)
				native [i + 2] = kinds [i] == 'L' || kinds [i] == '[' ? Ref (args [i]) : args [i];
			var result = Invoke (handler.Method, handler.Target, native);
			return ret == 'L' || ret == '[' ? Get ((IntPtr) result) : result;
		}

		static bool Matches (MethodInfo m, string name, string signature, out RegisterAttribute reg)
		{
			reg = m.GetCustomAttribute<RegisterAttribute> (false);
			return reg != null && reg.Name == name && reg.Signature == signature && !string.IsNullOrEmpty (reg.Connector);
		}

		static Delegate Connector (Type type, string name, string signature)
		{
			foreach (var iface in type.GetInterfaces ())
				foreach (var m in iface.GetMethods ())
					if (Matches (m, name, signature, out var reg))
						return Handler (reg.Connector, iface);
			for (var t = type; t != null; t = t.BaseType)
				foreach (var m in t.GetMethods (Instance | BindingFlags.DeclaredOnly))
					if (Matches (m, name, signature, out var reg)) {
						var impl = type.GetMethod (m.Name, Instance, m.GetParameters ().Select (p => p.ParameterType).ToArray ());
						return IsAcw (impl.DeclaringType) ? Handler (reg.Connector, t) : null;
					}
			return null;
		}

		// "Name:Type, Assembly" names a static method returning the delegate; without ':' the
		// method lives on the type declaring the attribute; '/' marks a nested type.
		static Delegate Handler (string connector, Type declaring)
		{
			int colon = connector.IndexOf (':');
			var type = colon < 0 ? declaring : Type.GetType (connector.Substring (colon + 1).Replace ('/', '+'), true);
			var method = type.GetMethod (colon < 0 ? connector : connector.Substring (0, colon), BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
			return (Delegate) Invoke (method, null, null);
		}

		public static T GetObject<T> (IntPtr handle) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			if (Peer (handle) is T peer)
				return peer;
			Type type = null;
			if (typeof (T).IsInterface) {
				var reg = typeof (T).GetCustomAttribute<RegisterAttribute> (false);
				type = typeof (T).Assembly.GetType (reg.Connector.Replace ('/', '+'), true);
			} else {
				for (var jt = Get (handle).GetType (); jt != null && type == null; jt = jt.BaseType) {
					var m = Registered (JavaName (jt));
					if (m != null && !m.IsAbstract && typeof (T).IsAssignableFrom (m))
						type = m;
				}
				type ??= typeof (T);
			}
			var ctor = type.GetConstructor (Instance, new [] { typeof (IntPtr), typeof (JniHandleOwnership) });
			return (T) Invoke (ctor, null, new object [] { handle, JniHandleOwnership.DoNotTransfer });
		}

		// The managed class registered (DoNotGenerateAcw) for a Java name, in the loaded assemblies.
		static Type Registered (string javaName)
		{
			var assemblies = AppDomain.CurrentDomain.GetAssemblies ();
			lock (sync) {
				if (registered == null || scanned != assemblies.Length) {
					registered = new Dictionary<string, Type> ();
					scanned = assemblies.Length;
					foreach (var a in assemblies.Where (a => a == typeof (Jvm).Assembly || a.GetReferencedAssemblies ().Any (n => n.Name == "Mono.Android")))
						foreach (var t in a.GetTypes ()) {
							var reg = t.GetCustomAttribute<RegisterAttribute> (false);
							if (reg != null && reg.DoNotGenerateAcw && !t.IsInterface)
								registered.TryAdd (reg.Name, t);
						}
				}
				return registered.TryGetValue (javaName, out var type) ? type : null;
			}
		}
	}
}
