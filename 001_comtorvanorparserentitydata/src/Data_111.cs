/*
 * Reads one input's ID from byte 0 and its status from byte 1, each as 0 to 255, and leaves both
 * null on empty data; Data_112 builds these from its two-byte entries.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.torvanor.parser.entity.data
{
    public class Data_111 : com.torvanor.parser.entity.data.Data_ID
    {
        public java.lang.Integer InputID;

        public java.lang.Integer Status;

        [LineNumberTable(new byte[] { 159, 163, 105, 129, 115, 115 })]
        protected internal override void parse()
        {
            if (data.Length == 0)
            {
                return;
            }
            // Once data is non-empty it must hold at least two bytes, or reading byte 1 throws.
            this.InputID = java.lang.Integer.valueOf(data[0]);
            this.Status = java.lang.Integer.valueOf(data[1]);
        }

        [LineNumberTable(new byte[] { 159, 157, 105 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Data_111(byte[] data) : base(data)
        {
        }
    }
}
