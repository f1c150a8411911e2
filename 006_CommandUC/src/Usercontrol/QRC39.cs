/*
 * Builds, parses and displays the device command for report 39H, made of a fixed report number, an
 * action chosen in CB_ACTION and a list of data IDs. Dic_Index_ControlObj holds five numbered
 * fields, and list_dataids holds the chosen IDs as the state shared by every method. The edit
 * dialog, ParseCommand and Refresh_Params each rewrite list_dataids and TB_DATAID.
 * GetCommandContext, the dialog handler and Refresh_Params each rebuild the command text:
 * "AT@QRC=" plus the password, then each field followed by a comma, then "FFFF$".
 */
using CommandUC.ChildForms;
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using static CommandUC.UCStaticParams;

namespace CommandUC.Usercontrol
{
    public class QRC39 : UC
    {
        /// <summary>
        /// Chosen data IDs in order; field 5 is built from this list rather than from a control.
        /// </summary>
        private List<int> list_dataids = new List<int>();
        private System.ComponentModel.IContainer components = null;
        private PictureBox BTN_EDIT;
        private Label label1;
        private TB TB_DATAID;
        private CB CB_ACTION;
        private Label label2;

        public QRC39()
        {
            InitializeComponent();
            // Keys must run 1 to 5 without gaps, because every builder loop reads key i+1 for i
            // below Count. Key 1 is fixed to "39", and key 4 binds CB_ACTION with a default of
            // "1".
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1,new ControlObj(null,null,"39")},
                { 2,new ControlObj(null,null,string.Empty)},
                { 3,new ControlObj(null,null,string.Empty)},
                { 4,new ControlObj(CB_ACTION,new List<Control>{label2},"1")},
                { 5,new ControlObj(null,null,string.Empty)}
            };

            // Subscribed after the dictionary exists, and before the defaults are loaded below.
            BTN_EDIT.Click += BTN_EDIT_Click;
            Refresh_CommandContext();
            GetUIReference();
        }

        private void GetUIReference()
        {
            // The list is emptied first, so the helper starts from nothing and defaults do not
            // stack on earlier IDs.
            list_dataids.Clear();
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "39", 5);
        }

        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            DataIDForm form = new DataIDForm(this, list_dataids);
            // Runs only when the dialog confirms, and replaces the whole list rather than merging
            // into it.
            form.ConfirmEvent += (new_list_dataids) =>
            {
                list_dataids = new_list_dataids;

                string tb_dataids_index = string.Empty;
                string tb_dataids_name = string.Empty;
                // For IDs [3,7], the index string becomes "3|7|" before trimming. Each name looks
                // up dic_id_data, so an ID missing from that table throws here.
                foreach (int byte_data in list_dataids)
                {
                    tb_dataids_index += byte_data.ToString() + "|";
                    tb_dataids_name += string.Format("{0} {1}{2}", byte_data, dic_id_data[byte_data], PublicHelpers.DataIdsDisplayTempSeparator());
                }

                // Trims the last pipe, so [3,7] gives "3|7". An empty list stays empty.
                if (tb_dataids_index.EndsWith("|"))
                {
                    tb_dataids_index = tb_dataids_index.Substring(0, tb_dataids_index.Length - 1);
                }

                if (tb_dataids_name.EndsWith(","))
                {
                    tb_dataids_name = tb_dataids_name.Substring(0, tb_dataids_name.Length - 1);
                }
                TB_DATAID.Text = new PublicHelpers().GetDataIdsDisplayTemp(tb_dataids_name);

                string r = string.Empty;
                // Field 4 becomes empty when the combo shows the "Empty-No" item. Field 5 is the
                // pipe list, and every other field comes from its ControlObj. For action 1 and IDs
                // [3,7], the text ends "...,1,3|7,FFFF$".
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if (i + 1 == 4)
                    {
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            r += ",";
                        }
                        else
                        {
                            r += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                        }
                    }
                    else if (i + 1 == 5)
                    {
                        r += tb_dataids_index + ",";
                    }
                    else
                    {
                        r += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                // Stores the command at once, so the shown context follows the dialog result
                // without a separate refresh.
                Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), r);
            };
            // Modal, so the command is already rebuilt when ShowDialog returns with a confirm.
            form.ShowDialog();
        }

        /// <summary>
        /// Same assembly as the dialog handler, but it reads the current list_dataids and does not
        /// touch TB_DATAID.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string tb_dataids_index = string.Empty;
            foreach (int byte_data in list_dataids)
            {
                tb_dataids_index += byte_data.ToString() + "|";
            }

            if (tb_dataids_index.EndsWith("|"))
            {
                tb_dataids_index = tb_dataids_index.Substring(0, tb_dataids_index.Length - 1);
            }

            string r = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        r += ",";
                    }
                    else
                    {
                        r += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    r += tb_dataids_index + ",";
                }
                else
                {
                    r += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), r);
        }

        /// <summary>
        /// Maps the reply's comma fields onto keys 1 to 5, then reloads the ID list and its display
        /// text. Returns false if any field fails to parse or any step throws.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            string[] commandcollection = str.Split(',');
            try
            {
                bool flag = true;
                // With StartIndexParseCommand = S, element S maps to key 1 and element S+3 maps to
                // key 4. A trailing block sized by GetStartIndexParseCommandLength is left out of
                // the loop.
                for (int i = PublicParams.StartIndexParseCommand; i < commandcollection.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        if (commandcollection[i] == string.Empty)
                        {
                            // An empty action field selects item 0, the "Empty-No" entry, so a
                            // later rebuild again writes an empty field 4.
                            CB_ACTION.SelectedIndex = 0;
                        }
                        else if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(commandcollection[i]))
                        {
                            flag = false;
                        }
                    }
                    else if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(commandcollection[i]))
                    {
                        flag = false;
                    }
                }

                // The old IDs are cleared before parsing, so a reply with an empty ID field leaves
                // the list empty.
                list_dataids.Clear();
                if (!string.IsNullOrEmpty(commandcollection[9 + PublicParams.IndexAdd]))
                {
                    string[] temp = commandcollection[9 + PublicParams.IndexAdd].Split('|');
                    foreach (string t in temp)
                    {
                        // A non-numeric entry makes int.Parse throw, and the catch then returns
                        // false with the list partly filled.
                        list_dataids.Add(int.Parse(t));
                    }
                }

                string tb_dataids_name = string.Empty;
                foreach (int byte_data in list_dataids)
                {
                    tb_dataids_name += string.Format("{0} {1}{2}", byte_data, dic_id_data[byte_data], PublicHelpers.DataIdsDisplayTempSeparator());
                }

                if (tb_dataids_name.EndsWith(","))
                {
                    tb_dataids_name = tb_dataids_name.Substring(0, tb_dataids_name.Length - 1);
                }
                TB_DATAID.Text = new PublicHelpers().GetDataIdsDisplayTemp(tb_dataids_name);
                return flag;
            }
            catch (Exception ex)
            {
                // Logs the raw input string and the exception, so a malformed reply can be traced.
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
                return false;
            }
        }

        /// <summary>
        /// Resets the controls, then writes a command whose field 5 is empty. After that,
        /// GetUIReference loads the default IDs into list_dataids and TB_DATAID without rebuilding
        /// Command_Context.
        /// </summary>
        public override void Refresh_Params()
        {
            TB_DATAID.Text = string.Empty;
            base.Refresh_Params();
            string tb_dataids_index = string.Empty;
            string r = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        r += ",";
                    }
                    else
                    {
                        r += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    // tb_dataids_index is never filled here, so this field is always empty in the
                    // reset command.
                    r += tb_dataids_index + ",";
                }
                else
                {
                    r += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), r);
            GetUIReference();
        }

        /// <summary>
        /// Accepts any input; no range or count check is made on the action or the IDs.
        /// </summary>
        public override bool Check_Params_Valid()
        {
            return true;
        }

        /// <summary>
        /// Adds nothing to the base update.
        /// </summary>
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer container only on an explicit dispose; the base then releases the
            // control itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QRC39));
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
            this.LB_COMMAND.Text = "CAN Module Synchronization Report (39H) Settings";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(504, 16);
            this.LB_DESCRIPTION.Text = "The 39H report is used to configure the generation and content of 39H report.";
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
            "1-Replace the data IDs in the terminal with the data IDs carried by the \'Data IDs" +
                "\' field",
            "2-Clear the data IDs carried in the \'Data IDs\' field from the terminal"});
            this.CB_ACTION.Location = new System.Drawing.Point(113, 43);
            this.CB_ACTION.Name = "CB_ACTION";
            this.CB_ACTION.Real_Value = "0";
            this.CB_ACTION.Size = new System.Drawing.Size(548, 30);
            this.CB_ACTION.TabIndex = 9;
            // 
            // QRC39
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "QRC39";
            this.Command_Descritpion = "CAN Module Synchronization";
            this.Command_Query = "AT@QRC?\\password\\,39,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "QRC39";
            this.Size = new System.Drawing.Size(780, 218);
            this.Size_1050 = new System.Drawing.Size(780, 218);
            this.Size_1440 = new System.Drawing.Size(780, 460);
            this.Size_1920 = new System.Drawing.Size(780, 480);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
