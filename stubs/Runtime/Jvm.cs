/*
 * Stand-in for the Java VM: a small in-process VM that the stand-in host runs instead of the real
 * one. It keeps a handle table of Java objects with local and global references, Java classes by
 * their JNI names (superclass, interfaces, methods by "name.signature"), and the Java classes that
 * a managed subclass gets (its own class, whose overridden or implemented methods go through the
 * [Register] connectors into the bindings' n_ methods).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace StandIn {

	/// <summary>A Java method body: the receiver (null for a static method) and the Java arguments.</summary>
	public delegate object? JavaMethod (JObject? self, object?[] args);

	/// <summary>A Java object: its class, and the managed peer bound to it, if any.</summary>
	public class JObject {
		JClass? type;
		internal global::Java.Lang.Object? Peer;
		/// <summary>The object's Java fields, by name.</summary>
		public readonly Dictionary<string, object?> Fields = new ();
		public JObject (JClass? type) { this.type = type; }
		public JClass Class => type ??= Jvm.FindClass ("java/lang/Class");
	}

	/// <summary>A Java class or interface.</summary>
	public sealed class JClass : JObject {
		public readonly string Name;
		public readonly JClass? Super;
		public readonly JClass [] Interfaces;
		public readonly Dictionary<string, JavaMethod> Methods = new ();
		public readonly Dictionary<string, object?> StaticFields = new ();
		/// <summary>Makes the Java object for a new instance; subclasses without one use their superclass's.</summary>
		public Func<JClass, JObject>? Allocator;

		internal JClass (string name, JClass? super, JClass [] interfaces) : base (null)
		{
			Name = name;
			Super = super;
			Interfaces = interfaces;
		}

		public JavaMethod? Find (string key)
		{
			for (var c = this; c != null; c = c.Super) {
				if (c.Methods.TryGetValue (key, out var m))
					return m;
				foreach (var i in c.Interfaces) {
					var d = i.Find (key);
					if (d != null)
						return d;
				}
			}
			return null;
		}

		public bool IsAssignableTo (JClass other) =>
			this == other || (Super?.IsAssignableTo (other) ?? false) || Interfaces.Any (i => i.IsAssignableTo (other));

		public JObject Allocate ()
		{
			for (var c = this; c != null; c = c.Super)
				if (c.Allocator != null)
					return c.Allocator (this);
			return new JObject (this);
		}

		/// <summary>Adds a method; "name.signature" as the bindings' ids write it.</summary>
		public JClass Def (string key, JavaMethod body)
		{
			Methods [key] = body;
			return this;
		}
	}

	/// <summary>The VM itself: classes, references and calls.</summary>
	public static class Jvm {
		static readonly object gate = new ();
		static readonly Dictionary<string, JClass> classes = new ();
		static readonly Dictionary<IntPtr, JObject> refs = new ();
		static readonly HashSet<IntPtr> globals = new ();
		static readonly Dictionary<IntPtr, string> methodIds = new ();
		static readonly Dictionary<Type, JClass> managedClasses = new ();
		static long next = 0x10000;
		static bool started;

		static void Start ()
		{
			if (started)
				return;
			started = true;
			JavaSide.Lang.Register ();
			JavaSide.AndroidOs.Register ();
			JavaSide.RecyclerView.Register ();
			JavaSide.DatePicker.Register ();
		}

		public static JClass Define (string name, string? super = "java/lang/Object", params string [] interfaces)
		{
			lock (gate) {
				var c = new JClass (name, super == null ? null : FindClass (super), interfaces.Select (FindClass).ToArray ());
				classes [name] = c;
				return c;
			}
		}

		public static JClass FindClass (string name)
		{
			lock (gate) {
				Start ();
				if (classes.TryGetValue (name, out var c))
					return c;
			}
			throw Throw ("java.lang.NoClassDefFoundError", name);
		}

		// References

		public static IntPtr NewLocalRef (JObject? o) => NewRef (o, false);
		public static IntPtr NewGlobalRef (JObject? o) => NewRef (o, true);

		static IntPtr NewRef (JObject? o, bool global)
		{
			if (o == null)
				return IntPtr.Zero;
			lock (gate) {
				var h = new IntPtr (next++);
				refs [h] = o;
				if (global)
					globals.Add (h);
				return h;
			}
		}

		public static void DeleteRef (IntPtr handle)
		{
			lock (gate) {
				refs.Remove (handle);
				globals.Remove (handle);
			}
		}

		public static JObject? Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				if (refs.TryGetValue (handle, out var o))
					return o;
			}
			throw new InvalidOperationException ($"JNI ERROR: use of deleted or invalid reference 0x{handle.ToInt64 ():x}");
		}

		public static IntPtr MethodId (JClass c, string name, string signature)
		{
			var key = name + "." + signature;
			if (c.Find (key) == null && !(name == "<init>" && signature == "()V"))
				throw Throw ("java.lang.NoSuchMethodError", c.Name + "." + key);
			lock (gate) {
				var id = new IntPtr (next++);
				methodIds [id] = key;
				return id;
			}
		}

		public static string MethodKey (IntPtr id)
		{
			lock (gate)
				return methodIds [id];
		}

		// Calls

		public static Java.Lang.Throwable Throw (string javaClass, string? message) =>
			new Java.Lang.Throwable (javaClass, message);

		/// <summary>A virtual call, dispatched on the receiver's own class.</summary>
		public static object? Call (JObject? self, string key, params object?[] args)
		{
			if (self == null)
				throw Throw ("java.lang.NullPointerException", "Attempt to invoke method '" + key + "' on a null object reference");
			return Run (self.Class, self, key, args);
		}

		/// <summary>A non-virtual call: the given class's own method (or its nearest superclass's).</summary>
		public static object? CallNonvirtual (JClass c, JObject self, string key, params object?[] args) => Run (c, self, key, args);

		public static object? CallStatic (JClass c, string key, params object?[] args) => Run (c, null, key, args);

		static object? Run (JClass c, JObject? self, string key, object?[] args)
		{
			var m = c.Find (key);
			if (m == null) {
				if (key == "<init>.()V")
					return null;
				throw Throw ("java.lang.NoSuchMethodError", c.Name + "." + key);
			}
			return m (self, args);
		}

		public static JObject NewObject (JClass c, string signature, params object?[] args)
		{
			var o = c.Allocate ();
			Run (c, o, "<init>." + signature, args);
			return o;
		}

		// Managed subclasses

		static RegisterAttribute? RegisterOf (MemberInfo m) => m.GetCustomAttribute<RegisterAttribute> (false);

		/// <summary>The Java class a managed type binds: its own [Register] name, or the one its Java class gets.</summary>
		public static JClass ClassFor (Type type)
		{
			var r = RegisterOf (type);
			if (r != null && r.DoNotGenerateAcw)
				return FindClass (r.Name);
			lock (gate) {
				if (managedClasses.TryGetValue (type, out var known))
					return known;
			}
			var super = ClassFor (type.BaseType!);
			var name = r?.Name ?? "crc64standin/" + type.FullName!.Replace ('.', '_').Replace ('+', '_');
			var ifaces = type.GetInterfaces ().Where (i => RegisterOf (i) != null && !(type.BaseType!.GetInterfaces ().Contains (i)))
				.Select (i => RegisterOf (i)!.Name).ToArray ();
			var c = Define (name, super.Name, ifaces);
			foreach (var m in type.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
				if (!m.IsVirtual)
					continue;
				var root = m.GetBaseDefinition ();
				var a = RegisterOf (root);
				if (root.DeclaringType != type && a != null && !string.IsNullOrEmpty (a.Connector))
					Bind (c, a, root.DeclaringType!);
			}
			foreach (var i in type.GetInterfaces ().Where (i => RegisterOf (i) != null)) {
				var map = type.GetInterfaceMap (i);
				for (int k = 0; k < map.InterfaceMethods.Length; k++) {
					var a = RegisterOf (map.InterfaceMethods [k]);
					if (a != null && !string.IsNullOrEmpty (a.Connector) && map.TargetMethods [k].DeclaringType == type)
						Bind (c, a, i);
				}
			}
			lock (gate)
				managedClasses [type] = c;
			return c;
		}

		/// <summary>Routes the Java method through the connector's handler, as a device registers natives.</summary>
		static void Bind (JClass c, RegisterAttribute a, Type declaring)
		{
			var parts = a.Connector!.Split (':', 2);
			var owner = parts.Length > 1 ? Type.GetType (parts [1].Trim ().Replace ('/', '+'), true)! : declaring;
			var getter = owner.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
				?? throw new MissingMethodException (owner.FullName, parts [0]);
			var handler = (Delegate) getter.Invoke (null, null)!;
			c.Methods [a.Name + "." + a.Signature] = (self, args) => Native (handler, self!, args);
		}

		static object? Native (Delegate handler, JObject self, object?[] args)
		{
			var locals = new List<IntPtr> ();
			IntPtr Local (JObject? o) { var h = NewLocalRef (o); locals.Add (h); return h; }
			var call = new object? [args.Length + 2];
			call [0] = new IntPtr (1);
			call [1] = Local (self);
			for (int i = 0; i < args.Length; i++)
				call [i + 2] = args [i] is JObject o ? Local (o) : args [i] ?? (object) IntPtr.Zero;
			try {
				var r = handler.DynamicInvoke (call);
				if (r is IntPtr h) {
					var o = Deref (h);
					DeleteRef (h);
					return o;
				}
				return r;
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			} finally {
				foreach (var h in locals)
					DeleteRef (h);
			}
		}

		// Managed peers

		static readonly Dictionary<string, Type?> bindings = new ();
		static int scanned;

		static Type? BindingType (string name)
		{
			lock (gate) {
				var assemblies = AppDomain.CurrentDomain.GetAssemblies ();
				if (assemblies.Length != scanned) {
					scanned = assemblies.Length;
					bindings.Clear ();
					foreach (var asm in assemblies) {
						Type [] types;
						try { types = asm.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types.Where (t => t != null).ToArray ()!; }
						foreach (var t in types) {
							var r = t.IsInterface || t.Name.EndsWith ("Invoker", StringComparison.Ordinal) ? null : RegisterOf (t);
							if (r != null && r.DoNotGenerateAcw)
								bindings [r.Name] = t;
						}
					}
				}
				return bindings.TryGetValue (name, out var type) ? type : null;
			}
		}

		/// <summary>The managed type that wraps a Java-born object as T: the nearest bound Java class that is a T, or T itself, with its Invoker where it is abstract.</summary>
		static Type WrapperType (JClass c, Type wanted)
		{
			Type? type = null;
			for (var k = c; k != null && type == null; k = k.Super) {
				var t = BindingType (k.Name);
				if (t != null && wanted.IsAssignableFrom (t))
					type = t;
			}
			type ??= wanted;
			if (type.IsAbstract || type.IsInterface)
				type = type.Assembly.GetType (type.FullName + "Invoker") ?? throw new InvalidCastException ("No Invoker for " + type.FullName);
			return type;
		}

		internal static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class
		{
			var o = Deref (handle);
			if (o == null)
				return null;
			try {
				if (o.Peer is T peer)
					return peer;
				var type = WrapperType (o.Class, typeof (T));
				var ctor = type.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null)
					?? throw new MissingMethodException (type.FullName, ".ctor(IntPtr, JniHandleOwnership)");
				try {
					return (T) ctor.Invoke (new object [] { handle, JniHandleOwnership.DoNotTransfer });
				} catch (TargetInvocationException e) when (e.InnerException != null) {
					ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
					throw;
				}
			} finally {
				if (transfer != JniHandleOwnership.DoNotTransfer)
					DeleteRef (handle);
			}
		}

		internal static void Bind (global::Java.Lang.Object peer, JObject o)
		{
			o.Peer ??= peer;
		}

		internal static void Unbind (global::Java.Lang.Object peer, JObject o)
		{
			if (o.Peer == peer)
				o.Peer = null;
		}

		// Arguments

		internal static object? FromArgument (long value, byte kind) => kind switch {
			JniArgumentKinds.Int => (int) value,
			JniArgumentKinds.Long => value,
			JniArgumentKinds.Boolean => value != 0,
			_ => Deref (new IntPtr (value)),
		};

		/// <summary>How many arguments a JNI signature takes.</summary>
		public static int ParameterCount (string signature)
		{
			int n = 0, i = signature.IndexOf ('(') + 1;
			while (signature [i] != ')') {
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
				i++;
				n++;
			}
			return n;
		}
	}

	internal static class JniArgumentKinds {
		public const byte Int = 0, Long = 1, Boolean = 2, Reference = 3;
	}
}
