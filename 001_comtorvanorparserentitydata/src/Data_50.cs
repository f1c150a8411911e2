/*
 * Decodes a tag-value byte payload into the boxed Java fields of Data_50, which fastjson then
 * writes out in the order set by each field's ordinal. parse skips the first four bytes and moves
 * a cursor through a fixed run of one-byte tags, 1 up to 81. A tag counts only when it sits
 * exactly at the cursor at the moment its own check runs, so values have to arrive in ascending
 * tag order. Each matched tag's value is read from the hex text of the bytes after it.
 * Measurements are scaled by 0.1, status codes are kept as raw integers, and two blocks are kept
 * as hex strings. The cursor then steps past the tag and its value, while a field whose tag never
 * matches stays null.
 */
using System;
using com.torvanor.parser.entity.data;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.util;
using com.alibaba.fastjson.annotation;

namespace com.torvanor.parser.entity.data
{
    /// <summary>
    /// Holds one decoded record. The raw bytes come in through the base class's data field, and
    /// parse fills the public fields from them.
    /// </summary>
    public class Data_50 : Data_ID
    {
        /// <summary>
        /// Each field's ordinal equals the tag byte that parse matches for it, from 1 to 81, so the
        /// serialized field order follows the wire order. Tag 1 carries four bytes read as an
        /// unsigned value and multiplied by 0.1.
        /// </summary>
        [JSONField(ordinal = 1)]
        public Float TotalDistance;

        /// <summary>
        /// Tags 2, 3 and 4 are encoded like tag 1: four unsigned bytes times 0.1.
        /// </summary>
        [JSONField(ordinal = 2)]
        public Float TotalFuelUsed;

        [JSONField(ordinal = 3)]
        public Float HighResolutionTotalFuelUsed;

        [JSONField(ordinal = 4)]
        public Float TotalHoursOfOperation;

        /// <summary>
        /// Tag 5 carries only two unsigned bytes times 0.1, so it ranges from 0 to 6553.5.
        /// </summary>
        [JSONField(ordinal = 5)]
        public Float VehicleSpeed;

        /// <summary>
        /// Tag 6 is four unsigned bytes times 0.1, unlike the two-byte fields around it.
        /// </summary>
        [JSONField(ordinal = 6)]
        public Float EngineRPM;

        /// <summary>
        /// Tag 7 is two bytes reinterpreted as a signed 16-bit value before scaling, so it can be
        /// negative.
        /// </summary>
        [JSONField(ordinal = 7)]
        public Float EngineTorque;

        [JSONField(ordinal = 8)]
        public Float EngineFuelRate;

        /// <summary>
        /// Tags 9, 10, 12 and 13 are two unsigned bytes times 0.1. Tag 11 is two signed bytes times
        /// 0.1.
        /// </summary>
        [JSONField(ordinal = 9)]
        public Float FuelLevel;

        [JSONField(ordinal = 10)]
        public Float SecondaryTankFuelLevel;

        [JSONField(ordinal = 11)]
        public Float EngineCoolantTemperature;

        [JSONField(ordinal = 12)]
        public Float AcceleratorPedalPosition;

        [JSONField(ordinal = 13)]
        public Float EngineLoad;

        /// <summary>
        /// Tags 14 to 18 each carry a single byte kept as an unscaled integer from 0 to 255.
        /// </summary>
        [JSONField(ordinal = 14)]
        public Integer ClutchSwitch;

        [JSONField(ordinal = 15)]
        public Integer BrakeSwitch;

        [JSONField(ordinal = 16)]
        public Integer CruiseControl;

        [JSONField(ordinal = 17)]
        public Integer PTOGovernorState;

        [JSONField(ordinal = 18)]
        public Integer ParkingBrakeSwitch;

        /// <summary>
        /// Tag 19 is two unsigned bytes times 0.1. Tags 20, 21 and 22 are two signed bytes times
        /// 0.1.
        /// </summary>
        [JSONField(ordinal = 19)]
        public Float BrakePedalPosition;

        [JSONField(ordinal = 20)]
        public Float ActualRetarderPercentTorque;

        [JSONField(ordinal = 21)]
        public Float DriversDemandRetarderPercentTorque;

        [JSONField(ordinal = 22)]
        public Float RetarderSelectionNonEngine;

        [JSONField(ordinal = 23)]
        public Integer RetarderTorqueModeStatus;

        [JSONField(ordinal = 24)]
        public Integer AtLeastOnePTOEngaged;

        /// <summary>
        /// Tag 25 is read unsigned, so its scaled range is 0 to 6553.5. Tag 26 is read signed.
        /// </summary>
        [JSONField(ordinal = 25)]
        public Float SteeringWheelAngle;

        [JSONField(ordinal = 26)]
        public Float AmbientAirTemperature;

        /// <summary>
        /// Tag 27's eight bytes are kept as the hex text HexUtil.formatHexString returns, not
        /// converted to a number.
        /// </summary>
        [JSONField(ordinal = 27)]
        public string DoorsStatus;

        [JSONField(ordinal = 28)]
        public Integer TransmissionGear;

        [JSONField(ordinal = 29)]
        public Float AirInletPressure;

        /// <summary>
        /// Tags 29 to 36 are each four unsigned bytes times 0.1.
        /// </summary>
        [JSONField(ordinal = 30)]
        public Float AxleWeight1;

        [JSONField(ordinal = 31)]
        public Float AxleWeight2;

        [JSONField(ordinal = 32)]
        public Float AxleWeight3;

        [JSONField(ordinal = 33)]
        public Float AxleWeight4;

        [JSONField(ordinal = 34)]
        public Float ServiceDistance;

        [JSONField(ordinal = 35)]
        public Float ServiceBrakeAirPressureCircuit1;

        [JSONField(ordinal = 36)]
        public Float ServiceBrakeAirPressureCircuit2;

        /// <summary>
        /// Tag 37 is two unsigned bytes times 0.1. Tag 38 is one raw byte, and tag 39 is four
        /// unsigned bytes times 0.1.
        /// </summary>
        [JSONField(ordinal = 37)]
        public Float AdBlueTankLevel;

        [JSONField(ordinal = 38)]
        public Integer FuelType;

        [JSONField(ordinal = 39)]
        public Float TotalGaseousFuelUsed;

        /// <summary>
        /// Tags 40 to 44 are single raw bytes.
        /// </summary>
        [JSONField(ordinal = 40)]
        public Integer AlternatorStatus1;

        [JSONField(ordinal = 41)]
        public Integer AlternatorStatus2;

        [JSONField(ordinal = 42)]
        public Integer AlternatorStatus3;

        [JSONField(ordinal = 43)]
        public Integer AlternatorStatus4;

        [JSONField(ordinal = 44)]
        public Integer ABSEBSAmberWarningSignalStatus;

        /// <summary>
        /// Tag 45 is eight bytes kept as hex text, like tag 27. Tag 46 is two signed bytes times
        /// 0.1.
        /// </summary>
        [JSONField(ordinal = 45)]
        public string TelltaleStatus;

        [JSONField(ordinal = 46)]
        public Float HighEngineTemperature;

        /// <summary>
        /// Tag 47 has no fixed length. Its bytes run up to the first zero byte and are turned into
        /// text.
        /// </summary>
        [JSONField(ordinal = 47)]
        public string VIN;

        /// <summary>
        /// Tags 48 to 54 and 57 are single raw bytes. Tags 55 and 56 are two unsigned bytes times
        /// 0.1.
        /// </summary>
        [JSONField(ordinal = 48)]
        public Integer Driver1CardStatus;

        [JSONField(ordinal = 49)]
        public Integer Driver2CardStatus;

        [JSONField(ordinal = 50)]
        public Integer Driver1TimeRelatedStatus;

        [JSONField(ordinal = 51)]
        public Integer Driver2TimeRelatedStatus;

        [JSONField(ordinal = 52)]
        public Integer Driver1WorkingStatus;

        [JSONField(ordinal = 53)]
        public Integer Driver2WorkingStatus;

        [JSONField(ordinal = 54)]
        public Integer DriverSeatBelt;

        [JSONField(ordinal = 55)]
        public Float OilLevel;

        [JSONField(ordinal = 56)]
        public Float CoolantLevel;

        [JSONField(ordinal = 57)]
        public Integer TractorMountedTrailerABSWarning;

        /// <summary>
        /// Tags 58 to 62, 64, 66 and 67 are four unsigned bytes times 0.1. Tags 63 and 65 are
        /// single raw bytes.
        /// </summary>
        [JSONField(ordinal = 58)]
        public Float HVAvailableChargePower;

        [JSONField(ordinal = 59)]
        public Float HVAvailableDischargePower;

        [JSONField(ordinal = 60)]
        public Float HVTotalEnergyThroughput;

        [JSONField(ordinal = 61)]
        public Float HVBatteryVoltage;

        [JSONField(ordinal = 62)]
        public Float HVCellVoltageMax;

        [JSONField(ordinal = 63)]
        public Integer HVCellVoltageMaxNumberStatus;

        [JSONField(ordinal = 64)]
        public Float HVCellVoltageMin;

        [JSONField(ordinal = 65)]
        public Integer HVCellVoltageMinNumberStatus;

        [JSONField(ordinal = 66)]
        public Float RangeDistance;

        [JSONField(ordinal = 67)]
        public Float HVTotalChargeEnergy;

        /// <summary>
        /// Tags 68 and 69 are two unsigned bytes times 0.1. Tag 70 is one raw byte.
        /// </summary>
        [JSONField(ordinal = 68)]
        public Float SOC;

        [JSONField(ordinal = 69)]
        public Float SOH;

        [JSONField(ordinal = 70)]
        public Integer HVCellMinMaxMUXStatus;

        /// <summary>
        /// Tags 71, 73 and 76 are two signed bytes times 0.1. Tags 72, 74 and 77 are single raw
        /// bytes, and tag 75 is four unsigned bytes times 0.1.
        /// </summary>
        [JSONField(ordinal = 71)]
        public Float HVCellTempMax;

        [JSONField(ordinal = 72)]
        public Integer HVCellTempMaxNumberStatus;

        [JSONField(ordinal = 73)]
        public Float HVCellTempMin;

        [JSONField(ordinal = 74)]
        public Integer HVCellTempMinNumberStatus;

        [JSONField(ordinal = 75)]
        public Float HVBatteryCurrent;

        [JSONField(ordinal = 76)]
        public Float HVBatteryTemperature;

        [JSONField(ordinal = 77)]
        public Integer HVChargeStatus;

        /// <summary>
        /// Tags 78 and 81 are four unsigned bytes times 0.1, and tag 79 is two signed bytes times
        /// 0.1. Tag 80 is a single unsigned byte times 0.1, so it ranges from 0 to 25.5.
        /// </summary>
        [JSONField(ordinal = 78)]
        public Float TirePressure;

        [JSONField(ordinal = 79)]
        public Float OilTemperature;

        [JSONField(ordinal = 80)]
        public Float V12BatteryVoltage;

        [JSONField(ordinal = 81)]
        public Float TireLocation;

        /// <summary>
        /// Only hands the raw bytes to Data_ID. No decoding happens here, so every field stays null
        /// until parse runs.
        /// </summary>
        public Data_50(byte[] data)
            : base(data)
        {
        }

        /// <summary>
        /// Walks the cursor num through the buffer. Each if block tests num against the buffer
        /// length, compares the byte at num with one tag, and on a match reads the value and
        /// advances num by one tag byte plus the value width. Because checks run once, in ascending
        /// order, a tag that appears after a higher one is never seen. For example, bytes 05 ..
        /// then 03 .. set VehicleSpeed, and tag 3 stays null. An unknown tag byte also stops every
        /// later match, because num no longer moves.
        /// </summary>
        protected internal override void parse()
        {
            // An empty buffer leaves every field null.
            if (this.data.Length == 0)
            {
                return;
            }
            // Decoding starts at offset 4, so the first four bytes are never read by this method.
            int num = 4;
            // The num < Length guard keeps data[num] in range. Once num reaches the end, every
            // later block is skipped.
            if (num < this.data.Length && this.data[num] == 1)
            {
                // The four bytes after the tag become hex text, are parsed base 16 as a long so
                // values above 0x7FFFFFFF stay positive, and are then multiplied by 0.1f. For
                // example, 00 00 30 39 gives 0x3039 = 12345, which becomes 1234.5. Java's
                // Arrays.copyOfRange pads with zero bytes when num + 5 passes the end, so a
                // cut-off value is read with trailing zeros.
                this.TotalDistance = HexUtil.toFloat((float)(Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 5)), 16) * 0.1f));
                // Step past the tag byte plus four value bytes.
                num += 5;
            }
            if (num < this.data.Length && this.data[num] == 2)
            {
                this.TotalFuelUsed = HexUtil.toFloat((float)(Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 5)), 16) * 0.1f));
                num += 5;
            }
            if (num < this.data.Length && this.data[num] == 3)
            {
                this.HighResolutionTotalFuelUsed = HexUtil.toFloat((float)(Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 5)), 16) * 0.1f));
                num += 5;
            }
            if (num < this.data.Length && this.data[num] == 4)
            {
                this.TotalHoursOfOperation = HexUtil.toFloat((float)(Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 5)), 16) * 0.1f));
                num += 5;
            }
            if (num < this.data.Length && this.data[num] == 5)
            {
                // Two bytes parsed with Integer.parseInt give 0 to 65535 before scaling. For
                // example, 01 F4 is 500, which becomes 50.0.
                this.VehicleSpeed = HexUtil.toFloat((float)(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 3)), 16) * 0.1f));
                num += 3;
            }
            if (num < this.data.Length && this.data[num] == 6)
            {
                this.EngineRPM = HexUtil.toFloat((float)(Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 5)), 16) * 0.1f));
                num += 5;
            }
            // Signed two-byte decoding: the (short) cast reinterprets the 16-bit pattern as two's
            // complement.
            if (num < this.data.Length && this.data[num] == 7)
            {
                // For example, FF 9C parses as 65436, the (short) cast turns it into -100, and
                // scaling gives -10.0. Without the cast the same bytes would read as 6543.6.
                this.EngineTorque = HexUtil.toFloat((float)((short)Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 3)), 16) * 0.1f));
                num += 3;
            }
            if (num < this.data.Length && this.data[num] == 8)
            {
                this.EngineFuelRate = HexUtil.toFloat((float)(Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 5)), 16) * 0.1f));
                num += 5;
            }
            if (num < this.data.Length && this.data[num] == 9)
            {
                this.FuelLevel = HexUtil.toFloat((float)(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 3)), 16) * 0.1f));
                num += 3;
            }
            if (num < this.data.Length && this.data[num] == 10)
            {
                this.SecondaryTankFuelLevel = HexUtil.toFloat((float)(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 3)), 16) * 0.1f));
                num += 3;
            }
            if (num < this.data.Length && this.data[num] == 11)
            {
                this.EngineCoolantTemperature = HexUtil.toFloat((float)((short)Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 3)), 16) * 0.1f));
                num += 3;
            }
            if (num < this.data.Length && this.data[num] == 12)
            {
                this.AcceleratorPedalPosition = HexUtil.toFloat((float)(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 3)), 16) * 0.1f));
                num += 3;
            }
            if (num < this.data.Length && this.data[num] == 13)
            {
                this.EngineLoad = HexUtil.toFloat((float)(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 3)), 16) * 0.1f));
                num += 3;
            }
            // Single-byte status fields copy one byte, parse it base 16 and box it without
            // scaling. So 0x03 is stored as 3, and the cursor moves by 2.
            if (num < this.data.Length && this.data[num] == 14)
            {
                this.ClutchSwitch = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 2)), 16));
                num += 2;
            }
            if (num < this.data.Length && this.data[num] == 15)
            {
                this.BrakeSwitch = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 2)), 16));
                num += 2;
            }
            if (num < this.data.Length && this.data[num] == 16)
            {
                this.CruiseControl = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 2)), 16));
                num += 2;
            }
            if (num < this.data.Length && this.data[num] == 17)
            {
                this.PTOGovernorState = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 2)), 16));
                num += 2;
            }
            if (num < this.data.Length && this.data[num] == 18)
            {
                this.ParkingBrakeSwitch = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 2)), 16));
                num += 2;
            }
            if (num < this.data.Length && this.data[num] == 19)
            {
                this.BrakePedalPosition = HexUtil.toFloat((float)(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 3)), 16) * 0.1f));
                num += 3;
            }
            // Same signed 16-bit handling as tag 7, applied to tags 20, 21 and 22 in turn.
            if (num < this.data.Length && this.data[num] == 20)
            {
                this.ActualRetarderPercentTorque = HexUtil.toFloat((float)((short)Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 3)), 16) * 0.1f));
                num += 3;
            }
            if (num < this.data.Length && this.data[num] == 21)
            {
                this.DriversDemandRetarderPercentTorque = HexUtil.toFloat((float)((short)Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 3)), 16) * 0.1f));
                num += 3;
            }
            if (num < this.data.Length && this.data[num] == 22)
            {
                this.RetarderSelectionNonEngine = HexUtil.toFloat((float)((short)Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 3)), 16) * 0.1f));
                num += 3;
            }
            if (num < this.data.Length && this.data[num] == 23)
            {
                this.RetarderTorqueModeStatus = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 2)), 16));
                num += 2;
            }
            if (num < this.data.Length && this.data[num] == 24)
            {
                this.AtLeastOnePTOEngaged = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 2)), 16));
                num += 2;
            }
            // Unlike the neighbouring temperature at tag 26, this value is not cast to short, so
            // FF 9C gives 6543.6 rather than -10.0.
            if (num < this.data.Length && this.data[num] == 25)
            {
                this.SteeringWheelAngle = HexUtil.toFloat((float)(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 3)), 16) * 0.1f));
                num += 3;
            }
            if (num < this.data.Length && this.data[num] == 26)
            {
                this.AmbientAirTemperature = HexUtil.toFloat((float)((short)Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 3)), 16) * 0.1f));
                num += 3;
            }
            if (num < this.data.Length && this.data[num] == 27)
            {
                // The eight value bytes stay as the hex text formatHexString produces. The cursor
                // then skips nine bytes: the tag plus eight.
                this.DoorsStatus = HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 9));
                num += 9;
            }
            // One raw byte, handled like the other status fields.
            if (num < this.data.Length && this.data[num] == 28)
            {
                this.TransmissionGear = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 2)), 16));
                num += 2;
            }
            // Tags 29 to 36 repeat the four-byte unsigned form shown at tag 1.
            if (num < this.data.Length && this.data[num] == 29)
            {
                this.AirInletPressure = HexUtil.toFloat((float)(Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 5)), 16) * 0.1f));
                num += 5;
            }
            if (num < this.data.Length && this.data[num] == 30)
            {
                this.AxleWeight1 = HexUtil.toFloat((float)(Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 5)), 16) * 0.1f));
                num += 5;
            }
            if (num < this.data.Length && this.data[num] == 31)
            {
                this.AxleWeight2 = HexUtil.toFloat((float)(Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 5)), 16) * 0.1f));
                num += 5;
            }
            if (num < this.data.Length && this.data[num] == 32)
            {
                this.AxleWeight3 = HexUtil.toFloat((float)(Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 5)), 16) * 0.1f));
                num += 5;
            }
            if (num < this.data.Length && this.data[num] == 33)
            {
                this.AxleWeight4 = HexUtil.toFloat((float)(Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 5)), 16) * 0.1f));
                num += 5;
            }
            if (num < this.data.Length && this.data[num] == 34)
            {
                this.ServiceDistance = HexUtil.toFloat((float)(Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 5)), 16) * 0.1f));
                num += 5;
            }
            if (num < this.data.Length && this.data[num] == 35)
            {
                this.ServiceBrakeAirPressureCircuit1 = HexUtil.toFloat((float)(Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 5)), 16) * 0.1f));
                num += 5;
            }
            if (num < this.data.Length && this.data[num] == 36)
            {
                this.ServiceBrakeAirPressureCircuit2 = HexUtil.toFloat((float)(Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 5)), 16) * 0.1f));
                num += 5;
            }
            // Back to the two-byte unsigned form: 03 E8 is 1000, which becomes 100.0.
            if (num < this.data.Length && this.data[num] == 37)
            {
                this.AdBlueTankLevel = HexUtil.toFloat((float)(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 3)), 16) * 0.1f));
                num += 3;
            }
            // One raw byte, followed by the four-byte unsigned tag 39.
            if (num < this.data.Length && this.data[num] == 38)
            {
                this.FuelType = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 2)), 16));
                num += 2;
            }
            if (num < this.data.Length && this.data[num] == 39)
            {
                this.TotalGaseousFuelUsed = HexUtil.toFloat((float)(Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 5)), 16) * 0.1f));
                num += 5;
            }
            if (num < this.data.Length && this.data[num] == 40)
            {
                this.AlternatorStatus1 = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 2)), 16));
                num += 2;
            }
            if (num < this.data.Length && this.data[num] == 41)
            {
                this.AlternatorStatus2 = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 2)), 16));
                num += 2;
            }
            if (num < this.data.Length && this.data[num] == 42)
            {
                this.AlternatorStatus3 = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 2)), 16));
                num += 2;
            }
            if (num < this.data.Length && this.data[num] == 43)
            {
                this.AlternatorStatus4 = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 2)), 16));
                num += 2;
            }
            if (num < this.data.Length && this.data[num] == 44)
            {
                this.ABSEBSAmberWarningSignalStatus = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 2)), 16));
                num += 2;
            }
            if (num < this.data.Length && this.data[num] == 45)
            {
                // Same eight-byte hex-text handling as tag 27.
                this.TelltaleStatus = HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 9));
                num += 9;
            }
            // Signed two-byte value. A raw 0xFFFF becomes -1 after the cast, which is -0.1 after
            // scaling.
            if (num < this.data.Length && this.data[num] == 46)
            {
                this.HighEngineTemperature = HexUtil.toFloat((float)((short)Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 3)), 16) * 0.1f));
                num += 3;
            }
            // The length of this value is found by scanning rather than fixed, so the cursor step
            // is computed from the decoded bytes.
            if (num < this.data.Length && this.data[num] == 47)
            {
                // Starts empty, so it is still empty if formatting or splitting throws.
                string result = "";
                try
                {
                    // Takes every remaining byte as hex text, with the true flag passed to
                    // formatHexString. The text is cut at the first occurrence of "00" and spaces
                    // are stripped from what is kept, leaving hex digits for the bytes before the
                    // terminator.
                    result = HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, this.data.Length), true).Split(new string[] { "00" }, StringSplitOptions.None)[0]
                        .Replace(" ", "");
                }
                catch (System.Exception ex)
                {
                    // IKVM maps the .NET exception to its Java counterpart so the Java-style
                    // handler can deal with it.
                    java.lang.Exception e = IKVM.Runtime.ByteCodeHelper.MapException<java.lang.Exception>(ex, IKVM.Runtime.ByteCodeHelper.MapFlags.None);
                    // A null mapping means the exception has no java.lang.Exception form, so it is
                    // rethrown unchanged.
                    if (e == null)
                    {
                        throw;
                    }
                    java.lang.Exception ex2 = e;
                    // A mapped Java exception is only printed. Parsing continues with result still
                    // empty.
                    ex2.printStackTrace();
                }
                // Converts the kept hex digits back into raw bytes for the text conversion below.
                byte[] array = HexUtil.hexStringToBytes(result);
                bool flag = array != null;
                if (flag)
                {
                    // Builds a Java string from the decoded bytes through IKVM's String helper.
                    this.VIN = java.lang.String.newhelper(array);
                    // Advance by the tag byte, the text bytes and one more byte for the
                    // terminator. For example, 17 text bytes move num by 19.
                    num += array.Length + 2;
                }
                else
                {
                    // With no byte array, the field is set to empty text and only the tag and
                    // terminator are skipped.
                    this.VIN = "";
                    num += 2;
                }
            }
            // Tags 48 to 54 follow as single raw bytes, matched from wherever the tag 47 step left
            // num.
            if (num < this.data.Length && this.data[num] == 48)
            {
                this.Driver1CardStatus = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 2)), 16));
                num += 2;
            }
            if (num < this.data.Length && this.data[num] == 49)
            {
                this.Driver2CardStatus = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 2)), 16));
                num += 2;
            }
            if (num < this.data.Length && this.data[num] == 50)
            {
                this.Driver1TimeRelatedStatus = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 2)), 16));
                num += 2;
            }
            if (num < this.data.Length && this.data[num] == 51)
            {
                this.Driver2TimeRelatedStatus = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 2)), 16));
                num += 2;
            }
            if (num < this.data.Length && this.data[num] == 52)
            {
                this.Driver1WorkingStatus = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 2)), 16));
                num += 2;
            }
            if (num < this.data.Length && this.data[num] == 53)
            {
                this.Driver2WorkingStatus = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 2)), 16));
                num += 2;
            }
            if (num < this.data.Length && this.data[num] == 54)
            {
                this.DriverSeatBelt = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 2)), 16));
                num += 2;
            }
            // Two unsigned bytes times 0.1. Tag 56 has the same form.
            if (num < this.data.Length && this.data[num] == 55)
            {
                this.OilLevel = HexUtil.toFloat((float)(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 3)), 16) * 0.1f));
                num += 3;
            }
            if (num < this.data.Length && this.data[num] == 56)
            {
                this.CoolantLevel = HexUtil.toFloat((float)(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 3)), 16) * 0.1f));
                num += 3;
            }
            if (num < this.data.Length && this.data[num] == 57)
            {
                this.TractorMountedTrailerABSWarning = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 2)), 16));
                num += 2;
            }
            // Four-byte unsigned values continue through tag 62.
            if (num < this.data.Length && this.data[num] == 58)
            {
                this.HVAvailableChargePower = HexUtil.toFloat((float)(Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 5)), 16) * 0.1f));
                num += 5;
            }
            if (num < this.data.Length && this.data[num] == 59)
            {
                this.HVAvailableDischargePower = HexUtil.toFloat((float)(Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 5)), 16) * 0.1f));
                num += 5;
            }
            if (num < this.data.Length && this.data[num] == 60)
            {
                this.HVTotalEnergyThroughput = HexUtil.toFloat((float)(Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 5)), 16) * 0.1f));
                num += 5;
            }
            if (num < this.data.Length && this.data[num] == 61)
            {
                this.HVBatteryVoltage = HexUtil.toFloat((float)(Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 5)), 16) * 0.1f));
                num += 5;
            }
            if (num < this.data.Length && this.data[num] == 62)
            {
                this.HVCellVoltageMax = HexUtil.toFloat((float)(Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 5)), 16) * 0.1f));
                num += 5;
            }
            // Single raw bytes at tags 63 and 65 sit between the four-byte min and max values.
            if (num < this.data.Length && this.data[num] == 63)
            {
                this.HVCellVoltageMaxNumberStatus = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 2)), 16));
                num += 2;
            }
            if (num < this.data.Length && this.data[num] == 64)
            {
                this.HVCellVoltageMin = HexUtil.toFloat((float)(Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 5)), 16) * 0.1f));
                num += 5;
            }
            if (num < this.data.Length && this.data[num] == 65)
            {
                this.HVCellVoltageMinNumberStatus = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 2)), 16));
                num += 2;
            }
            if (num < this.data.Length && this.data[num] == 66)
            {
                this.RangeDistance = HexUtil.toFloat((float)(Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 5)), 16) * 0.1f));
                num += 5;
            }
            if (num < this.data.Length && this.data[num] == 67)
            {
                this.HVTotalChargeEnergy = HexUtil.toFloat((float)(Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 5)), 16) * 0.1f));
                num += 5;
            }
            // Two unsigned bytes times 0.1. For example, 03 84 is 900, which becomes 90.0.
            if (num < this.data.Length && this.data[num] == 68)
            {
                this.SOC = HexUtil.toFloat((float)(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 3)), 16) * 0.1f));
                num += 3;
            }
            if (num < this.data.Length && this.data[num] == 69)
            {
                this.SOH = HexUtil.toFloat((float)(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 3)), 16) * 0.1f));
                num += 3;
            }
            if (num < this.data.Length && this.data[num] == 70)
            {
                this.HVCellMinMaxMUXStatus = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 2)), 16));
                num += 2;
            }
            // Signed two-byte value, which is also used for tags 73, 76 and 79.
            if (num < this.data.Length && this.data[num] == 71)
            {
                this.HVCellTempMax = HexUtil.toFloat((float)((short)Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 3)), 16) * 0.1f));
                num += 3;
            }
            if (num < this.data.Length && this.data[num] == 72)
            {
                this.HVCellTempMaxNumberStatus = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 2)), 16));
                num += 2;
            }
            if (num < this.data.Length && this.data[num] == 73)
            {
                this.HVCellTempMin = HexUtil.toFloat((float)((short)Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 3)), 16) * 0.1f));
                num += 3;
            }
            if (num < this.data.Length && this.data[num] == 74)
            {
                this.HVCellTempMinNumberStatus = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 2)), 16));
                num += 2;
            }
            if (num < this.data.Length && this.data[num] == 75)
            {
                this.HVBatteryCurrent = HexUtil.toFloat((float)(Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 5)), 16) * 0.1f));
                num += 5;
            }
            // Signed two-byte value. Below zero it keeps its sign, as with tag 7.
            if (num < this.data.Length && this.data[num] == 76)
            {
                this.HVBatteryTemperature = HexUtil.toFloat((float)((short)Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 3)), 16) * 0.1f));
                num += 3;
            }
            if (num < this.data.Length && this.data[num] == 77)
            {
                this.HVChargeStatus = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 2)), 16));
                num += 2;
            }
            // Four unsigned bytes times 0.1.
            if (num < this.data.Length && this.data[num] == 78)
            {
                this.TirePressure = HexUtil.toFloat((float)(Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 5)), 16) * 0.1f));
                num += 5;
            }
            if (num < this.data.Length && this.data[num] == 79)
            {
                this.OilTemperature = HexUtil.toFloat((float)((short)Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 3)), 16) * 0.1f));
                num += 3;
            }
            if (num < this.data.Length && this.data[num] == 80)
            {
                // Only one byte is read here, yet it is scaled by 0.1 like the wider measurements.
                // For example, 0x8C is 140, which becomes 14.0.
                this.V12BatteryVoltage = HexUtil.toFloat((float)(Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 2)), 16) * 0.1f));
                // Step past the tag plus one value byte.
                num += 2;
            }
            // Last tag in the sequence. Four unsigned bytes times 0.1.
            if (num < this.data.Length && this.data[num] == 81)
            {
                // The cursor is not advanced afterwards because no later tag is checked.
                this.TireLocation = HexUtil.toFloat((float)(Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num + 1, num + 5)), 16) * 0.1f));
            }
        }
    }
}
