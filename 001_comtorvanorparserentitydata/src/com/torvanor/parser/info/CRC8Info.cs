/*
 * Holds a boolean check flag and a description string for JSON output through fastjson, with plain
 * getters and setters.
 */
using com.alibaba.fastjson.annotation;
using java.lang;

namespace com.torvanor.parser.info
{
	public class CRC8Info : object
	{
		/// <summary>
		/// fastjson writes this field under the key "Crc8Check", and ordinal 1 places it before
		/// "Des", which has ordinal 2.
		/// </summary>
		[JSONFieldAttribute(new object[] { (byte)64, "Lcom/alibaba/fastjson/annotation/JSONField;", "name", "Crc8Check", "ordinal", 1 })]
		public bool rc8Check;

		[JSONFieldAttribute(new object[] { (byte)64, "Lcom/alibaba/fastjson/annotation/JSONField;", "name", "Des", "ordinal", 2 })]
		public string des;

		public CRC8Info(bool rc8Check, string des)
		{
			this.rc8Check = rc8Check;
			this.des = des;
		}

		public virtual bool isRc8Check()
		{
			return this.rc8Check;
		}

		public virtual void setRc8Check(bool rc8Check)
		{
			this.rc8Check = rc8Check;
		}

		public virtual string getDes()
		{
			return this.des;
		}

		public virtual void setDes(string des)
		{
			this.des = des;
		}
	}
}
