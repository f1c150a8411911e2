/*
 * Reads the whole payload as one unsigned big-endian hex number into PressureValue when parse runs
 * over the bytes given to the base constructor.
 */
using com.alibaba.fastjson.annotation;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using System.Runtime.CompilerServices;
using Runtime = System.Runtime;

namespace com.torvanor.parser.entity.data
{
    public class Data_41 : Data_ID
    {
        [LineNumberTable(new byte[] { 159, 158, 105 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Data_41(byte[] data)
            : base(data)
        {
        }

        [LineNumberTable(new byte[] { 159, 163, 105, 129, 125 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void parse()
        {
            // An empty payload leaves PressureValue null.
            if (this.data.Length == 0)
            {
                return;
            }
            // Bytes 00 FF give 255. Four bytes with the top bit set, or more than four bytes, make
            // parseInt throw NumberFormatException.
            PressureValue = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(this.data), 16));
        }

        public Integer PressureValue;
    }
}
