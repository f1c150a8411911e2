/*
 * Defines the ATHF command control, whose only input is a Mode combo box offering disable or
 * enable. The constructor builds the designer layout, fills a seven-entry map in which only entry
 * 2 holds a control, and then refreshes the command text. Every other override defers to the base
 * class, and validation always passes.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class ATHF : UC
    {
        public ATHF()
        {
            InitializeComponent();

            // Entries 1 and 3 to 7 carry no control and an empty default. Entry 2 binds CB_Mode
            // with only its label, because this layout has no per-field panels. Its default "0"
            // matches the combo box's initial Real_Value.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1, new ControlObj(null, null, string.Empty)},
                { 2, new ControlObj(CB_Mode, new List<Control>() { label1 }, "0")},//和控件内容相关的搜索替换内容 注意这里走的是控件替换 搜索替换的内容是控件之间的内容
                { 3, new ControlObj(null, null, string.Empty)},
                { 4, new ControlObj(null, null, string.Empty)},
                { 5, new ControlObj(null, null, string.Empty)},
                { 6, new ControlObj(null, null, string.Empty)},
                { 7, new ControlObj(null, null, string.Empty)},
            };

            // Called only after the map is filled.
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
            // Returns true with no checks; the only input is a combo box with two fixed items.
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
