/*
 * Decodes a tow record: byte 0 is the tow status, and bytes 1 to 4, read as one base-16 number,
 * are the tow mileage. Empty data leaves both fields null.
 */
using System.Runtime.CompilerServices;
using java.lang;
using java.util;
using com.alibaba.fastjson.annotation;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.torvanor.parser.entity.data
{
	public class Data_96 : com.torvanor.parser.entity.data.Data_ID
	{
		[JSONField(ordinal = 1)]
		public Integer TowStatus;

		[JSONField(ordinal = 2)]
		public Integer TowMileage;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_96(byte[] data)
			: base(data)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (data.Length != 0)
			{
				TowStatus = Integer.valueOf(data[0]);
				// Four bytes of hex text are parsed in base 16, so 00 00 01 2C gives 300.
				TowMileage = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(data, 1, 5)), 16));
			}
		}
	}
}
