/*
 * Reads three single-byte values from bytes 0 to 2: total groups, current group and previous
 * group. Fastjson writes them in that ordinal order.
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
	[SourceFile("Data_20.java")]
	public class Data_20 : Data_ID
	{
		[JSONField(ordinal = 1)]
		public Integer TotalGroups;

		[JSONField(ordinal = 2)]
		public Integer CurrentGroupID;

		[JSONField(ordinal = 3)]
		public Integer PreviousGroupID;

		[LineNumberTable(new byte[] { 159, 164, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_20(byte[] data)
			: base(data)
		{
		}

		[LineNumberTable(new byte[] { 159, 169, 105, 129, 115, 115, 115 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			// Only emptiness is checked, so a one- or two-byte payload throws
			// IndexOutOfRangeException at the missing index.
			if (data.Length != 0)
			{
				// Each byte becomes a value from 0 to 255, because the C# byte is unsigned.
				TotalGroups = Integer.valueOf(data[0]);
				CurrentGroupID = Integer.valueOf(data[1]);
				PreviousGroupID = Integer.valueOf(data[2]);
			}
		}
	}
}
