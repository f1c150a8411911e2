/*
 * Decodes a count byte followed by that many two-byte records. Each record is wrapped in a Data_92
 * and collected in GEOs.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using com.alibaba.fastjson.annotation;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;

namespace com.torvanor.parser.entity.data
{
	public class Data_93 : com.torvanor.parser.entity.data.Data_ID
	{
		[JSONField(ordinal = 1)]
		public java.lang.Integer Number;

		[JSONField(ordinal = 2)]
		public List GEOs;

		[LineNumberTable(new byte[] { 159, 165, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_93(byte[] data) : base(data)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 171, 105, 129, 115, 98, 110, 107, 112, 117,
			109, 228, 61, 230, 70
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (this.data.Length == 0)
			{ 
				return;
			}
			this.Number = java.lang.Integer.valueOf(this.data[0]);
			int num = 1;
			// A zero count leaves GEOs null.
			if (this.Number.intValue() > 0)
			{
				this.GEOs = new java.util.ArrayList();
				for (int i = 0; i < this.Number.intValue(); i++)
				{
					// Records start at offset 1 and step by two, so a count of 3 uses bytes 1 to
					// 2, 3 to 4 and 5 to 6. Arrays.copyOfRange pads with zeros any slice that runs
					// past the end.
					com.torvanor.parser.entity.data.Data_92 item = new com.torvanor.parser.entity.data.Data_92(Arrays.copyOfRange(this.data, num, num + 2));
					this.GEOs.add(item);
					num += 2;
				}
			}
		}
	}
}
