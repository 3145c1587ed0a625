// Calls everything the two bindings offer, as an app would, and prints what came back.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Util;
using AndroidX.RecyclerView.Widget;
using Google.Android.Material.DatePicker;
using Java.Lang;
using Java.Text;
using JObject = Java.Lang.Object;

// Gives midnight UTC of a day as Unix milliseconds, with the month counted from 1; Ms (2027, 1,
// 10) is 10 January 2027 00:00 UTC, the form used below for selections and for day tags.
static long Ms (int y, int m, int d) => new DateTimeOffset (y, m, d, 0, 0, 0, TimeSpan.Zero).ToUnixTimeMilliseconds ();
// Formats a Java Long of milliseconds as its UTC day; null, a Pair or anything else that is not a
// Long prints as "none".
static string Date (JObject? o) => o is Long l ? DateTimeOffset.FromUnixTimeMilliseconds (l.LongValue ()).ToString ("yyyy-MM-dd") : "none";
// Lays out the picker's views by calling OnCreateView directly, with an inflater on the
// application context and no container or saved state; the cast assumes the root view is a
// ViewGroup.
static ViewGroup Show (MaterialDatePicker p) => (ViewGroup) p.OnCreateView (LayoutInflater.From (Application.Context), null!, null!);
// Creates a Java object from a class name and a JNI constructor signature and returns its local
// reference; callers wrap it with TransferLocalRef so the wrapper takes over that reference.
static IntPtr JavaNew (string type, string signature, params JValue [] args)
{
	var c = JNIEnv.FindClass (type);
	// The finally deletes the class's local reference whether or not the constructor throws.
	try { return JNIEnv.NewObject (c, JNIEnv.GetMethodID (c, "<init>", signature), args); } finally { JNIEnv.DeleteLocalRef (c); }
}

// DiffUtil
var fruit = new Fruit (new [] { "apple", "banana", "cherry", "damson" }, new [] { "damson", "apple", "blueberry", "elder" });
Console.WriteLine ("DiffUtil: " + string.Join (" ", fruit.Old) + "  ->  " + string.Join (" ", fruit.New));
var diff = DiffUtil.CalculateDiff (fruit);
var log = new Log ();
diff.DispatchUpdatesTo (log);
Console.WriteLine ("  updates:      " + string.Join (", ", log.Heard));
// Maps each old index to its new one, or to -1 (RecyclerView.NO_POSITION) for a removed item:
// apple 0→1, banana 1→2, cherry 2→-1, damson 3→0. The next line maps back, where elder at 3 gives
// -1.
Console.WriteLine ("  old -> new:   " + string.Join (" ", Enumerable.Range (0, fruit.Old.Length).Select (diff.ConvertOldPositionToNew)));
Console.WriteLine ("  new -> old:   " + string.Join (" ", Enumerable.Range (0, fruit.New.Length).Select (diff.ConvertNewPositionToOld)));
// With move detection off, DiffUtil reports damson's move as a removal and an insertion.
var noMoves = DiffUtil.CalculateDiff (fruit, false);
var plain = new Log ();
noMoves.DispatchUpdatesTo (plain);
Console.WriteLine ("  without moves: " + string.Join (", ", plain.Heard));
// Index 4 is one past the four old items, so DiffResult throws IndexOutOfBoundsException; catching
// System.Exception also catches the Java exception as the binding raises it.
try {
	diff.ConvertOldPositionToNew (fruit.Old.Length);
} catch (System.Exception e) {
	Console.WriteLine ("  past the list: " + e.Message);
}
// The adapter has no items of its own; dispatching the diff to it only runs its notifyItemRange
// methods, which reach each observer registered beforehand.
var adapter = new FruitAdapter ();
var observer = new Observer ();
adapter.RegisterAdapterDataObserver (observer);
diff.DispatchUpdatesTo (adapter);
Console.WriteLine ("  adapter's observer heard: " + string.Join (", ", observer.Heard));

// Builds a Java-side ItemCallback through its no-argument constructor, for the Java ListCallback
// below.
var items = JObject.GetObject<DiffUtil.ItemCallback> (JavaNew ("standin/EqualsItemCallback", "()V"), JniHandleOwnership.TransferLocalRef)!;
// Two Java lists of Java strings, x y z and y z w, passed as local JNI handles to both
// ListCallback constructors below.
var javaLists = new [] { new [] { "x", "y", "z" }, new [] { "y", "z", "w" } }
	.Select (l => JavaCollection<Java.Lang.String>.ToLocalJniHandle (l.Select (s => new Java.Lang.String (s)).ToList ())).ToArray ();
var javaCallback = JObject.GetObject<DiffUtil.Callback> (JavaNew ("standin/ListCallback", "(Ljava/util/List;Ljava/util/List;Landroidx/recyclerview/widget/DiffUtil$ItemCallback;)V",
	new JValue (javaLists [0]), new JValue (javaLists [1]), new JValue (items)), JniHandleOwnership.TransferLocalRef)!;
// GetType ().Name shows which managed wrapper class the binding picked for an object created in
// Java; both lists hold three items.
Console.WriteLine ($"  Java-born callback ({javaCallback.GetType ().Name}): {javaCallback.OldListSize} old, {javaCallback.NewListSize} new, items 0/0 the same: {javaCallback.AreItemsTheSame (0, 0)}");
// AndroidX's AdapterListUpdateCallback forwards each update to the adapter's notify methods, so
// the same observer hears this diff; clearing its list first keeps only these events.
var javaUpdate = JObject.GetObject<IListUpdateCallback> (JavaNew ("androidx/recyclerview/widget/AdapterListUpdateCallback", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;)V", new JValue (adapter)), JniHandleOwnership.TransferLocalRef)!;
observer.Heard.Clear ();
DiffUtil.CalculateDiff (javaCallback).DispatchUpdatesTo (javaUpdate);
Console.WriteLine ($"  through a Java-born {javaUpdate.GetType ().Name}: " + string.Join (", ", observer.Heard));
// FirstLetter is a managed ItemCallback handed to a Java ListCallback, so DiffUtil's calls cross
// from Java back into C#; only the count matters, and the diff result is discarded.
var byLetter = new FirstLetter ();
var managedItems = JObject.GetObject<DiffUtil.Callback> (JavaNew ("standin/ListCallback", "(Ljava/util/List;Ljava/util/List;Landroidx/recyclerview/widget/DiffUtil$ItemCallback;)V",
	new JValue (javaLists [0]), new JValue (javaLists [1]), new JValue (byLetter)), JniHandleOwnership.TransferLocalRef)!;
DiffUtil.CalculateDiff (managedItems);
Console.WriteLine ($"  a managed ItemCallback was asked {byLetter.Asked} times from Java");

// Date picker
Console.WriteLine ("Date picker:");
var decorator = new Weekends ();
// DateValidatorPointForward accepts a day on or after its point, so days from 10 January 2027 on
// are valid.
var constraints = new CalendarConstraints.Builder ().SetValidator (DateValidatorPointForward.From (Ms (2027, 1, 10))).Build ();
// Input mode 0 shows the calendar grid; the selected 15 January lies after the validator's point.
var picker = MaterialDatePicker.Builder.DatePicker ().SetTitleText ("Pick a day").SetSelection (new Long (Ms (2027, 1, 15))).SetInputMode (0)
	.SetPositiveButtonText ("Book").SetNegativeButtonText (Android.Resource.String.Cancel).SetTheme (0).SetCalendarConstraints (constraints)
	.SetTextInputFormat (new SimpleDateFormat ("dd.MM.yyyy")).SetDayViewDecorator (decorator).Build ();
Console.WriteLine ($"  single: selection {Date (picker.Selection)}, header \"{picker.HeaderText}\", input mode {picker.InputMode}");
var listener = new Listener ();
picker.AddOnPositiveButtonClickListener (listener);
picker.AddOnNegativeButtonClickListener (listener);
picker.AddOnCancelListener (listener);
picker.AddOnDismissListener (listener);
// The listener was added once above, so the first removal finds it and the second has nothing to
// remove; it is added back next so the later cancel is heard.
Console.WriteLine ($"  removing a listener twice: {picker.RemoveOnCancelListener (listener)}, {picker.RemoveOnCancelListener (listener)}");
picker.AddOnCancelListener (listener);
// Runs OnCreate with no saved state, then keeps the dialog for the Cancel call below, then lays
// out the views.
picker.OnCreate (null!);
var dialog = picker.OnCreateDialog (null!);
var root = Show (picker);
// Indexes 0 and 1 require the decorator to have been called at least twice.
Console.WriteLine ($"  the decorator was asked {decorator.Asked.Count} times, first: {decorator.Asked [0]}, {decorator.Asked [1]}");
// Day views are found by a Long tag of the day's midnight. 5 January lies before the 10 January
// point. 16 January 2027 is a Saturday, which Weekends marks in its description.
Console.WriteLine ($"  Jan 5 is enabled: {root.FindViewWithTag (new Long (Ms (2027, 1, 5)))!.Enabled}; Jan 16 reads \"{root.FindViewWithTag (new Long (Ms (2027, 1, 16)))!.ContentDescription}\"");
// Tapping 20 January replaces the 15 January selection, so the header should change.
root.FindViewWithTag (new Long (Ms (2027, 1, 20)))!.PerformClick ();
Console.WriteLine ($"  tapped Jan 20: header \"{picker.HeaderText}\"");
// A different picker reads back the selection saved into the Bundle; it should show 2027-01-20 if
// the tap took.
var state = new Bundle ();
picker.OnSaveInstanceState (state);
var restored = MaterialDatePicker.Builder.DatePicker ().Build ();
restored.OnCreate (state);
Console.WriteLine ($"  a new picker restored {Date (restored.Selection)} from the saved state");
// Presses the cancel button from a second layout of the same picker, then cancels the dialog,
// presses the first layout's confirm button and dismisses a fresh dialog; the listener's list
// shows the order in which these reach it.
Show (picker).FindViewWithTag ("CANCEL_BUTTON_TAG")!.PerformClick ();
dialog.Cancel ();
root.FindViewWithTag ("CONFIRM_BUTTON_TAG")!.PerformClick ();
picker.OnDismiss (picker.OnCreateDialog (null!));
Console.WriteLine ("  listeners heard: " + string.Join (", ", listener.Heard));

// A range with a start of 3 February and no end is incomplete, so confirming should be off.
var range = MaterialDatePicker.Builder.DateRangePicker ().SetSelection (new Pair (new Long (Ms (2027, 2, 3)), null)).Build ();
var rangeRoot = Show (range);
Console.WriteLine ($"  range: header \"{range.HeaderText}\", confirm enabled {rangeRoot.FindViewWithTag ("CONFIRM_BUTTON_TAG")!.Enabled}");
// 8 February falls on or after the start, so tapping it becomes the end and completes the range.
rangeRoot.FindViewWithTag (new Long (Ms (2027, 2, 8)))!.PerformClick ();
// A range picker's selection is an AndroidX Pair of two Longs, start then end.
var pair = (Pair) range.Selection;
Console.WriteLine ($"  range: selection {Date (pair.First)} to {Date (pair.Second)}, header \"{range.HeaderText}\", confirm enabled {rangeRoot.FindViewWithTag ("CONFIRM_BUTTON_TAG")!.Enabled}");

var own = new OwnSelector ();
// Input mode 1 makes the picker ask the selector for its text input view, which is when
// OwnSelector keeps the picker's listener; in calendar mode Listener stays null and the line after
// next would throw.
var custom = MaterialDatePicker.Builder.CustomDatePicker (own).SetSelection (new Long (Ms (2027, 3, 1))).SetInputMode (1).Build ();
var customRoot = Show (custom);
// Calls the listener as a selector would after an edit, so the picker re-reads its header and
// confirm state through the selector; Calls.Distinct lists each selector method it used once.
own.Listener!.OnIncompleteSelectionChanged ();
Console.WriteLine ($"  custom selector: header \"{custom.HeaderText}\", calls {string.Join (" ", own.Calls.Distinct ())}, confirm enabled {customRoot.FindViewWithTag ("CONFIRM_BUTTON_TAG")!.Enabled}");

var typed = MaterialDatePicker.Builder.DatePicker ().SetInputMode (1).Build ();
var typedRoot = Show (typed);
// The root's child 0 is the header and child 1 the text input's group, whose first child is the
// date field.
var field = (EditText) ((ViewGroup) typedRoot.GetChildAt (1)!).GetChildAt (0)!;
// Setting Text runs the field's change handling; "someday" is no date, so nothing is selected and
// confirming stays off.
field.Text = "someday";
Console.WriteLine ($"  typed \"someday\": confirm enabled {typedRoot.FindViewWithTag ("CONFIRM_BUTTON_TAG")!.Enabled}");
// 2028 is a leap year, so 29 February exists and should become the selection.
field.Text = "02/29/2028";
Console.WriteLine ($"  typed \"02/29/2028\": selection {Date (typed.Selection)}, confirm enabled {typedRoot.FindViewWithTag ("CONFIRM_BUTTON_TAG")!.Enabled}");

var point = DateValidatorPointForward.From (Ms (2027, 6, 1));
// The validator is written to a parcel and read back through its CREATOR; SetDataPosition (0)
// rewinds so reading starts at the value just written.
var parcel = Parcel.Obtain ();
point.WriteToParcel (parcel, ParcelableWriteFlags.None);
parcel.SetDataPosition (0);
var back = DateValidatorPointForward.Creator.CreateFromParcel (parcel);
// 31 May falls before the 1 June point and fails, while 1 June passes since the point itself
// counts. Now () sets its point at today's midnight, which passes for the same reason.
Console.WriteLine ($"  point forward from 2027-06-01: May 31 valid {point.IsValid (Ms (2027, 5, 31))}, Jun 1 valid {point.IsValid (Ms (2027, 6, 1))}, contents {point.DescribeContents ()}, read back equal {point.Equals (back)}, now() valid today {DateValidatorPointForward.Now ().IsValid (MaterialDatePicker.TodayInUtcMilliseconds ())}");
// The u format prints both instants as sortable UTC.
Console.WriteLine ($"  today {DateTimeOffset.FromUnixTimeMilliseconds (MaterialDatePicker.TodayInUtcMilliseconds ()):u}, this month {DateTimeOffset.FromUnixTimeMilliseconds (MaterialDatePicker.ThisMonthInUtcMilliseconds ()):u}");

/// <summary>
/// A DiffUtil callback over two string arrays; an empty string would throw in AreItemsTheSame,
/// which reads the first character.
/// </summary>
class Fruit : DiffUtil.Callback {
	public readonly string [] Old, New;
	public Fruit (string [] old, string [] @new) { Old = old; New = @new; }
	public override int OldListSize => Old.Length;
	public override int NewListSize => New.Length;
	public override bool AreItemsTheSame (int o, int n) => Old [o] [0] == New [n] [0];
	public override bool AreContentsTheSame (int o, int n) => Old [o] == New [n];
	/// <summary>
	/// DiffUtil asks for a payload only for items that are the same but whose contents differ, and
	/// passes it to OnChanged; here that is the new string, such as "blueberry" for banana.
	/// </summary>
	public override JObject GetChangePayload (int o, int n) => new Java.Lang.String (New [n]);
}

/// <summary>
/// Records each list update as text; deriving from Java.Lang.Object lets it go to Java as an
/// IListUpdateCallback.
/// </summary>
class Log : JObject, IListUpdateCallback {
	public readonly List<string> Heard = new ();
	public void OnInserted (int position, int count) => Heard.Add ($"insert {count} at {position}");
	public void OnRemoved (int position, int count) => Heard.Add ($"remove {count} at {position}");
	public void OnMoved (int from, int to) => Heard.Add ($"move {from} to {to}");
	public void OnChanged (int position, int count, JObject? payload) => Heard.Add ($"change {count} at {position} ({payload})");
}

class FruitAdapter : RecyclerView.Adapter {}

class Observer : RecyclerView.AdapterDataObserver {
	public readonly List<string> Heard = new ();
	public override void OnItemRangeInserted (int start, int count) => Heard.Add ($"inserted {count} at {start}");
	public override void OnItemRangeRemoved (int start, int count) => Heard.Add ($"removed {count} at {start}");
	/// <summary>
	/// The moved count is not recorded.
	/// </summary>
	public override void OnItemRangeMoved (int from, int to, int count) => Heard.Add ($"moved {from} to {to}");
	public override void OnItemRangeChanged (int start, int count, JObject? payload) => Heard.Add ($"changed {count} at {start} ({payload})");
}

/// <summary>
/// Counts every call from DiffUtil to either method; items match on their whole text, and
/// AreContentsTheSame returns true, so matched items never give a change.
/// </summary>
class FirstLetter : DiffUtil.ItemCallback {
	public int Asked;
	public override bool AreItemsTheSame (JObject a, JObject b) { Asked++; return a.ToString () == b.ToString (); }
	public override bool AreContentsTheSame (JObject a, JObject b) { Asked++; return true; }
}

/// <summary>
/// Logs every call it gets, colours selected days, and adds ", weekend" to the description of
/// Saturdays and Sundays; month arrives counted from 0, hence month + 1.
/// </summary>
class Weekends : DayViewDecorator {
	public readonly List<string> Asked = new ();
	public override void Initialize (Context? context) => Asked.Add ("initialize");
	public override ColorStateList? GetBackgroundColor (Context? c, int year, int month, int day, bool valid, bool selected)
	{
		Asked.Add ($"background of {year}-{month + 1}-{day} (valid {valid}, selected {selected})");
		// Colours selected days only; unchecked lets the literal, which exceeds int.MaxValue, wrap
		// into an int, and other days get null.
		return selected ? ColorStateList.ValueOf (new Android.Graphics.Color (unchecked ((int) 0xff3366cc))) : null;
	}
	public override ICharSequence? GetContentDescriptionFormatted (Context? c, int year, int month, int day, bool valid, bool selected, ICharSequence? original) =>
		new DateTime (year, month + 1, day).DayOfWeek is DayOfWeek.Saturday or DayOfWeek.Sunday ? new Java.Lang.String (original + ", weekend") : original;
	/// <summary>
	/// The Parcelable members write nothing, so a parceled decorator carries no state.
	/// </summary>
	public override int DescribeContents () => 0;
	public override void WriteToParcel (Parcel? dest, ParcelableWriteFlags flags) {}
}

/// <summary>
/// One object serves as all four picker listeners; View.IOnClickListener is the negative button's
/// listener type.
/// </summary>
class Listener : JObject, IMaterialPickerOnPositiveButtonClickListener, View.IOnClickListener, IDialogInterfaceOnCancelListener, IDialogInterfaceOnDismissListener {
	public readonly List<string> Heard = new ();
	public void OnPositiveButtonClick (JObject? selection) => Heard.Add ("positive " + (selection is Long l ? DateTimeOffset.FromUnixTimeMilliseconds (l.LongValue ()).ToString ("yyyy-MM-dd") : "none"));
	public void OnClick (View? v) => Heard.Add ("negative");
	public void OnCancel (IDialogInterface? dialog) => Heard.Add ("cancel");
	public void OnDismiss (IDialogInterface? dialog) => Heard.Add ("dismiss");
}

/// <summary>
/// A custom date selector whose selection is Day in milliseconds; Calls records the picker's calls
/// to the members that log.
/// </summary>
class OwnSelector : JObject, IDateSelector {
	public long? Day;
	public readonly List<string> Calls = new ();
	public OnSelectionChangedListener? Listener;
	/// <summary>
	/// The framework's OK string serves as the default title.
	/// </summary>
	public int DefaultTitleResId => Android.Resource.String.Ok;
	public string? Error => null;
	public bool IsSelectionComplete { get { Calls.Add ("isSelectionComplete"); return Day != null; } }
	/// <summary>
	/// Holds Day alone, or nothing when no day is set.
	/// </summary>
	public ICollection<Long> SelectedDays => Day is long d ? new List<Long> { new Long (d) } : new List<Long> ();
	public ICollection<Pair> SelectedRanges => new List<Pair> ();
	public JObject? Selection {
		get { Calls.Add ("getSelection"); return Day is long d ? new Long (d) : null; }
		// A value that is not a Long clears the selection.
		set { Calls.Add ("setSelection"); Day = (value as Long)?.LongValue (); }
	}
	public int GetDefaultThemeResId (Context? context) => 0;
	public string? GetSelectionContentDescription (Context? context) => "my day";
	public string? GetSelectionDisplayString (Context? context) { Calls.Add ("getSelectionDisplayString"); return Day is long d ? "my day " + DateTimeOffset.FromUnixTimeMilliseconds (d).ToString ("MMM d") : "no day"; }
	/// <summary>
	/// Keeps the picker's listener for the example to call, and returns null, so no text field is
	/// added.
	/// </summary>
	public View? OnCreateTextInputView (LayoutInflater? inflater, ViewGroup? layout, Bundle? bundle, CalendarConstraints? constraints, OnSelectionChangedListener? listener)
	{
		Calls.Add ("onCreateTextInputView");
		Listener = listener;
		return null;
	}
	public void Select (long value) { Calls.Add ("select"); Day = value; }
	public void SetTextInputFormat (SimpleDateFormat? format) => Calls.Add ("setTextInputFormat");
	public int DescribeContents () => 0;
	public void WriteToParcel (Parcel? dest, ParcelableWriteFlags flags) {}
}
