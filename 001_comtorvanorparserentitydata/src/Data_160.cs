/*
 * Stores the first payload byte as the video source value; any further bytes are ignored.
 */
using System.Runtime.CompilerServices;
using com.alibaba.fastjson.annotation;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace com.torvanor.parser.entity.data
{
	public class Data_160 : Data_ID
	{
		public Integer VideoSource;

		[LineNumberTable(new byte[] { 159, 156, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_160(byte[] data)
			: base(data)
		{
		}

		[LineNumberTable(new byte[] { 159, 161, 105, 129, 115 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			// With an empty payload VideoSource stays null instead of defaulting to zero.
			if (data.Length != 0)
			{
				VideoSource = Integer.valueOf(data[0]);
			}
		}
	}
}
