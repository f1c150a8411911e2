/*
 * Two WinForms user controls each edit one report setting, for codes 0C and 6D, and turn it into
 * an "AT@QRC=" command string or read one back. Each keeps a map of five numbered fields. Building
 * walks keys 1 to 5 in order and appends each value plus a comma: the action field is left empty
 * when its "Empty-No" item is selected, and the fifth field holds the data IDs joined by '|'. The
 * result is wrapped with the device password and "FFFF$". ParseCommand splits a reply on commas,
 * feeds each position to its control, then reloads the data-ID list and its display text, and that
 * list is shared by the edit dialog, the parser, the default loader and every build.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommandUC.ChildForms;

namespace CommandUC.Usercontrol
{
    /// <summary>
    /// Settings panel for the 0C report: a mode, an action and a data-ID list. The constructor must
    /// run InitializeComponent before building the map, because the map entries hold the controls
    /// created there.
    /// </summary>
    public class QRC0C : UC
    {
        /// <summary>
        /// Selected data IDs. GetUIReference, the edit dialog and ParseCommand replace or refill
        /// this list, and every command build joins it with '|' for field 5.
        /// </summary>
        List<int> list_dataids = new List<int>();

        // 是否是支持的使用类型
        private bool isShowP3_11 = true;
        public QRC0C()
        {
            InitializeComponent();
            // Read after InitializeComponent and before GetUIReference, which needs it to decide
            // whether the "11-" mode option stays.
            isShowP3_11 = Comm.FieldsHelper.IsShow_QRC_Greater_Equal_P3_11();

            // Keys are the comma-separated field positions after the password. The build loops
            // read key i+1 for i from 0 to Count-1, so the keys must run 1 to 5 with no gaps.
            // Entries 1, 2 and 5 carry no control, and when building, field 5 is always taken from
            // list_dataids rather than from its entry.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1, new ControlObj(null,null,"0C" ) },
                { 2, new ControlObj(null,null,string.Empty) },
                { 3, new ControlObj(CB_MODE,new List<Control>{ label3 },"1") },
                { 4, new ControlObj(CB_ACTION,new List<Control>{ label2 },"1") },
                { 5, new ControlObj(null,null,string.Empty) },
            };

            BTN_EDIT.Click += new EventHandler(BTN_EDIT_Click);

            Refresh_CommandContext();
            GetUIReference();
        }

        private void GetUIReference()
        {
            // Cleared first so the helper starts from an empty list. It is given the report code
            // "0C" and the count 5, and the text it returns becomes the data-ID box text.
            list_dataids.Clear();
            this.TB_DATAID.Text = new Comm.PublicHelpers().GetDefaultDataIds(list_dataids, "0C", 5);

            // Any exception in this block is swallowed, so the data-ID text set just above stays
            // in place.
            try
            {
                // Options starting with "11-" are dropped only when the helper flag is not set. This
                // runs again on every Refresh_Params.
                if (!isShowP3_11 && this.CB_MODE.Items.Count > 0)
                {
                    foreach (var item in CB_MODE.Items)
                    {
                        if (item.ToString().StartsWith("11-"))
                        {
                            CB_MODE.Items.Remove(item);
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Each click builds a fresh DataIDForm from the current list and subscribes to that form
        /// only, so handlers do not pile up across clicks. ShowDialog blocks until the dialog
        /// closes.
        /// </summary>
        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            DataIDForm frm = new DataIDForm(this, list_dataids);
            frm.ConfirmEvent += delegate (List<int> new_list_dataids)
            {
                // The dialog's list replaces the field, so later builds and the next dialog see
                // the confirmed IDs.
                list_dataids = new_list_dataids;
                string str_dataids = string.Empty;
                string str_dataids_display_temp = string.Empty;
                foreach (var item in list_dataids)
                {
                    // For IDs [3, 7] this gives "3|7|", which the trim below turns into "3|7".
                    str_dataids += item.ToString() + "|";
                    str_dataids_display_temp += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item], Comm.PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (str_dataids.EndsWith("|"))
                    str_dataids = str_dataids.Substring(0, str_dataids.Length - 1);
                // The last character is cut only when the text ends with a comma, so this trim
                // depends on what the separator helper returns.
                if (str_dataids_display_temp.EndsWith(","))
                    str_dataids_display_temp = str_dataids_display_temp.Substring(0, str_dataids_display_temp.Length - 1);

                str_dataids_display_temp = new Comm.PublicHelpers().GetDataIdsDisplayTemp(str_dataids_display_temp);
                TB_DATAID.Text = str_dataids_display_temp;

                string temp = string.Empty;
                // Same field assembly as GetCommandContext, repeated here so that Command_Context
                // is updated as soon as the dialog is confirmed.
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if ((i + 1) == 4)
                    {
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                            temp += ",";
                        else
                            temp += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                    else if ((i + 1) == 5)
                    {
                        temp += str_dataids + ",";
                    }
                    else
                    {
                        temp += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", Comm.StaticPublicHelpers.GetDevicePassword(false), temp);
            };
            frm.ShowDialog();
        }

        /// <summary>
        /// Builds the command from the current controls and list_dataids without changing any
        /// state. Example: IDs [3, 7], with entries 1 to 4 yielding "0C", "", "1" and "0", give
        /// temp "0C,,1,0,3|7," and the command "AT@QRC=&lt;password&gt;,0C,,1,0,3|7,FFFF$". The
        /// comma after field 5 sits right before "FFFF$".
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string str_dataids = string.Empty;
            foreach (var item in list_dataids)
            {
                str_dataids += item.ToString() + "|";
            }
            if (str_dataids.EndsWith("|"))
                str_dataids = str_dataids.Substring(0, str_dataids.Length - 1);

            string temp = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if ((i + 1) == 4)
                {
                    // Position 4 is the action. Text containing "Empty-No", the first CB_ACTION
                    // item, sends an empty field instead of the control's value.
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        temp += ",";
                    else
                        temp += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
                else if ((i + 1) == 5)
                {
                    // An empty list gives an empty field 5, so the command still carries five
                    // comma-terminated fields.
                    temp += str_dataids + ",";
                }
                else
                {
                    temp += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }

            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", Comm.StaticPublicHelpers.GetDevicePassword(false), temp);
        }

        public override bool ParseCommand(string str)
        {
            // Splitting on commas leaves a '|'-joined data-ID field in one piece.
            string[] str_array = str.Split(',');
            try
            {
                bool flag = true;

                // Array index i maps to key i - (StartIndexParseCommand - 1), so the first element
                // parsed goes to key 1. The upper bound skips the trailing elements counted by
                // GetStartIndexParseCommandLength. Any key with no map entry throws in the
                // dictionary indexer, and the catch then returns false.
                for (int i = Comm.PublicParams.StartIndexParseCommand;
                    i < str_array.Length - Comm.StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    if (((i - (Comm.PublicParams.StartIndexParseCommand - 1)) == 4))
                    {
                        if (str_array[i] == "")  // 添加二次判断，指令中“4,,xxx”（第4个参数为空）的情况，默认选择第一个参数
                        {
                            // Index 0 is the "Empty-No" item, which the builders turn back into an
                            // empty field, so an empty action survives a parse-and-build round
                            // trip.
                            this.CB_ACTION.SelectedIndex = 0;
                        }
                        else if (!Dic_Index_ControlObj[i - (Comm.PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(str_array[i]))
                        {
                            // A field that fails to parse clears the result, but the loop goes on,
                            // so later fields are still applied.
                            flag = false;
                        }
                    }
                    else if (!Dic_Index_ControlObj[i - (Comm.PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(str_array[i]))
                    {
                        flag = false;
                    }
                }

                // Cleared before refilling, so a reply with an empty data-ID field leaves no IDs
                // selected.
                list_dataids.Clear();
                // The data-ID field is read from the fixed position 9 + IndexAdd, apart from the
                // loop above. A reply too short for that index throws, and the method returns
                // false.
                if (!string.IsNullOrEmpty(str_array[9 + Comm.PublicParams.IndexAdd]))
                {
                    foreach (var item in str_array[9 + Comm.PublicParams.IndexAdd].Split('|'))
                    {
                        // int.Parse throws on an element such as "x" in "3|x". The catch then
                        // returns false, list_dataids keeps only the IDs added before it, and
                        // controls set earlier keep their new values.
                        list_dataids.Add(int.Parse(item));
                    }
                }

                string str_dataids_display_temp = string.Empty;
                foreach (var item in list_dataids)
                {
                    str_dataids_display_temp += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item], Comm.PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (str_dataids_display_temp.EndsWith(","))
                    str_dataids_display_temp = str_dataids_display_temp.Substring(0, str_dataids_display_temp.Length - 1);
                str_dataids_display_temp = new Comm.PublicHelpers().GetDataIdsDisplayTemp(str_dataids_display_temp);
                TB_DATAID.Text = str_dataids_display_temp;
                return flag;
            }
            catch (Exception ex)
            {
                // Logs the raw input and the exception under the tag "MT". Nothing set before the
                // failure is rolled back.
                Comm.PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
                return false;
            }
        }

        public override void Refresh_Params()
        {
            // Emptied before the base reset so that no stale ID text is shown while defaults
            // reload.
            TB_DATAID.Text = string.Empty;
            base.Refresh_Params();
            // str_dataids stays empty, so the command stored here has an empty field 5. The
            // default IDs that GetUIReference loads right after appear only in later builds.
            string str_dataids = string.Empty;
            string temp = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if ((i + 1) == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        temp += ",";
                    else
                        temp += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
                else if ((i + 1) == 5)
                {
                    temp += str_dataids + ",";
                }
                else
                {
                    temp += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", Comm.StaticPublicHelpers.GetDevicePassword(false), temp);
            // Reloads the default IDs and applies the mode-option filter again after the base
            // reset.
            GetUIReference();
        }

        public override bool Check_Params_Valid()
        {
            // No checks are made: any mode, action and ID combination counts as valid.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

        /// <summary>
        /// Owns the TB and CB instances created with it, so Dispose releases them together.
        /// </summary>
        private IContainer components;
        private PictureBox BTN_EDIT;
        private Label label1;
        private TB TB_DATAID;
        private Label label2;
        private CB CB_ACTION;
        private CB CB_MODE;
        private Label label3;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, fills the combo items and sets the command name, description and
        /// query template. The action items begin with "Empty-No", which the builders match by
        /// text. The mode list includes an "11-" item that GetUIReference may remove.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(QRC0C));
            this.BTN_EDIT = new PictureBox();
            this.label1 = new Label();
            this.TB_DATAID = new TB(this.components);
            this.CB_ACTION = new CB(this.components);
            this.label2 = new Label();
            this.label3 = new Label();
            this.CB_MODE = new CB(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((ISupportInitialize)(this.BTN_EDIT)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new Size(301, 22);
            this.LB_COMMAND.Text = "UTC Synchronization Report (0CH) Settings";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new Point(29, 10);
            this.LB_DESCRIPTION.Size = new Size(504, 16);
            this.LB_DESCRIPTION.Text = "The 0CH report is used to configure the generation and content of 0CH report.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.CB_MODE);
            this.PANEL_CENTER.Controls.Add(this.label3);
            this.PANEL_CENTER.Controls.Add(this.label2);
            this.PANEL_CENTER.Controls.Add(this.CB_ACTION);
            this.PANEL_CENTER.Controls.Add(this.TB_DATAID);
            this.PANEL_CENTER.Controls.Add(this.BTN_EDIT);
            this.PANEL_CENTER.Controls.Add(this.label1);
            this.PANEL_CENTER.Size = new Size(780, 158);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label1, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.BTN_EDIT, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.TB_DATAID, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_ACTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label2, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label3, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_MODE, 0);
            // 
            // BTN_EDIT
            // 
            this.BTN_EDIT.Image = ((Image)(resources.GetObject("BTN_EDIT.Image")));
            this.BTN_EDIT.Location = new Point(666, 116);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new Size(24, 28);
            this.BTN_EDIT.TabIndex = 6;
            this.BTN_EDIT.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Alibaba Sans", 10.13F);
            this.label1.Location = new Point(28, 121);
            this.label1.Name = "label1";
            this.label1.Size = new Size(67, 22);
            this.label1.TabIndex = 5;
            this.label1.Text = "Data IDs";
            // 
            // TB_DATAID
            // 
            this.TB_DATAID.BorderStyle = BorderStyle.FixedSingle;
            this.TB_DATAID.Font = new Font("Alibaba Sans", 10.13F);
            this.TB_DATAID.IsBanComma = true;
            this.TB_DATAID.IsDataIDs = false;
            this.TB_DATAID.Location = new Point(112, 119);
            this.TB_DATAID.Name = "TB_DATAID";
            this.TB_DATAID.Range_Format = "";
            this.TB_DATAID.Size = new Size(548, 28);
            this.TB_DATAID.TabIndex = 7;
            // 
            // CB_ACTION
            // 
            this.CB_ACTION.DropDownWidth = 121;
            this.CB_ACTION.Font = new Font("Alibaba Sans", 10.13F);
            this.CB_ACTION.FormattingEnabled = true;
            this.CB_ACTION.Items.AddRange(new object[] {
            "Empty-No change the data IDs in the terminal",
            "0-Append the data IDs carried in the 'Data IDs' field to the terminal",
            "1-Replace the data IDs in the terminal with the data IDs carried by the 'Data IDs' field",
            "2-Clear the data IDs carried in the 'Data IDs' field from the terminal"});
            this.CB_ACTION.Location = new Point(112, 78);
            this.CB_ACTION.Name = "CB_ACTION";
            this.CB_ACTION.Real_Value = "0";
            this.CB_ACTION.Size = new Size(548, 30);
            this.CB_ACTION.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Alibaba Sans", 10.13F);
            this.label2.Location = new Point(44, 81);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 22);
            this.label2.TabIndex = 9;
            this.label2.Text = "Action";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Alibaba Sans", 10.13F);
            this.label3.Location = new Point(47, 40);
            this.label3.Name = "label3";
            this.label3.Size = new Size(48, 22);
            this.label3.TabIndex = 10;
            this.label3.Text = "Mode";
            // 
            // CB_MODE
            // 
            this.CB_MODE.DropDownWidth = 121;
            this.CB_MODE.Font = new Font("Alibaba Sans", 10.13F);
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable Report",
            "11-Enable Report (Location first)"});
            this.CB_MODE.Location = new Point(112, 37);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "-1";
            this.CB_MODE.Size = new Size(548, 30);
            this.CB_MODE.TabIndex = 11;
            // 
            // QRC0C
            // 
            this.AutoScaleDimensions = new SizeF(7F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Command = "QRC0C";
            this.Command_Descritpion = "UTC Synchronization";
            this.Command_Query = "AT@QRC?\\password\\,0C,FFFF$";
            this.Font = new Font("Alibaba Sans", 9F);
            this.Name = "QRC0C";
            this.Size = new Size(780, 248);
            this.Size_1050 = new Size(780, 248);
            this.Size_1440 = new Size(780, 480);
            this.Size_1920 = new Size(780, 500);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((ISupportInitialize)(this.BTN_EDIT)).EndInit();
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Same structure and field layout as QRC0C, but for report code "6D". Its mode list has only
    /// "0-Disable" and "1-Enable Report", and no option filter is applied.
    /// </summary>
    public class QRC6D : UC
    {
        /// <summary>
        /// Same role as in QRC0C: the dialog, the parser and the default loader fill this list, and
        /// every build reads it.
        /// </summary>
        List<int> list_dataids = new List<int>();
        public QRC6D()
        {
            InitializeComponent();

            // Same five keys as QRC0C; only key 1's default differs ("6D").
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1, new ControlObj(null,null,"6D" ) },
                { 2, new ControlObj(null,null,string.Empty) },
                { 3, new ControlObj(CB_MODE,new List<Control>{ label3 },"1") },
                { 4, new ControlObj(CB_ACTION,new List<Control>{ label2 },"1") },
                { 5, new ControlObj(null,null,string.Empty) },
            };

            BTN_EDIT.Click += new EventHandler(BTN_EDIT_Click);

            Refresh_CommandContext();
            GetUIReference();
        }

        private void GetUIReference()
        {
            list_dataids.Clear();
            // Defaults are requested for "6D". No option filtering follows, since this mode list
            // has no "11-" entry.
            this.TB_DATAID.Text = new Comm.PublicHelpers().GetDefaultDataIds(list_dataids, "6D", 5);
        }

        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            // A new dialog is created on each click, so only this click's form raises the confirm
            // handler.
            DataIDForm frm = new DataIDForm(this, list_dataids);
            frm.ConfirmEvent += delegate (List<int> new_list_dataids)
            {
                list_dataids = new_list_dataids;
                string str_dataids = string.Empty;
                string str_dataids_display_temp = string.Empty;
                foreach (var item in list_dataids)
                {
                    str_dataids += item.ToString() + "|";
                    str_dataids_display_temp += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item], Comm.PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (str_dataids.EndsWith("|"))
                    str_dataids = str_dataids.Substring(0, str_dataids.Length - 1);
                if (str_dataids_display_temp.EndsWith(","))
                    str_dataids_display_temp = str_dataids_display_temp.Substring(0, str_dataids_display_temp.Length - 1);

                str_dataids_display_temp = new Comm.PublicHelpers().GetDataIdsDisplayTemp(str_dataids_display_temp);
                TB_DATAID.Text = str_dataids_display_temp;

                string temp = string.Empty;
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if ((i + 1) == 4)
                    {
                        // The "Empty-No" action becomes an empty field 4, the same as in QRC0C.
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                            temp += ",";
                        else
                            temp += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                    else if ((i + 1) == 5)
                    {
                        temp += str_dataids + ",";
                    }
                    else
                    {
                        temp += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                // With IDs [3, 7], the command built here ends in ",3|7,FFFF$".
                Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", Comm.StaticPublicHelpers.GetDevicePassword(false), temp);
            };
            frm.ShowDialog();
        }

        /// <summary>
        /// Same assembly as QRC0C's GetCommandContext; the report code reaches the command only
        /// through key 1's entry.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string str_dataids = string.Empty;
            foreach (var item in list_dataids)
            {
                str_dataids += item.ToString() + "|";
            }
            if (str_dataids.EndsWith("|"))
                str_dataids = str_dataids.Substring(0, str_dataids.Length - 1);

            string temp = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if ((i + 1) == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        temp += ",";
                    else
                        temp += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
                else if ((i + 1) == 5)
                {
                    temp += str_dataids + ",";
                }
                else
                {
                    temp += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }

            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", Comm.StaticPublicHelpers.GetDevicePassword(false), temp);
        }

        public override bool ParseCommand(string str)
        {
            string[] str_array = str.Split(',');
            try
            {
                bool flag = true;

                for (int i = Comm.PublicParams.StartIndexParseCommand;
                    i < str_array.Length - Comm.StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    // Position 4 is the action field; an empty value selects the "Empty-No" item
                    // instead of being parsed.
                    if (((i - (Comm.PublicParams.StartIndexParseCommand - 1)) == 4))
                    {
                        if (str_array[i] == "")  // 添加二次判断，指令中“4,,xxx”（第4个参数为空）的情况，默认选择第一个参数
                        {
                            this.CB_ACTION.SelectedIndex = 0;
                        }
                        else if (!Dic_Index_ControlObj[i - (Comm.PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(str_array[i]))
                        {
                            flag = false;
                        }
                    }
                    else if (!Dic_Index_ControlObj[i - (Comm.PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(str_array[i]))
                    {
                        flag = false;
                    }
                }

                list_dataids.Clear();
                // Same fixed position as in QRC0C; an empty field leaves the list empty.
                if (!string.IsNullOrEmpty(str_array[9 + Comm.PublicParams.IndexAdd]))
                {
                    foreach (var item in str_array[9 + Comm.PublicParams.IndexAdd].Split('|'))
                    {
                        // A non-numeric element throws, and the catch returns false.
                        list_dataids.Add(int.Parse(item));
                    }
                }

                string str_dataids_display_temp = string.Empty;
                foreach (var item in list_dataids)
                {
                    str_dataids_display_temp += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item], Comm.PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (str_dataids_display_temp.EndsWith(","))
                    str_dataids_display_temp = str_dataids_display_temp.Substring(0, str_dataids_display_temp.Length - 1);
                str_dataids_display_temp = new Comm.PublicHelpers().GetDataIdsDisplayTemp(str_dataids_display_temp);
                TB_DATAID.Text = str_dataids_display_temp;
                return flag;
            }
            catch (Exception ex)
            {
                // Failures are logged with the input and the tag "MT", and the method returns
                // false.
                Comm.PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
                return false;
            }
        }

        public override void Refresh_Params()
        {
            // As in QRC0C, the command stored below carries an empty field 5 until defaults
            // reload.
            TB_DATAID.Text = string.Empty;
            base.Refresh_Params();
            string str_dataids = string.Empty;
            string temp = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if ((i + 1) == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        temp += ",";
                    else
                        temp += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
                else if ((i + 1) == 5)
                {
                    temp += str_dataids + ",";
                }
                else
                {
                    temp += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", Comm.StaticPublicHelpers.GetDevicePassword(false), temp);
            // Reloads the default IDs for "6D" after the base reset.
            GetUIReference();
        }

        public override bool Check_Params_Valid()
        {
            // Always valid; no field is checked.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

        /// <summary>
        /// Container owning the TB and CB instances, which Dispose releases.
        /// </summary>
        private IContainer components;
        private PictureBox BTN_EDIT;
        private Label label1;
        private TB TB_DATAID;
        private Label label2;
        private CB CB_ACTION;
        private CB CB_MODE;
        private Label label3;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Same layout as QRC0C, except that CB_MODE is 189 px wide with two items and the texts
        /// name the 6DH report.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(QRC6D));
            this.BTN_EDIT = new PictureBox();
            this.label1 = new Label();
            this.TB_DATAID = new TB(this.components);
            this.CB_ACTION = new CB(this.components);
            this.label2 = new Label();
            this.label3 = new Label();
            this.CB_MODE = new CB(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((ISupportInitialize)(this.BTN_EDIT)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new Size(287, 22);
            this.LB_COMMAND.Text = "ADAS Event Alarm Report (6DH) Settings";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new Point(29, 10);
            this.LB_DESCRIPTION.Size = new Size(504, 16);
            this.LB_DESCRIPTION.Text = "The 6DH report is used to configure the generation and content of 6DH report.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.CB_MODE);
            this.PANEL_CENTER.Controls.Add(this.label3);
            this.PANEL_CENTER.Controls.Add(this.label2);
            this.PANEL_CENTER.Controls.Add(this.CB_ACTION);
            this.PANEL_CENTER.Controls.Add(this.TB_DATAID);
            this.PANEL_CENTER.Controls.Add(this.BTN_EDIT);
            this.PANEL_CENTER.Controls.Add(this.label1);
            this.PANEL_CENTER.Size = new Size(780, 158);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label1, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.BTN_EDIT, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.TB_DATAID, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_ACTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label2, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label3, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_MODE, 0);
            // 
            // BTN_EDIT
            // 
            this.BTN_EDIT.Image = ((Image)(resources.GetObject("BTN_EDIT.Image")));
            this.BTN_EDIT.Location = new Point(665, 117);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new Size(24, 28);
            this.BTN_EDIT.TabIndex = 6;
            this.BTN_EDIT.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Alibaba Sans", 10.13F);
            this.label1.Location = new Point(28, 122);
            this.label1.Name = "label1";
            this.label1.Size = new Size(67, 22);
            this.label1.TabIndex = 5;
            this.label1.Text = "Data IDs";
            // 
            // TB_DATAID
            // 
            this.TB_DATAID.BorderStyle = BorderStyle.FixedSingle;
            this.TB_DATAID.Font = new Font("Alibaba Sans", 10.13F);
            this.TB_DATAID.IsBanComma = true;
            this.TB_DATAID.IsDataIDs = false;
            this.TB_DATAID.Location = new Point(111, 120);
            this.TB_DATAID.Name = "TB_DATAID";
            this.TB_DATAID.Range_Format = "";
            this.TB_DATAID.Size = new Size(548, 28);
            this.TB_DATAID.TabIndex = 7;
            // 
            // CB_ACTION
            // 
            this.CB_ACTION.DropDownWidth = 121;
            this.CB_ACTION.Font = new Font("Alibaba Sans", 10.13F);
            this.CB_ACTION.FormattingEnabled = true;
            this.CB_ACTION.Items.AddRange(new object[] {
            "Empty-No change the data IDs in the terminal",
            "0-Append the data IDs carried in the 'Data IDs' field to the terminal",
            "1-Replace the data IDs in the terminal with the data IDs carried by the 'Data IDs' field",
            "2-Clear the data IDs carried in the 'Data IDs' field from the terminal"});
            this.CB_ACTION.Location = new Point(111, 76);
            this.CB_ACTION.Name = "CB_ACTION";
            this.CB_ACTION.Real_Value = "0";
            this.CB_ACTION.Size = new Size(548, 30);
            this.CB_ACTION.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Alibaba Sans", 10.13F);
            this.label2.Location = new Point(44, 79);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 22);
            this.label2.TabIndex = 9;
            this.label2.Text = "Action";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Alibaba Sans", 10.13F);
            this.label3.Location = new Point(47, 37);
            this.label3.Name = "label3";
            this.label3.Size = new Size(48, 22);
            this.label3.TabIndex = 10;
            this.label3.Text = "Mode";
            // 
            // CB_MODE
            // 
            this.CB_MODE.DropDownWidth = 121;
            this.CB_MODE.Font = new Font("Alibaba Sans", 10.13F);
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable Report"});
            this.CB_MODE.Location = new Point(111, 34);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "-1";
            this.CB_MODE.Size = new Size(189, 30);
            this.CB_MODE.TabIndex = 11;
            // 
            // QRC6D
            // 
            this.AutoScaleDimensions = new SizeF(7F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Command = "QRC6D";
            this.Command_Descritpion = "ADAS Event Alarm";
            this.Command_Query = "AT@QRC?\\password\\,6D,FFFF$";
            this.Font = new Font("Alibaba Sans", 9F);
            this.Name = "QRC6D";
            this.Size = new Size(780, 248);
            this.Size_1050 = new Size(780, 248);
            this.Size_1440 = new Size(780, 480);
            this.Size_1920 = new Size(780, 500);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((ISupportInitialize)(this.BTN_EDIT)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
