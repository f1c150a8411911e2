/*
 * Wraps a received byte buffer as text and splits it into fields on demand. The internal
 * constructor decodes UTF-8 and selects a byte-level parser that also understands length-prefixed
 * "{n}" fields. The protected constructors re-decode as ASCII and split the text before its first
 * end pattern. Fields are built once, on the first GetField or FieldCount call, and cached;
 * FindField, GetCommand and the indexer all read through GetField. Equality and hash codes go by
 * the decoded text only.
 */
namespace CommandUC.Comm
{
    using System;
    using System.Collections;
    using System.Globalization;
    using System.Text;

    public class Sentence
    {
        // Fields
        private byte[] m_arrData;
        /// <summary>
        /// Defaults are comma, asterisk and CR; the protected constructors may replace them.
        /// </summary>
        private char[] m_arrDelimiters;
        /// <summary>
        /// Used only by the ASCII parser: text from the earliest of these patterns onward is cut
        /// off before splitting.
        /// </summary>
        private string[] m_arrEndPattern;
        /// <summary>
        /// Picks the parser in MakeFields: true for the internal constructor, false after any
        /// protected one.
        /// </summary>
        private bool m_bUseUtf8Encoding;
        /// <summary>
        /// Null until the first field access; m_MakeFields fills it once.
        /// </summary>
        private string[] m_strArrFields;
        private string m_strData;
        private UTF8Encoding m_utf8Enc;
        private static CultureInfo m_ciUS = new CultureInfo("en-US");

        // Methods
        internal Sentence(byte[] arrData)
        {
            // arrData must not be null. The array itself is kept, not copied, so changes to it
            // before the first field access alter what the UTF-8 parser reads, though not the
            // already decoded text.
            this.m_strData = null;
            this.m_arrData = null;
            this.m_strArrFields = null;
            this.m_arrDelimiters = new char[] { ',', '*', '\r' };
            this.m_bUseUtf8Encoding = false;
            this.m_utf8Enc = null;
            this.m_arrEndPattern = new string[] { "*", "\r" };
            this.m_utf8Enc = new UTF8Encoding();
            this.m_strData = this.m_utf8Enc.GetString(arrData, 0, arrData.Length);
            this.m_arrData = arrData;
            this.m_bUseUtf8Encoding = true;
        }

        /// <summary>
        /// bDummy only selects this overload; its value is not read. The bytes are decoded again as
        /// ASCII, where bytes above 127 become '?', and the ASCII parser is used.
        /// </summary>
        protected Sentence(byte[] arrData, bool bDummy) : this(arrData)
        {
            this.m_strData = new ASCIIEncoding().GetString(arrData, 0, arrData.Length);
            this.m_arrData = arrData;
            this.m_bUseUtf8Encoding = false;
        }

        protected Sentence(byte[] arrData, char[] arrDelimiters) : this(arrData, arrDelimiters, null)
        {
        }

        /// <summary>
        /// A null delimiter or end-pattern array keeps the default.
        /// </summary>
        protected Sentence(byte[] arrData, char[] arrDelimiters, string[] arrEndPattern) : this(arrData, true)
        {
            if (arrDelimiters != null)
            {
                this.m_arrDelimiters = arrDelimiters;
            }
            if (arrEndPattern != null)
            {
                this.m_arrEndPattern = arrEndPattern;
            }
            this.m_bUseUtf8Encoding = false;
        }

        /// <summary>
        /// A null or non-Sentence argument makes the cast or the ToString call throw, which is
        /// caught, so the result is false.
        /// </summary>
        public override bool Equals(object obj)
        {
            Sentence sentence = null;
            bool flag = false;
            try
            {
                sentence = (Sentence)obj;
                flag = this.ToString().Equals(sentence.ToString());
            }
            catch (Exception)
            {
            }
            return flag;
        }

        public int FindField(string strSearch)
        {
            return this.FindField(strSearch, 0);
        }

        /// <summary>
        /// Compares fields case-insensitively under en-US rules and returns the first matching
        /// index at or after iStartIndex, or -1.
        /// </summary>
        public virtual int FindField(string strSearch, int iStartIndex)
        {
            for (int i = iStartIndex; i < this.FieldCount; i++)
            {
                if (string.Compare(this.GetField(i), strSearch, true, m_ciUS) == 0)
                {
                    return i;
                }
            }
            return -1;
        }

        public virtual string GetCommand()
        {
            return this.GetField(0);
        }

        /// <summary>
        /// Returns the last iLength characters of the first field, e.g. "GPGGA" with 3 gives "GGA";
        /// a length at or above the field's length returns the whole field, and a missing field
        /// returns null.
        /// </summary>
        public string GetCommand(int iLength)
        {
            string command = this.GetCommand();
            if (command == null)
            {
                return command;
            }
            if (iLength >= command.Length)
            {
                return command;
            }
            return command.Substring(command.Length - iLength, iLength);
        }

        /// <summary>
        /// Returns null for an index outside the parsed fields instead of throwing.
        /// </summary>
        public virtual string GetField(int iIndex)
        {
            this.m_MakeFields();
            string str = null;
            if ((iIndex >= 0) && (iIndex < this.m_strArrFields.Length))
            {
                str = this.m_strArrFields[iIndex];
            }
            return str;
        }

        public override int GetHashCode()
        {
            string str = this.ToString();
            return (str == null) ? 0 : str.GetHashCode();
        }

        private void m_MakeFields()
        {
            if (this.m_strArrFields == null)
            {
                this.m_strArrFields = this.MakeFields(this.m_strData);
            }
        }

        /// <summary>
        /// ASCII mode cuts the text at the earliest end pattern found, then splits on the
        /// delimiters: "A,B*7F\r" is cut at '*' (index 3) to "A,B" and gives ["A","B"]. UTF-8 mode
        /// walks the bytes, taking each field up to the next delimiter, and stops after a field
        /// ended by CR or '*'.
        /// </summary>
        protected virtual string[] MakeFields(string strData)
        {
            int index;
            if (!this.m_bUseUtf8Encoding)
            {
                int endIndex = -1;
                for (int j = 0; j < this.m_arrEndPattern.Length; j++)
                {
                    index = strData.IndexOf(this.m_arrEndPattern[j]);
                    // Keeps the smallest index found; the second half takes the first hit while
                    // endIndex is still -1.
                    if (((index != -1) && (index < endIndex)) || ((endIndex == -1) && (index != -1)))
                    {
                        endIndex = index;
                    }
                }
                return ((endIndex != -1) ? strData.Substring(0, endIndex) : strData).Split(this.m_arrDelimiters);
            }
            ArrayList list = new ArrayList();
            string str = null;
            int position = 0;
            do
            {
                byte currentByte;
                str = null;
                // A '{' followed by up to four decimal digits and '}' gives an explicit byte
                // length, and that many bytes after the brace form the field, delimiters included.
                // Example: "AB,{3}x,y,C*" yields "AB", "x,y" and "C". Any other byte after '{', or
                // more than four digits, falls back to the delimiter scan starting at the brace.
                if ('{' == this.m_arrData[position])
                {
                    int fieldLength = 0;
                    for (index = 1; index < 6; index++)
                    {
                        currentByte = this.m_arrData[position + index];
                        if (currentByte == 0x7d)
                        {
                            position += index + 1;
                            str = this.m_utf8Enc.GetString(this.m_arrData, position, fieldLength);
                            position += fieldLength;
                            break;
                        }
                        if ((currentByte < 0x30) || (currentByte > 0x39))
                        {
                            break;
                        }
                        // Accumulates the decimal length, e.g. digits '1' then '2' give 12.
                        fieldLength *= 10;
                        fieldLength += currentByte - 0x30;
                    }
                }
                if (str == null)
                {
                    // Delimiters are compared as single bytes. A field is produced only when a
                    // delimiter follows it, and position is left on that delimiter; bytes after
                    // the last delimiter do not become a field and end the loop.
                    for (int k = position; (str == null) && (k < this.m_arrData.Length); k++)
                    {
                        currentByte = this.m_arrData[k];
                        for (int m = 0; (str == null) && (m < this.m_arrDelimiters.Length); m++)
                        {
                            if (currentByte == (byte)this.m_arrDelimiters[m])
                            {
                                if (k == position)
                                {
                                    str = "";
                                }
                                else
                                {
                                    str = this.m_utf8Enc.GetString(this.m_arrData, position, k - position);
                                }
                                position = k;
                            }
                        }
                    }
                }
                if (str != null)
                {
                    list.Add(str);
                }
                // Position now sits on the byte that closed the field: CR (13) or '*' (0x2a) ends
                // parsing after this field, and any other byte is skipped by the increment.
                currentByte = this.m_arrData[position];
                if ((13 == currentByte) || (0x2a == currentByte))
                {
                    str = null;
                }
                position++;
            }
            while (str != null);
            return (string[])list.ToArray(typeof(string));
        }

        public byte[] ToByteArray()
        {
            return Circular.CopyArray(this.m_arrData, 0, this.m_arrData.Length);
        }

        public override string ToString()
        {
            return this.m_strData;
        }

        // Properties
        public int FieldCount
        {
            get
            {
                // Parses on first use, so reading the count can trigger the whole split.
                this.m_MakeFields();
                return this.m_strArrFields.Length;
            }
        }

        public string this[int iIndex]
        {
            get
            {
                // Same as GetField, so out-of-range indexes give null.
                return this.GetField(iIndex);
            }
        }
    }
}
