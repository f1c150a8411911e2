/*
 * EngineLoad is byte 0 taken unsigned, from 0 to 255. Any further bytes are ignored.
 */
using java.lang;
namespace com.torvanor.parser.entity.data {
	public class Data_71 : Data_ID {
		public Integer EngineLoad;
		public Data_71(byte[] data): base(data) {}
		protected internal override void parse() {
			if (data.Length == 0) {
				return;
			}
			EngineLoad = Integer.valueOf(data[0]);
		}
	}
}
