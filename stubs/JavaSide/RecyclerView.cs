/*
 * Stand-in for androidx.recyclerview's Java side in the stand-in VM: DiffUtil.calculateDiff (a
 * real diff of two lists through the callback), DiffResult (position maps and the updates in an
 * order that applies to the list as it stands), ListUpdateCallback, AdapterListUpdateCallback and
 * RecyclerView.Adapter with its observers. standin/ListCallback and standin/EqualsItemCallback
 * are Java-born callbacks for callers that need one made on the Java side.
 */
using System.Collections.Generic;
using System.Linq;

namespace StandIn {
	/// <summary>A DiffResult: for each old item its new position and for each new item its old one (-1 where none), and the changed pairs.</summary>
	public sealed class JDiffResult : JObject {
		public readonly int [] OldToNew, NewToOld;
		public readonly SortedDictionary<int, JObject?> Changed = new ();
		public JDiffResult (int [] oldToNew, int [] newToOld) : base (Jvm.FindClass ("androidx/recyclerview/widget/DiffUtil$DiffResult"))
		{
			OldToNew = oldToNew;
			NewToOld = newToOld;
		}
	}

	public sealed class JAdapter : JObject {
		public readonly List<JObject> Observers = new ();
		public JAdapter (JClass c) : base (c) {}
	}
}

namespace StandIn.JavaSide {
	public static class RecyclerView {
		const string Widget = "androidx/recyclerview/widget/";

		static int Int (JObject cb, string key, params object? [] args) => (int) Jvm.Call (cb, key, args)!;
		static bool Bool (JObject cb, string key, params object? [] args) => (bool) Jvm.Call (cb, key, args)!;

		/// <summary>Pairs old and new items: the longest common run of same items in order, then, with moves on, each left-over old item with a left-over new one that is the same item.</summary>
		static JDiffResult Diff (JObject cb, bool detectMoves)
		{
			// Unlike Android's Myers-based DiffUtil, this asks areItemsTheSame for every old and
			// new pair (n times m calls) and may pick a different common run, so moves and
			// positions can differ from Android's for the same lists.
			int n = Int (cb, "getOldListSize.()I"), m = Int (cb, "getNewListSize.()I");
			var same = new bool [n, m];
			for (int i = 0; i < n; i++)
				for (int j = 0; j < m; j++)
					same [i, j] = Bool (cb, "areItemsTheSame.(II)Z", i, j);
			var length = new int [n + 1, m + 1];
			for (int i = n - 1; i >= 0; i--)
				for (int j = m - 1; j >= 0; j--)
					length [i, j] = same [i, j] ? length [i + 1, j + 1] + 1 : System.Math.Max (length [i + 1, j], length [i, j + 1]);
			var oldToNew = Enumerable.Repeat (-1, n).ToArray ();
			var newToOld = Enumerable.Repeat (-1, m).ToArray ();
			for (int i = 0, j = 0; i < n && j < m;) {
				if (same [i, j] && length [i, j] == length [i + 1, j + 1] + 1) {
					oldToNew [i] = j;
					newToOld [j] = i;
					i++;
					j++;
				} else if (length [i + 1, j] >= length [i, j + 1])
					i++;
				else
					j++;
			}
			if (detectMoves)
				for (int i = 0; i < n; i++)
					for (int j = 0; j < m && oldToNew [i] < 0; j++)
						if (newToOld [j] < 0 && same [i, j]) {
							oldToNew [i] = j;
							newToOld [j] = i;
						}
			var r = new JDiffResult (oldToNew, newToOld);
			for (int i = 0; i < n; i++)
				if (oldToNew [i] >= 0 && !Bool (cb, "areContentsTheSame.(II)Z", i, oldToNew [i]))
					r.Changed [oldToNew [i]] = (JObject?) Jvm.Call (cb, "getChangePayload.(II)Ljava/lang/Object;", i, oldToNew [i]);
			return r;
		}

		static int Convert (int [] map, int position, string list)
		{
			if (position < 0 || position >= map.Length)
				throw Jvm.Throw ("java.lang.IndexOutOfBoundsException", $"Index out of bounds - passed position = {position}, {list} list size = {map.Length}");
			return map [position];
		}

		/// <summary>Removes back to front, then moves the kept items into their new order, then inserts front to back, then reports changes at their new positions.</summary>
		static void Dispatch (JDiffResult r, JObject cb)
		{
			// Android's dispatchUpdatesTo wraps the callback in a BatchingListUpdateCallback and
			// interleaves the steps from the end of the lists. Here removals, moves, insertions
			// and changes run as separate phases, and each change goes out alone with count 1, so
			// callers can see more calls and in a different order.
			var items = Enumerable.Range (0, r.OldToNew.Length).ToList ();
			for (int end = items.Count - 1; end >= 0;) {
				if (r.OldToNew [items [end]] >= 0) {
					end--;
					continue;
				}
				int start = end;
				while (start > 0 && r.OldToNew [items [start - 1]] < 0)
					start--;
				items.RemoveRange (start, end - start + 1);
				Jvm.Call (cb, "onRemoved.(II)V", start, end - start + 1);
				end = start - 1;
			}
			var order = items.OrderBy (i => r.OldToNew [i]).ToList ();
			for (int k = 0; k < order.Count; k++) {
				int from = items.IndexOf (order [k]);
				if (from == k)
					continue;
				items.RemoveAt (from);
				items.Insert (k, order [k]);
				Jvm.Call (cb, "onMoved.(II)V", from, k);
			}
			for (int j = 0; j < r.NewToOld.Length;) {
				if (r.NewToOld [j] >= 0) {
					j++;
					continue;
				}
				int count = 1;
				while (j + count < r.NewToOld.Length && r.NewToOld [j + count] < 0)
					count++;
				Jvm.Call (cb, "onInserted.(II)V", j, count);
				j += count;
			}
			foreach (var change in r.Changed)
				Jvm.Call (cb, "onChanged.(IILjava/lang/Object;)V", change.Key, 1, change.Value);
		}

		static void Notify (JObject? adapter, string key, params object? [] args)
		{
			// Android's adapter notifies its observers from the last registered to the first,
			// while this loop goes from the first to the last.
			foreach (var o in ((JAdapter) adapter!).Observers.ToList ())
				Jvm.Call (o, key, args);
		}

		internal static void Register ()
		{
			Jvm.Define (Widget + "DiffUtil")
				.Def ("calculateDiff.(Landroidx/recyclerview/widget/DiffUtil$Callback;)Landroidx/recyclerview/widget/DiffUtil$DiffResult;", (s, a) => Diff ((JObject) a [0]!, true))
				.Def ("calculateDiff.(Landroidx/recyclerview/widget/DiffUtil$Callback;Z)Landroidx/recyclerview/widget/DiffUtil$DiffResult;", (s, a) => Diff ((JObject) a [0]!, (bool) a [1]!));
			Jvm.Define (Widget + "DiffUtil$Callback")
				.Def ("getChangePayload.(II)Ljava/lang/Object;", (s, a) => null);
			Jvm.Define (Widget + "DiffUtil$ItemCallback")
				.Def ("getChangePayload.(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", (s, a) => null);
			Jvm.Define (Widget + "DiffUtil$DiffResult")
				.Def ("convertOldPositionToNew.(I)I", (s, a) => Convert (((JDiffResult) s!).OldToNew, (int) a [0]!, "old"))
				.Def ("convertNewPositionToOld.(I)I", (s, a) => Convert (((JDiffResult) s!).NewToOld, (int) a [0]!, "new"))
				.Def ("dispatchUpdatesTo.(Landroidx/recyclerview/widget/ListUpdateCallback;)V", (s, a) => { Dispatch ((JDiffResult) s!, (JObject) a [0]!); return null; })
				.Def ("dispatchUpdatesTo.(Landroidx/recyclerview/widget/RecyclerView$Adapter;)V", (s, a) =>
					Jvm.Call (s, "dispatchUpdatesTo.(Landroidx/recyclerview/widget/ListUpdateCallback;)V",
						Jvm.NewObject (Jvm.FindClass (Widget + "AdapterListUpdateCallback"), "(Landroidx/recyclerview/widget/RecyclerView$Adapter;)V", a [0])));
			Jvm.Define (Widget + "ListUpdateCallback", null);
			var adapterCallback = Jvm.Define (Widget + "AdapterListUpdateCallback", "java/lang/Object", Widget + "ListUpdateCallback");
			adapterCallback.Def ("<init>.(Landroidx/recyclerview/widget/RecyclerView$Adapter;)V", (s, a) => { s!.Fields ["adapter"] = a [0]; return null; })
				.Def ("onInserted.(II)V", (s, a) => { Notify ((JObject?) s!.Fields ["adapter"], "onItemRangeInserted.(II)V", a); return null; })
				.Def ("onRemoved.(II)V", (s, a) => { Notify ((JObject?) s!.Fields ["adapter"], "onItemRangeRemoved.(II)V", a); return null; })
				.Def ("onMoved.(II)V", (s, a) => { Notify ((JObject?) s!.Fields ["adapter"], "onItemRangeMoved.(III)V", a [0], a [1], 1); return null; })
				.Def ("onChanged.(IILjava/lang/Object;)V", (s, a) => { Notify ((JObject?) s!.Fields ["adapter"], "onItemRangeChanged.(IILjava/lang/Object;)V", a); return null; });
			Jvm.Define (Widget + "RecyclerView", "android/view/ViewGroup");
			// This Adapter has no unregisterAdapterDataObserver and no notify methods, unlike
			// Android's.
			var adapter = Jvm.Define (Widget + "RecyclerView$Adapter");
			adapter.Allocator = c => new JAdapter (c);
			adapter.Def ("registerAdapterDataObserver.(Landroidx/recyclerview/widget/RecyclerView$AdapterDataObserver;)V", (s, a) => {
				var observers = ((JAdapter) s!).Observers;
				// A null observer gets added here, while Android's registerAdapterDataObserver
				// throws IllegalArgumentException for null.
				if (observers.Contains ((JObject) a [0]!))
					throw Jvm.Throw ("java.lang.IllegalStateException", "Observer " + Lang.Text ((JObject) a [0]!) + " is already registered.");
				observers.Add ((JObject) a [0]!);
				return null;
			});
			Jvm.Define (Widget + "RecyclerView$AdapterDataObserver")
				.Def ("onItemRangeChanged.(IILjava/lang/Object;)V", (s, a) => null)
				.Def ("onItemRangeInserted.(II)V", (s, a) => null)
				.Def ("onItemRangeRemoved.(II)V", (s, a) => null)
				.Def ("onItemRangeMoved.(III)V", (s, a) => null);

			var items = Jvm.Define ("standin/ListCallback", Widget + "DiffUtil$Callback");
			items.Def ("<init>.(Ljava/util/List;Ljava/util/List;Landroidx/recyclerview/widget/DiffUtil$ItemCallback;)V", (s, a) => {
				s!.Fields ["old"] = a [0];
				s.Fields ["new"] = a [1];
				s.Fields ["items"] = a [2];
				return null;
			});
			JObject? Old (JObject? s, object? i) => ((JList) s!.Fields ["old"]!).Items [(int) i!];
			JObject? New (JObject? s, object? j) => ((JList) s!.Fields ["new"]!).Items [(int) j!];
			object? Item (JObject? s, string key, object? [] a) => Jvm.Call ((JObject) s!.Fields ["items"]!, key, Old (s, a [0]), New (s, a [1]));
			items.Def ("getOldListSize.()I", (s, a) => ((JList) s!.Fields ["old"]!).Items.Count)
				.Def ("getNewListSize.()I", (s, a) => ((JList) s!.Fields ["new"]!).Items.Count)
				.Def ("areItemsTheSame.(II)Z", (s, a) => Item (s, "areItemsTheSame.(Ljava/lang/Object;Ljava/lang/Object;)Z", a))
				.Def ("areContentsTheSame.(II)Z", (s, a) => Item (s, "areContentsTheSame.(Ljava/lang/Object;Ljava/lang/Object;)Z", a))
				.Def ("getChangePayload.(II)Ljava/lang/Object;", (s, a) => Item (s, "getChangePayload.(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", a));
			Jvm.Define ("standin/EqualsItemCallback", Widget + "DiffUtil$ItemCallback")
				.Def ("areItemsTheSame.(Ljava/lang/Object;Ljava/lang/Object;)Z", (s, a) => Lang.JavaEquals ((JObject?) a [0], (JObject?) a [1]))
				.Def ("areContentsTheSame.(Ljava/lang/Object;Ljava/lang/Object;)Z", (s, a) => Lang.JavaEquals ((JObject?) a [0], (JObject?) a [1]));
		}
	}
}
