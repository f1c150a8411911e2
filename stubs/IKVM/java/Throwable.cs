// Stand-in for java.lang.Throwable and the Java exceptions (IKVM class library). As in IKVM, Throwable is a
// .NET exception, so converted catch blocks and ByteCodeHelper.MapException see them as both.
using SysException = System.Exception;

namespace java.lang
{
	public partial class Throwable : SysException
	{
		private readonly string detailMessage;

		public Throwable() { }
		public Throwable(string message) : base(message) { detailMessage = message; }
		public Throwable(string message, SysException cause) : base(message, cause) { detailMessage = message; }
		public Throwable(SysException cause) : base(cause?.ToString(), cause) { detailMessage = cause?.ToString(); }

		public virtual string getMessage() => detailMessage;

		public virtual void printStackTrace() => instancehelper_printStackTrace(this);

		/// <summary>Prints the Java form "class: message" and the stack to standard error.</summary>
		public static void instancehelper_printStackTrace(SysException x)
		{
			// Java's printStackTrace writes each frame as a "\tat" line and then each cause as a
			// "Caused by:" section. This stub writes the .NET StackTrace text as it is and never
			// prints the cause chain.
			global::System.Console.Error.WriteLine(instancehelper_toString(x));
			if (x.StackTrace != null) global::System.Console.Error.WriteLine(x.StackTrace);
		}

		public static string instancehelper_toString(SysException x)
		{
			string name = x.GetType().FullName.Replace('+', '$');
			string message = x is Throwable t ? t.getMessage() : x.Message;
			return message == null ? name : name + ": " + message;
		}

		public override string ToString() => instancehelper_toString(this);
	}

	public partial class Exception : Throwable
	{
		public Exception() { }
		public Exception(string message) : base(message) { }
		public Exception(string message, SysException cause) : base(message, cause) { }
	}

	public partial class RuntimeException : Exception
	{
		public RuntimeException() { }
		public RuntimeException(string message) : base(message) { }
		public RuntimeException(string message, SysException cause) : base(message, cause) { }
	}

	public partial class Error : Throwable
	{
		public Error() { }
		public Error(string message) : base(message) { }
	}

	public partial class OutOfMemoryError : Error { public OutOfMemoryError(string message) : base(message) { } }
	public partial class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException() { }
		public IllegalArgumentException(string message) : base(message) { }
		public IllegalArgumentException(string message, SysException cause) : base(message, cause) { }
	}
	public partial class NumberFormatException : IllegalArgumentException
	{
		public NumberFormatException() { }
		public NumberFormatException(string message) : base(message) { }
		internal static NumberFormatException forInputString(string s) => new NumberFormatException("For input string: \"" + s + "\"");
	}
	public partial class IndexOutOfBoundsException : RuntimeException
	{
		public IndexOutOfBoundsException() { }
		public IndexOutOfBoundsException(string message) : base(message) { }
	}
	public partial class ArrayIndexOutOfBoundsException : IndexOutOfBoundsException
	{
		public ArrayIndexOutOfBoundsException() { }
		public ArrayIndexOutOfBoundsException(string message) : base(message) { }
	}
	public partial class StringIndexOutOfBoundsException : IndexOutOfBoundsException
	{
		public StringIndexOutOfBoundsException() { }
		public StringIndexOutOfBoundsException(string message) : base(message) { }
	}
	public partial class NullPointerException : RuntimeException
	{
		public NullPointerException() { }
		public NullPointerException(string message) : base(message) { }
	}
	public partial class ClassCastException : RuntimeException
	{
		public ClassCastException() { }
		public ClassCastException(string message) : base(message) { }
	}
	public partial class ArithmeticException : RuntimeException { public ArithmeticException(string message) : base(message) { } }
	public partial class ArrayStoreException : RuntimeException { public ArrayStoreException(string message) : base(message) { } }
	public partial class ReflectiveOperationException : Exception
	{
		public ReflectiveOperationException() { }
		public ReflectiveOperationException(string message) : base(message) { }
		public ReflectiveOperationException(string message, SysException cause) : base(message, cause) { }
	}
	public partial class ClassNotFoundException : ReflectiveOperationException { public ClassNotFoundException(string message) : base(message) { } }
	public partial class NoSuchMethodException : ReflectiveOperationException { public NoSuchMethodException(string message) : base(message) { } }
	public partial class InstantiationException : ReflectiveOperationException { public InstantiationException(string message) : base(message) { } }
	public partial class IllegalAccessException : ReflectiveOperationException { public IllegalAccessException(string message) : base(message) { } }
}

namespace java.lang.reflect
{
	public partial class InvocationTargetException : ReflectiveOperationException
	{
		public InvocationTargetException(SysException target) : base(null, target) { }
		public virtual SysException getTargetException() => InnerException;
	}
}
