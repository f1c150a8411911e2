/*
 * CurrentWorkingMode comes from HexUtil.convertIntegerParams over byte range 0 to 1. Empty input
 * returns early, so the field stays null.
 */
using java.lang;
namespace com.torvanor.parser.entity.data {
	public class Data_7 : Data_ID {
		public Integer CurrentWorkingMode;
		public Data_7(byte[] data): base(data) {}
		protected internal override void parse() {
			if (data.Length == 0) {
				return;
			}
			CurrentWorkingMode = HexUtil.convertIntegerParams(data, 0, 1);
		}
	}
}
