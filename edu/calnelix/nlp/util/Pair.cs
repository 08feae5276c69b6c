/*
 * Holds two objects set at construction and returns them unchanged from first() and second();
 * neither can be replaced afterwards.
 */
namespace edu.calnelix.nlp.util
{
	/// <summary>
	/// Two values, first and second.
	/// </summary>
	public class Pair : java.lang.Object
	{
		public Pair(object first, object second)
		{
			this.firstValue = first;
			this.secondValue = second;
		}

		public virtual object first()
		{
			return firstValue;
		}

		public virtual object second()
		{
			return secondValue;
		}

		private readonly object firstValue;
		private readonly object secondValue;
	}
}
