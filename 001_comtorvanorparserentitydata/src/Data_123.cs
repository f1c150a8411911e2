/*
 * Splits a payload into a count byte and that many 5-byte slices. Each slice is handed to the
 * Data_97 constructor, and the results are collected in Batteries in payload order.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.runtime;
using com.alibaba.fastjson.annotation;
using com.torvanor.parser;
using java.io;
using java.lang;
using java.math;
using java.util;

namespace com.torvanor.parser.entity.data
{
	public class Data_123 : Data_ID
	{
		[LineNumberTable(new byte[]
		{
			159, 165, 105
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_123(byte[] data) : base(data)
		{
		}

		[JSONField(ordinal = 1)]
		public Integer Number;

		[JSONField(ordinal = 2)]
		[Signature("Ljava/util/List<Lcom/torvanor/parser/entity/data/Data_97;>;")]
		public List Batteries;

		[LineNumberTable(new byte[]
		{
			159, 170, 105, 129, 115, 110, 98, 107, 112, 117,
			109, 228, 61, 230, 70
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (this.data.Length == 0)
			{
				return;
			}
			this.Number = new Integer(this.data[0]);
			// A zero count leaves Batteries null.
			if (this.Number.intValue() > 0)
			{
				int offset = 1;
				this.Batteries = new ArrayList();
				int index = 0;
				while (index < this.Number.intValue())
				{
					// Slice i covers bytes 1 + 5*i through 5 + 5*i. With a count of 3 the slices
					// are [1,6), [6,11) and [11,16). Arrays.copyOfRange pads with zero bytes when
					// the payload ends early.
					Data_97 battery = new Data_97(Arrays.copyOfRange(this.data, offset, offset + 5));
					this.Batteries.add(battery);
					offset += 5;
					index++;
				}
			}
		}
	}
}
