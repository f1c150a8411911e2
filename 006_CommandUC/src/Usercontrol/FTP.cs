/*
 * Sets up the FTP command panel, binding mode, server address, port, file path, user name and
 * password to keys 2 to 7 of Dic_Index_ControlObj, each with its label and row panel. The designer
 * caps the text fields at 128, 59, 32 and 32 characters, bars commas in them, and lets the port go
 * up to 65535. Every override except Check_Params_Valid defers to UC, and unlike FDD no range tip
 * is attached to the numeric port field.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    /// <summary>
    /// FTP Server configuration.
    /// </summary>
    public partial class FTP : UC
    {
        public FTP()
        {
            InitializeComponent();

            // Keys 1 to 9; keys 1, 8 and 9 have no control. Each default must fit its control:
            // port "21" is within the 65535 maximum, and "torvanor" (8 characters) is under the
            // 59-character path limit.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj> { { 1, new ControlObj(null, null, string.Empty) },
                                                                     { 2, new ControlObj(CB_FTPMode, new List<Control> { label1,flp_panel_1}, "0") },
                                                                     { 3, new ControlObj(TB_FTPServerIPAddress, new List<Control> { label2,flp_panel_2}, string.Empty) },
                                                                     { 4, new ControlObj(NUD_FTPServerPort, new List<Control> { label3,flp_panel_3}, "21") },
                                                                     { 5, new ControlObj(TB_FilePath, new List<Control> { label4,flp_panel_4}, "torvanor") },
                                                                     { 6, new ControlObj(TB_FTPUserName, new List<Control> { label5,flp_panel_5}, string.Empty) },
                                                                     { 7, new ControlObj(TB_FTPPassword, new List<Control> { label6,flp_panel_6}, string.Empty) },
                                                                     { 8, new ControlObj(null, null, string.Empty) },
                                                                     { 9, new ControlObj(null, null, string.Empty) },
                        };

            // Runs only after the map above is assigned, the same order FDD uses.
            Refresh_CommandContext();


        }

        public override string GetCommandContext(object sender, EventArgs e) { return base.GetCommandContext(sender, e); }
        public override bool ParseCommand(string str) { return base.ParseCommand(str); }
        public override void Refresh_Params() { base.Refresh_Params(); }
        /// <summary>
        /// Returns true without calling the base method, so no check here rejects an empty address,
        /// user name or password.
        /// </summary>
        public override bool Check_Params_Valid() { return true; }
        public override void Update_UI_Reference(object[] args) { base.Update_UI_Reference(args); }

    }
}
