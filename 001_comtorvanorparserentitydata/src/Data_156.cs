/*
 * Decodes a count-prefixed list of keyfob records from a byte payload. parse reads the count from
 * byte 0, then walks fixed 13-byte records starting at offset 1. It turns each record into a
 * Keyfob and adds it to Keyfobs.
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
	public class Data_156 : Data_ID
	{
		public class Keyfob : Object
		{
			[JSONField(ordinal = 1)]
			public Integer Type;

			[JSONField(ordinal = 2)]
			public string MAC;

			[JSONField(ordinal = 3)]
			public Integer Voltage;

			[JSONField(ordinal = 4)]
			public Integer RSSI;
		}

		[JSONField(ordinal = 1)]
		public Integer Number;

		[JSONField(ordinal = 2)]
		[Signature("Ljava/util/List<Lcom/torvanor/parser/entity/data/Data_156$Keyfob;>;")]
		public List Keyfobs;

		[LineNumberTable(new byte[] { 159, 166, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_156(byte[] data)
			: base(data)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 171, 105, 129, 115, 113, 107, 98, 115, 102,
			115, 124, 127, 10, 124, 109, 229, 57, 233, 74
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (data.Length != 0)
			{
				Number = Integer.valueOf(data[0]);
				if (Number.intValue() > 0)
				{
					// The list is only created when the count is above zero, so a count of 0
					// leaves Keyfobs null.
					Keyfobs = new ArrayList();
					int num = 1;
					for (int i = 0; i < Number.intValue(); i++)
					{
						Keyfob keyfob = new Keyfob();
						keyfob.Type = Integer.valueOf(data[num]);
						// The record's bytes 1–6 are kept as their hex text. Voltage takes bytes
						// 7–8 with the first as the high byte, so 0x0C 0xE4 gives 3300.
						keyfob.MAC = HexUtil.formatHexString(Arrays.copyOfRange(data, num + 1, num + 7));
						keyfob.Voltage = Integer.valueOf(java.lang.Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(data, num + 7, num + 9)), 16));
						// Subtracting 255 maps the byte onto -255..0, so a byte of 200 becomes
						// -55.
						keyfob.RSSI = Integer.valueOf(data[num + 9] - 255);
						Keyfobs.add(keyfob);
						// The stride is 13 while the fields read span 10 bytes, so bytes 10–12 of
						// each record are skipped.
						num += 13;
					}
				}
			}
		}
	}
}
