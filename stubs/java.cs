// Stands in for IKVM's runtime (the java.* classes it maps), which the package registry here does
// not serve: only the members this project calls.
namespace java.lang
{
	public class Object
	{
		public virtual string toString()
		{
			return GetType().FullName + "@" + GetHashCode().ToString("x");
		}

		public static bool instancehelper_equals(object obj, object other)
		{
			return obj.Equals(other);
		}
	}

	/// <summary>
	/// Equals is not overridden, so two Doubles with the same value are unequal here, unlike Java's
	/// Double.equals, which compares the values.
	/// </summary>
	public sealed class Double : Object
	{
		private readonly double value;

		private Double(double value)
		{
			this.value = value;
		}

		public static Double valueOf(double d)
		{
			return new Double(d);
		}

		public double doubleValue()
		{
			return value;
		}

		/// <summary>Java's order: -0.0 below 0.0, NaN above everything and equal to itself.</summary>
		public static int compare(double d1, double d2)
		{
			if (d1 < d2) return -1;
			if (d1 > d2) return 1;
			long bits1 = System.BitConverter.DoubleToInt64Bits(double.IsNaN(d1) ? double.NaN : d1);
			long bits2 = System.BitConverter.DoubleToInt64Bits(double.IsNaN(d2) ? double.NaN : d2);
			return bits1 == bits2 ? 0 : bits1 < bits2 ? -1 : 1;
		}
	}

	public interface Comparable
	{
		public static class __Helper
		{
			/// <summary>Java's compareTo: strings by char code, anything else by its own CompareTo.</summary>
			public static int compareTo(System.IComparable obj, object other)
			{
				return obj is string s ? string.CompareOrdinal(s, (string)other) : obj.CompareTo(other);
			}
		}
	}
}

namespace java.io
{
	public static class Serializable
	{
		public interface __Interface
		{
		}
	}
}

namespace java.util.function
{
	public interface Function { object apply(object t); }
	public interface ToIntFunction { int applyAsInt(object t); }
	public interface ToLongFunction { long applyAsLong(object t); }
	public interface ToDoubleFunction { double applyAsDouble(object t); }
}

namespace java.util
{
	using java.util.function;
	using Func = System.Func<object, object, int>;

	public interface Set
	{
		bool contains(object o);
		object[] toArray();
	}

	/// <summary>
	/// These four are abstract here, whereas Java's AbstractMap implements get, remove and keySet
	/// through entrySet and has put throw UnsupportedOperationException.
	/// </summary>
	public abstract class AbstractMap : java.lang.Object
	{
		public abstract Set keySet();
		public abstract object remove(object key);
		public abstract object put(object key, object value);
		public abstract object get(object key);
	}

	public interface Comparator
	{
		int compare(object o1, object o2);
		bool equals(object obj);
		Comparator reversed() { return __n0fc25931f46fc65a052dbe47(this); }
		Comparator thenComparing(Comparator other) { return __n992a14a2cb15bee3f22bad92(this, other); }
		Comparator thenComparing(Function keyExtractor, Comparator keyComparator) { return __n992a14a2cb15bee3f22bad92(this, keyExtractor, keyComparator); }
		Comparator thenComparing(Function keyExtractor) { return __n992a14a2cb15bee3f22bad92(this, keyExtractor); }
		Comparator thenComparingInt(ToIntFunction keyExtractor) { return __nb04b953c84fde04b7646fdaf(this, keyExtractor); }
		Comparator thenComparingLong(ToLongFunction keyExtractor) { return __na9863834c1fecd6e3862a9ac(this, keyExtractor); }
		Comparator thenComparingDouble(ToDoubleFunction keyExtractor) { return __nf585929e0bbd59de4c59f838(this, keyExtractor); }

		public static Comparator __n0fc25931f46fc65a052dbe47(Comparator comparator)
		{
			// Negates the result, whereas Java's reversed() swaps the arguments instead.
			return new Lambda((o1, o2) => -comparator.compare(o1, o2));
		}

		public static Comparator __n992a14a2cb15bee3f22bad92(Comparator comparator, Comparator other)
		{
			// A null other is caught only when a tie reaches it, unlike Java, which throws
			// NullPointerException up front.
			return new Lambda((o1, o2) => { int result = comparator.compare(o1, o2); return result != 0 ? result : other.compare(o1, o2); });
		}

		public static Comparator __n992a14a2cb15bee3f22bad92(Comparator comparator, Function keyExtractor, Comparator keyComparator)
		{
			return __n992a14a2cb15bee3f22bad92(comparator, new Lambda((o1, o2) => keyComparator.compare(keyExtractor.apply(o1), keyExtractor.apply(o2))));
		}

		public static Comparator __n992a14a2cb15bee3f22bad92(Comparator comparator, Function keyExtractor)
		{
			return __n992a14a2cb15bee3f22bad92(comparator, new Lambda((o1, o2) => java.lang.Comparable.__Helper.compareTo((System.IComparable)keyExtractor.apply(o1), keyExtractor.apply(o2))));
		}

		public static Comparator __nb04b953c84fde04b7646fdaf(Comparator comparator, ToIntFunction keyExtractor)
		{
			return __n992a14a2cb15bee3f22bad92(comparator, new Lambda((o1, o2) => keyExtractor.applyAsInt(o1).CompareTo(keyExtractor.applyAsInt(o2))));
		}

		public static Comparator __na9863834c1fecd6e3862a9ac(Comparator comparator, ToLongFunction keyExtractor)
		{
			return __n992a14a2cb15bee3f22bad92(comparator, new Lambda((o1, o2) => keyExtractor.applyAsLong(o1).CompareTo(keyExtractor.applyAsLong(o2))));
		}

		public static Comparator __nf585929e0bbd59de4c59f838(Comparator comparator, ToDoubleFunction keyExtractor)
		{
			return __n992a14a2cb15bee3f22bad92(comparator, new Lambda((o1, o2) => java.lang.Double.compare(keyExtractor.applyAsDouble(o1), keyExtractor.applyAsDouble(o2))));
		}

		private sealed class Lambda : java.lang.Object, Comparator
		{
			private readonly Func compareFunction;

			internal Lambda(Func compareFunction)
			{
				this.compareFunction = compareFunction;
			}

			public int compare(object o1, object o2)
			{
				return compareFunction(o1, o2);
			}

			public bool equals(object obj)
			{
				return instancehelper_equals(this, obj);
			}
		}
	}
}
