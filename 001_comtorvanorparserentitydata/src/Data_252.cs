/*
 * Decodes a fixed-layout vehicle settings record. Bytes 2 to 7 each give one mode value, and bytes
 * 8 to 15 fill a nested lighting object; bytes 0 and 1 are not read. Apart from the empty check,
 * no length is tested, so the input must hold at least 16 bytes for the direct reads of bytes 8 to
 * 15.
 */
namespace com.torvanor.parser.entity.data
{
	using JSONFieldAttribute = com.alibaba.fastjson.annotation.JSONFieldAttribute;
	using java.lang;
	using java.util;
	
	
	public class Data_252 : Data_ID
	{
		[JSONField(ordinal = 1)]
		public Integer Unlock;

		[JSONField(ordinal = 2)]
		public Integer EncryptionMode;

		[JSONField(ordinal = 3)]
		public Integer RidingMode;

		[JSONField(ordinal = 4)]
		public Integer BoostMode;

		[JSONField(ordinal = 5)]
		public Integer HeadLightMode;

		[JSONField(ordinal = 6)]
		public Integer RearLightMode;

		/// <summary>
		/// Filled on every non-empty parse and exposed through the object-typed AtmosphereLights
		/// property.
		/// </summary>
		[JSONField(ordinal = 7)]
		internal Data_252.AtmosphereLightsInfo atmosphereLights;

		public Data_252(byte[] data) : base(data)
		{
		}

		protected internal override void parse()
		{
			if (this.data.Length == 0)
			{
				return;
			}
			// Each of bytes 2-7 is formatted as a one-byte hex string and parsed back, giving 0 to
			// 255. For example, 0x0A gives 10.
			this.Unlock = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(this.data, 2, 3)), 16));
			this.EncryptionMode = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(this.data, 3, 4)), 16));
			this.RidingMode = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(this.data, 4, 5)), 16));
			this.BoostMode = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(this.data, 5, 6)), 16));
			this.HeadLightMode = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(this.data, 6, 7)), 16));
			this.RearLightMode = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(this.data, 7, 8)), 16));
			this.atmosphereLights = new Data_252.AtmosphereLightsInfo();
			// Bytes 8-15 are read directly as unsigned byte values, in the order Mode, Color,
			// Brightness, TurningIndicator, BluetoothIndicator, then CostomR, CostomG and CostomB.
			this.atmosphereLights.Mode = Integer.valueOf(this.data[8]);
			this.atmosphereLights.Color = Integer.valueOf(this.data[9]);
			this.atmosphereLights.Brightness = Integer.valueOf(this.data[10]);
			this.atmosphereLights.TurningIndicator = Integer.valueOf(this.data[11]);
			this.atmosphereLights.BluetoothIndicator = Integer.valueOf(this.data[12]);
			this.atmosphereLights.CostomR = Integer.valueOf(this.data[13]);
			this.atmosphereLights.CostomG = Integer.valueOf(this.data[14]);
			this.atmosphereLights.CostomB = Integer.valueOf(this.data[15]);
		}

		/// <summary>
		/// The setter casts, so assigning a value that is not an AtmosphereLightsInfo throws
		/// InvalidCastException.
		/// </summary>
		public object AtmosphereLights
		{
			get
			{
				return this.atmosphereLights;
			}
			set
			{
				this.atmosphereLights = (Data_252.AtmosphereLightsInfo)value;
			}
		}

		/// <summary>
		/// Lighting values taken from bytes 8-15, one byte per field.
		/// </summary>
		internal class AtmosphereLightsInfo : Object
		{
			[JSONField(ordinal = 1)]
			public Integer Mode;

			[JSONField(ordinal = 2)]
			public Integer Color;

			[JSONField(ordinal = 3)]
			public Integer Brightness;

			[JSONField(ordinal = 4)]
			public Integer TurningIndicator;

			[JSONField(ordinal = 5)]
			public Integer BluetoothIndicator;

			[JSONField(ordinal = 6)]
			public Integer CostomR;

			[JSONField(ordinal = 7)]
			public Integer CostomG;

			[JSONField(ordinal = 8)]
			public Integer CostomB;

			internal AtmosphereLightsInfo()
			{
			}
		}
	}
}
