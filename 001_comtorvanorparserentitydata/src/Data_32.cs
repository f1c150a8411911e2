/*
 * Reads the whole payload as one unsigned number into CurrentMileage: the hex text of the bytes is
 * parsed base 16, so 00 00 03 E8 becomes 1000.
 */
namespace com.torvanor.parser.entity.data
{
    using System.Runtime.CompilerServices;
    using IKVM.Attributes;
    using java.util;

    public class Data_32 : com.torvanor.parser.entity.data.Data_ID
    {
        public java.lang.Integer CurrentMileage;

        [LineNumberTable(new byte[] { 159, 158, 105 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Data_32(byte[] data)
            : base(data)
        {
        }

        [LineNumberTable(new byte[] { 159, 163, 105, 129, 125 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void parse()
        {
            // An empty payload leaves CurrentMileage unassigned. More than four bytes, or four
            // with the top bit set, is past the int range and makes parseInt throw.
            if (base.data.Length == 0)
            {
                return;
            }

            this.CurrentMileage =
                java.lang.Integer.valueOf(java.lang.Integer.parseInt(
                    com.torvanor.parser.HexUtil.formatHexString(base.data), 16));
        }
    }
}
