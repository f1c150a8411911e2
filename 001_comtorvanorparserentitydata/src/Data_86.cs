/*
 * Decodes a count-prefixed list of cell records. The first byte gives the count, and each record
 * then fills a fixed eleven-byte slot. parse turns each slot into a Cell holding PLMN, LAC, cell
 * ID and RSSI.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using com.alibaba.fastjson.annotation;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.math;
using java.util;

namespace com.torvanor.parser.entity.data
{
	public class Data_86 : com.torvanor.parser.entity.data.Data_ID
	{
		[JSONField(ordinal = 1)]
		public java.lang.Integer Number;

		[JSONField(ordinal = 2)]
		public List Cells;

		[LineNumberTable(new byte[] { 159, 167, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_86(byte[] data) : base(data)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 172, 105, 129, 115, 98, 113, 107, 115, 102,
			127, 29, 124, 221, 127, 15, 141, 229, 53, 233,
			79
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
			// With a count of zero, Cells stays null rather than becoming an empty list.
			if (this.Number.intValue() > 0)
			{
				this.Cells = new java.util.ArrayList();
				for (int i = 0; i < this.Number.intValue(); i++)
				{
					com.torvanor.parser.entity.data.Data_86.Cell cell = new com.torvanor.parser.entity.data.Data_86.Cell();
					// The first byte of each slot is skipped. Bytes 1 to 3 are read as one base-16
					// number and stored in decimal, so hex text 0001F4 becomes "500".
					cell.PLMN = new java.lang.StringBuilder().append(java.lang.Long.parseLong(com.torvanor.parser.entity.data.HexUtil.formatHexString(Arrays.copyOfRange(this.data, num + 1, num + 1 + 3)), 16)).append("").toString();
					cell.LAC = com.torvanor.parser.entity.data.HexUtil.formatHexString(Arrays.copyOfRange(this.data, num + 4, num + 4 + 2));
					cell.CellID = com.torvanor.parser.entity.data.HexUtil.formatHexString(Arrays.copyOfRange(this.data, num + 6, num + 6 + 4));
					// BigInteger reads the single byte as two's complement, so 0xC4 gives -60
					// while 0x3C gives 60.
					cell.RSSI = java.lang.Integer.valueOf(new java.math.BigInteger(new byte[]
					{
						this.data[num + 10]
					}).intValue());
					this.Cells.add(cell);
					// Moves to the next slot, so for a count of 2 the records start at offsets 1
					// and 12.
					num += 11;
				}
			}
		}

		internal class Cell : java.lang.Object
		{
			[JSONField(ordinal = 1)]
			public string PLMN;

			[JSONField(ordinal = 2)]
			public string LAC;

			[JSONField(ordinal = 3)]
			public string CellID;

			[JSONField(ordinal = 4)]
			public java.lang.Integer RSSI;

			[LineNumberTable(55)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Cell()
			{
			}
		}
	}
}
