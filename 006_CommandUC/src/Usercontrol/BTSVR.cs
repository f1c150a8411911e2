/*
 * Builds the BTSVR settings panel from the designer's controls. The constructor picks one of two
 * parameter tables based on a FieldsHelper flag, stores it in the inherited Dic_Index_ControlObj
 * and hides the controls left out. It then calls Refresh_CommandContext and attaches range tips to
 * both numeric fields. The overrides below hand off to UC, except Check_Params_Valid, which
 * answers on its own.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SharedClass;
using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    public partial class BTSVR : UC
    {
        bool isShowP10 = true; //是否展示 >=P10的参数可选

        /// <summary>
        /// The order matters here: the designer controls must exist before the dictionary refers to
        /// them, and the dictionary must be set before Refresh_CommandContext runs.
        /// </summary>
        public BTSVR()
        {
            InitializeComponent();

            isShowP10 = FieldsHelper.IsShow_BTSVR_Greater_Equal_P10();//通过FieldHelper返回是否需要显示>=P10的参数标志位。

            if (isShowP10)//显示全部的参数
            {
                // The third ControlObj argument matches each control's designer start value. The
                // combo boxes use Real_Value "0", ConnectInterval uses Value 10 and
                // ConnectFailCount uses Value 1. Entries 7 and 9 hold no control, so the keys
                // after them keep their numbers.
                Dic_Index_ControlObj = new Dictionary<int, ControlObj>
                {
                    { 1, new ControlObj(CB_BTADV_AdvertisingMode,   new List<Control>(){label4,flp_panel_1},              "0") },
                    { 2, new ControlObj(CB_BTSVR_Role,              new List<Control>(){label5,flp_panel_2},              "0") },
                    { 3, new ControlObj(TB_TargetMACAddress,        new List<Control>(){label3,flp_panel_3},              string.Empty) },
                    { 4, new ControlObj(NUD_ConnectInterval,        new List<Control>(){label6,flp_panel_4},              "10") },
                    { 5, new ControlObj(NUD_ConnectFailCount,       new List<Control>(){label1,flp_panel_5},              "1") },
                    { 6, new ControlObj(TB_TargetIMEI,              new List<Control>(){label2,flp_panel_6},              string.Empty) },
                    { 7, new ControlObj(null,                       null,                                                 string.Empty) }, //占位用
                    { 8, new ControlObj(CB_FastDetection,           new List<Control>(){label8,flp_panel_7},              "0") },
                    { 9, new ControlObj(null,                       null,                                                 string.Empty) }, // 占位
                    { 10, new ControlObj(CB_EmergencyEnable,          new List<Control>(){label7,flp_panel_8},              "0") },
                };
            }
            else
            {
                // This table stops at key 8, so CB_EmergencyEnable has no entry and no key-9
                // placeholder is needed.
                Dic_Index_ControlObj = new Dictionary<int, ControlObj>
                {
                    { 1, new ControlObj(CB_BTADV_AdvertisingMode,   new List<Control>(){label4,flp_panel_1},              "0") },
                    { 2, new ControlObj(CB_BTSVR_Role,              new List<Control>(){label5,flp_panel_2},              "0") },
                    { 3, new ControlObj(TB_TargetMACAddress,        new List<Control>(){label3,flp_panel_3},              string.Empty) },
                    { 4, new ControlObj(NUD_ConnectInterval,        new List<Control>(){label6,flp_panel_4},              "10") },
                    { 5, new ControlObj(NUD_ConnectFailCount,       new List<Control>(){label1,flp_panel_5},              "1") },
                    { 6, new ControlObj(TB_TargetIMEI,              new List<Control>(){label2,flp_panel_6},              string.Empty) },
                    { 7, new ControlObj(null,                       null,                                                 string.Empty) }, //占位用
                    { 8, new ControlObj(CB_FastDetection,           new List<Control>(){label8,flp_panel_7},              "0") },
                };
                // The emergency control, its label and its panel are hidden together. Otherwise
                // the unregistered field would still show in the flow layout.
                CB_EmergencyEnable.Visible = false;
                label7.Visible = false;
                flp_panel_8.Visible = false;
            }


            // Called after either branch has assigned Dic_Index_ControlObj, so it sees the table
            // chosen above.
            Refresh_CommandContext();

            //tips
            Show_Tip(NUD_ConnectInterval, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_ConnectInterval.Minimum, NUD_ConnectInterval.Maximum, NUD_ConnectInterval.Invalid_Range));
            // Each tip is built from the control's own bounds. ConnectInterval spans 10 to 1440
            // with its listed Invalid_Range. ConnectFailCount spans 1 to 10 with an empty
            // Invalid_Range.
            Show_Tip(NUD_ConnectFailCount, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_ConnectFailCount.Minimum, NUD_ConnectFailCount.Maximum, NUD_ConnectFailCount.Invalid_Range));
        }

        /// <summary>
        /// 获取命令文本, sender可以为按钮/菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            // Builds nothing itself; the command text comes entirely from UC.
            return base.GetCommandContext(sender, e);
        }

        /// <summary>
        /// 解析命令
        /// </summary>
        /// <returns></returns>
        public override bool ParseCommand(string str)
        {
            return base.ParseCommand(str);
        }

        /// <summary>
        /// 刷新界面参数
        /// </summary>
        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        /// <summary>
        /// 检查界面输入参数是否合法
        /// </summary>
        /// <returns></returns>
        public override bool Check_Params_Valid()
        {
            // Returns true without reading any field. Input limits here come only from the
            // controls' own settings, such as MaxLength 12 and 15 and the NUD bounds.
            return true;
        }

        /// <summary>
        /// 更新界面显示的List
        /// </summary>
        /// <param name="args">
        ///0:选中的项目文本,   1: 是否是查询命令 2:先前的命令文本,3: 查询命令所需参数,4:字典,5:查询命令显示容器,6:当前Command
        /// </param>
        public override void Update_UI_Reference(object[] args)
        {
            // args is passed to UC unchanged, in the order listed in the summary.
            base.Update_UI_Reference(args);
        }
    }
}
