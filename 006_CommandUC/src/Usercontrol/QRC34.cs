/*
 * Edits the QRC command for report 34 and builds its AT@QRC text. The text is
 * `AT@QRC=<password>,<payload>FFFF$`. Dic_Index_ControlObj maps six field positions to their
 * controls or fixed values, and list_dataids holds the selected data IDs. GetCommandContext, the
 * BTN_EDIT confirm handler and Refresh_Params each build the payload the same way: fields 1 to 6
 * in order, each followed by a comma. ParseCommand does the reverse, loading the controls and
 * list_dataids back from a device reply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using System.Drawing;

using SharedClass;
using CommandUC.ChildForms;
using CommandUC.Comm;


namespace CommandUC.Usercontrol
{
    public class QRC34 : UC
    {
        private System.ComponentModel.IContainer components;
        private CB CB_MODE;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox BTN_EDIT;
        private System.Windows.Forms.Label label1;
        private TB TB_DATAID;
        private NUD NUD_TIMEINTERVAL;
        private Label label3;
        private Label label2;
        private CB CB_ACTION;
        private Label label4;
        private CFlowLayoutPanel flowLayoutPanel_QRC34;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
        private CPanel flp_panel_4;


        /// <summary>
        /// Data IDs that go into field 5. They are kept apart from TB_DATAID, which only shows a
        /// display form of them.
        /// </summary>
        List<int> list_dataids = new List<int>();
        /// <summary>
        /// When false, GetUIReference removes the "11-" mode options.
        /// </summary>
        bool isShowP3_11 = true;

        public QRC34()
        {
            // Must run before the dictionary below is built, because it creates the controls the
            // dictionary refers to.
            InitializeComponent();
            isShowP3_11 = FieldsHelper.IsShow_QRC_Greater_Equal_P3_11();
            // Keys must run 1 to 6 with no gaps, because every loop reads key i + 1 for i from 0
            // to Count - 1. Key 1 holds the fixed "34", and key 2 has no control. Key 5 is never
            // read through its ControlObj when a command is built; the dataIds string is used
            // instead.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1, new ControlObj(null,null,"34") },
                { 2, new ControlObj(null,null,string.Empty) },
                { 3, new ControlObj(CB_MODE,new List<Control>(){ label6,flp_panel_1},"0") },
                { 4, new ControlObj(CB_ACTION,new List<Control>(){ label4,flp_panel_3},"1") },
                { 5, new ControlObj(null,null,string.Empty) },
                { 6, new ControlObj(NUD_TIMEINTERVAL,new List<Control>(){ label2,label3,flp_panel_2},"30") },
            };

            BTN_EDIT.Click += new EventHandler(BTN_EDIT_Click);

            Refresh_CommandContext();
            GetUIReference();
            Show_Tip(NUD_TIMEINTERVAL, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_TIMEINTERVAL.Minimum, NUD_TIMEINTERVAL.Maximum, NUD_TIMEINTERVAL.Invalid_Range));

        }


        private void GetUIReference()
        {
            list_dataids.Clear();
            // Clears the list first so the defaults replace earlier IDs rather than adding to
            // them. The helper fills list_dataids, and the text it returns is shown in TB_DATAID.
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "34", 5);

            try
            {
                // Any exception while removing items is swallowed, so the ID defaults set above
                // are kept either way.
                if (!isShowP3_11 && CB_MODE.Items.Count > 0)
                {
                    foreach (string s in CB_MODE.Items)
                    {
                        if (s.StartsWith("11-"))
                        {
                            CB_MODE.Items.Remove(s);
                        }
                    }
                }
            }
            catch (Exception)
            {
               
            }
        }



        /*-------------------------------------Custom Function Start-----------------------------------------*/
        void BTN_EDIT_Click(object sender, EventArgs e)
        {
            DataIDForm childForm = new DataIDForm(this,list_dataids);
            // Runs only when the dialog confirms. It replaces list_dataids, refreshes TB_DATAID
            // and rebuilds Command_Context. If the dialog is cancelled, the earlier IDs and
            // command stay as they were.
            childForm.ConfirmEvent += (List<int> new_list_dataids) => 
            {
                list_dataids = new_list_dataids;
                string dataIds = string.Empty;
                string displayText = string.Empty;
                foreach (var item in list_dataids)
                {
                    // IDs are joined with '|', so [3, 5] gives "3|5|", and the trailing '|' is
                    // trimmed below. An empty list leaves field 5 empty.
                    dataIds = dataIds + item.ToString() + "|";
                    // Looks up each ID's name in UCStaticParams.dic_id_data. An ID missing from
                    // that dictionary throws here.
                    displayText = displayText + $"{item} {UCStaticParams.dic_id_data[item]}" + PublicHelpers.DataIdsDisplayTempSeparator();
                }

                if (dataIds.EndsWith("|"))
                {
                    dataIds = dataIds.Substring(0, dataIds.Length - 1);
                }

                if (displayText.EndsWith(","))
                {
                    displayText = displayText.Substring(0, displayText.Length - 1);
                }

                displayText = new PublicHelpers().GetDataIdsDisplayTemp(displayText);
                TB_DATAID.Text = displayText;

                string payload = string.Empty;

                // If the six values are "34", "", "1", "0", "3|5" and "30", the payload is
                // "34,,1,0,3|5,30,". The final comma sits right before FFFF$.
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if (i + 1 == 4)
                    {
                        // Picking the "Empty-No…" action leaves field 4 empty, so no action value
                        // is sent.
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            payload += ",";
                        }
                        else
                        {
                            payload += $"{Dic_Index_ControlObj[i + 1].Get_Control_Value()},";
                        }
                    }
                    else if (i + 1 == 5)
                    {
                        payload += $"{dataIds},";
                    }
                    else
                    {
                        payload += $"{Dic_Index_ControlObj[i + 1].Get_Control_Value()},";
                    }
                }
                // Same format as GetCommandContext, stored so the command text shows the new IDs
                // right away.
                this.Command_Context = $"AT@{"QRC"}={StaticPublicHelpers.GetDevicePassword(false)},{payload}FFFF$";
                return;
            };
            childForm.ShowDialog();
        }

        /// <summary>
        /// Builds the command from the current controls and list_dataids without changing any
        /// state.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string dataIds = string.Empty;
            foreach (var item in list_dataids)
            {
                dataIds = dataIds + item.ToString() + "|";
            }

            if (dataIds.EndsWith("|"))
            {
                dataIds = dataIds.Substring(0, dataIds.Length - 1);
            }

            string payload = string.Empty;

            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        payload += ",";
                    }
                    else
                    {
                        payload += $"{Dic_Index_ControlObj[i + 1].Get_Control_Value()},";
                    }
                }
                else if (i + 1 == 5)
                {
                    payload += $"{dataIds},";
                }
                else
                {
                    payload += $"{Dic_Index_ControlObj[i + 1].Get_Control_Value()},";
                }
            }
            return $"AT@{"QRC"}={StaticPublicHelpers.GetDevicePassword(false)},{payload}FFFF$";
        }


        public override bool ParseCommand(string str)
        {
            // Fields are split on ',' only, so the data-ID field keeps its '|' separators for the
            // split below.
            string[] strArray = str.Split(',');
            try
            {
                bool Flag = true;
                string displayText = string.Empty;
                // Dictionary key = index3 - StartIndexParseCommand + 1. So the first parsed field
                // maps to key 1, and the tail fields that the helper's length leaves out are
                // skipped.
                for (int index3 = PublicParams.StartIndexParseCommand; index3 < strArray.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); ++index3)
                {
                    if (index3 - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // An empty action field selects item 0, the "Empty-No…" entry. This
                        // mirrors how an empty field 4 is written.
                        if (strArray[index3] == "")
                        {
                            CB_ACTION.SelectedIndex = 0;
                        }
                        else
                        {
                            // A failed field sets Flag to false but does not stop the loop, so the
                            // other fields still load.
                            if (!Dic_Index_ControlObj[index3 - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strArray[index3]))
                            {
                                Flag = false;
                            }
                        }
                    }
                    else
                    {
                        if (!Dic_Index_ControlObj[index3 - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strArray[index3]))
                        {
                            Flag = false;
                        }
                    }
                }

                list_dataids.Clear();
                // Field 5 is read again by its fixed position, 9 + IndexAdd, to rebuild
                // list_dataids.
                if (!string.IsNullOrEmpty(strArray[9 + PublicParams.IndexAdd]))
                {
                    foreach (string item in strArray[9 + PublicParams.IndexAdd].Split('|'))
                    {
                        // A part that is not a number, or an ID missing from dic_id_data below,
                        // throws. The catch then logs it and returns false, leaving list_dataids
                        // partly filled.
                        list_dataids.Add(Convert.ToInt32(item));
                    }
                }

                foreach (var item in list_dataids)
                {
                    displayText = displayText + $"{item} {UCStaticParams.dic_id_data[item]}" + PublicHelpers.DataIdsDisplayTempSeparator();
                }

                if (displayText.EndsWith(","))
                {
                    displayText = displayText.Substring(0, displayText.Length - 1);
                }

                displayText = new PublicHelpers().GetDataIdsDisplayTemp(displayText);
                TB_DATAID.Text = displayText;

                return Flag;
            }
            catch (Exception ex)
            {
                // Every failure in parsing ends here. The raw string is logged and false is
                // returned.
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + ex.ToString(), "MT");
                return false;
            }
        }


        public override void Refresh_Params()
        {
            TB_DATAID.Text = string.Empty;
            // The base reset runs after TB_DATAID is cleared, and before the default command is
            // built from the reset controls.
            base.Refresh_Params();
            string dataIds = string.Empty;
            string payload = string.Empty;

            // dataIds is never filled here, so the data-ID field of this default command is
            // always empty.
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        payload += ",";
                    }
                    else
                    {
                        payload += $"{Dic_Index_ControlObj[i + 1].Get_Control_Value()},";
                    }
                }
                else if (i + 1 == 5)
                {
                    payload += $"{dataIds},";
                }
                else
                {
                    payload += $"{Dic_Index_ControlObj[i + 1].Get_Control_Value()},";
                }
            }
            this.Command_Context = $"AT@{"QRC"}={StaticPublicHelpers.GetDevicePassword(false)},{payload}FFFF$";

            // Runs after Command_Context is built, so the default data IDs it loads show in the UI
            // and list_dataids, but not in this default command.
            GetUIReference();

        }

        public override bool Check_Params_Valid()
        {
            // No checks are made here. The NUD's Minimum and Maximum are what limit the interval.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

        /*-------------------------------------Custom Function End-----------------------------------------*/



        /*-------------------------------------Shared Method Start-----------------------------------------*/


        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up all resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer container only on explicit disposal, then lets the base class
            // release the rest.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The interval NUD allows 30 to 86400 seconds and starts at 30, which
        /// matches key 6's default "30". Command_Query keeps its \password\ token as written.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QRC34));
            this.label6 = new System.Windows.Forms.Label();
            this.CB_MODE = new CommandUC.CB(this.components);
            this.BTN_EDIT = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TB_DATAID = new CommandUC.TB(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.NUD_TIMEINTERVAL = new CommandUC.NUD(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.CB_ACTION = new CommandUC.CB(this.components);
            this.flowLayoutPanel_QRC34 = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.flp_panel_3 = new CommandUC.CPanel(this.components);
            this.flp_panel_4 = new CommandUC.CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TIMEINTERVAL)).BeginInit();
            this.flowLayoutPanel_QRC34.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(305, 22);
            this.LB_COMMAND.Text = "Diagnostic Data Flow Report (34H) Settings";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(500, 16);
            this.LB_DESCRIPTION.Text = "The 34H report is used to configure the generation and content of 34H report.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_QRC34);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 169);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_QRC34, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(38, 9);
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
            "11-Enable Report (Location first)"});
            this.CB_MODE.Location = new System.Drawing.Point(100, 5);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new System.Drawing.Size(270, 30);
            this.CB_MODE.TabIndex = 4;
            // 
            // BTN_EDIT
            // 
            this.BTN_EDIT.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT.Image")));
            this.BTN_EDIT.Location = new System.Drawing.Point(654, 9);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new System.Drawing.Size(16, 18);
            this.BTN_EDIT.TabIndex = 6;
            this.BTN_EDIT.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(19, 8);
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
            this.TB_DATAID.Location = new System.Drawing.Point(100, 6);
            this.TB_DATAID.Name = "TB_DATAID";
            this.TB_DATAID.Range_Format = "";
            this.TB_DATAID.Size = new System.Drawing.Size(548, 28);
            this.TB_DATAID.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(97, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Time Interval";
            // 
            // NUD_TIMEINTERVAL
            // 
            this.NUD_TIMEINTERVAL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_TIMEINTERVAL.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_TIMEINTERVAL.Invalid_Range = "";
            this.NUD_TIMEINTERVAL.Location = new System.Drawing.Point(199, 5);
            this.NUD_TIMEINTERVAL.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.NUD_TIMEINTERVAL.Minimum = new decimal(new int[] {
            30,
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
            this.label3.Location = new System.Drawing.Point(305, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "seconds";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(35, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 22);
            this.label4.TabIndex = 9;
            this.label4.Text = "Action";
            // 
            // CB_ACTION
            // 
            this.CB_ACTION.DropDownWidth = 121;
            this.CB_ACTION.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_ACTION.FormattingEnabled = true;
            this.CB_ACTION.Items.AddRange(new object[] {
            "Empty-No change the data IDs in the terminal",
            "0-Append the data IDs carried in the \'Data IDs\' field to the terminal",
            "1-Replace the data IDs in the terminal with the data IDs carried by the \'Data IDs\'" +
                " field",
            "2-Clear the data IDs carried in the \'Data IDs\' field from the terminal"});
            this.CB_ACTION.Location = new System.Drawing.Point(100, 6);
            this.CB_ACTION.Name = "CB_ACTION";
            this.CB_ACTION.Real_Value = "0";
            this.CB_ACTION.Size = new System.Drawing.Size(548, 30);
            this.CB_ACTION.TabIndex = 10;
            // 
            // flowLayoutPanel_QRC34
            // 
            this.flowLayoutPanel_QRC34.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_QRC34.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_QRC34.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_QRC34.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_QRC34.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_QRC34.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_QRC34.Name = "flowLayoutPanel_QRC34";
            this.flowLayoutPanel_QRC34.Size = new System.Drawing.Size(760, 128);
            this.flowLayoutPanel_QRC34.TabIndex = 20;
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
            this.flp_panel_2.Controls.Add(this.label2);
            this.flp_panel_2.Controls.Add(this.label3);
            this.flp_panel_2.Controls.Add(this.NUD_TIMEINTERVAL);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.CB_ACTION);
            this.flp_panel_3.Controls.Add(this.label4);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(760, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.TB_DATAID);
            this.flp_panel_4.Controls.Add(this.label1);
            this.flp_panel_4.Controls.Add(this.BTN_EDIT);
            this.flp_panel_4.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(760, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // QRC34
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "QRC34";
            this.Command_Descritpion = "Diagnostic Data Flow Settings";
            this.Command_Query = "AT@QRC?\\password\\,34,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "QRC34";
            this.Size = new System.Drawing.Size(780, 259);
            this.Size_1050 = new System.Drawing.Size(780, 259);
            this.Size_1440 = new System.Drawing.Size(780, 480);
            this.Size_1920 = new System.Drawing.Size(780, 500);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TIMEINTERVAL)).EndInit();
            this.flowLayoutPanel_QRC34.ResumeLayout(false);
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
        #endregion
    }
}
