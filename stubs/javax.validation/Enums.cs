// Stand-in for the javax.validation enums (validation-api), as IKVM compiles Java enums: classes derived from
// java.lang.Enum with one static field per constant.
namespace javax.validation
{
	public sealed class ConstraintTarget : java.lang.Enum
	{
		public static readonly ConstraintTarget IMPLICIT = new ConstraintTarget("IMPLICIT", 0);
		public static readonly ConstraintTarget RETURN_VALUE = new ConstraintTarget("RETURN_VALUE", 1);
		public static readonly ConstraintTarget PARAMETERS = new ConstraintTarget("PARAMETERS", 2);

		private ConstraintTarget(string name, int ordinal) : base(name, ordinal) { }
	}

	/// <summary>Only named as a parameter type by the callers.</summary>
	public sealed class ElementKind : java.lang.Enum
	{
		private ElementKind(string name, int ordinal) : base(name, ordinal) { }
	}
}

namespace javax.validation.executable
{
	/// <summary>The executable kinds a validation configuration names; valueOf reads the constant's name.</summary>
	public sealed class ExecutableType : java.lang.Enum
	{
		public static readonly ExecutableType IMPLICIT = new ExecutableType("IMPLICIT", 0);
		public static readonly ExecutableType NONE = new ExecutableType("NONE", 1);
		public static readonly ExecutableType CONSTRUCTORS = new ExecutableType("CONSTRUCTORS", 2);
		public static readonly ExecutableType NON_GETTER_METHODS = new ExecutableType("NON_GETTER_METHODS", 3);
		public static readonly ExecutableType GETTER_METHODS = new ExecutableType("GETTER_METHODS", 4);
		public static readonly ExecutableType ALL = new ExecutableType("ALL", 5);

		private ExecutableType(string name, int ordinal) : base(name, ordinal) { }

		public static ExecutableType valueOf(string name) => (ExecutableType)valueOf(ikvm.@internal.ClassLiteral<ExecutableType>.Value, name);
	}
}
