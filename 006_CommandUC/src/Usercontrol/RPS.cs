/*
 * Builds and parses the RPS report priority command. The constructor links each protocol parameter
 * position to its control, and GetUIReference decides once whether the event mask field is sent at
 * all. GetCommandContext updates the event_mask bit field on each checkbox click, then joins all
 * control values into an "AT@RPS=..." string. ParseCommand fills the controls from a comma
 * separated reply and overwrites event_mask with the received hex value. event_mask is therefore
 * state shared by both methods, and it must use the same item-to-bit mapping in each.
 */
using CommandUC.Comm;
using SharedClass;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class RPS : UC
    {
        // 是否抛出event_mask参数
        private bool checkMask = true;
        /// <summary>
        /// 设备端默认指令参数值
        /// </summary>
        private ulong event_mask;
        /// <summary>
        /// InitializeComponent must run first because the dictionary below refers to the designer
        /// controls; GetUIReference runs before Refresh_CommandContext, so checkMask is already
        /// settled by then.
        /// </summary>
        public RPS()
        {
            // Key 1 has no control, so keys 2 to 5 match protocol parameters 1 to 4 in order;
            // GetCommandContext and ParseCommand both index this dictionary by those positions.
            InitializeComponent();
            //界面配置的参数顺序需与 协议中参数顺序 保持一致
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                //当 isMulti = false 时，(协议参数总个数 + 1) 对应 控件、label对象
                //1、command & description
                {1, new ControlObj(null, null,string.Empty) },

                //2、parameter1
                //Report Priority【0】默认
                {2, new ControlObj(CB_PRIORITY, new List<Control>(){label6, flp_panel_1},"0")},
                //3、parameter2
                {3, new ControlObj(NUD_NUMBER, new List<Control>(){label2, flp_panel_2},"100")},
                //4、parameter3
                {4, new ControlObj(NUD_BUNDLE_MESSAGE_NUMBER, new List<Control>(){label1, flp_panel_3},"0")},
                //5、parameter4
                {5, new ControlObj(CHECKLB_ANTI_BUNDLE_EVENT_MASK, new List<Control>(){label3, flp_panel_4},string.Empty)},
            };
            GetUIReference();
            Refresh_CommandContext();

            // 添加H5端Tip
            Show_Tip(NUD_NUMBER, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_NUMBER.Minimum, NUD_NUMBER.Maximum,NUD_NUMBER.Invalid_Range));
            // The tip text is taken from each NUD's Minimum, Maximum and Invalid_Range, so
            // changing those designer values also changes the tip.
            Show_Tip(NUD_BUNDLE_MESSAGE_NUMBER, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_BUNDLE_MESSAGE_NUMBER.Minimum, NUD_BUNDLE_MESSAGE_NUMBER.Maximum,NUD_BUNDLE_MESSAGE_NUMBER.Invalid_Range));
        }
        /// <summary>
        /// 确定是否需要抛出event_mask参数
        /// </summary>
        private void GetUIReference()
        {
            try
            {
                // The indexer throws if the protocol has no entry for this command; the catch
                // below then leaves checkMask true, so the mask is still sent.
                Dictionary<int, FieldDefineClass> dicCommand = UCStaticParams.device_obj.Protocol_Obj.Dic_Commands_IdxDetails[Command];
                if (dicCommand.Count > 0)
                {
                    // Field 5 is the event mask parameter; a length of zero means it is sent as an
                    // empty field.
                    if (dicCommand.Keys.Where(w => w == 5).Count() > 0)
                    {
                        FieldDefineClass fieldDefine = dicCommand.Where(w => w.Key == 5).FirstOrDefault().Value;
                        if (fieldDefine != null && fieldDefine.Len == 0)
                        {
                            checkMask = false;
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// 获取指令内容
        /// </summary>
        /// <returns></returns>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            #region UI事件本地缓存参数
            // Checkbox items are not packed into consecutive bits: items 0-2 keep bits 0-2, items
            // 3-5 move to bits 8-10, and items 6-11 go to bits 16, 17, 22, 23, 27 and 28. For
            // example, item 4 becomes 4+5=9, which sets 0x200.
            if (sender != null && sender.Equals(CHECKLB_ANTI_BUNDLE_EVENT_MASK))
            {
                ItemCheckEventArgs ei = (ItemCheckEventArgs)e;
                int item_index = ei.Index;
                //【设备】 左移位数 item_index + 1 个单位 见note
                if (item_index >= 3 && item_index <= 5)
                {
                    item_index += 5;
                }
                else
                {
                    if (item_index == 6)
                    {
                        item_index = 16;
                    }
                    else if (item_index == 7)
                    {
                        item_index = 17;
                    }
                    else if (item_index == 8)
                    {
                        item_index = 22;
                    }
                    else if (item_index == 9)
                    {
                        item_index = 23;
                    }
                    else if (item_index == 10)
                    {
                        item_index = 27;
                    }
                    else if (item_index == 11)
                    {
                        item_index = 28;
                    }
                }
                // ItemCheck fires before the list applies the change, so NewValue is read here
                // rather than the list's current checked state.
                if (ei.NewValue == CheckState.Checked)
                {
                    event_mask |= ((ulong)1 << item_index);
                }
                else
                {
                    event_mask &= ~((ulong)1 << item_index);
                }
            }
            #endregion
            string res = string.Empty;
            // Each pass appends one comma-terminated field, so res always ends with a comma before
            // the trailing FFFF$ is added.
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                //索引 2 , 3 分别为 number of buffer report，number_achieve_trigger，control关联
                if ((i + 1) == 2)
                {
                    // The buffer report count can only be edited when priority is 2 (Automatic);
                    // this check runs before field 3 is written, so it affects the same build.
                    if (CB_PRIORITY.Real_Value == "2")
                        NUD_NUMBER.Enabled = true;
                    else
                        NUD_NUMBER.Enabled = false;
                }

                if ((i + 1) == 3)
                {
                    // A greyed-out count is sent as an empty field when IsGreyOutEmpty is set;
                    // ParseCommand fills an empty field 3 back in with the NUD minimum.
                    if (!NUD_NUMBER.Enabled && StaticParams.IsGreyOutEmpty)
                        res += ",";
                    else
                        res += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
                //AntiBundle Event Mask 为32个16进制
                else if ((i + 1) == 5)
                {
                    // X8 pads to at least eight hex digits, and bit 28 is the highest bit used, so
                    // the mask fits. For example, items 0 and 8 give 0x400001 and the text
                    // "00400001".
                    res += checkMask ? event_mask.ToString("X8") + "," : ",";
                }
                else
                    res += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
            }
            if (!string.IsNullOrEmpty(res))
                res = string.Format("AT@{0}={1},{2}FFFF$", Command, StaticPublicHelpers.GetDevicePassword(false), res);
            return res;
        }

        /// <summary>
        /// 解析指令内容
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public override bool ParseCommand(string str)
        {
            bool res = true;
            try
            {
                string[] cmd_string_split = str.Split(',');
                #region 解析控件参数
                // The loop skips the leading reply tokens before StartIndexParseCommand and the
                // trailing tokens counted by GetStartIndexParseCommandLength; i -
                // (StartIndexParseCommand - 1) turns a token index into a dictionary key.
                for (int i = PublicParams.StartIndexParseCommand; i < cmd_string_split.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    //索引 4 为 ，number_achieve_trigger，需将最小值作为赋值条件
                    if ((i - (PublicParams.StartIndexParseCommand - 1)) == 3)
                    {
                        string cmd = cmd_string_split[i];
                        if (string.IsNullOrWhiteSpace(cmd))
                        {
                            // An empty count becomes NUD_NUMBER.Minimum (9), so a field that was
                            // sent as a greyed-out blank still parses into a valid value.
                            cmd = NUD_NUMBER.Minimum.ToString();
                        }
                        if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(cmd))
                        {
                            res = false;
                        }
                    }
                    //索引 6 为 Event Mask ，需将 H5传值转16进制，然后 遍历设置Checkbox 对应的事件根据中括号里的索引5-10
                    else if ((i - (PublicParams.StartIndexParseCommand - 1)) == 5)
                    {
                        // mask_flag walks the same bit positions that GetCommandContext writes,
                        // starting from bit 0 for item 0.
                        ulong mask_flag = 1;
                        string cmd = cmd_string_split[i];
                        if (string.IsNullOrWhiteSpace(cmd))
                        {
                            cmd = "0";
                        }
                        if (!string.IsNullOrWhiteSpace(cmd))
                        {
                            // Non-hex text throws here; the outer catch then logs the error and
                            // returns false.
                            event_mask = Convert.ToUInt64(cmd, 16);
                            for (int index = 0; index < CHECKLB_ANTI_BUNDLE_EVENT_MASK.Items.Count; index++)
                            {
                                if ((event_mask & mask_flag) == mask_flag)
                                {
                                    CHECKLB_ANTI_BUNDLE_EVENT_MASK.SetItemChecked(index, true);
                                }
                                else
                                {
                                    CHECKLB_ANTI_BUNDLE_EVENT_MASK.SetItemChecked(index, false);
                                }
                                //默认：移位左数 一个单位
                                int temp = 1;
                                // These shifts skip the unused bits. After item 2 the flag jumps
                                // from bit 2 to 8, after item 5 from 10 to 16, after item 7 from
                                // 17 to 22, and after item 9 from 23 to 27. This reproduces the
                                // mapping 0-2, 8-10, 16, 17, 22, 23, 27, 28.
                                if (index == 2)
                                {
                                    temp = 6;
                                }
                                else if (index == 5)
                                {
                                    temp = 6;
                                }
                                else if (index == 7)
                                {
                                    temp = 5;
                                }
                                else if (index == 9)
                                {
                                    temp = 4;
                                }
                                mask_flag <<= temp;
                            }
                        }
                    }
                    else
                    {
                        // A field that fails to parse sets the result to false, but the loop keeps
                        // going, so the remaining controls are still filled.
                        if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(cmd_string_split[i]))
                        {
                            res = false;
                        }
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                res = false;
                // The raw input string goes into the log message so that the failing reply can be
                // seen.
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
            }
            return res;
        }
        /// <summary>
        /// 重新加载配置参数到控件
        /// </summary>
        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }
        /// <summary>
        /// 检查内部参数是否合法
        /// </summary>
        /// <returns></returns>
        public override bool Check_Params_Valid()
        {
            // No cross-field checks are made here, so this always reports the parameters as valid.
            return true;
        }
        /// <summary>
        /// 更新控件引用
        /// </summary>
        /// <param name="args">args[0]:CPanel PANEL_CENTER</param>
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
