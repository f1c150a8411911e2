/*
 * Builds the HMC (Hour Meter Count) command panel. It maps three parameter positions to the
 * designer's mode combo box and two numeric boxes, each with its captions and row panel. Building,
 * parsing and refreshing the command text are passed straight to the UC base class, and the
 * validity check accepts every input.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    public partial class HMC : UC
    {
        public HMC()
        {

            InitializeComponent();
            // Keys 1 to 3 give the parameter order. Each entry also carries a string: "1" for the
            // mode and "0" for the two counts.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
             { 1,new ControlObj(CB_HMC_Mode,new List<Control>(){label3,flp_panel_1},  "1")},
             { 2, new ControlObj(NUD_INITIAL_HOUR_METER_COUNT,new List<Control>(){label2,label1,flp_panel_2},  "0")},
             { 3, new ControlObj(NUD_MaxCount,new List<Control>(){label5,label4,flp_panel_3},  "0")}
            };
            // Called only after the map above is filled.
            Refresh_CommandContext();
            #region 控件Tip以及参数检查
            // The tips show each box's range; the designer caps them at 16777215 and 71582788
            // minutes.
            Show_Tip(NUD_INITIAL_HOUR_METER_COUNT, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_INITIAL_HOUR_METER_COUNT.Minimum, NUD_INITIAL_HOUR_METER_COUNT.Maximum, NUD_INITIAL_HOUR_METER_COUNT.Invalid_Range));
            Show_Tip(NUD_MaxCount, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_MaxCount.Minimum, NUD_MaxCount.Maximum, NUD_MaxCount.Invalid_Range));

            #endregion

        }
        /// <summary>
        /// 用户输入
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            return base.GetCommandContext(sender, e);
        }
        /// <summary>
        /// 参数分析
        /// </summary>
        public override bool ParseCommand(string str)
        {
            return base.ParseCommand(str);
        }
        /// <summary>
        /// 更新UC
        /// </summary>
        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }
        /// <summary>
        /// 检查UC
        /// </summary>
        public override bool Check_Params_Valid()
        {
            // Always returns true, so no cross-field check is made here.
            return true;
        }
        /// <summary>
        /// 动态更新UC信息
        /// </summary>
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

        
    }
}
