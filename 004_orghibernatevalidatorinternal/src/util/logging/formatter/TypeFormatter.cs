namespace org.hibernate.validator.@internal.util.logging.formatter
{
	/// <summary>
	/// Puts a type into a message: a class as its name, any other type as its own string form.
	/// </summary>
	public class TypeFormatter : java.lang.Object
	{
		private readonly java.lang.reflect.Type type;

		public TypeFormatter(java.lang.reflect.Type type)
		{
			this.type = type;
		}

		public virtual string toString()
		{
			return type is java.lang.Class clazz ? clazz.getName() : java.lang.String.valueOf(type);
		}

		public override string ToString()
		{
			return toString();
		}
	}
}
