/*
 * Decodes a one-byte crash identifier followed by a signed 16-bit peak acceleration from bytes 1
 * and 2.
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
	public class Data_142 : Data_ID
	{
		[com.alibaba.fastjson.annotation.JSONField(ordinal = 1)]
		public Integer CrashID;

        [com.alibaba.fastjson.annotation.JSONField(ordinal = 2)]
		public short PeakAcceleration;

		[LineNumberTable(new byte[]
		{
			159, 164, 105
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Data_142(byte[] data)
			: base(data)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 169, 105, 129, 115, 127, 1
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void parse()
		{
			// An empty payload leaves CrashID null and PeakAcceleration at zero.
			if (this.data.Length == 0)
			{
				return;
			}
			this.CrashID = Integer.valueOf(this.data[0]);
			// The bytes are parsed as unsigned and then narrowed to short, which restores the
			// two's complement sign. For example, 0xFF 0x38 gives 65336, which narrows to -200.
			this.PeakAcceleration = (short)Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(this.data, 1, 3)), 16);
		}
	}
}
