/*
 * Reads the first byte of a non-empty buffer as an unsigned headlight value from 0 to 255; an
 * empty buffer leaves Headlight null.
 */
namespace com.torvanor.parser.entity.data {
    public class Data_266 : Data_ID {
        [com.alibaba.fastjson.annotation.JSONField(ordinal = 1)]
        public java.lang.Integer Headlight;
        public Data_266(byte[] data) : base(data) {
        }
        protected internal override void parse() {
            if (this.data.Length == 0) {
                return;
            }
            Headlight = java.lang.Integer.valueOf(this.data[0]);
        }
    }
}
