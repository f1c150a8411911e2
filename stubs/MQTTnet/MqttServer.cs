// Stand-in for MQTTnet 3.0: IMqttServer and a small MQTT 3.1.1 broker on TCP (optionally TLS). It handles
// CONNECT, SUBSCRIBE, UNSUBSCRIBE, PUBLISH (QoS 0-2 in, 0-1 out), PINGREQ and DISCONNECT, keeps retained
// messages and raises the server's handlers on its socket threads.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MQTTnet.Client.Receiving;
using MQTTnet.Protocol;

namespace MQTTnet.Server
{
    public interface IMqttServer
    {
        MqttServerStartedHandlerDelegate StartedHandler { get; set; }
        MqttServerStoppedHandlerDelegate StoppedHandler { get; set; }
        MqttServerClientConnectedHandlerDelegate ClientConnectedHandler { get; set; }
        MqttServerClientDisconnectedHandlerDelegate ClientDisconnectedHandler { get; set; }
        MqttServerClientSubscribedTopicHandlerDelegate ClientSubscribedTopicHandler { get; set; }
        MqttServerClientUnsubscribedTopicHandlerDelegate ClientUnsubscribedTopicHandler { get; set; }
        IMqttApplicationMessageReceivedHandler ApplicationMessageReceivedHandler { get; set; }
        Task StartAsync(IMqttServerOptions options);
        Task StopAsync();
        Task<IList<IMqttClientStatus>> GetClientStatusAsync();
        Task ClearRetainedApplicationMessagesAsync();
        Task PublishAsync(MqttApplicationMessage applicationMessage);
    }

    internal class MqttServer : IMqttServer
    {
        private readonly List<TcpListener> listeners = new List<TcpListener>();
        private readonly Dictionary<string, ClientConnection> clients = new Dictionary<string, ClientConnection>();
        private readonly Dictionary<string, MqttApplicationMessage> retained = new Dictionary<string, MqttApplicationMessage>();
        private X509Certificate2 certificate;
        private volatile bool running;

        public MqttServerStartedHandlerDelegate StartedHandler { get; set; }
        public MqttServerStoppedHandlerDelegate StoppedHandler { get; set; }
        public MqttServerClientConnectedHandlerDelegate ClientConnectedHandler { get; set; }
        public MqttServerClientDisconnectedHandlerDelegate ClientDisconnectedHandler { get; set; }
        public MqttServerClientSubscribedTopicHandlerDelegate ClientSubscribedTopicHandler { get; set; }
        public MqttServerClientUnsubscribedTopicHandlerDelegate ClientUnsubscribedTopicHandler { get; set; }
        public IMqttApplicationMessageReceivedHandler ApplicationMessageReceivedHandler { get; set; }

        public Task StartAsync(IMqttServerOptions options)
        {
            if (running)
            {
                throw new InvalidOperationException("The MQTT server is already started.");
            }
            running = true;
            try
            {
                if (options.TlsEndpointEnabled)
                {
                    certificate = new X509Certificate2(options.TlsCertificate, options.TlsCertificateCredentials?.Password);
                    Listen(options.TlsEndpointPort, true, options);
                }
                if (options.DefaultEndpointEnabled)
                {
                    Listen(options.DefaultEndpointPort, false, options);
                }
            }
            catch (Exception)
            {
                running = false;
                listeners.ForEach(l => l.Stop());
                listeners.Clear();
                throw;
            }
            StartedHandler?.Invoke(EventArgs.Empty);
            return Task.FromResult(0);
        }

        private void Listen(int port, bool tls, IMqttServerOptions options)
        {
            TcpListener listener = new TcpListener(IPAddress.Any, port);
            listener.Start();
            listeners.Add(listener);
            Thread thread = new Thread(() => AcceptLoop(listener, tls, options)) { IsBackground = true, Name = "MQTT accept" };
            thread.Start();
        }

        public Task StopAsync()
        {
            if (!running)
            {
                return Task.FromResult(0);
            }
            running = false;
            foreach (TcpListener listener in listeners)
            {
                listener.Stop();
            }
            listeners.Clear();
            foreach (ClientConnection client in Clients())
            {
                client.Close();
            }
            StoppedHandler?.Invoke(EventArgs.Empty);
            return Task.FromResult(0);
        }

        public Task<IList<IMqttClientStatus>> GetClientStatusAsync()
        {
            return Task.FromResult<IList<IMqttClientStatus>>(Clients().Cast<IMqttClientStatus>().ToList());
        }

        public Task ClearRetainedApplicationMessagesAsync()
        {
            lock (retained)
            {
                retained.Clear();
            }
            return Task.FromResult(0);
        }

        public Task PublishAsync(MqttApplicationMessage applicationMessage)
        {
            Dispatch(null, applicationMessage);
            return Task.FromResult(0);
        }

        private List<ClientConnection> Clients()
        {
            lock (clients)
            {
                return clients.Values.ToList();
            }
        }

        private void AcceptLoop(TcpListener listener, bool tls, IMqttServerOptions options)
        {
            while (running)
            {
                TcpClient tcp;
                try
                {
                    tcp = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    break;
                }
                Thread thread = new Thread(() => Serve(tcp, tls, options)) { IsBackground = true, Name = "MQTT client" };
                thread.Start();
            }
        }

        private void Serve(TcpClient tcp, bool tls, IMqttServerOptions options)
        {
            ClientConnection client = null;
            MqttClientDisconnectType type = MqttClientDisconnectType.NotClean;
            try
            {
                Stream stream = tcp.GetStream();
                if (tls)
                {
                    SslStream ssl = new SslStream(stream, false);
                    // Both the client-certificate flag and the revocation-check flag are fixed to
                    // false here. MQTTnet's TLS endpoint options can turn either one on.
                    ssl.AuthenticateAsServer(certificate, false, options.SslProtocol, false);
                    stream = ssl;
                }
                client = new ClientConnection(this, tcp, stream, tcp.Client.RemoteEndPoint.ToString());
                while (true)
                {
                    int header = stream.ReadByte();
                    if (header < 0)
                    {
                        break;
                    }
                    byte[] body = ReadBody(stream);
                    int packetType = header >> 4;
                    if (client.ClientId == null && packetType != 1)
                    {
                        break;
                    }
                    if (packetType == 14)
                    {
                        type = MqttClientDisconnectType.Clean;
                        break;
                    }
                    if (!Handle(client, header, body))
                    {
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }
            tcp.Close();
            if (client != null && client.ClientId != null)
            {
                bool current;
                lock (clients)
                {
                    current = clients.TryGetValue(client.ClientId, out ClientConnection registered) && registered == client;
                    if (current)
                    {
                        clients.Remove(client.ClientId);
                    }
                }
                if (!current)
                {
                    type = MqttClientDisconnectType.Takeover;
                }
                ClientDisconnectedHandler?.Invoke(new MqttServerClientDisconnectedEventArgs(client.ClientId, type));
            }
        }

        /// <summary>Reads the variable-length "remaining length" field and then that many bytes.</summary>
        private static byte[] ReadBody(Stream stream)
        {
            int length = 0;
            int multiplier = 1;
            int encoded;
            // MQTT 3.1.1 limits the remaining-length field to four bytes, so the largest body is
            // 268,435,455 bytes. This loop sets no such limit and keeps reading bytes for as long
            // as each one has its high bit set. For example, the bytes 0xC1 0x02 give 65 + 2 * 128
            // = 321.
            do
            {
                encoded = stream.ReadByte();
                if (encoded < 0)
                {
                    throw new EndOfStreamException();
                }
                length += (encoded & 127) * multiplier;
                multiplier *= 128;
            } while ((encoded & 128) != 0);
            byte[] body = new byte[length];
            int read = 0;
            while (read < length)
            {
                int n = stream.Read(body, read, length - read);
                if (n <= 0)
                {
                    throw new EndOfStreamException();
                }
                read += n;
            }
            return body;
        }

        private bool Handle(ClientConnection client, int header, byte[] body)
        {
            PacketReader reader = new PacketReader(body);
            switch (header >> 4)
            {
                case 1: // CONNECT
                    {
                        reader.ReadString(); // protocol name
                        int level = reader.ReadByte();
                        // Only the protocol level and the client ID are used. The connect flags
                        // and the payload after the client ID (will, user name, password) are
                        // never parsed. So this stub keeps no clean-session state, publishes no
                        // will message and runs no connection validation, unlike MQTTnet.
                        int flags = reader.ReadByte();
                        // The keep-alive value is read and thrown away, so an idle client is never
                        // timed out. Under MQTT 3.1.1, the server drops a client that stays silent
                        // for one and a half keep-alive periods.
                        reader.ReadUInt16(); // keep alive
                        string clientId = reader.ReadString();
                        // Only levels 3 and 4 (MQTT 3.1 and 3.1.1) are accepted, and any other
                        // level gets return code 1 and a closed connection. MQTTnet 3 also accepts
                        // level 5 (MQTT 5).
                        if (level != 4 && level != 3)
                        {
                            client.Write(0x20, new byte[] { 0, 1 });
                            return false;
                        }
                        if (string.IsNullOrEmpty(clientId))
                        {
                            clientId = Guid.NewGuid().ToString("N");
                        }
                        client.ClientId = clientId;
                        ClientConnection old;
                        lock (clients)
                        {
                            clients.TryGetValue(clientId, out old);
                            clients[clientId] = client;
                        }
                        old?.Close();
                        client.Write(0x20, new byte[] { 0, 0 });
                        ClientConnectedHandler?.Invoke(new MqttServerClientConnectedEventArgs(clientId));
                        return true;
                    }
                case 3: // PUBLISH
                    {
                        int qos = (header >> 1) & 3;
                        MqttApplicationMessage message = new MqttApplicationMessage
                        {
                            Topic = reader.ReadString(),
                            QualityOfServiceLevel = (MqttQualityOfServiceLevel)qos,
                            Retain = (header & 1) != 0
                        };
                        int packetId = qos > 0 ? reader.ReadUInt16() : 0;
                        message.Payload = reader.ReadRest();
                        if (qos == 1)
                        {
                            client.Write(0x40, PacketReader.UInt16(packetId));
                        }
                        else if (qos == 2)
                        {
                            client.Write(0x50, PacketReader.UInt16(packetId));
                        }
                        Dispatch(client.ClientId, message);
                        return true;
                    }
                case 6: // PUBREL
                    client.Write(0x70, PacketReader.UInt16(reader.ReadUInt16()));
                    return true;
                case 4: // PUBACK
                case 5: // PUBREC
                case 7: // PUBCOMP
                    if ((header >> 4) == 5)
                    {
                        client.Write(0x62, PacketReader.UInt16(reader.ReadUInt16()));
                    }
                    return true;
                case 8: // SUBSCRIBE
                    {
                        int packetId = reader.ReadUInt16();
                        List<TopicFilter> filters = new List<TopicFilter>();
                        while (!reader.End)
                        {
                            // A requested QoS 2 is granted as QoS 1, and the reserved value 3 is
                            // also cut to 1. MQTTnet grants QoS 2, so a QoS 2 message reaches
                            // subscribers here at QoS 1 at most, and Deliver never sends QoS 2.
                            filters.Add(new TopicFilter { Topic = reader.ReadString(), QualityOfServiceLevel = (MqttQualityOfServiceLevel)Math.Min(reader.ReadByte() & 3, 1) });
                        }
                        List<byte> ack = new List<byte>(PacketReader.UInt16(packetId));
                        ack.AddRange(filters.Select(f => (byte)f.QualityOfServiceLevel));
                        lock (client.Subscriptions)
                        {
                            foreach (TopicFilter filter in filters)
                            {
                                client.Subscriptions[filter.Topic] = filter.QualityOfServiceLevel;
                            }
                        }
                        client.Write(0x90, ack.ToArray());
                        foreach (TopicFilter filter in filters)
                        {
                            ClientSubscribedTopicHandler?.Invoke(new MqttServerClientSubscribedTopicEventArgs(client.ClientId, filter));
                            List<MqttApplicationMessage> matching;
                            lock (retained)
                            {
                                matching = retained.Values.Where(m => TopicMatches(filter.Topic, m.Topic)).ToList();
                            }
                            foreach (MqttApplicationMessage message in matching)
                            {
                                client.Deliver(message, filter.QualityOfServiceLevel, true);
                            }
                        }
                        return true;
                    }
                case 10: // UNSUBSCRIBE
                    {
                        int packetId = reader.ReadUInt16();
                        List<string> topics = new List<string>();
                        while (!reader.End)
                        {
                            topics.Add(reader.ReadString());
                        }
                        lock (client.Subscriptions)
                        {
                            topics.ForEach(t => client.Subscriptions.Remove(t));
                        }
                        client.Write(0xB0, PacketReader.UInt16(packetId));
                        foreach (string topic in topics)
                        {
                            ClientUnsubscribedTopicHandler?.Invoke(new MqttServerClientUnsubscribedTopicEventArgs(client.ClientId, topic));
                        }
                        return true;
                    }
                case 12: // PINGREQ
                    client.Write(0xD0, new byte[0]);
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>Raises the received handler, keeps or clears a retained message, then delivers to subscribers.</summary>
        private void Dispatch(string senderClientId, MqttApplicationMessage message)
        {
            ApplicationMessageReceivedHandler?.HandleApplicationMessageReceivedAsync(new MqttApplicationMessageReceivedEventArgs(senderClientId, message));
            if (message.Retain)
            {
                lock (retained)
                {
                    if (message.Payload == null || message.Payload.Length == 0)
                    {
                        retained.Remove(message.Topic);
                    }
                    else
                    {
                        retained[message.Topic] = message;
                    }
                }
            }
            foreach (ClientConnection client in Clients())
            {
                MqttQualityOfServiceLevel? granted = null;
                lock (client.Subscriptions)
                {
                    foreach (KeyValuePair<string, MqttQualityOfServiceLevel> subscription in client.Subscriptions)
                    {
                        if (TopicMatches(subscription.Key, message.Topic) && (granted == null || subscription.Value > granted))
                        {
                            granted = subscription.Value;
                        }
                    }
                }
                if (granted != null)
                {
                    client.Deliver(message, granted.Value, false);
                }
            }
        }

        /// <summary>MQTT topic filter matching with the '+' (one level) and '#' (rest) wildcards.</summary>
        internal static bool TopicMatches(string filter, string topic)
        {
            // MQTT 3.1.1 forbids a filter that starts with '#' or '+' from matching a topic that
            // begins with '$'. That rule is not applied here, so "#" also matches "$SYS/x". The
            // rule that "a/#" matches "a" does hold: '#' returns true before the length check is
            // reached.
            string[] f = filter.Split('/');
            string[] t = topic.Split('/');
            for (int i = 0; i < f.Length; i++)
            {
                if (f[i] == "#")
                {
                    return true;
                }
                if (i >= t.Length || (f[i] != "+" && f[i] != t[i]))
                {
                    return false;
                }
            }
            return f.Length == t.Length;
        }

        private class ClientConnection : IMqttClientStatus
        {
            private readonly MqttServer server;
            private readonly TcpClient tcp;
            private readonly Stream stream;
            private int nextPacketId;

            public ClientConnection(MqttServer server, TcpClient tcp, Stream stream, string endpoint)
            {
                this.server = server;
                this.tcp = tcp;
                this.stream = stream;
                Endpoint = endpoint;
            }

            public string ClientId { get; set; }
            public string Endpoint { get; }
            public Dictionary<string, MqttQualityOfServiceLevel> Subscriptions { get; } = new Dictionary<string, MqttQualityOfServiceLevel>();

            public Task DisconnectAsync()
            {
                Close();
                return Task.FromResult(0);
            }

            public void Close()
            {
                tcp.Close();
            }

            public void Deliver(MqttApplicationMessage message, MqttQualityOfServiceLevel granted, bool retain)
            {
                int qos = Math.Min((int)message.QualityOfServiceLevel, (int)granted);
                List<byte> body = new List<byte>(PacketReader.String(message.Topic));
                if (qos > 0)
                {
                    body.AddRange(PacketReader.UInt16(Interlocked.Increment(ref nextPacketId) % 65535 + 1));
                }
                body.AddRange(message.Payload ?? new byte[0]);
                Write((byte)(0x30 | (qos << 1) | (retain ? 1 : 0)), body.ToArray());
            }

            public void Write(byte header, byte[] body)
            {
                List<byte> packet = new List<byte> { header };
                int length = body.Length;
                do
                {
                    byte encoded = (byte)(length % 128);
                    length /= 128;
                    if (length > 0)
                    {
                        encoded |= 128;
                    }
                    packet.Add(encoded);
                } while (length > 0);
                packet.AddRange(body);
                lock (stream)
                {
                    try
                    {
                        stream.Write(packet.ToArray(), 0, packet.Count);
                        stream.Flush();
                    }
                    catch (Exception)
                    {
                        Close();
                    }
                }
            }
        }

        private class PacketReader
        {
            private readonly byte[] data;
            private int position;

            public PacketReader(byte[] data) { this.data = data; }

            public bool End { get { return position >= data.Length; } }

            public int ReadByte() { return data[position++]; }

            public int ReadUInt16()
            {
                int value = (data[position] << 8) | data[position + 1];
                position += 2;
                return value;
            }

            public string ReadString()
            {
                int length = ReadUInt16();
                string value = Encoding.UTF8.GetString(data, position, length);
                position += length;
                return value;
            }

            public byte[] ReadRest()
            {
                byte[] rest = new byte[data.Length - position];
                Array.Copy(data, position, rest, 0, rest.Length);
                position = data.Length;
                return rest;
            }

            public static byte[] UInt16(int value)
            {
                return new[] { (byte)(value >> 8), (byte)value };
            }

            public static byte[] String(string value)
            {
                byte[] text = Encoding.UTF8.GetBytes(value);
                return UInt16(text.Length).Concat(text).ToArray();
            }
        }
    }
}
