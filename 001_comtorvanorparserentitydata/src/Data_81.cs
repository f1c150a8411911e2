/*
 * Decodes a fixed-position location record. A status byte is split into signal level, fix state
 * and fix mode, followed by big-endian longitude, latitude, a 32-bit time value and speed. parse
 * reads bytes 0 to 14 into the JSONField-ordered fields, and an empty payload leaves them all
 * null.
 */
using com.alibaba.fastjson.annotation;
using java.lang;
using java.nio.charset;
using java.util;

namespace com.torvanor.parser.entity.data {
	public class Data_81 : Data_ID {
		[com.alibaba.fastjson.annotation.JSONField(ordinal = 1)]
		public Integer SignalStrengthLevel;
		[com.alibaba.fastjson.annotation.JSONField(ordinal = 2)]
		public Integer FixState;
		[com.alibaba.fastjson.annotation.JSONField(ordinal = 3)]
		public Integer FixMode;
		[com.alibaba.fastjson.annotation.JSONField(ordinal = 4)]
		public Double Longitude;
		[com.alibaba.fastjson.annotation.JSONField(ordinal = 5)]
		public Double Latitude;
		[com.alibaba.fastjson.annotation.JSONField(ordinal = 6)]
		public Long UTC;
		[com.alibaba.fastjson.annotation.JSONField(ordinal = 7)]
		public Float Speed;

		public Data_81(byte[] data) : base(data) {
		}

		override protected internal void parse() {
			if (data.Length == 0) {
				return;
			}
			// The eight entries returned for byte 0 are joined as binary digits. The first four
			// give SignalStrengthLevel (0 to 15), the next two FixState and the last two FixMode
			// (each 0 to 3).
			byte[] sigInfo = ByteBitUtils.byteToBitArray(data[0]);
			int s1 = (sbyte) sigInfo[0];
			int s2 = (sbyte) sigInfo[1];
			int s3 = (sbyte) sigInfo[2];
			int s4 = (sbyte) sigInfo[3];
			int s5 = (sbyte) sigInfo[4];
			int s6 = (sbyte) sigInfo[5];
			int s7 = (sbyte) sigInfo[6];
			int s8 = (sbyte) sigInfo[7];
			SignalStrengthLevel = Integer.valueOf(Integer.parseInt(new StringBuilder().append("").append(s1).append(s2).append(s3).append(s4).ToString(), 2));
			FixState = Integer.valueOf(Integer.parseInt(new StringBuilder().append("").append(s5).append(s6).ToString(), 2));
			FixMode = Integer.valueOf(Integer.parseInt(new StringBuilder().append("").append(s7).append(s8).ToString(), 2));

			// Only byte 1 is cast to sbyte, so the sign comes from the top byte alone and the
			// result is a signed 32-bit value. Bytes FF F0 BD C0 give -1000000, which BigDecimal
			// scales exactly to -1.0 before it is converted to double.
			long longitudeSigned = (((long) ((sbyte) data[1])) << 24 | ((long) (data[2])) << 16 |
			                        ((long) (data[3])) << 8 | data[4]);
			java.math.BigDecimal lonScale = new java.math.BigDecimal("0.000001");
			java.math.BigDecimal lon = new java.math.BigDecimal(longitudeSigned);
			lon = lon.multiply(lonScale);
			Longitude = Double.valueOf(lon.doubleValue());
			long latitudeSigned = (((long) ((sbyte) data[5])) << 24 | ((long) (data[6])) << 16 |
			                       ((long) (data[7])) << 8 | data[8]);
			java.math.BigDecimal latScale = new java.math.BigDecimal("0.000001");
			java.math.BigDecimal lat = new java.math.BigDecimal(latitudeSigned);
			lat = lat.multiply(latScale);
			Latitude = Double.valueOf(lat.doubleValue());

			// Bytes 9 to 12 are formatted as hex text and parsed in base 16, giving an unsigned
			// big-endian value. Speed reads bytes 13 to 14 the same way and multiplies by 0.1, so
			// 01 F4 gives 50.0, which is then rounded to two decimal places.
			UTC = Long.valueOf(Long.parseLong(HexUtil.formatHexString(Arrays.copyOfRange(data, 9, 13)), 16));
			Speed =
				Float.valueOf(Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(data, 13, 15)), 16) * 0.1f);

			Speed = Float.valueOf((float) (Math.round(Speed.floatValue() * 100F) / 100F));

		}
	}
}
