/*
 * Decodes a fixed-layout riding-statistics record from the byte buffer held by the base class into
 * thirteen nullable fields. The fastjson ordinals fix the order in which those fields are
 * serialized. An empty buffer leaves every field null.
 */
using com.alibaba.fastjson.annotation;

namespace com.torvanor.parser.entity.data
{
    public class Data_253 : Data_ID
    {
        [JSONField(ordinal = 1)]
        public java.lang.Float CurrentSpeed ;

        [JSONField(ordinal = 2)]
        public java.lang.Float AverageSpeed ;

        [JSONField(ordinal = 3)]
        public java.lang.Float MaximumSpeed ;

        [JSONField(ordinal = 4)]
        public java.lang.Long CurrentRidingTime ;

        [JSONField(ordinal = 5)]
        public java.lang.Long TotalRidingTime ;

        [JSONField(ordinal = 6)]
        public java.lang.Float CurrentRidingMileage ;

        [JSONField(ordinal = 7)]
        public java.lang.Float RemainingRidingMileage ;

        [JSONField(ordinal = 8)]
        public java.lang.Float TotalRidingMileage ;

        [JSONField(ordinal = 9)]
        public java.lang.Long Calories ;

        [JSONField(ordinal = 10)]
        public java.lang.Float CurrentPedallingRate ;

        [JSONField(ordinal = 11)]
        public java.lang.Float AveragePedallingRate ;

        [JSONField(ordinal = 12)]
        public java.lang.Float TripAveragePedallingRate ;

        [JSONField(ordinal = 13)]
        public java.lang.Float CurrentMotorPower ;

        public Data_253(byte[] data) : base(data)
        {

        }

        protected internal override void parse()
        {
            // Only the empty case returns early; any other length goes straight to the offset
            // reads below.
            if (this.data.Length == 0)
                return;

            // The offsets run contiguously from 2 to 37, with each call ending where the next
            // begins, so bytes 0 and 1 are not read here. The argument spans are 2 for speeds, 4
            // for the two times and calories, 3 for mileages, and 2 for pedalling rates and motor
            // power. Changing one span shifts every later field.
            CurrentSpeed = HexUtil.convertFloatParams(data, 2, 4);
            AverageSpeed = HexUtil.convertFloatParams(data, 4, 6);
            MaximumSpeed = HexUtil.convertFloatParams(data, 6, 8);
            CurrentRidingTime = HexUtil.convertLongParams(data, 8, 12);
            TotalRidingTime = HexUtil.convertLongParams(data, 12, 16);
            CurrentRidingMileage = HexUtil.convertFloatParams(data, 16, 19);
            RemainingRidingMileage = HexUtil.convertFloatParams(data, 19, 22);
            TotalRidingMileage = HexUtil.convertFloatParams(data, 22, 25);
            Calories = HexUtil.convertLongParams(data, 25, 29);
            CurrentPedallingRate = HexUtil.convertFloatParams(data, 29, 31);
            AveragePedallingRate = HexUtil.convertFloatParams(data, 31, 33);
            TripAveragePedallingRate = HexUtil.convertFloatParams(data, 33, 35);
            CurrentMotorPower = HexUtil.convertFloatParams(data, 35, 37);
        }
    }
}
