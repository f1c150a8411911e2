/*
 * Decodes a variable engine and fuel record whose first four bytes form a bit mask of which fields
 * follow. parse tests bits 0 to 19 in order. For each set bit it reads that field at a running
 * offset and advances by the field's width. Fields are therefore packed back to back, and unset
 * bits take no bytes. Two fields carry a unit byte that picks a text suffix, and the power-mode
 * byte is split into a nested PowerModeInfo exposed through PowerMode.
 */
namespace com.torvanor.parser.entity.data {
    public class Data_28 : Data_ID {
        /// <summary>
        /// Hex text of the first four bytes, kept as read; parse derives the numeric mask from this
        /// text.
        /// </summary>
        [com.alibaba.fastjson.annotation.JSONField(ordinal = 1)]
        public string DataMask;
        /// <summary>
        /// Internal and typed as PowerModeInfo; code outside the assembly reaches it through the
        /// PowerMode property.
        /// </summary>
        [com.alibaba.fastjson.annotation.JSONField(ordinal = 2)]
        internal PowerModeInfo dt;
        [com.alibaba.fastjson.annotation.JSONField(ordinal = 3)]
        public java.lang.Integer RetarderUsage;
        [com.alibaba.fastjson.annotation.JSONField(ordinal = 4)]
        public string GaseousFuelLevel;
        [com.alibaba.fastjson.annotation.JSONField(ordinal = 5)]
        public java.lang.Long PedalBrakingFactor;
        [com.alibaba.fastjson.annotation.JSONField(ordinal = 6)]
        public java.lang.Integer EngineTorque;
        [com.alibaba.fastjson.annotation.JSONField(ordinal = 7)]
        public java.lang.Long EngineBrakingFactor;
        [com.alibaba.fastjson.annotation.JSONField(ordinal = 8)]
        public java.lang.Long TotalEngineColdRunningTime;
        [com.alibaba.fastjson.annotation.JSONField(ordinal = 9)]
        public java.lang.Integer EngineStartsByIgnitionCount;
        [com.alibaba.fastjson.annotation.JSONField(ordinal = 10)]
        public java.lang.Integer EngineAllStartsCount;
        [com.alibaba.fastjson.annotation.JSONField(ordinal = 11)]
        public java.lang.Integer EngineColdStartsCount;
        [com.alibaba.fastjson.annotation.JSONField(ordinal = 12)]
        public java.lang.Double TotalEngineIdleTime;
        [com.alibaba.fastjson.annotation.JSONField(ordinal = 13)]
        public java.lang.Double TotalEngineHours;
        [com.alibaba.fastjson.annotation.JSONField(ordinal = 14)]
        public java.lang.Integer EngineCoolantTemperature;
        [com.alibaba.fastjson.annotation.JSONField(ordinal = 15)]
        public java.lang.Double TotalDrivingTime;
        [com.alibaba.fastjson.annotation.JSONField(ordinal = 16)]
        public java.lang.Double TotalIdleFuelUsed;
        [com.alibaba.fastjson.annotation.JSONField(ordinal = 17)]
        public java.lang.Double FuelLevelLiter;
        [com.alibaba.fastjson.annotation.JSONField(ordinal = 18)]
        public java.lang.Double FuelLevelPercentage;
        [com.alibaba.fastjson.annotation.JSONField(ordinal = 19)]
        public string FuelConsumption;
        [com.alibaba.fastjson.annotation.JSONField(ordinal = 20)]
        public java.lang.Double TotalFuelUsed;
        [com.alibaba.fastjson.annotation.JSONField(ordinal = 21)]
        public java.lang.Long GCVW;
        [com.alibaba.fastjson.annotation.JSONField(ordinal = 22)]
        public java.lang.Float CatalystTankLiquidLevel;
        public Data_28(byte[] data) : base(data) {
        }
        /// <summary>
        /// Each block checks only its bit and that its first byte lies inside the buffer; parse
        /// ignores mask bits above 19. Example: with only bits 0 and 12 set, byte 4 is the power
        /// mode and byte 5 the coolant temperature. The blocks must stay in bit order, or every
        /// later offset shifts.
        /// </summary>
        protected internal override void parse() {
            if (this.data.Length == 0) {
                return;
            }
            DataMask = HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, 0, 4));
            // Parsed as a long, because Integer.parseInt would throw on a first byte of 0x80 or
            // more.
            long mask = java.lang.Long.parseLong(DataMask, 16);
            int offset = 4;
            if (offset < this.data.Length && ByteBitUtils.isBitEnable(mask, 0)) {
                dt = new Data_28.PowerModeInfo();
                // The low nibble is PTO and the high nibble is Mode. The sbyte cast sign-extends
                // before the shift, but & 15 discards the extra bits, so both values lie between 0
                // and 15.
                dt.PTO = java.lang.Integer.valueOf((sbyte)this.data[offset] & 15);
                dt.Mode = java.lang.Integer.valueOf((sbyte)this.data[offset] >> 4 & 15);
                offset += 1;
            }
            // A one-byte unsigned value from 0 to 255.
            if (offset < this.data.Length && ByteBitUtils.isBitEnable(mask, 1)) {
                RetarderUsage = java.lang.Integer.valueOf(java.lang.Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, offset, offset + 1)), 16));
                offset += 1;
            }
            if (offset < this.data.Length && ByteBitUtils.isBitEnable(mask, 2)) {
                // A unit byte comes first: 1 appends "L", 2 appends "%", and any other value
                // appends nothing.
                int levelUnit = java.lang.Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, offset, offset + 1)), 16);
                string levelSuffix = "";
                if (levelUnit == 1) {
                    levelSuffix = "L";
                } else if (levelUnit == 2) {
                    levelSuffix = "%";
                }
                offset += 1;
                // The three-byte value is multiplied by 0.01 and formatted with "#.00". A raw 1234
                // with unit 1 gives "12.34L", and a raw 50 gives ".50" because # prints no leading
                // zero.
                GaseousFuelLevel = new java.lang.StringBuilder().append(new java.text.DecimalFormat("#.00").format(java.lang.Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, offset, offset + 3)), 16) * 0.01)).append(levelSuffix).ToString();
                offset += 3;
            }
            if (offset < this.data.Length && ByteBitUtils.isBitEnable(mask, 3)) {
                // A four-byte raw value, stored unscaled.
                PedalBrakingFactor = java.lang.Long.valueOf(java.lang.Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, offset, offset + 4)), 16));
                offset += 4;
            }
            if (offset < this.data.Length && ByteBitUtils.isBitEnable(mask, 4)) {
                EngineTorque = java.lang.Integer.valueOf(java.lang.Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, offset, offset + 1)), 16));
                offset += 1;
            }
            if (offset < this.data.Length && ByteBitUtils.isBitEnable(mask, 5)) {
                EngineBrakingFactor = java.lang.Long.valueOf(java.lang.Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, offset, offset + 4)), 16));
                offset += 4;
            }
            if (offset < this.data.Length && ByteBitUtils.isBitEnable(mask, 6)) {
                TotalEngineColdRunningTime = java.lang.Long.valueOf(java.lang.Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, offset, offset + 4)), 16));
                offset += 4;
            }
            if (offset < this.data.Length && ByteBitUtils.isBitEnable(mask, 7)) {
                // The start counters are three bytes each, so each fits below 2^24 and parseInt is
                // enough.
                EngineStartsByIgnitionCount = java.lang.Integer.valueOf(java.lang.Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, offset, offset + 3)), 16));
                offset += 3;
            }
            if (offset < this.data.Length && ByteBitUtils.isBitEnable(mask, 8)) {
                EngineAllStartsCount = java.lang.Integer.valueOf(java.lang.Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, offset, offset + 3)), 16));
                offset += 3;
            }
            if (offset < this.data.Length && ByteBitUtils.isBitEnable(mask, 9)) {
                EngineColdStartsCount = java.lang.Integer.valueOf(java.lang.Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, offset, offset + 3)), 16));
                offset += 3;
            }
            if (offset < this.data.Length && ByteBitUtils.isBitEnable(mask, 10)) {
                TotalEngineIdleTime = HexUtil.toDouble(java.lang.Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, offset, offset + 4)), 16) * 0.01);
                offset += 4;
            }
            if (offset < this.data.Length && ByteBitUtils.isBitEnable(mask, 11)) {
                TotalEngineHours = HexUtil.toDouble(java.lang.Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, offset, offset + 4)), 16) * 0.01);
                offset += 4;
            }
            if (offset < this.data.Length && ByteBitUtils.isBitEnable(mask, 12)) {
                // Offset by 40: raw 0 gives -40 and raw 130 gives 90, so the range is -40 to 215.
                EngineCoolantTemperature = java.lang.Integer.valueOf(java.lang.Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, offset, offset + 1)), 16) - 40);
                offset += 1;
            }
            if (offset < this.data.Length && ByteBitUtils.isBitEnable(mask, 13)) {
                TotalDrivingTime = HexUtil.toDouble(java.lang.Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, offset, offset + 4)), 16) * 0.01);
                offset += 4;
            }
            if (offset < this.data.Length && ByteBitUtils.isBitEnable(mask, 14)) {
                TotalIdleFuelUsed = HexUtil.toDouble(java.lang.Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, offset, offset + 4)), 16) * 0.01);
                offset += 4;
            }
            if (offset < this.data.Length && ByteBitUtils.isBitEnable(mask, 15)) {
                // This bit covers two consecutive four-byte values, litres then percentage, so the
                // block advances eight bytes in total.
                FuelLevelLiter = HexUtil.toDouble(java.lang.Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, offset, offset + 4)), 16) * 0.01);
                offset += 4;
                FuelLevelPercentage = HexUtil.toDouble(java.lang.Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, offset, offset + 4)), 16) * 0.01);
                offset += 4;
            }
            if (offset < this.data.Length && ByteBitUtils.isBitEnable(mask, 16)) {
                // Uses the same unit-byte scheme as the gaseous fuel level: 1 means "L/100km" and
                // 2 means "L/h", and a three-byte value times 0.01 follows.
                int consumptionUnit = java.lang.Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, offset, offset + 1)), 16);
                string consumptionSuffix = "";
                if (consumptionUnit == 1) {
                    consumptionSuffix = "L/100km";
                } else if (consumptionUnit == 2) {
                    consumptionSuffix = "L/h";
                }
                offset += 1;
                FuelConsumption = new java.lang.StringBuilder().append(new java.text.DecimalFormat("#.00").format(java.lang.Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, offset, offset + 3)), 16) * 0.01)).append(consumptionSuffix).ToString();
                offset += 3;
            }
            if (offset < this.data.Length && ByteBitUtils.isBitEnable(mask, 17)) {
                // Bits 17 and 18 are both four-byte values; TotalFuelUsed is scaled by 0.01, while
                // GCVW is kept raw.
                TotalFuelUsed = HexUtil.toDouble(java.lang.Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, offset, offset + 4)), 16) * 0.01);
                offset += 4;
            }
            if (offset < this.data.Length && ByteBitUtils.isBitEnable(mask, 18)) {
                GCVW = java.lang.Long.valueOf(java.lang.Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, offset, offset + 4)), 16));
                offset += 4;
            }
            if (offset < this.data.Length && ByteBitUtils.isBitEnable(mask, 19)) {
                // The last field is two bytes times 0.1f, so a raw 456 gives about 45.6; the
                // offset is not advanced because nothing follows.
                CatalystTankLiquidLevel = HexUtil.toFloat((float) (java.lang.Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, offset, offset + 2)), 16) * 0.1f));
            }
        }

        /// <summary>
        /// Exposes dt as object, which keeps its internal type out of the public surface. The
        /// setter casts, so assigning anything other than a PowerModeInfo or null throws
        /// InvalidCastException.
        /// </summary>
        public object PowerMode {
            get {
                return dt;
            }
            set {
                dt = (PowerModeInfo)value;
            }
        }
        
        /// <summary>
        /// Holds the two nibbles from the bit-0 byte. The JSONField names fix the serialized keys
        /// as PTO and Mode, and the get/set pairs give bean-style access to the same two fields.
        /// </summary>
        internal class PowerModeInfo : java.lang.Object {
            [com.alibaba.fastjson.annotation.JSONField(name = "PTO")]
            public java.lang.Integer PTO;
            [com.alibaba.fastjson.annotation.JSONField(name = "Mode")]
            public java.lang.Integer Mode;

            internal PowerModeInfo() {
            }

            public virtual java.lang.Integer getPTO() {
                return PTO;
            }

            public virtual void setPTO(java.lang.Integer value) {
                PTO = value;
            }

            public virtual java.lang.Integer getMode() {
                return Mode;
            }

            public virtual void setMode(java.lang.Integer value) {
                Mode = value;
            }
        }
    }
}
