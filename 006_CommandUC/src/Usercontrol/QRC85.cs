/*
 * Builds the AT@QRC command for report 85 from an action choice and a list of data IDs, and fills
 * those fields back in from a device reply. Command positions 1 to 5 map to Dic_Index_ControlObj
 * entries; only position 4 has a control, and position 5 is always taken from list_dataids.
 * GetUIReference loads default IDs, the edit dialog replaces them, ParseCommand refills them, and
 * GetCommandContext or the dialog callback joins them into the command text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CommandUC.Comm;
using CommandUC.ChildForms;

namespace CommandUC.Usercontrol
{
    public class QRC85 : UC
    {
        private IContainer components;
        private System.Windows.Forms.PictureBox BTN_EDIT;
        private System.Windows.Forms.Label label1;
        private TB TB_DATAID;
        private System.Windows.Forms.Label label2;
        private CB CB_ACTION;

        /// <summary>
        /// Chosen data IDs in order; joined with '|' for the command and formatted for TB_DATAID.
        /// </summary>
        List<int> list_dataids = new List<int>();

        public QRC85()
        {
            // Creates CB_ACTION and label2 before the map below stores them.
            InitializeComponent();
            // Keys must run 1 to 5 without gaps, since each builder reads key i + 1 for every i
            // below Keys.Count; key 3 has no control and contributes its empty default.
            this.Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1, new ControlObj(null, null, "85") },
                { 2, new ControlObj(null, null, string.Empty) },
                { 3, new ControlObj(null, null, string.Empty) },
                { 4, new ControlObj(CB_ACTION, new List<Control>{this.label2}, "1") },
                { 5, new ControlObj(null, null, string.Empty) },
            };
            
            this.BTN_EDIT.Click += new System.EventHandler(this.BTN_EDIT_Click);
            this.Refresh_CommandContext();
            this.GetUIReference();
        }

        private void GetUIReference()
        {
            // Empties the list before GetDefaultDataIds receives it, so no earlier selection
            // carries over; the text it returns becomes the box contents.
            list_dataids.Clear();
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "85", 5);
        }

        /// <summary>
        /// Each click creates a new DataIDForm seeded with the current list. Confirming replaces
        /// list_dataids and rebuilds both the display text and Command_Context; closing without
        /// confirming leaves them unchanged.
        /// </summary>
        private void BTN_EDIT_Click(object sender, System.EventArgs e)
        {
            DataIDForm dataIDForm = new DataIDForm(this, list_dataids);
            dataIDForm.ConfirmEvent += delegate (List<int> new_list_dataids)
            {
                list_dataids = new_list_dataids;
                string dataIds = string.Empty;
                string displayText = string.Empty;
                foreach (int item in list_dataids)
                {
                    dataIds += item.ToString() + "|";
                    displayText += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                // IDs 4 and 9 give "4|9|" in the loop and "4|9" after the trim; an empty list
                // gives "".
                if (dataIds.EndsWith("|"))
                {
                    dataIds = dataIds.Substring(0, dataIds.Length - 1);
                }

                // Trims only when the separator from DataIdsDisplayTempSeparator leaves a trailing
                // comma.
                if (displayText.EndsWith(","))
                {
                    displayText = displayText.Substring(0, displayText.Length - 1);
                }

                displayText = new PublicHelpers().GetDataIdsDisplayTemp(displayText);
                TB_DATAID.Text = displayText;

                // Position 4 is written empty while CB_ACTION shows "Empty-No", position 5 takes
                // the joined IDs, and the rest use Get_Control_Value; every value ends with a
                // comma.
                string parameter = string.Empty;
                for (int i = 0; i < base.Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if (i + 1 == 4)
                    {
                        if (base.Dic_Index_ControlObj[i + 1].control.Text.Contains(string.Format("{0}", "Empty-No")))
                        {
                            parameter += ",";
                        }
                        else
                        {
                            parameter += base.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                        }
                    }
                    else if (i + 1 == 5)
                    {
                        parameter += dataIds + ",";
                    }
                    else
                    {
                        parameter += base.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }

                // With password P and parameter "85,,,2,4|9," the result is
                // "AT@QRC=P,85,,,2,4|9,FFFF$".
                this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), parameter);
                return;
            };
            dataIDForm.ShowDialog();
        }

        /// <summary>
        /// Same assembly as the dialog callback, returned rather than stored, using list_dataids as
        /// it stands.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string dataIds = string.Empty;
            foreach (int item in list_dataids)
            {
                dataIds += item.ToString() + "|";
            }
            if (dataIds.EndsWith("|"))
            {
                dataIds = dataIds.Substring(0, dataIds.Length - 1);
            }
            string parameter = string.Empty;
            for (int i = 0; i < base.Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (base.Dic_Index_ControlObj[i + 1].control.Text.Contains(string.Format("{0}", "Empty-No")))
                    {
                        parameter += ",";
                    }
                    else
                    {
                        parameter += base.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    parameter += dataIds + ",";
                }
                else
                {
                    parameter += base.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), parameter);
        }

        /// <summary>
        /// Split index StartIndexParseCommand maps to key 1 and each later index to the next key.
        /// One failing entry makes the result false, but the remaining fields are still applied.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            string[] parameters = str.Split(',');

            try
            {
                bool result = true;

                for (int i = PublicParams.StartIndexParseCommand; i < parameters.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(string.Empty); i++)
                {
                    if ((i - (PublicParams.StartIndexParseCommand - 1)) == 4)
                    {
                        // Empty action field selects index 0, the "Empty-No" entry, matching how
                        // the builders encode that choice.
                        if (parameters[i] == string.Empty)
                        {
                            this.CB_ACTION.SelectedIndex = 0;
                        }
                        else if (!this.Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(parameters[i]))
                        {
                            result = false;
                        }
                    }
                    else if (!this.Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(parameters[i]))
                    {
                        result = false;
                    }
                }
                // Reads the IDs from the field at 9 + IndexAdd; a non-numeric part or an ID
                // missing from dic_id_data throws, and the catch logs the reply and returns false.
                list_dataids.Clear();
                if (!string.IsNullOrEmpty(parameters[9 + PublicParams.IndexAdd]))
                {
                    foreach (string item in parameters[9 + PublicParams.IndexAdd].Split('|'))
                    {
                        list_dataids.Add(int.Parse(item));
                    }
                }

                string displayText = string.Empty;
                foreach (int item in list_dataids)
                {
                    displayText += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (displayText.EndsWith(","))
                {
                    displayText = displayText.Substring(0, displayText.Length - 1);
                }

                displayText = new PublicHelpers().GetDataIdsDisplayTemp(displayText);
                TB_DATAID.Text = displayText;
                return result;
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
                return false;
            }
        }

        public override void Refresh_Params()
        {
            // The data-ID slot in the Command_Context built below stays empty because the local
            // dataIds is never filled; GetUIReference then reloads the defaults.
            TB_DATAID.Text = string.Empty;

            base.Refresh_Params();
            string dataIds = string.Empty;
            string parameter = string.Empty;
            for (int i = 0; i < base.Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (base.Dic_Index_ControlObj[i + 1].control.Text.Contains(string.Format("{0}", "Empty-No")))
                    {
                        parameter += ",";
                    }
                    else
                    {
                        parameter += base.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    parameter += dataIds + ",";
                }
                else
                {
                    parameter += base.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }

            this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), parameter);

            this.GetUIReference();
        }

        /// <summary>
        /// Reports valid without checking any field.
        /// </summary>
        public override bool Check_Params_Valid()
        {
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

        #region 组件设计器生成的代码

        /// <summary>
        /// Index 0 of CB_ACTION must stay the "Empty-No" entry, because ParseCommand selects it for
        /// an empty action field.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QRC85));
            this.BTN_EDIT = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TB_DATAID = new TB(this.components);
            this.CB_ACTION = new CB(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(265, 22);
            this.LB_COMMAND.Text = "Pressure Alarm Report (85H) Settings";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(500, 16);
            this.LB_DESCRIPTION.Text = "The 85H report is used to configure the generation and content of 85H report.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.label2);
            this.PANEL_CENTER.Controls.Add(this.CB_ACTION);
            this.PANEL_CENTER.Controls.Add(this.TB_DATAID);
            this.PANEL_CENTER.Controls.Add(this.BTN_EDIT);
            this.PANEL_CENTER.Controls.Add(this.label1);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 124);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label1, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.BTN_EDIT, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.TB_DATAID, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_ACTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label2, 0);
            // 
            // BTN_EDIT
            // 
            this.BTN_EDIT.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT.Image")));
            this.BTN_EDIT.Location = new System.Drawing.Point(666, 82);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new System.Drawing.Size(24, 28);
            this.BTN_EDIT.TabIndex = 6;
            this.BTN_EDIT.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(34, 88);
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
            this.TB_DATAID.Location = new System.Drawing.Point(112, 86);
            this.TB_DATAID.Name = "TB_DATAID";
            this.TB_DATAID.Range_Format = "";
            this.TB_DATAID.Size = new System.Drawing.Size(548, 28);
            this.TB_DATAID.TabIndex = 7;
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
            this.CB_ACTION.Location = new System.Drawing.Point(112, 40);
            this.CB_ACTION.Name = "CB_ACTION";
            this.CB_ACTION.Real_Value = "0";
            this.CB_ACTION.Size = new System.Drawing.Size(548, 30);
            this.CB_ACTION.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(48, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 22);
            this.label2.TabIndex = 9;
            this.label2.Text = "Action";
            // 
            // QRC85
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "QRC85";
            this.Command_Descritpion = "Pressure Alarm";
            this.Command_Query = "AT@QRC?\\password\\,85,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "QRC85";
            this.Size = new System.Drawing.Size(780, 214);
            Size_1050 = new System.Drawing.Size(780, 214);
            Size_1440 = new System.Drawing.Size(780, 460);
            Size_1920 = new System.Drawing.Size(780, 480);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
