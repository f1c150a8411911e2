/*
 * Decodes a count byte followed by that many two-byte input entries, wrapping each entry's slice
 * in a Data_111 and collecting them in Inputs.
 */
using System.Runtime.CompilerServices;
using com.alibaba.fastjson.annotation;
using IKVM.Attributes;
using java.util;

namespace com.torvanor.parser.entity.data
{
    public class Data_112 : com.torvanor.parser.entity.data.Data_ID
    {
        [JSONField(ordinal = 1)]
        public java.lang.Integer Number;

        [JSONField(ordinal = 2)]
        [Signature("Ljava/util/List<Lcom/torvanor/parser/entity/data/Data_111;>;")]
        public java.util.List Inputs;

        [LineNumberTable(new byte[] { 159, 170, 105, 129, 115, 110, 98, 107, 112, 117, 100, 237, 61, 230, 70 })]
        protected internal override void parse()
        {
            if (data.Length == 0)
            {
                return;
            }
            this.Number = java.lang.Integer.valueOf(data[0]);
            // With a zero count, Inputs stays null rather than becoming an empty list.
            if (this.Number.intValue() > 0)
            {
                int offset = 1;
                this.Inputs = new java.util.ArrayList();
                for (int i = 0; i < this.Number.intValue(); i++)
                {
                    // Entry i covers bytes 1+2i up to but not including 3+2i, so a count of 2
                    // takes the slices [1,3) and [3,5).
                    com.torvanor.parser.entity.data.Data_111 item = new com.torvanor.parser.entity.data.Data_111(Arrays.copyOfRange(data, offset, offset + 2));
                    offset += 2;
                    this.Inputs.add(item);
                }
            }
        }

        [LineNumberTable(new byte[] { 159, 165, 105 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Data_112(byte[] data) : base(data)
        {
        }
    }
}
