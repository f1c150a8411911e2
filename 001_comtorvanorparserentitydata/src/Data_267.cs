/*
 * Reads the first byte of a non-empty buffer as an unsigned power-assist level from 0 to 255; an
 * empty buffer leaves PowerAssistLevel null.
 */
namespace com.torvanor.parser.entity.data {
    public class Data_267 : Data_ID {
        [com.alibaba.fastjson.annotation.JSONField(ordinal = 1)]
        public java.lang.Integer PowerAssistLevel;
        public Data_267(byte[] data) : base(data) {
        }
        protected internal override void parse() {
            if (this.data.Length == 0) {
                return;
            }
            PowerAssistLevel = java.lang.Integer.valueOf(this.data[0]);
        }
    }
}
