/*
 * Edits sub-type 20 of the QRC device command on a WinForms panel. Five keyed fields in
 * Dic_Index_ControlObj and the data IDs in list_dataids are joined into
 * AT@QRC=<password>,<f1>,...,<f5>,FFFF$. Three methods build this text with the same field rules:
 * GetCommandContext, the edit dialog's confirm handler and Refresh_Params. ParseCommand goes the
 * other way, splitting a reply on commas to set the controls and refill the ID list.
 * InitializeComponent must run first in the constructor, because the field map and the click
 * handler refer to the designer's controls.
 */
using CommandUC.ChildForms;
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public class QRC20 : UC
    {
        private IContainer components;
        private CB CB_MODE;
        private Label label6;
        private PictureBox BTN_EDIT;
        private Label label1;
        private TB TB_DATAID;
        private Label label2;
        private CB CB_ACTION;
        /// <summary>
        /// IDs in the order they are sent. GetCommandContext and the confirm handler read this
        /// list, ParseCommand and GetUIReference refill it, and the edit dialog replaces it with
        /// the list it returns.
        /// </summary>
        private List<int> list_dataids = new List<int>();

        public QRC20()
        {
            InitializeComponent();
            // Keys 1 to 5 are the command's fields in order. Every builder loops i from 0 and
            // reads key i+1, so the keys must stay consecutive from 1. Key 1 is fixed at 20, and
            // keys 2 and 5 have no control. When building, the joined data IDs take key 5's place.
            base.Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                {
                    1,
                    new ControlObj(null, null, "20")
                },
                {
                    2,
                    new ControlObj(null, null, string.Empty)
                },
                {
                    3,
                    new ControlObj(CB_MODE, new List<Control>
                    {
                        label6
                    }, "1")
                },
                {
                    4,
                    new ControlObj(CB_ACTION, new List<Control>
                    {
                        label2
                    }, "1")
                },
                {
                    5,
                    new ControlObj(null, null, string.Empty)
                }
            };
            BTN_EDIT.Click += BTN_EDIT_Click;
            Refresh_CommandContext();
            GetUIReference();
        }

        private void GetUIReference()
        {
            list_dataids.Clear();
            // Clearing first keeps IDs from an earlier parse or edit out of the list.
            // GetDefaultDataIds then fills it for sub-type 20 and returns the text shown in the
            // box.
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "20", 5);
        }

        /// <summary>
        /// Shows DataIDForm modally on the current list. State changes only on confirm, which
        /// rebuilds both the box text and Command_Context from the returned list.
        /// </summary>
        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            DataIDForm dataIDForm = new DataIDForm(this, list_dataids);
            // Subscribed before ShowDialog, because that call does not return until the dialog
            // closes.
            dataIDForm.ConfirmEvent += delegate(List<int> new_list_dataids)
            {
                // The returned list replaces the field outright, so later GetCommandContext calls
                // send it.
                list_dataids = new_list_dataids;
                string dataIds = string.Empty;
                string displayText = string.Empty;
                foreach (int list_dataid in list_dataids)
                {
                    dataIds = dataIds + list_dataid + "|";
                    // Each display entry is '<id> <name>' followed by the helper separator. An ID
                    // missing from dic_id_data throws here, outside any try block.
                    displayText = displayText + list_dataid + " " + UCStaticParams.dic_id_data[list_dataid] + PublicHelpers.DataIdsDisplayTempSeparator();
                }
                // Example: IDs 3 and 7 give '3|7|', which is trimmed to '3|7'. An empty list
                // leaves the string empty, so field 5 goes out empty.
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
                // Uses the same field rules as GetCommandContext, so a confirm and a later
                // GetCommandContext call give the same text for the same controls.
                for (int i = 0; i < base.Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if (i + 1 == 4)
                    {
                        if (base.Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            fields += ",";
                            continue;
                        }
                        fields = fields + base.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                    else
                    {
                        if (i + 1 == 5)
                        {
                            fields = fields + dataIds + ",";
                            continue;
                        }
                        fields = fields + base.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                Command_Context = $"AT@{"QRC"}={StaticPublicHelpers.GetDevicePassword(false)},{fields}FFFF$";
            };
            dataIDForm.ShowDialog();
        }

        /// <summary>
        /// Builds the command from the controls and the ID list without changing any state. Each
        /// field ends with a comma, so FFFF$ follows the last one directly. With IDs 3 and 7 the
        /// result is AT@QRC=&lt;password&gt;,&lt;f1&gt;,&lt;f2&gt;,&lt;f3&gt;,&lt;f4&gt;,3|7,FFFF$;
        /// with no IDs it ends ...,&lt;f4&gt;,,FFFF$.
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
            for (int i = 0; i < base.Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    // The Empty-No item is matched by its text and sent as an empty field rather
                    // than through Get_Control_Value.
                    if (base.Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        fields += ",";
                        continue;
                    }
                    fields = fields + base.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
                else
                {
                    if (i + 1 == 5)
                    {
                        fields = fields + dataIds + ",";
                        continue;
                    }
                    fields = fields + base.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            return $"AT@{"QRC"}={StaticPublicHelpers.GetDevicePassword(false)},{fields}FFFF$";
        }

        /// <summary>
        /// Returns false if any field fails to parse, or if anything throws. A thrown error is
        /// logged, and controls set before it keep their new values.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            string[] array = str.Split(',');
            try
            {
                bool result = true;
                // Position i maps to key i - (StartIndexParseCommand - 1), so the element at
                // StartIndexParseCommand fills key 1. The upper bound drops as many trailing
                // elements as the helper returns.
                for (int i = PublicParams.StartIndexParseCommand; i < array.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // An empty action field selects index 0, the Empty-No item, which matches
                        // how the builders send it.
                        if (array[i] == "")
                        {
                            CB_ACTION.SelectedIndex = 0;
                        }
                        else if (!base.Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(array[i]))
                        {
                            result = false;
                        }
                    }
                    else if (!base.Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(array[i]))
                    {
                        result = false;
                    }
                }
                // The IDs come from a fixed position, 9 + IndexAdd, not through the loop's key
                // mapping. An empty element leaves the list empty, and a non-numeric piece makes
                // int.Parse throw into the catch below.
                list_dataids.Clear();
                if (!string.IsNullOrEmpty(array[9 + PublicParams.IndexAdd]))
                {
                    string[] ids = array[9 + PublicParams.IndexAdd].Split('|');
                    foreach (string s in ids)
                    {
                        list_dataids.Add(int.Parse(s));
                    }
                }
                string displayText = string.Empty;
                foreach (int list_dataid in list_dataids)
                {
                    // Same display format as the edit handler. Here an ID absent from dic_id_data
                    // throws into the catch.
                    displayText = displayText + list_dataid + " " + UCStaticParams.dic_id_data[list_dataid] + PublicHelpers.DataIdsDisplayTempSeparator();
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
                PublicHelpers.SaveErrorLog("ParseCommand【" + str + "】Error Reason: " + ex, "MT");
                return false;
            }
        }

        /// <summary>
        /// Clears the box and lets the base reset the controls before the loop reads them, so the
        /// rebuilt command reflects the reset values.
        /// </summary>
        public override void Refresh_Params()
        {
            TB_DATAID.Text = string.Empty;
            base.Refresh_Params();
            string dataIds = string.Empty;
            string fields = string.Empty;
            for (int i = 0; i < base.Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (base.Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        fields += ",";
                        continue;
                    }
                    fields = fields + base.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
                else
                {
                    if (i + 1 == 5)
                    {
                        // dataIds is always empty here, so the rebuilt command has an empty data IDs
                        // field. GetUIReference then reloads the default IDs into the list and the
                        // box.
                        fields = fields + dataIds + ",";
                        continue;
                    }
                    fields = fields + base.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            Command_Context = $"AT@{"QRC"}={StaticPublicHelpers.GetDevicePassword(false)},{fields}FFFF$";
            GetUIReference();
        }

        /// <summary>
        /// Always reports valid; no field is range-checked before sending.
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
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of CB_ACTION's items matters: ParseCommand selects index 0 for an empty
        /// action, and the builders detect that item by its Empty-No text. Command_Query holds the
        /// query text for sub-type 20.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommandUC.Usercontrol.QRC20));
            this.label6 = new System.Windows.Forms.Label();
            this.CB_MODE = new CB(this.components);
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
            this.LB_COMMAND.Size = new System.Drawing.Size(353, 22);
            this.LB_COMMAND.Text = "Internal Battery Information Report (20H) Settings";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(500, 16);
            this.LB_DESCRIPTION.Text = "The 20H report is used to configure the generation and content of 20H report.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.label2);
            this.PANEL_CENTER.Controls.Add(this.CB_ACTION);
            this.PANEL_CENTER.Controls.Add(this.TB_DATAID);
            this.PANEL_CENTER.Controls.Add(this.BTN_EDIT);
            this.PANEL_CENTER.Controls.Add(this.label1);
            this.PANEL_CENTER.Controls.Add(this.CB_MODE);
            this.PANEL_CENTER.Controls.Add(this.label6);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 169);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label6, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_MODE, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label1, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.BTN_EDIT, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.TB_DATAID, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_ACTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label2, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(55, 44);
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
            "1-Enable Report"});
            this.CB_MODE.Location = new System.Drawing.Point(118, 41);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new System.Drawing.Size(270, 30);
            this.CB_MODE.TabIndex = 4;
            // 
            // BTN_EDIT
            // 
            this.BTN_EDIT.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT.Image")));
            this.BTN_EDIT.Location = new System.Drawing.Point(672, 129);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new System.Drawing.Size(16, 18);
            this.BTN_EDIT.TabIndex = 6;
            this.BTN_EDIT.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(36, 127);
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
            this.TB_DATAID.Location = new System.Drawing.Point(118, 125);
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
            this.CB_ACTION.Location = new System.Drawing.Point(118, 82);
            this.CB_ACTION.Name = "CB_ACTION";
            this.CB_ACTION.Real_Value = "0";
            this.CB_ACTION.Size = new System.Drawing.Size(548, 30);
            this.CB_ACTION.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(52, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 22);
            this.label2.TabIndex = 9;
            this.label2.Text = "Action";
            // 
            // QRC20
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "QRC20";
            this.Command_Descritpion = "Internal Battery Information Settings";
            this.Command_Query = "AT@QRC?\\password\\,20,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "QRC20";
            this.Size = new System.Drawing.Size(780, 259);
            this.Size_1050 = new System.Drawing.Size(780, 259);
            this.Size_1440 = new System.Drawing.Size(780, 480);
            this.Size_1920 = new System.Drawing.Size(780, 500);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
