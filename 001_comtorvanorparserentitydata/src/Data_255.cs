/*
 * Extracts a variable-length block: byte 4 gives the source, byte 5 the count of following bytes,
 * and that many bytes from offset 6 are stored as a hex string serialized under the name Data.
 */
using java.lang;
using com.alibaba.fastjson.annotation;

namespace com.torvanor.parser.entity.data
{
	public class Data_255 : Data_ID
	{
		[JSONField(ordinal = 1)]
		public java.lang.Integer Source;
		
		[JSONField(ordinal = 2)]
		public java.lang.Integer Length;
		
		[JSONField(ordinal = 3, name = "Data")]
		public string mData;
		
		public Data_255(byte[] data) : base(data)
		{
			
		}

		protected internal override void parse()
		{
			if(this.data.Length == 0)
				return ;
			
			Source = Integer.valueOf(this.data[4]);
			Length = Integer.valueOf(this.data[5]);
			mData = HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, 6, 6+Length.intValue()));
		}
	}
}
