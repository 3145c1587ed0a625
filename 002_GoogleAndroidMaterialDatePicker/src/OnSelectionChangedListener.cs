/*
 * Binds the Java abstract listener for date-picker selection changes to a managed abstract class.
 * Managed subclasses override OnIncompleteSelectionChanged. When Java calls that method, the
 * runtime reaches n_OnIncompleteSelectionChanged through the delegate from
 * GetOnIncompleteSelectionChangedHandler, which finds the managed peer and runs its override. The
 * base implementation calls back into the Java method. The invoker class wraps Java instances of
 * this abstract type in a concrete managed object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Google.Android.Material.DatePicker
{
	[global::Android.Runtime.Register ("com/google/android/material/datepicker/OnSelectionChangedListener", DoNotGenerateAcw=true)]
	public abstract class OnSelectionChangedListener : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/material/datepicker/OnSelectionChangedListener", typeof (OnSelectionChangedListener));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected OnSelectionChangedListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe OnSelectionChangedListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer already exists, so creating a second Java
			// instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() makes the Java instance match the runtime subclass rather than
			// this abstract base.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_onIncompleteSelectionChanged;
#pragma warning disable 0169
		static Delegate GetOnIncompleteSelectionChangedHandler ()
		{
			// The delegate is built once and cached in the static field, so later lookups reuse it
			// and it stays reachable.
			if (cb_onIncompleteSelectionChanged == null)
				cb_onIncompleteSelectionChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnIncompleteSelectionChanged);
			return cb_onIncompleteSelectionChanged;
		}

		static void n_OnIncompleteSelectionChanged (IntPtr jnienv, IntPtr native__this)
		{
			// The JNI reference is only borrowed for this call, so ownership is not transferred.
			global::Google.Android.Material.DatePicker.OnSelectionChangedListener __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.OnSelectionChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnIncompleteSelectionChanged ();
		}
#pragma warning restore 0169

		[Register ("onIncompleteSelectionChanged", "()V", "GetOnIncompleteSelectionChangedHandler")]
		public virtual unsafe void OnIncompleteSelectionChanged ()
		{
			const string __id = "onIncompleteSelectionChanged.()V";
			// Runs the Java method through JNI by its name and signature.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	}

	[global::Android.Runtime.Register ("com/google/android/material/datepicker/OnSelectionChangedListener", DoNotGenerateAcw = true)]
	internal class OnSelectionChangedListenerInvoker : OnSelectionChangedListener {
		public OnSelectionChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>
		/// Kept separate from the base's members so that lookups resolve against the invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/material/datepicker/OnSelectionChangedListener", typeof (OnSelectionChangedListenerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
	}
}
