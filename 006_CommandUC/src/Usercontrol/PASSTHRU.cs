/*
 * Builds the PASSTHRU command line for a pass-through editor. The constructor reads the device
 * protocol's field definitions to decide whether the Respond field is sent, registers the
 * on-screen controls by field position counted from 1, and then refreshes the command text.
 * GetCommandContext walks those positions in order, appends each field's value with a trailing
 * comma, and wraps the result with the device password and the FFFF$ ending. Parsing, parameter
 * refresh and UI reference updates defer to the base UC class.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class PASSTHRU : UC
    {
        /// <summary>
        /// Starts true. GetUIReference sets it false when the protocol gives field 4 a length of
        /// zero; after that, GetCommandContext writes field 4 as an empty slot instead of the
        /// Respond value.
        /// </summary>
        private bool isRespond = true;

        public PASSTHRU()
        {
            InitializeComponent();
            // Runs before the first Refresh_CommandContext call below, so isRespond is already
            // settled when the command text is first built here.
            GetUIReference();
            // Keys are field positions counted from 1, and entries with a null control stand for
            // positions that have no input. GetCommandContext looks keys up as 1 to Count, so the
            // positions must stay contiguous.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>() {
                {1, new ControlObj(null, null, "")},
                {2, new ControlObj(CB_Target_PASSTHRU, new List<Control>() { label1 }, "1")},
                {3, new ControlObj(null, null, "")},
                {4, new ControlObj(CB_Respond_PASSTHRU, new List<Control>() { label2 }, "")},
                {5, new ControlObj(NUD_RespondTimeout, new List<Control>() { label3, label6 }, "")},
                {6, new ControlObj(null, null, "")},
                {7, new ControlObj(CB_DataType_PASSTHRU, new List<Control>() { label4 }, "1")},
                {8, new ControlObj(TB_Data, new List<Control>() { label5 }, "")},
            };
            Refresh_CommandContext();
        }

        private void GetUIReference()
        {
            // Position of the Respond field in the protocol definitions, matching key 4 below.
            int IndexLocation = 4;
            // Any failure, such as no entry for this command or for position 4, is ignored and
            // leaves isRespond true.
            try
            {
                Dictionary<int, FieldDefineClass> DicFieldDefines = UCStaticParams.device_obj.Protocol_Obj.Dic_Passthrough_IdxDetails[Command];
                if (DicFieldDefines[IndexLocation].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Len) &&
               DicFieldDefines[IndexLocation].Len == 0)
                { isRespond = false; }
            }
            catch (System.Exception)
            {
            }
        }

        private void PASSTHRU_SizeChanged(object sender, System.EventArgs e)
        {
        }

        public override string GetCommandContext(object sender, System.EventArgs e)
        {
            // Only a change of the Respond box toggles the timeout input: it is enabled for "1"
            // and disabled otherwise.
            if (sender != null && sender.Equals(CB_Respond_PASSTHRU))
            {
                if (NUD_RespondTimeout.Visible)
                {
                    NUD_RespondTimeout.Enabled = CB_Respond_PASSTHRU.Real_Value == "1";
                }
            }
            string Para = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                // At position 7, the Data box limit is set by data type before position 8 is read:
                // 128 characters for type 1, and 256 for every other type.
                if (i + 1 == 7)
                {
                    if (CB_DataType_PASSTHRU.Real_Value == "1")
                    {
                        TB_Data.MaxLength = 128;
                    }
                    else if (CB_DataType_PASSTHRU.Real_Value == "2")
                    {
                        TB_Data.MaxLength = 128 * 2;
                    }
                    else
                    {
                        TB_Data.MaxLength = 128 * 2;
                    }
                }
                if (i + 1 == 4)
                {
                    if (!isRespond)
                    {
                        Para += ",";
                    }
                    else
                    {
                        Para += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5 && NUD_RespondTimeout.Visible)
                {
                    // With Respond "1" and a timeout of 30 this adds "30,"; with any other Respond
                    // value it adds only ",".
                    Para += (CB_Respond_PASSTHRU.Real_Value == "1" ? NUD_RespondTimeout.Value.ToString() : "") + ",";
                }
                else
                {
                    Para += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            if (!string.IsNullOrEmpty(Para))
            {
                // For example, a Para of "a,b," becomes "AT@PASSTHRU=<password>,a,b,FFFF$". Every
                // pass appends a comma, so Para is empty only when no positions are registered,
                // and then an empty string is returned.
                Para = $"AT@{Command}={Comm.StaticPublicHelpers.GetDevicePassword(false)},{Para}FFFF$";
            }
            return Para;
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
        /// Accepts any inputs; no field is checked here.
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
