/*
 * Stand-in for the Material Components date picker's Java side in the stand-in VM:
 * MaterialDatePicker and its Builder, the single-day and range DateSelectors, CalendarConstraints
 * with its DateValidator, DateValidatorPointForward, OnSelectionChangedListener, the positive
 * button listener and DayViewDecorator. The picker lays out its views in the stand-in's view
 * classes, so a caller can tap a day or press its buttons as a user would.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace StandIn.JavaSide {
	public static class DatePicker {
		const string Pkg = "com/google/android/material/datepicker/";
		public const int InputModeCalendar = 0, InputModeText = 1;
		/// <summary>The library's own string resources, by the ids the stand-in gives them.</summary>
		public const int SelectDate = 0x7f130001, SelectDates = 0x7f130002, SelectedDate = 0x7f130003, SelectedRange = 0x7f130004,
			StartDate = 0x7f130005, EndDate = 0x7f130006, InvalidFormat = 0x7f130007, OutOfRange = 0x7f130008;
		public const int CalendarTheme = 0x7f140001, FullscreenTheme = 0x7f140002;
		const string Selection = "SELECTION_KEY";
		static readonly string DefaultFormat = "MM/dd/yyyy";

		static object? FieldValue (JObject? o, string name) => o!.Fields.TryGetValue (name, out var v) ? v : null;
		static JObject? FieldObject (JObject? o, string name) => (JObject?) FieldValue (o, name);
		static long? Day (JObject? o) => o is JLong l ? l.Value : null;
		static string Date (long ms) => new JDateFormat ("MMM d, yyyy").Format (ms);
		static string Text (int resId) => AndroidOs.GetString (resId);

		static JDateFormat Format (JObject s) => (JDateFormat?) FieldObject (s, "format") ?? new JDateFormat (DefaultFormat);

		/// <summary>Parses a typed date with the selector's format and checks it against the constraints; sets the selector's error where it fails.</summary>
		static long? Typed (JObject s, string text, JObject? constraints)
		{
			var day = Format (s).Parse (text.Trim ());
			if (day == null)
				s.Fields ["error"] = text.Trim ().Length == 0 ? null : string.Format (Text (InvalidFormat), Format (s).Pattern);
			else if (!Valid (constraints, day.Value)) {
				s.Fields ["error"] = string.Format (Text (OutOfRange), text.Trim ());
				day = null;
			} else
				s.Fields ["error"] = null;
			return day;
		}

		static bool Valid (JObject? constraints, long day)
		{
			var validator = constraints == null ? null : FieldObject (constraints, "validator");
			return validator == null || (bool) Jvm.Call (validator, "isValid.(J)Z", day)!;
		}

		/// <summary>Tells the listener the selector's state after an edit: the new selection where it is complete, else that it is incomplete.</summary>
		static void Changed (JObject s, JObject? listener)
		{
			if (listener == null)
				return;
			if ((bool) Jvm.Call (s, "isSelectionComplete.()Z")!)
				Jvm.Call (listener, "onSelectionChanged.(Ljava/lang/Object;)V", Jvm.Call (s, "getSelection.()Ljava/lang/Object;"));
			else
				Jvm.Call (listener, "onIncompleteSelectionChanged.()V");
		}

		/// <summary>A text field for one of the selector's days, showing the day already set there.</summary>
		static JEditText Field (JViewGroup root, JObject s, string dayField, string hint, Action<string> typed)
		{
			var field = new JEditText { Description = hint, TextChanged = typed, Text = Day (FieldObject (s, dayField)) is long day ? Format (s).Format (day) : "" };
			root.Children.Add (field);
			return field;
		}

		static void DefineSelectors ()
		{
			Jvm.Define (Pkg + "DateSelector", null, "android/os/Parcelable");
			// What both selectors do alike: the text input's format and the error it left.
			JClass DefineSelector (string name) => Jvm.Define (Pkg + name, "java/lang/Object", Pkg + "DateSelector")
				.Def ("getError.()Ljava/lang/String;", (s, a) => FieldValue (s, "error") is string e ? new JString (e) : null)
				.Def ("setTextInputFormat.(Ljava/text/SimpleDateFormat;)V", (s, a) => s!.Fields ["format"] = a [0]);
			var single = DefineSelector ("SingleDateSelector");
			// setSelection here keeps the value as given, where the library's SingleDateSelector
			// trims a selection to the start of its UTC day; a selection with a time of day is
			// never marked selected in the grid.
			single.Def ("getSelection.()Ljava/lang/Object;", (s, a) => FieldObject (s, "day"))
				.Def ("setSelection.(Ljava/lang/Object;)V", (s, a) => s!.Fields ["day"] = a [0] as JLong)
				.Def ("select.(J)V", (s, a) => s!.Fields ["day"] = new JLong ((long) a [0]!))
				.Def ("isSelectionComplete.()Z", (s, a) => FieldObject (s, "day") != null)
				.Def ("getSelectedDays.()Ljava/util/Collection;", (s, a) => new JList (new [] { FieldObject (s, "day") }.Where (d => d != null)))
				.Def ("getSelectedRanges.()Ljava/util/Collection;", (s, a) => new JList ())
				.Def ("getSelectionDisplayString.(Landroid/content/Context;)Ljava/lang/String;", (s, a) =>
					new JString (Day (FieldObject (s, "day")) is long d ? Date (d) : Text (SelectedDate)))
				.Def ("getSelectionContentDescription.(Landroid/content/Context;)Ljava/lang/String;", (s, a) =>
					new JString (Text (SelectedDate) + ": " + (Day (FieldObject (s, "day")) is long d ? Date (d) : "none")))
				.Def ("getDefaultTitleResId.()I", (s, a) => SelectDate)
				.Def ("getDefaultThemeResId.(Landroid/content/Context;)I", (s, a) => CalendarTheme)
				.Def ("onCreateTextInputView.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Landroid/os/Bundle;Lcom/google/android/material/datepicker/CalendarConstraints;Lcom/google/android/material/datepicker/OnSelectionChangedListener;)Landroid/view/View;", (s, a) => {
					var root = new JViewGroup ();
					Field (root, s!, "day", Format (s!).Pattern, text => {
						s.Fields ["day"] = Typed (s, text, (JObject?) a [3]) is long d ? new JLong (d) : null;
						Changed (s, (JObject?) a [4]);
					});
					return root;
				})
				.Def ("describeContents.()I", (s, a) => 0)
				.Def ("writeToParcel.(Landroid/os/Parcel;I)V", (s, a) => { ((JParcel) a [0]!).Write (Day (FieldObject (s, "day"))); return null; });

			JObject? Range (JObject? s) => FieldObject (s, "start") == null && FieldObject (s, "end") == null ? null : new JPair (FieldObject (s, "start"), FieldObject (s, "end"));
			var range = DefineSelector ("RangeDateSelector");
			// setSelection here takes any pair, even one whose end is before its start, where the
			// library's RangeDateSelector rejects such a pair with IllegalArgumentException.
			range.Def ("getSelection.()Ljava/lang/Object;", (s, a) => new JPair (FieldObject (s, "start"), FieldObject (s, "end")))
				.Def ("setSelection.(Ljava/lang/Object;)V", (s, a) => {
					var p = (JPair?) a [0];
					s!.Fields ["start"] = p?.First;
					s.Fields ["end"] = p?.Second;
					return null;
				})
				.Def ("select.(J)V", (s, a) => {
					long day = (long) a [0]!;
					if (Day (FieldObject (s, "start")) is long start && FieldObject (s, "end") == null && day >= start)
						s!.Fields ["end"] = new JLong (day);
					else {
						s!.Fields ["start"] = new JLong (day);
						s.Fields ["end"] = null;
					}
					return null;
				})
				.Def ("isSelectionComplete.()Z", (s, a) => FieldObject (s, "start") != null && FieldObject (s, "end") != null)
				.Def ("getSelectedDays.()Ljava/util/Collection;", (s, a) => new JList (new [] { FieldObject (s, "start"), FieldObject (s, "end") }.Where (d => d != null)))
				.Def ("getSelectedRanges.()Ljava/util/Collection;", (s, a) => new JList (new [] { Range (s) }.Where (r => r != null)))
				.Def ("getSelectionDisplayString.(Landroid/content/Context;)Ljava/lang/String;", (s, a) => new JString (Range (s) == null ? Text (SelectedRange)
					: (Day (FieldObject (s, "start")) is long b ? Date (b) : Text (StartDate)) + " – " + (Day (FieldObject (s, "end")) is long e ? Date (e) : Text (EndDate))))
				.Def ("getSelectionContentDescription.(Landroid/content/Context;)Ljava/lang/String;", (s, a) =>
					new JString (Text (SelectedRange) + ": " + Lang.Text ((JObject?) Jvm.Call (s, "getSelectionDisplayString.(Landroid/content/Context;)Ljava/lang/String;", a [0]))))
				.Def ("getDefaultTitleResId.()I", (s, a) => SelectDates)
				.Def ("getDefaultThemeResId.(Landroid/content/Context;)I", (s, a) => FullscreenTheme)
				.Def ("onCreateTextInputView.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Landroid/os/Bundle;Lcom/google/android/material/datepicker/CalendarConstraints;Lcom/google/android/material/datepicker/OnSelectionChangedListener;)Landroid/view/View;", (s, a) => {
					var root = new JViewGroup ();
					JEditText? start = null, end = null;
					void RangeTyped (string _)
					{
						var b = Typed (s!, start!.Text, (JObject?) a [3]);
						var e = b == null ? null : Typed (s!, end!.Text, (JObject?) a [3]);
						if (b != null && e != null && e < b) {
							s!.Fields ["error"] = string.Format (Text (OutOfRange), end!.Text);
							e = null;
						}
						s!.Fields ["start"] = b is long x ? new JLong (x) : null;
						s.Fields ["end"] = e is long y ? new JLong (y) : null;
						Changed (s, (JObject?) a [4]);
					}
					start = Field (root, s!, "start", Text (StartDate), RangeTyped);
					end = Field (root, s!, "end", Text (EndDate), RangeTyped);
					return root;
				})
				.Def ("describeContents.()I", (s, a) => 0)
				.Def ("writeToParcel.(Landroid/os/Parcel;I)V", (s, a) => {
					((JParcel) a [0]!).Write (Day (FieldObject (s, "start")));
					((JParcel) a [0]!).Write (Day (FieldObject (s, "end")));
					return null;
				});
		}

		static void DefineConstraints ()
		{
			Jvm.Define (Pkg + "CalendarConstraints$DateValidator", null, "android/os/Parcelable");
			Jvm.Define (Pkg + "CalendarConstraints", "java/lang/Object", "android/os/Parcelable");
			Jvm.Define (Pkg + "CalendarConstraints$Builder")
				.Def ("setValidator.(Lcom/google/android/material/datepicker/CalendarConstraints$DateValidator;)Lcom/google/android/material/datepicker/CalendarConstraints$Builder;", (s, a) => {
					s!.Fields ["validator"] = a [0];
					return s;
				})
				.Def ("build.()Lcom/google/android/material/datepicker/CalendarConstraints;", (s, a) => {
					var c = new JObject (Jvm.FindClass (Pkg + "CalendarConstraints"));
					c.Fields ["validator"] = FieldObject (s, "validator");
					return c;
				});

			var forward = Jvm.Define (Pkg + "DateValidatorPointForward", "java/lang/Object", Pkg + "CalendarConstraints$DateValidator");
			JObject From (long point)
			{
				var v = new JObject (forward);
				v.Fields ["point"] = point;
				return v;
			}
			forward.Def ("from.(J)Lcom/google/android/material/datepicker/DateValidatorPointForward;", (s, a) => From ((long) a [0]!))
				.Def ("now.()Lcom/google/android/material/datepicker/DateValidatorPointForward;", (s, a) => From (Today ()))
				.Def ("isValid.(J)Z", (s, a) => (long) a [0]! >= (long) FieldValue (s, "point")!)
				.Def ("describeContents.()I", (s, a) => 0)
				.Def ("writeToParcel.(Landroid/os/Parcel;I)V", (s, a) => { ((JParcel) a [0]!).Write ((long) FieldValue (s, "point")!); return null; })
				.Def ("equals.(Ljava/lang/Object;)Z", (s, a) => a [0] is JObject o && o.Class == forward && (long) FieldValue (o, "point")! == (long) FieldValue (s, "point")!)
				.Def ("hashCode.()I", (s, a) => FieldValue (s, "point")!.GetHashCode ());
			forward.StaticFields ["CREATOR"] = new JObject (Jvm.Define (Pkg + "DateValidatorPointForward$1", "java/lang/Object", "android/os/Parcelable$Creator")
				.Def ("createFromParcel.(Landroid/os/Parcel;)Ljava/lang/Object;", (s, a) => From (((JParcel) a [0]!).Read () is long l ? l : 0L)));
		}

		static long Today () => new DateTimeOffset (DateTime.UtcNow.Date, TimeSpan.Zero).ToUnixTimeMilliseconds ();

		static void DefineListeners ()
		{
			Jvm.Define (Pkg + "MaterialPickerOnPositiveButtonClickListener", null);
			Jvm.Define (Pkg + "OnSelectionChangedListener")
				.Def ("onSelectionChanged.(Ljava/lang/Object;)V", (s, a) => null)
				.Def ("onIncompleteSelectionChanged.()V", (s, a) => null);
			// What the picker hands to its selector's text input: it keeps the header and the confirm button up to date.
			Jvm.Define (Pkg + "MaterialDatePicker$SelectionListener", Pkg + "OnSelectionChangedListener")
				.Def ("onSelectionChanged.(Ljava/lang/Object;)V", (s, a) => { Refresh (FieldObject (s, "picker")!); return null; })
				.Def ("onIncompleteSelectionChanged.()V", (s, a) => { Refresh (FieldObject (s, "picker")!); return null; });
			var decorator = Jvm.Define (Pkg + "DayViewDecorator", "java/lang/Object", "android/os/Parcelable");
			decorator.Def ("initialize.(Landroid/content/Context;)V", (s, a) => null)
				.Def ("getContentDescription.(Landroid/content/Context;IIIZZLjava/lang/CharSequence;)Ljava/lang/CharSequence;", (s, a) => a [6]);
			foreach (var key in new [] { "getBackgroundColor.(Landroid/content/Context;IIIZZ)Landroid/content/res/ColorStateList;",
					"getTextColor.(Landroid/content/Context;IIIZZ)Landroid/content/res/ColorStateList;",
					"getCompoundDrawableLeft.(Landroid/content/Context;IIIZZ)Landroid/graphics/drawable/Drawable;",
					"getCompoundDrawableTop.(Landroid/content/Context;IIIZZ)Landroid/graphics/drawable/Drawable;",
					"getCompoundDrawableRight.(Landroid/content/Context;IIIZZ)Landroid/graphics/drawable/Drawable;",
					"getCompoundDrawableBottom.(Landroid/content/Context;IIIZZ)Landroid/graphics/drawable/Drawable;" })
				decorator.Def (key, (s, a) => null);
		}

		// The picker

		static JObject Selector (JObject picker) => FieldObject (picker, "selector") ?? throw Jvm.Throw ("java.lang.NullPointerException", "the picker has no DateSelector");
		static bool Complete (JObject picker) => (bool) Jvm.Call (Selector (picker), "isSelectionComplete.()Z")!;
		static JObject Context (JObject picker) => FieldObject (picker, "context") ?? AndroidOs.ApplicationContext;

		static string Title (JObject picker) =>
			FieldObject (picker, "titleText") is JObject text ? Lang.Text (text)!
				: Text (FieldValue (picker, "titleResId") is int id && id != 0 ? id : (int) Jvm.Call (Selector (picker), "getDefaultTitleResId.()I")!);

		static string Header (JObject picker)
		{
			var selection = Jvm.Call (Selector (picker), "getSelection.()Ljava/lang/Object;");
			if (selection == null || selection is JPair { First: null, Second: null })
				return Title (picker);
			return Lang.Text ((JObject?) Jvm.Call (Selector (picker), "getSelectionDisplayString.(Landroid/content/Context;)Ljava/lang/String;", Context (picker)))!;
		}

		static string ButtonText (JObject picker, string name, int fallback) =>
			FieldObject (picker, name + "Text") is JObject text ? Lang.Text (text)! : Text (FieldValue (picker, name + "ResId") is int id && id != 0 ? id : fallback);

		/// <summary>After a change of selection: the header shows it, and confirming is possible once it is complete.</summary>
		static void Refresh (JObject picker)
		{
			if (FieldObject (picker, "header") is JView header)
				header.Description = Header (picker);
			if (FieldObject (picker, "confirm") is JView confirm)
				confirm.Enabled = Complete (picker);
		}

		static List<JObject?> Listeners (JObject? picker, string name)
		{
			if (FieldValue (picker, name) is not List<JObject?> list)
				picker!.Fields [name] = list = new List<JObject?> ();
			return list;
		}

		static void Close (JObject picker)
		{
			if (FieldObject (picker, "dialog") is JDialog dialog)
				dialog.Dismiss ();
		}

		static JView Button (string tag, string text, Action click) =>
			new JView { Tag = new JString (tag), Description = text, Click = click };

		/// <summary>The selection's month (or this month) as a grid of day views, each decorated and tappable.</summary>
		static JViewGroup Month (JObject picker)
		{
			// Lays out only the month of the first selected day, or of today, where the library's
			// picker scrolls through every month its CalendarConstraints allow.
			var selector = Selector (picker);
			var context = Context (picker);
			var days = ((JList) Jvm.Call (selector, "getSelectedDays.()Ljava/util/Collection;")!).Items.Select (Day).OfType<long> ().ToList ();
			var first = DateTimeOffset.FromUnixTimeMilliseconds (days.Count > 0 ? days [0] : Today ()).UtcDateTime;
			var decorator = FieldObject (picker, "decorator");
			if (decorator != null)
				Jvm.Call (decorator, "initialize.(Landroid/content/Context;)V", context);
			var grid = new JViewGroup ();
			for (int d = 1; d <= DateTime.DaysInMonth (first.Year, first.Month); d++) {
				var day = new DateTimeOffset (first.Year, first.Month, d, 0, 0, 0, TimeSpan.Zero).ToUnixTimeMilliseconds ();
				bool valid = Valid (FieldObject (picker, "constraints"), day), selected = days.Contains (day);
				// The month goes to the decorator as java.util.Calendar counts it, from 0.
				object? [] args = { context, first.Year, first.Month - 1, d, valid, selected };
				var view = new JView { Tag = new JLong (day), Enabled = valid, Description = Date (day) };
				view.Click = () => {
					Jvm.Call (selector, "select.(J)V", day);
					Refresh (picker);
				};
				if (decorator != null) {
					object? Ask (string key) => Jvm.Call (decorator, key, args);
					view.Background = (JObject?) Ask ("getBackgroundColor.(Landroid/content/Context;IIIZZ)Landroid/content/res/ColorStateList;");
					view.TextColor = (JObject?) Ask ("getTextColor.(Landroid/content/Context;IIIZZ)Landroid/content/res/ColorStateList;");
					view.CompoundDrawables = new [] { "Left", "Top", "Right", "Bottom" }
						.Select (side => (JObject?) Ask ("getCompoundDrawable" + side + ".(Landroid/content/Context;IIIZZ)Landroid/graphics/drawable/Drawable;")).ToArray ();
					view.ContentDescription = (JObject?) Jvm.Call (decorator, "getContentDescription.(Landroid/content/Context;IIIZZLjava/lang/CharSequence;)Ljava/lang/CharSequence;",
						args.Append (view.ContentDescription).ToArray ());
				}
				grid.Children.Add (view);
			}
			return grid;
		}

		static JObject? CreateView (JObject picker, object? [] a)
		{
			if (a [0] is JInflater inflater)
				picker.Fields ["context"] = inflater.Context;
			var root = new JViewGroup ();
			var header = new JView { Description = Header (picker) };
			picker.Fields ["header"] = header;
			root.Children.Add (header);
			if (FieldValue (picker, "inputMode") is InputModeText) {
				var listener = Jvm.NewObject (Jvm.FindClass (Pkg + "MaterialDatePicker$SelectionListener"), "()V");
				listener.Fields ["picker"] = picker;
				var input = (JView?) Jvm.Call (Selector (picker), "onCreateTextInputView.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Landroid/os/Bundle;Lcom/google/android/material/datepicker/CalendarConstraints;Lcom/google/android/material/datepicker/OnSelectionChangedListener;)Landroid/view/View;",
					a [0], root, a [2], FieldObject (picker, "constraints"), listener);
				if (input != null)
					root.Children.Add (input);
			} else
				root.Children.Add (Month (picker));
			var confirm = Button ("CONFIRM_BUTTON_TAG", ButtonText (picker, "positiveButton", global::Android.Resource.String.Ok), () => {
				var selection = Jvm.Call (Selector (picker), "getSelection.()Ljava/lang/Object;");
				foreach (var l in Listeners (picker, "OnPositiveButtonClickListener").ToList ())
					Jvm.Call (l, "onPositiveButtonClick.(Ljava/lang/Object;)V", selection);
				Close (picker);
			});
			confirm.Enabled = Complete (picker);
			picker.Fields ["confirm"] = confirm;
			JView? cancel = null;
			cancel = Button ("CANCEL_BUTTON_TAG", ButtonText (picker, "negativeButton", global::Android.Resource.String.Cancel), () => {
				foreach (var l in Listeners (picker, "OnNegativeButtonClickListener").ToList ())
					Jvm.Call (l, "onClick.(Landroid/view/View;)V", cancel);
				Close (picker);
			});
			root.Children.Add (confirm);
			root.Children.Add (cancel);
			return root;
		}

		static JClass ListenerMethods (JClass c, string name, string type)
		{
			return c.Def ($"add{name}.(L{type};)Z", (s, a) => { Listeners (s, name).Add ((JObject?) a [0]); return true; })
				.Def ($"remove{name}.(L{type};)Z", (s, a) => Lang.RemoveEqual (Listeners (s, name), (JObject?) a [0]))
				.Def ($"clear{name}s.()V", (s, a) => { Listeners (s, name).Clear (); return null; });
		}

		static void DefinePicker ()
		{
			var picker = Jvm.Define (Pkg + "MaterialDatePicker", "androidx/fragment/app/DialogFragment");
			ListenerMethods (picker, "OnPositiveButtonClickListener", Pkg + "MaterialPickerOnPositiveButtonClickListener");
			ListenerMethods (picker, "OnNegativeButtonClickListener", "android/view/View$OnClickListener");
			ListenerMethods (picker, "OnCancelListener", "android/content/DialogInterface$OnCancelListener");
			ListenerMethods (picker, "OnDismissListener", "android/content/DialogInterface$OnDismissListener");
			var fragment = Jvm.FindClass ("androidx/fragment/app/DialogFragment");
			picker.Def ("getSelection.()Ljava/lang/Object;", (s, a) => Jvm.Call (Selector (s!), "getSelection.()Ljava/lang/Object;"))
				.Def ("getHeaderText.()Ljava/lang/String;", (s, a) => new JString (Header (s!)))
				.Def ("getInputMode.()I", (s, a) => FieldValue (s, "inputMode") is int mode ? mode : InputModeCalendar)
				.Def ("onCreate.(Landroid/os/Bundle;)V", (s, a) => {
					if (a [0] is JBundle saved && saved.Values.TryGetValue (Selection, out var selection))
						Jvm.Call (Selector (s!), "setSelection.(Ljava/lang/Object;)V", selection);
					return Jvm.CallNonvirtual (fragment, s!, "onCreate.(Landroid/os/Bundle;)V", a);
				})
				.Def ("onSaveInstanceState.(Landroid/os/Bundle;)V", (s, a) => {
					((JBundle) a [0]!).Values [Selection] = (JObject?) Jvm.Call (Selector (s!), "getSelection.()Ljava/lang/Object;");
					return Jvm.CallNonvirtual (fragment, s!, "onSaveInstanceState.(Landroid/os/Bundle;)V", a);
				})
				.Def ("onCreateDialog.(Landroid/os/Bundle;)Landroid/app/Dialog;", (s, a) => {
					var dialog = (JObject) Jvm.CallNonvirtual (fragment, s!, "onCreateDialog.(Landroid/os/Bundle;)Landroid/app/Dialog;", a)!;
					var theme = FieldValue (s, "theme") is int t && t != 0 ? t : (int) Jvm.Call (Selector (s!), "getDefaultThemeResId.(Landroid/content/Context;)I", Context (s!))!;
					dialog.Fields ["theme"] = theme;
					return s!.Fields ["dialog"] = dialog;
				})
				.Def ("onCreateView.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Landroid/os/Bundle;)Landroid/view/View;", (s, a) => CreateView (s!, a))
				.Def ("onCancel.(Landroid/content/DialogInterface;)V", (s, a) => {
					foreach (var l in Listeners (s, "OnCancelListener").ToList ())
						Jvm.Call (l, "onCancel.(Landroid/content/DialogInterface;)V", a [0]);
					return Jvm.CallNonvirtual (fragment, s!, "onCancel.(Landroid/content/DialogInterface;)V", a);
				})
				.Def ("onDismiss.(Landroid/content/DialogInterface;)V", (s, a) => {
					foreach (var l in Listeners (s, "OnDismissListener").ToList ())
						Jvm.Call (l, "onDismiss.(Landroid/content/DialogInterface;)V", a [0]);
					return Jvm.CallNonvirtual (fragment, s!, "onDismiss.(Landroid/content/DialogInterface;)V", a);
				})
				.Def ("todayInUtcMilliseconds.()J", (s, a) => Today ())
				.Def ("thisMonthInUtcMilliseconds.()J", (s, a) => {
					var now = DateTime.UtcNow;
					return new DateTimeOffset (now.Year, now.Month, 1, 0, 0, 0, TimeSpan.Zero).ToUnixTimeMilliseconds ();
				});

			var builder = Jvm.Define (Pkg + "MaterialDatePicker$Builder");
			JObject New (JObject selector)
			{
				var b = new JObject (builder);
				b.Fields ["selector"] = selector;
				return b;
			}
			builder.Def ("datePicker.()Lcom/google/android/material/datepicker/MaterialDatePicker$Builder;", (s, a) => New (Jvm.NewObject (Jvm.FindClass (Pkg + "SingleDateSelector"), "()V")))
				.Def ("dateRangePicker.()Lcom/google/android/material/datepicker/MaterialDatePicker$Builder;", (s, a) => New (Jvm.NewObject (Jvm.FindClass (Pkg + "RangeDateSelector"), "()V")))
				.Def ("customDatePicker.(Lcom/google/android/material/datepicker/DateSelector;)Lcom/google/android/material/datepicker/MaterialDatePicker$Builder;", (s, a) =>
					New ((JObject?) a [0] ?? throw Jvm.Throw ("java.lang.NullPointerException", "dateSelector")));
			void Setter (string name, string type, string field)
			{
				builder.Def ($"{name}.({type})Lcom/google/android/material/datepicker/MaterialDatePicker$Builder;", (s, a) => {
					s!.Fields [field] = a [0];
					return s;
				});
			}
			Setter ("setTitleText", "I", "titleResId");
			Setter ("setTitleText", "Ljava/lang/CharSequence;", "titleText");
			Setter ("setPositiveButtonText", "I", "positiveButtonResId");
			Setter ("setPositiveButtonText", "Ljava/lang/CharSequence;", "positiveButtonText");
			Setter ("setNegativeButtonText", "I", "negativeButtonResId");
			Setter ("setNegativeButtonText", "Ljava/lang/CharSequence;", "negativeButtonText");
			Setter ("setSelection", "Ljava/lang/Object;", "selection");
			Setter ("setInputMode", "I", "inputMode");
			Setter ("setTheme", "I", "theme");
			Setter ("setCalendarConstraints", "Lcom/google/android/material/datepicker/CalendarConstraints;", "constraints");
			Setter ("setTextInputFormat", "Ljava/text/SimpleDateFormat;", "format");
			Setter ("setDayViewDecorator", "Lcom/google/android/material/datepicker/DayViewDecorator;", "decorator");
			builder.Def ("build.()Lcom/google/android/material/datepicker/MaterialDatePicker;", (s, a) => {
				var p = picker.Allocate ();
				foreach (var f in s!.Fields)
					p.Fields [f.Key] = f.Value;
				var selector = Selector (p);
				if (FieldObject (s, "selection") is JObject selection)
					Jvm.Call (selector, "setSelection.(Ljava/lang/Object;)V", selection);
				if (FieldObject (s, "format") is JObject format)
					Jvm.Call (selector, "setTextInputFormat.(Ljava/text/SimpleDateFormat;)V", format);
				return p;
			});
		}

		internal static void Register ()
		{
			foreach (var s in new Dictionary<int, string> {
				[SelectDate] = "Select date", [SelectDates] = "Select dates", [SelectedDate] = "Selected date", [SelectedRange] = "Selected range",
				[StartDate] = "Start date", [EndDate] = "End date", [InvalidFormat] = "Invalid format. Use: {0}", [OutOfRange] = "Out of range: {0}" })
				AndroidOs.Strings [s.Key] = s.Value;
			DefineSelectors ();
			DefineConstraints ();
			DefineListeners ();
			DefinePicker ();
		}
	}
}
