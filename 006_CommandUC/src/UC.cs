using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommandUC.Comm;

namespace CommandUC
{
    /// <summary>
    /// Base of every command page. A page puts its controls on PANEL_CENTER and lists them in
    /// Dic_Index_ControlObj by field number (1..n); the base builds the AT command from them
    /// ("AT@{Command}={password},v1,...,vn,FFFF$"), fills them from a device reply, keeps
    /// Command_Context up to date when a control changes, and raises the send/read events from its
    /// own buttons.
    /// </summary>
    public partial class UC : UserControl
    {
        public delegate void CommandSendEventHandle(object sender);
        public delegate void CommandReadEventHandle(object sender);
        public delegate void LinkCommandClickEventHandle(object sender, string target_command);
        public delegate void UCClickEventHandle(object sender);
        public delegate void UCTopClickEventHandle(object sender);

        public event CommandSendEventHandle CommandSendEvent;
        public event CommandReadEventHandle CommandReadEvent;
        public event LinkCommandClickEventHandle LinkCommandClickEvent;
        public event UCClickEventHandle UCClickEvent;
        public event UCTopClickEventHandle UCTopClickEvent;

        private string command = string.Empty;
        private string command_context = string.Empty;
        private bool command_read_enable = true;
        private bool command_send_enable = true;
        private bool is_center_uc;
        private bool is_topcenter_uc;
        private bool rebuilding;
        private readonly HashSet<Control> wired_controls = new HashSet<Control>();

        public UC()
        {
            InitializeComponent();
            this.BTN_SEND.Click += (sender, e) => { this.CommandSendEvent?.Invoke(this); };
            this.BTN_READ.Click += (sender, e) => { this.CommandReadEvent?.Invoke(this); };
            this.PANEL_TOP.Click += (sender, e) => { this.UCTopClickEvent?.Invoke(this); };
            this.LB_COMMAND.Click += (sender, e) => { this.UCTopClickEvent?.Invoke(this); };
            this.PANEL_CENTER.Click += (sender, e) => { this.UCClickEvent?.Invoke(this); };
            this.Click += (sender, e) => { this.UCClickEvent?.Invoke(this); };
        }

        #region Designer-set properties

        [Browsable(true)]
        public string Command
        {
            get { return command; }
            set { command = value ?? string.Empty; }
        }

        [Browsable(true)]
        public string Command_Descritpion { get; set; } = string.Empty;

        /// <summary>
        /// Query text, e.g. "AT@ACK?\password\,,FFFF$"; the sender puts the password in.
        /// </summary>
        [Browsable(true)]
        public string Command_Query { get; set; } = string.Empty;

        [Browsable(true)]
        public Size Size_1050 { get; set; }

        [Browsable(true)]
        public Size Size_1440 { get; set; }

        [Browsable(true)]
        public Size Size_1920 { get; set; }

        [Browsable(true)]
        [DefaultValue(true)]
        public bool Command_ReadEnable
        {
            get { return command_read_enable; }
            set { command_read_enable = value; this.BTN_READ.Enabled = value; }
        }

        [Browsable(true)]
        [DefaultValue(true)]
        public bool Command_SendEnable
        {
            get { return command_send_enable; }
            set { command_send_enable = value; this.BTN_SEND.Enabled = value; }
        }

        public int Command_Send_Timeout { get; set; } = 6000;

        public int Command_Read_Timeout { get; set; } = 6000;

        public int Command_Execute_Count { get; set; } = 3;

        public bool Command_Browse_Protocol_Details { get; set; } = true;

        /// <summary>
        /// First field number of pages whose fields are counted from 1.
        /// </summary>
        public int Command_Start_Index { get; set; } = 1;

        #endregion

        #region State

        /// <summary>
        /// {field number, control}: field 1 is the first value after the password.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Dictionary<int, ControlObj> Dic_Index_ControlObj { get; set; } = new Dictionary<int, ControlObj>();

        /// <summary>
        /// Multi-key pages: one command text per key value (e.g. per Bind ID).
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Dictionary<string, string> Dic_Index_CommandContext { get; set; } = new Dictionary<string, string>();

        [Browsable(false)]
        public bool Command_Multi { get; set; }

        /// <summary>
        /// The command the page's controls give now; shown in the bottom bar.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Command_Context
        {
            get { return command_context; }
            set
            {
                command_context = value ?? string.Empty;
                this.TB_COMMAND_CONTEXT.Text = command_context;
            }
        }

        /// <summary>
        /// Shows only the center part: neither the title bar nor the command bar.
        /// </summary>
        [Browsable(false)]
        public bool Is_Center_UC
        {
            get { return is_center_uc; }
            set { is_center_uc = value; this.PANEL_TOP.Visible = !value; this.PANEL_BOTTOM.Visible = !value; }
        }

        /// <summary>
        /// Shows the title bar and the center part: no command bar (command text, Read, Send).
        /// </summary>
        [Browsable(false)]
        public bool Is_TopCenter_UC
        {
            get { return is_topcenter_uc; }
            set { is_topcenter_uc = value; this.PANEL_BOTTOM.Visible = !value; }
        }

        #endregion

        #region Virtuals the pages override

        /// <summary>
        /// Builds "AT@{Command}={password},v1,...,vn,FFFF$" from Dic_Index_ControlObj in field
        /// order; empty when the page has no fields.
        /// </summary>
        public virtual string GetCommandContext(object sender, EventArgs e)
        {
            string fields = string.Empty;
            if (Dic_Index_ControlObj != null)
            {
                foreach (int key in Dic_Index_ControlObj.Keys.OrderBy(k => k))
                {
                    fields += Dic_Index_ControlObj[key].Get_Control_Value() + ",";
                }
            }
            if (string.IsNullOrEmpty(fields))
            {
                return string.Empty;
            }
            return string.Format("AT@{0}={1},{2}FFFF$", Command, StaticPublicHelpers.GetDevicePassword(false), fields);
        }

        /// <summary>
        /// Fills the controls from a reply: records joined by '+', fields split on ',', field
        /// StartIndexParseCommand going to key 1, the trailing GetStartIndexParseCommandLength
        /// fields skipped. False when a value does not fit its control or the reply is short.
        /// </summary>
        public virtual bool ParseCommand(string str)
        {
            bool ret = true;
            try
            {
                int tail = StaticPublicHelpers.GetStartIndexParseCommandLength(str);
                string[] records = str.StartsWith(",,,,,,AT@") ? new string[] { str } : str.Split('+');
                foreach (string record in records)
                {
                    if (string.IsNullOrWhiteSpace(record))
                    {
                        continue;
                    }
                    string[] vals = record.Split(',');
                    if (vals.Length - tail < PublicParams.StartIndexParseCommand)
                    {
                        ret = false;
                        continue;
                    }
                    for (int j = PublicParams.StartIndexParseCommand; j < vals.Length - tail; j++)
                    {
                        int key = j - (PublicParams.StartIndexParseCommand - 1);
                        if (Dic_Index_ControlObj.ContainsKey(key) && !Dic_Index_ControlObj[key].Parse_Control_Value(vals[j]))
                        {
                            ret = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ret = false;
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + ex.ToString(), "MT");
            }
            return ret;
        }

        /// <summary>
        /// Puts every control back to its default value.
        /// </summary>
        public virtual void Refresh_Params()
        {
            if (Dic_Index_ControlObj == null)
            {
                return;
            }
            foreach (ControlObj obj in Dic_Index_ControlObj.Values)
            {
                obj.Set_Control_Default_Value();
            }
        }

        public virtual bool Check_Params_Valid()
        {
            return true;
        }

        /// <summary>
        /// With the device (DeviceObj) passed in, applies the protocol's field definitions
        /// (ranges, items, lengths, defaults) of this command to the matching controls.
        /// </summary>
        public virtual void Update_UI_Reference(params object[] args)
        {
            if (args == null || Dic_Index_ControlObj == null)
            {
                return;
            }
            foreach (object arg in args)
            {
                DeviceObj device = arg as DeviceObj;
                if (device == null || device.Protocol_Obj == null)
                {
                    continue;
                }
                Dictionary<int, FieldDefineClass> fields = FindFieldDefines(device.Protocol_Obj, Command);
                if (fields == null)
                {
                    continue;
                }
                foreach (KeyValuePair<int, FieldDefineClass> field in fields)
                {
                    if (field.Value != null && Dic_Index_ControlObj.ContainsKey(field.Key))
                    {
                        Dic_Index_ControlObj[field.Key].Set_Control_Adapt(field.Value);
                    }
                }
            }
        }

        private static Dictionary<int, FieldDefineClass> FindFieldDefines(ProtocolObj protocol, string command)
        {
            if (string.IsNullOrEmpty(command))
            {
                return null;
            }
            foreach (var dic in new[] { protocol.Dic_Commands_IdxDetails, protocol.Dic_Reports_IdxDetails, protocol.Dic_Updating_IdxDetails,
                protocol.Dic_Passthrough_IdxDetails, protocol.Dic_Passdata_IdxDetails, protocol.Dic_Passcanf_IdxDetails, protocol.Dic_Rto_IdxDetails })
            {
                if (dic != null && dic.ContainsKey(command))
                {
                    return dic[command];
                }
            }
            return null;
        }

        /// <summary>
        /// Multi-key pages drop the cached commands of keys their key box no longer offers.
        /// </summary>
        public virtual void CustomResetExcessCommandContext()
        {
        }

        #endregion

        #region Methods the pages and the program call

        /// <summary>
        /// Rebuilds Command_Context from the controls, and from here on rebuilds it whenever one
        /// of the page's controls changes.
        /// </summary>
        public void Refresh_CommandContext()
        {
            Wire_Controls(this);
            this.Command_Context = GetCommandContext(null, null);
        }

        /// <summary>
        /// Fills the controls from a saved command text (e.g. "AT@ACK=pwd,1,0,FFFF$"): the prefix
        /// (",,,,,,", also when left out) moves its first value to the field a device reply has it in.
        /// Parsed as an imported command text is, so only the closing "FFFF$" is left off.
        /// </summary>
        public bool ParseCommandContext(string command_context, string prefix = ",,,,,,")
        {
            if (command_context == null)
            {
                return false;
            }
            bool from_import = UCStaticParams.PublicCurrentFromImport;
            UCStaticParams.PublicCurrentFromImport = true;
            try
            {
                return ParseCommand(prefix + command_context);
            }
            finally
            {
                UCStaticParams.PublicCurrentFromImport = from_import;
            }
        }

        /// <summary>
        /// Opens this command's page of the device's protocol in the browser.
        /// </summary>
        public void CommandDetailsView()
        {
            if (Command_Browse_Protocol_Details)
            {
                StaticPublicHelpers.ProcessStart("", "", "", EnmProcessStartType.ProtocolDetails, this.Command);
            }
        }

        public void Show_Tip(Control control, string tip)
        {
            this.TOOL_TIP.SetToolTip(control, tip);
        }

        /// <summary>
        /// Asks the program to open the page of target_command.
        /// </summary>
        public void Link_Command_Click(object sender, string target_command)
        {
            this.LinkCommandClickEvent?.Invoke(sender, target_command);
        }

        /// <summary>
        /// True when the command name, its description or any text on the page holds keyword.
        /// </summary>
        public bool Retrieval_Controls(string keyword)
        {
            if (string.IsNullOrEmpty(keyword))
            {
                return false;
            }
            if (Command.Contains(keyword) || Command_Descritpion.Contains(keyword))
            {
                return true;
            }
            return Retrieval_Text(this.PANEL_CENTER, keyword) || this.LB_COMMAND.Text.Contains(keyword);
        }

        private static bool Retrieval_Text(Control parent, string keyword)
        {
            foreach (Control control in parent.Controls)
            {
                if ((control is Label || control is CheckBox || control is LinkLabel) && control.Text.Contains(keyword))
                {
                    return true;
                }
                if (Retrieval_Text(control, keyword))
                {
                    return true;
                }
            }
            return false;
        }

        public void SetBottomVisible(bool visible)
        {
            this.PANEL_BOTTOM.Visible = visible;
        }

        #endregion

        /// <summary>
        /// A change in a value control runs GetCommandContext with that control as sender.
        /// While it runs (it may load cached values into other controls) those changes do not
        /// start another rebuild.
        /// </summary>
        private void Wire_Controls(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control == this.TB_COMMAND_CONTEXT || !wired_controls.Add(control))
                {
                    continue;
                }
                if (control is ComboBox)
                {
                    (control as ComboBox).SelectedIndexChanged += Control_ValueChanged;
                }
                else if (control is NumericUpDown)
                {
                    (control as NumericUpDown).ValueChanged += Control_ValueChanged;
                }
                else if (control is TextBox)
                {
                    control.TextChanged += Control_ValueChanged;
                }
                else if (control is CheckBox)
                {
                    (control as CheckBox).CheckedChanged += Control_ValueChanged;
                }
                else if (control is CheckedListBox)
                {
                    (control as CheckedListBox).ItemCheck += Control_ValueChanged;
                }
                Wire_Controls(control);
            }
        }

        private void Control_ValueChanged(object sender, EventArgs e)
        {
            if (rebuilding)
            {
                return;
            }
            rebuilding = true;
            try
            {
                this.Command_Context = GetCommandContext(sender, e);
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog($"GetCommandContext【{Command}】Error Reason: " + ex.ToString(), "MT");
            }
            finally
            {
                rebuilding = false;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            Wire_Controls(this);
            base.OnLoad(e);
        }
    }
}
