/*
 * Sets up a SuperSocket server whose sessions receive raw byte requests. MyServer creates a
 * MyReceiveFilter for each connection through the default factory, and each filter wraps the
 * incoming bytes in a MyRequestInfo.
 */
using SuperSocket.Common;
using SuperSocket.Facility.Protocol;
using SuperSocket.SocketBase;
using SuperSocket.SocketBase.Config;
using SuperSocket.SocketBase.Protocol;
using SharedClass;
using System.Net.Sockets;
using System.Windows.Forms;

namespace ServerPlatform
{
    class MyReceiveFilter : FixedSizeReceiveFilter<MyRequestInfo>
    {
        public MyReceiveFilter() : base(6)
        {

        }

        /// <summary>
        /// Returns every byte in the given range as one request and sets rest to 0, so nothing is
        /// carried over to the next call. CloneRange copies the range out of the shared read
        /// buffer.
        /// </summary>
        public override MyRequestInfo Filter(byte[] readBuffer, int offset, int length, bool toBeCopied, out int rest)
        {
            rest = 0;
            return new MyRequestInfo(readBuffer.CloneRange(offset, length));
        }

        protected override MyRequestInfo ProcessMatchedRequest(byte[] buffer, int offset, int length, bool toBeCopied)
        {
            return new MyRequestInfo(buffer);
        }
    }
    public class MyRequestInfo : RequestInfo<byte[]>
    {
        public MyRequestInfo(byte[] ss)
        {
            // Every request gets the same constant key, with the raw bytes as its body.
            Initialize("Queclink", ss);
        }
    }

    class MyServer : AppServer<MySession, MyRequestInfo>
    {


        public MyServer()
            : base(new DefaultReceiveFilterFactory<MyReceiveFilter, MyRequestInfo>())
        {

        }

    }

    public class MySession : AppSession<MySession, MyRequestInfo>
    {
        public MySession()
        {
        }
    }
}
