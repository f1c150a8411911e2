/*
 * Splits an alarm record of up to 13 bytes into a numeric alarm ID and three hex mask strings. The
 * JSONField ordinals make fastjson write the four fields in that order.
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
    public class Data_36 : Data_ID
    {
        [LineNumberTable(new byte[] { 159, 168, 105 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Data_36(byte[] data)
            : base(data)
        {
        }

        [LineNumberTable(new byte[] { 159, 173, 105, 161, 159, 5, 152, 153, 122 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void parse()
        {
            // An empty payload leaves all four fields null.
            if (this.data.Length == 0)
            {
                return;
            }
            // Only byte 0 is used here, so the ID ranges from 0 to 255.
            AlarmID = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(this.data, 0, 1)), 16));
            // Arrays.copyOfRange pads with zero bytes past the end of the payload. A payload of at
            // least 9 bytes but fewer than 13 therefore still yields four-byte masks.
            AlarmMask1 = HexUtil.formatHexString(Arrays.copyOfRange(this.data, 1, 5));
            AlarmMask2 = HexUtil.formatHexString(Arrays.copyOfRange(this.data, 5, 9));
            // A payload shorter than 9 bytes starts this copy past its end, and Arrays.copyOfRange
            // then throws ArrayIndexOutOfBoundsException.
            AlarmMask3 = HexUtil.formatHexString(Arrays.copyOfRange(this.data, 9, 13));
        }

        [JSONField(ordinal = 1)]
        public Integer AlarmID;

        [JSONField(ordinal = 2)]
        public string AlarmMask1;

        [JSONField(ordinal = 3)]
        public string AlarmMask2;

        [JSONField(ordinal = 4)]
        public string AlarmMask3;
    }
}
