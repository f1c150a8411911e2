/*
 * Reads a single geofence identifier from byte 0 and its status from byte 1. Each single-byte
 * slice is turned into hex text and parsed in base 16. An empty payload leaves both fields null.
 */
using com.torvanor.parser;
using com.alibaba.fastjson.annotation;
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace com.torvanor.parser.entity.data
{
	public class Data_154 : com.torvanor.parser.entity.data.Data_ID
	{
		[JSONField(ordinal = 1)]
		public java.lang.Integer GEOID;

		[JSONField(ordinal = 2)]
		public java.lang.Integer GEOStatus;


		[LineNumberTable(new byte[] { 159, 164, 105 }), MethodImpl(MethodImplOptions.NoInlining)]
		public Data_154(byte[] data) : base(data)
		{
		}


		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[] { 159, 169, 105, 161, 159, 5, 159, 5 })]
		protected internal override void parse()
		{
			if (this.data.Length != 0)
			{
				// Slicing one byte and parsing its hex text yields that byte's value, from 0 to
				// 255.
				this.GEOID = java.lang.Integer.valueOf(java.lang.Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, 0, 1)), 16));
				this.GEOStatus = java.lang.Integer.valueOf(java.lang.Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, 1, 2)), 16));
			}
		}
	}
}
