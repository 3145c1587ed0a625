/*
 * Stand-in for the Java class library: the Java side of java.lang.Object, Class, String, Long and
 * CharSequence, and java.util's ArrayList behind Collection and List, for the stand-in VM.
 */
using System.Collections.Generic;
using StandIn;

namespace StandIn {
	public sealed class JString : JObject {
		public readonly string Value;
		public JString (string value) : base (Jvm.FindClass ("java/lang/String")) { Value = value; }
	}

	public sealed class JLong : JObject {
		public readonly long Value;
		public JLong (long value) : base (Jvm.FindClass ("java/lang/Long")) { Value = value; }
	}

	public sealed class JList : JObject {
		public readonly List<JObject?> Items = new ();
		public JList () : base (Jvm.FindClass ("java/util/ArrayList")) {}
		public JList (IEnumerable<JObject?> items) : this () { Items.AddRange (items); }
	}
}

namespace StandIn.JavaSide {
	public static class Lang {
		public static bool JavaEquals (JObject? a, JObject? b) => a == null ? b == null : (bool) Jvm.Call (a, "equals.(Ljava/lang/Object;)Z", b)!;

		public static bool RemoveEqual (List<JObject?> items, JObject? item)
		{
			var i = items.FindIndex (o => JavaEquals (o, item));
			if (i >= 0)
				items.RemoveAt (i);
			return i >= 0;
		}

		public static string? Text (JObject? o) => ((JString?) Jvm.Call (o, "toString.()Ljava/lang/String;"))?.Value;

		internal static void Register ()
		{
			var obj = Jvm.Define ("java/lang/Object", null);
			obj.Def ("toString.()Ljava/lang/String;", (s, a) => new JString (s!.Class.Name.Replace ('/', '.') + "@" + System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode (s).ToString ("x")))
				.Def ("equals.(Ljava/lang/Object;)Z", (s, a) => s == a [0])
				.Def ("hashCode.()I", (s, a) => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode (s));
			Jvm.Define ("java/lang/Class");
			Jvm.Define ("java/lang/CharSequence", null);
			// The String hashCode here is the .NET string hash, not Java's 31-based one, and it
			// can change between runs, so hash values differ from a real VM.
			Jvm.Define ("java/lang/String", "java/lang/Object", "java/lang/CharSequence")
				.Def ("toString.()Ljava/lang/String;", (s, a) => s)
				.Def ("equals.(Ljava/lang/Object;)Z", (s, a) => a [0] is JString o && o.Value == ((JString) s!).Value)
				.Def ("hashCode.()I", (s, a) => ((JString) s!).Value.GetHashCode ());
			Jvm.Define ("java/lang/Number");
			Jvm.Define ("java/lang/Long", "java/lang/Number")
				.Def ("longValue.()J", (s, a) => ((JLong) s!).Value)
				.Def ("toString.()Ljava/lang/String;", (s, a) => new JString (((JLong) s!).Value.ToString ()))
				.Def ("equals.(Ljava/lang/Object;)Z", (s, a) => a [0] is JLong o && o.Value == ((JLong) s!).Value)
				.Def ("hashCode.()I", (s, a) => ((JLong) s!).Value.GetHashCode ());
			Jvm.Define ("java/util/Collection", null);
			Jvm.Define ("java/util/List", null, "java/util/Collection");
			// This ArrayList has only size, get and add, while Java's also has remove, set,
			// contains and the rest of List.
			var list = Jvm.Define ("java/util/ArrayList", "java/lang/Object", "java/util/List");
			list.Allocator = c => new JList ();
			list.Def ("size.()I", (s, a) => ((JList) s!).Items.Count)
				.Def ("get.(I)Ljava/lang/Object;", (s, a) => {
					var items = ((JList) s!).Items;
					var i = (int) a [0]!;
					if (i < 0 || i >= items.Count)
						throw Jvm.Throw ("java.lang.IndexOutOfBoundsException", $"Index {i} out of bounds for length {items.Count}");
					return items [i];
				})
				.Def ("add.(Ljava/lang/Object;)Z", (s, a) => { ((JList) s!).Items.Add ((JObject?) a [0]); return true; });
		}
	}
}
