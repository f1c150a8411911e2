// Stand-in for javax.xml.bind.JAXBElement and javax.xml.namespace.QName (JAXB API): an XML element's name,
// declared type, scope and value. A null scope marks a global element.
namespace javax.xml.bind
{
	public class JAXBElement : java.lang.Object
	{
		protected readonly javax.xml.@namespace.QName name;
		protected readonly java.lang.Class declaredType;
		protected readonly java.lang.Class scope;
		protected object value;

		public JAXBElement(javax.xml.@namespace.QName name, java.lang.Class declaredType, java.lang.Class scope, object value)
		{
			this.name = name;
			this.declaredType = declaredType;
			this.scope = scope;
			this.value = value;
		}

		public virtual javax.xml.@namespace.QName getName() => name;
		public virtual java.lang.Class getDeclaredType() => declaredType;
		public virtual java.lang.Class getScope() => scope;
		public virtual object getValue() => value;
	}
}

namespace javax.xml.@namespace
{
	/// <summary>A qualified XML name; two names are equal when namespace and local part are.</summary>
	public class QName : java.lang.Object
	{
		private readonly string namespaceURI;
		private readonly string localPart;

		public QName(string namespaceURI, string localPart)
		{
			this.namespaceURI = namespaceURI ?? "";
			this.localPart = localPart;
		}

		public virtual string getLocalPart() => localPart;

		public override bool Equals(object obj) => obj is QName q && q.namespaceURI == namespaceURI && q.localPart == localPart;
		public override int GetHashCode() => namespaceURI.GetHashCode() ^ localPart.GetHashCode();
		public override string ToString() => namespaceURI.Length == 0 ? localPart : "{" + namespaceURI + "}" + localPart;
	}
}
