/*
 * Builds the AT@APN command from the APN, user name, password and authentication choice entered in
 * this control, and mirrors those values to a matching QSS control. The constructor maps the four
 * inputs to positions 2–5 of the parameter list, with control-less slots at 1 and 6.
 * GetCommandContext joins all positions into the command string. Each time it does so, it also
 * pushes the values to the QSS control for this control's preset, unless CustomSynchronous is
 * writing values in from elsewhere.
 */
using CommandUC.Comm;
using CommandUC.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class APN : UC
    {
        /// <summary>
        /// Set only inside CustomSynchronous. While it is true, GetCommandContext skips forwarding
        /// values to QSS, so values that arrive from another control are not echoed back.
        /// </summary>
        bool isOtherForm = false;
        /// <summary>
        /// Chooses which command dictionary and QSS key GetCommandContext syncs to. It stays
        /// Preset1 until the constructor replaces it.
        /// </summary>
        OperationPreset ucPreset = OperationPreset.Preset1;

        public APN(OperationPreset preset)
        {
            InitializeComponent();
            ucPreset = preset;
            Show_Tip(TB_APN, "Access Point Name");
            // Keys must run from 1 to N with no gaps, because GetCommandContext reads them as i +
            // 1 for each i below the key count. A missing key would throw KeyNotFoundException.
            // Slot 5 starts at "0", which matches the combo's "0-None" item.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1, new ControlObj(null,null, string.Empty) },
                { 2, new ControlObj(TB_APN,new List<Control>{label4, flp_panel_1}, string.Empty) },
                { 3, new ControlObj(TB_USERNAME,new List<Control>{label3, flp_panel_3}, string.Empty) },                
                { 4, new ControlObj(TB_PASSWORD,new List<Control>{label5, flp_panel_2}, string.Empty) },
                { 5, new ControlObj(CB_AUTH,new List<Control>{label6, flp_panel_4}, "0") },
                { 6, new ControlObj(null,null, string.Empty)}
            };
            Refresh_CommandContext();
        }

        public override string GetCommandContext(object sender, EventArgs e)
        {
            string context = string.Empty;
            // Example: with APN "internet", user "u", password "p" and authentication "3", slots
            // 2–5 add "internet,u,p,3,". Each slot, including the last, is followed by a comma, so
            // a comma always comes just before FFFF$.
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                context += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
            }
            // With six slots the loop always appends commas, so this check never sees an empty
            // string.
            if (!string.IsNullOrEmpty(context))
            {
                // The device password goes in front of the parameters, and FFFF$ closes the
                // command.
                context = $"AT@{Command}={StaticPublicHelpers.GetDevicePassword(false)},{context}FFFF$";
            }
            if (!string.IsNullOrEmpty(context) && !isOtherForm)
            {
                // Preset0 and any unlisted preset look up the plain "QSS" key in dic_command_uc_1.
                // Presets 1–3 each use their own dictionary and a key built by GetUcPresetKey. If
                // no QSS control is found, nothing is synced, but the command is still returned.
                switch (ucPreset)
                {
                    case OperationPreset.Preset0:
                        var qss1 = UCStaticParams.dic_command_uc_1.Where(w => w.Key == "QSS").Select(s => s.Value).FirstOrDefault() as QSS;
                        if (qss1 != null)
                        {
                            qss1.APNCustomSynchronous(new QSSModel()
                            {
                                Apn = TB_APN.Text,
                                Password = TB_PASSWORD.Text,
                                UserName = TB_USERNAME.Text,
                                Authentication = CB_AUTH.Real_Value
                            });
                        }
                        break;
                    case OperationPreset.Preset1:
                        var qss2 = UCStaticParams.dic_command_uc_2.Where(w => w.Key == StaticPublicHelpers.GetUcPresetKey(nameof(QSS), OperationPreset.Preset1, OperationPresetType.Add)).Select(s => s.Value).FirstOrDefault() as QSS;
                        if (qss2 != null)
                        {
                            qss2.APNCustomSynchronous(new QSSModel()
                            {
                                Apn = TB_APN.Text,
                                Password = TB_PASSWORD.Text,
                                UserName = TB_USERNAME.Text,
                                Authentication = CB_AUTH.Real_Value
                            });
                        }
                        break;
                    case OperationPreset.Preset2:
                        var qss3 = UCStaticParams.dic_command_uc_3.Where(w => w.Key == StaticPublicHelpers.GetUcPresetKey(nameof(QSS), OperationPreset.Preset2, OperationPresetType.Add)).Select(s => s.Value).FirstOrDefault() as QSS;
                        if (qss3 != null)
                        {
                            qss3.APNCustomSynchronous(new QSSModel()
                            {
                                Apn = TB_APN.Text,
                                Password = TB_PASSWORD.Text,
                                UserName = TB_USERNAME.Text,
                                Authentication = CB_AUTH.Real_Value
                            });
                        }
                        break;
                    case OperationPreset.Preset3:
                        var qss4 = UCStaticParams.dic_command_uc_4.Where(w => w.Key == StaticPublicHelpers.GetUcPresetKey(nameof(QSS), OperationPreset.Preset3, OperationPresetType.Add)).Select(s => s.Value).FirstOrDefault() as QSS;
                        if (qss4 != null)
                        {
                            qss4.APNCustomSynchronous(new QSSModel()
                            {
                                Apn = TB_APN.Text,
                                Password = TB_PASSWORD.Text,
                                UserName = TB_USERNAME.Text,
                                Authentication = CB_AUTH.Real_Value
                            });
                        }
                        break;
                    default:
                        var qss = UCStaticParams.dic_command_uc_1.Where(w => w.Key == "QSS").Select(s => s.Value).FirstOrDefault() as QSS;
                        if (qss != null)
                        {
                            qss.APNCustomSynchronous(new QSSModel()
                            {
                                Apn = TB_APN.Text,
                                Password = TB_PASSWORD.Text,
                                UserName = TB_USERNAME.Text,
                                Authentication = CB_AUTH.Real_Value
                            });
                        }
                        break;
                }
            }

            return context;
        }

        /// <summary>
        /// ParseCommand, Refresh_Params and Update_UI_Reference only delegate to the base class.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            return base.ParseCommand(str);
        }

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        /// <summary>
        /// 根据界面逻辑自定义
        /// </summary>
        /// <returns></returns>
        public override bool Check_Params_Valid()
        {
            // Always true. Input limits come from the designer settings instead: a maximum of 39
            // characters for the APN and 32 each for the user name and password.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

        /// <summary>
        /// Copies an APNModel into the inputs. CB_AUTH is set through Real_Value rather than
        /// through its display text.
        /// </summary>
        public void CustomSynchronous(APNModel model)
        {
            // Set before the assignments and cleared after them, so that if they cause the command
            // to be rebuilt, the values are not sent back to QSS.
            isOtherForm = true;
            TB_APN.Text = model.Apn;
            TB_PASSWORD.Text = model.Password;
            TB_USERNAME.Text = model.UserName;
            CB_AUTH.Real_Value = model.Authentication;
            isOtherForm = false;
        }
    }
}
