/*
 * Decodes a cell-network record. It yields a PLMN number padded to a length given by byte 0, LAC
 * and CellID as hex text, roaming and access-technology bits, a band byte, and a nested
 * signal-quality pair exposed through CSQ. parse reads bytes 0 to 13, and an empty payload leaves
 * everything null.
 */
using com.alibaba.fastjson.annotation;
using java.lang;
using java.nio.charset;
using java.util;

namespace com.torvanor.parser.entity.data {
	public class Data_85 : Data_ID {
		[com.alibaba.fastjson.annotation.JSONField(ordinal = 1)]
		public string PLMN;
		[com.alibaba.fastjson.annotation.JSONField(ordinal = 2)]
		public string LAC;
		[com.alibaba.fastjson.annotation.JSONField(ordinal = 3)]
		public string CellID;
		[com.alibaba.fastjson.annotation.JSONField(ordinal = 4)]
		public Integer Roaming;
		[com.alibaba.fastjson.annotation.JSONField(ordinal = 5)]
		public Integer AccessTechnology;
		[com.alibaba.fastjson.annotation.JSONField(ordinal = 6)]
		public Integer Band;
		[com.alibaba.fastjson.annotation.JSONField(ordinal = 7)]
		public object CSQ {
			get { return eb; }
			set { eb = (Data_CSQ) value; }
		}

		private int plmnLength;
		internal Data_CSQ eb;

		public Data_85(byte[] data) : base(data) {}

		override protected internal void parse() {
			if (data.Length == 0) {
				return;
			}
			// Byte 0's decimal text is parsed as hex, so 5 gives 5 and 12 gives 18.
			plmnLength = Integer.parseInt(String.valueOf((sbyte) data[0]), 16);
			// Bytes 1 to 3 are parsed from hex text and printed in decimal, then left-padded with
			// zeros to plmnLength: 00 01 C6 gives 454, or 00454 when the length is 5.
			PLMN = String.valueOf(Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(data, 1, 4)), 16));
			if (plmnLength > PLMN.Length) {
				StringBuilder sb = new StringBuilder();
				for (int i = 0; i < plmnLength - PLMN.Length; i++) {
					sb.append("0");
				}
				sb.append(PLMN);

				PLMN = sb.ToString();
			}
			LAC = HexUtil.formatHexString(Arrays.copyOfRange(data, 4, 6));
			CellID = HexUtil.formatHexString(Arrays.copyOfRange(data, 6, 10));
			// Byte 10: bit 7 is the roaming flag and bits 6 to 0 are the access technology.
			Roaming = Integer.valueOf(((sbyte) data[10]) >> 7 & 0x01);
			AccessTechnology = Integer.valueOf(((sbyte) data[10]) & 0x7F);
			Band = Integer.valueOf(data[11]);
			eb = new Data_CSQ();
			eb.RSSI = Integer.valueOf(data[12]);
			eb.BitErrorRate = Integer.valueOf(data[13]);

		}

		internal class Data_CSQ : java.lang.Object {
			[com.alibaba.fastjson.annotation.JSONField(ordinal = 1)]
			public Integer RSSI;
			[com.alibaba.fastjson.annotation.JSONField(ordinal = 2)]
			public Integer BitErrorRate;
		}
	}
}
