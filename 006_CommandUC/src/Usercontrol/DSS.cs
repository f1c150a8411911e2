/*
 * Builds and parses the comma-separated DSS command for a settings panel with a mode combo box and
 * two checked lists of event ids. The constructor maps command positions 1 to 10 to ControlObj
 * entries; most are empty, and three hold the visible controls. GetCommandContext first applies a
 * check change to one of two id lists, then walks every position and joins the values into the
 * outgoing command. ParseCommand works the other way: it splits a reply on commas and sets each
 * control from its position. Positions 4 and 5 never go through ControlObj; they are written from
 * the two id lists and read back by ticking list items.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class DSS : UC
    {        
        //事件选择值
        private List<int> eventSelection = new List<int>();
        /// <summary>
        /// Ids of the ticked ADAS items, as the ids of the ticked DMS items in eventSelection; each
        /// id is held once, and the pair supplies positions 4 and 5 of the command.
        /// </summary>
        private List<int> eventSelection_ADAS = new List<int>();


        public DSS()
        {
            // Must run before the dictionary below is built, since its entries take the controls
            // this creates, which are null until then.
            InitializeComponent();

            //Index为控件顺序，已排除控件中的Label
            //目前不限制控件顺序为水平顺序
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {                
                {1,new ControlObj() },
                {2,new ControlObj(CB_DSS_Mode,new List<Control>(){label1, flp_panel_1},"0") },
                {3,new ControlObj() },
                {4,new ControlObj(CLB_DSS_EventSelection,new List<Control>(){label3, flp_panel_2},"0") },
                {5,new ControlObj(CLB_DSS_ADASEventSelection,new List<Control>(){label2, flp_panel_3},"0") },
                {6,new ControlObj() },
                {7,new ControlObj() },
                {8,new ControlObj() },
                {9,new ControlObj() },
                {10,new ControlObj() }
            };
            Refresh_CommandContext();
        }

        #region 方法

        /// <summary>
        /// 文本框字符变化处理生成Command
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OldCommandTextChanged(object sender, EventArgs e)
        {
            GetCommandContext(sender, e);
        }

        /// <summary>
        /// When sender is one of the checked lists, e must be an ItemCheckEventArgs; NewValue is
        /// used because ItemCheck is raised before the item's state changes. The id is the text
        /// before '-', so "3-Distraction" gives 3.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            if (sender != null)
            {
                if (sender.Equals(CLB_DSS_EventSelection))
                {
                    var ee = (ItemCheckEventArgs)e;
                    int id = int.Parse(CLB_DSS_EventSelection.Items[ee.Index].ToString().Split('-')[0]);
                    if (ee.NewValue == CheckState.Checked)
                    {
                        // Adding only when absent keeps repeated Checked events from duplicating
                        // an id; Remove on uncheck drops it and does nothing if it is missing.
                        if (eventSelection.Where(w => w == id).Count() <= 0)
                        {
                            eventSelection.Add(id);
                        }
                    }
                    else
                    {
                        eventSelection.Remove(id);
                    }
                }
                else if(sender.Equals(CLB_DSS_ADASEventSelection))
                {
                    var ee = (ItemCheckEventArgs)e;
                    int id = int.Parse(CLB_DSS_ADASEventSelection.Items[ee.Index].ToString().Split('-')[0]);
                    if (ee.NewValue == CheckState.Checked)
                    {
                        if (eventSelection_ADAS.Where(w => w == id).Count() <= 0)
                        {
                            eventSelection_ADAS.Add(id);
                        }
                    }
                    else
                    {
                        eventSelection_ADAS.Remove(id);
                    }
                }                
            }

            string result = string.Empty;
            // Takes positions 1 to Keys.Count, so the keys must run from 1 without gaps. Each
            // position appends its value and a comma: with 3 and 1 ticked, position 4 gives
            // "1|3,", and with nothing ticked it gives only ",".
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if ((i + 1) == 4)
                {
                    string eventSelectionStr = string.Empty;
                    if (eventSelection.Count > 0)
                    {
                        eventSelectionStr = string.Join("|", eventSelection.Distinct().OrderBy(o => o));
                    }
                    if (!string.IsNullOrWhiteSpace(eventSelectionStr))
                    {
                        eventSelectionStr = eventSelectionStr.TrimEnd('|');
                    }
                    result += eventSelectionStr + ",";
                }
                else if((i + 1) == 5)
                {
                    string eventSelectionStr = string.Empty;
                    if (eventSelection_ADAS.Count > 0)
                    {
                        eventSelectionStr = string.Join("|", eventSelection_ADAS.Distinct().OrderBy(o => o));
                    }
                    if (!string.IsNullOrWhiteSpace(eventSelectionStr))
                    {
                        eventSelectionStr = eventSelectionStr.TrimEnd('|');
                    }
                    result += eventSelectionStr + ",";
                }
                else
                {
                    result += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            if (!string.IsNullOrEmpty(result))
            {
                // The last field's comma runs straight into the terminator, giving
                // "AT@DSS=<password>,<v1>,...,<v10>,FFFF$".
                result = string.Format("AT@{0}={1},{2}FFFF$", Command, StaticPublicHelpers.GetDevicePassword(false), result);
            }
            return result;
        }

        public override bool ParseCommand(string str)
        {
            bool result = true;
            int idx = 0;
            try
            {
                string[] cmdSplit = str.Split(',');

                // cmdSplit[StartIndexParseCommand] is position 1, because the position is i -
                // (Start - 1); with a start of 1, cmdSplit[4] is position 4. The trailing elements
                // counted by GetStartIndexParseCommandLength are left out.
                for (int i = PublicParams.StartIndexParseCommand; i < cmdSplit.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(string.Empty); i++)
                {
                    // Kept outside the try so the error log can name the field being read when an
                    // exception was thrown.
                    idx = i;
                    if ((i - (PublicParams.StartIndexParseCommand - 1)) == 4)
                    {
                        string eventSeletion = cmdSplit[i];
                        // All ticks are cleared first, so only the ids in the field stay
                        // checked, and an empty field leaves none checked.
                        for (int j = 0; j < CLB_DSS_EventSelection.Items.Count; j++)
                        {
                            CLB_DSS_EventSelection.SetItemChecked(j, false);
                        }
                        if (!string.IsNullOrWhiteSpace(eventSeletion))
                        {
                            foreach (var item in eventSeletion.Split('|'))
                            {
                                for (int j = 0; j < CLB_DSS_EventSelection.Items.Count; j++)
                                {
                                    // Ids are compared as text, so "03" does not tick item 3, and
                                    // an id with no matching item is skipped.
                                    if (item == CLB_DSS_EventSelection.Items[j].ToString().Split('-')[0])
                                    {
                                        CLB_DSS_EventSelection.SetItemChecked(j, true);
                                    }
                                }
                            }
                        }
                    }
                    else if ((i - (PublicParams.StartIndexParseCommand - 1)) == 5)
                    {
                        string eventSeletion = cmdSplit[i];
                        for (int j = 0; j < CLB_DSS_ADASEventSelection.Items.Count; j++)
                        {
                            CLB_DSS_ADASEventSelection.SetItemChecked(j, false);
                        }
                        if (!string.IsNullOrWhiteSpace(eventSeletion))
                        {
                            foreach (var item in eventSeletion.Split('|'))
                            {
                                for (int j = 0; j < CLB_DSS_ADASEventSelection.Items.Count; j++)
                                {
                                    if (item == CLB_DSS_ADASEventSelection.Items[j].ToString().Split('-')[0])
                                    {
                                        CLB_DSS_ADASEventSelection.SetItemChecked(j, true);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // A false return from one field marks the whole parse as failed, but the
                        // remaining fields are still read. A position with no dictionary key
                        // throws, which is caught below.
                        if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(cmdSplit[i]))
                        {
                            result = false;
                        }
                    }                    
                }
            }
            catch (Exception e)
            {
                // Any exception, such as a malformed field, ends the parse with false; controls
                // already set before it keep their new values.
                result = false;
                PublicHelpers.SaveErrorLog(string.Format("DSS.ParseCommand【{0}】【Idx:{1}】Error Reason: ", str, idx) + e.ToString(), "MT");
            }

            return result;
        }

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        /// <summary>
        /// Returns true without checking any field.
        /// </summary>
        public override bool Check_Params_Valid()
        {
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

        #endregion        
    }
}
