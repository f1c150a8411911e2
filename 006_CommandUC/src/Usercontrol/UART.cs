/*
 * A WinForms control that edits serial-port settings one port at a time and converts them to and
 * from "AT@UART=..." command strings. The constructor maps command field positions 1–10 to combo
 * boxes and seeds a default command for every port listed in the port combo. On Load, it trims the
 * port and mode choices for some device types and versions, then decides whether the RS485 rule
 * applies. GetCommandContext joins the control values in index order into a command and caches it
 * under the selected port number. ParseCommand fills the controls from replies for each port.
 * Dic_Index_CommandContext, keyed by port number, is the state these methods share.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommandUC.Comm;
using Communication;

namespace CommandUC.Usercontrol
{
    public class UART : UC
    {
        #region UC Params
        /// <summary>
        /// Read once in the constructor. SpecialCompatibilityProcessing acts only when this value
        /// lies between 35 and 38 inclusive.
        /// </summary>
        private int rootVersion;
        #endregion

        #region UI Reference
        private IContainer components;
        private FlowLayoutPanel flowLayoutPanel_UART;
        private Panel flp_panel_1;
        private CB CB_UART_SerialPort;
        private Label label4;
        private Panel flp_panel_2;
        private CB CB_UART_Mode;
        private Label label5;
        private Panel flp_panel_3;
        private Label label3;
        private Panel flp_panel_4;
        private Label label1;
        private Panel flp_panel_5;
        private Label label2;
        private Panel flp_panel_6;
        private Label label6;
        private Panel flp_panel_7;
        private Label label7;
        private Panel flp_panel_8;
        private Label label8;
        private CB CB_BaudRate;
        private CB CB_DataBits;
        private CB CB_StopBits;
        private CB CB_ParityBits;
        private CB CB_SleepMode;
        private CB CB_InputIDforWakeup;
        #endregion

        #region UC Logical Params
        /// <summary>
        /// Holds the "3-" mode items (RS485) when ModeBind finds an 8030 device whose mode field is
        /// not zero-length. A non-empty list turns on the port-1 mode reset in GetCommandContext.
        /// </summary>
        private List<string> modeList = new List<string>();
        /// <summary>
        /// Starts true. ModeBind can set it to false but never sets it back, so once cleared it
        /// stays cleared for the life of the control.
        /// </summary>
        private bool isUARTMode = true;
        /// <summary>
        /// Filled by GetUIReference from the probe info. It stays empty when that info is missing,
        /// which sends SpecialCompatibilityProcessing to its default branch.
        /// </summary>
        private string deviceTypeName = string.Empty;
        #endregion

        public UART()
        {
            this.InitializeComponent();

            rootVersion = FieldsHelper.GetCurrentRootVersion();

            // Keys are field positions after the password in the command. Entries 7 and 10 hold no
            // control and an empty default. The third argument is each field's default, for
            // example port "0", mode "2" and baud "115200".
            this.Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1, new ControlObj(CB_UART_SerialPort, new List<Control> { label4, flp_panel_1 }, "0") },
                { 2, new ControlObj(CB_UART_Mode, new List<Control> { label5, flp_panel_2 }, "2") },
                { 3, new ControlObj(CB_BaudRate, new List<Control>{ label3,flp_panel_3 }, "115200") },
                { 4, new ControlObj(CB_DataBits, new List<Control> { label1,flp_panel_4 }, "8") },
                { 5, new ControlObj(CB_StopBits, new List<Control> { label2,flp_panel_5 }, "1") },
                { 6, new ControlObj(CB_ParityBits, new List<Control>{ label6,flp_panel_6 }, "0") },
                { 7, new ControlObj(null,null,string.Empty) },
                { 8, new ControlObj(CB_SleepMode,new List<Control> { label7,flp_panel_7 },"0") },
                { 9, new ControlObj(CB_InputIDforWakeup, new List<Control>{ label8,flp_panel_8 }, "0")},
                { 10, new ControlObj(null,null,string.Empty) }
            };

            this.Dic_Index_ControlObj[1].Set_Control_MultiKey();

            // Makes GetCommandContext store every command it builds under its port key, so each
            // port keeps its own settings.
            this.Command_Multi = true;

            // Must run before Load fires, because SpecialCompatibilityProcessing branches on the
            // deviceTypeName set here.
            GetUIReference();

            // The key is the text before '-', so "2-UART 2" gives "2" and a seed of
            // "AT@UART=<password>,2,2,115200,8,1,0,,0,0,,FFFF$". This gives every listed port a
            // cached command before the user touches it.
            foreach (string item in CB_UART_SerialPort.Items)
            {
                Dic_Index_CommandContext.Add(item.Split('-')[0].Trim(), string.Format("AT@UART={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},FFFF$", StaticPublicHelpers.GetDevicePassword(false), item.Split('-')[0].Trim(), "2", "115200", "8", "1", "0", "", "0", "0", ""));
            }
            Refresh_CommandContext();

            // The order matters. Unsupported ports and modes are removed first, so the helper sees
            // the trimmed port combo when it reconciles the cached commands; ModeBind then runs on
            // the final mode list.
            this.Load += (sender, e) =>
            {
                SpecialCompatibilityProcessing();
                Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_UART_SerialPort, false, false, 0);
                ModeBind();
            };
        }

        /// <summary>
        /// 特殊兼容处理
        /// </summary>
        private void SpecialCompatibilityProcessing()
        {
            // Items are collected into these lists and removed afterwards, because removing from
            // Items while a foreach enumerates it would break the enumeration.
            List<string> tobeRemove = new List<string>();
            List<string> modesToRemove = new List<string>();
            try
            {
                // The six GV650 _STD and _LITE names act only when rootVersion is between 35 and
                // 38. For example, 34 or 39 leaves both combos untouched. The _STD names keep only
                // port "1", and all six keep only mode "2". Every other name, including those
                // listed before default, changes nothing.
                switch (deviceTypeName)
                {
                    case "GV650MG_STD":
                        if (rootVersion < 35 || rootVersion > 38)
                        {
                            break;
                        }
                        foreach (string item in CB_UART_SerialPort.Items)
                        {
                            // The comparison uses the prefix before '-', so "0-Debug UART" is
                            // queued for removal and "1-UART 1" is kept.
                            if (item.Split('-')[0] != "1")
                            {
                                tobeRemove.Add(item);
                            }
                        }
                        if (tobeRemove != null && tobeRemove.Count > 0)
                        {
                            foreach (string port in tobeRemove)
                            {
                                CB_UART_SerialPort.Items.Remove(port);
                            }
                        }
                        foreach (string item in CB_UART_Mode.Items)
                        {
                            if (item.Split('-')[0] != "2")
                            {
                                modesToRemove.Add(item);
                            }
                        }
                        if (modesToRemove != null && modesToRemove.Count > 0)
                        {
                            foreach (string mode in modesToRemove)
                            {
                                CB_UART_Mode.Items.Remove(mode);
                            }
                        }
                        break;
                    case "GV650CEU_STD":
                        if (rootVersion < 35 || rootVersion > 38)
                        {
                            break;
                        }
                        foreach (string item in CB_UART_SerialPort.Items)
                        {
                            if (item.Split('-')[0] != "1")
                            {
                                tobeRemove.Add(item);
                            }
                        }
                        if (tobeRemove != null && tobeRemove.Count > 0)
                        {
                            foreach (string port in tobeRemove)
                            {
                                CB_UART_SerialPort.Items.Remove(port);
                            }
                        }
                        foreach (string item in CB_UART_Mode.Items)
                        {
                            if (item.Split('-')[0] != "2")
                            {
                                modesToRemove.Add(item);
                            }
                        }
                        if (modesToRemove != null && modesToRemove.Count > 0)
                        {
                            foreach (string mode in modesToRemove)
                            {
                                CB_UART_Mode.Items.Remove(mode);
                            }
                        }
                        break;
                    case "GV650LAU_STD":
                        if (rootVersion < 35 || rootVersion > 38)
                        {
                            break;
                        }
                        foreach (string item in CB_UART_SerialPort.Items)
                        {
                            if (item.Split('-')[0] != "1")
                            {
                                tobeRemove.Add(item);
                            }
                        }
                        if (tobeRemove != null && tobeRemove.Count > 0)
                        {
                            foreach (string port in tobeRemove)
                            {
                                CB_UART_SerialPort.Items.Remove(port);
                            }
                        }
                        foreach (string item in CB_UART_Mode.Items)
                        {
                            if (item.Split('-')[0] != "2")
                            {
                                modesToRemove.Add(item);
                            }
                        }
                        if (modesToRemove != null && modesToRemove.Count > 0)
                        {
                            foreach (string mode in modesToRemove)
                            {
                                CB_UART_Mode.Items.Remove(mode);
                            }
                        }
                        break;
                    case "GV650MG_LITE":
                        if (rootVersion < 35 || rootVersion > 38)
                        {
                            break;
                        }
                        foreach (string item in CB_UART_Mode.Items)
                        {
                            if (item.Split('-')[0] != "2")
                            {
                                modesToRemove.Add(item);
                            }
                        }
                        if (modesToRemove != null && modesToRemove.Count > 0)
                        {
                            foreach (string mode in modesToRemove)
                            {
                                CB_UART_Mode.Items.Remove(mode);
                            }
                        }
                        break;
                    case "GV650CEU_LITE":
                        if (rootVersion < 35 || rootVersion > 38)
                        {
                            break;
                        }
                        foreach (string item in CB_UART_Mode.Items)
                        {
                            if (item.Split('-')[0] != "2")
                            {
                                modesToRemove.Add(item);
                            }
                        }
                        if (modesToRemove != null && modesToRemove.Count > 0)
                        {
                            foreach (string mode in modesToRemove)
                            {
                                CB_UART_Mode.Items.Remove(mode);
                            }
                        }
                        break;
                    case "GV650LAU_LITE":
                        if (rootVersion < 35 || rootVersion > 38)
                        {
                            break;
                        }
                        foreach (string item in CB_UART_Mode.Items)
                        {
                            if (item.Split('-')[0] != "2")
                            {
                                modesToRemove.Add(item);
                            }
                        }
                        if (modesToRemove != null && modesToRemove.Count > 0)
                        {
                            foreach (string mode in modesToRemove)
                            {
                                CB_UART_Mode.Items.Remove(mode);
                            }
                        }
                        break;
                    case "GL601MG":
                    case "GL601CEU":
                    case "GV650MG":
                    case "GV650CEU":
                    case "GV650LAU":
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // An exception is logged with the "MT" tag and not rethrown, so any removals made
                // before it stay in effect.
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
            tobeRemove.Clear();
            tobeRemove = null;
        }

        /// <summary>
        /// Applies only to device type 8030. The probe's type is checked first, and device_obj's
        /// type is used only when the probe's is blank. modeList is cleared first so repeated calls
        /// do not add duplicate entries.
        /// </summary>
        public void ModeBind()
        {
            modeList.Clear();
            if (StaticParams.probe_obj.Device_Type == "8030" || (string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj.Device_Type == "8030"))
            {
                int index = 2;
                // Looks up field 2, the mode field, in the protocol definition for this command. A
                // Len-modifiable field with Len 0 counts as absent, and isUARTMode is then
                // cleared.
                Dictionary<int, FieldDefineClass> dicdetails = UCStaticParams.device_obj.Protocol_Obj.Dic_Commands_IdxDetails[this.Command];
                if (dicdetails[index].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Len) && dicdetails[index].Len == 0)
                {
                    isUARTMode = false;
                }
                if (isUARTMode && CB_UART_Mode.Items.Count > 0)
                {
                    foreach (var item in CB_UART_Mode.Items)
                    {
                        // Only the prefix is checked, so from the designer list "3-RS485" is
                        // collected and "2-RS232" is not.
                        if (item.ToString().StartsWith("3-"))
                        {
                            modeList.Add(item.ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reruns the trimming and then the helper, with true as the second argument where the Load
        /// handler passes false.
        /// </summary>
        public void ResetExcessCommandContext()
        {
            SpecialCompatibilityProcessing();
            Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_UART_SerialPort, true, false, 0);
        }

        /// <summary>
        /// Copies DeviceTypeName from the probe dictionary when the probe, its dictionary and the
        /// key all exist. Any exception is swallowed and deviceTypeName stays empty.
        /// </summary>
        private void GetUIReference()
        {
            try
            {
                if (StaticParams.probe_obj != null && StaticParams.probe_obj.Dic_InfoType_Value != null && StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Info_Type.DeviceTypeName))
                {
                    this.deviceTypeName = StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.DeviceTypeName];
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// When the port combo raised the event, the selected port's cached command is loaded back
        /// into the controls. If that port has no cached command, Refresh_Params is called instead.
        /// Either way, the loop then rebuilds the command from the current controls.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            if (sender != null && sender.Equals(CB_UART_SerialPort))
            {
                if (Dic_Index_CommandContext.Keys.Contains(CB_UART_SerialPort.Real_Value))
                {
                    ParseCommandContext(Dic_Index_CommandContext[CB_UART_SerialPort.Real_Value], ",,,,,,");
                }
                else
                {
                    Refresh_Params();
                }
            }
            string commandContext = string.Empty;
            // Each of the 10 entries is followed by a comma, so the format below yields
            // "AT@UART=<password>,v1,...,v10,FFFF$". If entries 7 and 10 give empty text, the
            // defaults reproduce the constructor's seed string.
            for (int index = 1; index <= Dic_Index_ControlObj.Keys.Count; index++)
            {
                // The mode is forced to the first combo item just before field 2 is read, so port
                // 1 never goes out with mode 3. Unless the mode list was trimmed, that first item
                // is "2-RS232".
                if (index == 2 && isUARTMode && modeList.Count > 0)
                {
                    string port = CB_UART_SerialPort.Real_Value;
                    string mode = CB_UART_Mode.Real_Value;
                    if (port == "1" && mode == "3")
                    {
                        CB_UART_Mode.SelectedIndex = 0;
                    }
                }
                commandContext = commandContext + Dic_Index_ControlObj[index].Get_Control_Value() + ",";
            }
            // With ten entries, the string holds at least ten commas by this point.
            if (!string.IsNullOrEmpty(commandContext))
            {
                commandContext = string.Format("AT@{0}={1},{2}FFFF$", this.Command, StaticPublicHelpers.GetDevicePassword(false), commandContext);
            }
            // Overwrites the seed or earlier command for this port. When the user switches back to
            // the port, the branch above restores it from here.
            if (Command_Multi)
            {
                if (Dic_Index_CommandContext.Keys.Contains(CB_UART_SerialPort.Real_Value))
                {
                    Dic_Index_CommandContext[CB_UART_SerialPort.Real_Value] = commandContext;
                }
                else
                {
                    Dic_Index_CommandContext.Add(CB_UART_SerialPort.Real_Value, commandContext);
                }
            }
            return commandContext;

        }

        /// <summary>
        /// Input may hold several replies joined by '+'. Each non-blank reply is split on commas,
        /// and the port combo is switched to the port number it carries so the matching fields land
        /// in that port's controls. The first parsed field maps to key 1, the next to key 2, and so
        /// on. A failed field sets the result to false, but parsing continues.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            bool result = true;
            try
            {
                var list = str.Split('+');
                // Saved so the visible port selection is the same after several ports' replies
                // have been applied.
                var portBackup = CB_UART_SerialPort.Real_Value;
                if (list.Count() > 0)
                {
                    foreach (var item in list)
                    {
                        if (!string.IsNullOrWhiteSpace(item))
                        {
                            string[] values = item.Split(',');
                            CB_UART_SerialPort.Real_Value = values[5 + PublicParams.IndexAdd];
                            for (int i = PublicParams.StartIndexParseCommand; i < values.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(str); i++)
                            {
                                if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(values[i]))
                                {
                                    result = false;
                                }
                            }
                        }
                    }
                    CB_UART_SerialPort.Real_Value = portBackup;
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a reply with too few fields, makes the result false and
                // logs the raw input with the "MT" tag.
                result = false;
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + ex.ToString(), "MT");
            }
            return result;
        }

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        /// <summary>
        /// No field checks are made here; every combination of selections counts as valid.
        /// </summary>
        public override bool Check_Params_Valid()
        {
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, before the base class releases
            // its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flowLayoutPanel_UART = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.CB_UART_SerialPort = new CB(components);
            this.label4 = new System.Windows.Forms.Label();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.CB_UART_Mode = new CB(components);
            this.label5 = new System.Windows.Forms.Label();
            this.flp_panel_3 = new System.Windows.Forms.Panel();
            this.CB_BaudRate = new CB(components);
            this.label3 = new System.Windows.Forms.Label();
            this.flp_panel_4 = new System.Windows.Forms.Panel();
            this.CB_DataBits = new CB(components);
            this.label1 = new System.Windows.Forms.Label();
            this.flp_panel_5 = new System.Windows.Forms.Panel();
            this.CB_StopBits = new CB(components);
            this.label2 = new System.Windows.Forms.Label();
            this.flp_panel_6 = new System.Windows.Forms.Panel();
            this.CB_ParityBits = new CB(components);
            this.label6 = new System.Windows.Forms.Label();
            this.flp_panel_7 = new System.Windows.Forms.Panel();
            this.CB_SleepMode = new CB(components);
            this.label7 = new System.Windows.Forms.Label();
            this.flp_panel_8 = new System.Windows.Forms.Panel();
            this.CB_InputIDforWakeup = new CB(components);
            this.label8 = new System.Windows.Forms.Label();
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_UART.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.flp_panel_5.SuspendLayout();
            this.flp_panel_6.SuspendLayout();
            this.flp_panel_7.SuspendLayout();
            this.flp_panel_8.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(46, 22);
            this.LB_COMMAND.Text = "UART";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.AutoSize = false;
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(758, 42);
            this.LB_DESCRIPTION.Text = "UART Communication Parameters. Used to configure the communication parameters of the serial port of the terminal device.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_UART);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 249);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_UART, 0);
            // 
            // flowLayoutPanel_UART
            // 
            this.flowLayoutPanel_UART.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_UART.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_UART.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_UART.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_UART.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_UART.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_UART.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_UART.Controls.Add(this.flp_panel_7);
            this.flowLayoutPanel_UART.Controls.Add(this.flp_panel_8);
            this.flowLayoutPanel_UART.Location = new System.Drawing.Point(20, 72);
            this.flowLayoutPanel_UART.Name = "flowLayoutPanel_UART";
            this.flowLayoutPanel_UART.Size = new System.Drawing.Size(740, 167);
            this.flowLayoutPanel_UART.TabIndex = 8;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_UART_SerialPort);
            this.flp_panel_1.Controls.Add(this.label4);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // CB_UART_SerialPort
            // 
            this.CB_UART_SerialPort.DropDownWidth = 244;
            this.CB_UART_SerialPort.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_UART_SerialPort.FormattingEnabled = true;
            this.CB_UART_SerialPort.Items.AddRange(new object[] {
            "0-Debug UART",
            "1-UART 1",
            "2-UART 2",
            "3-UART 3"});
            this.CB_UART_SerialPort.Location = new System.Drawing.Point(204, 5);
            this.CB_UART_SerialPort.Name = "CB_UART_SerialPort";
            this.CB_UART_SerialPort.Real_Value = "0";
            this.CB_UART_SerialPort.Size = new System.Drawing.Size(156, 30);
            this.CB_UART_SerialPort.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(119, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 22);
            this.label4.TabIndex = 2;
            this.label4.Text = "Serial Port";
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.CB_UART_Mode);
            this.flp_panel_2.Controls.Add(this.label5);
            this.flp_panel_2.Location = new System.Drawing.Point(370, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // CB_UART_Mode
            // 
            this.CB_UART_Mode.DropDownWidth = 231;
            this.CB_UART_Mode.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_UART_Mode.FormattingEnabled = true;
            this.CB_UART_Mode.Items.AddRange(new object[] {
            "2-RS232",
            "3-RS485"});
            this.CB_UART_Mode.Location = new System.Drawing.Point(204, 5);
            this.CB_UART_Mode.Name = "CB_UART_Mode";
            this.CB_UART_Mode.Real_Value = "0";
            this.CB_UART_Mode.Size = new System.Drawing.Size(156, 30);
            this.CB_UART_Mode.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label5.Location = new System.Drawing.Point(150, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 22);
            this.label5.TabIndex = 2;
            this.label5.Text = "Mode";
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.CB_BaudRate);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // CB_BaudRate
            // 
            this.CB_BaudRate.DropDownWidth = 231;
            this.CB_BaudRate.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_BaudRate.FormattingEnabled = true;
            this.CB_BaudRate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "7200",
            "9600",
            "14400",
            "19200",
            "28800",
            "33900",
            "38400",
            "57600",
            "115200"});
            this.CB_BaudRate.Location = new System.Drawing.Point(204, 5);
            this.CB_BaudRate.Name = "CB_BaudRate";
            this.CB_BaudRate.Real_Value = "0";
            this.CB_BaudRate.Size = new System.Drawing.Size(156, 30);
            this.CB_BaudRate.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(117, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "Baud Rate";
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.CB_DataBits);
            this.flp_panel_4.Controls.Add(this.label1);
            this.flp_panel_4.Location = new System.Drawing.Point(370, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // CB_DataBits
            // 
            this.CB_DataBits.DropDownWidth = 231;
            this.CB_DataBits.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_DataBits.FormattingEnabled = true;
            this.CB_DataBits.Items.AddRange(new object[] {
            "7",
            "8",
            "9"});
            this.CB_DataBits.Location = new System.Drawing.Point(204, 4);
            this.CB_DataBits.Name = "CB_DataBits";
            this.CB_DataBits.Real_Value = "0";
            this.CB_DataBits.Size = new System.Drawing.Size(156, 30);
            this.CB_DataBits.TabIndex = 8;
            this.CB_DataBits.Text = "7";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(127, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Data Bits";
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.CB_StopBits);
            this.flp_panel_5.Controls.Add(this.label2);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // CB_StopBits
            // 
            this.CB_StopBits.DropDownWidth = 231;
            this.CB_StopBits.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_StopBits.FormattingEnabled = true;
            this.CB_StopBits.Items.AddRange(new object[] {
            "1-1 Stop Bit",
            "2-2 Stop Bits",
            "3-1.5 Stop Bits"});
            this.CB_StopBits.Location = new System.Drawing.Point(204, 5);
            this.CB_StopBits.Name = "CB_StopBits";
            this.CB_StopBits.Real_Value = "0";
            this.CB_StopBits.Size = new System.Drawing.Size(156, 30);
            this.CB_StopBits.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(128, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Stop Bits";
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.CB_ParityBits);
            this.flp_panel_6.Controls.Add(this.label6);
            this.flp_panel_6.Location = new System.Drawing.Point(370, 80);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_6.TabIndex = 5;
            // 
            // CB_ParityBits
            // 
            this.CB_ParityBits.DropDownWidth = 156;
            this.CB_ParityBits.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_ParityBits.FormattingEnabled = true;
            this.CB_ParityBits.Items.AddRange(new object[] {
            "0-None Parity",
            "1-Odd Parity",
            "2-Even Parity"});
            this.CB_ParityBits.Location = new System.Drawing.Point(204, 5);
            this.CB_ParityBits.Name = "CB_ParityBits";
            this.CB_ParityBits.Real_Value = "-1";
            this.CB_ParityBits.Size = new System.Drawing.Size(156, 30);
            this.CB_ParityBits.TabIndex = 7;
            this.CB_ParityBits.Text = "0-None Parity";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(122, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(76, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Parity Bits";
            // 
            // flp_panel_7
            // 
            this.flp_panel_7.Controls.Add(this.CB_SleepMode);
            this.flp_panel_7.Controls.Add(this.label7);
            this.flp_panel_7.Location = new System.Drawing.Point(0, 120);
            this.flp_panel_7.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_7.Name = "flp_panel_7";
            this.flp_panel_7.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_7.TabIndex = 6;
            // 
            // CB_SleepMode
            // 
            this.CB_SleepMode.DropDownWidth = 156;
            this.CB_SleepMode.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_SleepMode.FormattingEnabled = true;
            this.CB_SleepMode.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_SleepMode.Location = new System.Drawing.Point(204, 5);
            this.CB_SleepMode.Name = "CB_SleepMode";
            this.CB_SleepMode.Real_Value = "-1";
            this.CB_SleepMode.Size = new System.Drawing.Size(156, 30);
            this.CB_SleepMode.TabIndex = 8;
            this.CB_SleepMode.Text = "0-Disable";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label7.Location = new System.Drawing.Point(109, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 22);
            this.label7.TabIndex = 2;
            this.label7.Text = "Sleep Mode";
            // 
            // flp_panel_8
            // 
            this.flp_panel_8.Controls.Add(this.CB_InputIDforWakeup);
            this.flp_panel_8.Controls.Add(this.label8);
            this.flp_panel_8.Location = new System.Drawing.Point(370, 120);
            this.flp_panel_8.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_8.Name = "flp_panel_8";
            this.flp_panel_8.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_8.TabIndex = 7;
            // 
            // CB_InputIDforWakeup
            // 
            this.CB_InputIDforWakeup.DropDownWidth = 156;
            this.CB_InputIDforWakeup.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_InputIDforWakeup.FormattingEnabled = true;
            this.CB_InputIDforWakeup.Items.AddRange(new object[] {
            "0-None",
            "1-Digital Input 1",
            "2-Digital Input 2",
            "3-Digital Input 3",
            "4-Digital Input 4"});
            this.CB_InputIDforWakeup.Location = new System.Drawing.Point(204, 5);
            this.CB_InputIDforWakeup.Name = "CB_InputIDforWakeup";
            this.CB_InputIDforWakeup.Real_Value = "-1";
            this.CB_InputIDforWakeup.Size = new System.Drawing.Size(156, 30);
            this.CB_InputIDforWakeup.TabIndex = 9;
            this.CB_InputIDforWakeup.Text = "0-None";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label8.Location = new System.Drawing.Point(53, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(145, 22);
            this.label8.TabIndex = 2;
            this.label8.Text = "Input ID for Wakeup";
            // 
            // UART
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "UART";
            this.Command_Descritpion = "UART Communication Parameters";
            this.Command_Query = "AT@UART?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "UART";
            this.Size = new System.Drawing.Size(780, 339);
            Size_1050 = new Size(780, 339);
            Size_1440 = new Size(780, 500);
            Size_1920 = new Size(780, 530);
            this.PANEL_CENTER.ResumeLayout(false);
            this.flowLayoutPanel_UART.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.flp_panel_4.ResumeLayout(false);
            this.flp_panel_4.PerformLayout();
            this.flp_panel_5.ResumeLayout(false);
            this.flp_panel_5.PerformLayout();
            this.flp_panel_6.ResumeLayout(false);
            this.flp_panel_6.PerformLayout();
            this.flp_panel_7.ResumeLayout(false);
            this.flp_panel_7.PerformLayout();
            this.flp_panel_8.ResumeLayout(false);
            this.flp_panel_8.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion


    }
}
