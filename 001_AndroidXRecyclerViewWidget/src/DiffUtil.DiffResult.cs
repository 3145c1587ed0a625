/*
 * Wraps the Java DiffUtil$DiffResult that CalculateDiff returns, letting managed code map
 * positions between the old and new lists and replay the computed updates to an adapter or an
 * IListUpdateCallback. Each public member forwards to Java through the virtual-invoke helper on
 * the shared _members table. Each also has an n_ handler with a cached delegate, so a managed
 * subclass can override it and still be called from Java. Instances come from existing Java
 * objects, since the only constructor wraps a handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.RecyclerView.Widget {

	public partial class DiffUtil {
		/// <summary>
		///  Diffing result.
		/// </summary>
		/// <remarks>
		///  Diffing result.
		///  <para>
		///   You can consume updates in a DiffResult via <see cref="M:AndroidX.RecyclerView.Widget.DiffUtil.DiffResult.DispatchUpdatesTo(AndroidX.RecyclerView.Widget.IListUpdateCallback)" />
		///   or <see cref="M:AndroidX.RecyclerView.Widget.DiffUtil.DiffResult.DispatchUpdatesTo(AndroidX.RecyclerView.Widget.RecyclerView.Adapter)" />. You can also
		///   use <see cref="M:AndroidX.RecyclerView.Widget.DiffUtil.DiffResult.ConvertOldPositionToNew(System.Int32)" />
		///   and
		///   <see cref="M:AndroidX.RecyclerView.Widget.DiffUtil.DiffResult.ConvertNewPositionToOld(System.Int32)" />
		///   to get position mapping in old and new lists. </para>
		/// </remarks>
		[global::Android.Runtime.Register ("androidx/recyclerview/widget/DiffUtil$DiffResult", DoNotGenerateAcw=true)]
		public class DiffResult : global::Java.Lang.Object {
			/// <summary>
			/// One lookup table for DiffUtil$DiffResult, shared by every DiffResult wrapper.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/recyclerview/widget/DiffUtil$DiffResult", typeof (DiffResult));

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
			/// Only constructor, and protected: managed code cannot create a DiffResult directly
			/// and gets one by wrapping a Java object, such as the result of CalculateDiff.
			/// </summary>
			protected DiffResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static Delegate cb_convertNewPositionToOld_I;
			/// <summary>
			/// Creates on first use, then reuses, the delegate the runtime registers when a managed
			/// subclass overrides ConvertNewPositionToOld.
			/// </summary>
			static Delegate GetConvertNewPositionToOld_IHandler ()
			{
				if (cb_convertNewPositionToOld_I == null)
					cb_convertNewPositionToOld_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_I (n_ConvertNewPositionToOld_I));
				return cb_convertNewPositionToOld_I;
			}

			/// <summary>
			/// Java-to-managed entry: it finds the peer without taking over its reference and
			/// passes the position on unchanged.
			/// </summary>
			static int n_ConvertNewPositionToOld_I (IntPtr jnienv, IntPtr native__this, int newListPosition)
			{
				var __this = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.DiffUtil.DiffResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ConvertNewPositionToOld (newListPosition);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.recyclerview.widget']/class[@name='DiffUtil.DiffResult']/method[@name='convertNewPositionToOld' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("convertNewPositionToOld", "(I)I", "GetConvertNewPositionToOld_IHandler")]
			public virtual unsafe int ConvertNewPositionToOld (int newListPosition)
			{
				// The position goes to Java as a plain int and the Java result is returned as it
				// comes; the managed side makes no range check.
				const string __id = "convertNewPositionToOld.(I)I";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (newListPosition);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			}

			static Delegate cb_convertOldPositionToNew_I;
			static Delegate GetConvertOldPositionToNew_IHandler ()
			{
				if (cb_convertOldPositionToNew_I == null)
					cb_convertOldPositionToNew_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_I (n_ConvertOldPositionToNew_I));
				return cb_convertOldPositionToNew_I;
			}

			static int n_ConvertOldPositionToNew_I (IntPtr jnienv, IntPtr native__this, int oldListPosition)
			{
				var __this = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.DiffUtil.DiffResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ConvertOldPositionToNew (oldListPosition);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.recyclerview.widget']/class[@name='DiffUtil.DiffResult']/method[@name='convertOldPositionToNew' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("convertOldPositionToNew", "(I)I", "GetConvertOldPositionToNew_IHandler")]
			public virtual unsafe int ConvertOldPositionToNew (int oldListPosition)
			{
				// Mirror of ConvertNewPositionToOld in the other direction, with the same argument
				// passing and no managed-side checks.
				const string __id = "convertOldPositionToNew.(I)I";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (oldListPosition);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			}

			static Delegate cb_dispatchUpdatesTo_Landroidx_recyclerview_widget_ListUpdateCallback_;
			static Delegate GetDispatchUpdatesTo_Landroidx_recyclerview_widget_ListUpdateCallback_Handler ()
			{
				if (cb_dispatchUpdatesTo_Landroidx_recyclerview_widget_ListUpdateCallback_ == null)
					cb_dispatchUpdatesTo_Landroidx_recyclerview_widget_ListUpdateCallback_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_DispatchUpdatesTo_Landroidx_recyclerview_widget_ListUpdateCallback_));
				return cb_dispatchUpdatesTo_Landroidx_recyclerview_widget_ListUpdateCallback_;
			}

			/// <summary>
			/// Wraps the Java callback as IListUpdateCallback without taking ownership, then
			/// forwards to the overridable DispatchUpdatesTo.
			/// </summary>
			static void n_DispatchUpdatesTo_Landroidx_recyclerview_widget_ListUpdateCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_updateCallback)
			{
				var __this = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.DiffUtil.DiffResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var updateCallback = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.IListUpdateCallback> (native_updateCallback, JniHandleOwnership.DoNotTransfer);
				__this.DispatchUpdatesTo (updateCallback);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.recyclerview.widget']/class[@name='DiffUtil.DiffResult']/method[@name='dispatchUpdatesTo' and count(parameter)=1 and parameter[1][@type='androidx.recyclerview.widget.ListUpdateCallback']]"
			[global::Android.Runtime.Register ("dispatchUpdatesTo", "(Landroidx/recyclerview/widget/ListUpdateCallback;)V", "GetDispatchUpdatesTo_Landroidx_recyclerview_widget_ListUpdateCallback_Handler")]
			public virtual unsafe void DispatchUpdatesTo (global::AndroidX.RecyclerView.Widget.IListUpdateCallback updateCallback)
			{
				const string __id = "dispatchUpdatesTo.(Landroidx/recyclerview/widget/ListUpdateCallback;)V";
				var __args = stackalloc JniArgumentValue [1];
				// A null callback becomes a null reference for Java; any other value is cast to
				// Java.Lang.Object to read its handle, so an implementation that does not derive
				// from Java.Lang.Object throws InvalidCastException before Java is called.
				__args [0] = new JniArgumentValue (updateCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) updateCallback).Handle);
				try {
					// The peer's existing handle is passed directly and no local reference is
					// created, so there is nothing to delete afterwards.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the callback object alive until Java returns, so its handle stays
					// valid while the updates are dispatched.
					global::System.GC.KeepAlive (updateCallback);
				}
			}

			static Delegate cb_dispatchUpdatesTo_Landroidx_recyclerview_widget_RecyclerView_Adapter_;
			static Delegate GetDispatchUpdatesTo_Landroidx_recyclerview_widget_RecyclerView_Adapter_Handler ()
			{
				if (cb_dispatchUpdatesTo_Landroidx_recyclerview_widget_RecyclerView_Adapter_ == null)
					cb_dispatchUpdatesTo_Landroidx_recyclerview_widget_RecyclerView_Adapter_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_DispatchUpdatesTo_Landroidx_recyclerview_widget_RecyclerView_Adapter_));
				return cb_dispatchUpdatesTo_Landroidx_recyclerview_widget_RecyclerView_Adapter_;
			}

			/// <summary>
			/// Same pattern for the adapter overload: the Java adapter is wrapped without ownership
			/// transfer before the call is forwarded.
			/// </summary>
			static void n_DispatchUpdatesTo_Landroidx_recyclerview_widget_RecyclerView_Adapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
			{
				var __this = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.DiffUtil.DiffResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var adapter = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
				__this.DispatchUpdatesTo (adapter);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.recyclerview.widget']/class[@name='DiffUtil.DiffResult']/method[@name='dispatchUpdatesTo' and count(parameter)=1 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.Adapter']]"
			[global::Android.Runtime.Register ("dispatchUpdatesTo", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;)V", "GetDispatchUpdatesTo_Landroidx_recyclerview_widget_RecyclerView_Adapter_Handler")]
			public virtual unsafe void DispatchUpdatesTo (global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter adapter)
			{
				const string __id = "dispatchUpdatesTo.(Landroidx/recyclerview/widget/RecyclerView$Adapter;)V";
				var __args = stackalloc JniArgumentValue [1];
				// The adapter parameter is already a Java.Lang.Object subclass, so its handle is
				// read without a cast; null again becomes a null reference.
				__args [0] = new JniArgumentValue (adapter == null ? IntPtr.Zero : adapter.Handle);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the adapter wrapper reachable for the whole Java call.
					global::System.GC.KeepAlive (adapter);
				}
			}

		}
	}
}
