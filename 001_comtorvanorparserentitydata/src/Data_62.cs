/*
 * Trip fuel consumption is the payload read as one base-16 integer times 0.1, so 0x00 0x64 (100)
 * gives 10.0. Empty input returns early.
 */
using java.lang;
namespace com.torvanor.parser.entity.data {
	public class Data_62 : Data_ID {
		public Float TripFuelConsumption;
		public Data_62(byte[] data): base(data) {}
		protected internal override void parse() {
			if (data.Length == 0) {
				return;
			}
			TripFuelConsumption = Float.valueOf(Integer.parseInt(HexUtil.formatHexString(data), 16) * 0.1f);
		}
	}
}
