/*
 * Reads three one-byte error codes, for the ECU, meter and BMS, from bytes 1 to 3, and keeps each
 * as a hex string. Byte 0 is skipped.
 */
using System;
using System.Runtime.CompilerServices;
using com.alibaba.fastjson.annotation;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;

namespace com.torvanor.parser.entity.data
{
	[Implements(new string[] { "java.io.Serializable" })]
	[SourceFile("Data_240.java")]
	public class Data_240 : Data_ID
	{
		[JSONField(ordinal = 1)]
		public string ECUErrorCode;

		[JSONField(ordinal = 2)]
		public string MeterErrorCode;

		[JSONField(ordinal = 3)]
		public string BMSErrorCode;

		[LineNumberTable(new byte[] { 159, 167, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_240(byte[] data)
			: base(data)
		{
		}

		[LineNumberTable(new byte[] { 159, 172, 105, 161, 120, 120, 152 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (data.Length != 0)
			{
				// Arrays.copyOfRange zero-fills a slice that runs past the end as long as its
				// start is within the array length. It throws once the start lies beyond the
				// array, so a payload shorter than four bytes yields zero-filled codes or an
				// exception.
				ECUErrorCode = HexUtil.formatHexString(Arrays.copyOfRange(data, 1, 2));
				MeterErrorCode = HexUtil.formatHexString(Arrays.copyOfRange(data, 2, 3));
				BMSErrorCode = HexUtil.formatHexString(Arrays.copyOfRange(data, 3, 4));
			}
		}
	}
}
