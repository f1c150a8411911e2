/*
 * Fills ChargingLevel from the start of the payload through HexUtil.convertIntegerParams.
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
	[SourceFile("Data_230.java")]
	public class Data_230 : Data_ID
	{
		[JSONField(ordinal = 1)]
		public Integer ChargingLevel;

		[LineNumberTable(new byte[] { 159, 162, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_230(byte[] data)
			: base(data)
		{
		}

		[LineNumberTable(new byte[] { 159, 167, 105, 129, 147 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (data.Length != 0)
			{
				// The span from 0 to 1 covers the first byte. An empty payload skips the call, and
				// ChargingLevel stays null.
				ChargingLevel = HexUtil.convertIntegerParams(data, 0, 1);
			}
		}
	}
}
