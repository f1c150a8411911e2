/*
 * Reads a one-byte type code and a variable-length identifier. Byte 1 gives the identifier's
 * length, and the bytes after it are kept as a hex string.
 */
using System.Runtime.CompilerServices;
using com.torvanor.parser.entity;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using ikvm.lang;

#pragma warning disable CS0109

namespace com.torvanor.parser.entity.data
{
	public class Data_138 : Data_ID
	{
		[com.alibaba.fastjson.annotation.JSONField(ordinal = 1)]
		public Integer Type;

        [com.alibaba.fastjson.annotation.JSONField(ordinal = 2)]
		public Integer IDSize;

        [com.alibaba.fastjson.annotation.JSONField(ordinal = 3)]
		public string ID;

		[LineNumberTable(new byte[]
		{
			159, 166, 105
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Data_138(byte[] data)
			: base(data)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 171, 105, 129, 115, 115, 106, 191,
			2
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void parse()
		{
			// An empty payload leaves all three fields null.
			if (this.data.Length == 0)
			{
				return;
			}
			this.Type = Integer.valueOf(this.data[0]);
			this.IDSize = Integer.valueOf(this.data[1]);
			// A size of zero leaves ID null rather than empty. A size of 4, for example, copies
			// bytes 2 through 5 into the hex ID.
			if (this.data[1] != 0)
			{
				this.ID = HexUtil.formatHexString(Arrays.copyOfRange(this.data, 2, 2 + this.data[1]));
			}
		}
	}
}
