/*
 * Runs the TCP receive pipeline: an endless loop takes each queued Received_Group, optionally
 * decrypts its bytes, joins them onto a held partial frame, and forwards them through
 * ForwardConfigHelper before Analyse.analyse turns them into a Report_Group. Unfinished reports
 * and known command frames can be sent to mainFormSetBody; other reports go to the MainUC and
 * MainUC_Bottom pair already registered for the device ID or session, or a new pair is built,
 * registered and activated through its link button. State shared across iterations lives in
 * fields: abnormalList_tcp holds at most one accumulated partial frame, unique_id carries the last
 * resolved device ID, and the TCP dictionaries map IDs, sessions and buttons to controls.
 */
using SharedClass.Enums;
using ServerPlatform.Comm;
using ServerPlatform.Usercontrol;
using SharedClass.Helpers;
using System;
using System.Linq;
using System.Windows.Forms;

namespace ServerPlatform
{
    public partial class MainForm : TForm
    {
        #region TCP

        /// <summary>
        /// Never returns, so it occupies whichever thread calls it. Exceptions from logging,
        /// parsing and lookups are caught locally so one bad frame does not end the loop, but the
        /// Dictionary.Add calls below are not guarded.
        /// </summary>
        private void report_fun_tcp()
        {
            while (true)
            {
                // The queue is polled rather than waited on. An empty queue costs a 1000 ms sleep;
                // each processed frame costs 200 ms, except on the paths that continue early.
                if (queue_receivedgroup_tcp.Count > 0)
                {
                    Received_Group tQueue_Receivedgroup = queue_receivedgroup_tcp.Dequeue();
                    try
                    {
                        byte[] dataBytes = tQueue_Receivedgroup.Hex_Data;

                        #region decryption

                        // Decryption runs only when an algorithm name is configured. A key type
                        // string matching none of the three cases leaves myKeyType at Automatic.
                        if (!string.IsNullOrWhiteSpace(dataEncryptionAlgorithm))
                        {
                            DataEncryptionKeyType myKeyType = DataEncryptionKeyType.Automatic;
                            switch (dataEncryptionKeyType)
                            {
                                case "ASCII String":
                                    myKeyType = DataEncryptionKeyType.ASCII;
                                    break;
                                case "Hex String":
                                    myKeyType = DataEncryptionKeyType.Hex;
                                    break;
                                case "Automatic":
                                    myKeyType = DataEncryptionKeyType.Automatic;
                                    break;
                            }
                            // "AES-256 ECB" is the only algorithm that decrypts. Any other
                            // configured name falls through, so the bytes are copied back
                            // unchanged.
                            switch (dataEncryptionAlgorithm)
                            {
                                case "AES-256 ECB":
                                    {
                                        try
                                        {
                                            // If decryption throws, the error is logged and
                                            // dataBytes still refers to the original Hex_Data, so
                                            // the frame continues undecrypted instead of being
                                            // dropped.
                                            dataBytes = StaticPublicHelpers.byteDecryptByte(tQueue_Receivedgroup.Hex_Data, DataEncryptionAlgorithm.Aes256Decrypt, myKeyType, dataEncryptionKey);
                                        }
                                        catch (Exception exc)
                                        {
                                            PublicHelpers.SaveErrorLog(exc.ToString(), "Platform");
                                        }
                                    }
                                    break;
                            }

                            // Hex_Data is replaced with a fresh array holding the decrypted or
                            // original bytes. Every later step reads Hex_Data, not dataBytes.
                            tQueue_Receivedgroup.Hex_Data = new byte[dataBytes.Length];
                            Array.Copy(dataBytes, tQueue_Receivedgroup.Hex_Data, dataBytes.Length);
                        }

                        #endregion
                    }
                    catch (Exception exc)
                    {
                        PublicHelpers.SaveErrorLog(exc.ToString(), "Platform");
                    }

                    try
                    {
                        // Logs the frame twice, as space-separated hex pairs and as
                        // space-separated decimal byte values. A logging failure is ignored.
                        PublicHelpers.SaveInfoLog(string.Format("From TCP, Hex:【{0}】, Byte:【{1}】",
                            BitConverter.ToString(tQueue_Receivedgroup.Hex_Data).Replace("-", " "),
                            string.Join<byte>(" ", tQueue_Receivedgroup.Hex_Data)),
                            "Platform", DirectionType.Received);
                    }
                    catch (Exception exc)
                    {

                    }

                    #region 進入解析前的處理

                    #region 對包長進行判斷

                    // len stays 0 when hex_frame_length throws. A value of 0 disables the
                    // length-shortfall checks below, since they require len > 0.
                    int len = 0;
                    try
                    {
                        // The expected length is taken from this fragment as received, before any
                        // held bytes are joined onto it.
                        len = StaticPublicHelpers.hex_frame_length(tQueue_Receivedgroup.Hex_Data); //獲取協議實際期望長度
                    }
                    catch (Exception unknow_ex)
                    {

                    }

                    #region 拼包處理

                    // abnormalList_tcp holds the bytes of an incomplete frame from an earlier
                    // iteration. They are placed in front of the new bytes, so held 40 bytes plus
                    // a new 60-byte fragment become a 100-byte Hex_Data.
                    if (abnormalList_tcp.Count > 0)
                    {
                        int sumlen = tQueue_Receivedgroup.Hex_Data.Length;
                        foreach (byte[] bytearrayv in abnormalList_tcp)
                        {
                            sumlen += bytearrayv.Length;
                        }

                        // The buffer is sized from the summed lengths, then filled in list order
                        // followed by the current fragment, so kCount ends exactly at sumlen.
                        byte[] newBytes = new byte[sumlen];
                        int kCount = 0;
                        foreach (byte[] bytearrayv in abnormalList_tcp)
                        {
                            foreach (byte v in bytearrayv)
                            {
                                newBytes[kCount] = v;
                                kCount++;
                            }
                        }
                        foreach (byte v in tQueue_Receivedgroup.Hex_Data)
                        {
                            newBytes[kCount] = v;
                            kCount++;
                        }
                        tQueue_Receivedgroup.Hex_Data = newBytes;
                    }

                    #endregion

                    #region check frame type
                    // checkType marks a text command frame. count and count_o start at 1 and 0,
                    // and the matching branch sets both to the same value.
                    bool checkType = false;
                    int count = 1;
                    int count_o = 0;
                    string data = string.Empty;
                    try
                    {
                        data = StaticPublicHelpers.HexToStr(StaticPublicHelpers.hexsplit(tQueue_Receivedgroup.Hex_Data));
                        if (!string.IsNullOrWhiteSpace(data))
                        {
                            bool flag = SharedPublicHelper.CheckReportCommand(data);
                            // A frame counts as a command if its text starts with +QRY, +RESP,
                            // +ACK or +NACK, or if CheckReportCommand accepts it.
                            if (data.StartsWith("+QRY") || data.StartsWith("+RESP") || data.StartsWith("+ACK") || data.StartsWith("+NACK") || flag)
                            {
                                checkType = true;
                                try
                                {
                                    if (!data.StartsWith("+ACK") && !data.StartsWith("+NACK") && !data.StartsWith("+RESP") && !flag)
                                    {
                                        // Only +QRY frames not accepted by CheckReportCommand read
                                        // a count, from the sixth comma-separated field. A blank
                                        // field gives 1, and a missing or non-numeric field leaves
                                        // count at 1 because the exception is swallowed.
                                        count = int.Parse(string.IsNullOrWhiteSpace(data.Split(',')[5]) ? "1" : data.Split(',')[5]);
                                    }
                                }
                                catch (Exception exc)
                                {

                                }

                                count_o = count;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                    }
                    #endregion

                    #region 對分包進行轉發
                    // Forwarding happens before analysis and for every frame, using the joined
                    // bytes when a held fragment existed.
                    SharedClass.Helpers.ForwardConfigHelper.Redirect(tQueue_Receivedgroup.Hex_Data);
                    #endregion

                    #endregion

                    bool flagAbnormal = false;
                    // The false argument is passed through to Analyse.analyse unchanged. A null
                    // result means the frame produced no report.
                    Report_Group report_group = Analyse.analyse(tQueue_Receivedgroup, false);

                    if (report_group != null)
                    {
                        report_group.Port = CurrentPortNumberTcp;
                    }
                    else
                    {
                        // Skips the rest of the iteration, including the 200 ms delay, so the next
                        // queued frame is read at once.
                        continue;
                    }

                    string str_ascii = string.Empty;

                    // Every path through this branch ends in continue, so unfinished reports never
                    // reach the user-control update or UpdateConnection.
                    if (report_group.Report_Status == Report_Status.UNFINISHED) //在tcp中才有
                    {
                        try
                        {
                            // Uses the analysed bytes when Analyse supplied them, otherwise the
                            // received bytes. The same fallback appears in every later length and
                            // log expression.
                            str_ascii = StaticPublicHelpers.HexToStr(StaticPublicHelpers.hexsplit(report_group.Hex_Data != null ? report_group.Hex_Data : tQueue_Receivedgroup.Hex_Data));
                            
                            if (!string.IsNullOrWhiteSpace(str_ascii))
                            {
                                try
                                {
                                    PublicHelpers.SaveErrorLog(string.Format("Hex To String:【{0}】;Hex:【{1}】;Source Hex:【{2}】",
                                        str_ascii, StaticPublicHelpers.hexsplit(report_group.Hex_Data != null ? report_group.Hex_Data : tQueue_Receivedgroup.Hex_Data), StaticPublicHelpers.hexnox2split(report_group.Hex_Data != null ? report_group.Hex_Data : tQueue_Receivedgroup.Hex_Data)), "Analysis");
                                }
                                catch (Exception exc)
                                {

                                }


                                // Because of the inequality test, unique_id equals
                                // report_group.Unique_ID after this statement in every case,
                                // including a blank or null report ID.
                                if (string.IsNullOrWhiteSpace(unique_id) && !string.IsNullOrWhiteSpace(report_group.Unique_ID) || unique_id != report_group.Unique_ID)
                                {
                                    unique_id = report_group.Unique_ID;
                                }

                                if (!string.IsNullOrWhiteSpace(report_group.Unique_ID))
                                {
                                    unique_id = report_group.Unique_ID;
                                }

                                bool flag = SharedPublicHelper.CheckReportCommand(str_ascii);
                                // Handles unfinished frames that are still recognisable commands
                                // by showing their text directly, instead of waiting for more
                                // bytes.
                                if ((str_ascii.StartsWith("+QRY") || str_ascii.StartsWith("+RESP") || str_ascii.StartsWith("+ACK") || str_ascii.StartsWith("+NACK") || flag) && count <= count_o)
                                {
                                    #region ID襯判斷

                                    try
                                    {
                                        // When the report carries no ID, it is taken from the
                                        // text: the third field for +RESP, otherwise the second
                                        // field. A frame with too few fields leaves unique_id
                                        // blank.
                                        if (string.IsNullOrWhiteSpace(unique_id))
                                        {
                                            if (str_ascii.StartsWith("+RESP"))
                                            {
                                                unique_id = str_ascii.Split(',')[2];
                                            }
                                            else
                                            {
                                                unique_id = str_ascii.Split(',')[1];

                                                // In this branch the "$" and 15-character checks
                                                // apply only to non-RESP frames. An ID rejected here
                                                // stays blank.
                                                if (unique_id.Contains("$")) unique_id = ""; //攝像頭返回的不是真實IMEI
                                                if (flag && unique_id.Length != 15) unique_id = "";
                                            }
                                        }
                                    }
                                    catch (Exception exc)
                                    {

                                    }

                                    #endregion

                                    // The count passed is the byte length of whichever buffer was
                                    // decoded.
                                    mainFormSetBody(str_ascii, unique_id, null,
                                        false, true, report_group.Hex_Data != null ? report_group.Hex_Data.Length
                                        : tQueue_Receivedgroup.Hex_Data.Length, PortType.TCP, "", "", "");
                                    // A frame that was shown completes any pending fragment, so
                                    // the held bytes are discarded.
                                    abnormalList_tcp.Clear();
                                }
                                else if ((len > 0 && len > tQueue_Receivedgroup.Hex_Data.Length) || (checkType && count != count_o))
                                {
                                    if (abnormalList_tcp.Count > 0) abnormalList_tcp.Clear();
                                    // The list is cleared first and then gets the already-joined
                                    // bytes. It therefore keeps one entry that grows with each
                                    // fragment.
                                    abnormalList_tcp.Add(tQueue_Receivedgroup.Hex_Data);
                                    flagAbnormal = true;
                                }
                            }

                            continue;
                        }
                        catch (Exception ex)
                        {
                            continue;
                        }
                    }
                    else if (checkType)
                    {
                        // str_ascii is always empty here, because the only branch that fills it
                        // ends in continue.
                        if (string.IsNullOrWhiteSpace(str_ascii))
                        {
                            str_ascii = StaticPublicHelpers.HexToStr(
                                StaticPublicHelpers.hexsplit(report_group.Hex_Data != null ? report_group.Hex_Data : tQueue_Receivedgroup.Hex_Data)
                                );
                        }

                        bool flag = SharedPublicHelper.CheckReportCommand(str_ascii);
                        if ((str_ascii.StartsWith("+QRY") || str_ascii.StartsWith("+RESP") || str_ascii.StartsWith("+ACK") || str_ascii.StartsWith("+NACK") || flag) && count <= count_o)
                        {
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
                                    // Same fallback as the unfinished branch, but here the "$" and
                                    // length checks below also apply to +RESP IDs.
                                    if (str_ascii.StartsWith("+RESP"))
                                    {
                                        unique_id = str_ascii.Split(',')[2];
                                    }
                                    else
                                    {
                                        unique_id = str_ascii.Split(',')[1];
                                    }

                                    if (unique_id.Contains("$")) unique_id = ""; //攝像頭返回的不是真實IMEI
                                    if (flag && unique_id.Length != 15) unique_id = "";
                                }
                            }
                            catch (Exception exc)
                            {

                            }

                            // A device whose ID already has a bottom control, under TCP or UDP, is
                            // treated as a control response: its text goes to mainFormSetBody and
                            // the frame is not routed as a report.
                            bool iscontrol = false;
                            //以下判斷為了兼容分包的數據
                            if (dic_uniqueid_uc_bottom_tcp.Keys.Contains(unique_id))
                            {
                                iscontrol = true;
                                //結束此分包數據，使用控制響應
                            }
                            else if (dic_uniqueid_uc_bottom_udp.Keys.Contains(unique_id))
                            {
                                iscontrol = true;
                                //結束此分包數據，使用控制響應
                            }

                            // Ascii_Data is filled from the decoded text only when Analyse left it
                            // blank.
                            report_group.Ascii_Data = string.IsNullOrWhiteSpace(report_group.Ascii_Data) ? str_ascii : report_group.Ascii_Data;
                            if (iscontrol)
                            {
                                mainFormSetBody(str_ascii, unique_id, null,
                                             false, true, report_group.Hex_Data != null ? report_group.Hex_Data.Length
                                             : tQueue_Receivedgroup.Hex_Data.Length, PortType.TCP, "", "", "");
                            }

                            // Any recognised command frame clears the held fragment, whether or
                            // not it is a control response.
                            if (abnormalList_tcp.Count > 0) abnormalList_tcp.Clear();

                            if (iscontrol)
                            {
                                continue;
                            }
                        }
                    }

                    // Holds the frame when the expected length exceeds the bytes received. For
                    // example, len 120 with 80 bytes received stores those 80 bytes for the next
                    // fragment to join.
                    if ((len > 0 && len > tQueue_Receivedgroup.Hex_Data.Length) || (checkType && count != count_o))
                    {
                        if (abnormalList_tcp.Count > 0) abnormalList_tcp.Clear();
                        abnormalList_tcp.Add(tQueue_Receivedgroup.Hex_Data);
                        flagAbnormal = true;
                    }

                    #region 用於暫存拼包數據

                    // A held fragment is logged and skipped until the rest arrives. It is neither
                    // shown nor routed to a control.
                    if (flagAbnormal)
                    {
                        try
                        {
                            PublicHelpers.SaveErrorLog(string.Format("Length inconsistency:【actual:{0},received:{1}】【{2}】", len, tQueue_Receivedgroup.Hex_Data.Length, StaticPublicHelpers.hexsplit(tQueue_Receivedgroup.Hex_Data).Trim()), "Platform");
                            continue;
                        }
                        catch (Exception exc)
                        {
                            continue;
                        }
                    }


                    #endregion

                    #region 異常保存

                    if (!string.IsNullOrWhiteSpace(data) && report_group.List_ascii_data.Count > 0)
                    {
                        // Because && binds tighter than ||, the log is written either when the
                        // text starts with none of "+", "-", "2B", "2D", or when it looks like an
                        // HTTP GET with User-Agent, or contains "Cookie:" or "MSSQLServer", and
                        // the first ascii item is "[]".
                        if (!data.StartsWith("+") && !data.StartsWith("-") && !data.StartsWith("2B") && !data.StartsWith("2D")
                            || (data.StartsWith("GET") && data.Contains("HTTP") && data.Contains("User-Agent") || data.Contains("Cookie:") || data.Contains("MSSQLServer")) && report_group.List_ascii_data[0] == "[]")
                        {
                            try
                            {
                                PublicHelpers.SaveErrorLog(string.Format("Hex To String:【{0}】;Hex:【{1}】;Source Hex:【{2}】",
                                    data, StaticPublicHelpers.hexsplit(report_group.Hex_Data != null ? report_group.Hex_Data : tQueue_Receivedgroup.Hex_Data)
                                    , StaticPublicHelpers.hexnox2split(report_group.Hex_Data != null ? report_group.Hex_Data : tQueue_Receivedgroup.Hex_Data))
                                    , "Analysis");
                            }
                            catch (Exception exc)
                            {

                            }
                        }
                    }

                    // flagAbnormal is always false here, since flagged frames continued above. Any
                    // held fragment is therefore dropped once a frame is handled normally.
                    if (!flagAbnormal && abnormalList_tcp.Count > 0 || abnormalList_tcp.Count > 2)
                    {
                        abnormalList_tcp.Clear();
                    }

                    #endregion

                    #region 接收到包,新建Usercontrol

                    // unique_id is a field. If no branch above set it and the report has no ID, it
                    // keeps the value from the previous frame.
                    if (string.IsNullOrWhiteSpace(unique_id) && !string.IsNullOrWhiteSpace(report_group.Unique_ID))
                    {
                        unique_id = report_group.Unique_ID;
                    }

                    if (!string.IsNullOrWhiteSpace(report_group.Unique_ID))
                    {
                        unique_id = report_group.Unique_ID;
                    }

                    // A still-blank ID is given the placeholder from GetUnknown so the connection
                    // record has a name.
                    if (string.IsNullOrWhiteSpace(unique_id))
                    {
                        unique_id = PublicHelpers.GetUnknown(unique_id);
                    }

                    // Only command frames write the text-derived or placeholder ID back into the
                    // report. Other frames without an ID keep a blank Unique_ID and can be matched
                    // only by session.
                    if (checkType && !string.IsNullOrWhiteSpace(unique_id) && string.IsNullOrWhiteSpace(report_group.Unique_ID))
                    {
                        report_group.Unique_ID = unique_id;
                    }

                    // Lookup order: a known device ID first, then a known session when the report
                    // has no ID. Otherwise a new pair of controls is created.
                    if (dic_uniqueid_uc_tcp.Keys.Contains(report_group.Unique_ID))
                    {
                        unique_id = report_group.Unique_ID;
                        // With auto_lock on, both controls get true. With it off, the bottom
                        // control gets the main control's own stop-refresh state, while the main
                        // control still receives auto_lock.
                        var lock_result = auto_lock;
                        try
                        {
                            if (!auto_lock)
                            {
                                lock_result = dic_uniqueid_uc_tcp[report_group.Unique_ID].UC_Is_Stop_Refresh;
                            }
                        }
                        catch (Exception exc)
                        {

                        }

                        //已有連接,更新數據
                        dic_uniqueid_uc_tcp[report_group.Unique_ID].Report_Handle(
                            report_group, auto_hbd, auto_sack_tcp, auto_sack_udp, auto_lock, Net_Type.TCP
                            );

                        // Assumes the bottom dictionary holds the same ID as the main dictionary,
                        // which the creation branch below keeps by adding both together.
                        dic_uniqueid_uc_bottom_tcp[report_group.Unique_ID].Report_Handle(
                            report_group, auto_hbd, auto_sack_tcp, auto_sack_udp, lock_result, real_time_track_map,
                            trackingData, Net_Type.TCP
                            );
                    }
                    else if (dic_session_uc_tcp.Keys.Contains(report_group.My_Session) && string.IsNullOrWhiteSpace(report_group.Unique_ID))
                    {
                        // Same lock resolution as the ID path, keyed by session.
                        var lock_result = auto_lock;
                        try
                        {
                            if (!auto_lock)
                            {
                                lock_result = dic_session_uc_tcp[report_group.My_Session].UC_Is_Stop_Refresh;
                            }
                        }
                        catch (Exception exc)
                        {

                        }
                        //已有連接,更新數據
                        dic_session_uc_tcp[report_group.My_Session].Report_Handle(
                            report_group, auto_hbd, auto_sack_tcp, auto_sack_udp, auto_lock, Net_Type.TCP
                            );

                        dic_session_uc_bottom_tcp[report_group.My_Session].Report_Handle(
                           report_group, auto_hbd, auto_sack_tcp, auto_sack_udp, lock_result, real_time_track_map,
                           trackingData, Net_Type.TCP
                           );
                    }
                    else
                    {
                        //新建UC
                        MainUC tMainUC = new MainUC(report_group.My_Session, report_group.Unique_ID, this, CurrentPortNumberTcp);
                        // The new main control is fed this first report before it is registered.
                        tMainUC.Dock = DockStyle.Fill;
                        tMainUC.Report_Handle(
                            report_group, auto_hbd, auto_sack_tcp, auto_sack_udp, auto_lock, Net_Type.TCP
                            );
                        if (!dic_session_uc_tcp.Keys.Contains(report_group.My_Session)) dic_session_uc_tcp.Add(report_group.My_Session, tMainUC);
                        // A session already present keeps its existing control mapping. The device
                        // ID and button are always added, so these maps grow with each new pair.
                        dic_uniqueid_uc_tcp.Add(report_group.Unique_ID, tMainUC);

                        // add_link returns the button that becomes the key for both controls in
                        // the button dictionaries.
                        Button tButton = add_link(report_group.Unique_ID, Net_Type.TCP);
                        dic_button_uc_tcp.Add(tButton, tMainUC);

                        //new bottom usercontrol
                        MainUC_Bottom MainUC_Bottom = new MainUC_Bottom(report_group.My_Session, report_group.Unique_ID, tMainUC, CurrentPortNumberTcp, CurrentIsMqtt, real_time_track_map, trackingData);
                        MainUC_Bottom.Dock = DockStyle.Fill;
                        // Commands sent from the bottom control are routed to SendCmdClient.
                        MainUC_Bottom.delegateSendMqtt += SendCmdClient;
                        MainUC_Bottom.Report_Handle(
                            report_group, auto_hbd, auto_sack_tcp, auto_sack_udp, auto_lock, real_time_track_map,
                            trackingData, Net_Type.TCP
                            );
                        if (!dic_session_uc_bottom_tcp.Keys.Contains(report_group.My_Session)) dic_session_uc_bottom_tcp.Add(report_group.My_Session, MainUC_Bottom);
                        dic_uniqueid_uc_bottom_tcp.Add(report_group.Unique_ID, MainUC_Bottom);
                        dic_button_uc_bottom_tcp.Add(tButton, MainUC_Bottom);

                        // Keeps the shared unique_id in step with the newly registered device
                        // before its button is activated.
                        unique_id = report_group.Unique_ID;
                        //按下連接按鈕激活
                        BTN_Perform_Tcp_Click(tButton);
                    }
                    #endregion

                    try
                    {
                        // Records the session and resolved ID in connectionList. A failure here
                        // does not stop the loop.
                        PublicHelpers.UpdateConnection(connectionList, report_group.My_Session, string.Empty, string.Empty, string.Empty, EnmProtocolType.TCP, unique_id);
                    }
                    catch (Exception exc)
                    {
                    }
                    #endregion
                    // The 200 ms pause after each handled frame limits how fast the queue is
                    // drained.
                    StaticPublicHelpers.Delay(200);
                }
                else
                {
                    // The queue was empty, so the loop sleeps longer before polling again.
                    StaticPublicHelpers.Delay(1000);
                }
            }
        }

        #endregion
    }
}
