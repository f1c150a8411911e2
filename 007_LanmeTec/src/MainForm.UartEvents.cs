/*
 * Handles the serial link's traffic for the main form. Each received chunk is queued for the log.
 * It is then checked for a reset or ready reply, which closes and reopens the port. A +PROBE:
 * reply refreshes the stored probe's config entries. While a read-all runs, the chunk is split
 * into lines whose AT@ commands are handed to the command controls of the active preset. The
 * read-all state lives in form fields that persist across events: isConfigReadAll,
 * operationPresetRead, the checkFinish flags and resultRead. A reply spread over many chunks is
 * therefore assembled in arrival order and finished when an end marker appears. The realtime
 * handlers build one SpecialSend command from a RealtimeOperation control and set the flags the
 * receive handler later reads. The remaining handlers report transfer results, show errors,
 * refresh port status and move focus after a control click.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Timers;
using CefSharp;
using CommandUC;
using CommandUC.ChildForms;
using CommandUC.Comm;
using Communication;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SharedClass;
using SharedClass.Helpers;

namespace LanmeTec
{
    /// <summary>
    /// MainForm
    /// </summary>
    public partial class MainForm : TForm {

        #region UART_CONNECTION

        /// <summary>
        /// Runs once per received chunk and takes four independent passes over e.Received_Data:
        /// logging, reset detection, probe parsing, then read-all parsing. A failure in the probe
        /// or read-all pass is caught and logged without stopping the handler.
        /// </summary>
        void uart_connection_After_Received_Event(object sender, AfterReceivedEventArgs e) {
            try {
                // Queues the chunk with the "<---" incoming marker and the event's timestamp. A
                // failure here is only logged, so the later passes still run.
                queue_log.Enqueue(new Log_Data("<---", e.Datetime, e.Received_Data));
            }
            catch (Exception ex) {
                // The logged message includes the raw received text and the full exception.
                PublicHelpers.SaveErrorLog(string.Format("uart_connection_After_Received_Event queue_log.Enqueue异常--》 Received_Data:【{0}】;Error:【{1}】", e.Received_Data, ex.ToString()));
            }

            // Three cases trigger a reconnect. In the first, a remote reboot was requested and the
            // chunk contains "Reset BB successfully", with either capital or small S. In the
            // second, the chunk starts with that text, whatever the flag. In the third,
            // upgrade-clear mode is on and the chunk contains "RDY".
            if ((isRebootTerminalRemotely && ((e.Received_Data.Contains("Reset BB successfully") || e.Received_Data.Contains("Reset BB Successfully")))) ||
                (e.Received_Data.StartsWith("Reset BB successfully") || e.Received_Data.StartsWith("Reset BB Successfully") ||
                 (StaticParams.is_upgrade_clear && e.Received_Data.Contains("RDY")))) {
                // This first call is made while isRebootTerminalRemotely may still be true, so it
                // can take the close branch, which also sets the login mode to Null.
                RebootTerminalRemotelyConnectedDisconnected();
                // Blocks the thread that raised the event for 1.5 seconds before reopening.
                Thread.Sleep(1500);
                isRebootTerminalRemotely = false;
                // With the remote flag now cleared, this second call takes the reopen branch
                // unless isRebootTerminal is set. On that branch the login mode becomes Connected
                // if the port opens.
                RebootTerminalRemotelyConnectedDisconnected();
                // Upgrade-clear is a one-shot mode: the flag and the remembered upgrade port name
                // are reset once the ready reply has been handled.
                if (StaticParams.is_upgrade_clear) {
                    StaticParams.is_upgrade_clear = false;
                    StaticParams.upgrade_portname = string.Empty;
                }
            }

            try {
                // Only a chunk that starts with "+PROBE:" is parsed here. The fields are
                // comma-separated.
                if (e.Received_Data != null && !string.IsNullOrWhiteSpace(e.Received_Data) && e.Received_Data.StartsWith("+PROBE:")) {
                    string[] probeArray = e.Received_Data.Split(',');
                    // More than six fields are required: five fixed header fields, then info
                    // fields.
                    if (probeArray != null && probeArray.Length > 6) {
                        ProbeArgs probe = new ProbeArgs();
                        // The first field is compared with "0" to set the password-correct flag.
                        // Fields 1 to 4 hold the device type and the protocol type, root and
                        // version.
                        probe.Is_Correct_Password = probeArray[0].Equals("0");
                        probe.Device_Type = probeArray[1];
                        probe.Protocol_Type = probeArray[2];
                        probe.Protocol_Root = probeArray[3];
                        probe.Protocol_Version = probeArray[4];
                        if (probeArray.Length > 6) {
                            // The loop reads fields 5 through the second-to-last. The final comma
                            // field is never parsed as an info pair.
                            for (int index = 5; index < probeArray.Length - 1; index++) {
                                int separatorIndex = probeArray[index].IndexOf("|");
                                // Each info field is "number|value", and the number is cast to
                                // Info_Type. For example, "3|abc" gives Info_Type 3 with value
                                // "abc". A field without "|" makes IndexOf return -1, so Substring
                                // throws and the catch below logs the chunk.
                                Info_Type infoType = (Info_Type)int.Parse(probeArray[index].Substring(0, separatorIndex));
                                string infoValue = probeArray[index].Substring(separatorIndex + 1);
                                // If the same info type appears twice, the later value overwrites
                                // the earlier one.
                                if (probe.Dic_InfoType_Value.ContainsKey(infoType)) {
                                    probe.Dic_InfoType_Value[infoType] = infoValue;
                                }
                                else {
                                    probe.Dic_InfoType_Value.Add(infoType, infoValue);
                                }
                            }
                        }
                        // The stored probe is updated only when it exists and reports the same
                        // device type as this reply. Only the running-config and supported-configs
                        // entries are copied, and only when the stored probe already has those
                        // keys.
                        if (StaticParams.probe_obj != null && StaticParams.probe_obj.Device_Type == probe.Device_Type) {
                            if (StaticParams.probe_obj.Dic_InfoType_Value.ContainsKey(Info_Type.CURR_RUNNING_CONFIG)) {
                                // Reading the new probe's dictionary throws if this reply lacked
                                // the key. The exception is caught below, and the tips are then
                                // not refreshed.
                                StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.CURR_RUNNING_CONFIG] = probe.Dic_InfoType_Value[Info_Type.CURR_RUNNING_CONFIG];
                            }
                            if (StaticParams.probe_obj.Dic_InfoType_Value.ContainsKey(Info_Type.SUPPORTED_CONFIGS)) {
                                StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.SUPPORTED_CONFIGS] = probe.Dic_InfoType_Value[Info_Type.SUPPORTED_CONFIGS];
                            }
                            // Refreshes the running-config hint from the updated stored probe.
                            setCurrRunningConfigTips();
                        }
                    }
                }
            }
            catch (Exception ex) {
                PublicHelpers.SaveErrorLog(string.Format("uart_connection_After_Received_Event 显示终端配套 --》 Received_Data:【{0}】;Error:【{1}】", e.Received_Data, ex.ToString()));
            }

            // Reset for every chunk. It records whether this chunk itself echoed AT+ESLP=1, so the
            // sleep command is not sent a second time when the read-all finishes.
            isATESLP1 = false;
            // Set just before an AT@ line is parsed. The catch block uses it to tell a parsing
            // failure from other failures.
            bool throwsException = false;
            try {
                string temp_Received_Data = e.Received_Data;
                // Line parsing happens only while a read-all is in progress (isConfigReadAll).
                // Otherwise chunks are ignored here.
                if (!string.IsNullOrWhiteSpace(temp_Received_Data) && isConfigReadAll) {
                    string[] itemsReadLineArray = null;
                    // Separators are tried in a fixed order: real CRLF, then the literal
                    // four-character text backslash-r-backslash-n, then LF, then CR. The first one
                    // found is used. A chunk with none of them leaves the array null and is not
                    // processed in this pass.
                    if (temp_Received_Data.Contains("\r\n")) {
                        itemsReadLineArray = temp_Received_Data.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                    }
                    else if (temp_Received_Data.Contains("\\r\\n")) {
                        itemsReadLineArray = temp_Received_Data.Split(new string[] { "\\r\\n" }, StringSplitOptions.RemoveEmptyEntries);
                    }
                    else if (temp_Received_Data.Contains("\n")) {
                        itemsReadLineArray = temp_Received_Data.Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
                    }
                    else if (temp_Received_Data.Contains("\r")) {
                        itemsReadLineArray = temp_Received_Data.Split(new string[] { "\r" }, StringSplitOptions.RemoveEmptyEntries);
                    }
                    if (itemsReadLineArray != null) {
                        foreach (string itemReadLine in itemsReadLineArray) {
                            string _itemsReadLine = itemReadLine.Trim();
                            if (!string.IsNullOrWhiteSpace(_itemsReadLine)) {
                                string[] readArray = null;
                                // Each piece from the outer split is split again. A piece can
                                // still hold a different separator form, such as a literal
                                // backslash sequence inside a line split on real CRLF.
                                if (_itemsReadLine.Contains("\r\n")) {
                                    readArray = _itemsReadLine.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                                }
                                else if (_itemsReadLine.Contains("\\r\\n")) {
                                    readArray = _itemsReadLine.Split(new string[] { "\\r\\n" }, StringSplitOptions.RemoveEmptyEntries);
                                }
                                else if (_itemsReadLine.Contains("\n")) {
                                    readArray = _itemsReadLine.Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
                                }
                                else if (_itemsReadLine.Contains("\r")) {
                                    readArray = _itemsReadLine.Split(new string[] { "\r" }, StringSplitOptions.RemoveEmptyEntries);
                                }
                                else {
                                    // Assume that it's a one-line result
                                    readArray = _itemsReadLine.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                                }
                                foreach (string read in readArray) {
                                    string read_line = read.Trim();
                                    // Echoes and noise are skipped: lines with AT@GTC, a bare
                                    // "],", the probe query and the probe reply. Skipped lines
                                    // also leave the checkFinish flags untouched.
                                    if (!string.IsNullOrWhiteSpace(read_line) && !read_line.Contains("AT@GTC") && read_line != "]," &&
                                        !read_line.StartsWith("AT@PROBE?") && !read_line.StartsWith("+PROBE:")) {
                                        if (read_line.Contains("AT+ESLP=1")) {
                                            // Remembers that the device already echoed the sleep
                                            // command within this chunk.
                                            isATESLP1 = true;
                                        }
                                        // The checkFinish flags form a small state machine that
                                        // persists across chunks. A line with a CRC key sets stage
                                        // 1. Each following line that starts with "}" advances to
                                        // stage 2 and then stage 3. Any other non-skipped line
                                        // resets all three. So a CRC line followed directly by two
                                        // closing-brace lines marks the end of the reply.
                                        if (read_line.Contains("\"CRC\":") || read_line.Contains("'CRC':")) {
                                            checkFinish1 = true;
                                            checkFinish2 = false;
                                            checkFinish3 = false;
                                        }
                                        else if (checkFinish1 && !checkFinish2 && read_line.StartsWith("}")) {
                                            checkFinish2 = true;
                                            checkFinish3 = false;
                                        }
                                        else if (checkFinish1 && checkFinish2 && read_line.StartsWith("}")) {
                                            checkFinish3 = true;
                                        }
                                        else {
                                            checkFinish1 = false;
                                            checkFinish2 = false;
                                            checkFinish3 = false;
                                        }
                                        // A "Config0" to "Config3" marker switches the preset that
                                        // later AT@ lines are parsed into and records that the
                                        // reply holds several configs. The choice persists across
                                        // chunks until another marker appears.
                                        if (read_line.Contains("Config0")) {
                                            operationPresetRead = OperationPreset.Preset0;
                                            isExistMultiConfig = true;
                                        }
                                        else if (read_line.Contains("Config1")) {
                                            operationPresetRead = OperationPreset.Preset1;
                                            isExistMultiConfig = true;
                                        }
                                        else if (read_line.Contains("Config2")) {
                                            operationPresetRead = OperationPreset.Preset2;
                                            isExistMultiConfig = true;
                                        }
                                        else if (read_line.Contains("Config3")) {
                                            operationPresetRead = OperationPreset.Preset3;
                                            isExistMultiConfig = true;
                                        }
                                        else if (read_line.Contains("AT@") && read_line.Contains("$")) {
                                            throwsException = true;
                                            string itemReadLine2 = read_line;
                                            List<string> itemReadLine2List = new List<string>();
                                            string[] itemReadLine2Array = itemReadLine2.Split(new string[] { "AT@" }, StringSplitOptions.RemoveEmptyEntries);
                                            // The line is split two ways, on "AT@" and on "$".
                                            // Together they decide whether it packs several
                                            // commands.
                                            string[] itemReadLine2Array2 = itemReadLine2.Split(new string[] { "$" }, StringSplitOptions.RemoveEmptyEntries);
                                            try {
                                                // An AT@CMD line, quoted or not, with more than one
                                                // "$" has its "$" split replaced by the whole line.
                                                // That keeps it out of the mixed branch, so the "$"
                                                // characters in its payload are not treated as
                                                // command ends.
                                                if (itemReadLine2.StartsWith("\"AT@CMD=") || itemReadLine2.StartsWith("AT@CMD=")) {
                                                    char delimiter = '$';
                                                    int count = itemReadLine2.Count(c => c == delimiter);
                                                    if (count > 1) {
                                                        itemReadLine2Array2 = new string[] { itemReadLine2 };
                                                    }
                                                }
                                            }
                                            catch (Exception) {
                                            }
                                            // Both splits need more than two parts. For example,
                                            // "AT@A=1$AT@B=2$AT@C=3$" gives three parts each way.
                                            // Each "$" part then gets its "$" back and is kept
                                            // only if it still contains "AT@", giving three
                                            // separate commands.
                                            if (itemReadLine2Array.Length > 2 && itemReadLine2Array2.Length > 2) {
                                                // The received data is mixed
                                                foreach (string item in itemReadLine2Array2) {
                                                    string replaceStr = item + "$";
                                                    if (replaceStr.Contains("AT@") && replaceStr.Contains("$")) {
                                                        itemReadLine2List.Add(replaceStr);
                                                    }
                                                }
                                            }
                                            else {
                                                // Otherwise the whole line is handled as a single
                                                // command.
                                                itemReadLine2List.Add(itemReadLine2);
                                            }
                                            if (itemReadLine2List != null && itemReadLine2List.Count > 0) {
                                                foreach (string itemReadLine2_line in itemReadLine2List) {
                                                    string operation_item_key = string.Empty;
                                                    // Removes the quote-comma-quote between entries of a
                                                    // quoted list, so a following command starts
                                                    // directly with "AT@".
                                                    string itemReadLine3 = itemReadLine2_line.Replace("\", \"AT@", "AT@").Replace("\",\"AT@", "AT@");
                                                    string[] itemReadLine3_ = itemReadLine3.Split(',');
                                                    // The key is the text between the first "@" and the
                                                    // first "=" of the first comma field. For example,
                                                    // "AT@QRC=*,3d,..." gives "QRC". A field with no "="
                                                    // makes Substring throw, which is caught by the
                                                    // outer handler.
                                                    operation_item_key = itemReadLine3_[0].Substring(itemReadLine3_[0].IndexOf("@") + 1);
                                                    operation_item_key = operation_item_key.Substring(0, operation_item_key.IndexOf("="));
                                                    // For QRC, the second comma field is appended to the
                                                    // key. "AT@QRC=*,3d,..." becomes "QRC3d".
                                                    if (operation_item_key.Equals("QRC")) {
                                                        operation_item_key += itemReadLine3_[1];
                                                    }
                                                    // Cuts from the first "AT@" up to, but not
                                                    // including, the first "$". For example,
                                                    // "\"AT@GPS=1,2$\"" starts at index 1 with length
                                                    // 10, giving "AT@GPS=1,2" without the quotes or the
                                                    // "$".
                                                    int itemReadLineStartCount = itemReadLine3.IndexOf("AT@");
                                                    int itemReadLineEndCount = itemReadLine3.IndexOf("$") - itemReadLine3.IndexOf("AT@");
                                                    // For an AT@CMD command, quoted or not, the length
                                                    // runs to the last "$" of the command text, so any
                                                    // "$" inside the payload is kept.
                                                    if (itemReadLine3.Substring(itemReadLineStartCount).StartsWith("AT@CMD")) {
                                                        itemReadLineEndCount = itemReadLine3.LastIndexOf("$") - itemReadLineStartCount;
                                                    }
                                                    // The command text passed to the control no longer
                                                    // carries its surrounding quotes or its closing "$".
                                                    itemReadLine3 = itemReadLine3.Substring(itemReadLineStartCount, itemReadLineEndCount);
                                                    // SETPOWER lines are neither parsed nor counted as
                                                    // failures.
                                                    if (operation_item_key != "SETPOWER") {
                                                        // Stays true while parsed values are pushed into the
                                                        // controls. It is set back to false when the
                                                        // read-all completes or is aborted in the catch
                                                        // below.
                                                        UCStaticParams.PublicCurrentFromImport = true;
                                                        // Only when the text contains "AT@QRC=*,3d," is
                                                        // every lowercase "d" in the key uppercased. "QRC3d"
                                                        // becomes "QRC3D" and "QRC3dH" becomes "QRC3DH".
                                                        if (operation_item_key == "3d" || operation_item_key == "QRC3d" || operation_item_key == "QRC3dH") {
                                                            if (itemReadLine3.Contains("AT@QRC=*,3d,")) {
                                                                operation_item_key = operation_item_key.Replace("d", "D");
                                                            }
                                                        }
                                                        try {
                                                            // Each preset has its own control dictionary.
                                                            // Preset0 is looked up by the raw key, and the other
                                                            // presets use the key mapped through GetUcPresetKey
                                                            // for that preset. A missing key or a false result
                                                            // from ParseCommandContext adds the key to the
                                                            // failure list.
                                                            switch (operationPresetRead) {
                                                                case OperationPreset.Preset0:
                                                                    if (!UCStaticParams.dic_command_uc_1.Keys.Contains(operation_item_key) || !UCStaticParams.dic_command_uc_1[operation_item_key].ParseCommandContext(itemReadLine3, ",,,,,,")) {
                                                                        // resultRead collects failed keys separated by
                                                                        // spaces and may repeat a key. It is deduplicated
                                                                        // only when the result is shown.
                                                                        resultRead += (operation_item_key + " ");
                                                                    }
                                                                    break;
                                                                case OperationPreset.Preset1:
                                                                    if (!UCStaticParams.dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey(operation_item_key, OperationPreset.Preset1)) ||
                                                                        !UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey(operation_item_key, OperationPreset.Preset1)].ParseCommandContext(itemReadLine3, ",,,,,,")) {
                                                                        resultRead += (operation_item_key + " ");
                                                                    }
                                                                    break;
                                                                case OperationPreset.Preset2:
                                                                    if (!UCStaticParams.dic_command_uc_3.Keys.Contains(StaticPublicHelpers.GetUcPresetKey(operation_item_key, OperationPreset.Preset2)) ||
                                                                        !UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey(operation_item_key, OperationPreset.Preset2)].ParseCommandContext(itemReadLine3, ",,,,,,")) {
                                                                        resultRead += (operation_item_key + " ");
                                                                    }
                                                                    break;
                                                                case OperationPreset.Preset3:
                                                                    if (!UCStaticParams.dic_command_uc_4.Keys.Contains(StaticPublicHelpers.GetUcPresetKey(operation_item_key, OperationPreset.Preset3)) ||
                                                                        !UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey(operation_item_key, OperationPreset.Preset3)].ParseCommandContext(itemReadLine3, ",,,,,,")) {
                                                                        resultRead += (operation_item_key + " ");
                                                                    }
                                                                    break;
                                                            }
                                                        }
                                                        catch (Exception) {
                                                            // An exception from a control's parser counts as a
                                                            // failure for that key rather than aborting the
                                                            // whole read.
                                                            resultRead += (operation_item_key + " ");
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else if (read_line.Contains("}AT+ESLP=1") ||
                                                (checkFinish1 && checkFinish2 && checkFinish3) ||
                                                (read_line.Contains("\"CRC\":") && isSingleConfigExecute && supportedConfigs <= 0 && !isExistMultiConfig)) {
                                            try {
                                                // Sends AT+ESLP=1 only when this chunk did not
                                                // already echo it. Any send error is swallowed so
                                                // the cleanup still runs.
                                                if (!isATESLP1) {
                                                    uart_connection.at_eslp_1(true);
                                                }
                                            }
                                            catch (Exception) {
                                            }
                                            UCStaticParams.PublicCurrentFromImport = false;
                                            // Marks the read-all as executed and leaves both read
                                            // modes, so later chunks are not parsed as
                                            // configuration.
                                            isReadAllExecState = true;
                                            isSingleConfigExecute = false;
                                            isConfigReadAll = false;
                                            // An empty failure list means every parsed command was
                                            // accepted.
                                            if (string.IsNullOrWhiteSpace(resultRead)) {
                                                ShowResultBox(() => new CustomMessageBox(this, true, OperationType.Read, "Succeed to Query All Commands"));
                                            }
                                            else {
                                                // The failure keys go through GetStringListAssistV7.
                                                // Duplicates in the list it returns are dropped with
                                                // Distinct, and the rest are rejoined with single
                                                // spaces, so a key that failed several times is
                                                // named once.
                                                resultRead = string.Join(" ", resultRead.GetStringListAssistV7().Distinct());
                                                ShowResultBox(() => new CustomMessageBox(this, false, OperationType.Read, "Failed to Query " + resultRead));
                                            }
                                            // Cleared so the next read-all starts with an empty
                                            // failure list.
                                            resultRead = string.Empty;
                                            try {
                                                // Both ways of closing the progress indicator are
                                                // tried, each in its own try block, so a failure in
                                                // one does not block the other or the timer stop.
                                                ThreadScanninggifClose();
                                            }
                                            catch (Exception) {
                                            }
                                            try {
                                                if (is_scanninggif) {
                                                    if (scanninggif != null) {
                                                        scanninggif.Close();
                                                    }
                                                    is_scanninggif = false;
                                                }
                                            }
                                            catch (Exception) {
                                            }
                                            //回复AT@ESLP=1成功之后
                                            try {
                                                // Stops the read-all timer once the reply has been
                                                // fully handled.
                                                ReadAll_Timer.Stop();
                                            }
                                            catch (Exception) {
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                // Logs the raw chunk with the exception, whatever caused it.
                PublicHelpers.SaveErrorLog(string.Format("uart_connection_After_Received_Event 读取所有配置指令 --》 Received_Data:【{0}】;Error:【{1}】", e.Received_Data, ex.ToString()));
                // The read is finished early only if a single-config read was running and the
                // failure came after an AT@ line was reached. Any other failure is only logged,
                // and the read-all stays active for later chunks.
                if (isSingleConfigExecute && throwsException) {
                    try {
                        if (!isATESLP1) {
                            uart_connection.at_eslp_1(true);
                        }
                    }
                    catch (Exception) {
                    }
                    // Mirrors the normal completion path, minus setting isReadAllExecState. It
                    // still sends the sleep command if needed, reports success or the failed keys,
                    // and stops the timer.
                    UCStaticParams.PublicCurrentFromImport = false;
                    isSingleConfigExecute = false;
                    isConfigReadAll = false;
                    if (string.IsNullOrWhiteSpace(resultRead)) {
                        ShowResultBox(() => new CustomMessageBox(this, true, OperationType.Read, "Succeed to Query All Commands"));
                    }
                    else {
                        resultRead = string.Join(" ", resultRead.GetStringListAssistV7().Distinct());
                        ShowResultBox(() => new CustomMessageBox(this, false, OperationType.Read, "Failed to Query " + resultRead));
                    }
                    resultRead = string.Empty;
                    try {
                        ThreadScanninggifClose();
                    }
                    catch (Exception) {
                    }
                    try {
                        if (is_scanninggif) {
                            scanninggif.Close();
                            is_scanninggif = false;
                        }
                    }
                    catch (Exception) {
                    }
                    //回复AT@ESLP=1成功之后
                    try {
                        ReadAll_Timer.Stop();
                    }
                    catch (Exception) {
                    }
                }
            }
        }

        private void uart_connection_After_Upgrade_Event(object sender, AfterUpgradeEventArgs e) {
        }

        /// <summary>
        /// Acts only while a send-all transfer is pending (isConfigSendRead). Messages other than
        /// exact "Success" or the listed failure texts are ignored, and the operation stays
        /// pending.
        /// </summary>
        void uart_connection_After_Transfer_Event(object sender, AfterTransferEventArgs e) {
            if (isConfigSendRead) {
                string _message = e.Tip_Message;
                // Success and failure run the same cleanup. Each clears the pending flag, closes
                // the progress dialog, and deletes and forgets the temporary file before showing
                // the result box.
                if (_message.Equals("Success")) {
                    isConfigSendRead = false;
                    if (is_scanninggif) {
                        scanninggif.Close();
                        is_scanninggif = false;
                    }
                    try {
                        // A delete error is swallowed. The stored path is then left unchanged,
                        // because the reset to empty comes after the delete in the same try block.
                        File.Delete(configSendReadTempPath);
                        configSendReadTempPath = string.Empty;
                    }
                    catch (Exception) {
                    }
                    ShowResultBox(() => new CustomMessageBox(this, true, OperationType.Send, "Succeed to Configure All Commands"));
                }
                else if (_message.Contains("Fail") || _message.Contains("doesn't match") || _message.Contains("Invalid ENC File")) {
                    isConfigSendRead = false;
                    if (is_scanninggif) {
                        scanninggif.Close();
                        is_scanninggif = false;
                    }
                    try {
                        File.Delete(configSendReadTempPath);
                        configSendReadTempPath = string.Empty;
                    }
                    catch (Exception) {
                    }
                    ShowResultBox(() => new CustomMessageBox(this, false, OperationType.Send, "Failed to Configure All Commands"));
                }
            }
        }

        void uart_connection_After_ConnInterrupted_Event(object sender, EventArgs e) {
        }

        #endregion

        #region RealtimeOperation CommandSendEvent

        /// <summary>
        /// RealtimeOperation CommandSendEvent
        /// </summary>
        /// <param name="sender"></param>
        void RealtimeOperation_CommandSendEvent(object sender) {
            // Set before sending so the progress dialog opens after the command is queued.
            // ShowError clears it when sending fails, so no dialog appears in that case.
            is_scanninggif = true;
            try {
                // Marks a realtime operation and clears any earlier remote-reboot request. The
                // request is set again below only for a reboot command.
                is_realtimeoperation = true;
                isRebootTerminalRemotely = false;

                RealtimeOperation ctrl_uc = (RealtimeOperation)sender;
                var sendCommandList = new List<Command>();
                // One SpecialSend command is built for the current preset from the control's shown
                // command, command and context.
                var sendCommand = new Command {
                    command_type = Command_Type.SpecialSend,
                    command_preset = (int)preset
                };
                // A device reporting no supported configs gets no preset selection step.
                if (supportedConfigs <= 0) {
                    sendCommand.isSkipPreset = true;
                }
                sendCommand.isSkipCSUB = PublicHelpers.IsSkipCSUB();
                sendCommand.shown_command = ctrl_uc.Shown_Command;
                sendCommand.command = ctrl_uc.Command;
                sendCommand.list_context = new List<string>() { ctrl_uc.Command_Context };
                // The command carries timeout 2000, a single attempt, and the device password from
                // StaticPublicHelpers.
                sendCommand.command_timeout = 2000;
                sendCommand.command_count = 1;
                sendCommand.command_password = StaticPublicHelpers.GetDevicePassword();
                try {
                    bool returnDirectly = false;
                    // Each device-type check looks at the stored probe first and then the
                    // control-side device object. A null stored probe throws here; the error is
                    // logged, and the command is still sent without verification.
                    if (StaticParams.probe_obj.Device_Type == "8201" || (UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "8201")) {
                        returnDirectly = true;
                        sendCommand.isVerify = true;
                    }
                    else if (StaticParams.probe_obj.Device_Type == "8301" || (UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "8301")) {
                        returnDirectly = true;
                        sendCommand.isVerify = true;
                    }
                    else if (StaticParams.probe_obj.Device_Type == "8302" || (UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "8302")) {
                        returnDirectly = true;
                        sendCommand.isVerify = true;
                    }
                    else if (StaticParams.probe_obj.Device_Type == "8303" || (UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "8303")) {
                        returnDirectly = true;
                        sendCommand.isVerify = true;
                    }
                    // For device types 8201, 8301, 8302 and 8303, a context that starts with
                    // AT@RTO and has "3" as its second comma field is treated as a remote reboot.
                    // The receive handler then reconnects on the "Reset BB successfully" reply.
                    if (returnDirectly && !string.IsNullOrWhiteSpace(ctrl_uc.Command_Context)) {
                        if (ctrl_uc.Command_Context.StartsWith("AT@RTO") && ctrl_uc.Command_Context.Split(',')[1] == "3") {
                            isRebootTerminalRemotely = true;
                        }
                    }
                    // Device types 8202, 8203, 8204 and C301 also get verification, but their
                    // AT@RTO commands do not set the reboot flag.
                    if (StaticParams.probe_obj.Device_Type == "8202" || (UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "8202")) {
                        sendCommand.isVerify = true;
                    }
                    if (StaticParams.probe_obj.Device_Type == "8203" || (UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "8203")) {
                        sendCommand.isVerify = true;
                    }
                    if (StaticParams.probe_obj.Device_Type == "8204" || (UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "8204")) {
                        sendCommand.isVerify = true;
                    }
                    if (StaticParams.probe_obj.Device_Type == "C301" ||

                        (UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "C301")) {
                        sendCommand.isVerify = true;
                    }
                }
                catch (Exception ex) {
                    PublicHelpers.SaveErrorLog(ex.ToString());
                }
                sendCommandList.Add(sendCommand);
                // Hands the one-element list to the serial connection. A failure while building or
                // sending it is logged and reported through ShowError.
                uart_connection.Command(sendCommandList);
            }
            catch (Exception ex) {
                PublicHelpers.SaveErrorLog(ex.ToString());
                ShowError(Command_Type.SpecialSend);
            }
            if (is_scanninggif) {
                // ShowDialog blocks this handler until the progress dialog is closed by another
                // handler, such as the receive, transfer or error path.
                scanninggif = new ScanningGif(this);
                scanninggif.ShowDialog();
            }
        }

        /// <summary>
        /// RealtimeOperation CommandSendEvent
        /// </summary>
        /// <param name="sender"></param>
        void RealtimeOperation_GTC_CommandSendEvent(object sender) {
            // Works like the realtime send above, with a few differences. It shows no progress
            // dialog and sets no reboot flag. Device types are checked in one else-if chain, and
            // an exception here, including a null stored probe, aborts the send with an error box.
            try {
              
                // The GTC flags are reset on every call. The zero flag is set again below only for
                // a GTC command whose mode field is "0".
                is_realtimeoperation_gtc = true;
                is_realtimeoperation_gtc_zero = false;

                RealtimeOperation ctrl_uc = (RealtimeOperation)sender;
                var sendCommandList = new List<Command>();
                var sendCommand = new Command {
                    command_type = Command_Type.SpecialSend,
                    command_preset = (int)preset
                };
                if (supportedConfigs <= 0) {
                    sendCommand.isSkipPreset = true;
                }
                sendCommand.isSkipCSUB = PublicHelpers.IsSkipCSUB();
                sendCommand.shown_command = ctrl_uc.Shown_Command;
                sendCommand.command = ctrl_uc.Command;
                sendCommand.list_context = new List<string>() { ctrl_uc.Command_Context };
                sendCommand.command_timeout = 2000;
                sendCommand.command_count = 1;
                sendCommand.command_password = StaticPublicHelpers.GetDevicePassword();
                // The verified device types are 8201, 8202, 8203, 8204, 8301, 8302, 8303 and C301.
                // At most one branch matches, and each one only sets isVerify.
                if (StaticParams.probe_obj.Device_Type == "8201" || (UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "8201")) {
                    sendCommand.isVerify = true;
                }
                else if (StaticParams.probe_obj.Device_Type == "8202" || (UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "8202")) {
                    sendCommand.isVerify = true;
                }
                else if (StaticParams.probe_obj.Device_Type == "8203" || (UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "8203")) {
                    sendCommand.isVerify = true;
                }
                else if (StaticParams.probe_obj.Device_Type == "8204" || (UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "8204")) {
                    sendCommand.isVerify = true;
                }
                else if (StaticParams.probe_obj.Device_Type == "8301" || (UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "8301")) {
                    sendCommand.isVerify = true;
                }
                else if (StaticParams.probe_obj.Device_Type == "8302" || (UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "8302")) {
                    sendCommand.isVerify = true;
                }
                else if (StaticParams.probe_obj.Device_Type == "8303" || (UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "8303")) {
                    sendCommand.isVerify = true;
                }
                else if (StaticParams.probe_obj.Device_Type == "C301" ||

                    (UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "C301")) {
                    sendCommand.isVerify = true;
                }
                // A context starting with AT@GTC and with "0" as its second comma field takes its
                // sleep-skip setting from PublicHelpers and raises the zero flag. A context
                // without a comma makes the index throw, which ShowError reports.
                if (ctrl_uc.Command_Context.StartsWith("AT@GTC") && ctrl_uc.Command_Context.Split(',')[1] == "0") {
                    sendCommand.isSkipSleep = PublicHelpers.IsSkipSleep();
                    is_realtimeoperation_gtc_zero = true;
                }
                sendCommandList.Add(sendCommand);
                uart_connection.Command(sendCommandList);
            }
            catch (Exception ex) {
                PublicHelpers.SaveErrorLog(ex.ToString());
                ShowError(Command_Type.SpecialSend);
            }
        }

        #endregion

        #region OperationCustom CustomEvent

        /// <summary>
        /// Refreshes the port status display when a custom operation fires. Any error is ignored.
        /// </summary>
        void OperationCustomEvent(object sender) {
            try {
                Show_PORT_STATUS();
            }
            catch (Exception) {
            }
        }

        #endregion

        #region Reboot Terminal Remotely - Connected - Disconnected

        /// <summary>
        /// Reboot Terminal Remotely - Connected - Disconnected
        /// </summary>
        void RebootTerminalRemotelyConnectedDisconnected(bool isNew = false) {
            // A pending reboot, remote or local, closes the port through User_Close(true, true)
            // and marks the session as not logged in.
            if (isRebootTerminalRemotely || isRebootTerminal) {
                uart_connection.User_Close(true, true);
                StaticParams.login_mode = LoginMode.Null;
            }
            else {
                // Otherwise, when PortHelper reports the probe's port as not open, User_Close is
                // called before User_Open. The login mode becomes Connected only if the underlying
                // serial port is open afterwards.
                if (!PortHelper.IsPortOpen(StaticParams.probe_obj.Conn_Portname)) {
                    uart_connection.User_Close();
                }
                uart_connection.User_Open();
                if (uart_connection.sp.IsOpen) {
                    StaticParams.login_mode = LoginMode.Connected;
                }
            }
            // The status display is refreshed on both branches.
            Show_PORT_STATUS();
        }

        #endregion

        #region ShowError

        /// <summary>
        /// ShowError
        /// </summary>
        /// <param name="commandType"></param>
        void ShowError(Command_Type commandType) {
            // Ends the realtime operation and closes the progress indicator by both available
            // means, so a pending ShowDialog in the send handler returns.
            is_realtimeoperation = false;
            try {
                ThreadScanninggifClose();
            }
            catch (Exception) {
            }
            if (is_scanninggif) {
                scanninggif.Close();
                is_scanninggif = false;
            }
            string msg_ = "";
            // Only Read and SpecialSend have messages. Any other command type shows an empty
            // message under the Send operation type.
            if (commandType == Command_Type.Read) {
                msg_ = "Read fail";
            }
            else if (commandType == Command_Type.SpecialSend) {
                msg_ = "Send fail";
            }
            new CustomMessageBox(this, false, commandType == Command_Type.Read ? OperationType.Read : OperationType.Send, msg_).ShowDialog();
            // The error box is modal. Activate brings the main form back to the front after it
            // closes.
            Activate();
        }

        #endregion

        #region UCStaticParams.UCClickEvent + UCStaticParams.UCTopClickEvent

        /// <summary>
        /// UCStaticParams.UCClickEvent
        /// </summary>
        /// <param name="sender"></param>
        void UCStaticParams_UCClickEvent(object sender) {
            // On tabs 0, 2, 4 and 6, a click only focuses that tab's wizard panel and stops there.
            if (TC_MAIN.SelectedIndex == 0) {
                PANEL_WIZARDCENTER.Select();
                return;
            }
            if (TC_MAIN.SelectedIndex == 2) {
                PANEL_WIZARDCENTER2.Select();
                return;
            }
            if (TC_MAIN.SelectedIndex == 4) {
                PANEL_WIZARDCENTER3.Select();
                return;
            }
            if (TC_MAIN.SelectedIndex == 6) {
                PANEL_WIZARDCENTER4.Select();
                return;
            }
            // On other tabs, the frame is found two parents above the clicked control, cast with
            // "as". Its FrameNavigation is the key into the navigation dictionary of the current
            // preset.
            FramePanel tc = ((sender as UC).Parent.Parent as FramePanel);
            var temp_preset = preset;
            // Each preset focuses its own command panel and replays its own navigation handler
            // with false, but only when that preset's dictionary has entries. A navigation key
            // missing from a non-empty dictionary makes the indexer throw.
            switch (temp_preset) {
                case OperationPreset.Preset0:
                    PANEL_COMMAND.Select();
                    if (dic_navigation_linkbutton_1.Count > 0) {
                        Handle_NavigationEvent_1(dic_navigation_linkbutton_1[tc.FrameNavigation], false);
                    }
                    break;
                case OperationPreset.Preset1:
                    PANEL_COMMAND2.Select();
                    if (dic_navigation_linkbutton_2.Count > 0) {
                        Handle_NavigationEvent_2(dic_navigation_linkbutton_2[tc.FrameNavigation], false);
                    }
                    break;
                case OperationPreset.Preset2:
                    PANEL_COMMAND3.Select();
                    if (dic_navigation_linkbutton_3.Count > 0) {
                        Handle_NavigationEvent_3(dic_navigation_linkbutton_3[tc.FrameNavigation], false);
                    }
                    break;
                case OperationPreset.Preset3:
                    PANEL_COMMAND4.Select();
                    if (dic_navigation_linkbutton_4.Count > 0) {
                        Handle_NavigationEvent_4(dic_navigation_linkbutton_4[tc.FrameNavigation], false);
                    }
                    break;
            }
        }

        /// <summary>
        /// UCStaticParams.UCTopClickEvent
        /// </summary>
        /// <param name="sender"></param>
        void UCStaticParams_UCTopClickEvent(object sender) {
        }

        #endregion
    }
}
