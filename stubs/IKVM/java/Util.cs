// Stand-in for java.util (IKVM class library): List/ArrayList/Iterator, Comparator with IKVM's default-method
// helpers, Collections.sort (stable, like Java's) and Arrays.copyOfRange (zero-padded, keeps the element type).
using SysArray = System.Array;
using SysList = System.Collections.Generic.List<object>;

namespace java.util
{
	public partial interface Iterator
	{
		bool hasNext();
		object next();
	}

	public partial interface List
	{
		bool add(object e);
		object get(int index);
		object set(int index, object element);
		int size();
		Iterator iterator();
	}

	public partial class ArrayList : java.lang.Object, List, global::System.Collections.IEnumerable
	{
		private readonly SysList items = new SysList();

		public ArrayList() { }

		public virtual bool add(object e) { items.Add(e); return true; }

		public virtual object get(int index) { check(index); return items[index]; }

		public virtual object set(int index, object element) { check(index); object old = items[index]; items[index] = element; return old; }

		public virtual int size() => items.Count;

		public virtual Iterator iterator() => new Itr(this);

		public global::System.Collections.IEnumerator GetEnumerator() => items.GetEnumerator();

		private void check(int index)
		{
			if (index < 0 || index >= items.Count) throw new java.lang.IndexOutOfBoundsException("Index: " + index + ", Size: " + items.Count);
		}

		private sealed class Itr : Iterator
		{
			private readonly ArrayList list;
			private int cursor;

			internal Itr(ArrayList list) { this.list = list; }

			public bool hasNext() => cursor < list.items.Count;

			/// <summary>
			/// Java's ArrayList iterator throws ConcurrentModificationException once the list is
			/// changed structurally during iteration. This one has no such check and simply returns
			/// the next index.
			/// </summary>
			public object next()
			{
				if (cursor >= list.items.Count) throw new NoSuchElementException();
				return list.items[cursor++];
			}
		}
	}

	public partial class NoSuchElementException : java.lang.RuntimeException { }

	public partial interface Comparator
	{
		int compare(object o1, object o2);
		bool equals(object obj);

		/// <summary>IKVM's home for Comparator's Java 8 default methods.</summary>
		public static partial class __DefaultMethods
		{
			public static Comparator reversed(Comparator c) => new Lambda((a, b) => c.compare(b, a));
			public static Comparator thenComparing(Comparator c, Comparator other) => new Lambda((a, b) => then(c.compare(a, b), () => other.compare(a, b)));
			public static Comparator thenComparing(Comparator c, function.Function key, Comparator keyComparator) => thenComparing(c, new Lambda((a, b) => keyComparator.compare(key.apply(a), key.apply(b))));
			public static Comparator thenComparing(Comparator c, function.Function key) => thenComparing(c, new Lambda((a, b) => ((global::System.IComparable)key.apply(a)).CompareTo(key.apply(b))));
			public static Comparator thenComparingInt(Comparator c, function.ToIntFunction key) => thenComparing(c, new Lambda((a, b) => key.applyAsInt(a).CompareTo(key.applyAsInt(b))));
			public static Comparator thenComparingLong(Comparator c, function.ToLongFunction key) => thenComparing(c, new Lambda((a, b) => key.applyAsLong(a).CompareTo(key.applyAsLong(b))));
			/// <summary>
			/// double.CompareTo puts NaN below every value and treats -0.0 as equal to 0.0. Java's
			/// Double.compare puts NaN above positive infinity and -0.0 below 0.0, so such keys
			/// sort differently here.
			/// </summary>
			public static Comparator thenComparingDouble(Comparator c, function.ToDoubleFunction key) => thenComparing(c, new Lambda((a, b) => key.applyAsDouble(a).CompareTo(key.applyAsDouble(b))));

			private static int then(int first, global::System.Func<int> second) => first != 0 ? first : second();

			private sealed class Lambda : java.lang.Object, Comparator
			{
				private readonly global::System.Func<object, object, int> compare;

				internal Lambda(global::System.Func<object, object, int> compare) { this.compare = compare; }

				int Comparator.compare(object o1, object o2) => compare(o1, o2);
				bool Comparator.equals(object obj) => ReferenceEquals(this, obj);
			}
		}
	}

	public static partial class Collections
	{
		/// <summary>Sorts the list in place with a stable merge sort, as Java does.</summary>
		public static void sort(List list, Comparator c)
		{
			// Java sorts by natural ordering when c is null. This stub has no such case, so a null
			// c fails at c.compare for any list of two or more elements.
			int n = list.size();
			object[] a = new object[n];
			for (int i = 0; i < n; i++) a[i] = list.get(i);
			mergeSort(a, new object[n], 0, n, c);
			for (int i = 0; i < n; i++) list.set(i, a[i]);
		}

		private static void mergeSort(object[] a, object[] tmp, int from, int to, Comparator c)
		{
			if (to - from < 2) return;
			int mid = (from + to) >> 1;
			mergeSort(a, tmp, from, mid, c);
			mergeSort(a, tmp, mid, to, c);
			SysArray.Copy(a, from, tmp, from, to - from);
			for (int i = from, p = from, q = mid; i < to; i++)
				a[i] = q >= to || (p < mid && c.compare(tmp[p], tmp[q]) <= 0) ? tmp[p++] : tmp[q++];
		}
	}

	public static partial class Arrays
	{
		/// <summary>Java's copyOfRange: from must lie in [0, length] and not pass to; the copy is padded with
		/// default values past the end and has the original's element type.</summary>
		public static T[] copyOfRange<T>(T[] original, int from, int to)
		{
			if (original == null) throw new java.lang.NullPointerException();
			if (from > to) throw new java.lang.IllegalArgumentException(from + " > " + to);
			if (from < 0 || from > original.Length) throw new java.lang.ArrayIndexOutOfBoundsException(from.ToString());
			var copy = (T[])SysArray.CreateInstance(original.GetType().GetElementType(), to - from);
			SysArray.Copy(original, from, copy, 0, global::System.Math.Min(original.Length - from, to - from));
			return copy;
		}
	}
}

namespace java.util.function
{
	public partial interface Function { object apply(object t); }
	public partial interface ToIntFunction { int applyAsInt(object value); }
	public partial interface ToLongFunction { long applyAsLong(object value); }
	public partial interface ToDoubleFunction { double applyAsDouble(object value); }
}
