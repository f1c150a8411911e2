/*
 * Reads a type from byte 0 and a phone number whose length is in byte 1 and whose bytes are
 * rendered as hex digits. A zero length leaves PhoneNumber null.
 */
using System;
using System.Runtime.CompilerServices;
using com.alibaba.fastjson.annotation;
using IKVM.Attributes;
using java.util;

namespace com.torvanor.parser.entity.data
{
    public class Data_119 : com.torvanor.parser.entity.data.Data_ID
    {
        [JSONField(ordinal = 1)]
        public java.lang.Integer Type;

        [JSONField(ordinal = 2)]
        public string PhoneNumber;

        [LineNumberTable(new byte[] { 159, 169, 105, 129, 115, 169, 103, 122, 127, 30, 159, 30 })]
        protected internal override void parse()
        {
            if (data.Length == 0)
            {
                return;
            }
            this.Type = java.lang.Integer.valueOf(data[0]);
            int length = data[1];
            if (length > 0)
            {
                this.PhoneNumber = HexUtil.formatHexString(Arrays.copyOfRange(data, 2, 2 + length));
                // F digits are dropped and A digits become a plus sign, so the hex text "A1234F"
                // ends as "+1234".
                this.PhoneNumber = this.PhoneNumber.Replace("F", "");
                this.PhoneNumber = this.PhoneNumber.Replace("A", "+");
            }
        }

        [LineNumberTable(new byte[] { 159, 164, 105 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Data_119(byte[] data) : base(data)
        {
        }
    }
}
