using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.alibaba.fastjson.annotation;

namespace com.torvanor.parser.entity.data
{
	public class Data_107 : com.torvanor.parser.entity.data.Data_ID
	{
		[JSONField(ordinal=1)]
		public java.lang.Integer Status;

		[JSONField(ordinal=2)]
		public java.lang.Long DataUsage;

		[LineNumberTable(new byte[]
		{
			159, 164, 105
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public Data_107(byte[] data) : base(data)
		{
		}

		/// <summary>
		/// Expects five bytes: a status byte, then four usage bytes.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 169, 105, 161, 115, 159, 5
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (this.data.Length == 0)
			{
				return;
			}
			this.Status = java.lang.Integer.valueOf(this.data[0]);
			// DataUsage is bytes 1 to 4 big-endian, read as a long so a value with the top bit set
			// stays unsigned.
			this.DataUsage = java.lang.Long.valueOf(java.lang.Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, 1, 5)), 16));
		}
	}
}
