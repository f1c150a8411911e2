/*
 * Decodes a fixed 17-byte layout. The code and subcode bytes are kept as hex strings. They are
 * followed by a two-byte download time, a one-byte retry count, and three four-byte values for
 * file size, data start time and data end time. Multi-byte fields are parsed in base 16 from their
 * bytes in order.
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
	[SourceFile("Data_201.java")]
	public class Data_201 : Data_ID
	{
		[JSONField(ordinal = 1)]
		public string Code;

		[JSONField(ordinal = 2)]
		public string SubCode;

		[JSONField(ordinal = 3)]
		public Integer DownloadTime;

		[JSONField(ordinal = 4)]
		public Integer DownloadRetries;

		[JSONField(ordinal = 5)]
		public Integer AGPSFileSize;

		[JSONField(ordinal = 6)]
		public Integer AGPSDataStartTime;

		[JSONField(ordinal = 7)]
		public Integer AGPSDataEndTime;

		[LineNumberTable(new byte[] { 159, 174, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_201(byte[] data)
			: base(data)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 179, 105, 129, 120, 120, 127, 5, 127, 5,
			127, 6, 127, 7, 127, 7
		})]
		protected internal override void parse()
		{
			if (data.Length != 0)
			{
				Code = HexUtil.formatHexString(Arrays.copyOfRange(data, 0, 1));
				SubCode = HexUtil.formatHexString(Arrays.copyOfRange(data, 1, 2));
				// Bytes 2 and 3 form one number, so 00 3C gives 60.
				DownloadTime = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(data, 2, 4)), 16));
				DownloadRetries = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(data, 4, 5)), 16));
				// Integer.parseInt throws NumberFormatException when the first of these four bytes
				// is 0x80 or above, since the value then exceeds Integer.MAX_VALUE; the same holds
				// for the two fields below.
				AGPSFileSize = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(data, 5, 9)), 16));
				AGPSDataStartTime = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(data, 9, 13)), 16));
				AGPSDataEndTime = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(data, 13, 17)), 16));
			}
		}
	}
}
