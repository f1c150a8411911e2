/*
 * Reads the payload as one base-16 integer and scales it by 0.1, so 0x01 0x2C (300) gives 30.0.
 * Empty input leaves the field null.
 */
using java.lang;
namespace com.torvanor.parser.entity.data {
	public class Data_61 : Data_ID {
		public Float AverageFuelConsumption;
		public Data_61(byte[] data): base(data) {}
		protected internal override void parse() {
			if (data.Length == 0) {
				return;
			}
			AverageFuelConsumption = Float.valueOf(Integer.parseInt(HexUtil.formatHexString(data), 16) * 0.1f);
		}
	}
}
