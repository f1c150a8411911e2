// Tests of the protocol frame parser (001_comtorvanorparserentitydata): its public calls on frames built here,
// and the rules the parse rests on.
using System.Linq;
using System.Text;
using com.torvanor.middleware;
using com.torvanor.parser;
using com.torvanor.parser.entity.frame;
using Xunit;

namespace Program.Tests
{
	public class ParserTests
	{
		// IMEI (first hex digit dropped), device type C011, protocol version 0x16 = 22, custom version 1.
		const string Id = "0357549030311347C011001601";
		const string Head = "\"IMEI\":\"357549030311347\",\"DeviceType\":\"C011\",\"ProtocolVersion\":22,\"CustomVersion\":1";
		const string Time = "20240101120000";

		// The bytes of the hex text, then the CRC-8 over them and the '$' tail.
		static byte[] Framed(string hex)
		{
			var bytes = Enumerable.Range(0, hex.Length / 2).Select(i => System.Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToList();
			bytes.Add(HexUtil.crc8_calc(bytes.ToArray(), bytes.Count));
			bytes.Add(0x24);
			return bytes.ToArray();
		}

		// A report frame: flags (and packet numbers), identity, no reserved bytes, the records and tail count 7.
		static string Report(string flags, string records)
		{
			string rest = flags + Id + "00" + records + "0007";
			byte[] frame = Framed("2B00" + (rest.Length / 2 + 6).ToString("X4") + rest);
			return Parser.toJSONString(frame, frame.Length);
		}

		static readonly byte[] Hbd = Framed("2B1018" + Id + "658F2A00000F");

		[Fact]
		public void HeartbeatFrame() => Assert.Equal("{\"MessageType\":\"HBD\",\"OffsetAddress\":0,\"RawDataLength\":24,\"Head\":{" + Head
			+ "},\"Tail\":{\"CountNumber\":15,\"GeneratedTime\":1703881216}}", Parser.toJSONString(Hbd, Hbd.Length));

		[Fact]
		public void ReportFrameSortsRecordsAndDataItems() => Assert.Equal("{\"MessageType\":\"Report\",\"OffsetAddress\":0,\"RawDataLength\":51,\"Head\":{"
			+ Head + ",\"TotalFrame\":0,\"CurrentFrame\":0},\"Body\":{\"Records\":["
			+ "{\"ID\":\"01\",\"EventCode\":4,\"DataIDs\":[{\"ID\":10,\"Data\":{\"Percentage\":80}}],\"GeneratedTime\":1703881217,\"RecordCountNumber\":2,\"recordLength\":12},"
			+ "{\"ID\":\"02\",\"EventCode\":3,\"DataIDs\":[{\"ID\":1,\"Data\":{\"ProfileID\":5}},{\"ID\":2,\"Data\":{\"DeviceName\":\"AB\"}}],\"GeneratedTime\":1703881216,\"RecordCountNumber\":1,\"recordLength\":16}"
			+ "]},\"Tail\":{\"CountNumber\":7}}",
			Report("00", "10658F2A0000010203" + "02024142" + "010105" + "0C658F2A0100020104" + "0A0150"));

		[Theory]
		[InlineData("+ACK:GTRTO,357549030311347,C011,22,1,FLEX,1A," + Time + ",0F$", "ACK", "", "{\"FlexibleField\":\"FLEX\"}")]
		[InlineData("+NACK:GTRTO,357549030311347,C011,22,1,FLEX,3,1A," + Time + ",0F$", "NACK", "", "{\"FlexibleField\":\"FLEX\",\"Cause\":3}")]
		[InlineData("+QRY:GTRTO,357549030311347,C011,22,1,2,1,P1,P2,P3,1A," + Time + ",0F$", "QueryResponse", ",\"TotalFrame\":2,\"CurrentFrame\":1", "{\"Parameters\":\",P1,P2,P3,\"}")]
		public void TextFrame(string text, string type, string moreHead, string body)
		{
			byte[] frame = Encoding.ASCII.GetBytes(text);
			Assert.Equal("{\"MessageType\":\"" + type + "\",\"OffsetAddress\":0,\"RawDataLength\":" + text.Length + ",\"Head\":{\"CommandWord\":\"GTRTO\"," + Head + moreHead
				+ "},\"Body\":" + body + ",\"Tail\":{\"CountNumber\":15,\"GeneratedTime\":\"" + Time + "\",\"SequenceNumber\":26}}", Parser.toJSONString(frame, frame.Length));
		}

		[Fact]
		public void BadCrc()
		{
			byte[] frame = (byte[])Hbd.Clone();
			frame[20] ^= 1;
			Assert.Equal("{\"Crc8Check\":false,\"Des\":\"CRC-8 Error!\"}", Parser.toJSONString(frame, frame.Length));
		}

		[Fact]
		public void ShortBuffer() => Assert.Equal("{\"Crc8Check\":false,\"Des\":\"buffer.length Error!\"}", Parser.toJSONString(Hbd, 25));

		[Fact]
		public void ToJSONObject()
		{
			Assert.Equal("357549030311347", ((Header.HBDHeader)Parser.toJSONObject(Hbd, 24).Head).IMEI);
			Assert.Equal("buffer.length Error!", Parser.toJSONObject(Hbd, 25).errorMsg);
		}

		[Fact]
		public void Version() => Assert.Equal("torvanor-protocol-parser-1.4.4", Parser.getVersion());

		// CRC-8 with polynomial 0x31 from 0xFF, most significant bit first: the check value of "123456789" is 0xF7.
		[Fact]
		public void Crc8() => Assert.Equal(0xF7, HexUtil.crc8_calc(Encoding.ASCII.GetBytes("123456789"), 9));

		// Bit 7 of byte 4 adds total and current packet numbers, which move the identity two bytes on.
		[Fact]
		public void MultiPacketHeader() => Assert.Contains(Head + ",\"TotalFrame\":3,\"CurrentFrame\":2},\"Body\":{\"Records\":[{\"ID\":\"01\"",
			Report("800302", "0C658F2A0100020104" + "0A0150"));

		// A length or data id with bit 7 set takes two bytes and keeps 15 bits: record length 0x15, id 138, length 1.
		[Fact]
		public void FifteenBitLengths() => Assert.Contains("\"DataIDs\":[{\"ID\":1,\"Data\":{\"ProfileID\":5}},{\"ID\":138,\"Data\":{\"Type\":1,\"IDSize\":2,\"ID\":\"ABCD\"}}]",
			Report("00", "8015658F2A0100020104" + "808A040102ABCD" + "01800105"));

		// A data id with no Data_N class ends that record's items, keeping the ones read before it.
		[Fact]
		public void UnknownDataId() => Assert.Contains("\"DataIDs\":[{\"ID\":1,\"Data\":{\"ProfileID\":5}}],",
			Report("00", "0F658F2A0100020104" + "010105" + "0501FF" + "0A0150"));

		// A feature time with the top bit set (all ones for unset) reads as the unsigned 32-bit value.
		[Fact]
		public void FeatureTimesWithTopBitSet() => Assert.Contains("{\"ID\":149,\"Data\":{\"Features\":[{\"FeatureType\":2,\"ActivationStatus\":1,\"ActivationTime\":4294967295,"
			+ "\"CalibrationStatus\":1,\"CalibrationTime\":2147483648,\"WorkingMode\":3}]}}",
			Report("00", "1B658F2A0000010203" + "80950F" + "0001" + "0201FFFFFFFF0180000000" + "0300"));

		// A difference point after a full point: 7-bit speed, 7-bit heading, 12-bit longitude and 11-bit latitude deltas.
		[Fact]
		public void LocationDifferencePoint() => Assert.Contains("{\"PointAttribute\":2,\"Accuracy\":0,\"Speed\":32.0,\"Heading\":117,\"Longitude\":113.000507,\"Latitude\":22.501552}",
			Report("00", "21658F2A0000010203" + "5316" + "0002" + "40645A" + "06BC3E40" + "015752A0" + "658F2A00" + "86CD8FDE10"));
	}
}
