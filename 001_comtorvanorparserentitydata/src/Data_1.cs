/*
 * Parses a payload by reading its first byte into ProfileID, using the raw bytes held by the
 * Data_ID base class.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.alibaba.fastjson.annotation;

namespace com.torvanor.parser.entity.data
{
	public class Data_1 : com.torvanor.parser.entity.data.Data_ID
	{
		public java.lang.Integer ProfileID;

		[LineNumberTable(new byte[]
		{
			159, 155, 105
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public Data_1(byte[] data) : base(data)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 160, 105, 129, 115
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			// An empty payload leaves ProfileID null, and no byte after the first is read.
			if (this.data.Length == 0)
			{
				return;
			}
			this.ProfileID = java.lang.Integer.valueOf(this.data[0]);
		}
	}
}
