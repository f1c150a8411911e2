/*
 * Binds a cross-parameter element: a list of constraints plus an optional ignore-annotations flag.
 * getConstraint creates the list lazily and returns the same live list on later calls, which is
 * how entries get added.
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
	[XmlType(Name = "crossParameterType", PropOrder = new string[]
	{
		"constraint"
	})]
	public class CrossParameterType : java.lang.Object
	{
		
		[Signature("Ljava/util/List<Lorg/hibernate/validator/internal/xml/binding/ConstraintType;>;")]
		protected internal global::java.util.List constraint;
		
		// A boxed Boolean, so an absent attribute stays null, distinct from an explicit false;
		// callers must handle all three states.
		[global::javax.xml.bind.annotation.XmlAttribute(Name = "ignore-annotations")]
		protected internal global::java.lang.Boolean ignoreAnnotations;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(43)]
		public CrossParameterType()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/hibernate/validator/internal/xml/binding/ConstraintType;>;")]
		[LineNumberTable(new byte[]
		{
			22,
			104,
			139
		})]
		public virtual global::java.util.List getConstraint()
		{
			// Created on first access, so a document without constraint elements still gives an
			// empty list rather than null.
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
