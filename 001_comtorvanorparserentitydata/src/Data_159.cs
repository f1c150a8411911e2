/*
 * Reads a length-prefixed Bluetooth name followed by a six-byte MAC address, whose position shifts
 * with the name length.
 */
using System.Runtime.CompilerServices;
using com.alibaba.fastjson.annotation;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace com.torvanor.parser.entity.data
{
	public class Data_159 : Data_ID
	{
		[JSONField(ordinal = 1)]
		public string BluetoothName;

		[JSONField(ordinal = 2)]
		public string MAC;

		[LineNumberTable(new byte[] { 159, 164, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_159(byte[] data)
			: base(data)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 169, 105, 129, 105, 100, 112, 113, 98, 139,
			127, 4
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (data.Length != 0)
			{
				int num = data[0];
				if (num > 0)
				{
					// The name occupies bytes 1..num. With num 4 the name is bytes 1–4 and the MAC
					// is read from bytes 5–10.
					byte[] bytes = java.util.Arrays.copyOfRange(data, 1, 1 + num);
					BluetoothName = HexUtil.hexToASCII(HexUtil.formatHexString(bytes));
				}
				else
				{
					// A zero length gives an empty name rather than null, and the MAC then starts
					// at byte 1.
					BluetoothName = "";
				}
				MAC = HexUtil.getMacAddress(HexUtil.formatHexString(java.util.Arrays.copyOfRange(data, 1 + num, 1 + num + 6)));
			}
		}
	}
}
