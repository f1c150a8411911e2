/*
 * Builds and parses the QRC command for the 95H report, with the same layout and flow as the 92H
 * form except for the report code. The action field comes from CB_ACTION, and the data IDs in
 * list_dataids are joined with '|' into field 5. The string takes the form
 * AT@QRC=<password>,<fields>FFFF$. GetCommandContext, the dialog confirm handler and
 * Refresh_Params assemble it identically, and ParseCommand maps a comma-split reply back onto the
 * controls and the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using CommandUC.ChildForms;
using CommandUC.Comm;
using CommandUC.Properties;

namespace CommandUC.Usercontrol
{
    public class QRC95 : UC
    {
        private IContainer components;

        private PictureBox BTN_EDIT;

        private Label label1;

        private TB TB_DATAID;

        private Label label2;

        private CB CB_ACTION;

        /// <summary>
        /// IDs in the order they are sent. Cleared and refilled by ParseCommand and GetUIReference,
        /// and replaced wholesale when the dialog confirms.
        /// </summary>
        private List<int> list_dataids = new List<int>();
        
        public QRC95()
        {
            InitializeComponent();
            // The builders index keys as i + 1 for i below Keys.Count, so keys must be exactly 1
            // to 5. Key 4 is bound to CB_ACTION with label2, and key 5 is always replaced by the
            // joined IDs.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                {
                    1,
                    new ControlObj(null, null, "95")
                },
                {
                    2,
                    new ControlObj(null, null, string.Empty)
                },
                {
                    3,
                    new ControlObj(null, null, string.Empty)
                },
                {
                    4,
                    new ControlObj(CB_ACTION, new List<Control> { label2 }, "1")
                },
                {
                    5,
                    new ControlObj(null, null, string.Empty)
                }
            };
            BTN_EDIT.Click += BTN_EDIT_Click;
            Refresh_CommandContext();
            // Loads the defaults after Refresh_CommandContext has run.
            GetUIReference();
        }

        /// <summary>
        /// Passes an emptied list_dataids to GetDefaultDataIds together with "95" and 5, then shows
        /// the returned text in TB_DATAID.
        /// </summary>
        private void GetUIReference()
        {
            list_dataids.Clear();
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "95", 5);
        }

        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current list. Each click creates a fresh form and
            // handler, and ShowDialog blocks until it closes.
            DataIDForm dataIDForm = new DataIDForm(this, list_dataids);
            dataIDForm.ConfirmEvent += delegate(List<int> new_list_dataids)
            {
                list_dataids = new_list_dataids;
                string dataIds = string.Empty;
                string displayText = string.Empty;
                foreach (int list_dataid in list_dataids)
                {
                    // Trailing '|' is trimmed below, so [12] becomes "12" and an empty list
                    // becomes "".
                    dataIds = dataIds + list_dataid + "|";
                    displayText += $"{list_dataid} {UCStaticParams.dic_id_data[list_dataid]}{PublicHelpers.DataIdsDisplayTempSeparator()}";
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
                string fields = string.Empty;
                // Field 4 is sent empty when the combo text contains "Empty-No", and field 5
                // carries the IDs. Each field gets a trailing comma, so the string ends as
                // ",<ids>,FFFF$".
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
                }
                Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), fields);
            };
            dataIDForm.ShowDialog();
        }

        /// <summary>
        /// Same assembly as the confirm handler, driven by the current list and selection. It has
        /// no side effects on Command_Context or TB_DATAID.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string dataIds = string.Empty;
            foreach (int list_dataid in list_dataids)
            {
                dataIds = dataIds + list_dataid + "|";
            }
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
            }
            return $"AT@{"QRC"}={StaticPublicHelpers.GetDevicePassword(false)},{fields}FFFF$";
        }

        public override bool ParseCommand(string str)
        {
            // Reply items are matched by position: item StartIndexParseCommand goes to key 1.
            string[] array = str.Split(',');
            try
            {
                bool result = true;
                // Skips the last GetStartIndexParseCommandLength("") items. Any false from
                // Parse_Control_Value sets result to false without stopping the loop.
                for (int i = PublicParams.StartIndexParseCommand; i < array.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        if (array[i] == "")
                        {
                            // An empty action selects the "Empty-No" item, which the builders send
                            // as an empty field.
                            CB_ACTION.SelectedIndex = 0;
                        }
                        else if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(array[i]))
                        {
                            result = false;
                        }
                    }
                    else if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(array[i]))
                    {
                        result = false;
                    }
                }
                // Cleared before the IDs are read, so a throw from int.Parse can leave it partly
                // filled. The catch then logs the reply and returns false.
                list_dataids.Clear();
                if (!string.IsNullOrEmpty(array[9 + PublicParams.IndexAdd]))
                {
                    foreach (string id in array[9 + PublicParams.IndexAdd].Split('|'))
                    {
                        list_dataids.Add(int.Parse(id));
                    }
                }
                string displayText = string.Empty;
                foreach (int list_dataid in list_dataids)
                {
                    displayText += $"{list_dataid} {UCStaticParams.dic_id_data[list_dataid]}{PublicHelpers.DataIdsDisplayTempSeparator()}";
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
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + ex.ToString(), "MT");
                return false;
            }
        }

        public override void Refresh_Params()
        {
            // Command_Context below is built with an empty ID field, because dataIds is never
            // filled before GetUIReference reloads the defaults.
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

        public override bool Check_Params_Valid()
        {
            // Always true; nothing is validated.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The "Empty-No" prefix of CB_ACTION's first item is the text the builders check for.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QRC95));
            this.BTN_EDIT = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TB_DATAID = new CommandUC.TB(this.components);
            this.CB_ACTION = new CommandUC.CB(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(293, 22);
            this.LB_COMMAND.Text = "Beacon Event Report (95H) Settings";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(504, 16);
            this.LB_DESCRIPTION.Text = "The 95H report is used to configure the generation and content of 95H report.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.label2);
            this.PANEL_CENTER.Controls.Add(this.CB_ACTION);
            this.PANEL_CENTER.Controls.Add(this.TB_DATAID);
            this.PANEL_CENTER.Controls.Add(this.BTN_EDIT);
            this.PANEL_CENTER.Controls.Add(this.label1);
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
            this.BTN_EDIT.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT.Image")));
            this.BTN_EDIT.Location = new System.Drawing.Point(669, 89);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new System.Drawing.Size(24, 28);
            this.BTN_EDIT.TabIndex = 6;
            this.BTN_EDIT.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(35, 94);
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
            this.TB_DATAID.Location = new System.Drawing.Point(115, 92);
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
            "0-Append the data IDs carried in the \'Data IDs\' field to the terminal",
            "1-Replace the data IDs in the terminal with the data IDs carried by the \'Data IDs" +
                "\' field",
            "2-Clear the data IDs carried in the \'Data IDs\' field from the terminal"});
            this.CB_ACTION.Location = new System.Drawing.Point(115, 45);
            this.CB_ACTION.Name = "CB_ACTION";
            this.CB_ACTION.Real_Value = "0";
            this.CB_ACTION.Size = new System.Drawing.Size(548, 30);
            this.CB_ACTION.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(49, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 22);
            this.label2.TabIndex = 9;
            this.label2.Text = "Action";
            // 
            // QRC95
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "QRC95";
            this.Command_Descritpion = "Beacon Event";
            this.Command_Query = "AT@QRC?\\password\\,95,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "QRC95";
            this.Size = new System.Drawing.Size(780, 225);
            this.Size_1050 = new System.Drawing.Size(780, 225);
            this.Size_1440 = new System.Drawing.Size(780, 460);
            this.Size_1920 = new System.Drawing.Size(780, 480);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
