/*
 * EngineRPM is the whole payload read as one base-16 integer with no scaling, so 0x0B 0xB8 gives
 * 3000.
 */
using java.lang;
namespace com.torvanor.parser.entity.data {
	public class Data_70 : Data_ID {
		public Integer EngineRPM;
		public Data_70(byte[] data): base(data) {}
		protected internal override void parse() {
			if (data.Length == 0) {
				return;
			}
			EngineRPM = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(data), 16));
		}
	}
}
