/*
 * Extracts an Info string whose length byte sits at offset 2; bytes 0 and 1 are not read.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.alibaba.fastjson.annotation;

namespace com.torvanor.parser.entity.data
{
	public class Data_11 : com.torvanor.parser.entity.data.Data_ID
	{
		[JSONField(ordinal=1)]
		public java.lang.Integer InfoLength;

		[JSONField(ordinal=2)]
		public string Info;

		[LineNumberTable(new byte[]
		{
			159, 161, 105
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public Data_11(byte[] data) : base(data)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 166, 105, 161, 115, 159, 20
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			// Payloads under 3 bytes leave both InfoLength and Info null.
			if (this.data.Length < 3)
			{
				return;
			}
			this.InfoLength = java.lang.Integer.valueOf(this.data[2]);
			// With InfoLength 5 the text comes from bytes 3 to 7, is decoded with the platform
			// default charset and has every NUL character removed; a length past the end is
			// zero-padded by Arrays.copyOfRange.
			this.Info = java.lang.String.instancehelper_replaceAll(java.lang.String.newhelper(java.util.Arrays.copyOfRange(this.data, 3, 3 + this.InfoLength.intValue())), "\0", "");
		}
	}
}
