/*
 * Binds the Java CalendarConstraints type, its Builder and its DateValidator interface. A caller
 * creates a Builder, which constructs a Java Builder. It then hands a validator to SetValidator
 * and calls Build; each call goes to Java, and the returned Java object is wrapped.
 * IDateValidatorInvoker works in both directions: it wraps a Java validator so managed calls reach
 * Java, and its n_IsValid_J handler lets Java call IsValid on a managed validator.
 * CalendarConstraints has only an internal wrapping constructor, so managed code gets one from
 * Build.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Google.Android.Material.DatePicker {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='CalendarConstraints']"
	[global::Android.Runtime.Register ("com/google/android/material/datepicker/CalendarConstraints", DoNotGenerateAcw=true)]
	public sealed partial class CalendarConstraints : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='CalendarConstraints.Builder']"
		[global::Android.Runtime.Register ("com/google/android/material/datepicker/CalendarConstraints$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Peer table for the nested Java class CalendarConstraints$Builder, separate from the
			/// outer CalendarConstraints table further down.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/material/datepicker/CalendarConstraints$Builder", typeof (Builder));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when an existing Java Builder is wrapped, such as the one SetValidator returns;
			/// being internal, it leaves other assemblies only the public constructor.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='CalendarConstraints.Builder']/constructor[@name='CalendarConstraints.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";

				// Stops if a handle is already attached, so no second Java Builder is created.
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// Attaching the handle before FinishCreateInstance runs the Java constructor keeps
				// this peer findable during construction.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='CalendarConstraints.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/google/android/material/datepicker/CalendarConstraints;", "")]
			public unsafe global::Google.Android.Material.DatePicker.CalendarConstraints Build ()
			{
				const string __id = "build.()Lcom/google/android/material/datepicker/CalendarConstraints;";
				// Builder is sealed, so there is no managed subclass whose calls would need
				// nonvirtual dispatch, and a plain virtual call to build suffices.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Takes over the returned local reference. The ! only silences the nullable
				// warning and adds no check on the result.
				return global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.CalendarConstraints> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='CalendarConstraints.Builder']/method[@name='setValidator' and count(parameter)=1 and parameter[1][@type='com.google.android.material.datepicker.CalendarConstraints.DateValidator']]"
			[Register ("setValidator", "(Lcom/google/android/material/datepicker/CalendarConstraints$DateValidator;)Lcom/google/android/material/datepicker/CalendarConstraints$Builder;", "")]
			public unsafe global::Google.Android.Material.DatePicker.CalendarConstraints.Builder SetValidator (global::Google.Android.Material.DatePicker.CalendarConstraints.IDateValidator? validator)
			{
				const string __id = "setValidator.(Lcom/google/android/material/datepicker/CalendarConstraints$DateValidator;)Lcom/google/android/material/datepicker/CalendarConstraints$Builder;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// The validator must be a Java.Lang.Object to supply a handle; an
					// IDateValidator that does not derive from it fails this cast with
					// InvalidCastException. Null is passed as a null Java reference.
					__args [0] = new JniArgumentValue (validator == null ? IntPtr.Zero : ((global::Java.Lang.Object) validator).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// The Builder that Java returns is wrapped and returned, not this, so chained
					// calls continue on whatever object Java hands back.
					return global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.CalendarConstraints.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Keeps the validator reachable until Java has received and used its raw
					// handle.
					global::System.GC.KeepAlive (validator);
				}
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.material.datepicker']/interface[@name='CalendarConstraints.DateValidator']"
		[Register ("com/google/android/material/datepicker/CalendarConstraints$DateValidator", "", "Google.Android.Material.DatePicker.CalendarConstraints/IDateValidatorInvoker")]
		public partial interface IDateValidator : global::Android.OS.IParcelable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/interface[@name='CalendarConstraints.DateValidator']/method[@name='isValid' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("isValid", "(J)Z", "GetIsValid_JHandler:Google.Android.Material.DatePicker.CalendarConstraints/IDateValidatorInvoker, 002_GoogleAndroidMaterialDatePicker")]
			bool IsValid (long date);
		}

		[global::Android.Runtime.Register ("com/google/android/material/datepicker/CalendarConstraints$DateValidator", DoNotGenerateAcw=true)]
		internal partial class IDateValidatorInvoker : global::Java.Lang.Object, IDateValidator {
			/// <summary>
			/// Peer table for the DateValidator interface; IsValid, DescribeContents and
			/// WriteToParcel are looked up on it by name and signature.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/material/datepicker/CalendarConstraints$DateValidator", typeof (IDateValidatorInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java object that implements DateValidator, so a validator coming from Java
			/// can be used through IDateValidator.
			/// </summary>
			public IDateValidatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			static Delegate? cb_isValid_J;
#pragma warning disable 0169
			static Delegate GetIsValid_JHandler ()
			{
				if (cb_isValid_J == null)
					cb_isValid_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_Z) n_IsValid_J);
				return cb_isValid_J;
			}

			static bool n_IsValid_J (IntPtr jnienv, IntPtr native__this, long date)
			{
				// The managed object behind native__this implements IDateValidator; its IsValid
				// runs, and the bool goes back to Java as the Z result.
				var __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.CalendarConstraints.IDateValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.IsValid (date);
			}
#pragma warning restore 0169

			public unsafe bool IsValid (long date)
			{
				const string __id = "isValid.(J)Z";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (date);
				// Interface call, so dispatch is virtual on whatever Java class implements the
				// validator; the long date is passed unchanged as the J argument.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			}

			public unsafe int DescribeContents ()
			{
				// Comes from IParcelable; with no arguments, the method id is passed inline
				// instead of through a const.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("describeContents.()I", this, null);
			}

			public unsafe void WriteToParcel (global::Android.OS.Parcel? dest, global::Android.OS.ParcelableWriteFlags flags)
			{
				const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (dest == null ? IntPtr.Zero : dest.Handle);
					__args [1] = new JniArgumentValue ((int) flags);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (dest);
				}
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/material/datepicker/CalendarConstraints", typeof (CalendarConstraints));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal CalendarConstraints (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
