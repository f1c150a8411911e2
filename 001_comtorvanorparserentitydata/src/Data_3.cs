/*
 * Treats the whole payload as text and stores it in DeviceTypeName, built from every byte through
 * java.lang.String.newhelper.
 */
namespace com.torvanor.parser.entity.data
{
    using System;
    using System.Runtime.CompilerServices;
    using IKVM.Attributes;
    using IKVM.Runtime;
    using java.lang;

    public class Data_3 : com.torvanor.parser.entity.data.Data_ID
    {
        public string DeviceTypeName;

        [LineNumberTable(new byte[] { 159, 155, 105 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Data_3(byte[] data)
            : base(data)
        {
        }

        [LineNumberTable(new byte[] { 159, 160, 105, 129, 113 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void parse()
        {
            // An empty payload leaves DeviceTypeName unassigned instead of setting it to an empty
            // string.
            if (base.data.Length == 0)
            {
                return;
            }

            this.DeviceTypeName = java.lang.String.newhelper(base.data);
        }
    }
}
