/*
 * One data item of a report record: a numeric ID and its decoded Data_ID value, serialized in that
 * order.
 */
using com.alibaba.fastjson.annotation;
using com.torvanor.parser.entity.data;
using IKVM.Attributes;

namespace com.torvanor.parser.entity.frame
{
	public class RecordData
	{
		[JSONField(ordinal=1)]
		public int ID;

		[JSONField(ordinal=2)]
		public Data_ID Data;

		[LineNumberTable(10)]
		public RecordData()
			: base()
		{
		}
	}
}
