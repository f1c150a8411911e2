/*
 * Decodes a count byte followed by eight-byte sensor records into Number and a Sensor list. Each
 * record holds an alarm ID, a two-byte voltage, a percentage, a two-byte signed temperature in
 * tenths, and locked and rotation states. The base class holds the bytes given to the constructor,
 * and parse reads them.
 */
using System.Runtime.CompilerServices;
using com.alibaba.fastjson.annotation;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;

namespace com.torvanor.parser.entity.data
{
	[Implements(new string[] { "java.io.Serializable" })]
	[SourceFile("Data_183.java")]
	public class Data_183 : Data_ID
	{
		internal class SensorAccess : Object
		{
		}

		internal class Sensor : Object
		{
			[JSONField(ordinal = 1)]
			public Integer AlarmID;

			[JSONField(ordinal = 2)]
			public Integer Voltage;

			[JSONField(ordinal = 3)]
			public Integer Percentage;

			[JSONField(ordinal = 4)]
			public float Temperature;

			[JSONField(ordinal = 5)]
			public Integer LockedState;

			[JSONField(ordinal = 6)]
			public Integer RotationState;

			[LineNumberTable(48)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			private Sensor()
			{
			}

			[LineNumberTable(48)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic)]
			internal Sensor(SensorAccess access)
				: this()
			{
			}
		}

		[JSONField(ordinal = 1)]
		public Integer Number;

		[Signature("Ljava/util/List<Lcom/torvanor/parser/entity/data/Data_183$Sensor;>;")]
		[JSONField(ordinal = 2)]
		public List Sensors;

		[LineNumberTable(new byte[] { 159, 164, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_183(byte[] data)
			: base(data)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 169, 105, 129, 115, 98, 98, 107, 115, 103,
			115, 127, 9, 127, 9, 127, 1, 122, 117, 117,
			109, 228, 54, 233, 76
		})]
		protected internal override void parse()
		{
			if (data.Length != 0)
			{
				Number = Integer.valueOf(data[0]);
				int offset = 1;
				// Must match the eight bytes read per record below; changing the record layout
				// means changing this too.
				int recordSize = 8;
				Sensors = new ArrayList();
				// With Number 3 but only 17 bytes, two records fit (1+8+8) and the third is
				// dropped without error.
				for (int i = 0; i < Number.intValue() && offset + recordSize <= data.Length; i++)
				{
					Sensor sensor = new Sensor(null);
					sensor.AlarmID = Integer.valueOf(data[offset]);
					// Bytes offset+1 and offset+2 are read as one base-16 number, so 01 2C gives
					// 300.
					sensor.Voltage = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(data, offset + 1, offset + 3)), 16));
					sensor.Percentage = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(data, offset + 3, offset + 4)), 16));
					// The short cast makes the value signed: FF 38 is 65336 unsigned but -200
					// here, which scales to -20.0.
					int temperatureTenths = (short)Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(data, offset + 4, offset + 6)), 16);
					sensor.Temperature = HexUtil.toFloat((float)(temperatureTenths * 0.1f)).floatValue();
					sensor.LockedState = Integer.valueOf(data[offset + 6]);
					sensor.RotationState = Integer.valueOf(data[offset + 7]);
					Sensors.add(sensor);
					offset += recordSize;
				}
			}
		}
	}
}
