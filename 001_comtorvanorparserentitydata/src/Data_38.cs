/*
 * Decodes a car model record. A two-byte model ID comes first, then a name that ends at a zero
 * byte, then a one-byte sync status. The offset of the sync status depends on how long the decoded
 * name is.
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
    public class Data_38 : Data_ID
    {
        [LineNumberTable(new byte[] { 159, 166, 105 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Data_38(byte[] data)
            : base(data)
        {
        }

        [LineNumberTable(new byte[]
		{
			159, 171, 105, 129, 115, 98, 109, 116, 134, 191,
			28, 2, 98, 135, 104, 100, 109, 138, 107, 164,
			149
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void parse()
        {
            if (this.data.Length == 0)
            {
                return;
            }
            // The model ID comes from bytes 0 and 1.
            CarModelID = HexUtil.convertIntegerParams(this.data, 0, 2);
            int offset = 2;
            if (offset < this.data.Length)
            {
                // Only the bytes after the ID are searched for the name terminator.
                byte[] remaining = Arrays.copyOfRange(this.data, offset, this.data.Length);
                string nameHex = "";
                try
                {
                    // The hex text is cut at the first "00", and the spaces are removed. The
                    // remaining digits are the name bytes before the terminator.
                    nameHex = String.instancehelper_replaceAll(String.instancehelper_split(HexUtil.formatHexString(remaining, true), "00", -1)[0], " ", "");
                }
                catch (System.Exception e)
                {
                    // Exceptions that map to java.lang.Exception are printed and leave nameHex
                    // empty; anything else is rethrown.
                    Exception mapped = ByteCodeHelper.MapException<Exception>(e, ByteCodeHelper.MapFlags.None);
                    if (mapped == null)
                    {
                        throw;
                    }
                    Throwable.instancehelper_printStackTrace(mapped);
                }
                // When hexStringToBytes returns null, the name is treated as empty.
                byte[] nameBytes = HexUtil.hexStringToBytes(nameHex);
                if (nameBytes != null)
                {
                    // The name is decoded with the platform default charset.
                    CarModelName = String.newhelper(nameBytes);
                    // The offset moves past the name and its zero terminator. For 00 05 41 42 00
                    // 01, the name is AB, the offset becomes 5, and SyncStatus comes from byte 5.
                    offset += nameBytes.Length + 1;
                }
                else
                {
                    CarModelName = "";
                    // The offset still skips one byte, which is taken as the terminator.
                    offset++;
                }
            }
            SyncStatus = HexUtil.convertIntegerParams(this.data, offset, offset + 1);
        }

        [JSONField(ordinal = 1)]
        public Integer CarModelID;

        [JSONField(ordinal = 2)]
        public string CarModelName;

        [JSONField(ordinal = 3)]
        public Integer SyncStatus;
    }
}
