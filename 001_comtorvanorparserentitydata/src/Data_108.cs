/*
 * Decodes a count byte followed by 7-byte beacon records, each a 6-byte MAC and a signed RSSI
 * byte, into Number and a list of Beacon entries.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.alibaba.fastjson.annotation;

namespace com.torvanor.parser.entity.data
{
	public class Data_108 : com.torvanor.parser.entity.data.Data_ID
	{
		public class Beacon : java.lang.Object
		{
			public string MAC;

			public java.lang.Integer RSSI;

			[LineNumberTable(48), MethodImpl(MethodImplOptions.NoInlining)]
			public Beacon()
			{
			}
		}

		[JSONField(ordinal=1)]
		public java.lang.Integer Number;

		[Signature("Ljava/util/List<Lcom/torvanor/parser/entity/data/Data_108$Beacon;>;")]
		[JSONField(ordinal=2)]
		public java.util.List Beacons;

		[LineNumberTable(new byte[]
		{
			159, 167, 105
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public Data_108(byte[] data) : base(data)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 172, 105, 129, 115, 98, 113, 107, 115, 102,
			154, 127, 14, 109, 228, 58, 233, 73
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (this.data.Length == 0)
			{
				return;
			}
			this.Number = java.lang.Integer.valueOf(this.data[0]);
			int num = 1;
			// A count of zero leaves Beacons null rather than an empty list.
			if (this.Number.intValue() > 0)
			{
				this.Beacons = new java.util.ArrayList();
				// The loop ends after Number records or when fewer than 7 bytes remain, so a
				// truncated payload gives a shorter list; e.g. 10 bytes with Number 2 yield one
				// beacon from bytes 1 to 7.
				for (int i = 0; i < this.Number.intValue() && num + 7 <= this.data.Length; i++)
				{
					com.torvanor.parser.entity.data.Data_108.Beacon beacon = new com.torvanor.parser.entity.data.Data_108.Beacon();
					beacon.MAC = HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num, num + 6));
					Data_108.Beacon beacon1 = beacon;
					// As a one-byte two's-complement BigInteger, a raw 0xB5 becomes -75.
					beacon1.RSSI = java.lang.Integer.valueOf(new java.math.BigInteger(new byte[]
					{
						this.data[num + 6]
					}).intValue());
					this.Beacons.add(beacon);
					num += 7;
				}
			}
		}
	}
}
