// Stands in for IKVM's runtime (IKVM.Attributes and ikvm.internal), which the package registry here
// does not serve: only the members this project calls.
namespace IKVM.Attributes
{
	public sealed class LineNumberTableAttribute : System.Attribute
	{
		/// <summary>
		/// Both constructors discard their argument, unlike IKVM's attribute, which keeps the table
		/// it is given for use in stack traces.
		/// </summary>
		public LineNumberTableAttribute(ushort lineNumber) { }
		public LineNumberTableAttribute(byte[] table) { }
	}

	public sealed class SignatureAttribute : System.Attribute
	{
		public SignatureAttribute(string signature) { }
	}

	[System.Flags]
	public enum Modifiers { Public = 0x0001, Bridge = 0x0040, Synthetic = 0x1000 }

	public sealed class ModifiersAttribute : System.Attribute
	{
		public ModifiersAttribute(Modifiers modifiers) { }
	}

	[System.Flags]
	public enum HideFromJavaFlags { Reflection = 1, StackWalk = 2, StackTrace = 4 }

	public sealed class HideFromJavaAttribute : System.Attribute
	{
		public HideFromJavaAttribute() { }
		public HideFromJavaAttribute(HideFromJavaFlags flags) { }
	}
}

namespace ikvm.@internal
{
	using System.Collections.Generic;
	using System.Reflection;
	using System.Runtime.Serialization;

	public abstract class CallerID
	{
	}

	/// <summary>Saves and restores the instance fields of an object's class chain by name.</summary>
	public static class Serialization
	{
		public static void writeObject(object obj, SerializationInfo info)
		{
			foreach (FieldInfo field in fields(obj))
				info.AddValue(field.Name, field.GetValue(obj), field.FieldType);
		}

		public static void readObject(object obj, SerializationInfo info)
		{
			foreach (FieldInfo field in fields(obj))
				field.SetValue(obj, info.GetValue(field.Name, field.FieldType));
		}

		private static IEnumerable<FieldInfo> fields(object obj)
		{
			for (System.Type type = obj.GetType(); type != null; type = type.BaseType)
				foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if ((field.Attributes & FieldAttributes.NotSerialized) == 0)
						yield return field;
		}
	}
}
