// Stand-in for the java.lang.reflect types 004_orghibernatevalidatorinternal names (IKVM class library): Type
// (which Class is), TypeVariable, Member, and Executable (which Constructor is), with the members its
// formatter reads.
namespace java.lang.reflect
{
	public partial interface Type { }

	public partial interface TypeVariable : Type { }

	public partial interface Member { }

	public abstract partial class Executable : Object, Member
	{
		public abstract Class getDeclaringClass();
		public abstract string getName();
		public abstract Class[] getParameterTypes();
	}

	public sealed partial class Constructor : Executable
	{
		public override Class getDeclaringClass() => Class.of(constructor.DeclaringType);
		public override string getName() => getDeclaringClass().getName();
		public override Class[] getParameterTypes() => global::System.Array.ConvertAll(constructor.GetParameters(), p => Class.of(p.ParameterType));
	}
}

namespace java.lang
{
	public sealed partial class Class : reflect.Type { }
}
