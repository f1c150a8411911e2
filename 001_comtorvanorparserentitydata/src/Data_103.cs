/*
 * Reads Code and SubCode from bytes 0 and 1 as hex and decodes every byte from index 7 onward as
 * the FileURL text; bytes 2 to 6 are skipped.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.alibaba.fastjson.annotation;

namespace com.torvanor.parser.entity.data
{
	public class Data_103 : com.torvanor.parser.entity.data.Data_ID
	{
		[JSONField(ordinal=1)]
		public string Code;

		[JSONField(ordinal=2)]
		public string SubCode;

		[JSONField(ordinal=3)]
		public string FileURL;

		[LineNumberTable(new byte[]
		{
			159, 166, 105
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public Data_103(byte[] data) : base(data)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 171, 105, 129, 120, 120, 126
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (this.data.Length == 0)
			{
				return;
			}
			this.Code = HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, 0, 1));
			this.SubCode = HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, 1, 2));
			// Java's String(byte[]) constructor decodes with the platform default charset; a
			// payload of exactly 7 bytes gives an empty URL, and a shorter one throws.
			this.FileURL = java.lang.String.newhelper(java.util.Arrays.copyOfRange(this.data, 7, this.data.Length));
		}
	}
}
