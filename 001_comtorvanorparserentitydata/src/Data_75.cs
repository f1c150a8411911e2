/*
 * MILStatus is the first byte read as an unsigned number. An empty payload leaves it null.
 */
using java.lang;
namespace com.torvanor.parser.entity.data {
	public class Data_75 : Data_ID {
		public Integer MILStatus;
		public Data_75(byte[] data): base(data) {}
		protected internal override void parse() {
			if (data.Length == 0) {
				return;
			}
			MILStatus = Integer.valueOf(data[0]);
		}
	}
}
