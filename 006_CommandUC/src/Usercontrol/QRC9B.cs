/*
 * Builds and parses the QRC command for the 9B report. The panel has an action combo box and a
 * list of data IDs that is edited through a DataIDForm dialog. Five ControlObj entries, keyed 1 to
 * 5, set the order of the command fields: key 4 is the action and key 5 is the data IDs held in
 * list_dataids, joined by pipes. The click handler, GetCommandContext and Refresh_Params each walk
 * those keys to produce "AT@QRC=<password>,<fields>FFFF$", and ParseCommand reads a reply back
 * into the controls and the list.
 */
using CommandUC.ChildForms;
using CommandUC.Comm;
using CommandUC.Properties;

using SharedClass;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace CommandUC.Usercontrol
{
    public class QRC9B : UC
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox BTN_EDIT;
        private System.Windows.Forms.Label label1;
        private TB TB_DATAID;
        private System.Windows.Forms.Label label2;
        private CB CB_ACTION;

        /// <summary>
        /// Holds the selected data IDs and is the only source of field 5. The confirm handler
        /// replaces it, and ParseCommand and GetUIReference clear and refill it.
        /// </summary>
        private List<int> list_dataids = new List<int>();

        public QRC9B()
        {
            InitializeComponent();

            // The keys must stay contiguous from 1, because each builder loops i from 0 to Count-1
            // and looks up key i+1, so a gap would throw KeyNotFoundException. Only entry 4 is
            // bound to a control (CB_ACTION), and its default is "1".
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                {1, new ControlObj(null,null,"9B") },
                {2, new ControlObj(null,null,"")},
                {3, new ControlObj(null,null,"")},
                {4, new ControlObj(CB_ACTION,new List<System.Windows.Forms.Control>{label2},"1")},
                {5, new ControlObj(null,null,"")}
            };

            BTN_EDIT.Click += BTN_EDIT_Click;

            Refresh_CommandContext();
            GetUIReference();
        }

        private void GetUIReference()
        {
            list_dataids.Clear();
            // Clearing first keeps earlier IDs from piling up. GetDefaultDataIds then fills the
            // list with the defaults for report 9B and returns the text to show.
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "9B", 5);
        }

        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            DataIDForm form = new DataIDForm(this, list_dataids);
            form.ConfirmEvent += new DataIDForm.ConfirmEventHandler(delegate (List<int> new_list_dataids)
            {
                // The confirmed list replaces the current one, so after confirmation both field 5
                // and the text box follow it.
                list_dataids = new_list_dataids;

                string str_dataids = string.Empty;
                string str_dataids_display = string.Empty;

                // For IDs [3, 7], str_dataids becomes "3|7|", and the trim below cuts it to "3|7".
                // An empty list leaves both strings empty.
                foreach (int dataid in list_dataids)
                {
                    str_dataids += dataid + "|";
                    str_dataids_display += dataid + " " + UCStaticParams.dic_id_data[dataid] + PublicHelpers.DataIdsDisplayTempSeparator();
                }
                if (str_dataids.EndsWith("|"))
                {
                    str_dataids = str_dataids.Substring(0, str_dataids.Length - 1);
                }
                // This trims only when the separator leaves a trailing comma, before
                // GetDataIdsDisplayTemp formats the display text.
                if (str_dataids_display.EndsWith(","))
                {
                    str_dataids_display = str_dataids_display.Substring(0, str_dataids_display.Length - 1);
                }

                str_dataids_display = new PublicHelpers().GetDataIdsDisplayTemp(str_dataids_display);
                TB_DATAID.Text = str_dataids_display;

                string Data_Commad_Temp = string.Empty;

                // Each key adds one comma-terminated field, so the result ends with a comma just
                // before FFFF$. If keys 1 to 4 yield "9B", "", "" and "1" and the IDs are "3|7",
                // the fields become "9B,,,1,3|7,".
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if (i + 1 == 4)
                    {
                        // When the combo shows the Empty-No item, field 4 is sent empty, matching
                        // that item's meaning of no change. Any other item contributes its control
                        // value.
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            Data_Commad_Temp = Data_Commad_Temp + ",";
                        }
                        else
                        {
                            Data_Commad_Temp = Data_Commad_Temp + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                        }
                    }
                    else if (i + 1 == 5)
                    {
                        Data_Commad_Temp = Data_Commad_Temp + str_dataids + ",";
                    }
                    else
                    {
                        Data_Commad_Temp = Data_Commad_Temp + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }

                Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), Data_Commad_Temp);
            });
            // The dialog is modal, so the confirm handler above runs before ShowDialog returns.
            form.ShowDialog();
        }

        /// <summary>
        /// Uses the same field layout as the click handler, but rebuilds it on demand from
        /// list_dataids and leaves the text box alone.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string all_dataids = string.Empty;
            foreach (int dataid in list_dataids)
            {
                all_dataids += dataid + "|";
            }
            if (all_dataids.EndsWith("|"))
            {
                all_dataids = all_dataids.Substring(0, all_dataids.Length - 1);
            }

            string Data_Commad_Temp = string.Empty;

            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        Data_Commad_Temp = Data_Commad_Temp + ",";
                    }
                    else
                    {
                        Data_Commad_Temp = Data_Commad_Temp + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    Data_Commad_Temp = Data_Commad_Temp + all_dataids + ",";
                }
                else
                {
                    Data_Commad_Temp = Data_Commad_Temp + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }

            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), Data_Commad_Temp);
        }

        public override bool ParseCommand(string str)
        {
            string[] command_split = str.Split(',');

            try
            {
                bool parse_flag = true;

                #region Common
                // Reply fields map to keys by subtracting StartIndexParseCommand - 1, so the first
                // parsed field lands on key 1. The loop stops before the trailing fields whose
                // count GetStartIndexParseCommandLength returns.
                for (int i = PublicParams.StartIndexParseCommand; i < command_split.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); ++i)
                {
                    if ((i - (PublicParams.StartIndexParseCommand - 1)) == 4)
                    {
                        // An empty action field selects item 0, the Empty-No entry, instead of
                        // being parsed.
                        if (command_split[i] == "")
                        {
                            CB_ACTION.SelectedIndex = 0;
                        }
                        else if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(command_split[i]))
                        {
                            // A failed field makes the result false, but parsing goes on, so the
                            // remaining controls are still filled.
                            parse_flag = false;
                        }
                    }
                    else if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(command_split[i]))
                    {
                        parse_flag = false;
                    }
                }
                #endregion

                #region Common Parameter
                list_dataids.Clear();
                // The data IDs are read from the fixed position 9 + IndexAdd rather than in the
                // loop. A non-numeric ID makes int.Parse throw, and so does an ID missing from
                // dic_id_data. Either way control ends in the catch below.
                if (!string.IsNullOrEmpty(command_split[9 + PublicParams.IndexAdd]))
                {
                    foreach (string dataid in command_split[9 + PublicParams.IndexAdd].Split('|'))
                    {
                        list_dataids.Add(int.Parse(dataid));
                    }
                }

                string str_dataids_display = string.Empty;
                foreach (int dataid in list_dataids)
                {
                    str_dataids_display += dataid + " " + UCStaticParams.dic_id_data[dataid] + PublicHelpers.DataIdsDisplayTempSeparator();
                }
                if (str_dataids_display.EndsWith(","))
                {
                    str_dataids_display = str_dataids_display.Substring(0, str_dataids_display.Length - 1);
                }
                str_dataids_display = new PublicHelpers().GetDataIdsDisplayTemp(str_dataids_display);
                TB_DATAID.Text = str_dataids_display;
                #endregion

                return parse_flag;
            }
            catch (Exception ex)
            {
                // Any exception, including an index past the end of a short reply, is logged with
                // the raw reply and reported as a failed parse. Controls already filled before the
                // throw keep their new values.
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
                return false;
            }
        }

        public override void Refresh_Params()
        {
            #region Common
            TB_DATAID.Text = string.Empty;
            #endregion

            #region Common
            base.Refresh_Params();

            // Command_Context is built here with an empty data-ID field, and only afterwards does
            // GetUIReference reload the defaults. So the stored string lacks the default IDs,
            // while list_dataids, and therefore GetCommandContext, includes them.
            string all_dataids = string.Empty;

            string Data_Commad_Temp = string.Empty;

            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        Data_Commad_Temp = Data_Commad_Temp + ",";
                    }
                    else
                    {
                        Data_Commad_Temp = Data_Commad_Temp + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    Data_Commad_Temp = Data_Commad_Temp + all_dataids + ",";
                }
                else
                {
                    Data_Commad_Temp = Data_Commad_Temp + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }

            Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), Data_Commad_Temp);

            GetUIReference();
            #endregion
        }

        public override bool Check_Params_Valid()
        {
            // No checks are made, so any action and any set of IDs is accepted.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            #region Common
            base.Update_UI_Reference(args);
            #endregion
        }


        #region Auto Generated
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The order of the combo items matters: ParseCommand relies on index 0 being the Empty-No
        /// item, and the command builders test for that text.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QRC9B));
            BTN_EDIT = new System.Windows.Forms.PictureBox();
            label1 = new System.Windows.Forms.Label();
            this.TB_DATAID = new CommandUC.TB(this.components);
            this.CB_ACTION = new CommandUC.CB(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(BTN_EDIT)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(308, 22);
            this.LB_COMMAND.Text = "BLE Transparent Data Report (9BH) Settings";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(502, 16);
            this.LB_DESCRIPTION.Text = "The 9BH report is used to configure the generation and content of 9BH report.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.label2);
            this.PANEL_CENTER.Controls.Add(this.CB_ACTION);
            this.PANEL_CENTER.Controls.Add(this.TB_DATAID);
            this.PANEL_CENTER.Controls.Add(BTN_EDIT);
            this.PANEL_CENTER.Controls.Add(label1);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 135);

            this.PANEL_CENTER.Controls.SetChildIndex(this.label1, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.BTN_EDIT, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.TB_DATAID, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_ACTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label2, 0);

            // 
            // BTN_EDIT
            // 
            BTN_EDIT.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT.Image")));
            BTN_EDIT.Location = new System.Drawing.Point(668, 88);
            BTN_EDIT.Name = "BTN_EDIT";
            BTN_EDIT.Size = new System.Drawing.Size(24, 28);
            BTN_EDIT.TabIndex = 6;
            BTN_EDIT.TabStop = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            label1.Location = new System.Drawing.Point(35, 93);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(67, 22);
            label1.TabIndex = 5;
            label1.Text = "Data IDs";
            // 
            // TB_DATAID
            // 
            this.TB_DATAID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_DATAID.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.TB_DATAID.IsBanComma = true;
            this.TB_DATAID.IsDataIDs = false;
            this.TB_DATAID.Location = new System.Drawing.Point(114, 91);
            this.TB_DATAID.Name = "TB_DATAID";
            this.TB_DATAID.Range_Format = "";
            this.TB_DATAID.Size = new System.Drawing.Size(548, 28);
            this.TB_DATAID.TabIndex = 7;
            // 
            // CB_ACTION
            // 
            this.CB_ACTION.DropDownWidth = 121;
            this.CB_ACTION.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.CB_ACTION.FormattingEnabled = true;
            this.CB_ACTION.Items.AddRange(new object[] {
            "Empty-No change the data IDs in the terminal",
            "0-Append the data IDs carried in the \'Data IDs\' field to the terminal",
            "1-Replace the data IDs in the terminal with the data IDs carried by the \'Data IDs" +
            "\' field",
            "2-Clear the data IDs carried in the \'Data IDs\' field from the terminal"});
            this.CB_ACTION.Location = new System.Drawing.Point(114, 45);
            this.CB_ACTION.Name = "CB_ACTION";
            this.CB_ACTION.Real_Value = "0";
            this.CB_ACTION.Size = new System.Drawing.Size(548, 30);
            this.CB_ACTION.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label2.Location = new System.Drawing.Point(49, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 22);
            this.label2.TabIndex = 9;
            this.label2.Text = "Action";
            // 
            // QRC9B
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Command = "QRC9B";
            Command_Descritpion = "BLE Transparent Data";
            Command_Query = "AT@QRC?\\password\\,9B,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "QRC9B";
            this.Size = new System.Drawing.Size(780, 225);
            Size_1050 = new System.Drawing.Size(780, 225);
            Size_1440 = new System.Drawing.Size(780, 460);
            Size_1920 = new System.Drawing.Size(780, 480);

            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(BTN_EDIT)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
