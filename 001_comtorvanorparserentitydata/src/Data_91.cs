/*
 * Decodes a motion status byte followed by two big-endian 16-bit durations, one for the current
 * state and one for the previous state.
 */
using System.Runtime.CompilerServices;
using com.alibaba.fastjson.annotation;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;

namespace com.torvanor.parser.entity.data
{
	public class Data_91 : com.torvanor.parser.entity.data.Data_ID
	{
		[JSONField(ordinal = 1)]
		public java.lang.Integer MotionStatus;

		[JSONField(ordinal = 2)]
		public java.lang.Integer CurrentDuration;

		[JSONField(ordinal = 3)]
		public java.lang.Integer PreviousDuration;

		[LineNumberTable(new byte[] { 159, 166, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_91(byte[] data) : base(data)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 171, 105, 129, 115, 127, 8, 127, 8
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (this.data.Length == 0)
			{ 
				return;
			}
			// The status byte is stored unsigned, from 0 to 255.
			this.MotionStatus = java.lang.Integer.valueOf(this.data[0]);
			// Each duration is parsed from its hex text in base 16 and multiplied by 10, so hex
			// text 001E gives 30 and stores 300.
			this.CurrentDuration = java.lang.Integer.valueOf(java.lang.Integer.parseInt(com.torvanor.parser.entity.data.HexUtil.formatHexString(Arrays.copyOfRange(this.data, 1, 1 + 2)), 16) * 10);
			// The previous duration comes from bytes 3 and 4, and bytes after index 4 are ignored.
			this.PreviousDuration = java.lang.Integer.valueOf(java.lang.Integer.parseInt(com.torvanor.parser.entity.data.HexUtil.formatHexString(Arrays.copyOfRange(this.data, 3, 3 + 2)), 16) * 10);
		}
	}
}
