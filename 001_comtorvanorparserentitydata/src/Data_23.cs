/*
 * Stores byte 0 as MotionStatus, a value from 0 to 255. An empty payload leaves it null, and any
 * later bytes are ignored.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace com.torvanor.parser.entity.data
{
	[Implements(new string[] { "java.io.Serializable" })]
	[SourceFile("Data_23.java")]
	public class Data_23 : Data_ID
	{
		public Integer MotionStatus;

		[LineNumberTable(new byte[] { 159, 155, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_23(byte[] data)
			: base(data)
		{
		}

		[LineNumberTable(new byte[] { 159, 160, 105, 129, 115 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (data.Length != 0)
			{
				MotionStatus = Integer.valueOf(data[0]);
			}
		}
	}
}
