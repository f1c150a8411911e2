/*
 * Decodes binary device messages into three outputs: comma-separated text, a log with one labelled
 * field per line, and a list of GPS points. hex_analyse is the entry point. It can first join
 * fragments saved per session in dic_last_hex. It then walks the buffer, picks a parse_*_hex
 * method from each four-byte header, appends that method's output and advances by the length the
 * method returns. Every parser reads through helpers that advance the shared static cursor index,
 * so one parse must finish before another starts. The static unique_id and countnum fields carry
 * the last message's identity into the result, and the last_* fields carry the previous fix into
 * compressed_report's delta records across calls.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using SharedClass;
using SharedClass.Enums;
using SharedClass.Models;

namespace SharedClass.Report
{
    /// <summary>
    /// Every member is static, so all decoding state is shared process-wide. A result can therefore
    /// depend on which buffers were analysed earlier, for example through the last_* fields.
    /// </summary>
    public class GB200SLITE_Report
    {
		/// <summary>
		/// Shared read cursor into the buffer being parsed. Each hexto*, uniqueid and generatedtime
		/// call adds its len to it whatever idx it was given. Callers pass index as idx to read
		/// fields in sequence. Each parser sets it to the message start and derives its return
		/// length from where it ends.
		/// </summary>
		private static int index = 0;
		/// <summary>
		/// Count Number of the most recent message, as hex text, or the last comma field of a text
		/// response. hex_analyse clears it at the start of each call and copies it into the result.
		/// </summary>
		private static string countnum = string.Empty;
        /// <summary>
        /// Identifier of the most recent message, as built by uniqueid or taken from the third
        /// comma field of a text response. Cleared per hex_analyse call and returned in the result.
        /// </summary>
        private static string unique_id = string.Empty;
        /// <summary>
        /// Timestamp of the previous compressed record. Absolute records set it from seconds since
        /// the Unix epoch, and delta records add seconds to it. A delta is only meaningful once an
        /// absolute record has set it. hex_analyse never resets it, so it carries over between
        /// buffers and sessions.
        /// </summary>
        private static DateTime last_time;
		/// <summary>
		/// Speed of the previous compressed record: the raw value times 0.1. Absolute records
		/// overwrite it and delta records add a signed step.
		/// </summary>
		private static double last_speed = 0;
        /// <summary>
        /// Longitude of the previous compressed record in degrees: raw signed micro-degrees times
        /// 0.000001. Delta records add a signed micro-degree step.
        /// </summary>
        private static double last_longitude = 0;
        /// <summary>
        /// Latitude of the previous compressed record, scaled and updated the same way as
        /// last_longitude.
        /// </summary>
        private static double last_latitude = 0;
        /// <summary>
        /// Heading carried between compressed records. Absolute records take a 9-bit field and
        /// delta records add a signed 7-bit step. Only compressed_report reads or writes it.
        /// </summary>
        private static double last_heading = 0;


		#region Message Types
		/// <summary>
		/// Maps the type byte after a +ACK header to its name. parse_ack_hex looks it up with the
		/// indexer, so a byte missing from this table throws KeyNotFoundException, which
		/// hex_analyse turns into State_Fail.
		/// </summary>
		private static Dictionary<int, string> ack_messagetype = new Dictionary<int, string> {
            { 0x00, "GTBSI" },
            { 0x01, "GTSRI" },
            { 0x02, "GTQSS" },
            { 0x04, "GTCFG" },
            { 0x05, "GTTOW" },
            { 0x06, "GTEPS" },
            { 0x0a, "GTTMA" },
            { 0x0B, "GTFRI" },
            { 0x0C, "GTGEO" },
            { 0x0D, "GTSPD" },
            { 0x10, "GTRTO" },
            { 0x15, "GTUPD" },
            { 0x16, "GTPIN" },
            { 0x18, "GTOWH" },
            { 0x19, "GTDOG" },
            { 0x1B, "GTJDC" },
            { 0x1C, "GTIDL" },
            { 0x1D, "GTHBM" },
            { 0x1E, "GTHMC" },
            { 0x22, "GTWLT" },
            { 0x23, "GTHRM" },
            { 0x24, "GTFFC" },
            { 0x26, "GTSSR" },
            { 0x2D, "GTPDS" },
            { 0x2E, "GTCRA" },
            { 0x31, "GTASC" },
            { 0x35, "GTRMD" },
            { 0x36, "GTPEO" },
            { 0x3D, "GTCMD" },
            { 0x3E, "GTUDF" },
            { 0x3F, "GTREG" },
            { 0x41, "GTGPJ" },
            { 0x46, "GTUPC" },
            { 0x52, "GTSVR" },
            { 0x55, "GTBTS" },
            { 0x56, "GTDTC" },
            { 0x57, "GTRDF" },
            { 0x5A, "GTTFT" },
            { 0x5B, "GTBCT" },
            { 0x5C, "GTASV" },
        };
        /// <summary>
        /// Type byte after +RSP or +BSP. parse_rsp_hex matches the 0x64 entry by its full name and
        /// switches to the compressed multi-record layout. Renaming that value therefore changes
        /// the parsing, not just the label. Other names also steer parsing there, for example
        /// GTLBC, GTGIN, GTGOT and GTFRI.
        /// </summary>
        private static Dictionary<int, string> rsp_messagetype = new Dictionary<int, string> {
            { 0x01, "GTTOW" },
            { 0x03, "GTLBC" },
            { 0x04, "GTEPS" },
            { 0x07, "GTFRI" },
            { 0x09, "GTSPD" },
            { 0x0B, "GTRTL" },
            { 0x0C, "GTDOG" },
            { 0x0F, "GTHBM" },
            { 0x14, "GTGIN" },
            { 0x15, "GTGOT" },
            { 0x1E, "GTTFT" },
            { 0x64, "GTFRI(Compressed)" },

        };
        /// <summary>
        /// Type names after +INF or +BNF. Here the name is only a label. The field layout of these
        /// messages is driven entirely by the report mask bits in parse_inf_hex.
        /// </summary>
        private static Dictionary<int, string> inf_messagetype = new Dictionary<int, string> {
            { 0x01, "GTINF" },
            { 0x02, "GTGPS" },
            { 0x04, "GTCID" },
            { 0x05, "GTCSQ" },
            { 0x06, "GTVER" },
            { 0x07, "GTBAT" },
            { 0x08, "GTGSV" },
            { 0x09, "GTTMA" },
            { 0x0A, "GTGSM" },
            { 0x18, "GTBTI" },
            { 0x19, "GTBCT" },
        };
        /// <summary>
        /// Type names after +EVT or +BVT. parse_evt_hex compares these strings to choose the
        /// event-specific payload, so a name must match a branch there exactly to have its payload
        /// decoded. Names with no branch go straight to the trailing position block.
        /// </summary>
        private static Dictionary<int, string> evt_messagetype = new Dictionary<int, string> {
            { 0x01, "GTPNA" },
            { 0x02, "GTPFA" },
            { 0x03, "GTMPN" },
            { 0x04, "GTMPF" },
            { 0x06, "GTBPL" },
            { 0x07, "GTBTC" },
            { 0x08, "GTSTC" },
            { 0x09, "GTSTT" },
            { 0x0C, "GTPDP" },
            { 0x0D, "GTIGN" },
            { 0x0E, "GTIGF" },
            { 0x0F, "GTUPD" },
            { 0x10, "GTIDN" },
            { 0x11, "GTIDF" },
            { 0x14, "GTJDR" },
            { 0x15, "GTGSS" },
            { 0x17, "GTSTR" },
            { 0x18, "GTSTP" },
            { 0x19, "GTCRA" },
            { 0x1A, "GTCRM" },
            { 0x1B, "GTASO" },
            { 0x1C, "GTGES" },
            { 0x1D, "GTLSP" },
            { 0x20, "GTJDS" },
            { 0x21, "GTRMD" },
            { 0x24, "GTASC" },
            { 0x27, "GTUPC" },
            { 0x28, "GTGPJ" },
            { 0x2D, "GTVGN" },
            { 0x2E, "GTVGF" },
            { 0x30, "GTBCS" },
            { 0x31, "GTBDS" },
            { 0x34, "GTTWN" },
            { 0x35, "GTTWF" },
            { 0x36, "GTCRP" },
            { 0x3B, "GTSVR" },
            { 0x3C, "GTASV" },
            { 0x64, "GTBRC" },
            { 0x81, "GTPNL" },
        };
        /// <summary>
        /// Type names after +DTC or +BTC. Only the name SID changes the layout in parse_dtc_hex;
        /// every other name just labels the message.
        /// </summary>
        private static Dictionary<int, string> dtc_messagetype = new Dictionary<int, string> {
            { 0x00, "RTD" },
            { 0x01, "BME" },
            { 0x11, "MPE" },
            { 0x23, "BLE" },
            { 0x24, "BCE" },
            { 0x25, "BTE" },
            { 0x21, "BDE" },
            { 0x33, "MWE" },
            { 0x31, "MNE" },
            { 0x32, "MTE" },
            { 0x41, "GWE" },
            { 0x42, "GSE" },
            { 0x34, "SME" },
            { 0x61, "SSE" },
            { 0x71, "IFC" },
            { 0x81, "FDE" },
            { 0x91, "SID" }

        };


		/// <summary>
		/// Labels for the bits of the 32-bit error mask in parse_dtc_hex. Bit i is reported under
		/// err_mask[i], so array order is bit order, and inserting a name shifts every later label.
		/// With 15 names, bits 15 to 31 are never shown.
		/// </summary>
		private static string[] err_mask = new string[] { "BME", "MPE", "BLE", "BCE", "BTE", "BDE", "MWE", "MNE", "MTE", "GWE", "GSE", "SME", "PCE", "SSE", "FDE" };
        #endregion


        /// <summary>
        /// 离线数据
        /// </summary>
        public static Dictionary<object, List<byte>> dic_last_hex = new Dictionary<object,List<byte>>();



		/// <summary>
		/// Renders len bytes from idx as uppercase two-digit hex, each followed by a space. For
		/// example, 0x2B 0x0A gives "2B 0A " with a trailing space. Unlike the other helpers it
		/// leaves index alone, so hex_analyse can echo raw bytes without moving the parse cursor.
		/// </summary>
		private static string hexsplit(byte[] buffer, int idx, int len)
        {
            string ret = "";
            for (int j = 0; j < len; j++)
            {
                ret += buffer[idx + j].ToString("X2") + " ";
            }

            return ret;
        }
		/// <summary>
		/// Same hex rendering with no separators: 0x02 0x00 gives "0200". It reads from idx but
		/// advances the shared index, so it only yields the next field when idx equals index.
		/// parse_evt_hex and parse_crd_hex compare this text form of the protocol version as a
		/// string.
		/// </summary>
		private static string hextohexstr(byte[] buffer, int idx, int len)
		{
			string ret = "";
			for (int j = 0; j < len; j++)
			{
				ret += buffer[idx + j].ToString("X2");
			}
			index += len;
			return ret;
		}
		/// <summary>
		/// Concatenates each byte's unpadded decimal value. One byte 0x0C gives "12", but two bytes
		/// 0x01 0x0A would give "110", which cannot be split back. Every caller here passes one
		/// byte.
		/// </summary>
		private static string hextodecstr(byte[] buffer, int idx, int len)
		{
			string ret = "";
			for (int j = 0; j < len; j++)
			{
				ret += buffer[idx + j].ToString();
			}
			index += len;
			return ret;
		}
		/// <summary>
		/// Reads a big-endian unsigned value of 1 to 4 bytes; 0x01 0x02 gives 256 + 2 = 258. Any
		/// other len returns 0 but still advances index by len.
		/// </summary>
		private static UInt32 hextouint32(byte[] buffer, int idx, int len)
		{
			UInt32 ret = 0;
			if (len == 1)
			{
				ret = buffer[idx];
			}
			else if (len == 2)
			{
				ret = (UInt32)(buffer[idx] << 8) + buffer[idx + 1];
			}
			else if (len == 3)
			{
				ret = (UInt32)(buffer[idx] << 16) + (UInt32)(buffer[idx + 1] << 8) + buffer[idx + 2];
			}
			else if (len == 4)
			{
				// If the first byte is 0x80 or more the shifted int is negative. The cast back to
				// UInt32 keeps the same bit pattern, so 0xFF 0xFF 0xFF 0xFF gives 4294967295.
				ret = (UInt32)(buffer[idx] << 24) + (UInt32)(buffer[idx + 1] << 16) + (UInt32)(buffer[idx + 2] << 8) + buffer[idx + 3];
			}

			// The cursor moves by the requested length even when that length returned 0, so later
			// reads stay aligned with the field sizes the caller asked for.
			index += len;
            return ret;
		}
        /// <summary>
        /// Big-endian two's-complement read of 1 to 4 bytes. Casting the first byte to sbyte
        /// carries its sign into the shifted result: 0xFF alone gives -1 and 0xFF 0xFE gives -256 +
        /// 254 = -2. Other lengths return 0 and still advance index.
        /// </summary>
        private static Int32 hextoint32(byte[] buffer, int idx, int len)
        {
            Int32 ret = 0;
            if (len == 1)
            {
                ret = (sbyte)buffer[idx];
            }
            else if (len == 2)
            {
                // The two-byte sum is narrowed to Int16; 0x80 0x00 gives -128 << 8 = -32768.
                ret = (Int16)(((sbyte)buffer[idx] << 8) + (buffer[idx + 1]));
            }
            else if (len == 3)
            {
                // Three bytes sign-extend the same way: 0xFF 0xFF 0xFF gives -65536 + 65280 + 255
                // = -1.
                ret = ((sbyte)buffer[idx] << 16) + (buffer[idx + 1] << 8) + (buffer[idx + 2]);
            }
            else if (len == 4)
            {
                ret = ((sbyte)buffer[idx] << 24) + (buffer[idx + 1] << 16) + (buffer[idx + 2] << 8) + (buffer[idx + 3]);
            }

            index += len;
            return ret;
        }
		/// <summary>
		/// Big-endian unsigned read of 1 to 8 bytes. Callers here use four-byte reads for seconds
		/// since the Unix epoch and pass the result to DateTime.AddSeconds. For five or more bytes,
		/// each byte is widened to UInt64 before shifting so no bits are lost beyond 32.
		/// </summary>
		private static UInt64 hextouint64(byte[] buffer, int idx, int len)
		{
			UInt64 ret = 0;
			if (len == 1)
			{
				ret = buffer[idx];
			}
			else if (len == 2)
			{
				ret = ((UInt32)(buffer[idx] << 8) + (buffer[idx + 1]));
			}
			else if (len == 3)
			{
				ret =(UInt32)((buffer[idx] << 16) + (buffer[idx + 1] << 8) + (buffer[idx + 2]));
			}
			else if (len == 4)
			{
				// The four bytes are summed as int and reinterpreted as UInt32, so a first byte of
				// 0x80 or more still gives a large positive count of seconds.
				ret = (UInt32)((buffer[idx] << 24) + (buffer[idx + 1] << 16) + (buffer[idx + 2] << 8) + (buffer[idx + 3]));
			}

			else if (len == 5)
			{
				ret = (((UInt64)buffer[idx] << 32) + ((UInt64)buffer[idx + 1] << 24) + ((UInt64)buffer[idx + 2] << 16) + ((UInt64)buffer[idx + 3] << 8) + buffer[idx + 4]);
			}
			else if (len == 6)
			{
				ret = (((UInt64)buffer[idx] << 40) + ((UInt64)buffer[idx + 1] << 32) + ((UInt64)buffer[idx + 2] << 24) + ((UInt64)buffer[idx + 3] << 16) + ((UInt64)buffer[idx + 4] << 8) + buffer[idx + 5]);
			}
			else if (len == 7)
			{
				ret = (((UInt64)buffer[idx] << 48) + ((UInt64)buffer[idx + 1] << 40) + ((UInt64)buffer[idx + 2] << 32) + ((UInt64)buffer[idx + 3] << 24) + ((UInt64)buffer[idx + 4] << 16) + ((UInt64)buffer[idx + 5] << 8) + buffer[idx + 6]);
			}
			else if (len == 8)
			{
				ret = (((UInt64)buffer[idx] << 56) + ((UInt64)buffer[idx + 1] << 48) + ((UInt64)buffer[idx + 2] << 40) + ((UInt64)buffer[idx + 3] << 32) + ((UInt64)buffer[idx + 4] << 24) + ((UInt64)buffer[idx + 5] << 16) + ((UInt64)buffer[idx + 6] << 8) + buffer[idx + 7]);
			}

			index += len;
			return ret;
		}
		/// <summary>
		/// Returns whether bit number bit (0 = least significant) is set in mask; other bits are
		/// ignored. Mask 0x05 has bits 0 and 2 set. This overload serves the four-byte masks and
		/// values decoded into UInt32.
		/// </summary>
		private static bool judge_bit(UInt32 mask, int bit)
		{
			UInt32 temp = 0x00000001;
			temp <<= bit;
			if ((mask & temp) == temp)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Two-byte overload, chosen for the UInt16 masks of parse_inf_hex, parse_crd_hex,
		/// parse_crg_hex and parse_dtc_hex. bit must be 0 to 15.
		/// </summary>
		private static bool judge_bit(UInt16 mask, int bit)
		{
			UInt16 temp = 0x0001;
			temp <<= bit;
			if ((mask & temp) == temp)
			{
				return true;
			}
			return false;
		}
        /// <summary>
        /// One-byte overload, chosen for the single mask byte of +ACK and +HBD messages. bit must
        /// be 0 to 7.
        /// </summary>
        private static bool judge_bit(byte mask, int bit)
        {
            byte temp = 0x01;
            temp <<= bit;
            if ((mask & temp) == temp)
            {
                return true;
            }
            return false;
        }
		/// <summary>
		/// Decodes len bytes with Encoding.Default and advances index. Embedded NUL bytes stay in
		/// the string, which is why several callers strip "\0" afterwards.
		/// </summary>
		private static string hextoascstr(byte[] buffer, int idx, int len)
		{
			index += len;
			return Encoding.Default.GetString(buffer, idx, len);
		}
        /// <summary>
        /// Builds the eight-byte identifier as decimal text: the first seven bytes padded to two
        /// digits, the last unpadded. Bytes 1,2,3,4,5,6,7,8 give "010203040506078". A byte of 100
        /// or more yields three digits, so the text length depends on the values.
        /// </summary>
        private static string uniqueid(byte[] buffer, int idx, int len)
        {
            string ret = "";
            for (int j = 0; j < len; j++)
            {
                if (j < 7)
                {
                    ret += buffer[idx + j].ToString("00");
                }
                else
                {
                    ret += buffer[idx + j].ToString();
                }
            }
            index += len;
            return ret;
        }
        /// <summary>
        /// Turns a seven-byte time field into digit text. A big-endian two-byte year is followed by
        /// month, day, hour, minute and second, each padded to two digits, giving yyyyMMddHHmmss
        /// for a four-digit year. It always reads seven bytes but advances index by len, and every
        /// caller passes 7.
        /// </summary>
        private static string generatedtime(byte[] buffer, int idx, int len)
        {
			ushort year_hex = buffer[idx];
			year_hex <<= 8;
			year_hex += buffer[idx + 1];
            // ToString("00") only pads values below 10; it does not cut values above 99.
            string ret = year_hex.ToString() + buffer[idx + 2].ToString("00") + buffer[idx + 3].ToString("00") + buffer[idx + 4].ToString("00") + buffer[idx + 5].ToString("00") + buffer[idx + 6].ToString("00");
            index += len;
            return ret;
        }

        /// <summary>
        /// Decodes one compressed record at index using the same four forms as compressed_report,
        /// but with no heading and no trailing device timestamp. Its last output column is the
        /// local clock at decoding time. It leaves index after the record and builds the line and
        /// one gps_info from the updated last_* fields.
        /// </summary>
        private static void compressed_report1(byte[] buffer, out string str_asc, out string str_log, List<gps_info> point_list)
        {
            point_list = new List<gps_info>();
            // Bit 5 of the record's first byte chooses the 3D or 2D label before any branch
            // consumes that byte.
            string posmode = (buffer[index] & 0x20) == 0x20 ? "3D" : "2D";
            string report_type = "NEW";

            UInt32 gpsage = 0;

            //state = 0x00 Normal condition
            //state = 0x01 GPS engine is turned off
            //state = 0x02 GPS antenna is disconnected or open circuit
            //state = 0x03 GPS antenna is in short circuit situation
            int state = 0;
            DateTime dt = DateTime.Now;
            // 0xC0 form, three bytes: bit 0 flag of the first byte, that byte skipped, then a
            // two-byte seconds step added to last_time. Position and speed repeat the previous
            // values.
            if ((buffer[index] & 0xC0) == 0xC0)
            {
                if ((buffer[index] & 0x01) == 0x01)
                {
                    state = 1;
                }
                index++;

                last_time = last_time.AddSeconds(hextouint32(buffer, index, 2));
            }
            else if ((buffer[index] & 0xC0) == 0x80)
            {

                // 0x80 form, seven bytes read as overlapping two-byte windows. b0-b1 gives the
                // flag and speed step, b2-b3 the longitude step, then a step back gives b3-b4 for
                // the latitude step, and b5-b6 a seconds step.
                UInt16 temp16 = (UInt16)hextouint32(buffer, index, 2);
                if ((temp16 & 0x0001) == 1)
                {
                    state = 1;
                }
                temp16 &= 0x1FFF;
                temp16 >>= 6;
                temp16 <<= 1;

                // Bits 6 to 12 form a signed 7-bit speed step in tenths. Moving it up one bit puts
                // its sign in bit 7 for the sbyte cast, and halving undoes the shift.
                last_speed += 0.1 * (sbyte)temp16 / 2;

                temp16 = (UInt16)hextouint32(buffer, index, 2);
                temp16 &= 0x7FFF;
                temp16 >>= 3;
                temp16 <<= 4;

                Int16 temp_ = (Int16)temp16;
                // The 12 bits taken from b2-b3 are moved into bits 4 to 15 so the Int16 cast reads
                // their top bit as the sign; dividing by 16 restores the step in micro-degrees.
                last_longitude += temp_ / 16 * 0.000001;
                // Steps back one byte so the latitude window overlaps the longitude one; the low
                // 11 bits of b3-b4 become a signed step through the shift by 5 and division by 32.
                index -= 1;
                temp16 = (UInt16)hextouint32(buffer, index, 2);
                temp16 &= 0x07FF;
                temp16 <<= 5;

                temp_ = (Int16)temp16;
                last_latitude += temp_ / 32 * 0.000001;
                temp16 = (UInt16)hextouint32(buffer, index, 2);
                last_time = last_time.AddSeconds(temp16);



            }
            else if ((buffer[index] & 0xC0) == 0x00)
            {
                // OLD absolute form, 16 bytes: three bytes holding the flag and speed, two signed
                // four-byte coordinates in micro-degrees, four-byte epoch seconds, and a GPS age
                // byte scaled by 10.
                report_type = "OLD";
                UInt32 bytes3 = hextouint32(buffer, index, 3);
                if ((bytes3 & 0x00000001) == 0x00000001)
                {
                    state = 1;
                }
                // Speed is bits 9 to 20 of the first three bytes, in tenths.
                last_speed = ((bytes3 & 0x001FFFFF) >> 9) * 0.1;

                last_longitude = hextoint32(buffer, index, 4) * 0.000001;
                last_latitude = hextoint32(buffer, index, 4) * 0.000001;
                DateTime date = DateTime.UtcNow;
                date = DateTime.Parse(date.ToString("1970-01-01 00:00:00"));
                last_time = date.AddSeconds(hextouint64(buffer, index, 4));
                gpsage = hextouint32(buffer, index, 1) * 10;

            }
            else if ((buffer[index] & 0xC0) == 0x40)
            {
                // NEW absolute form, 15 bytes: the OLD layout without the GPS age byte.
                UInt32 bytes3 = hextouint32(buffer, index, 3);
                if ((bytes3 & 0x00000001) == 0x00000001)
                {
                    state = 1;
                }
                last_speed = ((bytes3 & 0x001FFFFF) >> 9) * 0.1;

                last_longitude = hextoint32(buffer, index, 4) * 0.000001;
                last_latitude = hextoint32(buffer, index, 4) * 0.000001;
                DateTime date = DateTime.UtcNow;
                date = DateTime.Parse(date.ToString("1970-01-01 00:00:00"));
                last_time = date.AddSeconds(hextouint64(buffer, index, 4));


            }

            if (report_type.Equals("OLD"))
            {
                // dt is never reassigned in this method, so the last column is DateTime.Now at
                // decoding; only the OLD form adds the GPS age column.
                str_log = str_asc = string.Format("{0},{1},{2},{3},{4},{5},{6},GPS Age:{7}\r\n", report_type, posmode, last_speed.ToString("0.0"), last_longitude.ToString("0.000000"), last_latitude.ToString("0.000000"), last_time.ToString(), dt.ToString(), gpsage.ToString());
            }
            else
            {
                str_log = str_asc = string.Format("{0},{1},{2},{3},{4},{5},{6}\r\n", report_type, posmode, last_speed.ToString("0.0"), last_longitude.ToString("0.000000"), last_latitude.ToString("0.000000"), last_time.ToString(), dt.ToString());
            }


            // Adds one point from the updated running fields, with the fix time formatted as
            // yyyyMMddHHmmss and an empty serial number.
            point_list.Add(new gps_info(last_time.ToString("yyyyMMddHHmmss"), last_longitude.ToString(), last_latitude.ToString(), state == 1, string.Empty));
        }

        /// <summary>
        /// Decodes one compressed position record at index and leaves index at the next record. It
        /// returns one display line and exactly one gps_info. Bits 7-6 of the first byte pick the
        /// form: 0x00 and 0x40 are absolute fixes that overwrite the last_* fields, 0x80 adds
        /// signed speed, heading, longitude and latitude steps to them, and 0xC0 only moves the
        /// clock. Callers loop over it and rely on each call starting where the previous one
        /// stopped.
        /// </summary>
        private static void compressed_report(byte[] buffer, out string str_asc, out string str_log, out List<gps_info> point_list)
        {
            point_list = new List<gps_info>();
            // Bit 5 of the first byte chooses the 3D or 2D label; it is read before any branch
            // consumes the byte.
            string posmode = (buffer[index] & 0x20) == 0x20 ? "3D" : "2D";
            string report_type = "NEW";

            UInt32 gpsage = 0;

            //state = 0x00 Normal condition
            //state = 0x01 GPS engine is turned off
            //state = 0x02 GPS antenna is disconnected or open circuit
            //state = 0x03 GPS antenna is in short circuit situation
            int state = 0;
            // The top two bits have four possible values, and every branch below overwrites this
            // with a device timestamp, so DateTime.Now never reaches the output.
            DateTime dt = DateTime.Now;
            // Time-only form, seven bytes. The first byte supplies the state flag in bit 0, then a
            // two-byte seconds step is added to last_time, then a four-byte epoch-seconds device
            // time follows. Position, speed and heading repeat the previous record's values.
            if ((buffer[index] & 0xC0) == 0xC0)
            {
                if ((buffer[index] & 0x01) == 0x01)
                {
                    state = 1;
                }
                // Skips the flag byte so the seconds step comes from the next two bytes.
                index++;

                last_time = last_time.AddSeconds(hextouint32(buffer, index, 2));
                DateTime date = DateTime.UtcNow;
                // Builds the Unix epoch by formatting the current date with a pattern of literal
                // characters, plus the culture's time separator, and parsing it back. The result
                // has Kind Unspecified, so times built on it carry no zone.
                date = DateTime.Parse(date.ToString("1970-01-01 00:00:00"));
                dt = date.AddSeconds(hextouint64(buffer, index, 4));
            }
            else if ((buffer[index] & 0xC0) == 0x80)
            {
                // Delta form, 11 bytes. b0-b2 hold the flag and the speed and heading steps. Two
                // later step-backs let the longitude step use b2-b3 and the latitude step b3-b4. A
                // two-byte seconds step (b5-b6) and a four-byte epoch-seconds device time (b7-b10)
                // follow.
                UInt32 bytes3 = hextouint32(buffer, index, 3);
                if ((bytes3 & 0x00000001) == 0x00000001)
                {
                    state = 1;
                }
                UInt32 bytes3_ = bytes3 & 0x001FFFFF;
                UInt32 speed = bytes3_;
                // Bits 14 to 20 form a 7-bit two's-complement speed step. Shifting up one bit puts
                // its sign in bit 7 for the sbyte cast, and halving undoes the shift. A field of
                // 0x7F becomes 0xFE, i.e. -2, and adds 0.1 * -2 / 2 = -0.1. A field of 0x01 adds
                // +0.1.
                speed >>= 14;
                speed <<= 1;
                last_speed += 0.1 * (sbyte)speed / 2;

                // Bits 7 to 13 are a signed 7-bit heading step decoded the same way; 0x7F gives -1
                // and 0x05 gives +5.
                bytes3_ = bytes3 & 0x00003f80;
                bytes3_ >>= 7;
                bytes3_ <<= 1;

                last_heading += (sbyte)bytes3_ / 2;
                

                // Steps back one byte so the next two-byte read covers b2 and b3; bits 3 to 14 of
                // that pair are the longitude step.
                index -= 1;
                UInt32 temp32 = (UInt16)hextouint32(buffer, index, 2);
                temp32 &= 0x00007FFF;
                temp32 >>= 3;
                temp32 <<= 4;

                // Moving the 12-bit field into bits 4 to 15 lets the Int16 cast read its top bit
                // as the sign, and integer division by 16 restores the magnitude. For example,
                // 0xFFF becomes 0xFFF0, i.e. -16, then -1, a step of -0.000001 degrees.
                Int16 temp_ = (Int16)temp32;
                last_longitude += temp_ / 16 * 0.000001;
                // Steps back again so the latitude read covers b3 and b4. The low 11 bits are
                // sign-extended by moving them to bits 5 to 15 and dividing by 32, so 0x7FF gives
                // -1.
                index -= 1;
                temp32 = (UInt16)hextouint32(buffer, index, 2);
                temp32 &= 0x000007FF;
                temp32 <<= 5;

                temp_ = (Int16)temp32;
                last_latitude += temp_ / 32 * 0.000001;
                // b5-b6: unsigned seconds added to the previous record's timestamp.
                temp32 = hextouint32(buffer, index, 2);
                last_time = last_time.AddSeconds(temp32);

                DateTime date = DateTime.UtcNow;
                date = DateTime.Parse(date.ToString("1970-01-01 00:00:00"));
                // b7-b10: device time in seconds since the Unix epoch, shown in the last column.
                dt = date.AddSeconds(hextouint64(buffer, index, 4));
            }
            else if ((buffer[index] & 0xC0) == 0x00)
            {
                // OLD absolute form, 20 bytes: three bytes of flag, speed and heading, then signed
                // longitude and latitude in micro-degrees (four bytes each), four-byte
                // epoch-seconds fix time, one GPS age byte, and four-byte epoch-seconds device
                // time. Only this form prints the GPS age column.
                report_type = "OLD";
                UInt32 bytes3 = hextouint32(buffer, index, 3);
                if ((bytes3 & 0x00000001) == 0x00000001)
                {
                    state = 1;
                }
                // The low 21 bits split into a 12-bit speed in tenths (bits 9 to 20) and a 9-bit
                // heading (bits 0 to 8). For example, 0x0A05A gives speed 80 * 0.1 = 8.0 and
                // heading 90.
                UInt32 speedandheading = bytes3 & 0x001FFFFF;
                last_speed = (speedandheading >> 9) * 0.1;
                last_heading = speedandheading & 0x1FF;

                last_longitude = hextoint32(buffer, index, 4) * 0.000001;
                last_latitude = hextoint32(buffer, index, 4) * 0.000001;
                DateTime date = DateTime.UtcNow;
                date = DateTime.Parse(date.ToString("1970-01-01 00:00:00"));
                last_time = date.AddSeconds(hextouint64(buffer, index, 4));
                // GPS age is one byte scaled by 10, so a raw 3 is shown as 30.
                gpsage = hextouint32(buffer, index, 1) * 10;
                date = DateTime.UtcNow;
                date = DateTime.Parse(date.ToString("1970-01-01 00:00:00"));
                dt = date.AddSeconds(hextouint64(buffer, index, 4));
            }
            else if ((buffer[index] & 0xC0) == 0x40)
            {
                // NEW absolute form, 19 bytes: the OLD layout without the GPS age byte.
                UInt32 bytes3 = hextouint32(buffer, index, 3);
                if ((bytes3 & 0x00000001) == 0x00000001)
                {
                    state = 1;
                }
                UInt32 speedandheading = bytes3 & 0x001FFFFF;
                last_speed = (speedandheading >> 9) * 0.1;
                last_heading = speedandheading & 0x1FF;

                last_longitude = hextoint32(buffer, index, 4) * 0.000001;
                last_latitude = hextoint32(buffer, index, 4) * 0.000001;
                DateTime date = DateTime.UtcNow;
                date = DateTime.Parse(date.ToString("1970-01-01 00:00:00"));
                last_time = date.AddSeconds(hextouint64(buffer, index, 4));
                date = DateTime.UtcNow;
                date = DateTime.Parse(date.ToString("1970-01-01 00:00:00"));
                dt = date.AddSeconds(hextouint64(buffer, index, 4));

            }

            // Both formats print report type, fix label, speed, heading, longitude, latitude, fix
            // time and device time. The two times use DateTime.ToString(), so their text follows
            // the current culture.
            if (report_type.Equals("OLD"))
            {
                str_log = str_asc = string.Format("{0},{1},{2},{3},{4},{5},{6},{7},GPS Age:{8}\r\n", report_type, posmode, last_speed.ToString("0.0"), last_heading, last_longitude.ToString("0.000000"), last_latitude.ToString("0.000000"), last_time.ToString(), dt.ToString(), gpsage.ToString());
            }
            else
            {
                str_log = str_asc = string.Format("{0},{1},{2},{3},{4},{5},{6},{7}\r\n", report_type, posmode, last_speed.ToString("0.0"), last_heading, last_longitude.ToString("0.000000"), last_latitude.ToString("0.000000"), last_time.ToString(),dt.ToString());
            }


            // The point gets the fix time as yyyyMMddHHmmss, the coordinates as default double
            // text, the state flag, and an empty serial number that parse_rsp_hex may fill in
            // afterwards.
            point_list.Add(new gps_info(last_time.ToString("yyyyMMddHHmmss"), last_longitude.ToString(), last_latitude.ToString(), state == 1, string.Empty));
        }

		/// <summary>
		/// Decodes a +REG message at idx and returns its length. Bits of the two-byte report mask
		/// at idx+5 decide which optional fields are present. The blocks follow wire order, not bit
		/// order: bit 7 comes before 8, and bits 5 and 6 come after the fixed Operation Mode byte.
		/// A new field must be inserted at its wire position. The returned length counts two bytes
		/// after the checksum that are never read.
		/// </summary>
		private static UInt32 parse_reg_hex(byte[] buffer, int idx, out StringBuilder strb_asc, out StringBuilder strb_log)
		{
			UInt32 temp32 = 0;
			string tstr = "";
			strb_asc = new StringBuilder();
			strb_log = new StringBuilder();
			index = idx;
			UInt32 masklen = hextouint32(buffer, idx + 5, 2);
			// Reading the mask ahead moved index, so the cursor goes back to the message start
			// before the fields are read in order.
			index = idx;
			tstr = hextoascstr(buffer, index, 4);
			strb_asc.AppendFormat("{0},", tstr);
			strb_log.AppendFormat("Message Header:     {0}\n", tstr);
			// The type byte is shown as raw hex; +REG messages have no name table.
			tstr = hextohexstr(buffer, index, 1);
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Message Type:     {0}\n", tstr);
			tstr = hextohexstr(buffer, index, 2);
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Report Mask:     {0}\n", tstr);
			if (judge_bit(masklen, 0))
			{
				// The Length field here takes two bytes.
				temp32 = hextouint32(buffer, index, 2);
				strb_asc.AppendFormat("{0},", temp32.ToString());
                strb_log.AppendFormat("Length:     {0}\n", temp32.ToString());
			}
			if (judge_bit(masklen, 2))
			{
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Device Type:     {0}\n", tstr);
			}
			if (judge_bit(masklen, 3))
			{
				tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Protocol Version:     {0}\n", tstr);
			}
			if (judge_bit(masklen, 4))
			{
				tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Firmware Version:     {0}\n", tstr);
			}
			if (judge_bit(masklen, 7))
			{
				tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Hardware Version:     {0}\n", tstr);
			}
			if (judge_bit(masklen, 8))
			{
				// The eight-byte identifier is also kept in unique_id for the analysis result.
				tstr = uniqueid(buffer, index, 8);
                unique_id = tstr;
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("IMEI:     {0}\n", tstr);
			}
			if (judge_bit(masklen, 9))
			{
				// ICCID is ten raw bytes shown as 20 hex characters.
				tstr = hextohexstr(buffer, index, 10);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("ICCID:     {0}\n", tstr);
			}
			if (judge_bit(masklen, 10))
			{
				// The serial number is a fixed 15 bytes of text; any NUL padding is kept in it.
				tstr = hextoascstr(buffer, index, 15);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("SN:     {0}\n", tstr);
			}
			// Operation Mode is read whatever the mask says.
			tstr = hextohexstr(buffer, index, 1);
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Operation Mode:     {0}\n", tstr);
			if (judge_bit(masklen, 5))
			{
				tstr = generatedtime(buffer, index, 7);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Generated Time:     {0}\n", tstr);
			}
			if (judge_bit(masklen, 6))
			{
                tstr = hextohexstr(buffer, index, 2);
                // The Count Number is copied to countnum only when mask bit 6 is set.
                countnum = tstr;
                strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Count Number:     {0}\n", tstr);
			}
			tstr = hextohexstr(buffer, index, 2);
			strb_asc.AppendFormat("{0}\n", tstr);
            strb_log.AppendFormat("Checksum:     {0}\n", tstr);
			// index now points past the checksum. Adding 2 counts two trailing bytes, so a
			// checksum ending 40 bytes after idx gives 42, and hex_analyse starts the next message
			// after them.
			return (UInt32)(index + 2 - idx);
		}
		/// <summary>
		/// Decodes +ACK messages. The report mask is one byte read directly from idx+5, so no
		/// cursor reset is needed. Its bits are numbered differently from +REG: bit 0 is a one-byte
		/// Length, bits 1 to 3 are device type, protocol version and firmware version, and bit 5 is
		/// generated time. Bit 4 is not consulted.
		/// </summary>
		private static UInt32 parse_ack_hex(byte[] buffer, int idx, out StringBuilder strb_asc, out StringBuilder strb_log)
		{
			UInt32 temp32 = 0;
			string tstr = "";
			strb_asc = new StringBuilder();
			strb_log = new StringBuilder();
			index = idx;
			byte masklen = buffer[idx + 5];

			tstr = hextoascstr(buffer, index, 4);
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Message Header:     {0}\n", tstr);
            // The type byte is looked up and index++ steps past it; an unknown byte throws here
            // and fails the whole buffer.
            tstr = ack_messagetype[(buffer[index++])];
            strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Message Type:     {0}\n", tstr);
			tstr = hextohexstr(buffer, index, 1);
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Report Mask:     {0}\n", tstr);
			// Unlike the multi-byte-mask messages, Length here is a single byte.
			if (judge_bit(masklen, 0))
			{
				temp32 = hextouint32(buffer, index, 1);
				strb_asc.AppendFormat("{0},", temp32.ToString());
                strb_log.AppendFormat("Length:     {0}\n", temp32.ToString());
			}
			if (judge_bit(masklen, 1))
			{
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Device Type:     {0}\n", tstr);
			}
            if (judge_bit(masklen, 2))
			{
				tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Protocol Version:     {0}\n", tstr);
			}
            if (judge_bit(masklen, 3))
			{
				tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Firmware Version:     {0}\n", tstr);
			}
			// Identifier, ID byte and Query Count Number are always present, in this order,
			// between the optional header fields and the generated time.
			tstr = uniqueid(buffer, index, 8);
            unique_id = tstr;
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Unique ID:     {0}\n", tstr);
			tstr = hextohexstr(buffer, index, 1);
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("ID:     {0}\n", tstr);
			tstr = hextohexstr(buffer, index, 2);
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Query Count Number:     {0}\n", tstr);
			if (judge_bit(masklen, 5))
			{
				tstr = generatedtime(buffer, index, 7);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Generated Time:     {0}\n", tstr);
			}
			// Count Number and checksum end every +ACK, whatever the mask.
			tstr = hextohexstr(buffer, index, 2);
            countnum = tstr;
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Count Number:     {0}\n", tstr);
			tstr = hextohexstr(buffer, index, 2);
			strb_asc.AppendFormat("{0}\n", tstr);
            strb_log.AppendFormat("Checksum:     {0}\n", tstr);
			return (UInt32)(index + 2 - idx);
		}
		/// <summary>
		/// Decodes +RSP and +BSP reports, returning the length and filling point_list. A four-byte
		/// mask at idx+5 selects optional header, status, position, cell, mileage and hour-meter
		/// blocks. The compressed type has no report ID byte, a two-byte record count and that many
		/// compressed_report records. Other types read a report ID byte, a one-byte Number and a
		/// single position block. Only GTFRI and the compressed type add points.
		/// </summary>
		private static UInt32 parse_rsp_hex(byte[] buffer, int idx, out StringBuilder strb_asc, out StringBuilder strb_log, out List<gps_info> point_list)
		{
			double longitude = 0;
			double latitude = 0;
			string time = "";

			string tstr = "";
			UInt32 temp32 = 0;
            byte gor = 0;
			strb_asc = new StringBuilder();
			strb_log = new StringBuilder();
			point_list = new List<gps_info>();
			index = idx;
			UInt32 masklen = hextouint32(buffer, idx + 5, 4);
			// As with +REG, the mask is read ahead at idx+5 and the cursor is set back to the
			// header.
			index = idx;
			tstr = hextoascstr(buffer, index, 4);
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Message Header:     {0}\n", tstr);
			string message_type = rsp_messagetype[(buffer[index++])];
			strb_asc.AppendFormat("{0},", message_type);
            strb_log.AppendFormat("Message Type:     {0}\n", message_type);
			tstr = hextohexstr(buffer, index, 4);
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Report Mask:     {0}\n", tstr);
			// Bits 7 to 10 select the header options and bits 11, 12, 18 and 19 the status
			// options. Bits 0 to 4 and 20 to 23 are tested further down for the position part.
			if (judge_bit(masklen, 7))
			{
				temp32 = hextouint32(buffer, index, 2);
				strb_asc.AppendFormat("{0},", temp32.ToString());
                strb_log.AppendFormat("Length:     {0}\n", temp32.ToString());
			}
			if (judge_bit(masklen, 8))
			{
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Device Type:     {0}\n", tstr);
			}
			if (judge_bit(masklen, 9))
			{
				tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Protocol Version:     {0}\n", tstr);
			}
			if (judge_bit(masklen, 10))
			{
				tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Firmware Version:     {0}\n", tstr);
			}
			tstr = uniqueid(buffer, index, 8);
            unique_id = tstr;
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Unique ID:     {0}\n", tstr);
			if (judge_bit(masklen, 11))
			{
				// Battery level is shown as the plain decimal value of one byte.
				tstr = hextodecstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Battery Level:     {0}\n", tstr);
			}
			if (judge_bit(masklen, 12))
			{
				// External power voltage is the raw unsigned two-byte value, with no scaling.
				tstr = hextouint32(buffer, index, 2).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("External Power Voltage:     {0}\n", tstr);
			}
			if (judge_bit(masklen, 18))
			{
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Motion Status:     {0}\n", tstr);
			}
			if (judge_bit(masklen, 19))
			{
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Satellites in View:     {0}\n", tstr);
			}
            if(!message_type.Equals("GTFRI(Compressed)"))
            {
                // gor keeps the raw Report ID/Report Type byte; its bit 0 becomes the flag of the
                // GTFRI point added near the end.
                gor = buffer[index];
                tstr = hextohexstr(buffer, index, 1);
                strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Report ID/Report Type:     {0}\n", tstr);
            }
			if (message_type.Equals("GTLBC"))
			{
				// The high nibble of the Number Length/Number Type byte, minus one, is the phone
				// number length in bytes; 0xB1 gives 11 - 1 = 10. The byte is inspected before
				// hextohexstr moves past it.
				int numlen = (buffer[index] >> 4) - 1;
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Number Length/Number Type:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, numlen);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Phone Number:     {0}\n", tstr);
			}
			else if (message_type.Equals("GTGIN") || message_type.Equals("GTGOT"))
			{
				// GEO fence events add a one-byte group mask and an eight-byte ID group, both
				// shown as hex.
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Group Mask:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 8);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("GEO ID Group:     {0}\n", tstr);
			}
            int num = 0;
            if (message_type.Equals("GTFRI(Compressed)"))
            {
                // The compressed type counts its records in two bytes; other types read one byte
                // directly with index++.
                num = (int)hextouint32(buffer, index, 2);
                strb_asc.AppendFormat("{0},", num.ToString());
                strb_log.AppendFormat("Number:     {0}\n", num.ToString());
            }
            else
            {
                // For non-compressed types this Number is only displayed; a single position block
                // is parsed below whatever its value.
                num = buffer[index++];
                strb_asc.AppendFormat("{0},", num.ToString());
                strb_log.AppendFormat("Number:     {0}\n", num.ToString());
            }
			if (message_type.Equals("GTFRI(Compressed)"))
			{
				// Each compressed record gets its own output line, prefixed with its one-based
				// number padded to two digits: 01, 02, and so on.
				strb_asc.AppendFormat("\r\n");
                strb_log.AppendFormat("\r\n");
                for(int i = 0; i < num; i++)
                {
                    string asc_str, log_str;
                    List<gps_info> temp_list = new List<gps_info>();
                    // compressed_report reads from the shared index, so records are consumed
                    // strictly in sequence, each starting where the last one stopped.
                    compressed_report(buffer, out asc_str, out log_str, out temp_list);
                    strb_asc.Append((i+1).ToString("00") + "," + asc_str);
                    strb_log.Append((i + 1).ToString("00")  + "," + log_str);
                    // compressed_report adds exactly one point, so this loop runs once and adds
                    // that point.
                    for (int j = 0; j < temp_list.Count; j++)
                    {
                        point_list.AddRange(temp_list.ToArray());
                    }
                }
			}
			else
			{
				tstr = hextodecstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("GPS Accuracy/GPS Age:     {0}\n", tstr);
				if (judge_bit(masklen, 0))
				{
					// Speed is a two-byte whole part and a one-byte fraction joined by a dot; 0x00
					// 0x2A 0x05 gives "42.5". C# evaluates operands left to right, so the whole
					// part is read first.
					tstr = hextouint32(buffer, index, 2).ToString() + "." + hextouint32(buffer, index, 1).ToString();
					strb_asc.AppendFormat("{0},", tstr);
                    strb_log.AppendFormat("Speed:     {0}\n", tstr);
				}
				if (judge_bit(masklen, 1))
				{
					tstr = hextouint32(buffer, index, 2).ToString();
					strb_asc.AppendFormat("{0},", tstr);
                    strb_log.AppendFormat("Azimuth:     {0}\n", tstr);
				}
				if (judge_bit(masklen, 2))
				{
					// Altitude is signed, so 0xFF 0xF6 gives -256 + 246 = -10.
					tstr = hextoint32(buffer, index, 2).ToString();
					strb_asc.AppendFormat("{0},", tstr);
                    strb_log.AppendFormat("Altitude:     {0}\n", tstr);
				}
				// Coordinates are signed four-byte micro-degrees. 0x07 0x5B 0xCD 0x15 is
				// 123456789, shown as 123.456789. The numeric values are kept for the GTFRI point.
				longitude = (Convert.ToDouble(hextoint32(buffer, index, 4)) * 0.000001);

				strb_asc.AppendFormat("{0},", longitude.ToString("0.000000"));
                strb_log.AppendFormat("Longitude:     {0}\n", longitude.ToString("0.000000"));
				latitude = (Convert.ToDouble(hextoint32(buffer, index, 4)) * 0.000001);

				strb_asc.AppendFormat("{0},", latitude.ToString("0.000000"));
                strb_log.AppendFormat("Latitude:     {0}\n", latitude.ToString("0.000000"));
				// The fix time text is kept in time for the point.
				tstr = generatedtime(buffer, index, 7);
				time = tstr;
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("GPS UTC Time:     {0}\n", tstr);
			}
			// Cell block: MCC, MNC, LAC and Cell ID as raw two-byte hex, then RSSI as a decimal
			// byte.
			if (judge_bit(masklen, 3))
			{
				tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("MCC:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("MNC:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("LAC:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Cell ID:     {0}\n", tstr);
				tstr = hextodecstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("CSQ RSSI:     {0}\n", tstr);
			}
			if (judge_bit(masklen, 20))//current mileage
			{
				// Mileage is a whole part, a dot and one decimal byte; 0x01 0x00 then 0x07 gives
				// "256.7". Total mileage below uses a four-byte whole part.
				tstr = Convert.ToDouble(hextouint32(buffer, index, 2)).ToString() + "." + hextodecstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Current Mileage:     {0}\n", tstr);
			}
			if (judge_bit(masklen, 21))//total mileage
			{
				tstr = Convert.ToDouble(hextouint32(buffer, index, 4)).ToString() + "." + hextodecstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Total Mileage:     {0}\n", tstr);
			}
			if (judge_bit(masklen, 22))//Current HMC
			{
				// Hour meter: hours, then minutes and seconds as unpadded decimal bytes, so 0x05
				// 0x03 0x09 gives "5:3:9". The total count below uses four bytes of hours.
				tstr = hextouint32(buffer, index, 1).ToString() + ":" + hextodecstr(buffer, index, 1) + ":" + hextodecstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Current Hour Meter Count:     {0}\n", tstr);
			}
			if (judge_bit(masklen, 23))//Total HMC
			{
				tstr = hextouint32(buffer, index, 4).ToString() + ":" + hextodecstr(buffer, index, 1) + ":" + hextodecstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Total Hour Meter Count:     {0}\n", tstr);
			}
			if (judge_bit(masklen, 4))
			{
				tstr = generatedtime(buffer, index, 7);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Generated Time:     {0}\n", tstr);
			}
			tstr = hextohexstr(buffer, index, 2);
            // The Count Number goes into countnum and, still held in tstr, becomes the serial
            // number of the point below.
            countnum = tstr;
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Count Number:     {0}\n", tstr);

			if (message_type.Equals("GTFRI"))
			{
                // A plain GTFRI report adds one point built from the coordinates and time decoded
                // above.
                point_list.Add(new gps_info(time, longitude.ToString(), latitude.ToString(), (gor & 0x01) == 0x01, tstr));
			}
			else if (message_type.Equals("GTFRI(Compressed)"))
			{
				// Compressed reports attach the Count Number to their last point only. With a
				// record count of zero the list is empty, the indexer throws, and hex_analyse
				// reports State_Fail.
				point_list[point_list.Count - 1].serial_number = tstr;
			}

			tstr = hextohexstr(buffer, index, 2);
			strb_asc.AppendFormat("{0}\n", tstr);
            strb_log.AppendFormat("Checksum:     {0}\n", tstr);
			// Same length rule as the other binary parsers: checksum end plus two trailing bytes.
			return (UInt32)(index + 2 - idx);
		}
		/// <summary>
		/// Decodes +INF and +BNF information messages. A two-byte mask at idx+5 selects
		/// fixed-layout blocks, and its bit 7 adds a two-byte expanded mask whose bits 9 and 10 add
		/// Bluetooth and pairing blocks. Wire order is: bit 7, 0, 2, 3, 4, identifier, 8, 10, 11,
		/// 12, 13, 14, 15, 9, expanded 9, expanded 10, then 5. No points are produced.
		/// </summary>
		private static UInt32 parse_inf_hex(byte[] buffer, int idx, out StringBuilder strb_asc, out StringBuilder strb_log)
		{

			UInt32 temp32 = 0;
			string tstr = "";
			strb_asc = new StringBuilder();
			strb_log = new StringBuilder();
			index = idx;
			UInt16 masklen = (UInt16)hextouint32(buffer, idx + 5, 2);
			// Stays 0 unless mask bit 7 is set, so the expanded blocks are then skipped.
			UInt16 exmasklen = 0;
			index = idx;

			tstr = hextoascstr(buffer, index, 4);
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Message Header:     {0}\n", tstr);
            tstr = inf_messagetype[(buffer[index++])];
            strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Message Type:     {0}\n", tstr);
			tstr = hextohexstr(buffer, index, 2);
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Report Mask:     {0}\n", tstr);
			if (judge_bit(masklen, 7))
			{
				// The expanded mask directly follows the report mask and is shown as four hex
				// digits.
				exmasklen = (UInt16)hextouint32(buffer, index, 2);
				strb_asc.AppendFormat("{0},", exmasklen.ToString("X4"));
                strb_log.AppendFormat("Expand Mask:     {0}\n", exmasklen.ToString("X4"));
			}
			if (judge_bit(masklen, 0))
			{
				temp32 = hextouint32(buffer, index, 2);
				strb_asc.AppendFormat("{0},", temp32.ToString());
                strb_log.AppendFormat("Length:     {0}\n", temp32.ToString());
			}
			if (judge_bit(masklen, 2))
			{
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Device Type:     {0}\n", tstr);
			}
			if (judge_bit(masklen, 3))
			{
				tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Protocol Version:     {0}\n", tstr);
			}
			if (judge_bit(masklen, 4))
			{
				tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Firmware Version:     {0}\n", tstr);
			}
			tstr = uniqueid(buffer, index, 8);
            unique_id = tstr;
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Unique ID:     {0}\n", tstr);
			if (judge_bit(masklen, 8))
			{
				// Bit 8 adds three two-byte fields, shown as hex: hardware version, MCU version
				// and a reserved value.
				tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Hardware Version:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("MCU Version:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Reserved:     {0}\n", tstr);
			}
			if (judge_bit(masklen, 10))
			{
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Motion Status:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Reserved:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Satellites in View:     {0}\n", tstr);
				// This status byte is decoded flag by flag: bit 0 AGPS, bit 2 outside working
				// hour, bits 3-4 OWH mode, bits 5-6 power saving. For example, 0x2D gives AGPS 1,
				// outside working hour 1, OWH mode (0x2D & 0x18) >> 3 = 1, and power saving (0x2D
				// & 0x60) >> 5 = 1.
				UInt32 sigbits = hextouint32(buffer, index, 1);
				if (judge_bit(sigbits, 0))
				{
					tstr = "AGPS:1| ";
				}
				else
				{
					tstr = "AGPS:0|";
				}
				if (judge_bit(sigbits, 2))
				{
					tstr += "Outside Working Hour:1|";
				}
				else
				{
					tstr += "Outside Working Hour:0|";
				}
				UInt32 fieldbits = (sigbits & 0x18) >> 3;
				tstr = tstr + " OWH Mode:" + fieldbits.ToString() + "|";
				fieldbits = (sigbits & 0x60) >> 5;
				tstr = tstr + " Power Saving Enable:" + fieldbits.ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Power Saving Enable...:     {0}\n", tstr);
				// The rest of the bit 10 block is 24 bytes: last fix time (7), reserved bytes (1,
				// 1, 2), IGN and IGF intervals (four bytes each) and five reserved bytes.
				tstr = generatedtime(buffer, index, 7);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Last Fix UTC Time:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Reserved:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Reserved:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Reserved:     {0}\n", tstr);
				tstr = hextouint32(buffer, index, 4).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("IGN Interval:     {0}\n", tstr);
				tstr = hextouint32(buffer, index, 4).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("IGF Interval:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 5);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Reserved:     {0}\n", tstr);
			}
			if (judge_bit(masklen, 11))
			{
				// Power flags: bits 0 and 4 to 7 are shown as 0 or 1, and bits 1 to 3 are not
				// displayed. For example, 0xC1 gives charge mode 1, LED 0, charging 0, backup
				// battery on 1, main supply 1.
				UInt32 sigbits = hextouint32(buffer, index, 1);
				if (judge_bit(sigbits, 0))
				{
					tstr = "Backup Batttery Charge Mode:1|";
				}
				else
				{
					tstr = "Backup Batttery Charge Mode:0|";
				}
				if (judge_bit(sigbits, 4))
				{
					tstr += "LED On:1|";
				}
				else
				{
					tstr += "LED On:0|";
				}
				if (judge_bit(sigbits, 5))
				{
					tstr += "Charging:1|";
				}
				else
				{
					tstr += "Charging:0|";
				}
				if (judge_bit(sigbits, 6))
				{
					tstr += "Backup Battery On:1|";
				}
				else
				{
					tstr += "Backup Battery On:0|";
				}
				if (judge_bit(sigbits, 7))
				{
					tstr += "Main Supply:1";
				}
				else
				{
					tstr += "Main Supply:0";
				}
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("External Power Supply...:     {0}\n", tstr);
				tstr = hextouint32(buffer, index, 2).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("External Power Voltage:     {0}\n", tstr);
				tstr = hextouint32(buffer, index, 2).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Backup Battery Voltage:     {0}\n", tstr);
				tstr = hextodecstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Backup Battery Level:     {0}\n", tstr);
			}
			if (judge_bit(masklen, 12))
			{
				// ICCID: ten raw bytes shown as hex.
				tstr = hextohexstr(buffer, index, 10);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("ICCID:     {0}\n", tstr);
			}
			if (judge_bit(masklen, 13))
			{
				// Bit 13 adds two decimal bytes, RSSI then BER.
				tstr = hextodecstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("CSQ RSSI:     {0}\n", tstr);
				tstr = hextodecstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("CSQ BER:     {0}\n", tstr);
			}
			if (judge_bit(masklen, 14))
			{
				// Bit 0 chooses the sign character and bit 1 the daylight-saving flag; the
				// two-byte offset itself is shown as raw hex.
				UInt32 sigbits = hextouint32(buffer, index, 1);
				if (judge_bit(sigbits, 0))
				{
					tstr = "Time Zone Offset Sign:-|";
				}
				else
				{
					tstr = "Time Zone Offset Sign:+|";
				}
				if (judge_bit(sigbits, 1))
				{
					tstr += "Daylight Saving Enable:1";
				}
				else
				{
					tstr += "Daylight Saving Enable:0";
				}
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Time Zone Offset SIGN...:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Time Zone Offset:     {0}\n", tstr);
			}
			if (judge_bit(masklen, 15))
			{
				// Bit 15 adds a fixed 12-byte cell block: trigger type, cell number, MCC, MNC,
				// LAC, Cell ID, a reserved byte and a decimal RSSI.
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("GIR Trigger Type:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Cell Number:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("MCC:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("MNC:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("LAC:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Cell ID:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Reserved:     {0}\n", tstr);
				tstr = hextodecstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("CSQ RSSI:     {0}\n", tstr);
			}
			if (judge_bit(masklen, 9))
			{
				// SV Count gives the number of two-byte ID/power pairs that follow; 3 means six
				// more bytes.
				UInt32 svcount = hextouint32(buffer, index, 1);
				strb_asc.AppendFormat("{0},", svcount.ToString());
                strb_log.AppendFormat("SV Count:     {0}\n", svcount.ToString());
				for (UInt32 i = 0; i < svcount; i++)
				{
					tstr = hextohexstr(buffer, index, 1);
					strb_asc.AppendFormat("{0},", tstr);
                    strb_log.AppendFormat("SV ID:     {0}\n", tstr);
					tstr = hextohexstr(buffer, index, 1);
					strb_asc.AppendFormat("{0},", tstr);
                    strb_log.AppendFormat("SV Power:     {0}\n", tstr);
				}
			}
			if (judge_bit(exmasklen, 9))
			{
				// Scans at most 21 bytes for the NUL terminator; j is its offset, or 21 if none is
				// found. The read takes j + 1 bytes so the terminator is consumed, and Replace
				// drops it from the text. For example, "AB" followed by 0x00 gives j = 2, three
				// bytes read and the name "AB".
				int j = 0;
                for (j = 0; j < 21; j++)
				{
					if (buffer[index + j] == 0x00)
					{
						break;
					}
				}
				tstr = hextoascstr(buffer, index, j + 1).Replace("\0", "");
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Bluetooth Name:     {0}\n", tstr);
				// Bluetooth MAC is six raw bytes shown as hex.
				tstr = hextohexstr(buffer, index, 6);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Bluetooth MAC:     {0}\n", tstr);
				tstr = hextodecstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Bluetooth State:     {0}\n", tstr);
				tstr = hextodecstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Connected device number:     {0}\n", tstr);
                j = 0;
                // The connected device name uses the same 21-byte terminator scan and consumes its
                // NUL the same way.
                for (j = 0; j < 21; j++)
                {
                    if (buffer[index + j] == 0x00)
                    {
                        break;
                    }
                }
                tstr = hextoascstr(buffer, index, j+1).Replace("\0","");
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Connected device Name:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 6);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Connected device MAC:     {0}\n", tstr);
				tstr = hextodecstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Role:     {0}\n", tstr);
				tstr = hextodecstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Real-Time State:     {0}\n", tstr);
				tstr = hextodecstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Ghost Battery Percentage:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Ghost Status:     {0}\n", tstr);
                
				// Ghost report mask: bit 1 adds MCC and MNC, and bit 0 adds longitude and
				// latitude. Bit 1 is checked first because that block comes first on the wire.
				UInt32 ghostrpmask = hextouint32(buffer, index, 1);
                strb_asc.AppendFormat("{0},", ghostrpmask);
                strb_log.AppendFormat("Ghost Report Mask:     {0}\n", ghostrpmask);
				if (judge_bit(ghostrpmask, 1))
				{
					tstr = hextohexstr(buffer, index, 2);
					strb_asc.AppendFormat("{0},", tstr);
                    strb_log.AppendFormat("Ghost MCC:     {0}\n", tstr);
					tstr = hextohexstr(buffer, index, 2);
					strb_asc.AppendFormat("{0},", tstr);
                    strb_log.AppendFormat("Ghost MNC:     {0}\n", tstr);
				}
				if (judge_bit(ghostrpmask,0))
				{
					// Dividing by 1000000 gives the same six-decimal degrees as multiplying by
					// 0.000001 elsewhere.
					tstr = (Convert.ToDouble(hextoint32(buffer, index, 4)) / 1000000).ToString("0.000000");
					strb_asc.AppendFormat("{0},", tstr);
                    strb_log.AppendFormat("Ghost Longitude:     {0}\n", tstr);
					tstr = (Convert.ToDouble(hextoint32(buffer, index, 4)) / 1000000).ToString("0.000000");
					strb_asc.AppendFormat("{0},", tstr);
                    strb_log.AppendFormat("Ghost Latitude:     {0}\n", tstr);
				}
				// Read as a signed byte, so 0xC4 gives -60.
				tstr = hextoint32(buffer, index, 1).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Ghost Last Pair RSSI:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Reserved:     {0}\n", tstr);
			}
			if (judge_bit(exmasklen, 10))
			{
				// Pair count is read as a signed byte, so a value of 0x80 or more is negative and
				// the loop does not run. Each pair is one signed RSSI byte plus a seven-byte time.
				int pair_count = hextoint32(buffer, index, 1);
				strb_asc.AppendFormat("{0},", pair_count);
                strb_log.AppendFormat("SVR Pair Count:     {0}\n", pair_count);
				for (int i = 0; i < pair_count; i++)
				{
					tstr = hextoint32(buffer, index, 1).ToString();
					strb_asc.AppendFormat("{0},", tstr);
                    strb_log.AppendFormat("SVR Pair RSSI{1}:     {0}\n", tstr, i+1);
					tstr = generatedtime(buffer, index, 7);
					strb_asc.AppendFormat("{0},", tstr);
                    strb_log.AppendFormat("SVR Pair Time{1}:     {0}\n", tstr, i + 1);
				}
			}
			// Generated time comes after all other blocks, just before Count Number and checksum.
			if (judge_bit(masklen, 5))
			{
				tstr = generatedtime(buffer, index, 7);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Generated Time:     {0}\n", tstr);
			}
			tstr = hextohexstr(buffer, index, 2);
            countnum = tstr;
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Count Number:     {0}\n", tstr);
			tstr = hextohexstr(buffer, index, 2);
			strb_asc.AppendFormat("{0}\n", tstr);
            strb_log.AppendFormat("Checksum:     {0}\n", tstr);
			return (UInt32)(index + 2 - idx);
		}
		/// <summary>
		/// Decodes +EVT and +BVT event messages. After the header fields (mask bits 7 to 10) and
		/// the identifier, the event name chooses a payload branch. Every event except GTBRC has
		/// the status block (bits 11, 12, 18, 19) before its payload, and a Number, GPS accuracy
		/// and position block after it; GTBRC skips both. Events without a branch carry no payload.
		/// The protocol version, when present, switches the GTCRA and GTCRM layout.
		/// </summary>
		private static UInt32 parse_evt_hex(byte[] buffer, int idx, out StringBuilder strb_asc, out StringBuilder strb_log)
		{
			UInt32 temp32 = 0;
			string tstr = "";
			strb_asc = new StringBuilder();
			strb_log = new StringBuilder();
			// Stays empty when mask bit 9 is off. An empty string sorts before "0200", so the
			// older crash layout is then used.
			string protocolver = string.Empty;
			index = idx;
			UInt32 masklen = hextouint32(buffer, idx + 5, 4);
			index = idx;
			tstr = hextoascstr(buffer, index, 4);
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Message Header:     {0}\n", tstr);
            // etype drives every branch below; a type byte missing from evt_messagetype throws
            // here and fails the whole buffer.
            string etype = evt_messagetype[(buffer[index++])];
			strb_asc.AppendFormat("{0},", etype);
            strb_log.AppendFormat("Message Type:     {0}\n", etype);
			tstr = hextohexstr(buffer, index, 4);
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Report Mask:     {0}\n", tstr);
			if (judge_bit(masklen, 7))
			{
				temp32 = hextouint32(buffer, index, 2);
				strb_asc.AppendFormat("{0},", temp32.ToString());
                strb_log.AppendFormat("Length:     {0}\n", temp32.ToString());
			}
			if (judge_bit(masklen, 8))
			{
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Device Type:     {0}\n", tstr);
			}
			if (judge_bit(masklen, 9))
			{
				protocolver = tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Protocol Version:     {0}\n", tstr);
			}
			if (judge_bit(masklen, 10))
			{
				tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Firmware Version:     {0}\n", tstr);
			}
			tstr = uniqueid(buffer, index, 8);
            unique_id = tstr;
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Unique ID:     {0}\n", tstr);
			// GTBRC has no status block; all other events read these masked fields here.
			if (!etype.Equals("GTBRC"))
			{
				if (judge_bit(masklen, 11))
				{
					tstr = hextodecstr(buffer, index, 1);
					strb_asc.AppendFormat("{0},", tstr);
                    strb_log.AppendFormat("Battery Level:     {0}\n", tstr);
				}
				if (judge_bit(masklen, 12))
				{
					tstr = hextouint32(buffer, index, 2).ToString();
					strb_asc.AppendFormat("{0},", tstr);
                    strb_log.AppendFormat("External Power Voltage:     {0}\n", tstr);
				}
				if (judge_bit(masklen, 18))
				{
					tstr = hextohexstr(buffer, index, 1);
					strb_asc.AppendFormat("{0},", tstr);
                    strb_log.AppendFormat("Motion Status:     {0}\n", tstr);
				}
				if (judge_bit(masklen, 19))
				{
					tstr = hextohexstr(buffer, index, 1);
					strb_asc.AppendFormat("{0},", tstr);
                    strb_log.AppendFormat("Satellites in View:     {0}\n", tstr);
				}
			}
			if (etype.Equals("GTBPL"))
			{
				// GTBPL carries a two-byte raw backup battery voltage.
				tstr = hextouint32(buffer, index, 2).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Backup Battery Voltage:     {0}\n", tstr);
			}
			else if (etype.Equals("GTVGN") || etype.Equals("GTVGF") 
				|| etype.Equals("GTIGN") || etype.Equals("GTIGF"))
			{
				// Ignition-type events: two reserved bytes, a report type byte and a four-byte
				// unsigned duration.
				tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Reserved:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Report Type:     {0}\n", tstr);
				tstr = hextouint32(buffer, index, 4).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Duration of Ignition ON or Ignition OFF:     {0}\n", tstr);
			}
			else if (etype.Equals("GTUPD"))
			{
				// GTUPD: update type byte, two-byte unsigned code and a retry byte.
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Update Type:     {0}\n", tstr);
				tstr = hextouint32(buffer, index, 2).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Code:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Retry:     {0}\n", tstr);
			}
			else if (etype.Equals("GTIDF"))
			{
				tstr = hextouint32(buffer, index, 4).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Duration of Idling:     {0}\n", tstr);
			}
			else if (etype.Equals("GTGSS"))
			{
				// GTGSS: a status byte and four reserved bytes, all shown as hex.
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("GPS Signal Status:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 4);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Reserved:     {0}\n", tstr);
			}
			else if (etype.Equals("GTGES"))
			{
				// GTGES: two-byte GEO ID, enable and mode bytes, then four-byte radius and
				// four-byte check interval.
				tstr = hextouint32(buffer, index, 2).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Trigger GEO ID:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Trigger GEO Enable:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Trigger Mode:     {0}\n", tstr);
				tstr = hextouint32(buffer, index, 4).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Radius:     {0}\n", tstr);
				tstr = hextouint32(buffer, index, 4).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Check Interval:     {0}\n", tstr);
			}
			else if (etype.Equals("GTGPJ"))
			{
				// GTGPJ: a decimal jamming value and a hex jamming state byte.
				tstr = hextodecstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("CW Jamming Value:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("CW Jamming State:     {0}\n", tstr);
			}
			else if (etype.Equals("GTRMD"))
			{
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Roam State:     {0}\n", tstr);
			}
			else if (etype.Equals("GTBCS") || etype.Equals("GTBDS"))
			{
				// The Bluetooth report mask is only displayed; the fields after it are read
				// unconditionally.
				tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Bluetooth Report Mask:     {0}\n", tstr);
				int strlen = 0;
				// Scans up to 20 bytes for the name's NUL terminator and reads only the bytes
				// before it; the index++ after the read skips the terminator. If no NUL appears
				// within 20 bytes, strlen is 20 and the skip consumes the 21st byte.
				for (strlen = 0; strlen < 20; strlen++)
				{
					if (buffer[index + strlen] == 0x00)
					{
						break;
					}
				}
				tstr = hextoascstr(buffer, index, strlen);
                index++;
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Bluetooth Name:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 6);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Bluetooth Mac Address:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Role:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Address Type:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 6);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Peer MAC Address:     {0}\n", tstr);
			}
			else if (etype.Equals("GTJDR") || etype.Equals("GTJDS"))
			{
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Jamming Status:     {0}\n", tstr);
			}
			else if (etype.Equals("GTCRP"))
			{
				tstr = hextodecstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Crash Counter:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Crash Info:     {0}\n", tstr);
				// Peak acceleration is the raw unsigned value times 0.001 to three decimals, so
				// 1500 gives "1.500".
				tstr = (hextouint32(buffer, index, 2) * 0.001).ToString("0.000");
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Peak Acceleration:     {0}\n", tstr);
			}
			else if (etype.Equals("GTCRA") || etype.Equals("GTCRM"))
			{
				tstr = hextodecstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Crash Counter:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Crash Info:     {0}\n", tstr);
                // From protocol version "0200" up, peak acceleration is four bytes. Older versions
                // use two bytes plus an extra two-byte reserved field at the end, so both layouts
                // span the same six bytes. CompareTo is a culture-aware string comparison of the
                // hex text.
                if (protocolver.CompareTo("0200") >= 0)
                {
                    tstr = (hextouint32(buffer, index, 4) * 0.001).ToString("0.000");
                    strb_asc.AppendFormat("{0},", tstr);
                    strb_log.AppendFormat("Peak Acceleration:     {0}\n", tstr);
                }
                else
                {
				    tstr = (hextouint32(buffer, index, 2) *0.001).ToString("0.000");
				    strb_asc.AppendFormat("{0},", tstr);
                    strb_log.AppendFormat("Peak Acceleration:     {0}\n", tstr);
                }
				// The misc byte is inspected before hextohexstr consumes it. Bits 7, 6, 5, 4 and 0
				// become the five flags, so 0xA1 shows "A1---" followed by EXT PWR 1, EXT_PWR_4S
				// 0, IGN 1, IGN_4S 0, INFO_VALID 1.
				byte crashinfo = buffer[index];
				tstr = hextohexstr(buffer, index, 1);
				tstr += string.Format("---EXT PWR:{0}|EXT_PWR_4S:{1}|IGN:{2}|IGN_4S:{3}|INFO_VALID:{4}",
					(crashinfo & 0x80) == 0x80 ? 1 : 0, (crashinfo & 0x40) == 0x40 ? 1 : 0,
					(crashinfo & 0x20) == 0x20 ? 1 : 0, (crashinfo & 0x10) == 0x10 ? 1 : 0,
					(crashinfo & 0x01) == 0x01 ? 1 : 0);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Misc Information:     {0}\n", tstr);
				// GNSS fix age and the ten velocity samples are one unsigned byte each, read in
				// the order labelled.
				tstr = hextouint32(buffer, index, 1).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("GNSS Fix Age:     {0}\n", tstr);
				tstr = hextouint32(buffer, index, 1).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Average Velocity of 4s Before Crash:     {0}\n", tstr);
				tstr = hextouint32(buffer, index, 1).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Velocity at 4s Before the Crash:     {0}\n", tstr);
				tstr = hextouint32(buffer, index, 1).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Velocity at 3s Before the Crash:     {0}\n", tstr);
				tstr = hextouint32(buffer, index, 1).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Velocity at 2s Before the Crash:     {0}\n", tstr);
				tstr = hextouint32(buffer, index, 1).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Velocity at 1s Before the Crash:     {0}\n", tstr);
				tstr = hextouint32(buffer, index, 1).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Velocity at Crash:     {0}\n", tstr);
				tstr = hextouint32(buffer, index, 1).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Velocity at 1s After the Crash:     {0}\n", tstr);
				tstr = hextouint32(buffer, index, 1).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Velocity at 2s After the Crash:     {0}\n", tstr);
				tstr = hextouint32(buffer, index, 1).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Velocity at 3s After the Crash:     {0}\n", tstr);
				tstr = hextouint32(buffer, index, 1).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Velocity at 4s After the Crash:     {0}\n", tstr);
				// Each of the six accelerometer values takes four bytes; X and Y variances are
				// read unsigned, the Z variance and the three averages signed.
				tstr = hextouint32(buffer, index, 4).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Variance of Accelerometer X:     {0}\n", tstr);
				tstr = hextouint32(buffer, index, 4).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Variance of Accelerometer Y:     {0}\n", tstr);
				tstr = hextoint32(buffer, index, 4).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Variance of Accelerometer Z:     {0}\n", tstr);
				tstr = hextoint32(buffer, index, 4).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Aaverage of 9 Points of Signal From X Axis of Accelerometer:     {0}\n", tstr);
				tstr = hextoint32(buffer, index, 4).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Aaverage of 9 Points of Signal From Y Axis of Accelerometer:     {0}\n", tstr);
				tstr = hextoint32(buffer, index, 4).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Aaverage of 9 Points of Signal From Z Axis of Accelerometer:     {0}\n", tstr);
				DateTime date = DateTime.UtcNow;
				date = DateTime.Parse(date.ToString("1970-01-01 00:00:00"));
				// Crash time is four-byte seconds since the Unix epoch, built on the parsed epoch
				// as in compressed_report.
				DateTime dt = date.AddSeconds(hextouint64(buffer, index, 4));
				strb_asc.AppendFormat("{0},", dt.ToString());
                strb_log.AppendFormat("Crash event local time:     {0}\n", dt.ToString());
				tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Reserved for Future Use 0:     {0}\n", tstr);
                // The extra reserved field exists only in the older layout, balancing its shorter
                // peak acceleration.
                if (protocolver.CompareTo("0200") < 0)
                {
                    tstr = hextohexstr(buffer, index, 2);
                    strb_asc.AppendFormat("{0},", tstr);
                    strb_log.AppendFormat("Reserved for Future Use 1:     {0}\n", tstr);
                }
			}
			else if (etype.Equals("GTASC"))
			{
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Calibration Flag:     {0}\n", tstr);
				// After the calibration flag come nine signed bytes for the forward, side and
				// vertical axes, then three signed four-byte Euler values.
				tstr = hextoint32(buffer, index, 1).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("X_Foward:     {0}\n", tstr);
				tstr = hextoint32(buffer, index, 1).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Y_Foward:     {0}\n", tstr);
				tstr = hextoint32(buffer, index, 1).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Z_Foward:     {0}\n", tstr);
				tstr = hextoint32(buffer, index, 1).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("X_Side:     {0}\n", tstr);
				tstr = hextoint32(buffer, index, 1).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Y_Side:     {0}\n", tstr);
				tstr = hextoint32(buffer, index, 1).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Z_Side:     {0}\n", tstr);
				tstr = hextoint32(buffer, index, 1).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("X_Vertical:     {0}\n", tstr);
				tstr = hextoint32(buffer, index, 1).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Y_Vertical:     {0}\n", tstr);
				tstr = hextoint32(buffer, index, 1).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Z_Vertical:     {0}\n", tstr);


				tstr = hextoint32(buffer, index, 4).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("EULER_X:     {0}\n", tstr);
				tstr = hextoint32(buffer, index, 4).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("EULER_Y:     {0}\n", tstr);
				tstr = hextoint32(buffer, index, 4).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("EULER_Z:     {0}\n", tstr);
			}
			else if (etype.Equals("GTUPC"))
			{
				// GTUPC: a one-byte command id and a two-byte unsigned result.
				tstr = hextouint32(buffer, index, 1).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Command id:     {0}\n", tstr);
				tstr = hextouint32(buffer, index, 2).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Result:     {0}\n", tstr);
			}
			else if (etype.Equals("GTPDP"))
			{
				tstr = hextohexstr(buffer, index, 1);
                strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("PDP Action:     {0}\n", tstr);
				// Six NUL-terminated strings follow, scanned up to 40, 30, 30, 40, 30 and 30
				// bytes. Each read takes the bytes before the NUL, and the index++ after it steps
				// over the terminator.
				int strlen = 0;
				for (strlen = 0; strlen < 40; strlen++)
				{
					if (buffer[index + strlen] == 0x00)
					{
						break;
					}
				}
                tstr = hextoascstr(buffer, index, strlen).Replace("\0", "");
                index++;
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Primary APN:     {0}\n", tstr);
				for (strlen = 0; strlen < 30; strlen++)
				{
					if (buffer[index + strlen] == 0x00)
					{
						break;
					}
				}
                tstr = hextoascstr(buffer, index, strlen).Replace("\0", "");
                index++;
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Primary APN Username:     {0}\n", tstr);
				for (strlen = 0; strlen < 30; strlen++)
				{
					if (buffer[index + strlen] == 0x00)
					{
						break;
					}
				}
                tstr = hextoascstr(buffer, index, strlen).Replace("\0", "");
                index++;
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Primary APN Password:     {0}\n", tstr);
				for (strlen = 0; strlen < 40; strlen++)
				{
					if (buffer[index + strlen] == 0x00)
					{
						break;
					}
				}
                tstr = hextoascstr(buffer, index, strlen).Replace("\0", "");
                index++;
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Secondary APN:     {0}\n", tstr);
				for (strlen = 0; strlen < 30; strlen++)
				{
					if (buffer[index + strlen] == 0x00)
					{
						break;
					}
				}
                tstr = hextoascstr(buffer, index, strlen).Replace("\0", "");
                index++;
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Secondary APN Username:     {0}\n", tstr);
				for (strlen = 0; strlen < 30; strlen++)
				{
					if (buffer[index + strlen] == 0x00)
					{
						break;
					}
				}
                tstr = hextoascstr(buffer, index, strlen).Replace("\0", "");
                index++;
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Secondary APN Password:     {0}\n", tstr);
			}
			else if (etype.Equals("GTASO"))
			{
				tstr = hextodecstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Crash Counter:     {0}\n", tstr);
				tstr = hextodecstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Calibration Status:     {0}\n", tstr);
				// GTASO reuses the nine signed axis bytes, followed by three signed four-byte
				// calibration values and an epoch-seconds crash time.
				tstr = hextoint32(buffer, index, 1).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("X_Forward:     {0}\n", tstr);
				tstr = hextoint32(buffer, index, 1).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Y_Forward:     {0}\n", tstr);
				tstr = hextoint32(buffer, index, 1).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Z_Forward:     {0}\n", tstr);
				tstr = hextoint32(buffer, index, 1).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("X_Side:     {0}\n", tstr);
				tstr = hextoint32(buffer, index, 1).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Y_Side:     {0}\n", tstr);
				tstr = hextoint32(buffer, index, 1).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Z_Side:     {0}\n", tstr);
				tstr = hextoint32(buffer, index, 1).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("X_Vertical:     {0}\n", tstr);
				tstr = hextoint32(buffer, index, 1).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Y_Vertical:     {0}\n", tstr);
				tstr = hextoint32(buffer, index, 1).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Z_Vertical:     {0}\n", tstr);
				tstr = hextoint32(buffer, index, 4).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("cal_x:     {0}\n", tstr);
				tstr = hextoint32(buffer, index, 4).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("cal_y:     {0}\n", tstr);
				tstr = hextoint32(buffer, index, 4).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("cal_z:     {0}\n", tstr);
				DateTime date = DateTime.UtcNow;
				date = DateTime.Parse(date.ToString("1970-01-01 00:00:00"));
				DateTime dt = date.AddSeconds(hextouint64(buffer, index, 4));
				strb_asc.AppendFormat("{0},", dt.ToString());
                strb_log.AppendFormat("Crash event local time:     {0}\n", dt.ToString());
				// Each historical value is a signed two-byte count divided by 2048.0. The ASCII
				// output shows it to five decimals next to the raw value, so 1024 gives
				// "1024(0.50000)".
				int x_ = hextoint32(buffer, index, 2);
                double x_f = x_ / 2048.0;
				strb_asc.AppendFormat("{0}({1}),", x_, x_f.ToString("f5"));
                strb_log.AppendFormat("x-historical:     {0}({1})\n", tstr, x_f.ToString("f5"));
				x_ = hextoint32(buffer, index, 2);
                x_f = x_ / 2048.0;
                strb_asc.AppendFormat("{0}({1}),", x_, x_f.ToString("f5"));
                strb_log.AppendFormat("y-historical:     {0}({1})\n", tstr, x_f.ToString("f5"));
				x_ = hextoint32(buffer, index, 2);
                x_f = x_ / 2048.0;
                strb_asc.AppendFormat("{0}({1}),", x_, x_f.ToString("f5"));
                strb_log.AppendFormat("z-historical:     {0}({1})\n", tstr, x_f.ToString("f5"));
			}
			else if (etype.Equals("GTSVR"))
			{
				tstr = hextodecstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("SVR Working Status:     {0}\n", tstr);
				// The ghost identifier is decoded like the message's own but is not stored in
				// unique_id.
				tstr = uniqueid(buffer, index, 8);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Ghost device IMEI:     {0}\n", tstr);
				// The appending length is a signed byte giving how many bytes of appended
				// information follow, shown as hex.
				int svrlen = hextoint32(buffer, index, 1);
				strb_asc.AppendFormat("{0},", svrlen.ToString());
                strb_log.AppendFormat("SVR Appending Len:     {0}\n", svrlen.ToString());
				tstr = hextohexstr(buffer, index, svrlen);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("SVR Appending Information:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Reserved:     {0}\n", tstr);
			}
			else if (etype.Equals("GTBRC"))	//Format B
			{
				// Format B payload: fixed-width fields, texts of 32, 12, 15 and 12 bytes, two
				// epoch-seconds timestamps and a length-prefixed data block. Only the 32-byte
				// version text has its NULs stripped.
				tstr = hextodecstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("BLE Type:     {0}\n", tstr);
				tstr = hextouint32(buffer, index, 2).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Device Power On Count:     {0}\n", tstr);
				DateTime date = DateTime.UtcNow;
				date = DateTime.Parse(date.ToString("1970-01-01 00:00:00"));
				DateTime dt = date.AddSeconds(hextouint64(buffer, index, 4));
				tstr = dt.ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Device Power On Timestamp:     {0}\n", tstr);
				tstr = hextoascstr(buffer, index, 32).Replace("\0", "");
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("BLE Version:     {0}\n", tstr);
				tstr = hextodecstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("SVR Pair Flag:     {0}\n", tstr);
				tstr = hextodecstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("SVR Working State:     {0}\n", tstr);
				tstr = hextoascstr(buffer, index, 12);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("GB200SLITE MAC:     {0}\n", tstr);
				tstr = hextoascstr(buffer, index, 15);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Ghost IMEI:     {0}\n", tstr);
				tstr = hextoascstr(buffer, index, 12);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Ghost MAC:     {0}\n", tstr);
				date = DateTime.UtcNow;
				date = DateTime.Parse(date.ToString("1970-01-01 00:00:00"));
				dt = date.AddSeconds(hextouint64(buffer, index, 4));
				tstr = dt.ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Last Pari Timestamp:     {0}\n", tstr);
				date = DateTime.UtcNow;
				date = DateTime.Parse(date.ToString("1970-01-01 00:00:00"));
				dt = date.AddSeconds(hextouint64(buffer, index, 4));
				tstr = dt.ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Last Date Timestamp:     {0}\n", tstr);
				// Data Length is read as a signed two-byte value, and that many bytes follow as
				// text.
				int leg = hextoint32(buffer, index, 2);
				strb_asc.AppendFormat("{0},", leg);
                strb_log.AppendFormat("Data Length:     {0}\n", leg);
				tstr = hextoascstr(buffer, index, leg);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Data:     {0}\n", tstr);
			}
			else if (etype.Equals("GTASV"))
			{
				// GTASV: three decimal state bytes.
				tstr = hextodecstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Called State:     {0}\n", tstr);
				tstr = hextodecstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("BLE Connect State:     {0}\n", tstr);
				tstr = hextodecstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("BT Work State:     {0}\n", tstr);
			}
			// Trailing part shared by every event except GTBRC: Number, GPS accuracy, then the
			// same position, cell, mileage and hour-meter blocks and mask bits as in
			// parse_rsp_hex. Events add no points to the result.
			if (!etype.Equals("GTBRC"))
			{
				tstr = hextodecstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Number:     {0}\n", tstr);
				tstr = hextodecstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("GPS Accuracy/GPS Age:     {0}\n", tstr);
				if (judge_bit(masklen, 0))
				{
					// Whole part first, then the fraction byte, as in parse_rsp_hex; left-to-right
					// evaluation fixes the read order.
					tstr = hextouint32(buffer, index, 2).ToString() + "." + hextouint32(buffer, index, 1).ToString();
					strb_asc.AppendFormat("{0},", tstr);
                    strb_log.AppendFormat("Speed:     {0}\n", tstr);
				}
				if (judge_bit(masklen, 1))
				{
					tstr = hextouint32(buffer, index, 2).ToString();
					strb_asc.AppendFormat("{0},", tstr);
                    strb_log.AppendFormat("Azimuth:     {0}\n", tstr);
				}
				if (judge_bit(masklen, 2))
				{
					tstr = hextoint32(buffer, index, 2).ToString();
					strb_asc.AppendFormat("{0},", tstr);
                    strb_log.AppendFormat("Altitude:     {0}\n", tstr);
				}
				tstr = (Convert.ToDouble(hextoint32(buffer, index, 4)) / 1000000).ToString("0.000000");
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Longitude:     {0}\n", tstr);
				tstr = (Convert.ToDouble(hextoint32(buffer, index, 4)) / 1000000).ToString("0.000000");
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Latitude:     {0}\n", tstr);
				tstr = generatedtime(buffer, index, 7);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("GPS UTC Time:     {0}\n", tstr);
				if (judge_bit(masklen, 3))
				{
					tstr = hextohexstr(buffer, index, 2);
					strb_asc.AppendFormat("{0},", tstr);
                    strb_log.AppendFormat("MCC:     {0}\n", tstr);
					tstr = hextohexstr(buffer, index, 2);
					strb_asc.AppendFormat("{0},", tstr);
                    strb_log.AppendFormat("MNC:     {0}\n", tstr);
					tstr = hextohexstr(buffer, index, 2);
					strb_asc.AppendFormat("{0},", tstr);
                    strb_log.AppendFormat("LAC:     {0}\n", tstr);
					tstr = hextohexstr(buffer, index, 2);
					strb_asc.AppendFormat("{0},", tstr);
                    strb_log.AppendFormat("Cell ID:     {0}\n", tstr);
					tstr = hextodecstr(buffer, index, 1);
					strb_asc.AppendFormat("{0},", tstr);
                    strb_log.AppendFormat("CSQ RSSI:     {0}\n", tstr);
				}
				if (judge_bit(masklen, 20))
				{
					tstr = Convert.ToDouble(hextouint32(buffer, index, 2)).ToString() + "." + hextodecstr(buffer, index, 1);
					strb_asc.AppendFormat("{0},", tstr);
                    strb_log.AppendFormat("Current Mileage:     {0}\n", tstr);
				}
				if (judge_bit(masklen, 21))
				{
					tstr = Convert.ToDouble(hextouint32(buffer, index, 4)).ToString() + "." + hextodecstr(buffer, index, 1);
					strb_asc.AppendFormat("{0},", tstr);
                    strb_log.AppendFormat("Total Mileage:     {0}\n", tstr);
				}
				if (judge_bit(masklen, 22))
				{
                    tstr = hextouint32(buffer, index, 1).ToString() + ":" + hextodecstr(buffer, index, 1) + ":" + hextodecstr(buffer, index, 1);
                    strb_asc.AppendFormat("{0},", tstr);
					strb_log.AppendFormat("Current Hour Meter Count:     {0}\n", tstr);
				}
				if (judge_bit(masklen, 23))
				{
					tstr = hextouint32(buffer, index, 4).ToString() + ":" + hextodecstr(buffer, index, 1) + ":" + hextodecstr(buffer, index, 1);
					strb_asc.AppendFormat("{0},", tstr);
                    strb_log.AppendFormat("Total Hour Meter Count:     {0}\n", tstr);
				}
			}
		
			// Generated time, Count Number and checksum close every event, including GTBRC.
			if (judge_bit(masklen, 4))
			{
				tstr = generatedtime(buffer, index, 7);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Generated Time:     {0}\n", tstr);
			}
			tstr = hextohexstr(buffer, index, 2);
            countnum = tstr;
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Count Number:     {0}\n", tstr);
			tstr = hextohexstr(buffer, index, 2);
			strb_asc.AppendFormat("{0}\n", tstr);
            strb_log.AppendFormat("Checksum:     {0}\n", tstr);
			return (UInt32)(index + 2 - idx);
		}
		/// <summary>
		/// Decodes +HBD messages, which have no type byte. The one-byte mask sits at idx+4, right
		/// after the header, with the same bit numbering as +ACK: 0 length, 1 device type, 2
		/// protocol version, 3 firmware version, 5 generated time. The identifier, Count Number and
		/// checksum are always present.
		/// </summary>
		private static UInt32 parse_hbd_hex(byte[] buffer, int idx, out StringBuilder strb_asc, out StringBuilder strb_log)
		{
			UInt32 temp32 = 0;
			string tstr = "";
			strb_asc = new StringBuilder();
			strb_log = new StringBuilder();
			index = idx;
			byte masklen = buffer[idx + 4];
			tstr = hextoascstr(buffer, index, 4);
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Message Header:     {0}\n", tstr);
			tstr = hextohexstr(buffer, index, 1);
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Report Mask:     {0}\n", tstr);
			if (judge_bit(masklen, 0))
			{
				temp32 = hextouint32(buffer, index, 1);
				strb_asc.AppendFormat("{0},", temp32.ToString());
                strb_log.AppendFormat("Length:     {0}\n", temp32.ToString());
			}
			if (judge_bit(masklen, 1))
			{
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Device Type:     {0}\n", tstr);
			}
			if (judge_bit(masklen, 2))
			{
				tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Protocol Version:     {0}\n", tstr);
			}
			if (judge_bit(masklen, 3))
			{
				tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Firmware Version:     {0}\n", tstr);
			}
			tstr = uniqueid(buffer, index, 8);
            unique_id = tstr;
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Unique ID:     {0}\n", tstr);
			if (judge_bit(masklen, 5))
			{
				tstr = generatedtime(buffer, index, 7);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Generated Time:     {0}\n", tstr);
			}
			tstr = hextohexstr(buffer, index, 2);
            countnum = tstr;
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Count Number:     {0}\n", tstr);
			tstr = hextohexstr(buffer, index, 2);
			strb_asc.AppendFormat("{0}\n", tstr);
            strb_log.AppendFormat("Checksum:     {0}\n", tstr);
			return (UInt32)(index + 2 - idx);
		}
		/// <summary>
		/// Decodes +CRD and +BRD crash data frames. With no type byte, the two-byte mask sits at
		/// idx+4. After a fixed header and a hex data block of Data Length bytes, the method
		/// appends a label and one line per sample to the ASCII output only. Those lines come from
		/// decoding the hex text again as 16-bit values, according to the Data Type byte.
		/// </summary>
		private static UInt32 parse_crd_hex(byte[] buffer, int idx, out StringBuilder strb_asc, out StringBuilder strb_log)
		{
			UInt32 temp32 = 0;
			string tstr = "";
			strb_asc = new StringBuilder();
			strb_log = new StringBuilder();
			string protocolver = string.Empty;
            index = idx;
			UInt16 masklen = (UInt16)hextouint32(buffer, idx + 4, 2);
			index = idx;
			tstr = hextoascstr(buffer, index, 4);
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Message Header:     {0}\n", tstr);
			tstr = hextohexstr(buffer, index, 2);
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Report Mask:     {0}\n", tstr);
			if (judge_bit(masklen, 0))
			{
				temp32 = hextouint32(buffer, index, 2);
				strb_asc.AppendFormat("{0},", temp32.ToString());
                strb_log.AppendFormat("Length:     {0}\n", temp32.ToString());
			}
			if (judge_bit(masklen, 2))
			{
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Device Type:     {0}\n", tstr);
			}
			if (judge_bit(masklen, 3))
			{
				protocolver = tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Protocol Version:     {0}\n", tstr);
			}
			if (judge_bit(masklen, 4))
			{
				tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Firmware Version:     {0}\n", tstr);
			}
			tstr = uniqueid(buffer, index, 8);
            unique_id = tstr;
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Unique ID:     {0}\n", tstr);
			tstr = hextodecstr(buffer, index, 1);
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Crash Counter:     {0}\n", tstr);
			DateTime date = DateTime.UtcNow;
			date = DateTime.Parse(date.ToString("1970-01-01 00:00:00"));
			// RTC time is four-byte seconds since the Unix epoch, built on the parsed epoch.
			DateTime dt = date.AddSeconds(hextouint64(buffer, index, 4));
			tstr = dt.ToString();
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("RTC UTC Climax Time:     {0}\n", tstr);
			// Data Type is kept as hex text; its bits choose the label and sample width after the
			// checksum.
			string datatype = hextohexstr(buffer, index, 1);
			strb_asc.AppendFormat("{0},", datatype);
            strb_log.AppendFormat("Data Type:     {0}\n", datatype);
			tstr = hextohexstr(buffer, index, 1);
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Calibrated Status...:     {0}\n", tstr);
            // PRE and POST times are read unless the version text is exactly "0200". A missing
            // version (mask bit 3 off) leaves the string empty, so they are read in that case too.
            if (!protocolver.Equals("0200"))
            {
                tstr = hextouint32(buffer, index, 1).ToString();
                strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("PRE Time:     {0}\n", tstr);
                tstr = hextouint32(buffer, index, 1).ToString();
                strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("POST Time:     {0}\n", tstr);
            }
			tstr = hextodecstr(buffer, index, 1);
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Total Frame:     {0}\n", tstr);
			tstr = hextodecstr(buffer, index, 1);
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Frame Number:     {0}\n", tstr);
			UInt16 datalen = (UInt16)hextouint32(buffer, index, 2);
			strb_asc.AppendFormat("{0},", datalen.ToString());
            strb_log.AppendFormat("Data Length:     {0}\n", datalen.ToString());
            // Data Length counts bytes; the hex text is twice as long.
            string data = hextohexstr(buffer, index, datalen);
            strb_asc.AppendFormat("{0},", data);
            strb_log.AppendFormat("Data:     {0}\n", data);
			if (judge_bit(masklen, 5))
			{
				tstr = generatedtime(buffer, index, 7);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Generated Time:     {0}\n", tstr);
			}
			tstr = hextohexstr(buffer, index, 2);
            countnum = tstr;
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Count Number:     {0}\n", tstr);
			tstr = hextohexstr(buffer, index, 2);
			strb_asc.AppendFormat("{0}\n", tstr);
            strb_log.AppendFormat("Checksum:     {0}\n", tstr);

            // The low two bits of Data Type name the block: 0 pre high rate, 1 post high rate, 2
            // pre low rate, 3 post low rate.
            if ((Convert.ToByte(datatype, 16) & 0x03) == 0x02)
            {
                strb_asc.AppendFormat("pre low rate data:\n");
            }
            else if ((Convert.ToByte(datatype, 16) & 0x03) == 0x00)
            {
                strb_asc.AppendFormat("pre high rate data:\n");
            }
            else if ((Convert.ToByte(datatype, 16) & 0x03) == 0x01)
            {
                strb_asc.AppendFormat("post high rate data:\n");
            }
            else if ((Convert.ToByte(datatype, 16) & 0x03) == 0x03)
            {
                strb_asc.AppendFormat("post low rate data:\n");
            }

            // Sample width in hex characters. If Data Type bit 1 is set, each sample is 4
            // characters (one 16-bit value). Otherwise bit 7 chooses 24 characters (six values)
            // over 12 (three values).
            int chlen = 0;
            //加速度+陀螺
            if ((Convert.ToByte(datatype, 16) & 0x02) == 0x02)
            {
                chlen = 4;
            }
            else
            {
                chlen = ((Convert.ToByte(datatype, 16) & 0x80) == 0x80) ? 24 : 12;
            }
            
            //16bit=0xXX XX
            //24bit=0xXX XX XX
            //加速度+陀螺 24bit = 0xXX XX XX XX XX XX
            int count = data.Length / (chlen);
            // The hex text holds two characters per byte. A 24-byte block with width 12 gives 48 /
            // 12 = 4 samples; a trailing remainder is ignored.
            for (int j = 0; j < count; j++)
            {
                // Each value is four hex characters read big-endian as a two's-complement Int16,
                // so "FFFE" gives -2. With width 4, y and z are printed as 0.
                Int16 x = Convert.ToInt16(data.Substring(j * chlen, 2) + data.Substring(j * chlen + 2, 2), 16);
                Int16 y = (chlen == 4) ? (Int16)0 : Convert.ToInt16(data.Substring(j * chlen + 4, 2) + data.Substring(j * chlen + 6, 2), 16);
                Int16 z = (chlen == 4) ? (Int16)0 : Convert.ToInt16(data.Substring(j * chlen + 8, 2) + data.Substring(j * chlen + 10, 2), 16);
                Int16 x_r = 0;
                Int16 y_r = 0;
                Int16 z_r = 0;

                if(chlen == 24)
                {
                    // With width 24, the second three values of each sample are decoded from
                    // characters 12 to 23.
                    x_r = Convert.ToInt16(data.Substring(j * chlen + 12, 2) + data.Substring(j * chlen + 14, 2), 16);
                    y_r = (chlen == 4) ? (Int16)0 : Convert.ToInt16(data.Substring(j * chlen + 16, 2) + data.Substring(j * chlen + 18, 2), 16);
                    z_r = (chlen == 4) ? (Int16)0 : Convert.ToInt16(data.Substring(j * chlen + 20, 2) + data.Substring(j * chlen + 22, 2), 16);
                }

                if (chlen == 24)
                {
                    strb_asc.AppendFormat("{0}, {1}, {2}, {3}, {4}, {5}\n", x, y, z,x_r,y_r,z_r);
                }
                else
                {
                    strb_asc.AppendFormat("{0}, {1}, {2}\n", x, y, z);
                }
            }

            // Sample lines do not move index, so the returned length still ends two bytes past the
            // checksum.
            return (UInt32)(index + 2 - idx);
		}
		/// <summary>
		/// Decodes +CRG and +BRG GNSS crash records. A fixed header like parse_crd_hex is followed
		/// by two one-byte sample counts, then hz02 + hz1 compressed records decoded in sequence by
		/// compressed_report, each adding one point. The points keep an empty serial number,
		/// because the Count Number is read after them and not attached.
		/// </summary>
		private static UInt32 parse_crg_hex(byte[] buffer, int idx, out StringBuilder strb_asc, out StringBuilder strb_log, out List<gps_info> point_list)
		{
			UInt32 temp32 = 0;
			string tstr = "";
			strb_asc = new StringBuilder();
			strb_log = new StringBuilder();
			point_list = new List<gps_info>();
			index = idx;
			UInt16 masklen = (UInt16)hextouint32(buffer, idx + 4, 2);
			index = idx;
			tstr = hextoascstr(buffer, index, 4);
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Message Header:     {0}\n", tstr);
			tstr = hextohexstr(buffer, index, 2);
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Report Mask:     {0}\n", tstr);
			if (judge_bit(masklen, 0))
			{
				temp32 = hextouint32(buffer, index, 2);
				strb_asc.AppendFormat("{0},", temp32.ToString());
                strb_log.AppendFormat("Length:     {0}\n", temp32.ToString());
			}
			if (judge_bit(masklen, 2))
			{
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Device Type:     {0}\n", tstr);
			}
			if (judge_bit(masklen, 3))
			{
				tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Protocol Version:     {0}\n", tstr);
			}
			if (judge_bit(masklen, 4))
			{
				tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Firmware Version:     {0}\n", tstr);
			}
			tstr = uniqueid(buffer, index, 8);
            unique_id = tstr;
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Unique ID:     {0}\n", tstr);
			tstr = hextodecstr(buffer, index, 1);
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Crash Counter:     {0}\n", tstr);
			DateTime date = DateTime.UtcNow;
			date = DateTime.Parse(date.ToString("1970-01-01 00:00:00"));
			DateTime dt = date.AddSeconds(hextouint64(buffer, index, 4));
			tstr = dt.ToString();
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("RTC UTC Climax Time:     {0}\n", tstr);
			tstr = hextohexstr(buffer, index, 1);
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Data Type:     {0}\n", tstr);
			int hz02 = 0;
			int hz1 = 0;
			// Both counts are read directly with index++; 5 and 10 mean fifteen compressed records
			// follow.
			hz02 = buffer[index++];
			strb_asc.AppendFormat("{0},", hz02.ToString());
            strb_log.AppendFormat("Samples of 0.2Hz GNSS Data:     {0}\n", hz02.ToString());
			hz1 = buffer[index++];
			strb_asc.AppendFormat("{0},", hz1.ToString());
            strb_log.AppendFormat("Samples of 1Hz GNSS Data:     {0}\n", hz1.ToString());
			strb_asc.AppendFormat("\r\n");
            strb_log.AppendFormat("\r\n");
            // Records are consumed in sequence from the shared cursor; each line gets a two-digit
            // one-based prefix.
            for(int i = 0; i < hz02 + hz1; i++)
            {
                string asc_str, log_str;
                List<gps_info> temp_list = new List<gps_info>();
                compressed_report(buffer, out asc_str, out log_str, out temp_list);
                strb_asc.Append((i + 1).ToString("00") + "," + asc_str);
                strb_log.Append((i + 1).ToString("00") + "," + log_str);
                point_list.AddRange(temp_list.ToArray());
            }
			if (judge_bit(masklen, 5))
			{
				tstr = generatedtime(buffer, index, 7);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Generated Time:     {0}\n", tstr);
			}
			tstr = hextohexstr(buffer, index, 2);
            countnum = tstr;
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Count Number:     {0}\n", tstr);
			tstr = hextohexstr(buffer, index, 2);
			strb_asc.AppendFormat("{0}\n", tstr);
            strb_log.AppendFormat("Checksum:     {0}\n", tstr);

			return (UInt32)(index + 2 - idx);
		}
		/// <summary>
		/// Decodes +DTC and +BTC diagnostic messages. After the header and identifier, type SID
		/// carries a long fixed status block with no mask-dependent fields; any other type carries
		/// one private byte. Every type then has the 32-bit error mask spelled out through
		/// err_mask, a run of fixed-width counters and six acceleration and gyro averages. Optional
		/// generated time, Count Number and checksum close it.
		/// </summary>
		private static UInt32 parse_dtc_hex(byte[] buffer, int idx, out StringBuilder strb_asc, out StringBuilder strb_log)
		{
			UInt32 temp32 = 0;
			string tstr = "";
			strb_asc = new StringBuilder();
			strb_log = new StringBuilder();
			string mesgtype = string.Empty;
			index = idx;
			UInt16 masklen = (UInt16)hextouint32(buffer, idx + 5, 2);
			index = idx;
			tstr = hextoascstr(buffer, index, 4);
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Message Header:     {0}\n", tstr);
			// The name is kept in mesgtype because only the SID name changes the layout below.
			mesgtype = tstr = dtc_messagetype[(buffer[index++])];
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Message Type:     {0}\n", tstr);
			tstr = hextohexstr(buffer, index, 2);
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Report Mask:     {0}\n", tstr);
			if (judge_bit(masklen, 0))
			{
				temp32 = hextouint32(buffer, index, 2);
				strb_asc.AppendFormat("{0},", temp32.ToString());
                strb_log.AppendFormat("Length:     {0}\n", temp32.ToString());
			}
			if (judge_bit(masklen, 2))
			{
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Device Type:     {0}\n", tstr);
			}
			if (judge_bit(masklen, 3))
			{
				tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Protocol Version:     {0}\n", tstr);
			}
			if (judge_bit(masklen, 4))
			{
				tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Firmware Version:     {0}\n", tstr);
			}
			tstr = uniqueid(buffer, index, 8);
            unique_id = tstr;
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Unique ID:     {0}\n", tstr);
			if (mesgtype.Equals("SID"))
			{
				// SID block, fixed order: hardware version, mode status, power supply, voltages,
				// battery level, motion and satellites. Then a full position block, cell block
				// with BER, trigger mode, mileage, hour meters, satellite list, power-saving byte,
				// last fix time and two four-byte intervals. None of it depends on the mask.
				tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Hardware Version:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("mode status:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("External Power Supply:     {0}\n", tstr);
				tstr = hextouint32(buffer, index, 2).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("External Power Voltage:     {0}\n", tstr);
				tstr = hextouint32(buffer, index, 2).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Backup Battery Voltage:     {0}\n", tstr);
				tstr = hextouint32(buffer, index, 1).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Backup Battery Level:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Motion Status:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Satellites in View:     {0}\n", tstr);
				tstr = hextouint32(buffer, index, 1).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("GPS Accuracy/GPS Age:     {0}\n", tstr);
				tstr = hextouint32(buffer, index, 2).ToString() + "." + hextouint32(buffer, index, 1).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Speed:     {0}\n", tstr);
				tstr = hextouint32(buffer, index, 2).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Azimuth:     {0}\n", tstr);
				tstr = hextoint32(buffer, index, 2).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Altitude:     {0}\n", tstr);
				tstr = (Convert.ToDouble(hextoint32(buffer, index, 4)) / 1000000).ToString("0.000000");
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Longitude:     {0}\n", tstr);
				tstr = (Convert.ToDouble(hextoint32(buffer, index, 4)) / 1000000).ToString("0.000000");
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Latitude:     {0}\n", tstr);
				tstr = generatedtime(buffer, index, 7);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("GPS UTC Time:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("MCC:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("MNC:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("LAC:     {0}\n", tstr);
				tstr = hextohexstr(buffer, index, 2);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Cell ID:     {0}\n", tstr);
				tstr = hextodecstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("CSQ RSSI:     {0}\n", tstr);
				tstr = hextodecstr(buffer, index, 1);
                strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("CSQ BER:     {0}\n", tstr);
				tstr = hextodecstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("GIR Trigger Mode:     {0}\n", tstr);
				tstr = Convert.ToDouble(hextouint32(buffer, index, 2)).ToString() + "." + hextodecstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Current Mileage:     {0}\n", tstr);
				tstr = Convert.ToDouble(hextouint32(buffer, index, 4)).ToString() + "." + hextodecstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Total Mileage:     {0}\n", tstr);
				tstr = hextouint32(buffer, index, 1).ToString() + ":" + hextodecstr(buffer, index, 1) + ":" + hextodecstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Current Hour Meter Count:     {0}\n", tstr);
				tstr = hextouint32(buffer, index, 4).ToString() + ":" + hextodecstr(buffer, index, 1) + ":" + hextodecstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Total Hour Meter Count:     {0}\n", tstr);
				// SV Count gives the number of two-byte ID/power pairs that follow.
				UInt32 svcount = hextouint32(buffer, index, 1);
				strb_asc.AppendFormat("{0},", svcount.ToString());
                strb_log.AppendFormat("SV Count:     {0}\n", svcount.ToString());
				for (UInt32 i = 0; i < svcount; i++)
				{
					tstr = hextohexstr(buffer, index, 1);
					strb_asc.AppendFormat("{0},", tstr);
                    strb_log.AppendFormat("SV ID:     {0}\n", tstr);
					tstr = hextohexstr(buffer, index, 1);
					strb_asc.AppendFormat("{0},", tstr);
                    strb_log.AppendFormat("SV Power:     {0}\n", tstr);
				}
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Power Saving Enable...:     {0}\n", tstr);
				tstr = generatedtime(buffer, index, 7);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Last Fix UTC Time:     {0}\n", tstr);
				tstr = hextouint32(buffer, index, 4).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("IGN Interval:     {0}\n", tstr);
				tstr = hextouint32(buffer, index, 4).ToString();
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("IGF Interval:     {0}\n", tstr);
			}
			else
			{
				tstr = hextohexstr(buffer, index, 1);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Privately for DTC code:     {0}\n", tstr);
			}
			// Every err_mask name is printed with 0 or 1 for its bit; 0x00000005 gives
			// BME:1|MPE:0|BLE:1|... and so on through all fifteen names.
			UInt32 errmask = hextouint32(buffer, index, 4);
			tstr = "";
			for (int i = 0; i < err_mask.Length; i++)
			{
				if (judge_bit(errmask, i))
				{
					tstr += err_mask[i] + ":1|";
				}
				else
				{
					tstr += err_mask[i] + ":0|";
				}
			}
			// Drops the separator after the last name.
			tstr = tstr.Substring(0,tstr.Length - 1);
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Error Mask:     {0}\n", tstr);
			// Counters are two-byte unsigned values except the two decimal bytes that follow and
			// the four-byte no-fix time.
			tstr = hextouint32(buffer, index, 2).ToString();
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Number of server connection failure:     {0}\n", tstr);
			tstr = hextodecstr(buffer, index, 1);
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Registration failure time:     {0}\n", tstr);
			tstr = hextodecstr(buffer, index, 1);
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Number of modem reset:     {0}\n", tstr);
			// Both signal quality fields are three raw bytes shown as hex.
			tstr = hextohexstr(buffer, index, 3);
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("GNSS signal quality:     {0}\n", tstr);
			tstr = hextohexstr(buffer, index, 3);
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Historical GNSS signal quality:     {0}\n", tstr);
			tstr = hextouint32(buffer, index, 2).ToString();
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Traffic data in Last Data Usage Statistics:     {0}\n", tstr);
			tstr = hextouint32(buffer, index, 2).ToString();
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("SMS in last Data Usage Statistics:     {0}\n", tstr);
			tstr = hextouint32(buffer, index, 2).ToString();
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Traffic data in current Data Usage Statistics:     {0}\n", tstr);
			tstr = hextouint32(buffer, index, 2).ToString();
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("SMS in current Data Usage Statistics:     {0}\n", tstr);
			tstr = hextouint32(buffer, index, 4).ToString();
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Time of no fix:     {0}\n", tstr);
			tstr = hextouint32(buffer, index, 2).ToString();
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Number of losing report:     {0}\n", tstr);
			tstr = hextouint32(buffer, index, 2).ToString();
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Number of PDP fault:     {0}\n", tstr);
			tstr = hextouint32(buffer, index, 2).ToString();
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Number of reset acc/gyro:     {0}\n", tstr);
			// C# evaluates the six arguments left to right, so Xa is the first two-byte signed
			// value on the wire and Zg the last.
			tstr = string.Format("Xa={0} Ya={1} Za={2} Xg={3} Yg={4} Zg={5}", hextoint32(buffer, index, 2),
				hextoint32(buffer, index, 2), hextoint32(buffer, index, 2), hextoint32(buffer, index, 2),
				hextoint32(buffer, index, 2), hextoint32(buffer, index, 2));
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Average for acc/gyro:     {0}\n", tstr);
			tstr = hextouint32(buffer, index, 2).ToString();
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Number of outside the range for acc/gyro:     {0}\n", tstr);
			// The closing order matches the other binary parsers: optional generated time, Count
			// Number, checksum, plus two trailing bytes in the length.
			if (judge_bit(masklen, 5))
			{
				tstr = generatedtime(buffer, index, 7);
				strb_asc.AppendFormat("{0},", tstr);
                strb_log.AppendFormat("Generated Time:     {0}\n", tstr);
			}
			tstr = hextohexstr(buffer, index, 2);
            countnum = tstr;
			strb_asc.AppendFormat("{0},", tstr);
            strb_log.AppendFormat("Count Number:     {0}\n", tstr);
			tstr = hextohexstr(buffer, index, 2);
			strb_asc.AppendFormat("{0}\n", tstr);
            strb_log.AppendFormat("Checksum:     {0}\n", tstr);
			return (UInt32)(index + 2 - idx);
		}
		/// <summary>
		/// Handles text responses (+RES, +BES). It takes the bytes up to and including the first
		/// '$' (0x24), decodes them with Encoding.Default, and returns that length with no extra
		/// two bytes. The third comma field becomes unique_id, and the last field minus '$' becomes
		/// the Count Number: "a,b,c,d$" gives "c" and "d". Fewer than three fields, or no '$'
		/// before the end, throws, and hex_analyse reports State_Fail.
		/// </summary>
		private static UInt32 parse_resp_hex(byte[] buffer, int idx, out StringBuilder strb_asc, out StringBuilder strb_log)
		{
			strb_asc = new StringBuilder();
			strb_log = new StringBuilder();

			int curindex = idx;
			while (curindex < buffer.Length)
			{
				if (buffer[curindex] == 0x24)
				{
					break;
				}
				curindex++;
			}
			// If no '$' was found, curindex equals the buffer length, so len runs one past the end
			// and GetString throws.
			int len = curindex - idx + 1;
			string str = Encoding.Default.GetString(buffer, idx, len);
			strb_asc.Append(str);
            strb_log.Append(str);
            string[] substr = str.Split(',');
            unique_id = substr[2];
            countnum = substr[substr.Length - 1].Replace("$", "");
			return (UInt32)(len);
		}
        #region report analyse
        /// <summary>
        /// Public entry point that takes an is_ascii flag; the flag is not used, and every buffer
        /// goes through hex_analyse.
        /// </summary>
        public static AnalyseData report_analyse(bool is_ascii, byte[] buffer,object session)
        {
            return hex_analyse(buffer,session);
        }

        /// <summary>
        /// 数据包 分析
        /// </summary>
        /// <param name="buffer"></param>
        /// <returns></returns>
        public static AnalyseData hex_analyse(byte[] buffer,object session)
        {
            AnalyseData res = new AnalyseData();
            List<gps_info> point_list = new List<gps_info>();

            // Cleared per call so the result only reports identity fields from this buffer. The
            // last_* compressed-record state is not cleared and carries over.
            unique_id = string.Empty;
            countnum = string.Empty;

            //判断是否有最后一包数据
            if (session != null)
            {
                // A chunk counts as complete when it ends with 0x0D 0x0A or with '$' (36). With a
                // session the buffer must hold at least two bytes, because this check indexes
                // Length - 2 outside the try block.
                if ((buffer[buffer.Length - 2] == 0x0d && buffer[buffer.Length - 1] == 0x0a) || (buffer[buffer.Length-1] == 36))
                {
                    // A complete chunk is appended to earlier fragments and the joined bytes are
                    // parsed only when fragments are waiting. The saved list is then cleared, but
                    // the session key stays in the dictionary.
                    if (dic_last_hex.Keys.Contains(session) && dic_last_hex[session].Count > 0)
                    {
                        dic_last_hex[session].AddRange(buffer);
                        buffer = dic_last_hex[session].ToArray();
                        dic_last_hex[session].Clear();
                    }
                }
                else
                {
                    //将最后一包数据保存下来，组合后面的新的数据
                    if (dic_last_hex.Keys.Contains(session))
                    {
                        // An incomplete chunk is appended to the session's pending bytes, or
                        // starts a new entry, and nothing is parsed until a complete chunk
                        // arrives.
                        dic_last_hex[session].AddRange(buffer);
                    }
                    else
                    {
                        dic_last_hex.Add(session, buffer.ToList());
                    }

                    // Only the state is set on this early return; every other result field keeps
                    // its default.
                    res.anaylse_state = Analyse_State.State_Unfinished;
                    return res;
                }
            }

            //添加原始数据
            res.original_hex = hexsplit(buffer, 0, buffer.Length);

            StringBuilder strb_result_asc = new StringBuilder();
            StringBuilder strb_result_log = new StringBuilder();

            // Becomes true when more bytes follow the first message. From then on each message,
            // the first included, is headed by ***ReportN and its raw hex, and the flag is
            // returned as multi_report.
            bool gt300sl = false;
            int reportnumber = 0;

            // Each pass decodes one message at idx and advances idx by the returned length; each
            // parser resets the static cursor to idx itself.
            int idx = 0;
            while (idx < buffer.Length)
            {
                List<gps_info> temp_list = new List<gps_info>();
                // Placeholders for the parsers' out builders; for an unknown header they stay
                // empty.
                StringBuilder str_asc = new StringBuilder();
                StringBuilder str_log = new StringBuilder();

                int len = 0;
                try
                {
                    // The first four bytes pick the parser. With fewer than four bytes left,
                    // GetString throws, and control lands in the catch.
                    switch (Encoding.Default.GetString(buffer, idx, 4))
                    {
                        case "+REG":
                            len += (int)parse_reg_hex(buffer, idx, out str_asc, out str_log);
                            break;
                        case "+ACK":
                            len += (int)parse_ack_hex(buffer, idx, out str_asc, out str_log);
                            break;
                        case "+RSP":
                        case "+BSP":
                            len += (int)parse_rsp_hex(buffer, idx, out str_asc, out str_log,out temp_list);
                            break;
                        case "+INF":
                        case "+BNF":
                            len += (int)parse_inf_hex(buffer, idx, out str_asc, out str_log);
                            break;
                        case "+EVT":
                        case "+BVT":
                            len += (int)parse_evt_hex(buffer, idx, out str_asc, out str_log);
                            break;
                        case "+HBD":
                            len += (int)parse_hbd_hex(buffer, idx, out str_asc, out str_log);
                            break;
                        case "+CRD":
                        case "+BRD":
                            len += (int)parse_crd_hex(buffer, idx, out str_asc, out str_log);
                            break;
                        case "+CRG":
                        case "+BRG":
                            len += (int)parse_crg_hex(buffer, idx, out str_asc, out str_log, out temp_list);
                            break;
                        case "+DTC":
                        case "+BTC":
                            len += (int)parse_dtc_hex(buffer, idx, out str_asc, out str_log);
                            break;
                        case "+RES":
                        case "+BES":
                            len += (int)parse_resp_hex(buffer, idx, out str_asc, out str_log);
                            break;
                        default:
                            // Unknown header: a length past the buffer end forces the failure
                            // branch below and stops the walk.
                            len = buffer.Length + 1;
                            break;
                    }
                }
                catch
                {
                    // Parsers create their out builders before reading, and out parameters write
                    // straight into these locals. Fields decoded before an exception therefore
                    // appear in the failure output. Unknown type bytes and reads past the buffer
                    // end both end here.
                    strb_result_asc.Append(str_asc);
                    strb_result_log.Append(str_asc.ToString() + "\r\n" + str_log.ToString() + "\r\n");

                    res.count_number = countnum;
                    res.unique_id = unique_id;
                    // A failed analysis returns a null point list rather than an empty one, and
                    // leaves multi_report unset.
                    res.point_list = null;
                    res.anaylsed_log = strb_result_log;
                    res.analysed_ascii = strb_result_asc;
                    res.anaylse_state = Analyse_State.State_Fail;
                    return res;
                }

                // Rejects a length that runs past the buffer end. For example, a message whose
                // checksum is the last byte fails, because the two trailing bytes counted by the
                // binary parsers are missing.
                if (len > buffer.Length - idx)
                {
                    strb_result_asc.Append(str_asc);
                    strb_result_log.Append(str_asc.ToString() + "\r\n" + str_log.ToString() + "\r\n");

                    res.count_number = countnum;
                    res.unique_id = unique_id;
                    res.point_list = null;
                    res.anaylsed_log = strb_result_log;
                    res.analysed_ascii = strb_result_asc;
                    res.anaylse_state = Analyse_State.State_Fail;

                    return res;
                }

                if (!gt300sl && len < buffer.Length)
                {
                    gt300sl = true;
                }

                if (gt300sl)
                {
                    reportnumber++;
                    // hexsplit does not move index, so it can echo exactly the len bytes this
                    // message spanned.
                    strb_result_asc.Append(string.Format("***Report{0}:\r\n\r\n{1}\r\n\r\n", reportnumber, hexsplit(buffer, idx, len)));
                }

                strb_result_asc.Append(str_asc);
                // Each log entry repeats the comma-separated line above its labelled fields.
                strb_result_log.Append(str_asc.ToString() + "\r\n" + str_log.ToString() + "\r\n");

                // The next message starts right after the trailing bytes counted in len.
                idx += len;

                //路径添加
                point_list.AddRange(temp_list.ToArray());
            }

            // On success the identity fields reflect the last message in the buffer, and
            // point_list holds the points of every message in order.
            res.count_number = countnum;
            res.unique_id = unique_id;
            res.point_list = point_list;
            res.multi_report = gt300sl;
            res.anaylsed_log = strb_result_log;
            res.analysed_ascii = strb_result_asc;
            res.anaylse_state = Analyse_State.State_OK;
            return res;
        }
        #endregion
    }
}
