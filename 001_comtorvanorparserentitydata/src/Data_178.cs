/*
 * Decodes a count byte followed by fixed eight-byte beacon records into Number and a Beacons list.
 * Each record holds a type byte, six MAC bytes and one signal-strength byte; HexUtil formats the
 * MAC bytes as hex text and then as an address. parse reads the records from the inherited data
 * field and stops at the declared count or when the next full record no longer fits.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.util;
using com.alibaba.fastjson.annotation;

namespace com.torvanor.parser.entity.data
{
	public class Data_178 : Data_ID
	{
		[JSONField(ordinal = 1)]
		public Integer Number;
		[JSONField(ordinal = 2)]
		public List Beacons;

		[LineNumberTable(new byte[]
		{
			159, 165, 105
		})]
		public Data_178(byte[] data) : base(data)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 170, 105, 129, 115, 98, 98, 107, 115, 103,
			115, 127, 2, 119, 109, 228, 58, 233, 72
		})]
		protected internal override void parse()
		{
			bool isEmpty = this.data.Length == 0;
			if (!isEmpty)
			{
				this.Number = Integer.valueOf(this.data[0]);
				int offset = 1;
				int recordSize = 8;
				this.Beacons = new ArrayList();
				int i = 0;
				for (;;)
				{
					bool allRead = i >= this.Number.intValue();
					bool done = allRead;
					if (done)
					{
						break;
					}
					// With 17 bytes, the count byte plus two whole records fit. A third record
					// would need bytes up to index 24, so the loop ends there, and Number may then
					// exceed the list size.
					if (offset + recordSize > this.data.Length)
					{
						break;
					}
					Data_178.Beacon beacon = new Data_178.Beacon(null);
					beacon.Type = Integer.valueOf(this.data[offset]);
					beacon.MAC = HexUtil.getMacAddress(HexUtil.formatHexString(Arrays.copyOfRange(this.data, offset + 1, offset + 7)));
					// Casting to sbyte keeps the sign, so byte 0xC4 becomes -60 rather than 196.
					beacon.RSSI = Integer.valueOf((sbyte)this.data[offset + 7]);
					this.Beacons.add(beacon);
					offset += recordSize;
					i++;
				}
			}
		}

		[SpecialName]
		[Modifiers(Modifiers.Synthetic | Modifiers.Super)]
		[EnclosingMethod(null, null, null)]
		[InnerClass(null, Modifiers.Synthetic | Modifiers.Static)]
		internal class BeaconAccess : java.lang.Object
		{
			internal BeaconAccess()
			{
				throw new InvalidOperationException();
			}
		}

		[InnerClass(null, Modifiers.Private | Modifiers.Static)]
		internal class Beacon : java.lang.Object
		{
			[Modifiers(Modifiers.Synthetic)]
			[LineNumberTable(45)]
			internal Beacon(Data_178.BeaconAccess @this) : this()
			{
			}
			[JSONField(ordinal = 1)]
			public Integer Type;
			[JSONField(ordinal = 2)]
			public string MAC;
			[JSONField(ordinal = 3)]
			public Integer RSSI;
			[LineNumberTable(45)]
			private Beacon()
			{
			}
		}
	}
}
