using System;
using System.Text;

namespace CommandUC.Comm
{
    /// <summary>
    /// Fixed-size ring buffer of bytes. Indexes given to Find/Peek/Read/Seek count from the oldest
    /// unread byte (0).
    /// </summary>
    public class Circular
    {
        private readonly byte[] m_buffer;
        private int m_head;
        private int m_used;

        public Circular(int size)
        {
            m_buffer = new byte[size];
        }

        public int UsedLength
        {
            get { return m_used; }
        }

        public int EmptyLength
        {
            get { return m_buffer.Length - m_used; }
        }

        public static byte[] StringToByteArray(string str)
        {
            return str == null ? null : Encoding.UTF8.GetBytes(str);
        }

        /// <summary>
        /// A copy of length bytes of source from startIndex.
        /// </summary>
        public static byte[] CopyArray(byte[] source, int startIndex, int length)
        {
            byte[] result = new byte[length];
            Array.Copy(source, startIndex, result, 0, length);
            return result;
        }

        private byte At(int index)
        {
            return m_buffer[(m_head + index) % m_buffer.Length];
        }

        /// <summary>
        /// Appends as much of the data as fits and returns how many bytes were taken.
        /// </summary>
        public int Write(byte[] data, int startIndex, int length)
        {
            int count = Math.Min(Math.Min(length, data.Length - startIndex), EmptyLength);
            for (int i = 0; i < count; i++)
            {
                m_buffer[(m_head + m_used + i) % m_buffer.Length] = data[startIndex + i];
            }
            m_used += count;
            return count;
        }

        public void Reset()
        {
            m_head = 0;
            m_used = 0;
        }

        /// <summary>
        /// Drops the first count bytes (all of them when count is larger).
        /// </summary>
        public void Seek(int count)
        {
            count = Math.Max(0, Math.Min(count, m_used));
            m_head = (m_head + count) % m_buffer.Length;
            m_used -= count;
        }

        /// <summary>
        /// Copies length bytes from startIndex without removing them; null when they are not all there.
        /// </summary>
        public byte[] Peek(int startIndex, int length)
        {
            if (startIndex < 0 || length < 0 || startIndex + length > m_used)
            {
                return null;
            }
            byte[] result = new byte[length];
            for (int i = 0; i < length; i++)
            {
                result[i] = At(startIndex + i);
            }
            return result;
        }

        /// <summary>
        /// Removes and returns the first count bytes; null when fewer are there.
        /// </summary>
        public byte[] Read(int count)
        {
            byte[] result = Peek(0, count);
            if (result != null)
            {
                Seek(count);
            }
            return result;
        }

        /// <summary>
        /// The first count bytes followed by append; they are removed unless peekOnly.
        /// </summary>
        public byte[] ReadAndAppend(int count, byte[] append, bool peekOnly = false)
        {
            byte[] data = peekOnly ? Peek(0, count) : Read(count);
            if (data == null)
            {
                return null;
            }
            byte[] result = new byte[data.Length + (append == null ? 0 : append.Length)];
            Array.Copy(data, result, data.Length);
            if (append != null)
            {
                Array.Copy(append, 0, result, data.Length, append.Length);
            }
            return result;
        }

        public int FindData(byte value, int startIndex = 0)
        {
            for (int i = Math.Max(0, startIndex); i < m_used; i++)
            {
                if (At(i) == value)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Index where pattern next starts at or after startIndex, or -1.
        /// </summary>
        public int FindData(byte[] pattern, int startIndex = 0)
        {
            if (pattern == null || pattern.Length == 0)
            {
                return -1;
            }
            for (int i = Math.Max(0, startIndex); i + pattern.Length <= m_used; i++)
            {
                int j = 0;
                while (j < pattern.Length && At(i + j) == pattern[j])
                {
                    j++;
                }
                if (j == pattern.Length)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// The earliest index at or after startIndex where any of the patterns starts, or -1.
        /// </summary>
        public int FindData(byte[][] patterns, int startIndex = 0)
        {
            int best = -1;
            foreach (byte[] pattern in patterns)
            {
                int index = FindData(pattern, startIndex);
                if (index != -1 && (best == -1 || index < best))
                {
                    best = index;
                }
            }
            return best;
        }
    }
}
