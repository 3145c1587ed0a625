/*
 * Checks the AndroidX DiffUtil bindings from C#: Words and NoPayload supply managed diff
 * callbacks, while Replay and Observer record each dispatched update. Replay also applies the
 * updates to a copy of the old list. Applied runs that replay and fills inserted places, so a test
 * can compare the result with the new list. Further tests build callbacks from Java classes
 * through raw JNI to check both directions of the bridge: Java objects wrapped for managed
 * callers, and managed callbacks called from Java.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using AndroidX.RecyclerView.Widget;
using Xunit;
using JObject = Java.Lang.Object;

namespace Tests;

/// <summary>Two lists of words: the same item where the first letter matches, the same contents where the word matches; the payload is the new word.</summary>
class Words : DiffUtil.Callback {
	public readonly string [] Old, New;
	/// <summary>
	/// RemoveEmptyEntries turns an empty string into an empty list, which the theory uses for the
	/// all-insert and all-remove cases. It also ensures every word has a first character for
	/// AreItemsTheSame.
	/// </summary>
	public Words (string old, string @new) { Old = old.Split (' ', StringSplitOptions.RemoveEmptyEntries); New = @new.Split (' ', StringSplitOptions.RemoveEmptyEntries); }
	public override int OldListSize => Old.Length;
	public override int NewListSize => New.Length;
	public override bool AreItemsTheSame (int o, int n) => Old [o] [0] == New [n] [0];
	public override bool AreContentsTheSame (int o, int n) => Old [o] == New [n];
	/// <summary>
	/// The payload is the new word, so Replay can write the updated text straight into a changed
	/// place.
	/// </summary>
	public override JObject GetChangePayload (int o, int n) => new Java.Lang.String (New [n]);
}

/// <summary>
/// GetChangePayload is not overridden, so the change test sees the base callback's null payload for
/// its one changed item.
/// </summary>
class NoPayload : DiffUtil.Callback {
	public override int OldListSize => 1;
	public override int NewListSize => 1;
	public override bool AreItemsTheSame (int o, int n) => true;
	public override bool AreContentsTheSame (int o, int n) => false;
}

/// <summary>Applies each update to a copy of the old list, as a list view would.</summary>
class Replay : JObject, IListUpdateCallback {
	public readonly List<string> Items;
	public readonly List<string> Heard = new ();
	public Replay (IEnumerable<string> items) { Items = items.ToList (); }
	/// <summary>
	/// Inserted places hold "?" until Applied fills them from the new list.
	/// </summary>
	public void OnInserted (int position, int count) { Heard.Add ($"insert {position} {count}"); Items.InsertRange (position, Enumerable.Repeat ("?", count)); }
	public void OnRemoved (int position, int count) { Heard.Add ($"remove {position} {count}"); Items.RemoveRange (position, count); }
	/// <summary>
	/// The item is removed before being reinserted, so to is read as an index in the list without
	/// the moved item.
	/// </summary>
	public void OnMoved (int from, int to) { Heard.Add ($"move {from} {to}"); var i = Items [from]; Items.RemoveAt (from); Items.Insert (to, i); }
	/// <summary>
	/// A null payload leaves "!" in the place, which is what the NoPayload case asserts.
	/// </summary>
	public void OnChanged (int position, int count, JObject? payload) { Heard.Add ($"change {position} {count} {payload}"); Items [position] = payload?.ToString () ?? "!"; }
}

class Observer : RecyclerView.AdapterDataObserver {
	public readonly List<string> Heard = new ();
	public override void OnItemRangeInserted (int start, int count) => Heard.Add ($"insert {start} {count}");
	public override void OnItemRangeRemoved (int start, int count) => Heard.Add ($"remove {start} {count}");
	/// <summary>
	/// The count is left out so these entries match Replay's "move from to" text exactly.
	/// </summary>
	public override void OnItemRangeMoved (int from, int to, int count) => Heard.Add ($"move {from} {to}");
	public override void OnItemRangeChanged (int start, int count, JObject? payload) => Heard.Add ($"change {start} {count} {payload}");
}

/// <summary>
/// An adapter with no overrides, used only as a dispatch target whose registered observers record
/// the notifications.
/// </summary>
class Items : RecyclerView.Adapter {}

public class DiffUtilTests {
	/// <summary>The old list after the updates, with each inserted place filled from the new list.</summary>
	static IEnumerable<string> Applied (Words words, DiffUtil.DiffResult diff)
	{
		var replay = new Replay (words.Old);
		diff.DispatchUpdatesTo (replay);
		// Only a "?" whose new position maps to no old position is a true insert, so only those
		// places are filled from New. Moved and changed items already hold the right word.
		return replay.Items.Select ((item, i) => item == "?" && diff.ConvertNewPositionToOld (i) < 0 ? words.New [i] : item);
	}

	[Fact]
	public void CalculateDiffFindsMovesUnlessTurnedOff ()
	{
		// With moves on, dog goes from old 3 to new 0, and bee matches bat by its first letter,
		// going from old 1 to new 2. With moves off, dog gets -1 and ant keeps its match from old
		// 0 to new 1.
		var words = new Words ("ant bee cat dog", "dog ant bat eel");
		var moves = DiffUtil.CalculateDiff (words);
		Assert.Equal (0, moves.ConvertOldPositionToNew (3));
		Assert.Equal (2, moves.ConvertOldPositionToNew (1));
		var plain = DiffUtil.CalculateDiff (words, false);
		Assert.Equal (-1, plain.ConvertOldPositionToNew (3));
		Assert.Equal (1, plain.ConvertOldPositionToNew (0));
	}

	[Fact]
	public void PositionMapsGiveTheCounterpartOrMinusOneAndRefusePositionsPastTheList ()
	{
		// ant has no first-letter match, so it maps to -1. bee maps to bat and cat maps to cow. In
		// the other direction, eel maps to -1.
		var diff = DiffUtil.CalculateDiff (new Words ("ant bee cat", "bat cow eel"));
		Assert.Equal (new [] { -1, 0, 1 }, Enumerable.Range (0, 3).Select (diff.ConvertOldPositionToNew));
		Assert.Equal (new [] { 1, 2, -1 }, Enumerable.Range (0, 3).Select (diff.ConvertNewPositionToOld));
		// Position 3 is one past a three-item list, and the Java exception message names
		// IndexOutOfBounds.
		var e = Assert.ThrowsAny<Exception> (() => diff.ConvertOldPositionToNew (3));
		Assert.Contains ("IndexOutOfBounds", e.Message);
		Assert.ThrowsAny<Exception> (() => diff.ConvertNewPositionToOld (-1));
	}

	[Theory]
	[InlineData ("ant bee cat dog", "dog ant bat eel")]
	[InlineData ("ant bee cat dog eel fox", "fox eel dog cat bee ant")]
	[InlineData ("ant bee", "")]
	[InlineData ("", "ant bee")]
	[InlineData ("ant bee cat dog", "bee ant cow dog elk")]
	public void DispatchedUpdatesTurnTheOldListIntoTheNew (string old, string @new)
	{
		var words = new Words (old, @new);
		// The result is checked both with move detection on and with it off.
		Assert.Equal (words.New, Applied (words, DiffUtil.CalculateDiff (words)));
		Assert.Equal (words.New, Applied (words, DiffUtil.CalculateDiff (words, false)));
	}

	[Fact]
	public void ChangesCarryTheCallbacksPayloadAndABaseCallbackGivesNone ()
	{
		var replay = new Replay (new [] { "ant" });
		// ant and ape match on the first letter but differ in content, so the diff sends a single
		// change whose payload is ape.
		DiffUtil.CalculateDiff (new Words ("ant", "ape")).DispatchUpdatesTo (replay);
		Assert.Equal (new [] { "change 0 1 ape" }, replay.Heard);
		var none = new Replay (new [] { "ant" });
		DiffUtil.CalculateDiff (new NoPayload ()).DispatchUpdatesTo (none);
		Assert.Equal (new [] { "!" }, none.Items);
	}

	[Fact]
	public void DispatchToAnAdapterReachesItsObservers ()
	{
		var words = new Words ("ant bee cat dog", "dog ant bat eel");
		var diff = DiffUtil.CalculateDiff (words);
		var replay = new Replay (words.Old);
		diff.DispatchUpdatesTo (replay);
		var adapter = new Items ();
		var observer = new Observer ();
		adapter.RegisterAdapterDataObserver (observer);
		diff.DispatchUpdatesTo (adapter);
		// Dispatching to an adapter must produce the same sequence of notifications as dispatching
		// to a plain list-update callback.
		Assert.Equal (replay.Heard, observer.Heard);
		// Registering the same observer a second time throws.
		Assert.ThrowsAny<Exception> (() => adapter.RegisterAdapterDataObserver (observer));
	}

	[Fact]
	public void JavaBornCallbacksAreWrappedThroughTheInvokers ()
	{
		IntPtr New (string type, string signature, params JValue [] args)
		{
			var c = JNIEnv.FindClass (type);
			try {
				// The class reference is deleted in finally, so it is released even when the
				// constructor call fails.
				return JNIEnv.NewObject (c, JNIEnv.GetMethodID (c, "<init>", signature), args);
			} finally {
				JNIEnv.DeleteLocalRef (c);
			}
		}
		var old = JavaList ("ant", "bee", "cat");
		var @new = JavaList ("bee", "cat", "dog");
		// TransferLocalRef hands the new local reference to the wrapper.
		var items = JObject.GetObject<DiffUtil.ItemCallback> (New ("standin/EqualsItemCallback", "()V"), JniHandleOwnership.TransferLocalRef)!;
		Assert.True (items.AreItemsTheSame (new Java.Lang.String ("ant"), new Java.Lang.String ("ant")));
		Assert.Null (items.GetChangePayload (new Java.Lang.String ("ant"), new Java.Lang.String ("ape")));
		var callback = JObject.GetObject<DiffUtil.Callback> (New ("standin/ListCallback", "(Ljava/util/List;Ljava/util/List;Landroidx/recyclerview/widget/DiffUtil$ItemCallback;)V",
			new JValue (old), new JValue (@new), new JValue (items)), JniHandleOwnership.TransferLocalRef)!;
		Assert.Equal (3, callback.OldListSize);
		// Index 0 compares ant with bee, which differ.
		Assert.False (callback.AreContentsTheSame (0, 0));
		var diff = DiffUtil.CalculateDiff (callback);
		// ant is removed, and bee and cat shift to new positions 0 and 1.
		Assert.Equal (new [] { -1, 0, 1 }, Enumerable.Range (0, 3).Select (diff.ConvertOldPositionToNew));

		var adapter = new Items ();
		var observer = new Observer ();
		adapter.RegisterAdapterDataObserver (observer);
		// The Java update callback forwards to the adapter, so the adapter's observer records each
		// call.
		var update = JObject.GetObject<IListUpdateCallback> (New ("androidx/recyclerview/widget/AdapterListUpdateCallback", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;)V", new JValue (adapter)), JniHandleOwnership.TransferLocalRef)!;
		update.OnMoved (2, 0);
		update.OnChanged (1, 1, new Java.Lang.String ("x"));
		Assert.Equal (new [] { "move 2 0", "change 1 1 x" }, observer.Heard);
	}

	[Fact]
	public void AManagedItemCallbackIsCalledFromJava ()
	{
		var letters = new FirstLetter ();
		var old = JavaList ("ant", "bee");
		var @new = JavaList ("bat", "ape");
		var c = JNIEnv.FindClass ("standin/ListCallback");
		// The managed FirstLetter is passed to Java as the item callback, so the diff calls back
		// into C#. ant pairs with ape and bee pairs with bat, which gives moves and changes.
		var handle = JNIEnv.NewObject (c, JNIEnv.GetMethodID (c, "<init>", "(Ljava/util/List;Ljava/util/List;Landroidx/recyclerview/widget/DiffUtil$ItemCallback;)V"), new JValue (old), new JValue (@new), new JValue (letters));
		var callback = JObject.GetObject<DiffUtil.Callback> (handle, JniHandleOwnership.TransferLocalRef)!;
		var replay = new Replay (new [] { "ant", "bee" });
		DiffUtil.CalculateDiff (callback).DispatchUpdatesTo (replay);
		// Each payload is the new item, so the replayed list ends up with exactly the new words.
		Assert.Equal (new [] { "bat", "ape" }, replay.Items);
	}

	class FirstLetter : DiffUtil.ItemCallback {
		public override bool AreItemsTheSame (JObject a, JObject b) => a.ToString () [0] == b.ToString () [0];
		public override bool AreContentsTheSame (JObject a, JObject b) => a.ToString () == b.ToString ();
		public override JObject GetChangePayload (JObject a, JObject b) => b;
	}

	/// <summary>
	/// Returns a local JNI handle to a Java list of Java strings, which the tests pass to
	/// constructors as a JValue.
	/// </summary>
	static IntPtr JavaList (params string [] items) =>
		JavaCollection<Java.Lang.String>.ToLocalJniHandle (items.Select (i => new Java.Lang.String (i)).ToList ());
}
