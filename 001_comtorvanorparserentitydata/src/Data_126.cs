/*
 * Decodes two status bytes, each 0 to 255, and a four-byte duration for the previous status. An
 * empty payload leaves all three fields null.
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
	public class Data_126 : Data_ID
	{
		[LineNumberTable(new byte[]
		{
			159, 165, 105
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_126(byte[] data) : base(data)
		{
		}

		[JSONField(ordinal = 1)]
		public Integer CurrentStatus;

		[JSONField(ordinal = 2)]
		public Integer PreviousStatus;

		[JSONField(ordinal = 3)]
		public Integer PreviousStatusDuration;

		[LineNumberTable(new byte[]
		{
			159, 170, 105, 129, 115, 147, 127, 8
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (this.data.Length == 0)
			{
				return;
			}
			this.CurrentStatus = new Integer(this.data[0]);
			this.PreviousStatus = new Integer(this.data[1]);
			Data_126 target = this;
			// BigInteger reads bytes 2 to 5 as signed big-endian, so 00 00 0E 10 gives 3600. A
			// first byte of 0x80 or above gives a negative duration.
			BigInteger raw = new BigInteger(Arrays.copyOfRange(this.data, 2, 6));
			target.PreviousStatusDuration = new Integer(raw.intValue());
		}
	}
}
