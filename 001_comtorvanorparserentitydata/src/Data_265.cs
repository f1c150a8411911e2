/*
 * Decodes a settings block. Single bytes at offsets 2 to 5 become the mode, colour, brightness and
 * turn-signal values. The bytes from offset 6 go to HexUtil.convertStringParams, which produces
 * the CostomRGB text.
 */
namespace com.torvanor.parser.entity.data {
    public class Data_265 : Data_ID {
        [com.alibaba.fastjson.annotation.JSONField(ordinal = 1)]
        public java.lang.Integer Mode;
        [com.alibaba.fastjson.annotation.JSONField(ordinal = 2)]
        public java.lang.Integer Color;
        [com.alibaba.fastjson.annotation.JSONField(ordinal = 3)]
        public java.lang.Integer Brightness;
        [com.alibaba.fastjson.annotation.JSONField(ordinal = 4)]
        public java.lang.Integer TurnSignalLights;
        [com.alibaba.fastjson.annotation.JSONField(ordinal = 5)]
        public string CostomRGB;
        public Data_265(byte[] data) : base(data) {
        }
        protected internal override void parse() {
            if (this.data.Length == 0) {
                return;
            }
            // parse never reads bytes 0 and 1; each single byte read here yields a value from 0 to
            // 255.
            Mode = java.lang.Integer.valueOf(this.data[2]);
            Color = java.lang.Integer.valueOf(this.data[3]);
            Brightness = java.lang.Integer.valueOf(this.data[4]);
            TurnSignalLights = java.lang.Integer.valueOf(this.data[5]);
            CostomRGB = HexUtil.convertStringParams(this.data, 6, 9);
        }
    }
}
