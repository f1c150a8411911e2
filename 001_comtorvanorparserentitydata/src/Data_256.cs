/*
 * Decodes a bitmask-driven engine-diagnostics record: the first four bytes are kept as a hex mask,
 * and each set bit in bytes 0 to 2 means one more value follows in the payload from offset 4. The
 * checks run in a fixed order with a shared cursor, so a field's position depends on which earlier
 * bits are set. Fields whose bits are clear stay null. Values are one or two bytes, some read as
 * signed and some scaled or rounded.
 */
using java.lang;

namespace com.torvanor.parser.entity.data
{
	public class Data_256 : Data_ID
	{
		public string DataMask;

		public java.lang.Integer FuelSystem1Status;
		public java.lang.Integer FuelSystem2Status;
		public java.lang.Integer LoadCalculationValue;
		public java.lang.Integer ShortTermFuelTrim1;
		public java.lang.Integer LongTermFuelTrim2;
		public java.lang.Integer ManifoldAbsolutePressure;
		public java.lang.Integer EngineRPM;
		public java.lang.Integer IgnitionAdvanceAngle1;
		public java.lang.Integer AirChargeTemperature;
		public java.lang.Float AbsoluteThrottlePosition;
		public java.util.List OxygenSensorPosition;
		public java.lang.Float OxygenSensorOutputVoltage1;
		public java.lang.Integer SensorShortTermFuelTrim1;
		public java.lang.Integer EngineRunningTime;
		public java.lang.Integer WarmingUpCycles;
		public java.lang.Integer AtmosphericPressure;
		public java.lang.Integer RelativeThrottlePosition;
		public java.lang.Integer LimpDrivingTime;
		public java.lang.Integer TroubleFreeRunningTime;
		public java.lang.Integer ECUVoltage;
		public java.lang.Integer EngineOilTemperature;
		public java.lang.Float InjectionAdvanceAngle;
		public java.lang.Float CoolantTemperature;
		
		public Data_256(byte[] data) : base(data)
		{
		}

		protected internal override void parse()
		{
			if(this.data.Length == 0)
				return ;

			// Byte 3 of the mask is kept in DataMask, but none of its bits is tested below.
			DataMask = HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, 0, 4));
			// Cursor into the payload; each present field consumes its width and moves the cursor
			// on, so the checks must stay in this order. Example: data[0]=0x41 sets bits 0 and 6,
			// giving FuelSystem1Status from data[4] and EngineRPM from data[5..6], and leaving
			// index at 7.
			int index = 4;
			if((this.data[0] & 1) == 1)
			{
				FuelSystem1Status = Integer.valueOf(this.data[index]);
	            index++;
			}
			if((this.data[0] >> 1 & 1) == 1)
			{
				FuelSystem2Status = Integer.valueOf(this.data[index]);
	            index++;
			}
			if((this.data[0] >> 2 & 1) == 1)
			{
				LoadCalculationValue = Integer.valueOf(this.data[index]);
	            index++;
			}
			if((this.data[0] >> 3 & 1) == 1)
			{
				// BigInteger reads a one-byte array as two's complement, so this trim ranges from
				// -128 to 127, unlike the unsigned single-byte fields.
				ShortTermFuelTrim1 = Integer.valueOf(new java.math.BigInteger(new byte[]{this.data[index]}).intValue());
	            index++;
			}
			if((this.data[0] >> 4 & 1) == 1)
			{
				LongTermFuelTrim2 = Integer.valueOf(new java.math.BigInteger(new byte[]{this.data[index]}).intValue());
	            index++;
			}
			if((this.data[0] >> 5 & 1) == 1)
			{
				ManifoldAbsolutePressure = Integer.valueOf(this.data[index]);
	            index++;
			}
			if((this.data[0] >> 6 & 1) == 1)
			{
				// Two-byte values are rendered as hex by HexUtil and parsed in base 16, and the
				// cursor then advances by 2.
				EngineRPM = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data,index, index+2)),16));
	            index+=2;
			}
			if((this.data[0] >> 7 & 1) == 1)
			{
	            IgnitionAdvanceAngle1 = Integer.valueOf(new java.math.BigInteger(new byte[]{this.data[index]}).intValue());
	            index++;
			}
			
			if((this.data[1] & 1) == 1)
			{
	            AirChargeTemperature = Integer.valueOf(this.data[index]);
	            index++;
			}
			if((this.data[1] >> 1 & 1) == 1)
			{
				// Scales 0–255 to 0–100 and keeps two decimals: 128 gives 50.196..., which rounds
				// to 50.2.
				AbsoluteThrottlePosition = Float.valueOf((float)((this.data[index] * 100f) / 255f));
				AbsoluteThrottlePosition = Float.valueOf((float)(Math.round(AbsoluteThrottlePosition.floatValue() * 100f) / 100f));
	            index++;
			}
			
			if((this.data[1] >> 2 & 1) == 1)
			{
				// Each of the eight bits names one sensor, bits 0–3 for bank 1 and bits 4–7 for
				// bank 2. A zero byte yields an empty list rather than null, and the signed cast
				// does not change the outcome of any bit test.
				int value = (sbyte)this.data[index];
				OxygenSensorPosition = new java.util.ArrayList();
				if((value & 1) == 1)
				{
					OxygenSensorPosition.add("B1-S1");
				}
				if((value>>1 & 1) == 1)
				{
					OxygenSensorPosition.add("B1-S2");
				}
				if((value>>2 & 1) == 1)
				{
					OxygenSensorPosition.add("B1-S3");
				}
				if((value>>3 & 1) == 1)
				{
					OxygenSensorPosition.add("B1-S4");
				}
				
				if((value>>4 & 1) == 1)
				{
					OxygenSensorPosition.add("B2-S1");
				}
				if((value>>5 & 1) == 1)
				{
					OxygenSensorPosition.add("B2-S2");
				}
				if((value>>6 & 1) == 1)
				{
					OxygenSensorPosition.add("B2-S3");
				}
				if((value>>7 & 1) == 1)
				{
					OxygenSensorPosition.add("B2-S4");
				}
	            index++;
			}
			
			if((this.data[1] >> 3 & 1) == 1)
			{
				// Scaled by 0.005, so 200 gives 1.0 and the largest byte, 255, gives 1.275.
				OxygenSensorOutputVoltage1 = Float.valueOf((float)(this.data[index] * 0.005f));
	            index++;
			}
			if((this.data[1] >> 4 & 1) == 1)
			{
				SensorShortTermFuelTrim1 = Integer.valueOf(new java.math.BigInteger(new byte[]{this.data[index]}).intValue());
	            index++;
			}
			if((this.data[1] >> 5 & 1) == 1)
			{
				EngineRunningTime = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data,index, index+2)),16));
	            index+=2;
			}
			if((this.data[1] >> 6 & 1) == 1)
			{
	            WarmingUpCycles = Integer.valueOf(this.data[index]);
	            index++;
			}
			if((this.data[1] >> 7 & 1) == 1)
			{
	            AtmosphericPressure = Integer.valueOf(this.data[index]);
	            index++;
			}
			
			if((this.data[2] & 1) == 1)
			{
	            RelativeThrottlePosition = Integer.valueOf(this.data[index]);
	            index++;
			}
			if((this.data[2] >> 1 & 1) == 1)
			{
				LimpDrivingTime = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data,index, index+2)),16));
	            index+=2;
			}
			if((this.data[2] >> 2 & 1) == 1)
			{
				TroubleFreeRunningTime = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data,index, index+2)),16));
	            index+=2;
			}
			if((this.data[2] >> 3 & 1) == 1)
			{
				ECUVoltage = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data,index, index+2)),16));
	            index+=2;
			}
			if((this.data[2] >> 4 & 1) == 1)
			{
	            EngineOilTemperature = Integer.valueOf(this.data[index]);
	            index++;
			}
			if((this.data[2] >> 5 & 1) == 1)
			{
				// Reads two bytes as a signed big-endian value and divides by 128: bytes FF 00
				// give -256, hence -2.0.
				InjectionAdvanceAngle = Float.valueOf((float)(new java.math.BigInteger(java.util.Arrays.copyOfRange(this.data, index, index+2)).intValue() / 128f));
	            index+=2;
			}
			if((this.data[2] >> 6 & 1) == 1)
			{
				// Takes a signed two-byte value times 0.1, then rounds to two decimals: bytes 01
				// 2C give 300, hence 30.0.
				CoolantTemperature = Float.valueOf((float)(new java.math.BigInteger(java.util.Arrays.copyOfRange(this.data, index, index+2)).intValue() * 0.1f));
				CoolantTemperature = Float.valueOf((float)(Math.round(CoolantTemperature.floatValue() * 100f) / 100f));
	            index+=2;
			}
		}
	}
}
