/*
 * Builds and parses the QRC command for the 54H idling information report on a settings panel. The
 * constructor ties each comma-separated parameter position, 1 to 8, to a control through
 * Dic_Index_ControlObj. GetCommandContext, the data-ID dialog handler and Refresh_Params walk that
 * map in key order to write "AT@QRC=password,...,FFFF$", and ParseCommand reads a reply back into
 * the same controls. Positions 4 (Action) and 5 (Data IDs) get special handling: an "Empty-No"
 * action becomes an empty field, and the data IDs come from list_dataids joined with "|".
 * list_dataids is shared state: GetUIReference loads defaults into it, the edit dialog replaces it
 * and ParseCommand rebuilds it from a reply.
 */
using CommandUC.ChildForms;
using CommandUC.Comm;
using System;
using System.Collections.Generic;

namespace CommandUC.Usercontrol
{
    /// <summary>
    /// Dic_Index_ControlObj, Command_Context and the overridden hooks come from the base class;
    /// this class supplies the field layout for the 54 report.
    /// </summary>
    public class QRC54 : UC
    {
        private System.ComponentModel.IContainer components = null;
        private CB CB_MODE;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox BTN_EDIT;
        private System.Windows.Forms.Label label1;
        private TB TB_DATAID;
        private NUD NUD_TIMEINTERVAL;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private SWITCH SWITCH_LEAVE;
        private SWITCH SWITCH_ENTER;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private CB CB_ACTION;
        private System.Windows.Forms.Label label7;
        private CFlowLayoutPanel flowLayoutPanel_QRC54;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
        private CPanel flp_panel_4;
        private CPanel flp_panel_5;
        private CPanel flp_panel_6;

        /// <summary>
        /// Data IDs in the order they are written; joined with "|" for field 5, so [1, 3, 5]
        /// becomes "1|3|5".
        /// </summary>
        private List<int> list_dataids = new List<int>();
        /// <summary>
        /// When false, mode entries starting with "11-" are taken out of CB_MODE in GetUIReference.
        /// </summary>
        private bool isShowP3_11 = true;

        public QRC54()
        {            
            InitializeComponent();

            // Read once here, before GetUIReference first uses it.
            isShowP3_11 = FieldsHelper.IsShow_QRC_Greater_Equal_P3_11();

            // Keys are parameter positions and must stay contiguous from 1, because every builder
            // loop indexes Dic_Index_ControlObj[i + 1] for i below Keys.Count. Position 1 has no
            // control and a fixed value of "54". Position 5 is never read from its ControlObj when
            // building a command; list_dataids supplies it instead. Time interval is position 8
            // and so is the last field before FFFF$.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1,new ControlObj(null,null,"54")},
                { 2,new ControlObj(null,null,string.Empty)},
                { 3, new ControlObj(CB_MODE,new List<System.Windows.Forms.Control>{ label6, flp_panel_1 },"1")},
                { 4, new ControlObj(CB_ACTION,new List<System.Windows.Forms.Control>{ label7, flp_panel_5 },"1")},
                { 5,new ControlObj(null,null,string.Empty)},
                { 6, new ControlObj(SWITCH_ENTER,new List<System.Windows.Forms.Control>{ label4, flp_panel_3 },"0")},
                { 7,new ControlObj(SWITCH_LEAVE,new List<System.Windows.Forms.Control>{ label5, flp_panel_4 },"0") },
                { 8, new ControlObj(NUD_TIMEINTERVAL,new List<System.Windows.Forms.Control>{ label2,label3,flp_panel_2},"0")},
            };

            BTN_EDIT.Click+=BTN_EDIT_Click;

            // Base command text is prepared first, then GetUIReference loads the default data IDs
            // and trims the mode list.
            Refresh_CommandContext();
            GetUIReference();

            // Tooltip text is built from the spinner's Minimum, its Maximum of 3600 and its
            // Invalid_Range of "1-9".
            Show_Tip(this.NUD_TIMEINTERVAL, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, this.NUD_TIMEINTERVAL.Minimum, this.NUD_TIMEINTERVAL.Maximum, this.NUD_TIMEINTERVAL.Invalid_Range));
        }

        private void GetUIReference()
        {            
            list_dataids.Clear();            
            // Passes the freshly cleared list to GetDefaultDataIds and shows the text it returns.
            this.TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "54", 5);
            try
            {
                if (!isShowP3_11 && this.CB_MODE.Items.Count > 0)
                {
                    foreach (var mode in this.CB_MODE.Items)
                    {
                        if (((string)mode).StartsWith("11-"))
                        {
                            this.CB_MODE.Items.Remove(mode);
                        }
                    }                    
                }
            }
            catch (Exception ){}            
        }        

        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            DataIDForm dataids_form = new DataIDForm(this, list_dataids);
            // Subscribed before ShowDialog so that a confirm in the modal dialog reaches this
            // handler.
            dataids_form.ConfirmEvent += ((List<int> new_list_dataids) =>
            {
                list_dataids = new_list_dataids;
                string str_dataids = string.Empty;
                string str_displaydataids = string.Empty;
                foreach (var item in list_dataids)
                {
                    str_dataids += item + "|";
                    // Each entry reads "id name" followed by the separator; a missing id in
                    // dic_id_data throws here.
                    str_displaydataids += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (str_dataids.EndsWith("|"))
                {
                    str_dataids = str_dataids.Substring(0, str_dataids.Length - 1);
                }
                // Drops a trailing comma if the separator left one after the last entry.
                if (str_displaydataids.EndsWith(","))
                {
                    str_displaydataids = str_displaydataids.Substring(0, str_displaydataids.Length - 1);
                }
                str_displaydataids = new PublicHelpers().GetDataIdsDisplayTemp(str_displaydataids);

                this.TB_DATAID.Text = str_displaydataids;

                string str_temp = string.Empty;
                // Same field assembly as GetCommandContext, so that Command_Context reflects the
                // new data IDs as soon as the dialog is confirmed.
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if (i + 1 == 4)
                    {
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            str_temp += ",";
                        }
                        else
                        {
                            str_temp += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                        }
                    }
                    else if (i + 1 == 5)
                    {
                        str_temp += str_dataids + ",";
                    }
                    else
                    {
                        str_temp += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }

                Command_Context = string.Format("AT@{0}={1},{2}FFFF$","QRC",StaticPublicHelpers.GetDevicePassword(false),str_temp);

            });
            dataids_form.ShowDialog();            
        }

        /// <summary>
        /// Example: with data IDs [1, 3] the fifth field is "1|3", and an Action of "Empty-No..."
        /// leaves the fourth field blank, giving "...,,1|3,..." between the neighbouring values.
        /// Every field is followed by a comma, so the string ends in ",FFFF$".
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string str_dataids = string.Empty;
            foreach (var item in list_dataids)
            {
                str_dataids += item + "|";
            }
            if (str_dataids.EndsWith("|"))
            {
                str_dataids = str_dataids.Substring(0, str_dataids.Length - 1);
            }

            string str_temp = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        str_temp += ",";
                    }
                    else
                    {
                        str_temp += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    str_temp += str_dataids + ",";
                }
                else
                {                    
                    str_temp += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }

            return string.Format("AT@{0}={1},{2}FFFF$","QRC",StaticPublicHelpers.GetDevicePassword(false),str_temp);
        }
        
        public override bool ParseCommand(string str)
        {
            var items = str.Split(',');
            try
            {
                bool flag = true;
                // Skips the leading fields before StartIndexParseCommand and the trailing ones
                // counted by GetStartIndexParseCommandLength; position = i -
                // (StartIndexParseCommand - 1) maps each remaining item to a map key.
                for (int i = PublicParams.StartIndexParseCommand; i < items.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(string.Empty); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // An empty Action field selects index 0, the "Empty-No" entry, which
                        // GetCommandContext writes back out as an empty field.
                        if (items[i] == string.Empty)
                        {
                            this.CB_ACTION.SelectedIndex = 0;
                        }
                        else
                        {

                            if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(items[i]))
                            {
                                // A failed field marks the result false but parsing continues, so
                                // the remaining controls are still filled.
                                flag = false;
                            }
                        }
                    }
                    else
                    {

                        if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(items[i]))
                        {
                            flag = false;
                        }
                    }
                }

                list_dataids.Clear();
                // Data IDs are read from their own fixed offset, 9 + IndexAdd; a non-numeric part
                // makes int.Parse throw, which the catch logs before returning false.
                if (!string.IsNullOrEmpty(items[9 + PublicParams.IndexAdd]))
                {
                    foreach (var item in items[9 + PublicParams.IndexAdd].Split('|'))
                    {
                        list_dataids.Add(int.Parse(item));
                    }
                }
                string str_displaydataids = string.Empty;
                foreach (var item in list_dataids)
                {
                    str_displaydataids += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (str_displaydataids.EndsWith(","))
                {
                    str_displaydataids = str_displaydataids.Substring(0, str_displaydataids.Length - 1);
                }
                str_displaydataids = new PublicHelpers().GetDataIdsDisplayTemp(str_displaydataids);

                this.TB_DATAID.Text = str_displaydataids;

                return flag;
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + ex.ToString(), "MT");
                return false;
            }
        }

        public override void Refresh_Params()
        {
            // Cleared before the base reset; base.Refresh_Params is not shown, so what it does to
            // the other controls is not known from here.
            this.TB_DATAID.Text = string.Empty;

            base.Refresh_Params();

            // Stays empty, so the Command_Context built here has a blank data-ID field even though
            // GetUIReference reloads default IDs afterwards.
            string str_dataids = string.Empty;
            string str_temp = string.Empty;

            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {                
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        str_temp += ",";
                    }
                    else
                    {
                        str_temp += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    str_temp += str_dataids + ",";
                }
                else
                {
                    str_temp += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            Command_Context = string.Format("AT@{0}={1},{2}FFFF$","QRC",StaticPublicHelpers.GetDevicePassword(false),str_temp);

            GetUIReference();
        }

        public override bool Check_Params_Valid()
        {
            // No checks are made, so any combination of values is reported as valid.
            return true;
        }       

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the mode and action lists, a 30-second default time interval with a maximum of
        /// 3600, and both switches on. It also sets the query template "AT@QRC?\password\,54,FFFF$"
        /// and the panel sizes for three screen widths.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QRC54));
            this.label6 = new System.Windows.Forms.Label();
            this.CB_MODE = new CB(this.components);
            this.BTN_EDIT = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TB_DATAID = new TB(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.NUD_TIMEINTERVAL = new NUD(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.SWITCH_ENTER = new SWITCH();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.SWITCH_LEAVE = new SWITCH();
            this.label7 = new System.Windows.Forms.Label();
            this.CB_ACTION = new CB(this.components);
            this.flowLayoutPanel_QRC54 = new CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CPanel(this.components);
            this.flp_panel_2 = new CPanel(this.components);
            this.flp_panel_3 = new CPanel(this.components);
            this.flp_panel_4 = new CPanel(this.components);
            this.flp_panel_5 = new CPanel(this.components);
            this.flp_panel_6 = new CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TIMEINTERVAL)).BeginInit();
            this.flowLayoutPanel_QRC54.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.flp_panel_5.SuspendLayout();
            this.flp_panel_6.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(284, 22);
            this.LB_COMMAND.Text = "Idling Information Report (54H) Settings";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(500, 16);
            this.LB_DESCRIPTION.Text = "The 54H report is used to configure the generation and content of 54H report.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_QRC54);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 208);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_QRC54, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(99, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Mode";
            // 
            // CB_MODE
            // 
            this.CB_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable Report",
            "11-Enable Report (Location first)",
            "12-Enable Report (Event first)"});
            this.CB_MODE.Location = new System.Drawing.Point(159, 5);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new System.Drawing.Size(211, 30);
            this.CB_MODE.TabIndex = 4;
            // 
            // BTN_EDIT
            // 
            this.BTN_EDIT.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT.Image")));
            this.BTN_EDIT.Location = new System.Drawing.Point(713, 13);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new System.Drawing.Size(16, 18);
            this.BTN_EDIT.TabIndex = 6;
            this.BTN_EDIT.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(82, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 22);
            this.label1.TabIndex = 5;
            this.label1.Text = "Data IDs";
            // 
            // TB_DATAID
            // 
            this.TB_DATAID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_DATAID.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_DATAID.IsBanComma = true;
            this.TB_DATAID.IsDataIDs = false;
            this.TB_DATAID.Location = new System.Drawing.Point(159, 9);
            this.TB_DATAID.Name = "TB_DATAID";
            this.TB_DATAID.Range_Format = "";
            this.TB_DATAID.Size = new System.Drawing.Size(548, 28);
            this.TB_DATAID.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(92, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Time Interval";
            // 
            // NUD_TIMEINTERVAL
            // 
            this.NUD_TIMEINTERVAL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_TIMEINTERVAL.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_TIMEINTERVAL.Invalid_Range = "1-9";
            this.NUD_TIMEINTERVAL.Location = new System.Drawing.Point(198, 5);
            this.NUD_TIMEINTERVAL.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.NUD_TIMEINTERVAL.Name = "NUD_TIMEINTERVAL";
            this.NUD_TIMEINTERVAL.Size = new System.Drawing.Size(102, 28);
            this.NUD_TIMEINTERVAL.TabIndex = 8;
            this.NUD_TIMEINTERVAL.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(304, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "seconds";
            // 
            // SWITCH_ENTER
            // 
            this.SWITCH_ENTER.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SWITCH_ENTER.Checked = true;
            this.SWITCH_ENTER.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SWITCH_ENTER.Location = new System.Drawing.Point(159, 12);
            this.SWITCH_ENTER.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SWITCH_ENTER.Name = "SWITCH_ENTER";
            this.SWITCH_ENTER.Size = new System.Drawing.Size(22, 16);
            this.SWITCH_ENTER.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(10, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(137, 22);
            this.label4.TabIndex = 2;
            this.label4.Text = "Enter Idling Report";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label5.Location = new System.Drawing.Point(48, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(141, 22);
            this.label5.TabIndex = 2;
            this.label5.Text = "Leave Idling Report";
            // 
            // SWITCH_LEAVE
            // 
            this.SWITCH_LEAVE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SWITCH_LEAVE.Checked = true;
            this.SWITCH_LEAVE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SWITCH_LEAVE.Location = new System.Drawing.Point(196, 10);
            this.SWITCH_LEAVE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SWITCH_LEAVE.Name = "SWITCH_LEAVE";
            this.SWITCH_LEAVE.Size = new System.Drawing.Size(22, 16);
            this.SWITCH_LEAVE.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label7.Location = new System.Drawing.Point(98, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 22);
            this.label7.TabIndex = 10;
            this.label7.Text = "Action";
            // 
            // CB_ACTION
            // 
            this.CB_ACTION.DropDownWidth = 121;
            this.CB_ACTION.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_ACTION.FormattingEnabled = true;
            this.CB_ACTION.Items.AddRange(new object[] {
            "Empty-No change the data IDs in the terminal",
            "0-Append the data IDs carried in the 'Data IDs' field to the terminal",
            "1-Replace the data IDs in the terminal with the data IDs carried by the 'Data IDs' field",
            "2-Clear the data IDs carried in the 'Data IDs' field from the terminal"});
            this.CB_ACTION.Location = new System.Drawing.Point(159, 5);
            this.CB_ACTION.Name = "CB_ACTION";
            this.CB_ACTION.Real_Value = "0";
            this.CB_ACTION.Size = new System.Drawing.Size(548, 30);
            this.CB_ACTION.TabIndex = 11;
            // 
            // flowLayoutPanel_QRC54
            // 
            this.flowLayoutPanel_QRC54.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_QRC54.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_QRC54.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_QRC54.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_QRC54.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_QRC54.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_QRC54.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_QRC54.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_QRC54.Name = "flowLayoutPanel_QRC54";
            this.flowLayoutPanel_QRC54.Size = new System.Drawing.Size(760, 168);
            this.flowLayoutPanel_QRC54.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_MODE);
            this.flp_panel_1.Controls.Add(this.label6);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.NUD_TIMEINTERVAL);
            this.flp_panel_2.Controls.Add(this.label2);
            this.flp_panel_2.Controls.Add(this.label3);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.SWITCH_ENTER);
            this.flp_panel_3.Controls.Add(this.label4);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.label5);
            this.flp_panel_4.Controls.Add(this.SWITCH_LEAVE);
            this.flp_panel_4.Location = new System.Drawing.Point(380, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.CB_ACTION);
            this.flp_panel_5.Controls.Add(this.label7);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(741, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.TB_DATAID);
            this.flp_panel_6.Controls.Add(this.label1);
            this.flp_panel_6.Controls.Add(this.BTN_EDIT);
            this.flp_panel_6.Location = new System.Drawing.Point(0, 120);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(750, 40);
            this.flp_panel_6.TabIndex = 5;
            // 
            // QRC54
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "QRC54";
            this.Command_Descritpion = "Idling Information Settings";
            this.Command_Query = "AT@QRC?\\password\\,54,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "QRC54";
            this.Size = new System.Drawing.Size(780, 298);
            this.Size_1050 = new System.Drawing.Size(780, 298);
            this.Size_1440 = new System.Drawing.Size(780, 540);
            this.Size_1920 = new System.Drawing.Size(780, 560);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TIMEINTERVAL)).EndInit();
            this.flowLayoutPanel_QRC54.ResumeLayout(false);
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
            this.ResumeLayout(false);
        }
    }
}
