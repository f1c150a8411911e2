/*
 * Formats an IP address from its raw bytes. Sixteen bytes become eight groups of two bytes in hex,
 * joined by colons, and four bytes become the dotted form. Each branch returns as soon as it has
 * set IP.
 */
using java.lang;
using java.util;
namespace com.torvanor.parser.entity.data {
	public class Data_76 : Data_ID {
		public string IP;
		public Data_76(byte[] data): base(data) {}
		protected internal override void parse() {
			if (data.Length == 0) {
				return;
			}
			if (data.Length == 16) {
				StringBuilder builder = new StringBuilder();
				for (int i = 0; i < data.Length; i += 2) {
					builder.append(HexUtil.formatHexString(Arrays.copyOfRange(data, i, i+2)));
					// Index 14 starts the last pair, so no colon follows it. This gives exactly
					// seven separators between the eight groups.
					if (i != 14) {
						builder.append(":");
					}
				}
				IP = builder.ToString();
				return;
			}
			// Four bytes print as decimals joined by dots. Any other length leaves IP null.
			if (data.Length == 4) {
				StringBuilder builder = new StringBuilder();
				for (int i = 0; i < data.Length; i++) {
					builder.append(data[i]);
					if (i != 3) {
						builder.append(".");
					}
				}
				IP = builder.ToString();
				return;
			}
		}
	}
}
