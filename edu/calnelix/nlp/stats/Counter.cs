namespace edu.calnelix.nlp.stats
{
	using System.Collections.Generic;

	/// <summary>
	/// A count per key; a key it does not hold counts 0.
	/// </summary>
	public class Counter : java.lang.Object
	{
		public virtual double getCount(object key)
		{
			return counts.TryGetValue(key, out double count) ? count : 0.0;
		}

		public virtual void setCount(object key, double count)
		{
			counts[key] = count;
		}

		/// <returns> the count the key had, or null when it held none </returns>
		public virtual java.lang.Double remove(object key)
		{
			return counts.Remove(key, out double count) ? java.lang.Double.valueOf(count) : null;
		}

		/// <returns> the keys, backed by this counter </returns>
		public virtual java.util.Set keySet()
		{
			return new KeySet(counts);
		}

		private readonly Dictionary<object, double> counts = new Dictionary<object, double>();

		private sealed class KeySet : java.lang.Object, java.util.Set
		{
			internal KeySet(Dictionary<object, double> counts)
			{
				this.counts = counts;
			}

			public bool contains(object o)
			{
				return counts.ContainsKey(o);
			}

			public object[] toArray()
			{
				return new List<object>(counts.Keys).ToArray();
			}

			private readonly Dictionary<object, double> counts;
		}
	}
}
