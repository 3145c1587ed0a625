/*
 * Wraps a Java object that implements the RecyclerView list-update callback interface so managed
 * code can call it, and forwards calls coming from Java to managed implementations. The
 * constructor checks the handle's Java type and keeps a global reference to the object's class.
 * Each outgoing method looks up its JNI method ID against that class on first use, caches it, and
 * passes its arguments in a stack-allocated array. The static n_ methods work in the other
 * direction: they find the managed object for the Java receiver and call it, and their delegates
 * are built lazily by the matching Get…Handler methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.RecyclerView.Widget {
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.recyclerview.widget']/interface[@name='ListUpdateCallback']"
	[global::Android.Runtime.Register ("androidx/recyclerview/widget/ListUpdateCallback", DoNotGenerateAcw=true)]
	internal class IListUpdateCallbackInvoker : global::Java.Lang.Object, global::AndroidX.RecyclerView.Widget.IListUpdateCallback {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, created in the constructor
		/// and released in Dispose; every method ID below is looked up against it.
		/// </summary>
		IntPtr class_ref;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Peer member table shared by all instances; java_class_ref reads the interface's class
		/// handle from it for the type check in Validate.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("androidx/recyclerview/widget/ListUpdateCallback", typeof (IListUpdateCallbackInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public static new global::AndroidX.RecyclerView.Widget.IListUpdateCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.IListUpdateCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// interface throws InvalidCastException before anything is wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "androidx.recyclerview.widget.ListUpdateCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Resetting to zero means a second Dispose skips the delete instead of releasing the
			// same global reference twice.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IListUpdateCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			var c = JNIEnv.GetObjectClass (Handle);
			// The class handle from GetObjectClass is a local reference, valid only in the current
			// JNI frame, so it is promoted to a global reference and the local one is freed.
			class_ref = JNIEnv.NewGlobalRef (c);
			JNIEnv.DeleteLocalRef (c);
		}
		

		static Delegate? cb_onChanged_IILjava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the marshalling delegate for onChanged once and caches it in the static field, so
		/// later requests return the same instance.
		/// </summary>
		static Delegate GetOnChanged_IILjava_lang_Object_Handler ()
		{
			if (cb_onChanged_IILjava_lang_Object_ == null)
				cb_onChanged_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_OnChanged_IILjava_lang_Object_);
			return cb_onChanged_IILjava_lang_Object_;
		}

		static void n_OnChanged_IILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int position, int count, IntPtr native_payload)
		{
			// DoNotTransfer leaves ownership of the incoming reference with the Java caller; the
			// null-forgiving operator assumes a managed object exists for the receiver.
			global::AndroidX.RecyclerView.Widget.IListUpdateCallback? __this = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.IListUpdateCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java payload becomes a null managed payload.
			global::Java.Lang.Object? payload = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_payload, JniHandleOwnership.DoNotTransfer);
			__this.OnChanged (position, count, payload);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first OnChanged call, then holds that instance's cached method ID.
		/// </summary>
		IntPtr id_onChanged_IILjava_lang_Object_;
		public unsafe void OnChanged (int position, int count, global::Java.Lang.Object? payload)
		{
			if (id_onChanged_IILjava_lang_Object_ == IntPtr.Zero)
				id_onChanged_IILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onChanged", "(IILjava/lang/Object;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (position);
			__args [1] = new JValue (count);
			// A null payload is sent as a null Java reference, not as a wrapped object.
			__args [2] = new JValue (payload == null ? IntPtr.Zero : payload.Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onChanged_IILjava_lang_Object_, __args);
		}

		static  Delegate? cb_onInserted_II;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the onChanged handler, for a delegate with two int arguments.
		/// </summary>
		static Delegate GetOnInserted_IIHandler ()
		{
			if (cb_onInserted_II == null)
				cb_onInserted_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnInserted_II);
			return cb_onInserted_II;
		}

		static void n_OnInserted_II (IntPtr jnienv, IntPtr native__this, int position, int count)
		{
			global::AndroidX.RecyclerView.Widget.IListUpdateCallback? __this = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.IListUpdateCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java position and count are passed through without any checking or conversion.
			__this.OnInserted (position, count);
		}
#pragma warning restore 0169

		IntPtr id_onInserted_II;
		/// <summary>
		/// Follows the same lookup-then-call pattern as OnChanged, but with the (II)V descriptor
		/// and two int arguments.
		/// </summary>
		public unsafe void OnInserted (int position, int count)
		{
			if (id_onInserted_II == IntPtr.Zero)
				id_onInserted_II = JNIEnv.GetMethodID (class_ref, "onInserted", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (position);
			__args [1] = new JValue (count);
			JNIEnv.CallVoidMethod  (Handle, id_onInserted_II, __args);
		}

		static  Delegate? cb_onMoved_II;
#pragma warning disable 0169
		static Delegate GetOnMoved_IIHandler ()
		{
			if (cb_onMoved_II == null)
				cb_onMoved_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnMoved_II);
			return cb_onMoved_II;
		}

		/// <summary>
		/// Receives source and destination positions rather than a position and a count.
		/// </summary>
		static void n_OnMoved_II (IntPtr jnienv, IntPtr native__this, int fromPosition, int toPosition)
		{
			global::AndroidX.RecyclerView.Widget.IListUpdateCallback? __this = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.IListUpdateCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMoved (fromPosition, toPosition);
		}
#pragma warning restore 0169

		IntPtr id_onMoved_II;
		public unsafe void OnMoved (int fromPosition, int toPosition)
		{
			if (id_onMoved_II == IntPtr.Zero)
				id_onMoved_II = JNIEnv.GetMethodID (class_ref, "onMoved", "(II)V");
			JValue* __args = stackalloc JValue [2];
			// Argument order must stay fromPosition, then toPosition, to match the Java method.
			__args [0] = new JValue (fromPosition);
			__args [1] = new JValue (toPosition);
			JNIEnv.CallVoidMethod  (Handle, id_onMoved_II, __args);
		}

		static  Delegate? cb_onRemoved_II;
#pragma warning disable 0169
		static Delegate GetOnRemoved_IIHandler ()
		{
			if (cb_onRemoved_II == null)
				cb_onRemoved_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnRemoved_II);
			return cb_onRemoved_II;
		}

		/// <summary>
		/// Forwards onRemoved from Java to the managed implementation.
		/// </summary>
		static void n_OnRemoved_II (IntPtr jnienv, IntPtr native__this, int position, int count)
		{
			global::AndroidX.RecyclerView.Widget.IListUpdateCallback? __this = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.IListUpdateCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRemoved (position, count);
		}
#pragma warning restore 0169

		IntPtr id_onRemoved_II;
		public unsafe void OnRemoved (int position, int count)
		{
			// The method ID is cached per instance, so each new wrapper does its own first lookup.
			if (id_onRemoved_II == IntPtr.Zero)
				id_onRemoved_II = JNIEnv.GetMethodID (class_ref, "onRemoved", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (position);
			__args [1] = new JValue (count);
			JNIEnv.CallVoidMethod  (Handle, id_onRemoved_II, __args);
		}

	}
}
