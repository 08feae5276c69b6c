// Counts the words given on the command line and prints them through Counters' comparators and map view.
using System;
using System.Collections.Generic;
using System.Linq;
using edu.calnelix.nlp.stats;
using edu.calnelix.nlp.util;

var counter = new Counter();
// Each argument adds one to its word's count, so a repeated word is tallied and appears once among
// the keys.
foreach (string word in args) counter.setCount(word, counter.getCount(word) + 1);
object[] words = counter.keySet().toArray();

// Adapts the Java-style comparator into a .NET Comparer for LINQ's Order, then joins the shown
// items with spaces.
string Sorted(object[] items, java.util.Comparator comparator, Func<object, string> show) =>
	string.Join(" ", items.Order(Comparer<object>.Create(comparator.compare)).Select(show));
string Count(object word) => word + "=" + counter.getCount(word);

Console.WriteLine("lowest first: " + Sorted(words, Counters.toComparatorWithKeys(counter), Count));
Console.WriteLine("highest first: " + Sorted(words, Counters.toComparatorDescending(counter), Count));
Console.WriteLine("by magnitude, lowest first: " + Sorted(words, Counters.toComparator(counter, true, true), Count));
// Wraps each word with its count boxed as java.lang.Double, the form that pairComparator compares.
object[] pairs = words.Select(word => (object)new Pair(word, java.lang.Double.valueOf(counter.getCount(word)))).ToArray();
Console.WriteLine("pairs, highest first: " + Sorted(pairs, Counters.pairComparator(), pair => Count(((Pair)pair).first())));

// With no arguments there is nothing to look up, and words[0] below would fail.
if (words.Length == 0) return;
java.util.AbstractMap map = Counters.asMap(counter);
object first = words[0];
Console.WriteLine($"map.get({first}) = {((java.lang.Double)map.get(first)).doubleValue()}");
// The put reaches the counter itself, as the count printed on the next line shows.
map.put(first, java.lang.Double.valueOf(10));
Console.WriteLine($"after map.put({first}, 10): count {counter.getCount(first)}");
map.remove(first);
Console.WriteLine($"after map.remove({first}): in keySet {counter.keySet().contains(first)}, count {counter.getCount(first)}");
