using MQTTnet;
using MQTTnet.Client.Receiving;
using MQTTnet.Server;
using ServerPlatform.Comm;
using System;
using System.IO;
using System.Security.Authentication;

namespace ServerPlatform
{
    public partial class MainForm : TForm
    {
        /// <summary>
        /// Builds and starts the MQTT broker on the TCP port (with SSL: the encrypted endpoint on that
        /// port, certificate\server.pfx opened with server_password), hooks the broker events to the
        /// Handle*/On* methods, and starts Log_Timer, which saves the device logs every five minutes.
        /// Runs on the MQTT report thread; a failure is logged and leaves _mqttServer null.
        /// </summary>
        private void MqttServer()
        {
            try
            {
                MqttServerOptionsBuilder optionsBuilder = new MqttServerOptionsBuilder();
                if (CurrentIsSSL)
                {
                    optionsBuilder.WithoutDefaultEndpoint()
                        .WithEncryptedEndpoint()
                        .WithEncryptedEndpointPort(net_port_tcp)
                        .WithEncryptionCertificate(File.ReadAllBytes(caCertPath), new MqttServerCertificateCredentials { Password = server_password })
                        .WithEncryptionSslProtocol(SslProtocols.Tls12);
                }
                else
                {
                    optionsBuilder.WithDefaultEndpoint().WithDefaultEndpointPort(net_port_tcp);
                }

                IMqttServer mqttServer = new MqttFactory().CreateMqttServer();
                mqttServer.StartedHandler = new MqttServerStartedHandlerDelegate(OnMqttServerStarted);
                mqttServer.StoppedHandler = new MqttServerStoppedHandlerDelegate(OnMqttServerStopped);
                mqttServer.ClientConnectedHandler = new MqttServerClientConnectedHandlerDelegate(HandleMqttClientConnected);
                mqttServer.ClientDisconnectedHandler = new MqttServerClientDisconnectedHandlerDelegate(HandleMqttClientDisconnected);
                mqttServer.ClientSubscribedTopicHandler = new MqttServerClientSubscribedTopicHandlerDelegate(OnMqttServerClientSubscribedTopic);
                mqttServer.ClientUnsubscribedTopicHandler = new MqttServerClientUnsubscribedTopicHandlerDelegate(OnMqttServerClientUnsubscribedTopic);
                mqttServer.ApplicationMessageReceivedHandler = new MqttApplicationMessageReceivedHandlerDelegate(HandleMqttMessageReceived);
                mqttServer.StartAsync(optionsBuilder.Build()).Wait();
                _mqttServer = mqttServer;

                if (Log_Timer == null)
                {
                    Log_Timer = new System.Timers.Timer(300000);
                    Log_Timer.AutoReset = true;
                    Log_Timer.Elapsed += Log_Timer_Elapsed;
                }
                Log_Timer.Start();
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
            }
        }
    }
}
