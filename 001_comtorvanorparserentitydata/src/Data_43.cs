/*
 * Extracts a four-bit IO state from the second byte of the payload and ignores all other bytes.
 */
using com.alibaba.fastjson.annotation;
using IKVM.Attributes;
using java.lang;
using java.util;
using System.Runtime.CompilerServices;
using Runtime = System.Runtime;

namespace com.torvanor.parser.entity.data
{
    public class Data_43 : Data_ID
    {
        [LineNumberTable(new byte[] { 159, 158, 105 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Data_43(byte[] data)
            : base(data)
        {
        }

        [LineNumberTable(new byte[] { 159, 163, 105, 129, 118 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void parse()
        {
            // An empty payload leaves IOState null.
            if (this.data.Length == 0)
            {
                return;
            }
            // Only the low nibble of byte 1 is kept, so 0x3A gives 10. A one-byte payload throws
            // IndexOutOfRangeException.
            IOState = Integer.valueOf(this.data[1] & 15);
        }

        public Integer IOState;
    }
}
