/*
 * Decodes a five-byte reading: a mode byte, two 4-bit status codes packed into byte 1, a two-byte
 * heart rate and a one-byte SpO2 value. An empty payload leaves every field null.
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
	public class Data_127 : Data_ID
	{
		[LineNumberTable(new byte[]
		{
			159, 169, 105
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_127(byte[] data) : base(data)
		{
		}

		[JSONField(ordinal = 1)]
		public Integer Mode;

		[JSONField(ordinal = 2)]
		public Integer StatusHeart;

		[JSONField(ordinal = 3)]
		public Integer StatusSpO2;

		[JSONField(ordinal = 4)]
		public Integer HeartRate;

		[JSONField(ordinal = 5)]
		public Integer SpO2;

		[LineNumberTable(new byte[]
		{
			159, 174, 105, 129, 115, 118, 152, 127, 5, 147
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (this.data.Length == 0)
			{
				return;
			}
			this.Mode = new Integer(this.data[0]);
			// The low nibble goes to StatusSpO2 and the high nibble to StatusHeart, so 0x21 gives
			// StatusHeart 2 and StatusSpO2 1.
			this.StatusSpO2 = new Integer(this.data[1] & 15);
			this.StatusHeart = new Integer(this.data[1] >> 4 & 15);
			// The two bytes are parsed as hex in base 16, so the value is unsigned: 00 48 gives
			// 72.
			this.HeartRate = new Integer(Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(this.data, 2, 4)), 16));
			this.SpO2 = new Integer(this.data[4]);
		}
	}
}
