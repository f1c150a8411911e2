/*
 * Treats the whole payload as the device serial number text.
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
    public class Data_4 : Data_ID
    {
        [LineNumberTable(new byte[] { 159, 155, 105 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Data_4(byte[] data)
            : base(data)
        {
        }

        [LineNumberTable(new byte[] { 159, 160, 105, 129, 113 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void parse()
        {
            // An empty payload leaves DeviceSN null.
            if (this.data.Length == 0)
            {
                return;
            }
            // The bytes are decoded with the platform default charset. Every byte is kept,
            // including any trailing zero bytes.
            DeviceSN = String.newhelper(this.data);
        }

        public string DeviceSN;
    }
}
