/*
 * Decodes a two-byte signed reading scaled by 0.1 and a four-byte unsigned time value taken from
 * bytes 2 to 5. An empty payload leaves both fields null.
 */
using System;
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
	public class Data_121 : Data_ID
	{
		[LineNumberTable(new byte[]
		{
			159, 164, 105
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_121(byte[] data) : base(data)
		{
		}

		public Float Temperature;

		public Long Time;

		[LineNumberTable(new byte[]
		{
			159, 169, 105, 129, 120, 121, 127, 11, 115, 147
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (this.data.Length == 0)
			{
				return;
			}
			// BigInteger reads the two bytes as signed big-endian, so 00 FB gives 251 and FF 9C
			// gives -100.
			BigInteger raw = new BigInteger(Arrays.copyOfRange(this.data, 0, 2));
			this.Temperature = Float.valueOf((float)(raw.intValue() * 0.1f));
			// Rounds the scaled float to two decimals to drop noise from the 0.1 multiply: 251
			// becomes 25.1 and -100 becomes -10.0.
			this.Temperature = Float.valueOf((float)(java.lang.Math.round(this.Temperature.floatValue() * 100f) / 100f));
			string hex = HexUtil.formatHexString(Arrays.copyOfRange(this.data, 2, 6));
			this.Time = new Long(Long.parseLong(hex, 16));
		}
	}
}
