/*
 * The RecyclerView parts that DiffResult.DispatchUpdatesTo(Adapter) needs: the Adapter, whose
 * notify calls the Java side makes, and the AdapterDataObserver through which a caller hears
 * them. Same shape as the other bindings: one _members table a class, n_ handlers reached
 * through the connectors in the Register attributes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.RecyclerView.Widget {

	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.recyclerview.widget']/class[@name='RecyclerView']"
	[global::Android.Runtime.Register ("androidx/recyclerview/widget/RecyclerView", DoNotGenerateAcw=true)]
	public partial class RecyclerView : global::Android.Views.ViewGroup {
		/// <summary>
		/// Static table binding this class to the Java class
		/// androidx/recyclerview/widget/RecyclerView. Each nested class keeps its own table, so
		/// method lookups for a nested class go against its own Java class and not the outer one.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/recyclerview/widget/RecyclerView", typeof (RecyclerView));

		/// <summary>
		/// Returning this table makes the inherited invocation helpers resolve members on
		/// RecyclerView and not on ViewGroup.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this gives the binding base the Java class handle and
		/// managed type that this level stands for. They are read when deciding how a call on an
		/// instance of a managed subclass reaches Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected RecyclerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='androidx.recyclerview.widget']/class[@name='RecyclerView.Adapter']"
		[global::Android.Runtime.Register ("androidx/recyclerview/widget/RecyclerView$Adapter", DoNotGenerateAcw=true)]
		public abstract class Adapter : global::Java.Lang.Object {
			/// <summary>
			/// Own peer table for RecyclerView$Adapter; a subclass that does not override
			/// JniPeerMembers resolves its calls through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/recyclerview/widget/RecyclerView$Adapter", typeof (Adapter));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected Adapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='androidx.recyclerview.widget']/class[@name='RecyclerView.Adapter']/constructor[@name='RecyclerView.Adapter' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Adapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// JNI signature of the Java no-argument constructor that this constructor invokes.
				const string __id = "()V";

				// A handle is already set when this managed object is being attached to a Java
				// object that already exists, so the constructor stops here and no second Java
				// instance is built.
				if (Handle != IntPtr.Zero)
					return;

				// Allocates the Java object for the runtime type from GetType(), so a managed
				// subclass gets an instance of its own generated Java class and not plain Adapter.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// The handle is attached, taking over the local reference, before
				// FinishCreateInstance runs the Java constructor. Any call the Java constructor
				// makes back into overridden methods therefore finds this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.recyclerview.widget']/class[@name='RecyclerView.Adapter']/method[@name='registerAdapterDataObserver' and count(parameter)=1 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.AdapterDataObserver']]"
			[global::Android.Runtime.Register ("registerAdapterDataObserver", "(Landroidx/recyclerview/widget/RecyclerView$AdapterDataObserver;)V", "")]
			public unsafe void RegisterAdapterDataObserver (global::AndroidX.RecyclerView.Widget.RecyclerView.AdapterDataObserver observer)
			{
				// Method name plus JNI signature; the pair identifies the Java method, and its
				// lookup is cached in the peer table.
				const string __id = "registerAdapterDataObserver.(Landroidx/recyclerview/widget/RecyclerView$AdapterDataObserver;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null observer goes to Java as a null reference, with no check on the
					// managed side.
					__args [0] = new JniArgumentValue (observer == null ? IntPtr.Zero : observer.Handle);
					// Nonvirtual call, so Adapter's own Java implementation runs even when the
					// instance belongs to a subclass.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Only the raw handle crossed into Java, so the observer is kept reachable
					// until the call returns. Without this it could be collected, and its
					// reference released, while Java is still using it.
					global::System.GC.KeepAlive (observer);
				}
			}
		}

		/// <summary>
		/// Concrete class the runtime can create to wrap a Java Adapter object that has no managed
		/// type of its own, since Adapter itself is abstract; it adds no members.
		/// </summary>
		[global::Android.Runtime.Register ("androidx/recyclerview/widget/RecyclerView$Adapter", DoNotGenerateAcw=true)]
		internal class AdapterInvoker : Adapter {
			public AdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Uses typeof(AdapterInvoker) so that ManagedPeerType, and with it ThresholdType,
			/// equals the type of wrapped instances. Calls on them then dispatch virtually to
			/// whatever Java subclass the object really is.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/recyclerview/widget/RecyclerView$Adapter", typeof (AdapterInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='androidx.recyclerview.widget']/class[@name='RecyclerView.AdapterDataObserver']"
		[global::Android.Runtime.Register ("androidx/recyclerview/widget/RecyclerView$AdapterDataObserver", DoNotGenerateAcw=true)]
		public abstract class AdapterDataObserver : global::Java.Lang.Object {
			/// <summary>
			/// Peer table for RecyclerView$AdapterDataObserver, shared by the four callback
			/// bindings below.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/recyclerview/widget/RecyclerView$AdapterDataObserver", typeof (AdapterDataObserver));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected AdapterDataObserver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='androidx.recyclerview.widget']/class[@name='RecyclerView.AdapterDataObserver']/constructor[@name='RecyclerView.AdapterDataObserver' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe AdapterDataObserver () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";

				if (Handle != IntPtr.Zero)
					return;

				// Same creation sequence as Adapter's constructor: a managed subclass yields an
				// instance of its generated Java class, and that instance's callbacks reach the n_
				// handlers below.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Cached callback delegate for onItemRangeChanged, created on first request. Holding
			/// it in a static field keeps it from being collected while Java may still call through
			/// it.
			/// </summary>
			static Delegate cb_onItemRangeChanged_IILjava_lang_Object_;
			/// <summary>
			/// Named in the Register connector of OnItemRangeChanged.
			/// JNINativeWrapper.CreateDelegate wraps the n_ method so that a managed exception
			/// raised inside it is passed on to Java and does not escape into native code.
			/// </summary>
			static Delegate GetOnItemRangeChanged_IILjava_lang_Object_Handler ()
			{
				if (cb_onItemRangeChanged_IILjava_lang_Object_ == null)
					cb_onItemRangeChanged_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIIL_V (n_OnItemRangeChanged_IILjava_lang_Object_));
				return cb_onItemRangeChanged_IILjava_lang_Object_;
			}

			/// <summary>
			/// Entry point Java calls on an instance of a managed subclass. Both handles are
			/// borrowed from the caller, hence DoNotTransfer, and the arguments go to the managed
			/// OnItemRangeChanged.
			/// </summary>
			static void n_OnItemRangeChanged_IILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int positionStart, int itemCount, IntPtr native_payload)
			{
				var __this = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.AdapterDataObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// A zero native payload handle yields a null payload argument.
				var payload = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_payload, JniHandleOwnership.DoNotTransfer);
				// Virtual call, so a subclass override runs. If that override calls base, the Java
				// code is reached through InvokeVirtualVoidMethod below and the call does not come
				// back here.
				__this.OnItemRangeChanged (positionStart, itemCount, payload);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.recyclerview.widget']/class[@name='RecyclerView.AdapterDataObserver']/method[@name='onItemRangeChanged' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Object']]"
			[global::Android.Runtime.Register ("onItemRangeChanged", "(IILjava/lang/Object;)V", "GetOnItemRangeChanged_IILjava_lang_Object_Handler")]
			public virtual unsafe void OnItemRangeChanged (int positionStart, int itemCount, global::Java.Lang.Object? payload)
			{
				const string __id = "onItemRangeChanged.(IILjava/lang/Object;)V";
				// Makes a new local reference for the payload, zero for null, which this method
				// owns and frees in the finally block so that repeated calls do not fill the local
				// reference table.
				IntPtr native_payload = JNIEnv.ToLocalJniHandle (payload);
				try {
					var __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (positionStart);
					__args [1] = new JniArgumentValue (itemCount);
					__args [2] = new JniArgumentValue (native_payload);
					// Dispatches virtually only when this object's runtime type is the bound type.
					// For a managed subclass it calls the Java method nonvirtually, so
					// base.OnItemRangeChanged from an override runs the Java code and does not
					// loop back into the override.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_payload);
					global::System.GC.KeepAlive (payload);
				}
			}

			static Delegate cb_onItemRangeInserted_II;
			static Delegate GetOnItemRangeInserted_IIHandler ()
			{
				if (cb_onItemRangeInserted_II == null)
					cb_onItemRangeInserted_II = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPII_V (n_OnItemRangeInserted_II));
				return cb_onItemRangeInserted_II;
			}

			static void n_OnItemRangeInserted_II (IntPtr jnienv, IntPtr native__this, int positionStart, int itemCount)
			{
				var __this = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.AdapterDataObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnItemRangeInserted (positionStart, itemCount);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.recyclerview.widget']/class[@name='RecyclerView.AdapterDataObserver']/method[@name='onItemRangeInserted' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[global::Android.Runtime.Register ("onItemRangeInserted", "(II)V", "GetOnItemRangeInserted_IIHandler")]
			public virtual unsafe void OnItemRangeInserted (int positionStart, int itemCount)
			{
				// Only ints are passed, so unlike OnItemRangeChanged there is no reference to free
				// and no try/finally.
				const string __id = "onItemRangeInserted.(II)V";
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (positionStart);
				__args [1] = new JniArgumentValue (itemCount);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

			static Delegate cb_onItemRangeMoved_III;
			static Delegate GetOnItemRangeMoved_IIIHandler ()
			{
				if (cb_onItemRangeMoved_III == null)
					cb_onItemRangeMoved_III = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIII_V (n_OnItemRangeMoved_III));
				return cb_onItemRangeMoved_III;
			}

			static void n_OnItemRangeMoved_III (IntPtr jnienv, IntPtr native__this, int fromPosition, int toPosition, int itemCount)
			{
				var __this = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.AdapterDataObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The three ints go to the override in the order Java sent them: fromPosition,
				// toPosition, itemCount.
				__this.OnItemRangeMoved (fromPosition, toPosition, itemCount);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.recyclerview.widget']/class[@name='RecyclerView.AdapterDataObserver']/method[@name='onItemRangeMoved' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[global::Android.Runtime.Register ("onItemRangeMoved", "(III)V", "GetOnItemRangeMoved_IIIHandler")]
			public virtual unsafe void OnItemRangeMoved (int fromPosition, int toPosition, int itemCount)
			{
				const string __id = "onItemRangeMoved.(III)V";
				var __args = stackalloc JniArgumentValue [3];
				// Argument order must follow the signature (III)V: fromPosition, toPosition,
				// itemCount. Swapping two of them would report the wrong move without any error.
				__args [0] = new JniArgumentValue (fromPosition);
				__args [1] = new JniArgumentValue (toPosition);
				__args [2] = new JniArgumentValue (itemCount);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

			static Delegate cb_onItemRangeRemoved_II;
			static Delegate GetOnItemRangeRemoved_IIHandler ()
			{
				if (cb_onItemRangeRemoved_II == null)
					cb_onItemRangeRemoved_II = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPII_V (n_OnItemRangeRemoved_II));
				return cb_onItemRangeRemoved_II;
			}

			static void n_OnItemRangeRemoved_II (IntPtr jnienv, IntPtr native__this, int positionStart, int itemCount)
			{
				// Same borrowed-handle pattern as the other handlers; positionStart and itemCount
				// are passed through unchanged, with no range check on the managed side.
				var __this = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.AdapterDataObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnItemRangeRemoved (positionStart, itemCount);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.recyclerview.widget']/class[@name='RecyclerView.AdapterDataObserver']/method[@name='onItemRangeRemoved' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[global::Android.Runtime.Register ("onItemRangeRemoved", "(II)V", "GetOnItemRangeRemoved_IIHandler")]
			public virtual unsafe void OnItemRangeRemoved (int positionStart, int itemCount)
			{
				const string __id = "onItemRangeRemoved.(II)V";
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (positionStart);
				__args [1] = new JniArgumentValue (itemCount);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
	}
}
