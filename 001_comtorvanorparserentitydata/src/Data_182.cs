/*
 * Decodes a payload made of a count byte followed by two-byte sensor records into Number and a
 * list of Sensor objects, which fastjson writes out in ordinal order. The constructor hands the
 * raw bytes to Data_ID, and parse later fills the fields from them.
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
	[SourceFile("Data_182.java")]
	public class Data_182 : Data_ID
	{
		internal class SensorAccess : Object
		{
		}

		internal class Sensor : Object
		{
			[JSONField(ordinal = 1)]
			public Integer AlarmID;

			[JSONField(ordinal = 2)]
			public Integer RelayState;

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(41)]
			private Sensor()
			{
			}

			/// <summary>
			/// Lets parse create a Sensor while the parameterless constructor stays private; the
			/// argument is never read, so null is passed.
			/// </summary>
			[LineNumberTable(41)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic)]
			internal Sensor(SensorAccess access)
				: this()
			{
			}
		}

		[JSONField(ordinal = 1)]
		public Integer Number;

		[JSONField(ordinal = 2)]
		[Signature("Ljava/util/List<Lcom/torvanor/parser/entity/data/Data_182$Sensor;>;")]
		public List Sensors;

		[LineNumberTable(new byte[] { 159, 162, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_182(byte[] data)
			: base(data)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 167, 105, 129, 115, 98, 98, 107, 112, 103,
			115, 117, 109, 228, 59, 230, 71
		})]
		protected internal override void parse()
		{
			if (data.Length != 0)
			{
				Number = Integer.valueOf(data[0]);
				int offset = 1;
				int recordSize = 2;
				Sensors = new ArrayList();
				// Stops after Number records or once fewer than two bytes remain, so a short
				// payload gives fewer sensors instead of an exception. For example, bytes 02 05 01
				// 07 yield only sensor (5, 1), because offset 3 plus 2 exceeds length 4.
				for (int i = 0; i < Number.intValue() && offset + recordSize <= data.Length; i++)
				{
					Sensor sensor = new Sensor(null);
					sensor.AlarmID = Integer.valueOf(data[offset]);
					sensor.RelayState = Integer.valueOf(data[offset + 1]);
					Sensors.add(sensor);
					offset += recordSize;
				}
			}
		}
	}
}
