/*
 * Decodes a vehicle-model header and, for model 3 only, a fixed block of driving data into a
 * nested holder. Bytes 0–1 give the model; any other model, or an empty buffer, leaves the holder
 * null. Model 3's block runs from offset 2 to 27, mixing two-byte scaled values, nine one-byte
 * indicators and two four-byte mileage counters.
 */
using java.lang;
using com.alibaba.fastjson.annotation;

namespace com.torvanor.parser.entity.data
{
	public class Data_258 : Data_ID
	{
		//车辆型号
		[JSONField(ordinal = 1)]
		public java.lang.Integer VehicleModel;
		//自定义车辆行驶数据
		[JSONField(ordinal = 2)]
		public VehicleData VehicleDataList;
		
		/// <summary>
		/// Plain holder for the model-3 values; parse creates it and fills every field in one pass.
		/// </summary>
		public class VehicleData : java.lang.Object
		{
			//发动机转速
			public java.lang.Integer EngineRPM;
			//车辆速度
			public java.lang.Integer Speed;
			//发动机冷却液温度
			public java.lang.Float EngineCoolantTemp;
			//拨叉
			public java.lang.Integer Gear;
			//油量表状态
			public java.lang.Integer FuelLevel;
			//远光灯
			public java.lang.Integer HighBeam;
			//左转向灯
			public java.lang.Integer LeftSignal;
			//右转向灯
			public java.lang.Integer RightSignal;
			//机油压灯
			public java.lang.Integer OilPressureIndicator;
			//ABS灯
			public java.lang.Integer ABSIndicator;
			//发动机检视灯
			public java.lang.Integer OBDIndicator;
			//发动机水温表
			public java.lang.Integer KTempSensor;
			//当前行驶里程数
			public java.lang.Long CurrentMileage;
			//累计行驶里程
			public java.lang.Long TotalMileage;
			//电池电压
			public java.lang.Float BatteryVoltage;
		}
		public Data_258(byte[] data) : base(data)
		{
			
		}

		protected internal override void parse()
		{
			if(this.data.Length == 0)
				return ;
			VehicleModel = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data,0,2)),16));
			if(VehicleModel.intValue() == 3)
			{
				// The offsets below are relative to this base of 2, and the block needs 27 bytes
				// in total.
				int index = 2;
				VehicleDataList = new VehicleData();
				VehicleDataList.EngineRPM = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data,index, index+2)),16));
				
				VehicleDataList.Speed = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data,index + 2, index + 4)),16));
				// Takes the two-byte raw value times 0.1, so 250 gives 25.0; unlike battery
				// voltage, it is not rounded afterwards.
				VehicleDataList.EngineCoolantTemp = Float.valueOf((float)(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data,index + 4, index + 6)),16) * 0.1f));
				
	    		VehicleDataList.Gear = Integer.valueOf(this.data[index + 6]);
				VehicleDataList.FuelLevel = Integer.valueOf(this.data[index + 7]);
				VehicleDataList.HighBeam = Integer.valueOf(this.data[index + 8]);
				VehicleDataList.LeftSignal = Integer.valueOf(this.data[index + 9]);
				VehicleDataList.RightSignal = Integer.valueOf(this.data[index + 10]);
				VehicleDataList.OilPressureIndicator = Integer.valueOf(this.data[index + 11]);
				VehicleDataList.ABSIndicator = Integer.valueOf(this.data[index + 12]);
				VehicleDataList.OBDIndicator = Integer.valueOf(this.data[index + 13]);
				VehicleDataList.KTempSensor = Integer.valueOf(this.data[index + 14]);

				// The four-byte counters go through Long.parseLong because a hex value above
				// 7FFFFFFF would not fit Integer.parseInt.
				VehicleDataList.CurrentMileage = Long.valueOf(Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data,index + 15, index + 19)),16));
				VehicleDataList.TotalMileage = Long.valueOf(Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data,index + 19, index + 23)),16));

				VehicleDataList.BatteryVoltage = Float.valueOf((float)(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data,index + 23, index + 25)),16) * 0.1f));
				// Rounds to two decimals after the 0.1 scaling, so a raw 125 becomes 12.5.
				VehicleDataList.BatteryVoltage = Float.valueOf((float)(Math.round(VehicleDataList.BatteryVoltage.floatValue() * 100f) / 100f));
			}
		}
	}
}
