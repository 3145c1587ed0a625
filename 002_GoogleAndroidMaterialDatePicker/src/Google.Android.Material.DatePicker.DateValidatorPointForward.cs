/*
 * Wraps a Java date validator class so managed code can call it through JNI, and lets Java call
 * back into managed code. The static factories From and Now call Java static methods and wrap the
 * returned local reference as a managed instance. IsValid, DescribeContents and WriteToParcel call
 * the matching Java virtual methods through the shared _members lookup table. The static n_
 * methods, reached through lazily cached delegates, are the reverse path: they find the managed
 * object for a Java handle and dispatch to the virtual method, so a managed subclass override
 * runs. Every JNI class and member lookup here goes through the single static _members field.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Google.Android.Material.DatePicker {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='DateValidatorPointForward']"
	[global::Android.Runtime.Register ("com/google/android/material/datepicker/DateValidatorPointForward", DoNotGenerateAcw=true)]
	public class DateValidatorPointForward : global::Java.Lang.Object, global::Android.OS.IParcelable, global::Google.Android.Material.DatePicker.CalendarConstraints.IDateValidator {
		/// <summary>
		/// Java class handle for this binding, read from the shared peer members rather than stored
		/// separately.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reports the bound Java class to the base Java.Lang.Object; it comes from the same
		/// _members table as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered in _members to the base Java.Lang.Object.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java reference; transfer tells the base whether the
		/// wrapper takes over that JNI reference.
		/// </summary>
		protected DateValidatorPointForward (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='DateValidatorPointForward']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			// Reads the static CREATOR field by name plus JNI type signature; TransferLocalRef
			// hands ownership of the returned local reference to the wrapper.
			get { return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Delegates that Java uses to enter managed code; each is built on first request by its
		/// Get...Handler method and then reused.
		/// </summary>
		static Delegate cb_describeContents;

		static Delegate cb_isValid_J;

		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed object without taking ownership, because Java still holds this
			// reference, then calls the virtual method so an override is honoured.
			global::Google.Android.Material.DatePicker.DateValidatorPointForward __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.DateValidatorPointForward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public unsafe virtual int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			try {
				// describeContents takes no arguments, so null replaces the argument array; the id
				// pairs the method name with its JNI signature "()I".
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='DateValidatorPointForward']/method[@name='from' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("from", "(J)Lcom/google/android/material/datepicker/DateValidatorPointForward;", "")]
		public unsafe static global::Google.Android.Material.DatePicker.DateValidatorPointForward From (long point)
		{
			// Single stack-allocated argument holding point as a Java long, matching the "(J)"
			// signature.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (point);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("from.(J)Lcom/google/android/material/datepicker/DateValidatorPointForward;", __args);
			// TransferLocalRef makes the wrapper responsible for the local reference the static
			// call returned.
			return global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.DateValidatorPointForward> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
#pragma warning disable 0169
		static Delegate GetIsValid_JHandler ()
		{
			if (cb_isValid_J == null)
				cb_isValid_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_Z) n_IsValid_J);
			return cb_isValid_J;
		}

		static bool n_IsValid_J (IntPtr jnienv, IntPtr native__this, long date)
		{
			// Same lookup as n_DescribeContents: no ownership taken, then dispatch to the virtual
			// IsValid with the raw long date.
			global::Google.Android.Material.DatePicker.DateValidatorPointForward __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.DateValidatorPointForward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsValid (date);
		}
#pragma warning restore 0169

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.material.datepicker']/interface[@name='CalendarConstraints.DateValidator']/method[@name='isValid' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("isValid", "(J)Z", "GetIsValid_JHandler")]
		public unsafe virtual bool IsValid (long date)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (date);
			const string __id = "isValid.(J)Z";
			try {
				// The boolean result comes straight from the Java isValid for the given long.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='DateValidatorPointForward']/method[@name='now' and count(parameter)=0]"
		[Register ("now", "()Lcom/google/android/material/datepicker/DateValidatorPointForward;", "")]
		public unsafe static global::Google.Android.Material.DatePicker.DateValidatorPointForward Now ()
		{
			// now takes no parameters, so null is passed instead of an argument array.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("now.()Lcom/google/android/material/datepicker/DateValidatorPointForward;", null);
			return global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.DateValidatorPointForward> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			global::Google.Android.Material.DatePicker.DateValidatorPointForward __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.DateValidatorPointForward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Parcel handle is wrapped without taking ownership and may produce null, which is
			// forwarded unchanged.
			global::Android.OS.Parcel? dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			// The raw int flags from Java are cast to the managed enum without validation.
			var flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='DateValidatorPointForward']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public unsafe virtual void WriteToParcel (global::Android.OS.Parcel? dest, global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null dest is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (dest == null ? IntPtr.Zero : dest.Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps dest reachable until the Java call has returned, so its handle is not
				// released during the call.
				GC.KeepAlive (dest);
			}
		}

		/// <summary>
		/// Shared lookup table for the Java class and its fields and methods, built from the JNI
		/// class name and the managed type.
		/// </summary>
		static readonly JniPeerMembers _members =
			new XAPeerMembers ("com/google/android/material/datepicker/DateValidatorPointForward", typeof (DateValidatorPointForward));
	}
}
