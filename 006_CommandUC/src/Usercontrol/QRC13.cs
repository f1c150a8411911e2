/*
 * Builds and reads the QRC command for report 13 on a settings panel. The constructor maps command
 * field positions 1 to 7 to controls in Dic_Index_ControlObj and then loads the default data IDs.
 * GetCommandContext, Refresh_Params and the edit dialog's confirm handler each walk that map in
 * key order to build "AT@QRC=<password>,<fields>FFFF$", and ParseCommand walks a split command
 * string the other way to fill the controls. Field 4 (action) and field 5 (data IDs) get special
 * handling, and list_dataids is the state they share: the dialog replaces it, ParseCommand refills
 * it and GetUIReference reloads it.
 */
using CommandUC.ChildForms;
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Management.Instrumentation;
using System.Windows.Forms;


namespace CommandUC.Usercontrol
{
    public class QRC13 : UC
    {
        private IContainer components;
        private Label label4;
        private Label label3;
        private Label label2;
        private CB CB_ACTION;
        private CB CB_MODE;
        private PictureBox BTN_EDIT;
        private TB TB_DATAID;
        private NUD NUD_TIME_INTERVAL;
        private Label label5;
        private NUD NUD_RECORD_COUNT;
        private Label label6;
        private Label label7;
        private CFlowLayoutPanel flowLayoutPanel_QRC13;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
        private CPanel flp_panel_4;
        private CPanel flp_panel_5;

        /// <summary>
        /// Selected data IDs in display order. They are written into command field 5 joined with
        /// '|', so [1, 5] becomes "1|5" and an empty list gives an empty field.
        /// </summary>
        private List<int> list_dataids = new List<int>();

        /// <summary>
        /// Decides whether the "31-" mode entry stays in CB_MODE. The constructor sets it before
        /// GetUIReference first reads it.
        /// </summary>
        private bool isShowP1_31 = true;

        public QRC13()
        {
            // Must run first, because the dictionary below and the tip calls use the controls it
            // creates.
            InitializeComponent();
            isShowP1_31 = FieldsHelper.IsShow_QRC_13_Greater_Equal_P1_31();
            // Keys are the command's field positions. Every loop reads entries as [i + 1] for i
            // from 0 to Count - 1, so the keys must stay contiguous from 1. Entries 1, 2 and 5
            // have no control; field 5 is filled from list_dataids instead.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                {1,new ControlObj(null, null, "13") },
                {2,new ControlObj(null, null, string.Empty) },
                {3,new ControlObj(CB_MODE, new List<Control>{label2,flp_panel_1}, "1") },
                {4,new ControlObj(CB_ACTION, new List<Control> { label3,flp_panel_4}, string.Empty) },
                {5,new ControlObj(null, null, string.Empty)} ,
                {6,new ControlObj(NUD_RECORD_COUNT, new List<Control> {label6,flp_panel_2}, "10") },
                {7,new ControlObj(NUD_TIME_INTERVAL, new List<Control> {label5,label7,flp_panel_3}, "300") }
            };
            BTN_EDIT.Click += BTN_EDIT_Click;
            Refresh_CommandContext();
            GetUIReference();
            // The tooltip text is built from each NUD's own limits, so changing Minimum or Maximum
            // in InitializeComponent also changes the tip.
            Show_Tip(NUD_RECORD_COUNT, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD,NUD_RECORD_COUNT.Minimum,NUD_RECORD_COUNT.Maximum,NUD_RECORD_COUNT.Invalid_Range));
            Show_Tip(NUD_TIME_INTERVAL, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_TIME_INTERVAL.Minimum, NUD_TIME_INTERVAL.Maximum, NUD_TIME_INTERVAL.Invalid_Range));
        }

        /// <summary>
        /// This reloads the default data IDs into list_dataids and the text box. When isShowP1_31
        /// is false, it also drops the mode entries that start with "31-".
        /// </summary>
        private void GetUIReference()
        {
            list_dataids.Clear();
            TB_DATAID.Text=new PublicHelpers().GetDefaultDataIds(list_dataids, "13", 5);
            try
            {
                if (!isShowP1_31)
                {
                    // The loop removes items from the same collection it enumerates. Any exception
                    // this raises is swallowed by the empty catch, so construction and
                    // Refresh_Params still complete.
                    if (CB_MODE.Items.Count > 0)
                    {
                        foreach (string item in CB_MODE.Items)
                        {
                            if (item.StartsWith("31-"))
                            {
                                CB_MODE.Items.Remove(item);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the data ID editor on the current list. The command text and the text box change
        /// only when the dialog raises ConfirmEvent; closing it without confirming leaves them
        /// untouched.
        /// </summary>
        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            DataIDForm dataIDForm = new DataIDForm(this, list_dataids);
            dataIDForm.ConfirmEvent +=delegate(List<int> new_list_dataids) {
                // The dialog's list replaces the field outright, so later command builds use the
                // new IDs.
                list_dataids = new_list_dataids;
                string dataIds = string.Empty;
                string displayText = string.Empty;
                foreach (int list_dataid in list_dataids)
                {
                    dataIds = dataIds + list_dataid.ToString() + "|";
                    // The indexer on UCStaticParams.dic_id_data throws for an ID that has no name
                    // entry.
                    displayText += string.Format("{0} {1}{2}", list_dataid, UCStaticParams.dic_id_data[list_dataid], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (dataIds.EndsWith("|"))
                {
                    dataIds = dataIds.Substring(0, dataIds.Length - 1);
                }
                // Trims only when the separator leaves a trailing comma; any other separator is
                // left for GetDataIdsDisplayTemp to handle.
                if (displayText.EndsWith(","))
                {
                    displayText = displayText.Substring(0, displayText.Length - 1);
                }
                displayText = new PublicHelpers().GetDataIdsDisplayTemp(displayText);
                TB_DATAID.Text = displayText;
                string fields = string.Empty;
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if (i + 1 == 4)
                    {
                        // The "Empty-No" choice sends an empty action field, so the command
                        // carries ",," at position 4.
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            fields += ",";
                        }
                        else
                        {
                            fields = fields + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                        }
                    }
                    else if (i + 1 == 5)
                    {
                        fields = fields + dataIds + ",";
                    }
                    else
                    {
                        fields = fields + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                // Same format as GetCommandContext, but this path does not update whether
                // NUD_RECORD_COUNT is enabled.
                Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), fields);
            };
            // Blocks until the dialog closes; the confirm delegate above runs inside this call.
            dataIDForm.ShowDialog();
        }

        public override string GetCommandContext(object sender, EventArgs e)
        {
            string dataIds = string.Empty;
            foreach (int list_dataid in list_dataids)
            {
                dataIds = dataIds + list_dataid.ToString() + "|";
            }
            // Drops the last separator, so "1|5|" becomes "1|5".
            if (dataIds.EndsWith("|"))
            {
                dataIds = dataIds.Substring(0, dataIds.Length - 1);
            }
            string fields = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        fields += ",";
                    }
                    else
                    {
                        fields = fields + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    fields = fields + dataIds + ",";
                }
                else
                {
                    fields = fields + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }

                // Building the command also sets a UI state. Mode "0-Disable" or "1-Enable Report"
                // disables the record count box; any other prefix, such as "3" or "31", enables
                // it. A blank mode text leaves it unchanged.
                if (i + 1 == 3)
                {
                    string selTxt = Dic_Index_ControlObj[i + 1].control.Text;
                    if (!string.IsNullOrWhiteSpace(selTxt))
                    {
                        if (selTxt.Split('-')[0].Trim() == "0" || selTxt.Split('-')[0].Trim() == "1")
                        {
                            NUD_RECORD_COUNT.Enabled = false;
                        }
                        else
                        {
                            NUD_RECORD_COUNT.Enabled = true;
                        }
                    }
                }
            }
            // Each field carries its own trailing comma, so the text ends in
            // "...,<interval>,FFFF$".
            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), fields);
        }

        public override bool ParseCommand(string str)
        {
            string[] array = str.Split(',');
            try
            {
                bool flag = true;
                // array[StartIndexParseCommand] maps to field 1, the next element to field 2, and
                // so on. The trailing elements counted by GetStartIndexParseCommandLength are
                // skipped.
                for (int i = PublicParams.StartIndexParseCommand; i < array.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // An empty action field selects item 0, the "Empty-No" entry, rather than
                        // going through Parse_Control_Value.
                        if (array[i] == "")
                        {
                            CB_ACTION.SelectedIndex = 0;
                        }
                        else if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(array[i]))
                        {
                            // A field that fails to parse only clears the flag; the remaining
                            // fields are still applied.
                            flag = false;
                        }
                    }
                    else if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(array[i]))
                    {
                        flag = false;
                    }
                }
                // The data IDs are read by fixed position, separately from the field loop. The
                // list is cleared first, so a failure part-way leaves only the IDs parsed before
                // it.
                list_dataids.Clear();
                if (!string.IsNullOrEmpty(array[9+PublicParams.IndexAdd]))
                {
                    string[] ids = array[9 + PublicParams.IndexAdd].Split('|');
                    foreach (string value in ids)
                    {
                        // int.Parse throws on any non-numeric piece; the catch below then logs and
                        // returns false.
                        list_dataids.Add(int.Parse(value));
                    }
                }
                string displayText = string.Empty;
                foreach (int list_dataid in list_dataids)
                {
                    displayText += string.Format("{0} {1}{2}", list_dataid, UCStaticParams.dic_id_data[list_dataid], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (displayText.EndsWith(","))
                {
                    displayText = displayText.Substring(0, displayText.Length - 1);
                }
                displayText = new PublicHelpers().GetDataIdsDisplayTemp(displayText);
                TB_DATAID.Text = displayText;
                return flag;
            }
            catch (Exception ex)
            {
                // The log holds the whole input string along with the exception text.
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), EnmLogType.MT.ToString());
                return false;
            }
        }

        /// <summary>
        /// Clears the ID text and calls the base reset before building Command_Context from the
        /// controls' values at that point.
        /// </summary>
        public override void Refresh_Params()
        {
            TB_DATAID.Text = string.Empty;
            base.Refresh_Params();
            string dataIds = string.Empty;
            string fields = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        fields += ",";
                    }
                    else
                    {
                        fields = fields + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    // dataIds is still empty here, so the default command carries an empty data ID
                    // field. GetUIReference reloads the default ids only afterwards.
                    fields = fields + dataIds + ",";
                }
                else
                {
                    fields = fields + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), fields);
            GetUIReference();
        }

        /// <summary>
        /// Returns true without checking any control, so callers never see invalid parameters from
        /// this panel.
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
        /// components owns the custom controls that were constructed with it, so disposing it
        /// disposes them too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out five panels in a flow panel: mode, record count, time interval, action and data
        /// IDs. The NUD limits are 2 to 99 for record count and 30 to 86400 for the interval. The
        /// "31-" mode item added here is the one GetUIReference may remove.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(QRC13));
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            CB_MODE = new CB(components);
            CB_ACTION = new CB(components);
            TB_DATAID = new TB(components);
            BTN_EDIT = new PictureBox();
            label5 = new Label();
            NUD_TIME_INTERVAL = new NUD(components);
            label6 = new Label();
            NUD_RECORD_COUNT = new NUD(components);
            label7 = new Label();
            flowLayoutPanel_QRC13 = new CFlowLayoutPanel(components);
            flp_panel_1 = new CPanel(components);
            flp_panel_2 = new CPanel(components);
            flp_panel_3 = new CPanel(components);
            flp_panel_4 = new CPanel(components);
            flp_panel_5 = new CPanel(components);
            PANEL_CENTER.SuspendLayout();
            ((ISupportInitialize)BTN_EDIT).BeginInit();
            ((ISupportInitialize)NUD_TIME_INTERVAL).BeginInit();
            ((ISupportInitialize)NUD_RECORD_COUNT).BeginInit();
            flowLayoutPanel_QRC13.SuspendLayout();
            flp_panel_1.SuspendLayout();
            flp_panel_2.SuspendLayout();
            flp_panel_3.SuspendLayout();
            flp_panel_4.SuspendLayout();
            flp_panel_5.SuspendLayout();
            SuspendLayout();
            // 
            // LB_COMMAND
            // 
            LB_COMMAND.Size = new Size(273, 22);
            LB_COMMAND.Text = "Tow Information Report (13H) Settings";
            // 
            // LB_DESCRIPTION
            // 
            LB_DESCRIPTION.Location = new Point(12, 14);
            LB_DESCRIPTION.Size = new Size(500, 16);
            LB_DESCRIPTION.Text = "The 13H report is used to configure the generation and content of 13H report.";
            // 
            // PANEL_CENTER
            // 
            PANEL_CENTER.Controls.Add(flowLayoutPanel_QRC13);
            PANEL_CENTER.Size = new Size(780, 214);
            PANEL_CENTER.Controls.SetChildIndex(LB_DESCRIPTION, 0);
            PANEL_CENTER.Controls.SetChildIndex(flowLayoutPanel_QRC13, 0);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Alibaba Sans", 10.13f);
            label2.Location = new Point(59, 10);
            label2.Name = "label2";
            label2.Size = new Size(48, 22);
            label2.TabIndex = 2;
            label2.Text = "Mode";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Alibaba Sans", 10.13f);
            label3.Location = new Point(54, 8);
            label3.Name = "label3";
            label3.Size = new Size(53, 22);
            label3.TabIndex = 3;
            label3.Text = "Action";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Alibaba Sans", 10.13f);
            label4.Location = new Point(40, 8);
            label4.Name = "label4";
            label4.Size = new Size(67, 22);
            label4.TabIndex = 4;
            label4.Text = "Data IDs";
            // 
            // CB_MODE
            // 
            CB_MODE.DropDownWidth = 121;
            CB_MODE.Font = new Font("Alibaba Sans", 10.13f);
            CB_MODE.FormattingEnabled = true;
            CB_MODE.Items.AddRange(new object[] {
                "0-Disable",
                "1-Enable Report",
                "3-Enable Batch Record",
                "31-Enable Batch Record (Location first)"});
            CB_MODE.Location = new Point(113, 7);
            CB_MODE.Name = "CB_MODE";
            CB_MODE.Real_Value = "0";
            CB_MODE.Size = new Size(244, 30);
            CB_MODE.TabIndex = 5;
            // 
            // CB_ACTION
            // 
            CB_ACTION.DropDownWidth = 121;
            CB_ACTION.Font = new Font("Alibaba Sans", 10.13f);
            CB_ACTION.FormattingEnabled = true;
            CB_ACTION.Items.AddRange(new object[] {
                "Empty-No change the data IDs in the terminal",
                "0-Append the data IDs carried in the 'Data IDs' field to the terminal",
                "1-Replace the data IDs in the terminal with the data IDs carried by the 'Data IDs' field",
                "2-Clear the data IDs carried in the 'Data IDs' field from the terminal"});
            CB_ACTION.Location = new Point(113, 5);
            CB_ACTION.Name = "CB_ACTION";
            CB_ACTION.Real_Value = "0";
            CB_ACTION.Size = new Size(548, 30);
            CB_ACTION.TabIndex = 6;
            // 
            // TB_DATAID
            // 
            TB_DATAID.BorderStyle = BorderStyle.FixedSingle;
            TB_DATAID.Font = new Font("Alibaba Sans", 10.13f);
            TB_DATAID.IsBanComma = true;
            TB_DATAID.IsDataIDs = false;
            TB_DATAID.Location = new Point(113, 6);
            TB_DATAID.Name = "TB_DATAID";
            TB_DATAID.Range_Format = "";
            TB_DATAID.Size = new Size(548, 28);
            TB_DATAID.TabIndex = 7;
            // 
            // BTN_EDIT
            // 
            BTN_EDIT.Image = (Image)resources.GetObject("BTN_EDIT.Image");
            BTN_EDIT.Location = new Point(667, 6);
            BTN_EDIT.Name = "BTN_EDIT";
            BTN_EDIT.Size = new Size(24, 26);
            BTN_EDIT.TabIndex = 8;
            BTN_EDIT.TabStop = false;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Alibaba Sans", 10.13f);
            label5.Location = new Point(10, 8);
            label5.Name = "label5";
            label5.Size = new Size(97, 22);
            label5.TabIndex = 9;
            label5.Text = "Time Interval";
            // 
            // NUD_TIME_INTERVAL
            // 
            NUD_TIME_INTERVAL.BorderStyle = BorderStyle.FixedSingle;
            NUD_TIME_INTERVAL.Font = new Font("Alibaba Sans", 10.13f);
            NUD_TIME_INTERVAL.Invalid_Range = "";
            NUD_TIME_INTERVAL.Location = new Point(113, 5);
            NUD_TIME_INTERVAL.Maximum = new decimal(new int[] { 86400, 0, 0, 0 });
            NUD_TIME_INTERVAL.Minimum = new decimal(new int[] { 30, 0, 0, 0 });
            NUD_TIME_INTERVAL.Name = "NUD_TIME_INTERVAL";
            NUD_TIME_INTERVAL.Size = new Size(120, 28);
            NUD_TIME_INTERVAL.TabIndex = 10;
            NUD_TIME_INTERVAL.Value = new decimal(new int[] { 30, 0, 0, 0 });
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Alibaba Sans", 10.13f);
            label6.Location = new Point(21, 10);
            label6.Name = "label6";
            label6.Size = new Size(101, 22);
            label6.TabIndex = 11;
            label6.Text = "Record Count";
            // 
            // NUD_RECORD_COUNT
            // 
            NUD_RECORD_COUNT.BorderStyle = BorderStyle.FixedSingle;
            NUD_RECORD_COUNT.Font = new Font("Alibaba Sans", 10.13f);
            NUD_RECORD_COUNT.Invalid_Range = "";
            NUD_RECORD_COUNT.Location = new Point(128, 8);
            NUD_RECORD_COUNT.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            NUD_RECORD_COUNT.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            NUD_RECORD_COUNT.Name = "NUD_RECORD_COUNT";
            NUD_RECORD_COUNT.Size = new Size(120, 28);
            NUD_RECORD_COUNT.TabIndex = 12;
            NUD_RECORD_COUNT.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Alibaba Sans", 10.13f);
            label7.Location = new Point(239, 8);
            label7.Name = "label7";
            label7.Size = new Size(66, 22);
            label7.TabIndex = 13;
            label7.Text = "seconds";
            // 
            // flowLayoutPanel_QRC13
            // 
            flowLayoutPanel_QRC13.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            flowLayoutPanel_QRC13.Controls.Add(flp_panel_1);
            flowLayoutPanel_QRC13.Controls.Add(flp_panel_2);
            flowLayoutPanel_QRC13.Controls.Add(flp_panel_3);
            flowLayoutPanel_QRC13.Controls.Add(flp_panel_4);
            flowLayoutPanel_QRC13.Controls.Add(flp_panel_5);
            flowLayoutPanel_QRC13.Location = new Point(10, 40);
            flowLayoutPanel_QRC13.Name = "flowLayoutPanel_QRC13";
            flowLayoutPanel_QRC13.Size = new Size(760, 171);
            flowLayoutPanel_QRC13.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            flp_panel_1.Controls.Add(CB_MODE);
            flp_panel_1.Controls.Add(label2);
            flp_panel_1.Location = new Point(0, 0);
            flp_panel_1.Margin = new Padding(0);
            flp_panel_1.Name = "flp_panel_1";
            flp_panel_1.Size = new Size(380, 40);
            flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            flp_panel_2.Controls.Add(label6);
            flp_panel_2.Controls.Add(NUD_RECORD_COUNT);
            flp_panel_2.Location = new Point(380, 0);
            flp_panel_2.Margin = new Padding(0);
            flp_panel_2.Name = "flp_panel_2";
            flp_panel_2.Size = new Size(380, 40);
            flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            flp_panel_3.Controls.Add(NUD_TIME_INTERVAL);
            flp_panel_3.Controls.Add(label7);
            flp_panel_3.Controls.Add(label5);
            flp_panel_3.Location = new Point(0, 40);
            flp_panel_3.Margin = new Padding(0);
            flp_panel_3.Name = "flp_panel_3";
            flp_panel_3.Size = new Size(380, 40);
            flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            flp_panel_4.Controls.Add(CB_ACTION);
            flp_panel_4.Controls.Add(label3);
            flp_panel_4.Location = new Point(0, 80);
            flp_panel_4.Margin = new Padding(0);
            flp_panel_4.Name = "flp_panel_4";
            flp_panel_4.Size = new Size(760, 40);
            flp_panel_4.TabIndex = 3;
            // 
            // flp_panel_5
            // 
            flp_panel_5.Controls.Add(TB_DATAID);
            flp_panel_5.Controls.Add(BTN_EDIT);
            flp_panel_5.Controls.Add(label4);
            flp_panel_5.Location = new Point(0, 120);
            flp_panel_5.Margin = new Padding(0);
            flp_panel_5.Name = "flp_panel_5";
            flp_panel_5.Size = new Size(760, 40);
            flp_panel_5.TabIndex = 4;
            // 
            // QRC13
            // 
            AutoScaleDimensions = new SizeF(7f, 18f);
            AutoScaleMode = AutoScaleMode.Font;
            Command = "QRC13";
            Command_Descritpion = "Tow Information";
            Command_Query = "AT@QRC?\\password\\,13,FFFF$";
            Font = new Font("Alibaba Sans", 9f);
            Name = "QRC13";
            Size = new Size(780, 304);
            Size_1050 = new Size(780, 304);
            Size_1440 = new Size(780, 480);
            Size_1920 = new Size(780, 500);
            PANEL_CENTER.ResumeLayout(false);
            PANEL_CENTER.PerformLayout();
            ((ISupportInitialize)BTN_EDIT).EndInit();
            ((ISupportInitialize)NUD_TIME_INTERVAL).EndInit();
            ((ISupportInitialize)NUD_RECORD_COUNT).EndInit();
            flowLayoutPanel_QRC13.ResumeLayout(false);
            flp_panel_1.ResumeLayout(false);
            flp_panel_1.PerformLayout();
            flp_panel_2.ResumeLayout(false);
            flp_panel_2.PerformLayout();
            flp_panel_3.ResumeLayout(false);
            flp_panel_3.PerformLayout();
            flp_panel_4.ResumeLayout(false);
            flp_panel_4.PerformLayout();
            flp_panel_5.ResumeLayout(false);
            flp_panel_5.PerformLayout();
            ResumeLayout(false);
        }
    }
}
