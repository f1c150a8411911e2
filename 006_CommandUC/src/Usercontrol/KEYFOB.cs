/*
 * Keyfob settings panel that builds and parses AT@KEYFOB commands, keeping one command string per
 * group ID in Dic_Index_CommandContext. The constructor maps command positions 1–10 to controls,
 * seeds a default command for every entry in CB_GroupID, and wires the edit button. When the
 * sender is CB_GroupID, GetCommandContext first loads that group's stored string into the
 * controls, then rebuilds it from the controls. The keyfob ID box is read-only and is filled by
 * the PWLForm dialog or by ParseCommand. Both keep list_numbers and list_mod_numbers, whose items
 * carry the group ID as Index.
 */
using CommandUC.ChildForms;
using CommandUC.Comm;
using SharedClass.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class KEYFOB : UC
    {
        /// <summary>
        /// 历史List numbers
        /// </summary>
        private List<string> list_numbers = new List<string>();
        /// <summary>
        /// 目前List numbers
        /// </summary>
        private List<ModItem> list_mod_numbers = new List<ModItem>();

        /// <summary>
        /// KEYFOB_EN version>=P5
        /// </summary>
        private bool isAdjustmentP5 = true;

        /// <summary>
        /// Builds the control map and per-group defaults. The order matters: isAdjustmentP5 must be
        /// set before GetUIReference, the duration default and the seeded commands, since all three
        /// read it.
        /// </summary>
        public KEYFOB()
        {
            InitializeComponent();
            isAdjustmentP5 = FieldsHelper.IsAdjustment_KEYFOB_Greater_Equal_P5();

            GetUIReference();

            // Keys are command positions after the password. Positions 6, 9 and 10 have no control
            // and always contribute an empty value, so the comma count stays fixed.
            // GetCommandContext walks keys 1..Count, so the keys must stay contiguous.
            this.Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1, new ControlObj(CB_GroupID,                     new List<Control>{ label1, flp_panel_1 },   "0") },
                { 2, new ControlObj(CB_Type,                        new List<Control>{ label2, flp_panel_2 },   "0") },
                { 3, new ControlObj(TB_KeyfobID,                    new List<Control>{ label3, BTN_EDIT, flp_panel_3 },    string.Empty) },
                { 4, new ControlObj(CB_DetectionMode,               new List<Control>{ label4, flp_panel_4 },   "0") },
                { 5, new ControlObj(NUD_DetectionDuration,          new List<Control>{ label5, label9, flp_panel_5 },       isAdjustmentP5 ? "30" : "5") },
                { 6, new ControlObj(null, null, string.Empty) },
                { 7, new ControlObj(NUD_LowVoltageThreshold,        new List<Control>{ label6, flp_panel_6 },       "2400") },
                { 8, new ControlObj(CB_ButtonEventDetection,        new List<Control>{ label7, flp_panel_7 },   "0") },
                { 9, new ControlObj(null, null, string.Empty) },
                { 10, new ControlObj(null, null, string.Empty) }
            };
            // Keyfob IDs are only set through BTN_EDIT_Click or ParseCommand.
            TB_KeyfobID.ReadOnly = true;
            // Marks the group ID as the key that selects which stored command the other controls
            // show.
            this.Dic_Index_ControlObj[1].Set_Control_MultiKey();
            this.Command_Multi = true;
            foreach (string key in CB_GroupID.Items)
            {
                // Seeds each group with values matching the control defaults. For example, group
                // "3" on P5 gives "AT@KEYFOB=<password>,3,0,,0,30,,2400,0,,,FFFF$".
                this.Dic_Index_CommandContext.Add(key, string.Format("AT@KEYFOB={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},FFFF$"
                                                , StaticPublicHelpers.GetDevicePassword(false)
                                                , key
                                                , "0"
                                                , ""
                                                , "0"
                                                , (isAdjustmentP5 ? "30" : "5")
                                                , ""
                                                , "2400"
                                                , "0"
                                                , ""
                                                , "")
                                                );
            }
            this.Refresh_CommandContext();

            this.Load += (sender, e) =>
            {
                // Runs at Load, so the tip shows the range GetUIReference may have narrowed. For
                // example, it shows 1–60 rather than 30–600.
                this.Show_Tip(NUD_DetectionDuration, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD,
                        NUD_DetectionDuration.Minimum,
                        NUD_DetectionDuration.Maximum,
                        NUD_DetectionDuration.Invalid_Range));
                this.Show_Tip(NUD_LowVoltageThreshold, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD,
                        NUD_LowVoltageThreshold.Minimum,
                        NUD_LowVoltageThreshold.Maximum,
                        NUD_LowVoltageThreshold.Invalid_Range));
                // Passes the stored group commands and CB_GroupID to the shared helper, with a
                // false first flag; the public method below passes true.
                this.Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(this.Dic_Index_CommandContext, CB_GroupID, false, false, 0);
            };

            BTN_EDIT.Click += BTN_EDIT_Click;
        }

        /// <summary>
        /// 获取Control参考
        /// </summary>
        private void GetUIReference()
        {
            // Before P5, the duration range is 1–60, matching the default of "5" used in the
            // constructor.
            if (isAdjustmentP5 == false)
            {
                NUD_DetectionDuration.Minimum = 1;
                NUD_DetectionDuration.Maximum = 60;
            }
        }

        public void ResetExcessCommandContext()
        {
            this.Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(this.Dic_Index_CommandContext, CB_GroupID, true, false, 0);
        }

        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            // Falls back to group 0 if Real_Value cannot be converted.
            int currentKeyId = 0;
            try
            {
                currentKeyId = StaticPublicHelpers.ToInt(CB_GroupID.Real_Value);
            }
            catch (Exception)
            {

            }
            // Opens the dialog on the full history and all groups' entries, with currentKeyId
            // telling it which group is being edited.
            PWLForm form = new PWLForm(list_numbers, "Keyfob Settings", 10, false, false, false, "Keyfob ID", Int32.MaxValue,
                list_mod_numbers, currentKeyId, true);
            form.ConfirmEvent += new PWLForm.ConfirmEventHandler((new_list_numbers, new_list_mod_numbers) =>
            {
                // Keeps entries of other groups and replaces only the current group's, so editing
                // group 2 leaves group 5's IDs intact.
                list_numbers = new_list_numbers;
                //把相同Key Id相同的刪除
                List<ModItem> tmp_list_mod_numbers = new List<ModItem>();
                foreach (ModItem item in new_list_mod_numbers)
                {
                    if (item.Index != currentKeyId)
                    {
                        tmp_list_mod_numbers.Add(item);
                    }
                }
                list_mod_numbers = tmp_list_mod_numbers;
                // Joins the current group's values with "|". For example, "A1" and "B2" give
                // "A1|B2".
                string tmpMod = string.Empty;
                //把最新list add 進去
                foreach (string item in new_list_mod_numbers.Where(w => w.Index == currentKeyId).Select(s => s.Value))
                {
                    tmpMod += item + "|";
                    list_mod_numbers.Add(new ModItem()
                    {
                        Index = currentKeyId,
                        Value = item
                    });
                }
                if (tmpMod.EndsWith("|"))
                {
                    tmpMod = tmpMod.Substring(0, tmpMod.Length - 1);
                }
                // For type 11, a joined list longer than 129 characters is cleared rather than
                // cut.
                if (CB_Type.Real_Value == "11" && tmpMod.Length > 129)
                {
                    tmpMod = "";
                }
                TB_KeyfobID.Text = tmpMod;
            });
            form.ShowDialog();
        }

        public override string GetCommandContext(object sender, EventArgs e)
        {
            string commandContext = string.Empty;
            // A group change loads that group's saved command into the controls; a group with no
            // entry falls back to the defaults via Refresh_Params.
            if (sender != null && sender.Equals(this.CB_GroupID))
            {
                if (Dic_Index_CommandContext.Keys.Contains(CB_GroupID.Real_Value))
                {
                    ParseCommandContext(this.Dic_Index_CommandContext[CB_GroupID.Real_Value], ",,,,,,");
                }
                else
                {
                    Refresh_Params();
                }
            }

            // Each value gets a trailing comma, so ten positions give "v1,...,v10," and the format
            // string places FFFF$ directly after it.
            for (int i = 1; i <= this.Dic_Index_ControlObj.Keys.Count; i++)
            {
                commandContext += this.Dic_Index_ControlObj[i].Get_Control_Value() + ",";
            }

            if (!string.IsNullOrEmpty(commandContext))
            {
                commandContext = string.Format("AT@{0}={1},{2}FFFF$", this.Command, StaticPublicHelpers.GetDevicePassword(false), commandContext);
            }

            // Saves the rebuilt string under the selected group, so switching away and back
            // restores it.
            if (this.Command_Multi == true)
            {
                if (Dic_Index_CommandContext.Keys.Contains(CB_GroupID.Real_Value))
                {
                    Dic_Index_CommandContext[CB_GroupID.Real_Value] = commandContext;
                }
                else
                {
                    Dic_Index_CommandContext.Add(CB_GroupID.Real_Value, commandContext);
                }
            }
            return commandContext;
        }

        public override bool ParseCommand(string str)
        {
            bool parseIsSuccess = true;
            list_numbers = new List<string>();
            list_mod_numbers = new List<ModItem>();
            try
            {
                // A reply may hold several group records joined by '+'; each one is applied in
                // turn.
                string[] commands = str.Split('+');
                string current_groupId = CB_GroupID.Real_Value;
                if (commands.Count() > 0)
                {
                    foreach (string command in commands)
                    {
                        if (!string.IsNullOrWhiteSpace(command))
                        {
                            var arr_command_params = command.Split(',');
                            // Switches the group to the record's own group, so the keyfob entries
                            // read below take that group as their Index.
                            CB_GroupID.Real_Value = arr_command_params[5 + PublicParams.IndexAdd];
                            // Position is j - (StartIndexParseCommand - 1), so the element at
                            // StartIndexParseCommand maps to key 1. Trailing elements counted by
                            // GetStartIndexParseCommandLength are skipped.
                            for (int j = PublicParams.StartIndexParseCommand; j < arr_command_params.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(str); j++)
                            {
                                // Position 3 holds the "|"-joined keyfob IDs, which are split into
                                // the history and per-group lists instead of going through
                                // Parse_Control_Value.
                                if (j - (PublicParams.StartIndexParseCommand - 1) == 3)
                                {
                                    TB_KeyfobID.Text = arr_command_params[j];
                                    foreach (string item in TB_KeyfobID.Text.Split('|').ToList())
                                    {
                                        if (!string.IsNullOrWhiteSpace(item))
                                        {
                                            list_numbers.Add(item);
                                            list_mod_numbers.Add(new ModItem()
                                            {
                                                Index = StaticPublicHelpers.ToInt(CB_GroupID.Real_Value),
                                                Value = item
                                            });
                                        }
                                    }
                                }
                                else
                                {
                                    // A field that fails to parse marks the result false but does
                                    // not stop the remaining fields or records.
                                    if (!this.Dic_Index_ControlObj[j - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(arr_command_params[j]))
                                    {
                                        parseIsSuccess = false;
                                    }
                                }
                            }
                        }
                    }
                    // Restores the group the user had selected before parsing.
                    CB_GroupID.Real_Value = current_groupId;
                }
            }
            catch (Exception ex)
            {
                parseIsSuccess = false;
                // Any exception, such as a record too short for the indexes, is logged and
                // reported as a failed parse.
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
            }
            return parseIsSuccess;
        }

        public override void Refresh_Params()
        {
            // Clears both keyfob lists before the base reset.
            list_numbers = new List<string>();
            list_mod_numbers = new List<ModItem>();
            base.Refresh_Params();
            string tmpMod = string.Empty;
            foreach (ModItem item in list_mod_numbers)
            {
                tmpMod += item.Name + "|";
                list_mod_numbers.Add(new ModItem()
                {
                    Index = item.Index,
                    Value = item.Name
                });
            }
            if (tmpMod.EndsWith("|"))
            {
                tmpMod = tmpMod.Substring(0, tmpMod.Length - 1);
            }
            // Same 129-character limit for type 11 as in the edit dialog.
            if (CB_Type.Real_Value == "11")
            {
                if (tmpMod.Length > 129)
                {
                    tmpMod = "";
                }
            }
            // Writes the text only while the ID box is shown.
            if (TB_KeyfobID.Visible)
            {
                TB_KeyfobID.Text = tmpMod;
            }
        }

        public override bool Check_Params_Valid()
        {
            // No panel-level checks; the range limits come from the NUD controls themselves.
            return true;
        }

        public override void Update_UI_Reference(params object[] args)
        {
            // No keyfob-specific reference updates; this only defers to the base class.
            base.Update_UI_Reference(args);
        }
    }
}
