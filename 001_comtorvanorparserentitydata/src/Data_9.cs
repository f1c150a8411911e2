/*
 * Decodes a trip identifier from the first two bytes of the payload.
 */
using System.Runtime.CompilerServices;
using com.alibaba.fastjson.annotation;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;

namespace com.torvanor.parser.entity.data
{
	public class Data_9 : com.torvanor.parser.entity.data.Data_ID
	{
		public java.lang.Integer TripID;

		[LineNumberTable(new byte[] { 159, 159, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_9(byte[] data) : base(data)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 164, 105, 129, 127, 5
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (this.data.Length == 0)
			{ 
				return;
			}
			// The two bytes are read big-endian by parsing their hex text in base 16, so hex text
			// 012C yields 300. An empty payload leaves TripID null, and extra bytes are ignored.
			this.TripID = java.lang.Integer.valueOf(java.lang.Integer.parseInt(com.torvanor.parser.entity.data.HexUtil.formatHexString(Arrays.copyOfRange(this.data, 0, 2)), 16));
		}
	}
}
