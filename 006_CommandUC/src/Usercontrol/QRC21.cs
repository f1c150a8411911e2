/*
 * Edits sub-type 21 of the QRC command on a WinForms panel, with a mode list that can lose an
 * item. Five keyed fields and list_dataids are joined into AT@QRC=<password>,<f1>,...,<f5>,FFFF$
 * by GetCommandContext, the edit dialog's confirm handler and Refresh_Params. ParseCommand fills
 * the controls and the ID list back from a comma-split reply. isShowP3_11 is read once in the
 * constructor, and while it is false each GetUIReference call removes mode items starting with
 * 11-. The constructor's order matters: controls first, then the flag, the field map, and only
 * then the defaults.
 */
using CommandUC.ChildForms;
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public class QRC21 : UC
    {
        private IContainer components;
        private Label label4;
        private Label label3;
        private Label label2;
        private CB CB_ACTION;
        private CB CB_MODE;
        private PictureBox BTN_EDIT;
        private TB TB_DATAID;
        /// <summary>
        /// Holds the selected IDs in sending order. ParseCommand and GetUIReference refill this
        /// list, and a confirmed edit dialog replaces it with its own list.
        /// </summary>
        private List<int> list_dataids = new List<int>();
        /// <summary>
        /// Starts true and is overwritten in the constructor before GetUIReference first reads it.
        /// </summary>
        private bool isShowP3_11 = true;

        public QRC21()
        {
            InitializeComponent();
            // Must be set before GetUIReference below, which reads it.
            isShowP3_11 = FieldsHelper.IsShow_QRC_Greater_Equal_P3_11();
            // Keys 1 to 5 are the command's fields in order; the builders read key i+1 for i from
            // 0, so the keys must stay consecutive from 1. Key 1 is fixed at 21, and keys 2 and 5
            // carry no control. When building, key 5's place is taken by the joined IDs.
            base.Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                {
                    1,
                    new ControlObj(null, null, "21")
                },
                {
                    2,
                    new ControlObj(null, null, string.Empty)
                },
                {
                    3,
                    new ControlObj(CB_MODE, new List<Control>
                    {
                        label2
                    }, "1")
                },
                {
                    4,
                    new ControlObj(CB_ACTION, new List<Control>
                    {
                        label3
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
            // Clearing first drops IDs left by a parse or edit. The helper then refills the list
            // with the sub-type 21 defaults and returns the box text.
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "21", 5);
            try
            {
                // Runs only when the flag is false and the list has items; it removes items whose
                // text starts with 11-, and 12- and the rest stay. Any exception here is
                // swallowed, leaving the mode list as it stands.
                if (!isShowP3_11 && CB_MODE.Items.Count > 0)
                {
                    foreach (string item in CB_MODE.Items)
                    {
                        if (item.StartsWith("11-"))
                        {
                            CB_MODE.Items.Remove(item);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows DataIDForm modally on the current list. Only a confirm changes state, rebuilding
        /// the box text and Command_Context.
        /// </summary>
        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            DataIDForm dataIDForm = new DataIDForm(this, list_dataids);
            // Attached before ShowDialog, which blocks until the dialog closes.
            dataIDForm.ConfirmEvent += delegate(List<int> new_list_dataids)
            {
                // Replaces the list reference, so the dialog's list is what later builds send.
                list_dataids = new_list_dataids;
                string dataIds = string.Empty;
                string displayText = string.Empty;
                foreach (int list_dataid in list_dataids)
                {
                    dataIds = dataIds + list_dataid + "|";
                    // Entries read '<id> <name>' plus the helper separator. An ID not in
                    // dic_id_data throws, and this handler has no catch.
                    displayText = displayText + list_dataid + " " + UCStaticParams.dic_id_data[list_dataid] + PublicHelpers.DataIdsDisplayTempSeparator();
                }
                // Example: IDs 4 and 9 join to '4|9|', trimmed to '4|9'. No IDs leave the string
                // empty, so field 5 is sent empty.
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
                // Same field rules as GetCommandContext, so both give the same text for the same
                // controls and list.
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
        /// Builds the text without changing state. Each field is followed by a comma: IDs 4 and 9
        /// give AT@QRC=&lt;password&gt;,&lt;f1&gt;,&lt;f2&gt;,&lt;f3&gt;,&lt;f4&gt;,4|9,FFFF$, and
        /// an empty list gives ...,&lt;f4&gt;,,FFFF$.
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
                    // The item at index 0 is recognised by its Empty-No text and sent as an empty
                    // field.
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
        /// Returns false when a field fails to parse or anything throws. A throw is logged, and any
        /// controls already set keep their values.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            string[] array = str.Split(',');
            try
            {
                bool result = true;
                // Element i fills key i - (StartIndexParseCommand - 1), so the first parsed
                // element fills key 1. The helper's count of trailing elements is skipped.
                for (int i = PublicParams.StartIndexParseCommand; i < array.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // An empty action selects index 0, the Empty-No item, mirroring how it is
                        // built.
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
                // The IDs are read from the fixed position 9 + IndexAdd. An empty element leaves
                // the list empty, and a non-numeric piece throws from int.Parse into the catch.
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
                    // An ID with no entry in dic_id_data throws here and is caught below.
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
        /// The base resets the controls before the loop reads them. The final GetUIReference call
        /// also reapplies the mode-list pruning.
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
                        // field. GetUIReference then reloads the default IDs and prunes the mode
                        // list again.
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
        /// Accepts every combination of values.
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
        /// ParseCommand and the builders depend on CB_ACTION keeping Empty-No at index 0.
        /// GetUIReference may remove the 11- mode item listed here. Command_Query holds the query
        /// text for sub-type 21.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommandUC.Usercontrol.QRC21));
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.CB_MODE = new CB(this.components);
            this.CB_ACTION = new CB(this.components);
            this.TB_DATAID = new TB(this.components);
            this.BTN_EDIT = new System.Windows.Forms.PictureBox();
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(293, 22);
            this.LB_COMMAND.Text = "Motion Information Report (21H) Settings";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(500, 16);
            this.LB_DESCRIPTION.Text = "The 21H report is used to configure the generation and content of 21H report.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.BTN_EDIT);
            this.PANEL_CENTER.Controls.Add(this.TB_DATAID);
            this.PANEL_CENTER.Controls.Add(this.CB_ACTION);
            this.PANEL_CENTER.Controls.Add(this.CB_MODE);
            this.PANEL_CENTER.Controls.Add(this.label4);
            this.PANEL_CENTER.Controls.Add(this.label3);
            this.PANEL_CENTER.Controls.Add(this.label2);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 180);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label2, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label3, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label4, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_MODE, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_ACTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.TB_DATAID, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.BTN_EDIT, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(53, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Mode";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(50, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 22);
            this.label3.TabIndex = 3;
            this.label3.Text = "Action";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(34, 135);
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
            this.CB_MODE.Location = new System.Drawing.Point(112, 46);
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
            this.CB_ACTION.Location = new System.Drawing.Point(112, 89);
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
            this.TB_DATAID.Location = new System.Drawing.Point(112, 133);
            this.TB_DATAID.Name = "TB_DATAID";
            this.TB_DATAID.Range_Format = "";
            this.TB_DATAID.Size = new System.Drawing.Size(548, 28);
            this.TB_DATAID.TabIndex = 7;
            // 
            // BTN_EDIT
            // 
            this.BTN_EDIT.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT.Image")));
            this.BTN_EDIT.Location = new System.Drawing.Point(666, 133);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new System.Drawing.Size(24, 26);
            this.BTN_EDIT.TabIndex = 8;
            this.BTN_EDIT.TabStop = false;
            // 
            // QRC21
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "QRC21";
            this.Command_Descritpion = "Motion Information";
            this.Command_Query = "AT@QRC?\\password\\,21,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "QRC21";
            this.Size = new System.Drawing.Size(780, 270);
            this.Size_1050 = new System.Drawing.Size(780, 270);
            this.Size_1440 = new System.Drawing.Size(780, 490);
            this.Size_1920 = new System.Drawing.Size(780, 510);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
