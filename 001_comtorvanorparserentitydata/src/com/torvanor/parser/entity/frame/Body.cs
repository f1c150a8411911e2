/*
 * Base type for frame payloads. It holds the raw payload as bytes and as ASCII, with nested
 * subclasses for ACK, NACK, QueryResponse and Report that add each type's fields. No HBD body
 * exists, since Factory returns null for that type.
 */
using System.Runtime.CompilerServices;
using java.lang;
using java.util;
using com.alibaba.fastjson.annotation;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.torvanor.parser.entity.frame
{
	public class Body : Object
	{
		public class ACKBody : com.torvanor.parser.entity.frame.Body
		{
			public string FlexibleField;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public ACKBody()
			{
			}
		}

		public class NACKBody : com.torvanor.parser.entity.frame.Body
		{
			[JSONField(ordinal = 1)]
			public string FlexibleField;

			[JSONField(ordinal = 2)]
			public int Cause;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public NACKBody()
			{
			}
		}

		public class QueryResponseBody : com.torvanor.parser.entity.frame.Body
		{
			public string Parameters;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public QueryResponseBody()
			{
			}
		}

		public class ReportBody : com.torvanor.parser.entity.frame.Body
		{
			[JSONField(ordinal = 1)]
			public string Reserved;

			/// <summary>
			/// Excluded from JSON by serialize = false, unlike Reserved beside it.
			/// </summary>
			[JSONField(serialize = false)]
			public int ReservedLength;

			/// <summary>
			/// The signature marks Records as a list of ReportRecord, while the raw List type holds
			/// them at runtime.
			/// </summary>
			[Signature("Ljava/util/List<Lcom/torvanor/parser/entity/frame/ReportRecord;>;")]
			public List Records;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public ReportBody()
			{
			}
		}

		public byte[] rawDataHex;

		public string rawDataASCII;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Body()
		{
		}
	}
}
