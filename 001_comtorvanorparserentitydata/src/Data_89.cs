/*
 * Decodes a satellites-in-view report: a count byte, then six-byte records. Each record becomes a
 * Data_GSV holding GNSS ID, satellite ID, signal strength, elevation and a two-byte azimuth.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using com.alibaba.fastjson.annotation;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;

namespace com.torvanor.parser.entity.data
{
	public class Data_89 : com.torvanor.parser.entity.data.Data_ID
	{
		/// <summary>
		/// Holds one satellite record, which the enclosing parse fills from its six-byte slot.
		/// </summary>
		public class Data_GSV : java.lang.Object
		{
			[JSONField(ordinal = 1)]
			public java.lang.Integer GNSSID;

			[JSONField(ordinal = 2)]
			public java.lang.Integer SVID;

			[JSONField(ordinal = 3)]
			public java.lang.Integer SignalStrength;

			[JSONField(ordinal = 4)]
			public java.lang.Integer Elevation;

			[JSONField(ordinal = 5)]
			public java.lang.Integer Azimuth;

			[LineNumberTable(52)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Data_GSV()
			{
			}
		}

		[JSONField(ordinal = 1)]
		public java.lang.Integer Number;

		[JSONField(ordinal = 2)]
		public List GSV;

		[LineNumberTable(new byte[] { 159, 167, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_89(byte[] data) : base(data)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 172, 105, 129, 147, 113, 107, 116, 98, 104,
			102, 110, 112, 112, 112, 127, 4, 100, 109, 133
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (this.data.Length == 0)
			{ 
				return;
			}
			this.Number = java.lang.Integer.valueOf(this.data[0]);
			// A zero count leaves GSV null, even if record bytes follow.
			if (this.Number.intValue() > 0)
			{
				this.GSV = new java.util.ArrayList();
				byte[] satellites = Arrays.copyOfRange(this.data, 1, this.data.Length);
				// The loop is driven by the bytes after the count, not by Number. Twelve trailing
				// bytes give two records whatever the count says.
				for (int i = 0; i < satellites.Length; i += 6)
				{
					com.torvanor.parser.entity.data.Data_89.Data_GSV data_GSV = new com.torvanor.parser.entity.data.Data_89.Data_GSV();
					// Single bytes are read unsigned, from 0 to 255.
					data_GSV.GNSSID = java.lang.Integer.valueOf(satellites[i]);
					data_GSV.SVID = java.lang.Integer.valueOf(satellites[i + 1]);
					data_GSV.SignalStrength = java.lang.Integer.valueOf(satellites[i + 2]);
					data_GSV.Elevation = java.lang.Integer.valueOf(satellites[i + 3]);
					// Bytes 4 and 5 of the record form the azimuth big-endian, so hex text 010E
					// gives 270.
					data_GSV.Azimuth = java.lang.Integer.valueOf(java.lang.Integer.parseInt(com.torvanor.parser.entity.data.HexUtil.formatHexString(Arrays.copyOfRange(satellites, i + 4, i + 4 + 2)), 16));
					this.GSV.add(data_GSV);
				}
			}
		}
	}
}
