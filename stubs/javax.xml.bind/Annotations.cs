// Stand-in for the javax.xml.bind.annotation attributes (JAXB API), in IKVM's form: each Java annotation is a
// .NET attribute whose elements are properties.
using System;

namespace javax.xml.bind.annotation
{
	public enum XmlAccessType { PROPERTY, FIELD, PUBLIC_MEMBER, NONE }

	public sealed class XmlRegistryAttribute : Attribute { }

	public sealed class XmlElementDeclAttribute : Attribute
	{
		public string Namespace { get; set; }
		public string Name { get; set; }
		public Type Scope { get; set; }
	}

	public sealed class XmlAccessorTypeAttribute : Attribute
	{
		public XmlAccessorTypeAttribute(XmlAccessType value) { Value = value; }
		public XmlAccessType Value { get; }
	}

	/// <summary>
	/// Unset Name and Namespace stay null in this stub, whereas JAXB's XmlType defaults both to
	/// "##default".
	/// </summary>
	public sealed class XmlTypeAttribute : Attribute
	{
		public string Name { get; set; }
		public string Namespace { get; set; }
		public string[] PropOrder { get; set; }
	}

	public sealed class XmlElementAttribute : Attribute
	{
		public string Name { get; set; }
		public Type Type { get; set; }
		public bool Required { get; set; }
	}

	public sealed class XmlAttributeAttribute : Attribute
	{
		public string Name { get; set; }
		public bool Required { get; set; }
	}
}

namespace javax.xml.bind.annotation.adapters
{
	public sealed class XmlJavaTypeAdapterAttribute : Attribute
	{
		public XmlJavaTypeAdapterAttribute(Type value) { Value = value; }
		public Type Value { get; }
	}
}
