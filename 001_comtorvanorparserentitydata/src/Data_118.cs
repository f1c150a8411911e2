/*
 * Decodes version strings from a run of type-length-value records that begins after byte 0. parse
 * keeps an offset on a record's type byte and passes it to checkType. checkType reads the length
 * byte, decodes that many bytes as text, trims the text into the field for types 1 to 10, and
 * returns the offset just past the value. The loop stops at the end of the data or when checkType
 * fails to move forward, which is how an unknown type ends parsing. Fields for types never seen
 * stay null, and a repeated type overwrites the earlier value.
 */
using System;
using System.Runtime.CompilerServices;
using com.alibaba.fastjson.annotation;
using IKVM.Attributes;
using java.util;

namespace com.torvanor.parser.entity.data
{
    public class Data_118 : com.torvanor.parser.entity.data.Data_ID
    {
        [JSONField(ordinal = 1)]
        public string VehicleHardwareVersion;

        [JSONField(ordinal = 2)]
        public string ECUHardwareVersion;

        [JSONField(ordinal = 3)]
        public string ECUFirmwareVersion;

        [JSONField(ordinal = 4)]
        public string ECUProtocolVersion;

        [JSONField(ordinal = 5)]
        public string BMSHardwareVersion;

        [JSONField(ordinal = 6)]
        public string BMSFirmwareVersion;

        [JSONField(ordinal = 7)]
        public string MeterHardwareVersion;

        [JSONField(ordinal = 8)]
        public string MeterFirmwareVersion;

        [JSONField(ordinal = 9)]
        public string HubHardwareVersion;

        [JSONField(ordinal = 10)]
        public string HubFirmwareVersion;

        /// <summary>
        /// Takes the offset of a record's type byte, where the record is laid out as type, length,
        /// value, and returns the offset after the value. Type 2 at offset 1 with length 5 reads
        /// bytes 3 to 7 and returns 8. Any type outside 1 to 10 returns 0, which parse treats as
        /// the end.
        /// </summary>
        [LineNumberTable(new byte[] { 4, 159, 22, 101, 105, 133, 127, 0, 132, 101, 105, 133, 127, 0, 132, 101, 105, 133, 127, 0, 132, 101, 105, 133, 127, 0, 132, 101, 106, 133, 127, 1, 133, 101, 106, 133, 127, 1, 133, 101, 106, 133, 127, 1, 133, 101, 106, 133, 127, 1, 133, 101, 106, 133, 127, 1, 133, 101, 106, 133, 127, 1, 133, 101, 106, 133, 127, 1, 133 })]
        private int checkType(int type, int offset)
        {
            switch (type)
            {
                case 1:
                    {
                        // Steps past the type byte onto the length byte.
                        offset++;
                        int length = (sbyte)data[offset];
                        offset++;
                        // Java's String(byte[]) decodes with the platform default charset, and
                        // trim then strips leading and trailing spaces and control characters.
                        string text = java.lang.String.newhelper(Arrays.copyOfRange(data, offset, offset + length));
                        this.VehicleHardwareVersion = java.lang.String.instancehelper_trim(text);
                        return offset + length;
                    }
                case 2:
                    {
                        offset++;
                        int length = (sbyte)data[offset];
                        offset++;
                        string text = java.lang.String.newhelper(Arrays.copyOfRange(data, offset, offset + length));
                        this.ECUHardwareVersion = java.lang.String.instancehelper_trim(text);
                        return offset + length;
                    }
                case 3:
                    {
                        offset++;
                        int length = (sbyte)data[offset];
                        offset++;
                        string text = java.lang.String.newhelper(Arrays.copyOfRange(data, offset, offset + length));
                        this.ECUFirmwareVersion = java.lang.String.instancehelper_trim(text);
                        return offset + length;
                    }
                case 4:
                    {
                        offset++;
                        int length = (sbyte)data[offset];
                        offset++;
                        string text = java.lang.String.newhelper(Arrays.copyOfRange(data, offset, offset + length));
                        this.ECUProtocolVersion = java.lang.String.instancehelper_trim(text);
                        return offset + length;
                    }
                case 5:
                    {
                        offset++;
                        int length = (sbyte)data[offset];
                        offset++;
                        string text = java.lang.String.newhelper(Arrays.copyOfRange(data, offset, offset + length));
                        this.BMSHardwareVersion = java.lang.String.instancehelper_trim(text);
                        return offset + length;
                    }
                case 6:
                    {
                        offset++;
                        int length = (sbyte)data[offset];
                        offset++;
                        string text = java.lang.String.newhelper(Arrays.copyOfRange(data, offset, offset + length));
                        this.BMSFirmwareVersion = java.lang.String.instancehelper_trim(text);
                        return offset + length;
                    }
                case 7:
                    {
                        offset++;
                        int length = (sbyte)data[offset];
                        offset++;
                        string text = java.lang.String.newhelper(Arrays.copyOfRange(data, offset, offset + length));
                        this.MeterHardwareVersion = java.lang.String.instancehelper_trim(text);
                        return offset + length;
                    }
                case 8:
                    {
                        offset++;
                        int length = (sbyte)data[offset];
                        offset++;
                        string text = java.lang.String.newhelper(Arrays.copyOfRange(data, offset, offset + length));
                        this.MeterFirmwareVersion = java.lang.String.instancehelper_trim(text);
                        return offset + length;
                    }
                case 9:
                    {
                        offset++;
                        int length = (sbyte)data[offset];
                        offset++;
                        string text = java.lang.String.newhelper(Arrays.copyOfRange(data, offset, offset + length));
                        this.HubHardwareVersion = java.lang.String.instancehelper_trim(text);
                        return offset + length;
                    }
                case 10:
                    {
                        offset++;
                        int length = (sbyte)data[offset];
                        offset++;
                        string text = java.lang.String.newhelper(Arrays.copyOfRange(data, offset, offset + length));
                        this.HubFirmwareVersion = java.lang.String.instancehelper_trim(text);
                        return offset + length;
                    }
                // 0 is never greater than the current offset, so parse stops here instead of
                // guessing how far to skip.
                default:
                    return 0;
            }
        }

        [LineNumberTable(new byte[] { 159, 180, 105 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Data_118(byte[] data) : base(data)
        {
        }

        [LineNumberTable(new byte[] { 159, 186, 105, 129, 98, 106, 146 })]
        protected internal override void parse()
        {
            if (data.Length == 0)
            {
                return;
            }
            // Byte 0 is not part of any record, so records begin at byte 1.
            int offset = 1;
            while (true)
            {
                // Ends cleanly when the last value finishes exactly at the end of the data.
                if (offset >= data.Length)
                {
                    return;
                }
                int next = this.checkType(data[offset], offset);
                // Stops on an unknown type. A zero-length record still advances by two bytes, so
                // it cannot stall the loop.
                if (next <= offset)
                {
                    return;
                }
                offset = next;
            }
        }
    }
}
