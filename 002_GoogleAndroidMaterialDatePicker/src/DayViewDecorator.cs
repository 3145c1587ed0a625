/*
 * Exposes a Java date-picker day styling object to .NET, so managed code can both call the Java
 * implementation and override it. Each styling query (background colour, text colour, four side
 * drawables and content description), plus Initialize, has two paths. The public virtual method
 * packs its arguments into JNI values and calls into Java. A static n_ callback, reached through a
 * cached delegate named in the method's Register attribute, turns a call from Java into a call of
 * that same virtual method. All paths share one static _members table of cached JNI class and
 * method data. The Parcelable members are abstract, and DayViewDecoratorInvoker implements them by
 * calling Java for objects that come from Java without a managed subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Google.Android.Material.DatePicker {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='DayViewDecorator']"
	[global::Android.Runtime.Register ("com/google/android/material/datepicker/DayViewDecorator", DoNotGenerateAcw=true)]
	public abstract class DayViewDecorator : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Cached JNI lookup table for the Java class; every call below resolves and caches its
		/// method ID through it, so the class name here must match the one in the type's Register
		/// attribute. Passing typeof(DayViewDecorator) fixes the managed type that ThresholdType
		/// reports.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/material/datepicker/DayViewDecorator", typeof (DayViewDecorator));

		/// <summary>
		/// Raw JNI class handle taken from the shared table, for internal code that needs the Java
		/// class itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning the static table lets the Java.Lang.Object base find this type's cached method
		/// IDs instead of looking them up again on each call.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the binding layer which Java class and managed
		/// type this wrapper level stands for. The invoke helpers compare the object's runtime type
		/// with ThresholdType to choose between a virtual and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// For a managed subclass the runtime type differs from this value. In that case calls made
		/// through the public methods below become non-virtual calls of the Java code, so an
		/// override that calls base reaches Java and does not loop back into itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one handed to managed code by Java.
		/// The transfer value says whether this wrapper takes over the JNI reference and must
		/// release it, or leaves it with the caller.
		/// </summary>
		protected DayViewDecorator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='DayViewDecorator']/constructor[@name='DayViewDecorator' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DayViewDecorator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor that takes no arguments; it is used both to
			// create the object and to run its constructor.
			const string __id = "()V";

			// A nonzero handle means a Java object already exists for this instance, as when Java
			// created it and the runtime is building the managed peer. Creating a second Java
			// object here would detach the peer from the object Java holds.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object for the runtime type of this instance, not for
			// DayViewDecorator itself, so a managed subclass gets a Java counterpart whose
			// overridden methods call back into managed code.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef hands the new local reference to this wrapper, which then owns it.
			// The handle has to be set before FinishCreateInstance, because that step runs the
			// Java constructor on this instance's reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the new object; only after this is the instance usable
			// from both sides.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the callback from Java; it is built on first use and then reused for
		/// every later registration.
		/// </summary>
		static Delegate? cb_getBackgroundColor_Landroid_content_Context_IIIZZ;
#pragma warning disable 0169
		/// <summary>
		/// This is the handler named in GetBackgroundColor's Register attribute. The runtime asks
		/// for it when it binds a managed subclass's Java override to n_GetBackgroundColor.
		/// JNINativeWrapper.CreateDelegate wraps the callback in the runtime's exception handling,
		/// so a managed exception does not cross the native boundary unhandled.
		/// </summary>
		static Delegate GetGetBackgroundColor_Landroid_content_Context_IIIZZHandler ()
		{
			// Lazy creation means no delegate is built unless Java actually needs this callback; a
			// race between threads can at most build an equivalent delegate twice.
			if (cb_getBackgroundColor_Landroid_content_Context_IIIZZ == null)
				cb_getBackgroundColor_Landroid_content_Context_IIIZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIZZ_L) n_GetBackgroundColor_Landroid_content_Context_IIIZZ);
			return cb_getBackgroundColor_Landroid_content_Context_IIIZZ;
		}

		/// <summary>
		/// Entry point when Java calls getBackgroundColor on an object whose managed class
		/// overrides it. DoNotTransfer leaves the incoming references with Java, which owns them
		/// for the length of the call. The result becomes a new local reference that Java receives,
		/// and a null ColorStateList becomes a null handle.
		/// </summary>
		static IntPtr n_GetBackgroundColor_Landroid_content_Context_IIIZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int year, int month, int day, bool valid, bool selected)
		{
			// The ! asserts that a peer exists, because Java only reaches this callback through an
			// object that already has a managed counterpart.
			global::Google.Android.Material.DatePicker.DayViewDecorator __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.DayViewDecorator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// GetBackgroundColor is virtual, so this dispatches to the subclass override. If that
			// override calls base, the Java implementation runs through the non-virtual path.
			return JNIEnv.ToLocalJniHandle (__this.GetBackgroundColor (context, year, month, day, valid, selected));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='DayViewDecorator']/method[@name='getBackgroundColor' and count(parameter)=6 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean']]"
		[Register ("getBackgroundColor", "(Landroid/content/Context;IIIZZ)Landroid/content/res/ColorStateList;", "GetGetBackgroundColor_Landroid_content_Context_IIIZZHandler")]
		public virtual unsafe global::Android.Content.Res.ColorStateList? GetBackgroundColor (global::Android.Content.Context? context, int year, int month, int day, bool valid, bool selected)
		{
			// Calls the Java getBackgroundColor. The arguments go into a six-slot stack buffer in
			// Java parameter order: context, year, month, day, valid, selected. A null context is
			// sent as IntPtr.Zero, which Java receives as null.
			try {
				var __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
				__args [1] = new JniArgumentValue (year);
				__args [2] = new JniArgumentValue (month);
				__args [3] = new JniArgumentValue (day);
				__args [4] = new JniArgumentValue (valid);
				__args [5] = new JniArgumentValue (selected);
				// The key joins the method name and its JNI signature with a dot, and the table
				// uses it to find and cache the method ID. This is a virtual call for plain
				// instances and a non-virtual one when the threshold check sees a managed
				// subclass.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBackgroundColor.(Landroid/content/Context;IIIZZ)Landroid/content/res/ColorStateList;", this, __args);
				// TransferLocalRef lets the returned wrapper take over the local reference the
				// call produced; a null reference gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed context reachable until the Java call returns. Only its raw
				// handle went into the buffer, so without this the collector could finalize it and
				// release the handle while Java still uses it.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for the bottom-drawable callback; it follows the same lazy pattern as
		/// the background colour.
		/// </summary>
		static Delegate? cb_getCompoundDrawableBottom_Landroid_content_Context_IIIZZ;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in GetCompoundDrawableBottom's Register attribute. It uses the same
		/// _JniMarshal_PPLIIIZZ_L delegate type as the colour callbacks, because only the Java
		/// return type differs.
		/// </summary>
		static Delegate GetGetCompoundDrawableBottom_Landroid_content_Context_IIIZZHandler ()
		{
			if (cb_getCompoundDrawableBottom_Landroid_content_Context_IIIZZ == null)
				cb_getCompoundDrawableBottom_Landroid_content_Context_IIIZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIZZ_L) n_GetCompoundDrawableBottom_Landroid_content_Context_IIIZZ);
			return cb_getCompoundDrawableBottom_Landroid_content_Context_IIIZZ;
		}

		/// <summary>
		/// Java-to-managed path for getCompoundDrawableBottom. It returns a new local reference to
		/// the drawable, or a null handle when the override returns null.
		/// </summary>
		static IntPtr n_GetCompoundDrawableBottom_Landroid_content_Context_IIIZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int year, int month, int day, bool valid, bool selected)
		{
			global::Google.Android.Material.DatePicker.DayViewDecorator __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.DayViewDecorator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetCompoundDrawableBottom (context, year, month, day, valid, selected));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='DayViewDecorator']/method[@name='getCompoundDrawableBottom' and count(parameter)=6 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean']]"
		[Register ("getCompoundDrawableBottom", "(Landroid/content/Context;IIIZZ)Landroid/graphics/drawable/Drawable;", "GetGetCompoundDrawableBottom_Landroid_content_Context_IIIZZHandler")]
		public virtual unsafe global::Android.Graphics.Drawables.Drawable? GetCompoundDrawableBottom (global::Android.Content.Context? context, int year, int month, int day, bool valid, bool selected)
		{
			// Same marshalling as GetBackgroundColor; only the Java method name and the Drawable
			// return type change.
			try {
				var __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
				__args [1] = new JniArgumentValue (year);
				__args [2] = new JniArgumentValue (month);
				__args [3] = new JniArgumentValue (day);
				__args [4] = new JniArgumentValue (valid);
				__args [5] = new JniArgumentValue (selected);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCompoundDrawableBottom.(Landroid/content/Context;IIIZZ)Landroid/graphics/drawable/Drawable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The context is guarded exactly as in the colour method, since only its handle
				// was passed.
				global::System.GC.KeepAlive (context);
			}
		}

		static Delegate? cb_getCompoundDrawableLeft_Landroid_content_Context_IIIZZ;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the left drawable; the pattern is identical to the bottom drawable apart
		/// from the cached field it fills.
		/// </summary>
		static Delegate GetGetCompoundDrawableLeft_Landroid_content_Context_IIIZZHandler ()
		{
			if (cb_getCompoundDrawableLeft_Landroid_content_Context_IIIZZ == null)
				cb_getCompoundDrawableLeft_Landroid_content_Context_IIIZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIZZ_L) n_GetCompoundDrawableLeft_Landroid_content_Context_IIIZZ);
			return cb_getCompoundDrawableLeft_Landroid_content_Context_IIIZZ;
		}

		/// <summary>
		/// Java-to-managed path for getCompoundDrawableLeft; ownership is handled as in the other
		/// drawable callbacks.
		/// </summary>
		static IntPtr n_GetCompoundDrawableLeft_Landroid_content_Context_IIIZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int year, int month, int day, bool valid, bool selected)
		{
			global::Google.Android.Material.DatePicker.DayViewDecorator __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.DayViewDecorator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetCompoundDrawableLeft (context, year, month, day, valid, selected));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='DayViewDecorator']/method[@name='getCompoundDrawableLeft' and count(parameter)=6 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean']]"
		[Register ("getCompoundDrawableLeft", "(Landroid/content/Context;IIIZZ)Landroid/graphics/drawable/Drawable;", "GetGetCompoundDrawableLeft_Landroid_content_Context_IIIZZHandler")]
		public virtual unsafe global::Android.Graphics.Drawables.Drawable? GetCompoundDrawableLeft (global::Android.Content.Context? context, int year, int month, int day, bool valid, bool selected)
		{
			// Calls the Java getCompoundDrawableLeft with the same six arguments. Returning null
			// lets the Java side treat that side as having no drawable.
			try {
				var __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
				__args [1] = new JniArgumentValue (year);
				__args [2] = new JniArgumentValue (month);
				__args [3] = new JniArgumentValue (day);
				__args [4] = new JniArgumentValue (valid);
				__args [5] = new JniArgumentValue (selected);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCompoundDrawableLeft.(Landroid/content/Context;IIIZZ)Landroid/graphics/drawable/Drawable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		static Delegate? cb_getCompoundDrawableRight_Landroid_content_Context_IIIZZ;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the right drawable, registered under GetCompoundDrawableRight's attribute.
		/// </summary>
		static Delegate GetGetCompoundDrawableRight_Landroid_content_Context_IIIZZHandler ()
		{
			if (cb_getCompoundDrawableRight_Landroid_content_Context_IIIZZ == null)
				cb_getCompoundDrawableRight_Landroid_content_Context_IIIZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIZZ_L) n_GetCompoundDrawableRight_Landroid_content_Context_IIIZZ);
			return cb_getCompoundDrawableRight_Landroid_content_Context_IIIZZ;
		}

		/// <summary>
		/// Java-to-managed path for getCompoundDrawableRight; the six values are passed on
		/// unchanged to the virtual method.
		/// </summary>
		static IntPtr n_GetCompoundDrawableRight_Landroid_content_Context_IIIZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int year, int month, int day, bool valid, bool selected)
		{
			global::Google.Android.Material.DatePicker.DayViewDecorator __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.DayViewDecorator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetCompoundDrawableRight (context, year, month, day, valid, selected));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='DayViewDecorator']/method[@name='getCompoundDrawableRight' and count(parameter)=6 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean']]"
		[Register ("getCompoundDrawableRight", "(Landroid/content/Context;IIIZZ)Landroid/graphics/drawable/Drawable;", "GetGetCompoundDrawableRight_Landroid_content_Context_IIIZZHandler")]
		public virtual unsafe global::Android.Graphics.Drawables.Drawable? GetCompoundDrawableRight (global::Android.Content.Context? context, int year, int month, int day, bool valid, bool selected)
		{
			// Calls the Java getCompoundDrawableRight; the returned wrapper owns the local
			// reference from the call.
			try {
				var __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
				__args [1] = new JniArgumentValue (year);
				__args [2] = new JniArgumentValue (month);
				__args [3] = new JniArgumentValue (day);
				__args [4] = new JniArgumentValue (valid);
				__args [5] = new JniArgumentValue (selected);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCompoundDrawableRight.(Landroid/content/Context;IIIZZ)Landroid/graphics/drawable/Drawable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		static Delegate? cb_getCompoundDrawableTop_Landroid_content_Context_IIIZZ;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the top drawable; it is the last of the four side-drawable callbacks.
		/// </summary>
		static Delegate GetGetCompoundDrawableTop_Landroid_content_Context_IIIZZHandler ()
		{
			if (cb_getCompoundDrawableTop_Landroid_content_Context_IIIZZ == null)
				cb_getCompoundDrawableTop_Landroid_content_Context_IIIZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIZZ_L) n_GetCompoundDrawableTop_Landroid_content_Context_IIIZZ);
			return cb_getCompoundDrawableTop_Landroid_content_Context_IIIZZ;
		}

		/// <summary>
		/// Java-to-managed path for getCompoundDrawableTop; a null result reaches Java as a null
		/// handle.
		/// </summary>
		static IntPtr n_GetCompoundDrawableTop_Landroid_content_Context_IIIZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int year, int month, int day, bool valid, bool selected)
		{
			global::Google.Android.Material.DatePicker.DayViewDecorator __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.DayViewDecorator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetCompoundDrawableTop (context, year, month, day, valid, selected));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='DayViewDecorator']/method[@name='getCompoundDrawableTop' and count(parameter)=6 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean']]"
		[Register ("getCompoundDrawableTop", "(Landroid/content/Context;IIIZZ)Landroid/graphics/drawable/Drawable;", "GetGetCompoundDrawableTop_Landroid_content_Context_IIIZZHandler")]
		public virtual unsafe global::Android.Graphics.Drawables.Drawable? GetCompoundDrawableTop (global::Android.Content.Context? context, int year, int month, int day, bool valid, bool selected)
		{
			// Calls the Java getCompoundDrawableTop with the shared six-argument layout.
			try {
				var __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
				__args [1] = new JniArgumentValue (year);
				__args [2] = new JniArgumentValue (month);
				__args [3] = new JniArgumentValue (day);
				__args [4] = new JniArgumentValue (valid);
				__args [5] = new JniArgumentValue (selected);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCompoundDrawableTop.(Landroid/content/Context;IIIZZ)Landroid/graphics/drawable/Drawable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for the content-description callback. That callback takes a seventh,
		/// CharSequence, argument, so it uses its own delegate type, _JniMarshal_PPLIIIZZL_L.
		/// </summary>
		static Delegate? cb_getContentDescription_Landroid_content_Context_IIIZZLjava_lang_CharSequence_;
#pragma warning disable 0169
		static Delegate GetGetContentDescription_Landroid_content_Context_IIIZZLjava_lang_CharSequence_Handler ()
		{
			if (cb_getContentDescription_Landroid_content_Context_IIIZZLjava_lang_CharSequence_ == null)
				cb_getContentDescription_Landroid_content_Context_IIIZZLjava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIZZL_L) n_GetContentDescription_Landroid_content_Context_IIIZZLjava_lang_CharSequence_);
			return cb_getContentDescription_Landroid_content_Context_IIIZZLjava_lang_CharSequence_;
		}

		/// <summary>
		/// Java passes its default description as a CharSequence, which is wrapped as ICharSequence
		/// without taking ownership. The result goes back through CharSequence.ToLocalJniHandle,
		/// which gives Java a new local reference or a null handle.
		/// </summary>
		static IntPtr n_GetContentDescription_Landroid_content_Context_IIIZZLjava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int year, int month, int day, bool valid, bool selected, IntPtr native_originalContentDescription)
		{
			global::Google.Android.Material.DatePicker.DayViewDecorator __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.DayViewDecorator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence? originalContentDescription = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_originalContentDescription, JniHandleOwnership.DoNotTransfer);
			// Calls GetContentDescriptionFormatted, the overload registered with Java. The string
			// overload is not on this path, so a subclass must override the Formatted method to
			// change what Java receives.
			return CharSequence.ToLocalJniHandle (__this.GetContentDescriptionFormatted (context, year, month, day, valid, selected, originalContentDescription));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='DayViewDecorator']/method[@name='getContentDescription' and count(parameter)=7 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean'] and parameter[7][@type='java.lang.CharSequence']]"
		[Register ("getContentDescription", "(Landroid/content/Context;IIIZZLjava/lang/CharSequence;)Ljava/lang/CharSequence;", "GetGetContentDescription_Landroid_content_Context_IIIZZLjava_lang_CharSequence_Handler")]
		public virtual unsafe global::Java.Lang.ICharSequence? GetContentDescriptionFormatted (global::Android.Content.Context? context, int year, int month, int day, bool valid, bool selected, global::Java.Lang.ICharSequence? originalContentDescription)
		{
			// Converts the description into a local JNI reference owned by this method. It is
			// created before the try block so the finally block can always delete it, including
			// when the call throws.
			var native_originalContentDescription = CharSequence.ToLocalJniHandle (originalContentDescription);
			try {
				var __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
				__args [1] = new JniArgumentValue (year);
				__args [2] = new JniArgumentValue (month);
				__args [3] = new JniArgumentValue (day);
				__args [4] = new JniArgumentValue (valid);
				__args [5] = new JniArgumentValue (selected);
				// The seventh slot carries the description handle, matching its position after the
				// two booleans in the JNI signature below.
				__args [6] = new JniArgumentValue (native_originalContentDescription);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getContentDescription.(Landroid/content/Context;IIIZZLjava/lang/CharSequence;)Ljava/lang/CharSequence;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Local references are a limited per-thread resource, so the one created above is
				// freed here. The managed description and context are then kept reachable until
				// this point.
				JNIEnv.DeleteLocalRef (native_originalContentDescription);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (originalContentDescription);
			}
		}

		/// <summary>
		/// Convenience overload for .NET strings. It wraps the string in a Java.Lang.String, calls
		/// GetContentDescriptionFormatted and turns the result back into a string, so a null result
		/// gives null. It is neither virtual nor registered, so Java never calls it and overriding
		/// it is not possible.
		/// </summary>
		public string? GetContentDescription (global::Android.Content.Context? context, int year, int month, int day, bool valid, bool selected, string? originalContentDescription)
		{
			var jls_originalContentDescription = originalContentDescription == null ? null : new global::Java.Lang.String (originalContentDescription);
			// Reads the text out with ToString before the temporary Java string is disposed below.
			var __ret = GetContentDescriptionFormatted (context, year, month, day, valid, selected, jls_originalContentDescription)?.ToString ();
			// Disposing releases the temporary wrapper's JNI reference at once rather than waiting
			// for the collector; a null input created no wrapper, so there is nothing to release.
			if (jls_originalContentDescription != null)
				jls_originalContentDescription.Dispose ();
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the text-colour callback, which shares the signature shape of the
		/// background colour.
		/// </summary>
		static Delegate? cb_getTextColor_Landroid_content_Context_IIIZZ;
#pragma warning disable 0169
		static Delegate GetGetTextColor_Landroid_content_Context_IIIZZHandler ()
		{
			if (cb_getTextColor_Landroid_content_Context_IIIZZ == null)
				cb_getTextColor_Landroid_content_Context_IIIZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIZZ_L) n_GetTextColor_Landroid_content_Context_IIIZZ);
			return cb_getTextColor_Landroid_content_Context_IIIZZ;
		}

		/// <summary>
		/// Java-to-managed path for getTextColor; it returns a new local reference to the
		/// ColorStateList, or a null handle.
		/// </summary>
		static IntPtr n_GetTextColor_Landroid_content_Context_IIIZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int year, int month, int day, bool valid, bool selected)
		{
			global::Google.Android.Material.DatePicker.DayViewDecorator __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.DayViewDecorator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetTextColor (context, year, month, day, valid, selected));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='DayViewDecorator']/method[@name='getTextColor' and count(parameter)=6 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean']]"
		[Register ("getTextColor", "(Landroid/content/Context;IIIZZ)Landroid/content/res/ColorStateList;", "GetGetTextColor_Landroid_content_Context_IIIZZHandler")]
		public virtual unsafe global::Android.Content.Res.ColorStateList? GetTextColor (global::Android.Content.Context? context, int year, int month, int day, bool valid, bool selected)
		{
			// Calls the Java getTextColor with the same six-argument layout as GetBackgroundColor.
			try {
				var __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
				__args [1] = new JniArgumentValue (year);
				__args [2] = new JniArgumentValue (month);
				__args [3] = new JniArgumentValue (day);
				__args [4] = new JniArgumentValue (valid);
				__args [5] = new JniArgumentValue (selected);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTextColor.(Landroid/content/Context;IIIZZ)Landroid/content/res/ColorStateList;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for initialize, whose callback takes only a context and returns nothing.
		/// </summary>
		static Delegate? cb_initialize_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetInitialize_Landroid_content_Context_Handler ()
		{
			if (cb_initialize_Landroid_content_Context_ == null)
				cb_initialize_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Initialize_Landroid_content_Context_);
			return cb_initialize_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-to-managed path for initialize. With no return value to convert, it only looks up
		/// both peers and calls the virtual Initialize.
		/// </summary>
		static void n_Initialize_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Google.Android.Material.DatePicker.DayViewDecorator __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.DayViewDecorator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.Initialize (context);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/class[@name='DayViewDecorator']/method[@name='initialize' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("initialize", "(Landroid/content/Context;)V", "GetInitialize_Landroid_content_Context_Handler")]
		public virtual unsafe void Initialize (global::Android.Content.Context? context)
		{
			// Calls the Java initialize with a one-slot buffer. Nothing comes back, so only the
			// context's lifetime needs guarding.
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("initialize.(Landroid/content/Context;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='android.os']/interface[@name='Parcelable']"
		// Metadata.xml XPath method reference: path="/api/package[@name='android.os']/interface[@name='Parcelable']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public abstract int DescribeContents ();

		/// <summary>
		/// DescribeContents is abstract here, so this callback is the route by which a Java call
		/// reaches a managed subclass's implementation.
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
		/// Looks up the peer and returns the subclass's int to Java unchanged.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Google.Android.Material.DatePicker.DayViewDecorator __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.DayViewDecorator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for writeToParcel, which takes a Parcel handle and an int.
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
		/// Java-to-managed path for writeToParcel. The Parcel is wrapped without taking the
		/// incoming reference, which Java keeps.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			global::Google.Android.Material.DatePicker.DayViewDecorator __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.DatePicker.DayViewDecorator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			// The int is cast straight to ParcelableWriteFlags. Any bits are kept, including
			// values outside the enum's named members.
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		// Metadata.xml XPath interface reference: path="/api/package[@name='android.os']/interface[@name='Parcelable']"
		// Metadata.xml XPath method reference: path="/api/package[@name='android.os']/interface[@name='Parcelable']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public abstract void WriteToParcel (global::Android.OS.Parcel? dest, [global::System.Runtime.InteropServices.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags);
	}

	/// <summary>
	/// Concrete wrapper the runtime uses for a Java DayViewDecorator that has no managed subclass,
	/// since the abstract base cannot be instantiated. It carries the same Java class name, and
	/// DoNotGenerateAcw stops a separate Java callable wrapper being produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/material/datepicker/DayViewDecorator", DoNotGenerateAcw=true)]
	internal class DayViewDecoratorInvoker : DayViewDecorator {
		/// <summary>
		/// Only wraps an existing Java object; this type has no constructor that creates one.
		/// </summary>
		public DayViewDecoratorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Separate table keyed to the invoker type, so that ThresholdType equals this object's
		/// runtime type and the inherited calls go to Java as plain virtual calls.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/material/datepicker/DayViewDecorator", typeof (DayViewDecoratorInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Overrides the base ThresholdType, so threshold checks compare against
		/// DayViewDecoratorInvoker rather than the abstract base.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='android.os']/interface[@name='Parcelable']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public override unsafe int DescribeContents ()
		{
			// Method key in the name.signature form the table uses to cache the method ID.
			const string __id = "describeContents.()I";
			// InvokeAbstractInt32Method always dispatches virtually, so the concrete Java class's
			// describeContents runs. No arguments are needed, so null is passed for the buffer.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='android.os']/interface[@name='Parcelable']"
		// Metadata.xml XPath method reference: path="/api/package[@name='android.os']/interface[@name='Parcelable']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public override unsafe void WriteToParcel (global::Android.OS.Parcel? dest, [global::System.Runtime.InteropServices.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			// Key for writeToParcel in the same name.signature form.
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null Parcel is sent as a null handle, and the flags go back to Java as their
				// raw int.
				__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : dest.Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Parcel wrapper reachable until the Java call has finished with its
				// handle.
				global::System.GC.KeepAlive (dest);
			}
		}

	}
}
