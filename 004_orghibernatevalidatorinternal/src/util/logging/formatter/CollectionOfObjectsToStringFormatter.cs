namespace org.hibernate.validator.@internal.util.logging.formatter
{
	/// <summary>
	/// Puts a collection into a message as the string forms of its elements, separated by ", ".
	/// </summary>
	public class CollectionOfObjectsToStringFormatter : java.lang.Object
	{
		private readonly java.util.Collection objects;

		public CollectionOfObjectsToStringFormatter(java.util.Collection objects)
		{
			this.objects = objects;
		}

		public virtual string toString()
		{
			java.lang.StringBuilder text = new java.lang.StringBuilder();
			for (java.util.Iterator iterator = objects.iterator(); iterator.hasNext();)
			{
				text.append(iterator.next());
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
