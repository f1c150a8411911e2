/*
 * Reads a counted list of event tallies from a binary record. The count sits in byte 4 and the
 * entries follow from byte 5, three bytes each. Each entry is a one-byte ID followed by a two-byte
 * count, whose hex text is parsed in base 16.
 */
using com.torvanor.parser;
using com.alibaba.fastjson.annotation;
using IKVM.Attributes;
using System.Runtime.CompilerServices;
using System;

namespace com.torvanor.parser.entity.data
{
	public class Data_146 : com.torvanor.parser.entity.data.Data_ID
	{
		[Signature("Ljava/util/List<Lcom/torvanor/parser/entity/data/Data_146$Events;>;"), JSONField(ordinal = 1)]
		public java.util.List dk;



		public class Events : java.lang.Object
		{
			[JSONField(ordinal = 1)]
			public java.lang.Integer EventID;
			[JSONField(ordinal = 2)]
			public java.lang.Integer EventCount;

			[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(47)]
			public Events()
			{
			}
		}


		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[] { 159, 167, 105 })]
		public Data_146(byte[] data) : base(data)
		{
		}


		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[] { 159, 172, 105, 129, 105, 103, 107, 98, 
			102, 102, 115, 127, 9, 109, 228, 59, 233, 72 })]
		protected internal override void parse()
		{
			if (this.data.Length != 0)
			{
				// Bytes 0 to 3 are skipped. If the count is zero, dk stays null rather than
				// becoming an empty list.
				int count = this.data[4];
				if (count > 0)
				{
					this.dk = new java.util.ArrayList();
					int offset = 5;
					for (int i = 0; i < count; i++)
					{
						com.torvanor.parser.entity.data.Data_146.Events events = new com.torvanor.parser.entity.data.Data_146.Events();
						events.EventID = java.lang.Integer.valueOf(this.data[offset]);
						events.EventCount = java.lang.Integer.valueOf(java.lang.Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, offset + 1, offset + 3)), 16));
						this.dk.add(events);
						// Stride of 3: with a count of 2, entries start at 5 and 8, so bytes up to
						// index 10 are read.
						offset += 3;
					}
				}
			}
		}
	}
}
