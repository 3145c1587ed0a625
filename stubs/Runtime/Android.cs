/*
 * Stand-in for the Android and AndroidX types the bindings name (Mono.Android's C# layer): each
 * is a thin peer of its Java side in JavaSide/AndroidOs.cs, with only the members that the
 * bindings, the example and the tests call.
 */
using System;
using Android.Runtime;
using StandIn;
using StandIn.JavaSide;

internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);

namespace Android {
	/// <summary>The framework's own resources, with the ids a device gives them.</summary>
	public static class Resource {
		public static class String {
			public const int Cancel = 0x01040000;
			public const int Ok = 0x0104000a;
		}
	}
}

namespace Android.Content {
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object {
		protected Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public string? GetString (int resId) => Lang.Text ((JObject?) Peer.Call (this, "getString.(I)Ljava/lang/String;", resId));
	}

	[Register ("android/content/DialogInterface", "", "Android.Content.IDialogInterfaceInvoker")]
	public interface IDialogInterface {
		void Cancel ();
		void Dismiss ();
	}

	[Register ("android/content/DialogInterface$OnCancelListener", "", "Android.Content.IDialogInterfaceOnCancelListenerInvoker")]
	public interface IDialogInterfaceOnCancelListener {
		[Register ("onCancel", "(Landroid/content/DialogInterface;)V", "GetOnCancel_Handler:Android.Content.IDialogInterfaceOnCancelListenerInvoker, stubs")]
		void OnCancel (IDialogInterface? dialog);
	}

	[Register ("android/content/DialogInterface$OnCancelListener", DoNotGenerateAcw = true)]
	internal sealed class IDialogInterfaceOnCancelListenerInvoker : Java.Lang.Object, IDialogInterfaceOnCancelListener {
		public IDialogInterfaceOnCancelListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		static Delegate GetOnCancel_Handler () => new _JniMarshal_PPL_V (n_OnCancel);
		static void n_OnCancel (IntPtr jnienv, IntPtr native__this, IntPtr native_dialog) =>
			GetObject<IDialogInterfaceOnCancelListener> (native__this, JniHandleOwnership.DoNotTransfer)!.OnCancel (GetObject<IDialogInterface> (native_dialog, JniHandleOwnership.DoNotTransfer));
		public void OnCancel (IDialogInterface? dialog) => Peer.Call (this, "onCancel.(Landroid/content/DialogInterface;)V", dialog);
	}

	[Register ("android/content/DialogInterface$OnDismissListener", "", "Android.Content.IDialogInterfaceOnDismissListenerInvoker")]
	public interface IDialogInterfaceOnDismissListener {
		[Register ("onDismiss", "(Landroid/content/DialogInterface;)V", "GetOnDismiss_Handler:Android.Content.IDialogInterfaceOnDismissListenerInvoker, stubs")]
		void OnDismiss (IDialogInterface? dialog);
	}

	[Register ("android/content/DialogInterface$OnDismissListener", DoNotGenerateAcw = true)]
	internal sealed class IDialogInterfaceOnDismissListenerInvoker : Java.Lang.Object, IDialogInterfaceOnDismissListener {
		public IDialogInterfaceOnDismissListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		static Delegate GetOnDismiss_Handler () => new _JniMarshal_PPL_V (n_OnDismiss);
		static void n_OnDismiss (IntPtr jnienv, IntPtr native__this, IntPtr native_dialog) =>
			GetObject<IDialogInterfaceOnDismissListener> (native__this, JniHandleOwnership.DoNotTransfer)!.OnDismiss (GetObject<IDialogInterface> (native_dialog, JniHandleOwnership.DoNotTransfer));
		public void OnDismiss (IDialogInterface? dialog) => Peer.Call (this, "onDismiss.(Landroid/content/DialogInterface;)V", dialog);
	}
}

namespace Android.App {
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : Android.Content.Context {
		/// <summary>
		/// Unlike the runtime's Application, which has a public parameterless constructor and a
		/// protected handle constructor, this stub has only an internal handle constructor, so no
		/// subclass of it can be written outside the stubs assembly.
		/// </summary>
		internal Application (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		/// <summary>The application's context.</summary>
		public static Android.Content.Context Context => Peer.Wrap<Android.Content.Context> (AndroidOs.ApplicationContext)!;
	}

	[Register ("android/app/Dialog", DoNotGenerateAcw = true)]
	public class Dialog : Java.Lang.Object, Android.Content.IDialogInterface {
		/// <summary>
		/// Unlike the runtime's Dialog, which has public constructors taking a Context, this stub
		/// has only an internal handle constructor, so a Dialog comes only from wrapping a Java
		/// object, as OnCreateDialog does.
		/// </summary>
		internal Dialog (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public void Cancel () => Peer.Call (this, "cancel.()V");
		public void Dismiss () => Peer.Call (this, "dismiss.()V");
	}
}

namespace Android.Content.Res {
	[Register ("android/content/res/ColorStateList", DoNotGenerateAcw = true)]
	public sealed class ColorStateList : Java.Lang.Object {
		internal ColorStateList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public static ColorStateList ValueOf (Android.Graphics.Color color) => Peer.Wrap<ColorStateList> (new JColors (color.ToArgb ()))!;
		public int DefaultColor => ((JColors) Peer.Java (this)!).Argb;
	}
}

namespace Android.Graphics {
	public readonly struct Color {
		readonly int argb;
		public Color (int argb) { this.argb = argb; }
		public int ToArgb () => argb;
	}
}

namespace Android.Graphics.Drawables {
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public abstract class Drawable : Java.Lang.Object {
		protected Drawable (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("android/graphics/drawable/ColorDrawable", DoNotGenerateAcw = true)]
	public class ColorDrawable : Drawable {
		internal ColorDrawable (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public ColorDrawable (Android.Graphics.Color color) : base (Peer.New (new JColors (color.ToArgb (), "android/graphics/drawable/ColorDrawable")), JniHandleOwnership.TransferLocalRef) {}
		public int Color => ((JColors) Peer.Java (this)!).Argb;
	}
}

namespace Android.OS {
	public enum ParcelableWriteFlags {
		None = 0,
		ReturnValue = 1,
	}

	[Register ("android/os/Parcelable", "", "Android.OS.IParcelableInvoker")]
	public interface IParcelable {
		int DescribeContents ();
		void WriteToParcel (Parcel? dest, [global::System.Runtime.InteropServices.GeneratedEnum] ParcelableWriteFlags flags);
	}

	[Register ("android/os/Parcelable$Creator", "", "Android.OS.IParcelableCreatorInvoker")]
	public interface IParcelableCreator {
		Java.Lang.Object? CreateFromParcel (Parcel? source);
	}

	[Register ("android/os/Parcelable$Creator", DoNotGenerateAcw = true)]
	internal sealed class IParcelableCreatorInvoker : Java.Lang.Object, IParcelableCreator {
		public IParcelableCreatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public Java.Lang.Object? CreateFromParcel (Parcel? source) => Peer.Wrap<Java.Lang.Object> (Peer.Call (this, "createFromParcel.(Landroid/os/Parcel;)Ljava/lang/Object;", source));
	}

	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public sealed class Parcel : Java.Lang.Object {
		internal Parcel (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public static Parcel Obtain () => Peer.Wrap<Parcel> (new JParcel ())!;
		public void SetDataPosition (int pos) => Peer.Call (this, "setDataPosition.(I)V", pos);
	}

	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object {
		internal Bundle (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public Bundle () : base (Peer.New (new JBundle ()), JniHandleOwnership.TransferLocalRef) {}
		public bool ContainsKey (string key) => (bool) Peer.Call (this, "containsKey.(Ljava/lang/String;)Z", new JString (key))!;
	}
}

namespace Android.Views {
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object {
		protected View (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public string? ContentDescription => Lang.Text ((JObject?) Peer.Call (this, "getContentDescription.()Ljava/lang/CharSequence;"));
		public bool Enabled => (bool) Peer.Call (this, "isEnabled.()Z")!;
		/// <summary>A tap on the view: nothing where it is disabled, else its click listener runs.</summary>
		public bool PerformClick () => (bool) Peer.Call (this, "performClick.()Z")!;
		public View? FindViewWithTag (Java.Lang.Object tag) => Peer.Wrap<View> (Peer.Call (this, "findViewWithTag.(Ljava/lang/Object;)Landroid/view/View;", tag));
		public View? FindViewWithTag (string tag)
		{
			using var t = new Java.Lang.String (tag);
			return FindViewWithTag (t);
		}

		[Register ("android/view/View$OnClickListener", "", "Android.Views.View/IOnClickListenerInvoker")]
		public interface IOnClickListener {
			[Register ("onClick", "(Landroid/view/View;)V", "GetOnClick_Handler:Android.Views.View/IOnClickListenerInvoker, stubs")]
			void OnClick (View? v);
		}

		[Register ("android/view/View$OnClickListener", DoNotGenerateAcw = true)]
		internal sealed class IOnClickListenerInvoker : Java.Lang.Object, IOnClickListener {
			public IOnClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
			static Delegate GetOnClick_Handler () => new _JniMarshal_PPL_V (n_OnClick);
			static void n_OnClick (IntPtr jnienv, IntPtr native__this, IntPtr native_v) =>
				GetObject<IOnClickListener> (native__this, JniHandleOwnership.DoNotTransfer)!.OnClick (GetObject<View> (native_v, JniHandleOwnership.DoNotTransfer));
			public void OnClick (View? v) => Peer.Call (this, "onClick.(Landroid/view/View;)V", v);
		}
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public class ViewGroup : View {
		protected ViewGroup (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public int ChildCount => (int) Peer.Call (this, "getChildCount.()I")!;
		public View? GetChildAt (int index) => Peer.Wrap<View> (Peer.Call (this, "getChildAt.(I)Landroid/view/View;", index));
	}

	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	public sealed class LayoutInflater : Java.Lang.Object {
		internal LayoutInflater (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public static LayoutInflater From (Android.Content.Context context) => Peer.Wrap<LayoutInflater> (new JInflater (Peer.Java (context)!))!;
	}
}

namespace Android.Widget {
	[Register ("android/widget/EditText", DoNotGenerateAcw = true)]
	public class EditText : Android.Views.View {
		/// <summary>
		/// The runtime's EditText has a public constructor taking a Context; this stub has only an
		/// internal handle constructor.
		/// </summary>
		internal EditText (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		/// <summary>The field's text; setting it is what typing does.</summary>
		public string? Text {
			get => Lang.Text ((JObject?) Peer.Call (this, "getText.()Ljava/lang/CharSequence;"));
			set => Peer.Call (this, "setText.(Ljava/lang/CharSequence;)V", value == null ? null : new JString (value));
		}
	}
}

namespace Java.Text {
	[Register ("java/text/SimpleDateFormat", DoNotGenerateAcw = true)]
	public class SimpleDateFormat : Java.Lang.Object {
		internal SimpleDateFormat (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public SimpleDateFormat (string pattern) : base (Peer.New (new JDateFormat (pattern)), JniHandleOwnership.TransferLocalRef) {}
	}
}

namespace AndroidX.Core.Util {
	[Register ("androidx/core/util/Pair", DoNotGenerateAcw = true)]
	public class Pair : Java.Lang.Object {
		internal Pair (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public Pair (Java.Lang.Object? first, Java.Lang.Object? second) : base (Peer.New (new JPair (Peer.Java (first), Peer.Java (second))), JniHandleOwnership.TransferLocalRef) {}
		public Java.Lang.Object? First => Peer.Wrap<Java.Lang.Object> (((JPair) Peer.Java (this)!).First);
		public Java.Lang.Object? Second => Peer.Wrap<Java.Lang.Object> (((JPair) Peer.Java (this)!).Second);
	}
}

namespace AndroidX.Fragment.App {
	[Register ("androidx/fragment/app/DialogFragment", DoNotGenerateAcw = true)]
	public class DialogFragment : Java.Lang.Object {
		/// <summary>
		/// The runtime's DialogFragment has a public parameterless constructor; this stub has only
		/// this protected handle constructor, so a managed subclass must chain to it.
		/// </summary>
		protected DialogFragment (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public virtual void OnCancel (Android.Content.IDialogInterface dialog) => Peer.Call (this, "onCancel.(Landroid/content/DialogInterface;)V", dialog);
		public virtual void OnCreate (Android.OS.Bundle? savedInstanceState) => Peer.Call (this, "onCreate.(Landroid/os/Bundle;)V", savedInstanceState);
		public virtual Android.App.Dialog OnCreateDialog (Android.OS.Bundle? savedInstanceState) => Peer.Wrap<Android.App.Dialog> (Peer.Call (this, "onCreateDialog.(Landroid/os/Bundle;)Landroid/app/Dialog;", savedInstanceState))!;
		public virtual Android.Views.View? OnCreateView (Android.Views.LayoutInflater inflater, Android.Views.ViewGroup? container, Android.OS.Bundle? savedInstanceState) =>
			Peer.Wrap<Android.Views.View> (Peer.Call (this, "onCreateView.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Landroid/os/Bundle;)Landroid/view/View;", inflater, container, savedInstanceState));
		public virtual void OnDismiss (Android.Content.IDialogInterface dialog) => Peer.Call (this, "onDismiss.(Landroid/content/DialogInterface;)V", dialog);
		public virtual void OnSaveInstanceState (Android.OS.Bundle outState) => Peer.Call (this, "onSaveInstanceState.(Landroid/os/Bundle;)V", outState);
	}
}
