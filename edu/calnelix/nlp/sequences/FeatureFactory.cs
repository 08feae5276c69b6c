namespace edu.calnelix.nlp.sequences
{
	/// <summary>
	/// The base of the feature factories.
	/// </summary>
	public abstract class FeatureFactory : java.lang.Object
	{
	}
}
