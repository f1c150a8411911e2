/*
 * Edits the parameters of the BLEWL command, a BLE white list whose entries are chosen by the
 * index combo box (0–9). The constructor maps parameter positions 1–6 to input controls and seeds
 * one default command string per index in Dic_Index_CommandContext. On Load, that dictionary is
 * passed through ResetExcessCommandContext and a grid listing the entries is built in PAN_LIST.
 * GetCommandContext reads the controls in position order into a command string, stores it under
 * the current index and updates the grid. ParseCommand fills the controls from a device reply,
 * which may hold several entries joined by '+', and then restores the selected index.
 */
using CommandUC.Comm;
using SharedClass;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class BLEWL : UC
    {
        public BLEWL()
        {
            InitializeComponent();

            // Keys are the parameter positions after the password and must run contiguously from
            // 1. GetCommandContext loops i from 1 to Count and indexes the dictionary directly, so
            // a gap would throw KeyNotFoundException.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                {1, new ControlObj(CB_INDEX_BLEWL,new List<Control>{ label2,flp_panel_1},"0")},//Index

                {2, new ControlObj(CB_BLEWL_MODE,new List<Control>{ label1,flp_panel_2},"0")},//Mode
                {3, new ControlObj(TB_BLE_ID,new List<Control>{ label3,flp_panel_3})},//BLE ID
                {4, new ControlObj(TB_SERVICE_UUID,new List<Control>{ label4,flp_panel_4})},//Service UUID
                {5, new ControlObj(TB_CHARACTERISTIC_UUID,new List<Control>{ label5,flp_panel_5})},//Characteristic UUID
                {6, new ControlObj(TB_PAYLOAD_MONITOR_MASK,new List<Control>{ label6,flp_panel_6},"000000000000")},//Payload Monitor Mask
            };
            Command_Browse_Protocol_Details = false;
            Dic_Index_ControlObj[1].Set_Control_MultiKey();

            Command_Multi = true;
            // Seeds a default for every index listed in the combo box: mode 0, three empty fields
            // and a twelve-zero mask. For index 3 this gives
            // AT@BLEWL=<password>,3,0,,,,000000000000,FFFF$.
            foreach (string i in CB_INDEX_BLEWL.Items)
            {
                Dic_Index_CommandContext.Add(i, string.Format("AT@BLEWL={0},{1},{2},{3},{4},{5},{6},FFFF$"
                    , StaticPublicHelpers.GetDevicePassword(false), i, "0", "", "", "", "000000000000"));
            }
            Refresh_CommandContext();


            // The grid is built only once the control loads, after the dictionary has been passed
            // through ResetExcessCommandContext with false. The rows therefore reflect the
            // adjusted dictionary.
            this.Load += (x, y) =>
            {
                Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_INDEX_BLEWL, false);
                GenerateDataGridView();
            };

        }
        /// <summary>
        /// 去除多余的命令，以实际的命令内容来保留
        /// </summary>
        public void ResetExcessCommandContext()
        {
            // Same call as on Load, but passes true instead of false.
            Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_INDEX_BLEWL, true);
        }

        #region DataGridView
        DataGridView dataGridView;
        private void GenerateDataGridView()
        {
            dataGridView = UCDataGridViewHelper.GenerateDataGridView(Dic_Index_ControlObj, PAN_LIST);
            DataGridViewRowsReset();
        }
        public void DataGridViewRowsReset()
        {
            UCDataGridViewHelper.DataGridViewRowsReset(dataGridView, Dic_Index_ControlObj, Dic_Index_CommandContext);
        }
        private void EditDataGridViewRows()
        {
            UCDataGridViewHelper.EditDataGridViewRows(dataGridView, CB_INDEX_BLEWL.Real_Value, Dic_Index_ControlObj);
        }
        #endregion

        /// <summary>
        /// 获取命令
        /// </summary>
        /// <returns>命令内容</returns>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            // Only a change of the index combo box swaps the shown values. If a string is stored
            // for the newly selected index, it is parsed back into the controls; otherwise the
            // parameters are refreshed.
            if (sender != null && sender.Equals(CB_INDEX_BLEWL))
            {
                if (Dic_Index_CommandContext.Keys.Contains(CB_INDEX_BLEWL.Real_Value))
                {
                    ParseCommandContext(Dic_Index_CommandContext[CB_INDEX_BLEWL.Real_Value], ",,,,,,");
                }
                else
                {
                    Refresh_Params();
                }
            }

            string str = string.Empty;
            // Each value is followed by a comma, so the trailing comma lands just before FFFF$,
            // matching the seeded strings. With six entries str is never empty, so the format
            // below always runs.
            for (int i = 1; i <= Dic_Index_ControlObj.Keys.Count; i++)
            {
                str += Dic_Index_ControlObj[i].Get_Control_Value() + ",";
            }

            if (!string.IsNullOrEmpty(str))
            {
                str = string.Format(
                        "AT@{0}={1},{2}FFFF$"
                        , Command, StaticPublicHelpers.GetDevicePassword(false)
                        , str
                        );
            }

            // Stores the string under the current index. Switching away and back then reloads
            // these values through the branch above.
            if (Command_Multi)
            {
                if (Dic_Index_CommandContext.Keys.Contains(CB_INDEX_BLEWL.Real_Value))
                {
                    Dic_Index_CommandContext[CB_INDEX_BLEWL.Real_Value] = str;
                }
                else
                {
                    Dic_Index_CommandContext.Add(CB_INDEX_BLEWL.Real_Value, str);
                }
            }

            EditDataGridViewRows();

            return str;
        }
        /// <summary>
        /// 解析命令
        /// </summary>
        /// <returns>解析命令的结果</returns>
        public override bool ParseCommand(string str)
        {
            var result = true;
            string[] cmds = str.Split('+');
            string index_blewl = CB_INDEX_BLEWL.Real_Value;
            if (cmds.Count() > 0)
            {
                try
                {
                    foreach (string tmpItem in cmds)
                    {
                        if (!string.IsNullOrWhiteSpace(tmpItem))
                        {
                            string[] items = tmpItem.Split(',');
                            // Field 7 is taken as the entry's index and selected before that
                            // entry's values are parsed.
                            CB_INDEX_BLEWL.Real_Value = items[7];

                            // Field i fills key i - (StartIndexParseCommand - 1), so the field at
                            // StartIndexParseCommand goes to key 1. The upper bound leaves off a
                            // tail whose length comes from GetStartIndexParseCommandLength. A
                            // failed parse sets result to false, but the remaining fields are
                            // still parsed.
                            for (int i = PublicParams.StartIndexParseCommand; i < items.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(str); i++)
                            {
                                if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(items[i]))
                                {
                                    result = false;
                                }
                            }
                            // The mask, field 12, is written straight to the text box, and only
                            // when it is non-blank.
                            if (!string.IsNullOrWhiteSpace(items[12]))
                            {
                                TB_PAYLOAD_MONITOR_MASK.Text = items[12];
                            }
                        }
                    }
                    //回调原来的Index
                    CB_INDEX_BLEWL.Real_Value = index_blewl;

                }
                catch (Exception ex)
                {
                    // Any exception, such as a reply with fewer than thirteen fields, makes the
                    // method return false. The raw reply is logged with the error.
                    result = false;
                    PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
                }

            }
            return result;
        }

        /// <summary>
        /// 刷新所有参数
        /// </summary>
        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }
        /// <summary>
        /// 检查参数是否合法
        /// </summary>
        /// <returns>检查合法结果</returns>
        public override bool Check_Params_Valid()
        {
            // Performs no checks and always reports the parameters as valid.
            return true;
        }
        /// <summary>
        /// 修改显示样式等需要父窗口类提供的UI参数
        /// </summary>
        /// <param name="args">object[]{Size, TextBox_FontSize, width_1, width_2, leftCorrect, 
        /// topCorrect_Left, terminalHandle,int flp_Width,int flp_Height,int descriptionH,int lb_CMD_W,int splitC_H}</param>
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
