/*
 * Decodes a count byte followed by that many three-byte entries, each an input ID and a two-byte
 * voltage, into nested Input objects. Inputs is created before the loop, so a zero count gives an
 * empty list.
 */
using System;
using System.Runtime.CompilerServices;
using com.alibaba.fastjson.annotation;
using IKVM.Attributes;
using java.util;

namespace com.torvanor.parser.entity.data
{
    public class Data_116 : com.torvanor.parser.entity.data.Data_ID
    {
        [JSONField(ordinal = 1)]
        public java.lang.Integer Number;

        [JSONField(ordinal = 2)]
        [Signature("Ljava/util/List<Lcom/torvanor/parser/entity/data/Data_116$Input;>;")]
        public java.util.List Inputs;

        [LineNumberTable(new byte[] { 159, 171, 105, 129, 115, 98, 98, 107, 115, 103, 115, 127, 9, 109, 228, 59, 233, 71 })]
        protected internal override void parse()
        {
            if (data.Length == 0)
            {
                return;
            }
            this.Number = java.lang.Integer.valueOf(data[0]);
            int offset = 1;
            int entryLength = 3;
            this.Inputs = new java.util.ArrayList();
            for (int i = 0; i < this.Number.intValue(); i++)
            {
                // Entry i starts at byte 1+3i, so a count of 2 puts entries at bytes 1 and 4 and
                // needs 7 bytes in all.
                com.torvanor.parser.entity.data.Data_116.Input item = new com.torvanor.parser.entity.data.Data_116.Input();
                item.InputID = java.lang.Integer.valueOf(data[offset]);
                // The two voltage bytes after the ID are parsed as base-16 text, as in Data_115.
                item.Voltage = java.lang.Integer.valueOf(Convert.ToInt32(HexUtil.formatHexString(Arrays.copyOfRange(data, offset + 1, offset + 3)), 16));
                this.Inputs.add(item);
                offset += entryLength;
            }
        }

        [LineNumberTable(new byte[] { 159, 166, 105 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Data_116(byte[] data) : base(data)
        {
        }

        /// <summary>
        /// Holds one entry; the JSONField ordinals put the ID before the voltage when serialized.
        /// </summary>
        internal class Input : object
        {
            [JSONField(ordinal = 1)]
            public java.lang.Integer InputID;

            [JSONField(ordinal = 2)]
            public java.lang.Integer Voltage;
        }
    }
}
