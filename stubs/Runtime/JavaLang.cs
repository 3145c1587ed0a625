/*
 * Stand-in for the host's Java.Lang types: Java.Lang.Object, the managed peer of a Java object,
 * and the few java.lang classes the bindings name (String, Long, ICharSequence, Throwable).
 */
using System;
using Android.Runtime;
using Java.Interop;
using StandIn;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IDisposable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		public IntPtr Handle { get; private set; }

		/// <summary>Makes the Java object: a java.lang.Object, or for a managed subclass, one of the Java class that subclass gets.</summary>
		public unsafe Object ()
		{
			var r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => _members.ManagedPeerType;
		internal Type ThresholdTypeOf => ThresholdType;

		/// <summary>Binds this peer to the Java object: it keeps a global reference of its own, and takes over the given one as transfer says.</summary>
		protected void SetHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var o = Jvm.Deref (handle)!;
			Handle = Jvm.NewGlobalRef (o);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Jvm.DeleteRef (handle);
			Jvm.Bind (this, o);
		}

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class => Jvm.GetObject<T> (handle, transfer);
		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class => Jvm.GetObject<T> (handle, transfer);

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (Handle == IntPtr.Zero)
				return;
			Jvm.Unbind (this, Jvm.Deref (Handle)!);
			Jvm.DeleteRef (Handle);
			Handle = IntPtr.Zero;
		}

		JObject Self => Jvm.Deref (Handle) ?? throw new ObjectDisposedException (GetType ().FullName);

		public override string? ToString () => ((JString?) Jvm.Call (Self, "toString.()Ljava/lang/String;"))?.Value;
		public override bool Equals (object? obj) => obj is Object o && (bool) Jvm.Call (Self, "equals.(Ljava/lang/Object;)Z", o.Self)!;
		public override int GetHashCode () => (int) Jvm.Call (Self, "hashCode.()I")!;
	}

	[Register ("java/lang/CharSequence", "", "Java.Lang.ICharSequenceInvoker")]
	public interface ICharSequence {
	}

	[Register ("java/lang/CharSequence", DoNotGenerateAcw = true)]
	internal sealed class ICharSequenceInvoker : Object, ICharSequence {
		public ICharSequenceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed class String : Object, ICharSequence {
		public String (string value) : base (Jvm.NewLocalRef (new JString (value)), JniHandleOwnership.TransferLocalRef) {}
		internal String (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed class Long : Object {
		public Long (long value) : base (Jvm.NewLocalRef (new JLong (value)), JniHandleOwnership.TransferLocalRef) {}
		internal Long (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public long LongValue () => ((JLong) Jvm.Deref (Handle)!).Value;
	}

	/// <summary>A Java exception as it reaches managed code.</summary>
	public class Throwable : Exception {
		public Throwable (string javaClassName, string? message) : base (message == null ? javaClassName : javaClassName + ": " + message)
		{
			JavaClassName = javaClassName;
		}

		/// <summary>The Java exception's class, for example java.lang.IndexOutOfBoundsException.</summary>
		public string JavaClassName { get; }
	}
}
