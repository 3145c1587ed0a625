/*
 * Entry point for diffing: CalculateDiff passes a managed Callback to the static Java
 * calculateDiff and wraps the returned Java object as a DiffResult. While it computes, the Java
 * side calls back into the Callback through its registered handlers, so the callback must stay
 * alive for the whole call, which the finally blocks ensure.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.RecyclerView.Widget {

	/// <summary>
	///  DiffUtil is a utility class that calculates the difference between two lists and outputs a
	///  list of update operations that converts the first list into the second one.
	/// </summary>
	[global::Android.Runtime.Register ("androidx/recyclerview/widget/DiffUtil", DoNotGenerateAcw=true)]
	public partial class DiffUtil : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/recyclerview/widget/DiffUtil", typeof (DiffUtil));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only constructor, and protected; the class is used through its static methods and nested
		/// types.
		/// </summary>
		protected DiffUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Empty connector string: a static method cannot be overridden, so no handler is
		/// registered for it.
		/// </summary>
		[global::Android.Runtime.Register ("calculateDiff", "(Landroidx/recyclerview/widget/DiffUtil$Callback;)Landroidx/recyclerview/widget/DiffUtil$DiffResult;", "")]
		public static unsafe global::AndroidX.RecyclerView.Widget.DiffUtil.DiffResult CalculateDiff (global::AndroidX.RecyclerView.Widget.DiffUtil.Callback callback)
		{
			const string __id = "calculateDiff.(Landroidx/recyclerview/widget/DiffUtil$Callback;)Landroidx/recyclerview/widget/DiffUtil$DiffResult;";
			var __args = stackalloc JniArgumentValue [1];
			// A null callback is passed to Java as a null reference; the managed side makes no
			// check.
			__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : callback.Handle);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef lets the returned wrapper take over the local reference from
				// the static call.
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.DiffUtil.DiffResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (callback);
			}
		}

		[global::Android.Runtime.Register ("calculateDiff", "(Landroidx/recyclerview/widget/DiffUtil$Callback;Z)Landroidx/recyclerview/widget/DiffUtil$DiffResult;", "")]
		public static unsafe global::AndroidX.RecyclerView.Widget.DiffUtil.DiffResult CalculateDiff (global::AndroidX.RecyclerView.Widget.DiffUtil.Callback callback, bool detectMoves)
		{
			const string __id = "calculateDiff.(Landroidx/recyclerview/widget/DiffUtil$Callback;Z)Landroidx/recyclerview/widget/DiffUtil$DiffResult;";
			var __args = stackalloc JniArgumentValue [2];
			// Same as the one-argument overload, with detectMoves passed as the second JNI
			// argument.
			__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : callback.Handle);
			__args [1] = new JniArgumentValue (detectMoves);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.DiffUtil.DiffResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (callback);
			}
		}
	}
}
