/*
 * Builds and parses the "AT@QRC" command for the 08H report, where field 3 is a Mode combo box
 * that turns the report on or off, field 4 is an Action combo box, and field 5 carries a
 * '|'-joined list of data IDs. Dic_Index_ControlObj ties positions 1 to 5 to their controls or
 * default values, and list_dataids supplies position 5. The command is built the same way in three
 * places, the edit dialog callback, GetCommandContext and Refresh_Params: the password, then five
 * comma-terminated fields, then "FFFF$". ParseCommand spreads a reply back over the controls, then
 * rebuilds the ID list and its display text.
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
    public class QRC08 : UC
    {
        /// <summary>
        /// IDs sent in field 5, in list order; GetUIReference, the edit dialog and ParseCommand
        /// each replace its contents.
        /// </summary>
        private List<int> list_dataids = new List<int>() { };

        public QRC08()
        {
            InitializeComponent();
            // Keys 1 to 5 are field positions, reached as i + 1 when building and through the
            // StartIndexParseCommand offset when parsing. Unlike the 06H control, Action's default
            // value here is empty.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1, new ControlObj(null, null, "08") },
                { 2, new ControlObj(null, null, string.Empty) },
                { 3, new ControlObj(CB_MODE,new List<Control>{label6},"1") },
                { 4, new ControlObj(CB_ACTION,new List<Control>{label2},string.Empty) },
                { 5, new ControlObj(null, null, string.Empty) }
            };
            // BTN_EDIT is a PictureBox, so its click handler is attached here by hand.
            BTN_EDIT.Click += new EventHandler(BTN_EDIT_Click);
            Refresh_CommandContext();
            // Loads the default 08H data IDs after the initial command context refresh.
            GetUIReference();
        }

        private void GetUIReference()
        {
            // Cleared because GetDefaultDataIds fills this same list, which would otherwise keep
            // old IDs.
            list_dataids.Clear();
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "08", 5);
        }

        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            // The current list goes to the dialog; the callback runs only on confirmation.
            DataIDForm fr = new DataIDForm(this, list_dataids);
            fr.ConfirmEvent += new DataIDForm.ConfirmEventHandler((new_list_dataids) =>
            {
                // The field now refers to the dialog's list. Each ID is joined with '|' for the
                // command and labeled from UCStaticParams.dic_id_data for the text box.
                list_dataids = new_list_dataids;
                string real_temp = string.Empty;
                string display_temp = string.Empty;

                foreach (int item in list_dataids)
                {
                    real_temp += item.ToString() + '|';
                    display_temp += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                // Trims the last '|', so IDs 2, 5 and 9 become "2|5|9"; an empty list gives an
                // empty field.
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
                    // The "Empty-No..." Action item sends position 4 as an empty field, so the
                    // terminal keeps its data IDs.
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
                // Command_Context is set right away so it reflects the confirmed IDs.
                Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), temp);
            });
            fr.ShowDialog();
        }

        /// <summary>
        /// Rebuilds the command from the current Mode, Action and ID list on every call. With IDs 2
        /// and 5, field 5 is "2|5," and then "FFFF$".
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
        /// Maps reply fields onto controls by position, then rebuilds the ID list. Exceptions, such
        /// as a missing index or a non-numeric ID passed to int.Parse, are logged with the raw
        /// reply and return false.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            string[] temp = str.Split(',');

            try
            {
                bool bre = true;

                // Index StartIndexParseCommand corresponds to key 1; the loop stops
                // GetStartIndexParseCommandLength elements short of the end.
                for (int i = PublicParams.StartIndexParseCommand; i < temp.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // An empty Action field selects item 0, "Empty-No...", rather than going
                        // through Parse_Control_Value.
                        if (temp[i] == string.Empty)
                        {
                            CB_ACTION.SelectedIndex = 0;
                        }
                        else
                        {
                            if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(temp[i]))
                            {
                                // A bad field only clears bre; the loop still applies the
                                // remaining fields.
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

                // Cleared before reading; an exception afterward can leave the list empty or only
                // partly rebuilt.
                list_dataids.Clear();

                // The ID field sits at a fixed index plus PublicParams.IndexAdd, and is read apart
                // from the positional loop.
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
                // The ID list and display are refreshed even when bre is false.
                return bre;
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
                return false;
            }
        }

        /// <summary>
        /// base.Refresh_Params runs before the control values are read. Field 5 is built empty, and
        /// GetUIReference then restores the default IDs only into the list and text box.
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
            // Command_Context keeps an empty ID field until GetCommandContext or the edit dialog
            // rebuilds it.
            Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), temp);
            GetUIReference();
        }

        /// <summary>
        /// Always reports valid; there are no checks of its own for Mode, Action or IDs.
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
        private CB CB_MODE;
        private Label label6;
        private PictureBox BTN_EDIT;
        private Label label1;
        private TB TB_DATAID;
        private Label label2;
        private CB CB_ACTION;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(QRC07));
            this.label6 = new Label();
            this.CB_MODE = new CB(this.components);
            this.BTN_EDIT = new PictureBox();
            this.label1 = new Label();
            this.TB_DATAID = new TB(this.components);
            this.CB_ACTION = new CB(this.components);
            this.label2 = new Label();
            this.PANEL_CENTER.SuspendLayout();
            ((ISupportInitialize)(this.BTN_EDIT)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new Size(288, 22);
            this.LB_COMMAND.Text = "Profile Notification Report (08H) Settings";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new Point(29, 10);
            this.LB_DESCRIPTION.Size = new Size(500, 16);
            this.LB_DESCRIPTION.Text = "The 08H report is used to configure the generation and content of 08H report.";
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
            this.PANEL_CENTER.Size = new Size(780, 169);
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
            this.label6.Font = new Font("Alibaba Sans", 10.13F);
            this.label6.Location = new Point(52, 46);
            this.label6.Name = "label6";
            this.label6.Size = new Size(48, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Mode";
            // 
            // CB_MODE
            // 
            this.CB_MODE.DropDownWidth = 270;
            this.CB_MODE.Font = new Font("Alibaba Sans", 10.13F);
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable Report"});
            this.CB_MODE.Location = new Point(112, 43);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new Size(270, 30);
            this.CB_MODE.TabIndex = 4;
            // 
            // BTN_EDIT
            // 
            this.BTN_EDIT.Image = ((Image)(resources.GetObject("BTN_EDIT.Image")));
            this.BTN_EDIT.Location = new Point(666, 124);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new Size(20, 27);
            this.BTN_EDIT.TabIndex = 6;
            this.BTN_EDIT.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Alibaba Sans", 10.13F);
            this.label1.Location = new Point(33, 126);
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
            this.TB_DATAID.Location = new Point(112, 124);
            this.TB_DATAID.Name = "TB_DATAID";
            this.TB_DATAID.Range_Format = "";
            this.TB_DATAID.Size = new Size(548, 28);
            this.TB_DATAID.TabIndex = 7;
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
            this.CB_ACTION.Location = new Point(112, 84);
            this.CB_ACTION.Name = "CB_ACTION";
            this.CB_ACTION.Real_Value = "0";
            this.CB_ACTION.Size = new Size(548, 30);
            this.CB_ACTION.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Alibaba Sans", 10.13F);
            this.label2.Location = new Point(49, 87);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 22);
            this.label2.TabIndex = 9;
            this.label2.Text = "Action";
            // 
            // QRC08
            // 
            this.AutoScaleDimensions = new SizeF(7F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Command = "QRC08";
            this.Command_Descritpion = "Profile Notification";
            this.Command_Query = "AT@QRC?\\password\\,08,FFFF$";
            this.Font = new Font("Alibaba Sans", 9F);
            this.Name = "QRC08";
            this.Size = new Size(780, 259);
            this.Size_1050 = new Size(780, 259);
            this.Size_1440 = new Size(780, 340);
            this.Size_1920 = new Size(780, 360);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((ISupportInitialize)(this.BTN_EDIT)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
