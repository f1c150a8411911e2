/*
 * Decodes a fixed connection report: a status byte, a reason byte, then a six-byte master MAC
 * formatted through HexUtil.getMacAddress.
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
	public class Data_170 : Data_ID
	{
		[JSONField(ordinal = 1)]
		public Integer ConnectionStatus;

		[JSONField(ordinal = 2)]
		public Integer Reason;

		[JSONField(ordinal = 3)]
		public string MasterMAC;

		[LineNumberTable(new byte[] { 159, 164, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_170(byte[] data)
			: base(data)
		{
		}

		[LineNumberTable(new byte[] { 159, 169, 105, 129, 115, 115, 125 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (data.Length != 0)
			{
				ConnectionStatus = Integer.valueOf(data[0]);
				Reason = Integer.valueOf(data[1]);
				// copyOfRange's end is exclusive, so 2..8 takes bytes 2–7. Java's copyOfRange pads
				// with zero bytes if the payload is shorter than 8.
				MasterMAC = HexUtil.getMacAddress(HexUtil.formatHexString(Arrays.copyOfRange(data, 2, 8)));
			}
		}
	}
}
