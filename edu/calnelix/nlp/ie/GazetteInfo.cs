namespace edu.calnelix.nlp.ie
{
	public partial class NERFeatureFactory
	{
		/// <summary>
		/// A gazette entry that a word stands in: the feature it gives, the word's position in the
		/// entry, and the entry's words.
		/// </summary>
		[System.Serializable]
		internal partial class GazetteInfo
		{
			internal GazetteInfo(string feature, int loc, string[] words)
			{
				this.feature = feature;
				this.loc = loc;
				this.words = words;
			}

			internal readonly string feature;
			internal readonly int loc;
			internal readonly string[] words;
		}
	}
}
