/*
 * Builds and parses the SPS serial-port setting, keeping one command string per port so each
 * port's function mode and parameter can be edited separately. The constructor binds six field
 * indices to controls, seeds a default command for every port in the port combo box, and reads the
 * device type and root version that later decide whether the port list is cut down when the
 * control loads. GetCommandContext turns the controls into a command and files it under the
 * selected port, first loading that port's saved values when the port selection itself changed.
 * ParseCommand reads one or more '+'-joined replies back into the controls and then restores the
 * port the user had selected.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class SPS : UC
    {
        /// <summary>
        /// Root version of the connected device, read once at construction;
        /// SpecialCompatibilityProcessing only acts when it is between 35 and 38 inclusive.
        /// </summary>
        private int rootVersion = 0;
        /// <summary>
        /// Device type name from the probe result; it stays empty when no probe data is available,
        /// and then SpecialCompatibilityProcessing removes nothing.
        /// </summary>
        private string deviceTypeName = string.Empty;
        public SPS()
        {
            InitializeComponent();
            rootVersion = FieldsHelper.GetCurrentRootVersion();
            // Indices 1 to 6 give the order of the fields after the password in the command; only
            // the first three have controls, so 4 to 6 always add an empty field.
            // GetCommandContext loops from 1 to Count, so the keys must stay contiguous from 1.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>() { { 1, new ControlObj(CB_SPS_SerialPort, new List<Control>() { label4, flp_panel_1 }, "0") },
                                                                       { 2, new ControlObj(CB_SPS_FunctionMode, new List<Control>() { label5, flp_panel_2 }, "0") },
                                                                       { 3, new ControlObj(TB_SPS_FunctionParameter, new List<Control>() { label3, flp_panel_3 }, string.Empty) },
                                                                       { 4, new ControlObj(null, null, string.Empty) },
                                                                       { 5, new ControlObj(null, null, string.Empty) },
                                                                       { 6, new ControlObj(null, null, string.Empty) }
                                                                      };
            // Marks the serial port as the key that separates the stored commands, one per port.
            Dic_Index_ControlObj[1].Set_Control_MultiKey();
            Command_Multi = true;
            // Must run before the Load handler, since SpecialCompatibilityProcessing switches on
            // the device type name filled in here.
            GetUIReference();
            // Seeds a default command for each port, keyed by the number before the dash: "2-UART
            // 2" gives key "2" and "AT@SPS=<password>,2,0,0,,,,FFFF$", which is mode 0 with an
            // empty parameter and empty unused fields.
            foreach (string temp in CB_SPS_SerialPort.Items)
            {
                Dic_Index_CommandContext.Add(temp.Split('-')[0].Trim(), string.Format("AT@SPS={0},{1},{2},{3},{4},{5},{6},FFFF$", StaticPublicHelpers.GetDevicePassword(),
                                                                                                                                    temp.Split('-')[0].Trim(), "0", "0",
                                                                                                                                    string.Empty, string.Empty, string.Empty));
            }
            Refresh_CommandContext();

            // Runs at load rather than in the constructor; the ports are pruned first, so the
            // helper receives the combo box with the reduced list.
            Load += (sender, e) =>
            {
                SpecialCompatibilityProcessing();
                Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_SPS_SerialPort);
            };
        }

        /// <summary>
        /// 为了处理特定的兼容性
        /// </summary>
        private void SpecialCompatibilityProcessing()
        {
            // Items to drop are collected first so that CB_SPS_SerialPort.Items is not changed
            // while it is being enumerated.
            List<string> tempLstObj = new List<string>();
            try
            {
                switch (deviceTypeName)
                {
                    case "GV650MG_STD"://在1.35~1.38的版本中，GV650MG_STD只有uart1
                        // For these three device types with root version 35 to 38, every port
                        // except "1" is removed, so the four default items shrink to "1-UART 1".
                        // The three cases differ only in the device name.
                        if (rootVersion >= 35 && rootVersion <= 38)
                        {
                            foreach (string tempItem in CB_SPS_SerialPort.Items)
                            {
                                if (tempItem.Split('-')[0] != "1")
                                {
                                    tempLstObj.Add(tempItem);
                                }
                            }
                            if ((tempLstObj != null) && (tempLstObj.Count > 0))
                            {
                                foreach (string tempItem in tempLstObj)
                                {
                                    // A second call finds only port 1 left and removes nothing, so
                                    // running this again from ResetExcessCommandContext does not
                                    // shrink the list further.
                                    CB_SPS_SerialPort.Items.Remove(tempItem);
                                }
                            }
                        }
                        break;
                    case "GV650CEU_STD"://在1.35~1.38的版本中，GV650CEU_STD只有uart1
                        if (rootVersion >= 35 && rootVersion <= 38)
                        {
                            foreach (string tempItem in CB_SPS_SerialPort.Items)
                            {
                                if (tempItem.Split('-')[0] != "1")
                                {
                                    tempLstObj.Add(tempItem);
                                }
                            }
                            if ((tempLstObj != null) && (tempLstObj.Count > 0))
                            {
                                foreach (string tempItem in tempLstObj)
                                {
                                    CB_SPS_SerialPort.Items.Remove(tempItem);
                                }
                            }
                        }
                        break;
                    case "GV650LAU_STD"://在1.35~1.38的版本中，GV650LAU_STD只有uart1
                        if (rootVersion >= 35 && rootVersion <= 38)
                        {
                            foreach (string tempItem in CB_SPS_SerialPort.Items)
                            {
                                if (tempItem.Split('-')[0] != "1")
                                {
                                    tempLstObj.Add(tempItem);
                                }
                            }
                            if ((tempLstObj != null) && (tempLstObj.Count > 0))
                            {
                                foreach (string tempItem in tempLstObj)
                                {
                                    CB_SPS_SerialPort.Items.Remove(tempItem);
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // A failure is only logged; the control still loads with whatever port list
                // remains.
                PublicHelpers.SaveErrorLog(ex.ToString());
            }
            tempLstObj.Clear();
            tempLstObj = null;
        }
        /// <summary>
        /// 对外开放的去重方法
        /// </summary>
        public void ResetExcessCommandContext()
        {
            // Same order as the Load handler: prune the ports for the device, then pass the combo
            // box to the helper, here with the extra true flag.
            SpecialCompatibilityProcessing();
            Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_SPS_SerialPort, true);
        }

        /// <summary>
        /// 获取UI引用
        /// </summary>
        private void GetUIReference()
        {
            try
            {
                // Each level is checked for null and the key tested before reading, so a missing
                // probe or type entry leaves deviceTypeName empty; any other exception is
                // swallowed.
                if (StaticParams.probe_obj != null)
                {
                    if (StaticParams.probe_obj.Dic_InfoType_Value != null)
                    {
                        if (StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Communication.Info_Type.DeviceTypeName))
                        {
                            deviceTypeName = StaticParams.probe_obj.Dic_InfoType_Value[Communication.Info_Type.DeviceTypeName];
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 重写功能，生成指令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            //根据客户要求，实现添加sender的时候，如果选项已经存在的情况下，Context中的值需要更新成整个UI中的值
            if (sender != null)
            {
                // Only a change of port reloads the UI; changes to mode or parameter fall through
                // and are simply written back under the current port.
                if (sender.Equals(CB_SPS_SerialPort))
                {
                    //如果指令项已经包含了键的话，就读取指令写入到UI里面
                    //否则的话，就重置UI里面的值
                    if (Dic_Index_CommandContext.Keys.Contains(CB_SPS_SerialPort.Real_Value))
                    {
                        // A port that already has a stored command has its values put back into
                        // the controls, so switching ports shows that port's own settings.
                        ParseCommandContext(Dic_Index_CommandContext[CB_SPS_SerialPort.Real_Value],
                                                               ",,,,,,");
                    }
                    else
                    {
                        // A port with no stored command gets the controls reset by the base
                        // Refresh_Params before the command is built.
                        Refresh_Params();
                    }
                }
            }
            string tempStr = string.Empty;
            // Every index adds its value plus a comma, including the empty 4 to 6. Port 1, mode
            // 41, parameter "abc" gives "1,41,abc,,,," and then
            // "AT@SPS=<password>,1,41,abc,,,,FFFF$", with the last comma just before FFFF.
            for (int i = 1; i <= Dic_Index_ControlObj.Keys.Count; i++)
            {
                tempStr += Dic_Index_ControlObj[i].Get_Control_Value() + ",";
            }
            if (!string.IsNullOrEmpty(tempStr))
            {
                tempStr = string.Format("AT@{0}={1},{2}FFFF$", Command, StaticPublicHelpers.GetDevicePassword(), tempStr);
            }
            // Command_Multi is set true in the constructor, so the built command always replaces
            // or adds the entry for the selected port.
            if (Command_Multi)
            {
                if (Dic_Index_CommandContext.Keys.Contains(CB_SPS_SerialPort.Real_Value))
                {
                    Dic_Index_CommandContext[CB_SPS_SerialPort.Real_Value] = tempStr;
                }
                else
                {
                    Dic_Index_CommandContext.Add(CB_SPS_SerialPort.Real_Value, tempStr);
                }
            }
            return tempStr;
        }

        /// <summary>
        /// 解析指令
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public override bool ParseCommand(string str)
        {
            bool bReturn = true;
            try
            {
                // A reply may hold several commands joined by '+', each parsed in turn into the
                // same controls.
                string[] strSpecialCommandArrObj = str.Split('+');
                // The user's current port is saved here and restored after the loop, because
                // parsing switches the combo box to each command's own port.
                string strSerialPort=CB_SPS_SerialPort.Real_Value;
                if (strSpecialCommandArrObj.Count() > 0)
                {
                    foreach (var item in strSpecialCommandArrObj)
                    {
                        if (!string.IsNullOrWhiteSpace(item))
                        {
                            // The port number is read from a fixed position offset by
                            // PublicParams.IndexAdd and set on the combo box before the fields are
                            // parsed, so the values that follow are applied with that port
                            // selected.
                            string[] strCommandArrObj = item.Split(',');
                            //这里之所以写成固定数字，是为了专门适配一下，动态端口的解析
                            CB_SPS_SerialPort.Real_Value = strCommandArrObj[5 + PublicParams.IndexAdd];
                            // The loop stops short of the end by a length the helper derives from
                            // the whole reply, keeping trailing fields out of the mapping. Field j
                            // goes to index j - (StartIndexParseCommand - 1): the first parsed
                            // field lands on index 1 (port), the next on 2 (mode), and so on.
                            for (int j = PublicParams.StartIndexParseCommand; j < strCommandArrObj.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(str); j++)//这个地方要特别注意一下，防止误判
                            {
                                if (!Dic_Index_ControlObj[j - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strCommandArrObj[j]))
                                {
                                    // A failed field makes the result false but parsing goes on,
                                    // so the remaining fields are still applied.
                                    bReturn = false;//有一个出错的，就视为失败
                                }
                            }
                        }
                    }
                    CB_SPS_SerialPort.Real_Value = strSerialPort;
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a reply with too few fields for the port position, gives
                // false and logs the raw reply.
                bReturn = false;
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString());
            }
            return bReturn;
        }

        /// <summary>
        /// 刷新Params
        /// </summary>
        public override void Refresh_Params()
        {
            // Only the base reset runs; this class adds nothing to it.
            base.Refresh_Params();
        }
        /// <summary>
        /// 检查Params的合法性
        /// </summary>
        /// <returns></returns>
        public override bool Check_Params_Valid()
        {
            // No check is made; any port, mode or parameter value counts as valid.
            return true;
        }

        /// <summary>
        /// 接受外部传进来的引用。使用的时候，需要类型转换
        /// <para>CommandAction</para>
        /// <para>MessageBox</para>
        /// <para>ShowMessage</para>
        /// <para>ReflectionHelper</para>
        /// </summary>
        /// <param name="args"></param>
        public override void Update_UI_Reference(object[] args)
        {
            // Nothing beyond the base handling is done with the passed references.
            base.Update_UI_Reference(args);
        }
    }
}
