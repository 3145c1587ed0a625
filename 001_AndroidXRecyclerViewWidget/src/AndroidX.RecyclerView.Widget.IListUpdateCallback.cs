using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.RecyclerView.Widget {
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.recyclerview.widget']/interface[@name='ListUpdateCallback']"
	[Register ("androidx/recyclerview/widget/ListUpdateCallback", "", "AndroidX.RecyclerView.Widget.IListUpdateCallbackInvoker")]
	public partial interface IListUpdateCallback {
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.recyclerview.widget']/interface[@name='ListUpdateCallback']/method[@name='onChanged' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Object']]"
		[Register ("onChanged", "(IILjava/lang/Object;)V", "GetOnChanged_IILjava_lang_Object_Handler:AndroidX.RecyclerView.Widget.IListUpdateCallbackInvoker, 001_AndroidXRecyclerViewWidget")]
		void OnChanged (int position, int count, global::Java.Lang.Object? payload);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.recyclerview.widget']/interface[@name='ListUpdateCallback']/method[@name='onInserted' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("onInserted", "(II)V", "GetOnInserted_IIHandler:AndroidX.RecyclerView.Widget.IListUpdateCallbackInvoker, 001_AndroidXRecyclerViewWidget")]
		void OnInserted (int position, int count);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.recyclerview.widget']/interface[@name='ListUpdateCallback']/method[@name='onMoved' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("onMoved", "(II)V", "GetOnMoved_IIHandler:AndroidX.RecyclerView.Widget.IListUpdateCallbackInvoker, 001_AndroidXRecyclerViewWidget")]
		void OnMoved (int fromPosition, int toPosition);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.recyclerview.widget']/interface[@name='ListUpdateCallback']/method[@name='onRemoved' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("onRemoved", "(II)V", "GetOnRemoved_IIHandler:AndroidX.RecyclerView.Widget.IListUpdateCallbackInvoker, 001_AndroidXRecyclerViewWidget")]
		void OnRemoved (int position, int count);
	}
}
