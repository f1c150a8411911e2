// Stand-in for the java.lang members 004_orghibernatevalidatorinternal calls beyond those of the other parts
// (IKVM class library): String.format with a Locale, Character.valueOf, Throwable's stack-trace accessors with
// the trace taken when the exception is made (as Java's fillInStackTrace does), StackTraceElement, Enum and
// java.lang.annotation.ElementType.
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using SysException = System.Exception;

namespace java.lang
{
	public sealed partial class String
	{
		/// <summary>java.util.Formatter syntax; the locale-neutral forms are written whatever the locale.</summary>
		public static string format(java.util.Locale l, string format, params object[] args) => formatCore(format, args);
	}

	public static partial class Character
	{
		/// <summary>Boxes the char; the formatter's %c and %s print it as the character.</summary>
		public static object valueOf(char c) => c;
	}

	public partial class Throwable
	{
		private static readonly ConditionalWeakTable<SysException, StackTraceElement[]> otherTraces = new ConditionalWeakTable<SysException, StackTraceElement[]>();

		/// <summary>Taken while the constructors run: element 0 is the method that made the exception.</summary>
		private StackTraceElement[] stackTraceElements = StackTraceElement.ofCurrentThread();

		public virtual StackTraceElement[] getStackTrace() => (StackTraceElement[])stackTraceElements.Clone();

		public virtual void setStackTrace(StackTraceElement[] stackTrace)
		{
			if (stackTrace == null) throw new NullPointerException();
			stackTraceElements = (StackTraceElement[])stackTrace.Clone();
		}

		public static StackTraceElement[] instancehelper_getStackTrace(SysException x)
		{
			if (x is Throwable t) return t.getStackTrace();
			return otherTraces.TryGetValue(x, out StackTraceElement[] trace) ? (StackTraceElement[])trace.Clone() : StackTraceElement.of(new StackTrace(x, true), 0);
		}

		public static void instancehelper_setStackTrace(SysException x, StackTraceElement[] stackTrace)
		{
			if (x is Throwable t) { t.setStackTrace(stackTrace); return; }
			if (stackTrace == null) throw new NullPointerException();
			otherTraces.Remove(x);
			otherTraces.Add(x, (StackTraceElement[])stackTrace.Clone());
		}
	}

	public sealed partial class StackTraceElement : Object
	{
		private readonly string declaringClass;
		private readonly string methodName;
		private readonly string fileName;
		private readonly int lineNumber;

		public StackTraceElement(string declaringClass, string methodName, string fileName, int lineNumber)
		{
			this.declaringClass = declaringClass;
			this.methodName = methodName;
			this.fileName = fileName;
			this.lineNumber = lineNumber;
		}

		public string getMethodName() => methodName;

		public override string ToString() => declaringClass + "." + methodName + "(" + (fileName == null ? "Unknown Source" : fileName + (lineNumber >= 0 ? ":" + lineNumber : "")) + ")";

		/// <summary>The current thread's frames, less this call and the exception constructors running.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static StackTraceElement[] ofCurrentThread()
		{
			var trace = new StackTrace(1, false);
			int skip = 0;
			while (skip < trace.FrameCount && trace.GetFrame(skip).GetMethod() is ConstructorInfo c && typeof(SysException).IsAssignableFrom(c.DeclaringType)) skip++;
			return of(trace, skip);
		}

		internal static StackTraceElement[] of(StackTrace trace, int first)
		{
			var elements = new global::System.Collections.Generic.List<StackTraceElement>();
			for (int i = first; i < trace.FrameCount; i++)
			{
				StackFrame frame = trace.GetFrame(i);
				MethodBase method = frame.GetMethod();
				if (method == null) continue;
				string name = method.Name == ".ctor" ? "<init>" : method.Name == ".cctor" ? "<clinit>" : method.Name;
				string file = frame.GetFileName();
				elements.Add(new StackTraceElement(method.DeclaringType?.FullName.Replace('+', '$'), name, file == null ? null : global::System.IO.Path.GetFileName(file), file == null ? -1 : frame.GetFileLineNumber()));
			}
			return elements.ToArray();
		}
	}

	/// <summary>IKVM's form of a Java enum's base: each constant is an instance known by its name.</summary>
	public abstract partial class Enum : Object
	{
		private readonly string enumName;

		protected Enum(string name, int ordinal)
		{
			enumName = name;
		}

		public virtual string toString() => enumName;
		public override string ToString() => toString();

		/// <summary>The constant of the enum class with this name (a public static field holding it).</summary>
		public static Enum valueOf(Class enumType, string name)
		{
			if (name == null) throw new NullPointerException("Name is null");
			foreach (FieldInfo field in enumType.Type.GetFields(BindingFlags.Public | BindingFlags.Static))
				if (field.GetValue(null) is Enum e && e.enumName == name) return e;
			throw new IllegalArgumentException("No enum constant " + enumType.getName() + "." + name);
		}
	}
}

namespace java.lang.annotation
{
	/// <summary>The kinds of program element an annotation can stand on (the two the validator names).</summary>
	public sealed partial class ElementType : Enum
	{
		public static readonly ElementType FIELD = new ElementType("FIELD", 1);
		public static readonly ElementType METHOD = new ElementType("METHOD", 2);

		private ElementType(string name, int ordinal) : base(name, ordinal) { }
	}
}
