/*
 * Decodes an overspeed record: the first 15 bytes go to Data_81 as the location, then come
 * duration, distance and top speed, each read as a base-16 number from two bytes and scaled.
 */
using System.Runtime.CompilerServices;
using java.lang;
using java.util;
using com.alibaba.fastjson.annotation;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.torvanor.parser.entity.data
{
	public class Data_95 : com.torvanor.parser.entity.data.Data_ID
	{
		[JSONField(ordinal = 1)]
		public Data_81 Location;

		[JSONField(ordinal = 2)]
		public Integer OverspeedTime;

		[JSONField(ordinal = 3)]
		public Integer OverspeedMileage;

		[JSONField(ordinal = 4)]
		public Float MaxSpeed;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_95(byte[] data)
			: base(data)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (data.Length != 0)
			{
				Location = new Data_81(Arrays.copyOfRange(data, 0, 15));
				OverspeedTime = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(data, 15, 17)), 16));
				// Mileage is stored in units of ten: 00 0C reads as 12 and becomes 120.
				OverspeedMileage = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(data, 17, 19)), 16) * 10);
				// Speed is stored in tenths: 03 E8 reads as 1000 and becomes 100.0.
				MaxSpeed = Float.valueOf((float)(Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(data, 19, 21)), 16) * 0.1f));
				// Rounds to two decimals to trim float error left by the 0.1f multiply: multiply
				// by 100, round to int, then divide by 100.
				MaxSpeed = Float.valueOf((float)(java.lang.Math.round((float)(MaxSpeed.floatValue() * 100f)) / 100f));
			}
		}
	}
}
