/*
 * Decodes a five-byte device status: two flags packed into byte 0, a two-byte voltage, then a
 * percentage byte and a charging byte taken as they are.
 */
using System.Runtime.CompilerServices;
using java.lang;
using java.util;
using com.alibaba.fastjson.annotation;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.torvanor.parser.entity.data
{
	public class Data_97 : com.torvanor.parser.entity.data.Data_ID
	{
		[JSONField(ordinal = 1)]
		public Boolean ConnectionStatus;

		[JSONField(ordinal = 2)]
		public Boolean DisabledStatus;

		[JSONField(ordinal = 3)]
		public Integer Voltage;

		[JSONField(ordinal = 4)]
		public Integer Percentage;

		[JSONField(ordinal = 5)]
		public Integer Charging;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_97(byte[] data)
			: base(data)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (data.Length != 0)
			{
				// Bit 0 is the connection flag and bit 1 the disabled flag, so byte 02 gives
				// ConnectionStatus false and DisabledStatus true.
				ConnectionStatus = Boolean.valueOf((data[0] & 1) == 1);
				DisabledStatus = Boolean.valueOf(((data[0] >> 1) & 1) == 1);
				// Bytes 1 and 2 are read as one base-16 number, so 0F A0 gives 4000.
				Voltage = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(data, 1, 3)), 16));
				Percentage = Integer.valueOf(data[3]);
				Charging = Integer.valueOf(data[4]);
			}
		}
	}
}
