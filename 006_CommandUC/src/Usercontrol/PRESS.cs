/*
 * Defines the PRESS command panel. InitializeComponent builds a mode combo box and four numeric
 * fields. The constructor maps them to indexes 2 through 6 of Dic_Index_ControlObj, calls
 * Refresh_CommandContext, and then attaches a range tip to each numeric field. Building command
 * text, parsing and refreshing parameters are left to the UC base class, which these overrides
 * call unchanged.
 */
using CommandUC.Comm;
using System;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class PRESS : UC
    {
        public PRESS()
        {
            InitializeComponent();
            // Index 1 holds no control. Indexes 2-6 each pair an input with its label and layout
            // panel and a string such as "800" for low pressure, which lies inside that field's
            // 300-1200 designer range.
            Dic_Index_ControlObj = new System.Collections.Generic.Dictionary<int, ControlObj>()
                                            {
                                                {1, new ControlObj(null,null,"" ) },
                                                {2, new ControlObj(CB_MODE,new System.Collections.Generic.List<Control>{label2,flp_panel_1},"0" ) },
                                                {3, new ControlObj(NUD_LOW_PRESSURE,new System.Collections.Generic.List<Control>{label3,flp_panel_2 },"800" ) },
                                                {4, new ControlObj( NUD_HIGH_PRESSURE,new System.Collections.Generic.List<Control>{ label4,flp_panel_3},"1000" ) },
                                                {5, new ControlObj(NUD_ALARM_VALIDITY,new System.Collections.Generic.List<Control>{label5,flp_panel_4 },"5" ) },
                                                {6, new ControlObj(NUD_ALARM_INTERVAL,new System.Collections.Generic.List<Control>{label6 ,flp_panel_5 },"0" ) },
                                            };
            Refresh_CommandContext();

            // Each tip is built from the field's own Minimum, Maximum and Invalid_Range, so
            // changing those in the designer changes the tip. For NUD_ALARM_INTERVAL that means a
            // maximum of 43200, with "1-29" passed as the invalid range.
            Show_Tip(NUD_LOW_PRESSURE, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD,
                       NUD_LOW_PRESSURE.Minimum, NUD_LOW_PRESSURE.Maximum, NUD_LOW_PRESSURE.Invalid_Range));
            Show_Tip(NUD_HIGH_PRESSURE, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD,
                      NUD_HIGH_PRESSURE.Minimum, NUD_HIGH_PRESSURE.Maximum, NUD_HIGH_PRESSURE.Invalid_Range));
            Show_Tip(NUD_ALARM_VALIDITY, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD,
                       NUD_ALARM_VALIDITY.Minimum, NUD_ALARM_VALIDITY.Maximum, NUD_ALARM_VALIDITY.Invalid_Range));
            Show_Tip(NUD_ALARM_INTERVAL, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD,
                         NUD_ALARM_INTERVAL.Minimum, NUD_ALARM_INTERVAL.Maximum, NUD_ALARM_INTERVAL.Invalid_Range));
        }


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

        /// <summary>
        /// Returns true without reading any control.
        /// </summary>
        public override bool Check_Params_Valid()
        {            
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {            
            base.Update_UI_Reference(args);
        }
    }
}
