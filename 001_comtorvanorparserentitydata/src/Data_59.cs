/*
 * Turns the payload into a vehicle model name. All the bytes are read as one base-16 number, and
 * getMode maps that number to a model string.
 */
using java.lang;
namespace com.torvanor.parser.entity.data {
	public class Data_59 : Data_ID {
		public string VehicleModel;
		public Data_59(byte[] data): base(data) {}
		protected internal override void parse() {
			{
				if (data.Length == 0) {
					return;
				}
				int modeValue = Integer.parseInt(HexUtil.formatHexString(data), 16);
				VehicleModel = getMode(modeValue);
			}
		}
		/// <summary>
		/// Codes 1 to 3 each name a model. Code 0 and any other value fall back to "Unknow".
		/// </summary>
		private string getMode(int mode) {
			{
				switch (mode) {
					case 0: {
						return "Unknow";
					}
					case 1: {
						return "qj750-6";
					}
					case 2: {
						return "qj750-7";
					}
					case 3: {
						return "600GS-3A";
					}
					default: {
						return "Unknow";
					}
				}
			}
		}
	}
}
