// Stand-in for SuperSocket 1.6: request info, receive filters and the filter factory
// (SuperSocket.SocketBase.Protocol, SuperSocket.Facility.Protocol, SuperSocket.Common.CloneRange).
using System;

namespace SuperSocket.Common
{
    public static class ArrayExtension
    {
        /// <summary>Copies length bytes from offset into a new array.</summary>
        public static T[] CloneRange<T>(this T[] source, int offset, int length)
        {
            T[] target = new T[length];
            Array.Copy(source, offset, target, 0, length);
            return target;
        }
    }
}

namespace SuperSocket.SocketBase.Protocol
{
    public interface IRequestInfo
    {
        string Key { get; }
    }

    public class RequestInfo<TRequestBody> : IRequestInfo
    {
        protected RequestInfo() { }

        public RequestInfo(string key, TRequestBody body)
        {
            Initialize(key, body);
        }

        protected void Initialize(string key, TRequestBody body)
        {
            Key = key;
            Body = body;
        }

        public string Key { get; private set; }

        public TRequestBody Body { get; private set; }
    }

    /// <summary>Cuts received bytes into requests; rest is the count of bytes of this chunk left unused.</summary>
    public interface IReceiveFilter<TRequestInfo> where TRequestInfo : IRequestInfo
    {
        /// <summary>
        /// SuperSocket's IReceiveFilter also declares LeftBufferSize, NextReceiveFilter, Reset and
        /// State; only Filter exists in this stub.
        /// </summary>
        TRequestInfo Filter(byte[] readBuffer, int offset, int length, bool toBeCopied, out int rest);
    }

    public interface IReceiveFilterFactory<TRequestInfo> where TRequestInfo : IRequestInfo
    {
        IReceiveFilter<TRequestInfo> CreateFilter();
    }

    public class DefaultReceiveFilterFactory<TReceiveFilter, TRequestInfo> : IReceiveFilterFactory<TRequestInfo>
        where TRequestInfo : IRequestInfo
        where TReceiveFilter : IReceiveFilter<TRequestInfo>, new()
    {
        public IReceiveFilter<TRequestInfo> CreateFilter()
        {
            return new TReceiveFilter();
        }
    }
}

namespace SuperSocket.Facility.Protocol
{
    using SuperSocket.SocketBase.Protocol;

    /// <summary>Collects bytes until Size of them have arrived, then hands them to ProcessMatchedRequest.</summary>
    public abstract class FixedSizeReceiveFilter<TRequestInfo> : IReceiveFilter<TRequestInfo>
        where TRequestInfo : IRequestInfo
    {
        private readonly byte[] pending;
        private int pendingCount;

        protected FixedSizeReceiveFilter(int size)
        {
            Size = size;
            pending = new byte[size];
        }

        public int Size { get; private set; }

        public virtual TRequestInfo Filter(byte[] readBuffer, int offset, int length, bool toBeCopied, out int rest)
        {
            int take = Math.Min(Size - pendingCount, length);
            Array.Copy(readBuffer, offset, pending, pendingCount, take);
            pendingCount += take;
            rest = length - take;
            if (pendingCount < Size)
            {
                return default(TRequestInfo);
            }
            pendingCount = 0;
            // Always hands over a fresh copy starting at offset 0, while SuperSocket passes the
            // receive buffer itself when the whole request arrived in one chunk.
            return ProcessMatchedRequest((byte[])pending.Clone(), 0, Size, toBeCopied);
        }

        protected abstract TRequestInfo ProcessMatchedRequest(byte[] buffer, int offset, int length, bool toBeCopied);
    }
}
