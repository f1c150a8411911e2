using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommandUC.Comm;
using CommandUC.Models;

namespace CommandUC.Usercontrol
{
    /// <summary>
    /// Quick Start Settings: "AT@QSS=&lt;password&gt;,&lt;parameters&gt;,FFFF$". The fields are typed as one text,
    /// separated by ',' as the device takes them, e.g. "1,0,30" gives "AT@QSS=pwd,1,0,30,FFFF$".
    /// The APN, BSS and NET pages of the same preset hand their values over on every change; the
    /// page gathers them in one QSSModel.
    /// </summary>
    public partial class QSS : UC
    {
        /// <summary>
        /// The preset whose APN, BSS and NET pages feed this page.
        /// </summary>
        private readonly OperationPreset ucPreset;

        /// <summary>
        /// The values the APN, BSS and NET pages handed over last.
        /// </summary>
        public QSSModel Model { get; } = new QSSModel();

        public QSS(OperationPreset preset)
        {
            InitializeComponent();
            ucPreset = preset;

            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1, new ControlObj(TB_PARAMS, new List<Control> { label1, flp_panel_1 }, string.Empty) },
            };

            Refresh_CommandContext();
        }

        public override string GetCommandContext(object sender, EventArgs e)
        {
            return base.GetCommandContext(sender, e);
        }

        /// <summary>
        /// Every field of the reply after the password goes back into the parameter box, joined by ','.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            bool ret = true;
            try
            {
                int tail = StaticPublicHelpers.GetStartIndexParseCommandLength(str);
                int first = PublicParams.StartIndexParseCommand + 0;
                foreach (string record in str.StartsWith(",,,,,,AT@") ? new string[] { str } : str.Split('+'))
                {
                    if (string.IsNullOrWhiteSpace(record))
                        continue;
                    string[] vals = record.Split(',');
                    if (vals.Length - tail < first)
                    {
                        ret = false;
                        continue;
                    }
                    TB_PARAMS.Text = string.Join(",", vals, first, vals.Length - tail - first);
                }
            }
            catch (Exception ex)
            {
                ret = false;
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + ex.ToString(), "MT");
            }
            return ret;
        }

        public void APNCustomSynchronous(QSSModel model)
        {
            Model.Apn = model.Apn;
            Model.UserName = model.UserName;
            Model.Password = model.Password;
            Model.Authentication = model.Authentication;
        }

        public void BSSCustomSynchronous(QSSModel model)
        {
            Model.IP_Address = model.IP_Address;
            Model.Port = model.Port;
            Model.Transmission_Mode = model.Transmission_Mode;
            Model.Connection_Mode = model.Connection_Mode;
            Model.Stay_Time = model.Stay_Time;
            Model.Connection_Time_Switch = model.Connection_Time_Switch;
            Model.Connection_Time_Switch2 = model.Connection_Time_Switch2;
            Model.Connection_Time_Switch3 = model.Connection_Time_Switch3;
            Model.Hour = model.Hour;
            Model.Minute = model.Minute;
            Model.Hour2 = model.Hour2;
            Model.Minute2 = model.Minute2;
            Model.Hour3 = model.Hour3;
            Model.Minute3 = model.Minute3;
            Model.Auto = model.Auto;
            Model.Fixed_Port_Checked = model.Fixed_Port_Checked;
            Model.Fixed_Port = model.Fixed_Port;
            Model.Connection_Time_Randomness = model.Connection_Time_Randomness;
            Model.Server_Mode = model.Server_Mode;
            Model.Connection_Interval = model.Connection_Interval;
        }

        public void NETCustomSynchronous(QSSModel model)
        {
            Model.RAT_Selection = model.RAT_Selection;
            Model.LTE_RAT = model.LTE_RAT;
            Model.Manual_Network_Register = model.Manual_Network_Register;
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
    }
}
