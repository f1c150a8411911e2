/*
 * Builds and parses the PSM command for a power-saving settings panel. The constructor maps
 * thirteen comma-separated command positions to controls and default values. GetCommandContext
 * walks those positions in order to produce the AT@ string, and ParseCommand writes the fields of
 * a device reply back onto the same controls. Choosing a unit resets the wakeup interval's range,
 * and in hours mode the ValueChanged handler snaps the interval to an allowed step. Selecting mode
 * 1 removes the minutes unit from the unit list until another mode brings it back.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static CommandUC.Comm.PublicParams;
using static CommandUC.Comm.StaticPublicHelpers;

namespace CommandUC.Usercontrol
{
    public partial class PSM : UC
    {
        /// <summary>
        /// Allowed interval values in hours mode. A null set turns snapping off, which is also the
        /// state until a unit is first chosen.
        /// </summary>
        private HashSet<int> validValues;
        private int minValue;
        private int maxValue;
        /// <summary>
        /// Interval value seen by the previous ValueChanged call, used to tell whether the user
        /// stepped up or down.
        /// </summary>
        private decimal lastValue;
        /// <summary>
        /// Range the interval box had after InitializeComponent, restored when the unit code is
        /// neither 0 nor 1.
        /// </summary>
        private decimal initialMinimum;
        private decimal initialMaximum;

        /// <summary>
        /// Text of the minutes unit item while it is out of the list; empty means it has not been
        /// removed.
        /// </summary>
        private string unitMinutes = string.Empty;

        public PSM()
        {
            InitializeComponent();
            initialMinimum = NUD_WakeupInterval.Minimum;
            initialMaximum = NUD_WakeupInterval.Maximum;
            // Keys are 1-based field positions in the command, and entries with null controls
            // reserve positions that have no control here. Position 6 holds label9 only as a
            // placeholder, since building and parsing both handle that position separately.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1, new ControlObj(null, null, string.Empty)},
                { 2, new ControlObj(CB_MotionWakeup ,new List<Control>{ label4,flp_panel_1},"0")},
                { 3, new ControlObj(CB_PSM_Mode,new List<Control>{ label5,flp_panel_2},"0") },
                { 4, new ControlObj(null, null, string.Empty) },
                { 5, new ControlObj(null, null, string.Empty) },
                { 6, new ControlObj(label9,new List<Control>{ NUD_HOUR_FixedTimeofDay,NUD_MINUTE_FixedTimeofDay,label10,flp_panel_3},"1200") },
                { 7, new ControlObj(CB_FirstWakeupTime,new List<Control>{ label6,flp_panel_4},"0") },
                { 8, new ControlObj(NUD_WakeupInterval,new List<Control>{ label1,flp_panel_5},"1") },
                { 9, new ControlObj(CB_PSM_Unit,new List<Control>{ label2,flp_panel_6},"0") },
                { 10, new ControlObj(NUD_VarFrequency,new List<Control>{ label8,label7,flp_panel_7},"1") },
                { 11, new ControlObj(null, null, string.Empty) },
                { 12, new ControlObj(null, null, string.Empty) },
                { 13, new ControlObj(null, null, string.Empty) },
            };
            Refresh_CommandContext();
            Load += (sender, e) =>
            {
                Show_Tip(NUD_HOUR_FixedTimeofDay, PublicTip(EnmPublicTipInfo.NUD, NUD_HOUR_FixedTimeofDay.Minimum, NUD_HOUR_FixedTimeofDay.Maximum, NUD_HOUR_FixedTimeofDay.Invalid_Range));
                Show_Tip(NUD_MINUTE_FixedTimeofDay, PublicTip(EnmPublicTipInfo.NUD, NUD_MINUTE_FixedTimeofDay.Minimum, NUD_MINUTE_FixedTimeofDay.Maximum, NUD_MINUTE_FixedTimeofDay.Invalid_Range));
                Show_Tip(NUD_VarFrequency, PublicTip(EnmPublicTipInfo.NUD, NUD_VarFrequency.Minimum, NUD_VarFrequency.Maximum, NUD_VarFrequency.Invalid_Range));
            };
            // Only the wakeup interval is hooked, since it is the only box whose steps are
            // restricted.
            NUD_WakeupInterval.ValueChanged += NumericUpDown_ValueChanged;
        }

        public override string GetCommandContext(object sender, EventArgs e)
        {
            // A change of unit resets the interval range before the string is built. The code
            // before the dash is the unit, e.g. "0-Hours" gives 0.
            if (sender != null && sender.Equals(CB_PSM_Unit) && !string.IsNullOrWhiteSpace(CB_PSM_Unit.Real_Value))
            {
                ConfigureNumericUpDown(int.Parse(CB_PSM_Unit.Real_Value.Split('-')[0]));
            }

            string cmd = string.Empty;
            // Positions are visited in key order 1 to 13. The mode at position 3 is handled before
            // the unit at position 9 is read, so any change to the unit list below shows up in the
            // same string.
            for (int idx = 0; idx < Dic_Index_ControlObj.Keys.Count; idx++)
            {
                if (idx + 1 == 3)
                {
                    try
                    {
                        bool isContainOne = false;
                        foreach (var item in CB_PSM_Unit.Items)
                        {
                            if (item.ToString().Split('-')[0] == "1")
                            {
                                isContainOne = true;
                                break;
                            }
                        }
                        // Mode 1 allows no minutes unit: the minutes item is taken out and
                        // remembered, and the selection falls back to the first remaining unit.
                        if (isContainOne && CB_PSM_Mode.Real_Value == "1")
                        {
                            for (int i = 0; i < CB_PSM_Unit.Items.Count; i++)
                            {
                                if (CB_PSM_Unit.Items[i].ToString().Split('-')[0] == "1")
                                {
                                    unitMinutes = CB_PSM_Unit.Items[i].ToString();
                                    CB_PSM_Unit.Items.RemoveAt(i);
                                    if (CB_PSM_Unit.Items.Count > 0)
                                    {
                                        CB_PSM_Unit.SelectedIndex = 0;
                                    }
                                    break;
                                }
                            }
                        }
                        else if (!string.IsNullOrWhiteSpace(unitMinutes))
                        {
                            // For any other mode, a previously removed minutes item is added back
                            // once, at the end of the list.
                            bool isContain = false;
                            for (int i = 0; i < CB_PSM_Unit.Items.Count; i++)
                            {
                                if (CB_PSM_Unit.Items[i].ToString().Split('-')[0] == "1")
                                {
                                    isContain = true;
                                    break;
                                }
                            }
                            if (!isContain)
                            {
                                CB_PSM_Unit.Items.Add(unitMinutes);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure while editing the unit list is logged, and the mode value is
                        // still appended below.
                        PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                    }
                }
                if (idx + 1 == 6)
                {
                    string time = string.Empty;
                    // Fixed time of day is sent as four digits HHMM, e.g. 7 h 5 m becomes 0705.
                    time += NUD_HOUR_FixedTimeofDay.Value.ToString("00");
                    time += NUD_MINUTE_FixedTimeofDay.Value.ToString("00");
                    cmd += time + ",";
                }
                else
                {
                    cmd += Dic_Index_ControlObj[idx + 1].Get_Control_Value() + ",";
                }
            }
            if (!string.IsNullOrEmpty(cmd))
                cmd = string.Format("AT@{0}={1},{2}FFFF$", Command, GetDevicePassword(false), cmd);
            return cmd;
        }

        public override bool ParseCommand(string str)
        {
            bool result = true;
            int idx = 0;
            try
            {
                var cmdFormat = str.Split(',');
                // Positions are counted so that the field at StartIndexParseCommand is position 1.
                for (int i = StartIndexParseCommand; i < cmdFormat.Length - GetStartIndexParseCommandLength(str); i++)
                {
                    idx = i;
                    if (i - (StartIndexParseCommand - 1) == 8)
                    {
                        // At the interval's position, the unit from the following field is applied
                        // first, before the interval value itself is parsed.
                        CB_PSM_Unit.Real_Value = cmdFormat[i + 1];
                    }
                    if (i - (StartIndexParseCommand - 1) == 6)
                    {
                        var time = cmdFormat[i];
                        // Splits the HHMM field, so "0730" gives 7 hours and 30 minutes. A field
                        // shorter than two characters throws and ends parsing.
                        NUD_HOUR_FixedTimeofDay.Value = decimal.Parse(time.Substring(0, 2));
                        NUD_MINUTE_FixedTimeofDay.Value = decimal.Parse(time.Substring(2));
                    }
                    else if (!Dic_Index_ControlObj[i - (StartIndexParseCommand - 1)].Parse_Control_Value(cmdFormat[i]))
                    {
                        // A field that fails to parse marks the result false, but later fields are
                        // still applied.
                        result = false;
                    }
                }
            }
            catch (Exception ex)
            {
                result = false;
                // Any exception stops the loop, and the log records the input and the field index
                // reached.
                PublicHelpers.SaveErrorLog(string.Format("PSM.ParseCommand【{0}】【Idx:{1}】Error Reason: ", str, idx) + ex.ToString(), "MT");
            }
            return result;
        }

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        public override bool Check_Params_Valid()
        {
            return true;
        }

        public override void Update_UI_Reference(params object[] args)
        {
            base.Update_UI_Reference(args);
        }

        private void NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Snapping applies only in hours mode.
            if (validValues == null) return;

            if (NUD_WakeupInterval.Value > lastValue)
            {
                // 增加
                AdjustValue(true);
            }
            else if (NUD_WakeupInterval.Value < lastValue)
            {
                // 减小
                AdjustValue(false);
            }

            // Stored after any snap. Setting Value inside AdjustValue re-enters this handler,
            // which has already stored the snapped value.
            lastValue = NUD_WakeupInterval.Value;
        }

        private void AdjustValue(bool isUpButton)
        {
            int currentValue = (int)NUD_WakeupInterval.Value;
            // Finds the nearest allowed value in the direction of the step. Stepping up from 4 to
            // 5 yields 6, and stepping down from 6 to 5 yields 4. FirstOrDefault gives 0 when no
            // such value exists.
            int nearestValue = isUpButton
                ? validValues.Where(v => v >= currentValue).OrderBy(v => v).FirstOrDefault() // 大于当前值的下一个值
                : validValues.Where(v => v <= currentValue).OrderByDescending(v => v).FirstOrDefault(); // 小于当前值的前一个值

            // 确保条件检查前值已经改变
            if (nearestValue > 0 && nearestValue != currentValue)
            {
                // Setting the value raises ValueChanged again. In that nested call the value is
                // already allowed, so nearestValue equals it and the recursion stops.
                NUD_WakeupInterval.Value = nearestValue;
            }
        }

        /// <summary>
        /// Unit code 0 (hours) limits the interval to the divisors of 24, from 1 to 24. Code 1
        /// (minutes) allows any whole value from 10 to 60, and any other code restores the initial
        /// range.
        /// </summary>
        private void ConfigureNumericUpDown(int parameter)
        {
            // 根据传入参数调整NumericUpDown的配置
            if (parameter == 0)
            {
                validValues = new HashSet<int> { 1, 2, 3, 4, 6, 8, 12, 24 };
                minValue = 1;
                maxValue = 24;
            }
            else if (parameter == 1)
            {
                validValues = null;
                minValue = 10;
                maxValue = 60;
            }
            else
            {
                validValues = null;
                minValue = (int)initialMinimum;
                maxValue = (int)initialMaximum;
            }

            NUD_WakeupInterval.Minimum = minValue;
            NUD_WakeupInterval.Maximum = maxValue;

            // Each reconfiguration resets the interval to the new minimum, so the previous value
            // is lost.
            NUD_WakeupInterval.Value = minValue;

            // The tooltip is refreshed so it shows the new range.
            Show_Tip(NUD_WakeupInterval, PublicTip(EnmPublicTipInfo.NUD, NUD_WakeupInterval.Minimum, NUD_WakeupInterval.Maximum, NUD_WakeupInterval.Invalid_Range));
        }
    }
}
