/*
 * Decodes a 12-byte record into a status byte, three signed 16-bit axis values, an angle byte and
 * a 32-bit time. It runs from the Data_ID constructor, and an empty array leaves every field null.
 */
using System.Runtime.CompilerServices;
using java.lang;
using java.math;
using java.util;
using com.alibaba.fastjson.annotation;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.torvanor.parser.entity.data
{
	public class Data_94 : com.torvanor.parser.entity.data.Data_ID
	{
		[JSONField(ordinal = 1)]
		public Integer Status;

		[JSONField(ordinal = 2)]
		public Integer Xaxis;

		[JSONField(ordinal = 3)]
		public Integer Yaxis;

		[JSONField(ordinal = 4)]
		public Integer Zaxis;

		[JSONField(ordinal = 5)]
		public Integer Angle;

		[JSONField(ordinal = 6)]
		public Long Time;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_94(byte[] data)
			: base(data)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			// An empty payload means there is no record, so return before any indexing and leave
			// the fields null.
			if (data.Length == 0)
			{
				return;
			}
			Status = Integer.valueOf(data[0]);
			// BigInteger reads the two bytes big-endian as two's complement, so the axes are
			// signed: FF FE gives -2 and 01 00 gives 256.
			Xaxis = Integer.valueOf(new BigInteger(Arrays.copyOfRange(data, 1, 3)).intValue());
			Yaxis = Integer.valueOf(new BigInteger(Arrays.copyOfRange(data, 3, 5)).intValue());
			Zaxis = Integer.valueOf(new BigInteger(Arrays.copyOfRange(data, 5, 7)).intValue());
			Angle = Integer.valueOf(data[7]);
			// Time is parsed with parseLong over the hex text of four bytes, so it stays unsigned:
			// FF FF FF FF gives 4294967295, not -1.
			Time = Long.valueOf(Long.parseLong(HexUtil.formatHexString(Arrays.copyOfRange(data, 8, 12)), 16));
		}
	}
}
