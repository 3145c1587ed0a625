/*
 * Stand-in for the Android runtime's C# layer (Android.Runtime, Java.Interop): the attributes,
 * handle ownership, object references, argument values and the peer-member tables through which
 * the bindings call Java, here backed by the stand-in VM in Jvm.cs.
 */
using System;
using StandIn;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
		public string Name { get; }
		public string? Signature { get; set; }
		public string? Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>
	/// The runtime's enum also has a DoNotRegister flag, which this stub leaves out.
	/// </summary>
	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	/// <summary>A JNI argument for the JNIEnv calls: a primitive, or a reference by its handle.</summary>
	public struct JValue {
		internal readonly long Value;
		/// <summary>
		/// The runtime's JValue is an untagged eight-byte union that JNI reads by the method's
		/// signature and that also has float, double, char, short and byte constructors; this stub
		/// stores the kind of value beside it, which Jvm.FromArgument needs to rebuild the
		/// argument.
		/// </summary>
		internal readonly byte Kind;
		JValue (long value, byte kind) { Value = value; Kind = kind; }
		public JValue (int value) : this (value, JniArgumentKinds.Int) {}
		public JValue (long value) : this (value, JniArgumentKinds.Long) {}
		public JValue (bool value) : this (value ? 1 : 0, JniArgumentKinds.Boolean) {}
		public JValue (IntPtr handle) : this (handle.ToInt64 (), JniArgumentKinds.Reference) {}
		public JValue (Java.Lang.Object? value) : this (value?.Handle ?? IntPtr.Zero) {}
		internal object? ToJava () => Jvm.FromArgument (Value, Kind);
	}

	public class XAPeerMembers : Java.Interop.JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) {}
	}

	public static class JNINativeWrapper {
		/// <summary>On a device this wraps the handler so that a managed exception does not cross into Java unhandled; here both sides share one stack, so the handler is used as it is.</summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg ?? throw new ArgumentNullException (nameof (dlg));
	}
}

namespace System.Runtime.InteropServices {
	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute {}
}

namespace Java.Interop {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public sealed class JavaTypeParametersAttribute : Attribute {
		public JavaTypeParametersAttribute (string [] typeParameters) { TypeParameters = typeParameters; }
		public string [] TypeParameters { get; }
	}

	public readonly struct JniObjectReference {
		public JniObjectReference (IntPtr handle) { Handle = handle; }
		public IntPtr Handle { get; }
	}

	public struct JniArgumentValue {
		readonly long value;
		/// <summary>
		/// As with JValue, the runtime's JniArgumentValue is an untagged union; this stub adds a
		/// kind so that ToJava can convert the value.
		/// </summary>
		readonly byte kind;
		JniArgumentValue (long value, byte kind) { this.value = value; this.kind = kind; }
		public JniArgumentValue (int value) : this (value, JniArgumentKinds.Int) {}
		public JniArgumentValue (long value) : this (value, JniArgumentKinds.Long) {}
		public JniArgumentValue (bool value) : this (value ? 1 : 0, JniArgumentKinds.Boolean) {}
		public JniArgumentValue (IntPtr handle) : this (handle.ToInt64 (), JniArgumentKinds.Reference) {}
		internal object? ToJava () => Jvm.FromArgument (value, kind);

		internal static unsafe object? [] Read (string id, JniArgumentValue* args)
		{
			var r = new object? [Jvm.ParameterCount (id)];
			for (int i = 0; i < r.Length; i++)
				r [i] = args [i].ToJava ();
			return r;
		}
	}

	public sealed class JniType {
		internal JniType (JClass c) { Class = c; PeerReference = new JniObjectReference (Jvm.NewGlobalRef (c)); }
		internal JClass Class { get; }
		public JniObjectReference PeerReference { get; }
	}

	/// <summary>One binding type's table of Java members: its Java class and the calls made on it.</summary>
	public class JniPeerMembers {
		readonly string jniPeerTypeName;
		JniType? type;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			this.jniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public Type ManagedPeerType { get; }
		public JniType JniPeerType => type ??= new JniType (Jvm.FindClass (jniPeerTypeName));
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }

		internal static JniObjectReference Local (object? value) => new JniObjectReference (Jvm.NewLocalRef ((JObject?) value));
	}

	public sealed unsafe class JniInstanceMethods {
		readonly JniPeerMembers members;
		internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }
		JClass Class => members.JniPeerType.Class;

		/// <summary>Makes the Java object: of the bound Java class, or for a managed subclass, of the Java class that subclass gets.</summary>
		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			var c = declaringType == members.ManagedPeerType ? Class : Jvm.ClassFor (declaringType);
			return JniPeerMembers.Local (c.Allocate ());
		}

		/// <summary>Runs the bound Java class's constructor on the new object.</summary>
		public void FinishCreateInstance (string constructorSignature, Java.Lang.Object self, JniArgumentValue* parameters)
		{
			Jvm.CallNonvirtual (Class, Target (self), "<init>." + constructorSignature, JniArgumentValue.Read (constructorSignature, parameters));
		}

		static JObject Target (Java.Lang.Object self) =>
			Jvm.Deref (self.Handle) ?? throw new ObjectDisposedException (self.GetType ().FullName);

		/// <summary>Virtual where the instance is of its own threshold type; else, as for a managed subclass, the declaring Java class's own method.</summary>
		object? Virtual (string id, Java.Lang.Object self, JniArgumentValue* args)
		{
			var a = JniArgumentValue.Read (id, args);
			return self.GetType () == self.ThresholdTypeOf
				? Jvm.Call (Target (self), id, a)
				: Jvm.CallNonvirtual (Class, Target (self), id, a);
		}

		object? Abstract (string id, Java.Lang.Object self, JniArgumentValue* args) => Jvm.Call (Target (self), id, JniArgumentValue.Read (id, args));
		object? Nonvirtual (string id, Java.Lang.Object self, JniArgumentValue* args) => Jvm.CallNonvirtual (Class, Target (self), id, JniArgumentValue.Read (id, args));

		public void InvokeVirtualVoidMethod (string id, Java.Lang.Object self, JniArgumentValue* args) => Virtual (id, self, args);
		public int InvokeVirtualInt32Method (string id, Java.Lang.Object self, JniArgumentValue* args) => (int) Virtual (id, self, args)!;
		public bool InvokeVirtualBooleanMethod (string id, Java.Lang.Object self, JniArgumentValue* args) => (bool) Virtual (id, self, args)!;
		public JniObjectReference InvokeVirtualObjectMethod (string id, Java.Lang.Object self, JniArgumentValue* args) => JniPeerMembers.Local (Virtual (id, self, args));

		public void InvokeAbstractVoidMethod (string id, Java.Lang.Object self, JniArgumentValue* args) => Abstract (id, self, args);
		public int InvokeAbstractInt32Method (string id, Java.Lang.Object self, JniArgumentValue* args) => (int) Abstract (id, self, args)!;
		public bool InvokeAbstractBooleanMethod (string id, Java.Lang.Object self, JniArgumentValue* args) => (bool) Abstract (id, self, args)!;
		public JniObjectReference InvokeAbstractObjectMethod (string id, Java.Lang.Object self, JniArgumentValue* args) => JniPeerMembers.Local (Abstract (id, self, args));

		public void InvokeNonvirtualVoidMethod (string id, Java.Lang.Object self, JniArgumentValue* args) => Nonvirtual (id, self, args);
		public JniObjectReference InvokeNonvirtualObjectMethod (string id, Java.Lang.Object self, JniArgumentValue* args) => JniPeerMembers.Local (Nonvirtual (id, self, args));
	}

	public sealed unsafe class JniStaticMethods {
		readonly JniPeerMembers members;
		internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

		object? Invoke (string id, JniArgumentValue* args) => Jvm.CallStatic (members.JniPeerType.Class, id, JniArgumentValue.Read (id, args));

		public JniObjectReference InvokeObjectMethod (string id, JniArgumentValue* args) => JniPeerMembers.Local (Invoke (id, args));
		public long InvokeInt64Method (string id, JniArgumentValue* args) => (long) Invoke (id, args)!;
	}

	public sealed class JniStaticFields {
		readonly JniPeerMembers members;
		internal JniStaticFields (JniPeerMembers members) { this.members = members; }

		/// <summary>Reads a static field by "name.type".</summary>
		public JniObjectReference GetObjectValue (string id)
		{
			var name = id.Substring (0, id.IndexOf ('.'));
			for (var c = members.JniPeerType.Class; c != null; c = c.Super)
				if (c.StaticFields.TryGetValue (name, out var v))
					return JniPeerMembers.Local (v);
			throw Jvm.Throw ("java.lang.NoSuchFieldError", name);
		}
	}
}
