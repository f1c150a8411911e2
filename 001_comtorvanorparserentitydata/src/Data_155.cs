/*
 * Reads a counted list of ID/status pairs from a binary record. Byte 0 holds the count, and the
 * pairs follow from byte 1, two bytes each, stored as GEOsInfo entries in GEOs. Unlike the other
 * counted records, any non-empty payload creates the list, so a count of zero yields an empty GEOs
 * rather than null.
 */
using com.torvanor.parser;
using com.alibaba.fastjson.annotation;
using IKVM.Attributes;
using System.Runtime.CompilerServices;
using System;

namespace com.torvanor.parser.entity.data
{
	public class Data_155 : com.torvanor.parser.entity.data.Data_ID
	{
		[JSONField(ordinal = 1)]
		public java.lang.Integer Number;

		[Signature("Ljava/util/List<Lcom/torvanor/parser/entity/data/Data_155$GEOsInfo;>;"), JSONField(ordinal = 2)]
		public java.util.List GEOs;


		[SpecialName]
		[InnerClass(null, Modifiers.Static | Modifiers.Synthetic)]
		[EnclosingMethod(null, null, null)]
		[Modifiers(Modifiers.Super | Modifiers.Synthetic)]
		internal class AccessTag : java.lang.Object
		{
			internal AccessTag()
			{
				throw null;
			}
		}




		[InnerClass(null, Modifiers.Private | Modifiers.Static)]
		internal class GEOsInfo : java.lang.Object
		{
			public java.lang.Integer GEOID;

			public java.lang.Integer GEOStatus;


			[MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Synthetic), LineNumberTable(49)]
			internal GEOsInfo(com.torvanor.parser.entity.data.Data_155.AccessTag tag) : this()
			{
			}

			[LineNumberTable(49), MethodImpl(MethodImplOptions.NoInlining)]
			private GEOsInfo()
			{
			}
		}


		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[] { 159, 167, 105 })]
		public Data_155(byte[] data) : base(data)
		{
		}


		[LineNumberTable(new byte[] { 159, 172, 105, 161, 147, 98, 98, 107, 112, 103, 115, 117, 109, 228, 59, 230, 
			72 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (this.data.Length != 0)
			{
				this.Number = java.lang.Integer.valueOf(this.data[0]);
				int offset = 1;
				int entrySize = 2;
				// Created before the loop, so a count of 0 still produces an empty list.
				this.GEOs = new java.util.ArrayList();
				// The loop reads the stored count again on every pass instead of a local copy.
				for (int i = 0; i < this.Number.intValue(); i++)
				{
					com.torvanor.parser.entity.data.Data_155.GEOsInfo info = new com.torvanor.parser.entity.data.Data_155.GEOsInfo(null);
					info.GEOID = java.lang.Integer.valueOf(this.data[offset]);
					info.GEOStatus = java.lang.Integer.valueOf(this.data[offset + 1]);
					this.GEOs.add(info);
					// With Number 3, entries start at 1, 3 and 5, so bytes up to index 6 are read.
					offset += entrySize;
				}
			}
		}
	}
}
