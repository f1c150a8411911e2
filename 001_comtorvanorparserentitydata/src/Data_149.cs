/*
 * Reads a counted list of feature states from a binary record. Byte 1 holds the count, and the
 * entries start at byte 2, thirteen bytes apart. Each entry gives a type, an activation status, a
 * four-byte activation time, a calibration status, a four-byte calibration time and a working
 * mode. Each Feature keeps a reference to the Data_149 that parsed it. An empty payload or a zero
 * count leaves Features null.
 */
using com.torvanor.parser;
using com.alibaba.fastjson.annotation;
using IKVM.Attributes;
using System.Runtime.CompilerServices;
using System;

namespace com.torvanor.parser.entity.data
{
	public class Data_149 : com.torvanor.parser.entity.data.Data_ID
	{
		[Signature("Ljava/util/List<Lcom/torvanor/parser/entity/data/Data_149$Feature;>;"), JSONField(ordinal = 1)]
		public java.util.List Features;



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



		[InnerClass(null, Modifiers.Private)]
		internal class Feature : java.lang.Object
		{
			[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
			internal Data_149 owner;

			[JSONField(ordinal = 1)]
			public java.lang.Integer FeatureType;
			[JSONField(ordinal = 2)]
			public java.lang.Integer ActivationStatus;
			[JSONField(ordinal = 3)]
			public java.lang.Long ActivationTime;
			[JSONField(ordinal = 4)]
			public java.lang.Integer CalibrationStatus;
			[JSONField(ordinal = 5)]
			public java.lang.Long CalibrationTime;
			[JSONField(ordinal = 6)]
			public java.lang.Integer WorkingMode;

			[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(47), Modifiers(Modifiers.Synthetic)]
			internal Feature(com.torvanor.parser.entity.data.Data_149 owner, com.torvanor.parser.entity.data.Data_149.AccessTag tag) : this(owner)
			{
			}

			[LineNumberTable(47), MethodImpl(MethodImplOptions.NoInlining)]
			private Feature(com.torvanor.parser.entity.data.Data_149 owner)
			{
				this.owner = owner;
			}
		}


		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[] { 159, 163, 105 })]
		public Data_149(byte[] data) : base(data)
		{
		}


		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[] { 159, 168, 105, 129, 105, 103, 107, 98, 
			105, 104, 115, 117, 127, 9, 127, 9, 127, 10, 127, 11, 109, 229, 
			55, 233, 76 })]
		protected internal override void parse()
		{
			if (this.data.Length != 0)
			{
				// Byte 0 is skipped.
				int count = this.data[1];
				if (count > 0)
				{
					this.Features = new java.util.ArrayList();
					int offset = 2;
					for (int i = 0; i < count; i++)
					{
						// The first argument ties the feature to this record, and the tag is
						// unused.
						com.torvanor.parser.entity.data.Data_149.Feature feature = new com.torvanor.parser.entity.data.Data_149.Feature(this, null);
						feature.FeatureType = java.lang.Integer.valueOf(this.data[offset]);
						feature.ActivationStatus = java.lang.Integer.valueOf(this.data[offset + 1]);
						// Four bytes, offset+2 to +5, read as a long so a value with the top bit set
						// stays unsigned.
						feature.ActivationTime = java.lang.Long.valueOf(java.lang.Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, offset + 2, offset + 6)), 16));
						// A one-byte slice read through hex text, which gives the same value as
						// reading offset+6 directly.
						feature.CalibrationStatus = java.lang.Integer.valueOf(java.lang.Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, offset + 6, offset + 7)), 16));
						// Four bytes, offset+7 to +10, read the same way.
						feature.CalibrationTime = java.lang.Long.valueOf(java.lang.Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, offset + 7, offset + 11)), 16));
						// Offset +11 is the last byte read in an entry, and offset +12 is never
						// used.
						feature.WorkingMode = java.lang.Integer.valueOf(java.lang.Integer.parseInt(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, offset + 11, offset + 12)), 16));
						this.Features.add(feature);
						// With a count of 2, entries start at 2 and 15, and the last byte read is
						// index 26 (15 + 11).
						offset += 13;
					}
				}
			}
		}
	}
}
