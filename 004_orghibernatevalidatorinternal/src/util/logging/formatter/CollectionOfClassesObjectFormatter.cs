/*
 * Builds the text afresh from the collection on each toString call, using each class's getName.
 */
namespace org.hibernate.validator.@internal.util.logging.formatter
{
	/// <summary>
	/// Puts a collection of classes into a message as their names, separated by ", ".
	/// </summary>
	public class CollectionOfClassesObjectFormatter : java.lang.Object
	{
		private readonly java.util.Collection classes;

		public CollectionOfClassesObjectFormatter(java.util.Collection classes)
		{
			this.classes = classes;
		}

		public virtual string toString()
		{
			java.lang.StringBuilder text = new java.lang.StringBuilder();
			// The separator is added only when another element follows, so (String, Integer) gives
			// "java.lang.String, java.lang.Integer" with no trailing comma, and an empty
			// collection gives "".
			for (java.util.Iterator iterator = classes.iterator(); iterator.hasNext();)
			{
				text.append(((java.lang.Class)iterator.next()).getName());
				if (iterator.hasNext())
				{
					text.append(", ");
				}
			}
			return text.toString();
		}

		public override string ToString()
		{
			return toString();
		}
	}
}
