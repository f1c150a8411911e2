/*
 * Reads Code and SubCode from bytes 0 and 1 and SequenceNumber from bytes 5 and 6, each rendered
 * by HexUtil.formatHexString; bytes 2 to 4 are skipped.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.alibaba.fastjson.annotation;

namespace com.torvanor.parser.entity.data
{
	public class Data_102 : com.torvanor.parser.entity.data.Data_ID
	{
		[JSONField(ordinal=1)]
		public string Code;

		[JSONField(ordinal=2)]
		public string SubCode;

		[JSONField(ordinal=3)]
		public string SequenceNumber;

		[LineNumberTable(new byte[]
		{
			159, 167, 105
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public Data_102(byte[] data) : base(data)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 172, 105, 161, 120, 152, 120
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (this.data.Length == 0)
			{
				return;
			}
			this.Code = HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, 0, 1));
			this.SubCode = HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, 1, 2));
			// With fewer than 5 bytes Arrays.copyOfRange throws because its start passes the end,
			// while 5 or 6 bytes yield a zero-padded value.
			this.SequenceNumber = HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, 5, 7));
		}
	}
}
