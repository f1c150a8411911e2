/*
 * Builds the settings panel for the recorder picture command: the constructor lays out the
 * designer controls, then maps numbered positions to combo boxes and the labels and panels around
 * them, and then refreshes the command text. Each override except Check_Params_Valid simply defers
 * to the base class.
 */
using SharedClass;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class RECPPC : UC
    {
        public RECPPC()
        {
            InitializeComponent();

            // Keys 1, 3 and 8 to 10 get no control; each other key pairs a combo box with its
            // label and enclosing panel.
            this.Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1,new ControlObj(null,null) },
                { 2,new ControlObj(CB_RECPPC_Mode,new List<Control>{label1,flp_panel_1}, "0") },
                { 3,new ControlObj(null,null) },
                { 4,new ControlObj(CB_FrontCameraPictureResolution,new List<Control>{label3,flp_panel_3}, "1") },
                { 5,new ControlObj(CB_FrontCameraCompressionQuality,new List<Control>{label2,flp_panel_2}, "2") },
                { 6,new ControlObj(CB_InteriorCameraPictureResolution,new List<Control>{label4,flp_panel_5}, "2") },
                { 7,new ControlObj(CB_InteriorCameraCompressionQuality,new List<Control>{label5,flp_panel_4}, "2") },
                { 8,new ControlObj(null,null) },
                { 9,new ControlObj(null,null) },
                { 10,new ControlObj(null,null) },
            };
            this.Refresh_CommandContext();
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
        /// Returns true in every case, and the base check is never called.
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
