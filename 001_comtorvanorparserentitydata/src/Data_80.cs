/*
 * Turns a byte payload into config data. Two bitmask bytes become lists of Config numbers 0 to 3,
 * and two more bytes give the current and previous running config numbers. parse fills the public
 * fields, whose JSONField ordinals fix their serialization order. An empty payload leaves every
 * field null.
 */
using System.Collections.Generic;

using com.alibaba.fastjson.annotation;
using java.lang;
using java.nio.charset;

namespace com.torvanor.parser.entity.data {
	public class Data_80 : Data_ID {
		[com.alibaba.fastjson.annotation.JSONField(ordinal = 1)]
		public java.util.List SupportedConfigs;
		[com.alibaba.fastjson.annotation.JSONField(ordinal = 2)]
		public java.util.List ExistingConfigs;
		[com.alibaba.fastjson.annotation.JSONField(ordinal = 3)]
		public Config CurrentRunningConfig;
		[com.alibaba.fastjson.annotation.JSONField(ordinal = 4)]
		public Config PreviousRunningConfig;

		public Data_80(byte[] data) : base(data) {
		}

		override protected internal void parse() {
			if (data.Length == 0) {
				return;
			}
			SupportedConfigs = new java.util.ArrayList();
			ExistingConfigs = new java.util.ArrayList();
			// Only bits 0 to 3 of byte 1 are tested, and each set bit adds its position as a
			// Config, in ascending order: 0x05 gives configs 0 and 2. Bytes 0 and 2 are not read.
			int configByte = (sbyte) data[1];
			if ((configByte & 0x01) > 0) {
				SupportedConfigs.add(new Config(0));
			}
			if ((configByte >> 1 & 0x01) > 0) {
				SupportedConfigs.add(new Config(1));
			}
			if ((configByte >> 2 & 0x01) > 0) {
				SupportedConfigs.add(new Config(2));
			}
			if ((configByte >> 3 & 0x01) > 0) {
				SupportedConfigs.add(new Config(3));
			}

			int existsingConfigByte = (sbyte) data[3];
			if ((existsingConfigByte & 0x01) > 0) {
				ExistingConfigs.add(new Config(0));
			}
			if ((existsingConfigByte >> 1 & 0x01) > 0) {
				ExistingConfigs.add(new Config(1));
			}
			if ((existsingConfigByte >> 2 & 0x01) > 0) {
				ExistingConfigs.add(new Config(2));
			}
			if ((existsingConfigByte >> 3 & 0x01) > 0) {
				ExistingConfigs.add(new Config(3));
			}

			// Bytes 4 and 5 are unsigned, so these numbers range from 0 to 255. A non-empty
			// payload shorter than six bytes throws IndexOutOfRangeException.
			CurrentRunningConfig = new Config(data[4]);
			PreviousRunningConfig = new Config(data[5]);


		}


		public class Config : java.lang.Object {
			public Integer ConfigNumber;

			public Config(int ConfigNumber) {
				this.ConfigNumber = Integer.valueOf(ConfigNumber);
			}

			public Config() {
			}
		}

	}
}
