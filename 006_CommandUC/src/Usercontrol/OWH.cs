/*
 * Builds and parses the OWH command string for the working-hours settings. The constructor maps
 * parameter positions 1 to 8 to their controls, ticks the default weekdays and adds range tooltips
 * to the time boxes. GetCommandContext writes the fields in position order, and ParseCommand reads
 * them back in the same order. Position 2 is a weekday bit mask held in the mask field, and
 * positions 3 to 6 are HHMM times taken from pairs of hour and minute boxes. Every checkbox change
 * goes through ItemCheck, which keeps mask in step with the list.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    /// <summary>Class OWH.</summary>
    public partial class OWH : UC
    {
        /// <summary>工作日选项的掩码.</summary>
        private byte mask;

        /// <summary>Initializes a new instance of the <see cref="OWH"/> class.</summary>
        public OWH()
        {
            InitializeComponent();

            // Keys are 1-based field positions in the command. Positions 2, 7 and 8 have no
            // control. Positions 2 to 6 are formatted and parsed directly below rather than
            // through ControlObj, so their entries only fill out the position count.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                {1,new ControlObj(CB_MODE,new List<Control>{ label1, flp_panel_1},"0")},
                {2,new ControlObj(null,null,string.Empty)},
                {3,new ControlObj(label3,new List<Control>{ NUD_HOUR_START11,NUD_HOUR_START12,label7,label8, flp_panel_2},string.Empty)},
                {4,new ControlObj(label4,new List<Control>{ NUD_HOUR_END11,NUD_HOUR_END12,label9,label10, flp_panel_3},string.Empty)},
                {5,new ControlObj(label5,new List<Control>{ NUD_HOUR_START21,NUD_HOUR_START22,label11,label12, flp_panel_4},string.Empty)},
                {6,new ControlObj(label6,new List<Control>{ NUD_HOUR_END21,NUD_HOUR_END22,label13,label14, flp_panel_5},string.Empty)},
                {7,new ControlObj(null,null,string.Empty)},
                {8,new ControlObj(null,null,string.Empty)},
            };

            // The handler is attached before the defaults are ticked, so each SetItemChecked call
            // below also sets its bit in mask.
            CHECKLB_DAYOFWORK.ItemCheck += CommandTextChanged;

            // Index 0 (Sunday) and the last index (Saturday) are skipped, so Monday to Friday are
            // ticked. Through the handler this leaves mask at 0x3E.
            for (int i = 1; i < CHECKLB_DAYOFWORK.Items.Count - 1; i++)
            {
                CHECKLB_DAYOFWORK.SetItemChecked(i, true);
            }

            Refresh_CommandContext();
           
            //提示语

            Show_Tip(NUD_HOUR_START11, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_HOUR_START11.Minimum, NUD_HOUR_START11.Maximum, NUD_HOUR_START11.Invalid_Range));
            // Each tooltip is built from the box's own limits: the designer sets a maximum of 23
            // for hour boxes and 59 for minute boxes.
            Show_Tip(NUD_HOUR_START12, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_HOUR_START12.Minimum, NUD_HOUR_START12.Maximum, NUD_HOUR_START12.Invalid_Range));
            Show_Tip(NUD_HOUR_END11, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_HOUR_END11.Minimum, NUD_HOUR_END11.Maximum, NUD_HOUR_END11.Invalid_Range));
            Show_Tip(NUD_HOUR_END12, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_HOUR_END12.Minimum, NUD_HOUR_END12.Maximum, NUD_HOUR_END12.Invalid_Range));     
            Show_Tip(NUD_HOUR_START21, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_HOUR_START21.Minimum, NUD_HOUR_START21.Maximum, NUD_HOUR_START21.Invalid_Range));
            Show_Tip(NUD_HOUR_START22, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_HOUR_START22.Minimum, NUD_HOUR_START22.Maximum, NUD_HOUR_START22.Invalid_Range));
            Show_Tip(NUD_HOUR_END21, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_HOUR_END21.Minimum, NUD_HOUR_END21.Maximum, NUD_HOUR_END21.Invalid_Range));
            Show_Tip(NUD_HOUR_END22, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_HOUR_END22.Minimum, NUD_HOUR_END22.Maximum, NUD_HOUR_END22.Invalid_Range));

        }
      
        /// <summary>命令有变动,要同步更新.</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void CommandTextChanged(object sender, EventArgs e)
        {
            // The built string is discarded here. The call matters only for its side effect of
            // updating mask when the sender is the day list.
            GetCommandContext(sender, e);
        }
       
        /// <summary>拿到字符串.</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        /// <returns>System.String.</returns>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            // Only an ItemCheck from the day list changes mask. Any other caller rebuilds the
            // string from the mask already stored.
            if (sender != null && sender.Equals(CHECKLB_DAYOFWORK))
            {

                ItemCheckEventArgs arg = (ItemCheckEventArgs)(object)e;
                // ItemCheck fires before the item's state changes, so NewValue is read rather than
                // the list's checked items. Item index n maps to bit n, for example Wednesday
                // (index 3) to 0x08.
                if (arg.NewValue == CheckState.Checked)
                {
                    mask |= (byte)(1 << arg.Index);
                }
                else
                {
                    mask &= (byte)~(1 << arg.Index);
                }
            }
            string content = string.Empty;
            // One comma-terminated field is appended for each dictionary key, so eight fields are
            // written.
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 2)
                {
                    // The mask is written as uppercase hex without padding, for example 0x3E gives
                    // "3E".
                    content += $"{mask.ToString("X")},";
                }
                else if (i + 1 == 3)
                {
                    // Hour and minute are each padded to two digits, for example 9 and 0 give
                    // "0900".
                    content += $"{NUD_HOUR_START11.Value.ToString("00") + NUD_HOUR_START12.Value.ToString("00")},";
                }
                else if (i + 1 == 4)
                {
                    content += $"{NUD_HOUR_END11.Value.ToString("00") + NUD_HOUR_END12.Value.ToString("00")},";
                }
                else if (i + 1 == 5)
                {
                    content += $"{NUD_HOUR_START21.Value.ToString("00") + NUD_HOUR_START22.Value.ToString("00")},";
                }
                else if (i + 1 == 6)
                {
                    content += $"{NUD_HOUR_END21.Value.ToString("00") + NUD_HOUR_END22.Value.ToString("00")},";
                }
                else
                {
                    content += $"{Dic_Index_ControlObj[i + 1].Get_Control_Value()},";
                }
            }
            if (!string.IsNullOrEmpty(content))
            {
                // The result is AT@OWH=<password>,<mode>,3E,0900,1200,1300,1800,<field 7>,<field
                // 8>,FFFF$. The trailing comma of the last field comes before FFFF$.
                content = $"AT@{Command}={StaticPublicHelpers.GetDevicePassword(false)},{content}FFFF$";
            }
            return content;
        }

        /// <summary>Parses the command.</summary>
        /// <param name="str">The string.</param>
        /// <returns>System.Boolean.</returns>
        public override bool ParseCommand(string str)
        {
            bool result = true;
            try
            {
                string[] parseResult = str.Split(',');

                // Subtracting StartIndexParseCommand - 1 turns the array index into the same
                // 1-based position used when building. The loop stops short of the trailing items
                // whose count GetStartIndexParseCommandLength returns.
                for (int i = PublicParams.StartIndexParseCommand; i < parseResult.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(string.Empty); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 2)
                    {
                        // The field is read as hex, for example "3E" gives 62.
                        mask = Convert.ToByte(parseResult[i],16);
                        byte c = 1;
                        for (int j = 0; j < CHECKLB_DAYOFWORK.Items.Count; j++)
                        {                        
                            // Each item's state is set from bit j of the mask. Every change raises
                            // ItemCheck, which sets or clears the same bit in mask, so the two
                            // stay in agreement.
                            CHECKLB_DAYOFWORK.SetItemChecked(j,(c & mask) == c);
                            c <<= 1;
                        }
                    }
                    else if (i - (PublicParams.StartIndexParseCommand - 1) == 3)
                    {
                        // The first two characters are the hour, and the remainder from the third
                        // character onward is the minute, for example "0930" gives 9 and 30. If
                        // the field is two characters or shorter, the minute text is empty and
                        // decimal.Parse throws, which is handled by the catch below.
                        NUD_HOUR_START11.Value =decimal.Parse( parseResult[i].PadLeft(2,'0').Substring(0, 2));
                        NUD_HOUR_START12.Value = decimal.Parse(parseResult[i].Substring(2));
                    }
                    else if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        NUD_HOUR_END11.Value = decimal.Parse(parseResult[i].PadLeft(2, '0').Substring(0, 2));
                        NUD_HOUR_END12.Value = decimal.Parse(parseResult[i].Substring(2));
                    }

                    else if (i - (PublicParams.StartIndexParseCommand - 1) == 5)
                    {
                        NUD_HOUR_START21.Value = decimal.Parse(parseResult[i].PadLeft(2, '0').Substring(0, 2));
                        NUD_HOUR_START22.Value = decimal.Parse(parseResult[i].Substring(2));
                    }
                    else if (i - (PublicParams.StartIndexParseCommand - 1) == 6)
                    {
                        NUD_HOUR_END21.Value = decimal.Parse(parseResult[i].PadLeft(2, '0').Substring(0, 2));
                        NUD_HOUR_END22.Value = decimal.Parse(parseResult[i].Substring(2));
                    }
                    else if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(parseResult[i]))
                    {
                        // A failed field marks the whole parse as failed but does not stop the
                        // loop, so later fields are still applied.
                        result = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception stops the parse. Fields that were already applied keep their new
                // values, and the raw string is written to the error log.
                result = false;

                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + ex.ToString(), "MT");
            }
            return result;
        }

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }
        public override bool Check_Params_Valid()
        {
            // Every parameter combination is accepted.
            return true;
        }
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
