/*
 * Splits a fixed-layout payload into Code and SubCode (bytes 0 and 1 as hex), UpdateType and
 * SubUpdateType from HexUtil.convertIntegerParams over bytes 2 and 3, and SequenceNumber from
 * bytes 5 and 6; byte 4 is never read.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.alibaba.fastjson.annotation;

namespace com.torvanor.parser.entity.data
{
	public class Data_101 : com.torvanor.parser.entity.data.Data_ID
	{
		[JSONField(ordinal=1)]
		public string Code;

		[JSONField(ordinal=2)]
		public string SubCode;

		[JSONField(ordinal=3)]
		public java.lang.Integer UpdateType;

		[JSONField(ordinal=4)]
		public java.lang.Integer SubUpdateType;

		[JSONField(ordinal=5)]
		public string SequenceNumber;

		[LineNumberTable(new byte[]
		{
			159, 170, 105
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public Data_101(byte[] data) : base(data)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 175, 105, 161, 120, 120, 115, 147, 120
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (this.data.Length == 0)
			{
				return;
			}
			this.Code = HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, 0, 1));
			this.SubCode = HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, 1, 2));
			this.UpdateType = HexUtil.convertIntegerParams(this.data, 2, 3);
			this.SubUpdateType = HexUtil.convertIntegerParams(this.data, 3, 4);
			// Arrays.copyOfRange zero-fills when the end passes the payload length and throws when
			// the start does, so a 5- or 6-byte payload gets a zero-padded SequenceNumber while a
			// 1- to 4-byte one throws here at the latest.
			this.SequenceNumber = HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, 5, 7));
		}
	}
}
