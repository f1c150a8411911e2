/*
 * Decodes a count-prefixed list of tire-pressure sensor records, three bytes each. parse reads the
 * count from byte 0 and walks the records from offset 1. Each record yields a Sensor holding an
 * alarm ID and a two-byte pressure.
 */
using System.Runtime.CompilerServices;
using com.alibaba.fastjson.annotation;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;

namespace com.torvanor.parser.entity.data
{
	public class Data_171 : Data_ID
	{
		internal class Sensor : Object
		{
			[JSONField(ordinal = 1)]
			public Integer AlarmID;

			[JSONField(ordinal = 2)]
			public Integer TirePressure;
		}

		[JSONField(ordinal = 1)]
		public Integer Number;

		[JSONField(ordinal = 2)]
		[Signature("Ljava/util/List<Lcom/torvanor/parser/entity/data/Data_171$Sensor;>;")]
		public List Sensors;

		[LineNumberTable(new byte[] { 159, 164, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_171(byte[] data)
			: base(data)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 169, 105, 129, 115, 98, 98, 107, 115, 103,
			115, 127, 9, 109, 228, 59, 233, 71
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (data.Length != 0)
			{
				Number = Integer.valueOf(data[0]);
				int offset = 1;
				int recordSize = 3;
				// Sensors is created before the loop, so a count of 0 yields an empty list rather
				// than null.
				Sensors = new ArrayList();
				// Records start at offset 1 and advance by 3, so with a count of 2 they sit at
				// bytes 1–3 and 4–6.
				for (int i = 0; i < Number.intValue(); i++)
				{
					Sensor sensor = new Sensor();
					sensor.AlarmID = Integer.valueOf(data[offset]);
					// Pressure is the record's second and third bytes with the first as the high
					// byte, so 0x01 0x2C gives 300.
					sensor.TirePressure = Integer.valueOf(java.lang.Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(data, offset + 1, offset + 3)), 16));
					Sensors.add(sensor);
					offset += recordSize;
				}
			}
		}
	}
}
