/*
 * Decodes a fixed 91-byte trip record into ignition times and locations, mileage, fuel, speed,
 * idling, harsh-event and total counters. parse reads hard-coded byte ranges in order. Each
 * multi-byte range becomes a number when the text HexUtil.formatHexString returns for it is parsed
 * in base 16. The two 22-byte location ranges go to Data_82. An empty buffer makes parse return at
 * once and leaves every field unset.
 */
namespace com.torvanor.parser.entity.data {
    public class Data_260 : Data_ID {
        /// <summary>
        /// A primitive long, unlike the boxed fields, so it stays 0 rather than null when parse
        /// returns early on an empty buffer.
        /// </summary>
        public long IgnitionOnTime;
        public Data_82 IgnitionOnLocation;
        public java.lang.Long IgnitionOffTime;
        public Data_82 IgnitionOffLocation;
        public java.lang.Long CurrentMileage;
        public java.lang.Long FuelConsumption;
        public java.lang.Integer MaxSpeed;
        public java.lang.Long IdlingTime;
        public java.lang.Integer IdlingFuelConsumption;
        public java.lang.Integer HarshAccelerationCounts;
        public java.lang.Integer HarshBrakeCounts;
        public java.lang.Integer HarshTurnCounts;
        public java.lang.Long TripAMileage;
        public java.lang.Long TripBMileage;
        public java.lang.Long TotalMileage;
        public java.lang.Long TotalFuelConsumption;
        public java.lang.Long TotalDrivingTime;
        public Data_260(byte[] data) : base(data) {
        }
        /// <summary>
        /// The ranges are fixed and contiguous and end at byte 91, so the buffer must hold at least
        /// 91 bytes; widening any field shifts every range after it.
        /// </summary>
        protected internal override void parse() {
            if (this.data.Length == 0) {
                return;
            }
            IgnitionOnTime = java.lang.Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, 0, 4)), 16);
            // Bytes 4 to 25 here, and bytes 30 to 51 below, are each a 22-byte block that Data_82
            // decodes.
            IgnitionOnLocation = new Data_82(java.util.Arrays.copyOfRange(this.data, 4, 26));
            IgnitionOffTime = java.lang.Long.valueOf(java.lang.Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, 26, 30)), 16));
            IgnitionOffLocation = new Data_82(java.util.Arrays.copyOfRange(this.data, 30, 52));
            CurrentMileage = java.lang.Long.valueOf(java.lang.Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, 52, 56)), 16));
            FuelConsumption = java.lang.Long.valueOf(java.lang.Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, 56, 60)), 16));
            // Two-byte fields use parseInt, while four-byte fields use parseLong because an
            // unsigned 32-bit value can exceed int.
            MaxSpeed = java.lang.Integer.valueOf(java.lang.Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, 60, 62)), 16));
            IdlingTime = java.lang.Long.valueOf(java.lang.Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, 62, 66)), 16));
            IdlingFuelConsumption = java.lang.Integer.valueOf(java.lang.Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, 66, 68)), 16));
            // These counts are single bytes, and a C# byte is unsigned, so each count lies between
            // 0 and 255.
            HarshAccelerationCounts = java.lang.Integer.valueOf(this.data[68]);
            HarshBrakeCounts = java.lang.Integer.valueOf(this.data[69]);
            HarshTurnCounts = java.lang.Integer.valueOf(this.data[70]);
            TripAMileage = java.lang.Long.valueOf(java.lang.Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, 71, 75)), 16));
            TripBMileage = java.lang.Long.valueOf(java.lang.Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, 75, 79)), 16));
            TotalMileage = java.lang.Long.valueOf(java.lang.Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, 79, 83)), 16));
            TotalFuelConsumption = java.lang.Long.valueOf(java.lang.Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, 83, 87)), 16));
            TotalDrivingTime = java.lang.Long.valueOf(java.lang.Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, 87, 91)), 16));
        }
    }
}
