/*
 * Builds and parses the "AC" variant of the QRC AT command for a settings panel with a mode combo,
 * an action combo and a list of data IDs picked in a DataIDForm dialog. Dic_Index_ControlObj maps
 * field positions 1–5 to their sources, and list_dataids holds the chosen IDs. GetCommandContext,
 * the dialog's confirm handler and Refresh_Params each walk those positions in key order to
 * produce "AT@QRC=<password>,<fields>FFFF$". ParseCommand goes the other way: it pushes
 * comma-separated reply fields back into the controls and rebuilds list_dataids and its text-box
 * display.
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
    public class QRCAC : UC
    {
        private IContainer components;
        private PictureBox BTN_EDIT;
        private Label label1;
        /// <summary>
        /// Shows the IDs with their names for reading only; the command's data-ID field is always
        /// rebuilt from list_dataids, not from this text.
        /// </summary>
        private TB TB_DATAID;
        private Label label2;
        private CB CB_ACTION;
        private CB CB_MODE;
        private Label label3;

        public QRCAC()
        {
            InitializeComponent();
            // This must follow InitializeComponent, since entries 3 and 4 hold the
            // designer-created combos and their labels. Positions 1 and 2 are built with no
            // control and fixed defaults ("AC" and empty). Position 5 is written from list_dataids
            // by the builders, not through its entry.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                {1,new ControlObj(null,null,"AC")},
                {2,new ControlObj(null,null,"")},
                {3,new ControlObj(CB_MODE,new List<Control>{label3},"1")},
                {4,new ControlObj(CB_ACTION,new List<Control>{label2},"1")},
                {5,new ControlObj(null,null,"")},
            };
            this.BTN_EDIT.Click += BTN_EDIT_Click;
            // Refresh_CommandContext comes from the base class. GetUIReference then loads the
            // default IDs for "AC" into the text box.
            this.Refresh_CommandContext();
            this.GetUIReference();
        }

        /// <summary>
        /// Field initializers run before the constructor body, so the list already exists when the
        /// constructor calls GetUIReference. The confirm handler replaces this reference with the
        /// dialog's list.
        /// </summary>
        private List<int> list_dataids = new List<int>();

        private void GetUIReference()
        {
            // Clears the list before it goes to GetDefaultDataIds with "AC" and 5, so no stale IDs
            // survive a refresh. The returned text becomes the display.
            this.list_dataids.Clear();
            this.TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "AC", 5);
        }

        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            // A new modal dialog and a new handler are made on each click, so confirm handlers do
            // not accumulate.
            DataIDForm f = new DataIDForm(this, this.list_dataids);
            f.ConfirmEvent += delegate (List<int> new_list_dataids)
            {
                // One pass builds two strings. dataids is the wire form, for example "3|7" for IDs
                // 3 and 7 once the trailing pipe is dropped. m_str is the display form, with each
                // ID followed by its name from UCStaticParams.dic_id_data.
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
                // Only a trailing comma is trimmed, so the last separator is removed only if
                // DataIdsDisplayTempSeparator ends with one.
                if (m_str.EndsWith(","))
                    m_str = m_str.Substring(0, m_str.Length - 1);

                m_str = new PublicHelpers().GetDataIdsDisplayTemp(m_str);
                this.TB_DATAID.Text = m_str;

                string content = "";
                // Worked case: positions 1–3 give AC, empty and 1, the action shows "Empty-No …",
                // and dataids is "3|7". Then content is "AC,,1,,3|7," and the command is
                // "AT@QRC=<password>,AC,,1,,3|7,FFFF$".
                for (int i = 0; i < this.Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if (i + 1 == 4)
                    {
                        // The "Empty-No" item, labelled as leaving the terminal's IDs unchanged,
                        // is sent as an empty field; any other item sends its combo value.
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
                // Storing Command_Context here makes the confirmed IDs take effect without another
                // GetCommandContext call.
                this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), content);
            };
            f.ShowDialog();
        }

        /// <summary>
        /// Same field assembly as the confirm handler, but it reads list_dataids as it stands and
        /// returns the string instead of storing it.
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
            // Splitting on every comma still keeps the data IDs in one element, because they are
            // joined with '|'.
            string[] str_ary = str.Split(',');
            try
            {
                bool f = true;
                // i - (StartIndexParseCommand - 1) turns an array index into a dictionary key, so
                // the first parsed element is key 1. For example, with a start index of 3,
                // str_ary[6] is key 4, the action. The upper bound leaves out trailing elements
                // counted by GetStartIndexParseCommandLength.
                for (int i = PublicParams.StartIndexParseCommand; i < str_ary.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        if (str_ary[i] == "")
                        {
                            // An empty action selects item 0, "Empty-No", which the builders turn
                            // back into an empty field. A failed Parse_Control_Value only clears
                            // f, so later fields still load.
                            CB_ACTION.SelectedIndex = 0;
                        }
                        else if (!this.Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(str_ary[i]))
                            f = false;
                    }
                    else if (!this.Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(str_ary[i]))
                        f = false;
                }
                this.list_dataids.Clear();
                // The data IDs come from the fixed element 9 + IndexAdd, apart from the loop
                // above. An empty element leaves the list empty, and a non-numeric ID makes
                // int.Parse throw into the catch.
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
                // Any exception, including an out-of-range index on a short reply, is logged with
                // the full input and reported as a failed parse. Controls set before the throw
                // keep their new values.
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
                return false;
            }
        }

        public override void Refresh_Params()
        {
            // Clears the display before the base resets the controls, so the command below is
            // built from reset values.
            this.TB_DATAID.Text = string.Empty;
            base.Refresh_Params();
            string dataids = "";
            // dataids is never filled here, so position 5 is empty in this Command_Context.
            // GetUIReference then reloads the default IDs.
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
            this.GetUIReference();
        }

        /// <summary>
        /// Reports the panel valid without inspecting any control.
        /// </summary>
        public override bool Check_Params_Valid()
        {
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

        /// <summary>
        /// Disposes components, the container handed to the TB and CB constructors, and then the
        /// base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for the inherited PANEL_CENTER, Command, Command_Query and
        /// per-resolution sizes. CB_ACTION's item order matters, because ParseCommand selects index
        /// 0 for an empty action.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(QRCAC));
            this.BTN_EDIT = new PictureBox();
            this.label1 = new Label();
            this.TB_DATAID = new TB(this.components);
            this.CB_ACTION = new CB(this.components);
            this.label2 = new Label();
            this.label3 = new Label();
            this.CB_MODE = new CB(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((ISupportInitialize)(this.BTN_EDIT)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new Size(382, 22);
            this.LB_COMMAND.Text = "Parameter Changed Notification Report (ACH) Settings";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new Point(29, 10);
            this.LB_DESCRIPTION.Size = new Size(504, 16);
            this.LB_DESCRIPTION.Text = "The ACH report is used to configure the generation and content of ACH report.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.CB_MODE);
            this.PANEL_CENTER.Controls.Add(this.label3);
            this.PANEL_CENTER.Controls.Add(this.label2);
            this.PANEL_CENTER.Controls.Add(this.CB_ACTION);
            this.PANEL_CENTER.Controls.Add(this.TB_DATAID);
            this.PANEL_CENTER.Controls.Add(this.BTN_EDIT);
            this.PANEL_CENTER.Controls.Add(this.label1);
            this.PANEL_CENTER.Size = new Size(780, 158);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label1, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.BTN_EDIT, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.TB_DATAID, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_ACTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label2, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label3, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_MODE, 0);
            // 
            // BTN_EDIT
            // 
            this.BTN_EDIT.Image = ((Image)(resources.GetObject("BTN_EDIT.Image")));
            this.BTN_EDIT.Location = new Point(665, 117);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new Size(24, 28);
            this.BTN_EDIT.TabIndex = 6;
            this.BTN_EDIT.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Alibaba Sans", 10.13F);
            this.label1.Location = new Point(28, 122);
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
            this.TB_DATAID.Location = new Point(111, 120);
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
            this.CB_ACTION.Location = new Point(111, 76);
            this.CB_ACTION.Name = "CB_ACTION";
            this.CB_ACTION.Real_Value = "0";
            this.CB_ACTION.Size = new Size(548, 30);
            this.CB_ACTION.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Alibaba Sans", 10.13F);
            this.label2.Location = new Point(44, 79);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 22);
            this.label2.TabIndex = 9;
            this.label2.Text = "Action";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Alibaba Sans", 10.13F);
            this.label3.Location = new Point(47, 37);
            this.label3.Name = "label3";
            this.label3.Size = new Size(48, 22);
            this.label3.TabIndex = 10;
            this.label3.Text = "Mode";
            // 
            // CB_MODE
            // 
            this.CB_MODE.DropDownWidth = 121;
            this.CB_MODE.Font = new Font("Alibaba Sans", 10.13F);
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable Report"});
            this.CB_MODE.Location = new Point(111, 34);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "-1";
            this.CB_MODE.Size = new Size(189, 30);
            this.CB_MODE.TabIndex = 11;
            // 
            // QRCAC
            // 
            this.AutoScaleDimensions = new SizeF(7F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Command = "QRCAC";
            this.Command_Descritpion = "Parameter Changed Notification";
            this.Command_Query = "AT@QRC?\\password\\,AC,FFFF$";
            this.Font = new Font("Alibaba Sans", 9F);
            this.Name = "QRCAC";
            this.Size = new Size(780, 248);
            this.Size_1050 = new Size(780, 248);
            this.Size_1440 = new Size(780, 480);
            this.Size_1920 = new Size(780, 500);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((ISupportInitialize)(this.BTN_EDIT)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
