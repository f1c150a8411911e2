// Stand-in for IKVM.Runtime.ByteCodeHelper and the ikvm.* helper namespaces (IKVM.Runtime): the exception
// mapping that lets converted Java catch blocks see .NET exceptions as the Java ones, and class literals.
using System;
using System.Reflection;

namespace IKVM.Runtime
{
	public static partial class ByteCodeHelper
	{
		public enum MapFlags { None = 0, NoRemapping = 1, Unused = 2 }

		/// <summary>Returns x as the Java exception type T (mapping .NET runtime exceptions to the Java
		/// ones Java code would see), or null when it is no T, so that the caller rethrows it.</summary>
		public static T MapException<T>(Exception x, MapFlags mode) where T : Exception
		{
			if (x is TargetInvocationException && x.InnerException != null && !(x is T))
				x = new java.lang.reflect.InvocationTargetException(MapException<java.lang.Throwable>(x.InnerException, mode) ?? x.InnerException);
			Exception mapped = x is java.lang.Throwable || (mode & MapFlags.NoRemapping) != 0 ? x : Map(x);
			return mapped as T;
		}

		private static Exception Map(Exception x)
		{
			string message = x.Message;
			switch (x)
			{
				case IndexOutOfRangeException _: return new java.lang.ArrayIndexOutOfBoundsException(message);
				case ArgumentOutOfRangeException _: return new java.lang.StringIndexOutOfBoundsException(message);
				case NullReferenceException _: return new java.lang.NullPointerException();
				case InvalidCastException _: return new java.lang.ClassCastException(message);
				case ArrayTypeMismatchException _: return new java.lang.ArrayStoreException(message);
				case DivideByZeroException _: return new java.lang.ArithmeticException("/ by zero");
				case OverflowException _: return new java.lang.ArithmeticException(message);
				case FormatException _: return new java.lang.NumberFormatException(message);
				case ArgumentException _: return new java.lang.IllegalArgumentException(message);
				case OutOfMemoryException _: return new java.lang.OutOfMemoryError(message);
				default: return x;
			}
		}
	}
}

namespace ikvm.@internal
{
	/// <summary>Identifies the caller of a reflective call; converted classes subclass it.</summary>
	public abstract partial class CallerID
	{
		protected CallerID() { }
	}

	public static partial class ClassLiteral<T>
	{
		public static java.lang.Class Value => java.lang.Class.of(typeof(T));
	}
}

namespace ikvm.runtime
{
	/// <summary>Placeholder: converted files import this namespace.</summary>
	public static partial class Util { }
}

namespace ikvm.lang
{
	/// <summary>Placeholder: converted files import this namespace.</summary>
	public static partial class CIL { }
}
