// Stand-in for java.lang.Object, java.lang.Class and java.lang.reflect (IKVM class library): Class wraps a
// .NET type, so Class.forName, getConstructor and newInstance work over the classes of the loaded assemblies.
using System.Collections.Generic;
using System.Reflection;
using SysException = System.Exception;
using SysType = System.Type;

namespace java.lang
{
	public partial class Object
	{
		public static Class instancehelper_getClass(object obj) => Class.of(obj.GetType());

		public static bool instancehelper_equals(object obj, object other) => obj.Equals(other);
	}

	public sealed partial class Class
	{
		private static readonly Dictionary<SysType, Class> classes = new Dictionary<SysType, Class>();
		private readonly SysType type;

		private Class(SysType type) { this.type = type; }

		internal SysType Type => type;

		internal static Class of(SysType type)
		{
			if (type == null) return null;
			lock (classes)
			{
				if (!classes.TryGetValue(type, out Class result)) classes[type] = result = new Class(type);
				return result;
			}
		}

		/// <summary>The Java name: nested classes are joined with '$'.</summary>
		public string getName() => type.FullName.Replace('+', '$');

		public Class getComponentType() => of(type.GetElementType());

		/// <summary>Looks the name up in the caller's assembly, then in every loaded assembly.</summary>
		public static Class forName(string className, ikvm.@internal.CallerID callerID)
		{
			string name = className.Replace('$', '+');
			SysType found = callerID?.GetType().Assembly.GetType(name);
			if (found == null)
				foreach (Assembly assembly in global::System.AppDomain.CurrentDomain.GetAssemblies())
					if ((found = assembly.GetType(name)) != null) break;
			if (found == null) throw new ClassNotFoundException(className);
			return of(found);
		}

		public reflect.Constructor getConstructor(Class[] parameterTypes, ikvm.@internal.CallerID callerID)
		{
			SysType[] types = global::System.Array.ConvertAll(parameterTypes ?? new Class[0], c => c.type);
			ConstructorInfo constructor = type.GetConstructor(BindingFlags.Public | BindingFlags.Instance, null, types, null);
			if (constructor == null) throw new NoSuchMethodException(getName() + ".<init>()");
			return new reflect.Constructor(constructor);
		}

		public override string ToString() => (type.IsInterface ? "interface " : "class ") + getName();
	}
}

namespace java.lang.reflect
{
	public sealed partial class Constructor
	{
		private readonly ConstructorInfo constructor;

		internal Constructor(ConstructorInfo constructor) { this.constructor = constructor; }

		/// <summary>As in Java, an exception thrown by the constructor comes wrapped in InvocationTargetException.</summary>
		public object newInstance(object[] initargs, ikvm.@internal.CallerID callerID)
		{
			if (constructor.DeclaringType.IsAbstract) throw new InstantiationException(constructor.DeclaringType.FullName);
			try
			{
				// A wrong argument count throws TargetParameterCountException, which is not an
				// ArgumentException and so escapes unwrapped, where Java throws
				// IllegalArgumentException.
				return constructor.Invoke(initargs);
			}
			catch (TargetInvocationException x)
			{
				throw new InvocationTargetException(IKVM.Runtime.ByteCodeHelper.MapException<Throwable>(x.InnerException, IKVM.Runtime.ByteCodeHelper.MapFlags.None) ?? x.InnerException);
			}
			catch (global::System.ArgumentException x)
			{
				throw new IllegalArgumentException(x.Message);
			}
		}
	}

	public static partial class Array
	{
		public static object newInstance(Class componentType, int length)
		{
			if (length < 0) throw new NegativeArraySizeException(length.ToString());
			return global::System.Array.CreateInstance(componentType.Type, length);
		}

		public static int getLength(object array)
		{
			if (array == null) throw new NullPointerException();
			return array is global::System.Array a ? a.Length : throw new IllegalArgumentException("Argument is not an array");
		}
	}
}

namespace java.lang
{
	public partial class NegativeArraySizeException : RuntimeException { public NegativeArraySizeException(string message) : base(message) { } }
}
