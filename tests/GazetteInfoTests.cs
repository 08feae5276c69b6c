/*
 * Round-trips a GazetteInfo through BinaryFormatter and checks that its feature, loc and words
 * come back equal.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using edu.calnelix.nlp.ie;
using Xunit;

public class GazetteInfoTests
{
	[Fact]
	public void GazetteInfoSurvivesBinarySerialization()
	{
		var formatter = new BinaryFormatter();
		var stream = new MemoryStream();
		formatter.Serialize(stream, new NERFeatureFactory.GazetteInfo("LOCATION-GAZ", 1, new[] { "New", "York" }));
		// Rewinds the stream so that Deserialize reads from the start of what Serialize wrote.
		stream.Position = 0;
		var copy = (NERFeatureFactory.GazetteInfo)formatter.Deserialize(stream);
		Assert.Equal("LOCATION-GAZ", copy.feature);
		Assert.Equal(1, copy.loc);
		Assert.Equal(new[] { "New", "York" }, copy.words);
	}
}
