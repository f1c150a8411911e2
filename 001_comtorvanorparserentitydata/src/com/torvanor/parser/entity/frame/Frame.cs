/*
 * Result object for one parsed frame: message type, offset and length, plus the header, body and
 * tail built for that type. On failure it holds only an error message.
 */
using System.Runtime.CompilerServices;
using java.lang;
using com.alibaba.fastjson.annotation;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.torvanor.parser.entity.frame
{
	public class Frame : Object
	{
		public const string FRAMEPARSER_ERR = "frameParser.findFrameData = null!";

		public const string BUF_LENGTH_ERR = "buffer.length Error!";

		public const string CRC_ERR = "CRC-8 Error!";

		/// <summary>
		/// These are the same strings Factory compares against when it chooses header, body and
		/// tail classes.
		/// </summary>
		public const string MSG_TYPE_HBD = "HBD";

		public const string MSG_TYPE_ACK = "ACK";

		public const string MSG_TYPE_NACK = "NACK";

		public const string MSG_TYPE_QueryResponse = "QueryResponse";

		public const string MSG_TYPE_Report = "Report";

		/// <summary>
		/// The raw bytes and their ASCII form are excluded from JSON, and the ordinals order the
		/// rest as type, offset, length, head, body, tail.
		/// </summary>
		[JSONField(serialize = false)]
		public byte[] rawFrameData;

		[JSONField(serialize = false)]
		public string rawFrameDataASCII;

		[JSONField(ordinal = 1)]
		public string MessageType;

		[JSONField(ordinal = 2)]
		public int OffsetAddress;

		[JSONField(ordinal = 3)]
		public int RawDataLength;

		[JSONField(ordinal = 4)]
		public Header Head;

		[JSONField(ordinal = 5)]
		public Body Body;

		[JSONField(ordinal = 6)]
		public Tail Tail;

		public string errorMsg;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Frame(string errorMsg)
		{
			this.errorMsg = errorMsg;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Frame()
		{
		}
	}
}
