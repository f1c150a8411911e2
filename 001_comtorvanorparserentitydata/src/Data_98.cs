/*
 * Decodes an idling record: byte 0 is the idling status, and bytes 1 to 4, parsed as one base-16
 * number, are the idling duration. Empty data leaves both fields null.
 */
using System.Runtime.CompilerServices;
using java.lang;
using java.util;
using com.alibaba.fastjson.annotation;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.torvanor.parser.entity.data
{
	public class Data_98 : com.torvanor.parser.entity.data.Data_ID
	{
		[JSONField(ordinal = 1)]
		public Integer IdlingStatus;

		[JSONField(ordinal = 2)]
		public Integer IdlingDuration;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_98(byte[] data)
			: base(data)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (data.Length != 0)
			{
				IdlingStatus = Integer.valueOf(data[0]);
				// Uses the same four-byte layout as TowMileage in Data_96, so 00 00 00 3C gives
				// 60.
				IdlingDuration = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(data, 1, 5)), 16));
			}
		}
	}
}
