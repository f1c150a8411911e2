// Stand-in for MQTTnet 3.0: messages, event arguments, handler delegates and server options.
using System;
using System.Security.Authentication;
using System.Threading.Tasks;
using MQTTnet.Protocol;

namespace MQTTnet.Protocol
{
    public enum MqttQualityOfServiceLevel
    {
        AtMostOnce = 0,
        AtLeastOnce = 1,
        ExactlyOnce = 2
    }
}

namespace MQTTnet
{
    public class MqttApplicationMessage
    {
        public string Topic { get; set; }
        public byte[] Payload { get; set; }
        public MqttQualityOfServiceLevel QualityOfServiceLevel { get; set; }
        public bool Retain { get; set; }
    }

    public class TopicFilter
    {
        public string Topic { get; set; }
        public MqttQualityOfServiceLevel QualityOfServiceLevel { get; set; }
    }

    public class MqttApplicationMessageReceivedEventArgs : EventArgs
    {
        public MqttApplicationMessageReceivedEventArgs(string clientId, MqttApplicationMessage applicationMessage)
        {
            ClientId = clientId;
            ApplicationMessage = applicationMessage;
        }

        /// <summary>Null for messages the server itself published.</summary>
        public string ClientId { get; }
        public MqttApplicationMessage ApplicationMessage { get; }
    }

    public class MqttFactory
    {
        public Server.IMqttServer CreateMqttServer()
        {
            return new Server.MqttServer();
        }
    }
}

namespace MQTTnet.Client.Receiving
{
    public interface IMqttApplicationMessageReceivedHandler
    {
        Task HandleApplicationMessageReceivedAsync(MqttApplicationMessageReceivedEventArgs eventArgs);
    }

    public class MqttApplicationMessageReceivedHandlerDelegate : IMqttApplicationMessageReceivedHandler
    {
        private readonly Action<MqttApplicationMessageReceivedEventArgs> handler;

        /// <summary>
        /// Any handler, null included, is stored without a check here, while MQTTnet's delegate
        /// constructors throw ArgumentNullException on null; this stub also offers no overload that
        /// takes a Func returning a Task.
        /// </summary>
        public MqttApplicationMessageReceivedHandlerDelegate(Action<MqttApplicationMessageReceivedEventArgs> handler)
        {
            this.handler = handler;
        }

        public Task HandleApplicationMessageReceivedAsync(MqttApplicationMessageReceivedEventArgs eventArgs)
        {
            handler(eventArgs);
            return Task.FromResult(0);
        }
    }
}

namespace MQTTnet.Server
{
    public enum MqttClientDisconnectType
    {
        Clean,
        NotClean,
        Takeover
    }

    public class MqttServerClientConnectedEventArgs : EventArgs
    {
        public MqttServerClientConnectedEventArgs(string clientId) { ClientId = clientId; }
        public string ClientId { get; }
    }

    public class MqttServerClientDisconnectedEventArgs : EventArgs
    {
        public MqttServerClientDisconnectedEventArgs(string clientId, MqttClientDisconnectType disconnectType)
        {
            ClientId = clientId;
            DisconnectType = disconnectType;
        }
        public string ClientId { get; }
        public MqttClientDisconnectType DisconnectType { get; }
    }

    public class MqttServerClientSubscribedTopicEventArgs : EventArgs
    {
        public MqttServerClientSubscribedTopicEventArgs(string clientId, TopicFilter topicFilter)
        {
            ClientId = clientId;
            TopicFilter = topicFilter;
        }
        public string ClientId { get; }
        public TopicFilter TopicFilter { get; }
    }

    public class MqttServerClientUnsubscribedTopicEventArgs : EventArgs
    {
        public MqttServerClientUnsubscribedTopicEventArgs(string clientId, string topicFilter)
        {
            ClientId = clientId;
            TopicFilter = topicFilter;
        }
        public string ClientId { get; }
        public string TopicFilter { get; }
    }

    /// <summary>Wraps an Action as the handler object the server calls; one class per server event.</summary>
    public abstract class HandlerDelegate<TArgs>
    {
        private readonly Action<TArgs> handler;
        /// <summary>
        /// Null is accepted here as well and only fails when the server calls Invoke; the MQTTnet
        /// delegates reject it in the constructor, and they expose async handler interfaces rather
        /// than an internal Invoke.
        /// </summary>
        protected HandlerDelegate(Action<TArgs> handler) { this.handler = handler; }
        internal void Invoke(TArgs args) { handler(args); }
    }

    public class MqttServerStartedHandlerDelegate : HandlerDelegate<EventArgs>
    {
        public MqttServerStartedHandlerDelegate(Action<EventArgs> handler) : base(handler) { }
    }

    public class MqttServerStoppedHandlerDelegate : HandlerDelegate<EventArgs>
    {
        public MqttServerStoppedHandlerDelegate(Action<EventArgs> handler) : base(handler) { }
    }

    public class MqttServerClientConnectedHandlerDelegate : HandlerDelegate<MqttServerClientConnectedEventArgs>
    {
        public MqttServerClientConnectedHandlerDelegate(Action<MqttServerClientConnectedEventArgs> handler) : base(handler) { }
    }

    public class MqttServerClientDisconnectedHandlerDelegate : HandlerDelegate<MqttServerClientDisconnectedEventArgs>
    {
        public MqttServerClientDisconnectedHandlerDelegate(Action<MqttServerClientDisconnectedEventArgs> handler) : base(handler) { }
    }

    public class MqttServerClientSubscribedTopicHandlerDelegate : HandlerDelegate<MqttServerClientSubscribedTopicEventArgs>
    {
        public MqttServerClientSubscribedTopicHandlerDelegate(Action<MqttServerClientSubscribedTopicEventArgs> handler) : base(handler) { }
    }

    public class MqttServerClientUnsubscribedTopicHandlerDelegate : HandlerDelegate<MqttServerClientUnsubscribedTopicEventArgs>
    {
        public MqttServerClientUnsubscribedTopicHandlerDelegate(Action<MqttServerClientUnsubscribedTopicEventArgs> handler) : base(handler) { }
    }

    public interface IMqttServerCertificateCredentials
    {
        string Password { get; }
    }

    public class MqttServerCertificateCredentials : IMqttServerCertificateCredentials
    {
        public string Password { get; set; }
    }

    public interface IMqttServerOptions
    {
        bool DefaultEndpointEnabled { get; }
        int DefaultEndpointPort { get; }
        bool TlsEndpointEnabled { get; }
        int TlsEndpointPort { get; }
        byte[] TlsCertificate { get; }
        IMqttServerCertificateCredentials TlsCertificateCredentials { get; }
        SslProtocols SslProtocol { get; }
    }

    /// <summary>
    /// The endpoint settings sit flat on this class, where MQTTnet's MqttServerOptions groups them
    /// under DefaultEndpointOptions and TlsEndpointOptions.
    /// </summary>
    public class MqttServerOptions : IMqttServerOptions
    {
        public bool DefaultEndpointEnabled { get; set; } = true;
        public int DefaultEndpointPort { get; set; } = 1883;
        public bool TlsEndpointEnabled { get; set; }
        public int TlsEndpointPort { get; set; } = 8883;
        public byte[] TlsCertificate { get; set; }
        public IMqttServerCertificateCredentials TlsCertificateCredentials { get; set; }
        public SslProtocols SslProtocol { get; set; } = SslProtocols.Tls12;
    }

    public class MqttServerOptionsBuilder
    {
        private readonly MqttServerOptions options = new MqttServerOptions();

        public MqttServerOptionsBuilder WithDefaultEndpoint() { options.DefaultEndpointEnabled = true; return this; }
        public MqttServerOptionsBuilder WithoutDefaultEndpoint() { options.DefaultEndpointEnabled = false; return this; }
        public MqttServerOptionsBuilder WithDefaultEndpointPort(int port) { options.DefaultEndpointPort = port; return this; }
        public MqttServerOptionsBuilder WithEncryptedEndpoint() { options.TlsEndpointEnabled = true; return this; }
        public MqttServerOptionsBuilder WithEncryptedEndpointPort(int port) { options.TlsEndpointPort = port; return this; }
        public MqttServerOptionsBuilder WithEncryptionSslProtocol(SslProtocols protocol) { options.SslProtocol = protocol; return this; }

        public MqttServerOptionsBuilder WithEncryptionCertificate(byte[] value, IMqttServerCertificateCredentials credentials = null)
        {
            options.TlsCertificate = value;
            options.TlsCertificateCredentials = credentials;
            return this;
        }

        public IMqttServerOptions Build() { return options; }
    }

    public interface IMqttClientStatus
    {
        string ClientId { get; }
        string Endpoint { get; }
        Task DisconnectAsync();
    }
}
