/*
 * Builds the DOG command panel. The constructor maps parameter positions to input controls and
 * their default values: positions 1–6, or 1–8 when FieldsHelper.IsShow_DOG_Greater_Equal_P7 is
 * true. It then refreshes the command text and attaches range tips to the numeric inputs.
 * GetCommandContext walks the positions in ascending order, joins each control's value with a
 * comma and wraps the list as "AT@DOG=password,...FFFF$", so map order is wire order. Parsing,
 * refreshing and UI reference updates defer to the base UC.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class DOG : UC
    {
        private bool isShowP7 = true;
        public DOG()
        {
            InitializeComponent();

            isShowP7 = FieldsHelper.IsShow_DOG_Greater_Equal_P7();
            if (isShowP7)
            {
                // Key 7 has no control and an empty default. It keeps the keys contiguous, so the
                // loop in GetCommandContext, which reads keys 1 through Count, can reach key 8.
                Dic_Index_ControlObj = new Dictionary<int, ControlObj>
                {
                    {1,new ControlObj(CB_MODE_DOG,new List<Control>(){label6,flp_panel_1},"0") },
                    {2,new ControlObj(CB_Unit,new List<Control>(){label11,flp_panel_7},"0") },
                    {3,new ControlObj(NUD_INTERVAL,new List<Control>(){label1,flp_panel_2},"7") },
                    {4,new ControlObj(TB_TIME,new List<Control>(){label2,label4,flp_panel_3},"0300") },
                    {5,new ControlObj(CB_TimeRandomness,new List<Control>(){label8,flp_panel_4},"0") },
                    {6,new ControlObj(NUD_SUPER_WATCHDOG,new List<Control>(){label5,label7,flp_panel_5},"336") },
                    {7,new ControlObj(null,null,string.Empty) },
                    {8,new ControlObj(NUD_SendFailureTimeout,new List<Control>(){label9,label10,flp_panel_6},"60") }
                };
            }
            else
            {
                Dic_Index_ControlObj = new Dictionary<int, ControlObj>
                {
                    {1,new ControlObj(CB_MODE_DOG,new List<Control>(){label6,flp_panel_1},"0") },
                    {2,new ControlObj(CB_Unit,new List<Control>(){label11,flp_panel_7},"0") },
                    {3,new ControlObj(NUD_INTERVAL,new List<Control>(){label1,flp_panel_2},"7") },
                    {4,new ControlObj(TB_TIME,new List<Control>(){label2,label4,flp_panel_3},"0300") },
                    {5,new ControlObj(CB_TimeRandomness,new List<Control>(){label8,flp_panel_4},"0") },
                    {6,new ControlObj(NUD_SUPER_WATCHDOG,new List<Control>(){label5,label7,flp_panel_5},"336") }
                };

                // Key 8 is absent from this map, so the timeout value is never sent; its row is
                // hidden to match.
                NUD_SendFailureTimeout.Visible = false;
                label9.Visible = false;
                label10.Visible = false;
            }

            Refresh_CommandContext();

            // Each tip is built from the control's own Minimum, Maximum and Invalid_Range, so
            // changing those in the designer updates the tip text.
            Show_Tip(NUD_INTERVAL, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_INTERVAL.Minimum, NUD_INTERVAL.Maximum, NUD_INTERVAL.Invalid_Range));
            Show_Tip(NUD_SUPER_WATCHDOG, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_SUPER_WATCHDOG.Minimum, NUD_SUPER_WATCHDOG.Maximum, NUD_SUPER_WATCHDOG.Invalid_Range));
            Show_Tip(NUD_SendFailureTimeout, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_SendFailureTimeout.Minimum, NUD_SendFailureTimeout.Maximum, NUD_SendFailureTimeout.Invalid_Range));
        }

        #region 重载
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string ret = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                // At key 2 (CB_Unit), the interval suffix label is relabelled while the command is
                // built. A Real_Value other than "0" or "1" leaves the label unchanged.
                if ((i + 1) == 2)
                {
                    if (CB_Unit.Real_Value == "0")
                    {
                        label3.Text = "days";
                    }
                    else if (CB_Unit.Real_Value == "1")
                    {
                        label3.Text = "hours";
                    }
                }
                // Every value gets a trailing comma, so the last one sits directly before "FFFF$".
                // For example, values 0,0,7,0300,0,336 give "0,0,7,0300,0,336,FFFF$".
                ret += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
            }

            // ret stays empty only when the map has no entries; in that case no command is
            // produced.
            if (!string.IsNullOrEmpty(ret))
            {
                ret = string.Format("AT@{0}={1},{2}FFFF$", Command, StaticPublicHelpers.GetDevicePassword(false), ret);
            }

            return ret;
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

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
        #endregion
    }
}
