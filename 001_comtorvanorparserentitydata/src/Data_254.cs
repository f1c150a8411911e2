/*
 * Decodes a shorter riding-summary record into six nullable fields from the base class's byte
 * buffer, returning early and leaving them null when the buffer is empty.
 */
using com.alibaba.fastjson.annotation;

namespace com.torvanor.parser.entity.data
{
	public class Data_254 : Data_ID
	{
		[JSONField(ordinal = 1)]
		public java.lang.Float AverageSpeed ;
		
		[JSONField(ordinal = 2)]
		public java.lang.Float MaximumSpeed ;
		
		[JSONField(ordinal = 3)]
		public java.lang.Long RidingTime ;
		
		[JSONField(ordinal = 4)]
		public java.lang.Float RidingMileage ;
		
		[JSONField(ordinal = 5)]
		public java.lang.Long Calories ;
		
		[JSONField(ordinal = 6)]
		public java.lang.Float AveragePedallingRate ;
		
		public Data_254(byte[] data) : base(data)
		{
			
		}

		protected internal override void parse()
		{
			if(this.data.Length == 0)
				return ;
			
			// Same packed scheme as the longer record but with its own offsets, contiguous from 2
			// to 19: spans of 2 for speeds, 4 for time, 3 for mileage, 4 for calories and 2 for
			// the rate.
			AverageSpeed = HexUtil.convertFloatParams(data, 2, 4);
			MaximumSpeed = HexUtil.convertFloatParams(data, 4, 6);
			RidingTime = HexUtil.convertLongParams(data, 6, 10);
			RidingMileage = HexUtil.convertFloatParams(data, 10, 13);
			Calories = HexUtil.convertLongParams(data, 13, 17);
			AveragePedallingRate = HexUtil.convertFloatParams(data, 17, 19);
		}
	}
}
