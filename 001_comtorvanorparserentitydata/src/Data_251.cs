/*
 * Decodes a list of battery readings. Byte 0 gives the count, and each battery follows as a fixed
 * 14-byte record, so record i starts at 1 + 14 × i. parse walks the records with one running
 * offset and adds one BatteriesInfo per record to Batteries. Empty input leaves both fields null.
 */
namespace com.torvanor.parser.entity.data
{
	using JSONFieldAttribute = com.alibaba.fastjson.annotation.JSONFieldAttribute;
	using java.lang;
	using java.util;
	
	
	public class Data_251 : Data_ID
	{
		[JSONField(ordinal = 1)]
		public Integer Number;

		[JSONField(ordinal = 2)]
		public List Batteries;

		public Data_251(byte[] data) : base(data)
		{
		}

		protected internal override void parse()
		{
			if (this.data.Length == 0)
			{
				return;
			}
			this.Batteries = new ArrayList();
			this.Number = Integer.valueOf(this.data[0]);
			int num = 1;
			for (int i = 0; i < this.Number.intValue(); i++)
			{
				Data_251.BatteriesInfo batteriesInfo = new Data_251.BatteriesInfo();
				batteriesInfo.SOC = HexUtil.convertIntegerParams(this.data, num, num + 1);
				batteriesInfo.Voltage = HexUtil.convertFloatParams(this.data, num + 1, num + 3);
				batteriesInfo.Current = HexUtil.convertFloatParams(this.data, num + 3, num + 5);
				// Three bytes give an integer from which 273.15, the Kelvin-to-Celsius offset, is
				// subtracted. For example, a raw 298 gives 24.85.
				batteriesInfo.Temperature = Double.valueOf(HexUtil.add(HexUtil.convertIntegerParams(this.data, num + 5, num + 8).intValue(), -273.15));
				batteriesInfo.ChargingStatus = HexUtil.convertIntegerParams(this.data, num + 8, num + 9);
				batteriesInfo.BatteryHealth = HexUtil.convertIntegerParams(this.data, num + 9, num + 10);
				batteriesInfo.ChargingInterval = HexUtil.convertFloatParams(this.data, num + 10, num + 12);
				batteriesInfo.BatteryCycleCount = HexUtil.convertIntegerParams(this.data, num + 12, num + 14);
				this.Batteries.add(batteriesInfo);
				// Record layout in bytes: SOC 1, voltage 2, current 2, temperature 3, charging
				// status 1, health 1, interval 2 and cycle count 2, for 14 in all. A count of 2
				// therefore needs 29 bytes.
				num += 14;
			}
		}

		public class BatteriesInfo : Object
		{
			[JSONField(ordinal = 1)]
			public Integer SOC;

			[JSONField(ordinal = 2)]
			public Float Voltage;

			[JSONField(ordinal = 3)]
			public Float Current;

			[JSONField(ordinal = 4)]
			public Double Temperature;

			[JSONField(ordinal = 5)]
			public Integer ChargingStatus;

			[JSONField(ordinal = 6)]
			public Integer BatteryHealth;

			[JSONField(ordinal = 7)]
			public Float ChargingInterval;

			[JSONField(ordinal = 8)]
			public Integer BatteryCycleCount;
		}
	}
}
