/*
 * Decodes a connection event: state, role, and a target MAC at bytes 2–7. These are followed by a
 * length byte and that many bytes of extra data, which are kept as hex text.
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
	public class Data_173 : Data_ID
	{
		[JSONField(ordinal = 1)]
		public Integer ConnectionState;

		[JSONField(ordinal = 2)]
		public Integer Role;

		[JSONField(ordinal = 3)]
		public string TargetMAC;

		[JSONField(ordinal = 4)]
		public Integer AppendingLength;

		[JSONField(ordinal = 5)]
		public string AppendingInfo;

		[LineNumberTable(new byte[] { 159, 169, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_173(byte[] data)
			: base(data)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 174, 105, 129, 115, 115, 125, 115, 109, 129,
			127, 7
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (data.Length != 0)
			{
				ConnectionState = Integer.valueOf(data[0]);
				Role = Integer.valueOf(data[1]);
				TargetMAC = HexUtil.getMacAddress(HexUtil.formatHexString(Arrays.copyOfRange(data, 2, 8)));
				AppendingLength = Integer.valueOf(data[8]);
				// A zero length leaves AppendingInfo null.
				if (AppendingLength.intValue() != 0)
				{
					// The extra data starts at byte 9, so a length of 3 covers bytes 9–11.
					// copyOfRange pads with zeros if the payload is shorter.
					AppendingInfo = HexUtil.formatHexString(Arrays.copyOfRange(data, 9, 9 + AppendingLength.intValue()));
				}
			}
		}
	}
}
