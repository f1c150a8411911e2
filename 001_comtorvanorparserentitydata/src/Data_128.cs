/*
 * Decodes a count byte followed by that many variable-length node records into Mode objects. Each
 * record has one unread lead byte, a four-byte address kept as hex text, a length byte, and that
 * many data bytes also kept as hex text.
 */
using System;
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
	public class Data_128 : Data_ID
	{
		[LineNumberTable(new byte[]
		{
			159, 166, 105
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_128(byte[] data) : base(data)
		{
		}

		[JSONField(ordinal = 1)]
		public Integer Number;

		[JSONField(ordinal = 2)]
		[Signature("Ljava/util/List<Lcom/torvanor/parser/entity/data/Data_128$Mode;>;")]
		public List Nodes;

		[LineNumberTable(new byte[]
		{
			159, 171, 105, 129, 115, 113, 107, 98, 115, 102,
			124, 117, 127, 9, 109, 240, 58, 233, 73
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (this.data.Length == 0)
			{
				return;
			}
			this.Number = new Integer(this.data[0]);
			// A zero count leaves Nodes null.
			if (this.Number.intValue() > 0)
			{
				this.Nodes = new ArrayList();
				int offset = 1;
				int index = 0;
				while (index < this.Number.intValue())
				{
					Data_128.Mode mode = new Data_128.Mode();
					// The byte at offset itself is skipped; the address comes from bytes offset+1
					// to offset+4.
					mode.NodeAddress = HexUtil.formatHexString(Arrays.copyOfRange(this.data, offset + 1, offset + 5));
					mode.Length = new Integer(this.data[offset + 5]);
					mode.Data = HexUtil.formatHexString(Arrays.copyOfRange(this.data, offset + 6, offset + 6 + mode.Length.intValue()));
					this.Nodes.add(mode);
					// Each record spans 6 + Length bytes. With records of length 3 and then 0,
					// they start at bytes 1 and 10, and the next would start at 16.
					offset += 6 + mode.Length.intValue();
					index++;
				}
			}
		}

		/// <summary>
		/// Holds one decoded node record; Length counts the raw data bytes read into Data.
		/// </summary>
		public class Mode : java.lang.Object
		{
			[LineNumberTable(47)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Mode()
			{
			}

			[JSONField(ordinal = 1)]
			public string NodeAddress;

			[JSONField(ordinal = 2)]
			public Integer Length;

			[JSONField(ordinal = 3)]
			public string Data;
		}
	}
}
