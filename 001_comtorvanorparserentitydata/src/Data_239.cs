/*
 * Reads a mode and then a password whose length is given inside the payload, both through
 * HexUtil.convertStringParams.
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
	[SourceFile("Data_239.java")]
	public class Data_239 : Data_ID
	{
		[JSONField(ordinal = 1)]
		public string Mode;

		[JSONField(ordinal = 2)]
		public string Password;

		[LineNumberTable(new byte[] { 159, 164, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_239(byte[] data)
			: base(data)
		{
		}

		[LineNumberTable(new byte[] { 159, 169, 105, 129, 115, 105, 149 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (data.Length != 0)
			{
				// Mode uses the span from 1 to 2; byte 0 is not read here.
				Mode = HexUtil.convertStringParams(data, 1, 2);
				// Byte 2 holds the password length and is read as signed through the sbyte cast. A
				// length of 4 makes the password span indices 3 up to 7.
				int num = (sbyte)data[2];
				Password = HexUtil.convertStringParams(data, 3, 3 + num);
			}
		}
	}
}
