/*
 * Builds and reads the QRC command for report 9F from a Mode drop-down, an Action drop-down and a
 * list of data IDs. The constructor binds dictionary keys 1 to 5 to the command's fields, wires
 * the edit button and then loads the default IDs. The command text
 * "AT@QRC=<password>,<fields>FFFF$" is rebuilt in three places: GetCommandContext, Refresh_Params
 * and the data-ID dialog's confirm handler. All three walk the keys in order. ParseCommand
 * reverses this, setting the controls and list_dataids from a reply. Unlike the 9A panel, the mode
 * list is never filtered.
 */
using CommandUC.ChildForms;
using CommandUC.Comm;
using SharedClass;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace CommandUC.Usercontrol
{
    public class QRC9F : UC
    {
        private IContainer components;
        private PictureBox BTN_EDIT;
        private Label label1;
        private TB TB_DATAID;
        private Label label2;
        private CB CB_ACTION;
        private Label label3;
        private CB CB_MODE;
        /// <summary>
        /// The selected data IDs behind field 5 and the text box. ParseCommand and GetUIReference
        /// clear them, and the dialog replaces the list as a whole.
        /// </summary>
        private List<int> list_dataids;

        /// <summary>
        /// list_dataids must exist before GetUIReference runs, and the controls must exist before
        /// the dictionary refers to them, which fixes this order.
        /// </summary>
        public QRC9F()
        {
            list_dataids = new List<int>();
            InitializeComponent();
            // Each key is a command field position. Because the loops index the dictionary as i +
            // 1 up to Count, the keys must run 1..5 with no gaps. Field 5 comes from list_dataids
            // rather than from a control.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                [1] = new ControlObj(null, null, "9F"),
                [2] = new ControlObj(null, null, string.Empty),
                [3] = new ControlObj(CB_MODE, new List<Control>
                {
                label3
                }, "1"),
                [4] = new ControlObj(CB_ACTION, new List<Control>
                {
                label2
                }, "1"),
                [5] = new ControlObj(null, null, string.Empty)
            };
            BTN_EDIT.Click += BTN_EDIT_Click;
            Refresh_CommandContext();
            GetUIReference();
        }

        /// <summary>
        /// Empties the list, then puts in TB_DATAID the text that GetDefaultDataIds returns for
        /// "9F" with the argument 5, given that list.
        /// </summary>
        private void GetUIReference()
        {
            list_dataids.Clear();
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "9F", 5);
        }

        /// <summary>
        /// Shows DataIDForm modally with the current IDs. Each ConfirmEvent makes the returned list
        /// the new list_dataids, refreshes the box and regenerates Command_Context immediately.
        /// </summary>
        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            DataIDForm dIDForm = new DataIDForm(this, list_dataids);
            dIDForm.ConfirmEvent += delegate (List<int> new_list_dataids)
            {
                list_dataids = new_list_dataids;
                string dataIds = string.Empty;
                string displayText = string.Empty;
                foreach (int list_dataid in list_dataids)
                {
                    // IDs are joined with "|". For example, 12 and 40 become "12|40|" and then
                    // "12|40" after the trim below.
                    dataIds = dataIds + list_dataid + "|";
                    displayText += $"{list_dataid} {UCStaticParams.dic_id_data[list_dataid]}{PublicHelpers.DataIdsDisplayTempSeparator()}";
                }
                if (dataIds.EndsWith("|"))
                {
                    dataIds = dataIds.Substring(0, dataIds.Length - 1);
                }
                // The trailing comma is cut only when the separator leaves one, before
                // GetDataIdsDisplayTemp formats the text.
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
                        // When the Action text contains "Empty-No", field 4 is written as an empty
                        // value between commas.
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            fields += ",";
                            continue;
                        }
                        string fieldsSoFar = fields;
                        ControlObj controlObj = Dic_Index_ControlObj[i + 1];
                        fields = fieldsSoFar + controlObj.Get_Control_Value() + ",";
                    }
                    else if (i + 1 == 5)
                    {
                        fields = fields + dataIds + ",";
                    }
                    else
                    {
                        string fieldsSoFar = fields;
                        ControlObj controlObj = Dic_Index_ControlObj[i + 1];
                        fields = fieldsSoFar + controlObj.Get_Control_Value() + ",";
                    }
                }
                // For example, password P and fields "a,b,c,,12|40," give
                // "AT@QRC=P,a,b,c,,12|40,FFFF$".
                Command_Context = $"AT@{"QRC"}={StaticPublicHelpers.GetDevicePassword()},{fields}FFFF$";
            };
            dIDForm.ShowDialog();
        }

        /// <summary>
        /// Same construction as the confirm handler, using the IDs already held, and the text box
        /// is left alone.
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
                        continue;
                    }
                    string fieldsSoFar = fields;
                    ControlObj controlObj = Dic_Index_ControlObj[i + 1];
                    fields = fieldsSoFar + controlObj.Get_Control_Value() + ",";
                }
                else if (i + 1 == 5)
                {
                    fields = fields + dataIds + ",";
                }
                else
                {
                    string fieldsSoFar = fields;
                    ControlObj controlObj = Dic_Index_ControlObj[i + 1];
                    fields = fieldsSoFar + controlObj.Get_Control_Value() + ",";
                }
            }
            return $"AT@{"QRC"}={StaticPublicHelpers.GetDevicePassword()},{fields}FFFF$";
        }

        /// <summary>
        /// Maps array index i to key i - (StartIndexParseCommand - 1) and skips
        /// GetStartIndexParseCommandLength("") trailing entries. Any failing field makes the result
        /// false without stopping the loop.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            string[] array = str.Split(',');
            try
            {
                bool result = true;
                for (int i = PublicParams.StartIndexParseCommand; i < array.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // An empty action field selects item 0, "Empty-No", matching how the
                        // builders send that choice.
                        if (array[i] == "")
                        {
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
                // The IDs come from array[9 + IndexAdd], which is split on "|". A non-numeric part
                // makes int.Parse throw into the catch, and the IDs parsed before it are kept.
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
                // Records the raw input and the exception under "MT" and returns false.
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + ex.ToString(), "MT");
                return false;
            }
        }

        /// <summary>
        /// Resets the box and the controls, builds Command_Context from the reset values, and only
        /// then reloads the default IDs.
        /// </summary>
        public override void Refresh_Params()
        {
            TB_DATAID.Text = string.Empty;
            base.Refresh_Params();
            // dataIds is never filled here, so this command carries a blank data-ID field. The
            // defaults that GetUIReference loads afterwards reach a command only through
            // GetCommandContext or the edit dialog.
            string dataIds = string.Empty;
            string fields = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        fields += ",";
                        continue;
                    }
                    string fieldsSoFar = fields;
                    ControlObj controlObj = Dic_Index_ControlObj[i + 1];
                    fields = fieldsSoFar + controlObj.Get_Control_Value() + ",";
                }
                else if (i + 1 == 5)
                {
                    fields = fields + dataIds + ",";
                }
                else
                {
                    string fieldsSoFar = fields;
                    ControlObj controlObj = Dic_Index_ControlObj[i + 1];
                    fields = fieldsSoFar + controlObj.Get_Control_Value() + ",";
                }
            }
            Command_Context = $"AT@{"QRC"}={StaticPublicHelpers.GetDevicePassword()},{fields}FFFF$";
            GetUIReference();
        }

        /// <summary>
        /// No checks are made here, so every input counts as valid.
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
        /// Designer layout. CB_ACTION starts with the "Empty-No" item at index 0, and CB_MODE
        /// offers only "0-Disable" and "1-Enable Report".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommandUC.Usercontrol.QRC9F));
            this.BTN_EDIT = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TB_DATAID = new CommandUC.TB(this.components);
            this.CB_ACTION = new CommandUC.CB(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.CB_MODE = new CommandUC.CB(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(316, 22);
            this.LB_COMMAND.Text = "NFC Status Notification Report (9FH) Settings";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(502, 16);
            this.LB_DESCRIPTION.Text = "The 9FH report is used to configure the generation and content of 9FH report.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.label3);
            this.PANEL_CENTER.Controls.Add(this.CB_MODE);
            this.PANEL_CENTER.Controls.Add(this.label2);
            this.PANEL_CENTER.Controls.Add(this.CB_ACTION);
            this.PANEL_CENTER.Controls.Add(this.TB_DATAID);
            this.PANEL_CENTER.Controls.Add(this.BTN_EDIT);
            this.PANEL_CENTER.Controls.Add(this.label1);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 169);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label1, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.BTN_EDIT, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.TB_DATAID, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_ACTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label2, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_MODE, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label3, 0);
            // 
            // BTN_EDIT
            // 
            this.BTN_EDIT.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT.Image")));
            this.BTN_EDIT.Location = new System.Drawing.Point(666, 128);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new System.Drawing.Size(24, 28);
            this.BTN_EDIT.TabIndex = 6;
            this.BTN_EDIT.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(32, 133);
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
            this.TB_DATAID.Location = new System.Drawing.Point(112, 131);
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
            "1-Replace the data IDs in the terminal with the data IDs carried by the \'Data IDs\' fi" +
                "eld",
            "2-Clear the data IDs carried in the \'Data IDs\' field from the terminal"});
            this.CB_ACTION.Location = new System.Drawing.Point(112, 86);
            this.CB_ACTION.Name = "CB_ACTION";
            this.CB_ACTION.Real_Value = "0";
            this.CB_ACTION.Size = new System.Drawing.Size(548, 30);
            this.CB_ACTION.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(46, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 22);
            this.label2.TabIndex = 9;
            this.label2.Text = "Action";
            // 
            // CB_MODE
            // 
            this.CB_MODE.DropDownWidth = 121;
            this.CB_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable Report"});
            this.CB_MODE.Location = new System.Drawing.Point(112, 42);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new System.Drawing.Size(218, 30);
            this.CB_MODE.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(51, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 22);
            this.label3.TabIndex = 11;
            this.label3.Text = "Mode";
            // 
            // QRC9F
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "QRC9F";
            this.Command_Descritpion = "NFC Status Notification";
            this.Command_Query = "AT@QRC?\\password\\,9F,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "QRC9F";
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
