using SharedClass.Models;
using System;
using System.IO;
using SharedClass;
using SharedClass.Enums;
using SharedClass.Helpers;


namespace CommandUC.Comm
{
    /// <summary>
    /// Verifies a file that carries its own CRC-16 on a line containing "CRC". The checksum covers
    /// every line above that line, plus the text before "CRC" on that line.
    /// </summary>
    public class CRCHelper
    {
        /// <summary>
        /// This is a nibble table for polynomial 0x1021. Entry i is the CRC of the 4-bit value i,
        /// so crc16 needs two lookups per byte.
        /// </summary>
        ushort[] crc_table = new ushort[] {
            0x0000, 0x1021, 0x2042, 0x3063, 0x4084, 0x50A5, 0x60C6, 0x70E7,
            0x8108, 0x9129, 0xA14A, 0xB16B, 0xC18C, 0xD1AD, 0xE1CE, 0xF1EF,
        };

        /// <summary>
        /// 校验CRC
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public OperationResult VerifyCRC(string path)
        {
            #region 全局声明

            var result = new OperationResult();

            #endregion 全局声明

            try
            {
                #region JCM文件特殊处理
                bool isJCM = false;

                //JCM文件格式判断（文件后缀名只判断bin和ggl）
                FileType type = FileHelper.DetermineFileFormat(path);
                if (type == FileType.JCM_BIN || type == FileType.JCM_XGGL)
                {
                    isJCM = true;
                }
                #endregion

                string mCRC = string.Empty;
                bool isSubBig = false;
                //复制文件中CRC之前部分保存到新文件

                string tempFilePath = SharedPublicHelper.GetStartupPath();
                tempFilePath = SharedPublicHelper.SharedCombinePath( tempFilePath , "temp");
                if (!Directory.Exists(tempFilePath))
                {
                    Directory.CreateDirectory(tempFilePath);
                }

                // The GUID name stops concurrent checks from sharing a temp file. The original
                // extension is kept.
                tempFilePath = SharedPublicHelper.SharedCombinePath(tempFilePath, Guid.NewGuid().ToString().Replace("-","")+ Path.GetExtension(path));
                StreamWriter newfs = new StreamWriter(new FileStream(tempFilePath, FileMode.Create));
                // The length below drops a two-byte line ending, so lines end with \r\n on every OS.
                newfs.NewLine = "\r\n";
                // The reader skips a byte order mark and the writer re-encodes as UTF-8 without
                // one, so the hash runs over the re-encoded bytes.
                StreamReader oldfs = new StreamReader(new FileStream(path, FileMode.Open));

                while (!oldfs.EndOfStream)
                {
                    String strLine = oldfs.ReadLine();
                    if (!String.IsNullOrWhiteSpace(strLine))
                    {
                        // Files with Config0 to Config3 stop copying here, and the CRC verdict is
                        // dropped further down.
                        if (strLine.Contains("\"Config0\"") || strLine.Contains("\"Config1\"") || strLine.Contains("\"Config2\"") || strLine.Contains("\"Config3\""))
                        {
                            isSubBig = true;
                            break;
                        }
                    }
                    if (!String.IsNullOrWhiteSpace(strLine) && strLine.Contains("\"CRC\""))
                    {
                        // This skips the 5-character "CRC" token and one separator, then removes
                        // quotes, so "CRC": "1A2B" gives 1A2B. The value must be four uppercase
                        // hex digits to equal the X4 string below.
                        mCRC = strLine.Substring(strLine.IndexOf("\"CRC\"") + 6).Replace("\"", "").Trim();
                        strLine = strLine.Substring(0, strLine.IndexOf("\"CRC\""));
                        if (isJCM)
                        {
                            newfs.Write(strLine + "\n");
                            break;
                        }
                        else newfs.WriteLine(strLine);
                        break;
                    }
                    // JCM lines end with a bare \n, other lines with \r\n.
                    if (isJCM)//JCM需要特殊处理，部分读取加\n
                    {
                        newfs.Write(strLine + "\n");
                    }
                    else newfs.WriteLine(strLine);
                }
                oldfs.Close();
                newfs.Close();
                //读取文件
                Int32 dataLen = 0;
                var fileReadStream = new FileStream(tempFilePath, FileMode.Open, FileAccess.Read, FileShare.Read);

                // The final line ending is dropped from the hash, so a 120-byte non-JCM copy
                // hashes 118 bytes. A copy shorter than the ending throws and reports "CRC check
                // error".
                dataLen = (int)fileReadStream.Length - (isJCM ? 1 : 2);//JCM文件CRC计算需要减1
                byte[] dataBuffer = new byte[dataLen];
                fileReadStream.Read(dataBuffer, 0, dataLen);
                fileReadStream.Close();
                //计算crc值
                var calcCRC = crc16(dataBuffer, (uint)dataLen);
                //校验
                string CRCStr = string.Format("{0:X4}", calcCRC);
                // If there is no CRC line, mCRC stays empty and never matches.
                if (mCRC != CRCStr)
                {
                    result.FailMessage = "Invalid CRC";
                    result.IsSuccess = false;
                }
                try
                {
                    File.Delete(tempFilePath);
                }
                catch (Exception)
                {

                }
                // A fresh result is returned, discarding any mismatch found above.
                if (isSubBig)
                {
                    return new OperationResult();
                }
            }
            catch (Exception ex)
            {
                result.FailMessage = "CRC check error";
                result.IsSuccess = false;
                PublicHelpers.SaveErrorLog(ex.ToString(),"MT");//保存日志记录
            }
            return result;
        }
        /// <summary>
        /// CRC-16 with polynomial 0x1021 and initial value 0, taking the high nibble of each byte
        /// first. Only the first len bytes of buf are hashed.
        /// </summary>
        private UInt16 crc16(byte[] buf, UInt32 len)
        {
            UInt16 crc = 0;
            byte da;
            UInt32 index = 0;

            while (len-- > 0)
            {
                da = (byte)(crc >> 12);//Calculate the high four last CRC result
                crc <<= 4;//Left shift 4 digits and discard the highest four
                crc ^= crc_table[da ^ (buf[index] >> 4)];//XOR, the result of the four high-bit operation of the data and the CRC computing result and the following table correspond to XOR. The following table is calculated by computer. Because the C language XOR cannot be computed in bits, it needs to be preset.
                da = (byte)(crc >> 12);
                crc <<= 4;
                crc ^= crc_table[da ^ (buf[index] & 0x0F)];//XOR with the following table
                index++;//Use the next character of the original data as the low half of the data to continue the computing
            }
            return crc;
        }
    }
}
