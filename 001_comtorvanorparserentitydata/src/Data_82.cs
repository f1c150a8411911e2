/*
 * Decodes an extended location record. A packed status byte is followed by signed longitude and
 * latitude, a time value, speed, HDOP, azimuth, signed altitude and satellite count, all at fixed
 * offsets. parse fills the JSONField-ordered fields, and scaled values are rounded to two
 * decimals, except the coordinates, which use exact BigDecimal scaling. An empty payload leaves
 * every field null.
 */
using com.alibaba.fastjson.annotation;
using java.lang;
using java.nio.charset;
using java.util;

namespace com.torvanor.parser.entity.data {
	public class Data_82 : Data_ID {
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
		[com.alibaba.fastjson.annotation.JSONField(ordinal = 8)]
		public Float HDOP;
		[com.alibaba.fastjson.annotation.JSONField(ordinal = 9)]
		public Integer Azimuth;
		[com.alibaba.fastjson.annotation.JSONField(ordinal = 10)]
		public Float Altitude;
		[com.alibaba.fastjson.annotation.JSONField(ordinal = 11)]
		public Integer SatelliteCount;

		public Data_82(byte[] data) : base(data) {
		}

		override protected internal void parse() {
			if (data.Length == 0) {
				return;
			}
			// Byte 0 packs the status: bits 7 to 4 hold the signal level, bits 3 to 2 the fix
			// state and bits 1 to 0 the fix mode. 0x9B gives 9, 2 and 3, and the masks remove the
			// sign extension from the sbyte cast.
			SignalStrengthLevel = Integer.valueOf((((sbyte) data[0]) >> 4) & 0x0F);
			FixMode = Integer.valueOf(((sbyte) data[0]) & 0x03);
			FixState = Integer.valueOf((((sbyte) data[0]) >> 2) & 0x03);
			// Only the first byte is sign-extended, so the coordinate is a signed 32-bit value
			// scaled by 0.000001.
			long longitudeSigned = (((long) ((sbyte) data[1])) << 24 | ((long) (data[2])) << 16 |
			                        ((long) (data[3])) << 8 | data[4]);
			java.math.BigDecimal sery = new java.math.BigDecimal("0.000001");
			java.math.BigDecimal ser = new java.math.BigDecimal(longitudeSigned);
			ser = ser.multiply(sery);
			Longitude = Double.valueOf(ser.doubleValue());
			long latitudeSigned = (((long) ((sbyte) data[5])) << 24 | ((long) (data[6])) << 16 |
			                       ((long) (data[7])) << 8 | data[8]);
			java.math.BigDecimal serty = new java.math.BigDecimal("0.000001");
			java.math.BigDecimal sert = new java.math.BigDecimal(latitudeSigned);
			sert = sert.multiply(serty);
			Latitude = Double.valueOf(sert.doubleValue());

			// C# byte is unsigned, so UTC spans 0 to 2^32-1. Speed (bytes 13 to 14, times 0.1) and
			// Azimuth (bytes 16 to 17) are unsigned big-endian 16-bit values.
			UTC = Long.valueOf(
				((long) (data[9])) << 24 | ((long) (data[10])) << 16 | ((long) (data[11])) << 8 |
				(data[12]));
			Speed = Float.valueOf((((data[13] << 8) + data[14])) * 0.1f);
			Speed = Float.valueOf((float) (Math.round(Speed.floatValue() * 100F) / 100F));
			// HDOP is byte 15 times 0.1, so 12 gives 1.2.
			HDOP = Float.valueOf(data[15] * 0.1f);
			HDOP = Float.valueOf((float) (Math.round(HDOP.floatValue() * 100F) / 100F));
			Azimuth = Integer.valueOf((((data[16] << 8) + data[17])));
			// BigInteger reads bytes 18 to 20 as a big-endian two's-complement number, so altitude
			// can be negative: FF FF 9C is -100, which gives -10.0.
			Altitude = Float.valueOf(new java.math.BigInteger(Arrays.copyOfRange(data, 18, 21)).intValue() * 0.1f);
			Altitude = Float.valueOf((float) (Math.round(Altitude.floatValue() * 100F) / 100F));
			// Byte 21 is the last one read, so a non-empty payload needs at least 22 bytes or
			// indexing throws.
			SatelliteCount = Integer.valueOf(data[21]);
		}
	}
}
