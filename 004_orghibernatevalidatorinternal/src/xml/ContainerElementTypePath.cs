namespace org.hibernate.validator.@internal.xml
{
	/// <summary>
	/// The path to a container element type in an XML mapping. Only named as a parameter type; a message
	/// prints it through %s.
	/// </summary>
	public class ContainerElementTypePath : java.lang.Object
	{
	}
}
