/*
 * One record inside a report frame. ID, EventCode and the list of RecordData entries carry
 * explicit ordinals. GeneratedTime, RecordCountNumber and recordLength have no JSONField
 * attribute.
 */
using com.alibaba.fastjson.annotation;
using IKVM.Attributes;
using java.util;

namespace com.torvanor.parser.entity.frame
{
	public class ReportRecord
	{
		[JSONField(ordinal=1)]
		public string ID;

		[JSONField(ordinal=2)]
		public int EventCode;

		public long GeneratedTime;

		public int RecordCountNumber;

		/// <summary>
		/// Holds RecordData elements, as the generic signature states.
		/// </summary>
		[JSONField(ordinal=4)]
		[Signature("Ljava/util/List<Lcom/torvanor/parser/entity/frame/RecordData;>;")]
		public List DataIDs;

		public int recordLength;

		[LineNumberTable(13)]
		public ReportRecord()
			: base()
		{
		}
	}
}
