/*
 * Decodes a one-byte type followed by a maximum acceleration, read as an unsigned big-endian
 * 16-bit value from bytes 1 and 2.
 */
using System.Runtime.CompilerServices;
using com.torvanor.parser.entity;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using ikvm.lang;

#pragma warning disable CS0109

namespace com.torvanor.parser.entity.data
{
	public class Data_140 : Data_ID
	{
		[com.alibaba.fastjson.annotation.JSONField(ordinal = 1)]
		public Integer Type;

        [com.alibaba.fastjson.annotation.JSONField(ordinal = 2)]
		public Integer MaximumAcceleration;

		[LineNumberTable(new byte[]
		{
			159, 165, 105
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Data_140(byte[] data)
			: base(data)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 170, 105, 129, 115, 127, 5
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void parse()
		{
			// An empty payload leaves both fields null.
			if (this.data.Length == 0)
			{
				return;
			}
			this.Type = Integer.valueOf(this.data[0]);
			// For example, 0x03 0xE8 formats as "03E8" and parses to 1000. Values above 0x7FFF
			// stay positive, because the int is wider than 16 bits.
			this.MaximumAcceleration = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(this.data, 1, 3)), 16));
		}
	}
}
