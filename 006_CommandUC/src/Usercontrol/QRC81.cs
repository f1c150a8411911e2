/*
 * Builds and parses the QRC command for the 81 report in a WinForms user control. Six command
 * parameter positions are mapped to controls in Dic_Index_ControlObj. GetCommandContext,
 * Refresh_Params and the edit-dialog callback each walk positions 1 to 6 and join them into
 * AT@QRC=<password>,p1,...,p6,FFFF$. Position 4 is left empty when the Empty-No action is chosen,
 * and position 5 is list_dataids joined by '|'. ParseCommand goes the other way, pushing a reply
 * into the controls and refilling list_dataids and the data-ID text box, so list_dataids is the
 * state all these paths share.
 */
using CommandUC.ChildForms;
using CommandUC.Comm;
using CommandUC.Usercontrol;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public class QRC81 : UC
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
        private Label label1;
        private CFlowLayoutPanel flowLayoutPanel_QRC81;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
        private CPanel flp_panel_4;
        /// <summary>
        /// Selected data IDs in order; the source of position 5 when building and the target of
        /// ParseCommand and the edit dialog.
        /// </summary>
        List<int> list_dataids = new List<int>();
        /// <summary>
        /// When false, GetUIReference drops the mode entries starting with "11-" from CB_MODE.
        /// </summary>
        bool isShowP3_11 = true;
        public QRC81()
        {
            // Must run first, because the dictionary below stores references to the controls it
            // creates.
            InitializeComponent();
            isShowP3_11 = FieldsHelper.IsShow_QRC_Greater_Equal_P3_11();
            // Key is the parameter position in the command. Position 1 is fixed to "81", and
            // positions 2 and 5 have no control. The third argument is used as each position's
            // default text.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                {1,new ControlObj(null,null,"81")},
                {2,new ControlObj(null,null,string.Empty)},
                {3,new ControlObj(CB_MODE,new List<Control>(){label2,flp_panel_1},"1")},
                {4,new ControlObj(CB_ACTION,new List<Control>(){label3,flp_panel_3},"1")},
                {5,new ControlObj(null,null,string.Empty)},
                {6,new ControlObj(NUD_TIME_INTERVAL,new List<Control>(){label5,label1,flp_panel_2},"0")}

            };
            BTN_EDIT.Click += BTN_EDIT_Click;
            Refresh_CommandContext();
            GetUIReference();
            Show_Tip(NUD_TIME_INTERVAL, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_TIME_INTERVAL.Minimum, NUD_TIME_INTERVAL.Maximum, NUD_TIME_INTERVAL.Invalid_Range));
        }

        void GetUIReference()
        {
            list_dataids.Clear();
            // Resets the list, then shows the default data-ID text returned for report "81".
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "81", 5);
            // Any exception raised while filtering the mode list is swallowed, so the control
            // still loads.
            try
            {
                if (!isShowP3_11 && CB_MODE.Items.Count > 0)
                {
                    foreach (string item in CB_MODE.Items)
                    {
                        if (item.StartsWith("11-"))
                        {
                            //11-Enable Report (Location first)
                            CB_MODE.Items.Remove(item);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

        }

        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            DataIDForm cf = new DataIDForm(this, list_dataids);
            // The callback runs only when the dialog confirms. It replaces list_dataids and
            // rebuilds both the display text and Command_Context from the new list.
            cf.ConfirmEvent += new DataIDForm.ConfirmEventHandler((List<int> new_list_dataids) =>
            {
                list_dataids = new_list_dataids;
                string strvalue = string.Empty;
                string str_display = string.Empty;
                foreach (int item in list_dataids)
                {
                    strvalue += item.ToString() + "|";
                    // Each display entry is "<id> <name><separator>". A missing id in dic_id_data
                    // throws here, and nothing in this handler catches it.
                    str_display += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (strvalue.EndsWith("|"))
                {
                    strvalue = strvalue.Substring(0, strvalue.Length - 1);
                }
                if (str_display.EndsWith(","))
                {
                    str_display = str_display.Substring(0, str_display.Length - 1);
                }
                str_display = new PublicHelpers().GetDataIdsDisplayTemp(str_display);
                TB_DATAID.Text = str_display;
                string cms = string.Empty;
                // Same assembly as GetCommandContext. Example: mode "1", action value "0", IDs
                // [3,7] and interval "0" give "81,,1,0,3|7,0,".
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if ((i + 1) == 4)
                    {    //CB_ACTION relate param
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                            cms += ",";
                        else
                            cms += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                    else if ((i + 1) == 5)
                    {   //Dataids
                        cms += strvalue + ",";
                    }
                    else
                    {
                        cms += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                // The trailing comma left by the loop separates the last parameter from FFFF.
                this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), cms);
            });
            cf.ShowDialog();
        }

        /// <summary>
        /// Builds the outgoing command from the current controls and list_dataids. Keys are read as
        /// i+1, so the dictionary must keep contiguous keys 1..6.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string strvalue = string.Empty;
            foreach (int item in list_dataids)
            {
                strvalue += item.ToString() + "|";
            }
            if (strvalue.EndsWith("|"))
            {
                strvalue = strvalue.Substring(0, strvalue.Length - 1);
            }
            string cms = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if ((i + 1) == 4)
                {    //CB_ACTION relate param
                    // The first action item means "send nothing", so position 4 is left empty
                    // rather than taking that control's value.
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        cms += ",";
                    else
                        cms += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
                else if ((i + 1) == 5)
                {   //Dataids
                    cms += strvalue + ",";
                }
                else
                {
                    cms += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), cms);
        }

        /// <summary>
        /// Fills the controls from a comma-split reply. Returns false if any control rejects its
        /// value, or if any exception occurs; exceptions are logged.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            string[] st = str.Split(',');
            try
            {
                bool b = true;
                // The mapping i - (StartIndexParseCommand - 1) turns the first parsed field into
                // key 1. The upper bound drops the trailing fields counted by
                // GetStartIndexParseCommandLength.
                for (int i = PublicParams.StartIndexParseCommand; i < st.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    if ((i - (PublicParams.StartIndexParseCommand - 1)) == 4)
                    { //Only AT@QRC= return value maybe not exist;(Action relate param)
                        // An empty action field selects index 0, the Empty-No item, instead of
                        // failing the parse.
                        if (string.IsNullOrEmpty(st[i]))
                            CB_ACTION.SelectedIndex = 0;
                        else
                        {
                            if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(st[i]))
                                b = false;
                        }
                    }
                    else
                    {
                        if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(st[i]))
                            b = false;
                    }
                }
                list_dataids.Clear();
                // Data IDs are read from a fixed field offset shifted by PublicParams.IndexAdd. An
                // empty field leaves the list empty.
                if (!string.IsNullOrEmpty(st[9 + PublicParams.IndexAdd]))
                {
                    string[] str_dataids = st[9 + PublicParams.IndexAdd].Split('|');
                    foreach (var item in str_dataids)
                    {
                        // A non-numeric ID throws here and is caught below, so the method returns
                        // false.
                        list_dataids.Add(int.Parse(item));
                    }
                }
                string strvalue = string.Empty;
                foreach (int item in list_dataids)
                {
                    strvalue += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (strvalue.EndsWith(","))
                {
                    strvalue = strvalue.Substring(0, strvalue.Length - 1);
                }
                strvalue = new PublicHelpers().GetDataIdsDisplayTemp(strvalue);
                TB_DATAID.Text = strvalue;
                return b;
            }
            catch (Exception ex)
            {

                // Logs the raw reply together with the exception text before falling through to
                // return false.
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
            }
            return false;
        }

        public override void Refresh_Params()
        {
            // Clears the data-ID box before the base reset, then rebuilds Command_Context from the
            // reset controls.
            TB_DATAID.Text = string.Empty;
            base.Refresh_Params();
            string strvalue = string.Empty;
            string cms = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if ((i + 1) == 4)
                {    //CB_ACTION relate param
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        cms += ",";
                    else
                        cms += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
                else if ((i + 1) == 5)
                {   //Dataids
                    // strvalue is always empty here, so position 5 is sent blank in this rebuilt
                    // command.
                    cms += strvalue + ",";
                }
                else
                {
                    cms += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), cms);
            // Runs after the command is built, reloading the default data IDs and re-filtering the
            // mode list.
            GetUIReference();
        }

        public override bool Check_Params_Valid()
        {
            // No extra validation is done for this control; the result is always true.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out four panels in a flow layout: mode, time interval (0 to 3600 seconds, with
        /// "1-9" given as the invalid range), action, and data IDs with the edit button. It also
        /// sets the query template in Command_Query.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QRC81));
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.CB_MODE = new CB(this.components);
            this.CB_ACTION = new CB(this.components);
            this.TB_DATAID = new TB(this.components);
            this.BTN_EDIT = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.NUD_TIME_INTERVAL = new NUD(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_QRC81 = new CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CPanel(this.components);
            this.flp_panel_2 = new CPanel(this.components);
            this.flp_panel_3 = new CPanel(this.components);
            this.flp_panel_4 = new CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TIME_INTERVAL)).BeginInit();
            this.flowLayoutPanel_QRC81.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(257, 22);
            this.LB_COMMAND.Text = "Tamper Alarm Report (81H) Settings";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(500, 16);
            this.LB_DESCRIPTION.Text = "The 81H report is used to configure the generation and content of 81H report.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_QRC81);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 180);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_QRC81, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(53, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Mode";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(50, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 22);
            this.label3.TabIndex = 3;
            this.label3.Text = "Action";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(34, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 22);
            this.label4.TabIndex = 4;
            this.label4.Text = "Data IDs";
            // 
            // CB_MODE
            // 
            this.CB_MODE.DropDownWidth = 121;
            this.CB_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable Report",
            "11-Enable Report (Location first)",
            "12-Enable Report (Event first)"});
            this.CB_MODE.Location = new System.Drawing.Point(114, 5);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new System.Drawing.Size(194, 30);
            this.CB_MODE.TabIndex = 5;
            // 
            // CB_ACTION
            // 
            this.CB_ACTION.DropDownWidth = 121;
            this.CB_ACTION.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_ACTION.FormattingEnabled = true;
            this.CB_ACTION.Items.AddRange(new object[] {
            "Empty-No change the data IDs in the terminal",
            "0-Append the data IDs carried in the \'Data IDs\' field to the terminal",
            "1-Replace the data IDs in the terminal with the data IDs carried by the \'Data IDs" +
                "\' field",
            "2-Clear the data IDs carried in the \'Data IDs\' field from the terminal"});
            this.CB_ACTION.Location = new System.Drawing.Point(114, 6);
            this.CB_ACTION.Name = "CB_ACTION";
            this.CB_ACTION.Real_Value = "0";
            this.CB_ACTION.Size = new System.Drawing.Size(548, 30);
            this.CB_ACTION.TabIndex = 6;
            // 
            // TB_DATAID
            // 
            this.TB_DATAID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_DATAID.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_DATAID.IsBanComma = true;
            this.TB_DATAID.IsDataIDs = false;
            this.TB_DATAID.Location = new System.Drawing.Point(114, 7);
            this.TB_DATAID.Name = "TB_DATAID";
            this.TB_DATAID.Range_Format = "";
            this.TB_DATAID.Size = new System.Drawing.Size(548, 28);
            this.TB_DATAID.TabIndex = 7;
            // 
            // BTN_EDIT
            // 
            this.BTN_EDIT.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT.Image")));
            this.BTN_EDIT.Location = new System.Drawing.Point(668, 7);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new System.Drawing.Size(24, 26);
            this.BTN_EDIT.TabIndex = 8;
            this.BTN_EDIT.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label5.Location = new System.Drawing.Point(25, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(97, 22);
            this.label5.TabIndex = 9;
            this.label5.Text = "Time Interval";
            // 
            // NUD_TIME_INTERVAL
            // 
            this.NUD_TIME_INTERVAL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_TIME_INTERVAL.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_TIME_INTERVAL.Invalid_Range = "1-9";
            this.NUD_TIME_INTERVAL.Location = new System.Drawing.Point(132, 4);
            this.NUD_TIME_INTERVAL.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.NUD_TIME_INTERVAL.Name = "NUD_TIME_INTERVAL";
            this.NUD_TIME_INTERVAL.Size = new System.Drawing.Size(164, 28);
            this.NUD_TIME_INTERVAL.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(298, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 22);
            this.label1.TabIndex = 11;
            this.label1.Text = "seconds ";
            // 
            // flowLayoutPanel_QRC81
            // 
            this.flowLayoutPanel_QRC81.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_QRC81.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_QRC81.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_QRC81.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_QRC81.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_QRC81.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_QRC81.Name = "flowLayoutPanel_QRC81";
            this.flowLayoutPanel_QRC81.Size = new System.Drawing.Size(760, 130);
            this.flowLayoutPanel_QRC81.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_MODE);
            this.flp_panel_1.Controls.Add(this.label2);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.label5);
            this.flp_panel_2.Controls.Add(this.label1);
            this.flp_panel_2.Controls.Add(this.NUD_TIME_INTERVAL);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.CB_ACTION);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(741, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.TB_DATAID);
            this.flp_panel_4.Controls.Add(this.BTN_EDIT);
            this.flp_panel_4.Controls.Add(this.label4);
            this.flp_panel_4.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(741, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // QRC81
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "QRC81";
            this.Command_Descritpion = "Tamper Alarm";
            this.Command_Query = "AT@QRC?\\password\\,81,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "QRC81";
            this.Size = new System.Drawing.Size(780, 270);
            this.Size_1050 = new System.Drawing.Size(780, 270);
            this.Size_1440 = new System.Drawing.Size(780, 490);
            this.Size_1920 = new System.Drawing.Size(780, 510);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TIME_INTERVAL)).EndInit();
            this.flowLayoutPanel_QRC81.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.flp_panel_4.ResumeLayout(false);
            this.flp_panel_4.PerformLayout();
            this.ResumeLayout(false);

        }


    }
}
