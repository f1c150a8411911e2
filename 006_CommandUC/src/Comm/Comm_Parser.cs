/*
 * Buffers received bytes in an 8192-byte Circular buffer and cuts them into framed sentences.
 * Write appends data, and each NextSentence call finds a start prefix and then an end pattern that
 * is not inside a "{n}" escaped block. It cuts the sentence out, checks its XOR checksum if
 * required, and wraps it through CreateSentence. Whether a prefix sits at the buffer head, and
 * which end pattern matched, is kept in fields shared by NextSentence and ValidateSentence.
 * Callers therefore write data and then call NextSentence until it returns null. Static helpers
 * parse NMEA text fields into numbers, coordinates and UTC times.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;

namespace CommandUC.Comm
{
    public class Comm_Parser
    {
        /// <summary>
        /// Default framing: a sentence starts with '!' or '$' and ends with CR LF, checksums are
        /// required, and the escape scan is on because the last assignment sets it true.
        /// </summary>
        public Comm_Parser()
        {
            m_cirbuf = new Circular(8192);
            m_bPrefixFound = false;
            m_arrEndPattern = new byte[][] { new byte[] { 13, 10 } };
            m_iUsedEndPatternIndex = 0;
            m_bCustomEndPattern = false;
            m_arrStartPrefix = new byte[][] { new byte[] { (byte)'!' }, new byte[] { (byte)'$' } };
            m_bCheckMandatory = true;

            m_bUseUtf8Escape = false;
            m_bUseUtf8Escape = true;
        }

        /// <summary>
        /// Stores the caller's arrays directly. m_bCustomEndPattern stays false, so a sentence with
        /// no end pattern can still be closed by the next start prefix, and arrEndPattern[0] is
        /// appended in that case.
        /// </summary>
        public Comm_Parser(byte[][] arrStartPrefix, byte[][] arrEndPattern)
        {
            m_cirbuf = new Circular(8192);
            m_bPrefixFound = false;
            m_arrEndPattern = arrEndPattern;
            m_iUsedEndPatternIndex = 0;
            m_bCustomEndPattern = false;
            m_arrStartPrefix = arrStartPrefix;
            m_bCheckMandatory = true;

            m_bUseUtf8Escape = false;
            m_bUseUtf8Escape = true;
        }

        /// <summary>
        /// Replaces the CR LF default with one end pattern converted by Circular.StringToByteArray.
        /// Marking it custom turns off every fallback that frames a sentence without its end
        /// pattern, and the escape scan is off.
        /// </summary>
        protected Comm_Parser(string strEndPattern)
        {
            m_cirbuf = new Circular(8192);
            m_bPrefixFound = false;
            m_arrEndPattern = new byte[][] { new byte[] { 13, 10 } };
            m_iUsedEndPatternIndex = 0;
            m_bCustomEndPattern = false;
            m_arrStartPrefix = new byte[][] { new byte[] { (byte)'!' }, new byte[] { (byte)'$' } };
            m_bCheckMandatory = true;

            m_arrEndPattern = new byte[][] { Circular.StringToByteArray(strEndPattern) };
            m_bCustomEndPattern = true;

            m_bUseUtf8Escape = false;
        }

        protected Comm_Parser(string[] arrStartPattern, string strEndPattern)
        {
            m_cirbuf = new Circular(8192);
            m_bPrefixFound = false;
            m_arrEndPattern = new byte[][] { new byte[] { 13, 10 } };
            m_iUsedEndPatternIndex = 0;
            m_bCustomEndPattern = false;
            m_arrStartPrefix = new byte[][] { new byte[] { (byte)'!' }, new byte[] { (byte)'$' } };
            m_bCheckMandatory = true;

            // A null argument keeps the corresponding default ('!'/'$' prefixes, or a non-custom
            // CR LF end pattern).
            if (arrStartPattern != null)
            {
                m_arrStartPrefix = new byte[arrStartPattern.Length][];
                for (int i = 0; i < arrStartPattern.Length; i++)
                    m_arrStartPrefix[i] = Circular.StringToByteArray(arrStartPattern[i]);
            }

            if (strEndPattern != null)
            {
                m_arrEndPattern = new byte[][] { Circular.StringToByteArray(strEndPattern) };
                m_bCustomEndPattern = true;
            }

            m_bUseUtf8Escape = false;
        }

        /// <summary>
        /// Several end patterns may be given. NextSentence takes the first one in array order that
        /// occurs anywhere in the buffer, not the one closest to the start.
        /// </summary>
        protected Comm_Parser(string[] arrStartPattern, string[] arrEndPattern)
        {
            m_cirbuf = new Circular(8192);
            m_bPrefixFound = false;
            m_arrEndPattern = new byte[][] { new byte[] { 13, 10 } };
            m_iUsedEndPatternIndex = 0;
            m_bCustomEndPattern = false;
            m_arrStartPrefix = new byte[][] { new byte[] { (byte)'!' }, new byte[] { (byte)'$' } };
            m_bCheckMandatory = true;

            if (arrStartPattern != null)
            {
                m_arrStartPrefix = new byte[arrStartPattern.Length][];
                for (int i = 0; i < arrStartPattern.Length; i++)
                    m_arrStartPrefix[i] = Circular.StringToByteArray(arrStartPattern[i]);
            }

            if (arrEndPattern != null)
            {
                m_arrEndPattern = new byte[arrEndPattern.Length][];
                for (int i = 0; i < arrEndPattern.Length; i++)
                    m_arrEndPattern[i] = Circular.StringToByteArray(arrEndPattern[i]);
                m_bCustomEndPattern = true;
            }

            m_bUseUtf8Escape = false;
        }

        /// <summary>
        /// Combines two hex characters into one byte. For example, '3' and 'f' give 3*16 + 15 = 63
        /// (0x3F).
        /// </summary>
        public static byte AsciiHexToByte(byte byteAsciiHi, byte byteAsciiLo)
        {
            // Lower-case 'a'..'f' (97..102) become 'A'..'F' so one formula handles both cases.
            if (byteAsciiHi >= 97 && byteAsciiHi <= 102) byteAsciiHi -= 32;
            if (byteAsciiLo >= 97 && byteAsciiLo <= 102) byteAsciiLo -= 32;

            return (byte)(((byteAsciiHi >= 48 && byteAsciiHi <= 57) ? (byteAsciiHi - 48) : (byteAsciiHi - 'A' + 10)) * 16 +
                                ((byteAsciiLo >= 48 && byteAsciiLo <= 57) ? (byteAsciiLo - 48) : (byteAsciiLo - 'A' + 10)));
        }

        /// <summary>
        /// Moves a GPS time by at most one day so that it lands inside the window from 18 hours
        /// before to 6 hours after the current UTC time. For example, with now at Jan 2 00:05, a
        /// value of Jan 1 00:04 is over 18 hours behind and becomes Jan 2 00:04.
        /// </summary>
        public static DateTime CheckMidnightError(DateTime dtGPS)
        {
            DateTime dtUtcNow = DateTime.UtcNow;
            if (dtGPS < dtUtcNow - new TimeSpan(18, 0, 0))
                dtGPS = dtGPS + new TimeSpan(1, 0, 0, 0);
            if (dtGPS > dtUtcNow + new TimeSpan(6, 0, 0))
                dtGPS = dtGPS - new TimeSpan(1, 0, 0, 0);

            return dtGPS;
        }

        /// <summary>
        /// Hook for subclasses to wrap the extracted bytes, terminator included, in their own
        /// Sentence type.
        /// </summary>
        protected virtual Sentence CreateSentence(byte[] arrSentence)
        {
            return new Sentence(arrSentence);
        }

        // Checks whether the given buffer index lies inside a "{length}" escaped block
        private bool m_IsEscaped(int iIndexEscaped)
        {
            bool bIsEscaped = false;

            // Without the escape flag, no position counts as escaped.
            if (m_bUseUtf8Escape)
            {
                int startindex = 0;
                int iEndIndex = 0;
                bool bLoop = true;

                // Every scan starts at the buffer head and walks the "{digits}" blocks in order.
                // It stops at the first '{' that has no '}' after it or has more than 4 characters
                // or a non-digit between the braces.
                while (!bIsEscaped && bLoop)
                {
                    bLoop = false;
                    startindex = m_cirbuf.FindData((byte)'{', startindex); 
                    if (startindex != -1)
                    {
                        iEndIndex = m_cirbuf.FindData((byte)'}', startindex);
                        if (iEndIndex != -1 ) 
                        {
                            byte[] arrEscLength = m_cirbuf.Peek(startindex + 1, iEndIndex - 1 - startindex);
                            if (arrEscLength != null && arrEscLength.Length <= 4)
                            {
                                int iEscLength = 0;
                                bool bParseNumber = true;
                                for (int i = 0; i < arrEscLength.Length; i++)
                                {
                                    int j = arrEscLength[i] - 48;
                                    if (j >= 0 && j <= 9)
                                    {
                                        iEscLength *= 10;
                                        iEscLength += j;
                                    }
                                    else
                                    {
                                        bParseNumber = false;
                                        break;
                                    }
                                }

                                if (bParseNumber)
                                {
                                    // The N bytes after '}' and the byte after them count as
                                    // escaped. For example, with '{' at 2 and '}' at 4 holding
                                    // "3", indices 5..8 are escaped.
                                    if (iIndexEscaped > iEndIndex && iIndexEscaped <= (iEndIndex + 1 + iEscLength))
                                    {
                                        bIsEscaped = true;
                                    }
                                    else
                                    {
                                        // Resumes the '{' search after the escaped block, so
                                        // braces inside its payload are not taken as a new block.
                                        startindex = iEndIndex + 1 + iEscLength;
                                        bLoop = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return bIsEscaped;
        }

        /// <summary>
        /// Returns the next complete sentence, or null when more data is needed. Bytes before a
        /// start prefix, sentences interrupted by another prefix, and sentences failing validation
        /// are all discarded, and the loop then retries.
        /// </summary>
        public virtual Sentence NextSentence()
        {
            Sentence stcSentence = null;

            bool bNext = false;
            int iIndex;
            do
            {
                bNext = false;
                // Subclasses without a start prefix treat the buffer head as the sentence start on
                // every pass.
                if (NoStartPrefix)
                    m_bPrefixFound = true;

                if (!m_bPrefixFound)
                {
                    iIndex = 0;
                    if (m_arrStartPrefix != null && m_arrStartPrefix.Length > 0)
                        iIndex = m_cirbuf.FindData(m_arrStartPrefix);
                    // No prefix anywhere, so none of the buffered bytes can begin a sentence and
                    // all of them are dropped.
                    if (iIndex == -1)
                        m_cirbuf.Reset();
                    else
                    {
                        // Puts the prefix at index 0. The later searches start at 1 so that they
                        // skip this prefix.
                        m_cirbuf.Seek(iIndex);
                        m_bPrefixFound = true;
                    }
                }

                if (m_bPrefixFound)
                {
                    // Find pattern (CR/LF); if found then at the beginning of sentence otherwise needs more data
                    iIndex = 0;
                    int iEndIndex = 0;

                    // If End pattern is multipattern then use used to compute sentence length
                    m_iUsedEndPatternIndex = 0;

                    while (true)
                    {
                        // Find closest end pattern
                        int iIndexCheck = 0;

                        // End patterns are checked in order, the first one found is used
                        iIndexCheck = 0;
                        for (; iIndexCheck < m_arrEndPattern.Length; iIndexCheck++)
                        {
                            iEndIndex = m_cirbuf.FindData(m_arrEndPattern[iIndexCheck], iIndex);
                            if (iEndIndex != -1) break;
                        }

                        iIndex = iEndIndex;
                        if (iIndex != -1)
                        {
                            // Search for none escaped pattern
                            if (!m_IsEscaped(iIndex))
                            {
                                m_iUsedEndPatternIndex = iIndexCheck;
                                break;
                            }
                            // A match inside an escaped block is skipped. The search resumes one
                            // byte further and tries every pattern again, starting with the first.
                            iIndex = iIndex + 1;
                        }
                        else
                            break;
                    }

                    // A second unescaped prefix before the end pattern means the current sentence
                    // is broken. When no end pattern was found (iEndIndex is -1), the test below
                    // can never succeed, so nothing is dropped.
                    if (!IgnoreRepeatedStartPrefix)
                    {
                        iIndex = 1;
                        while (true)
                        {
                            iIndex = m_cirbuf.FindData(m_arrStartPrefix, iIndex);
                            if (iIndex > 0 && iIndex < iEndIndex)
                            {
                                // Search for none escaped pattern
                                if (!m_IsEscaped(iIndex))
                                {
                                    // Clear invalid data at beginning in case of other start prefix found before end char
                                    m_bPrefixFound = false;
                                    iEndIndex = -1;
                                    bNext = true;
                                    // Skips only the current prefix byte, so the next pass can
                                    // pick up the later prefix as a fresh start.
                                    m_cirbuf.Seek(1);
                                    break;
                                }
                                iIndex = iIndex + 1;
                            }
                            else break;
                        }
                    }

                    if (iEndIndex != -1)
                    {
                        // The sentence read below includes the matched end pattern itself.
                        iIndex = m_arrEndPattern[m_iUsedEndPatternIndex].Length;
                    }
                    else if (!m_bCustomEndPattern)
                    {
                        iIndex = 0;
                        // No CRLF found and no end pattern known, check if we have full sentence in between
                        iEndIndex = m_cirbuf.FindData(m_arrStartPrefix, 1);
                        if (iEndIndex != -1)
                        {
                            // Search for none escaped pattern
                            if (m_IsEscaped(iEndIndex))
                                iEndIndex = -1;
                        }
                    }

                    byte[] arrSentence = null;
                    if (iEndIndex != -1)
                    {
                        /* End of sentence established - either custom end pattern or start pattern */
                        if (iIndex > 0)
                        {
                            arrSentence = m_cirbuf.Read(iEndIndex + iIndex);
                        }
                        else
                        {
                            // A sentence closed by the next prefix has no terminator, so the first
                            // end pattern is appended to make it look like one framed normally.
                            arrSentence = m_cirbuf.ReadAndAppend(iEndIndex + iIndex, m_arrEndPattern[0]);
                        }

                        // When checksums are optional, every framed sentence is accepted.
                        // Otherwise, one that fails is consumed and the loop looks for the next
                        // one.
                        if (!m_bCheckMandatory || ValidateSentence(arrSentence))
                        {
                            stcSentence = CreateSentence(arrSentence);
                        }
                        else
                        {
                            bNext = true;
                        }
                        m_bPrefixFound = false;
                    }
                    else
                    {
                        if (!m_bCustomEndPattern)
                        {
                            // Add data length to search prefix: save time, move faster over errors
                            int iPreviousFoundStart = 0;
                            // Fallback for a sentence that has its checksum but no terminator yet:
                            // each '*' after the head is tried as the checksum marker.
                            while ((iPreviousFoundStart = m_cirbuf.FindData((byte)'*', iPreviousFoundStart + 1)) != -1)
                            {
                                // The test uses the position after '*', which is the first
                                // checksum digit.
                                if (!m_IsEscaped(iPreviousFoundStart + 1))
                                {
                                    // Candidate is everything up to '*' plus its two checksum
                                    // characters, with the first end pattern appended so
                                    // ValidateSentence finds its expected tail.
                                    arrSentence = m_cirbuf.ReadAndAppend(iPreviousFoundStart + 3, m_arrEndPattern[0], true);
                                    // This path always validates, even when ChecksumMandatory is
                                    // false, because only a matching checksum confirms the guessed
                                    // boundary.
                                    if (ValidateSentence(arrSentence))
                                    {
                                        stcSentence = CreateSentence(arrSentence);
                                        m_bPrefixFound = false;

                                        // Seek to be in sync with NMEA/PIT messages
                                        m_cirbuf.Seek(iPreviousFoundStart + 3);
                                        break;
                                    }
                                    else
                                    {
                                        // Invalid NMEA message, remove the data
                                        if (m_cirbuf.UsedLength >= iPreviousFoundStart + 3)
                                        {
                                            // Try new start directly again
                                            m_cirbuf.Seek(iPreviousFoundStart + 3);
                                            m_bPrefixFound = false;
                                            bNext = true;
                                            break;
                                        }
                                        else
                                        {
                                            // There exists not enough Buffered data, validation is not possible yet (start pattern could be initial part of valid message!)
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            } while (stcSentence == null && bNext);

            // Null means nothing complete is buffered yet.
            return stcSentence;
        }

        public static bool ParseNmeaBool(string strField)
        {
            // Only an integer value of 1 gives true. An empty field parses to 0 and gives false.
            return (ParseNmeaInt(strField) == 1);
        }

        /// <summary>
        /// Converts NMEA "dddmm.mmmm" to decimal degrees. For example, "4807.038" gives 4807 % 100
        /// = 7 minutes and 48 degrees, so 48 + 7.038/60 = 48.1173. "W" and "S" make the result
        /// negative.
        /// </summary>
        public static double ParseNmeaCoordinate(string strField, string strHemi)
        {
            double dValue = 0;

            // A non-empty field other than "0" without a decimal point is rejected, because the
            // degree and minute split depends on the fraction following the minutes.
            if (strField != "" && strField != "0" && strField.IndexOf('.') == -1)
                throw new Exception("Value must contain \".\" '" + strField + "'");

            try
            {
                double dVal = ParseNmeaDouble(strField);

                int iValInt = (int)dVal;
                int iMin = iValInt % 100;
                int iDeg = (iValInt - iMin) / 100;
                dValue = iDeg + ((iMin + (dVal - iValInt)) / 60);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message + " '" + strField + "'");
            }

            // Results above 360 degrees are rejected as not being coordinates.
            if (dValue > 360)
                throw new Exception("Value to big, cannot be NMEA coordinate. " + dValue.ToString());

            // An empty or null hemisphere leaves the value positive, and any letter other than N,
            // S, E or W throws.
            if (strHemi != null && strHemi != "")
            {
                if (strHemi == "E")
                    return dValue;
                if (strHemi == "W")
                    return -dValue;
                if (strHemi == "N")
                    return dValue;
                if (strHemi == "S")
                    return -dValue;

                throw new Exception("Unknown hemisphere. Must be N, S, E or W.");
            }

            return dValue;
        }

        /// <summary>
        /// Builds a UTC DateTime from "ddmmyy" and "hhmmss.sss". An all-zero or empty date yields
        /// DateTime.MinValue.
        /// </summary>
        public static DateTime ParseNmeaDateTime(string strFieldDate, string strFieldTime)
        {
            DateTime dtParsed;
            try
            {
                if (strFieldDate == "000000" || strFieldDate == "")
                    return DateTime.MinValue;

                // Date example: "230394" gives year 94, then 2303 gives month 3 and day 23.
                int iValInt = (int)ParseNmeaDouble(strFieldDate);
                int iYear = iValInt % 100;
                iValInt = iValInt / 100;
                int iMonth = iValInt % 100;
                int iDay = iValInt / 100;

                // Time example: "123519.25" gives seconds 19, minutes 35 and hours 12, with an
                // empty time field giving midnight.
                double dVal = ParseNmeaDouble(strFieldTime);
                iValInt = (int)dVal;
                int iSeconds = iValInt % 100;
                iValInt = iValInt / 100;
                int iMinutes = iValInt % 100;
                int iHours = (iValInt / 100) % 100;

                // Milliseconds come from the fraction and are rounded: (123519.25 - 120000 - 3500
                // - 19) * 1000 + 0.5 = 250.5, which truncates to 250.
                int iMilliSeconds = (int)(((dVal - (iHours * 10000) - (iMinutes * 100) - iSeconds) * 1000) + 0.5);

                // Two-digit years 00..79 map to 2000..2079, and 80..99 map to 1980..1999.
                iYear = (iYear < 80 ? (iYear + 2000) : (iYear + 1900));
                dtParsed = new DateTime(iYear, iMonth, iDay, iHours, iMinutes, iSeconds, iMilliSeconds, DateTimeKind.Utc);
            }
            catch (Exception e)
            {
                // Any parse or range error is thrown again with both input fields added to the
                // message.
                throw new Exception(string.Format("{0} '{1}' '{2}", e.Message, strFieldDate, strFieldTime));
            }

            return dtParsed;
        }

        /// <summary>
        /// Parses with the invariant culture so '.' is always the decimal separator. A null or
        /// empty field gives 0.
        /// </summary>
        public static double ParseNmeaDouble(string strField)
        {
            double dValue = 0;
            if (strField == null || strField == "")
            {
                return 0;
            }

            try
            {
                dValue = Double.Parse(strField, NumberStyles.Float, NumberFormatInfo.InvariantInfo);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message + " '" + strField + "'");
            }

            return dValue;
        }

        /// <summary>
        /// Plain hex digits with no "0x" prefix are accepted. A null or empty field gives 0.
        /// </summary>
        public static int ParseNmeaHex(string strField)
        {
            int iValue = 0;
            if (strField == null || strField == "")
            {
                return 0;
            }

            try
            {
                iValue = Int32.Parse(strField, NumberStyles.HexNumber);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message + " '" + strField + "'");
            }

            return iValue;
        }

        public static int ParseNmeaInt(string strField)
        {
            int iValue = 0;

            if (strField == null || strField == "")
            {
                return 0;
            }

            try
            {
                // LCID 1033 is en-US, so a '.' decimal separator is expected whatever the machine
                // culture is.
                CultureInfo us = new CultureInfo(1033); // parsing fails sometimes due to wrong decimal separator
                NumberFormatInfo nfi = us.NumberFormat;
                iValue = Int32.Parse(strField, NumberStyles.Float, nfi);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message + " '" + strField + "'");
            }

            return iValue;
        }

        /// <summary>
        /// Drains every buffered byte, or returns null when the buffer is empty.
        /// </summary>
        public virtual byte[] ReadBuffer()
        {
            byte[] arrData = null;

            if (m_cirbuf.UsedLength > 0)
            {
                arrData = m_cirbuf.Read(m_cirbuf.UsedLength);
            }

            return arrData;
        }

        /// <summary>
        /// Clears the data and the prefix state together, so the next NextSentence starts a fresh
        /// prefix search.
        /// </summary>
        public virtual void Reset()
        {
            m_cirbuf.Reset();
            m_bPrefixFound = false;
        }

        /// <summary>
        /// XORs every byte after the start character up to '*' and compares the result with the two
        /// hex digits after it. For example, "$AB*03\r\n" gives 'A' ^ 'B' = 3, which matches "03".
        /// </summary>
        protected virtual bool ValidateSentence(byte[] arrData)
        {
            byte bChecksumCalc = 0;
            byte bChecksumRead = 0;
            bool bChecksum = false;

            if (arrData != null)
            {
                int iLength = arrData.Length;
                for (int i = 1; i < iLength; i++)
                {
                    if (arrData[i] == '*')
                    {
                        // A '*' counts only when exactly two characters follow it, or two plus the
                        // end pattern last matched. A '*' anywhere else is folded into the XOR.
                        if ((i + 3 == iLength) || (i + 3 + m_arrEndPattern[m_iUsedEndPatternIndex].Length == iLength))
                        {
                            bChecksumRead = AsciiHexToByte(arrData[i + 1], arrData[i + 2]);
                            bChecksum = true;
                            break;
                        }
                    }
                    bChecksumCalc ^= arrData[i];
                }
            }

            if (bChecksum && (bChecksumCalc == bChecksumRead))
                return true;

            return false;
        }

        /// <summary>
        /// Writes string data to buffer
        /// </summary>
        /// <param name="strData">Data to write</param>
        /// <returns>Actually what was written into buffer</returns>
        public int Write(String strData)
        {
            // Escape-enabled parsers take UTF-8 text, and other parsers encode as ASCII.
            if (m_bUseUtf8Escape)
            {
                return Write(Encoding.UTF8.GetBytes(strData));
            }
            else
            {
                return Write(Encoding.ASCII.GetBytes(strData));
            }
        }

        /// <summary>
        /// Writes data to buffer
        /// </summary>
        /// <param name="arrData">Data array</param>
        /// <returns>Actually what was written into buffer</returns>
        public int Write(byte[] arrData)
        {
            int iWriten = 0;
            if (arrData != null)
            {
                iWriten = Write(arrData, 0, arrData.Length);
            }
            return iWriten;
        }

        /// <summary>
        /// Writes data to buffer
        /// </summary>
        /// <param name="arrData">Array holding the data</param>
        /// <param name="iStartIndex">Index to start from</param>
        /// <param name="iLength">Number of bytes to write</param>
        /// <returns>Actually what was written into buffer</returns>
        public virtual int Write(byte[] arrData, int iStartIndex, int iLength)
        {
            // Returns the count the buffer reports as written, which can be less than iLength.
            return (m_cirbuf.Write(arrData, iStartIndex, iLength));
        }

        /// <summary>
        /// Only affects sentences framed by an end pattern or the next prefix. The '*' fallback
        /// always checks.
        /// </summary>
        public bool ChecksumMandatory
        {
            get
            {
                return m_bCheckMandatory;
            }
            set
            {
                m_bCheckMandatory = value;
            }
        }

        /// <summary>
        /// Empty space available in data buffer
        /// </summary>
        public int EmptyLength
        {
            get
            {
                return m_cirbuf.EmptyLength;
            }
        }

        /// <summary>
        /// Subclasses return true to let a second start prefix appear before the end pattern
        /// without dropping the sentence.
        /// </summary>
        protected virtual bool IgnoreRepeatedStartPrefix
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Subclasses return true when sentences have no start marker.
        /// </summary>
        protected virtual bool NoStartPrefix
        {
            get
            {
                return false;
            }
        }

        // Circular buffer data is filled into
        private Circular m_cirbuf;
        // End pattern used e.g. CR & LF
        private byte[][] m_arrEndPattern;
        // Start pattern e.g. $ or !
        private byte[][] m_arrStartPrefix;

        /// <summary>
        /// True only when a protected constructor supplied end patterns. It disables framing by the
        /// next prefix and the '*' fallback.
        /// </summary>
        private bool m_bCustomEndPattern;

        // Whether a start pattern has been found
        private bool m_bPrefixFound;

        // If true, sentences without a valid checksum are dropped
        private bool m_bCheckMandatory;

        /// <summary>
        /// Index into m_arrEndPattern of the last unescaped end match. ValidateSentence uses it to
        /// size the expected tail.
        /// </summary>
        private int m_iUsedEndPatternIndex;

        /// <summary>
        /// Enables the "{n}" escape scan and UTF-8 encoding in Write(string).
        /// </summary>
        private bool m_bUseUtf8Escape;
    }
}
