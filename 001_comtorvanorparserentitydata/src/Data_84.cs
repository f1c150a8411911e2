/*
 * Reads a battery-style status payload: byte 1 becomes Status and byte 2 RemainingCapacity, each
 * unsigned 0 to 255. Byte 0 is not read, and an empty payload leaves both fields null.
 */
using com.alibaba.fastjson.annotation;
using java.lang;
using java.nio.charset;

namespace com.torvanor.parser.entity.data {
	public class Data_84 : Data_ID {
		[com.alibaba.fastjson.annotation.JSONField(ordinal = 1)]
		public Integer Status;
		[com.alibaba.fastjson.annotation.JSONField(ordinal = 2)]
		public Integer RemainingCapacity;

		public Data_84(byte[] data) : base(data) {
		}

		override protected internal void parse() {
			if (data.Length == 0) {
				return;
			}
			Status = Integer.valueOf(data[1]);
			RemainingCapacity = Integer.valueOf(data[2]);
		}
	}
}
