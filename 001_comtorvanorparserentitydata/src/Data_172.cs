/*
 * Decodes a fixed-layout status payload: role, connection state, connected device MAC, realtime
 * state, battery percentage, monitor flags unpacked from bytes 11 and 12, and a signed RSSI. The
 * flags go into a nested MonitorState held in monitorStateData, which the monitorState property
 * exposes as a plain object.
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
	public class Data_172 : Data_ID
	{
		/// <summary>
		/// Each field holds 0 or 1, copied from one bit of the source bytes.
		/// </summary>
		internal class MonitorState : Object
		{
			[JSONField(ordinal = 1)]
			public Integer GnssFixFail;

			[JSONField(ordinal = 2)]
			public Integer FakeCell;

			[JSONField(ordinal = 3)]
			public Integer BatteryLow;

			[JSONField(ordinal = 4)]
			public Integer RtcFail;

			[JSONField(ordinal = 5)]
			public Integer SimError;

			[JSONField(ordinal = 6)]
			public Integer GsmUnavailable;

			[JSONField(ordinal = 7)]
			public Integer GprsUnavailable;

			[JSONField(ordinal = 8)]
			public Integer ServerConnectionFail;

			[JSONField(ordinal = 9)]
			public Integer CommunicationError;
		}

		[JSONField(ordinal = 1)]
		public Integer Role;

		[JSONField(ordinal = 2)]
		public Integer ConnectionState;

		[JSONField(ordinal = 3)]
		public string ConnectedDeviceMAC;

		[JSONField(ordinal = 4)]
		public Integer RealtimeState;

		[JSONField(ordinal = 5)]
		public Integer BatteryPercentage;

		[JSONField(ordinal = 6)]
		internal MonitorState monitorStateData;

		[JSONField(ordinal = 7)]
		public Integer RSSI;

		/// <summary>
		/// The setter casts to MonitorState, so assigning any other type throws
		/// InvalidCastException, while null passes through.
		/// </summary>
		[Modifiers(Modifiers.Public)]
		public object monitorState
		{
			[HideFromJava]
			get
			{
				return monitorStateData;
			}
			[HideFromJava]
			set
			{
				monitorStateData = (MonitorState)value;
			}
		}

		[LineNumberTable(new byte[] { 159, 174, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_172(byte[] data)
			: base(data)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 179, 105, 129, 115, 115, 126, 116, 116, 108,
			125, 125, 125, 125, 125, 125, 157, 123, 189, 118
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (data.Length != 0)
			{
				// Byte 0 is never read; decoding starts at byte 1.
				Role = Integer.valueOf(data[1]);
				ConnectionState = Integer.valueOf(data[2]);
				ConnectedDeviceMAC = HexUtil.getMacAddress(HexUtil.formatHexString(Arrays.copyOfRange(data, 3, 9)));
				RealtimeState = Integer.valueOf(data[9]);
				BatteryPercentage = Integer.valueOf(data[10]);
				monitorStateData = new MonitorState();
				// Byte 12 supplies bits 1–7 in order, and its bit 0 is not used. A value of 0x0A
				// (binary 1010) sets GnssFixFail and BatteryLow.
				monitorStateData.GnssFixFail = Integer.valueOf(data[12] >> 1 & 1);
				monitorStateData.FakeCell = Integer.valueOf(data[12] >> 2 & 1);
				monitorStateData.BatteryLow = Integer.valueOf(data[12] >> 3 & 1);
				monitorStateData.RtcFail = Integer.valueOf(data[12] >> 4 & 1);
				monitorStateData.SimError = Integer.valueOf(data[12] >> 5 & 1);
				monitorStateData.GsmUnavailable = Integer.valueOf(data[12] >> 6 & 1);
				monitorStateData.GprsUnavailable = Integer.valueOf(data[12] >> 7 & 1);
				// From byte 11 only bit 0 and bit 7 are taken.
				monitorStateData.ServerConnectionFail = Integer.valueOf(data[11] & 1);
				monitorStateData.CommunicationError = Integer.valueOf(data[11] >> 7 & 1);
				// The sbyte cast reads the byte as signed, so 0xC5 becomes -59.
				RSSI = Integer.valueOf((sbyte)data[13]);
			}
		}
	}
}
