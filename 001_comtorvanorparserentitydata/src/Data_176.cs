/*
 * Decodes a payload made of a count byte followed by variable-length sensor records into Number
 * and a Sensors list of Sensor objects, whose JSONField ordinals fix the order of their serialized
 * fields. The constructor hands the bytes to the base class, and parse reads them from the
 * inherited data field. Each record is an alarm byte, a length byte and that many raw bytes kept
 * as hex text. An empty payload leaves both fields null.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.util;
using com.alibaba.fastjson.annotation;

namespace com.torvanor.parser.entity.data
{
	public class Data_176 : Data_ID
	{
		[JSONField(ordinal = 1)]
		public Integer Number;
		[JSONField(ordinal = 2)]
		public List Sensors;

		[LineNumberTable(new byte[]
		{
			159, 164, 105
		})]
		public Data_176(byte[] data) : base(data)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 169, 105, 129, 115, 130, 107, 115, 103, 115,
			117, 127, 9, 109, 110, 228, 57, 233, 73
		})]
		protected internal override void parse()
		{
			bool isEmpty = this.data.Length == 0;
			if (!isEmpty)
			{
				this.Number = Integer.valueOf(this.data[0]);
				int offset = 1;
				this.Sensors = new ArrayList();
				int i = 0;
				for (;;)
				{
					bool allRead = i >= this.Number.intValue();
					bool done = allRead;
					if (done)
					{
						break;
					}
					// Stops before a record whose two-byte header or raw bytes would run past the
					// array end, so a truncated payload keeps the sensors parsed so far while
					// Number still holds the declared count.
					if (offset + 2 > this.data.Length || offset + 2 + this.data[offset + 1] > this.data.Length)
					{
						break;
					}
					Data_176.Sensor sensor = new Data_176.Sensor(null);
					sensor.AlarmID = Integer.valueOf(this.data[offset]);
					sensor.RawDataLength = Integer.valueOf(this.data[offset + 1]);
					sensor.RawData = HexUtil.formatHexString(Arrays.copyOfRange(this.data, offset + 2, offset + 2 + sensor.RawDataLength.intValue()));
					this.Sensors.add(sensor);
					// A record with length 3 takes 5 bytes, so a first record at offset 1 leaves
					// the next one at offset 6.
					int recordSize = 2 + sensor.RawDataLength.intValue();
					offset += recordSize;
					i++;
				}
			}
		}

		[SpecialName]
		[Modifiers(Modifiers.Synthetic | Modifiers.Super)]
		[EnclosingMethod(null, null, null)]
		[InnerClass(null, Modifiers.Synthetic | Modifiers.Static)]
		internal class SensorAccess : java.lang.Object
		{
			internal SensorAccess()
			{
				throw new InvalidOperationException();
			}
		}

		[InnerClass(null, Modifiers.Private | Modifiers.Static)]
		internal class Sensor : java.lang.Object
		{
			[Modifiers(Modifiers.Synthetic)]
			[LineNumberTable(45)]
			internal Sensor(Data_176.SensorAccess @this) : this()
			{
			}
			[JSONField(ordinal = 1)]
			public Integer AlarmID;
			[JSONField(ordinal = 2)]
			public Integer RawDataLength;
			[JSONField(ordinal = 3)]
			public string RawData;
			[LineNumberTable(45)]
			private Sensor()
			{
			}
		}
	}
}
