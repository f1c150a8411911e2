/*
 * Recorder-settings command control: the constructor builds the designer's combo boxes and binds
 * each to a numbered position in Dic_Index_ControlObj, then refreshes the command text. Parsing,
 * context building, parameter refresh and UI updates all pass straight to the UC base class.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace CommandUC.Usercontrol
{
    public partial class REC : UC
    {
        public REC()
        {
            InitializeComponent();
            // Keys 1 to 11 are positions, and entries 1, 6, 10 and 11 hold no control. Each
            // string, such as "4" for CB_FrameRate, matches the numeric prefix of one of that
            // box's items.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
             {
                {1,new ControlObj(null,null,string.Empty)},
                {2,new ControlObj(CB_RecordMode,new List<Control>{label1,flp_panel_1},"1")},
                {3,new ControlObj(CB_InteriorCameraOn,new List<Control>{label2,flp_panel_2},"1")},
                {4,new ControlObj(CB_RecordAudio,new List<Control>{label3,flp_panel_3},"1")},
                {5,new ControlObj(CB_RecordingBeep,new List<Control>{label4,flp_panel_4},"0")},
                {6,new ControlObj(null,null,string.Empty)},
                {7,new ControlObj(CB_VideoQualityofFrontCamera,new List<Control>{label5,flp_panel_5},"2")},
                {8,new ControlObj(CB_VideoQualityofInteriorCamera,new List<Control>{label6,flp_panel_6},"2")},
                {9,new ControlObj(CB_FrameRate,new List<Control>{label7,flp_panel_7},"4")},
                {10,new ControlObj(null,null,string.Empty)},
                {11,new ControlObj(null,null,string.Empty)},
             };

            // Called last, once InitializeComponent and the dictionary are both set up.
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

        /// <summary>
        /// Returns true for any input, with no per-field range check.
        /// </summary>
        public override bool Check_Params_Valid()
        {
            return true;
        }

        public override void Update_UI_Reference(Object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
