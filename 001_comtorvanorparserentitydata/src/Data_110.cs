/*
 * Decodes a vehicle-data record whose first four bytes are a mask saying which readings follow.
 * Flag bits come from bytes 3 and 2. parse then walks an offset from byte 4 through the readings
 * in one fixed order, reading each present reading and moving past its width. Absent readings
 * consume no bytes and their fields stay null, and an empty array leaves every field null.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.util;

namespace com.torvanor.parser.entity.data
{
    /*
     * 110 : 车辆数据
     */
    public class Data_110 : com.torvanor.parser.entity.data.Data_ID
    {
        /// <summary>
        /// Hex text of all four mask bytes, although only bytes 2 and 3 are tested for flags below.
        /// </summary>
        public string PIDMask;

        [LineNumberTable(new byte[] { 7, 105, 161, 152, 118, 130, 120, 130, 120, 130, 120, 130, 120, 131, 120, 131, 120, 130, 120, 131, 118, 131, 120, 130, 99, 104, 127, 9, 166, 104, 127, 17, 127, 11, 166, 104, 127, 12, 166, 104, 127, 9, 166, 104, 127, 9, 167, 104, 116, 167, 107, 107, 107, 104, 105, 63, 17, 168, 167, 104, 116, 167, 104, 116, 167, 104, 180 })]
        protected internal override void parse()
        {
            if (data.Length == 0)
            {
                return;
            }
            this.PIDMask = HexUtil.formatHexString(Arrays.copyOfRange(data, 0, 4));
            // Bits 0 to 7 of byte 3 flag, in order, RPM, speed, coolant temperature, DTC-cleared
            // distance, MIL distance, MIL status, DTC list and throttle. The sbyte cast
            // sign-extends, but masking with 1 after the shift still isolates the single bit,
            // including bit 7.
            this.hasEngineRPM = ((sbyte)data[3] & 1) != 0;
            int rpmLength = 2;
            this.hasSpeed = ((sbyte)data[3] >> 1 & 1) != 0;
            int speedLength = 2;
            this.hasEngineTemp = ((sbyte)data[3] >> 2 & 1) != 0;
            int tempLength = 2;
            this.hasDTCsDistance = ((sbyte)data[3] >> 3 & 1) != 0;
            int dtcsDistanceLength = 2;
            this.hasMILDistance = ((sbyte)data[3] >> 4 & 1) != 0;
            int milDistanceLength = 2;
            this.hasMilStatus = ((sbyte)data[3] >> 5 & 1) != 0;
            int milStatusLength = 1;
            this.hasDTCs = ((sbyte)data[3] >> 6 & 1) != 0;
            this.hasAbsThroPosition = ((sbyte)data[3] >> 7 & 1) != 0;
            int throttleLength = 1;
            // Bits 0 and 1 of byte 2 flag engine load and fuel level.
            this.hasEngineLoad = ((sbyte)data[2] & 1) != 0;
            int loadLength = 1;
            this.hasFuelLevel = ((sbyte)data[2] >> 1 & 1) != 0;
            // Readings follow the mask in the same order the flags are tested, so the order of the
            // blocks below is the byte layout; moving a block shifts every later field.
            int offset = 4;
            if (this.hasEngineRPM)
            {
                // The two bytes become hex text parsed in base 16, so the text "0BB8" gives 3000.
                this.EngineRPM = java.lang.Integer.valueOf(Convert.ToInt32(HexUtil.formatHexString(Arrays.copyOfRange(data, offset, offset + 2)), 16));
                offset += rpmLength;
            }
            if (this.hasSpeed)
            {
                this.Speed = java.lang.Float.valueOf((float)(Convert.ToInt32(HexUtil.formatHexString(Arrays.copyOfRange(data, offset, offset + 2)), 16) * 0.1f));
                // The raw value is scaled by 0.1 and then rounded to two decimals, which removes
                // float error from the multiplication: 1234 gives 123.4.
                this.Speed = java.lang.Float.valueOf((float)(java.lang.Math.round((float)(this.Speed.floatValue() * 100f)) / 100f));
                offset += speedLength;
            }
            if (this.hasEngineTemp)
            {
                // BigInteger reads the two bytes as signed big-endian two's complement, so FF F6
                // gives -10. The other two-byte fields are parsed as unsigned base-16 text
                // instead.
                this.EngineCoolantTemperature = java.lang.Integer.valueOf(new java.math.BigInteger(Arrays.copyOfRange(data, offset, offset + 2)).intValue());
                offset += tempLength;
            }
            if (this.hasDTCsDistance)
            {
                this.DTCsClearedDistance = java.lang.Integer.valueOf(Convert.ToInt32(HexUtil.formatHexString(Arrays.copyOfRange(data, offset, offset + 2)), 16));
                offset += dtcsDistanceLength;
            }
            if (this.hasMILDistance)
            {
                this.MILActivatedDistance = java.lang.Integer.valueOf(Convert.ToInt32(HexUtil.formatHexString(Arrays.copyOfRange(data, offset, offset + 2)), 16));
                offset += milDistanceLength;
            }
            if (this.hasMilStatus)
            {
                this.MILStatus = java.lang.Integer.valueOf(data[offset]);
                offset += milStatusLength;
            }
            if (this.hasDTCs)
            {
                this.DTCs = new java.util.ArrayList();
                // A count byte is followed by count two-byte codes, each kept as hex text, so the
                // block spans 1 + 2 × count bytes; 3 codes take 7 bytes.
                int count = data[offset];
                int dtcsLength = 1 + count * 2;
                for (int i = 0; i < count; i++)
                {
                    this.DTCs.add(HexUtil.formatHexString(Arrays.copyOfRange(data, offset + 1 + i * 2, offset + 1 + (i + 1) * 2)));
                }
                offset += dtcsLength;
            }
            if (this.hasAbsThroPosition)
            {
                this.AbsoluteThrottlePosition = java.lang.Integer.valueOf(data[offset]);
                offset += throttleLength;
            }
            if (this.hasEngineLoad)
            {
                this.EngineLoad = java.lang.Integer.valueOf(data[offset]);
                offset += loadLength;
            }
            if (this.hasFuelLevel)
            {
                // This is the last field, so the offset is not advanced.
                this.FuelLevelInput = java.lang.Integer.valueOf(data[offset]);
            }
        }

        internal bool hasEngineRPM;

        public java.lang.Integer EngineRPM;

        internal bool hasSpeed;

        public java.lang.Float Speed;

        internal bool hasEngineTemp;

        public java.lang.Integer EngineCoolantTemperature;

        internal bool hasDTCsDistance;

        public java.lang.Integer DTCsClearedDistance;

        internal bool hasMILDistance;

        public java.lang.Integer MILActivatedDistance;

        internal bool hasMilStatus;

        public java.lang.Integer MILStatus;

        internal bool hasDTCs;

        [Signature("Ljava/util/List<Ljava/lang/String;>;")]
        public java.util.List DTCs;

        internal bool hasAbsThroPosition;

        public java.lang.Integer AbsoluteThrottlePosition;

        internal bool hasEngineLoad;

        public java.lang.Integer EngineLoad;

        internal bool hasFuelLevel;

        public java.lang.Integer FuelLevelInput;

        [LineNumberTable(new byte[] { 1, 105 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Data_110(byte[] data) : base(data)
        {
        }
    }
}
