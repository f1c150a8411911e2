/*
 * Decodes a status change: the current and previous status codes come from the first two bytes,
 * and the duration of the previous status comes from the next four.
 */
using System.Runtime.CompilerServices;
using com.torvanor.parser.entity;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.math;
using java.util;
using ikvm.lang;

#pragma warning disable CS0109

namespace com.torvanor.parser.entity.data
{
	public class Data_141 : Data_ID
	{
		[com.alibaba.fastjson.annotation.JSONField(ordinal = 1)]
		public Integer CurrentStatus;

        [com.alibaba.fastjson.annotation.JSONField(ordinal = 2)]
		public Integer PreviousStatus;

        [com.alibaba.fastjson.annotation.JSONField(ordinal = 3)]
		public Integer PreviousStatusDuration;

		[LineNumberTable(new byte[]
		{
			159, 167, 105
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Data_141(byte[] data)
			: base(data)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 172, 105, 129, 115, 147, 127, 8
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void parse()
		{
			// An empty payload leaves all fields null.
			if (this.data.Length == 0)
			{
				return;
			}
			this.CurrentStatus = Integer.valueOf(this.data[0]);
			this.PreviousStatus = Integer.valueOf(this.data[1]);
			// BigInteger reads the four bytes as signed big-endian two's complement, so 0x00 0x00
			// 0x0E 0x10 gives 3600. A leading byte of 0x80 or above gives a negative number, and
			// intValue keeps the low 32 bits.
			this.PreviousStatusDuration = Integer.valueOf(new BigInteger(Arrays.copyOfRange(this.data, 2, 6)).intValue());
		}
	}
}
