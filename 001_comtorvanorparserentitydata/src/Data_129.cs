/*
 * Decodes an ADC range byte, a mask byte and up to three two-byte unsigned channel values. Bits 0,
 * 1 and 2 of the mask select RED, IR and GREEN. The channels present are packed in that order from
 * byte 2, and absent channels stay null.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.runtime;
using com.alibaba.fastjson.annotation;
using com.torvanor.parser;
using java.io;
using java.lang;
using java.math;
using java.util;

namespace com.torvanor.parser.entity.data
{
	public class Data_129 : Data_ID
	{
		[LineNumberTable(new byte[]
		{
			159, 171, 105
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_129(byte[] data) : base(data)
		{
		}

		[JSONField(ordinal = 1)]
		public Integer ADCRange;

		[JSONField(ordinal = 2)]
		public string LEDsMask;

		[JSONField(ordinal = 3)]
		public Integer RED;

		[JSONField(ordinal = 4)]
		public Integer IR;

		[JSONField(ordinal = 5)]
		public Integer GREEN;

		[LineNumberTable(new byte[]
		{
			159, 176, 105, 129, 147, 152, 137, 98, 102, 127,
			7, 132, 104, 127, 7, 132, 104, 127, 7, 164
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (this.data.Length == 0)
			{
				return;
			}
			this.ADCRange = new Integer(this.data[0]);
			// The mask is kept as hex text for output and, on the next line, as an int for the bit
			// tests.
			this.LEDsMask = HexUtil.formatHexString(Arrays.copyOfRange(this.data, 1, 2));
			int mask = this.data[1];
			// The offset moves only past channels that are present. Mask 0x05 puts RED at bytes
			// 2-3 and GREEN at bytes 4-5, leaving IR null; mask bits above bit 2 are ignored.
			int offset = 2;
			if ((mask & 1) == 1)
			{
				this.RED = new Integer(Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(this.data, offset, offset + 2)), 16));
				offset += 2;
			}
			if ((mask >> 1 & 1) == 1)
			{
				this.IR = new Integer(Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(this.data, offset, offset + 2)), 16));
				offset += 2;
			}
			if ((mask >> 2 & 1) == 1)
			{
				this.GREEN = new Integer(Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(this.data, offset, offset + 2)), 16));
				offset += 2;
			}
		}
	}
}
