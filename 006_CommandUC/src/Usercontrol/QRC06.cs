/*
 * Builds and parses the "AT@QRC" command that sets up the 06H report, and keeps a list of data IDs
 * that is shown in a text box and sent as the fifth command field. Dic_Index_ControlObj maps field
 * positions 1 to 5 to their sources: position 4 is the Action combo box, and position 5 is filled
 * from list_dataids instead of from a control. GetCommandContext, the edit dialog callback and
 * Refresh_Params all build the same string: the password, then five comma-terminated fields, then
 * "FFFF$". ParseCommand goes the other way, from a device reply to the controls and the ID list.
 */
using CommandUC.ChildForms;
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public class QRC06 : UC
    {
        /// <summary>
        /// Data IDs for field 5, kept in the order they are sent; GetUIReference, the edit dialog
        /// and ParseCommand each replace its contents.
        /// </summary>
        private List<int> list_dataids = new List<int>() { };

        public QRC06()
        {
            InitializeComponent();
            // Keys 1 to 5 are the field positions: the build loops reach them as i + 1, and
            // ParseCommand maps reply indexes onto them.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1, new ControlObj(null, null, "06") },
                { 2, new ControlObj(null, null, string.Empty) },
                { 3, new ControlObj(null, null, string.Empty) },
                { 4, new ControlObj(CB_ACTION,new List<Control>{label2},"1") },
                { 5, new ControlObj(null, null, string.Empty) }
            };
            // The edit button is a PictureBox, so the handler is wired by hand here.
            BTN_EDIT.Click += new EventHandler(BTN_EDIT_Click);
            Refresh_CommandContext();
            // Runs after Refresh_CommandContext, so the default IDs load into the list and text
            // box once the command context is set.
            GetUIReference();
        }

        private void GetUIReference()
        {
            // Cleared first because GetDefaultDataIds is handed this list, and stale IDs would
            // otherwise remain in it.
            list_dataids.Clear();
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "06", 5);
        }

        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            // The dialog gets the current list, and the callback below runs only when the user
            // confirms.
            DataIDForm fr = new DataIDForm(this, list_dataids);
            fr.ConfirmEvent += new DataIDForm.ConfirmEventHandler((new_list_dataids) =>
            {
                // From here the field refers to the list the dialog supplied; each ID is joined
                // with '|' for sending and looked up in UCStaticParams.dic_id_data for display.
                list_dataids = new_list_dataids;
                string real_temp = string.Empty;
                string display_temp = string.Empty;

                foreach (int item in list_dataids)
                {
                    real_temp += item.ToString() + '|';
                    display_temp += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                // Drops the final '|', so IDs 3 and 7 give "3|7" and not "3|7|"; with no IDs the
                // field stays empty.
                if (real_temp.EndsWith("|"))
                {
                    real_temp = real_temp.Substring(0, real_temp.Length - 1);
                }
                if (display_temp.EndsWith(","))
                {
                    display_temp = display_temp.Substring(0, display_temp.Length - 1);
                }
                display_temp = new PublicHelpers().GetDataIdsDisplayTemp(display_temp);
                TB_DATAID.Text = display_temp;

                string temp = string.Empty;

                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    // When Action shows the "Empty-No..." item, position 4 is sent empty, which
                    // leaves the terminal's data IDs unchanged.
                    if (i + 1 == 4)
                    {
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            temp += ",";
                        }
                        else
                        {
                            temp += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                        }
                    }
                    else if (i + 1 == 5)
                    {
                        temp += real_temp + ",";
                    }
                    else
                    {
                        temp += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }

                }
                // Updates Command_Context at once, so the shown command matches the confirmed IDs.
                Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), temp);
            });
            fr.ShowDialog();
        }

        /// <summary>
        /// Same layout as the dialog callback, but rebuilt from the current list and controls on
        /// each call. With IDs 3 and 7, the fifth field is "3|7," and "FFFF$" follows it directly.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string real_temp = string.Empty;

            foreach (int item in list_dataids)
            {
                real_temp += item.ToString() + '|';
            }
            if (real_temp.EndsWith("|"))
            {
                real_temp = real_temp.Substring(0, real_temp.Length - 1);
            }

            string temp = string.Empty;

            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        temp += ",";
                    }
                    else
                    {
                        temp += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    temp += real_temp + ",";
                }
                else
                {
                    temp += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }

            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), temp);
        }

        /// <summary>
        /// Splits the reply on commas and feeds each field to its ControlObj. Any exception, such
        /// as a short reply or a non-numeric ID in int.Parse, is logged and returns false.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            string[] temp = str.Split(',');

            try
            {
                bool bre = true;

                // Reply index StartIndexParseCommand maps to key 1, because of the offset i -
                // (StartIndexParseCommand - 1); the upper bound leaves out trailing elements by
                // GetStartIndexParseCommandLength.
                for (int i = PublicParams.StartIndexParseCommand; i < temp.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // An empty Action field selects item 0, the "Empty-No..." entry, in place
                        // of parsing.
                        if (temp[i] == string.Empty)
                        {
                            CB_ACTION.SelectedIndex = 0;
                        }
                        else
                        {
                            if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(temp[i]))
                            {
                                // A failed field clears bre, but parsing goes on, so the other
                                // fields are still applied.
                                bre = false;
                            }
                        }

                    }
                    else
                    {
                        if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(temp[i]))
                        {
                            bre = false;
                        }
                    }

                }

                // The ID list is cleared before the reply is read; if an exception follows, it can
                // stay empty or only partly filled.
                list_dataids.Clear();

                // The ID field is read at a fixed index shifted by PublicParams.IndexAdd, apart
                // from the field loop above.
                if (!string.IsNullOrEmpty(temp[9 + PublicParams.IndexAdd]))
                {
                    string[] ids = temp[9 + PublicParams.IndexAdd].Split('|');

                    foreach (string item in ids)
                    {
                        list_dataids.Add(int.Parse(item));
                    }
                }

                string display_temp = string.Empty;
                foreach (int item in list_dataids)
                {
                    display_temp += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (display_temp.EndsWith(","))
                {
                    display_temp = display_temp.Substring(0, display_temp.Length - 1);
                }
                display_temp = new PublicHelpers().GetDataIdsDisplayTemp(display_temp);
                TB_DATAID.Text = display_temp;
                // True only if every field parsed; the ID list and text box are updated either
                // way.
                return bre;
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
                return false;
            }
        }

        /// <summary>
        /// Control values are read after base.Refresh_Params. The data ID field is built empty
        /// here, and the defaults are loaded into the list and text box afterward by
        /// GetUIReference.
        /// </summary>
        public override void Refresh_Params()
        {
            TB_DATAID.Text = string.Empty;
            base.Refresh_Params();
            string real_temp = string.Empty;
            string temp = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        temp += ",";
                    }
                    else
                    {
                        temp += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    temp += real_temp + ",";
                }
                else
                {
                    temp += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            // Command_Context ends up with an empty fifth field until the next GetCommandContext
            // or edit confirmation.
            Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), temp);
            GetUIReference();
        }

        /// <summary>
        /// Accepts every combination of inputs; this control does no validation of its own.
        /// </summary>
        public override bool Check_Params_Valid()
        {
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

        private IContainer components;
        private PictureBox BTN_EDIT;
        private Label label1;
        private TB TB_DATAID;
        private CB CB_ACTION;
        private Label label2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(QRC11));
            this.BTN_EDIT = new PictureBox();
            this.label1 = new Label();
            this.TB_DATAID = new TB(this.components);
            this.label2 = new Label();
            this.CB_ACTION = new CB(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((ISupportInitialize)(this.BTN_EDIT)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new Size(330, 22);
            this.LB_COMMAND.Text = "Device Activation Result Report (06H) Settings";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new Point(29, 10);
            this.LB_DESCRIPTION.Size = new Size(498, 16);
            this.LB_DESCRIPTION.Text = "The 06H report is used to configure the generation and content of 06H report.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.CB_ACTION);
            this.PANEL_CENTER.Controls.Add(this.label2);
            this.PANEL_CENTER.Controls.Add(this.TB_DATAID);
            this.PANEL_CENTER.Controls.Add(this.BTN_EDIT);
            this.PANEL_CENTER.Controls.Add(this.label1);
            this.PANEL_CENTER.Size = new Size(780, 124);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label1, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.BTN_EDIT, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.TB_DATAID, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label2, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_ACTION, 0);
            // 
            // BTN_EDIT
            // 
            this.BTN_EDIT.Image = ((Image)(resources.GetObject("BTN_EDIT.Image")));
            this.BTN_EDIT.Location = new Point(669, 86);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new Size(16, 18);
            this.BTN_EDIT.TabIndex = 6;
            this.BTN_EDIT.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Alibaba Sans", 10.13F);
            this.label1.Location = new Point(38, 84);
            this.label1.Name = "label1";
            this.label1.Size = new Size(67, 22);
            this.label1.TabIndex = 5;
            this.label1.Text = "Data IDs";
            // 
            // TB_DATAID
            // 
            this.TB_DATAID.BorderStyle = BorderStyle.FixedSingle;
            this.TB_DATAID.Font = new Font("Alibaba Sans", 10.13F);
            this.TB_DATAID.IsBanComma = true;
            this.TB_DATAID.IsDataIDs = false;
            this.TB_DATAID.Location = new Point(115, 82);
            this.TB_DATAID.Name = "TB_DATAID";
            this.TB_DATAID.Range_Format = "";
            this.TB_DATAID.Size = new Size(548, 28);
            this.TB_DATAID.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Alibaba Sans", 10.13F);
            this.label2.Location = new Point(52, 43);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 22);
            this.label2.TabIndex = 8;
            this.label2.Text = "Action";
            // 
            // CB_ACTION
            // 
            this.CB_ACTION.DropDownWidth = 121;
            this.CB_ACTION.Font = new Font("Alibaba Sans", 10.13F);
            this.CB_ACTION.FormattingEnabled = true;
            this.CB_ACTION.Items.AddRange(new object[] {
            "Empty-No change the data IDs in the terminal",
            "0-Append the data IDs carried in the 'Data IDs' field to the terminal",
            "1-Replace the data IDs in the terminal with the data IDs carried by the 'Data IDs' field",
            "2-Clear the data IDs carried in the 'Data IDs' field from the terminal"});
            this.CB_ACTION.Location = new Point(115, 40);
            this.CB_ACTION.Name = "CB_ACTION";
            this.CB_ACTION.Real_Value = "0";
            this.CB_ACTION.Size = new Size(548, 30);
            this.CB_ACTION.TabIndex = 9;
            // 
            // QRC06
            // 
            this.AutoScaleDimensions = new SizeF(7F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Command = "QRC06";
            this.Command_Descritpion = "Device Activation Result";
            this.Command_Query = "AT@QRC?\\password\\,06,FFFF$";
            this.Font = new Font("Alibaba Sans", 9F);
            this.Name = "QRC06";
            this.Size = new Size(780, 214);
            this.Size_1050 = new Size(780, 214);
            this.Size_1440 = new Size(780, 430);
            this.Size_1920 = new Size(780, 450);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((ISupportInitialize)(this.BTN_EDIT)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
