/*
 * Builds and reads the AT@QRC configuration command for report type 1E. The five command fields
 * live in Dic_Index_ControlObj under keys 1 to 5: key 1 holds "1E", keys 2 and 3 have no control,
 * key 4 is the action combo box, and key 5 is filled from list_dataids joined with '|'. The ID
 * list is shared state. GetUIReference, the edit dialog's confirm handler and ParseCommand each
 * replace or refill it, and TB_DATAID shows a readable form of it. Command text is rebuilt by
 * GetCommandContext, by the confirm handler and by Refresh_Params, all using the same
 * field-by-field loop.
 */
using CommandUC.ChildForms;
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    /// <summary>
    /// 1Eh 配置
    /// </summary>
    public class QRC1E : UC
    {
        public QRC1E()
        {

            // This must run before the dictionary is built, because the key-4 entry takes
            // CB_ACTION and label2, which exist only after InitializeComponent.
            InitializeComponent();
            // The keys are command field positions. The build loops read key i+1 for i from 0 to
            // Count-1, so the keys must stay contiguous from 1 and must stay in wire order.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                
                {1,new ControlObj(null,null,"1E")},
                {2,new ControlObj(null,null,string.Empty)},
                {3,new ControlObj(null,null,string.Empty)},
                {4,new ControlObj(CB_ACTION,new List<Control>{label2},"1")},
                {5,new ControlObj(null,null,string.Empty)}
            };

            BTN_EDIT.Click += BTN_EDIT_Click;
            Refresh_CommandContext();
            GetUIReference();
        }

        /// <summary>
        /// Data IDs for field 5, in wire order. Each ID must also be a key of
        /// UCStaticParams.dic_id_data, or building the display text throws.
        /// </summary>
        List<int> list_dataids = new List<int>();

        /// <summary>
        /// Empties the shared list and lets the helper refill it with the default IDs for "1E". The
        /// helper's return value becomes the text box display.
        /// </summary>
        private void GetUIReference()
        {
            list_dataids.Clear();
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "1E", 5);
        }

        /// <summary>
        /// Opens a modal DataIDForm seeded with the current IDs. A new form is created on every
        /// click, so the confirm handler is attached once per dialog and does not pile up.
        /// </summary>
        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            DataIDForm dataIDForm = new DataIDForm(this, list_dataids);
            dataIDForm.ConfirmEvent += (List<int> new_list_dataids) =>
            {
                // The field now refers to the dialog's list rather than a copy. Wire text and
                // display text are then rebuilt from that list.
                list_dataids = new_list_dataids;
                string strIDs = String.Empty;
                string strIDsDisplayTemp = String.Empty;
                foreach (var item in list_dataids)
                {
                    strIDs += item.ToString() + "|";
                    strIDsDisplayTemp += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                // Trims the trailing '|'. For IDs [3,7] the loop gives "3|7|", which becomes
                // "3|7". An empty list leaves an empty string.
                if (strIDs.EndsWith("|"))
                {
                    strIDs = strIDs.Substring(0, strIDs.Length - 1);
                }
                if (strIDsDisplayTemp.EndsWith(","))
                {
                    strIDsDisplayTemp = strIDsDisplayTemp.Substring(0, strIDsDisplayTemp.Length - 1);
                }
                strIDsDisplayTemp = new PublicHelpers().GetDataIdsDisplayTemp(strIDsDisplayTemp);
                TB_DATAID.Text = strIDsDisplayTemp;
                string str = string.Empty;
                // Example: with fields 1 to 3 yielding 1E, empty, empty, the action yielding 1 and
                // IDs "3|7", str ends as "1E,,,1,3|7,". The trailing comma sits before FFFF$.
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if (i + 1 == 4)
                    {
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            str = $"{str},";
                        }
                        else
                        {
                            str = $"{str}{Dic_Index_ControlObj[i + 1].Get_Control_Value()},";
                        }
                    }
                    else if (i + 1 == 5)
                    {
                        str = $"{str}{strIDs},";
                    }
                    else
                    {
                        str = $"{str}{Dic_Index_ControlObj[i + 1].Get_Control_Value()},";
                    }
                }
                Command_Context = $"AT@QRC={StaticPublicHelpers.GetDevicePassword(false)},{str}FFFF$";
            };
            dataIDForm.ShowDialog();

        }

        /// <summary>
        /// Rebuilds the command text from the current controls and list_dataids without changing
        /// any state. Field 5 always comes from the list, not from TB_DATAID.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            var strIDs = string.Empty;
            foreach (var item in list_dataids)
            {
                strIDs += item.ToString() + "|";
            }
            if (strIDs.EndsWith("|"))
            {
                strIDs = strIDs.Substring(0, strIDs.Length - 1);
            }
            string str = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    // When the first combo entry is selected, the action field is left empty,
                    // which yields ",," around it on the wire.
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        str = $"{str},";
                    }
                    else
                    {
                        str = $"{str}{Dic_Index_ControlObj[i + 1].Get_Control_Value()},";
                    }
                }
                else if (i + 1 == 5)
                {
                    str = $"{str}{strIDs},";
                }
                else
                {
                    str = $"{str}{Dic_Index_ControlObj[i + 1].Get_Control_Value()},";
                }
            }
            return $"AT@QRC={StaticPublicHelpers.GetDevicePassword(false)},{str}FFFF$";
        }

        /// <summary>
        /// Splits the reply on commas. Array index i maps to field key
        /// i-(StartIndexParseCommand-1), so the first parsed element lands on key 1. A failed field
        /// clears bValid, but parsing of the remaining fields continues.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            string[] strArray = str.Split(new char[] { ',' });

            try
            {
                bool bValid = true;
                for (int i = PublicParams.StartIndexParseCommand; i < strArray.Length
                    - StaticPublicHelpers.GetStartIndexParseCommandLength(); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // An empty action field selects entry 0, the "Empty-No" item. The build
                        // loops then emit an empty field again, so the round trip is preserved.
                        if (strArray[i] == "")
                        {
                            CB_ACTION.SelectedIndex = 0;
                            continue;
                        }
                        if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)]
                            .Parse_Control_Value(strArray[i]))
                        {
                            bValid = false;
                        }
                    }
                    else if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)]
                        .Parse_Control_Value(strArray[i]))
                    {
                        bValid = false;
                    }
                }

                list_dataids.Clear();
                // Data IDs are read from a fixed position rather than from the loop, then split on
                // '|'. A non-numeric part makes int.Parse throw, which ends in the catch below.
                if (!String.IsNullOrEmpty(strArray[9 + PublicParams.IndexAdd]))
                {
                    foreach (var item in strArray[9 + PublicParams.IndexAdd].Split(new char[] { '|' }))
                    {
                        list_dataids.Add(int.Parse(item));
                    }
                }

                var strIDs = String.Empty;
                foreach (var item in list_dataids)
                {
                    // An ID that is missing from dic_id_data throws here. In that case the list
                    // has already been refilled, but TB_DATAID is left unchanged.
                    strIDs += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (strIDs.EndsWith(","))
                {
                    strIDs = strIDs.Substring(0, strIDs.Length - 1);
                }
                strIDs = new PublicHelpers().GetDataIdsDisplayTemp(strIDs);

                TB_DATAID.Text = strIDs;

                return bValid;
            }
            catch (Exception ex)
            {
                // Any exception, such as a short reply array, a bad number or an unknown ID, is
                // logged with the raw reply, and the reply is reported as invalid.
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + ex.ToString(), "MT");
                return false;
            }
        }

        /// <summary>
        /// Resets the view. The command is built with an empty data-ID field, because strIDs stays
        /// empty here, and only then does GetUIReference load the default IDs into the list and
        /// text box.
        /// </summary>
        public override void Refresh_Params()
        {
            TB_DATAID.Text = string.Empty;

            base.Refresh_Params();

            var strIDs = string.Empty;


            var str = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        str = $"{str},";
                    }
                    else
                    {
                        str = $"{str}{Dic_Index_ControlObj[i + 1].Get_Control_Value()},";
                    }
                }
                else if (i + 1 == 5)
                {
                    str = $"{str}{strIDs},";
                }
                else
                {
                    str = $"{str}{Dic_Index_ControlObj[i + 1].Get_Control_Value()},";
                }
            }
            Command_Context = $"AT@QRC={StaticPublicHelpers.GetDevicePassword(false)},{str}FFFF$";

            GetUIReference();
        }

        /// <summary>
        /// Always accepts the current state. No per-field check is made for this command.
        /// </summary>
        public override bool Check_Params_Valid()
        {
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

        // ----------------------------------- Auto Generate -----------------------------------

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

        IContainer components = null;

        /// <summary>
        /// Designer layout. Besides placing the controls, it sets Command, Command_Descritpion,
        /// Command_Query and the Size_1050, Size_1440 and Size_1920 values on the base control.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QRC1E));
            this.BTN_EDIT = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TB_DATAID = new CommandUC.TB(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.CB_ACTION = new CommandUC.CB(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(327, 22);
            this.LB_COMMAND.Text = "Jamming Indication Notification Report (1EH) Settings";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(504, 16);
            this.LB_DESCRIPTION.Text = "The 1EH report is used to configure the generation and content of 1EH report.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.CB_ACTION);
            this.PANEL_CENTER.Controls.Add(this.label2);
            this.PANEL_CENTER.Controls.Add(this.TB_DATAID);
            this.PANEL_CENTER.Controls.Add(this.BTN_EDIT);
            this.PANEL_CENTER.Controls.Add(this.label1);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 128);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label1, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.BTN_EDIT, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.TB_DATAID, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label2, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_ACTION, 0);
            // 
            // BTN_EDIT
            // 
            this.BTN_EDIT.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT.Image")));
            this.BTN_EDIT.Location = new System.Drawing.Point(667, 90);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new System.Drawing.Size(16, 18);
            this.BTN_EDIT.TabIndex = 6;
            this.BTN_EDIT.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(36, 89);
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
            this.TB_DATAID.Location = new System.Drawing.Point(113, 87);
            this.TB_DATAID.Name = "TB_DATAID";
            this.TB_DATAID.Range_Format = "";
            this.TB_DATAID.Size = new System.Drawing.Size(548, 28);
            this.TB_DATAID.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(50, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 22);
            this.label2.TabIndex = 8;
            this.label2.Text = "Action";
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
            this.CB_ACTION.Location = new System.Drawing.Point(113, 43);
            this.CB_ACTION.Name = "CB_ACTION";
            this.CB_ACTION.Real_Value = "0";
            this.CB_ACTION.Size = new System.Drawing.Size(548, 30);
            this.CB_ACTION.TabIndex = 9;
            // 
            // QRC1E
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Command = "QRC1E";
            Command_Descritpion = "Jamming Indication Notification";
            Command_Query = "AT@QRC?\\password\\,1E,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "QRC1E";
            this.Size = new System.Drawing.Size(780, 218);
            Size_1050 = new System.Drawing.Size(780, 218);
            Size_1440 = new System.Drawing.Size(780, 460);
            Size_1920 = new System.Drawing.Size(780, 480);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox BTN_EDIT;
        private System.Windows.Forms.Label label1;
        private TB TB_DATAID;
        /// <summary>
        /// Item order matters. Index 0 is the "Empty-No" entry that ParseCommand selects for an
        /// empty action field and that the build loops detect by its text.
        /// </summary>
        private CB CB_ACTION;
        private System.Windows.Forms.Label label2;
    }
}
