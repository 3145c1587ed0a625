/*
 * Binds the Java MaterialPickerOnPositiveButtonClickListener interface and its invoker. Java calls
 * a managed implementation through n_OnPositiveButtonClick_Ljava_lang_Object_, which the connector
 * on the interface method names. A listener that exists only in Java is wrapped by the invoker,
 * whose OnPositiveButtonClick passes the selection back to Java. The type parameter S is erased,
 * so the selection crosses as a plain Java.Lang.Object in both directions.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Google.Android.Material.DatePicker {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.material.datepicker']/interface[@name='MaterialPickerOnPositiveButtonClickListener']"
	[Register ("com/google/android/material/datepicker/MaterialPickerOnPositiveButtonClickListener", "", "Google.Android.Material.DatePicker.IMaterialPickerOnPositiveButtonClickListenerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"S"})]
	public partial interface IMaterialPickerOnPositiveButtonClickListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/interface[@name='MaterialPickerOnPositiveButtonClickListener']/method[@name='onPositiveButtonClick' and count(parameter)=1 and parameter[1][@type='S']]"
		[Register ("onPositiveButtonClick", "(Ljava/lang/Object;)V", "GetOnPositiveButtonClick_Ljava_lang_Object_Handler:Google.Android.Material.DatePicker.IMaterialPickerOnPositiveButtonClickListenerInvoker, 002_GoogleAndroidMaterialDatePicker")]
		void OnPositiveButtonClick (global::Java.Lang.Object? selection);
	}

	[global::Android.Runtime.Register ("com/google/android/material/datepicker/MaterialPickerOnPositiveButtonClickListener", DoNotGenerateAcw=true)]
	internal class IMaterialPickerOnPositiveButtonClickListenerInvoker : global::Java.Lang.Object, IMaterialPickerOnPositiveButtonClickListener {
		/// <summary>
		/// Peer table for the Java interface; the invoker's calls look up onPositiveButtonClick on
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/material/datepicker/MaterialPickerOnPositiveButtonClickListener", typeof (IMaterialPickerOnPositiveButtonClickListenerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java listener; transfer says whether the invoker takes over the given
		/// reference.
		/// </summary>
		public IMaterialPickerOnPositiveButtonClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Delegate built on first request and kept in a static field, so Java can keep calling
		/// through it.
		/// </summary>
		static Delegate? cb_onPositiveButtonClick_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnPositiveButtonClick_Ljava_lang_Object_Handler ()
		{
			if (cb_onPositiveButtonClick_Ljava_lang_Object_ == null)
				cb_onPositiveButtonClick_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPositiveButtonClick_Ljava_lang_Object_);
			return cb_onPositiveButtonClick_Ljava_lang_Object_;
		}

		static void n_OnPositiveButtonClick_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selection)
		{
			// Both handles are borrowed from Java, so neither wrapper takes ownership; a zero
			// selection handle arrives as null.
			var __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.IMaterialPickerOnPositiveButtonClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var selection = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_selection, JniHandleOwnership.DoNotTransfer);
			__this.OnPositiveButtonClick (selection);
		}
#pragma warning restore 0169

		public unsafe void OnPositiveButtonClick (global::Java.Lang.Object? selection)
		{
			const string __id = "onPositiveButtonClick.(Ljava/lang/Object;)V";
			// New local reference owned by this call and freed in finally; a null selection
			// becomes a zero handle.
			IntPtr native_selection = JNIEnv.ToLocalJniHandle (selection);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_selection);
				// Interface call, so it dispatches virtually to whatever Java class implements the
				// listener.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_selection);
				global::System.GC.KeepAlive (selection);
			}
		}
	}
}
