/*
 * Recognises and decodes device frames in a received byte buffer, one nested parser per frame
 * kind. Three kinds (ACK, NACK, QRY) are text frames: they start with an ASCII prefix, end with
 * "$" and carry comma-separated fields. The other two (HBD, Report) are binary frames with a tail
 * byte of 0x24 and a CRC8 byte just before it. Each parser's firstMatchIndex finds its header in a
 * hex-string form of the buffer, then calls parse at the matching byte offset to confirm the
 * match. A successful parse leaves its result in the shared frame field.
 */
namespace com.torvanor.parser
{
	using System;
	using System.Text;
	using Arrays = java.util.Arrays;
	using Frame = com.torvanor.parser.entity.frame.Frame;
	using ACKHeader = com.torvanor.parser.entity.frame.Header.ACKHeader;
	using HBDHeader = com.torvanor.parser.entity.frame.Header.HBDHeader;
	using NACKHeader = com.torvanor.parser.entity.frame.Header.NACKHeader;
	using QueryResponseHeader = com.torvanor.parser.entity.frame.Header.QueryResponseHeader;
	using ReportHeader = com.torvanor.parser.entity.frame.Header.ReportHeader;

	/// <summary>
	/// Base type for the frame-kind parsers. It holds the last frame a parser built and the CRC
	/// check used by the binary parsers.
	/// </summary>
	public abstract class HeaderParser : java.lang.Object
	{

		public HeaderParser()
		{
		}

		/// <summary>
		/// Runs HexUtil.crc8_calc over every byte except the last two and compares the result with
		/// the second-to-last byte, so the buffer needs at least two bytes. Both sides are cast to
		/// sbyte so that values of 0x80 and above compare equal after sign extension.
		/// </summary>
		protected internal virtual bool checkCrc8(byte[] buffer)
		{
			int length = buffer.Length;
			int calCrc = (sbyte) HexUtil.crc8_calc(buffer, length - 2);
			return calCrc == (sbyte) buffer[buffer.Length - 2];
		}

		public virtual Frame getFrame()
		{
			return frame;
		}
		/// <summary>
		/// Written by parse as soon as the tail or terminator check passes, before the CRC and
		/// field checks run. getFrame therefore returns whatever the latest parse call stored.
		/// </summary>
		protected internal Frame frame;

		/// <summary>
		/// Implementations search str for their hex header and read it as two characters per byte.
		/// On a successful parse they return the character index, not the byte offset; otherwise
		/// they return -1.
		/// </summary>
		public abstract int firstMatchIndex(string str, byte[] barr);

		public abstract string getFrameType();

		/// <summary>
		/// Returns the decoded frame, or null when the data at offset is not a complete valid frame
		/// of this kind.
		/// </summary>
		public abstract Frame parse(byte[] barr, int i);

		/// <summary>
		/// Parses text frames of the form "+ACK:cmd,imei,type,protocolVersion,customVersion...$".
		/// </summary>
		internal class ACKHeaderParser : HeaderParser
		{

			public const string Header_ASCII = "+ACK:";
			public const string END = "$";
			public const string Header_HEX = "2B41434B3A";

			public const string TYPE = "ACK";

			internal ACKHeaderParser()
			{
			}

			public override Frame parse(byte[] barr, int offset)
			{

				// The whole buffer is decoded and searched from its start. The offset argument is
				// only recorded in the frame, so the first "+ACK:" in the buffer is the one
				// parsed.
				string str = Encoding.Default.GetString(barr);
				int fromIndex = str.IndexOf(Header_ASCII, StringComparison.Ordinal);
				// The search for "$" starts at the header, so a "$" that belongs to an earlier
				// frame is not taken as this frame's end.
				int lastIndex = str.IndexOf(END, Math.Max(fromIndex, 0), StringComparison.Ordinal);

				if (fromIndex >= 0 && lastIndex > 0 && lastIndex > fromIndex)
				{
					frame = new Frame();
					frame.MessageType = TYPE;
					frame.OffsetAddress = offset;
					// The length includes the "$". For example, a header at 10 and "$" at 40 give
					// 31 bytes.
					frame.RawDataLength = lastIndex - fromIndex + 1;
					ACKHeader header = new ACKHeader();
					header.setFrame(frame);

					frame.rawFrameDataASCII = new StringBuilder().Append(str.Substring(fromIndex, lastIndex - fromIndex)).Append(END).ToString();
					frame.rawFrameData = Encoding.Default.GetBytes(frame.rawFrameDataASCII);

					string[] arr = str.Substring(fromIndex, lastIndex - fromIndex).Split(',');
					// Fields after the fifth are accepted but not decoded.
					if (arr.Length < 5)
					{
						return null;
					}
					header.CommandWord = arr[0].Replace(Header_ASCII, "");
					header.IMEI = arr[1];
					header.DeviceType = arr[2];
					// A non-numeric version field makes int.Parse throw a FormatException instead
					// of returning null.
					header.ProtocolVersion = int.Parse(arr[3]);
					header.CustomVersion = int.Parse(arr[4]);

					frame.Head = header;
					return frame;
				}

				return null;
			}

			public override int firstMatchIndex(string str, byte[] barr)
			{
				// The hex header is found at a character index. Halving it gives the byte offset
				// handed to parse, so index 14 becomes byte 7.
				int index = str.IndexOf(Header_HEX);
				if (index >= 0)
				{
					Frame frame = this.parse(barr, index / 2);
					if (null != frame)
					{
						return index;
					}
				}
				return -1;
			}

			public override string getFrameType()
			{
				return TYPE;
			}
		}

		/// <summary>
		/// Parses fixed 24-byte frames. Bytes 0–2 are the header, 3–10 the IMEI, 11–12 the device
		/// type, 13–14 the protocol version, 15 the custom version, 22 the CRC and 23 the 0x24
		/// tail.
		/// </summary>
		internal class HBDHeaderParse : HeaderParser
		{

			public const string Header = "2B1018";
			public const string TYPE = "HBD";
			public const int HBD_LENGTH = 24;
			public const int TAIL_BYTE = 0x24;

			internal HBDHeaderParse()
			{
			}

			public override Frame parse(byte[] barr, int offset)
			{
				//         2B1018 357549030311347 0030 00 03CD 07 07 AB $

				int len = barr.Length;
				// A frame that would run past the end of the buffer is rejected before any byte is
				// read.
				if (offset + HBD_LENGTH <= len)
				{
					int tailByte = barr[offset + HBD_LENGTH - 1];
					if (TAIL_BYTE == tailByte)
					{
						frame = new Frame();
						frame.MessageType = TYPE;
						frame.OffsetAddress = offset;
						frame.RawDataLength = HBD_LENGTH;
						frame.rawFrameData = new byte[HBD_LENGTH];
						Array.Copy(barr, offset, frame.rawFrameData, 0, HBD_LENGTH);
						if (!checkCrc8(frame.rawFrameData))
						{
							return null;
						}
						HBDHeader header = new HBDHeader();
						// The 8 IMEI bytes become hex text, and the first character is dropped to
						// leave the IMEI digits (see the sample above).
						header.IMEI = HexUtil.formatHexString(Arrays.copyOfRange(frame.rawFrameData, 3, 11)).Substring(1);
						header.DeviceType = HexUtil.formatHexString(Arrays.copyOfRange(frame.rawFrameData, 11, 13));
						header.ProtocolVersion = Convert.ToInt32(HexUtil.formatHexString(Arrays.copyOfRange(frame.rawFrameData, 13, 15)), 16);
						header.CustomVersion = Convert.ToInt32(HexUtil.formatHexString(Arrays.copyOfRange(frame.rawFrameData, 15, 16)), 16);
						frame.Head = header;
						return frame;
					}
				}
				return null;
			}

			public override int firstMatchIndex(string str, byte[] barr)
			{
				int index = str.IndexOf(Header);
				if (index >= 0)
				{
					Frame frame = this.parse(barr, index / 2);
					if (null != frame)
					{
						return index;
					}
				}
				return -1;
			}

			public override string getFrameType()
			{
				return TYPE;
			}
		}




		/// <summary>
		/// Same text layout and checks as ACKHeaderParser, with the "+NACK:" prefix.
		/// </summary>
		internal class NACKHeaderParser : HeaderParser
		{

			public const string Header_ASCII = "+NACK:";
			public const string END = "$";
			public const string Header_HEX = "2B4E41434B3A";

			public const string TYPE = "NACK";

			internal NACKHeaderParser()
			{
			}

			public override Frame parse(byte[] barr, int offset)
			{

				string str = Encoding.Default.GetString(barr);
				int fromIndex = str.IndexOf(Header_ASCII, StringComparison.Ordinal);
				int lastIndex = str.IndexOf(END, Math.Max(fromIndex, 0), StringComparison.Ordinal);

				if (fromIndex >= 0 && lastIndex > 0 && lastIndex > fromIndex)
				{
					frame = new Frame();
					frame.MessageType = TYPE;
					frame.OffsetAddress = offset;
					frame.RawDataLength = lastIndex - fromIndex + 1;
					NACKHeader header = new NACKHeader();

					frame.rawFrameDataASCII = new StringBuilder().Append(str.Substring(fromIndex, lastIndex - fromIndex)).Append(END).ToString();
					frame.rawFrameData = Encoding.Default.GetBytes(frame.rawFrameDataASCII);

					string[] arr = str.Substring(fromIndex, lastIndex - fromIndex).Split(',');
					if (arr.Length < 5)
					{
						return null;
					}
					header.CommandWord = arr[0].Replace(Header_ASCII, "");
					header.IMEI = arr[1];
					header.DeviceType = arr[2];
					header.ProtocolVersion = int.Parse(arr[3]);
					header.CustomVersion = int.Parse(arr[4]);

					frame.Head = header;
					return frame;
				}

				return null;
			}

			public override int firstMatchIndex(string str, byte[] barr)
			{
				int index = str.IndexOf(Header_HEX);
				if (index >= 0)
				{
					Frame frame = this.parse(barr, index / 2);
					if (null != frame)
					{
						return index;
					}
				}
				return -1;
			}

			public override string getFrameType()
			{
				return TYPE;
			}
		}

		/// <summary>
		/// Text frames with the "+QRY:" prefix. They carry two extra numeric fields for the total
		/// frame count and the current frame number.
		/// </summary>
		internal class QueryResponseHeaderParser : HeaderParser
		{


			public const string Header_ASCII = "+QRY:";
			public const string Header_HEX = "2B5152593A";
			public const string END = "$";

			public const string TYPE = "QueryResponse";

			internal QueryResponseHeaderParser()
			{
			}

			public override Frame parse(byte[] barr, int offset)
			{

				string str = Encoding.Default.GetString(barr);
				int fromIndex = str.IndexOf(Header_ASCII, StringComparison.Ordinal);
				int lastIndex = str.IndexOf(END, Math.Max(fromIndex, 0), StringComparison.Ordinal);

				if (fromIndex >= 0 && lastIndex > 0 && lastIndex > fromIndex)
				{
					frame = new Frame();
					frame.MessageType = TYPE;
					frame.OffsetAddress = offset;
					frame.RawDataLength = lastIndex - fromIndex + 1;
					QueryResponseHeader header = new QueryResponseHeader();

					frame.rawFrameDataASCII = new StringBuilder().Append(str.Substring(fromIndex, lastIndex - fromIndex)).Append(END).ToString();
					frame.rawFrameData = Encoding.Default.GetBytes(frame.rawFrameDataASCII);

					string[] arr = str.Substring(fromIndex, lastIndex - fromIndex).Split(',');
					// Seven fields are required here because fields 5 and 6 are the total and
					// current frame numbers.
					if (arr.Length < 7)
					{
						return null;
					}
					header.CommandWord = arr[0].Replace(Header_ASCII, "");
					header.IMEI = arr[1];
					header.DeviceType = arr[2];
					header.ProtocolVersion = int.Parse(arr[3]);
					header.CustomVersion = int.Parse(arr[4]);
					header.TotalFrame = int.Parse(arr[5]);
					header.CurrentFrame = int.Parse(arr[6]);


					frame.Head = header;
					return frame;
				}

				return null;
			}

			public override int firstMatchIndex(string str, byte[] barr)
			{
				int index = str.IndexOf(Header_HEX);
				if (index >= 0)
				{
					Frame frame = this.parse(barr, index / 2);
					if (null != frame)
					{
						return index;
					}
				}
				return -1;
			}

			public override string getFrameType()
			{
				return TYPE;
			}
		}

		/// <summary>
		/// Parses variable-length binary frames whose header is 2B00 or 2D00. Bytes 2–3 give the
		/// total length, and the CRC and 0x24 tail are the final two bytes.
		/// </summary>
		internal class ReportHeaderParser : HeaderParser
		{

			public const string Header_B = "2B00";
			public const string Header_D = "2D00";
			public const string TYPE = "Report";
			public const int TAIL_BYTE = 0x24;
			public const int FLAG_MULTI_PACKET_BIT7 = 1; //(D7)位
			/// <summary>
			/// These members are overwritten on every parse call and describe only the latest frame
			/// checked.
			/// </summary>
			public bool hasMultiPacket;
			public int offset_frame_count;

			internal ReportHeaderParser()
			{
				this.hasMultiPacket = false;
				this.offset_frame_count = 0; // 多包 有此值
			}

			public override Frame parse(byte[] barr, int offset)
			{

				//2B0081 35 75 49030388045 2 174 8 B77F2B060001300041000E0FE300240C819702D268471F00004176F9F685298E059F0000000000000000046229E202B32E42C0B91FF1062A7F0A7F916D1693420A000817231A000107CA0016500000CAFE071001000000511F3018240C81F40240C9100000000000000000000000000000000000000000000000000002C37D8E4A75844000C1000C1129527824020100285A5C3014071810101E2022A03F9D30316FDC3436900000000000000129527824020100000000000000000020000000000004EA00345AA32004C10031F$227
				int len = barr.Length;

				// Ensures the two length bytes at offset+2 and offset+3 exist before they are
				// read.
				if (offset < 0 || offset + 4 > len)
				{
					return null;
				}

				// Bytes 2–3 are read big-endian. Bytes 00 30 give a frame length of 48.
				int dataLength = Convert.ToInt32(HexUtil.formatHexString(Arrays.copyOfRange(barr, offset + 2, offset + 4)), 16);

				// The minimum of 20 covers 5 leading bytes, 13 bytes of IMEI/type/versions, plus
				// the CRC and tail.
				if (dataLength >= 5 + 13 + 2 && offset + dataLength <= len)
				{
					int tailByte = barr[offset + dataLength - 1];
					if (TAIL_BYTE == tailByte)
					{
						frame = new Frame();
						frame.MessageType = TYPE;
						frame.OffsetAddress = offset;
						frame.RawDataLength = dataLength;
						frame.rawFrameData = new byte[dataLength];
						Array.Copy(barr, offset, frame.rawFrameData, 0, dataLength);
						if (!checkCrc8(frame.rawFrameData))
						{
							return null;
						}
						ReportHeader header = new ReportHeader();

						// Bit 7 of byte 4 marks a multi-packet frame. When it is set, bytes 5 and
						// 6 hold the total and current packet numbers.
						int flag = (frame.rawFrameData[4] >> 7) & 1;
						header.multiPacketFlag = flag;
						hasMultiPacket = (FLAG_MULTI_PACKET_BIT7 == flag);
						header.hasMultiPacket = hasMultiPacket;

						if (hasMultiPacket)
						{
							header.TotalFrame = frame.rawFrameData[5];
							header.CurrentFrame = frame.rawFrameData[6];
						}

						// In multi-packet frames those two counter bytes move every later field
						// two bytes further in. The length check below then needs 22 bytes instead
						// of 20.
						offset_frame_count = (!hasMultiPacket ? 0 : 2);

						if (frame.rawFrameData.Length < 5 + offset_frame_count + 13 + 2)
						{
							return null;
						}

						header.offset_frame_count = offset_frame_count;
						// IMEI is 8 bytes, device type 2, protocol version 2 and custom version 1,
						// all read from 5 + offset_frame_count onward.
						header.IMEI = HexUtil.formatHexString(Arrays.copyOfRange(frame.rawFrameData, 5 + offset_frame_count, 5 + offset_frame_count + 8)).Substring(1);
						header.DeviceType = HexUtil.formatHexString(Arrays.copyOfRange(frame.rawFrameData, 5 + offset_frame_count + 8, 5 + offset_frame_count + 10));
						header.ProtocolVersion = Convert.ToInt32(HexUtil.formatHexString(Arrays.copyOfRange(frame.rawFrameData, 5 + offset_frame_count + 10, 5 + offset_frame_count + 12)), 16);
						header.CustomVersion = Convert.ToInt32(HexUtil.formatHexString(Arrays.copyOfRange(frame.rawFrameData, 5 + offset_frame_count + 12, 5 + offset_frame_count + 13)), 16);
						frame.Head = header;
						return frame;
					}
				}
				return null;
			}

			public override int firstMatchIndex(string str, byte[] barr)
			{
				int indexB = str.IndexOf(Header_B);
				int indexD = str.IndexOf(Header_D);
				int index = -1;
				// When both headers are present the earlier one is used. Otherwise the larger
				// index is taken, which is the one that was found, or -1 if neither was. For
				// example, indexB = -1 and indexD = 10 gives 10.
				if (indexB >= 0 && indexD >= 0)
				{
					index = (indexB >= indexD ? indexD : indexB);
				}
				else
				{
					index = ((indexB <= indexD) ? indexD : indexB);
				}

				if (index >= 0)
				{
					Frame frame = this.parse(barr, index / 2);
					if (null != frame)
					{
						return index;
					}
				}
				return -1;
			}

			public override string getFrameType()
			{
				return TYPE;
			}
		}

	}
}
