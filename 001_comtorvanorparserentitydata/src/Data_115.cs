/*
 * Reads an input ID from byte 0 and a voltage from bytes 1 and 2, and leaves both null on empty
 * data.
 */
using System;
using System.Runtime.CompilerServices;
using com.alibaba.fastjson.annotation;
using IKVM.Attributes;
using java.util;

namespace com.torvanor.parser.entity.data
{
    public class Data_115 : com.torvanor.parser.entity.data.Data_ID
    {
        [JSONField(ordinal = 1)]
        public java.lang.Integer InputID;

        [JSONField(ordinal = 2)]
        public java.lang.Integer Voltage;

        [LineNumberTable(new byte[] { 159, 169, 105, 161, 147, 127, 5 })]
        protected internal override void parse()
        {
            if (data.Length == 0)
            {
                return;
            }
            this.InputID = java.lang.Integer.valueOf(data[0]);
            // The two voltage bytes become hex text parsed in base 16, so "04D2" gives 1234, and
            // no scaling is applied.
            this.Voltage = java.lang.Integer.valueOf(Convert.ToInt32(HexUtil.formatHexString(Arrays.copyOfRange(data, 1, 3)), 16));
        }

        [LineNumberTable(new byte[] { 159, 164, 105 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Data_115(byte[] data) : base(data)
        {
        }
    }
}
