/*
 * Decodes, reassembles and dispatches UDP report frames, and maintains the navigation buttons and
 * panels that show one device's controls at a time. report_fun_udp loops over
 * queue_receivedgroup_udp; for each frame it optionally decrypts it, prefixes any stored partial
 * fragment, and parses it through Analyse.analyse. It then resolves a device ID into the shared
 * unique_id_udp field and hands the result to that device's MainUC and MainUC_Bottom. When a
 * device is first seen, both controls are created, registered in the session, unique-ID and button
 * dictionaries, and given a button built by add_link. The click handlers later use those same
 * dictionaries to swap the visible controls.
 */
using Aspose.Cells;
using MQTTnet;
using MQTTnet.Client;
using MQTTnet.Protocol;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ServerPlatform.Comm;
using ServerPlatform.Usercontrol;
using SharedClass.Enums;
using SharedClass.Helpers;
using SuperSocket.SocketBase;
using SuperSocket.SocketBase.Config;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Net.Sockets;
using Microsoft.Win32;
using CefSharp.WinForms;
using System.Dynamic;
using static ServerPlatform.Comm.ConstantComm;
using CefSharp;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.Eventing.Reader;
namespace ServerPlatform
{
    /// <summary>
    /// Server Platform main entry form
    /// </summary>
    public partial class MainForm : TForm
    {    
        /// <summary>
        /// Report communication public methods
        /// </summary>
        private void report_fun_udp()
        {
            // Endless worker loop with no exit condition, so whatever thread calls it is dedicated
            // to it. Each pass takes at most one frame. An empty queue waits via Delay(100, 10); a
            // fully processed frame waits via Delay(200, 10). Any path that reaches a continue
            // skips the wait.
            while (true)
            {
                // Count is checked and Dequeue called as two separate steps, with no lock in this
                // method.
                if (queue_receivedgroup_udp.Count > 0)
                {
                    Received_Group received_Group_in = queue_receivedgroup_udp.Dequeue();
                    //decrypt
                    try
                    {
                        // content_data starts as the raw bytes, so an unknown algorithm or a
                        // failed decryption leaves the frame unchanged.
                        byte[] content_data = received_Group_in.Hex_Data;
                        // Decryption runs only when an algorithm name is configured; with a blank
                        // name the received bytes pass through as they are.
                        if (!string.IsNullOrWhiteSpace(dataEncryptionAlgorithm))
                        {
                            /* Content decryption key type */
                            DataEncryptionKeyType dekt = DataEncryptionKeyType.Automatic;
                            // The configured key-type text is mapped to the enum. Any text other
                            // than the three listed keeps the Automatic default.
                            switch (dataEncryptionKeyType)
                            {
                                case "ASCII String":
                                    dekt = DataEncryptionKeyType.ASCII;
                                    break;
                                case "Hex String":
                                    dekt = DataEncryptionKeyType.Hex;
                                    break;
                                case "Automatic":
                                    dekt = DataEncryptionKeyType.Automatic;
                                    break;
                                default:
                                    break;
                            }
                            /* Content encryption mode */
                            switch (dataEncryptionAlgorithm)
                            {
                                // Only this exact algorithm text decrypts. Every other value
                                // leaves content_data as the original bytes.
                                case "AES-256 ECB":
                                    try
                                    {
                                        // The whole received buffer is decrypted using the
                                        // configured key and key type.
                                        content_data = StaticPublicHelpers.byteDecryptByte(received_Group_in.Hex_Data, DataEncryptionAlgorithm.Aes256Decrypt, dekt, dataEncryptionKey);
                                    }
                                    catch (Exception ex)
                                    {
                                        // A decryption failure is logged here and not rethrown, so
                                        // processing continues with the undecrypted bytes.
                                        PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
                                    }
                                    break;
                                default:
                                    break;
                            }
                            // Hex_Data is replaced by a fresh copy of content_data rather than by
                            // the same array. The copy happens even when no decryption took place.
                            received_Group_in.Hex_Data = new byte[content_data.Length];
                            Array.Copy(content_data, received_Group_in.Hex_Data, content_data.Length);
                        }
                    }
                    catch (Exception ex)
                    {
                        PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
                    }
                    try
                    {
                        // Logs the frame twice, as space-separated hex pairs and as decimal byte
                        // values. For bytes 2B 51 this gives "2B 51" and "43 81". Logging errors
                        // are swallowed so they cannot stop the loop.
                        PublicHelpers.SaveInfoLog(string.Format("From UDP, Hex:【{0}】, Byte:【{1}】", BitConverter.ToString(received_Group_in.Hex_Data).Replace("-", " "), string.Join(" ", received_Group_in.Hex_Data)), "Platform", DirectionType.Received, 0);
                    }
                    catch (Exception)
                    {
                    }

                    /*Expected length*/
                    int expectedLength = 0;
                    // The expected frame length is read from the new bytes alone, before any
                    // stored fragment is prepended. A throw leaves it at 0, which disables the
                    // length checks further down.
                    try
                    {
                        expectedLength = StaticPublicHelpers.hex_frame_length(received_Group_in.Hex_Data);
                    }
                    catch (Exception)
                    {
                    }

                    /* Abnormal definition */
                    if (abnormalList_udp.Count > 0)
                    {
                        // Rebuilds the frame as stored fragments followed by the new bytes. For
                        // example, a stored 25-byte piece plus a 15-byte arrival becomes one
                        // 40-byte buffer that is analysed as a whole.
                        int totalLength = received_Group_in.Hex_Data.Length;
                        foreach (byte[] bins in abnormalList_udp)
                        {
                            totalLength = totalLength + bins.Length;
                        }
                        byte[] ALLBytes = new byte[totalLength];
                        int Abnormal_index = 0;
                        foreach (byte[] bins in abnormalList_udp)
                        {
                            foreach (byte bit in bins)
                            {
                                ALLBytes[Abnormal_index] = bit;
                                Abnormal_index++;
                            }
                        }
                        foreach (byte bit in received_Group_in.Hex_Data)
                        {
                            ALLBytes[Abnormal_index] = bit;
                            Abnormal_index++;
                        }
                        // From here on Hex_Data holds the combined buffer, so the later length
                        // comparisons use the joined length.
                        received_Group_in.Hex_Data = ALLBytes;
                    }
                    // aFlag marks that the raw text starts with one of the +QRY/+RESP/+ACK/+NACK
                    // prefixes or passes CheckReportCommand. The later unique-ID and known-device
                    // handling depends on it.
                    var aFlag = false;
                    /* abnormal */
                    bool flagAbnormal = false;
                    //report
                    int reportpackindex = 1;
                    // packageSum_udp stays 0 unless the raw text is recognised, in which case it
                    // is set equal to reportpackindex. The later "reportpackindex <=
                    // packageSum_udp" test therefore passes only for recognised frames.
                    int packageSum_udp = 0;
                    string str_tmp_u = string.Empty;
                    /*获取报文*/
                    try
                    {
                        // The bytes are turned into hex text and then into a character string, so
                        // the command prefixes can be matched as text.
                        str_tmp_u = StaticPublicHelpers.HexToStr(StaticPublicHelpers.hexsplit(received_Group_in.Hex_Data));
                        if (!string.IsNullOrWhiteSpace(str_tmp_u))
                        {
                            bool isReportCommand = SharedClass.Helpers.SharedPublicHelper.CheckReportCommand(str_tmp_u);
                            if (str_tmp_u.StartsWith("+QRY") || str_tmp_u.StartsWith("+RESP")
                                || str_tmp_u.StartsWith("+ACK") || str_tmp_u.StartsWith("+NACK")
                                || isReportCommand)
                            {
                                // Set before the packet-index parse, so it stays true even if that
                                // parse fails.
                                aFlag = true;
                                try
                                {
                                    // The packet index is read only for +QRY and report commands;
                                    // +ACK, +NACK and +RESP keep index 1.
                                    if (!str_tmp_u.StartsWith("+ACK") && !str_tmp_u.StartsWith("+NACK") && !str_tmp_u.StartsWith("+RESP"))
                                    {
                                        // Takes the sixth comma-separated field as the packet
                                        // index. For "+QRY,a,b,c,d,3" this yields 3, and a blank
                                        // field yields 1. A missing field or non-numeric text
                                        // throws, which is swallowed, leaving the index at 1.
                                        reportpackindex = int.Parse(string.IsNullOrWhiteSpace(str_tmp_u.Split(',')[5]) ? "1" : str_tmp_u.Split(',')[5]);
                                    }
                                }
                                catch (Exception)
                                {
                                }
                                // Copies the index into the package count, so the two values are
                                // equal for every recognised frame.
                                packageSum_udp = reportpackindex;
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                    /*Forwarding*/
                    SharedClass.Helpers.ForwardConfigHelper.Redirect(received_Group_in.Hex_Data);

                    /*Analyze*/
                    string str_udp = string.Empty;
                    // The analyser decides the report status and ID. A null result drops the frame
                    // without the 200 wait. The port is stamped only on a non-null result.
                    Report_Group result = Analyse.analyse(received_Group_in, false);
                    if (result != null)
                    {
                        result.Port = CurrentPortNumberUdp;
                    }
                    if (result == null)
                    {
                        continue;
                    }
                    // An unfinished analysis never reaches the display dispatch below. It either
                    // sets the body text from the string, or stores the bytes as a fragment, and
                    // then continues.
                    if (result.Report_Status == Report_Status.UNFINISHED)
                    {
                        try
                        {
                            // Prefers the bytes the analyser returned and falls back to the
                            // received buffer when the analyser set none.
                            str_udp = StaticPublicHelpers.HexToStr(StaticPublicHelpers.hexsplit(result.Hex_Data != null ? result.Hex_Data : received_Group_in.Hex_Data));
                            if (!string.IsNullOrWhiteSpace(str_udp))
                            {
                                try
                                {
                                    // Logs the decoded text with two hex renderings of the same
                                    // bytes for analysis. Failures while logging are ignored.
                                    ServerPlatform.Comm.PublicHelpers.SaveErrorLog(string.Format("Hex To String:【{0}】;Hex:【{1}】;Source Hex:【{2}】"
                                        , str_udp
                                        , StaticPublicHelpers.hexsplit(result.Hex_Data != null ? result.Hex_Data : received_Group_in.Hex_Data)
                                        , StaticPublicHelpers.hexnox2split(result.Hex_Data != null ? result.Hex_Data : received_Group_in.Hex_Data)),
                                        "Analysis");
                                }
                                catch (Exception)
                                {
                                }
                                // Re-runs the command check on the text produced from the
                                // analyser's bytes, which can differ from the raw text checked
                                // earlier.
                                bool isReportCommand = SharedClass.Helpers.SharedPublicHelper.CheckReportCommand(str_udp);
                                if ((str_udp.StartsWith("+QRY") || str_udp.StartsWith("+RESP") || str_udp.StartsWith("+ACK") || str_udp.StartsWith("+NACK") || isReportCommand)
                                    && reportpackindex <= packageSum_udp)
                                {
                                    try
                                    {
                                        // The shared ID is filled from the text only when it is
                                        // blank, so an ID already held from an earlier frame is
                                        // kept.
                                        if (string.IsNullOrWhiteSpace(unique_id_udp))
                                        {
                                            // A +RESP frame carries the ID in the third field and
                                            // other commands in the second. For "+RESP,x,ID9" the
                                            // ID becomes "ID9".
                                            if (str_udp.StartsWith("+RESP"))
                                            {
                                                unique_id_udp = str_udp.Split(',')[2];
                                            }
                                            else
                                            {
                                                unique_id_udp = str_udp.Split(',')[1];
                                            }
                                            // Text containing "$" is not accepted as an ID. For
                                            // report commands, only IDs exactly 15 characters long
                                            // are kept. Either rejection leaves the ID blank.
                                            if (unique_id_udp.Contains("$"))
                                            {
                                                unique_id_udp = string.Empty;
                                            }
                                            if (isReportCommand && unique_id_udp.Length != 15)
                                            {
                                                unique_id_udp = string.Empty;
                                            }
                                        }
                                    }
                                    catch (Exception)
                                    {
                                    }
                                    // The body text is set with the analyser's byte count, or the
                                    // received count when the analyser gave none. The fragment
                                    // list is then cleared because the frame was consumed.
                                    mainFormSetBody(str_udp, unique_id_udp, null, false, true, result.Hex_Data != null ? result.Hex_Data.Length : received_Group_in.Hex_Data.Length, PortType.UDP);
                                    abnormalList_udp.Clear();
                                }
                                else if (((expectedLength > 0) && (expectedLength > received_Group_in.Hex_Data.Length)) || (aFlag && (reportpackindex != packageSum_udp)))
                                {
                                    // Otherwise, if the header's expected length exceeds the bytes
                                    // on hand, any old fragment is dropped and this buffer becomes
                                    // the only stored fragment, to be prepended to the next frame.
                                    if (abnormalList_udp.Count > 0)
                                    {
                                        abnormalList_udp.Clear();
                                    }
                                    abnormalList_udp.Add(received_Group_in.Hex_Data);
                                    flagAbnormal = true;
                                }
                            }
                            // Every unfinished frame ends here, including one that neither matched
                            // nor was stored.
                            continue;
                        }
                        catch (Exception)
                        {
                            continue;
                        }
                    }

                    // A finished, recognised frame: the text is rebuilt if the unfinished branch
                    // did not already produce it.
                    if (aFlag)
                    {
                        if (string.IsNullOrWhiteSpace(str_udp))
                        {
                            str_udp = StaticPublicHelpers.HexToStr(StaticPublicHelpers.hexsplit(result.Hex_Data != null ? result.Hex_Data : received_Group_in.Hex_Data));
                        }
                        bool isReportCommand = SharedClass.Helpers.SharedPublicHelper.CheckReportCommand(str_udp);
                        if ((str_udp.StartsWith("+QRY") || str_udp.StartsWith("+RESP") || str_udp.StartsWith("+ACK") || str_udp.StartsWith("+NACK") || isReportCommand)
                            && reportpackindex <= packageSum_udp)
                        {
                            // A non-blank ID differing from the analyser's is replaced by the
                            // analyser's ID, even when that ID is blank. The text fallback below
                            // then fills any remaining blank.
                            if ((string.IsNullOrWhiteSpace(unique_id_udp) && !string.IsNullOrWhiteSpace(result.Unique_ID)) || unique_id_udp != result.Unique_ID)
                            {
                                unique_id_udp = result.Unique_ID;
                            }
                            // Whenever the analyser supplies an ID, it overrides whatever the
                            // shared field held.
                            if (!string.IsNullOrWhiteSpace(result.Unique_ID))
                            {
                                unique_id_udp = result.Unique_ID;
                            }
                            // Fallback extraction from the comma fields, with the same +RESP, "$"
                            // and 15-character rules as the unfinished branch.
                            try
                            {
                                if (string.IsNullOrWhiteSpace(unique_id_udp))
                                {
                                    if (str_udp.StartsWith("+RESP"))
                                    {
                                        unique_id_udp = str_udp.Split(',')[2];
                                    }
                                    else
                                    {
                                        unique_id_udp = str_udp.Split(',')[1];
                                    }
                                    if (unique_id_udp.Contains("$"))
                                    {
                                        unique_id_udp = string.Empty;
                                    }
                                    if (isReportCommand && unique_id_udp.Length != 15)
                                    {
                                        unique_id_udp = string.Empty;
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }
                            // A device counts as known when either the UDP or the TCP
                            // bottom-control dictionary already holds its ID.
                            bool isKnownDevice = false;
                            if (dic_uniqueid_uc_bottom_udp.Keys.Contains(unique_id_udp))
                            {
                                isKnownDevice = true;
                            }
                            else if (dic_uniqueid_uc_bottom_tcp.Keys.Contains(unique_id_udp))
                            {
                                isKnownDevice = true;
                            }
                            /* notfication Display content */
                            result.Ascii_Data = string.IsNullOrWhiteSpace(result.Ascii_Data) ? str_udp : result.Ascii_Data;
                            // Known devices only get their body text updated and then leave the
                            // loop through the continue below. Unknown devices fall through to the
                            // length checks and then reach display dispatch.
                            if (isKnownDevice)
                            {
                                mainFormSetBody(str_udp, unique_id_udp, null, false, true, result.Hex_Data != null ? result.Hex_Data.Length : received_Group_in.Hex_Data.Length, PortType.UDP);
                            }
                            // A recognised finished frame clears pending fragments whether or not
                            // the device is known.
                            if (abnormalList_udp.Count > 0)
                            {
                                abnormalList_udp.Clear();
                            }
                            if (isKnownDevice)
                            {
                                continue;
                            }
                        }
                    }

                    // Same fragment rule as the unfinished branch. A frame shorter than its header
                    // length is stored in place of any older fragment and marked abnormal.
                    if (((expectedLength > 0) && (expectedLength > received_Group_in.Hex_Data.Length)) || (aFlag && (reportpackindex != packageSum_udp)))
                    {
                        if (abnormalList_udp.Count > 0)
                        {
                            abnormalList_udp.Clear();
                        }
                        abnormalList_udp.Add(received_Group_in.Hex_Data);
                        flagAbnormal = true;
                    }

                    // Fragments are discarded when this frame was not stored but some were
                    // pending, or when more than two are held. This stops a stale piece from being
                    // glued onto unrelated frames.
                    if ((!flagAbnormal && abnormalList_udp.Count > 0) || abnormalList_udp.Count > 2)
                    {
                        abnormalList_udp.Clear();
                    }

                    // An abnormal frame is logged with the expected and actual lengths. The loop
                    // then continues, so the partial frame is never displayed.
                    if (flagAbnormal)
                    {
                        try
                        {
                            ServerPlatform.Comm.PublicHelpers.SaveErrorLog(string.Format("Length inconsistency:【actual:{0},received:{1}】【{2}】"
                                            , expectedLength
                                            , received_Group_in.Hex_Data.Length
                                            , StaticPublicHelpers.hexsplit(received_Group_in.Hex_Data).Trim()), "Platform");

                        }
                        catch (Exception)
                        {
                        }
                        continue;
                    }
                    // This block only writes diagnostic logs; it changes no state.
                    if (!string.IsNullOrWhiteSpace(str_tmp_u))
                    {
                        if (result.List_ascii_data.Count > 0)
                        {
                            // Logs when the text does not start with "+", "-", "2B" or "2D". It
                            // also logs when the text looks like an HTTP GET with User-Agent, or
                            // contains "Cookie:" or "MSSQLServer", provided the first parsed item
                            // is "[]".
                            if (!(str_tmp_u.StartsWith("+") || str_tmp_u.StartsWith("-") || str_tmp_u.StartsWith("2B") || str_tmp_u.StartsWith("2D"))
                                || (str_tmp_u.StartsWith("GET") && str_tmp_u.Contains("HTTP") && str_tmp_u.Contains("User-Agent") || (str_tmp_u.Contains("Cookie:") || str_tmp_u.Contains("MSSQLServer"))) && result.List_ascii_data[0] == "[]")
                            {
                                try
                                {
                                    ServerPlatform.Comm.PublicHelpers.SaveErrorLog(string.Format("Hex To String:【{0}】;Hex:【{1}】;Source Hex:【{2}】"
                                                                                        , str_tmp_u
                                                                                        , StaticPublicHelpers.hexsplit(result.Hex_Data != null ? result.Hex_Data : received_Group_in.Hex_Data)
                                                                                        , StaticPublicHelpers.hexnox2split(result.Hex_Data != null ? result.Hex_Data : received_Group_in.Hex_Data)),
                                                                                        "Analysis");
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                    }


                    // Resolves the ID used for display. The analyser's ID always wins when
                    // non-blank; otherwise the shared field is kept; a still-blank value is passed
                    // through GetUnknown.
                    if (string.IsNullOrWhiteSpace(unique_id_udp))
                    {
                        if (!string.IsNullOrWhiteSpace(result.Unique_ID))
                        {
                            unique_id_udp = result.Unique_ID;
                        }
                    }
                    if (!string.IsNullOrWhiteSpace(result.Unique_ID))
                    {
                        unique_id_udp = result.Unique_ID;
                    }
                    if (string.IsNullOrWhiteSpace(unique_id_udp))
                    {
                        unique_id_udp = ServerPlatform.Comm.PublicHelpers.GetUnknown(unique_id_udp);
                    }

                    // Only recognised frames without an analyser ID get the resolved ID written
                    // back, so the dictionaries below are keyed by it.
                    if (aFlag && !string.IsNullOrWhiteSpace(unique_id_udp) && string.IsNullOrWhiteSpace(result.Unique_ID))
                    {
                        result.Unique_ID = unique_id_udp;
                    }
                    /* Display data */
                    if (dic_uniqueid_uc_udp.ContainsKey(result.Unique_ID))
                    {
                        unique_id_udp = result.Unique_ID;

                        // The bottom control's lock is auto_lock when that is on. Otherwise the
                        // control's own stop-refresh state applies, and auto_lock stays if reading
                        // that state throws. The main control always receives auto_lock.
                        bool hlock = auto_lock;
                        try
                        {
                            if (!auto_lock)
                            {
                                hlock = dic_uniqueid_uc_udp[result.Unique_ID].get_UC_Is_Stop_Refresh();
                            }
                        }
                        catch (Exception)
                        {
                        }
                        dic_uniqueid_uc_udp[result.Unique_ID].Report_Handle(result, auto_hbd, auto_sack_tcp, auto_sack_udp, auto_lock, Net_Type.UDP);
                        dic_uniqueid_uc_bottom_udp[result.Unique_ID].Report_Handle(result, auto_hbd, auto_sack_tcp, auto_sack_udp, hlock, real_time_track_map, trackingData, Net_Type.UDP);
                    }
                    else if (dic_session_uc_udp.Keys.Contains(result.My_Session) && string.IsNullOrWhiteSpace(result.Unique_ID))
                    {
                        if (!string.IsNullOrWhiteSpace(result.Unique_ID))
                        {
                            unique_id_udp = result.Unique_ID;
                        }
                        // Same lock rule as the ID branch, read from the session's control.
                        bool tlock = auto_lock;
                        try
                        {
                            if (!auto_lock)
                            {
                                tlock = dic_session_uc_udp[result.My_Session].get_UC_Is_Stop_Refresh();
                            }
                        }
                        catch (Exception)
                        {
                        }
                        dic_session_uc_udp[result.My_Session].Report_Handle(result, auto_hbd, auto_sack_tcp, auto_sack_udp, auto_lock, Net_Type.UDP);
                        dic_session_uc_bottom_udp[result.My_Session].Report_Handle(result, auto_hbd, auto_sack_tcp, auto_sack_udp, tlock, real_time_track_map, trackingData, Net_Type.UDP);
                    }
                    else
                    {
                        /* content */
                        MainUC mainUC = new MainUC(result.My_Session, result.Unique_ID, this, CurrentPortNumberUdp);
                        mainUC.Dock = DockStyle.Fill;
                        mainUC.Report_Handle(result, auto_hbd, auto_sack_tcp, auto_sack_udp, auto_lock, Net_Type.UDP);
                        if (!dic_session_uc_udp.Keys.Contains(result.My_Session))
                        {
                            dic_session_uc_udp.Add(result.My_Session, mainUC);
                        }
                        dic_uniqueid_uc_udp.Add(result.Unique_ID, mainUC);

                        /* Navigation bar */
                        Button sbtn_ = add_link(result.Unique_ID, Net_Type.UDP);
                        dic_button_uc_udp.Add(sbtn_, mainUC);

                        /*underframe*/
                        MainUC_Bottom mbUC = new MainUC_Bottom(result.My_Session, result.Unique_ID, mainUC, CurrentPortNumberUdp, false, real_time_track_map, trackingData);
                        mbUC.Dock = DockStyle.Fill;
                        // Commands raised by the bottom control are routed to SendCmdClient.
                        mbUC.delegateSendMqtt += SendCmdClient;
                        mbUC.Report_Handle(result, auto_hbd, auto_sack_tcp, auto_sack_udp, auto_lock, real_time_track_map, trackingData, Net_Type.UDP);
                        if (!dic_session_uc_bottom_udp.Keys.Contains(result.My_Session))
                        {
                            dic_session_uc_bottom_udp.Add(result.My_Session, mbUC);
                        }
                        dic_uniqueid_uc_bottom_udp.Add(result.Unique_ID, mbUC);
                        dic_button_uc_bottom_udp.Add(sbtn_, mbUC);

                        // The shared field is set before the button is passed to
                        // BTN_Perform_Udp_Click.
                        unique_id_udp = result.Unique_ID;

                        BTN_Perform_Udp_Click(sbtn_);
                    }
                    try
                    {
                        // The connection list entry for this session is updated with the resolved
                        // ID. Errors are ignored.
                        ServerPlatform.Comm.PublicHelpers.UpdateConnection(connectionList, result.My_Session, "", "", "", EnmProtocolType.UDP, unique_id_udp);
                    }
                    catch (Exception)
                    {
                    }
                  
                    /* Gap */
                    StaticPublicHelpers.Delay(200, 10);
                }
                else
                {
                    StaticPublicHelpers.Delay(100, 10);
                }
            }
        }
        /// <summary>
        /// Add a navigation bar
        /// </summary>
        /// <param name="unique_id">Unique ID</param>
        /// <param name="ntype">Network type</param>
        private Button add_link(string unique_id, Net_Type ntype = Net_Type.TCP)
        {
            // Height 23 matches the 23-pixel step SetMovePosition uses to shift the UDP section.
            Button sbtn = new Button();
            sbtn.Height = 23;
            sbtn.BackColor = Color.Transparent;
            sbtn.FlatStyle = FlatStyle.Flat;
            sbtn.FlatAppearance.BorderSize = 0;
            sbtn.Font = new Font("Arial", 9f, FontStyle.Bold);
            sbtn.Dock = DockStyle.Top;
            sbtn.TextAlign = ContentAlignment.MiddleLeft;
            // For UDP the text and tag come from the unique_id_udp field, not from the unique_id
            // argument. For TCP they come from the argument.
            if (ntype == Net_Type.UDP)
            {
                sbtn.Text = unique_id_udp;
                sbtn.Tag = unique_id_udp;
            }
            else
            {
                sbtn.Text = unique_id;
                sbtn.Tag = unique_id;
            }
            // The name is a lowercase 32-character GUID without dashes plus the network type, e.g.
            // "…_UDP", so every button gets a distinct name.
            sbtn.Name = Guid.NewGuid().ToString().Replace("-", "").ToLower() + "_" + ntype.ToString();
            sbtn.ContextMenuStrip = contextMenuStrip1;
            if (ntype == Net_Type.UDP)
            {
                sbtn.Click += command_link_udp_Click;
            }
            else
            {
                sbtn.Click += command_link_tcp_Click;
            }

            sbtn.MouseDown += new MouseEventHandler((o, e) =>
            {
            });
            // The button is placed on the TCP or UDP list, which marshals to the UI thread if
            // needed, and is returned for dictionary registration.
            if (ntype == Net_Type.UDP)
            {
                Add_Navigation_Udp(sbtn);
            }
            else
            {
                Add_Navigation_Tcp(sbtn);
            }
            return sbtn;
        }
        /// <summary>
        /// Navigation bar
        /// </summary>
        private void command_link_tcp_Click(object sender, EventArgs e)
        {
            // Records the clicked button, then restyles. The clicked TCP button becomes bold 10
            // pt. Every other TCP button and all UDP buttons become 9 pt, using the clicked
            // button's current font family and style.
            Button sbtn = sender as Button;
            current_button = sbtn;
            if (dic_button_uc_tcp.Count > 0)
            {

                foreach (KeyValuePair<Button, MainUC> item in (dic_button_uc_tcp))
                {
                    if (item.Key == sbtn)
                    {
                        sbtn.Font = new Font(sbtn.Font.FontFamily, 10, FontStyle.Bold);

                    }
                    else
                    {
                        item.Key.Font = new Font(sbtn.Font.FontFamily, 9, sbtn.Font.Style);
                    }
                }
            }
            if (dic_button_uc_udp.Count > 0)
            {
                foreach (KeyValuePair<Button, MainUC> item in (dic_button_uc_udp))
                {
                    item.Key.Font = new Font(sbtn.Font.FontFamily, 9, sbtn.Font.Style);
                }
            }
            // Nothing is swapped when the button is not registered for TCP, but the map handling
            // below still runs with the previous current ID.
            if (dic_button_uc_tcp.Keys.Contains(sbtn))
            {


                MainUC BGPuc = dic_button_uc_tcp[sbtn];
                if (BGPuc != null)
                {

                    BGPuc.Dock = DockStyle.Fill;
                    // MainUC controls stay in the panel and are toggled with Visible, so a
                    // device's control keeps its state between selections. The control is added on
                    // its first selection.
                    if (this.PAN_UC_DGV.Controls.Contains(BGPuc))
                    {
                        foreach (Control item in this.PAN_UC_DGV.Controls)
                        {
                            if (item is MainUC)
                            {
                                if (item == BGPuc)
                                {
                                    item.Visible = true;
                                }
                                else
                                {
                                    item.Visible = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        PAN_UC_DGV.Controls.Add(BGPuc);
                        if (this.PAN_UC_DGV.Controls.Contains(BGPuc))
                        {
                            foreach (Control item in this.PAN_UC_DGV.Controls)
                            {
                                if (item is MainUC)
                                {
                                    if (item == BGPuc)
                                    {
                                        item.Visible = true;
                                    }
                                    else
                                    {
                                        item.Visible = false;
                                    }
                                }
                            }
                        }
                    }

                }
                // Unlike the main panel, the bottom panel is cleared and holds only the selected
                // device's bottom control.
                if (dic_button_uc_bottom_tcp != null && dic_button_uc_bottom_tcp.Count > 0)
                {
                    MainUC_Bottom mb_BGPuc = dic_button_uc_bottom_tcp[sbtn];
                    if (mb_BGPuc != null)
                    {
                        mb_BGPuc.Dock = DockStyle.Fill;
                        PAN_UC_BOTTOM.Controls.Clear();
                        PAN_UC_BOTTOM.Controls.Add(mb_BGPuc);
                    }
                }
                
                // The button text becomes both the active TCP ID and the current selection used
                // for the map.
                unique_id = sbtn.Text;
                cuur_unique_id = unique_id;
            }
            // With live tracking on and a mode other than ALL, only Single mode acts: it calls
            // set_clear_onmap and setIsClear for the selected device. Force and Many do nothing
            // here.
            if (this.real_time_track_map && ConstantComm.MapShowType != EnmMapShowType.ALL)
            {
                switch (ConstantComm.MapShowType)
                {
                    case EnmMapShowType.Force:
                        break;
                    case EnmMapShowType.Single:
                        //... Only keep the current selection display
                        set_clear_onmap(cuur_unique_id, Net_Type.TCP);
                        setIsClear(cuur_unique_id, Net_Type.TCP);
                        break;
                    case EnmMapShowType.Many:
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Mirror of the TCP handler for UDP buttons. The clicked UDP button is bolded and every
        /// TCP button is reset to 9 pt.
        /// </summary>
        private void command_link_udp_Click(object sender, EventArgs e)
        {
            Button sbtn = sender as Button;
            current_button = sbtn;
            if (dic_button_uc_udp.Count > 0)
            {

                foreach (KeyValuePair<Button, MainUC> item in (dic_button_uc_udp))
                {
                    if (item.Key == sbtn)
                    {
                        sbtn.Font = new Font(sbtn.Font.FontFamily, 10, FontStyle.Bold);

                    }
                    else
                    {
                        item.Key.Font = new Font(sbtn.Font.FontFamily, 9, sbtn.Font.Style);
                    }
                }
            }
            if (dic_button_uc_tcp.Count > 0)
            {
                foreach (KeyValuePair<Button, MainUC> item in (dic_button_uc_tcp))
                {

                    item.Key.Font = new Font(sbtn.Font.FontFamily, 9, sbtn.Font.Style);
                }
            }
            // Here the lookups are not null-checked, and the bottom control is read by indexer, so
            // a button missing from dic_button_uc_bottom_udp throws.
            if (dic_button_uc_udp.Keys.Contains(sbtn))
            {
               


                MainUC BGPuc = dic_button_uc_udp[sbtn];
                BGPuc.Dock = DockStyle.Fill;
                if (this.PAN_UC_DGV.Controls.Contains(BGPuc))
                {
                    foreach (Control item in this.PAN_UC_DGV.Controls)
                    {
                        if (item is MainUC)
                        {
                            if (item == BGPuc)
                            {
                                item.Visible = true;
                            }
                            else
                            {
                                item.Visible = false;
                            }
                        }
                    }
                }
                else
                {
                    PAN_UC_DGV.Controls.Add(BGPuc);
                    if (this.PAN_UC_DGV.Controls.Contains(BGPuc))
                    {
                        foreach (Control item in this.PAN_UC_DGV.Controls)
                        {
                            if (item is MainUC)
                            {
                                if (item == BGPuc)
                                {
                                    item.Visible = true;
                                }
                                else
                                {
                                    item.Visible = false;
                                }
                            }
                        }
                    }

                }
                MainUC_Bottom mb_BGPuc = dic_button_uc_bottom_udp[sbtn];
                mb_BGPuc.Dock = DockStyle.Fill;
                PAN_UC_BOTTOM.Controls.Clear();
                PAN_UC_BOTTOM.Controls.Add(mb_BGPuc);
                // The button text becomes both the active UDP ID and the current selection used
                // for the map.
                unique_id_udp = sbtn.Text;
                cuur_unique_id_udp = unique_id_udp;
            }
            // Same map rule as TCP: only Single mode clears the map down to the selected UDP
            // device.
            if (this.real_time_track_map && ConstantComm.MapShowType != EnmMapShowType.ALL)
            {
                switch (ConstantComm.MapShowType)
                {
                    case EnmMapShowType.Force:
                        break;
                    case EnmMapShowType.Single:
                        //... Only keep the current selection display
                        set_clear_onmap(cuur_unique_id_udp, Net_Type.UDP);
                        setIsClear(cuur_unique_id_udp, Net_Type.UDP);
                        break;
                    case EnmMapShowType.Many:
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Shows the loading form modally on its own UI thread. When called from another thread,
        /// Invoke re-enters this method and blocks the caller until the dialog closes. Exceptions
        /// are swallowed.
        /// </summary>
        private void thread_loading()
        {
            try
            {
                if (frmLoading.InvokeRequired)
                {
                    DelegateThreadLoading d = new DelegateThreadLoading(thread_loading);
                    frmLoading.Invoke(d);
                }
                else
                {
                    frmLoading.ShowDialog();
                }

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Execute navigation click event
        /// </summary>
        /// <param name="sbtn"></param>
        private void linkclick_tcp(Button sbtn)
        {
            // Places the button's controls through the marshaling helpers and makes its text the
            // active TCP ID.
            if (dic_button_uc_tcp.Keys.Contains(sbtn))
            {
                Add_PAN_UC_DGV_TCP(sbtn);
                Add_PAN_UC_BOTTOM_TCP(sbtn);
                unique_id = sbtn.Text;
            }
            // Aborts click_thread; if this method is running on that thread, the abort is raised
            // at this call.
            click_thread.Abort();
        }
        /// <summary>
        /// Execute navigation bar click event udp
        /// </summary>
        /// <param name="sbtn"></param>
        private void linkclick_udp(Button sbtn)
        {
            // UDP twin of linkclick_tcp, ending with the same abort of click_thread.
            if (dic_button_uc_udp.Keys.Contains(sbtn))
            {
                Add_PAN_UC_DGV_UDP(sbtn);
                Add_PAN_UC_BOTTOM_UDP(sbtn);
                unique_id_udp = sbtn.Text;
            }
            click_thread.Abort();
        }
        /// <summary>
        /// Add on PAN_UC_DGV
        /// </summary>
        /// <param name="sbtn"></param>
        private void Add_PAN_UC_DGV_TCP(Button sbtn)
        {
            // Re-enters itself on the UI thread with the same button when called from another
            // thread.
            if (PAN_UC_DGV.InvokeRequired)
            {

                delegateAddDGV_TCP deleAdd = new delegateAddDGV_TCP(Add_PAN_UC_DGV_TCP);
                PAN_UC_DGV.Invoke(deleAdd, sbtn);
            }
            else
            {

                // Unlike the click handlers, this clears the panel, so only the chosen device's
                // MainUC remains in it.
                MainUC m_BGPuc = dic_button_uc_tcp[sbtn];
                m_BGPuc.Dock = DockStyle.Fill;
                PAN_UC_DGV.Controls.Clear();
                PAN_UC_DGV.Controls.Add(m_BGPuc);
            }
        }
        private void Add_PAN_UC_BOTTOM_TCP(Button sbtn)
        {
            if (PAN_UC_BOTTOM.InvokeRequired)
            {

                delegateAddUCBOTTOM_TCP deleAdd = new delegateAddUCBOTTOM_TCP(Add_PAN_UC_BOTTOM_TCP);
                PAN_UC_BOTTOM.Invoke(deleAdd, sbtn);
            }
            else
            {

                // Replaces the bottom panel's content with the button's bottom control; the
                // indexer throws if the button is unregistered.
                MainUC_Bottom m_BGPuc = dic_button_uc_bottom_tcp[sbtn];
                m_BGPuc.Dock = DockStyle.Fill;
                PAN_UC_BOTTOM.Controls.Clear();
                PAN_UC_BOTTOM.Controls.Add(m_BGPuc);
            }
        }

        private void Add_PAN_UC_DGV_UDP(Button sbtn)
        {
            if (PAN_UC_DGV.InvokeRequired)
            {
                /* Since it cannot be called within non-UI thread code, delegate is required to call PAN_UC_DGV.Controls.Add(m_BGPuc);  */
                delegateAddDGV_UDP deleAdd = new delegateAddDGV_UDP(Add_PAN_UC_DGV_UDP);
                /* In fact, the call between controls is still completed in UI thread */
                PAN_UC_DGV.Invoke(deleAdd, sbtn);
            }
            else
            {
                // Same clear-and-add replacement as the TCP version, using the UDP dictionary.
                MainUC m_BGPuc = dic_button_uc_udp[sbtn];
                m_BGPuc.Dock = DockStyle.Fill;
                PAN_UC_DGV.Controls.Clear();
                PAN_UC_DGV.Controls.Add(m_BGPuc);

            }

        }
        private void Add_PAN_UC_BOTTOM_UDP(Button sbtn)
        {
            if (PAN_UC_BOTTOM.InvokeRequired)
            {
                /* Since it cannot be called within non-UI thread code, delegate is required to call PAN_UC_DGV.Controls.Add(m_BGPuc);  */
                delegateAddUCBOTTOM_UDP deleAdd = new delegateAddUCBOTTOM_UDP(Add_PAN_UC_BOTTOM_UDP);
                /* In fact, the call between controls is still completed in UI thread */
                PAN_UC_BOTTOM.Invoke(deleAdd, sbtn);
            }
            else
            {
                // Same clear-and-add replacement as the TCP version, using the UDP bottom
                // dictionary.
                MainUC_Bottom m_BGPuc = dic_button_uc_bottom_udp[sbtn];
                m_BGPuc.Dock = DockStyle.Fill;
                PAN_UC_BOTTOM.Controls.Clear();
                PAN_UC_BOTTOM.Controls.Add(m_BGPuc);

            }

        }
        /// <summary>
        /// Added UC_Navigation.Add_Btn(c_name + port + sock_session);
        /// </summary>
        /// <param name="sbtn"></param>
        private void Add_Navigation_Tcp(Button sbtn)
        {
            // Runs before marshaling, so on a worker thread GetUnknown is applied once here and
            // again when the call re-enters on the UI thread.
            sbtn.Text = ServerPlatform.Comm.PublicHelpers.GetUnknown(sbtn.Text);
            // Goes through the form: the list starts hidden, and under Mono a control without a
            // handle neither asks for nor does an Invoke, so the report thread would build it.
            if (this.InvokeRequired)
            {

                delegateAddBtn_TCP deleAdd = new delegateAddBtn_TCP(Add_Navigation_Tcp);
                this.Invoke(deleAdd, sbtn);
                return;
            }
            // The counter is bumped only on the UI thread, so a marshaled call counts once. It
            // drives SetMovePosition, which is then asked to shift the UDP section down.
            this.tcpTreeCount++;
            PAN_TCP_TREE.Controls.Add(sbtn);
            PAN_TCP.Visible = true;
            PAN_TCP_TREE.Visible = true;
            SetMovePosition(1);
        }

        /// <summary>
        /// Marshals only when both UDP panels report InvokeRequired, so if just one does, the moves
        /// run on the calling thread.
        /// </summary>
        private void SetMovePosition(int type = 0)
        {
            //udp修改位置
            if ((PAN_UDP.InvokeRequired) && (PAN_UDP_TREE.InvokeRequired))
            {
                delegateSetMovePosition deleAdd = new delegateSetMovePosition(SetMovePosition);
                this.PAN_UDP_TREE.Invoke(deleAdd, type);
                return;
            }
            // Type 0 does nothing. Shifting starts once the TCP list holds five buttons: the fifth
            // and each later add move the UDP section down 23 pixels, while the first four do not.
            if ((tcpTreeCount >= 5) && (type > 0))//显示显示5个以后的才处理
            {
                int move = 23;
                /* UDP Move down */
                if (type == 1)
                {
                    // Both UDP panels move together by one button height, keeping the UDP section
                    // below the growing TCP list.
                    PAN_UDP.Location = new Point(PAN_UDP.Location.X, PAN_UDP.Location.Y + move);
                    PAN_UDP_TREE.Location = new Point(PAN_UDP_TREE.Location.X, PAN_UDP_TREE.Location.Y + move);
                }
                else/* Move up */
                {
                    // Any positive type other than 1 moves both panels up by the same 23 pixels.
                    PAN_UDP.Location = new Point(PAN_UDP.Location.X, PAN_UDP.Location.Y - move);
                    PAN_UDP_TREE.Location = new Point(PAN_UDP_TREE.Location.X, PAN_UDP_TREE.Location.Y - move);
                }
            }
        }

        /// <summary>
        /// UDP counterpart of Add_Navigation_Tcp. It keeps no counter and moves no panel, so adding
        /// UDP buttons never repositions anything.
        /// </summary>
        private void Add_Navigation_Udp(Button sbtn)
        {
            sbtn.Text = ServerPlatform.Comm.PublicHelpers.GetUnknown(sbtn.Text);
            // Goes through the form: the list starts hidden, and under Mono a control without a
            // handle neither asks for nor does an Invoke, so the report thread would build it.
            if (this.InvokeRequired)
            {

                delegateAddBtn_UDP deleAdd = new delegateAddBtn_UDP(Add_Navigation_Udp);
                this.Invoke(deleAdd, sbtn);
                return;
            }
            // The button is added and both UDP panels are made visible; the first device therefore
            // reveals the hidden list.
            PAN_UDP_TREE.Controls.Add(sbtn);
            PAN_UDP.Visible = true;
            PAN_UDP_TREE.Visible = true;
        }
    }
}
