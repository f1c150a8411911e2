/*
 * Edits the QMS server settings command. Nine positional parameters are bound to the designer
 * controls through Dic_Index_ControlObj. GetCommandContext turns the current control values into
 * an AT@ set command, and ParseCommand writes a device reply back into the same controls.
 * Positions 1, 8 and 9 carry no control. Position 7 is handled by hand in both directions, as
 * either "0" or an "HH|MM" daily time. The constructor fills the dictionary before it calls
 * Refresh_CommandContext.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    public partial class QMSCFG : UC
    {
        public QMSCFG()
        {
            InitializeComponent();
            // Keys are parameter positions in the command. Each entry pairs the editing control
            // with its labels and panel and a default value string. GetCommandContext never reads
            // position 7's default, because it writes that field itself.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                {1,new ControlObj(null,null,string.Empty)},
                {2,new ControlObj(TB_IPADDR,new List<Control>(){label3,flp_panel_1},string.Empty)},
                {3,new ControlObj(NUD_SERVERPORT,new List<Control>(){label1,flp_panel_3},"30059")},
                {4,new ControlObj(CB_TRANSMISSIONMODE,new List<Control>(){label7,flp_panel_2},"0")},
                {5,new ControlObj(CB_CONNECTIONMODE,new List<Control>(){label6,flp_panel_4},"0")},
                {6,new ControlObj(NUD_STAYTIME,new List<Control>(){label10,label11,flp_panel_5},"10")},
                {7,new ControlObj(SWITCH_CONNECTION,new List<Control>(){NUD_HOUR,NUD_MINUTE,label8,label9,flp_panel_6},"1")},
                {8,new ControlObj(null,null,string.Empty)},
                {9,new ControlObj(null,null,string.Empty)}
            };
            Refresh_CommandContext();

            // The tooltips show the allowed ranges set in the designer: 1–65535 for the port, and
            // 0–3600 for the stay time, whose minimum is the NumericUpDown default of 0.
            this.Show_Tip(NUD_SERVERPORT, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_SERVERPORT.Minimum
               , NUD_SERVERPORT.Maximum, NUD_SERVERPORT.Invalid_Range));
            this.Show_Tip(NUD_STAYTIME, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_STAYTIME.Minimum
                , NUD_STAYTIME.Maximum, NUD_STAYTIME.Invalid_Range));
        }
        public override string GetCommandContext(object sender, EventArgs e)
        {
            // Only a change from the switch updates the hour and minute boxes, so their enabled
            // state follows Checked.
            if(sender!=null && sender.Equals(SWITCH_CONNECTION))
            {
                NUD_HOUR.Enabled = NUD_MINUTE.Enabled = SWITCH_CONNECTION.Checked;
            }
            string str = string.Empty;
            // Walks positions 1 to 9 in order and appends each value followed by a comma. Every
            // position keeps its slot even when its value is empty, and str is never empty after
            // the loop.
            for (int i = 1; i <= Dic_Index_ControlObj.Keys.Count; i++)
            {
                if(i == 5)
                {
                    // Stay time can be edited only for connection modes 0 and 1; any other mode
                    // disables it.
                    if(CB_CONNECTIONMODE.Real_Value == "0" || CB_CONNECTIONMODE.Real_Value == "1")
                    {
                        NUD_STAYTIME.Enabled = true;
                    }
                    else
                    {
                        NUD_STAYTIME.Enabled = false;
                    }
                    str += Dic_Index_ControlObj[i].Get_Control_Value() + ",";
                }
                else if(i==7)
                {
                    // With the switch on, hour 2 and minute 5 give "02|05,". With it off, the
                    // field is "0,".
                    str += SWITCH_CONNECTION.Checked ? NUD_HOUR.Value.ToString("00")+"|"+NUD_MINUTE.Value.ToString("00")+"," : "0,";
                }
                else
                {
                    str += Dic_Index_ControlObj[i].Get_Control_Value() + ",";
                }
            }
            if (!string.IsNullOrEmpty(str))
            {
                // The last field's trailing comma sits directly before FFFF.
                str = string.Format("AT@{0}={1},{2}FFFF$", Command, StaticPublicHelpers.GetDevicePassword(false), str);
            }
            return str;
        }
        public override bool ParseCommand(string str)
        {
            bool state = true;
            try
            {
                // i - (start - 1) turns an array index into a dictionary key, so the element at
                // StartIndexParseCommand maps to key 1. The trailing elements counted by
                // GetStartIndexParseCommandLength are skipped.
                string[] command_array = str.Split(',');
                for (int i = PublicParams.StartIndexParseCommand; i < command_array.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    if(i - (PublicParams.StartIndexParseCommand - 1) == 7)
                    {
                        // "0" turns the switch off. Anything else is read as "HH|MM", so "02|30"
                        // sets hour 2 and minute 30. A value without '|', or one outside 0–23 or
                        // 0–59, throws and ends in the catch.
                        if (command_array[i].Equals("0"))
                        {
                            SWITCH_CONNECTION.Checked = false;
                        }
                        else
                        {
                            SWITCH_CONNECTION.Checked = true;
                            NUD_HOUR.Value = decimal.Parse(command_array[i].Split('|')[0]);
                            NUD_MINUTE.Value = decimal.Parse(command_array[i].Split('|')[1]);
                        }
                    }
                    else
                    {
                        // A field that fails to parse clears state, but the loop goes on, so later
                        // fields are still applied.
                        if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(command_array[i]))
                            state = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops parsing at that field and leaves earlier fields applied. The
                // raw reply is logged.
                state = false;
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
            }
            return state;
        }

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        public override bool Check_Params_Valid()
        {
            // Accepts any input; this control adds no checks beyond the controls' own ranges.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
