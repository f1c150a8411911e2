/*
 * Decodes a record whose first twelve bytes hold two three-axis samples: acceleration in bytes 0
 * to 5, then gyroscope in bytes 6 to 11. parse creates a new nested info object for each sample
 * and fills it with the sample's raw hex and three 16-bit axis values. The object-typed properties
 * expose those nested objects and cast back to the nested types on assignment.
 */
using System.Runtime.CompilerServices;
using com.alibaba.fastjson.annotation;
using com.torvanor.parser.entity;
using ikvm.lang;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using Modifiers = IKVM.Attributes.Modifiers;

#pragma warning disable CS0109

namespace com.torvanor.parser.entity.data
{
	public class Data_14 : Data_ID
	{
		/// <summary>
		/// Serves only as a parameter type that lets parse reach the nested classes' private
		/// constructors. parse passes null, and constructing an Accessor throws.
		/// </summary>
		[InnerClass(null, Modifiers.Static | Modifiers.Synthetic)]
		[Modifiers(Modifiers.Synthetic | Modifiers.Super)]
		internal class Accessor : Object
		{
			internal Accessor()
			{
				throw null;
			}
		}

        [com.alibaba.fastjson.annotation.JSONField(ordinal = 1)]
		public Integer HarshBehaviorType;

        [com.alibaba.fastjson.annotation.JSONField(ordinal = 2)]
		internal AverageAccelerationDataInfo averageAccelerationData;

        [com.alibaba.fastjson.annotation.JSONField(ordinal = 3)]
		internal SumGyroscopeDataInfo sumGyroscopeData;

        [com.alibaba.fastjson.annotation.JSONField(ordinal = 4)]
		public Integer HarshBehaviorDuration;

		[LineNumberTable(new byte[]
		{
			159, 166, 105
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Data_14(byte[] data)
			: base(data)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 171, 105, 161, 108, 125, 120, 120,
			152, 108, 126, 120, 121, 122
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void parse()
		{
			// An empty payload returns before either nested object is created, so both stay null.
			if (this.data.Length == 0)
			{
				return;
			}
            // A new object is built on every call, so parsing again replaces earlier results
            // instead of changing them.
            averageAccelerationData = new AverageAccelerationDataInfo(null);
            // RawData covers the same six bytes that are split into X, Y and Z below, so the raw
            // and decoded values describe one sample.
            averageAccelerationData.RawData = HexUtil.formatHexString(Arrays.copyOfRange(this.data, 0, 6));
			// Each axis is taken from a two-byte slice given by its start and end offsets, and the
			// result is stored as a Short.
			averageAccelerationData.X = HexUtil.convertShortParams(this.data, 0, 2);
			averageAccelerationData.Y = HexUtil.convertShortParams(this.data, 2, 4);
			averageAccelerationData.Z = HexUtil.convertShortParams(this.data, 4, 6);
            // The gyroscope sample uses the same layout, shifted to start at byte 6.
            sumGyroscopeData = new SumGyroscopeDataInfo(null);
            sumGyroscopeData.RawData = HexUtil.formatHexString(Arrays.copyOfRange(this.data, 6, 12));
			sumGyroscopeData.X = HexUtil.convertShortParams(this.data, 6, 8);
			sumGyroscopeData.Y = HexUtil.convertShortParams(this.data, 8, 10);
			sumGyroscopeData.Z = HexUtil.convertShortParams(this.data, 10, 12);
		}

		/// <summary>
		/// Because the property is typed object, assigning anything other than an
		/// AverageAccelerationDataInfo throws InvalidCastException in the setter, while null passes
		/// the cast.
		/// </summary>
		[Modifiers(Modifiers.Public)]
		public object AverageAccelerationData
		{
			[HideFromJava]
			get
			{
				return averageAccelerationData;
			}
			[HideFromJava]
			set
			{
				averageAccelerationData = (AverageAccelerationDataInfo)value;
			}
		}

		/// <summary>
		/// Same rule as the acceleration property: the setter casts, so only SumGyroscopeDataInfo
		/// or null can be assigned.
		/// </summary>
		[Modifiers(Modifiers.Public)]
		public object SumGyroscopeData
		{
			[HideFromJava]
			get
			{
				return sumGyroscopeData;
			}
			[HideFromJava]
			set
			{
				sumGyroscopeData = (SumGyroscopeDataInfo)value;
			}
		}

		/// <summary>
		/// Holds one three-axis sample, with JSON ordinals placing the raw hex first and then X, Y
		/// and Z.
		/// </summary>
		[InnerClass(null, Modifiers.Private | Modifiers.Static)]
		internal class AverageAccelerationDataInfo : Object
		{
			[JSONField(ordinal = 1)]
			public string RawData;

			[JSONField(ordinal = 2)]
			public Short X;

			[JSONField(ordinal = 3)]
			public Short Y;

			[JSONField(ordinal = 4)]
			public Short Z;

            /// <summary>
            /// Forwards to the private constructor, which is the only way parse can create the
            /// object.
            /// </summary>
            [Modifiers(Modifiers.Synthetic)]
            [LineNumberTable(46)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal AverageAccelerationDataInfo(Accessor accessor)
                : this()
			{
			}

            [LineNumberTable(46)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            private AverageAccelerationDataInfo()
			{
			}
		}

		/// <summary>
		/// Same shape as the acceleration sample, used for the gyroscope bytes.
		/// </summary>
		[InnerClass(null, Modifiers.Private | Modifiers.Static)]
		internal class SumGyroscopeDataInfo : Object
		{
			[JSONField(ordinal = 1)]
			public string RawData;

			[JSONField(ordinal = 2)]
			public Short X;

			[JSONField(ordinal = 3)]
			public Short Y;

			[JSONField(ordinal = 4)]
			public Short Z;

            [Modifiers(Modifiers.Synthetic)]
            [LineNumberTable(59)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal SumGyroscopeDataInfo(Accessor accessor)
                : this()
			{
			}

            [LineNumberTable(59)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            private SumGyroscopeDataInfo()
			{
			}
		}
	}
}
