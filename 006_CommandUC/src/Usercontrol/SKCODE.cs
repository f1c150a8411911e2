/*
 * Builds the SKCODE command panel, which binds a single text box, TB_SKCODE (designer MaxLength
 * 32), to parameter index 2. Indices 1, 3, 4 and 5 have no control. The constructor assigns the
 * index map before calling Refresh_CommandContext once, and every override except
 * Check_Params_Valid passes straight to UC.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace CommandUC.Usercontrol
{
    public partial class SKCODE : UC
    {
        public SKCODE()
        {
            //此调用是设计器所必需的。
            InitializeComponent();
            //命令对象构造
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1, new ControlObj(null,null,string.Empty) },
                { 2, new ControlObj(TB_SKCODE,new List<Control>{label2,},string.Empty) },
                { 3, new ControlObj(null,null,string.Empty) },
                { 4, new ControlObj(null,null,string.Empty) },
                { 5, new ControlObj(null,null,string.Empty) },
            };
            // Every entry here stores string.Empty as its third argument.
            Refresh_CommandContext();
        }

        public override string GetCommandContext(object sender, System.EventArgs e)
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
            // Returns true on every call without reading TB_SKCODE.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
