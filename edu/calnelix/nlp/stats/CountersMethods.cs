namespace edu.calnelix.nlp.stats
{
	using Pair = edu.calnelix.nlp.util.Pair;

	public partial class Counters
	{
		/// <summary>
		/// NaturalComparator keeps no state, so this one instance serves every comparator here.
		/// </summary>
		private static readonly NaturalComparator NATURAL_COMPARATOR = new NaturalComparator();

		/// <returns> a map view of the counter: reads and writes go straight to it </returns>
		public static java.util.AbstractMap asMap(Counter counter)
		{
			return new cb(counter);
		}

		/// <returns> a comparator of keys by their counts, lowest first </returns>
		public static java.util.Comparator toComparator(Counter counter)
		{
			return new ce(counter);
		}

		/// <returns> a comparator of keys by their counts, lowest first, ties by the keys' natural order </returns>
		public static java.util.Comparator toComparatorWithKeys(Counter counter)
		{
			return new ci(counter);
		}

		/// <returns> a comparator of keys by their counts, highest first </returns>
		public static java.util.Comparator toComparatorDescending(Counter counter)
		{
			return new cj(counter);
		}

		/// <returns> a comparator of keys by their counts, or by their absolute values when useMagnitude </returns>
		public static java.util.Comparator toComparator(Counter counter, bool ascending, bool useMagnitude)
		{
			return new ck(ascending, useMagnitude, counter);
		}

		/// <returns> a comparator of (key, count) pairs, highest count first </returns>
		public static java.util.Comparator pairComparator()
		{
			return new cn();
		}

		private static int afj(Counter counter, object o1, object o2)
		{
			return java.lang.Double.compare(counter.getCount(o1), counter.getCount(o2));
		}

		private static int afk(Counter counter, System.IComparable o1, System.IComparable o2)
		{
			int result = afj(counter, o1, o2);
			return result != 0 ? result : NATURAL_COMPARATOR.compare(o1, o2);
		}

		private static int afl(Counter counter, object o1, object o2)
		{
			return afj(counter, o2, o1);
		}

		private static int afm(bool ascending, bool useMagnitude, Counter counter, object o1, object o2)
		{
			double count1 = counter.getCount(o1);
			double count2 = counter.getCount(o2);
			if (useMagnitude)
			{
				count1 = System.Math.Abs(count1);
				count2 = System.Math.Abs(count2);
			}
			return ascending ? java.lang.Double.compare(count1, count2) : java.lang.Double.compare(count2, count1);
		}

		private static int afn(Pair p1, Pair p2)
		{
			return java.lang.Double.compare(((java.lang.Double)p2.second()).doubleValue(), ((java.lang.Double)p1.second()).doubleValue());
		}

		internal sealed partial class cb
		{
			internal cb(Counter counter)
			{
				amb = counter;
			}

			/// <returns> the count the key had before </returns>
			public java.lang.Double put(object key, java.lang.Double value)
			{
				double previous = amb.getCount(key);
				amb.setCount(key, value.doubleValue());
				return java.lang.Double.valueOf(previous);
			}

			private readonly Counter amb;
		}
	}
}
