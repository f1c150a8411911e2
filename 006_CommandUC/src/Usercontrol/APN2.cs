/*
 * Defines the APN2 command control. The designer builds the mode, APN, user name, password and
 * authentication inputs, and the constructor registers them by numbered entry with the inherited
 * UC class, then refreshes the command text. Building, parsing, refreshing and UI-reference
 * updates all pass straight to the base class, and validation accepts any input.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace CommandUC.Usercontrol
{
    public partial class APN2 : UC
    {
        public APN2()
        {
            InitializeComponent();

            // Attaches the text "Access Point Name" through Show_Tip to the APN box only; no other
            // input gets one here.
            Show_Tip(TB_APN, "Access Point Name");

            // Each entry pairs an input with its label and panel and a default value. The "0"
            // defaults for both combo boxes match the Real_Value the designer gives them. Entry 6
            // has no control and an empty default.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1, new ControlObj(CB_Mode, new List<Control>() { label1, flp_panel_1 }, "0")},//和控件内容相关的搜索替换内容 注意这里走的是控件替换 搜索替换的内容是控件之间的内容
                { 2, new ControlObj(TB_APN, new List<Control>() { label4, flp_panel_2 }, string.Empty)},
                { 3, new ControlObj(TB_USERNAME, new List<Control>() { label3, flp_panel_3 }, string.Empty)},
                { 4, new ControlObj(TB_PASSWORD, new List<Control>() { label5, flp_panel_4 }, string.Empty)},
                { 5, new ControlObj(CB_AUTH, new List<Control>() { label6, flp_panel_5 },"0")},
                { 6, new ControlObj(null, null, string.Empty)},
            };

            // Called last, once the designer controls and the entry map both exist.
            this.Refresh_CommandContext();
        }

        /// <summary>
        /// 整合命令内容
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            return base.GetCommandContext(sender, e);
        }

        /// <summary>
        /// 逆命令解析内容
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public override bool ParseCommand(string str)
        {
            return base.ParseCommand(str);
        }

        /// <summary>
        /// 刷新性参数更新
        /// </summary>
        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        /// <summary>
        /// 检查参数的合法性
        /// </summary>
        /// <returns></returns>
        public override bool Check_Params_Valid()
        {
            // No checks are made, so any combination of values, empty fields included, is reported
            // as valid.
            return true;
        }

        /// <summary>
        /// 从主界面传入相关参数
        /// </summary>
        /// <param name="args"></param>
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
