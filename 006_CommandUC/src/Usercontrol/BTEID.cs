/*
 * Builds the BTEID panel with two editable slots, the ID type combo and the beacon ID text box,
 * plus two backup slots with no control. Once the layout is created, the slots are mapped to their
 * controls and starting strings and the command text is refreshed. All other work is handed to UC.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class BTEID : UC
    {
        private enum Params_Index
        {
            beaconIDType = 1,
            beaconID = 2,
            BackUp1 = 3,
            BackUp2 = 4
        }

        public BTEID():
            base()
        {
            InitializeComponent();

            // The beacon ID starts as twelve zeros, which matches the text box's MaxLength of 12.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                {(int)Params_Index.beaconIDType, new ControlObj(CB_MODE,new List<Control>{ label6,flp_panel_1},"0") },
                {(int)Params_Index.beaconID, new ControlObj(TB_BeaconID,new List<Control>{ label1,flp_panel_2},"000000000000") },
                {(int)Params_Index.BackUp1, new ControlObj(null,null,String.Empty) },
                {(int)Params_Index.BackUp2, new ControlObj(null,null,String.Empty) }
            };

            Refresh_CommandContext();
        }

        public override string GetCommandContext(object sender, EventArgs e)
        {
            return base.GetCommandContext(sender,e);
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
            // Accepts any values without a check.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

    }
}
