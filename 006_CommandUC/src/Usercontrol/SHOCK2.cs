/*
 * Builds the SHOCK2 command panel. After the designer creates the controls, the constructor maps
 * parameter indices 1 to 7 to ControlObj entries, refreshes the command text once, and attaches
 * range tips to the three numeric inputs. Indices 2 to 5 bind the mode box and the threshold,
 * validity and alarm-interval inputs, each with its labels and panel. Every override except
 * Check_Params_Valid passes straight to UC.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace CommandUC.Usercontrol
{
    public partial class SHOCK2 : UC    
    {
        public SHOCK2()
        {
            InitializeComponent();
            // Indices 1, 6 and 7 carry no control. Index 3, for example, pairs NUD_THRESHOLD
            // (designer range 3 to 160, in units of 100 mg) with the string 15.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1, new ControlObj(null,null,"") },
                { 2, new ControlObj(CB_MODE,new List<Control>{label1,flp_panel_1,},"1") },
                { 3, new ControlObj(NUD_THRESHOLD,new List<Control>{label2,label5,flp_panel_2,},"15") },
                { 4, new ControlObj(NUD_VALIDITY,new List<Control>{label3,label6,flp_panel_3,},"10") },
                { 5, new ControlObj(NUD_ALARM_INTERVAL,new List<Control>{label4,label7,flp_panel_4,},"0") },
                { 6, new ControlObj(null,null,"") },
                { 7, new ControlObj(null,null,"") },
            };
            Refresh_CommandContext();

            // Each tip is built from the control's own Minimum, Maximum and Invalid_Range, so a
            // designer change to the range changes the tip text; the alarm interval passes 1-29 as
            // its Invalid_Range.
            Show_Tip(NUD_THRESHOLD, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_THRESHOLD.Minimum, NUD_THRESHOLD.Maximum, NUD_THRESHOLD.Invalid_Range));
            Show_Tip(NUD_VALIDITY, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_VALIDITY.Minimum, NUD_VALIDITY.Maximum, NUD_VALIDITY.Invalid_Range));
            Show_Tip(NUD_ALARM_INTERVAL, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_ALARM_INTERVAL.Minimum, NUD_ALARM_INTERVAL.Maximum, NUD_ALARM_INTERVAL.Invalid_Range));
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
            // Returns true on every call without reading any control.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
