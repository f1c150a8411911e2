/*
 * Reads the whole payload as one unsigned big-endian hex number into the long LightIntensityValue.
 * This allows up to eight bytes, where the int-based readers allow four.
 */
using com.alibaba.fastjson.annotation;
using IKVM.Attributes;
using java.lang;
using java.util;
using System.Runtime.CompilerServices;
using Runtime = System.Runtime;

namespace com.torvanor.parser.entity.data
{
    public class Data_42 : Data_ID
    {
        [LineNumberTable(new byte[] { 159, 158, 105 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Data_42(byte[] data)
            : base(data)
        {
        }

        [LineNumberTable(new byte[] { 159, 163, 105, 129, 120 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void parse()
        {
            // LightIntensityValue is a primitive long, so an empty payload leaves it at 0. That
            // looks the same as a real zero reading.
            if (this.data.Length == 0)
            {
                return;
            }
            // Eight bytes with the top bit set exceed Long.MAX_VALUE, and parseLong then throws
            // NumberFormatException.
            LightIntensityValue = Long.parseLong(HexUtil.formatHexString(this.data), 16);
        }

        public long LightIntensityValue;
    }
}
