/*
 * Binds the list of executable types given as defaults in the validation configuration namespace.
 * Each executable-type element is carried as text and turned into an ExecutableType by Adapter1,
 * so the list holds enum constants, not strings.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

using java.util;

using javax.validation.executable;
using javax.xml.bind.annotation;

namespace org.hibernate.validator.@internal.xml.binding
{
	
	
	[XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[XmlType(Name = "default-validated-executable-typesType", Namespace = "http://xmlns.jcp.org/xml/ns/validation/configuration", PropOrder = new string[]
	{
		"executableType"
	})]
	public class DefaultValidatedExecutableTypesType : java.lang.Object
	{
		
		// Type = String tells JAXB the element content is text; the adapter then maps each entry,
		// so a name that matches no constant makes the adapter's lookup throw.
		[Signature("Ljava/util/List<Ljavax/validation/executable/ExecutableType;>;")]
		[global::javax.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::org.hibernate.validator.@internal.xml.binding.Adapter1))]
		[global::javax.xml.bind.annotation.XmlElement(Name = "executable-type", Type = typeof(global::System.String), Required = true)]
		protected internal global::java.util.List executableType;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(54)]
		public DefaultValidatedExecutableTypesType()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Ljavax/validation/executable/ExecutableType;>;")]
		[LineNumberTable(new byte[]
		{
			33,
			104,
			139
		})]
		public virtual global::java.util.List getExecutableType()
		{
			// Lazy creation gives callers an empty list, not null, when no executable-type element
			// was present, and the same list is returned on every later call.
			if (executableType == null)
			{
				executableType = new global::java.util.ArrayList();
			}
			return executableType;
		}
	}
}
