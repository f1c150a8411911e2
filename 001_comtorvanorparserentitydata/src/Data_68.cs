/*
 * AbsoluteThrottlePosition is byte 0 taken unsigned, from 0 to 255. Later bytes are ignored, and
 * empty input leaves it null.
 */
using java.lang;
namespace com.torvanor.parser.entity.data {
	public class Data_68 : Data_ID {
		public Integer AbsoluteThrottlePosition;
		public Data_68(byte[] data): base(data) {}
		protected internal override void parse() {
			if (data.Length == 0) {
				return;
			}
			AbsoluteThrottlePosition = Integer.valueOf(data[0]);
		}
	}
}
