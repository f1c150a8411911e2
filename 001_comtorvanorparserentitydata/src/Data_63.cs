/*
 * EthanolFuelPercentage is the whole payload read as one base-16 integer with no scaling. An empty
 * payload returns early and leaves the field null.
 */
using java.lang;
namespace com.torvanor.parser.entity.data {
	public class Data_63 : Data_ID {
		public Integer EthanolFuelPercentage;
		public Data_63(byte[] data): base(data) {}
		protected internal override void parse() {
			if (data.Length == 0) {
				return;
			}
			EthanolFuelPercentage = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(data), 16));
		}
	}
}
