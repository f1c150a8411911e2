/*
 * Builds the NFC settings command from three controls and reads device replies back into them. The
 * constructor maps command field positions 1 to 6 to controls through Dic_Index_ControlObj,
 * leaving 1, 5 and 6 without a control. GetCommandContext reads those positions in order into an
 * AT@NFC string, and ParseCommand fills them from a comma-separated reply. Both methods cap the
 * UID box at 32 characters for ASCII input and 64 otherwise, just before the UID field is handled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class NFC : UC
    {
        public NFC()
        {
            InitializeComponent();
            // Keys give the field position in the command, with defaults "0" for both combo boxes
            // and empty for the UID.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1,new ControlObj(null,null,string.Empty)},
                { 2,new ControlObj(CB_MODEL_NFC,new List<Control>{label1,flp_panel_1},"0")},
                { 3,new ControlObj(CB_UID_INPUT_TYPE,new List<Control>{label2,flp_panel_2},"0")},
                { 4,new ControlObj(TB_UID_NFC,new List<Control>{label3,flp_panel_3},string.Empty)},
                { 5,new ControlObj(null,null,string.Empty)},
                { 6,new ControlObj(null,null,string.Empty)},
            };
            // Called after the map is built, since it depends on Dic_Index_ControlObj being
            // filled.
            Refresh_CommandContext();
        }
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string Cmd = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                // i == 2 reads position 3, the input type, so the UID length limit is set before
                // position 4 is read.
                if (i == 2)
                {
                    if (CB_UID_INPUT_TYPE.Real_Value == "1")
                    {
                        TB_UID_NFC.MaxLength = 32;
                    }
                    else
                    {
                        TB_UID_NFC.MaxLength = 64;
                    }
                }
                // Every position adds a trailing comma, so Cmd is never empty here: values a..f
                // give "a,b,c,d,e,f,".
                Cmd += this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
            }

            if (!string.IsNullOrEmpty(Cmd))
            {
                // With password pw this gives "AT@NFC=pw,a,b,c,d,e,f,FFFF$".
                Cmd = string.Format("AT@{0}={1},{2}FFFF$", this.Command, Comm.StaticPublicHelpers.GetDevicePassword(false), Cmd);
            }

            return Cmd;
        }
        public override bool ParseCommand(string str)
        {
            bool IsOk = true;
            try
            {
                string[] StrArr = str.Split(',');
                // Field i maps to position i - (StartIndexParseCommand - 1), so the first parsed
                // field fills position 1.
                for (int i = Comm.PublicParams.StartIndexParseCommand; i < StrArr.Length - Comm.StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    if (i - (Comm.PublicParams.StartIndexParseCommand - 1) == 3)
                    {
                        if (CB_UID_INPUT_TYPE.Real_Value == "1")
                        {
                            TB_UID_NFC.MaxLength = 32;
                        }
                        else
                        {
                            TB_UID_NFC.MaxLength = 64;
                        }
                    }
                    // A field that fails to parse marks the result false, but the loop still
                    // parses the rest.
                    if (!Dic_Index_ControlObj[i - (Comm.PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(StrArr[i]))
                    {
                        IsOk = false;
                    }
                }
            }
            catch (Exception Ex)
            {
                // A reply with more fields than positions makes the dictionary lookup throw, which
                // ends up here.
                IsOk = false;
                Comm.PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + Ex.ToString(), "MT");
            }

            return IsOk;
        }
        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }
        public override bool Check_Params_Valid()
        {
            // No cross-field check is made for NFC.
            return true;
        }
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
