/*
 * Decodes one CAN frame: bytes 2-5 give the CAN ID as hex, byte 6 gives the payload length, and
 * that many bytes from offset 7 give the payload hex. Bytes 0-1 are not read.
 */
namespace com.torvanor.parser.entity.data
{
	using JSONFieldAttribute = com.alibaba.fastjson.annotation.JSONFieldAttribute;
	using java.lang;
	using java.util;
	
	
	public class Data_250 : Data_ID
	{
		[JSONField(ordinal = 1)]
		public string CANID;

		[JSONField(ordinal = 2)]
		public Integer Length;

		[JSONField(ordinal = 3)]
		public string Data;

		public Data_250(byte[] data) : base(data)
		{
		}

		protected internal override void parse()
		{
			if (this.data.Length == 0)
			{
				return;
			}
			this.CANID = HexUtil.formatHexString(Arrays.copyOfRange(this.data, 2, 6));
			this.Length = Integer.valueOf(this.data[6]);
			this.Data = HexUtil.formatHexString(Arrays.copyOfRange(this.data, 7, 7 + this.Length.intValue()));
		}
	}
}
