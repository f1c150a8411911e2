/*
 * Decodes a count byte followed by fixed 28-byte beacon records into Number and a Beacons list.
 * Each record has a type byte, a six-byte MAC passed through HexUtil formatting, a signed signal
 * byte, then sixteen UUID bytes and two-byte Major and Minor fields. The UUID, Major and Minor are
 * kept as hex text rather than numbers. parse reads the records from the inherited data field and
 * stops at the declared count or when the next record would run past the array.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.util;
using com.alibaba.fastjson.annotation;

namespace com.torvanor.parser.entity.data
{
	public class Data_180 : Data_ID
	{
		[JSONField(ordinal = 1)]
		public Integer Number;
		[JSONField(ordinal = 2)]
		public List Beacons;

		[LineNumberTable(new byte[]
		{
			159, 165, 105
		})]
		public Data_180(byte[] data) : base(data)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 170, 105, 129, 115, 98, 99, 107, 115, 103,
			115, 127, 2, 119, 125, 126, 126, 109, 228, 55,
			233, 75
		})]
		protected internal override void parse()
		{
			bool isEmpty = this.data.Length == 0;
			if (!isEmpty)
			{
				this.Number = Integer.valueOf(this.data[0]);
				int offset = 1;
				int recordSize = 28;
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
					// Only whole records are decoded. With 40 bytes, one record at offset 1 fits,
					// but the second would end at 57, so the list holds one beacon even if the
					// count byte says more.
					if (offset + recordSize > this.data.Length)
					{
						break;
					}
					Data_180.Beacon beacon = new Data_180.Beacon(null);
					beacon.Type = Integer.valueOf(this.data[offset]);
					beacon.MAC = HexUtil.getMacAddress(HexUtil.formatHexString(Arrays.copyOfRange(this.data, offset + 1, offset + 7)));
					// The sbyte cast makes values above 127 negative, so 0xB5 becomes -75.
					beacon.RSSI = Integer.valueOf((sbyte)this.data[offset + 7]);
					beacon.UUID = HexUtil.formatHexString(Arrays.copyOfRange(this.data, offset + 8, offset + 24));
					beacon.Major = HexUtil.formatHexString(Arrays.copyOfRange(this.data, offset + 24, offset + 26));
					beacon.Minor = HexUtil.formatHexString(Arrays.copyOfRange(this.data, offset + 26, offset + 28));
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
			[LineNumberTable(48)]
			internal Beacon(Data_180.BeaconAccess @this) : this()
			{
			}
			[JSONField(ordinal = 1)]
			public Integer Type;
			[JSONField(ordinal = 2)]
			public string MAC;
			[JSONField(ordinal = 3)]
			public Integer RSSI;
			[JSONField(ordinal = 4)]
			public string UUID;
			[JSONField(ordinal = 5)]
			public string Major;
			[JSONField(ordinal = 6)]
			public string Minor;
			[LineNumberTable(48)]
			private Beacon()
			{
			}
		}
	}
}
