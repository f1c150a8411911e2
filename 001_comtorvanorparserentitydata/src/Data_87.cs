/*
 * Decodes a connection status byte followed by a two-byte voltage reading.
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
	public class Data_87 : com.torvanor.parser.entity.data.Data_ID
	{
		[JSONField(ordinal = 1)]
		public java.lang.Integer ConnectionStatus;

		[JSONField(ordinal = 2)]
		public java.lang.Integer Voltage;

		[LineNumberTable(new byte[] { 159, 164, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_87(byte[] data) : base(data)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 169, 105, 129, 147, 159, 5
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			// An empty payload returns here and leaves both fields null.
			if (this.data.Length == 0)
			{ 
				return;
			}
			this.ConnectionStatus = java.lang.Integer.valueOf(this.data[0]);
			// Bytes 1 and 2 are read big-endian by parsing their hex text in base 16, so hex text
			// 0FA0 gives 4000. Any bytes after index 2 are ignored.
			this.Voltage = java.lang.Integer.valueOf(java.lang.Integer.parseInt(com.torvanor.parser.entity.data.HexUtil.formatHexString(Arrays.copyOfRange(this.data, 1, 1 + 2)), 16));
		}
	}
}
