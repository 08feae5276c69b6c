/*
 * Nested helpers of the partial Counters class. They are a map adapter whose keySet, remove and
 * get calls go to its amb member, a natural-order comparator, and comparator classes that store
 * their constructor arguments and forward each compare to a static Counters method. The comparator
 * fields are all readonly and assigned only in their constructors. Each comparator also exposes
 * chaining and reversal methods. Each of those passes the comparator itself, plus the caller's
 * arguments, to a static java.util.Comparator helper and returns that helper's result unchanged.
 */
namespace edu.calnelix.nlp.stats
{
	using System.Runtime.CompilerServices;

	using Pair = edu.calnelix.nlp.util.Pair;
	using System = global::System;

	using IKVM.Attributes;

	public partial class Counters : java.lang.Object
	{
		internal sealed partial class cb : java.util.AbstractMap
		{
			/// <returns> the keySet backed by the counter object </returns>
			[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(2862), Signature("()Ljava/util/Set<TE;>;")]
			public override java.util.Set keySet()
			{
				// Replaces AbstractMap's entrySet-derived key set by handing back whatever
				// amb.keySet() returns.
				return amb.keySet();
			}

			[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(2824), ModifiersAttribute(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
			public override object remove(object @object)
			{
				// Removal is not handled by this map: the key goes to amb, and whatever amb.remove
				// returns becomes the Map.remove result.
				return amb.remove(@object);
			}

			[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(2824), ModifiersAttribute(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
			public override object put(object key, object value)
			{
				// Casts the value to java.lang.Double and reroutes to the typed put overload. A
				// non-null value of any other type fails the cast with an InvalidCastException
				// before the overload is called, while null passes the cast unchanged.
				return put(key, (java.lang.Double)value);
			}

			[LineNumberTable(2824), MethodImpl(MethodImplOptions.NoInlining), ModifiersAttribute(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
			public override object get(object key)
			{
				// get never returns null here: whatever count amb.getCount reports for the key,
				// present or absent, is boxed with Double.valueOf.
				return java.lang.Double.valueOf(amb.getCount(key));
			}
		}


		/// <summary>
		/// Orders objects by their own compareTo when the first argument implements IComparable,
		/// and otherwise calls them equal.
		/// </summary>
		[Signature("<E:Ljava/lang/Object;>Ljava/lang/Object;Ljava/util/Comparator<TE;>;")]
		internal class NaturalComparator : java.lang.Object, java.util.Comparator
		{
			/// <summary>
			/// Takes no arguments and keeps no fields, so every instance orders values the same
			/// way.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]
			{
				170, 232, 104
			})]
			public NaturalComparator()
			{
			}

			/// <summary>
			/// A fixed name, since instances carry no state worth showing.
			/// </summary>
			public override string toString()
			{
				return "NaturalComparator";
			}

			[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]
			{
				170, 242, 104, 143
			}), Signature("(TE;TE;)I")]
			public virtual int compare(object o1, object o2)
			{
				// Only o1 is checked. If it is not IComparable, including when it is null, the
				// result is 0, so a stable sort of plain objects keeps their input order. When o1
				// is comparable, o2 goes to its compareTo unchecked; for example, Integer 1
				// against Integer 2 gives a negative result.
				return o1 is System.IComparable ? java.lang.Comparable.__Helper.compareTo((System.IComparable)o1, o2) : 0;
			}

			[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
			public virtual java.util.Comparator thenComparing(java.util.Comparator other)
			{
				// No composition happens here: this comparator and other go to the Comparator
				// helper, whose result is returned as is.
				return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, other);
			}

			[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
			public virtual java.util.Comparator reversed()
			{
				// Reversal is delegated the same way, passing only this instance.
				return java.util.Comparator.__n0fc25931f46fc65a052dbe47(this);
			}

			[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
			public virtual java.util.Comparator thenComparing(java.util.function.Function keyExtractor, java.util.Comparator keyComparator)
			{
				// The key-extractor form with an explicit key comparator is delegated with both
				// arguments in the order received.
				return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, keyExtractor, keyComparator);
			}

			[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
			public virtual java.util.Comparator thenComparing(java.util.function.Function keyExtractor)
			{
				return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, keyExtractor);
			}

			/// <summary>
			/// The Int, Long and Double key variants follow the same pattern, each with its
			/// primitive key extractor.
			/// </summary>
			[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
			public virtual java.util.Comparator thenComparingInt(java.util.function.ToIntFunction keyExtractor)
			{
				return java.util.Comparator.__nb04b953c84fde04b7646fdaf(this,
					keyExtractor);
			}

			[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
			public virtual java.util.Comparator thenComparingLong(java.util.function.ToLongFunction keyExtractor)
			{
				return java.util.Comparator.__na9863834c1fecd6e3862a9ac(this,
					keyExtractor);
			}

			[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
			public virtual java.util.Comparator thenComparingDouble(java.util.function.ToDoubleFunction keyExtractor)
			{
				return java.util.Comparator.__nf585929e0bbd59de4c59f838(this,
					keyExtractor);
			}

			/// <summary>
			/// Explicit interface implementation, so it is reachable only through the
			/// java.util.Comparator type; the answer comes from instancehelper_equals on this and
			/// obj.
			/// </summary>
			[HideFromJava]
			bool java.util.Comparator.equals(object obj)
			{
				return instancehelper_equals(this,
					obj);
			}
		}


		/// <summary>
		/// Comparator tied to one Counter; the ordering itself comes from Counters.afj, not from
		/// this class.
		/// </summary>
		[SpecialName]
		private sealed class ce : java.util.Comparator
		{
			internal ce(Counter counter)
			{
				// Stores the counter so every later compare passes the same instance; no null
				// check is made here.
				this.counter = counter;
			}

			public int compare(object o1, object o2)
			{
				// Both arguments go to Counters.afj uncast, together with the stored counter.
				return Counters.afj(this.counter, o1, o2);
			}

			[SpecialName]
			public new java.util.Comparator thenComparing(java.util.Comparator other)
			{
				return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, other);
			}

			/// <summary>
			/// The new modifier hides the inherited equals; the result comes from
			/// instancehelper_equals on this and obj.
			/// </summary>
			[SpecialName]
			public new bool equals(object obj)
			{
				return instancehelper_equals(this, obj);
			}

			[SpecialName]
			public new java.util.Comparator reversed()
			{
				return java.util.Comparator.__n0fc25931f46fc65a052dbe47(this);
			}

			[SpecialName]
			public new java.util.Comparator thenComparing(java.util.function.Function keyExtractor, java.util.Comparator keyComparator)
			{
				return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, keyExtractor, keyComparator);
			}

			[SpecialName]
			public new java.util.Comparator thenComparing(java.util.function.Function keyExtractor)
			{
				return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, keyExtractor);
			}

			[SpecialName]
			public new java.util.Comparator thenComparingInt(java.util.function.ToIntFunction keyExtractor)
			{
				return java.util.Comparator.__nb04b953c84fde04b7646fdaf(this, keyExtractor);
			}

			[SpecialName]
			public new java.util.Comparator thenComparingLong(java.util.function.ToLongFunction keyExtractor)
			{
				return java.util.Comparator.__na9863834c1fecd6e3862a9ac(this, keyExtractor);
			}

			[SpecialName]
			public new java.util.Comparator thenComparingDouble(java.util.function.ToDoubleFunction keyExtractor)
			{
				return java.util.Comparator.__nf585929e0bbd59de4c59f838(this, keyExtractor);
			}

			/// <summary>
			/// Readonly, so the counter a comparator passes along cannot be swapped after
			/// construction.
			/// </summary>
			private readonly Counter counter;
		}

		/// <summary>
		/// Same shape as ce, but it forwards to Counters.afk.
		/// </summary>
		[SpecialName]
		private sealed class ci : java.util.Comparator
		{
			internal ci(Counter counter)
			{
				this.counter = counter;
			}

			public int compare(object o1, object o2)
			{
				// Casts both arguments to IComparable before the call, so a non-null argument that
				// does not implement it throws InvalidCastException and afk is never reached; null
				// passes the cast.
				return Counters.afk(this.counter, (System.IComparable)o1, (System.IComparable)o2);
			}

			[SpecialName]
			public new java.util.Comparator thenComparing(java.util.Comparator other)
			{
				return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, other);
			}

			[SpecialName]
			public new bool equals(object obj)
			{
				return instancehelper_equals(this, obj);
			}

			[SpecialName]
			public new java.util.Comparator reversed()
			{
				// Reversal passes only this instance to the helper, like the other comparator
				// classes.
				return java.util.Comparator.__n0fc25931f46fc65a052dbe47(this);
			}

			[SpecialName]
			public new java.util.Comparator thenComparing(java.util.function.Function keyExtractor, java.util.Comparator keyComparator)
			{
				return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, keyExtractor, keyComparator);
			}

			[SpecialName]
			public new java.util.Comparator thenComparing(java.util.function.Function keyExtractor)
			{
				return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, keyExtractor);
			}

			[SpecialName]
			public new java.util.Comparator thenComparingInt(java.util.function.ToIntFunction keyExtractor)
			{
				return java.util.Comparator.__nb04b953c84fde04b7646fdaf(this, keyExtractor);
			}

			[SpecialName]
			public new java.util.Comparator thenComparingLong(java.util.function.ToLongFunction keyExtractor)
			{
				return java.util.Comparator.__na9863834c1fecd6e3862a9ac(this, keyExtractor);
			}

			[SpecialName]
			public new java.util.Comparator thenComparingDouble(java.util.function.ToDoubleFunction keyExtractor)
			{
				return java.util.Comparator.__nf585929e0bbd59de4c59f838(this, keyExtractor);
			}

			private readonly Counter counter;
		}

		/// <summary>
		/// Same shape again, forwarding to Counters.afl with the arguments uncast.
		/// </summary>
		[SpecialName]
		private sealed class cj : java.util.Comparator
		{
			internal cj(Counter counter)
			{
				this.counter = counter;
			}

			public int compare(object o1, object o2)
			{
				return Counters.afl(this.counter, o1, o2);
			}

			[SpecialName]
			public new java.util.Comparator thenComparing(java.util.Comparator other)
			{
				return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, other);
			}

			[SpecialName]
			public new bool equals(object obj)
			{
				return instancehelper_equals(this, obj);
			}

			[SpecialName]
			public new java.util.Comparator reversed()
			{
				return java.util.Comparator.__n0fc25931f46fc65a052dbe47(this);
			}

			[SpecialName]
			public new java.util.Comparator thenComparing(java.util.function.Function keyExtractor, java.util.Comparator keyComparator)
			{
				return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, keyExtractor, keyComparator);
			}

			[SpecialName]
			public new java.util.Comparator thenComparing(java.util.function.Function keyExtractor)
			{
				return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, keyExtractor);
			}

			[SpecialName]
			public new java.util.Comparator thenComparingInt(java.util.function.ToIntFunction keyExtractor)
			{
				return java.util.Comparator.__nb04b953c84fde04b7646fdaf(this, keyExtractor);
			}

			[SpecialName]
			public new java.util.Comparator thenComparingLong(java.util.function.ToLongFunction keyExtractor)
			{
				return java.util.Comparator.__na9863834c1fecd6e3862a9ac(this, keyExtractor);
			}

			[SpecialName]
			public new java.util.Comparator thenComparingDouble(java.util.function.ToDoubleFunction keyExtractor)
			{
				return java.util.Comparator.__nf585929e0bbd59de4c59f838(this, keyExtractor);
			}

			private readonly Counter counter;
		}

		/// <summary>
		/// Carries two boolean settings plus a counter, and all three go to Counters.afm on each
		/// compare.
		/// </summary>
		[SpecialName]
		private sealed class ck : java.util.Comparator
		{
			/// <summary>
			/// firstFlag and secondFlag are stored under the same names and passed to afm in that
			/// order, so swapping them at construction swaps what afm receives.
			/// </summary>
			internal ck(bool firstFlag, bool secondFlag, Counter counter)
			{
				this.firstFlag = firstFlag;
				this.secondFlag = secondFlag;
				this.counter = counter;
			}

			public int compare(object o1, object o2)
			{
				// The argument order to afm is firstFlag, secondFlag, counter, o1, o2.
				return Counters.afm(this.firstFlag, this.secondFlag, this.counter, o1, o2);
			}

			[SpecialName]
			public new java.util.Comparator thenComparing(java.util.Comparator other)
			{
				return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, other);
			}

			[SpecialName]
			public new bool equals(object obj)
			{
				return instancehelper_equals(this, obj);
			}

			[SpecialName]
			public new java.util.Comparator reversed()
			{
				return java.util.Comparator.__n0fc25931f46fc65a052dbe47(this);
			}

			[SpecialName]
			public new java.util.Comparator thenComparing(java.util.function.Function keyExtractor, java.util.Comparator keyComparator)
			{
				return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, keyExtractor, keyComparator);
			}

			[SpecialName]
			public new java.util.Comparator thenComparing(java.util.function.Function keyExtractor)
			{
				return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, keyExtractor);
			}

			[SpecialName]
			public new java.util.Comparator thenComparingInt(java.util.function.ToIntFunction keyExtractor)
			{
				return java.util.Comparator.__nb04b953c84fde04b7646fdaf(this, keyExtractor);
			}

			[SpecialName]
			public new java.util.Comparator thenComparingLong(java.util.function.ToLongFunction keyExtractor)
			{
				return java.util.Comparator.__na9863834c1fecd6e3862a9ac(this, keyExtractor);
			}

			[SpecialName]
			public new java.util.Comparator thenComparingDouble(java.util.function.ToDoubleFunction keyExtractor)
			{
				return java.util.Comparator.__nf585929e0bbd59de4c59f838(this, keyExtractor);
			}

			/// <summary>
			/// The three readonly fields fix this comparator's settings for its lifetime.
			/// </summary>
			private readonly bool firstFlag;
			private readonly bool secondFlag;
			private readonly Counter counter;
		}

		/// <summary>
		/// Comparator with no fields for Pair values; the ordering rule lives in Counters.afn.
		/// </summary>
		[SpecialName]
		private sealed class cn : java.util.Comparator
		{
			internal cn()
			{
			}

			public int compare(object o1, object o2)
			{
				// Both arguments are cast to Pair first, so any other non-null type fails with
				// InvalidCastException before afn runs; null passes the cast.
				return Counters.afn((Pair)o1, (Pair)o2);
			}

			[SpecialName]
			public new java.util.Comparator thenComparing(java.util.Comparator other)
			{
				return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, other);
			}

			/// <summary>
			/// Equality is answered by instancehelper_equals, as in the other comparator classes.
			/// </summary>
			[SpecialName]
			public new bool equals(object obj)
			{
				return instancehelper_equals(this, obj);
			}

			[SpecialName]
			public new java.util.Comparator reversed()
			{
				return java.util.Comparator.__n0fc25931f46fc65a052dbe47(this);
			}

			[SpecialName]
			public new java.util.Comparator thenComparing(java.util.function.Function keyExtractor, java.util.Comparator keyComparator)
			{
				return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, keyExtractor, keyComparator);
			}

			[SpecialName]
			public new java.util.Comparator thenComparing(java.util.function.Function keyExtractor)
			{
				return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, keyExtractor);
			}

			[SpecialName]
			public new java.util.Comparator thenComparingInt(java.util.function.ToIntFunction keyExtractor)
			{
				return java.util.Comparator.__nb04b953c84fde04b7646fdaf(this, keyExtractor);
			}

			[SpecialName]
			public new java.util.Comparator thenComparingLong(java.util.function.ToLongFunction keyExtractor)
			{
				return java.util.Comparator.__na9863834c1fecd6e3862a9ac(this, keyExtractor);
			}

			[SpecialName]
			public new java.util.Comparator thenComparingDouble(java.util.function.ToDoubleFunction keyExtractor)
			{
				return java.util.Comparator.__nf585929e0bbd59de4c59f838(this, keyExtractor);
			}
		}

		/// <summary>
		/// Derives from ikvm.internal.CallerID and adds only an empty internal constructor, with no
		/// members of its own.
		/// </summary>
		private sealed class co : ikvm.@internal.CallerID
		{
			internal co()
			{
			}
		}
	}
}
