/*
 * Reads the last and current fuel levels from bytes 1 and 2 as values from 0 to 255.
 */
using System;
using System.Runtime.CompilerServices;
using com.alibaba.fastjson.annotation;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace com.torvanor.parser.entity.data
{
	[Implements(new string[] { "java.io.Serializable" })]
	[SourceFile("Data_210.java")]
	public class Data_210 : Data_ID
	{
		[JSONField(ordinal = 1)]
		public Integer LastFuelLevel;

		[JSONField(ordinal = 2)]
		public Integer CurrentFuelLevel;

		[LineNumberTable(new byte[] { 159, 164, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_210(byte[] data)
			: base(data)
		{
		}

		[LineNumberTable(new byte[] { 159, 169, 105, 129, 115, 115 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			// Byte 0 is not read. A non-empty payload shorter than three bytes throws
			// IndexOutOfRangeException.
			if (data.Length != 0)
			{
				LastFuelLevel = Integer.valueOf(data[1]);
				CurrentFuelLevel = Integer.valueOf(data[2]);
			}
		}
	}
}
