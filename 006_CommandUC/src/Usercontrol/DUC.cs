/*
 * Binds the six input controls of this command panel to numbered slots in Dic_Index_ControlObj,
 * each slot holding the input control, the labels and panel shown with it, and a default string.
 * Slots 7 and 8 hold no control and an empty default. The constructor fills this map, then calls
 * Refresh_CommandContext and attaches range tips to the four numeric boxes. Every override defers
 * to the base UC except Check_Params_Valid.
 */
using CommandUC.Comm;
using Newtonsoft.Json.Linq;
using System;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class DUC : UC
    {
        /// <summary>
        /// Slot defaults do not have to match designer values: slot 2 defaults to "100", while
        /// NUD_DATA_PLAN starts at 1 within its 1 to 999999 range.
        /// </summary>
        public DUC()
        {
            //初始化
            InitializeComponent();

            //初始化指令项 并为不存在的项赋值
            this.Dic_Index_ControlObj = new System.Collections.Generic.Dictionary<int, ControlObj>
            {
                { 1, new ControlObj(CB_MODE_DUC, new System.Collections.Generic.List<Control> { label2, flp_panel_1 }, "0") },
                { 2, new ControlObj(NUD_DATA_PLAN, new System.Collections.Generic.List<Control> { label3, label8, flp_panel_2 }, "100") },
                { 3, new ControlObj(CB_DATA_PLAN_CYCLE, new System.Collections.Generic.List<Control> { label4, flp_panel_3 }, "0") },
                { 4, new ControlObj(NUD_DATA_PLAN_START, new System.Collections.Generic.List<Control> { label5, flp_panel_4 }, "1") },
                { 5, new ControlObj(NUD_DATA_USAGE_WARNING, new System.Collections.Generic.List<Control> { label6, label9, flp_panel_5 }, "0") },
                { 6, new ControlObj(NUD_DATA_USAGE_WARNING_ON_DAY, new System.Collections.Generic.List<Control> { label7, label10, flp_panel_6 }, "0") },
                { 7, new ControlObj(null, null, string.Empty) },
                { 8, new ControlObj(null, null, string.Empty) },
            };
            // 更新Command命令参数
            this.Refresh_CommandContext();

            // 添加控件掩码提示弹窗
            this.Show_Tip(NUD_DATA_PLAN, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_DATA_PLAN.Minimum, NUD_DATA_PLAN.Maximum, NUD_DATA_PLAN.Invalid_Range));
            // Each tip is built from the box's own Minimum, Maximum and Invalid_Range, so a range
            // changed in the designer also changes its tip; the plan start box, for instance, has
            // Maximum 31.
            this.Show_Tip(NUD_DATA_PLAN_START, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_DATA_PLAN_START.Minimum, NUD_DATA_PLAN_START.Maximum, NUD_DATA_PLAN_START.Invalid_Range));
            this.Show_Tip(NUD_DATA_USAGE_WARNING, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_DATA_USAGE_WARNING.Minimum, NUD_DATA_USAGE_WARNING.Maximum, NUD_DATA_USAGE_WARNING.Invalid_Range));
            this.Show_Tip(NUD_DATA_USAGE_WARNING_ON_DAY, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_DATA_USAGE_WARNING_ON_DAY.Minimum, NUD_DATA_USAGE_WARNING_ON_DAY.Maximum, NUD_DATA_USAGE_WARNING_ON_DAY.Invalid_Range));
        }

        /// <summary>
        /// This and the overrides below pass straight to UC, so this control's behaviour comes from
        /// the slot map alone.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            return base.GetCommandContext(sender, e);
        }

        public override bool ParseCommand(string str)
        {
            return base.ParseCommand(str);
        }

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        public override bool Check_Params_Valid()
        {
            // Returns true without reading any control, so every combination of values passes this
            // check.
            return true;
        }

        public override void Update_UI_Reference(Object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
