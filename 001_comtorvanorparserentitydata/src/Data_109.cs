/*
 * Decodes a count byte followed by 8-byte BLE lock records, each a 6-byte MAC, a current status
 * byte and a previous status byte, into Number and a list of BleLock entries whose fields fastjson
 * writes in JSONField ordinal order.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.alibaba.fastjson.annotation;

namespace com.torvanor.parser.entity.data
{
	public class Data_109 : com.torvanor.parser.entity.data.Data_ID
	{
		public class BleLock : java.lang.Object
		{
			[JSONField(ordinal=1)]
			public string MAC;

			[JSONField(ordinal=2)]
			public java.lang.Integer CurrentStatus;

			[JSONField(ordinal=3)]
			public java.lang.Integer PreviousStatus;

			[LineNumberTable(47), MethodImpl(MethodImplOptions.NoInlining)]
			public BleLock()
			{
			}
		}

		[JSONField(ordinal=1)]
		public java.lang.Integer Number;

		[Signature("Ljava/util/List<Lcom/torvanor/parser/entity/data/Data_109$BleLock;>;")]
		[JSONField(ordinal=2)]
		public java.util.List BLELocks;

		[LineNumberTable(new byte[]
		{
			159, 166, 105
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public Data_109(byte[] data) : base(data)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 171, 105, 129, 115, 98, 113, 107, 115, 102,
			122, 117, 117, 109, 228, 58, 233, 73
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (this.data.Length == 0)
			{
				return;
			}
			this.Number = java.lang.Integer.valueOf(this.data[0]);
			int num = 1;
			// A count of zero leaves BLELocks null rather than an empty list.
			if (this.Number.intValue() > 0)
			{
				this.BLELocks = new java.util.ArrayList();
				// Records start at offsets 1, 9, 17 and onward; the loop stops at Number records
				// or when fewer than 8 bytes remain, so Number 3 with a 20-byte payload yields two
				// locks.
				for (int i = 0; i < this.Number.intValue() && num + 8 <= this.data.Length; i++)
				{
					com.torvanor.parser.entity.data.Data_109.BleLock bleLock = new com.torvanor.parser.entity.data.Data_109.BleLock();
					bleLock.MAC = HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num, num + 6));
					bleLock.CurrentStatus = java.lang.Integer.valueOf(this.data[num + 6]);
					// Status bytes are stored as read, unlike the RSSI bytes in this document that
					// pass through BigInteger.
					bleLock.PreviousStatus = java.lang.Integer.valueOf(this.data[num + 7]);
					this.BLELocks.add(bleLock);
					num += 8;
				}
			}
		}
	}
}
