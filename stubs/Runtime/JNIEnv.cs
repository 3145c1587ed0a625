/*
 * Stand-in for Android.Runtime's JNIEnv, CharSequence and JavaCollection<T>: the JNI calls the
 * bindings make, answered by the stand-in VM in Jvm.cs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using StandIn;

namespace Android.Runtime {

	public static unsafe class JNIEnv {
		static JObject Object (IntPtr handle) =>
			Jvm.Deref (handle) ?? throw Jvm.Throw ("java.lang.NullPointerException", "null object reference");

		public static IntPtr ToLocalJniHandle (Java.Lang.Object? value) => Jvm.NewLocalRef (value == null ? null : Jvm.Deref (value.Handle));
		/// <summary>
		/// Both deletions go to the one Jvm.DeleteRef, while JNI has separate calls for local and
		/// global references.
		/// </summary>
		public static void DeleteLocalRef (IntPtr handle) => Jvm.DeleteRef (handle);
		public static void DeleteGlobalRef (IntPtr handle) => Jvm.DeleteRef (handle);
		public static IntPtr NewGlobalRef (IntPtr handle) => Jvm.NewGlobalRef (Jvm.Deref (handle));

		public static IntPtr FindClass (string name) => Jvm.NewLocalRef (Jvm.FindClass (name));
		public static IntPtr GetObjectClass (IntPtr handle) => Jvm.NewLocalRef (Object (handle).Class);
		public static bool IsInstanceOf (IntPtr handle, IntPtr klass) => Object (handle).Class.IsAssignableTo ((JClass) Object (klass));
		public static string GetClassNameFromInstance (IntPtr handle) => Object (handle).Class.Name;
		public static IntPtr GetMethodID (IntPtr klass, string name, string signature) => Jvm.MethodId ((JClass) Object (klass), name, signature);

		static object? [] Read (IntPtr id, JValue* args)
		{
			var r = new object? [Jvm.ParameterCount (Jvm.MethodKey (id))];
			for (int i = 0; i < r.Length; i++)
				r [i] = args [i].ToJava ();
			return r;
		}

		static object? Call (IntPtr handle, IntPtr id, JValue* args) => Jvm.Call (Object (handle), Jvm.MethodKey (id), Read (id, args));

		public static IntPtr NewObject (IntPtr klass, IntPtr constructor, JValue* args) =>
			Jvm.NewLocalRef (Jvm.NewObject ((JClass) Object (klass), Jvm.MethodKey (constructor).Substring ("<init>.".Length), Read (constructor, args)));

		public static IntPtr NewObject (IntPtr klass, IntPtr constructor, params JValue [] args)
		{
			fixed (JValue* p = args)
				return NewObject (klass, constructor, p);
		}

		public static void CallVoidMethod (IntPtr handle, IntPtr id, JValue* args) => Call (handle, id, args);
		public static int CallIntMethod (IntPtr handle, IntPtr id) => (int) Call (handle, id, null)!;
		public static int CallIntMethod (IntPtr handle, IntPtr id, JValue* args) => (int) Call (handle, id, args)!;
		public static bool CallBooleanMethod (IntPtr handle, IntPtr id) => (bool) Call (handle, id, null)!;
		public static IntPtr CallObjectMethod (IntPtr handle, IntPtr id) => Jvm.NewLocalRef ((JObject?) Call (handle, id, null));
		public static IntPtr CallObjectMethod (IntPtr handle, IntPtr id, JValue* args) => Jvm.NewLocalRef ((JObject?) Call (handle, id, args));

		public static string? GetString (IntPtr handle, JniHandleOwnership transfer)
		{
			var s = (JString?) Jvm.Deref (handle);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Jvm.DeleteRef (handle);
			return s?.Value;
		}

		public static IntPtr NewString (string? text) => Jvm.NewLocalRef (text == null ? null : new JString (text));
	}

	public static class CharSequence {
		public static IntPtr ToLocalJniHandle (Java.Lang.ICharSequence? value) => JNIEnv.ToLocalJniHandle ((Java.Lang.Object?) value);
	}

	/// <summary>A managed view of a Java collection; it reads and writes the Java object itself.</summary>
	[Register ("java/util/Collection", DoNotGenerateAcw = true)]
	public sealed class JavaCollection<T> : Java.Lang.Object, ICollection<T> where T : class {
		public JavaCollection (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		List<JObject?> Items => ((JList) Jvm.Deref (Handle)!).Items;

		public static ICollection<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new JavaCollection<T> (handle, transfer);

		public static IntPtr ToLocalJniHandle (ICollection<T>? items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is JavaCollection<T> java)
				return JNIEnv.ToLocalJniHandle (java);
			var list = new JList ();
			list.Items.AddRange (items.Select (i => Jvm.Deref (((Java.Lang.Object) (object) i).Handle)));
			return Jvm.NewLocalRef (list);
		}

		static T? Wrap (JObject? o)
		{
			var h = Jvm.NewLocalRef (o);
			return GetObject<T> (h, JniHandleOwnership.TransferLocalRef);
		}

		static JObject? Unwrap (T item) => Jvm.Deref (((Java.Lang.Object) (object) item).Handle);

		public int Count => Items.Count;
		public bool IsReadOnly => false;
		public void Add (T item) => Items.Add (Unwrap (item));
		public void Clear () => Items.Clear ();
		public bool Contains (T item) => Items.Any (o => StandIn.JavaSide.Lang.JavaEquals (o, Unwrap (item)));
		public bool Remove (T item) => StandIn.JavaSide.Lang.RemoveEqual (Items, Unwrap (item));
		public void CopyTo (T [] array, int index) { foreach (var i in this) array [index++] = i; }
		public IEnumerator<T> GetEnumerator () => Items.ToList ().Select (Wrap).GetEnumerator ()!;
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}
}
