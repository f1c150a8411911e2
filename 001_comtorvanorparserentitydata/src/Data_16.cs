/*
 * Decodes the ignition-on and ignition-off values from the start of the payload through
 * HexUtil.convertLongParams.
 */
using System.Runtime.CompilerServices;
using com.alibaba.fastjson.annotation;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace com.torvanor.parser.entity.data
{
	public class Data_16 : Data_ID
	{
		[JSONField(ordinal = 1)]
		public Long IgnitionOnTime;

		[JSONField(ordinal = 2)]
		public Long IgnitionOffTime;

		[LineNumberTable(new byte[] { 159, 163, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_16(byte[] data)
			: base(data)
		{
		}

		[LineNumberTable(new byte[] { 159, 168, 105, 129, 115, 147 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			// An empty payload leaves both fields null.
			if (data.Length != 0)
			{
				IgnitionOnTime = HexUtil.convertLongParams(data, 0, 4);
				// The second value begins at offset 4, directly after the first.
				IgnitionOffTime = HexUtil.convertLongParams(data, 4, 8);
			}
		}
	}
}
