/*
 * Reads Status from byte 0 and CANDataDetection from byte 1 as unsigned values. There is no empty
 * check, so both bytes must be present or indexing throws.
 */
using java.lang;
using com.alibaba.fastjson.annotation;
namespace com.torvanor.parser.entity.data {
	public class Data_52 : Data_ID {
		[JSONField(ordinal = 1)]
		public Integer Status;
		[JSONField(ordinal = 2)]
		public Integer CANDataDetection;
		public Data_52(byte[] data): base(data) {}
		protected internal override void parse() {
			Status = Integer.valueOf(data[0]);
			CANDataDetection = Integer.valueOf(data[1]);
		}
	}
}
