/*
 * Builds the AGPS set command from two inputs: a mode drop-down (disable, offline or online) and
 * an update-interval box limited to 1 to 10. These inputs are mapped to parameter positions 1 and
 * 2, and positions 3 and 4 have no control. GetCommandContext reads the four positions in key
 * order, joins them into the AT@AGPS string, and disables the interval box whenever the mode is 0.
 */
using CommandUC.Comm;
using SharedClass;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class AGPS : UC
    {
        public AGPS()
        {
            InitializeComponent();

            // Keys must run from 1 to N without gaps, because GetCommandContext reads them as i +
            // 1 for each i below Keys.Count.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1,new ControlObj(this.CB_MODE,new List<Control>(){ label6, flp_panel_1},"0") } ,
                { 2,new ControlObj(this.NUD_INTERVAL,new List<Control>(){ label1, label2, flp_panel_2},"1") } ,
                { 3,new ControlObj(null,null,string.Empty) } ,
                { 4,new ControlObj(null,null,string.Empty) }
            };

            Refresh_CommandContext();

            Show_Tip(NUD_INTERVAL, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_INTERVAL.Minimum, NUD_INTERVAL.Maximum, NUD_INTERVAL.Invalid_Range));
        }

        public override string GetCommandContext(object sender, EventArgs e)
        {
            var context = string.Empty;

            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                // Each value is followed by a comma. For values 1, 3, empty and empty the text
                // becomes "1,3,,,", and the frame below turns it into
                // AT@AGPS=<password>,1,3,,,FFFF$.
                context += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";

                if (i == 0)
                {
                    if (Dic_Index_ControlObj[i + 1].Get_Control_Value() == "0")
                    {
                        this.NUD_INTERVAL.Enabled = false;
                    }
                    else
                    {
                        this.NUD_INTERVAL.Enabled = true;
                    }
                }
            }

            // Every entry adds a comma, so the text can only be empty here when the dictionary has
            // no entries.
            if (!string.IsNullOrEmpty(context))
            {
                context = $"AT@{this.Command}={StaticPublicHelpers.GetDevicePassword(false)},{context}FFFF$";
            }

            return context;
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
            return true;
        }

        /// <summary>
        /// 初始化控件引用
        /// </summary>
        /// <param name="args"></param>
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
