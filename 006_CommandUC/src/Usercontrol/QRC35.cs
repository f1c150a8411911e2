/*
 * Builds and parses the "AT@QRC" text command for report 35 from a panel holding a mode box, an
 * action box, a time interval and a list of data IDs. Dic_Index_ControlObj maps each
 * comma-separated field position, 1 to 6, to the control that gives or takes its value, and
 * position 5 is filled from list_dataids joined with "|". GetCommandContext, the edit handler and
 * Refresh_Params walk positions 1 to 6 in the same order to build the field string. ParseCommand
 * does the reverse, writing a received command back into the controls and the ID list.
 */
using CommandUC.Comm;
using CommandUC.ChildForms;

using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace CommandUC.Usercontrol
{

    public class QRC35 : UC
    {
        private System.ComponentModel.IContainer components;


        /// <summary>
        /// The chosen data IDs in order. DataIDForm replaces them, ParseCommand refills them and
        /// GetUIReference resets them to defaults. They are sent as field 5, joined with "|".
        /// </summary>
        List<int> list_dataids = new List<int>();
        /// <summary>
        /// Read once in the constructor. When false, GetUIReference removes the mode items that
        /// start with "11-".
        /// </summary>
        private bool isShowP3_11 = true;

        #region UC & Button Event Handlers

        public QRC35()
        {
            InitializeComponent();

            isShowP3_11 = FieldsHelper.IsShow_QRC_Greater_Equal_P3_11();

            // The keys must run 1 to 6 with no gaps, because every loop looks up i + 1 for i from
            // 0 to Count − 1. A missing key would throw KeyNotFoundException. Entry 4 is read
            // through control.Text, so it must keep a non-null control.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                {1,new ControlObj(null,null,"35") },
                {2,new ControlObj(null,null,string.Empty) },
                {3,new ControlObj(this.CB_MODE,new List<Control>(){ this.label6, this.flp_panel_1},"1") },
                {4,new ControlObj(this.CB_ACTION, new List<Control>(){ this.label4, this.flp_panel_3},"1") },
                {5,new ControlObj(null,null,string.Empty)},
                {6,new ControlObj(this.NUD_TIMEINTERVAL,new List<Control>(){ this.label2, this.label3, this.flp_panel_2},"30") },
            };


            this.BTN_EDIT.Click += new System.EventHandler(this.BTN_EDIT_Click);
            // The dictionary must be filled before these calls. GetUIReference then loads the
            // default data IDs into list_dataids and TB_DATAID.
            Refresh_CommandContext();
            GetUIReference();

            Show_Tip(this.NUD_TIMEINTERVAL, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, this.NUD_TIMEINTERVAL.Minimum, this.NUD_TIMEINTERVAL.Maximum, this.NUD_TIMEINTERVAL.Invalid_Range) );
        }

        private void GetUIReference()
        {
            list_dataids.Clear();
            // The list is cleared first, so each call starts empty before it is passed to
            // GetDefaultDataIds. The call's return value becomes the text box text.
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(this.list_dataids, "35", 5);

            try
            {
                // When the flag from the constructor is not set, mode entries starting with "11-" are
                // taken out of the list. Any exception in this block is swallowed, so the default
                // data IDs set above stay.
                if (!isShowP3_11 && CB_MODE.Items.Count> 0)
                {
                    foreach (string str in CB_MODE.Items)
                    {
                        if (str.StartsWith("11-"))
                        {
                            CB_MODE.Items.Remove(str);
                        }
                    }
                }
            }
            catch (Exception)
            { }

        }

        /// <summary>
        /// Opens DataIDForm modally. The list and Command_Context change only inside the
        /// ConfirmEvent handler, so they change only if the form raises that event.
        /// </summary>
        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            DataIDForm dataIDForm = new DataIDForm(this, list_dataids);
            dataIDForm.ConfirmEvent += delegate (List<int> new_list_dataids)
            {
                list_dataids = new_list_dataids;

                string result = string.Empty;
                string display = string.Empty;

                // For IDs [3, 7], result becomes "3|7" once the trailing "|" is trimmed. Each ID
                // must be a key of UCStaticParams.dic_id_data, or the display lookup throws.
                foreach (int dataId in list_dataids)
                {
                    result += dataId.ToString() + "|";
                    display += string.Format("{0} {1}{2}", dataId, UCStaticParams.dic_id_data[dataId], PublicHelpers.DataIdsDisplayTempSeparator());
                }

                if (result.EndsWith("|"))
                {
                    result = result.Substring(0, result.Length - 1);
                }

                // Only a trailing comma is trimmed, so this matters only when
                // DataIdsDisplayTempSeparator yields text ending in ",".
                if (display.EndsWith(","))
                {
                    display = display.Substring(0, display.Length - 1);
                }

                display = new PublicHelpers().GetDataIdsDisplayTemp(display);
                TB_DATAID.Text = display;

                string str = string.Empty;
                // Position 4 is written empty when the action box shows its "Empty-No" item, and
                // position 5 takes the newly confirmed IDs. With IDs 3|7 and an empty action, str
                // is "v1,v2,mode,,3|7,interval,", where each v is taken from Get_Control_Value.
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if (i + 1 == 4)
                    {
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            str = str + ",";
                        }
                        else
                        {
                            str = str + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                        }
                    }
                    else if (i + 1 == 5)
                    {
                        str = str + result + ",";
                    }
                    else
                    {
                        str = str + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }

                // Because str ends with a comma, the command ends "…,interval,FFFF$" after the
                // password and the fields.
                this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), str);
            };
            dataIDForm.ShowDialog();
        }
        #endregion UC & Button Event Handlers


        #region Interface methods

        /// <summary>
        /// Builds the same text as the edit handler from the current controls and list_dataids. It
        /// returns the text and does not store it in Command_Context.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {

            string dataids = string.Empty;
            foreach (int dataId in this.list_dataids)
            {
                dataids = dataids + dataId.ToString() + "|";
            }

            if (dataids.EndsWith("|"))
            {
                dataids = dataids.Substring(0, dataids.Length - 1);
            }

            string values = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        values = values + ",";
                    }
                    else
                    {
                        values = values + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    values = values + dataids + ",";
                }
                else
                {
                    values = values + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }

            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), values);
        }

        /// <summary>
        /// Each array index j feeds position j − (StartIndexParseCommand − 1). For example, with a
        /// start index of 2, array[2] fills position 1 and array[6] fills position 5. The loop
        /// stops GetStartIndexParseCommandLength("") items before the end of the array.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            string[] array = str.Split(new char[]
                {
                    ','
                });

            try
            {
                bool result = true;

                for (int j = PublicParams.StartIndexParseCommand; j < array.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); j++)
                {
                    if (j - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // An empty action field selects item 0, the "Empty-No" entry. This matches
                        // how the builders write that field.
                        if (array[j] == string.Empty)
                        {
                            CB_ACTION.SelectedIndex = 0;
                        }
                        else
                        {
                            // A failed field parse sets the result to false, but the remaining
                            // fields are still parsed.
                            if (!Dic_Index_ControlObj[j - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(array[j]))
                            {
                                result = false;
                            }
                        }
                    }
                    else
                    {
                        if (!Dic_Index_ControlObj[j - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(array[j]))
                        {
                            result = false;
                        }
                    }
                }



                // The IDs are read again from array[9 + IndexAdd], separately from the loop. A
                // non-integer entry makes int.Parse throw after the list has already been cleared.
                this.list_dataids.Clear();
                if (!string.IsNullOrEmpty(array[9 + PublicParams.IndexAdd]))
                {
                    foreach (string item_dataID in array[9 + PublicParams.IndexAdd].Split(new char[] { '|' }))
                    {
                        this.list_dataids.Add(int.Parse(item_dataID));
                    }
                }

                string displayDataIDs = string.Empty;
                foreach (var dataId in list_dataids)
                {
                    displayDataIDs += string.Format("{0} {1}{2}", dataId, UCStaticParams.dic_id_data[dataId], PublicHelpers.DataIdsDisplayTempSeparator());
                }

                if (displayDataIDs.EndsWith(","))
                {
                    displayDataIDs = displayDataIDs.Substring(0, displayDataIDs.Length - 1);
                }

                displayDataIDs = new PublicHelpers().GetDataIdsDisplayTemp(displayDataIDs);
                TB_DATAID.Text = displayDataIDs;

                return result;
            }
            catch (Exception ex)
            {
                // The input string and the exception are logged. Controls filled before the
                // failure keep their new values.
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
                return false;
            }
        }

        /// <summary>
        /// Clears the data IDs box and calls the base reset. It then rebuilds Command_Context with
        /// field 5 empty, since dataids is still empty at that point. GetUIReference runs only
        /// after that, so the default IDs it loads are not in this command text.
        /// </summary>
        public override void Refresh_Params()
        {
            TB_DATAID.Text = string.Empty;

            base.Refresh_Params();

            string dataids = string.Empty;
            string str = string.Empty;

            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        str = str + ",";
                    }
                    else
                    {
                        str = str + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    str = str + dataids + ",";
                }
                else
                {
                    str = str + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }

            this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), str);
            GetUIReference();
        }


        /// <summary>
        /// No check is made, and the result is always true.
        /// </summary>
        public override bool Check_Params_Valid()
        {
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
        #endregion Interface methods



        private CB CB_MODE;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox BTN_EDIT;
        private System.Windows.Forms.Label label1;
        private TB TB_DATAID;
        private NUD NUD_TIMEINTERVAL;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private CB CB_ACTION;
        private CFlowLayoutPanel flowLayoutPanel_QRC35;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
        private CPanel flp_panel_4;
        /// <summary>
        /// Disposes the designer container that owns the custom controls created with
        /// this.components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the mode items, including the "11-" entry that GetUIReference may remove. The
        /// interval range is 30 to 86400, and its starting value of 30 matches the "30" given for
        /// entry 6. The first action item is the "Empty-No" entry that the parse and build logic
        /// rely on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QRC35));
            this.label6 = new System.Windows.Forms.Label();
            this.CB_MODE = new CB(this.components);
            this.BTN_EDIT = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TB_DATAID = new TB(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.NUD_TIMEINTERVAL = new NUD(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.CB_ACTION = new CB(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_QRC35 = new CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CPanel(this.components);
            this.flp_panel_2 = new CPanel(this.components);
            this.flp_panel_3 = new CPanel(this.components);
            this.flp_panel_4 = new CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TIMEINTERVAL)).BeginInit();
            this.flowLayoutPanel_QRC35.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(308, 22);
            this.LB_COMMAND.Text = "Monitoring Data Flow Report (35H) Settings";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(500, 16);
            this.LB_DESCRIPTION.Text = "The 35H report is used to configure the generation and content of 35H report.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_QRC35);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 169);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_QRC35, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(48, 9);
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
            this.CB_MODE.Location = new System.Drawing.Point(108, 5);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new System.Drawing.Size(270, 30);
            this.CB_MODE.TabIndex = 4;
            // 
            // BTN_EDIT
            // 
            this.BTN_EDIT.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT.Image")));
            this.BTN_EDIT.Location = new System.Drawing.Point(662, 10);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new System.Drawing.Size(16, 18);
            this.BTN_EDIT.TabIndex = 6;
            this.BTN_EDIT.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(29, 9);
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
            this.TB_DATAID.Location = new System.Drawing.Point(108, 7);
            this.TB_DATAID.Name = "TB_DATAID";
            this.TB_DATAID.Range_Format = "";
            this.TB_DATAID.Size = new System.Drawing.Size(548, 28);
            this.TB_DATAID.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(90, 9);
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
            this.NUD_TIMEINTERVAL.Location = new System.Drawing.Point(189, 6);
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
            this.label3.Location = new System.Drawing.Point(295, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "seconds";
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
            this.CB_ACTION.Location = new System.Drawing.Point(108, 5);
            this.CB_ACTION.Name = "CB_ACTION";
            this.CB_ACTION.Real_Value = "0";
            this.CB_ACTION.Size = new System.Drawing.Size(548, 30);
            this.CB_ACTION.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(44, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 22);
            this.label4.TabIndex = 10;
            this.label4.Text = "Action";
            // 
            // flowLayoutPanel_QRC35
            // 
            this.flowLayoutPanel_QRC35.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_QRC35.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_QRC35.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_QRC35.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_QRC35.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_QRC35.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_QRC35.Name = "flowLayoutPanel_QRC35";
            this.flowLayoutPanel_QRC35.Size = new System.Drawing.Size(760, 128);
            this.flowLayoutPanel_QRC35.TabIndex = 20;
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
            this.flp_panel_2.Controls.Add(this.label3);
            this.flp_panel_2.Controls.Add(this.label2);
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
            // QRC35
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "QRC35";
            this.Command_Descritpion = "Monitoring Data Flow Settings";
            this.Command_Query = "AT@QRC?\\password\\,35,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "QRC35";
            this.Size = new System.Drawing.Size(780, 259);
            this.Size_1050 = new System.Drawing.Size(780, 259);
            this.Size_1440 = new System.Drawing.Size(780, 480);
            this.Size_1920 = new System.Drawing.Size(780, 500);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TIMEINTERVAL)).EndInit();
            this.flowLayoutPanel_QRC35.ResumeLayout(false);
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
