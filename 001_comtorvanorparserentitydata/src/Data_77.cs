/*
 * WiFiClientsCount is the first byte read as an unsigned count. Empty input returns before the
 * field is set.
 */
using java.lang;
namespace com.torvanor.parser.entity.data {
	public class Data_77 : Data_ID {
		public Integer WiFiClientsCount;
		public Data_77(byte[] data): base(data) {}
		protected internal override void parse() {
			if (data.Length == 0) {
				return;
			}
			WiFiClientsCount = Integer.valueOf(data[0]);
		}
	}
}
