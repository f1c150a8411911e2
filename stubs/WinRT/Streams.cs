// Stand-in for Windows.Storage.Streams, Windows.Security.Cryptography and the AsBuffer extension of
// System.Runtime.InteropServices.WindowsRuntime (Windows Runtime): a byte buffer and the helpers that fill and
// read it.
using System;
using System.Collections.Generic;
using System.Text;

namespace Windows.Storage.Streams
{
    public interface IBuffer
    {
        uint Capacity { get; }
        uint Length { get; set; }
    }

    public enum ByteOrder
    {
        LittleEndian,
        BigEndian
    }

    public class Buffer : IBuffer
    {
        private readonly byte[] bytes;

        internal Buffer(byte[] bytes)
        {
            this.bytes = (byte[])bytes.Clone();
            Length = (uint)bytes.Length;
        }

        public uint Capacity { get { return (uint)bytes.Length; } }
        public uint Length { get; set; }

        internal byte[] ToArray()
        {
            byte[] result = new byte[Length];
            Array.Copy(bytes, result, Length);
            return result;
        }
    }

    public class DataWriter
    {
        private readonly List<byte> bytes = new List<byte>();

        public ByteOrder ByteOrder { get; set; } = ByteOrder.BigEndian;

        public void WriteInt32(int value)
        {
            byte[] data = BitConverter.GetBytes(value);
            if ((ByteOrder == ByteOrder.LittleEndian) != BitConverter.IsLittleEndian)
            {
                Array.Reverse(data);
            }
            bytes.AddRange(data);
        }

        public IBuffer DetachBuffer()
        {
            Buffer buffer = new Buffer(bytes.ToArray());
            bytes.Clear();
            return buffer;
        }
    }
}

namespace Windows.Security.Cryptography
{
    using Windows.Storage.Streams;

    public enum BinaryStringEncoding
    {
        Utf8,
        Utf16LE,
        Utf16BE
    }

    public static class CryptographicBuffer
    {
        public static void CopyToByteArray(IBuffer buffer, out byte[] value)
        {
            value = buffer == null ? null : ((Buffer)buffer).ToArray();
        }

        public static IBuffer ConvertStringToBinary(string value, BinaryStringEncoding encoding)
        {
            Encoding textEncoding = encoding == BinaryStringEncoding.Utf8 ? Encoding.UTF8
                : encoding == BinaryStringEncoding.Utf16LE ? Encoding.Unicode : Encoding.BigEndianUnicode;
            return new Buffer(textEncoding.GetBytes(value));
        }
    }
}

namespace System.Runtime.InteropServices.WindowsRuntime
{
    using global::Windows.Storage.Streams;

    public static class WindowsRuntimeBufferExtensions
    {
        /// <summary>
        /// This stub copies source, so later writes to the array don't show in the buffer, whereas
        /// the real AsBuffer wraps the array without copying it.
        /// </summary>
        public static IBuffer AsBuffer(this byte[] source)
        {
            return new global::Windows.Storage.Streams.Buffer(source);
        }
    }
}
