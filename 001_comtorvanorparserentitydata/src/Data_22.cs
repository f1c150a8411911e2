/*
 * Reads the whole payload as one base-16 number into RecordCount.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace com.torvanor.parser.entity.data
{
	[Implements(new string[] { "java.io.Serializable" })]
	[SourceFile("Data_22.java")]
	public class Data_22 : Data_ID
	{
		public Integer RecordCount;

		[LineNumberTable(new byte[] { 159, 158, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_22(byte[] data)
			: base(data)
		{
		}

		[LineNumberTable(new byte[] { 159, 163, 105, 129, 125 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (data.Length != 0)
			{
				// Integer.parseInt throws NumberFormatException when the payload is longer than
				// four bytes, or when a four-byte value starts at 0x80 or above.
				RecordCount = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(data), 16));
			}
		}
	}
}
