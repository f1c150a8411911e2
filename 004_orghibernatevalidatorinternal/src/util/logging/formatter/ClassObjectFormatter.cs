namespace org.hibernate.validator.@internal.util.logging.formatter
{
	/// <summary>
	/// Puts a class into a message as its fully qualified name, e.g. "java.lang.String", where %s on the
	/// class itself would print "class java.lang.String".
	/// </summary>
	public class ClassObjectFormatter : java.lang.Object
	{
		private readonly java.lang.Class clazz;

		public ClassObjectFormatter(java.lang.Class clazz)
		{
			this.clazz = clazz;
		}

		public virtual string toString()
		{
			return clazz.getName();
		}

		public override string ToString()
		{
			return toString();
		}
	}
}
