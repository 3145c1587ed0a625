/*
 * Tests the Material date picker bindings from end to end. Builders configure pickers, Show
 * inflates their view, and Tap clicks a button or day cell found by its tag. The assertions then
 * read back the selection (UTC-midnight milliseconds boxed as Long), the header text and whether
 * buttons are enabled. The managed listener, decorator and selector classes log each callback into
 * lists, so tests can check which Java-side calls reached managed code and in what order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Util;
using Google.Android.Material.DatePicker;
using Java.Lang;
using Java.Text;
using Xunit;
using JObject = Java.Lang.Object;
using JString = Java.Lang.String;

namespace Tests;

/// <summary>Hears every kind of picker listener, in one log.</summary>
class Heard : JObject, IMaterialPickerOnPositiveButtonClickListener, View.IOnClickListener, IDialogInterfaceOnCancelListener, IDialogInterfaceOnDismissListener {
	/// <summary>
	/// All four listener kinds write to this one list, so a test can compare the full order of
	/// events across kinds. For example, confirming logs "positive &lt;ms&gt;" and then "dismiss".
	/// </summary>
	public readonly List<string> Log = new ();
	/// <summary>
	/// The concatenation uses the Long's string form, so the entry is "positive " followed by the
	/// raw millisecond value, not a formatted date.
	/// </summary>
	public void OnPositiveButtonClick (JObject? selection) => Log.Add ("positive " + selection);
	/// <summary>
	/// Logs the clicked view's content description; the picker's cancel button reports "Cancel".
	/// </summary>
	public void OnClick (View? v) => Log.Add ("negative " + v?.ContentDescription);
	public void OnCancel (IDialogInterface? dialog) => Log.Add ("cancel");
	public void OnDismiss (IDialogInterface? dialog) => Log.Add ("dismiss");
}

/// <summary>Marks the 15th and records what it was asked.</summary>
class Marks : DayViewDecorator {
	/// <summary>
	/// Every override appends here. The decorator test counts this list: one "initialize" plus six
	/// entries for each day shown.
	/// </summary>
	public readonly List<string> Asked = new ();
	public override void Initialize (Context? context) => Asked.Add ("initialize");
	/// <summary>
	/// The month arrives zero-based, as in Java's Calendar, so April 15 logs "background
	/// 2026-3-15". valid is false for days before the validator's point, and selected is true for
	/// the chosen day.
	/// </summary>
	public override ColorStateList? GetBackgroundColor (Context? c, int year, int month, int day, bool valid, bool selected)
	{
		Asked.Add ($"background {year}-{month}-{day} {valid} {selected}");
		// The literal is larger than int.MaxValue, so the unchecked cast wraps it to the negative
		// int that Color takes. Returning null for other days leaves their background as it is.
		return day == 15 ? ColorStateList.ValueOf (new Android.Graphics.Color (unchecked ((int) 0xffff0000))) : null;
	}
	/// <summary>
	/// The remaining getters log only the day number, so the test can check that text, left, top,
	/// right and bottom follow the background call for the 15th, in that order.
	/// </summary>
	public override ColorStateList? GetTextColor (Context? c, int year, int month, int day, bool valid, bool selected) { Asked.Add ($"text {day}"); return null; }
	public override Drawable? GetCompoundDrawableLeft (Context? c, int year, int month, int day, bool valid, bool selected) { Asked.Add ($"left {day}"); return null; }
	public override Drawable? GetCompoundDrawableTop (Context? c, int year, int month, int day, bool valid, bool selected) { Asked.Add ($"top {day}"); return null; }
	public override Drawable? GetCompoundDrawableRight (Context? c, int year, int month, int day, bool valid, bool selected) { Asked.Add ($"right {day}"); return null; }
	public override Drawable? GetCompoundDrawableBottom (Context? c, int year, int month, int day, bool valid, bool selected) { Asked.Add ($"bottom {day}"); return null; }
	/// <summary>
	/// Only the 15th is rewritten, so its cell reads "payday Apr 15, 2026"; every other day keeps
	/// the description it was given.
	/// </summary>
	public override ICharSequence? GetContentDescriptionFormatted (Context? c, int year, int month, int day, bool valid, bool selected, ICharSequence? original) =>
		day == 15 ? new JString ("payday " + original) : original;
	public override int DescribeContents () => 0;
	public override void WriteToParcel (Parcel? dest, ParcelableWriteFlags flags) {}
}

/// <summary>
/// Overrides nothing but the parcel members, so its color, drawable and description getters fall
/// back to the base class; the tests expect null and the unchanged description.
/// </summary>
class Plain : DayViewDecorator {
	public override int DescribeContents () => 0;
	public override void WriteToParcel (Parcel? dest, ParcelableWriteFlags flags) {}
}

/// <summary>A selector of its own: one day, kept in managed code; it logs what the picker calls.</summary>
class OneDay : JObject, IDateSelector {
	/// <summary>
	/// Selected day in UTC milliseconds, or null when nothing is selected. Tests set it directly to
	/// act as if a day had been typed.
	/// </summary>
	public long? Day;
	/// <summary>
	/// Order matters: the custom-selector test compares the distinct sequence, so repeated calls
	/// collapse to their first appearance.
	/// </summary>
	public readonly List<string> Calls = new ();
	/// <summary>
	/// Captured from OnCreateTextInputView so a test can fire OnIncompleteSelectionChanged itself.
	/// </summary>
	public OnSelectionChangedListener? Listener;
	public int DefaultTitleResId => Android.Resource.String.Ok;
	public string? Error => null;
	/// <summary>
	/// Logs "complete" on every read, so each time the picker checks completeness shows up in
	/// Calls.
	/// </summary>
	public bool IsSelectionComplete { get { Calls.Add ("complete"); return Day != null; } }
	public ICollection<Long> SelectedDays => Day is long d ? new List<Long> { new Long (d) } : new List<Long> ();
	public ICollection<Pair> SelectedRanges => new List<Pair> ();
	public JObject? Selection {
		get => Day is long d ? new Long (d) : null;
		// Any value that is not a Long, including null, clears Day through the null-conditional.
		set { Calls.Add ("set"); Day = (value as Long)?.LongValue (); }
	}
	public int GetDefaultThemeResId (Context? context) { Calls.Add ("theme"); return 7; }
	public string? GetSelectionContentDescription (Context? context) => "day";
	/// <summary>
	/// Day of the month in UTC. For example, May 1, 2026 gives "day 1", which is the header the
	/// picker shows for that selection.
	/// </summary>
	public string? GetSelectionDisplayString (Context? context) => Day is long d ? "day " + DateTimeOffset.FromUnixTimeMilliseconds (d).Day : "no day";
	/// <summary>
	/// Returns no view; its only effect is to keep the listener for later use.
	/// </summary>
	public View? OnCreateTextInputView (LayoutInflater? inflater, ViewGroup? layout, Bundle? bundle, CalendarConstraints? constraints, OnSelectionChangedListener? listener)
	{
		Calls.Add ("text input");
		Listener = listener;
		return null;
	}
	public void Select (long value) { Calls.Add ("select"); Day = value; }
	public void SetTextInputFormat (SimpleDateFormat? format) => Calls.Add ("format");
	public int DescribeContents () => 0;
	public void WriteToParcel (Parcel? dest, ParcelableWriteFlags flags) {}
}

/// <summary>
/// Counts incomplete-selection events. The Java-born selector test expects the count to rise for
/// bad text but not for a valid date.
/// </summary>
class Incomplete : OnSelectionChangedListener {
	public int Heard;
	public override void OnIncompleteSelectionChanged () => Heard++;
}

public class DatePickerTests {
	/// <summary>
	/// Midnight UTC of a one-based month. For example, Ms (2026, 3, 15) is 20527 days after the
	/// epoch, which is 1,773,532,800,000.
	/// </summary>
	static long Ms (int y, int m, int d) => new DateTimeOffset (y, m, d, 0, 0, 0, TimeSpan.Zero).ToUnixTimeMilliseconds ();
	static Long Day (int y, int m, int d) => new Long (Ms (y, m, d));
	/// <summary>
	/// Inflates with no container and no saved state. Tests treat child 1 of the root as the month
	/// grid or the text-input group.
	/// </summary>
	static ViewGroup Show (MaterialDatePicker picker) => (ViewGroup) picker.OnCreateView (LayoutInflater.From (Application.Context), null!, null!);
	/// <summary>
	/// A string tag finds the confirm or cancel button, and a Long tag finds a day cell. The view
	/// is returned so the caller can check Enabled after the click.
	/// </summary>
	static View Tap (ViewGroup root, object tag)
	{
		var view = tag is string s ? root.FindViewWithTag (s)! : root.FindViewWithTag ((JObject) tag)!;
		view.PerformClick ();
		return view;
	}
	/// <summary>
	/// Unboxes a selection and throws when it is null, so a missing selection fails the test at
	/// that point.
	/// </summary>
	static long Long (JObject? o) => ((Long) o!).LongValue ();

	[Fact]
	public void DatePickerKeepsAndUsesEverySetter ()
	{
		var decorator = new Marks ();
		// With the point forward at March 10, March 9 is invalid. That is why tapping it later
		// leaves its cell disabled and the selection unchanged.
		var constraints = new CalendarConstraints.Builder ().SetValidator (DateValidatorPointForward.From (Ms (2026, 3, 10))).Build ();
		var picker = MaterialDatePicker.Builder.DatePicker ().SetTitleText ("Pick a day").SetSelection (Day (2026, 3, 15)).SetInputMode (0)
			.SetPositiveButtonText ("Book").SetNegativeButtonText (Android.Resource.String.Cancel).SetTheme (42).SetCalendarConstraints (constraints)
			.SetTextInputFormat (new SimpleDateFormat ("dd.MM.yyyy")).SetDayViewDecorator (decorator).Build ();
		Assert.Equal (Ms (2026, 3, 15), Long (picker.Selection));
		Assert.Equal ("Mar 15, 2026", picker.HeaderText);
		Assert.Equal (0, picker.InputMode);
		var root = Show (picker);
		Assert.Equal ("Book", root.FindViewWithTag ("CONFIRM_BUTTON_TAG")!.ContentDescription);
		Assert.Equal ("Cancel", root.FindViewWithTag ("CANCEL_BUTTON_TAG")!.ContentDescription);
		Assert.False (Tap (root, Day (2026, 3, 9)).Enabled);
		Assert.Equal (Ms (2026, 3, 15), Long (picker.Selection));
		Tap (root, Day (2026, 3, 20));
		Assert.Equal ("Mar 20, 2026", picker.HeaderText);
		Assert.Contains ("initialize", decorator.Asked);

		Assert.Equal ("OK", MaterialDatePicker.Builder.DatePicker ().SetTitleText (Android.Resource.String.Ok).Build ().HeaderText);
		Assert.Equal ("Select date", MaterialDatePicker.Builder.DatePicker ().Build ().HeaderText);
		var typed = MaterialDatePicker.Builder.DatePicker ().SetInputMode (1).SetTextInputFormat (new SimpleDateFormat ("dd.MM.yyyy")).SetPositiveButtonText (Android.Resource.String.Ok).Build ();
		Assert.Equal (1, typed.InputMode);
		var text = Show (typed);
		((EditText) ((ViewGroup) text.GetChildAt (1)!).GetChildAt (0)!).Text = "16.03.2026";
		Assert.Equal (Ms (2026, 3, 16), Long (typed.Selection));
		Assert.Equal ("OK", text.FindViewWithTag ("CONFIRM_BUTTON_TAG")!.ContentDescription);
		// An existing selection is written into the field in the given pattern: d/M/y gives
		// "16/3/2026".
		var year = Show (MaterialDatePicker.Builder.DatePicker ().SetSelection (Day (2026, 3, 16)).SetInputMode (1).SetTextInputFormat (new SimpleDateFormat ("d/M/y")).Build ());
		Assert.Equal ("16/3/2026", ((EditText) ((ViewGroup) year.GetChildAt (1)!).GetChildAt (0)!).Text);
	}

	[Fact]
	public void DateRangePickerSelectsAPairAndShowsTheRange ()
	{
		var picker = MaterialDatePicker.Builder.DateRangePicker ().SetSelection (new Pair (Day (2026, 3, 5), null)).Build ();
		// The open end of the range shows as "End date", and confirm stays disabled until the pair
		// is complete.
		Assert.Equal ("Mar 5, 2026 – End date", picker.HeaderText);
		var root = Show (picker);
		Assert.False (root.FindViewWithTag ("CONFIRM_BUTTON_TAG")!.Enabled);
		Tap (root, Day (2026, 3, 9));
		var range = (Pair) picker.Selection;
		Assert.Equal ((Ms (2026, 3, 5), Ms (2026, 3, 9)), (Long (range.First), Long (range.Second)));
		Assert.Equal ("Mar 5, 2026 – Mar 9, 2026", picker.HeaderText);
		Assert.True (root.FindViewWithTag ("CONFIRM_BUTTON_TAG")!.Enabled);
		// Tapping a day before the start gives a range with no end, so the selection is incomplete
		// again.
		Tap (root, Day (2026, 3, 2));
		Assert.Null (((Pair) picker.Selection).Second);
		Assert.Equal ("Select dates", MaterialDatePicker.Builder.DateRangePicker ().Build ().HeaderText);
		var typed = MaterialDatePicker.Builder.DateRangePicker ().SetSelection (new Pair (Day (2026, 3, 5), Day (2026, 3, 9))).SetInputMode (1).Build ();
		((EditText) ((ViewGroup) Show (typed).GetChildAt (1)!).GetChildAt (0)!).Text = "03/02/2026";
		range = (Pair) typed.Selection;
		Assert.Equal ((Ms (2026, 3, 2), Ms (2026, 3, 9)), (Long (range.First), Long (range.Second)));
	}

	[Fact]
	public void CustomSelectorIsCalledThroughItsConnectors ()
	{
		var selector = new OneDay ();
		var picker = MaterialDatePicker.Builder.CustomDatePicker (selector).SetSelection (Day (2026, 5, 1)).SetTextInputFormat (new SimpleDateFormat ("d/M/y")).Build ();
		Assert.Equal ("day 1", picker.HeaderText);
		var root = Show (picker);
		// May has 31 days, so the grid holds 31 cells.
		Assert.Equal (31, ((ViewGroup) root.GetChildAt (1)!).ChildCount);
		Tap (root, Day (2026, 5, 7));
		Assert.Equal (Ms (2026, 5, 7), Long (picker.Selection));
		Assert.Equal (new [] { "set", "format", "complete", "select" }, selector.Calls.Distinct ());
		// Creating the dialog is what asks the selector for its theme.
		picker.OnCreateDialog (null!);
		Assert.Contains ("theme", selector.Calls);
		Show (MaterialDatePicker.Builder.CustomDatePicker (selector).SetInputMode (1).Build ());
		Assert.Contains ("text input", selector.Calls);
		// With no selection, the header falls back to DefaultTitleResId, which is Ok and reads
		// "OK".
		Assert.Equal ("OK", MaterialDatePicker.Builder.CustomDatePicker (new OneDay ()).Build ().HeaderText);
	}

	[Fact]
	public void ListenersAnswerAsJavaCollectionsAndHearTheButtonsAndTheDialog ()
	{
		var picker = MaterialDatePicker.Builder.DatePicker ().SetSelection (Day (2026, 3, 15)).Build ();
		var heard = new Heard ();
		var gone = new Heard ();
		Assert.True (picker.AddOnPositiveButtonClickListener (heard));
		Assert.True (picker.AddOnPositiveButtonClickListener (gone));
		Assert.True (picker.RemoveOnPositiveButtonClickListener (gone));
		// Removing the same listener a second time reports false.
		Assert.False (picker.RemoveOnPositiveButtonClickListener (gone));
		Assert.True (picker.AddOnNegativeButtonClickListener (heard));
		Assert.True (picker.AddOnCancelListener (heard));
		Assert.True (picker.AddOnDismissListener (heard));
		// gone is added to and removed from every kind, so its empty log shows that removal works
		// for each one.
		foreach (var add in new Func<Heard, bool> [] { picker.AddOnNegativeButtonClickListener, picker.AddOnCancelListener, picker.AddOnDismissListener })
			add (gone);
		Assert.True (picker.RemoveOnNegativeButtonClickListener (gone) && picker.RemoveOnCancelListener (gone) && picker.RemoveOnDismissListener (gone));
		var dialog = picker.OnCreateDialog (null!);
		var root = Show (picker);
		Tap (root, "CONFIRM_BUTTON_TAG");
		Assert.Equal (new [] { "positive " + Ms (2026, 3, 15), "dismiss" }, heard.Log);
		heard.Log.Clear ();
		Tap (Show (picker), "CANCEL_BUTTON_TAG");
		// Cancel and dismiss are driven on the picker directly with the dialog it created.
		picker.OnCancel (dialog);
		picker.OnDismiss (dialog);
		Assert.Equal (new [] { "negative Cancel", "cancel", "dismiss" }, heard.Log);
		Assert.Empty (gone.Log);

		picker.ClearOnPositiveButtonClickListeners ();
		picker.ClearOnNegativeButtonClickListeners ();
		picker.ClearOnCancelListeners ();
		picker.ClearOnDismissListeners ();
		heard.Log.Clear ();
		var again = Show (picker);
		Tap (again, "CONFIRM_BUTTON_TAG");
		Tap (again, "CANCEL_BUTTON_TAG");
		// After the clears, neither the buttons nor a cancelled dialog reach the listener.
		picker.OnCreateDialog (null!).Cancel ();
		Assert.Empty (heard.Log);
	}

	[Fact]
	public void SavedSelectionIsRestoredByANewPicker ()
	{
		var first = MaterialDatePicker.Builder.DatePicker ().SetSelection (Day (2026, 2, 14)).Build ();
		first.OnCreate (null!);
		var state = new Bundle ();
		first.OnSaveInstanceState (state);
		var second = MaterialDatePicker.Builder.DatePicker ().Build ();
		Assert.Null (second.Selection);
		// The second picker had no selection; restoring from the bundle brings back February 14.
		second.OnCreate (state);
		Assert.Equal (Ms (2026, 2, 14), Long (second.Selection));
		var dialog = second.OnCreateDialog (state);
		Assert.NotNull (dialog);
		var month = (ViewGroup) Show (second).GetChildAt (1)!;
		// February 2026 has 28 days, and the first cell is February 1.
		Assert.Equal (28, month.ChildCount);
		Assert.Equal ("Feb 1, 2026", month.GetChildAt (0)!.ContentDescription);
	}

	[Fact]
	public void DecoratorIsInitializedThenAskedForEveryDay ()
	{
		var marks = new Marks ();
		var constraints = new CalendarConstraints.Builder ().SetValidator (DateValidatorPointForward.From (Ms (2026, 4, 10))).Build ();
		var picker = MaterialDatePicker.Builder.DatePicker ().SetSelection (Day (2026, 4, 15)).SetCalendarConstraints (constraints).SetDayViewDecorator (marks).Build ();
		var root = Show (picker);
		Assert.Equal ("initialize", marks.Asked [0]);
		// One "initialize", then six calls for each of April's 30 days: the background, the text
		// color and the four drawables.
		Assert.Equal (30 * 6 + 1, marks.Asked.Count);
		Assert.Contains ("background 2026-3-9 False False", marks.Asked);
		Assert.Contains ("background 2026-3-15 True True", marks.Asked);
		Assert.Equal (new [] { "text 15", "left 15", "top 15", "right 15", "bottom 15" }, marks.Asked.SkipWhile (a => !a.StartsWith ("background 2026-3-15")).Skip (1).Take (5));
		Assert.Equal ("payday Apr 15, 2026", root.FindViewWithTag (Day (2026, 4, 15))!.ContentDescription);

		var plain = new Plain ();
		var ctx = Application.Context;
		Assert.Null (plain.GetBackgroundColor (ctx, 2026, 3, 15, true, true));
		Assert.Null (plain.GetCompoundDrawableTop (ctx, 2026, 3, 15, true, true));
		Assert.Equal ("as is", plain.GetContentDescription (ctx, 2026, 3, 15, true, true, "as is"));
		var shown = Show (MaterialDatePicker.Builder.DatePicker ().SetSelection (Day (2026, 4, 15)).SetDayViewDecorator (plain).Build ());
		Assert.Equal ("Apr 15, 2026", shown.FindViewWithTag (Day (2026, 4, 15))!.ContentDescription);
	}

	[Fact]
	public void SelectionListenerKeepsConfirmDisabledUntilTheSelectionIsComplete ()
	{
		var selector = new OneDay ();
		var picker = MaterialDatePicker.Builder.CustomDatePicker (selector).SetInputMode (1).Build ();
		var confirm = Show (picker).FindViewWithTag ("CONFIRM_BUTTON_TAG")!;
		Assert.False (confirm.Enabled);
		selector.Listener!.OnIncompleteSelectionChanged ();
		Assert.False (confirm.Enabled);
		selector.Day = Ms (2026, 1, 2);
		selector.Listener.OnIncompleteSelectionChanged ();
		Assert.True (confirm.Enabled);
		Assert.Equal ("day 2", picker.HeaderText);

		var typed = MaterialDatePicker.Builder.DatePicker ().SetInputMode (1).Build ();
		var root = Show (typed);
		var field = (EditText) ((ViewGroup) root.GetChildAt (1)!).GetChildAt (0)!;
		field.Text = "13/45/2026";
		Assert.False (root.FindViewWithTag ("CONFIRM_BUTTON_TAG")!.Enabled);
		field.Text = "12/24/2026";
		Assert.True (root.FindViewWithTag ("CONFIRM_BUTTON_TAG")!.Enabled);
		field.Text = "1/5/2026";
		Assert.Equal (Ms (2026, 1, 5), Long (typed.Selection));
	}

	[Fact]
	public void JavaBornSelectorCallsAManagedListener ()
	{
		var c = JNIEnv.FindClass ("com/google/android/material/datepicker/SingleDateSelector");
		// The selector is created in Java and wrapped through GetObject. TransferLocalRef lets the
		// wrapper release the local reference it was handed.
		var selector = JObject.GetObject<IDateSelector> (JNIEnv.NewObject (c, JNIEnv.GetMethodID (c, "<init>", "()V")), JniHandleOwnership.TransferLocalRef)!;
		JNIEnv.DeleteLocalRef (c);
		var listener = new Incomplete ();
		var constraints = new CalendarConstraints.Builder ().SetValidator (DateValidatorPointForward.From (Ms (2026, 1, 1))).Build ();
		var view = (ViewGroup) selector.OnCreateTextInputView (LayoutInflater.From (Application.Context), null, null, constraints, listener)!;
		var field = (EditText) view.GetChildAt (0)!;
		field.Text = "tomorrow";
		Assert.Equal (1, listener.Heard);
		Assert.Equal ("Invalid format. Use: MM/dd/yyyy", selector.Error);
		field.Text = "12/31/2025";
		Assert.Equal (2, listener.Heard);
		Assert.Equal ("Out of range: 12/31/2025", selector.Error);
		field.Text = "01/02/2026";
		// A valid date raises no incomplete event, so the count stays at 2 and the error clears.
		Assert.Equal (2, listener.Heard);
		Assert.Null (selector.Error);
		Assert.True (selector.IsSelectionComplete);
		Assert.Equal (new [] { Ms (2026, 1, 2) }, selector.SelectedDays.Select (d => d.LongValue ()));
		Assert.Equal ("Jan 2, 2026", selector.GetSelectionDisplayString (Application.Context));
	}

	[Fact]
	public void PointForwardValidatesFromItsPointAndSurvivesAParcel ()
	{
		var validator = DateValidatorPointForward.From (Ms (2026, 6, 1));
		Assert.True (validator.IsValid (Ms (2026, 6, 1)));
		Assert.True (validator.IsValid (Ms (2026, 6, 2)));
		// One millisecond before the point is already invalid; the point itself is valid.
		Assert.False (validator.IsValid (Ms (2026, 6, 1) - 1));
		Assert.Equal (0, validator.DescribeContents ());
		var parcel = Parcel.Obtain ();
		validator.WriteToParcel (parcel, ParcelableWriteFlags.None);
		parcel.SetDataPosition (0);
		var read = DateValidatorPointForward.Creator.CreateFromParcel (parcel);
		Assert.IsType<DateValidatorPointForward> (read);
		// After the parcel round trip, the validator still equals the original, while one built
		// from another point does not.
		Assert.Equal (validator, read);
		Assert.NotEqual (DateValidatorPointForward.From (Ms (2026, 6, 2)), read);
		var now = DateValidatorPointForward.Now ();
		Assert.True (now.IsValid (MaterialDatePicker.TodayInUtcMilliseconds ()));
		Assert.False (now.IsValid (MaterialDatePicker.TodayInUtcMilliseconds () - 1));
	}

	[Fact]
	public void TodayAndThisMonthAreUtcMidnights ()
	{
		var today = DateTime.UtcNow.Date;
		Assert.Equal (new DateTimeOffset (today, TimeSpan.Zero).ToUnixTimeMilliseconds (), MaterialDatePicker.TodayInUtcMilliseconds ());
		// This month is the first day of the current UTC month at midnight.
		Assert.Equal (Ms (today.Year, today.Month, 1), MaterialDatePicker.ThisMonthInUtcMilliseconds ());
	}
}
