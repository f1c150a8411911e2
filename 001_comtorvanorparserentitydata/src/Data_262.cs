/*
 * Decodes a diagnostic trouble code list made of a version byte, a count byte, then three bytes
 * per code. parse turns each three-byte group into a text code plus a status value. getDC1
 * supplies the code's leading letter from the top two bits of the group's first byte.
 */
namespace com.torvanor.parser.entity.data {
    public class Data_262 : Data_ID {
        [com.alibaba.fastjson.annotation.JSONField(ordinal = 1)]
        public java.lang.Integer DTCsVersion;
        [com.alibaba.fastjson.annotation.JSONField(ordinal = 2)]
        public java.lang.Integer Number;
        [IKVM.Attributes.SignatureAttribute("Ljava/util/List<Lcom/torvanor/parser/entity/data/Data_262$DTC;>;")]
        [com.alibaba.fastjson.annotation.JSONField(ordinal = 3)]
        public java.util.List DTCs;

        /// <summary>
        /// Maps the two-bit system index to a letter; parse masks the index with 3, so parse never
        /// reaches the empty-string default.
        /// </summary>
        private string getDC1(int typeIndex) {
            switch (typeIndex) {
                case 0:
                    return "P";
                case 1:
                    return "C";
                case 2:
                    return "B";
                case 3:
                    return "U";
                default:
                    return "";
            }
        }
        
        public Data_262(byte[] data) : base(data) {
        }
        
        protected internal override void parse() {
            if (this.data.Length == 0) {
                return;
            }
            DTCsVersion = java.lang.Integer.valueOf(this.data[0]);
            Number = java.lang.Integer.valueOf(this.data[1]);
            // With a count of 0, DTCs stays null rather than becoming an empty list; otherwise the
            // buffer needs 2 + 3 × Number bytes.
            if (Number.intValue() > 0) {
                int offset = 2;
                DTCs = new java.util.ArrayList();
                int index = 0;
                while (index < Number.intValue()) {
                    Data_262.DTC dtc = new Data_262.DTC();
                    java.lang.StringBuilder code = new java.lang.StringBuilder();
                    // The code is built from four parts: a letter from bits 7-6, a digit from bits
                    // 5-4, the low nibble as hex, and the second byte as two lowercase hex digits.
                    // ORing with 0x100 keeps a leading zero, and Substring(1) then drops the 1.
                    // Example: the bytes 0x01, 0x23 give "P0123".
                    code.append(getDC1((sbyte)this.data[offset] >> 6 & 3)).append((sbyte)this.data[offset] >> 4 & 3).append(java.lang.Integer.toHexString((sbyte)this.data[offset] & 15)).append(java.lang.Integer.toHexString((this.data[offset + 1] & 0xFF) | 0x100).Substring(1));
                    dtc.Code = code.toString();
                    dtc.Status = java.lang.Integer.valueOf(this.data[offset + 2]);
                    offset += 3;
                    DTCs.add(dtc);
                    index += 1;
                }
            }
        }
        
        public class DTC : java.lang.Object {
            public string Code;
            public java.lang.Integer Status;
        }
    }
}
