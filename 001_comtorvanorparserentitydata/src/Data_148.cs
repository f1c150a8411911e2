/*
 * Reads a counted list of event tallies with the same layout as Data_146. The count is byte 4, and
 * from byte 5 each entry takes three bytes: a one-byte ID, then a two-byte count parsed in base 16
 * from its hex text. A zero count or an empty payload leaves dl null.
 */
using com.torvanor.parser;
using com.alibaba.fastjson.annotation;
using IKVM.Attributes;
using System.Runtime.CompilerServices;
using System;

namespace com.torvanor.parser.entity.data
{
	public class Data_148 : com.torvanor.parser.entity.data.Data_ID
	{
		[Signature("Ljava/util/List<Lcom/torvanor/parser/entity/data/Data_148$Events;>;"), JSONField(ordinal = 1)]
		public java.util.List dl;



		public class Events : java.lang.Object
		{
			[JSONField(ordinal = 1)]
			public java.lang.Integer EventID;
			[JSONField(ordinal = 2)]
			public java.lang.Integer EventCount;

			[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(51)]
			public Events()
			{
			}
		}


		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[] { 159, 171, 105 })]
		public Data_148(byte[] data) : base(data)
		{
		}


		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[] { 159, 176, 105, 129, 105, 103, 107, 98, 
			102, 102, 115, 127, 9, 109, 228, 59, 233, 72 })]
		protected internal override void parse()
		{
			if (this.data.Length != 0)
			{
				// Bytes 0 to 3 are not read.
				int count = this.data[4];
				if (count > 0)
				{
					this.dl = new java.util.ArrayList();
					int offset = 5;
					for (int i = 0; i < count; i++)
					{
						com.torvanor.parser.entity.data.Data_148.Events events = new com.torvanor.parser.entity.data.Data_148.Events();
						events.EventID = java.lang.Integer.valueOf(this.data[offset]);
						events.EventCount = java.lang.Integer.valueOf(java.lang.Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, offset + 1, offset + 3)), 16));
						this.dl.add(events);
						// Three bytes per entry: with a count of 3, entries begin at 5, 8 and 11.
						offset += 3;
					}
				}
			}
		}
	}
}
