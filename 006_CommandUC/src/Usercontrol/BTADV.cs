/*
 * Builds the BTADV settings panel. The designer layout is created first. Each numbered parameter
 * slot is then tied to its input control, to the label and row panel that hold it, and to a
 * starting string, and the command text is refreshed. Parsing, building, refreshing and UI updates
 * are handed to UC unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class BTADV : UC
    {
        /// <summary>
        /// Slot numbers used as dictionary keys; they start at 1 and each member becomes one entry
        /// below.
        /// </summary>
        private enum Params_Index
        {
            /// <summary>
            /// Password, BackUp1 and BackUp2 get entries with no control and no related controls,
            /// so they hold slots without any on-screen field.
            /// </summary>
            Password = 1,
            AdvertisingMode = 2,
            AdvertisingTime = 3,
            AdvertisingType = 4,
            AdvertisingDataType = 5,
            BluetoothName = 6,
            DirectedAdvertisingMAC = 7,
            PowerLevel = 8,
            BackUp1 = 9,
            BackUp2 = 10
        }

        public BTADV():
            base()
        {
            // Must run first, because it creates the controls that the dictionary entries capture.
            InitializeComponent();

            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                {(int)Params_Index.Password, new ControlObj(null,null,String.Empty) },
                {(int)Params_Index.AdvertisingMode, new ControlObj(CB_BTADV_AdvertisingMode, new List<Control> {label4,flp_panel_1},"0") },
                {(int)Params_Index.AdvertisingTime, new ControlObj(NUD_AdvertisingTime,new List<Control> { label5, label7,flp_panel_2}, "0") },
                {(int)Params_Index.AdvertisingType, new ControlObj(CB_BTADV_AdvertisingType,new List<Control> {label3,flp_panel_3}, "0") },
                {(int)Params_Index.AdvertisingDataType, new ControlObj(CB_BTADV_AdvertisingDataType,new List<Control> { label6,flp_panel_4}, "0") },
                {(int)Params_Index.BluetoothName, new ControlObj(TB_BluetoothName,new List<Control> { label1,flp_panel_5},"ROOT_%IMEI%")},
                {(int)Params_Index.DirectedAdvertisingMAC, new ControlObj(TB_DirectedAdvertisingMAC,new List<Control> { label2,flp_panel_6}, String.Empty)},
                {(int)Params_Index.PowerLevel, new ControlObj(CB_PowerLevel,new List<Control> { label8,flp_panel_7},"0")},
                {(int)Params_Index.BackUp1, new ControlObj(null,null,String.Empty) },
                {(int)Params_Index.BackUp2, new ControlObj(null,null,String.Empty) }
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

        /// <summary>
        /// Returns true for any values; the limits shown are those set on the controls in the
        /// designer, such as a 1440 maximum for the time and 26 or 12 characters for the name and
        /// MAC.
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
