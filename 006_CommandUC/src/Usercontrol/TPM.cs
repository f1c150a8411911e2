/*
 * Builds the TPM command editor, which keeps one command per alarm ID. The constructor maps
 * parameter positions 1–10 to controls with their defaults, marks the alarm-ID combo as the key,
 * and seeds a default command for each ID from 0 to 9. GetCommandContext first reloads the stored
 * command when the alarm-ID combo triggers it. It then rebuilds the AT@ string from the controls
 * and saves it under the current ID. ParseCommand walks a '+'-joined reply, switching the alarm ID
 * for each entry and filling the controls, then restores the ID that was selected before.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class TPM : UC
    {
        public TPM()
        {
            InitializeComponent();

            #region MT变量
            // Keys are parameter positions in command order. Entries 8–10 have no control and an
            // empty default, which keeps the field count at ten.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1, new ControlObj(CB_TPM_AlarmID,new List<Control> { label1,flp_panel_1}, "0")},
                { 2, new ControlObj(CB_TPM_Type,new List<Control> { label2,flp_panel_2}, "0")},
                { 3, new ControlObj(TB_SensorID,new List<Control> { label3,flp_panel_3}, "")},
                { 4, new ControlObj(CB_TirePressureAlarmMode,new List<Control> { label8,flp_panel_4}, "0")},
                { 5, new ControlObj(NUD_LowTirePressure,new List<Control> { label4,label10,flp_panel_5}, "150")},
                { 6, new ControlObj(NUD_HighTirePressure,new List<Control> { label5,label11,flp_panel_6}, "300")},
                { 7, new ControlObj(NUD_AlarmInterval,new List<Control> { label7,label6,flp_panel_7},"60")},
                { 8, new ControlObj(null, null, "")},
                { 9, new ControlObj(null, null, "")},
                { 10, new ControlObj(null, null, "")}
            };
            Dic_Index_ControlObj[1].Set_Control_MultiKey(); //设定Key
            #endregion

            #region 内部数据初始化
            Command_Multi = true;
            foreach (string a in CB_TPM_AlarmID.Items)
            {
                // The seeded fields match the defaults of keys 2–7. For ID "3" this gives
                // AT@TPM=<password>,3,0,,0,150,300,60,,,,FFFF$.
                Dic_Index_CommandContext.Add(a, $"AT@{Command}={StaticPublicHelpers.GetDevicePassword(false)},{a},0,,0,150,300,60,,,,FFFF$");
            }
            Refresh_CommandContext();
            Load += (sender, e) =>
            {
                // The trim is deferred to Load and passes false as its first flag, while the
                // public ResetExcessCommandContext passes true.
                Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_TPM_AlarmID, false, false, 0);
            };
            #endregion
            
            #region Tip
            // Each tip is built from the control's own Minimum, Maximum and Invalid_Range. For
            // example, the alarm interval tip covers 0–86400 with 1–29 listed as invalid.
            Show_Tip(NUD_LowTirePressure, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_LowTirePressure.Minimum, NUD_LowTirePressure.Maximum, NUD_LowTirePressure.Invalid_Range));
            Show_Tip(NUD_HighTirePressure, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_HighTirePressure.Minimum, NUD_HighTirePressure.Maximum, NUD_HighTirePressure.Invalid_Range));
            Show_Tip(NUD_AlarmInterval, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_AlarmInterval.Minimum, NUD_AlarmInterval.Maximum, NUD_AlarmInterval.Invalid_Range));
            #endregion
        }


        public void ResetExcessCommandContext()
        {
            Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_TPM_AlarmID, true, false, 0);
        }


        public override string GetCommandContext(object sender, EventArgs e)
        {
            if (sender != null && sender.Equals(CB_TPM_AlarmID))
            {
                //获取对应ID下的命令
                if (Dic_Index_CommandContext.Keys.Contains(CB_TPM_AlarmID.Real_Value))
                {
                    ParseCommandContext(Dic_Index_CommandContext[CB_TPM_AlarmID.Real_Value], ",,,,,,");//保持关联的控件，不清除空值
                }
                else//无记录执行默认
                {
                    Refresh_Params();
                }
            }
            #region 获取命令
            string _GetText = string.Empty;
            // This relies on the keys running from 1 to Count with no gaps; a missing key would
            // throw KeyNotFoundException. Every value gets a trailing comma, so FFFF$ is appended
            // straight after the tenth comma.
            for (int i = 1; i <= Dic_Index_ControlObj.Keys.Count; i++)
            {
                _GetText += Dic_Index_ControlObj[i].Get_Control_Value() + ",";
            }
            //获取实际控件场合
            if (!string.IsNullOrEmpty(_GetText))
            {
                _GetText = $"AT@{Command}={StaticPublicHelpers.GetDevicePassword(false)},{_GetText}FFFF$";
            }
            if (Command_Multi)
            {
                //保存当前命令
                if (Dic_Index_CommandContext.Keys.Contains(CB_TPM_AlarmID.Real_Value))
                {
                    // Storing under the selected ID lets a later switch back to this ID restore
                    // the text through the branch above.
                    Dic_Index_CommandContext[CB_TPM_AlarmID.Real_Value] = _GetText;
                }
                else//Add
                {
                    Dic_Index_CommandContext.Add(CB_TPM_AlarmID.Real_Value, _GetText);
                }
            }
            return _GetText;
            #endregion
        }


        public override bool ParseCommand(string str)
        {
            bool b = true;
            try
            {
                // A reply may hold several entries joined by '+'. In each entry, the field at 5 +
                // IndexAdd is the alarm ID, and entries whose ID is "-1" are skipped.
                string[] _CommandArray = str.Split('+');
                string currentAlarmId = CB_TPM_AlarmID.Real_Value;
                if (_CommandArray.Count() > 0)
                {

                    foreach (string cmd in _CommandArray)
                    {
                        if (!string.IsNullOrWhiteSpace(cmd))
                        {
                            string[] _Params = cmd.Split(',');
                            if (_Params[(5 + PublicParams.IndexAdd)] != "-1")
                            {
                                CB_TPM_AlarmID.Real_Value = _Params[(5 + PublicParams.IndexAdd)];

                                // Field i fills control key i - (StartIndexParseCommand - 1), so
                                // the first parsed field lands on key 1. Trailing fields are
                                // excluded using the length from GetStartIndexParseCommandLength.
                                // A failed parse only clears b, and the loop continues with the
                                // remaining fields.
                                for (int i = PublicParams.StartIndexParseCommand; i < _Params.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(str); i++)
                                {
                                    if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(_Params[i]))
                                    {
                                        b = false;
                                    }
                                }

                            }
                        }
                    }
                    //回复原状
                    CB_TPM_AlarmID.Real_Value = currentAlarmId;
                }

            }
            catch (Exception err)
            {
                // Controls filled before the exception keep their new values; only the result
                // reports failure.
                b = false;
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + err.ToString(), "MT");
            }
            return b;
        }


        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }


        public override bool Check_Params_Valid()
        {
            // This always reports valid, and no cross-field check between low and high pressure is
            // made here.
            return true;
        }


        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

    }
}
