/*
 * Wraps a Java date picker dialog fragment and its nested builder so managed code can drive them
 * through JNI. Each class holds one static peer-members table that finds a Java method from a
 * name-plus-signature string. Members that take arguments pack them into a stack array of JNI
 * values and call through that table. Returned object references are turned into managed wrappers
 * that take over the local reference. A typical flow is: a static factory on Builder yields a
 * Builder, each setter returns a Builder to chain on, Build yields the picker, and listeners are
 * then added to or removed from the picker, while lifecycle overrides forward straight to the Java
 * implementation.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;


namespace Google.Android.Material.DatePicker {
	/// <java-name>
	/// com/google/android/material/datepicker/MaterialDatePicker
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("com/google/android/material/datepicker/MaterialDatePicker", DoNotGenerateAcw=true)]
	#region Metadata
	[global::Java.Interop.JavaTypeParameters (new string [] {"S"})]
	#endregion
	public sealed class MaterialDatePicker : global::AndroidX.Fragment.App.DialogFragment {
		// One table shared by every instance of this class. It pairs the Java class name with the
		// managed type, and each member resolves its Java method through it using its id string.
		// The class name has to match the Java class exactly, since every lookup in this class
		// depends on it.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/material/datepicker/MaterialDatePicker", typeof (MaterialDatePicker));

		// Handle of the Java class reference held by the table. The `new` modifier hides the base
		// class's member of the same name, so code that reads it through this type gets this Java
		// class rather than the parent fragment class.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Points base-class machinery at this class's table rather than the parent's. Lookups made
		// on an instance of this type then resolve against this Java class.
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Java class handle reported for this level of the hierarchy. Together with ThresholdType
		// it identifies this class to the runtime code in the base type.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// Managed type paired with ThresholdClass. It comes from the same table, so the two always
		// describe the same class.
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps a Java object that already exists instead of creating one. The transfer argument
		// says whether the wrapper takes over the given reference or leaves it to the caller. The
		// runtime needs this form to build a managed picker around a returned handle, such as the
		// one Build gets back.
		internal MaterialDatePicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker']/constructor[@name='MaterialDatePicker' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MaterialDatePicker () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves the handle at zero, so a nonzero handle here means a Java
			// object is already bound to this instance. Returning early keeps a second Java object
			// from being created for the same managed one.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the no-argument Java constructor. It must name a constructor that
			// exists on the Java class, or creation fails.
			const string __id = "()V";
			// Creation happens in two steps. The start step produces a Java object reference for
			// the runtime type. SetHandle then binds that reference to this instance and takes
			// over the local reference. The finish step completes construction with the same
			// signature. Binding has to happen between the two steps so that the instance already
			// owns its handle when construction completes.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker']/method[@name='getHeaderText' and count(parameter)=0]"
		public unsafe string HeaderText {
			[Register ("getHeaderText", "()Ljava/lang/String;", "")]
			get {
				// The id is the Java method name followed by its JNI signature. A Java String
				// comes back and is converted on the next lines.
				const string __id = "getHeaderText.()Ljava/lang/String;";
				// Dispatches virtually on the Java object. The result is a local reference to a
				// Java string, which is a zero handle when Java returns null.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Copies the Java text into a managed string. TransferLocalRef lets the conversion
				// delete the local reference, so nothing is left behind in the JNI local reference
				// table.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker']/method[@name='getInputMode' and count(parameter)=0]"
		public unsafe int InputMode {
			[Register ("getInputMode", "()I", "")]
			get {
				// The result is a primitive int that comes back by value, so no reference has to
				// be converted or released.
				const string __id = "getInputMode.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker']/method[@name='getSelection' and count(parameter)=0]"
		public unsafe global::Java.Lang.Object Selection {
			[Register ("getSelection", "()Ljava/lang/Object;", "")]
			get {
				// The Java return type is the type parameter S, which JNI sees only as Object. The
				// value therefore comes back as a plain Java object, and callers must cast it to
				// the concrete type their picker uses, for example with JavaCast.
				const string __id = "getSelection.()Ljava/lang/Object;";
				// A nonvirtual call, so this Java class's own getSelection runs rather than one
				// found by virtual lookup.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The local reference from the call is handed to the wrapper with
				// TransferLocalRef, so the wrapper owns it afterwards.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker']/method[@name='addOnCancelListener' and count(parameter)=1 and parameter[1][@type='android.content.DialogInterface.OnCancelListener']]"
		[Register ("addOnCancelListener", "(Landroid/content/DialogInterface$OnCancelListener;)Z", "")]
		public unsafe bool AddOnCancelListener (global::Android.Content.IDialogInterfaceOnCancelListener listener)
		{
			// All the listener-adding members follow one pattern. The listener goes to Java as its
			// handle, a null listener is sent as a null reference, and the boolean result comes
			// straight from Java.
			const string __id = "addOnCancelListener.(Landroid/content/DialogInterface$OnCancelListener;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast requires the listener to be a Java.Lang.Object. An implementation of
				// the interface that is not one throws InvalidCastException here, before any JNI
				// call is made.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Returns the boolean that the Java method reports, unchanged.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				// Keeps the listener reachable until the call has returned. Without this, the
				// garbage collector could collect it and release its handle while Java is still
				// using the raw handle that was copied into the argument array.
				global::System.GC.KeepAlive (listener);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker']/method[@name='addOnDismissListener' and count(parameter)=1 and parameter[1][@type='android.content.DialogInterface.OnDismissListener']]"
		[Register ("addOnDismissListener", "(Landroid/content/DialogInterface$OnDismissListener;)Z", "")]
		public unsafe bool AddOnDismissListener (global::Android.Content.IDialogInterfaceOnDismissListener listener)
		{
			// Same pattern as AddOnCancelListener, here for dismiss listeners: a handle-or-null
			// argument goes in, a boolean comes back from Java, and the listener is kept alive
			// across the call.
			const string __id = "addOnDismissListener.(Landroid/content/DialogInterface$OnDismissListener;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker']/method[@name='addOnNegativeButtonClickListener' and count(parameter)=1 and parameter[1][@type='android.view.View.OnClickListener']]"
		[Register ("addOnNegativeButtonClickListener", "(Landroid/view/View$OnClickListener;)Z", "")]
		public unsafe bool AddOnNegativeButtonClickListener (global::Android.Views.View.IOnClickListener listener)
		{
			// For the negative button, the listener type is the ordinary view click listener, so a
			// View.IOnClickListener written for any view can be passed here.
			const string __id = "addOnNegativeButtonClickListener.(Landroid/view/View$OnClickListener;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker']/method[@name='addOnPositiveButtonClickListener' and count(parameter)=1 and parameter[1][@type='com.google.android.material.datepicker.MaterialPickerOnPositiveButtonClickListener<? super S>']]"
		[Register ("addOnPositiveButtonClickListener", "(Lcom/google/android/material/datepicker/MaterialPickerOnPositiveButtonClickListener;)Z", "")]
		public unsafe bool AddOnPositiveButtonClickListener (global::Google.Android.Material.DatePicker.IMaterialPickerOnPositiveButtonClickListener listener)
		{
			// The Java parameter is generic over S, but the JNI signature carries only the erased
			// interface type. No check on either side ties the listener to the picker's selection
			// type.
			const string __id = "addOnPositiveButtonClickListener.(Lcom/google/android/material/datepicker/MaterialPickerOnPositiveButtonClickListener;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker']/method[@name='clearOnCancelListeners' and count(parameter)=0]"
		[Register ("clearOnCancelListeners", "()V", "")]
		public unsafe void ClearOnCancelListeners ()
		{
			// Takes no arguments, so a null argument pointer is passed and nothing is returned.
			const string __id = "clearOnCancelListeners.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker']/method[@name='clearOnDismissListeners' and count(parameter)=0]"
		[Register ("clearOnDismissListeners", "()V", "")]
		public unsafe void ClearOnDismissListeners ()
		{
			const string __id = "clearOnDismissListeners.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker']/method[@name='clearOnNegativeButtonClickListeners' and count(parameter)=0]"
		[Register ("clearOnNegativeButtonClickListeners", "()V", "")]
		public unsafe void ClearOnNegativeButtonClickListeners ()
		{
			const string __id = "clearOnNegativeButtonClickListeners.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker']/method[@name='clearOnPositiveButtonClickListeners' and count(parameter)=0]"
		[Register ("clearOnPositiveButtonClickListeners", "()V", "")]
		public unsafe void ClearOnPositiveButtonClickListeners ()
		{
			const string __id = "clearOnPositiveButtonClickListeners.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker']/method[@name='onCancel' and count(parameter)=1 and parameter[1][@type='android.content.DialogInterface']]"
		[Register ("onCancel", "(Landroid/content/DialogInterface;)V", "")]
		public sealed override unsafe void OnCancel (global::Android.Content.IDialogInterface dialog)
		{
			// Each lifecycle callback is a sealed override. It replaces the managed base member
			// but calls the Java method nonvirtually, so the Java implementation of this exact
			// class runs instead of being dispatched again through virtual lookup.
			const string __id = "onCancel.(Landroid/content/DialogInterface;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((dialog == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dialog).Handle);
				// Nonvirtual void call: the dialog argument is the only input, and the result is
				// whatever side effect the Java method has.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (dialog);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("onCreate", "(Landroid/os/Bundle;)V", "")]
		public sealed override unsafe void OnCreate (global::Android.OS.Bundle savedInstanceState)
		{
			// The saved-state bundle may be null. In that case it is passed as a null reference;
			// otherwise its handle is handed to Java.
			const string __id = "onCreate.(Landroid/os/Bundle;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : savedInstanceState.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (savedInstanceState);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker']/method[@name='onCreateDialog' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("onCreateDialog", "(Landroid/os/Bundle;)Landroid/app/Dialog;", "")]
		public sealed override unsafe global::Android.App.Dialog OnCreateDialog (global::Android.OS.Bundle savedInstanceState)
		{
			// Arguments are handled the same way as in OnCreate. The Dialog that Java returns is
			// wrapped as an Android.App.Dialog.
			const string __id = "onCreateDialog.(Landroid/os/Bundle;)Landroid/app/Dialog;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : savedInstanceState.Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// After the conversion, the wrapper owns the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Android.App.Dialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (savedInstanceState);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker']/method[@name='onCreateView' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='android.os.Bundle']]"
		[Register ("onCreateView", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Landroid/os/Bundle;)Landroid/view/View;", "")]
		public sealed override unsafe global::Android.Views.View OnCreateView (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup container, global::Android.OS.Bundle savedInstanceState)
		{
			// Takes three arguments. Each one is turned into a handle or a null reference on its
			// own, in the order of the Java signature: inflater, container, saved state.
			const string __id = "onCreateView.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Landroid/os/Bundle;)Landroid/view/View;";
			try {
				// The array length must equal the number of parameters in the signature, and slots
				// 0 to 2 are filled in that same order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : inflater.Handle);
				__args [1] = new JniArgumentValue ((container == null) ? IntPtr.Zero : container.Handle);
				__args [2] = new JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : savedInstanceState.Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each argument is kept alive separately, because each handle was taken from its
				// own managed object and any of them could otherwise be collected during the call.
				global::System.GC.KeepAlive (inflater);
				global::System.GC.KeepAlive (container);
				global::System.GC.KeepAlive (savedInstanceState);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker']/method[@name='onDismiss' and count(parameter)=1 and parameter[1][@type='android.content.DialogInterface']]"
		[Register ("onDismiss", "(Landroid/content/DialogInterface;)V", "")]
		public sealed override unsafe void OnDismiss (global::Android.Content.IDialogInterface dialog)
		{
			// Dismiss is forwarded nonvirtually, with the dialog interface as its only argument.
			const string __id = "onDismiss.(Landroid/content/DialogInterface;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((dialog == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dialog).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (dialog);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker']/method[@name='onSaveInstanceState' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("onSaveInstanceState", "(Landroid/os/Bundle;)V", "")]
		public sealed override unsafe void OnSaveInstanceState (global::Android.OS.Bundle outState)
		{
			// The bundle is passed by handle, so anything Java writes into it lands in the same
			// Java object that the managed Bundle wraps.
			const string __id = "onSaveInstanceState.(Landroid/os/Bundle;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((outState == null) ? IntPtr.Zero : outState.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (outState);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker']/method[@name='removeOnCancelListener' and count(parameter)=1 and parameter[1][@type='android.content.DialogInterface.OnCancelListener']]"
		[Register ("removeOnCancelListener", "(Landroid/content/DialogInterface$OnCancelListener;)Z", "")]
		public unsafe bool RemoveOnCancelListener (global::Android.Content.IDialogInterfaceOnCancelListener listener)
		{
			// Removal mirrors adding: the listener is passed by handle. Passing the same managed
			// listener that was added earlier therefore gives Java the same Java object it
			// received from the add call.
			const string __id = "removeOnCancelListener.(Landroid/content/DialogInterface$OnCancelListener;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker']/method[@name='removeOnDismissListener' and count(parameter)=1 and parameter[1][@type='android.content.DialogInterface.OnDismissListener']]"
		[Register ("removeOnDismissListener", "(Landroid/content/DialogInterface$OnDismissListener;)Z", "")]
		public unsafe bool RemoveOnDismissListener (global::Android.Content.IDialogInterfaceOnDismissListener listener)
		{
			// Same shape as RemoveOnCancelListener, for dismiss listeners.
			const string __id = "removeOnDismissListener.(Landroid/content/DialogInterface$OnDismissListener;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker']/method[@name='removeOnNegativeButtonClickListener' and count(parameter)=1 and parameter[1][@type='android.view.View.OnClickListener']]"
		[Register ("removeOnNegativeButtonClickListener", "(Landroid/view/View$OnClickListener;)Z", "")]
		public unsafe bool RemoveOnNegativeButtonClickListener (global::Android.Views.View.IOnClickListener listener)
		{
			// Takes the same view click listener type as AddOnNegativeButtonClickListener.
			const string __id = "removeOnNegativeButtonClickListener.(Landroid/view/View$OnClickListener;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker']/method[@name='removeOnPositiveButtonClickListener' and count(parameter)=1 and parameter[1][@type='com.google.android.material.datepicker.MaterialPickerOnPositiveButtonClickListener<? super S>']]"
		[Register ("removeOnPositiveButtonClickListener", "(Lcom/google/android/material/datepicker/MaterialPickerOnPositiveButtonClickListener;)Z", "")]
		public unsafe bool RemoveOnPositiveButtonClickListener (global::Google.Android.Material.DatePicker.IMaterialPickerOnPositiveButtonClickListener listener)
		{
			// Takes the same erased generic listener type as AddOnPositiveButtonClickListener.
			const string __id = "removeOnPositiveButtonClickListener.(Lcom/google/android/material/datepicker/MaterialPickerOnPositiveButtonClickListener;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker']/method[@name='thisMonthInUtcMilliseconds' and count(parameter)=0]"
		[Register ("thisMonthInUtcMilliseconds", "()J", "")]
		public static unsafe long ThisMonthInUtcMilliseconds ()
		{
			// A static call, so no instance is involved. It goes through StaticMethods using the
			// Java class reference alone, and the Java long comes back by value.
			const string __id = "thisMonthInUtcMilliseconds.()J";
			return _members.StaticMethods.InvokeInt64Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker']/method[@name='todayInUtcMilliseconds' and count(parameter)=0]"
		[Register ("todayInUtcMilliseconds", "()J", "")]
		public static unsafe long TodayInUtcMilliseconds ()
		{
			// Same static shape as ThisMonthInUtcMilliseconds. The value comes back as a C# long
			// unchanged, with no conversion between Java and .NET time representations.
			const string __id = "todayInUtcMilliseconds.()J";
			return _members.StaticMethods.InvokeInt64Method (__id, null);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker.Builder']"
		[global::Android.Runtime.Register ("com/google/android/material/datepicker/MaterialDatePicker$Builder", DoNotGenerateAcw=true)]
		#region Metadata
		[global::Java.Interop.JavaTypeParameters (new string [] {"S"})]
		#endregion
		public sealed class Builder : global::Java.Lang.Object {
			// A separate table for the nested Java class. The '$' in the name is how JNI names a
			// nested class, so it has to stay.
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/material/datepicker/MaterialDatePicker$Builder", typeof (Builder));

			// Class handle of the nested builder. It hides the outer base member of the same name,
			// in the same way as the picker's own class_ref.
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			// Makes base-class lookups on a builder resolve against the builder's Java class.
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Lets the runtime wrap builder handles that come back from the factories and setters
			// below.
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/google/android/material/datepicker/MaterialDatePicker;", "")]
			public unsafe global::Google.Android.Material.DatePicker.MaterialDatePicker Build ()
			{
				// Takes no arguments. The Java picker it returns is wrapped as the managed
				// MaterialDatePicker, and the local reference passes to that wrapper.
				const string __id = "build.()Lcom/google/android/material/datepicker/MaterialDatePicker;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.MaterialDatePicker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker.Builder']/method[@name='customDatePicker' and count(parameter)=1 and parameter[1][@type='com.google.android.material.datepicker.DateSelector<S>']]"
			[Register ("customDatePicker", "(Lcom/google/android/material/datepicker/DateSelector;)Lcom/google/android/material/datepicker/MaterialDatePicker$Builder;", "")]
			#region Metadata
			[global::Java.Interop.JavaTypeParameters (new string [] {"S"})]
			#endregion
			public static unsafe global::Google.Android.Material.DatePicker.MaterialDatePicker.Builder CustomDatePicker (global::Google.Android.Material.DatePicker.IDateSelector dateSelector)
			{
				// A static factory that takes the date selector. As with listeners, the selector
				// must be a Java.Lang.Object for the handle cast to work, and a null selector goes
				// to Java as a null reference.
				const string __id = "customDatePicker.(Lcom/google/android/material/datepicker/DateSelector;)Lcom/google/android/material/datepicker/MaterialDatePicker$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((dateSelector == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dateSelector).Handle);
					// A static object call. The result is the Builder that the setter chain
					// continues from.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.MaterialDatePicker.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (dateSelector);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker.Builder']/method[@name='datePicker' and count(parameter)=0]"
			[Register ("datePicker", "()Lcom/google/android/material/datepicker/MaterialDatePicker$Builder;", "")]
			public static unsafe global::Google.Android.Material.DatePicker.MaterialDatePicker.Builder DatePicker ()
			{
				// A static factory with no arguments: a null argument pointer is passed, and the
				// Builder result is wrapped from its local reference.
				const string __id = "datePicker.()Lcom/google/android/material/datepicker/MaterialDatePicker$Builder;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.MaterialDatePicker.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker.Builder']/method[@name='dateRangePicker' and count(parameter)=0]"
			[Register ("dateRangePicker", "()Lcom/google/android/material/datepicker/MaterialDatePicker$Builder;", "")]
			public static unsafe global::Google.Android.Material.DatePicker.MaterialDatePicker.Builder DateRangePicker ()
			{
				// Same shape as DatePicker. Only the Java factory being called differs.
				const string __id = "dateRangePicker.()Lcom/google/android/material/datepicker/MaterialDatePicker$Builder;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.MaterialDatePicker.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker.Builder']/method[@name='setCalendarConstraints' and count(parameter)=1 and parameter[1][@type='com.google.android.material.datepicker.CalendarConstraints']]"
			[Register ("setCalendarConstraints", "(Lcom/google/android/material/datepicker/CalendarConstraints;)Lcom/google/android/material/datepicker/MaterialDatePicker$Builder;", "")]
			public unsafe global::Google.Android.Material.DatePicker.MaterialDatePicker.Builder SetCalendarConstraints (global::Google.Android.Material.DatePicker.CalendarConstraints calendarConstraints)
			{
				// Setters with an object argument follow one pattern: a handle or null goes in, a
				// builder comes out, and the argument is kept alive until the call returns. The
				// returned Builder is wrapped from whatever Java returns, so callers should keep
				// chaining on the result.
				const string __id = "setCalendarConstraints.(Lcom/google/android/material/datepicker/CalendarConstraints;)Lcom/google/android/material/datepicker/MaterialDatePicker$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((calendarConstraints == null) ? IntPtr.Zero : calendarConstraints.Handle);
					// A virtual call on the Java builder, the same dispatch that every builder
					// setter uses.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.MaterialDatePicker.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (calendarConstraints);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker.Builder']/method[@name='setDayViewDecorator' and count(parameter)=1 and parameter[1][@type='com.google.android.material.datepicker.DayViewDecorator']]"
			[Register ("setDayViewDecorator", "(Lcom/google/android/material/datepicker/DayViewDecorator;)Lcom/google/android/material/datepicker/MaterialDatePicker$Builder;", "")]
			public unsafe global::Google.Android.Material.DatePicker.MaterialDatePicker.Builder SetDayViewDecorator (global::Google.Android.Material.DatePicker.DayViewDecorator dayViewDecorator)
			{
				// Same object-argument pattern as SetCalendarConstraints, here with a day view
				// decorator.
				const string __id = "setDayViewDecorator.(Lcom/google/android/material/datepicker/DayViewDecorator;)Lcom/google/android/material/datepicker/MaterialDatePicker$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((dayViewDecorator == null) ? IntPtr.Zero : dayViewDecorator.Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.MaterialDatePicker.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (dayViewDecorator);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker.Builder']/method[@name='setInputMode' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setInputMode", "(I)Lcom/google/android/material/datepicker/MaterialDatePicker$Builder;", "")]
			public unsafe global::Google.Android.Material.DatePicker.MaterialDatePicker.Builder SetInputMode (int inputMode)
			{
				// The int goes straight into the JNI value. There is no reference to create or
				// free, so no try/finally is needed.
				const string __id = "setInputMode.(I)Lcom/google/android/material/datepicker/MaterialDatePicker$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (inputMode);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.MaterialDatePicker.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker.Builder']/method[@name='setNegativeButtonText' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setNegativeButtonText", "(I)Lcom/google/android/material/datepicker/MaterialDatePicker$Builder;", "")]
			public unsafe global::Google.Android.Material.DatePicker.MaterialDatePicker.Builder SetNegativeButtonText (int textId)
			{
				// In this int overload, the number is passed as is and the Java method decides
				// what it means. The overloads below take text as a CharSequence or a string.
				const string __id = "setNegativeButtonText.(I)Lcom/google/android/material/datepicker/MaterialDatePicker$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (textId);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.MaterialDatePicker.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker.Builder']/method[@name='setNegativeButtonText' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			[Register ("setNegativeButtonText", "(Ljava/lang/CharSequence;)Lcom/google/android/material/datepicker/MaterialDatePicker$Builder;", "")]
			public unsafe global::Google.Android.Material.DatePicker.MaterialDatePicker.Builder SetNegativeButtonText (Java.Lang.ICharSequence? text)
			{
				const string __id = "setNegativeButtonText.(Ljava/lang/CharSequence;)Lcom/google/android/material/datepicker/MaterialDatePicker$Builder;";
				// Converting the char sequence creates a new local reference that this method
				// owns. This differs from the listener handles above, which belong to their
				// wrappers.
				var native_text = CharSequence.ToLocalJniHandle (text);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_text);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.MaterialDatePicker.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deleting the reference in finally frees it whether the call returns or
					// throws. Without this, each call would keep a slot in the thread's JNI local
					// reference table.
					JNIEnv.DeleteLocalRef (native_text);
					global::System.GC.KeepAlive (text);
				}
			}

			// A convenience overload. The managed string is copied into a temporary
			// Java.Lang.String, passed through the CharSequence overload, and then disposed; a
			// null string stays null. For "Cancel", a Java string holding "Cancel" is made,
			// converted to a local reference inside the overload, and both that reference and the
			// temporary are released afterwards.
			public unsafe global::Google.Android.Material.DatePicker.MaterialDatePicker.Builder SetNegativeButtonText (string text)
			{
				var jls_text = text == null ? null : new Java.Lang.String (text);
				var __result = SetNegativeButtonText (jls_text);
				// Releases the temporary's Java reference right after the call instead of waiting
				// for the garbage collector.
				jls_text?.Dispose ();
				return __result;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker.Builder']/method[@name='setPositiveButtonText' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setPositiveButtonText", "(I)Lcom/google/android/material/datepicker/MaterialDatePicker$Builder;", "")]
			public unsafe global::Google.Android.Material.DatePicker.MaterialDatePicker.Builder SetPositiveButtonText (int textId)
			{
				// Same as SetNegativeButtonText(int), for the positive button: the int is passed
				// by value and nothing needs freeing.
				const string __id = "setPositiveButtonText.(I)Lcom/google/android/material/datepicker/MaterialDatePicker$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (textId);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.MaterialDatePicker.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker.Builder']/method[@name='setPositiveButtonText' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			[Register ("setPositiveButtonText", "(Ljava/lang/CharSequence;)Lcom/google/android/material/datepicker/MaterialDatePicker$Builder;", "")]
			public unsafe global::Google.Android.Material.DatePicker.MaterialDatePicker.Builder SetPositiveButtonText (Java.Lang.ICharSequence? text)
			{
				const string __id = "setPositiveButtonText.(Ljava/lang/CharSequence;)Lcom/google/android/material/datepicker/MaterialDatePicker$Builder;";
				// Creates a fresh local reference for the text. It is deleted in finally, exactly
				// as in the negative-button overload.
				var native_text = CharSequence.ToLocalJniHandle (text);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_text);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.MaterialDatePicker.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_text);
					global::System.GC.KeepAlive (text);
				}
			}

			// Same steps as the string overload of SetNegativeButtonText: a temporary Java string,
			// the CharSequence call, then disposal.
			public unsafe global::Google.Android.Material.DatePicker.MaterialDatePicker.Builder SetPositiveButtonText (string text)
			{
				var jls_text = text == null ? null : new Java.Lang.String (text);
				var __result = SetPositiveButtonText (jls_text);
				jls_text?.Dispose ();
				return __result;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker.Builder']/method[@name='setSelection' and count(parameter)=1 and parameter[1][@type='S']]"
			[Register ("setSelection", "(Ljava/lang/Object;)Lcom/google/android/material/datepicker/MaterialDatePicker$Builder;", "")]
			#region Metadata
			[global::Java.Interop.JavaTypeParameters (new string [] {"S"})]
			#endregion
			public unsafe global::Google.Android.Material.DatePicker.MaterialDatePicker.Builder SetSelection (global::Java.Lang.Object selection)
			{
				// The type parameter S is erased, so the selection travels as a plain Java object.
				const string __id = "setSelection.(Ljava/lang/Object;)Lcom/google/android/material/datepicker/MaterialDatePicker$Builder;";
				// JNIEnv.ToLocalJniHandle makes a new local reference to the selection. The
				// finally block deletes it, because this method owns it.
				var native_selection = JNIEnv.ToLocalJniHandle (selection);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_selection);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.MaterialDatePicker.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_selection);
					global::System.GC.KeepAlive (selection);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker.Builder']/method[@name='setTextInputFormat' and count(parameter)=1 and parameter[1][@type='java.text.SimpleDateFormat']]"
			[Register ("setTextInputFormat", "(Ljava/text/SimpleDateFormat;)Lcom/google/android/material/datepicker/MaterialDatePicker$Builder;", "")]
			public unsafe global::Google.Android.Material.DatePicker.MaterialDatePicker.Builder SetTextInputFormat (global::Java.Text.SimpleDateFormat format)
			{
				// The format object is passed by its own handle, so no extra reference is created
				// and only KeepAlive is needed in finally.
				const string __id = "setTextInputFormat.(Ljava/text/SimpleDateFormat;)Lcom/google/android/material/datepicker/MaterialDatePicker$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((format == null) ? IntPtr.Zero : format.Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.MaterialDatePicker.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (format);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker.Builder']/method[@name='setTheme' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTheme", "(I)Lcom/google/android/material/datepicker/MaterialDatePicker$Builder;", "")]
			public unsafe global::Google.Android.Material.DatePicker.MaterialDatePicker.Builder SetTheme (int themeResId)
			{
				// The theme value is an int passed by value. As with the other int setters, there
				// is no reference to manage.
				const string __id = "setTheme.(I)Lcom/google/android/material/datepicker/MaterialDatePicker$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (themeResId);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.MaterialDatePicker.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker.Builder']/method[@name='setTitleText' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTitleText", "(I)Lcom/google/android/material/datepicker/MaterialDatePicker$Builder;", "")]
			public unsafe global::Google.Android.Material.DatePicker.MaterialDatePicker.Builder SetTitleText (int textId)
			{
				// The int overload of the title setter: the number goes to Java unchanged.
				const string __id = "setTitleText.(I)Lcom/google/android/material/datepicker/MaterialDatePicker$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (textId);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.MaterialDatePicker.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='MaterialDatePicker.Builder']/method[@name='setTitleText' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			[Register ("setTitleText", "(Ljava/lang/CharSequence;)Lcom/google/android/material/datepicker/MaterialDatePicker$Builder;", "")]
			public unsafe global::Google.Android.Material.DatePicker.MaterialDatePicker.Builder SetTitleText (Java.Lang.ICharSequence? text)
			{
				const string __id = "setTitleText.(Ljava/lang/CharSequence;)Lcom/google/android/material/datepicker/MaterialDatePicker$Builder;";
				// The title text becomes a new local reference owned here. It is deleted in the
				// finally block below.
				var native_text = CharSequence.ToLocalJniHandle (text);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_text);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.MaterialDatePicker.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_text);
					global::System.GC.KeepAlive (text);
				}
			}

			// Same steps as the other string overloads: the title is copied into a temporary Java
			// string, sent through the CharSequence overload, and disposed once the builder has
			// been returned.
			public unsafe global::Google.Android.Material.DatePicker.MaterialDatePicker.Builder SetTitleText (string text)
			{
				var jls_text = text == null ? null : new Java.Lang.String (text);
				var __result = SetTitleText (jls_text);
				jls_text?.Dispose ();
				return __result;
			}
		}
	}
}
