// Stand-in for SuperSocket 1.6 (SuperSocket.SocketBase): AppServer and AppSession as a working TCP/UDP
// server on System.Net.Sockets. Each session runs its own receive filter and the server raises
// NewSessionConnected, NewRequestReceived and SessionClosed on its socket threads.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using SuperSocket.SocketBase.Config;
using SuperSocket.SocketBase.Protocol;

namespace SuperSocket.SocketBase
{
    public enum SocketMode
    {
        Tcp,
        Udp
    }

    public enum CloseReason
    {
        Unknown,
        ServerShutdown,
        ClientClosing,
        ServerClosing,
        ApplicationError,
        SocketError,
        TimeOut,
        ProtocolError,
        InternalError
    }

    public delegate void SessionHandler<TAppSession>(TAppSession session);

    public delegate void SessionHandler<TAppSession, TParam>(TAppSession session, TParam value);

    public delegate void RequestHandler<TAppSession, TRequestInfo>(TAppSession session, TRequestInfo requestInfo);

    /// <summary>Only passed as null by the callers.</summary>
    public interface ISocketServerFactory { }

    public interface IConnectionFilter { }

    public class AppSession<TAppSession, TRequestInfo>
        where TAppSession : AppSession<TAppSession, TRequestInfo>, new()
        where TRequestInfo : class, IRequestInfo
    {
        internal Socket TcpSocket;
        internal UdpClient UdpListener;
        internal IReceiveFilter<TRequestInfo> ReceiveFilter;
        internal Action<TAppSession, CloseReason> OnClose;
        private int closed;

        public AppSession()
        {
            SessionID = Guid.NewGuid().ToString();
            StartTime = LastActiveTime = DateTime.Now;
        }

        public string SessionID { get; internal set; }

        public IPEndPoint RemoteEndPoint { get; internal set; }

        public IPEndPoint LocalEndPoint { get; internal set; }

        public DateTime StartTime { get; private set; }

        public DateTime LastActiveTime { get; internal set; }

        public bool Connected { get { return (TcpSocket != null || UdpListener != null) && closed == 0; } }

        /// <summary>
        /// Sends synchronously on the caller's thread, whereas SuperSocket puts the data in a
        /// sending queue and sends it asynchronously.
        /// </summary>
        public virtual void Send(byte[] data, int offset, int length)
        {
            if (!Connected)
            {
                return;
            }
            if (TcpSocket != null)
            {
                TcpSocket.Send(data, offset, length, SocketFlags.None);
            }
            else
            {
                byte[] datagram = new byte[length];
                Array.Copy(data, offset, datagram, 0, length);
                UdpListener.Send(datagram, length, RemoteEndPoint);
            }
            LastActiveTime = DateTime.Now;
        }

        public virtual void Send(string message)
        {
            byte[] data = Encoding.UTF8.GetBytes(message);
            Send(data, 0, data.Length);
        }

        public virtual void Close()
        {
            Close(CloseReason.ServerClosing);
        }

        public virtual void Close(CloseReason reason)
        {
            if (Interlocked.Exchange(ref closed, 1) != 0)
            {
                return;
            }
            if (TcpSocket != null)
            {
                try { TcpSocket.Shutdown(SocketShutdown.Both); } catch (Exception) { }
                TcpSocket.Close();
            }
            OnClose?.Invoke((TAppSession)this, reason);
        }
    }

    public class AppServer<TAppSession, TRequestInfo>
        where TAppSession : AppSession<TAppSession, TRequestInfo>, new()
        where TRequestInfo : class, IRequestInfo
    {
        private IReceiveFilterFactory<TRequestInfo> receiveFilterFactory;
        private IServerConfig config;
        private Socket listener;
        private UdpClient udp;
        private Timer idleTimer;
        private readonly Dictionary<string, TAppSession> sessions = new Dictionary<string, TAppSession>();
        private volatile bool running;

        public AppServer() { }

        public AppServer(IReceiveFilterFactory<TRequestInfo> receiveFilterFactory)
        {
            this.receiveFilterFactory = receiveFilterFactory;
        }

        public event RequestHandler<TAppSession, TRequestInfo> NewRequestReceived;

        public event SessionHandler<TAppSession> NewSessionConnected;

        public event SessionHandler<TAppSession, CloseReason> SessionClosed;

        public IServerConfig Config { get { return config; } }

        public int SessionCount { get { lock (sessions) { return sessions.Count; } } }

        /// <summary>
        /// The socketServerFactory, logFactory, connectionFilters and commandLoaders arguments are
        /// ignored, and of the config only Ip, Port, Mode, MaxConnectionNumber, ReceiveBufferSize
        /// and the idle settings are used; SuperSocket also applies MaxRequestLength,
        /// SendingQueueSize and LogCommand.
        /// </summary>
        public bool Setup(IServerConfig config, ISocketServerFactory socketServerFactory = null,
            IReceiveFilterFactory<TRequestInfo> receiveFilterFactory = null, Logging.ILogFactory logFactory = null,
            IEnumerable<IConnectionFilter> connectionFilters = null, IEnumerable<Command.ICommandLoader> commandLoaders = null)
        {
            if (config == null || config.Port < 0 || config.Port > 65535)
            {
                return false;
            }
            if (receiveFilterFactory != null)
            {
                this.receiveFilterFactory = receiveFilterFactory;
            }
            if (this.receiveFilterFactory == null)
            {
                return false;
            }
            this.config = config;
            return true;
        }

        public bool Start()
        {
            if (config == null || running)
            {
                return false;
            }
            IPAddress address = ParseAddress(config.Ip);
            try
            {
                if (config.Mode == SocketMode.Tcp)
                {
                    listener = new Socket(address.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                    listener.Bind(new IPEndPoint(address, config.Port));
                    // The backlog is fixed at 100 here; SuperSocket takes it from the config's
                    // listen backlog setting.
                    listener.Listen(100);
                    running = true;
                    StartThread(AcceptLoop, "SuperSocket TCP accept");
                }
                else
                {
                    udp = new UdpClient(new IPEndPoint(address, config.Port));
                    running = true;
                    StartThread(UdpLoop, "SuperSocket UDP receive");
                }
            }
            catch (SocketException)
            {
                listener?.Close();
                udp?.Close();
                running = false;
                return false;
            }
            if (config.ClearIdleSession)
            {
                int interval = Math.Max(1, config.ClearIdleSessionInterval) * 1000;
                idleTimer = new Timer(ClearIdleSessions, null, interval, interval);
            }
            return true;
        }

        public void Stop()
        {
            if (!running)
            {
                return;
            }
            running = false;
            idleTimer?.Dispose();
            listener?.Close();
            udp?.Close();
            foreach (TAppSession session in GetAllSessions())
            {
                session.Close(CloseReason.ServerShutdown);
            }
        }

        /// <summary>
        /// Unlike SuperSocket's AppServer, this class does not implement IDisposable, so Dispose is
        /// only an ordinary method and a using statement cannot take the server.
        /// </summary>
        public void Dispose()
        {
            Stop();
        }

        public IEnumerable<TAppSession> GetAllSessions()
        {
            lock (sessions)
            {
                return sessions.Values.ToList();
            }
        }

        private static IPAddress ParseAddress(string ip)
        {
            if (string.IsNullOrEmpty(ip) || ip.Equals("Any", StringComparison.OrdinalIgnoreCase))
            {
                return IPAddress.Any;
            }
            if (ip.Equals("IPv6Any", StringComparison.OrdinalIgnoreCase))
            {
                return IPAddress.IPv6Any;
            }
            return IPAddress.Parse(ip);
        }

        private static void StartThread(ThreadStart start, string name)
        {
            Thread thread = new Thread(start);
            thread.IsBackground = true;
            thread.Name = name;
            thread.Start();
        }

        private TAppSession CreateSession(IPEndPoint remote, IPEndPoint local)
        {
            TAppSession session = new TAppSession();
            session.RemoteEndPoint = remote;
            session.LocalEndPoint = local;
            session.ReceiveFilter = receiveFilterFactory.CreateFilter();
            session.OnClose = (s, reason) =>
            {
                lock (sessions)
                {
                    sessions.Remove(s.SessionID);
                }
                SessionClosed?.Invoke(s, reason);
            };
            return session;
        }

        private bool Register(TAppSession session)
        {
            lock (sessions)
            {
                if (config.MaxConnectionNumber > 0 && sessions.Count >= config.MaxConnectionNumber)
                {
                    return false;
                }
                sessions[session.SessionID] = session;
            }
            NewSessionConnected?.Invoke(session);
            return true;
        }

        /// <summary>Runs the session's filter over one received chunk and raises a request for each result.</summary>
        private void Receive(TAppSession session, byte[] buffer, int length)
        {
            session.LastActiveTime = DateTime.Now;
            int offset = 0;
            while (length > 0)
            {
                int rest;
                TRequestInfo request = session.ReceiveFilter.Filter(buffer, offset, length, true, out rest);
                if (request != null)
                {
                    NewRequestReceived?.Invoke(session, request);
                }
                if (rest <= 0 || rest >= length)
                {
                    break;
                }
                offset += length - rest;
                length = rest;
            }
        }

        private void AcceptLoop()
        {
            while (running)
            {
                Socket client;
                try
                {
                    client = listener.Accept();
                }
                catch (Exception)
                {
                    break;
                }
                TAppSession session = CreateSession((IPEndPoint)client.RemoteEndPoint, (IPEndPoint)client.LocalEndPoint);
                session.TcpSocket = client;
                if (!Register(session))
                {
                    client.Close();
                    continue;
                }
                StartThread(() => ReadLoop(session), "SuperSocket TCP session");
            }
        }

        private void ReadLoop(TAppSession session)
        {
            int size = config.ReceiveBufferSize > 0 ? config.ReceiveBufferSize : 4096;
            byte[] buffer = new byte[size];
            CloseReason reason = CloseReason.ClientClosing;
            try
            {
                while (true)
                {
                    int read = session.TcpSocket.Receive(buffer);
                    if (read <= 0)
                    {
                        break;
                    }
                    Receive(session, buffer, read);
                }
            }
            catch (SocketException)
            {
                reason = running ? CloseReason.SocketError : CloseReason.ServerShutdown;
            }
            catch (ObjectDisposedException)
            {
                reason = CloseReason.ServerClosing;
            }
            session.Close(reason);
        }

        private void UdpLoop()
        {
            while (running)
            {
                IPEndPoint remote = new IPEndPoint(IPAddress.Any, 0);
                byte[] datagram;
                try
                {
                    datagram = udp.Receive(ref remote);
                }
                catch (SocketException)
                {
                    if (running) continue;
                    break;
                }
                catch (ObjectDisposedException)
                {
                    break;
                }
                string key = remote.ToString();
                TAppSession session;
                lock (sessions)
                {
                    session = sessions.Values.FirstOrDefault(s => s.RemoteEndPoint.ToString() == key);
                }
                if (session == null)
                {
                    session = CreateSession(remote, (IPEndPoint)udp.Client.LocalEndPoint);
                    session.UdpListener = udp;
                    if (!Register(session))
                    {
                        continue;
                    }
                }
                Receive(session, datagram, datagram.Length);
            }
        }

        private void ClearIdleSessions(object state)
        {
            DateTime limit = DateTime.Now.AddSeconds(-config.IdleSessionTimeOut);
            foreach (TAppSession session in GetAllSessions().Where(s => s.LastActiveTime < limit))
            {
                session.Close(CloseReason.TimeOut);
            }
        }
    }
}

namespace SuperSocket.SocketBase.Logging
{
    /// <summary>Only passed as null by the callers.</summary>
    public interface ILogFactory { }
}

namespace SuperSocket.SocketBase.Command
{
    /// <summary>Only passed as null by the callers.</summary>
    public interface ICommandLoader { }
}

namespace SuperSocket.SocketBase.Config
{
    /// <summary>
    /// SuperSocket's IServerConfig has many more settings, such as listeners, certificates and
    /// timeouts; only these exist in this stub.
    /// </summary>
    public interface IServerConfig
    {
        string Name { get; }
        string Ip { get; }
        int Port { get; }
        SocketMode Mode { get; }
        int MaxConnectionNumber { get; }
        int MaxRequestLength { get; }
        int ReceiveBufferSize { get; }
        int SendingQueueSize { get; }
        bool LogCommand { get; }
        bool ClearIdleSession { get; }
        int ClearIdleSessionInterval { get; }
        int IdleSessionTimeOut { get; }
    }

    public class ServerConfig : IServerConfig
    {
        public ServerConfig()
        {
            MaxConnectionNumber = 100;
            MaxRequestLength = 1024;
            ReceiveBufferSize = 4096;
            SendingQueueSize = 5;
            ClearIdleSessionInterval = 120;
            IdleSessionTimeOut = 300;
        }

        public string Name { get; set; }
        public string Ip { get; set; }
        public int Port { get; set; }
        public SocketMode Mode { get; set; }
        public int MaxConnectionNumber { get; set; }
        public int MaxRequestLength { get; set; }
        public int ReceiveBufferSize { get; set; }
        public int SendingQueueSize { get; set; }
        public bool LogCommand { get; set; }
        public bool ClearIdleSession { get; set; }
        public int ClearIdleSessionInterval { get; set; }
        public int IdleSessionTimeOut { get; set; }
    }
}
