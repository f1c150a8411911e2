/*
 * Decodes SIM identity data: an eight-byte IMSI shown as hex, then an ICCID, then a SIM card
 * status byte. The layout of the ICCID depends on the byte after the IMSI, and the position of the
 * status byte follows from that layout.
 */
using System;
using System.Runtime.CompilerServices;
using com.alibaba.fastjson.annotation;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;

namespace com.torvanor.parser.entity.data
{
	public class Data_88 : com.torvanor.parser.entity.data.Data_ID
	{
		[JSONField(ordinal = 1)]
		public string IMSI;

		[JSONField(ordinal = 2)]
		public string ICCID;

		[JSONField(ordinal = 3)]
		public java.lang.Integer SIMCardStatus;

		[LineNumberTable(new byte[] { 159, 166, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_88(byte[] data) : base(data)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 171, 105, 129, 152, 105, 107, 106, 156, 191,
			14, 2, 97, 134, 98, 153, 107, 223, 14, 2,
			98, 199
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (this.data.Length == 0)
			{ 
				return;
			}
			this.IMSI = com.torvanor.parser.entity.data.HexUtil.formatHexString(Arrays.copyOfRange(this.data, 0, 8));
			int iccidMarker = this.data[8];
			// A marker of 255 means a length byte and the ICCID as text follow. Any other value
			// means the ICCID is ten raw bytes shown as hex.
			if (255 == iccidMarker)
			{
				int iccidLength = this.data[9];
				this.ICCID = java.lang.String.newhelper(Arrays.copyOfRange(this.data, 10, 10 + iccidLength));
				try
				{
					// The status is read four bytes past the end of the ICCID text, so for a
					// 20-byte ICCID it is index 34.
					this.SIMCardStatus = java.lang.Integer.valueOf(this.data[14 + iccidLength]);
				}
				catch (System.Exception caught)
				{
					// Exceptions the runtime maps to java.lang.Exception are printed and
					// swallowed, which leaves SIMCardStatus null. Any other exception is rethrown.
					java.lang.Exception ex = ByteCodeHelper.MapException<java.lang.Exception>(caught, ByteCodeHelper.MapFlags.None);
					if (ex == null)
					{
						throw;
					}
					ex.printStackTrace();
				}
			}
			else
			{
				this.ICCID = com.torvanor.parser.entity.data.HexUtil.formatHexString(Arrays.copyOfRange(this.data, 8, 18));
				try
				{
					// Bytes 18 to 21 are skipped. A payload shorter than 23 bytes leaves
					// SIMCardStatus null.
					if (this.data.Length >= 23)
					{
						this.SIMCardStatus = java.lang.Integer.valueOf(this.data[22]);
					}
				}
				catch (System.Exception caught)
				{
					java.lang.Exception ex = ByteCodeHelper.MapException<java.lang.Exception>(caught, ByteCodeHelper.MapFlags.None);
					if (ex == null)
					{
						throw;
					}
					ex.printStackTrace();
				}
			}
		}
	}
}
