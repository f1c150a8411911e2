/*
 * Decodes a two-byte record: a GEOID byte followed by a GEOStatus byte, each stored as an unsigned
 * value from 0 to 255.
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
	public class Data_92 : com.torvanor.parser.entity.data.Data_ID
	{
		[JSONField(ordinal = 1)]
		public java.lang.Integer GEOID;

		[JSONField(ordinal = 2)]
		public java.lang.Integer GEOStatus;

		[LineNumberTable(new byte[] { 159, 161, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_92(byte[] data) : base(data)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 166, 105, 129, 115, 115
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			// An empty payload returns here and leaves both fields null.
			if (this.data.Length == 0)
			{ 
				return;
			}
			// Data_93 creates instances of this class from two-byte slices of its own payload,
			// which match this layout.
			this.GEOID = java.lang.Integer.valueOf(this.data[0]);
			this.GEOStatus = java.lang.Integer.valueOf(this.data[1]);
		}
	}
}
