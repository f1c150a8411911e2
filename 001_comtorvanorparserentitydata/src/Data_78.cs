/*
 * Parses a WiFi status record. It reads a mode byte, then an access-point section (length, band,
 * MAC, IP, DNS and client list), then a station section (length, band, MAC, IP, DNS, hotspot MAC
 * and SSID). Band and MAC sit at fixed offsets, but each IP or DNS field starts with a type byte,
 * and getIpLength turns that byte into the field's size, so each later offset is summed from the
 * ones before it. Several bounds checks stop parsing early and leave the later fields at their
 * defaults. The stored length bytes are never used to move the offsets.
 */
using System;
using java.lang;
using java.util;
using com.alibaba.fastjson.annotation;
namespace com.torvanor.parser.entity.data {
	public class Data_78 : Data_ID {
		[JSONField(ordinal = 1)]
		public string Mode;
		[JSONField(ordinal = 2)]
		public int APInfoLength;
		[JSONField(ordinal = 3)]
		public APInfoContentBean APInfoContent;
		[JSONField(ordinal = 4)]
		public int STAInfoLength;
		[JSONField(ordinal = 5)]
		public STAInfoContentBean STAInfoContent;
		/// <summary>
		/// Holds the access-point side of the record. Clients holds ClientsBean items only when
		/// ClientsCount is above zero; otherwise it stays null.
		/// </summary>
		public class APInfoContentBean : java.lang.Object {
			public string Band;
			public string MAC;
			public string IP;
			public string DNS;
			public int ClientsCount;
			public List Clients;
			public class ClientsBean : java.lang.Object {
				public string ClientMAC;
				public string ClientIP;
			}
		}
		/// <summary>
		/// Holds the station side. WLANMAC and WLANSSID are the hotspot MAC and SSID read at the
		/// end of the record.
		/// </summary>
		public class STAInfoContentBean : java.lang.Object {
			public string Band;
			public string MAC;
			public string IP;
			public string DNS;
			public string WLANMAC;
			public string WLANSSID;
		}
		/// <summary>
		/// Mode codes 1 to 3 map to labels. Any other code gives an empty string, not null.
		/// </summary>
		public virtual string getWiFiMode(int mode) {
		    string modeString = "";
			if (mode == 1) {
				modeString = "AP";
			} else if (mode == 2) {
				modeString = "STA";
			} else if (mode == 3) {
				modeString = "AP+STA";
			}
			return modeString;
		}
		/// <summary>
		/// Band codes 1 to 3 map to labels. Any other code, including 0, gives an empty string.
		/// </summary>
		public virtual string getBandMode(int band) {
		    string bandString = "";
			if (band == 1) {
				bandString = "2.4GHz";
			} else if (band == 2) {
				bandString = "5.0GHz";
			} else if (band == 3) {
				bandString = "2.4GHz and 5.0GHz";
			}
			return bandString;
		}
		/// <summary>
		/// Puts a colon before every two-character pair after the first, so "A1B2C3D4E5F6" becomes
		/// "A1:B2:C3:D4:E5:F6". The input must have an even length for Substring to succeed.
		/// </summary>
		public virtual string getMacAddress(string formatHexString) {
			StringBuilder builder = new StringBuilder();
			for (int i = 0;i < formatHexString.Length;i += 2) {
				if (i > 0) {
					builder.append(":");
				}
				string item = formatHexString.Substring(i, 2);
				builder.append(item);
			}
			return builder.ToString();
		}
		/// <summary>
		/// Reads a typed address at index. Type 0 gives "0". Type 1 reads four bytes as dotted
		/// decimals, so C0 A8 01 01 gives 192.168.1.1. Type 2 reads sixteen bytes as eight
		/// four-digit hex groups joined by dots. Any other type also gives "0".
		/// </summary>
		public virtual string getIpValue(byte[] data, int index) {
			int type = data[index];
			string ipValue = "0";
			if (type == 0x00) {
				ipValue = "0";
			} else if (type == 0x01) {
				string item = HexUtil.formatHexString(Arrays.copyOfRange(data, index + 1, index + 1 + 4));
				StringBuilder stringBuilder = new StringBuilder();
				for (int j = 0; j < item.Length; j += 2) {
					if (j > 0) {
						stringBuilder.append(".");
					}
					string subStr = item.Substring(j, 2);
					int intValue = Integer.parseInt(subStr, 16);
					stringBuilder.append(intValue);
				}
				ipValue = stringBuilder.ToString();
			} else if (type == 0x02) {
				string item = HexUtil.formatHexString(Arrays.copyOfRange(data, index + 1, index + 1 + 16));
				StringBuilder stringBuilder = new StringBuilder();
				for (int j = 0; j < item.Length; j += 4) {
					if (j > 0) {
						stringBuilder.append(".");
					}
					string subStr = item.Substring(j, 4);
					stringBuilder.append(subStr);
				}
				ipValue = stringBuilder.ToString();
			}
			return ipValue;
		}
		/// <summary>
		/// Returns the total bytes the field takes up, including its type byte: 1, 5 or 17. Unknown
		/// types give 1. These sizes match what getIpValue reads, so offsets built from them land
		/// on the next field.
		/// </summary>
		public virtual int getIpLength(int ipValueLength) {
		    //先计算IP值,即ipLength
		    int ipLength = 1;
			if (ipValueLength == 0x00) {
				ipLength = 1;
			} else if (ipValueLength == 0x01) {
				ipLength = 5;
			} else if (ipValueLength == 0x02) {
				ipLength = 17;
			}
			return ipLength;
		}
		public Data_78(byte[] data): base(data) {}
		protected internal override void parse() {
		    if (data.Length == 0) {
				return;
			}
		    //解析工作模式
			Mode = getWiFiMode(data[0]);
		    // A record shorter than ten bytes keeps only Mode. Ten bytes are enough to reach the
		    // AP IP type byte at index 9.
		    if (data.Length < 10) {
				return;
			}
		    //解析AP信息长度
			APInfoLength = data[1];
			//解析AP信息内容
		    APInfoContentBean apInfoContentBean = new APInfoContentBean();
			// Band at index 2 and MAC in bytes 3 to 8 sit at fixed positions. From the IP at index
			// 9 onward, each offset depends on earlier type bytes.
			apInfoContentBean.Band = getBandMode(data[2]);
		    //mac
			apInfoContentBean.MAC = getMacAddress(HexUtil.formatHexString(Arrays.copyOfRange(data, 3, 9)));
			//ip
			apInfoContentBean.IP = getIpValue(data, 9);
			// For example, type byte 0x01 at index 9 gives a length of 5, so the DNS type byte
			// sits at index 14.
			int ipLength = getIpLength(data[9]);
			//dns
			int dnsIndex = 9 + ipLength;
			if (dnsIndex >= data.Length) {
				return;
			}
			apInfoContentBean.DNS = getIpValue(data, dnsIndex);
			int dnsLength = getIpLength(data[dnsIndex]);
			//clientsCount
			int clientsCountIndex = dnsIndex + dnsLength;
			if (clientsCountIndex >= data.Length) {
				return;
			}
			// The client count is one unsigned byte, so it ranges from 0 to 255.
			apInfoContentBean.ClientsCount = data[clientsCountIndex];
			int totalLength;
			if (apInfoContentBean.ClientsCount > 0) {
				apInfoContentBean.Clients = new ArrayList();
				int clientsIndex = clientsCountIndex + 1;
				for (int i = 0; i < apInfoContentBean.ClientsCount; i++) {
				    // Each client needs six MAC bytes plus at least an IP type byte. A record that
				    // ends too early returns here, before APInfoContent is assigned, so the whole
				    // AP section is lost.
				    if (clientsIndex + 6 >= data.Length) {
						return;
					}
				    APInfoContentBean.ClientsBean clientsBean = new APInfoContentBean.ClientsBean();
			        string ClientMac = getMacAddress(HexUtil.formatHexString(Arrays.copyOfRange(data, clientsIndex, clientsIndex + 6)));
			        clientsBean.ClientMAC = ClientMac;
			        clientsIndex += 6;
			        string ClientIP = getIpValue(data, clientsIndex);
			        clientsBean.ClientIP = ClientIP;
			        int clientIpLength = getIpLength(data[clientsIndex]);
			        // Moves past the IP field so the next client's MAC starts right after it. A
			        // client with an IPv4 address uses 11 bytes: 6 for the MAC and 5 for the IP.
			        clientsIndex += clientIpLength;
			        apInfoContentBean.Clients.add(clientsBean);
				}
				// totalLength is the offset just past the AP section, where the STA length byte is
				// expected.
				totalLength = clientsIndex;
			} else {
			    // With no clients, the AP section ends right after the count byte.
			    totalLength = clientsCountIndex + 1;
			}
		    APInfoContent = apInfoContentBean;
		    //解析STA信息长度
		    if (totalLength + 1 >= data.Length) {
				// The STA section needs both its length byte and its band byte. Without them, only
				// Mode and the AP data are kept.
				return;
			}
		    STAInfoLength = data[totalLength];
		    int dataIndex = totalLength + 1;
			//解析STA信息内容
			STAInfoContentBean staInfoContentBean = new STAInfoContentBean();
			staInfoContentBean.Band = getBandMode(data[dataIndex]);
		    // The STA MAC is the six bytes after the band. If the record ends inside them,
		    // Arrays.copyOfRange pads the copy with zero bytes.
		    string resultMacString = getMacAddress(HexUtil.formatHexString(Arrays.copyOfRange(data,dataIndex + 1,dataIndex + 7)));
		    staInfoContentBean.MAC = resultMacString;
			// STAInfoContent is set only on the last line, so any early return from here on leaves
			// it null, even though band and MAC were already read.
			int macIndex = dataIndex + 7;
			if (macIndex >= data.Length) {
				return;
			}
		    string IpValue = getIpValue(data,macIndex);
			int staIpLength = getIpLength(data[macIndex]);
			staInfoContentBean.IP = IpValue;
		    //获取DNS值及其dnsLength
			int staDnsIndex = macIndex + staIpLength;
			if (staDnsIndex >= data.Length) {
				return;
			}
			string DNSValue = getIpValue(data,staDnsIndex);
			staInfoContentBean.DNS = DNSValue;
			int staDnsLength = getIpLength(data[staDnsIndex]);
			//获取HotspotMac
			int hotSpotMacIndex = staDnsIndex + staDnsLength;
			// Needs the six hotspot MAC bytes plus the SSID length byte at hotSpotMacIndex + 6.
			if (hotSpotMacIndex + 6 >= data.Length) {
				return;
			}
			string HotSpotMac = getMacAddress(HexUtil.formatHexString(Arrays.copyOfRange(data,hotSpotMacIndex,hotSpotMacIndex + 6)));
		    staInfoContentBean.WLANMAC = HotSpotMac;
			int hotSpotSsidLengthIndex = hotSpotMacIndex + 6;
		    // The SSID length byte is read unsigned. Math.Min then trims the copy to the bytes
		    // actually present, so a short record gives a shorter SSID rather than padded text.
		    int hotSpotSsidSLength = data[hotSpotSsidLengthIndex];
		    //获取HotSpotSsid
		    staInfoContentBean.WLANSSID = System.Text.Encoding.Default.GetString(Arrays.copyOfRange(data, hotSpotSsidLengthIndex + 1, System.Math.Min(hotSpotSsidLengthIndex + 1 + hotSpotSsidSLength, data.Length)));
			STAInfoContent = staInfoContentBean;
		}
	}
}
