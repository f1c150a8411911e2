/*
 * Sets up the power management command panel. The constructor builds four combo boxes and
 * registers them in Dic_Index_ControlObj under keys 2, 3, 4 and 6, with keys 1 and 5 left without
 * a control. It then calls Refresh_CommandContext. The other overrides forward to the base class,
 * and Check_Params_Valid returns true without reading any field.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class PMS:UC
    {
        public PMS()
        {
            InitializeComponent();
            // The charge-current entry groups label3, label4 and flp_panel_3, so the "mA" unit
            // label travels with that field. Its "2000" matches the combo's designer Text. Keys 1
            // and 5 carry null controls.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>() {
                { 1, new ControlObj(null,null,string.Empty) },//TEST_NULL
                { 2, new ControlObj( CB_BatteryPowerMode , new List<Control>{ label6 ,flp_panel_1}, "1")},
                { 3, new ControlObj( CB_BatteryChargeMode , new List<Control>{ label1 ,flp_panel_2}, "0")},
                { 4, new ControlObj( CB_BatteryChargeCurrent , new List<Control>{ label3, label4 ,flp_panel_3 }, "2000")},
                { 5, new ControlObj(null,null,string.Empty)},//TEST_NULL
                { 6, new ControlObj(CB_PowerOuputMode , new List<Control>{ label2  ,flp_panel_4}, "0") }
            };
            Refresh_CommandContext();
        }

        public override string GetCommandContext(object sender, EventArgs e)
        {
            return base.GetCommandContext(sender, e);
        }

        /// <summary>
        /// 解析查询指令返回的值，刷新UI
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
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
            return true;
        }
        public override void Update_UI_Reference(Object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
