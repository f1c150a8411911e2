/*
 * Decodes crash unit data. A header gives a unit type, a time-point flag and two sample counts,
 * followed by two consecutive sample blocks kept as hex strings: Data0p2Hz first, then Data1Hz.
 * Each block's byte length is its sample count times the unit size chosen from the type.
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
	public class Data_144 : Data_ID
	{
		[com.alibaba.fastjson.annotation.JSONField(ordinal = 1)]
		public Integer CrashID;

        [com.alibaba.fastjson.annotation.JSONField(ordinal = 2)]
		public Integer UnitDataType;

        [com.alibaba.fastjson.annotation.JSONField(ordinal = 3)]
		public Integer UnitDataSize;

        [com.alibaba.fastjson.annotation.JSONField(ordinal = 4)]
		public Integer TimePoint;

        [com.alibaba.fastjson.annotation.JSONField(ordinal = 5)]
		public Integer Samples0p2Hz;

        [com.alibaba.fastjson.annotation.JSONField(ordinal = 6)]
		public Integer Samples1Hz;

        [com.alibaba.fastjson.annotation.JSONField(ordinal = 7)]
		public string Data0p2Hz;

        [com.alibaba.fastjson.annotation.JSONField(ordinal = 8)]
		public string Data1Hz;

		[LineNumberTable(new byte[]
		{
			159, 175, 105
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Data_144(byte[] data)
			: base(data)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 180, 105, 129, 115, 151, 110, 111,
			110, 173, 149, 115, 147, 120, 110, 186,
			120, 110, 158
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
			// Bits 4 to 6 of byte 1 select the unit type. Only types 2 and 3 map to a size, 15 and
			// 22 bytes respectively.
			this.UnitDataType = Integer.valueOf((sbyte)this.data[1] >> 4 & 7);
			if (this.UnitDataType.intValue() == 2)
			{
				this.UnitDataSize = Integer.valueOf(15);
			}
			else if (this.UnitDataType.intValue() == 3)
			{
				this.UnitDataSize = Integer.valueOf(22);
			}
			this.TimePoint = Integer.valueOf((sbyte)this.data[1] & 1);
			this.Samples0p2Hz = Integer.valueOf(this.data[2]);
			this.Samples1Hz = Integer.valueOf(this.data[3]);
			// For any other type, UnitDataSize stays null, so parsing stops after the counts and
			// both data strings stay null.
			if (this.UnitDataSize == null)
			{
				return;
			}
			// For example, type 2 with 3 samples gives 45 bytes, which are copied from bytes 4
			// through 48.
			int data0p2HzLength = this.Samples0p2Hz.intValue() * this.UnitDataSize.intValue();
			if (this.Samples0p2Hz.intValue() > 0)
			{
				this.Data0p2Hz = HexUtil.formatHexString(Arrays.copyOfRange(this.data, 4, 4 + data0p2HzLength));
			}
			// The second block starts right after the first, at 4 + data0p2HzLength. With 2 more
			// type-2 samples it spans bytes 49 through 78, and copyOfRange pads with zeros if the
			// payload ends sooner.
			int data1HzLength = this.Samples1Hz.intValue() * this.UnitDataSize.intValue();
			if (this.Samples1Hz.intValue() > 0)
			{
				this.Data1Hz = HexUtil.formatHexString(Arrays.copyOfRange(this.data, data0p2HzLength + 4, data0p2HzLength + 4 + data1HzLength));
			}
		}
	}
}
