/*
 * Reads a self-calibration record. Byte 0 gives the status through HexUtil. Bytes 1 to 9 each give
 * one factor for the X, Y and Z axes of the forward, side and vertical directions, read as signed
 * values and scaled by 0.01.
 */
using System;
using java.lang;
using com.alibaba.fastjson.annotation;
namespace com.torvanor.parser.entity.data {
	public class Data_8 : Data_ID {
		[JSONField(ordinal = 1)]
		public Integer SelfCalibrationStatus;
		[JSONField(ordinal = 2)]
		public java.lang.Double FactorForwardX;
		[JSONField(ordinal = 3)]
		public java.lang.Double FactorForwardY;
		[JSONField(ordinal = 4)]
		public java.lang.Double FactorForwardZ;
		[JSONField(ordinal = 5)]
		public java.lang.Double FactorSideX;
		[JSONField(ordinal = 6)]
		public java.lang.Double FactorSideY;
		[JSONField(ordinal = 7)]
		public java.lang.Double FactorSideZ;
		[JSONField(ordinal = 8)]
		public java.lang.Double FactorVerticalX;
		[JSONField(ordinal = 9)]
		public java.lang.Double FactorVerticalY;
		[JSONField(ordinal = 10)]
		public java.lang.Double FactorVerticalZ;
		public Data_8(byte[] data): base(data) {}
		protected internal override void parse() {
			// Empty input leaves every field null. Any non-empty payload must have at least ten
			// bytes, or indexing throws partway through and leaves the later factors unset.
			if (data.Length == 0) {
				return;
			}
			SelfCalibrationStatus = HexUtil.convertIntegerParams(data, 0, 1);
			FactorForwardX = java.lang.Double.valueOf(getValue(data[1]));
			FactorForwardY = java.lang.Double.valueOf(getValue(data[2]));
			FactorForwardZ = java.lang.Double.valueOf(getValue(data[3]));
			FactorSideX = java.lang.Double.valueOf(getValue(data[4]));
			FactorSideY = java.lang.Double.valueOf(getValue(data[5]));
			FactorSideZ = java.lang.Double.valueOf(getValue(data[6]));
			FactorVerticalX = java.lang.Double.valueOf(getValue(data[7]));
			FactorVerticalY = java.lang.Double.valueOf(getValue(data[8]));
			FactorVerticalZ = java.lang.Double.valueOf(getValue(data[9]));
		}
		/// <summary>
		/// The cast to sbyte makes bytes above 0x7F count as negative. For example, 0x32 gives 50 ×
		/// 0.01 = 0.5, and 0xCE gives -50 × 0.01 = -0.5.
		/// </summary>
		private double getValue(byte value) {
			{
				int temp = (sbyte) value;
				return temp * 0.01;
			}
		}
	}
}
