/*
 * Turns selected status bits into a list of labels. Only byte 0 bits 4 and 5 and byte 1 bit 1 are
 * tested, and a non-empty buffer always gets a list, which may be empty.
 */
namespace com.torvanor.parser.entity.data
{
	public class Data_257 : Data_ID
	{
		//MIL灯状态详情
		public java.util.List MILDetail;
		
		public Data_257(byte[] data) : base(data)
		{
			
		}

		protected internal override void parse()
		{
			if(this.data.Length == 0)
				return ;
			MILDetail = new java.util.ArrayList();
			if((this.data[0] >> 4 & 1) == 1)
			{
				MILDetail.add("Gear");
			}
			if((this.data[0] >> 5 & 1) == 1)
			{
				MILDetail.add("Fuel level sensor");
			}
			if((this.data[1] >> 1 & 1) == 1)
			{
				MILDetail.add("Mode switch");
			}
		}
	}
}
