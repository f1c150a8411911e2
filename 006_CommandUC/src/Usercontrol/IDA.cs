/*
 * Builds the device's IDA AT command from the panel's controls and loads a command reply back into
 * them. The constructor maps parameter positions 1 to 9 to controls. Positions 1, 6, 8 and 9 have
 * no control. GetCommandContext walks those positions in order, reading each control's value.
 * Position 7 is the exception: it is built from the eventSelection_RF list, which tracks the
 * Report Filtering checklist. ParseCommand goes the other way, splitting a reply on commas and
 * pushing each field into the control for its position.
 */
using CommandUC.Comm;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class IDA : UC
    {
        /// <summary>
        /// Numeric prefixes of the ticked Report Filtering items, such as 1 and 3; position 7 of
        /// the command is built from this list instead of from the checklist itself.
        /// </summary>
        List<int> eventSelection_RF = new List<int>();

        public IDA()
        {
            InitializeComponent(); 
            // Keys must run 1..N without gaps, because GetCommandContext looks up i + 1 for every
            // i below Count and ParseCommand looks up realIdx directly.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1, new ControlObj(null, null, string.Empty) },
                { 2, new ControlObj(CB_MODE_IDA, new List<Control>() { label1, flp_panel_1 }, "0") },
                { 3, new ControlObj(CB_AuthorizationMode_IDA, new List<Control>() { label2, flp_panel_2 }, "0") },
                { 4, new ControlObj(NUD_ValidityTimeBeforeIgnitionOn, new List<Control>() { label3, label6, flp_panel_3 }, "30") },
                { 5, new ControlObj(NUD_ValidityTimeAfterIgnitionOff, new List<Control>() { label4, label7, flp_panel_4 }, "0") },
                { 6, new ControlObj(null, null, string.Empty) },
                { 7, new ControlObj(CLB_ReportFiltering, new List<Control>() { label5, flp_panel_5 }, "0") },
                { 8, new ControlObj(null, null, string.Empty) },
                { 9, new ControlObj(null, null, string.Empty) },
            };
            Refresh_CommandContext();
        }

        public override string GetCommandContext(object sender, EventArgs e)
        {
            // ItemCheck fires before the checklist applies the new state, so the change is taken
            // from NewValue and recorded in eventSelection_RF rather than read from the control.
            if (sender != null && sender.Equals(CLB_ReportFiltering))
            {
                ItemCheckEventArgs ee = (ItemCheckEventArgs)e;
                // The id is the text before the first dash, so "2-The ID which unauthorized" gives
                // 2.
                int id = int.Parse(CLB_ReportFiltering.Items[ee.Index].ToString().Split('-')[0]);
                if (ee.NewValue == CheckState.Checked)
                {
                    // Keeps each id at most once when an item is checked again.
                    if (eventSelection_RF.Where(w => w == id).Count() <= 0)
                    {
                        eventSelection_RF.Add(id);
                    }
                }
                else
                {
                    eventSelection_RF.Remove(id);
                }
            }

            string commandContext = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if ((i + 1) == 7)
                {
                    string eventSelectionValue = string.Empty;
                    if (eventSelection_RF.Count > 0)
                    {
                        // Ids are sorted and joined with pipes, so ticking items 3 then 1 gives
                        // "1|3".
                        eventSelectionValue = string.Join("|", eventSelection_RF.Distinct().OrderBy(o => o));
                    }
                    if (!string.IsNullOrWhiteSpace(eventSelectionValue))
                    {
                        eventSelectionValue = eventSelectionValue.TrimEnd('|');
                    }
                    if (string.IsNullOrWhiteSpace(eventSelectionValue))
                    {
                        // With nothing ticked, the field is sent as "0".
                        eventSelectionValue = "0";
                    }
                    commandContext += eventSelectionValue + ",";
                }
                else
                {
                    commandContext += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            if (!string.IsNullOrEmpty(commandContext))
            {
                // Every field already ends with a comma, so FFFF$ follows the last one, as in
                // "AT@IDA=pwd,...,1|3,,,FFFF$".
                commandContext = $"AT@{Command}={StaticPublicHelpers.GetDevicePassword(false)},{commandContext}FFFF$";
            }
            return commandContext;
        }

        public override bool ParseCommand(string str)
        {
            bool parseResult = true;
            int idx = default;
            try
            {
                string[] subStrList = str.Split(',');
                for (int i = PublicParams.StartIndexParseCommand; i < subStrList.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    idx = i;
                    // Maps the first parsed field to position 1; with a start index of 2, field 2
                    // becomes position 1 and field 8 becomes position 7.
                    int realIdx = i - (PublicParams.StartIndexParseCommand - 1);
                    if (realIdx == 7)
                    {
                        // A blank field 7 leaves the checklist as it was; otherwise every item is
                        // unticked and only items whose prefix matches a pipe-separated value are
                        // ticked, and unknown values are ignored.
                        string value = subStrList[i];
                        if (!string.IsNullOrWhiteSpace(value))
                        {
                            for (int j = 0; j < CLB_ReportFiltering.Items.Count; j++)
                            {
                                CLB_ReportFiltering.SetItemChecked(j, false);
                            }

                            string[] values = value.Split('|');
                            foreach (var item in values)
                            {
                                for (int j = 0; j < CLB_ReportFiltering.Items.Count; j++)
                                {
                                    if (item == CLB_ReportFiltering.Items[j].ToString().Split('-')[0])
                                    {
                                        CLB_ReportFiltering.SetItemChecked(j, true);
                                    }
                                }
                            }
                        }
                    }
                    else if (!Dic_Index_ControlObj[realIdx].Parse_Control_Value(subStrList[i]))
                    {
                        // One bad field makes the result false, but later fields are still
                        // applied.
                        parseResult = false;
                    }
                }
            }
            catch (Exception e)
            {
                // An index past the end of subStrList or a position missing from the dictionary
                // lands here; idx in the log names the field being read.
                parseResult = false;
                PublicHelpers.SaveErrorLog($"UC.ParseCommand【{str}】【Idx:{idx}】Error Reason: " + e.ToString(), "MT");
            }
            return parseResult;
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
