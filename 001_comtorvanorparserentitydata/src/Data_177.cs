/*
 * Decodes a count byte followed by sensor records. Each record is a four-byte header (alarm,
 * model, a one-byte version kept as hex, a PGN count) followed by that many PGN entries, each two
 * dp bytes, a length byte and its data bytes. parse fills Number and Sensors from the inherited
 * data field with nested Sensor and PGN objects, whose JSONField ordinals set their serialized
 * order. The offset tracks the start of the current sensor, and PGN fields are read at fixed
 * distances past it.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.util;
using com.alibaba.fastjson.annotation;

namespace com.torvanor.parser.entity.data
{
	public class Data_177 : Data_ID
	{
		[JSONField(ordinal = 1)]
		public Integer Number;
		[JSONField(ordinal = 2)]
		public List Sensors;

		[LineNumberTable(new byte[]
		{
			159, 164, 105
		})]
		public Data_177(byte[] data) : base(data)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 169, 105, 129, 115, 130, 107, 115, 103, 115,
			117, 124, 117, 107, 115, 104, 125, 118, 127, 11,
			110, 243, 58, 233, 72, 109, 99, 229, 47, 233,
			83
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
					// A sensor header cut short ends parsing with the sensors read so far. A
					// sensor with a PGN count of zero still consumes its four header bytes.
					if (offset + 4 > this.data.Length)
					{
						break;
					}
					Data_177.Sensor sensor = new Data_177.Sensor(null);
					sensor.AlarmID = Integer.valueOf(this.data[offset]);
					sensor.SensorModel = Integer.valueOf(this.data[offset + 1]);
					sensor.Version = HexUtil.formatHexString(Arrays.copyOfRange(this.data, offset + 2, offset + 3));
					sensor.PGNNumber = Integer.valueOf(this.data[offset + 3]);
					sensor.PGNs = new ArrayList();
					int j = 0;
					for (;;)
					{
						bool allPgnsRead = j >= sensor.PGNNumber.intValue();
						bool pgnsDone = allPgnsRead;
						if (pgnsDone)
						{
							break;
						}
						// Checks the PGN's three fixed bytes and its data against the array end.
						// offset + 6 is the length byte because PGN fields start four bytes past
						// offset.
						if (offset + 7 > this.data.Length || offset + 7 + this.data[offset + 6] > this.data.Length)
						{
							// Returns from parse rather than breaking, so the sensor being built
							// is dropped instead of being added with a partial PGN list, and no
							// later sensors are read.
							return;
						}
						Data_177.Sensor.PGN pgn = new Data_177.Sensor.PGN(null);
						pgn.dp = HexUtil.formatHexString(Arrays.copyOfRange(this.data, offset + 4, offset + 6));
						pgn.PGNDataLength = Integer.valueOf(this.data[offset + 6]);
						pgn.PGNData = HexUtil.formatHexString(Arrays.copyOfRange(this.data, offset + 7, offset + 7 + pgn.PGNDataLength.intValue()));
						sensor.PGNs.add(pgn);
						// The offset stays 4 bytes behind the PGN entries because the header is
						// skipped only after this loop. A PGN with 2 data bytes moves it by 5, so
						// the next PGN again starts at offset + 4.
						offset = offset + 2 + 1 + pgn.PGNDataLength.intValue();
						j++;
					}
					this.Sensors.add(sensor);
					// Skips the sensor header, leaving offset at the next sensor.
					int headerSize = 4;
					offset += headerSize;
					i++;
				}
			}
		}

		/// <summary>
		/// Its constructor throws, so no instance is ever made. The Sensor and PGN constructors
		/// that take it are called with null only to reach their private constructors.
		/// </summary>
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
			[LineNumberTable(55)]
			internal Sensor(Data_177.SensorAccess @this) : this()
			{
			}
			[JSONField(ordinal = 1)]
			public Integer AlarmID;
			[JSONField(ordinal = 2)]
			public Integer SensorModel;
			[JSONField(ordinal = 3)]
			public string Version;
			[JSONField(ordinal = 4)]
			public Integer PGNNumber;
			[JSONField(ordinal = 5)]
			public List PGNs;
			[LineNumberTable(55)]
			private Sensor()
			{
			}

			[InnerClass(null, Modifiers.Private | Modifiers.Static)]
			internal class PGN : java.lang.Object
			{
				[Modifiers(Modifiers.Synthetic)]
				[LineNumberTable(71)]
				internal PGN(Data_177.SensorAccess @this) : this()
				{
				}
				[JSONField(ordinal = 1)]
				public string dp;
				[JSONField(ordinal = 2)]
				public Integer PGNDataLength;
				[JSONField(ordinal = 3)]
				public string PGNData;
				[LineNumberTable(71)]
				private PGN()
				{
				}
			}
		}
	}
}
