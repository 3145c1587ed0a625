/*
 * Lets managed code call a Java DiffUtil$ItemCallback object that has no managed subclass behind
 * it, by implementing the two abstract comparisons as JNI calls. Each call turns both items into
 * temporary local references and invokes the Java method virtually. It then deletes the references
 * and keeps the managed wrappers alive until the call ends; GetChangePayload is inherited from
 * ItemCallback.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.RecyclerView.Widget {

	public partial class DiffUtil {
		[global::Android.Runtime.Register ("androidx/recyclerview/widget/DiffUtil$ItemCallback", DoNotGenerateAcw=true)]
		internal class ItemCallbackInvoker : global::AndroidX.RecyclerView.Widget.DiffUtil.ItemCallback {

			/// <summary>
			/// Wraps an existing Java object only; no Java instance is created here.
			/// </summary>
			public ItemCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/recyclerview/widget/DiffUtil$ItemCallback", typeof (ItemCallbackInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.recyclerview.widget']/class[@name='DiffUtil.ItemCallback']/method[@name='areContentsTheSame' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='T']]"
			[global::Android.Runtime.Register ("areContentsTheSame", "(Ljava/lang/Object;Ljava/lang/Object;)Z", "GetAreContentsTheSame_Ljava_lang_Object_Ljava_lang_Object_Handler")]
			public override unsafe bool AreContentsTheSame (global::Java.Lang.Object oldItem, global::Java.Lang.Object newItem)
			{
				const string __id = "areContentsTheSame.(Ljava/lang/Object;Ljava/lang/Object;)Z";
				// Fresh local references for this call; they are deleted in the finally block
				// because one diff may compare many pairs, and every reference not deleted would
				// stay in the JNI local reference table.
				IntPtr native_oldItem = JNIEnv.ToLocalJniHandle (oldItem);
				IntPtr native_newItem = JNIEnv.ToLocalJniHandle (newItem);
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_oldItem);
					__args [1] = new JniArgumentValue (native_newItem);
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_oldItem);
					JNIEnv.DeleteLocalRef (native_newItem);
					// Keeps both items reachable until after the Java call, so their Java objects
					// stay referenced while Java reads them.
					global::System.GC.KeepAlive (oldItem);
					global::System.GC.KeepAlive (newItem);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.recyclerview.widget']/class[@name='DiffUtil.ItemCallback']/method[@name='areItemsTheSame' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='T']]"
			[global::Android.Runtime.Register ("areItemsTheSame", "(Ljava/lang/Object;Ljava/lang/Object;)Z", "GetAreItemsTheSame_Ljava_lang_Object_Ljava_lang_Object_Handler")]
			public override unsafe bool AreItemsTheSame (global::Java.Lang.Object oldItem, global::Java.Lang.Object newItem)
			{
				const string __id = "areItemsTheSame.(Ljava/lang/Object;Ljava/lang/Object;)Z";
				// Same reference handling as AreContentsTheSame; only the Java method that is
				// called differs.
				IntPtr native_oldItem = JNIEnv.ToLocalJniHandle (oldItem);
				IntPtr native_newItem = JNIEnv.ToLocalJniHandle (newItem);
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_oldItem);
					__args [1] = new JniArgumentValue (native_newItem);
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_oldItem);
					JNIEnv.DeleteLocalRef (native_newItem);
					global::System.GC.KeepAlive (oldItem);
					global::System.GC.KeepAlive (newItem);
				}
			}

		}
	}
}
