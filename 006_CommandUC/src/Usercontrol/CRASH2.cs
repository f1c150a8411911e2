/*
 * Maps the comma-separated fields of the CRASH2 command onto the designer's combo boxes and
 * numeric inputs. The constructor must run InitializeComponent first, because the index map built
 * next holds references to those controls. ParseCommand splits a reply string and hands each field
 * to the map entry for its position, then reports whether every field was accepted. The remaining
 * overrides defer to the base class or return a constant.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    public partial class CRASH2 : UC
    {
        public CRASH2()
        {
            InitializeComponent();

            #region 指令参数与UI界面建立关系
            // Keys 1 to 16 follow field order in the command. Keys 1, 15 and 16 have no control,
            // and every other key pairs one input with its labels and row panel plus a string such
            // as "100".
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>() { 
            {1,new ControlObj(null,null)},
            {2,new ControlObj(CB_MODE_CRASH2,new List<Control>(){ label6, flp_panel_1},"0")},
            {3,new ControlObj(CB_SamplingFrequency,new List<Control>(){ label3, label4, flp_panel_2},"100")},
            {4,new ControlObj(NUD_ThresholdX,new List<Control>(){ label5, label7, flp_panel_3},"50")},
            {5,new ControlObj(NUD_ThresholdY,new List<Control>(){ label17, label12, flp_panel_4},"50")},
            {6,new ControlObj(NUD_ThresholdZ,new List<Control>(){ label8, label15, flp_panel_5},"50")},
            {7,new ControlObj(CB_RecordSensorData,new List<Control>(){ label11, flp_panel_6},"1")},
            {8,new ControlObj(CB_AccelerationDirectionControl,new List<Control>(){ label13, flp_panel_7},"0")},
            {9,new ControlObj(NUD_SamplesBeforeCrash,new List<Control>(){ label14, flp_panel_8},"500")},
            {10,new ControlObj(NUD_SamplesAfterCrash,new List<Control>(){ label9, flp_panel_9},"500")},
            {11,new ControlObj(CB_RecordGNSSData,new List<Control>(){ label1, flp_panel_10},"1")},
            {12,new ControlObj(NUD_GNSSTimeBeforeCrash,new List<Control>(){ label18,label16, flp_panel_11},"30")},
            {13,new ControlObj(NUD_GNSSTimeAfterCrash,new List<Control>(){ label19,label10, flp_panel_12},"30")},
            {14,new ControlObj(NUD_CrashDuration,new List<Control>(){ label2,label20,flp_panel_13},"0")},
            {15,new ControlObj(null,null)},
            {16,new ControlObj(null,null)},
            };
            #endregion

            // Placed after the map is assigned, so the map is already set when this runs.
            Refresh_CommandContext();

            // The tips are built at Load from each input's current Minimum, Maximum and
            // Invalid_Range, so they match the designer bounds, for example 1 to 3600 for samples
            // before crash.
            this.Load += (s, e) =>
            {
                Show_Tip(NUD_ThresholdX, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_ThresholdX.Minimum, NUD_ThresholdX.Maximum, NUD_ThresholdX.Invalid_Range));
                Show_Tip(NUD_ThresholdY, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_ThresholdY.Minimum, NUD_ThresholdY.Maximum, NUD_ThresholdY.Invalid_Range));
                Show_Tip(NUD_ThresholdZ, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_ThresholdZ.Minimum, NUD_ThresholdZ.Maximum, NUD_ThresholdZ.Invalid_Range));
                Show_Tip(NUD_SamplesBeforeCrash, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_SamplesBeforeCrash.Minimum, NUD_SamplesBeforeCrash.Maximum, NUD_SamplesBeforeCrash.Invalid_Range));
                Show_Tip(NUD_SamplesAfterCrash, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_SamplesAfterCrash.Minimum, NUD_SamplesAfterCrash.Maximum, NUD_SamplesAfterCrash.Invalid_Range));
                Show_Tip(NUD_GNSSTimeBeforeCrash, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_GNSSTimeBeforeCrash.Minimum, NUD_GNSSTimeBeforeCrash.Maximum, NUD_GNSSTimeBeforeCrash.Invalid_Range));
                Show_Tip(NUD_GNSSTimeAfterCrash, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_GNSSTimeAfterCrash.Minimum, NUD_GNSSTimeAfterCrash.Maximum, NUD_GNSSTimeAfterCrash.Invalid_Range));
                Show_Tip(NUD_CrashDuration, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_CrashDuration.Minimum, NUD_CrashDuration.Maximum, NUD_CrashDuration.Invalid_Range));
            };

        }

        /// <summary>
        /// 获取指令内容（必须重写） 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            return base.GetCommandContext(sender, e);
        }

        /// <summary>
        /// 解析原始指令参数（必须重写）(主线程)
        /// </summary>
        /// <param name="str"></param>
        public override bool ParseCommand(string str)
        {
            bool result = true;
            try
            {
                string[] S_Text_Param = str.Split(',');
                // Subtracting the helper's count leaves that many trailing fields unparsed.
                int length = S_Text_Param.Length - StaticPublicHelpers.GetStartIndexParseCommandLength("");
                for (int i = PublicParams.StartIndexParseCommand; i < length; i++)
                {
                    // The shift makes the field at StartIndexParseCommand land on key 1, the next
                    // one on key 2, and so on.
                    var index = i - (PublicParams.StartIndexParseCommand - 1);
                    // A failing field clears the result but does not stop the loop, so later
                    // fields are still applied. An index with no key throws, which is caught
                    // below.
                    if (!Dic_Index_ControlObj[index].Parse_Control_Value(S_Text_Param[i]))
                    {
                        result = false;
                    }
                }
            }
            catch (Exception ex)
            {
                result = false;
                // The log keeps the whole input string along with the exception text.
                PublicHelpers.SaveErrorLog(string.Format(@"ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
            }
            return result;
        }

        /// <summary>
        /// 刷新指令参数（如果要在任意时刻执行，都为子线程操作）
        /// </summary>
        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        /// <summary>
        /// 检查当前的参数是否都有效
        /// </summary>
        /// <returns></returns>
        public override bool Check_Params_Valid()
        {
            // No range or combination checks run here, so every parameter set passes.
            return true;
        }

        /// <summary>
        /// 更新UI（子线程操作）
        /// </summary>
        /// <param name="args"></param>
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
