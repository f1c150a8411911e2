/*
 * Decodes a count-prefixed list of fuel sensor records, six bytes each: alarm ID, value type, and
 * a four-byte value. parse walks the records from offset 1 and builds a Sensor for each. The value
 * type decides whether the stored value is scaled.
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
	public class Data_175 : Data_ID
	{
		internal class Sensor : Object
		{
			[JSONField(ordinal = 1)]
			public Integer AlarmID;

			[JSONField(ordinal = 2)]
			public Integer ValueType;

			[JSONField(ordinal = 3)]
			public Double FuelValue;
		}

		[JSONField(ordinal = 1)]
		public Integer Number;

		[JSONField(ordinal = 2)]
		[Signature("Ljava/util/List<Lcom/torvanor/parser/entity/data/Data_175$Sensor;>;")]
		public List Sensors;

		[LineNumberTable(new byte[] { 159, 164, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_175(byte[] data)
			: base(data)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 169, 105, 129, 115, 98, 98, 107, 115, 103,
			115, 117, 110, 159, 12, 159, 20, 109, 228, 54,
			233, 76
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (data.Length != 0)
			{
				Number = Integer.valueOf(data[0]);
				int offset = 1;
				int recordSize = 6;
				// A count of 0 yields an empty list rather than null.
				Sensors = new ArrayList();
				for (int i = 0; i < Number.intValue(); i++)
				{
					Sensor sensor = new Sensor();
					sensor.AlarmID = Integer.valueOf(data[offset]);
					sensor.ValueType = Integer.valueOf(data[offset + 1]);
					if (sensor.ValueType.intValue() == 2)
					{
						// Long.parseLong lets the full unsigned four-byte range parse without
						// overflow.
						sensor.FuelValue = Double.valueOf(Long.parseLong(HexUtil.formatHexString(Arrays.copyOfRange(data, offset + 2, offset + 6)), 16));
					}
					else
					{
						sensor.FuelValue = HexUtil.toDouble(Long.parseLong(HexUtil.formatHexString(Arrays.copyOfRange(data, offset + 2, offset + 6)), 16) * 0.01);
					}
					Sensors.add(sensor);
					// Record n starts at 1 + 6n, so with a count of 2 the records occupy bytes 1–6
					// and 7–12.
					offset += recordSize;
				}
			}
		}
	}
}
