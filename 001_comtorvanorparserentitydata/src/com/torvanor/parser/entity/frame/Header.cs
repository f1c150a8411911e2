/*
 * Header types for each frame kind, written out with fastjson. The ordinal fixes the order of
 * fields in the JSON, and serialize=false keeps a member out of it. The base class holds a link
 * back to its owning Frame and a binary flag. That flag is false by default; HBD and Report
 * headers override it to return true.
 */
using com.alibaba.fastjson.annotation;
using IKVM.Attributes;

namespace com.torvanor.parser.entity.frame
{
	public abstract class Header
	{
		public class HBDHeader : com.torvanor.parser.entity.frame.Header
		{
			[JSONField(ordinal=1)]
			public string IMEI;

			[JSONField(ordinal=2)]
			public string DeviceType;

			[JSONField(ordinal=3)]
			public int ProtocolVersion;

			[JSONField(ordinal=4)]
			public int CustomVersion;

			[LineNumberTable(26)]
			public HBDHeader()
				: base()
			{
			}

			public override bool isBinary()
			{
				return true;
			}
		}

		public class ACKHeader : com.torvanor.parser.entity.frame.Header
		{
			[JSONField(ordinal=1)]
			public string CommandWord;

			[JSONField(ordinal=2)]
			public string IMEI;

			[JSONField(ordinal=3)]
			public string DeviceType;

			[JSONField(ordinal=4)]
			public int ProtocolVersion;

			[JSONField(ordinal=5)]
			public int CustomVersion;

			[LineNumberTable(44)]
			public ACKHeader()
				: base()
			{
			}
		}

		public class NACKHeader : com.torvanor.parser.entity.frame.Header
		{
			[JSONField(ordinal=1)]
			public string CommandWord;

			[JSONField(ordinal=2)]
			public string IMEI;

			[JSONField(ordinal=3)]
			public string DeviceType;

			[JSONField(ordinal=4)]
			public int ProtocolVersion;

			[JSONField(ordinal=5)]
			public int CustomVersion;

			[LineNumberTable(58)]
			public NACKHeader()
				: base()
			{
			}
		}

		public class QueryResponseHeader : com.torvanor.parser.entity.frame.Header
		{
			[JSONField(ordinal=1)]
			public string CommandWord;

			[JSONField(ordinal=2)]
			public string IMEI;

			[JSONField(ordinal=3)]
			public string DeviceType;

			[JSONField(ordinal=4)]
			public int ProtocolVersion;

			[JSONField(ordinal=5)]
			public int CustomVersion;

			[JSONField(ordinal=6)]
			public int TotalFrame;

			[JSONField(ordinal=7)]
			public int CurrentFrame;

			[LineNumberTable(new byte[] { 22, 136, 139, 139 })]
			public QueryResponseHeader()
				: base()
			{
				// Starting these strings as empty means they are written as "" rather than
				// dropped, since fastjson leaves out null fields by default.
				CommandWord = "";
				IMEI = "";
				DeviceType = "";
			}
		}

		public class ReportHeader : com.torvanor.parser.entity.frame.Header
		{
			/// <summary>
			/// These three ReportHeader fields are working state for multi-packet reports and are
			/// kept out of the JSON output.
			/// </summary>
			[JSONField(serialize=false)]
			public int multiPacketFlag;

			[JSONField(serialize=false)]
			public bool hasMultiPacket = false;

			[JSONField(serialize=false)]
			public int offset_frame_count = 0;

			[JSONField(ordinal=1)]
			public string IMEI;

			[JSONField(ordinal=2)]
			public string DeviceType;

			[JSONField(ordinal=3)]
			public int ProtocolVersion;

			[JSONField(ordinal=4)]
			public int CustomVersion;

			[JSONField(ordinal=5)]
			public int TotalFrame;

			[JSONField(ordinal=6)]
			public int CurrentFrame;

			[LineNumberTable(new byte[] { 40, 200, 135, 167, 139 })]
			public ReportHeader()
				: base()
			{
				// Sets again the same defaults already given where the fields are declared.
				hasMultiPacket = false;
				offset_frame_count = 0;
				IMEI = "";
				DeviceType = "";
			}

			public override bool isBinary()
			{
				return true;
			}
		}

		/// <summary>
		/// The link back to the owning frame is left out of serialization, so the header's JSON
		/// never includes the whole frame.
		/// </summary>
		[JSONField(serialize=false)]
		private Frame frame;

		[LineNumberTable(9)]
		public Header()
		{
		}

		public virtual Frame getFrame()
		{
			return frame;
		}

		public virtual void setFrame(Frame frame)
		{
			this.frame = frame;
		}

		/// <summary>
		/// fastjson treats an isX method as a property, so without this attribute the flag would be
		/// written out as "binary".
		/// </summary>
		[JSONField(serialize=false)]
		public virtual bool isBinary()
		{
			return false;
		}
	}
}
