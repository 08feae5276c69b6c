/*
 * Checks the asMap view in Counters and its key and Pair comparators on small Counters. Counts
 * sets each key's count, and Sorted sorts the items in place with a Java-style comparator and
 * returns that array, so expected orders can be compared directly.
 */
using System;
using edu.calnelix.nlp.stats;
using edu.calnelix.nlp.util;
using Xunit;

public class CountersTests
{
	private static Counter Counts(params (string key, double count)[] counts)
	{
		var counter = new Counter();
		foreach (var (key, count) in counts) counter.setCount(key, count);
		return counter;
	}

	private static object[] Sorted(java.util.Comparator comparator, params object[] items)
	{
		// Array.Sort is not stable, so each expected order holds only because the comparator
		// separates every item.
		Array.Sort(items, comparator.compare);
		return items;
	}

	[Fact]
	public void MapViewReadsAndWritesTheCounter()
	{
		Counter counter = Counts(("a", 2));
		java.util.AbstractMap map = Counters.asMap(counter);
		java.util.Set keys = map.keySet();
		Assert.Equal(2.0, ((java.lang.Double)map.get("a")).doubleValue());
		// b was absent, and the test expects put to return 0.0 as its previous value.
		Assert.Equal(0.0, ((java.lang.Double)map.put("b", map.get("a"))).doubleValue());
		Assert.Equal(2.0, counter.getCount("b"));
		Assert.Equal(2.0, ((java.lang.Double)map.remove("a")).doubleValue());
		// keys was taken before the put and the remove, so these checks show it is a live view,
		// not a snapshot.
		Assert.False(keys.contains("a"));
		Assert.True(keys.contains("b"));
	}

	[Fact]
	public void MapViewPutOfANonDoubleLeavesTheCounterAlone()
	{
		Counter counter = Counts(("a", 2));
		// 3.0 is a .NET double, not java.lang.Double, so put throws and the count stays at 2.
		Assert.Throws<InvalidCastException>(() => Counters.asMap(counter).put("a", 3.0));
		Assert.Equal(2.0, counter.getCount("a"));
	}

	[Fact]
	public void ToComparatorOrdersKeysByCountLowestFirst()
	{
		Counter counter = Counts(("a", 3), ("b", 1), ("c", 2));
		Assert.Equal(new object[] { "b", "c", "a" }, Sorted(Counters.toComparator(counter), "a", "b", "c"));
		Assert.Equal(0, Counters.toComparator(counter).compare("x", "y"));
	}

	[Fact]
	public void ToComparatorWithKeysBreaksTiesByKey()
	{
		Counter counter = Counts(("a", 1), ("b", 1), ("c", 0));
		// a and b tie at 1, so the key decides that a comes before b, and c with 0 comes first.
		Assert.Equal(new object[] { "c", "a", "b" }, Sorted(Counters.toComparatorWithKeys(counter), "b", "c", "a"));
	}

	[Fact]
	public void ToComparatorWithKeysRejectsAKeyThatIsNotComparable()
	{
		Assert.Throws<InvalidCastException>(() => Counters.toComparatorWithKeys(new Counter()).compare(new object(), "a"));
	}

	[Fact]
	public void ToComparatorDescendingOrdersKeysByCountHighestFirst()
	{
		Counter counter = Counts(("a", 3), ("b", 1), ("c", 2));
		Assert.Equal(new object[] { "a", "c", "b" }, Sorted(Counters.toComparatorDescending(counter), "a", "b", "c"));
	}

	[Fact]
	public void ToComparatorWithFlagsOrdersByCountOrMagnitudeEitherWay()
	{
		Counter counter = Counts(("a", -3), ("b", 1), ("c", 2));
		// With a=-3, b=1 and c=2, true means lowest first, and the second flag compares the
		// absolute values 3, 1 and 2 instead.
		Assert.Equal(new object[] { "a", "b", "c" }, Sorted(Counters.toComparator(counter, true, false), "c", "b", "a"));
		Assert.Equal(new object[] { "b", "c", "a" }, Sorted(Counters.toComparator(counter, true, true), "c", "b", "a"));
		Assert.Equal(new object[] { "c", "b", "a" }, Sorted(Counters.toComparator(counter, false, false), "a", "b", "c"));
		Assert.Equal(new object[] { "a", "c", "b" }, Sorted(Counters.toComparator(counter, false, true), "c", "b", "a"));
	}

	[Fact]
	public void PairComparatorOrdersPairsByCountHighestFirst()
	{
		var x = new Pair("x", java.lang.Double.valueOf(1));
		var y = new Pair("y", java.lang.Double.valueOf(3));
		var z = new Pair("z", java.lang.Double.valueOf(2));
		// The order follows the second values 3, 2 and 1.
		Assert.Equal(new object[] { y, z, x }, Sorted(Counters.pairComparator(), x, y, z));
	}
}
