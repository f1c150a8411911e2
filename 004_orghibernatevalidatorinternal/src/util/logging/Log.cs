namespace org.hibernate.validator.@internal.util.logging
{
	/// <summary>
	/// The validator's logger interface. ValidatorLogger implements it; nothing calls through it beyond
	/// the basic logging calls it inherits.
	/// </summary>
	public interface Log : org.jboss.logging.BasicLogger
	{
	}
}
