/*
 * Reads the whole payload as one base-16 number into TriggeredTime, and leaves it null when the
 * payload is empty.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace com.torvanor.parser.entity.data
{
	[Implements(new string[] { "java.io.Serializable" })]
	[SourceFile("Data_19.java")]
	public class Data_19 : Data_ID
	{
		public Long TriggeredTime;

		[LineNumberTable(new byte[] { 159, 159, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_19(byte[] data)
			: base(data)
		{
		}

		[LineNumberTable(new byte[] { 159, 164, 105, 129, 157 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (data.Length != 0)
			{
				// Long.parseLong throws NumberFormatException when the payload is longer than
				// eight bytes, or when an eight-byte value starts at 0x80 or above, since it then
				// exceeds Long.MAX_VALUE.
				TriggeredTime = Long.valueOf(Long.parseLong(HexUtil.formatHexString(data), 16));
			}
		}
	}
}
