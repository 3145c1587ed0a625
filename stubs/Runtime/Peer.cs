/*
 * Stand-in host helper: lets the stand-in's own Android and Java wrappers call their Java side
 * in the stand-in VM without spelling out each JNI call.
 */
using System;
using System.Linq;
using Android.Runtime;

namespace StandIn {
	public static class Peer {
		public static JObject? Java (global::Java.Lang.Object? o) => o == null ? null : Jvm.Deref (o.Handle);

		static object? Arg (object? a) => a is global::Java.Lang.Object o ? Java (o) : a;

		/// <summary>A virtual Java call on the peer's Java object.</summary>
		public static object? Call (global::Java.Lang.Object self, string key, params object? [] args) =>
			Jvm.Call (Java (self), key, args.Select (Arg).ToArray ());

		/// <summary>The managed peer of a Java value, made as GetObject makes it.</summary>
		public static T? Wrap<T> (object? value) where T : class =>
			value is JObject o ? Jvm.GetObject<T> (Jvm.NewLocalRef (o), JniHandleOwnership.TransferLocalRef) : null;

		/// <summary>A handle for a new Java object, for a wrapper's constructor to take over.</summary>
		public static IntPtr New (JObject o) => Jvm.NewLocalRef (o);
	}
}
