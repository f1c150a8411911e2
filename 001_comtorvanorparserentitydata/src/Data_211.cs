/*
 * Reads a length at byte 1 and keeps that many following bytes, starting at index 2, as a hex
 * string in RawData.
 */
using System;
using System.Runtime.CompilerServices;
using com.alibaba.fastjson.annotation;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;

namespace com.torvanor.parser.entity.data
{
	[Implements(new string[] { "java.io.Serializable" })]
	[SourceFile("Data_211.java")]
	public class Data_211 : Data_ID
	{
		[JSONField(ordinal = 1)]
		public Integer RawDataLength;

		[JSONField(ordinal = 2)]
		public string RawData;

		[LineNumberTable(new byte[] { 159, 164, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_211(byte[] data)
			: base(data)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 169, 105, 129, 115, 110, 159, 5 })]
		protected internal override void parse()
		{
			if (data.Length != 0)
			{
				RawDataLength = Integer.valueOf(data[1]);
				// A zero length leaves RawData null. If fewer than 2+length bytes exist,
				// Arrays.copyOfRange pads the copy with zeros, so a length of 4 with two data
				// bytes yields two real and two zero bytes.
				if (RawDataLength.intValue() > 0)
				{
					RawData = HexUtil.formatHexString(Arrays.copyOfRange(data, 2, 2 + RawDataLength.intValue()));
				}
			}
		}
	}
}
