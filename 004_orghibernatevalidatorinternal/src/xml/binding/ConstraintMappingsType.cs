/*
 * Holds one constraint-mappings document as bound by JAXB: an optional default package, the bean
 * entries, the constraint definitions and the required version attribute. JAXB reads and writes
 * the fields directly, in the order default package, bean, constraint definition, while code reads
 * them through the accessors. The list getters create an empty list on first call and return that
 * same live list afterwards, so callers add entries by changing it, as no list setter exists.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

using javax.xml.bind.annotation;

namespace org.hibernate.validator.@internal.xml.binding
{
	
	
	[XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[XmlType(Name = "constraint-mappingsType", PropOrder = new string[]
	{
		"defaultPackage",
		"bean",
		"constraintDefinition"
	})]
	public class ConstraintMappingsType : java.lang.Object
	{
		
		// Whitespace in the default-package text is collapsed on read: leading and trailing spaces
		// are dropped and inner runs become one space.
		[global::javax.xml.bind.annotation.XmlElement(Name = "default-package")]
		[global::javax.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::javax.xml.bind.annotation.adapters.CollapsedStringAdapter))]
		protected internal global::System.String defaultPackage;
		
		// With no element name given, each entry binds under the field's own name; the field stays
		// null until JAXB fills it or getBean is first called.
		[Signature("Ljava/util/List<Lorg/hibernate/validator/internal/xml/binding/BeanType;>;")]
		protected internal global::java.util.List bean;
		
		[Signature("Ljava/util/List<Lorg/hibernate/validator/internal/xml/binding/ConstraintDefinitionType;>;")]
		[global::javax.xml.bind.annotation.XmlElement(Name = "constraint-definition")]
		protected internal global::java.util.List constraintDefinition;
		
		// When the attribute is absent the field stays null, and getVersion then reports its
		// default instead of null.
		[global::javax.xml.bind.annotation.XmlAttribute(Name = "version", Required = true)]
		[global::javax.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::javax.xml.bind.annotation.adapters.CollapsedStringAdapter))]
		protected internal global::System.String version;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(49)]
		public ConstraintMappingsType()
		{
		}

		public virtual global::System.String getDefaultPackage()
		{
			return defaultPackage;
		}

		public virtual void setDefaultPackage(global::System.String value)
		{
			defaultPackage = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/hibernate/validator/internal/xml/binding/BeanType;>;")]
		[LineNumberTable(new byte[]
		{
			58,
			104,
			139
		})]
		public virtual global::java.util.List getBean()
		{
			// Lazy creation means a document with no bean elements still yields an empty,
			// modifiable list instead of null.
			if (bean == null)
			{
				bean = new global::java.util.ArrayList();
			}
			return bean;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			87,
			104,
			139
		})]
		[Signature("()Ljava/util/List<Lorg/hibernate/validator/internal/xml/binding/ConstraintDefinitionType" +
			";>;")]
		public virtual global::java.util.List getConstraintDefinition()
		{
			// Same lazy rule as getBean: no constraint-definition elements still gives an empty
			// list that callers can add to.
			if (constraintDefinition == null)
			{
				constraintDefinition = new global::java.util.ArrayList();
			}
			return constraintDefinition;
		}

		public virtual global::System.String getVersion()
		{
			// A missing version reads as "2.0", and setVersion(null) brings that default back
			// because only the field is cleared.
			return (version != null) ? version : "2.0";
		}

		public virtual void setVersion(global::System.String value)
		{
			version = value;
		}
	}
}
