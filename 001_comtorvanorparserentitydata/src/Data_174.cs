/*
 * Decodes a connection flag from byte 0 and, only when connected, a four-byte voltage from bytes
 * 1–4.
 */
using System.Runtime.CompilerServices;
using com.alibaba.fastjson.annotation;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;

namespace com.torvanor.parser.entity.data
{
	public class Data_174 : Data_ID
	{
		[JSONField(ordinal = 1)]
		public Boolean ConnectionStatus;

		[JSONField(ordinal = 2)]
		public Integer Voltage;

		[LineNumberTable(new byte[] { 159, 163, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_174(byte[] data)
			: base(data)
		{
		}

		[LineNumberTable(new byte[] { 159, 168, 105, 161, 118, 109, 191, 5 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (data.Length != 0)
			{
				// Only a byte value of exactly 1 counts as connected; any other value gives false.
				ConnectionStatus = Boolean.valueOf(data[0] == 1);
				if (ConnectionStatus.booleanValue())
				{
					// The first byte is the high byte. Integer.parseInt accepts at most 7FFFFFFF,
					// so a larger value throws NumberFormatException. When not connected, Voltage
					// stays null.
					Voltage = Integer.valueOf(java.lang.Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(data, 1, 5)), 16));
				}
			}
		}
	}
}
