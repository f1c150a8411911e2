/*
 * Builds and reads the RECEVT command for recorder event settings. Fields 2 and 3 come from the
 * two numeric controls through Dic_Index_ControlObj. Fields 5 to 8 are 12-item checklists,
 * mirrored as bit masks in four UInt64 fields. GetCommandContext updates one mask from a
 * checklist's ItemCheck event, then writes every field out. ParseCommand loads the masks from a
 * reply and re-checks the items to match. GetUIReference runs once and reads the protocol
 * definition to drop mask fields whose defined length is zero; the mask fields and the four enable
 * flags are the state shared by these methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommandUC.Comm;
using SharedClass;

namespace CommandUC.Usercontrol
{
    public partial class RECEVT : UC
    {
        /// <summary>
        /// Each mask holds one bit per checklist item, bit n for item n, so the 12 items use bits 0
        /// to 11. GetCommandContext writes these values, not the checkbox states.
        /// </summary>
        private UInt64 event_PictureEventMask = 0;
        private UInt64 event_VideoEventMask = 0;
        private UInt64 event_PitureUploadMask = 0;
        private UInt64 event_VideoUploadMask = 0;

        /// <summary>
        /// Set by the first GetUIReference call so the protocol lookup runs only once per instance.
        /// </summary>
        bool isCheck = false;
        /// <summary>
        /// When false, GetCommandContext sends the matching mask as an empty field; only
        /// GetUIReference clears these flags.
        /// </summary>
        bool checkPictureEventMask = true;
        bool checkVideoEventMask = true;
        bool checkPitureUploadMask = true;
        bool checkVideoUploadMask = true;

        public RECEVT()
        {
            InitializeComponent();
            // Keys are field positions in the command, 1 to 10. GetCommandContext and ParseCommand
            // index this dictionary with contiguous positions, so each position needs an entry,
            // including those with a null control such as 1, 4, 9 and 10. Entries 5 to 8 register
            // the checklists, but their values are written and parsed by the mask code below.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                {1, new ControlObj(null, null, string.Empty)},
                {2, new ControlObj(NUD_IgnitionOffDurationTriggersStopRecording , new List<Control>(){ label8, flp_panel_1}, "30") },
                {3, new ControlObj(NUD_EventRecordingDuration , new List<Control>(){ label9, flp_panel_2 }, "3") },
                {4, new ControlObj(null, null, string.Empty)},
                {5, new ControlObj(CHECKLB_PictureEventMask, new List<Control>(){ label10,flp_panel_3 }, string.Empty) },
                {6, new ControlObj(CHECKLB_VideoEventMask, new List<Control>(){ label11, flp_panel_4 }, string.Empty) },
                {7, new ControlObj(CHECKLB_PitureUploadMask, new List<Control>(){ label12, flp_panel_5 }, string.Empty) },
                {8, new ControlObj(CHECKLB_VideoUploadMask, new List<Control>(){ label13, flp_panel_6 }, string.Empty) },
                {9, new ControlObj(null, null, string.Empty)},
                {10, new ControlObj(null, null, string.Empty) },
            };

            // Get Command Reference
            GetUIReference();

            // 視訊錄製遮罩預設值
            CHECKLB_VideoEventMask.SetItemChecked(3, true);
            // Items 3, 8, 9 and 11 are checked by default. If the mask follows these items it
            // equals 0x8 + 0x100 + 0x200 + 0x800 = 0xB08, written as "0B08".
            CHECKLB_VideoEventMask.SetItemChecked(8, true);
            CHECKLB_VideoEventMask.SetItemChecked(9, true);
            CHECKLB_VideoEventMask.SetItemChecked(11, true);

            // 視訊上傳遮罩預設值
            CHECKLB_VideoUploadMask.SetItemChecked(3, true);
            CHECKLB_VideoUploadMask.SetItemChecked(8, true);
            CHECKLB_VideoUploadMask.SetItemChecked(9, true);
            CHECKLB_VideoUploadMask.SetItemChecked(11, true);

            Refresh_CommandContext();

            // Each Select All box copies its own Checked state onto every item of its list. The
            // box is not updated when single items are changed later.
            checkPictureEventMask_All.Click += CheckPictureEventMask_All_Click;
            checkVideoEventMask_All.Click += CheckVideoEventMask_All_Click;
            checkPitureUploadMask_All.Click += CheckPitureUploadMask_All_Click;
            checkVideoUploadMask_All.Click += CheckVideoUploadMask_All_Click;
        }

        private void CheckPictureEventMask_All_Click(object sender, EventArgs e)
        {
            // Click is raised after the check box has toggled, so Checked already holds the state
            // the items should take.
            bool isChecked = checkPictureEventMask_All.Checked;

            for (int i = 0; i < CHECKLB_PictureEventMask.Items.Count; i++)
            {
                // Each item whose state actually changes raises the list's ItemCheck event, so a
                // handler on that event sees one event per changed item.
                CHECKLB_PictureEventMask.SetItemChecked(i, isChecked);
            }
        }

        private void CheckVideoEventMask_All_Click(object sender, EventArgs e)
        {
            bool isChecked = checkVideoEventMask_All.Checked;

            for (int i = 0; i < CHECKLB_VideoEventMask.Items.Count; i++)
            {
                CHECKLB_VideoEventMask.SetItemChecked(i, isChecked);
            }
        }

        private void CheckPitureUploadMask_All_Click(object sender, EventArgs e)
        {
            bool isChecked = checkPitureUploadMask_All.Checked;

            for (int i = 0; i < CHECKLB_PitureUploadMask.Items.Count; i++)
            {
                CHECKLB_PitureUploadMask.SetItemChecked(i, isChecked);
            }
        }

        private void CheckVideoUploadMask_All_Click(object sender, EventArgs e)
        {
            bool isChecked = checkVideoUploadMask_All.Checked;

            for (int i = 0; i < CHECKLB_VideoUploadMask.Items.Count; i++)
            {
                CHECKLB_VideoUploadMask.SetItemChecked(i, isChecked);
            }
        }

        /// <summary>
        /// GetUIReference
        /// </summary>
        private void GetUIReference()
        {
            if (isCheck)
                return;

            // The flag is set before the lookup, so a failed lookup is not retried and the mask
            // flags keep their current values.
            isCheck = true;

            try
            {
                // 切換語系後，Key 會消失，需要再行檢查
                string dicKey_Cmd;
                Dictionary<int, FieldDefineClass> obj;
                // Command is set in the designer; the literal fallback covers an empty Command.
                dicKey_Cmd = Command;
                if (string.IsNullOrWhiteSpace(dicKey_Cmd))
                    dicKey_Cmd = "RECEVT";
                // If this lookup throws, for example when the command has no entry, the empty
                // catch below leaves every mask enabled.
                obj = UCStaticParams.device_obj.Protocol_Obj.Dic_Commands_IdxDetails[dicKey_Cmd];
                if (obj.Count > 0)
                {
                    int count;
                    FieldDefineClass fieldDefine = null;
                    // Check [PictureEventMask] Value
                    count = obj.Keys.Where(w => w == 5).Count();
                    if (count > 0)
                    {
                        fieldDefine = obj.Where(w => w.Key == 5).FirstOrDefault().Value;
                        // A zero defined length makes GetCommandContext emit an empty field at
                        // this position and hides the Select All box; the checklist itself stays
                        // visible.
                        if ((fieldDefine != null) && fieldDefine.Len == 0)
                        {
                            checkPictureEventMask = false;
                            checkPictureEventMask_All.Visible = false;
                        }
                    }
                    // Check [VideoEventMask] Value
                    count = obj.Keys.Where(w => w == 6).Count();
                    // Fields 6, 7 and 8 repeat the same test for the other three masks.
                    if (count > 0)
                    {
                        fieldDefine = obj.Where(w => w.Key == 6).FirstOrDefault().Value;
                        if ((fieldDefine != null) && fieldDefine.Len == 0)
                        {
                            checkVideoEventMask = false;
                            checkVideoEventMask_All.Visible = false;
                        }
                    }
                    // Check [PitureUploadMask] Value
                    count = obj.Keys.Where(w => w == 7).Count();
                    if (count > 0)
                    {
                        fieldDefine = obj.Where(w => w.Key == 7).FirstOrDefault().Value;
                        if ((fieldDefine != null) && fieldDefine.Len == 0)
                        {
                            checkPitureUploadMask = false;
                            checkPitureUploadMask_All.Visible = false;
                        }
                    }
                    // Check [VideoUploadMask] Value
                    count = obj.Keys.Where(w => w == 8).Count();
                    if (count > 0)
                    {
                        fieldDefine = obj.Where(w => w.Key == 8).FirstOrDefault().Value;
                        if ((fieldDefine != null) && fieldDefine.Len == 0)
                        {
                            checkVideoUploadMask = false;
                            checkVideoUploadMask_All.Visible = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Use AT_CMD context to return Command String.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string ret;

            // 取得點選的資料, 寫回 checkFieldValue Value
            if (sender != null)
            {
                if (sender.Equals(CHECKLB_PictureEventMask))
                {
                    // The double cast lets the general EventArgs be read as ItemCheckEventArgs,
                    // and it throws if other args arrive. ItemCheck is raised before the item's
                    // state changes, so NewValue, not the list's checked items, gives the state to
                    // record.
                    ItemCheckEventArgs ce = (ItemCheckEventArgs)(object)e;
                    // For example, checking item 3 sets bit 1UL << 3 = 0x8. Unchecking it clears
                    // that bit with the inverted mask and leaves the other bits alone.
                    if (ce.NewValue == CheckState.Checked)
                        event_PictureEventMask |= (1UL << ce.Index);
                    else
                        event_PictureEventMask &= ~(1UL << ce.Index);
                }
                else if (sender.Equals(CHECKLB_VideoEventMask))
                {
                    ItemCheckEventArgs ce = (ItemCheckEventArgs)(object)e;
                    if (ce.NewValue == CheckState.Checked)
                        event_VideoEventMask |= (1UL << ce.Index);
                    else
                        event_VideoEventMask &= ~(1UL << ce.Index);
                }
                else if (sender.Equals(CHECKLB_PitureUploadMask))
                {
                    ItemCheckEventArgs ce = (ItemCheckEventArgs)(object)e;
                    if (ce.NewValue == CheckState.Checked)
                        event_PitureUploadMask |= (1UL << ce.Index);
                    else
                        event_PitureUploadMask &= ~(1UL << ce.Index);
                }
                else if (sender.Equals(CHECKLB_VideoUploadMask))
                {
                    ItemCheckEventArgs ce = (ItemCheckEventArgs)(object)e;
                    if (ce.NewValue == CheckState.Checked)
                        event_VideoUploadMask |= (1UL << ce.Index);
                    else
                        event_VideoUploadMask &= ~(1UL << ce.Index);
                }
            }

            // Only the first call does any work; later calls return at once.
            GetUIReference();

            ret = string.Empty;
            // Replace Control Value
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                // Loop position i maps to field i + 1, so the loop covers fields 1 to Count and
                // expects no gaps in the keys.
                if (i + 1 == 5)
                {
                    // "X4" gives at least four uppercase hex digits: 0x8 becomes "0008" and the
                    // 12-item maximum 0xFFF becomes "0FFF". Larger parsed values keep all their
                    // digits.
                    if (checkPictureEventMask)
                        ret += event_PictureEventMask.ToString("X4") + ",";
                    else
                        ret += ",";
                }
                else if (i + 1 == 6)
                {
                    if (checkVideoEventMask)
                        ret += event_VideoEventMask.ToString("X4") + ",";
                    else
                        ret += ",";
                }
                else if (i + 1 == 7)
                {
                    if (checkPitureUploadMask)
                        ret += event_PitureUploadMask.ToString("X4") + ",";
                    else
                        ret += ",";
                }
                else if (i + 1 == 8)
                {
                    if (checkVideoUploadMask)
                        ret += event_VideoUploadMask.ToString("X4") + ",";
                    else
                        ret += ",";
                }
                else
                {
                    // Every field ends with a comma, so ret ends with one and the trailing FFFF in
                    // the format string follows it directly.
                    ret += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }

            // With a non-empty dictionary, ret always holds at least the commas, so the command is
            // always wrapped here.
            if (!string.IsNullOrEmpty(ret))
            {
                /*
                 * 智能安全記錄參數設置
                 * AT@RECEVT=000000,<IgnitionOffDurationTriggersStopRecording>,<EventRecordingDuration>,<PictureEventMask>,<VideoEventMask>,<PitureUploadMask>,<VideoUploadMask>,<CrashLevel>$
                 */
                ret = string.Format("AT@{0}={1},{2}FFFF$",
                                            Command,
                                            StaticPublicHelpers.GetDevicePassword(false),
                                            ret);
            }

            return ret;
        }

        /// <summary>
        /// Use command context string to parse to UI.
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public override bool ParseCommand(string str)
        {
            // A field that fails to parse sets the result to false but parsing goes on. An
            // exception stops parsing at once.
            bool ret = true;

            try
            {
                /*
                 * Reply Message
                 * @RECEVT=000000,20,5,0E10,31C8,06DE,3C10,A,FFFF$
                 */
                string[] strArray = str.Split(',');

                // The element at StartIndexParseCommand is field 1, and each later element is the
                // next field. The loop stops before the trailing elements, whose count
                // GetStartIndexParseCommandLength gives.
                for (int i = PublicParams.StartIndexParseCommand; i < (strArray.Length - StaticPublicHelpers.GetStartIndexParseCommandLength("")); i++)
                {
                    if ((i - (PublicParams.StartIndexParseCommand - 1)) == 5)
                    {
                        // codeMask walks bits 0, 1, 2 and so on in step with item index ix, so
                        // item ix is checked exactly when bit ix is set. For example, "0105"
                        // parses to 0x105, which checks items 0, 2 and 8 and clears the rest.
                        UInt64 codeMask = 1;
                        // An empty field leaves both the stored mask and the checkboxes unchanged.
                        if (!string.IsNullOrWhiteSpace(strArray[i]))
                        {
                            // Non-hex text throws FormatException and more than 16 digits throw
                            // OverflowException; both end parsing in the catch below. Bits above
                            // the item count are not shown, but they stay in the stored mask and
                            // GetCommandContext sends them back.
                            event_PictureEventMask = Convert.ToUInt64(strArray[i], 16);
                            for (int ix = 0; ix < CHECKLB_PictureEventMask.Items.Count; ix++)
                            {
                                if ((event_PictureEventMask & codeMask) == codeMask)
                                    CHECKLB_PictureEventMask.SetItemChecked(ix, true);
                                else
                                    CHECKLB_PictureEventMask.SetItemChecked(ix, false);

                                codeMask <<= 1;
                            }
                        }
                    }
                    else if ((i - (PublicParams.StartIndexParseCommand - 1)) == 6)
                    {
                        // Fields 6, 7 and 8 follow the same steps for their own mask and list.
                        UInt64 codeMask = 1;
                        if (!string.IsNullOrWhiteSpace(strArray[i]))
                        {
                            event_VideoEventMask = Convert.ToUInt64(strArray[i], 16);
                            for (int ix = 0; ix < CHECKLB_VideoEventMask.Items.Count; ix++)
                            {
                                if ((event_VideoEventMask & codeMask) == codeMask)
                                    CHECKLB_VideoEventMask.SetItemChecked(ix, true);
                                else
                                    CHECKLB_VideoEventMask.SetItemChecked(ix, false);

                                codeMask <<= 1;
                            }
                        }
                    }
                    else if ((i - (PublicParams.StartIndexParseCommand - 1)) == 7)
                    {
                        UInt64 codeMask = 1;
                        if (!string.IsNullOrWhiteSpace(strArray[i]))
                        {
                            event_PitureUploadMask = Convert.ToUInt64(strArray[i], 16);
                            for (int ix = 0; ix < CHECKLB_PitureUploadMask.Items.Count; ix++)
                            {
                                if ((event_PitureUploadMask & codeMask) == codeMask)
                                    CHECKLB_PitureUploadMask.SetItemChecked(ix, true);
                                else
                                    CHECKLB_PitureUploadMask.SetItemChecked(ix, false);

                                codeMask <<= 1;
                            }
                        }
                    }
                    else if ((i - (PublicParams.StartIndexParseCommand - 1)) == 8)
                    {
                        UInt64 codeMask = 1;
                        if (!string.IsNullOrWhiteSpace(strArray[i]))
                        {
                            event_VideoUploadMask = Convert.ToUInt64(strArray[i], 16);
                            for (int ix = 0; ix < CHECKLB_VideoUploadMask.Items.Count; ix++)
                            {
                                if ((event_VideoUploadMask & codeMask) == codeMask)
                                    CHECKLB_VideoUploadMask.SetItemChecked(ix, true);
                                else
                                    CHECKLB_VideoUploadMask.SetItemChecked(ix, false);

                                codeMask <<= 1;
                            }
                        }
                    }
                    else
                    {
                        // Other positions go to their ControlObj. A position with no dictionary
                        // entry throws KeyNotFoundException, which ends parsing.
                        if (Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strArray[i]) == false)
                            ret = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ret = false;
                // The whole reply and the exception text are written to the error log.
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: {ex.ToString()}", "MT");
            }

            return ret;
        }

        /// <summary>
        /// record Parent UC Params
        /// </summary>
        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        /// <summary>
        /// Check Params is Valid before Copy to BackUp.
        /// </summary>
        /// <returns></returns>
        public override bool Check_Params_Valid()
        {
            // No extra checks are done here. The two numeric controls are bounded by the Minimum
            // and Maximum set in the designer, 10 to 30 and 3 to 5.
            return true;
        }

        /// <summary>
        /// UpdateUI_Reference
        /// </summary>
        /// <param name="args"></param>
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
