/*
 * Builds and parses the QRC command that sets the data IDs for the D1 report, as a UC panel with
 * an action drop-down and a data-ID box. The constructor maps five command fields to ControlObj
 * entries, then loads default data IDs into list_dataids and shows them. list_dataids is the
 * shared state: the edit dialog replaces it, ParseCommand refills it from a reply, and the command
 * builders join it with '|' into field 5. Three methods assemble the same comma-separated field
 * string and wrap it as AT@QRC=<password>,<fields>FFFF$, so a change to the field layout must be
 * made in all three.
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
    /// <summary>
    /// Editor for the D1 variant of QRC; PANEL_CENTER, the title labels, Command_Context and
    /// Dic_Index_ControlObj come from the base UC.
    /// </summary>
    public class QRCD1 : UC
    {
        #region 初始化参数
        private IContainer components;
        private PictureBox BTN_EDIT;
        private Label label1;
        /// <summary>
        /// Shows data IDs as "id name" pairs for reading only; the numbers that go into the command
        /// are kept in list_dataids.
        /// </summary>
        private TB TB_DATAID;
        /// <summary>
        /// Action selector for field 4; its first item, whose text contains "Empty-No", makes the
        /// builders write that field empty.
        /// </summary>
        private CB CB_ACTION;
        private Label label2;

        /// <summary>
        /// 全局变量存储data Ids
        /// </summary>
        private List<int> list_dataids = new List<int>();
        #endregion

        #region 构造、初始化参数函数
        public QRCD1()
        {
            // Must run first: CB_ACTION and label2 are created here and are captured by the
            // field-4 ControlObj just below.
            InitializeComponent();
            //初始化控件对象
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1, new ControlObj(null, null, "D1") },
                { 2, new ControlObj(null, null, string.Empty) },
                { 3, new ControlObj(null, null, string.Empty) },
                { 4, new ControlObj(CB_ACTION, new List<Control>(){ label2}, "1") },
                { 5, new ControlObj(null, null, string.Empty) },
            };
            //关联事件
            BTN_EDIT.Click += new EventHandler(BTN_EDIT_Click);
            // Dic_Index_ControlObj holds all five entries by this point; default data IDs are
            // loaded only afterwards.
            Refresh_CommandContext();
            //显示界面值
            GetUIReference();
        }

        /// <summary>
        /// 获取界面显示值
        /// </summary>
        private void GetUIReference()
        {
            // Cleared so no IDs from an earlier edit or parse remain before the list is handed to
            // the helper with "D1" and 5; the returned text is what the box shows.
            list_dataids.Clear();
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "D1", 5);
        }
        #endregion

        #region 【OTHER_FUNCTIONS】其他函数
        #region 【EVENT_FUNCTIONS】事件函数
        /// <summary>
        /// 编辑按钮事件
        /// </summary>
        /// <param name="sender">事件触发对象</param>
        /// <param name="e">事件</param>
        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current IDs; the handler is attached before ShowDialog so
            // it can run while the modal dialog is open.
            DataIDForm dataIDForm = new DataIDForm(this, list_dataids);
            dataIDForm.ConfirmEvent += new DataIDForm.ConfirmEventHandler((List<int> new_list_dataids) =>
            {
                // The confirmed list replaces the field outright, so later GetCommandContext calls
                // read it.
                list_dataids = new_list_dataids;
                //存储数据ID值
                string dataIdsValue = string.Empty;
                //显示数据ID中文
                string strDataIdsDescription = string.Empty;
                // Example: [3, 7] gives dataIdsValue "3|7" and a display of "3 <name>,7 <name>"
                // once the trailing separators are cut below.
                foreach (int dataid in list_dataids)
                {
                    dataIdsValue += dataid.ToString() + "|";
                    // An ID missing from UCStaticParams.dic_id_data throws KeyNotFoundException
                    // here, and nothing in this handler catches it.
                    strDataIdsDescription += string.Format("{0} {1},", dataid, UCStaticParams.dic_id_data[dataid]);
                }
                // With an empty list both strings stay empty, the trims are skipped and field 5 is
                // written empty.
                if (dataIdsValue.EndsWith("|"))
                {
                    dataIdsValue = dataIdsValue.Substring(0, dataIdsValue.Length - 1);
                }
                if (strDataIdsDescription.EndsWith(","))
                {
                    strDataIdsDescription = strDataIdsDescription.Substring(0, strDataIdsDescription.Length - 1);
                }
                TB_DATAID.Text = strDataIdsDescription;

                #region 赋值
                string strCommand = string.Empty;
                // Keys are read as 1..Count, so the dictionary must hold contiguous keys from 1.
                // Every field gets a trailing comma, so the last one runs straight into FFFF$.
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if (i + 1 == 4)
                    {
                        // The "Empty-No" choice is sent as an empty field rather than a value.
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            strCommand += ",";
                            continue;
                        }
                        strCommand += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                    else if (i + 1 == 5)
                    {
                        strCommand += dataIdsValue + ",";
                    }
                    else
                    {
                        strCommand += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                // If keys 1–3 yield "D1", "" and "", action is 1 and IDs are 3|7, this stores
                // AT@QRC=<password>,D1,,,1,3|7,FFFF$.
                Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), strCommand);
                #endregion
            });
            dataIDForm.ShowDialog();
        }
        #endregion

        #region 【INHERIT_FUNCTIONS】继承函数
        /// <summary>
        /// 生成当前界面指令
        /// </summary>
        /// <param name="sender">事件触发对象</param>
        /// <param name="e">事件</param>
        /// <returns>当前界面指令</returns>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            #region 构建指令
            string dataIdsValue = string.Empty;
            foreach (int dataid in list_dataids)
            {
                dataIdsValue += dataid.ToString() + "|";
            }
            if (dataIdsValue.EndsWith("|"))
            {
                dataIdsValue = dataIdsValue.Substring(0, dataIdsValue.Length - 1);
            }

            string strCommand = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        strCommand += ",";
                        continue;
                    }
                    strCommand += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
                else if (i + 1 == 5)
                {
                    strCommand += dataIdsValue + ",";
                }
                else
                {
                    strCommand += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            #endregion
            // Same layout as the edit handler, but returned to the caller instead of stored in
            // Command_Context.
            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), strCommand);
        }

        /// <summary>
        /// 解析指令
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public override bool ParseCommand(string str)
        {
            string[] commands = str.Split(',');
            try
            {
                bool isValidParsed = true;
                // Reply field commands[StartIndexParseCommand] maps to key 1, the next to key 2,
                // and so on; the loop stops before the tail whose length the helper gives.
                // Example: with a start of 2, commands[5] lands on key 4.
                for (int i = PublicParams.StartIndexParseCommand; i < commands.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // An empty action field selects item 0, the "Empty-No" entry, and skips
                        // Parse_Control_Value for it.
                        if (commands[i] == "")
                        {
                            CB_ACTION.SelectedIndex = 0;
                            continue;
                        }
                    }
                    // A rejected value marks the result invalid, but the loop goes on, so the
                    // remaining controls are still set.
                    if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(commands[i]))
                    {
                        isValidParsed = false;
                    }
                }

                #region 赋值
                //dataIDS值解析
                list_dataids.Clear();
                // Data IDs come from the fixed position 9 + IndexAdd, not from the loop; an empty
                // field leaves list_dataids empty.
                if (!string.IsNullOrEmpty(commands[9 + PublicParams.IndexAdd]))
                {
                    foreach (string dataid in commands[9 + PublicParams.IndexAdd].Split('|'))
                    {
                        // int.Parse throws on a non-numeric entry; the catch then returns false
                        // with list_dataids holding only the IDs parsed so far.
                        list_dataids.Add(int.Parse(dataid));
                    }
                }
                string strDataIdsDescription = string.Empty;
                foreach (int dataid in list_dataids)
                {
                    strDataIdsDescription += string.Format("{0} {1},", dataid, UCStaticParams.dic_id_data[dataid]);
                }

                if (strDataIdsDescription.EndsWith(","))
                {
                    strDataIdsDescription = strDataIdsDescription.Substring(0, strDataIdsDescription.Length - 1);
                }
                TB_DATAID.Text = strDataIdsDescription;
                #endregion

                return isValidParsed;
            }
            catch (Exception ex)
            {
                // Logs the whole input with the exception; controls set before the failure keep
                // their new values.
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
                return false;
            }
        }

        /// <summary>
        /// 刷新界面
        /// </summary>
        public override void Refresh_Params()
        {
            // Emptied before the base reset and refilled by GetUIReference at the end.
            TB_DATAID.Text = string.Empty;
            base.Refresh_Params();
            //重置指令值
            string dataIdsValue = string.Empty;
            #region 赋值
            string strCommand = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        strCommand += ",";
                        continue;
                    }
                    strCommand += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
                else if (i + 1 == 5)
                {
                    // dataIdsValue is empty here, so Command_Context gets an empty field 5; the
                    // default IDs loaded below reach a command only through GetCommandContext or a
                    // later edit.
                    strCommand += dataIdsValue + ",";
                }
                else
                {
                    strCommand += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), strCommand);
            #endregion
            //刷新界面
            GetUIReference();
        }

        /// <summary>
        /// 检查界面参数合法性
        /// </summary>
        /// <returns>界面参数合法性</returns>
        public override bool Check_Params_Valid()
        {
            // Neither the action nor the data IDs are checked.
            return true;
        }

        /// <summary>
        /// 更新界面参考
        /// </summary>
        /// <param name="args">参数</param>
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
        #endregion
        #endregion

        #region 组件设计器生成的代码
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. CB_ACTION's item order matters because ParseCommand selects index 0,
        /// the "Empty-No" entry, for an empty action field. Each SetChildIndex(x, 0) moves x to the
        /// front of the z-order, so CB_ACTION ends on top.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(QRCD1));
            BTN_EDIT = new PictureBox();
            label1 = new Label();
            TB_DATAID = new TB(components);
            label2 = new Label();
            CB_ACTION = new CB(components);
            PANEL_CENTER.SuspendLayout();
            ((ISupportInitialize)BTN_EDIT).BeginInit();
            SuspendLayout();
            // 
            // LB_COMMAND
            // 
            LB_COMMAND.Size = new Size(336, 22);
            LB_COMMAND.Text = "Requesting Picture Result Report (D1H) Settings";
            // 
            // LB_DESCRIPTION
            // 
            LB_DESCRIPTION.Location = new Point(29, 10);
            LB_DESCRIPTION.Size = new Size(504, 16);
            LB_DESCRIPTION.Text = "The D1H report is used to configure the generation and content of D1H report.";
            // 
            // PANEL_CENTER
            // 
            PANEL_CENTER.Controls.Add(CB_ACTION);
            PANEL_CENTER.Controls.Add(label2);
            PANEL_CENTER.Controls.Add(TB_DATAID);
            PANEL_CENTER.Controls.Add(BTN_EDIT);
            PANEL_CENTER.Controls.Add(label1);
            PANEL_CENTER.Size = new Size(780, 128);
            PANEL_CENTER.Controls.SetChildIndex(label1, 0);
            PANEL_CENTER.Controls.SetChildIndex(BTN_EDIT, 0);
            PANEL_CENTER.Controls.SetChildIndex(TB_DATAID, 0);
            PANEL_CENTER.Controls.SetChildIndex(LB_DESCRIPTION, 0);
            PANEL_CENTER.Controls.SetChildIndex(label2, 0);
            PANEL_CENTER.Controls.SetChildIndex(CB_ACTION, 0);
            // 
            // BTN_EDIT
            // 
            BTN_EDIT.Image = (Image)resources.GetObject("BTN_EDIT.Image");
            BTN_EDIT.Location = new Point(666, 91);
            BTN_EDIT.Name = "BTN_EDIT";
            BTN_EDIT.Size = new Size(16, 18);
            BTN_EDIT.TabIndex = 6;
            BTN_EDIT.TabStop = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Alibaba Sans", 10.13f);
            label1.Location = new Point(36, 90);
            label1.Name = "label1";
            label1.Size = new Size(67, 22);
            label1.TabIndex = 5;
            label1.Text = "Data IDs";
            // 
            // TB_DATAID
            // 
            TB_DATAID.BorderStyle = BorderStyle.FixedSingle;
            TB_DATAID.Font = new Font("Alibaba Sans", 10.13f);
            TB_DATAID.IsBanComma = true;
            TB_DATAID.IsDataIDs = false;
            TB_DATAID.Location = new Point(112, 88);
            TB_DATAID.Name = "TB_DATAID";
            TB_DATAID.Range_Format = "";
            TB_DATAID.Size = new Size(548, 28);
            TB_DATAID.TabIndex = 7;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Alibaba Sans", 10.13f);
            label2.Location = new Point(50, 46);
            label2.Name = "label2";
            label2.Size = new Size(53, 22);
            label2.TabIndex = 8;
            label2.Text = "Action";
            // 
            // CB_ACTION
            // 
            CB_ACTION.DropDownWidth = 121;
            CB_ACTION.Font = new Font("Alibaba Sans", 10.13f);
            CB_ACTION.FormattingEnabled = true;
            CB_ACTION.Items.AddRange(new object[] {
                "Empty-No change the data IDs in the terminal",
                "0-Append the data IDs carried in the 'Data IDs' field to the terminal",
                "1-Replace the data IDs in the terminal with the data IDs carried by the 'Data IDs' field",
                "2-Clear the data IDs carried in the 'Data IDs' field from the terminal"});
            CB_ACTION.Location = new Point(112, 43);
            CB_ACTION.Name = "CB_ACTION";
            CB_ACTION.Real_Value = "0";
            CB_ACTION.Size = new Size(548, 30);
            CB_ACTION.TabIndex = 9;
            // 
            // QRCD1
            // 
            AutoScaleDimensions = new SizeF(7f, 18f);
            AutoScaleMode = AutoScaleMode.Font;
            Command = "QRCD1";
            Command_Descritpion = "Requesting Picture Result";
            Command_Query = "AT@QRC?\\password\\,D1,FFFF$";
            Font = new Font("Alibaba Sans", 9f);
            Name = "QRCD1";
            Size = new Size(780, 218);
            Size_1050 = new Size(780, 218);
            Size_1440 = new Size(780, 460);
            Size_1920 = new Size(780, 480);
            PANEL_CENTER.ResumeLayout(false);
            PANEL_CENTER.PerformLayout();
            ((ISupportInitialize)BTN_EDIT).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
