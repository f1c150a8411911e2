/*
 * Decodes a status record into a timestamp and a nested set of eighteen one-bit flags. parse reads
 * the first four bytes as an unsigned big-endian count. It then unpacks bits of bytes 7, 6 and 5
 * into Data_Connectivity, so each flag ends up as 0 or 1; byte 4 is not read. The fastjson
 * ordinals fix the order in which these fields are written out.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.runtime;
using com.alibaba.fastjson.annotation;
using com.torvanor.parser;
using java.io;
using java.lang;
using java.math;
using java.util;

namespace com.torvanor.parser.entity.data
{
	public class Data_120 : Data_ID
	{
		[LineNumberTable(new byte[]
		{
			159, 165, 105
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_120(byte[] data) : base(data)
		{
		}

		[JSONField(ordinal = 1)]
		public Long Time;

		[JSONField(ordinal = 2)]
		public Data_120.Data_Connectivity Connectivity;

		[LineNumberTable(new byte[]
		{
			159, 170, 105, 129, 127, 5, 107, 122, 124, 124, 
			124, 124, 124, 124, 156, 122, 124, 124, 124, 124, 
			124, 124, 156, 122, 124
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			// An empty payload leaves Time and Connectivity null. Any non-empty payload needs at
			// least 8 bytes, or the reads of data[7] and data[6] fail.
			if (this.data.Length == 0)
			{
				return;
			}
			// The four bytes are turned into hex text and parsed in base 16, so the value is
			// unsigned: 00 00 01 2C gives 300.
			this.Time = new Long(Long.parseLong(HexUtil.formatHexString(Arrays.copyOfRange(this.data, 0, 4)), 16));
			this.Connectivity = new Data_120.Data_Connectivity();
			// Byte 7 holds eight flags, bit 0 to bit 7, in field order. For data[7] = 0x05,
			// MainControlChip is 1, Modem is 0 and ReadingIMEI is 1.
			this.Connectivity.MainControlChip = new Integer(this.data[7] & 1);
			this.Connectivity.Modem = new Integer(this.data[7] >> 1 & 1);
			this.Connectivity.ReadingIMEI = new Integer(this.data[7] >> 2 & 1);
			this.Connectivity.SIM = new Integer(this.data[7] >> 3 & 1);
			this.Connectivity.GNSS = new Integer(this.data[7] >> 4 & 1);
			this.Connectivity.GSensor = new Integer(this.data[7] >> 5 & 1);
			this.Connectivity.ExternalFlash = new Integer(this.data[7] >> 6 & 1);
			this.Connectivity.Bluetooth = new Integer(this.data[7] >> 7 & 1);
			// Byte 6 carries the next eight flags, again from bit 0 upward.
			this.Connectivity.ReadingBluetoothMAC = new Integer(this.data[6] & 1);
			this.Connectivity.PowerManagementChip = new Integer(this.data[6] >> 1 & 1);
			this.Connectivity.ReadingBatteryVoltage = new Integer(this.data[6] >> 2 & 1);
			this.Connectivity.ReadingMainVoltage = new Integer(this.data[6] >> 3 & 1);
			this.Connectivity.CAN = new Integer(this.data[6] >> 4 & 1);
			this.Connectivity.OBD = new Integer(this.data[6] >> 5 & 1);
			this.Connectivity.Wirepas = new Integer(this.data[6] >> 6 & 1);
			this.Connectivity.TFCard = new Integer(this.data[6] >> 7 & 1);
			// Only bits 0 and 1 of byte 5 are used; its other bits are ignored.
			this.Connectivity.WiFi = new Integer(this.data[5] & 1);
			this.Connectivity.Camera = new Integer(this.data[5] >> 1 & 1);
		}

		/// <summary>
		/// Plain holder for the flags, created fresh on each parse that gets past the empty check.
		/// </summary>
		public class Data_Connectivity : java.lang.Object
		{
			[LineNumberTable(55)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Data_Connectivity()
			{
			}

			[JSONField(ordinal = 1)]
			public Integer MainControlChip;

			[JSONField(ordinal = 2)]
			public Integer Modem;

			[JSONField(ordinal = 3)]
			public Integer ReadingIMEI;

			[JSONField(ordinal = 4)]
			public Integer SIM;

			[JSONField(ordinal = 5)]
			public Integer GNSS;

			[JSONField(ordinal = 6)]
			public Integer GSensor;

			[JSONField(ordinal = 7)]
			public Integer ExternalFlash;

			[JSONField(ordinal = 8)]
			public Integer Bluetooth;

			[JSONField(ordinal = 9)]
			public Integer ReadingBluetoothMAC;

			[JSONField(ordinal = 10)]
			public Integer PowerManagementChip;

			[JSONField(ordinal = 11)]
			public Integer ReadingBatteryVoltage;

			[JSONField(ordinal = 12)]
			public Integer ReadingMainVoltage;

			[JSONField(ordinal = 13)]
			public Integer CAN;

			[JSONField(ordinal = 14)]
			public Integer OBD;

			[JSONField(ordinal = 15)]
			public Integer Wirepas;

			[JSONField(ordinal = 16)]
			public Integer TFCard;

			[JSONField(ordinal = 17)]
			public Integer WiFi;

			[JSONField(ordinal = 18)]
			public Integer Camera;
		}
	}
}
