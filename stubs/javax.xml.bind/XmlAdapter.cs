// Stand-in for javax.xml.bind.annotation.adapters.XmlAdapter and CollapsedStringAdapter (JAXB API): an adapter
// turns the text of an XML value into the bound object (unmarshal) and back (marshal).
namespace javax.xml.bind.annotation.adapters
{
	public abstract class XmlAdapter : java.lang.Object
	{
		protected XmlAdapter() { }

		public abstract object unmarshal(object v);
		public abstract object marshal(object v);
	}

	/// <summary>Reads a token: leading and trailing whitespace dropped, each inner run of it made one space.</summary>
	public class CollapsedStringAdapter : XmlAdapter
	{
		public override object unmarshal(object v) => v == null ? null : string.Join(" ", ((string)v).Split(new[] { ' ', '\t', '\r', '\n' }, global::System.StringSplitOptions.RemoveEmptyEntries));
		public override object marshal(object v) => v;
	}
}
