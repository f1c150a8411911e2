/*
 * Decodes a variable-layout payload whose first four bytes form a presence mask, filling one
 * nullable field per mask bit. parse reads the mask, then moves a single running offset through
 * the fields in a fixed order, bit index 0 through 12. A field is read only when its bit is set
 * and the offset is still inside the data, so cleared fields take no bytes and later fields move
 * forward. Each value comes from the hex text of its bytes parsed base 16, and a few are shifted
 * or scaled afterwards.
 */
namespace com.torvanor.parser.entity.data
{
    using System;
    using System.Runtime.CompilerServices;
    using com.alibaba.fastjson.annotation;
    using IKVM.Attributes;
    using java.util;

    public class Data_29 : com.torvanor.parser.entity.data.Data_ID
    {
        /// <summary>
        /// Hex text of the first four bytes; parse also turns this text into the numeric mask that
        /// decides which later fields are present.
        /// </summary>
        [JSONField(ordinal = 1)]
        public string DataMask;

        [JSONField(ordinal = 2)]
        public java.lang.Long TotalEnergyCharged;

        [JSONField(ordinal = 3)]
        public java.lang.Long TotalEnergyUsedWhenIdling;

        [JSONField(ordinal = 4)]
        public java.lang.Long TotalEnergyUsed;

        [JSONField(ordinal = 5)]
        public java.lang.Long TotalEnergyRecuperated;

        [JSONField(ordinal = 6)]
        public java.lang.Integer BatteryChargingCyclesCount;

        [JSONField(ordinal = 7)]
        public java.lang.Integer BatteryInstantVoltage;

        [JSONField(ordinal = 8)]
        public java.lang.Integer BatteryTemperature;

        [JSONField(ordinal = 9)]
        public java.lang.Double BatteryLevel;

        [JSONField(ordinal = 10)]
        public java.lang.Integer BatterySoH;

        [JSONField(ordinal = 11)]
        public java.lang.Long BatteryInstantPower;

        [JSONField(ordinal = 12)]
        public java.lang.Integer BatteryChargingCurrent;

        [JSONField(ordinal = 13)]
        public java.lang.Integer ChargeState;

        [JSONField(ordinal = 14)]
        public java.lang.Double BatteryChargingRemainingTime;

        [LineNumberTable(new byte[] { 159, 188, 105 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Data_29(byte[] data)
            : base(data)
        {
        }

        /// <summary>
        /// An empty payload leaves every field unassigned. Field widths in bytes by bit index: 0 to
        /// 3 take 4, 4 and 5 take 2, 6 takes 1, 7 takes 2, 8 takes 1, 9 takes 4, 10 takes 2, 11
        /// takes 1 and 12 takes 3. With only bits 0 and 6 set, the payload is 4 mask bytes, 4 bytes
        /// of TotalEnergyCharged, then 1 byte of BatteryTemperature.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            1, 105, 129, 120, 142, 130, 115, 127, 7, 164,
            115, 127, 7, 164, 115, 127, 7, 164, 115, 127,
            7, 164, 115, 127, 7, 164, 115, 127, 7, 164,
            115, 127, 10, 164, 115, 127, 18, 164, 115, 127,
            7, 164, 116, 127, 7, 164, 116, 127, 7, 164,
            116, 127, 7, 164, 116, 191, 18
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void parse()
        {
            if (base.data.Length == 0)
            {
                return;
            }

            // A payload shorter than four bytes still gives four mask bytes, because
            // Arrays.copyOfRange pads past the array end with zeros.
            this.DataMask = com.torvanor.parser.HexUtil.formatHexString(
                java.util.Arrays.copyOfRange(base.data, 0, 4));
            var mask = java.lang.Long.parseLong(this.DataMask, 16);
            // Fields start right after the mask, and offset moves only past fields that are
            // actually read.
            var offset = 4;
            // Both tests guard every field, so once offset reaches the end, all remaining fields
            // stay unassigned even if their bits are set. A field that starts inside the data but
            // runs past its end is zero-padded on the right by copyOfRange.
            if (offset < base.data.Length && ByteBitUtils.isBitEnable(mask, 0))
            {
                // Four bytes read as one unsigned count, so bytes 00 00 01 2C become 300.
                this.TotalEnergyCharged = java.lang.Long.valueOf(java.lang.Long.parseLong(
                    com.torvanor.parser.HexUtil.formatHexString(
                        java.util.Arrays.copyOfRange(base.data, offset, offset + 4)), 16));
                offset += 4;
            }

            if (offset < base.data.Length && ByteBitUtils.isBitEnable(mask, 1))
            {
                this.TotalEnergyUsedWhenIdling = java.lang.Long.valueOf(java.lang.Long.parseLong(
                    com.torvanor.parser.HexUtil.formatHexString(
                        java.util.Arrays.copyOfRange(base.data, offset, offset + 4)), 16));
                offset += 4;
            }

            if (offset < base.data.Length && ByteBitUtils.isBitEnable(mask, 2))
            {
                this.TotalEnergyUsed = java.lang.Long.valueOf(java.lang.Long.parseLong(
                    com.torvanor.parser.HexUtil.formatHexString(
                        java.util.Arrays.copyOfRange(base.data, offset, offset + 4)), 16));
                offset += 4;
            }

            if (offset < base.data.Length && ByteBitUtils.isBitEnable(mask, 3))
            {
                this.TotalEnergyRecuperated = java.lang.Long.valueOf(java.lang.Long.parseLong(
                    com.torvanor.parser.HexUtil.formatHexString(
                        java.util.Arrays.copyOfRange(base.data, offset, offset + 4)), 16));
                offset += 4;
            }

            if (offset < base.data.Length && ByteBitUtils.isBitEnable(mask, 4))
            {
                this.BatteryChargingCyclesCount = java.lang.Integer.valueOf(java.lang.Integer.parseInt(
                    com.torvanor.parser.HexUtil.formatHexString(
                        java.util.Arrays.copyOfRange(base.data, offset, offset + 2)), 16));
                offset += 2;
            }

            if (offset < base.data.Length && ByteBitUtils.isBitEnable(mask, 5))
            {
                this.BatteryInstantVoltage = java.lang.Integer.valueOf(java.lang.Integer.parseInt(
                    com.torvanor.parser.HexUtil.formatHexString(
                        java.util.Arrays.copyOfRange(base.data, offset, offset + 2)), 16));
                offset += 2;
            }

            if (offset < base.data.Length && ByteBitUtils.isBitEnable(mask, 6))
            {
                // One byte with a fixed 40 subtracted: raw 0x50 (80) becomes 40, and raw 0x00
                // becomes -40.
                this.BatteryTemperature = java.lang.Integer.valueOf(java.lang.Integer.parseInt(
                        com.torvanor.parser.HexUtil.formatHexString(
                            java.util.Arrays.copyOfRange(base.data, offset, offset + 1)), 16) -
                    40);
                offset++;
            }

            if (offset < base.data.Length && ByteBitUtils.isBitEnable(mask, 7))
            {
                this.BatteryLevel = com.torvanor.parser.HexUtil.toDouble(java.lang.Integer.parseInt(
                    com.torvanor.parser.HexUtil.formatHexString(
                        java.util.Arrays.copyOfRange(base.data, offset, offset + 2)), 16) * 0.01);
                offset += 2;
            }

            if (offset < base.data.Length && ByteBitUtils.isBitEnable(mask, 8))
            {
                this.BatterySoH = java.lang.Integer.valueOf(java.lang.Integer.parseInt(
                    com.torvanor.parser.HexUtil.formatHexString(
                        java.util.Arrays.copyOfRange(base.data, offset, offset + 1)), 16));
                offset++;
            }

            if (offset < base.data.Length && ByteBitUtils.isBitEnable(mask, 9))
            {
                // Four bytes held in a Long with no sign handling, so 0xFFFFFFFF reads as
                // 4294967295.
                this.BatteryInstantPower = java.lang.Long.valueOf(java.lang.Long.parseLong(
                    com.torvanor.parser.HexUtil.formatHexString(
                        java.util.Arrays.copyOfRange(base.data, offset, offset + 4)), 16));
                offset += 4;
            }

            if (offset < base.data.Length && ByteBitUtils.isBitEnable(mask, 10))
            {
                this.BatteryChargingCurrent = java.lang.Integer.valueOf(java.lang.Integer.parseInt(
                    com.torvanor.parser.HexUtil.formatHexString(
                        java.util.Arrays.copyOfRange(base.data, offset, offset + 2)), 16));
                offset += 2;
            }

            if (offset < base.data.Length && ByteBitUtils.isBitEnable(mask, 11))
            {
                this.ChargeState = java.lang.Integer.valueOf(java.lang.Integer.parseInt(
                    com.torvanor.parser.HexUtil.formatHexString(
                        java.util.Arrays.copyOfRange(base.data, offset, offset + 1)), 16));
                offset++;
            }

            // This is the last field, so the usual guard becomes an early return, and offset needs
            // no advance afterwards.
            if (offset >= base.data.Length || !ByteBitUtils.isBitEnable(mask, 12))
            {
                return;
            }

            this.BatteryChargingRemainingTime = com.torvanor.parser.HexUtil.toDouble(java.lang.Integer.parseInt(
                com.torvanor.parser.HexUtil.formatHexString(
                    java.util.Arrays.copyOfRange(base.data, offset, offset + 3)), 16) * 0.01);
        }
    }
}
