/*
 * Decodes the whole payload as VIN text in the platform default encoding. Empty input leaves VIN
 * null.
 */
namespace com.torvanor.parser.entity.data {
	public class Data_60 : Data_ID {
		public string VIN;
		public Data_60(byte[] data): base(data) {}
		protected internal override void parse() {
			if (data.Length == 0) {
				return;
			}
			VIN = System.Text.Encoding.Default.GetString(data);
		}
	}
}
