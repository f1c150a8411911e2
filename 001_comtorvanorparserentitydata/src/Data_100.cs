/*
 * Decodes a count byte followed by 7-byte Wi-Fi hotspot records into Number and a list of WifiMAC
 * entries. Each record is a 6-byte MAC rendered by HexUtil.formatHexString and one signed RSSI
 * byte, and the JSONField ordinals set the order in which fastjson writes the fields.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.alibaba.fastjson.annotation;

namespace com.torvanor.parser.entity.data
{
	public class Data_100 : com.torvanor.parser.entity.data.Data_ID
	{
		public class WifiMAC : java.lang.Object
		{
			[JSONField(ordinal=1)]
			public string MAC;

			[JSONField(ordinal=2)]
			public java.lang.Integer RSSI;

			[LineNumberTable(48), MethodImpl(MethodImplOptions.NoInlining)]
			public WifiMAC()
			{
			}
		}

		[JSONField(ordinal=1)]
		public java.lang.Integer Number;

		[Signature("Ljava/util/List<Lcom/torvanor/parser/entity/data/Data_100$WifiMAC;>;")]
		[JSONField(ordinal=2)]
		public java.util.List Hotspots;

		[LineNumberTable(new byte[]
		{
			159, 167, 105
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public Data_100(byte[] data) : base(data)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 172, 105, 129, 115, 113, 107, 98, 115, 102,
			122, 126, 113, 109, 228, 58, 233, 73
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (this.data.Length == 0)
			{
				return;
			}
			this.Number = java.lang.Integer.valueOf(this.data[0]);
			// A count of zero leaves Hotspots null rather than an empty list.
			if (this.Number.intValue() > 0)
			{
				this.Hotspots = new java.util.ArrayList();
				int num = 1;
				// The loop stops after Number records or when fewer than 7 bytes remain, so
				// Hotspots can hold fewer entries than Number; e.g. Number 3 with a 15-byte
				// payload reads records at offsets 1 and 8 only.
				for (int i = 0; i < this.Number.intValue() && num + 7 <= this.data.Length; i++)
				{
					com.torvanor.parser.entity.data.Data_100.WifiMAC wifiMAC = new com.torvanor.parser.entity.data.Data_100.WifiMAC();
					wifiMAC.MAC = HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, num, num + 6));
					Data_100.WifiMAC wifiMAC1 = wifiMAC;
					// BigInteger reads a one-byte array as two's complement, so RSSI is signed: a
					// raw 0xC4 gives -60.
					wifiMAC1.RSSI = java.lang.Integer.valueOf(new java.math.BigInteger(new byte[]
					{
						this.data[num + 6]
					}).intValue());
					this.Hotspots.add(wifiMAC);
					num += 7;
				}
			}
		}
	}
}
