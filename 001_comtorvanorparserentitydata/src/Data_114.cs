/*
 * Decodes a count byte followed by that many two-byte output entries, each an output ID and a
 * status byte, into nested Output objects. Unlike Inputs in Data_112, Outputs is created before
 * the loop, so a zero count gives an empty list rather than null.
 */
using System.Runtime.CompilerServices;
using com.alibaba.fastjson.annotation;
using IKVM.Attributes;

namespace com.torvanor.parser.entity.data
{
    public class Data_114 : com.torvanor.parser.entity.data.Data_ID
    {
        [JSONField(ordinal = 1)]
        public java.lang.Integer Number;

        [JSONField(ordinal = 2)]
        [Signature("Ljava/util/List<Lcom/torvanor/parser/entity/data/Data_114$Output;>;")]
        public java.util.List Outputs;

        [LineNumberTable(new byte[] { 159, 169, 105, 129, 115, 98, 98, 107, 112, 103, 115, 117, 109, 228, 59, 230, 71 })]
        protected internal override void parse()
        {
            if (data.Length == 0)
            {
                return;
            }
            this.Number = java.lang.Integer.valueOf(data[0]);
            int offset = 1;
            int entryLength = 2;
            this.Outputs = new java.util.ArrayList();
            for (int i = 0; i < this.Number.intValue(); i++)
            {
                // Entry i starts at byte 1+2i, with the ID there and the status in the next byte,
                // so a count of 3 needs 7 bytes in all.
                com.torvanor.parser.entity.data.Data_114.Output item = new com.torvanor.parser.entity.data.Data_114.Output();
                item.OutputID = java.lang.Integer.valueOf(data[offset]);
                item.Status = java.lang.Integer.valueOf(data[offset + 1]);
                this.Outputs.add(item);
                offset += entryLength;
            }
        }

        [LineNumberTable(new byte[] { 159, 164, 105 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Data_114(byte[] data) : base(data)
        {
        }

        /// <summary>
        /// Holds one entry; the JSONField ordinals put the ID before the status when serialized.
        /// </summary>
        internal class Output : object
        {
            [JSONField(ordinal = 1)]
            public java.lang.Integer OutputID;

            [JSONField(ordinal = 2)]
            public java.lang.Integer Status;
        }
    }
}
