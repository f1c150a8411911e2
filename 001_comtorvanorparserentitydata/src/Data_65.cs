/*
 * BigInteger reads the bytes as a signed big-endian number, unlike the other readers here, so 0x28
 * gives 40 and 0xFF gives -1.
 */
using java.lang;
using java.math;
namespace com.torvanor.parser.entity.data {
	public class Data_65 : Data_ID {
		public Integer EngineCoolantTemperature;
		public Data_65(byte[] data): base(data) {}
		protected internal override void parse() {
			if (data.Length == 0) {
				return;
			}
			EngineCoolantTemperature = Integer.valueOf(new BigInteger(data).intValue());
		}
	}
}
