namespace org.hibernate.validator.@internal.metadata.descriptor
{
	/// <summary>
	/// Describes a constraint. Only its nested ConstraintType is named here.
	/// </summary>
	public class ConstraintDescriptorImpl : java.lang.Object
	{
		/// <summary>
		/// Whether a constraint validates an element (generic) or the parameters of an executable as a
		/// whole (cross-parameter).
		/// </summary>
		public sealed class ConstraintType : java.lang.Enum
		{
			public static readonly ConstraintType GENERIC = new ConstraintType("GENERIC", 0);

			public static readonly ConstraintType CROSS_PARAMETER = new ConstraintType("CROSS_PARAMETER", 1);

			private ConstraintType(string name, int ordinal)
				: base(name, ordinal)
			{
			}
		}
	}
}
