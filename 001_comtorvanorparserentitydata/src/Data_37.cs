/*
 * Decodes a firmware descriptor. Bytes 0 to 2 become a raw hex string and a readable version text
 * inside a FirmwareVersionNumberInfo, and bytes 3 to 6 become a hex serial number. The nested
 * object is exposed as an untyped FirmwareVersionNumber property.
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
    public class Data_37 : Data_ID
    {
        [LineNumberTable(new byte[] { 159, 170, 105 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Data_37(byte[] data)
            : base(data)
        {
        }

        [LineNumberTable(new byte[] { 159, 175, 105, 161, 108, 125, 110, 108, 127, 2, 127, 20, 114, 127, 18, 127, 16, 120 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void parse()
        {
            // With no bytes, the firmware info and the serial number both stay null.
            if (this.data.Length == 0)
            {
                return;
            }
            // The accessor argument is only a marker that selects the non-private constructor, so
            // null is passed.
            this.firmwareVersionNumber = new FirmwareVersionNumberInfo(null);
            this.firmwareVersionNumber.RawData = HexUtil.formatHexString(Arrays.copyOfRange(this.data, 0, 3));
            // The high nibble of byte 0 is the major number and the low nibble is the minor
            // number, so 0x12 gives 1.2.
            int major = this.data[0] >> 4 & 15;
            int minor = this.data[0] & 15;
            string majorMinor = new StringBuilder().append(major).append(".").append(minor).toString();
            // Byte 1 is appended in decimal, so 0x05 adds ".5".
            string revisionPart = new StringBuilder().append(".").append(Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(this.data, 1, 2)), 16)).toString();
            // The low five bits of byte 2 go to HexUtil.convertToLetter, and the result is
            // appended as a char.
            int letter = HexUtil.convertToLetter(this.data[2] & 31);
            // The top three bits of byte 2 go in brackets, so 0x41 gives "[2]". With bytes 12 05
            // 41 the version reads 1.2.5, then the letter, then [2].
            string buildPart = new StringBuilder().append("[").append(this.data[2] >> 5 & 7).append("]").toString();
            this.firmwareVersionNumber.Version = new StringBuilder().append(majorMinor).append(revisionPart).append((char)letter).append(buildPart).toString();
            // Four bytes give an eight-digit hex serial. Arrays.copyOfRange zero-fills past a
            // short payload and throws if byte 3 lies beyond its end.
            this.SerialNumber = HexUtil.formatHexString(Arrays.copyOfRange(this.data, 3, 7));
        }

        [JSONField(ordinal = 1)]
        internal FirmwareVersionNumberInfo firmwareVersionNumber;

        [JSONField(ordinal = 2)]
        public string SerialNumber;

        /// <summary>
        /// The property is typed as object, so assigning anything other than a
        /// FirmwareVersionNumberInfo throws InvalidCastException.
        /// </summary>
        [Modifiers(Modifiers.Public)]
        public object FirmwareVersionNumber
        {
            [HideFromJava]
            get
            {
                return this.firmwareVersionNumber;
            }
            [HideFromJava]
            set
            {
                this.firmwareVersionNumber = (FirmwareVersionNumberInfo)value;
            }
        }

        /// <summary>
        /// Its constructor throws, so the type is only ever passed as null to select a constructor.
        /// </summary>
        [SpecialName]
        [Modifiers(Modifiers.Super | Modifiers.Synthetic)]
        [EnclosingMethod(null, null, null)]
        [InnerClass(null, Modifiers.Static | Modifiers.Synthetic)]
        internal class SyntheticAccessor : java.lang.Object
        {
            internal SyntheticAccessor()
            {
                throw null;
            }
        }

        /// <summary>
        /// Holds the hex form of the three version bytes together with the formatted version text.
        /// </summary>
        [InnerClass(null, Modifiers.Private | Modifiers.Static)]
        internal class FirmwareVersionNumberInfo : java.lang.Object
        {
            [LineNumberTable(49)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Synthetic)]
            internal FirmwareVersionNumberInfo(SyntheticAccessor access)
                : this()
            {
            }

            [LineNumberTable(49)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            private FirmwareVersionNumberInfo()
            {
            }

            public string RawData;

            public string Version;
        }
    }
}
