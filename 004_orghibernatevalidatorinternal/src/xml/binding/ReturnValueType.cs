/*
 * Binds the return-value part of a mapping: a valid marker, group conversions, container element
 * types, constraints and an ignore-annotations flag. JAXB fills the fields directly in the order
 * valid, convert-group, container-element-type, constraint, and code reads them through the
 * accessors. Each list accessor creates an empty list on first call and returns the same live list
 * afterwards, so entries are added by changing that list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

using java.util;

using javax.xml.bind.annotation;

namespace org.hibernate.validator.@internal.xml.binding
{
	
	
	[XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[XmlType(Name = "returnValueType", PropOrder = new string[]
	{
		"valid",
		"convertGroup",
		"containerElementType",
		"constraint"
	})]
	public class ReturnValueType : java.lang.Object
	{
		
		// valid carries text, not a flag: its content has whitespace collapsed, an absent element
		// leaves it null, and an empty element gives an empty string.
		[global::javax.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::javax.xml.bind.annotation.adapters.CollapsedStringAdapter))]
		protected internal global::System.String valid;
		
		[Signature("Ljava/util/List<Lorg/hibernate/validator/internal/xml/binding/GroupConversionType;>;" +
			"")]
		[global::javax.xml.bind.annotation.XmlElement(Name = "convert-group")]
		protected internal global::java.util.List convertGroup;
		
		[Signature("Ljava/util/List<Lorg/hibernate/validator/internal/xml/binding/ContainerElementTypeTy" +
			"pe;>;")]
		[global::javax.xml.bind.annotation.XmlElement(Name = "container-element-type")]
		protected internal global::java.util.List containerElementType;
		
		// With no element name given, each constraint element binds under the field's own name.
		[Signature("Ljava/util/List<Lorg/hibernate/validator/internal/xml/binding/ConstraintType;>;")]
		protected internal global::java.util.List constraint;
		
		// A boxed Boolean, so an absent attribute stays null, distinct from an explicit false.
		[global::javax.xml.bind.annotation.XmlAttribute(Name = "ignore-annotations")]
		protected internal global::java.lang.Boolean ignoreAnnotations;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(52)]
		public ReturnValueType()
		{
		}

		// Returns null when the element was absent, so callers test presence with a null check
		// rather than by value.
		public virtual global::System.String getValid()
		{
			return valid;
		}

		public virtual void setValid(global::System.String value)
		{
			valid = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/hibernate/validator/internal/xml/binding/GroupConversionType" +
			";>;")]
		[LineNumberTable(new byte[]
		{
			61,
			104,
			139
		})]
		public virtual global::java.util.List getConvertGroup()
		{
			// Lazy creation yields an empty list, not null, when no convert-group element was
			// present.
			if (convertGroup == null)
			{
				convertGroup = new global::java.util.ArrayList();
			}
			return convertGroup;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/hibernate/validator/internal/xml/binding/ContainerElementTy" +
			"peType;>;")]
		[LineNumberTable(new byte[]
		{
			90,
			104,
			139
		})]
		public virtual global::java.util.List getContainerElementType()
		{
			// Same lazy rule: without container-element-type elements the caller still gets an
			// empty list it can add to.
			if (containerElementType == null)
			{
				containerElementType = new global::java.util.ArrayList();
			}
			return containerElementType;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			119,
			104,
			139
		})]
		[Signature("()Ljava/util/List<Lorg/hibernate/validator/internal/xml/binding/ConstraintType;>;")]
		public virtual global::java.util.List getConstraint()
		{
			// Same lazy rule for constraints; repeated calls return the one list, so additions
			// made through it persist on this object.
			if (constraint == null)
			{
				constraint = new global::java.util.ArrayList();
			}
			return constraint;
		}

		public virtual global::java.lang.Boolean getIgnoreAnnotations()
		{
			return ignoreAnnotations;
		}

		public virtual void setIgnoreAnnotations(global::java.lang.Boolean value)
		{
			ignoreAnnotations = value;
		}
	}
}
