/*
 * Decodes Mode and Status from the first two bytes, then, when more bytes follow, a 4-byte radius
 * and two 4-byte coordinates scaled by one millionth into Longitude and Latitude.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.alibaba.fastjson.annotation;

namespace com.torvanor.parser.entity.data
{
	public class Data_105 : com.torvanor.parser.entity.data.Data_ID
	{
		[JSONField(ordinal=1)]
		public java.lang.Integer Mode;

		[JSONField(ordinal=2)]
		public java.lang.Integer Status;

		[JSONField(ordinal=3)]
		public java.lang.Long Radius;

		[JSONField(ordinal=4)]
		public java.lang.Double Longitude;

		[JSONField(ordinal=5)]
		public java.lang.Double Latitude;

		[LineNumberTable(new byte[]
		{
			159, 171, 105
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public Data_105(byte[] data) : base(data)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 176, 105, 129, 104, 115, 115, 133, 159, 5,
			123, 107, 103, 104, 145, 125, 108, 105, 107, 178
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (this.data.Length == 0)
			{
				return;
			}
			int length = this.data.Length;
			this.Mode = java.lang.Integer.valueOf(this.data[0]);
			this.Status = java.lang.Integer.valueOf(this.data[1]);
			// A 2-byte payload carries only Mode and Status and leaves the other fields null; a
			// 1-byte payload throws when byte 1 is read.
			if (length == 2)
			{
				return;
			}
			// Radius takes bytes 2 to 5, read as a long so a value with the top bit set stays unsigned.
			this.Radius = java.lang.Long.valueOf(java.lang.Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, 2, 6)), 16));
			// Missing trailing bytes are zero-filled by Arrays.copyOfRange, but a start index past
			// the payload length throws, so a payload of 3 to 5 bytes fails here.
			long rawLongitude = java.lang.Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, 6, 10)), 16);
			java.math.BigDecimal longitudeScale = new java.math.BigDecimal("0.000001");
			java.math.BigDecimal longitude = new java.math.BigDecimal(rawLongitude);
			// Multiplying in BigDecimal keeps the scaling exact before the conversion to double: a
			// raw 116397128 becomes 116.397128.
			longitude = longitude.multiply(longitudeScale);
			this.Longitude = java.lang.Double.valueOf(longitude.doubleValue());
			long rawLatitude = java.lang.Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, 10, 14)), 16);
			java.math.BigDecimal latitudeScale = new java.math.BigDecimal("0.000001");
			java.math.BigDecimal latitude = new java.math.BigDecimal(rawLatitude);
			latitude = latitude.multiply(latitudeScale);
			// Latitude uses the same one-millionth scale, so a raw 39909604 gives 39.909604.
			this.Latitude = java.lang.Double.valueOf(latitude.doubleValue());
		}
	}
}
