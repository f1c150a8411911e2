/*
 * Stores the first payload byte as the RF433 state; any further bytes are ignored.
 */
using System.Runtime.CompilerServices;
using com.alibaba.fastjson.annotation;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace com.torvanor.parser.entity.data
{
	public class Data_17 : Data_ID
	{
		public Integer RF433State;

		[LineNumberTable(new byte[] { 159, 159, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_17(byte[] data)
			: base(data)
		{
		}

		[LineNumberTable(new byte[] { 159, 164, 105, 129, 147 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			// With an empty payload RF433State stays null instead of defaulting to zero.
			if (data.Length != 0)
			{
				RF433State = Integer.valueOf(data[0]);
			}
		}
	}
}
