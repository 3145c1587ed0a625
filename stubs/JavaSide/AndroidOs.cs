/*
 * Stand-in for the Android framework's Java side that the wrapped libraries use: Context and its
 * string resources, Dialog, colours and drawables, Parcel and Bundle, views (View, ViewGroup,
 * TextView, EditText, LayoutInflater), SimpleDateFormat, AndroidX's Pair and DialogFragment.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace StandIn {
	public sealed class JColors : JObject {
		public readonly int Argb;
		public JColors (int argb, string className = "android/content/res/ColorStateList") : base (Jvm.FindClass (className)) { Argb = argb; }
	}

	public sealed class JParcel : JObject {
		public readonly List<object?> Values = new ();
		public int Position;
		public JParcel () : base (Jvm.FindClass ("android/os/Parcel")) {}
		/// <summary>
		/// Write inserts at Position and shifts later values along, where Android's Parcel
		/// overwrites the data at its position, so rewinding and writing again lengthens this
		/// parcel.
		/// </summary>
		public void Write (object? v) => Values.Insert (Position++, v);
		public object? Read () => Position < Values.Count ? Values [Position++] : null;
	}

	public sealed class JBundle : JObject {
		public readonly Dictionary<string, JObject?> Values = new ();
		public JBundle () : base (Jvm.FindClass ("android/os/Bundle")) {}
	}

	public class JView : JObject {
		public JObject? ContentDescription, Tag, ClickListener, Background, TextColor;
		public JObject? [] CompoundDrawables = new JObject? [4];
		public bool Enabled = true;
		/// <summary>What the view itself does on a click, where it has no listener.</summary>
		public Action? Click;
		public JView (string className = "android/view/View") : base (Jvm.FindClass (className)) {}
		public string? Description { set => ContentDescription = value == null ? null : new JString (value); }
	}

	public sealed class JViewGroup : JView {
		public readonly List<JView> Children = new ();
		public JViewGroup () : base ("android/view/ViewGroup") {}
	}

	public sealed class JEditText : JView {
		public string Text = "";
		public Action<string>? TextChanged;
		public JEditText () : base ("android/widget/EditText") {}
	}

	public sealed class JInflater : JObject {
		public readonly JObject Context;
		public JInflater (JObject context) : base (Jvm.FindClass ("android/view/LayoutInflater")) { Context = context; }
	}

	public sealed class JDateFormat : JObject {
		public readonly string Pattern;
		public JDateFormat (string pattern) : base (Jvm.FindClass ("java/text/SimpleDateFormat")) { Pattern = pattern; }
		/// <summary>
		/// Parse below is stricter than java.text.SimpleDateFormat. Java parses leniently by
		/// default, turning 02/30/2027 into 2 March, and ignores characters after the date. This
		/// exact parse gives null for both.
		/// </summary>
		public string Format (long utcMs) => DateTimeOffset.FromUnixTimeMilliseconds (utcMs).UtcDateTime.ToString (Net (Pattern), CultureInfo.InvariantCulture);
		// Like Java, numbers parse with one digit or more ("1/5/2026" in "MM/dd/yyyy").
		public long? Parse (string text) =>
			DateTime.TryParseExact (text, Regex.Replace (Regex.Replace (Net (Pattern), "(?<!M)MM?(?!M)", "M"), "(?<!d)dd?(?!d)", "d"), CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out var d)
				? new DateTimeOffset (d.Date, TimeSpan.Zero).ToUnixTimeMilliseconds () : null;
		// Java's "y" run, but for "yy", is the whole year; .NET's "y" is its last two digits.
		static string Net (string pattern) => Regex.Replace (pattern, "y+", m => m.Value.Length == 2 ? "yy" : "yyyy");
	}

	public sealed class JPair : JObject {
		public readonly JObject? First, Second;
		public JPair (JObject? first, JObject? second) : base (Jvm.FindClass ("androidx/core/util/Pair")) { First = first; Second = second; }
	}

	public sealed class JDialog : JObject {
		public Action? Cancelled, Dismissed;
		bool dismissed;
		public JDialog () : base (Jvm.FindClass ("android/app/Dialog")) {}
		public void Dismiss ()
		{
			if (dismissed)
				return;
			dismissed = true;
			Dismissed?.Invoke ();
		}
	}
}

namespace StandIn.JavaSide {
	public static class AndroidOs {
		/// <summary>Strings by resource id: the framework's, and those the wrapped libraries ship.</summary>
		public static readonly Dictionary<int, string> Strings = new () {
			[global::Android.Resource.String.Cancel] = "Cancel",
			[global::Android.Resource.String.Ok] = "OK",
		};

		static JObject? application;
		public static JObject ApplicationContext => application ??= Jvm.FindClass ("android/app/Application").Allocate ();

		public static string GetString (int resId) =>
			Strings.TryGetValue (resId, out var s) ? s : throw Jvm.Throw ("android.content.res.Resources$NotFoundException", "String resource ID #0x" + resId.ToString ("x"));

		static JView View (JObject? s) => (JView) s!;

		internal static void Register ()
		{
			Jvm.Define ("android/content/Context")
				.Def ("getString.(I)Ljava/lang/String;", (s, a) => new JString (GetString ((int) a [0]!)));
			Jvm.Define ("android/app/Application", "android/content/Context");
			Jvm.Define ("android/content/DialogInterface", null);
			Jvm.Define ("android/content/DialogInterface$OnCancelListener", null);
			Jvm.Define ("android/content/DialogInterface$OnDismissListener", null);
			Jvm.Define ("android/app/Dialog", "java/lang/Object", "android/content/DialogInterface")
				.Def ("cancel.()V", (s, a) => { var d = (JDialog) s!; d.Cancelled?.Invoke (); d.Dismiss (); return null; })
				.Def ("dismiss.()V", (s, a) => { ((JDialog) s!).Dismiss (); return null; });
			Jvm.Define ("android/content/res/ColorStateList");
			Jvm.Define ("android/graphics/drawable/Drawable");
			Jvm.Define ("android/graphics/drawable/ColorDrawable", "android/graphics/drawable/Drawable");
			Jvm.Define ("android/os/Parcelable", null);
			Jvm.Define ("android/os/Parcelable$Creator", null);
			Jvm.Define ("android/os/Parcel")
				.Def ("setDataPosition.(I)V", (s, a) => { ((JParcel) s!).Position = (int) a [0]!; return null; })
				.Def ("writeLong.(J)V", (s, a) => { ((JParcel) s!).Write (a [0]); return null; })
				.Def ("readLong.()J", (s, a) => ((JParcel) s!).Read () is long l ? l : 0L);
			Jvm.Define ("android/os/Bundle")
				.Def ("containsKey.(Ljava/lang/String;)Z", (s, a) => ((JBundle) s!).Values.ContainsKey (((JString) a [0]!).Value));

			Jvm.Define ("android/view/View$OnClickListener", null);
			Jvm.Define ("android/view/View")
				.Def ("getContentDescription.()Ljava/lang/CharSequence;", (s, a) => View (s).ContentDescription)
				.Def ("isEnabled.()Z", (s, a) => View (s).Enabled)
				.Def ("setOnClickListener.(Landroid/view/View$OnClickListener;)V", (s, a) => { View (s).ClickListener = (JObject?) a [0]; return null; })
				.Def ("performClick.()Z", (s, a) => {
					var v = View (s);
					if (!v.Enabled)
						return false;
					if (v.ClickListener != null)
						Jvm.Call (v.ClickListener, "onClick.(Landroid/view/View;)V", v);
					else
						v.Click?.Invoke ();
					return true;
				})
				.Def ("findViewWithTag.(Ljava/lang/Object;)Landroid/view/View;", (s, a) => FindWithTag (View (s), (JObject?) a [0]));
			Jvm.Define ("android/view/ViewGroup", "android/view/View")
				.Def ("getChildCount.()I", (s, a) => ((JViewGroup) s!).Children.Count)
				.Def ("getChildAt.(I)Landroid/view/View;", (s, a) => ((JViewGroup) s!).Children.ElementAtOrDefault ((int) a [0]!));
			Jvm.Define ("android/widget/TextView", "android/view/View");
			Jvm.Define ("android/widget/EditText", "android/widget/TextView")
				.Def ("getText.()Ljava/lang/CharSequence;", (s, a) => new JString (((JEditText) s!).Text))
				.Def ("setText.(Ljava/lang/CharSequence;)V", (s, a) => {
					var e = (JEditText) s!;
					e.Text = Lang.Text ((JObject?) a [0]) ?? "";
					e.TextChanged?.Invoke (e.Text);
					return null;
				});
			Jvm.Define ("android/view/LayoutInflater")
				.Def ("getContext.()Landroid/content/Context;", (s, a) => ((JInflater) s!).Context);
			Jvm.Define ("java/text/SimpleDateFormat");
			Jvm.Define ("androidx/core/util/Pair")
				.Def ("equals.(Ljava/lang/Object;)Z", (s, a) => a [0] is JPair o && Lang.JavaEquals (o.First, ((JPair) s!).First) && Lang.JavaEquals (o.Second, ((JPair) s!).Second))
				.Def ("toString.()Ljava/lang/String;", (s, a) => new JString ("Pair{" + Lang.Text (((JPair) s!).First) + " " + Lang.Text (((JPair) s!).Second) + "}"));

			Jvm.Define ("androidx/fragment/app/Fragment")
				.Def ("onCreate.(Landroid/os/Bundle;)V", (s, a) => null)
				.Def ("onSaveInstanceState.(Landroid/os/Bundle;)V", (s, a) => null)
				.Def ("onCreateView.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Landroid/os/Bundle;)Landroid/view/View;", (s, a) => null);
			Jvm.Define ("androidx/fragment/app/DialogFragment", "androidx/fragment/app/Fragment", "android/content/DialogInterface$OnCancelListener", "android/content/DialogInterface$OnDismissListener")
				.Def ("onCreateDialog.(Landroid/os/Bundle;)Landroid/app/Dialog;", (s, a) => {
					var d = new JDialog ();
					d.Cancelled = () => Jvm.Call (s, "onCancel.(Landroid/content/DialogInterface;)V", d);
					d.Dismissed = () => Jvm.Call (s, "onDismiss.(Landroid/content/DialogInterface;)V", d);
					return d;
				})
				.Def ("onCancel.(Landroid/content/DialogInterface;)V", (s, a) => null)
				.Def ("onDismiss.(Landroid/content/DialogInterface;)V", (s, a) => null);
		}

		static JView? FindWithTag (JView v, JObject? tag)
		{
			if (Lang.JavaEquals (v.Tag, tag) && tag != null)
				return v;
			return v is JViewGroup g ? g.Children.Select (c => FindWithTag (c, tag)).FirstOrDefault (f => f != null) : null;
		}
	}
}
