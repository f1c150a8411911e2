/*
 * Trailer types for each frame kind, holding a count number and, depending on the type, a
 * generation time, a sequence number, a check byte or an end marker. HBD and Report tails keep
 * their CheckByte out of the JSON output. ACK, NACK and QueryResponse tails each set an internal
 * marker field to "$" in the constructor and store GeneratedTime as a string. The HBD tail stores
 * GeneratedTime as a long and declares a constant "24".
 */
using com.alibaba.fastjson.annotation;
using IKVM.Attributes;

namespace com.torvanor.parser.entity.frame
{
	public abstract class Tail
	{
		public class HBDTail : com.torvanor.parser.entity.frame.Tail
		{
			public const string Tail = "24";

			public long GeneratedTime;

			public int CountNumber;

			[JSONField(serialize=false)]
			public string CheckByte;

			[LineNumberTable(38)]
			public HBDTail()
				: base()
			{
			}
		}

		public class ACKTail : com.torvanor.parser.entity.frame.Tail
		{
			[Modifiers(Modifiers.Final)]
			internal string Tail;

			public string GeneratedTime;

			public int CountNumber;

			public int SequenceNumber;

			[LineNumberTable(new byte[] { 159, 153, 104 })]
			public ACKTail()
				: base()
			{
				// Set once here; the field is marked final and is not public.
				Tail = "$";
			}
		}

		public class NACKTail : com.torvanor.parser.entity.frame.Tail
		{
			[Modifiers(Modifiers.Final)]
			internal string Tail;

			public string GeneratedTime;

			public int CountNumber;

			public int SequenceNumber;

			[LineNumberTable(new byte[] { 159, 162, 104 })]
			public NACKTail()
				: base()
			{
				Tail = "$";
			}
		}

		public class QueryResponseTail : com.torvanor.parser.entity.frame.Tail
		{
			[Modifiers(Modifiers.Final)]
			internal string Tail;

			public string GeneratedTime;

			public int CountNumber;

			public int SequenceNumber;

			[LineNumberTable(new byte[] { 159, 171, 104 })]
			public QueryResponseTail()
				: base()
			{
				Tail = "$";
			}
		}

		public class ReportTail : com.torvanor.parser.entity.frame.Tail
		{
			public int CountNumber;

			/// <summary>
			/// Kept out of the JSON output, as in HBDTail.
			/// </summary>
			[JSONField(serialize=false)]
			public string CheckByte;

			[LineNumberTable(52)]
			public ReportTail()
				: base()
			{
			}
		}

		[LineNumberTable(9)]
		public Tail()
		{
		}
	}
}
