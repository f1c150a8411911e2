/*
 * Converts between XML text and the ExecutableType enum for JAXB: marshal writes a constant's
 * name, and unmarshal looks a constant up by that name. The two object-typed overrides cast their
 * argument and forward to the typed methods. They let the JAXB runtime, which only sees the
 * XmlAdapter base signatures, reach this logic.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

using javax.validation.executable;
using javax.xml.bind.annotation.adapters;

namespace org.hibernate.validator.@internal.xml.binding
{
	
	[Signature("Ljavax/xml/bind/annotation/adapters/XmlAdapter<Ljava/lang/String;Ljavax/validatio" +
		"n/executable/ExecutableType;>;")]
	public class Adapter1 : XmlAdapter
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159,
			166,
			99,
			130
		})]
		public virtual String marshal(ExecutableType value)
		{
			// A null enum yields null text, so an absent value stays absent instead of failing
			// inside toString.
			if (value == null)
			{
				return null;
			}
			return value.toString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(20)]
		public virtual ExecutableType unmarshal(String value)
		{
			// The lookup is exact and case-sensitive: "ALL" gives ExecutableType.ALL, while "all"
			// or a name with surrounding spaces throws.
			return ExecutableType.valueOf(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(14)]
		public Adapter1()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"java.lang.Exception"
		})]
		[Modifiers(Modifiers.Synthetic | Modifiers.Bridge | Modifiers.Public)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[LineNumberTable(14)]
		public override object marshal(object obj)
		{
			// A value that is not an ExecutableType makes the cast throw before marshal runs; null
			// passes the cast and reaches the null check.
			return marshal((ExecutableType)obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"java.lang.Exception"
		})]
		[Modifiers(Modifiers.Synthetic | Modifiers.Bridge | Modifiers.Public)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[LineNumberTable(14)]
		public override object unmarshal(object obj)
		{
			// Null passes the cast unchanged and goes straight to the enum lookup.
			return unmarshal((String)obj);
		}
	}
}
