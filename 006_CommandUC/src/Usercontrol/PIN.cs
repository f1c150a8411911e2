/*
 * Sets up the PIN command panel. The constructor builds the designer controls, adds a digits-only
 * tooltip to TB_PIN, registers CB_MODE and TB_PIN in Dic_Index_ControlObj under keys 1 and 2, and
 * then calls Refresh_CommandContext. Every other override passes straight to the base class,
 * except Check_Params_Valid.
 */
using CommandUC.ChildForms;
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class PIN: UC
    {
        #region Command Configuration
        public PIN()
        {
            InitializeComponent();
            Show_Tip(TB_PIN, "It must contain only numbers (0-9)");

            // Keys 3 and 4 have no control or related controls. The mode entry's "0" matches
            // CB_MODE's designer Real_Value, and the PIN entry uses an empty string.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>() {
                { 1, new ControlObj(CB_MODE,new List<Control>{label6,flp_panel_1 },  "0") },
                { 2, new ControlObj(TB_PIN, new List<Control> {label2,flp_panel_2 }, string.Empty) },
                { 3, new ControlObj(null, null, string.Empty)},
                { 4, new ControlObj(null, null, string.Empty)}
            };
            // Runs last, so the designer controls and the dictionary both exist before the
            // refresh.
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

        /// <summary>
        /// Returns true without reading TB_PIN or CB_MODE.
        /// </summary>
        public override bool Check_Params_Valid()
        {
                return true;
        }
        public override void Update_UI_Reference(Object[] args)
        {
            base.Update_UI_Reference(args);
        }

        #endregion
    }
}
