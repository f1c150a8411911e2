/*
 * Builds a CALL command panel whose four drop-downs (outgoing call, incoming call, number limit,
 * event message control) are mapped to parameter slots 2–5 of a ten-slot index. The other slots
 * hold empty entries, and parsing, refreshing and building the command text are passed to the base
 * UC class.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using SharedClass;

namespace CommandUC.Usercontrol
{
    public partial class CALL : UC
    {
        public CALL()
        {
            // Must run before the dictionary is built, because the entries capture the combo
            // boxes, labels and panels that it creates; reordering would store nulls.
            InitializeComponent();

            // Need Init
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1, new ControlObj(null,null,String.Empty) },
                { 2, new ControlObj(CB_OutgoingCall,new List<Control>(){ label1, flp_panel_1 }, "0") },
                { 3, new ControlObj(CB_IncomingCall,new List<Control>(){ label2, flp_panel_2 }, "0") },
                { 4, new ControlObj(CB_IncomingCallNumberLimit,new List<Control>(){ label3, flp_panel_3 }, "0") },
                { 5, new ControlObj(CB_EventMessageControl,new List<Control>(){ label4, flp_panel_4 }, "0") },
                { 6, new ControlObj(null,null,String.Empty) },
                { 7, new ControlObj(null,null,String.Empty) },
                { 8, new ControlObj(null,null,String.Empty) },
                { 9, new ControlObj(null,null,String.Empty) },
                { 10, new ControlObj(null,null,String.Empty) },
            };

            Refresh_CommandContext();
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
            // Always returns true, so no combination of selections is rejected here.
            return true;
        }
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
