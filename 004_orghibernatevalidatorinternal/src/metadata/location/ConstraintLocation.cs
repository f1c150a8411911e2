namespace org.hibernate.validator.@internal.metadata.location
{
	/// <summary>
	/// Where a constraint is declared. Only named as a parameter type; a message prints it through %s.
	/// </summary>
	public interface ConstraintLocation
	{
	}
}
