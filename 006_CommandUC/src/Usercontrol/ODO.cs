/*
 * Odometer settings panel for the ODO command. The constructor lays out the designer controls,
 * maps each parameter index to its input control, the labels and panel grouped with it, and a
 * default value, then refreshes the command text and attaches a range tip to the mileage box.
 * Parsing, command building, parameter refresh and UI updates all defer to the UC base.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class ODO : UC
    {
        public ODO()
        {
            InitializeComponent();
            // Index 1 is the mode combo (default "0"), index 2 the initial mileage (default "0");
            // index 3 has no control and an empty default.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                    { 1,new ControlObj(CB_MODE,new List<Control>{ this.label2,this.flp_panel_1 },"0") },
                    { 2,new ControlObj(NUD_INITIAL_MILEAGE,new List<Control>{ this.label3,this.label1 ,this.flp_panel_2},"0") },
                    { 3,new ControlObj(null,null,String.Empty) },
            };

            this.Refresh_CommandContext();
            // The tip text comes from the mileage box's own Minimum, Maximum and empty
            // Invalid_Range, as set in the designer.
            Show_Tip(NUD_INITIAL_MILEAGE, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD,
                                                                         NUD_INITIAL_MILEAGE.Minimum,
                                                                         NUD_INITIAL_MILEAGE.Maximum,
                                                                         NUD_INITIAL_MILEAGE.Invalid_Range));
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

        public override bool Check_Params_Valid()
        {
            // No check is made here, so any mode and mileage pair is accepted.
            return true;
        }

        public override void Update_UI_Reference(Object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
