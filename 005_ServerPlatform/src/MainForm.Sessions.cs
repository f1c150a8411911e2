/*
 * Carries the server's device traffic: MQTT commands sent to clients, MQTT messages from clients,
 * and SuperSocket TCP and UDP session events. Outgoing MQTT commands can be AES-256 encrypted, and
 * the plain text is kept in CurrentMqttSendCmd so the receive handler can drop the server's own
 * publish when it comes back. Received MQTT payloads are decrypted, parsed by Analyse.analyse into
 * a Report_Group, and then sent to an existing MainUC/MainUC_Bottom pair found by unique id or
 * session; if no pair exists, BindUCForm creates and registers one. The TCP and UDP request
 * handlers split bodies into frames and put Received_Group items on per-protocol queues, and the
 * connect and close handlers update connectionList and write one log entry to JSON and Excel logs.
 * The handlers share the unique_id, unique_id_udp, cuurClientId and dic_* fields.
 */
using Aspose.Cells;
using MQTTnet;
using MQTTnet.Protocol;
using MQTTnet.Server;
using Newtonsoft.Json;
using ServerPlatform.Comm;
using ServerPlatform.Usercontrol;
using SharedClass.Enums;
using SharedClass.Helpers;
using SharedClass.Models;
using SuperSocket.Facility.Protocol;
using SuperSocket.SocketBase;
using CloseReason = SuperSocket.SocketBase.CloseReason;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ServerPlatform
{
    public partial class MainForm : TForm
    {
        /// <summary>
        /// Publishes cmd on topic through the embedded MQTT server, or does nothing when
        /// _mqttServer is null. qualityOfServiceLevel is cast straight to MQTTnet's enum, so 0, 1
        /// and 2 mean at-most-once, at-least-once and exactly-once delivery. BindUCForm also
        /// subscribes this method to each MainUC_Bottom's delegateSendMqtt.
        /// </summary>
        public void SendCmdClient(string topic, int qualityOfServiceLevel, string cmd)
        {
            if (_mqttServer == null)
            {
                return;
            }
            // Stored as plain text before any encryption, because MqttBindMessageReceived compares
            // incoming text with this value to recognise and skip the server's own publish.
            CurrentMqttSendCmd = cmd;
            // The default payload is the UTF-8 bytes of cmd. Encryption below replaces it only
            // when it succeeds.
            byte[] sendBytes = Encoding.UTF8.GetBytes(cmd);
            if (!string.IsNullOrWhiteSpace(dataEncryptionAlgorithm))
            {
                DataEncryptionKeyType keyType = DataEncryptionKeyType.Automatic;
                // Turns the key-type label into the enum. "Automatic" and any label not listed
                // fall through to Automatic.
                switch (dataEncryptionKeyType)
                {
                    case "ASCII String":
                        keyType = DataEncryptionKeyType.ASCII;
                        break;

                    case "Hex String":
                        keyType = DataEncryptionKeyType.Hex;
                        break;

                    case "Automatic":

                    default:
                        keyType = DataEncryptionKeyType.Automatic;
                        break;
                }
                switch (dataEncryptionAlgorithm)
                {
                    case "DES-3 ECB":
                        break;

                    case "AES-128 ECB":
                        break;

                    // This branch replaces sendBytes with the encrypted form of cmd, using
                    // dataEncryptionKey and the key type chosen above.
                    case "AES-256 ECB":
                        try
                        {
                            sendBytes = StaticPublicHelpers.stringEncryptByte(cmd, DataEncryptionAlgorithm.Aes256Encrypt, keyType, dataEncryptionKey);
                        }
                        catch (Exception ex)
                        {
                            PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
                            // When encryption throws, the error is logged and the method returns
                            // before publishing, so this command is not sent at all on this call.
                            return;
                        }
                        break;
                }

            }

            // Publishing runs on a thread-pool task so the caller, often the UI thread, does not
            // wait. The task returned by PublishAsync is not awaited, so the method returns before
            // delivery.
            Task.Factory.StartNew(() =>
            {
                // Retain is false, so the broker keeps no copy of this command for clients that
                // subscribe later.
                MqttApplicationMessage mqttApplicationMessage = new MqttApplicationMessage()
                {
                    Topic = topic,
                    Payload = sendBytes,
                    QualityOfServiceLevel = (MQTTnet.Protocol.MqttQualityOfServiceLevel)qualityOfServiceLevel,
                    Retain = false
                };
                // The field is read again inside the task because the task runs later than the
                // check at the top of the method.
                if (_mqttServer != null)
                {
                    _mqttServer.PublishAsync(mqttApplicationMessage);
                }
            });
        }

        /// <summary>
        /// Sleeps delayms on a new dedicated thread, then queues action onto the form's UI thread
        /// with BeginInvoke and does not wait for it. For example, DelayDo(500, a) runs a on the UI
        /// thread about 500 ms later. Each call starts one extra thread.
        /// </summary>
        public void DelayDo(int delayms, Action action)
        {
            Thread thread = new Thread(() =>
            {
                Thread.Sleep(delayms);
                BeginInvoke(new DelegateVoid(action));
            });
            thread.Start();
        }

        /// <summary>
        /// Handles each message the MQTT server receives. It drops echoes of the last command sent,
        /// decrypts when an algorithm is set, and parses the payload into a Report_Group. Extended
        /// text frames are shown directly; other reports go to the matching UI controls, or
        /// BindUCForm creates new ones. Exceptions are logged, not rethrown. cuurClientId is
        /// cleared only when processing reaches the end or an exception is caught; the early
        /// returns inside the try leave it set.
        /// </summary>
        private void MqttBindMessageReceived(MqttApplicationMessageReceivedEventArgs args)
        {
            // Messages with no payload are ignored.
            if (args == null || args.ApplicationMessage == null || args.ApplicationMessage.Payload == null)
            {
                return;
            }
            string raw = Encoding.UTF8.GetString(args.ApplicationMessage.Payload);
            // When the payload text equals the last command sent and both are non-blank, the
            // message is the server's own publish coming back, so it is skipped. The stored
            // command is not reset here, so later identical copies are skipped too.
            if (CurrentMqttSendCmd == raw && !string.IsNullOrWhiteSpace(CurrentMqttSendCmd) && !string.IsNullOrWhiteSpace(raw))
            {
                return;
            }
            // Without encryption, the first message that is not an echo clears the stored command,
            // so a later identical message from a device is no longer treated as an echo.
            if (string.IsNullOrWhiteSpace(dataEncryptionAlgorithm))
            {
                CurrentMqttSendCmd = string.Empty;
            }
            byte[] receivebytes = args.ApplicationMessage.Payload;
            // With encryption, the wire payload is ciphertext, so the check above compares
            // ciphertext with the plain command. The echo check is therefore repeated after
            // decryption.
            if (!string.IsNullOrWhiteSpace(dataEncryptionAlgorithm))
            {
                DataEncryptionKeyType keyType = DataEncryptionKeyType.Automatic;
                switch (dataEncryptionKeyType)
                {
                    case "ASCII String":
                        keyType = DataEncryptionKeyType.ASCII;
                        break;

                    case "Hex String":
                        keyType = DataEncryptionKeyType.Hex;
                        break;

                    case "Automatic":

                    default:
                        keyType = DataEncryptionKeyType.Automatic;
                        break;
                }
                switch (dataEncryptionAlgorithm)
                {
                    case "DES-3 ECB":
                        break;

                    case "AES-128 ECB":
                        break;

                    case "AES-256 ECB":
                        try
                        {
                            // When decryption throws, the error is logged and receivebytes keeps
                            // the raw payload, so parsing goes on with the undecrypted bytes.
                            receivebytes = StaticPublicHelpers.byteDecryptByte(args.ApplicationMessage.Payload, DataEncryptionAlgorithm.Aes256Decrypt, keyType, dataEncryptionKey);

                        }
                        catch (Exception ex)
                        {
                            PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
                        }
                        break;
                }

                raw = Encoding.UTF8.GetString(receivebytes);
                if (CurrentMqttSendCmd == raw && !string.IsNullOrWhiteSpace(CurrentMqttSendCmd) && !string.IsNullOrWhiteSpace(raw))
                {
                    return;
                }
                // Reached only for a decrypted message that is not an echo. Clearing the command
                // here matches the unencrypted path above.
                CurrentMqttSendCmd = string.Empty;
            }
            try
            {
                // MQTT messages have no SuperSocket session, so a new empty MySession is attached.
                // The group is tagged Net_Type.TCP, so it goes through the TCP report path and the
                // TCP control dictionaries.
                MySession newSession = new MySession();
                Received_Group received_group = new Received_Group(Net_Type.TCP, newSession, receivebytes);
                if (received_group == null)
                {
                    return;
                }
                // This pre-scan finds extended text frames that start with +QRY, +RESP, +ACK or
                // +NACK. For +QRY frames, position comes from comma field index 5 and defaults to
                // 1; split counts '$' characters. For example, "+QRY:A,B,C,D,2,E$F$" gives
                // position 2 and split 2.
                bool isExtended = false;
                int position = 1;
                int split = 0;
                string asciiText = string.Empty;
                try
                {
                    // Hex_Data is turned into text with hexsplit then HexToStr. Any failure is
                    // swallowed and leaves the defaults: not extended, position 1, split 0.
                    asciiText = StaticPublicHelpers.HexToStr(StaticPublicHelpers.hexsplit(received_group.Hex_Data));
                    if (!string.IsNullOrWhiteSpace(asciiText))
                    {
                        if (asciiText.StartsWith("+QRY") || asciiText.StartsWith("+RESP") || asciiText.StartsWith("+ACK") || asciiText.StartsWith("+NACK"))
                        {
                            isExtended = true;
                            try
                            {
                                if (!asciiText.StartsWith("+ACK") && !asciiText.StartsWith("+NACK") && !asciiText.StartsWith("+RESP"))
                                {
                                    // When the frame has fewer than six comma fields, or the field
                                    // is not a number, the exception is swallowed and position
                                    // stays 1.
                                    position = int.Parse(string.IsNullOrWhiteSpace(asciiText.Split(',')[5]) ? "1" : asciiText.Split(',')[5]);
                                }
                            }
                            catch (Exception)
                            {
                            }
                            // The count of '$' is the number of pieces minus one. "a$b$" splits
                            // into three pieces, so split is 2.
                            split = asciiText.Split('$').Length - 1;
                        }
                    }
                }
                catch (Exception)
                {
                }

                // A null result means Analyse could not parse the bytes, and the message is
                // dropped without logging.
                Report_Group report_group = Analyse.analyse(received_group, false);
                if (report_group == null)
                {
                    return;
                }
                if (report_group != null)
                {
                    // The TCP port number is recorded even though this report arrived over MQTT.
                    report_group.Port = CurrentPortNumberTcp;
                }
                // The unique id is filled in order: the parsed id first, then the MQTT ClientId,
                // then cuurClientId.
                if (string.IsNullOrWhiteSpace(report_group.Unique_ID))
                {
                    report_group.Unique_ID = args.ClientId;
                }
                if (string.IsNullOrWhiteSpace(report_group.Unique_ID))
                {
                    report_group.Unique_ID = cuurClientId;

                }
                // My_Session is used as a dictionary key in the lookups and in BindUCForm's Add
                // calls, and those throw on a null key, so a session is always supplied.
                if (report_group.My_Session == null)
                {
                    report_group.My_Session = new MySession();
                }

                // 还没有接收全
                string abcPrefix = string.Empty;
                // An UNFINISHED report is never sent to the controls. If its text is an extended
                // frame, it is shown through mainFormSetBody with its byte count. receivedCount is
                // the length of Hex_Data, or the received byte count when Hex_Data is null.
                if (report_group.Report_Status == Report_Status.UNFINISHED)
                {
                    try
                    {
                        int receivedCount = 0;
                        if (report_group.Hex_Data == null)
                        {
                            abcPrefix = raw;
                            receivedCount = receivebytes.Length;
                        }
                        else
                        {
                            abcPrefix = StaticPublicHelpers.HexToStr(StaticPublicHelpers.hexsplit(report_group.Hex_Data));
                            receivedCount = report_group.Hex_Data.Length;
                        }
                        if (!string.IsNullOrWhiteSpace(abcPrefix))
                        {
                            if (abcPrefix.StartsWith("+QRY") || abcPrefix.StartsWith("+RESP") || abcPrefix.StartsWith("+ACK") || abcPrefix.StartsWith("+NACK"))
                            {

                                try
                                {
                                    // The frame is used for unique_id only when unique_id is still
                                    // empty. For +RESP it takes comma field index 2, and for other
                                    // prefixes index 1. So "+RESP:A,B,C" gives "C" and "+QRY:A,B"
                                    // gives "B".
                                    if (string.IsNullOrWhiteSpace(unique_id))
                                    {
                                        if (abcPrefix.StartsWith("+RESP"))
                                        {
                                            unique_id = abcPrefix.Split(',')[2];
                                        }
                                        else
                                        {
                                            unique_id = abcPrefix.Split(',')[1];
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                }
                                mainFormSetBody(abcPrefix, unique_id, null, false, true, receivedCount, PortType.TCP, "", "", "");

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
                    }
                    // Returns whether or not display succeeded, so an unfinished report reaches
                    // neither Report_Handle nor BindUCForm, and cuurClientId is left as it is.
                    return;
                }

                // An extended frame whose position is at most split is shown as text, and the
                // method returns. Otherwise it falls through to normal routing. With the defaults
                // (position 1, no '$'), split is 0, so the frame is routed normally.
                if (isExtended)
                {
                    try
                    {
                        if (string.IsNullOrWhiteSpace(abcPrefix))
                        {
                            abcPrefix = StaticPublicHelpers.HexToStr(StaticPublicHelpers.hexsplit(report_group.Hex_Data != null ? report_group.Hex_Data : received_group.Hex_Data));
                        }
                        if (abcPrefix.StartsWith("+QRY") || abcPrefix.StartsWith("+RESP") || abcPrefix.StartsWith("+ACK") || abcPrefix.StartsWith("+NACK"))
                        {
                            if (position <= split)
                            {
                                // After this step unique_id equals report_group.Unique_ID, so the
                                // frame fields below are read only when that id is blank.
                                if (string.IsNullOrWhiteSpace(unique_id) && !string.IsNullOrWhiteSpace(report_group.Unique_ID) || unique_id != report_group.Unique_ID)
                                {
                                    unique_id = report_group.Unique_ID;
                                }
                                if (!string.IsNullOrWhiteSpace(report_group.Unique_ID))
                                {
                                    unique_id = report_group.Unique_ID;
                                }
                                try
                                {
                                    if (string.IsNullOrWhiteSpace(unique_id))
                                    {
                                        if (abcPrefix.StartsWith("+RESP"))
                                        {
                                            unique_id = abcPrefix.Split(',')[2];
                                        }
                                        else
                                        {
                                            unique_id = abcPrefix.Split(',')[1];
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                }
                                // Keeps Ascii_Data when Analyse already filled it; otherwise
                                // stores the decoded frame text.
                                report_group.Ascii_Data = string.IsNullOrWhiteSpace(report_group.Ascii_Data) ? abcPrefix : report_group.Ascii_Data;
                                // The byte count uses the report's Hex_Data when present, and
                                // otherwise the received group's Hex_Data.
                                mainFormSetBody(abcPrefix, unique_id, null, false, true, report_group.Hex_Data != null ? report_group.Hex_Data.Length : received_group.Hex_Data.Length, PortType.TCP, "", "", "");
                                return;

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
                    }
                }

                // 没有 UNIQUE ID
                if (string.IsNullOrWhiteSpace(unique_id) && !string.IsNullOrWhiteSpace(report_group.Unique_ID))
                {
                    unique_id = report_group.Unique_ID;
                }

                if (string.IsNullOrWhiteSpace(unique_id))
                {
                    // When no id is known from any source, PublicHelpers.GetUnknown is asked for a
                    // value before routing.
                    unique_id = PublicHelpers.GetUnknown(unique_id);
                }

                // Routing has three cases. A known unique id goes to its existing pair of
                // controls. A known session with a blank id goes to the pair stored for that
                // session. Anything else makes BindUCForm build and register a new pair.
                if (dic_uniqueid_uc_tcp.Keys.Contains(report_group.Unique_ID))
                {
                    unique_id = report_group.Unique_ID;
                    // When auto_lock is set, the bottom control is told to stop refreshing.
                    // Otherwise the top control's own stop-refresh flag is used, and if reading it
                    // throws, the auto_lock value is kept.
                    bool uc_is_stop_refresh = auto_lock;
                    try
                    {
                        if (!auto_lock)
                        {
                            uc_is_stop_refresh = dic_uniqueid_uc_tcp[report_group.Unique_ID].get_UC_Is_Stop_Refresh();
                        }
                    }
                    catch (Exception)
                    { }
                    dic_uniqueid_uc_tcp[report_group.Unique_ID].Report_Handle(report_group, auto_hbd, auto_sack_tcp, auto_sack_udp, auto_lock, Net_Type.TCP);
                    // The bottom-control dictionary is indexed directly, which relies on
                    // BindUCForm adding the same key to both the top and bottom dictionaries. A
                    // missing key throws and is logged by the outer catch.
                    dic_uniqueid_uc_bottom_tcp[report_group.Unique_ID].Report_Handle(report_group, auto_hbd, auto_sack_tcp, auto_sack_udp, uc_is_stop_refresh, real_time_track_map, trackingData, Net_Type.TCP);
                }
                else if (dic_session_uc_tcp.Keys.Contains(report_group.My_Session) && string.IsNullOrWhiteSpace(report_group.Unique_ID))
                {
                    bool uc_is_stop_refresh = auto_lock;
                    try
                    {
                        if (!auto_lock)
                        {
                            uc_is_stop_refresh = dic_session_uc_tcp[report_group.My_Session].get_UC_Is_Stop_Refresh();
                        }
                    }
                    catch (Exception)
                    { }
                    // Same handling as the unique-id branch, but the controls are looked up by
                    // session, for reports that parsed without an id.
                    dic_session_uc_tcp[report_group.My_Session].Report_Handle(report_group, auto_hbd, auto_sack_tcp, auto_sack_udp, auto_lock, Net_Type.TCP);
                    dic_session_uc_bottom_tcp[report_group.My_Session].Report_Handle(report_group, auto_hbd, auto_sack_tcp, auto_sack_udp, uc_is_stop_refresh, real_time_track_map, trackingData, Net_Type.TCP);
                }
                else
                {
                    BindUCForm(report_group);
                }
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
            }
            // Clears the client id fallback used at the unique id step, so it applies to one
            // message only.
            cuurClientId = string.Empty;
        }
        /// <summary>
        /// Creates a MainUC and a MainUC_Bottom for a new device and registers each by session, by
        /// unique id and by link button. Off the UI thread it calls itself again through Invoke,
        /// which blocks the caller until it finishes and rethrows its exceptions. Dictionary.Add
        /// throws on a duplicate session or id, and MqttBindMessageReceived's catch logs that.
        /// </summary>
        public void BindUCForm(Report_Group report_group)
        {
            if (InvokeRequired)
            {
                InvokeDelegate id = BindUCForm;
                Invoke(id, new object[] { report_group });
            }
            else
            {
                // The new control handles the first report before it is registered, so the
                // device's first message is shown right away.
                MainUC mainUC = new MainUC(report_group.My_Session, report_group.Unique_ID, this, CurrentPortNumberTcp);
                mainUC.Dock = DockStyle.Fill;
                mainUC.Report_Handle(report_group, auto_hbd, auto_sack_tcp, auto_sack_udp, auto_lock, Net_Type.TCP);

                dic_session_uc_tcp.Add(report_group.My_Session, mainUC);
                dic_uniqueid_uc_tcp.Add(report_group.Unique_ID, mainUC);

                // add_link returns the button for this device. That button is the key used to find
                // the pair when the user selects the device.
                Button btn_link = this.add_link(report_group.Unique_ID, Net_Type.TCP);

                dic_button_uc_tcp.Add(btn_link, mainUC);

                MainUC_Bottom mainUC_Bottom = new MainUC_Bottom(report_group.My_Session, report_group.Unique_ID, mainUC, CurrentPortNumberTcp, CurrentIsMqtt, real_time_track_map, trackingData);
                mainUC_Bottom.Dock = DockStyle.Fill;
                // Commands sent from the bottom control are published through SendCmdClient, so
                // they go out over MQTT.
                mainUC_Bottom.delegateSendMqtt += SendCmdClient;

                // The bottom control receives the same first report, with the map and tracking
                // data the form holds.
                mainUC_Bottom.Report_Handle(report_group, auto_hbd, auto_sack_tcp, auto_sack_udp, auto_lock, real_time_track_map, trackingData, Net_Type.TCP);

                dic_session_uc_bottom_tcp.Add(report_group.My_Session, mainUC_Bottom);
                dic_uniqueid_uc_bottom_tcp.Add(report_group.Unique_ID, mainUC_Bottom);

                dic_button_uc_bottom_tcp.Add(btn_link, mainUC_Bottom);

                // The new device becomes the current unique_id, which the TCP connect and close
                // handlers use as their default IMEI.
                this.unique_id = report_group.Unique_ID;

                // Raises the link button's click handler so the new device's panel is selected at
                // once.
                BTN_Perform_Tcp_Click(btn_link);
            }
        }


        /// <summary>
        /// Returns the first host address of the family chosen by the IPv6 flag: IPv4 when false,
        /// IPv6 when true. It returns an empty string when the host has no such address. The loop
        /// stops at the first match.
        /// </summary>
        private string GetLocalIP()
        {
            string result = string.Empty;
            IPAddress[] iparr = Dns.GetHostAddresses(Dns.GetHostName());

            foreach (IPAddress ipaddress in iparr)
            {
                switch (ipaddress.AddressFamily)
                {
                    case System.Net.Sockets.AddressFamily.InterNetwork:
                        if (!IPv6)
                        {
                            result = ipaddress.ToString();
                        }
                        break;

                    case System.Net.Sockets.AddressFamily.InterNetworkV6:
                        if (IPv6)
                        {
                            result = ipaddress.ToString();
                        }
                        break;

                    default:
                        break;
                }
                if (!string.IsNullOrWhiteSpace(result))
                {
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// Builds a time-stamped log line with the remote endpoint and registers the session in
        /// connectionList. It then passes the line to appendDisconnected and saves it to the logs.
        /// Each step has its own try, so a failure in one does not skip the next.
        /// </summary>
        private void report_server_tcp_NewSessionConnected(MySession session)
        {
            string currTime = System.DateTime.Now.ToString();
            string log = string.Format("***(TCP)Connected   [{0}]   [{1}]***", currTime, session.RemoteEndPoint.ToString());

            // The IMEI defaults to the current TCP unique_id. A successful AddConnection whose Tag
            // is non-blank replaces it with the id tied to that connection.
            string currIMEI = this.unique_id;
            try
            {
                OperationResult operationResult = PublicHelpers.AddConnection(this.connectionList, session, this.TB_TCP_PORT.Text.Trim(), currTime, log, EnmProtocolType.TCP);
                if (operationResult.IsSuccess && operationResult.Tag != null && !string.IsNullOrWhiteSpace(operationResult.Tag.ToString()))
                {
                    currIMEI = operationResult.Tag.ToString();
                }
            }
            catch (Exception)
            {
            }

            // 断开
            try
            {
                // appendDisconnected is given the connect log line here as well, with an empty
                // last argument.
                appendDisconnected(log, currIMEI, session, Net_Type.TCP, "");
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
            }
            //断开


            // 保存 Log
            try
            {
                // One LogModel with one entry and an empty Raw is written three times: as JSON, as
                // appended JSON and as an appended Excel row.
                List<LogModel> logsList = new List<LogModel>();
                LogModel logModel = new LogModel()
                {
                    Info = new LogInfoModel(),
                    Logs = new List<LogsInfoModel>(),
                };
                logModel.Info.IMEI = currIMEI;
                logModel.Info.Port = TB_TCP_PORT.Text.Trim();


                LogsInfoModel logsInfoModel = new LogsInfoModel()
                {
                    Tag = log,
                    Raw = "",
                };
                logModel.Logs.Add(logsInfoModel);
                logsList.Add(logModel);

                LogHelper.SaveLogJson(logsList);
                LogHelper.SaveLogJsonAppend(logsList);
                LogHelper.SaveLogExcelAppend(logsList);
                logsList.Clear();
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
            }
            //保存 Log
        }

        /// <summary>
        /// Acts only while BTN_START_TCP's text contains "Stop". Closes that happen when the button
        /// shows any other label are not recorded or logged.
        /// </summary>
        private void report_server_tcp_SessionClosed(MySession session, CloseReason value)
        {
            string currTime = System.DateTime.Now.ToString();
            string log = string.Format("***(TCP)Disconnected   [{0}]   [{1}]   [Close Reason:{2}]***", currTime, session.RemoteEndPoint.ToString(), EnmHelper.GetEnmName(value));

            if (this.BTN_START_TCP.Text.Contains("Stop"))
            {
                string currIMEI = this.unique_id;
                try
                {
                    // Same IMEI resolution as on connect, but through ClosedConnection with its
                    // last flag true.
                    OperationResult operationResult = PublicHelpers.ClosedConnection(this.connectionList, session, this.TB_TCP_PORT.Text.Trim(), currTime, log, EnmProtocolType.TCP, true);
                    if (operationResult.IsSuccess && operationResult.Tag != null && !string.IsNullOrWhiteSpace(operationResult.Tag.ToString()))
                    {
                        currIMEI = operationResult.Tag.ToString();
                    }
                }
                catch (Exception)
                {
                }

                // 断开
                try
                {
                    appendDisconnected(log, currIMEI, session, Net_Type.TCP, "");
                }
                catch (Exception ex)
                {
                    PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
                }
                //断开



                // 保存 Log
                try
                {
                    List<LogModel> logsList = new List<LogModel>();
                    LogModel logModel = new LogModel()
                    {
                        Info = new LogInfoModel(),
                        Logs = new List<LogsInfoModel>(),
                    };
                    logModel.Info.IMEI = currIMEI;
                    logModel.Info.Port = TB_TCP_PORT.Text.Trim();


                    LogsInfoModel logsInfoModel = new LogsInfoModel()
                    {
                        Tag = log,
                        Raw = "",
                    };
                    logModel.Logs.Add(logsInfoModel);
                    logsList.Add(logModel);

                    LogHelper.SaveLogJson(logsList);
                    LogHelper.SaveLogJsonAppend(logsList);
                    LogHelper.SaveLogExcelAppend(logsList);
                    logsList.Clear();
                }
                catch (Exception ex)
                {
                    PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
                }
                //保存 Log
            }
        }

        /// <summary>
        /// When the body decodes to text that has "+QRY:" and CRLF and more than one non-empty
        /// line, each line becomes its own frame: text to hex, spaces removed, then bytes.
        /// Otherwise GetByteHexList splits the body using the TCP port number. If that yields
        /// nothing, the whole body is queued as one group. For example, "+QRY:a\r\n+QRY:b\r\n"
        /// queues two groups, and a single line ending in CRLF falls back to GetByteHexList.
        /// </summary>
        private void report_server_tcp_NewRequestReceived(MySession session, MyRequestInfo requestInfo)
        {
            List<byte[]> byteHexList = new List<byte[]>();
            try
            {
                string asciiText = string.Empty;
                if (requestInfo.Body != null)
                {
                    asciiText = StaticPublicHelpers.HexToStr(StaticPublicHelpers.hexsplit(requestInfo.Body));
                }
                if (!string.IsNullOrWhiteSpace(asciiText) && asciiText.Contains("+QRY:") && asciiText.Contains("\r\n"))
                {
                    string[] asciiLines = asciiText.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                    if (asciiLines.Length > 1)
                    {
                        foreach (var item in asciiLines)
                        {
                            if (!string.IsNullOrWhiteSpace(item))
                            {
                                byteHexList.Add(StaticPublicHelpers.StringToByteArray(StaticPublicHelpers.StrToHex(item).Replace(" ", "")));
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // A conversion failure throws away any lines already converted, so a half-split
                // body is never queued.
                byteHexList = new List<byte[]>();
            }
            if (byteHexList == null || byteHexList.Count <= 0)
            {
                byteHexList = new PublicHelpers().GetByteHexList(requestInfo.Body, CurrentPortNumberTcp);
            }
            if (byteHexList != null && byteHexList.Count > 0)
            {
                foreach (var item in byteHexList)
                {
                    // Each frame is queued with the session it came from, so replies can be tied
                    // back to that connection.
                    queue_receivedgroup_tcp.Enqueue(new Received_Group(net_type_tcp, session, item));
                }
            }
            else
            {
                queue_receivedgroup_tcp.Enqueue(new Received_Group(net_type_tcp, session, requestInfo.Body));
            }
        }


        /// <summary>
        /// Like the TCP connect handler, but it defaults to unique_id_udp, uses the UDP port, and
        /// does not call appendDisconnected.
        /// </summary>
        private void report_server_udp_NewSessionConnected(MySession session)
        {
            string currTime = System.DateTime.Now.ToString();
            string log = string.Format("***(UDP)Connected   [{0}]   [{1}]***", currTime, session.RemoteEndPoint.ToString());

            string currIMEI = this.unique_id_udp;
            try
            {
                OperationResult operationResult = PublicHelpers.AddConnection(this.connectionList, session, this.TB_UDP_PORT.Text.Trim(), currTime, log, EnmProtocolType.UDP);
                if (operationResult.IsSuccess && operationResult.Tag != null && !string.IsNullOrWhiteSpace(operationResult.Tag.ToString()))
                {
                    currIMEI = operationResult.Tag.ToString();
                }
            }
            catch (Exception)
            {
            }
            // 保存 Log
            try
            {
                List<LogModel> logsList = new List<LogModel>();
                LogModel logModel = new LogModel()
                {
                    Info = new LogInfoModel(),
                    Logs = new List<LogsInfoModel>(),
                };
                logModel.Info.IMEI = currIMEI;
                logModel.Info.Port = TB_UDP_PORT.Text.Trim();


                LogsInfoModel logsInfoModel = new LogsInfoModel()
                {
                    Tag = log,
                    Raw = "",
                };
                logModel.Logs.Add(logsInfoModel);
                logsList.Add(logModel);

                LogHelper.SaveLogJson(logsList);
                LogHelper.SaveLogJsonAppend(logsList);
                LogHelper.SaveLogExcelAppend(logsList);
                logsList.Clear();
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
            }
            //保存 Log
        }

        /// <summary>
        /// Records the close only while BTN_START_UDP's text contains "Stop". IMEI resolution and
        /// logging match the TCP close handler, without appendDisconnected.
        /// </summary>
        private void report_server_udp_SessionClosed(MySession session, CloseReason value)
        {
            string currTime = System.DateTime.Now.ToString();
            string log = string.Format("***(UDP)Disconnected   [{0}]   [{1}]   [Close Reason:{2}]***", currTime, session.RemoteEndPoint.ToString(), EnmHelper.GetEnmName(value));

            if (this.BTN_START_UDP.Text.Contains("Stop"))
            {
                string currIMEI = this.unique_id_udp;
                try
                {
                    OperationResult operationResult = PublicHelpers.ClosedConnection(this.connectionList, session, this.TB_UDP_PORT.Text.Trim(), currTime, log, EnmProtocolType.UDP, true);
                    if (operationResult.IsSuccess && operationResult.Tag != null && !string.IsNullOrWhiteSpace(operationResult.Tag.ToString()))
                    {
                        currIMEI = operationResult.Tag.ToString();
                    }
                }
                catch (Exception)
                {
                }


                // 保存 Log
                try
                {
                    List<LogModel> logsList = new List<LogModel>();
                    LogModel logModel = new LogModel()
                    {
                        Info = new LogInfoModel(),
                        Logs = new List<LogsInfoModel>(),
                    };
                    logModel.Info.IMEI = currIMEI;
                    logModel.Info.Port = TB_UDP_PORT.Text.Trim();


                    LogsInfoModel logsInfoModel = new LogsInfoModel()
                    {
                        Tag = log,
                        Raw = "",
                    };
                    logModel.Logs.Add(logsInfoModel);
                    logsList.Add(logModel);

                    LogHelper.SaveLogJson(logsList);
                    LogHelper.SaveLogJsonAppend(logsList);
                    LogHelper.SaveLogExcelAppend(logsList);
                    logsList.Clear();
                }
                catch (Exception ex)
                {
                    PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
                }
                //保存 Log
            }
        }

        /// <summary>
        /// Same splitting rules as the TCP handler, but it uses the UDP port number for
        /// GetByteHexList and queues onto queue_receivedgroup_udp.
        /// </summary>
        private void report_server_udp_NewRequestReceived(MySession session, MyRequestInfo requestInfo)
        {
            List<byte[]> byteHexList = new List<byte[]>();
            try
            {
                string asciiText = string.Empty;
                if (requestInfo.Body != null)
                {
                    asciiText = StaticPublicHelpers.HexToStr(StaticPublicHelpers.hexsplit(requestInfo.Body));
                }
                if (!string.IsNullOrWhiteSpace(asciiText) && asciiText.Contains("+QRY:") && asciiText.Contains("\r\n"))
                {
                    string[] asciiLines = asciiText.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                    if (asciiLines.Length > 1)
                    {
                        foreach (var item in asciiLines)
                        {
                            if (!string.IsNullOrWhiteSpace(item))
                            {
                                byteHexList.Add(StaticPublicHelpers.StringToByteArray(StaticPublicHelpers.StrToHex(item).Replace(" ", "")));
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Throws away any lines already converted, so the fallback splitter handles the
                // whole body.
                byteHexList = new List<byte[]>();
            }
            if (byteHexList == null || byteHexList.Count <= 0)
            {
                byteHexList = new PublicHelpers().GetByteHexList(requestInfo.Body, CurrentPortNumberUdp);
            }
            if (byteHexList != null && byteHexList.Count > 0)
            {
                foreach (var item in byteHexList)
                {
                    queue_receivedgroup_udp.Enqueue(new Received_Group(net_type_udp, session, item));
                }
            }
            else
            {
                queue_receivedgroup_udp.Enqueue(new Received_Group(net_type_udp, session, requestInfo.Body));
            }
        }
    }
}
