/*
 * Reads four electrical readings from a 12-byte record: WattHour (0–3), Watt (4–5), Voltage (6–9)
 * and Current (10–11). Each slice is turned into hex text and parsed in base 16. The four-byte
 * fields use long, and the two-byte fields use int. The fields have no JSONField ordinals.
 */
using com.torvanor.parser;
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace com.torvanor.parser.entity.data
{
	public class Data_150 : com.torvanor.parser.entity.data.Data_ID
	{
		public java.lang.Long WattHour;

		public java.lang.Integer Watt;

		public java.lang.Long Voltage;

		public java.lang.Integer Current;


		[LineNumberTable(new byte[] { 159, 164, 105 }), MethodImpl(MethodImplOptions.NoInlining)]
		public Data_150(byte[] data) : base(data)
		{
		}


		[LineNumberTable(new byte[] { 159, 169, 105, 129, 159, 5, 159, 5, 159, 6, 159, 7 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (this.data.Length != 0)
			{
				// Parsed as a long so that a four-byte value above the int range still fits.
				this.WattHour = java.lang.Long.valueOf(java.lang.Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, 0, 4)), 16));
				this.Watt = java.lang.Integer.valueOf(java.lang.Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, 4, 6)), 16));
				this.Voltage = java.lang.Long.valueOf(java.lang.Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, 6, 10)), 16));
				// Ends at index 12, so a full payload is 12 bytes.
				this.Current = java.lang.Integer.valueOf(java.lang.Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, 10, 12)), 16));
			}
		}
	}
}
