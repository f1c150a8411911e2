/*
 * Turns one binary record into a harsh-behaviour event made of four parts: a type byte, a
 * maximum-acceleration X/Y/Z triple, an average-acceleration X/Y/Z triple and a duration. The base
 * class receives the bytes in the constructor, and the parse override reads fixed offsets 2 to 17.
 * Bytes 0 and 1 are never read. Each triple goes into its own nested object, and those objects are
 * reachable from outside only as untyped properties.
 */
using com.torvanor.parser;
using com.alibaba.fastjson.annotation;
using IKVM.Attributes;
using System.Runtime.CompilerServices;
using System;

namespace com.torvanor.parser.entity.data
{
	public class Data_145 : com.torvanor.parser.entity.data.Data_ID
	{
		/// <summary>
		/// Taken from the single byte at index 2. The JSONField ordinals fix the serialized order
		/// as type, maximum, average, duration.
		/// </summary>
		[JSONField(ordinal = 1)]
		public java.lang.Integer HarshBehaviorType;


		[JSONField(ordinal = 2)]
		internal com.torvanor.parser.entity.data.Data_145.MaximumAccelerationDataInfo di;

		[JSONField(ordinal = 3)]
		internal com.torvanor.parser.entity.data.Data_145.AverageAccelerationDataInfo dj;

		[JSONField(ordinal = 4)]
		public java.lang.Integer HarshBehaviorDuration;


		[Modifiers(Modifiers.Public)]
		public object MaximumAccelerationData
		{
			[HideFromJava]
			get
			{
				return this.di;
			}

			[HideFromJava]
			set
			{
				this.di = (com.torvanor.parser.entity.data.Data_145.MaximumAccelerationDataInfo)value;
			}
		}


		[Modifiers(Modifiers.Public)]
		public object AverageAccelerationData
		{
			[HideFromJava]
			get
			{
				return this.dj;
			}

			[HideFromJava]
			set
			{
				this.dj = (com.torvanor.parser.entity.data.Data_145.AverageAccelerationDataInfo)value;
			}
		}




		[InnerClass(null, Modifiers.Private | Modifiers.Static)]
		internal class AverageAccelerationDataInfo : java.lang.Object
		{
			[JSONField(ordinal = 1)]
			public string RawData;


			[JSONField(ordinal = 2)]
			public java.lang.Short X;
			[JSONField(ordinal = 3)]
			public java.lang.Short Y;
			[JSONField(ordinal = 4)]
			public java.lang.Short Z;

			[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(64), Modifiers(Modifiers.Synthetic)]
			internal AverageAccelerationDataInfo(com.torvanor.parser.entity.data.Data_145.AccessTag tag) : this()
			{
			}

			[LineNumberTable(64), MethodImpl(MethodImplOptions.NoInlining)]
			private AverageAccelerationDataInfo()
			{
			}
		}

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
		internal class MaximumAccelerationDataInfo : java.lang.Object
		{
			[JSONField(ordinal = 1)]
			public string RawData;


			[JSONField(ordinal = 2)]
			public java.lang.Short X;
			[JSONField(ordinal = 3)]
			public java.lang.Short Y;
			[JSONField(ordinal = 4)]
			public java.lang.Short Z;

			[MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Synthetic), LineNumberTable(51)]
			internal MaximumAccelerationDataInfo(com.torvanor.parser.entity.data.Data_145.AccessTag tag) : this()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(51)]
			private MaximumAccelerationDataInfo()
			{
			}
		}


		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[] { 159, 168, 105 })]
		public Data_145(byte[] data) : base(data)
		{
		}


		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[] { 159, 173, 105, 129, 147, 108, 126, 120, 
			120, 153, 108, 127, 0, 122, 122, 154, 117 })]
		protected internal override void parse()
		{
			// With an empty payload nothing is read and every field stays null.
			if (this.data.Length != 0)
			{
				this.HarshBehaviorType = java.lang.Integer.valueOf(this.data[2]);
				this.di = new com.torvanor.parser.entity.data.Data_145.MaximumAccelerationDataInfo(null);
				// The hex text covers indices 3 to 8, the same bytes that X (3–4), Y (5–6) and Z
				// (7–8) are cut from below.
				this.di.RawData = HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, 3, 9));
				this.di.X = HexUtil.convertShortParams(this.data, 3, 5);
				this.di.Y = HexUtil.convertShortParams(this.data, 5, 7);
				this.di.Z = HexUtil.convertShortParams(this.data, 7, 9);
				this.dj = new com.torvanor.parser.entity.data.Data_145.AverageAccelerationDataInfo(null);
				this.dj.RawData = HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, 9, 15));
				this.dj.X = HexUtil.convertShortParams(this.data, 9, 11);
				this.dj.Y = HexUtil.convertShortParams(this.data, 11, 13);
				this.dj.Z = HexUtil.convertShortParams(this.data, 13, 15);
				// Three bytes, indices 15 to 17, so a full record needs 18 bytes.
				this.HarshBehaviorDuration = HexUtil.convertIntegerParams(this.data, 15, 18);
			}
		}
	}
}
