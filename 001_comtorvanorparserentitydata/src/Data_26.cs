/*
 * Reads the first byte of a non-empty buffer as the tow status, a value from 0 to 255.
 */
namespace com.torvanor.parser.entity.data
{
	public class Data_26 : Data_ID
	{
		public java.lang.Integer TowStatus;
		public Data_26(byte[] data) : base(data)
		{
			
		}

		protected internal override void parse()
		{
			if(this.data.Length == 0)
				return ;
			TowStatus = java.lang.Integer.valueOf(this.data[0]);
		}
	}
}
