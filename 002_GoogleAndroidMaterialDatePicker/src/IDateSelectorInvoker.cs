/*
 * Lets managed code call a Java object that implements the DateSelector interface through JNI, and
 * lets Java call into a managed IDateSelector implementation through static n_ entry points. The
 * constructor checks that the handle is an instance of the Java interface, then keeps a global
 * reference to the object's concrete runtime class. Each outgoing call looks up its method ID on
 * that class the first time it runs, caches it in an instance field, and passes arguments in a
 * stack-allocated JValue array. Returned local references are handed to GetObject, GetString or
 * JavaCollection with TransferLocalRef, which takes ownership of them. Dispose releases the cached
 * class reference.
 */
using System;
using System.Collections.Generic;
using AndroidX.Core.Util;
using Android.Runtime;

namespace Google.Android.Material.DatePicker {
	/// <summary>
	/// Maps this type to the Java DateSelector interface name; DoNotGenerateAcw=true stops a Java
	/// callable wrapper class from being produced for it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/android/material/datepicker/DateSelector", DoNotGenerateAcw=true)]
	internal class IDateSelectorInvoker : global::Java.Lang.Object, global::Google.Android.Material.DatePicker.IDateSelector {
		/// <summary>
		/// One static member table per type, keyed by the JNI type name; it serves both
		/// JniPeerMembers and java_class_ref.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/android/material/datepicker/DateSelector", typeof (IDateSelectorInvoker));

		/// <summary>
		/// Handle of the interface class itself, used only by Validate; it differs from class_ref,
		/// which is the concrete class of the wrapped instance.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, owned by this
		/// instance; method IDs are looked up on it, so calls resolve against the concrete
		/// implementation.
		/// </summary>
		IntPtr class_ref;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Hands the per-instance class and the managed peer type to the Java.Lang.Object base.
		/// </summary>
		protected override nint ThresholdClass { get { return class_ref; } }

		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }


		/// <summary>
		/// Resolves or creates the managed peer for a raw handle; transfer says whether the
		/// caller's reference passes to the returned wrapper.
		/// </summary>
		public static global::Google.Android.Material.DatePicker.IDateSelector? GetObject (nint handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.IDateSelector> (handle, transfer);
		}

		 /// <summary>
		 /// Runs inside the base(...) argument, so a handle of the wrong Java type throws
		 /// InvalidCastException, naming the actual class, before any base construction happens.
		 /// </summary>
		 static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.material.datepicker.DateSelector"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference at most once and zeroes it, so a second Dispose skips the
		/// delete; it is freed before base.Dispose releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate has already run through the base call, so Handle here is known to implement
		/// DateSelector.
		/// </summary>
		public IDateSelectorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, valid only in the current JNI frame; it is
			// promoted to a global reference so the method-ID lookups below can use it later, and
			// the local is deleted at once.
			var c = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (c);
			JNIEnv.DeleteLocalRef (c);
		}

		/// <summary>
		/// Caches the delegate that wraps n_GetDefaultTitleResId; the same pattern is used for
		/// every cb_ field below.
		/// </summary>
		static Delegate? cb_getDefaultTitleResId;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request through JNINativeWrapper.CreateDelegate and
		/// returns the cached one on every later call.
		/// </summary>
		static Delegate GetGetDefaultTitleResIdHandler ()
		{
			if (cb_getDefaultTitleResId == null)
				cb_getDefaultTitleResId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDefaultTitleResId);
			return cb_getDefaultTitleResId;
		}

		/// <summary>
		/// Java-to-managed entry: native__this is borrowed from the JNI call, so DoNotTransfer
		/// leaves its ownership with the caller; the ! asserts the peer lookup found an object.
		/// </summary>
		static int n_GetDefaultTitleResId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.IDateSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DefaultTitleResId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the Java method has not been looked up yet; the ID is cached per instance
		/// because it belongs to this object's class_ref.
		/// </summary>
		IntPtr id_getDefaultTitleResId;
		public unsafe int DefaultTitleResId {
			get {
				// Signature "()I" is a no-argument method returning int; the lookup happens on
				// first use only.
				if (id_getDefaultTitleResId == IntPtr.Zero)
					id_getDefaultTitleResId = JNIEnv.GetMethodID (class_ref, "getDefaultTitleResId", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getDefaultTitleResId);
			}
		}

		/// <summary>
		/// Delegate cache for n_GetError, created the first time GetGetErrorHandler runs.
		/// </summary>
		static Delegate? cb_getError;
#pragma warning disable 0169
		static Delegate GetGetErrorHandler ()
		{
			if (cb_getError == null)
				cb_getError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetError);
			return cb_getError;
		}

		/// <summary>
		/// NewString turns the managed string into a new Java string local reference that is
		/// returned to the Java caller.
		/// </summary>
		static IntPtr n_GetError (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.IDateSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Error);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getError, looked up on first access of Error.
		/// </summary>
		IntPtr id_getError;
		public unsafe string? Error {
			get {
				if (id_getError == IntPtr.Zero)
					id_getError = JNIEnv.GetMethodID (class_ref, "getError", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString take the returned local reference, convert it to
				// a managed string and free it, so no reference is left behind per call.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getError), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for n_IsSelectionComplete.
		/// </summary>
		static Delegate? cb_isSelectionComplete;
#pragma warning disable 0169
		static Delegate GetIsSelectionCompleteHandler ()
		{
			if (cb_isSelectionComplete == null)
				cb_isSelectionComplete = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSelectionComplete);
			return cb_isSelectionComplete;
		}

		/// <summary>
		/// The JNI "Z" return maps to the managed bool returned here.
		/// </summary>
		static bool n_IsSelectionComplete (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.IDateSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsSelectionComplete;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of isSelectionComplete.
		/// </summary>
		IntPtr id_isSelectionComplete;
		public unsafe bool IsSelectionComplete {
			get {
				if (id_isSelectionComplete == IntPtr.Zero)
					id_isSelectionComplete = JNIEnv.GetMethodID (class_ref, "isSelectionComplete", "()Z");
				// "()Z" means no arguments and a boolean result.
				return JNIEnv.CallBooleanMethod  (Handle, id_isSelectionComplete);
			}
		}

		/// <summary>
		/// Delegate cache for n_GetSelectedDays.
		/// </summary>
		static Delegate? cb_getSelectedDays;
#pragma warning disable 0169
		static Delegate GetGetSelectedDaysHandler ()
		{
			if (cb_getSelectedDays == null)
				cb_getSelectedDays = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSelectedDays);
			return cb_getSelectedDays;
		}

		/// <summary>
		/// JavaCollection.ToLocalJniHandle converts the managed collection of Long values into a
		/// Java collection local handle for the Java caller.
		/// </summary>
		static IntPtr n_GetSelectedDays (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.IDateSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaCollection<Java.Lang.Long>.ToLocalJniHandle (__this.SelectedDays);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getSelectedDays.
		/// </summary>
		IntPtr id_getSelectedDays;
		public unsafe global::System.Collections.Generic.ICollection<global::Java.Lang.Long> SelectedDays {
			get {
				if (id_getSelectedDays == IntPtr.Zero)
					id_getSelectedDays = JNIEnv.GetMethodID (class_ref, "getSelectedDays", "()Ljava/util/Collection;");
				// FromJniHandle wraps the returned java.util.Collection as an ICollection of Long
				// and takes ownership of the local reference through TransferLocalRef.
				return JavaCollection<Java.Lang.Long>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getSelectedDays), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for n_GetSelectedRanges.
		/// </summary>
		static Delegate? cb_getSelectedRanges;
#pragma warning disable 0169
		static Delegate GetGetSelectedRangesHandler ()
		{
			if (cb_getSelectedRanges == null)
				cb_getSelectedRanges = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSelectedRanges);
			return cb_getSelectedRanges;
		}

		/// <summary>
		/// Same conversion as n_GetSelectedDays, but with AndroidX Pair elements.
		/// </summary>
		static IntPtr n_GetSelectedRanges (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.IDateSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaCollection<global::AndroidX.Core.Util.Pair>.ToLocalJniHandle (__this.SelectedRanges);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getSelectedRanges.
		/// </summary>
		IntPtr id_getSelectedRanges;
		public unsafe global::System.Collections.Generic.ICollection<global::AndroidX.Core.Util.Pair> SelectedRanges {
			get {
				if (id_getSelectedRanges == IntPtr.Zero)
					id_getSelectedRanges = JNIEnv.GetMethodID (class_ref, "getSelectedRanges", "()Ljava/util/Collection;");
				// The Java signature only promises a Collection; the element type Pair is fixed
				// here by the JavaCollection type argument.
				return JavaCollection<global::AndroidX.Core.Util.Pair>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getSelectedRanges), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the Selection getter callback.
		/// </summary>
		static Delegate? cb_getSelection;
#pragma warning disable 0169
		static Delegate GetGetSelectionHandler ()
		{
			if (cb_getSelection == null)
				cb_getSelection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSelection);
			return cb_getSelection;
		}

		/// <summary>
		/// ToLocalJniHandle gives the Java caller a fresh local reference to the managed selection
		/// object.
		/// </summary>
		static IntPtr n_GetSelection (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.IDateSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Selection);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the Selection setter callback.
		/// </summary>
		static Delegate? cb_setSelection_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetSelection_Ljava_lang_Object_Handler ()
		{
			if (cb_setSelection_Ljava_lang_Object_ == null)
				cb_setSelection_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSelection_Ljava_lang_Object_);
			return cb_setSelection_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-to-managed setter: the value handle is borrowed, and its lookup carries no null
		/// check before being assigned with the ! suppression.
		/// </summary>
		static void n_SetSelection_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.IDateSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Selection = value!;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter of Selection each cache their own method ID; they share no other
		/// state.
		/// </summary>
		IntPtr id_getSelection;
		IntPtr id_setSelection_Ljava_lang_Object_;
		public unsafe global::Java.Lang.Object? Selection {
			get {
				if (id_getSelection == IntPtr.Zero)
					id_getSelection = JNIEnv.GetMethodID (class_ref, "getSelection", "()Ljava/lang/Object;");
				// "()Ljava/lang/Object;" returns a plain Object, wrapped here with ownership of
				// the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getSelection), JniHandleOwnership.TransferLocalRef);
			}
			// Setter signature "(Ljava/lang/Object;)V": one Object argument and no result.
			set {
				if (id_setSelection_Ljava_lang_Object_ == IntPtr.Zero)
					id_setSelection_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setSelection", "(Ljava/lang/Object;)V");
				// A new local reference is made for value, so this method owns it and deletes it
				// after the call; the later Context parameters instead pass an existing Handle and
				// need no delete.
				var native_value = JNIEnv.ToLocalJniHandle (value);
				// One JValue slot on the stack holds the single argument; stackalloc needs the
				// unsafe context declared on the property.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setSelection_Ljava_lang_Object_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Delegate cache for n_GetDefaultThemeResId_Landroid_content_Context_.
		/// </summary>
		static Delegate? cb_getDefaultThemeResId_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetDefaultThemeResId_Landroid_content_Context_Handler ()
		{
			if (cb_getDefaultThemeResId_Landroid_content_Context_ == null)
				cb_getDefaultThemeResId_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetDefaultThemeResId_Landroid_content_Context_);
			return cb_getDefaultThemeResId_Landroid_content_Context_;
		}

		/// <summary>
		/// Resolves both the peer and the Context argument without taking ownership, then returns
		/// the managed implementation's int directly.
		/// </summary>
		static int n_GetDefaultThemeResId_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.IDateSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetDefaultThemeResId (context);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getDefaultThemeResId(Context).
		/// </summary>
		IntPtr id_getDefaultThemeResId_Landroid_content_Context_;
		/// <summary>
		/// Calls the Java getDefaultThemeResId with one Context argument and returns its int result
		/// as is.
		/// </summary>
		public unsafe int GetDefaultThemeResId (global::Android.Content.Context? context)
		{
			if (id_getDefaultThemeResId_Landroid_content_Context_ == IntPtr.Zero)
				id_getDefaultThemeResId_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getDefaultThemeResId", "(Landroid/content/Context;)I");
			JValue* __args = stackalloc JValue [1];
			// A null context is sent as IntPtr.Zero, which Java receives as null; a non-null
			// context passes its existing handle, which stays owned by the context object.
			__args [0] = new JValue (context == null ? IntPtr.Zero : context.Handle);
			return JNIEnv.CallIntMethod (Handle, id_getDefaultThemeResId_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Delegate cache for n_GetSelectionContentDescription_Landroid_content_Context_.
		/// </summary>
		static Delegate? cb_getSelectionContentDescription_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetSelectionContentDescription_Landroid_content_Context_Handler ()
		{
			if (cb_getSelectionContentDescription_Landroid_content_Context_ == null)
				cb_getSelectionContentDescription_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSelectionContentDescription_Landroid_content_Context_);
			return cb_getSelectionContentDescription_Landroid_content_Context_;
		}

		/// <summary>
		/// The managed result is copied into a new Java string local reference by NewString before
		/// it is returned.
		/// </summary>
		static IntPtr n_GetSelectionContentDescription_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.IDateSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.GetSelectionContentDescription (context);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getSelectionContentDescription(Context).
		/// </summary>
		IntPtr id_getSelectionContentDescription_Landroid_content_Context_;
		/// <summary>
		/// Same call shape as GetDefaultThemeResId, but the Java String result comes back through
		/// GetString.
		/// </summary>
		public unsafe string? GetSelectionContentDescription (global::Android.Content.Context? context)
		{
			if (id_getSelectionContentDescription_Landroid_content_Context_ == IntPtr.Zero)
				id_getSelectionContentDescription_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getSelectionContentDescription", "(Landroid/content/Context;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context == null ? IntPtr.Zero : context.Handle);
			// GetString frees the returned local reference after converting it.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSelectionContentDescription_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for n_GetSelectionDisplayString_Landroid_content_Context_.
		/// </summary>
		static Delegate? cb_getSelectionDisplayString_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetSelectionDisplayString_Landroid_content_Context_Handler ()
		{
			if (cb_getSelectionDisplayString_Landroid_content_Context_ == null)
				cb_getSelectionDisplayString_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSelectionDisplayString_Landroid_content_Context_);
			return cb_getSelectionDisplayString_Landroid_content_Context_;
		}

		/// <summary>
		/// Works like n_GetSelectionContentDescription, but calls GetSelectionDisplayString on the
		/// managed peer.
		/// </summary>
		static IntPtr n_GetSelectionDisplayString_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.IDateSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.GetSelectionDisplayString (context);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getSelectionDisplayString(Context).
		/// </summary>
		IntPtr id_getSelectionDisplayString_Landroid_content_Context_;
		/// <summary>
		/// Calls the Java getSelectionDisplayString with a Context argument and converts the
		/// returned Java String to a managed string.
		/// </summary>
		public unsafe string? GetSelectionDisplayString (global::Android.Content.Context? context)
		{
			if (id_getSelectionDisplayString_Landroid_content_Context_ == IntPtr.Zero)
				id_getSelectionDisplayString_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getSelectionDisplayString", "(Landroid/content/Context;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context == null ? IntPtr.Zero : context.Handle);
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSelectionDisplayString_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the five-argument onCreateTextInputView callback.
		/// </summary>
		static Delegate? cb_onCreateTextInputView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Landroid_os_Bundle_Lcom_google_android_material_datepicker_CalendarConstraints_Lcom_google_android_material_datepicker_OnSelectionChangedListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate with the _JniMarshal_PPLLLLL_L shape: env, this and five object
		/// arguments, returning an object.
		/// </summary>
		static Delegate GetOnCreateTextInputView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Landroid_os_Bundle_Lcom_google_android_material_datepicker_CalendarConstraints_Lcom_google_android_material_datepicker_OnSelectionChangedListener_Handler ()
		{
			if (cb_onCreateTextInputView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Landroid_os_Bundle_Lcom_google_android_material_datepicker_CalendarConstraints_Lcom_google_android_material_datepicker_OnSelectionChangedListener_ == null)
				cb_onCreateTextInputView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Landroid_os_Bundle_Lcom_google_android_material_datepicker_CalendarConstraints_Lcom_google_android_material_datepicker_OnSelectionChangedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_L) n_OnCreateTextInputView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Landroid_os_Bundle_Lcom_google_android_material_datepicker_CalendarConstraints_Lcom_google_android_material_datepicker_OnSelectionChangedListener_);
			return cb_onCreateTextInputView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Landroid_os_Bundle_Lcom_google_android_material_datepicker_CalendarConstraints_Lcom_google_android_material_datepicker_OnSelectionChangedListener_;
		}

		/// <summary>
		/// Five object handles arrive borrowed; layoutInflater and calendarConstraints are asserted
		/// non-null with !, while the ViewGroup, Bundle and listener are passed on possibly null.
		/// </summary>
		static IntPtr n_OnCreateTextInputView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Landroid_os_Bundle_Lcom_google_android_material_datepicker_CalendarConstraints_Lcom_google_android_material_datepicker_OnSelectionChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_layoutInflater, IntPtr native_textInputLayout, IntPtr native_bundle, IntPtr native_calendarConstraints, IntPtr native_onSelectionChangedListener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.IDateSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var layoutInflater = global::Java.Lang.Object.GetObject<global::Android.Views.LayoutInflater> (native_layoutInflater, JniHandleOwnership.DoNotTransfer)!;
			var textInputLayout = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_textInputLayout, JniHandleOwnership.DoNotTransfer);
			var bundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer);
			var calendarConstraints = global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.CalendarConstraints> (native_calendarConstraints, JniHandleOwnership.DoNotTransfer)!;
			var onSelectionChangedListener = global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.OnSelectionChangedListener> (native_onSelectionChangedListener, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.OnCreateTextInputView (layoutInflater, textInputLayout, bundle, calendarConstraints, onSelectionChangedListener);
			// The View built by the managed implementation is returned to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of onCreateTextInputView; its signature lists all five parameter types and a
		/// View result.
		/// </summary>
		IntPtr id_onCreateTextInputView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Landroid_os_Bundle_Lcom_google_android_material_datepicker_CalendarConstraints_Lcom_google_android_material_datepicker_OnSelectionChangedListener_;
		/// <summary>
		/// Sends five arguments to the Java onCreateTextInputView and wraps the returned View,
		/// taking ownership of its local reference.
		/// </summary>
		public unsafe global::Android.Views.View? OnCreateTextInputView (global::Android.Views.LayoutInflater? layoutInflater, global::Android.Views.ViewGroup? textInputLayout, global::Android.OS.Bundle? bundle, global::Google.Android.Material.DatePicker.CalendarConstraints? calendarConstraints, global::Google.Android.Material.DatePicker.OnSelectionChangedListener? onSelectionChangedListener)
		{
			if (id_onCreateTextInputView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Landroid_os_Bundle_Lcom_google_android_material_datepicker_CalendarConstraints_Lcom_google_android_material_datepicker_OnSelectionChangedListener_ == IntPtr.Zero)
				id_onCreateTextInputView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Landroid_os_Bundle_Lcom_google_android_material_datepicker_CalendarConstraints_Lcom_google_android_material_datepicker_OnSelectionChangedListener_ = JNIEnv.GetMethodID (class_ref, "onCreateTextInputView", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Landroid/os/Bundle;Lcom/google/android/material/datepicker/CalendarConstraints;Lcom/google/android/material/datepicker/OnSelectionChangedListener;)Landroid/view/View;");
			// Slot order 0 to 4 must match the parameter order in the JNI signature above, or Java
			// would receive mismatched objects.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (layoutInflater == null ? IntPtr.Zero : layoutInflater.Handle);
			__args [1] = new JValue (textInputLayout == null ? IntPtr.Zero : textInputLayout.Handle);
			__args [2] = new JValue (bundle == null ? IntPtr.Zero : bundle.Handle);
			__args [3] = new JValue (calendarConstraints == null ? IntPtr.Zero : calendarConstraints.Handle);
			__args [4] = new JValue (onSelectionChangedListener == null ? IntPtr.Zero : onSelectionChangedListener.Handle);
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_onCreateTextInputView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Landroid_os_Bundle_Lcom_google_android_material_datepicker_CalendarConstraints_Lcom_google_android_material_datepicker_OnSelectionChangedListener_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for n_Select_J.
		/// </summary>
		static Delegate? cb_select_J;
#pragma warning disable 0169
		static Delegate GetSelect_JHandler ()
		{
			if (cb_select_J == null)
				cb_select_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_Select_J);
			return cb_select_J;
		}

		/// <summary>
		/// The long arrives as a JNI primitive, so it is passed to Select with no conversion or
		/// lookup.
		/// </summary>
		static void n_Select_J (IntPtr jnienv, IntPtr native__this, long value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.IDateSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Select (value);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of select(long).
		/// </summary>
		IntPtr id_select_J;
		/// <summary>
		/// Calls the Java select method with one long value and returns nothing.
		/// </summary>
		public unsafe void Select (long value)
		{
			if (id_select_J == IntPtr.Zero)
				id_select_J = JNIEnv.GetMethodID (class_ref, "select", "(J)V");
			JValue* __args = stackalloc JValue [1];
			// The JValue long constructor keeps all 64 bits of the argument.
			__args [0] = new JValue (value);
			JNIEnv.CallVoidMethod (Handle, id_select_J, __args);
		}

		/// <summary>
		/// Delegate cache for n_SetTextInputFormat_Ljava_text_SimpleDateFormat_.
		/// </summary>
		static Delegate? cb_setTextInputFormat_Ljava_text_SimpleDateFormat_;
#pragma warning disable 0169
		static Delegate GetSetTextInputFormat_Ljava_text_SimpleDateFormat_Handler ()
		{
			if (cb_setTextInputFormat_Ljava_text_SimpleDateFormat_ == null)
				cb_setTextInputFormat_Ljava_text_SimpleDateFormat_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTextInputFormat_Ljava_text_SimpleDateFormat_);
			return cb_setTextInputFormat_Ljava_text_SimpleDateFormat_;
		}

		/// <summary>
		/// The SimpleDateFormat handle is borrowed with DoNotTransfer and asserted non-null before
		/// being passed to the managed implementation.
		/// </summary>
		static void n_SetTextInputFormat_Ljava_text_SimpleDateFormat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_format)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.IDateSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var format = global::Java.Lang.Object.GetObject<global::Java.Text.SimpleDateFormat> (native_format, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTextInputFormat (format);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of setTextInputFormat(SimpleDateFormat).
		/// </summary>
		IntPtr id_setTextInputFormat_Ljava_text_SimpleDateFormat_;
		/// <summary>
		/// Passes the format's existing handle, or IntPtr.Zero for null, to the Java
		/// setTextInputFormat method.
		/// </summary>
		public unsafe void SetTextInputFormat (global::Java.Text.SimpleDateFormat? format)
		{
			if (id_setTextInputFormat_Ljava_text_SimpleDateFormat_ == IntPtr.Zero)
				id_setTextInputFormat_Ljava_text_SimpleDateFormat_ = JNIEnv.GetMethodID (class_ref, "setTextInputFormat", "(Ljava/text/SimpleDateFormat;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (format == null ? IntPtr.Zero : format.Handle);
			JNIEnv.CallVoidMethod (Handle, id_setTextInputFormat_Ljava_text_SimpleDateFormat_, __args);
		}

		/// <summary>
		/// Delegate cache for n_DescribeContents.
		/// </summary>
		static Delegate? cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Forwards the Parcelable describeContents request from Java to the managed implementation
		/// and returns its int.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.IDateSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of describeContents.
		/// </summary>
		IntPtr id_describeContents;
		public unsafe int DescribeContents ()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			// "()I": no arguments and an int result, returned unchanged.
			return JNIEnv.CallIntMethod  (Handle, id_describeContents);
		}

		/// <summary>
		/// Delegate cache for n_WriteToParcel_Landroid_os_Parcel_I.
		/// </summary>
		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// The Parcel handle is borrowed; the raw int flags are cast to ParcelableWriteFlags with
		/// no range check, so any int value passes through.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.IDateSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer)!;
			var flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of writeToParcel(Parcel, int).
		/// </summary>
		IntPtr id_writeToParcel_Landroid_os_Parcel_I;
		/// <summary>
		/// Sends the Parcel handle and the flags to the Java writeToParcel method in a two-slot
		/// argument array.
		/// </summary>
		public unsafe void WriteToParcel (global::Android.OS.Parcel? dest, global::Android.OS.ParcelableWriteFlags flags)
		{
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (dest == null ? IntPtr.Zero : dest.Handle);
			__args [1] = new JValue ((int) flags);
			JNIEnv.CallVoidMethod (Handle, id_writeToParcel_Landroid_os_Parcel_I, __args);
		}

	}

}
