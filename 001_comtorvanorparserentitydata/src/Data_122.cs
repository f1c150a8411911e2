/*
 * Decodes a count byte followed by that many fixed 8-byte sensor records into a list of Sensor
 * objects. Each record holds an ID byte, a signed two-byte value scaled by 0.1, a one-byte
 * humidity and a four-byte unsigned time. An empty payload leaves every field null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.runtime;
using com.alibaba.fastjson.annotation;
using com.torvanor.parser;
using java.io;
using java.lang;
using java.math;
using java.util;

namespace com.torvanor.parser.entity.data
{
	public class Data_122 : Data_ID
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 167, 105
		})]
		public Data_122(byte[] data) : base(data)
		{
		}

		[JSONField(ordinal = 1)]
		public Integer Number;

		[Signature("Ljava/util/List<Lcom/torvanor/parser/entity/data/Data_122$Sensor;>;")]
		[JSONField(ordinal = 2)]
		public List Sensors;

		[LineNumberTable(new byte[]
		{
			159, 172, 105, 129, 115, 113, 98, 107, 115, 102,
			147, 127, 20, 127, 11, 213, 127, 9, 100, 237, 52,
			233, 79
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (this.data.Length == 0)
			{
				return;
			}
			// The count is 0 to 255. When it is zero, Sensors stays null rather than becoming an
			// empty list.
			this.Number = new Integer(this.data[0]);
			if (this.Number.intValue() > 0)
			{
				// Record i starts at 1 + 8*i, so two records occupy bytes 1-8 and 9-16 and need 17
				// bytes in total.
				int offset = 1;
				this.Sensors = new ArrayList();
				int index = 0;
				while (index < this.Number.intValue())
				{
					Data_122.Sensor sensor = new Data_122.Sensor();
					sensor.AlarmID = new Integer(this.data[offset]);
					Data_122.Sensor current = sensor;
					// BigInteger reads the two bytes as signed big-endian: FF 9C gives -100, which
					// is stored as -10.0 after the scaling and two-decimal rounding below.
					BigInteger raw = new BigInteger(Arrays.copyOfRange(this.data, offset + 1, offset + 3));
					current.Temperature = Float.valueOf((float)(raw.intValue() * 0.1f));
					sensor.Temperature = Float.valueOf((float)(java.lang.Math.round(sensor.Temperature.floatValue() * 100f) / 100f));
					sensor.Humidity = new Integer(this.data[offset + 3]);
					// Bytes offset+4 to offset+7 are parsed as hex in base 16, so the value is
					// unsigned: 00 00 01 2C gives 300.
					sensor.Time = new Long(Long.parseLong(HexUtil.formatHexString(Arrays.copyOfRange(this.data, offset + 4, offset + 8)), 16));
					offset += 8;
					this.Sensors.add(sensor);
					index++;
				}
			}
		}

		public class Sensor : java.lang.Object
		{
			[LineNumberTable(54)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Sensor()
			{
			}

			[JSONField(ordinal = 1)]
			public Integer AlarmID;

			[JSONField(ordinal = 2)]
			public Float Temperature;

			[JSONField(ordinal = 3)]
			public Integer Humidity;

			[JSONField(ordinal = 4)]
			public Long Time;
		}
	}
}
