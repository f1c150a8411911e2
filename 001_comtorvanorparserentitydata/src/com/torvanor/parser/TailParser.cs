/*
 * Turns the end of a received frame into a Tail object, with one nested parser per frame type and
 * getFrameType naming the type it handles. ACK, NACK and QueryResponse frames are read as
 * comma-separated text, counting fields from the end. HBD and Report frames are read as raw bytes
 * at fixed positions. No parser keeps state between calls.
 */
using com.torvanor.parser.entity.frame;
using com.torvanor.parser.info;
using java.lang;
using java.util;

namespace com.torvanor.parser
{
	public abstract class TailParser : object
	{
		public class ACKTailParser : TailParser
		{
			public ACKTailParser()
			{
			}

			/// <summary>
			/// Decodes the whole buffer as a string and reads only the last three comma fields. For
			/// "...,1A,120000,0F$" the count is 15, the time stays the text "120000" and the
			/// sequence is 26. With fewer than three fields an index goes negative and the call
			/// throws.
			/// </summary>
			public override Tail parse(byte[] data, int offset)
			{
				com.torvanor.parser.entity.frame.Tail.ACKTail ackTail = new com.torvanor.parser.entity.frame.Tail.ACKTail();
				string text = java.lang.String.newhelper(data);
				string[] fields = java.lang.String.instancehelper_split(text, ",");
				// The "$" sits on the last field, so it is removed before the hex parse.
				ackTail.CountNumber = Integer.parseInt(fields[fields.Length - 1].Replace("$", ""), 16);
				ackTail.GeneratedTime = fields[fields.Length - 2];
				ackTail.SequenceNumber = Integer.parseInt(fields[fields.Length - 3], 16);
				return ackTail;
			}

			public override string getFrameType()
			{
				return "ACK";
			}
		}

		public class HBDTailParser : TailParser
		{
			public HBDTailParser()
			{
			}

			/// <summary>
			/// The byte before the last one is the check byte, and the two bytes before that are
			/// the count, read as hex. Bytes 16 to 19 from the start hold the generated time as a
			/// hex number, so the frame needs at least 20 bytes.
			/// </summary>
			public override Tail parse(byte[] data, int offset)
			{
				com.torvanor.parser.entity.frame.Tail.HBDTail hbdTail = new com.torvanor.parser.entity.frame.Tail.HBDTail();
				hbdTail.CheckByte = Integer.toHexString(data[data.Length - 2]);
				hbdTail.CountNumber = Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(data, data.Length - 4, data.Length - 2), false), 16);
				hbdTail.GeneratedTime = Long.parseLong(HexUtil.formatHexString(Arrays.copyOfRange(data, 16, 20)), 16);
				return hbdTail;
			}

			public override string getFrameType()
			{
				return "HBD";
			}
		}

		public class NACKTailParser : TailParser
		{
			public NACKTailParser()
			{
			}

			/// <summary>
			/// Uses the same layout as the ACK parser: count, time and sequence come from the last
			/// three comma fields.
			/// </summary>
			public override Tail parse(byte[] data, int offset)
			{
				string text = java.lang.String.newhelper(data);
				string[] fields = java.lang.String.instancehelper_split(text, ",");
				com.torvanor.parser.entity.frame.Tail.NACKTail nackTail = new com.torvanor.parser.entity.frame.Tail.NACKTail();
				nackTail.CountNumber = Integer.parseInt(fields[fields.Length - 1].Replace("$", ""), 16);
				nackTail.GeneratedTime = fields[fields.Length - 2];
				nackTail.SequenceNumber = Integer.parseInt(fields[fields.Length - 3], 16);
				return nackTail;
			}

			public override string getFrameType()
			{
				return "NACK";
			}
		}

		public class QueryResponseTailParser : TailParser
		{
			public QueryResponseTailParser()
			{
			}

			public override Tail parse(byte[] data, int offset)
			{
				string text = java.lang.String.newhelper(data);
				string[] fields = java.lang.String.instancehelper_split(text, ",");
				com.torvanor.parser.entity.frame.Tail.QueryResponseTail queryResponseTail = new com.torvanor.parser.entity.frame.Tail.QueryResponseTail();
				queryResponseTail.CountNumber = Integer.parseInt(fields[fields.Length - 1].Replace("$", ""), 16);
				queryResponseTail.GeneratedTime = fields[fields.Length - 2];
				queryResponseTail.SequenceNumber = Integer.parseInt(fields[fields.Length - 3], 16);
				return queryResponseTail;
			}

			public override string getFrameType()
			{
				return "QueryResponse";
			}
		}

		public class ReportTailParser : TailParser
		{
			public ReportTailParser()
			{
			}

			/// <summary>
			/// Reads the same check byte and two-byte count as the HBD parser but sets no generated
			/// time.
			/// </summary>
			public override Tail parse(byte[] data, int offset)
			{
				return new com.torvanor.parser.entity.frame.Tail.ReportTail
				{
					CheckByte = Integer.toHexString(data[data.Length - 2]),
					CountNumber = Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(data, data.Length - 4, data.Length - 2), false), 16)
				};
			}

			public override string getFrameType()
			{
				return "Report";
			}
		}

		public TailParser()
		{
		}

		/// <summary>
		/// The returned Tail subtype matches the frame named by getFrameType.
		/// </summary>
		public abstract Tail parse(byte[] data, int offset);

		public abstract string getFrameType();
	}
}
