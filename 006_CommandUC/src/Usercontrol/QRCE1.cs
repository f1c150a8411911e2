/*
 * Builds and parses the "E1" variant of the QRC AT command for a panel with mode, action and
 * data-ID fields; it matches the AC panel except for the sub-type, which is the default of
 * position 1, the key for default IDs and part of Command_Query. list_dataids is the only source
 * of the data-ID field. The edit dialog, GetCommandContext and ParseCommand each rebuild both the
 * pipe-joined wire form and the TB_DATAID display from it. Refresh_Params resets controls through
 * the base class, stores a command with an empty data-ID field, then reloads the defaults.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommandUC.ChildForms;
using CommandUC.Comm;


namespace CommandUC.Usercontrol
{
    public class QRCE1 : UC
    {
        private IContainer components;
        private Label label4;
        private Label label3;
        private Label label2;
        private CB CB_ACTION;
        private CB CB_MODE;
        private PictureBox BTN_EDIT;
        /// <summary>
        /// Display text only; editing is done through BTN_EDIT's dialog.
        /// </summary>
        private TB TB_DATAID;

        public QRCE1()
        {
            InitializeComponent();
            // In this panel label2 accompanies the mode combo (key 3) and label3 the action combo
            // (key 4). Keys 1 and 2 have no control, and key 5 is filled from list_dataids.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                {1,new ControlObj(null,null,"E1")},
                {2,new ControlObj(null,null,"")},
                {3,new ControlObj(CB_MODE,new List<Control>{label2},"1")},
                {4,new ControlObj(CB_ACTION,new List<Control>{label3},"1")},
                {5,new ControlObj(null,null,"")},
            };
            this.BTN_EDIT.Click += BTN_EDIT_Click;
            this.Refresh_CommandContext();
            // Runs after Refresh_CommandContext, so the Command_Context it leaves does not yet
            // contain the default IDs loaded here.
            this.GetUIReference();
        }

        /// <summary>
        /// Replaced, not copied into, when the dialog confirms, so the panel ends up holding the
        /// dialog's list object.
        /// </summary>
        private List<int> list_dataids = new List<int>();

        private void GetUIReference()
        {
            this.list_dataids.Clear();
            // The emptied list, "E1" and 5 go to GetDefaultDataIds, and its returned text is
            // shown.
            this.TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "E1", 5);
        }

        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            DataIDForm f = new DataIDForm(this, this.list_dataids);
            f.ConfirmEvent += delegate (List<int> new_list_dataids)
            {
                // IDs 12 and 40 give "12|40" on the wire and "12 <name>" and "40 <name>" joined by
                // the display separator. An ID with no entry in dic_id_data stops the build here.
                this.list_dataids = new_list_dataids;

                string dataids = "";
                string m_str = "";
                foreach (int id in list_dataids)
                {
                    dataids = dataids + id.ToString() + "|";
                    m_str = m_str + string.Format("{0} {1}{2}", id, UCStaticParams.dic_id_data[id], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (dataids.EndsWith("|"))
                    dataids = dataids.Substring(0, dataids.Length - 1);
                if (m_str.EndsWith(","))
                    m_str = m_str.Substring(0, m_str.Length - 1);

                m_str = new PublicHelpers().GetDataIdsDisplayTemp(m_str);
                this.TB_DATAID.Text = m_str;

                string content = "";
                for (int i = 0; i < this.Dic_Index_ControlObj.Keys.Count; i++)
                {
                    // Positions map to keys i + 1. Key 4 is emptied when its text contains
                    // "Empty-No", and key 5 takes the pipe-joined IDs. Every field, the last
                    // included, is followed by a comma, so the command ends "…,FFFF$".
                    if (i + 1 == 4)
                    {
                        if (this.Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                            content = content + ",";
                        else
                            content = string.Format("{0}{1},", content, this.Dic_Index_ControlObj[i + 1].Get_Control_Value());
                    }
                    else if (i + 1 == 5)
                        content = content + dataids + ",";
                    else
                        content = string.Format("{0}{1},", content, this.Dic_Index_ControlObj[i + 1].Get_Control_Value());
                }
                // The password comes from GetDevicePassword(false) each time, not from a cached
                // value.
                this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), content);
            };
            f.ShowDialog();
        }

        /// <summary>
        /// Called for the current command; it reflects list_dataids and the combos at call time.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string dataids = "";
            foreach (int id in list_dataids)
            {
                dataids = dataids + id.ToString() + "|";
            }
            if (dataids.EndsWith("|"))
                dataids = dataids.Substring(0, dataids.Length - 1);

            string content = "";
            for (int i = 0; i < this.Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (this.Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        content = content + ",";
                    else
                        content = string.Format("{0}{1},", content, this.Dic_Index_ControlObj[i + 1].Get_Control_Value());
                }
                else if (i + 1 == 5)
                    content = content + dataids + ",";
                else
                    content = string.Format("{0}{1},", content, this.Dic_Index_ControlObj[i + 1].Get_Control_Value());
            }
            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), content);
        }

        public override bool ParseCommand(string str)
        {
            string[] str_ary = str.Split(',');
            try
            {
                bool f = true;
                // The array index minus (StartIndexParseCommand - 1) is the dictionary key, so
                // reply fields line up with positions 1, 2, and so on.
                for (int i = PublicParams.StartIndexParseCommand; i < str_ary.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        if (str_ary[i] == "")
                        {
                            // Maps an empty action field to the "Empty-No" item, which turns back
                            // into an empty field on output.
                            CB_ACTION.SelectedIndex = 0;
                        }
                        else if(!this.Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(str_ary[i]))
                            f = false;
                    }
                    else if (!this.Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(str_ary[i]))
                        f = false;
                }
                this.list_dataids.Clear();
                // Reads the IDs from element 9 + IndexAdd. They are split on '|' and parsed as
                // integers, and a bad entry throws into the catch.
                if (!string.IsNullOrEmpty(str_ary[9 + PublicParams.IndexAdd]))
                {
                    foreach (string id in str_ary[9 + PublicParams.IndexAdd].Split('|'))
                    {
                        this.list_dataids.Add(int.Parse(id));
                    }
                }

                string m_str = "";
                foreach (int id in list_dataids)
                {
                    m_str = m_str + string.Format("{0} {1}{2}", id, UCStaticParams.dic_id_data[id], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (m_str.EndsWith(","))
                    m_str = m_str.Substring(0, m_str.Length - 1);
                m_str = new PublicHelpers().GetDataIdsDisplayTemp(m_str);
                this.TB_DATAID.Text = m_str;
                return f;
            }
            catch (Exception ex)
            {
                // Logs the input and exception under "MT" and returns false. Earlier control
                // updates are not rolled back.
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
                return false;
            }
        }

        public override void Refresh_Params()
        {
            // Cleared first so no old ID names stay on screen while the base resets the controls.
            this.TB_DATAID.Text = string.Empty;
            base.Refresh_Params();

            // Left empty, so position 5 is blank in the command stored below.
            string dataids = "";
            string content = "";
            for (int i = 0; i < this.Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (this.Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        content = content + ",";
                    else
                        content = string.Format("{0}{1},", content, this.Dic_Index_ControlObj[i + 1].Get_Control_Value());
                }
                else if (i + 1 == 5)
                    content = content + dataids + ",";
                else
                    content = string.Format("{0}{1},", content, this.Dic_Index_ControlObj[i + 1].Get_Control_Value());
            }
            this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), content);
            // Reloads the default IDs after the command is stored.
            this.GetUIReference();
        }

        public override bool Check_Params_Valid()
        {
            // Always reports valid; no control is checked.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            // Passes through to the base with no E1-specific handling.
            base.Update_UI_Reference(args);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for this panel. CB_ACTION's first item must remain the "Empty-No" entry
        /// that ParseCommand and the builders rely on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(QRCE1));
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.CB_MODE = new CB(this.components);
            this.CB_ACTION = new CB(this.components);
            this.TB_DATAID = new TB(this.components);
            this.BTN_EDIT = new PictureBox();
            this.PANEL_CENTER.SuspendLayout();
            ((ISupportInitialize)(this.BTN_EDIT)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new Size(288, 22);
            this.LB_COMMAND.Text = "Device Status Alert Report (E1H) Settings";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new Point(12, 14);
            this.LB_DESCRIPTION.Size = new Size(500, 16);
            this.LB_DESCRIPTION.Text = "The 55H report is used to configure the generation and content of 55H report.";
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
            this.PANEL_CENTER.Size = new Size(780, 180);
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
            this.label2.Font = new Font("Alibaba Sans", 10.13F);
            this.label2.Location = new Point(53, 48);
            this.label2.Name = "label2";
            this.label2.Size = new Size(48, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Mode";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Alibaba Sans", 10.13F);
            this.label3.Location = new Point(50, 92);
            this.label3.Name = "label3";
            this.label3.Size = new Size(53, 22);
            this.label3.TabIndex = 3;
            this.label3.Text = "Action";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Alibaba Sans", 10.13F);
            this.label4.Location = new Point(34, 136);
            this.label4.Name = "label4";
            this.label4.Size = new Size(67, 22);
            this.label4.TabIndex = 4;
            this.label4.Text = "Data IDs";
            // 
            // CB_MODE
            // 
            this.CB_MODE.DropDownWidth = 121;
            this.CB_MODE.Font = new Font("Alibaba Sans", 10.13F);
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable Report"});
            this.CB_MODE.Location = new Point(115, 45);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new Size(194, 30);
            this.CB_MODE.TabIndex = 5;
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
            this.CB_ACTION.Location = new Point(115, 89);
            this.CB_ACTION.Name = "CB_ACTION";
            this.CB_ACTION.Real_Value = "0";
            this.CB_ACTION.Size = new Size(548, 30);
            this.CB_ACTION.TabIndex = 6;
            // 
            // TB_DATAID
            // 
            this.TB_DATAID.BorderStyle = BorderStyle.FixedSingle;
            this.TB_DATAID.Font = new Font("Alibaba Sans", 10.13F);
            this.TB_DATAID.IsBanComma = true;
            this.TB_DATAID.IsDataIDs = false;
            this.TB_DATAID.Location = new Point(115, 134);
            this.TB_DATAID.Name = "TB_DATAID";
            this.TB_DATAID.Range_Format = "";
            this.TB_DATAID.Size = new Size(548, 28);
            this.TB_DATAID.TabIndex = 7;
            // 
            // BTN_EDIT
            // 
            this.BTN_EDIT.Image = ((Image)(resources.GetObject("BTN_EDIT.Image")));
            this.BTN_EDIT.Location = new Point(669, 134);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new Size(24, 26);
            this.BTN_EDIT.TabIndex = 8;
            this.BTN_EDIT.TabStop = false;
            // 
            // QRCE1
            // 
            this.AutoScaleDimensions = new SizeF(7F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Command = "QRCE1";
            this.Command_Descritpion = "Device Status Alert";
            this.Command_Query = "AT@QRC?\\password\\,E1,FFFF$";
            this.Font = new Font("Alibaba Sans", 9F);
            this.Name = "QRCE1";
            this.Size = new Size(780, 270);
            this.Size_1050 = new Size(780, 270);
            this.Size_1440 = new Size(780, 480);
            this.Size_1920 = new Size(780, 500);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((ISupportInitialize)(this.BTN_EDIT)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
