/*
 * Gives managed code a concrete Callback for a Java DiffUtil$Callback object that has no managed
 * subclass behind it. Its overrides turn each abstract member into a JNI call on that Java object
 * through the class's own _members table, and GetChangePayload is inherited from Callback
 * unchanged.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.RecyclerView.Widget {

	public partial class DiffUtil {
		/// <summary>
		/// Internal concrete type: the runtime creates it when it has to present a Java Callback as
		/// the abstract managed type.
		/// </summary>
		[global::Android.Runtime.Register ("androidx/recyclerview/widget/DiffUtil$Callback", DoNotGenerateAcw=true)]
		internal class CallbackInvoker : global::AndroidX.RecyclerView.Widget.DiffUtil.Callback {

			/// <summary>
			/// Only constructor: it always wraps an existing Java object and never creates one.
			/// </summary>
			public CallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/recyclerview/widget/DiffUtil$Callback", typeof (CallbackInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public override unsafe int NewListSize
			{
				// Metadata.xml XPath method reference: path="/api/package[@name='androidx.recyclerview.widget']/class[@name='DiffUtil.Callback']/method[@name='getNewListSize' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getNewListSize", "()I", "GetGetNewListSizeHandler")]
				get {
					const string __id = "getNewListSize.()I";
					// The abstract-invoke helper always dispatches virtually into Java, since this
					// type has no managed implementation of its own to call.
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				}
			}

			public override unsafe int OldListSize
			{
				// Metadata.xml XPath method reference: path="/api/package[@name='androidx.recyclerview.widget']/class[@name='DiffUtil.Callback']/method[@name='getOldListSize' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getOldListSize", "()I", "GetGetOldListSizeHandler")]
				get {
					const string __id = "getOldListSize.()I";
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.recyclerview.widget']/class[@name='DiffUtil.Callback']/method[@name='areContentsTheSame' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[global::Android.Runtime.Register ("areContentsTheSame", "(II)Z", "GetAreContentsTheSame_IIHandler")]
			public override unsafe bool AreContentsTheSame (int oldItemPosition, int newItemPosition)
			{
				// The positions go to Java in the same order that the Callback handler receives
				// them, old-list position first; ints need no local references or cleanup.
				const string __id = "areContentsTheSame.(II)Z";
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (oldItemPosition);
				__args [1] = new JniArgumentValue (newItemPosition);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.recyclerview.widget']/class[@name='DiffUtil.Callback']/method[@name='areItemsTheSame' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[global::Android.Runtime.Register ("areItemsTheSame", "(II)Z", "GetAreItemsTheSame_IIHandler")]
			public override unsafe bool AreItemsTheSame (int oldItemPosition, int newItemPosition)
			{
				const string __id = "areItemsTheSame.(II)Z";
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (oldItemPosition);
				__args [1] = new JniArgumentValue (newItemPosition);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			}

		}
	}
}
