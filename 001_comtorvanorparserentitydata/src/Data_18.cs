/*
 * Reads the first payload byte, as a number from 0 to 255, into CurrentGNSSAntenna. An empty
 * payload leaves the field null.
 */
using IKVM.Attributes;
using java.lang;
using com.alibaba.fastjson.annotation;

namespace com.torvanor.parser.entity.data
{
	public class Data_18 : Data_ID
	{
		[LineNumberTable(new byte[]
		{
			159, 157, 105
		})]
		public Data_18(byte[] data) : base(data)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 162, 105, 129, 147
		})]
		protected internal override void parse()
		{
			bool flag = this.data.Length == 0;
			if (!flag)
			{
				this.CurrentGNSSAntenna = Integer.valueOf(this.data[0]);
			}
		}

		public Integer CurrentGNSSAntenna;
	}
}
