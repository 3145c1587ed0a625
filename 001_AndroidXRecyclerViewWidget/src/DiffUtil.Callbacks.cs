/*
 * Exposes the Java DiffUtil callback classes to managed code as abstract peers that apps subclass
 * to describe the old and new lists. Java reaches a managed subclass through the static n_
 * methods. Each of these is wrapped in a cached delegate whose getter name is recorded in a
 * Register attribute, finds the managed peer for the Java this, and calls the abstract or virtual
 * member. Calls the other way, such as the base GetChangePayload, go through the class's _members
 * table to the Java implementation. Each class keeps one such table for its Java class name,
 * shared by all its instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.RecyclerView.Widget {

	public partial class DiffUtil {

		/// <summary>
		/// Binds this type to the existing Java nested class by its JNI name; DoNotGenerateAcw
		/// stops the build from creating a Java wrapper for this type itself, because the Java
		/// class already exists, while managed subclasses still get their own.
		/// </summary>
		[global::Android.Runtime.Register ("androidx/recyclerview/widget/DiffUtil$Callback", DoNotGenerateAcw=true)]
		public abstract class Callback : global::Java.Lang.Object {
			/// <summary>
			/// Per-class JNI lookup table: it resolves the Java class once and caches method and
			/// constructor IDs by the __id strings used below, and every Callback instance shares
			/// it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/recyclerview/widget/DiffUtil$Callback", typeof (Callback));

			/// <summary>
			/// Raw jclass handle of DiffUtil$Callback, for other binding code in this assembly that
			/// needs the Java class itself.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType tell the invoke helpers which type declares these
			/// members; when the runtime type of this is a managed subclass, a base call such as
			/// GetChangePayload is made non-virtually, so it reaches the Java code instead of
			/// looping back into the subclass override.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object; transfer says whether this peer takes over the given
			/// reference or only borrows it.
			/// </summary>
			protected Callback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='androidx.recyclerview.widget']/class[@name='DiffUtil.Callback']/constructor[@name='DiffUtil.Callback' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Callback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";

				// A non-zero handle means this peer is already bound to a Java object, for example
				// when the object was created from the Java side, so no second Java instance may
				// be made.
				if (Handle != IntPtr.Zero)
					return;

				// Allocates the Java object for the runtime type rather than for Callback, so a
				// managed subclass is backed by its own Java wrapper class that routes calls to
				// its overrides.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// Binds the handle before the Java constructor runs, so the peer is already
				// registered if the constructor reaches managed code; TransferLocalRef makes the
				// peer take ownership of the local reference, so it is not leaked.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object that is now bound to this
				// peer; calling it before SetHandle would leave the new Java object without its
				// managed peer.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			static Delegate cb_getNewListSize;
			/// <summary>
			/// Creates the marshalling delegate on first use and reuses it afterwards; the runtime
			/// finds this method by the name given in the Register attribute on NewListSize when it
			/// registers natives for a managed subclass.
			/// </summary>
			static Delegate GetGetNewListSizeHandler ()
			{
				if (cb_getNewListSize == null)
					cb_getNewListSize = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetNewListSize));
				return cb_getNewListSize;
			}

			/// <summary>
			/// Entry point from Java: it looks up the managed peer for the Java this with
			/// DoNotTransfer, because that reference still belongs to the Java caller, and returns
			/// the subclass's NewListSize.
			/// </summary>
			static int n_GetNewListSize (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.DiffUtil.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.NewListSize;
			}

			public abstract int NewListSize {
				// Metadata.xml XPath method reference: path="/api/package[@name='androidx.recyclerview.widget']/class[@name='DiffUtil.Callback']/method[@name='getNewListSize' and count(parameter)=0]"
				[Register ("getNewListSize", "()I", "GetGetNewListSizeHandler")] get;
			}

			static Delegate cb_getOldListSize;
			static Delegate GetGetOldListSizeHandler ()
			{
				if (cb_getOldListSize == null)
					cb_getOldListSize = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetOldListSize));
				return cb_getOldListSize;
			}

			/// <summary>
			/// Same lookup as n_GetNewListSize, returning OldListSize instead.
			/// </summary>
			static int n_GetOldListSize (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.DiffUtil.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.OldListSize;
			}

			public abstract int OldListSize {
				// Metadata.xml XPath method reference: path="/api/package[@name='androidx.recyclerview.widget']/class[@name='DiffUtil.Callback']/method[@name='getOldListSize' and count(parameter)=0]"
				[Register ("getOldListSize", "()I", "GetGetOldListSizeHandler")] get;
			}

			static Delegate cb_areContentsTheSame_II;
			static Delegate GetAreContentsTheSame_IIHandler ()
			{
				if (cb_areContentsTheSame_II == null)
					cb_areContentsTheSame_II = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPII_Z (n_AreContentsTheSame_II));
				return cb_areContentsTheSame_II;
			}

			/// <summary>
			/// Java passes the old-list position first and the new-list position second, the
			/// order that the abstract AreContentsTheSame below takes them in.
			/// </summary>
			static bool n_AreContentsTheSame_II (IntPtr jnienv, IntPtr native__this, int oldItemPosition, int newItemPosition)
			{
				var __this = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.DiffUtil.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.AreContentsTheSame (oldItemPosition, newItemPosition);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.recyclerview.widget']/class[@name='DiffUtil.Callback']/method[@name='areContentsTheSame' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[global::Android.Runtime.Register ("areContentsTheSame", "(II)Z", "GetAreContentsTheSame_IIHandler")]
			public abstract bool AreContentsTheSame (int oldItemPosition, int newItemPosition);

			static Delegate cb_areItemsTheSame_II;
			static Delegate GetAreItemsTheSame_IIHandler ()
			{
				if (cb_areItemsTheSame_II == null)
					cb_areItemsTheSame_II = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPII_Z (n_AreItemsTheSame_II));
				return cb_areItemsTheSame_II;
			}

			/// <summary>
			/// Same argument order as n_AreContentsTheSame_II, old-list position first, for
			/// AreItemsTheSame.
			/// </summary>
			static bool n_AreItemsTheSame_II (IntPtr jnienv, IntPtr native__this, int oldItemPosition, int newItemPosition)
			{
				var __this = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.DiffUtil.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.AreItemsTheSame (oldItemPosition, newItemPosition);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.recyclerview.widget']/class[@name='DiffUtil.Callback']/method[@name='areItemsTheSame' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[global::Android.Runtime.Register ("areItemsTheSame", "(II)Z", "GetAreItemsTheSame_IIHandler")]
			public abstract bool AreItemsTheSame (int oldItemPosition, int newItemPosition);

			static Delegate cb_getChangePayload_II;
			static Delegate GetGetChangePayload_IIHandler ()
			{
				if (cb_getChangePayload_II == null)
					cb_getChangePayload_II = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPII_L (n_GetChangePayload_II));
				return cb_getChangePayload_II;
			}

			/// <summary>
			/// Unlike the two boolean handlers, this one has to return an object, so the managed
			/// payload is turned into a new local JNI reference that Java receives as the return
			/// value.
			/// </summary>
			static IntPtr n_GetChangePayload_II (IntPtr jnienv, IntPtr native__this, int oldItemPosition, int newItemPosition)
			{
				var __this = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.DiffUtil.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.GetChangePayload (oldItemPosition, newItemPosition));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.recyclerview.widget']/class[@name='DiffUtil.Callback']/method[@name='getChangePayload' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[global::Android.Runtime.Register ("getChangePayload", "(II)Ljava/lang/Object;", "GetGetChangePayload_IIHandler")]
			public virtual unsafe global::Java.Lang.Object GetChangePayload (int oldItemPosition, int newItemPosition)
			{
				// Base implementation: it calls the Java getChangePayload with the two positions
				// as plain ints, so there are no local references to create or release.
				const string __id = "getChangePayload.(II)Ljava/lang/Object;";
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (oldItemPosition);
				__args [1] = new JniArgumentValue (newItemPosition);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns it; a null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

		}

		/// <summary>
		///  A Callback class used by DiffUtil while calculating the diff between two lists.
		/// </summary>
		[global::Android.Runtime.Register ("androidx/recyclerview/widget/DiffUtil$ItemCallback", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public abstract class ItemCallback : global::Java.Lang.Object {
			// Lookup table for DiffUtil$ItemCallback, shared by every ItemCallback instance, in
			// the same way as the one in Callback.
			static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/recyclerview/widget/DiffUtil$ItemCallback", typeof (ItemCallback));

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

			protected ItemCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='androidx.recyclerview.widget']/class[@name='DiffUtil.ItemCallback']/constructor[@name='DiffUtil.ItemCallback' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe ItemCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";

				// As in Callback, an already-bound handle means a Java object exists for this
				// peer, so construction stops here.
				if (Handle != IntPtr.Zero)
					return;

				// Same three-step order as in Callback: allocate for the runtime type, bind the
				// handle, then run the Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			static Delegate cb_areContentsTheSame_Ljava_lang_Object_Ljava_lang_Object_;
			static Delegate GetAreContentsTheSame_Ljava_lang_Object_Ljava_lang_Object_Handler ()
			{
				if (cb_areContentsTheSame_Ljava_lang_Object_Ljava_lang_Object_ == null)
					cb_areContentsTheSame_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_Z (n_AreContentsTheSame_Ljava_lang_Object_Ljava_lang_Object_));
				return cb_areContentsTheSame_Ljava_lang_Object_Ljava_lang_Object_;
			}

			// Java passes both items as object references; each is wrapped as a managed
			// Java.Lang.Object with DoNotTransfer, since the references belong to the Java caller
			// only for this call.
			static bool n_AreContentsTheSame_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_oldItem, IntPtr native_newItem)
			{
				var __this = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.DiffUtil.ItemCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var oldItem = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_oldItem, JniHandleOwnership.DoNotTransfer);
				var newItem = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_newItem, JniHandleOwnership.DoNotTransfer);
				return __this.AreContentsTheSame (oldItem, newItem);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.recyclerview.widget']/class[@name='DiffUtil.ItemCallback']/method[@name='areContentsTheSame' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='T']]"
			[global::Android.Runtime.Register ("areContentsTheSame", "(Ljava/lang/Object;Ljava/lang/Object;)Z", "GetAreContentsTheSame_Ljava_lang_Object_Ljava_lang_Object_Handler")]
			public abstract bool AreContentsTheSame (global::Java.Lang.Object oldItem, global::Java.Lang.Object newItem);

			static Delegate cb_areItemsTheSame_Ljava_lang_Object_Ljava_lang_Object_;
			static Delegate GetAreItemsTheSame_Ljava_lang_Object_Ljava_lang_Object_Handler ()
			{
				if (cb_areItemsTheSame_Ljava_lang_Object_Ljava_lang_Object_ == null)
					cb_areItemsTheSame_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_Z (n_AreItemsTheSame_Ljava_lang_Object_Ljava_lang_Object_));
				return cb_areItemsTheSame_Ljava_lang_Object_Ljava_lang_Object_;
			}

			// Same marshalling as n_AreContentsTheSame_Ljava_lang_Object_Ljava_lang_Object_; only
			// the abstract method that receives the two wrapped items differs.
			static bool n_AreItemsTheSame_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_oldItem, IntPtr native_newItem)
			{
				var __this = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.DiffUtil.ItemCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var oldItem = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_oldItem, JniHandleOwnership.DoNotTransfer);
				var newItem = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_newItem, JniHandleOwnership.DoNotTransfer);
				return __this.AreItemsTheSame (oldItem, newItem);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.recyclerview.widget']/class[@name='DiffUtil.ItemCallback']/method[@name='areItemsTheSame' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='T']]"
			[global::Android.Runtime.Register ("areItemsTheSame", "(Ljava/lang/Object;Ljava/lang/Object;)Z", "GetAreItemsTheSame_Ljava_lang_Object_Ljava_lang_Object_Handler")]
			public abstract bool AreItemsTheSame (global::Java.Lang.Object oldItem, global::Java.Lang.Object newItem);

			static Delegate cb_getChangePayload_Ljava_lang_Object_Ljava_lang_Object_;
			static Delegate GetGetChangePayload_Ljava_lang_Object_Ljava_lang_Object_Handler ()
			{
				if (cb_getChangePayload_Ljava_lang_Object_Ljava_lang_Object_ == null)
					cb_getChangePayload_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_GetChangePayload_Ljava_lang_Object_Ljava_lang_Object_));
				return cb_getChangePayload_Ljava_lang_Object_Ljava_lang_Object_;
			}

			// Wraps both items without taking ownership, then returns the subclass's payload as a
			// new local reference for Java to use.
			static IntPtr n_GetChangePayload_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_oldItem, IntPtr native_newItem)
			{
				var __this = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.DiffUtil.ItemCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var oldItem = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_oldItem, JniHandleOwnership.DoNotTransfer);
				var newItem = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_newItem, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.GetChangePayload (oldItem, newItem));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.recyclerview.widget']/class[@name='DiffUtil.ItemCallback']/method[@name='getChangePayload' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='T']]"
			[global::Android.Runtime.Register ("getChangePayload", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", "GetGetChangePayload_Ljava_lang_Object_Ljava_lang_Object_Handler")]
			public virtual unsafe global::Java.Lang.Object GetChangePayload (global::Java.Lang.Object oldItem, global::Java.Lang.Object newItem)
			{
				const string __id = "getChangePayload.(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;";
				// Each argument gets its own local reference for this call; the finally block
				// deletes both, so repeated calls, one per compared pair, do not fill the JNI
				// local reference table.
				IntPtr native_oldItem = JNIEnv.ToLocalJniHandle (oldItem);
				IntPtr native_newItem = JNIEnv.ToLocalJniHandle (newItem);
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_oldItem);
					__args [1] = new JniArgumentValue (native_newItem);
					// Virtual-invoke helper: because of ThresholdType, a subclass that calls base
					// reaches the Java getChangePayload rather than its own override.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs even if the Java call throws, so the two references are always
					// released.
					JNIEnv.DeleteLocalRef (native_oldItem);
					JNIEnv.DeleteLocalRef (native_newItem);
					// Keeps both managed wrappers reachable until the Java call has returned, so
					// the Java objects they hold stay referenced while Java reads them.
					global::System.GC.KeepAlive (oldItem);
					global::System.GC.KeepAlive (newItem);
				}
			}
		}
	}
}
