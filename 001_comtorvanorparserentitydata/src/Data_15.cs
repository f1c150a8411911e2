/*
 * Reads a trip identifier from bytes 0–1 and a moving time from bytes 2–4 of a record, using
 * HexUtil.convertIntegerParams with start and end indices. An empty payload leaves both fields
 * null.
 */
using com.torvanor.parser;
using com.alibaba.fastjson.annotation;
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace com.torvanor.parser.entity.data
{
	public class Data_15 : com.torvanor.parser.entity.data.Data_ID
	{
		[JSONField(ordinal = 1)]
		public java.lang.Integer TripID;

		[JSONField(ordinal = 2)]
		public java.lang.Integer TripMovingTime;


		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[] { 159, 163, 105 })]
		public Data_15(byte[] data) : base(data)
		{
		}


		[LineNumberTable(new byte[] { 159, 168, 105, 129, 115, 147 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (this.data.Length != 0)
			{
				this.TripID = HexUtil.convertIntegerParams(this.data, 0, 2);
				// The end index 5 is exclusive, so this field spans three bytes, indices 2 to 4.
				this.TripMovingTime = HexUtil.convertIntegerParams(this.data, 2, 5);
			}
		}
	}
}
