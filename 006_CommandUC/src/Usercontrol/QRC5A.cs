/*
 * Provides the settings panel for the QRC command with sub-code 5A. The panel has a mode combo
 * box, an action combo box and a list of data IDs that is chosen in a separate dialog. Five
 * command fields are mapped to keys 1 to 5 in Dic_Index_ControlObj, and defaults for list_dataids
 * are loaded when the panel is built. The confirm handler, GetCommandContext and Refresh_Params
 * each walk those keys to produce "AT@QRC=<password>,<fields>FFFF$", with key 4 (action) and key 5
 * (data IDs) treated specially. ParseCommand splits a comma-separated reply back into the controls
 * and list_dataids.
 */
using CommandUC.ChildForms;
using CommandUC.Comm;
using CommandUC.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    /// <summary>
    /// Only Dic_Index_ControlObj and list_dataids feed the command string; TB_DATAID just displays
    /// the IDs and is never read when building.
    /// </summary>
    public class QRC5A : UC
    {
        #region 变量

        //复合框 -- 模式
        //标签 -- 模式
        //按钮 -- 编辑Data IDs
        //标签 -- 数据IDs
        //文本框 -- 数据IDs
        //标签 -- 操作
        //复合框 -- 操作

        private List<int> list_dataids = new List<int>();

        /// <summary>
        /// 是否显示31-11
        /// </summary>
        private bool isShowP3_11 = true;
        #endregion

        #region 构造函数

        /// <summary>
        /// InitializeComponent has to come first, because the dictionary created next refers to
        /// CB_MODE, CB_ACTION, label6 and label2.
        /// </summary>
        public QRC5A()
        {
            InitializeComponent();
            // This flag is read once here, and GetUIReference later uses it to decide whether to
            // drop the "11-" mode entry.
            isShowP3_11 = FieldsHelper.IsShow_QRC_Greater_Equal_P3_11();
            // Control_Index & Control_Type  & Flag_Show & CommandIndex
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                {1, new ControlObj(null,null,"5A")},
                {2, new ControlObj(null,null,string.Empty)},
                {3, new ControlObj(CB_MODE,new List<Control>(){label6},"1") },
                {4, new ControlObj(CB_ACTION,new List<Control>(){label2},"1") },
                {5, new ControlObj(null,null,string.Empty)}

            };

            // In the dictionary, keys 1 to 5 set the field order. Keys 1, 2 and 5 have no control,
            // and field 5 is always taken from list_dataids instead of its ControlObj.
            BTN_EDIT.Click += new EventHandler(BTN_EDIT_Click);
            // This is called once the dictionary exists, while list_dataids is still empty,
            // because GetUIReference only runs afterwards.
            Refresh_CommandContext();

            GetUIReference();
        }

        /// <summary>
        /// Clears list_dataids, refills it with the defaults for "5A" and shows the returned text.
        /// IDs chosen earlier are lost each time this runs, which includes every Refresh_Params
        /// call.
        /// </summary>
        private void GetUIReference()
        {
            list_dataids.Clear();
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "5A", 5);

            // An exception while removing items is swallowed, so callers carry on regardless.
            try
            {
                //如果要隐藏掉P3-11，则需要将3-11移除
                if (!isShowP3_11)
                {
                    if (CB_MODE.Items.Count > 0)
                    {
                        foreach (var item in CB_MODE.Items)
                        {
                            string str_item = item as string;
                            // Items begin with their value and a dash, so "11-" picks out
                            // "11-Enable Report (Location first)" and leaves "1-Enable Report"
                            // alone.
                            if (str_item.StartsWith("11-"))
                            {
                                CB_MODE.Items.Remove(item);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region 私有方法

        /// <summary>
        /// Shows DataIDForm modally with the current list. list_dataids, TB_DATAID and
        /// Command_Context change only inside the ConfirmEvent handler; if the form never raises
        /// it, they stay as they were.
        /// </summary>
        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            DataIDForm dataIDForm = new DataIDForm(this, list_dataids);
            dataIDForm.ConfirmEvent += delegate (List<int> new_list_dataids)
            {
                // list_dataids now refers to the very list object the dialog passed in.
                list_dataids = new_list_dataids;
                string dataids = string.Empty;
                string display_dataids = string.Empty;
                foreach (var item in list_dataids)
                {
                    dataids += item.ToString() + "|";
                    // Each display entry is formed as "<id> <name from
                    // UCStaticParams.dic_id_data><separator>".
                    display_dataids += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (dataids.EndsWith("|"))
                {
                    dataids = dataids.Substring(0, dataids.Length - 1);
                }
                // The last separator is cut only when it ends in a comma; the text then goes
                // through GetDataIdsDisplayTemp.
                if (display_dataids.EndsWith(","))
                {
                    display_dataids = display_dataids.Substring(0, display_dataids.Length - 1);
                }
                display_dataids = new PublicHelpers().GetDataIdsDisplayTemp(display_dataids);
                TB_DATAID.Text = display_dataids;

                string contextValue = string.Empty;
                // Each key adds a field followed by a comma. Field 4 is empty when the action text
                // contains "Empty-No", and IDs [2, 9] produce "2|9," for field 5.
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if ((i + 1) == 4)
                    {
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            contextValue += ",";
                            continue;
                        }
                    }
                    if ((i + 1) == 5)
                    {
                        contextValue += dataids + ",";
                        continue;
                    }
                    contextValue += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
                // The trailing comma of field 5 sits directly before FFFF, giving
                // "AT@QRC=<password>,<f1>,...,<f5>,FFFF$".
                Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(),contextValue);
            };
            dataIDForm.ShowDialog();
        }
        #endregion

        #region 虚方法

        /// <summary>
        /// Builds the command from the present controls and list_dataids but does not store it. The
        /// same field loop exists in the confirm handler and in Refresh_Params, so layout changes
        /// must be applied to all three.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            // IDs are joined with "|". With no IDs, field 5 is empty and the string ends
            // ",,FFFF$".
            string dataids = string.Empty;
            foreach (var item in list_dataids)
            {
                dataids += item.ToString() + "|";
            }
            if (dataids.EndsWith("|"))
            {
                dataids = dataids.Substring(0, dataids.Length - 1);
            }

            string contextValue = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if ((i + 1) == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        contextValue += ",";
                        continue;
                    }
                }
                if ((i + 1) == 5)
                {
                    contextValue += dataids + ",";
                    continue;
                }
                contextValue += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
            }
            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(), contextValue);
        }

        /// <summary>
        /// Array index i maps to key i - (StartIndexParseCommand - 1); with StartIndexParseCommand
        /// equal to 3, sArray[3] goes to key 1 and sArray[6] to key 4. The last
        /// GetStartIndexParseCommandLength() entries are skipped. A failing field only makes the
        /// result false, and parsing continues.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            string[] sArray = str.Split(',');
            try
            {

                bool parse_result = true;
                for (int i = PublicParams.StartIndexParseCommand; i < sArray.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(); i++)
                {
                    //根据指定某个index如Index=7的parse出来的结果为1，则另外一个指定为相关索引的参数设置为改值，如8号--》7号的值=1，则8号做相关设置
                    if ((i - (PublicParams.StartIndexParseCommand - 1)) == 4)
                    {
                        // An empty action field means index 0, the "Empty-No" entry, matching the
                        // empty field the builders emit for it.
                        if (sArray[i] == "")
                        {
                            //如果为空，说明直接用默认的
                            CB_ACTION.SelectedIndex = 0;
                        }
                        else
                        {
                            if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(sArray[i]))
                            {
                                parse_result = false;
                            }
                        }
                        continue;
                    }

                    if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(sArray[i]))
                    {
                        parse_result = false;
                    }
                }

                list_dataids.Clear();
                // Data IDs are always taken from sArray[9 + PublicParams.IndexAdd], separately
                // from the loop range.
                if (!string.IsNullOrEmpty(sArray[9 + PublicParams.IndexAdd]))
                {
                    foreach (var item in sArray[9 + PublicParams.IndexAdd].Split('|'))
                    {
                        // A non-numeric entry throws here. The catch logs the input under "MT" and
                        // returns false, and controls or IDs set before the throw keep their new
                        // values.
                        list_dataids.Add(Int32.Parse(item));
                    }
                }
                string dataids = string.Empty;
                foreach (var item in list_dataids)
                {
                    dataids += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (dataids.EndsWith(","))
                {
                    dataids = dataids.Substring(0, dataids.Length - 1);
                }
                //根据是否重构Data IDs显示内容控制，数据IDs的显示调整
                dataids = new PublicHelpers().GetDataIdsDisplayTemp(dataids);
                TB_DATAID.Text = dataids;
                return parse_result;
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ",str) + ex.ToString(),"MT");
                return false;
            }
        }

        /// <summary>
        /// Empties TB_DATAID and runs the base reset. It then stores a command whose field 5 is
        /// empty, since dataids is not filled here, before GetUIReference loads the default IDs.
        /// </summary>
        public override void Refresh_Params()
        {
            TB_DATAID.Text = string.Empty;
            base.Refresh_Params();

            string dataids = string.Empty;
            string contextValue = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if ((i + 1) == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        contextValue += ",";
                        continue;
                    }
                }
                if ((i + 1) == 5)
                {
                    contextValue += dataids + ",";
                    continue;
                }
                contextValue += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
            }
            Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(), contextValue);

            //更新界面
            GetUIReference();
        }

        /// <summary>
        /// Returns true without inspecting any control.
        /// </summary>
        public override bool Check_Params_Valid()
        {
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
        #endregion

        #region 组件自动生成代码

        /// <summary>
        /// Disposes the container that CB_MODE, CB_ACTION and TB_DATAID were created with, then
        /// calls the base disposal.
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QRC5A));
            this.label6 = new System.Windows.Forms.Label();
            this.CB_MODE = new CommandUC.CB(this.components);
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
            this.LB_COMMAND.Size = new System.Drawing.Size(330, 22);
            this.LB_COMMAND.Text = "Locating Terminal Result Report (5AH) Settings";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(502, 16);
            this.LB_DESCRIPTION.Text = "The 5AH report is used to configure the generation and content of 5AH report.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.CB_ACTION);
            this.PANEL_CENTER.Controls.Add(this.label2);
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
            this.PANEL_CENTER.Controls.SetChildIndex(this.label2, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_ACTION, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(53, 44);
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
            "1-Enable Report",
            "11-Enable Report (Location first)"});
            this.CB_MODE.Location = new System.Drawing.Point(112, 41);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new System.Drawing.Size(270, 30);
            this.CB_MODE.TabIndex = 4;
            // 
            // BTN_EDIT
            // 
            this.BTN_EDIT.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT.Image")));
            this.BTN_EDIT.Location = new System.Drawing.Point(666, 134);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new System.Drawing.Size(16, 18);
            this.BTN_EDIT.TabIndex = 6;
            this.BTN_EDIT.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(34, 133);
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
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(50, 89);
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
            this.CB_ACTION.Location = new System.Drawing.Point(112, 86);
            this.CB_ACTION.Name = "CB_ACTION";
            this.CB_ACTION.Real_Value = "0";
            this.CB_ACTION.Size = new System.Drawing.Size(548, 30);
            this.CB_ACTION.TabIndex = 9;
            // 
            // QRC5A
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "QRC5A";
            this.Command_Descritpion = "Locating Terminal Result Settings";
            this.Command_Query = "AT@QRC?\\password\\,5A,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "QRC5A";
            this.Size = new System.Drawing.Size(780, 259);
            this.Size_1050 = new System.Drawing.Size(780, 259);
            this.Size_1440 = new System.Drawing.Size(780, 480);
            this.Size_1920 = new System.Drawing.Size(780, 500);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// This is key 3 in Dic_Index_ControlObj, paired with label6. GetUIReference may remove its
        /// "11-" entry.
        /// </summary>
        private CB CB_MODE;
        private Label label6;
        private PictureBox BTN_EDIT;
        private Label label1;
        private TB TB_DATAID;
        /// <summary>
        /// This is key 4, paired with label2. The first item's "Empty-No" text is relied on by the
        /// builders, and ParseCommand selects index 0 for an empty field.
        /// </summary>
        private CB CB_ACTION;
        private Label label2;

        #endregion
    }
}
