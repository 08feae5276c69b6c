/*
 * Lets GazetteInfo take part in .NET serialization by routing both the saving and the restoring of
 * its state through the shared ikvm serialization helpers.
 */
namespace edu.calnelix.nlp.ie
{
	public partial class NERFeatureFactory : global::edu.calnelix.nlp.sequences.FeatureFactory
	{
		internal partial class GazetteInfo : global::java.lang.Object, global::java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
		{
		    /// <summary>
		    /// The explicit ISerializable method below forwards here, so an override in a subclass
		    /// changes what every ISerializable caller gets.
		    /// </summary>
		    [System.Security.SecurityCritical]
			[global::IKVM.Attributes.HideFromJava]
			protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) { global::ikvm.@internal.Serialization.writeObject(this, info); }

			void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) { GetObjectData(info, context); }

			/// <summary>
			/// Serialization uses this constructor to rebuild an instance, reading back from info
			/// what GetObjectData wrote.
			/// </summary>
			[global::IKVM.Attributes.HideFromJava]
			protected GazetteInfo(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) { global::ikvm.@internal.Serialization.readObject(this, info); }
		}
	}
}
