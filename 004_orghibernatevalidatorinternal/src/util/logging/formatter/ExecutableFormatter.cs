namespace org.hibernate.validator.@internal.util.logging.formatter
{
	/// <summary>
	/// Puts a method or constructor into a message as "DeclaringClass#name(ParameterTypes)"; a constructor,
	/// whose name is its class's, reads "DeclaringClass(ParameterTypes)".
	/// </summary>
	public class ExecutableFormatter : java.lang.Object
	{
		private readonly java.lang.reflect.Executable executable;

		public ExecutableFormatter(java.lang.reflect.Executable executable)
		{
			this.executable = executable;
		}

		public virtual string toString()
		{
			string owner = executable.getDeclaringClass().getName();
			string name = executable.getName();
			java.lang.StringBuilder text = new java.lang.StringBuilder(name == owner ? name : owner + "#" + name).append("(");
			java.lang.Class[] parameterTypes = executable.getParameterTypes();
			for (int i = 0; i < parameterTypes.Length; i++)
			{
				text.append(i == 0 ? "" : ", ").append(parameterTypes[i].getName());
			}
			return text.append(")").toString();
		}

		public override string ToString()
		{
			return toString();
		}
	}
}
