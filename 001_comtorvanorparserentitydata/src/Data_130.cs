/*
 * Decodes a charger status payload from the bytes held in this.data into boxed numeric fields and
 * a text message. parse reads fixed offsets up to byte 18, and only the trailing message varies in
 * length.
 */
using System.Runtime.CompilerServices;
using com.torvanor.parser.entity;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.math;
using java.util;
using ikvm.lang;

#pragma warning disable CS0109

namespace com.torvanor.parser.entity.data
{
	public class Data_130 : Data_ID
	{
		public Integer BatteryVoltage;

		public Integer SolarVoltage;

		public Integer USBVoltage;

		public Integer ChargerCurrent;

		public Integer Temperature;

		public Long Timer;

		public Integer ChargeEndVoltage;

		public Integer TargetChargeCurrent;

		public string ChargerMessage;

		[LineNumberTable(new byte[]
		{
			159, 169, 105
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Data_130(byte[] data)
			: base(data)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 174, 105, 129, 127, 5, 127, 5,
			127, 5, 159, 5, 127, 9, 127, 7,
			127, 7, 159, 7, 106, 124
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void parse()
		{
			// An empty payload leaves every field null instead of failing on the fixed offsets
			// below.
			if (this.data.Length == 0)
			{
				return;
			}
			// Each two-byte field is read as an unsigned big-endian number by formatting the bytes
			// as hex and parsing in base 16, so bytes 0x01 0x2C become "012C" and then 300.
			this.BatteryVoltage = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(this.data, 0, 2)), 16));
			this.SolarVoltage = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(this.data, 2, 4)), 16));
			this.USBVoltage = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(this.data, 4, 6)), 16));
			this.ChargerCurrent = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(this.data, 6, 8)), 16));
			// Temperature goes through BigInteger instead, which reads the two bytes as signed
			// two's complement, so 0xFF 0xF6 yields -10 rather than 65526.
			this.Temperature = Integer.valueOf(new BigInteger(Arrays.copyOfRange(this.data, 8, 10)).intValue());
			// The four timer bytes are parsed into a Long because values above 0x7FFFFFFF would
			// overflow Integer.parseInt.
			this.Timer = Long.valueOf(Long.parseLong(HexUtil.formatHexString(Arrays.copyOfRange(this.data, 10, 14)), 16));
			this.ChargeEndVoltage = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(this.data, 14, 16)), 16));
			this.TargetChargeCurrent = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(this.data, 16, 18)), 16));
			// Byte 18 is the length of the message that follows, so the text spans bytes 19 to 18
			// + num. If the payload is shorter, copyOfRange pads with zero bytes, and the platform
			// default encoding decodes the result.
			int num = this.data[18];
			this.ChargerMessage = System.Text.Encoding.Default.GetString(Arrays.copyOfRange(this.data, 19, 19 + num));
		}
	}
}
