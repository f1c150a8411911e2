/*
 * Reads an alarm record: byte 0 becomes AlarmID as an unsigned number from 0 to 255, and HexUtil
 * turns byte ranges 1 to 5 and 5 to 13 into the two mask strings.
 */
using java.lang;
using com.alibaba.fastjson.annotation;
namespace com.torvanor.parser.entity.data {
	public class Data_51 : Data_ID {
		[JSONField(ordinal = 1)]
		public Integer AlarmID;
		[JSONField(ordinal = 2)]
		public string AlarmMask1;
		[JSONField(ordinal = 3)]
		public string AlarmMask2;
		public Data_51(byte[] data): base(data) {}
		protected internal override void parse() {
			AlarmID = Integer.valueOf(data[0]);
			AlarmMask1 = HexUtil.convertStringParams(data, 1, 5);
			AlarmMask2 = HexUtil.convertStringParams(data, 5, 13);
		}
	}
}
