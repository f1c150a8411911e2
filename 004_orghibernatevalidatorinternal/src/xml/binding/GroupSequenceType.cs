namespace org.hibernate.validator.@internal.xml.binding
{
	/// <summary>
	/// A binding type of the XML configuration and mapping files. ObjectFactory creates it empty.
	/// </summary>
	public class GroupSequenceType : java.lang.Object
	{
		public GroupSequenceType()
		{
		}
	}
}
