/*
 * Decodes a count byte followed by fixed 28-byte beacon records into Number and a Beacons list.
 * Each record carries a type byte, a six-byte MAC, a signed signal byte, two-byte voltage and
 * temperature fields, and two identifier fields of ten and six bytes kept as hex text. parse reads
 * the records from the inherited data field and stops at the declared count or when a whole record
 * no longer fits.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.util;
using com.alibaba.fastjson.annotation;

namespace com.torvanor.parser.entity.data
{
	public class Data_179 : Data_ID
	{
		[JSONField(ordinal = 1)]
		public Integer Number;
		[JSONField(ordinal = 2)]
		public List Beacons;

		[LineNumberTable(new byte[]
		{
			159, 165, 105
		})]
		public Data_179(byte[] data) : base(data)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 170, 105, 129, 115, 98, 99, 107, 115, 103,
			115, 127, 2, 119, 127, 10, 127, 24, 126, 126,
			109, 228, 54, 233, 76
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
					if (offset + recordSize > this.data.Length)
					{
						break;
					}
					Data_179.Beacon beacon = new Data_179.Beacon(null);
					beacon.Type = Integer.valueOf(this.data[offset]);
					beacon.MAC = HexUtil.getMacAddress(HexUtil.formatHexString(Arrays.copyOfRange(this.data, offset + 1, offset + 7)));
					beacon.RSSI = Integer.valueOf((sbyte)this.data[offset + 7]);
					// HexUtil turns the two bytes into hex text, which is read back as a base-16
					// number, so the text 0BB8 gives a voltage of 3000.
					beacon.Voltage = Integer.valueOf(Convert.ToInt32(HexUtil.formatHexString(Arrays.copyOfRange(this.data, offset + 8, offset + 10)), 16));
					// Uses the same two-byte decoding, then scales the result by 0.1, so the text
					// 00FA gives 250 and a temperature of 25.0.
					beacon.Temperature = HexUtil.toFloat(Convert.ToInt32(HexUtil.formatHexString(Arrays.copyOfRange(this.data, offset + 10, offset + 12)), 16) * 0.1f).floatValue();
					// Ten bytes from offset 12 through 21, followed by six more through 27, fill
					// the 28-byte record exactly.
					beacon.NID = HexUtil.formatHexString(Arrays.copyOfRange(this.data, offset + 12, offset + 22));
					beacon.BID = HexUtil.formatHexString(Arrays.copyOfRange(this.data, offset + 22, offset + 28));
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
			[LineNumberTable(49)]
			internal Beacon(Data_179.BeaconAccess @this) : this()
			{
			}
			[JSONField(ordinal = 1)]
			public Integer Type;
			[JSONField(ordinal = 2)]
			public string MAC;
			[JSONField(ordinal = 3)]
			public Integer RSSI;
			[JSONField(ordinal = 4)]
			public Integer Voltage;
			[JSONField(ordinal = 5)]
			public float Temperature;
			[JSONField(ordinal = 6)]
			public string NID;
			[JSONField(ordinal = 7)]
			public string BID;
			[LineNumberTable(49)]
			private Beacon()
			{
			}
		}
	}
}
