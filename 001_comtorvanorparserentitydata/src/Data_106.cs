/*
 * Decodes a 6-byte MAC, then optionally a length-prefixed Name and a length-prefixed Data block,
 * returning early whenever the payload ends before the next part.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.alibaba.fastjson.annotation;

namespace com.torvanor.parser.entity.data
{
	public class Data_106 : com.torvanor.parser.entity.data.Data_ID
	{
		[JSONField(ordinal=1)]
		public string MAC;

		[JSONField(ordinal=2)]
		public string Name;

		[JSONField(ordinal=3)]
		public java.lang.Integer Length;

		[JSONField(ordinal=4)]
		public string Data;

		[LineNumberTable(new byte[]
		{
			159, 168, 105
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public Data_106(byte[] data) : base(data)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 173, 105, 129, 120, 105, 154, 149, 159, 9
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (this.data.Length == 0)
			{
				return;
			}
			this.MAC = HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, 0, 6));
			if (this.data.Length <= 6)
			{
				return;
			}
			int num = this.data[6];
			// The name length n sits at byte 6 and the name at bytes 7 to 6 + n; e.g. n = 4 puts
			// Length at byte 11 and Data from byte 12.
			this.Name = java.lang.String.newhelper(java.util.Arrays.copyOfRange(this.data, 7, 7 + num));
			if (this.data.Length <= 7 + num)
			{
				return;
			}
			this.Length = java.lang.Integer.valueOf(this.data[7 + num]);
			// Data is rendered as hex, and a Length past the payload end yields zero-padded bytes
			// from Arrays.copyOfRange.
			this.Data = HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, 8 + num, 8 + num + this.Length.intValue()));
		}
	}
}
