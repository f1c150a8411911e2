/*
 * Decodes the header of a crash sensor-data block. It unpacks bit fields from bytes 1 to 3 and a
 * 16-bit length from bytes 4 and 5. All bytes after the header are kept as one hex string.
 */
using System.Runtime.CompilerServices;
using com.torvanor.parser.entity;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using ikvm.lang;

#pragma warning disable CS0109

namespace com.torvanor.parser.entity.data
{
	public class Data_143 : Data_ID
	{
		[com.alibaba.fastjson.annotation.JSONField(ordinal = 1)]
		public Integer CrashID;

        [com.alibaba.fastjson.annotation.JSONField(ordinal = 2)]
		public Integer Type;

        [com.alibaba.fastjson.annotation.JSONField(ordinal = 3)]
		public Integer SensorFrequency;

        [com.alibaba.fastjson.annotation.JSONField(ordinal = 4)]
		public Integer TimePoint;

        [com.alibaba.fastjson.annotation.JSONField(ordinal = 5)]
		public Integer AccelerationRange;

        [com.alibaba.fastjson.annotation.JSONField(ordinal = 6)]
		public Double AccelerationResolution;

        [com.alibaba.fastjson.annotation.JSONField(ordinal = 7)]
		public Integer GyroscopeRange;

        [com.alibaba.fastjson.annotation.JSONField(ordinal = 8)]
		public Integer GyroscopeResolution;

        [com.alibaba.fastjson.annotation.JSONField(ordinal = 9)]
		public Integer Length;

        [com.alibaba.fastjson.annotation.JSONField(ordinal = 10)]
		public string Data;

		[LineNumberTable(new byte[]
		{
			159, 180, 105
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Data_143(byte[] data)
			: base(data)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 185, 105, 129, 115, 119, 119, 149,
			120, 159, 6, 120, 150, 127, 5, 126
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void parse()
		{
			// An empty payload leaves every field null.
			if (this.data.Length == 0)
			{
				return;
			}
			this.CrashID = Integer.valueOf(this.data[0]);
			// The sbyte cast sign-extends, but each mask keeps only the wanted bits, so Type is
			// always 0 or 1. For example, byte 0x8D (binary 1000 1101) gives Type 1,
			// SensorFrequency 6 from bits 1 to 3, and TimePoint 1 from bit 0.
			this.Type = Integer.valueOf((sbyte)this.data[1] >> 7 & 1);
			this.SensorFrequency = Integer.valueOf((sbyte)this.data[1] >> 1 & 7);
			this.TimePoint = Integer.valueOf((sbyte)this.data[1] & 1);
			// The high nibble of byte 2 is the range, from 0 to 15. The low nibble is the
			// resolution, passed through HexUtil.toBigDecimal and stored as a double.
			this.AccelerationRange = Integer.valueOf((sbyte)this.data[2] >> 4 & 15);
			this.AccelerationResolution = Double.valueOf(HexUtil.toBigDecimal(Integer.valueOf((sbyte)this.data[2] & 15)).doubleValue());
			// Byte 3 is split the same way, but its low nibble is kept as a plain integer.
			this.GyroscopeRange = Integer.valueOf((sbyte)this.data[3] >> 4 & 15);
			this.GyroscopeResolution = Integer.valueOf((sbyte)this.data[3] & 15);
			// Length is read from the header, but Data is cut by the end of the payload rather
			// than by this value.
			this.Length = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(this.data, 4, 6)), 16));
			this.Data = HexUtil.formatHexString(Arrays.copyOfRange(this.data, 6, this.data.Length));
		}
	}
}
