/*
 * Decodes device version information in one of two layouts, chosen by the first byte. A value up
 * to 127 is a bitmask of optional sections that follow fixed bootloader, firmware and hardware
 * versions; a cursor walks through those sections in a fixed order. The value 128 starts a
 * tag-length-value list whose entries are read through getCurrentNameVersion, and any other first
 * byte leaves every field null. WiFiFirmwareVersion and ModemHardwareVersion are set only by the
 * tagged layout. The bitmask layout stores the mesh API value in MeshAPIVersion, while the tagged
 * layout uses WirepasMeshAPIVersion.
 */
using System;
using System.Runtime.CompilerServices;
using com.alibaba.fastjson.annotation;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.math;
using java.util;

namespace com.torvanor.parser.entity.data
{
	public class Data_90 : com.torvanor.parser.entity.data.Data_ID
	{
		public string HardwareVersion;

		public string BootloaderVersion;

		public string ModemFirmwareVersion;

		public string BLEBootloaderVersion;

		public string BLEFirmwareVersion;

		public string ECUFirmwareVersion;

		public string OBDFirmwareVersion;

		public string WirepasFirmwareVersion;

		public string WirepasMeshAPIVersion;

		public string MeshAPIVersion;

		public string PlatformVersion;

		public string CoprocessorFirmwareVersion;

		public string FirmwareVersion;

		public string WiFiFirmwareVersion;

		public string ModemHardwareVersion;

		[LineNumberTable(new byte[] { 160, 121, 127, 43, 159, 17, 98, 103 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string getCurrentNameVersion(int i, int length)
		{
			string text;
			try
			{
				string str = java.lang.String.newhelper(Arrays.copyOfRange(this.data, i + 2, i + 2 + length));
				text = str.Replace("\0", "");
				text = ((text.Length == 0) ? "" : text);
			}
			catch (System.Exception caught)
			{
				java.lang.Exception ex = ByteCodeHelper.MapException<java.lang.Exception>(caught, ByteCodeHelper.MapFlags.None);
				if (ex == null)
				{
					throw;
				}
				ex.printStackTrace();
				return "";
			}
			return text;
		}

		[LineNumberTable(new byte[] { 159, 177, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_90(byte[] data) : base(data)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 182, 105, 193, 111, 113, 115, 115, 115, 116,
			116, 180, 103, 127, 5, 127, 5, 127, 5, 173,
			103, 127, 5, 127, 5, 127, 5, 173, 103, 117,
			127, 6, 141, 100, 98, 99, 107, 125, 201, 102,
			103, 127, 9, 127, 11, 127, 11, 141, 103, 127,
			11, 127, 11, 127, 11, 109, 166, 99, 107, 127,
			2, 169, 99, 107, 127, 2, 169, 103, 127, 11,
			103, 115, 125, 125, 125, 109, 166, 228, 71, 107,
			127, 2, 169, 228, 70, 107, 127, 2, 232, 83,
			114, 104, 98, 132, 98, 103, 106, 140, 159, 39,
			111, 133, 111, 133, 111, 133, 111, 133, 111, 133,
			111, 133, 111, 133, 111, 133, 111, 133, 111, 130,
			111, 130, 111, 130, 111, 130, 111, 130, 175, 105,
			229, 79
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			// An empty payload returns before data[0] is read, leaving all fields null.
			if (this.data.Length == 0)
			{ 
				return;
			}
			// Bits 0 to 6 flag, in order, the modem, BLE, ECU, OBD, Wirepas, platform and
			// coprocessor sections. For example, 0x05 means a modem section and an ECU section
			// follow.
			if (this.data[0] <= 127)
			{
				int hasModem = ((this.data[0] & 1) == 0) ? 0 : 1;
				int hasBle = ((this.data[0] >> 1 & 1) == 0) ? 0 : 1;
				int hasEcu = ((this.data[0] >> 2 & 1) == 0) ? 0 : 1;
				int hasObd = ((this.data[0] >> 3 & 1) == 0) ? 0 : 1;
				int hasWirepas = ((this.data[0] >> 4 & 1) == 0) ? 0 : 1;
				int hasPlatform = ((this.data[0] >> 5 & 1) == 0) ? 0 : 1;
				int hasCoprocessor = ((this.data[0] >> 6 & 1) == 0) ? 0 : 1;
				java.lang.StringBuilder bootloaderBuilder = new java.lang.StringBuilder();
				// Bytes 1 to 3 each become hex text placed after the letters R, A and V in turn.
				bootloaderBuilder.append("R").append(com.torvanor.parser.entity.data.HexUtil.formatHexString(Arrays.copyOfRange(this.data, 1, 2)));
				bootloaderBuilder.append("A").append(com.torvanor.parser.entity.data.HexUtil.formatHexString(Arrays.copyOfRange(this.data, 2, 3)));
				bootloaderBuilder.append("V").append(com.torvanor.parser.entity.data.HexUtil.formatHexString(Arrays.copyOfRange(this.data, 3, 4)));
				this.BootloaderVersion = bootloaderBuilder.toString();
				java.lang.StringBuilder firmwareBuilder = new java.lang.StringBuilder();
				firmwareBuilder.append("R").append(com.torvanor.parser.entity.data.HexUtil.formatHexString(Arrays.copyOfRange(this.data, 4, 5)));
				firmwareBuilder.append("A").append(com.torvanor.parser.entity.data.HexUtil.formatHexString(Arrays.copyOfRange(this.data, 5, 6)));
				firmwareBuilder.append("V").append(com.torvanor.parser.entity.data.HexUtil.formatHexString(Arrays.copyOfRange(this.data, 6, 7)));
				this.FirmwareVersion = firmwareBuilder.toString();
				java.lang.StringBuilder hardwareBuilder = new java.lang.StringBuilder();
				// The major part is cast to a signed byte before Integer.toHexString, so 0x02
				// gives "2" but 0x80 gives "ffffff80".
				hardwareBuilder.append(java.lang.Integer.toHexString((sbyte)this.data[7]));
				hardwareBuilder.append(".").append(com.torvanor.parser.entity.data.HexUtil.formatHexString(Arrays.copyOfRange(this.data, 8, 9)));
				this.HardwareVersion = hardwareBuilder.toString();
				// From here the layout is variable. cursor always points at the next unread
				// section, so the sections must be read in this order.
				int cursor = 9;
				if (hasModem != 0)
				{
					// The modem text is length-prefixed at byte 9. That is where cursor stands,
					// because the modem is the first optional section.
					int modemLength = this.data[9];
					this.ModemFirmwareVersion = java.lang.String.newhelper(Arrays.copyOfRange(this.data, 10, 10 + modemLength));
					cursor += modemLength + 1;
				}
				if (hasBle != 0)
				{
					java.lang.StringBuilder bleBootloaderBuilder = new java.lang.StringBuilder();
					bleBootloaderBuilder.append("R").append(com.torvanor.parser.entity.data.HexUtil.formatHexString(Arrays.copyOfRange(this.data, cursor, cursor + 1)));
					bleBootloaderBuilder.append("A").append(com.torvanor.parser.entity.data.HexUtil.formatHexString(Arrays.copyOfRange(this.data, cursor + 1, cursor + 2)));
					bleBootloaderBuilder.append("V").append(com.torvanor.parser.entity.data.HexUtil.formatHexString(Arrays.copyOfRange(this.data, cursor + 2, cursor + 3)));
					this.BLEBootloaderVersion = bleBootloaderBuilder.toString();
					java.lang.StringBuilder bleFirmwareBuilder = new java.lang.StringBuilder();
					bleFirmwareBuilder.append("R").append(com.torvanor.parser.entity.data.HexUtil.formatHexString(Arrays.copyOfRange(this.data, cursor + 3, cursor + 4)));
					bleFirmwareBuilder.append("A").append(com.torvanor.parser.entity.data.HexUtil.formatHexString(Arrays.copyOfRange(this.data, cursor + 4, cursor + 5)));
					bleFirmwareBuilder.append("V").append(com.torvanor.parser.entity.data.HexUtil.formatHexString(Arrays.copyOfRange(this.data, cursor + 5, cursor + 6)));
					this.BLEFirmwareVersion = bleFirmwareBuilder.toString();
					// The BLE section is a fixed six bytes: three bootloader bytes followed by
					// three firmware bytes.
					cursor += 6;
				}
				if (hasEcu != 0)
				{
					int ecuLength = this.data[cursor];
					this.ECUFirmwareVersion = java.lang.String.newhelper(Arrays.copyOfRange(this.data, cursor + 1, cursor + 1 + ecuLength));
					// Length-prefixed sections advance by their length plus one, so an ECU length
					// of 4 moves cursor forward by 5.
					cursor += ecuLength + 1;
				}
				if (hasObd != 0)
				{
					int obdLength = this.data[cursor];
					this.OBDFirmwareVersion = java.lang.String.newhelper(Arrays.copyOfRange(this.data, cursor + 1, cursor + 1 + obdLength));
					cursor += obdLength + 1;
				}
				if (hasWirepas != 0)
				{
					// The first Wirepas byte is skipped. The second becomes MeshAPIVersion in
					// decimal, and the next four form a dotted decimal firmware version such as
					// 1.2.3.4.
					this.MeshAPIVersion = new java.lang.StringBuilder().append(this.data[cursor + 1]).append("").toString();
					java.lang.StringBuilder wirepasBuilder = new java.lang.StringBuilder();
					wirepasBuilder.append(this.data[cursor + 2]);
					wirepasBuilder.append(".").append(this.data[cursor + 3]);
					wirepasBuilder.append(".").append(this.data[cursor + 4]);
					wirepasBuilder.append(".").append(this.data[cursor + 5]);
					this.WirepasFirmwareVersion = wirepasBuilder.toString();
					cursor += 6;
				}
				if (hasPlatform != 0)
				{
					int platformLength = this.data[cursor];
					this.PlatformVersion = java.lang.String.newhelper(Arrays.copyOfRange(this.data, cursor + 1, cursor + 1 + platformLength));
					cursor += platformLength + 1;
				}
				if (hasCoprocessor != 0)
				{
					int coprocessorLength = this.data[cursor];
					// The coprocessor section is last, so cursor is not advanced after it.
					this.CoprocessorFirmwareVersion = java.lang.String.newhelper(Arrays.copyOfRange(this.data, cursor + 1, cursor + 1 + coprocessorLength));
				}
			}
			// This check runs after the bitmask branch, but a first byte cannot both be 128 and be
			// 127 or less.
			if (this.data[0] == 128)
			{
				int dataLength = this.data.Length;
				int num15 = 1;
				// Each entry is a tag byte, a length byte and that many value bytes, so the step
				// is the length plus two. An entry at 1 with length 3 is followed by the next tag
				// at 6.
				for (int i = 1; i < dataLength; i += this.data[i + 1] + num15 + 1)
				{
					int tag = this.data[i];
					// Unknown tags are skipped by the same step, and a repeated tag overwrites the
					// earlier value.
					switch (tag)
					{
					case 5:
						this.BootloaderVersion = this.getCurrentNameVersion(i, this.data[i + 1]);
						break;
					case 6:
						this.FirmwareVersion = this.getCurrentNameVersion(i, this.data[i + 1]);
						break;
					case 7:
						this.HardwareVersion = this.getCurrentNameVersion(i, this.data[i + 1]);
						break;
					case 8:
						this.ModemFirmwareVersion = this.getCurrentNameVersion(i, this.data[i + 1]);
						break;
					case 9:
						this.BLEBootloaderVersion = this.getCurrentNameVersion(i, this.data[i + 1]);
						break;
					case 10:
						this.BLEFirmwareVersion = this.getCurrentNameVersion(i, this.data[i + 1]);
						break;
					case 11:
						this.WiFiFirmwareVersion = this.getCurrentNameVersion(i, this.data[i + 1]);
						break;
					case 12:
						this.OBDFirmwareVersion = this.getCurrentNameVersion(i, this.data[i + 1]);
						break;
					case 13:
						this.WirepasFirmwareVersion = this.getCurrentNameVersion(i, this.data[i + 1]);
						break;
					case 14:
						this.WirepasMeshAPIVersion = this.getCurrentNameVersion(i, this.data[i + 1]);
						break;
					case 15:
						this.ECUFirmwareVersion = this.getCurrentNameVersion(i, this.data[i + 1]);
						break;
					case 16:
						this.PlatformVersion = this.getCurrentNameVersion(i, this.data[i + 1]);
						break;
					case 17:
						this.CoprocessorFirmwareVersion = this.getCurrentNameVersion(i, this.data[i + 1]);
						break;
					case 18:
						this.ModemHardwareVersion = this.getCurrentNameVersion(i, this.data[i + 1]);
						break;
					}
				}
			}
		}
	}
}
