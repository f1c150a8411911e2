/*
 * Reads the first byte as an unsigned ignition status from 0 to 255; an empty buffer leaves
 * IgnitionStatus null.
 */
namespace com.torvanor.parser.entity.data {
    public class Data_27 : Data_ID {
        public java.lang.Integer IgnitionStatus;
        public Data_27(byte[] data) : base(data) {
        }
        protected internal override void parse() {
            if (this.data.Length == 0) {
                return;
            }
            IgnitionStatus = java.lang.Integer.valueOf(this.data[0]);
        }
    }
}
