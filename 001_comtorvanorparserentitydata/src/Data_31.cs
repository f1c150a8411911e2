/*
 * Reads the whole payload as one unsigned number into TotalMileage: the hex text of the bytes is
 * parsed base 16, so 00 01 86 A0 becomes 100000.
 */
namespace com.torvanor.parser.entity.data
{
    using System.Runtime.CompilerServices;
    using IKVM.Attributes;
    using java.util;

    public class Data_31 : com.torvanor.parser.entity.data.Data_ID
    {
        public java.lang.Long TotalMileage;

        [LineNumberTable(new byte[] { 159, 158, 105 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Data_31(byte[] data)
            : base(data)
        {
        }

        [LineNumberTable(new byte[] { 159, 163, 105, 161, 125 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void parse()
        {
            // An empty payload leaves TotalMileage unassigned. More than eight bytes, or eight
            // with the top bit set, is past the long range and makes parseLong throw.
            if (base.data.Length == 0)
            {
                return;
            }

            this.TotalMileage =
                java.lang.Long.valueOf(java.lang.Long.parseLong(
                    com.torvanor.parser.HexUtil.formatHexString(base.data), 16));
        }
    }
}
