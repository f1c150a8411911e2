/*
 * Provides the VOLUME command panel. It turns the three volume spin boxes, the TTS voice combo,
 * six hard-event check boxes and two checked lists of DSM and ADAS events into an AT@VOLUME
 * command string, and fills those controls back from a device reply. The constructor uses
 * FieldsHelper to choose a nine-key or seven-key Dic_Index_ControlObj; only the nine-key layout
 * includes the ADAS list. GetCommandContext walks that dictionary in key order to build the
 * command, and ParseCommand maps reply fields back onto the same keys. The ticked event ids are
 * mirrored in eventSelection and eventSelection_ADAS, which GetCommandContext updates from
 * ItemCheck events before it formats them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    /// <summary>
    /// Fields 5, 7 and 8 are built and parsed by hand in both directions; every other key goes
    /// through its ControlObj's Get_Control_Value and Parse_Control_Value.
    /// </summary>
    public class VOLUME : UC
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private NUD NUD_MultimediaVolume;
        private NUD NUD_RingVolume;
        private NUD NUD_CallVolume;
        private CHECK CHECK4;
        private CHECK CHECK3;
        private CHECK CHECK2;
        private CHECK CHECK1;
        private CB CB_TTLVOICEOPTION;
        private System.Windows.Forms.Label label5;
        private CHECK CHECK6;
        private CHECK CHECK5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckedListBox CLB_VOLUME_EventSelection;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckedListBox CLB_VOLUME_ADASEventSelection;
        private CFlowLayoutPanel flowLayoutPanel_VOLUME;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
        private CPanel flp_panel_4;
        private CPanel flp_panel_5;
        private CPanel flp_panel_6;
        private CPanel flp_panel_7;

        /// <summary>
        /// Holds the ids of ticked DSM events, taken from the number before '-' in an item (3 for
        /// "3-Distraction"). Only GetCommandContext changes it, from ItemCheck events passed to it,
        /// so ticks set by code reach it only if those events arrive there. eventSelection_ADAS
        /// does the same for the ADAS list.
        /// </summary>
        List<int> eventSelection = new List<int>();
        List<int> eventSelection_ADAS = new List<int>();

        /// <summary>
        /// Set in the constructor from FieldsHelper; true selects the nine-key layout with the ADAS
        /// list, false the seven-key layout with that list hidden.
        /// </summary>
        private bool isShowP8 = true;
        /// <summary>
        /// Stays true unless GetUIReference finds field 8 defined with a Len modify type and a
        /// length of 0; only then are the ADAS default ticks skipped.
        /// </summary>
        private bool checkADAS = true;

        public VOLUME()
        {
            InitializeComponent();

            isShowP8 = FieldsHelper.IsShow_VOLUME_Greater_Equal_P8();

            // GetUIReference looks up the field table by Command, which InitializeComponent has
            // just set to "VOLUME", so this call must stay after InitializeComponent.
            GetUIReference();

            if (isShowP8)
            {
                // Keys are the field numbers that ParseCommand computes and the order in which
                // GetCommandContext writes fields. Keys 1 and 9 have no control. Key 5 holds
                // label4 with the six check boxes, but both methods handle that field directly
                // instead of through this entry.
                Dic_Index_ControlObj = new Dictionary<int, ControlObj>
                {
                    {1,new ControlObj(null ,null,string.Empty)},
                    {2,new ControlObj(NUD_MultimediaVolume,new List<Control> { label1,flp_panel_1},"2") },
                    {3,new ControlObj(NUD_CallVolume,new List<Control> { label2,flp_panel_2},"3") },
                    {4,new ControlObj(NUD_RingVolume,new List<Control> { label3 ,flp_panel_3},"1") },
                    {5,new ControlObj(label4,new List<Control> {CHECK1,CHECK2,CHECK3,CHECK4,CHECK5,CHECK6,flp_panel_5 },string.Empty) },
                    {6,new ControlObj(CB_TTLVOICEOPTION,new List<Control> { label5,flp_panel_4},"0") },
                    {7,new ControlObj(CLB_VOLUME_EventSelection,new List<Control> { label6,flp_panel_6},"1|2|3|4|5")},
                    {8,new ControlObj(CLB_VOLUME_ADASEventSelection,new List<Control> { label7,flp_panel_7},string.Empty)},
                    {9,new ControlObj(null ,null,string.Empty)},
                };
            }
            else
            {
                Dic_Index_ControlObj = new Dictionary<int, ControlObj>
                {
                    {1,new ControlObj(null ,null,string.Empty)},
                    {2,new ControlObj(NUD_MultimediaVolume,new List<Control> { label1,flp_panel_1},"2") },
                    {3,new ControlObj(NUD_CallVolume,new List<Control> { label2,flp_panel_2},"3") },
                    {4,new ControlObj(NUD_RingVolume,new List<Control> { label3 ,flp_panel_3},"1") },
                    {5,new ControlObj(label4,new List<Control> {CHECK1,CHECK2,CHECK3,CHECK4,CHECK5,CHECK6,flp_panel_5 },string.Empty) },
                    {6,new ControlObj(CB_TTLVOICEOPTION,new List<Control> { label5,flp_panel_4},"0") },
                    {7,new ControlObj(CLB_VOLUME_EventSelection,new List<Control> { label6,flp_panel_6},"1|2|3|4|5")},
                };
                // In the seven-key layout key 8 is never written to the command, so the ADAS list
                // and its caption are hidden.
                CLB_VOLUME_ADASEventSelection.Visible = false;
                label7.Visible = false;
            }

            Refresh_CommandContext();

            // Default ticks for a new panel. A reply parsed later replaces them.
            if (isShowP8)
            {
                // Ticks are set by index, so this depends on the five DSM items added in
                // InitializeComponent staying at indexes 0 to 4.
                CLB_VOLUME_EventSelection.SetItemChecked(0, true);
                CLB_VOLUME_EventSelection.SetItemChecked(1, true);
                CLB_VOLUME_EventSelection.SetItemChecked(2, true);
                CLB_VOLUME_EventSelection.SetItemChecked(3, true);
                CLB_VOLUME_EventSelection.SetItemChecked(4, true);

                if (checkADAS)
                {
                    // The three ADAS items sit at indexes 0 to 2; they stay unticked when
                    // checkADAS is false.
                    CLB_VOLUME_ADASEventSelection.SetItemChecked(0, true);
                    CLB_VOLUME_ADASEventSelection.SetItemChecked(1, true);
                    CLB_VOLUME_ADASEventSelection.SetItemChecked(2, true);
                }
            }
        }

        private void GetUIReference()
        {
            try
            {
                // Index 8 matches key 8 of Dic_Index_ControlObj, the ADAS event selection field.
                int sIndex = 8;
                var myDic = UCStaticParams.device_obj.Protocol_Obj.Dic_Commands_IdxDetails[Command];
                var tmpFieldDefineClass = myDic[sIndex];
                if (tmpFieldDefineClass.List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Len) && tmpFieldDefineClass.Len == 0)
                {
                    checkADAS = false;
                }
            }
            catch (Exception) { }
        }

        #region UC虚函数
        //重新刷新Command命令框
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string s_Command_Context = string.Empty;
            if (sender != null)
            {
                // ItemCheck fires before the tick changes, so the item still shows its old state;
                // evt.NewValue is the state it will take, and the id list is updated from that.
                if (sender.Equals(CLB_VOLUME_EventSelection))
                {
                    var evt = (ItemCheckEventArgs)e;
                    // The id is the text before the first '-', so "5-Phone Use" gives 5; a
                    // non-numeric prefix would make Int32.Parse throw out of this method.
                    var id = Int32.Parse(CLB_VOLUME_EventSelection.Items[evt.Index].ToString().Split('-')[0]);

                    if (evt.NewValue == CheckState.Checked)
                    {
                        // Adding only when absent keeps each id once, so a repeated tick does not
                        // duplicate it.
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
                else if (sender.Equals(CLB_VOLUME_ADASEventSelection))
                {
                    var evt = (ItemCheckEventArgs)e;
                    var id = Int32.Parse(CLB_VOLUME_ADASEventSelection.Items[evt.Index].ToString().Split('-')[0]);

                    if (evt.NewValue == CheckState.Checked)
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

            // i runs from 0 to Count-1 and stands for key i+1, so i == 4 is key 5. Every field
            // gets a trailing comma, including the last.
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i == 4)
                {
                    string tmpContext = string.Empty;
                    // With CHECK1 and CHECK3 ticked this gives "1|3"; with none ticked the field
                    // is empty between two commas.
                    if (CHECK1.Checked) { tmpContext += "1|"; }
                    if (CHECK2.Checked) { tmpContext += "2|"; }
                    if (CHECK3.Checked) { tmpContext += "3|"; }
                    if (CHECK4.Checked) { tmpContext += "4|"; }
                    if (CHECK5.Checked) { tmpContext += "5|"; }
                    if (CHECK6.Checked) { tmpContext += "6|"; }

                    s_Command_Context += tmpContext.TrimEnd('|') + ",";
                }
                else if (i + 1 == 7)
                {
                    string eventSelectionString = string.Empty;
                    if (eventSelection.Count > 0)
                    {
                        // Distinct and OrderBy make the output independent of tick order: ticking
                        // 4 and then 1 writes "1|4".
                        eventSelectionString = string.Join("|", eventSelection.Distinct().OrderBy(o => o));
                    }
                    if (!string.IsNullOrWhiteSpace(eventSelectionString))
                    {
                        eventSelectionString = eventSelectionString.TrimEnd('|');
                    }

                    s_Command_Context += eventSelectionString + ",";
                }
                else if (i + 1 == 8)
                {
                    string eventSelectionString_ADAS = string.Empty;
                    if (eventSelection_ADAS.Count > 0)
                    {
                        eventSelectionString_ADAS = string.Join("|", eventSelection_ADAS.Distinct().OrderBy(o => o));
                    }
                    if (!string.IsNullOrWhiteSpace(eventSelectionString_ADAS))
                    {
                        eventSelectionString_ADAS = eventSelectionString_ADAS.TrimEnd('|');
                    }

                    s_Command_Context += eventSelectionString_ADAS + ",";
                }
                else
                {
                    // Keys 1 to 4, 6 and, in the nine-key layout, 9 take their text from their
                    // ControlObj.
                    s_Command_Context += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }

            if (!string.IsNullOrEmpty(s_Command_Context))
            {
                // Because the context already ends with a comma, FFFF$ follows the last field
                // directly: AT@VOLUME=<password>,<field1>,...,<last>,FFFF$. The check fails only
                // when the dictionary is empty, since every pass of the loop appends at least a
                // comma.
                s_Command_Context = string.Format("AT@{0}={1},{2}FFFF$", Command, StaticPublicHelpers.GetDevicePassword(false), s_Command_Context);
            }

            return s_Command_Context;
        }

        public override bool ParseCommand(string str)
        {
            bool re = true;
            try
            {
                string[] temp = str.Split(',');
                // The field number is i - (StartIndexParseCommand - 1), so
                // temp[StartIndexParseCommand] is field 1; with a start of 2, temp[6] is field 5.
                // The upper bound leaves out the trailing parts counted by
                // GetStartIndexParseCommandLength.
                for (int i = PublicParams.StartIndexParseCommand; i < temp.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 5)
                    {
                        #region Hard Event

                        // All six are cleared first, so only ids present in the reply end up
                        // ticked; ids other than 1 to 6 fall to default and are ignored.
                        CHECK1.Checked = false;
                        CHECK2.Checked = false;
                        CHECK3.Checked = false;
                        CHECK4.Checked = false;
                        CHECK5.Checked = false;
                        CHECK6.Checked = false;

                        var items = temp[i].Split('|');
                        // Split always returns at least one element, so an empty field gives one
                        // empty item, which matches no case and leaves all six cleared.
                        if (items.Length > 0)
                        {
                            foreach (var item in items)
                            {
                                switch (item)
                                {
                                    case "1": CHECK1.Checked = true; break;
                                    case "2": CHECK2.Checked = true; break;
                                    case "3": CHECK3.Checked = true; break;
                                    case "4": CHECK4.Checked = true; break;
                                    case "5": CHECK5.Checked = true; break;
                                    case "6": CHECK6.Checked = true; break;
                                    default:
                                        break;
                                }
                            }
                        }

                        #endregion
                    }
                    else if (i - (PublicParams.StartIndexParseCommand - 1) == 7)
                    {
                        #region Event Selection

                        var eventStr = temp[i];
                        // As with the check boxes, all ticks are cleared first, so an empty or
                        // blank field leaves none checked.
                        for (int j = 0; j < CLB_VOLUME_EventSelection.Items.Count; j++)
                        {
                            CLB_VOLUME_EventSelection.SetItemChecked(j, false);
                        }
                        if (!string.IsNullOrWhiteSpace(eventStr))
                        {
                            var items = eventStr.Split('|');
                            foreach (var item in items)
                            {
                                for (int j = 0; j < CLB_VOLUME_EventSelection.Items.Count; j++)
                                {
                                    // Matching compares the text before '-' as a string, so "01"
                                    // does not tick item "1-Eye Close".
                                    if (item == CLB_VOLUME_EventSelection.Items[j].ToString().Split('-')[0])
                                    {
                                        CLB_VOLUME_EventSelection.SetItemChecked(j, true);
                                    }
                                }
                            }
                        }

                        #endregion
                    }
                    else if (i - (PublicParams.StartIndexParseCommand - 1) == 8)
                    {
                        #region Event Selection ADAS

                        var eventStr_ADAS = temp[i];
                        // This runs in the seven-key layout too, where the list is hidden but its
                        // ticks still change.
                        for (int j = 0; j < CLB_VOLUME_ADASEventSelection.Items.Count; j++)
                        {
                            CLB_VOLUME_ADASEventSelection.SetItemChecked(j, false);
                        }
                        if (!string.IsNullOrWhiteSpace(eventStr_ADAS))
                        {
                            var items = eventStr_ADAS.Split('|');
                            foreach (var item in items)
                            {
                                for (int j = 0; j < CLB_VOLUME_ADASEventSelection.Items.Count; j++)
                                {
                                    if (item == CLB_VOLUME_ADASEventSelection.Items[j].ToString().Split('-')[0])
                                    {
                                        CLB_VOLUME_ADASEventSelection.SetItemChecked(j, true);
                                    }
                                }
                            }
                        }

                        #endregion
                    }
                    else
                    {
                        // A failed parse marks the result false but the loop goes on, so later
                        // fields are still applied. A field number with no key, such as 9 in the
                        // seven-key layout, throws KeyNotFoundException and ends in the catch
                        // below.
                        if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(temp[i]))
                        {
                            re = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Fields applied before the exception keep their new values; only the return value
                // and the log show the failure.
                re = false;
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + ex.ToString(), "MT");
            }
            return re;
        }

        #region 刷新UC对象参数，包括刷新可选参数和默认参数等，在Command发生变化时调用之

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }
        #endregion

        //校验命令参数是否合规
        public override bool Check_Params_Valid()
        {
            // Always reports the parameters as valid; nothing here checks ranges or combinations.
            return true;
        }

        //更新UC的对服务和参数的引用
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
        #endregion

        #region  Windows 窗体设计器生成的代码
        protected override void Dispose(bool disposing)
        {
            // components owns the NUD, CHECK, CB, CFlowLayoutPanel and CPanel instances created
            // with it in InitializeComponent, so disposing it releases them too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides building the layout, this sets Command to "VOLUME", the query string and a
        /// Maximum of 3 on each volume spin box. The constructor and GetUIReference rely on this
        /// having run first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.NUD_MultimediaVolume = new CommandUC.NUD(this.components);
            this.NUD_CallVolume = new CommandUC.NUD(this.components);
            this.NUD_RingVolume = new CommandUC.NUD(this.components);
            this.CHECK1 = new CommandUC.CHECK(this.components);
            this.CHECK2 = new CommandUC.CHECK(this.components);
            this.CHECK3 = new CommandUC.CHECK(this.components);
            this.CHECK4 = new CommandUC.CHECK(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.CB_TTLVOICEOPTION = new CommandUC.CB(this.components);
            this.CHECK5 = new CommandUC.CHECK(this.components);
            this.CHECK6 = new CommandUC.CHECK(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.CLB_VOLUME_EventSelection = new System.Windows.Forms.CheckedListBox();
            this.label7 = new System.Windows.Forms.Label();
            this.CLB_VOLUME_ADASEventSelection = new System.Windows.Forms.CheckedListBox();
            this.flowLayoutPanel_VOLUME = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.flp_panel_3 = new CommandUC.CPanel(this.components);
            this.flp_panel_4 = new CommandUC.CPanel(this.components);
            this.flp_panel_5 = new CommandUC.CPanel(this.components);
            this.flp_panel_6 = new CommandUC.CPanel(this.components);
            this.flp_panel_7 = new CommandUC.CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MultimediaVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CallVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_RingVolume)).BeginInit();
            this.flowLayoutPanel_VOLUME.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.flp_panel_5.SuspendLayout();
            this.flp_panel_6.SuspendLayout();
            this.flp_panel_7.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(66, 22);
            this.LB_COMMAND.Text = "VOLUME";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(327, 16);
            this.LB_DESCRIPTION.Text = "Volume Settings. Used to set volume configuration.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_VOLUME);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 380);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_VOLUME, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(143, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Multimedia Volume";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(83, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 22);
            this.label2.TabIndex = 3;
            this.label2.Text = "Call Volume";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(79, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 22);
            this.label3.TabIndex = 4;
            this.label3.Text = "Ring Volume";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 22);
            this.label4.TabIndex = 5;
            this.label4.Text = "TTS Alerts";
            // 
            // NUD_MultimediaVolume
            // 
            this.NUD_MultimediaVolume.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_MultimediaVolume.Invalid_Range = "";
            this.NUD_MultimediaVolume.Location = new System.Drawing.Point(182, 7);
            this.NUD_MultimediaVolume.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.NUD_MultimediaVolume.Name = "NUD_MultimediaVolume";
            this.NUD_MultimediaVolume.Size = new System.Drawing.Size(160, 28);
            this.NUD_MultimediaVolume.TabIndex = 9;
            // 
            // NUD_CallVolume
            // 
            this.NUD_CallVolume.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_CallVolume.Invalid_Range = "";
            this.NUD_CallVolume.Location = new System.Drawing.Point(180, 7);
            this.NUD_CallVolume.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.NUD_CallVolume.Name = "NUD_CallVolume";
            this.NUD_CallVolume.Size = new System.Drawing.Size(160, 28);
            this.NUD_CallVolume.TabIndex = 10;
            // 
            // NUD_RingVolume
            // 
            this.NUD_RingVolume.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_RingVolume.Invalid_Range = "";
            this.NUD_RingVolume.Location = new System.Drawing.Point(182, 7);
            this.NUD_RingVolume.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.NUD_RingVolume.Name = "NUD_RingVolume";
            this.NUD_RingVolume.Size = new System.Drawing.Size(160, 28);
            this.NUD_RingVolume.TabIndex = 11;
            // 
            // CHECK1
            // 
            this.CHECK1.AutoSize = true;
            this.CHECK1.Checked = true;
            this.CHECK1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CHECK1.Location = new System.Drawing.Point(91, 10);
            this.CHECK1.Name = "CHECK1";
            this.CHECK1.Size = new System.Drawing.Size(66, 26);
            this.CHECK1.TabIndex = 12;
            this.CHECK1.Text = "Crash";
            this.CHECK1.UseVisualStyleBackColor = true;
            // 
            // CHECK2
            // 
            this.CHECK2.AutoSize = true;
            this.CHECK2.Checked = true;
            this.CHECK2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CHECK2.Location = new System.Drawing.Point(257, 11);
            this.CHECK2.Name = "CHECK2";
            this.CHECK2.Size = new System.Drawing.Size(100, 26);
            this.CHECK2.TabIndex = 13;
            this.CHECK2.Text = "Overspeed";
            this.CHECK2.UseVisualStyleBackColor = true;
            // 
            // CHECK3
            // 
            this.CHECK3.AutoSize = true;
            this.CHECK3.Checked = true;
            this.CHECK3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CHECK3.Location = new System.Drawing.Point(91, 36);
            this.CHECK3.Name = "CHECK3";
            this.CHECK3.Size = new System.Drawing.Size(156, 26);
            this.CHECK3.TabIndex = 14;
            this.CHECK3.Text = "Harsh Acceleration";
            this.CHECK3.UseVisualStyleBackColor = true;
            // 
            // CHECK4
            // 
            this.CHECK4.AutoSize = true;
            this.CHECK4.Checked = true;
            this.CHECK4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CHECK4.Location = new System.Drawing.Point(257, 36);
            this.CHECK4.Name = "CHECK4";
            this.CHECK4.Size = new System.Drawing.Size(158, 26);
            this.CHECK4.TabIndex = 15;
            this.CHECK4.Text = "Harsh Deceleration";
            this.CHECK4.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(51, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(123, 22);
            this.label5.TabIndex = 16;
            this.label5.Text = "TTS Voice Option";
            // 
            // CB_TTLVOICEOPTION
            // 
            this.CB_TTLVOICEOPTION.DropDownWidth = 121;
            this.CB_TTLVOICEOPTION.FormattingEnabled = true;
            this.CB_TTLVOICEOPTION.Items.AddRange(new object[] {
            "0-English",
            "1-Spanish",
            "2-Polish"});
            this.CB_TTLVOICEOPTION.Location = new System.Drawing.Point(180, 5);
            this.CB_TTLVOICEOPTION.Name = "CB_TTLVOICEOPTION";
            this.CB_TTLVOICEOPTION.Real_Value = "0";
            this.CB_TTLVOICEOPTION.Size = new System.Drawing.Size(160, 30);
            this.CB_TTLVOICEOPTION.TabIndex = 17;
            // 
            // CHECK5
            // 
            this.CHECK5.AutoSize = true;
            this.CHECK5.Location = new System.Drawing.Point(91, 62);
            this.CHECK5.Name = "CHECK5";
            this.CHECK5.Size = new System.Drawing.Size(139, 26);
            this.CHECK5.TabIndex = 18;
            this.CHECK5.Text = "Harsh Cornering";
            this.CHECK5.UseVisualStyleBackColor = true;
            // 
            // CHECK6
            // 
            this.CHECK6.AutoSize = true;
            this.CHECK6.Location = new System.Drawing.Point(257, 62);
            this.CHECK6.Name = "CHECK6";
            this.CHECK6.Size = new System.Drawing.Size(112, 26);
            this.CHECK6.TabIndex = 19;
            this.CHECK6.Text = "Wi-Fi Switch";
            this.CHECK6.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(43, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(131, 22);
            this.label6.TabIndex = 20;
            this.label6.Text = "TTS Alerts for DSM";
            // 
            // CLB_VOLUME_EventSelection
            // 
            this.CLB_VOLUME_EventSelection.CheckOnClick = true;
            this.CLB_VOLUME_EventSelection.FormattingEnabled = true;
            this.CLB_VOLUME_EventSelection.Items.AddRange(new object[] {
            "1-Eye Close",
            "2-Yawning",
            "3-Distraction",
            "4-Smoking",
            "5-Phone Use"});
            this.CLB_VOLUME_EventSelection.Location = new System.Drawing.Point(180, 11);
            this.CLB_VOLUME_EventSelection.Name = "CLB_VOLUME_EventSelection";
            this.CLB_VOLUME_EventSelection.Size = new System.Drawing.Size(133, 119);
            this.CLB_VOLUME_EventSelection.TabIndex = 21;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(34, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(137, 22);
            this.label7.TabIndex = 22;
            this.label7.Text = "TTS Alerts for ADAS";
            // 
            // CLB_VOLUME_ADASEventSelection
            // 
            this.CLB_VOLUME_ADASEventSelection.CheckOnClick = true;
            this.CLB_VOLUME_ADASEventSelection.FormattingEnabled = true;
            this.CLB_VOLUME_ADASEventSelection.Items.AddRange(new object[] {
            "1-FCW",
            "2-HMW",
            "3-PCW"});
            this.CLB_VOLUME_ADASEventSelection.Location = new System.Drawing.Point(180, 11);
            this.CLB_VOLUME_ADASEventSelection.Name = "CLB_VOLUME_ADASEventSelection";
            this.CLB_VOLUME_ADASEventSelection.Size = new System.Drawing.Size(120, 119);
            this.CLB_VOLUME_ADASEventSelection.TabIndex = 23;
            // 
            // flowLayoutPanel_VOLUME
            // 
            this.flowLayoutPanel_VOLUME.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_VOLUME.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_VOLUME.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_VOLUME.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_VOLUME.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_VOLUME.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_VOLUME.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_VOLUME.Controls.Add(this.flp_panel_7);
            this.flowLayoutPanel_VOLUME.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_VOLUME.Name = "flowLayoutPanel_VOLUME";
            this.flowLayoutPanel_VOLUME.Size = new System.Drawing.Size(760, 337);
            this.flowLayoutPanel_VOLUME.TabIndex = 24;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.NUD_MultimediaVolume);
            this.flp_panel_1.Controls.Add(this.label1);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.NUD_CallVolume);
            this.flp_panel_2.Controls.Add(this.label2);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.NUD_RingVolume);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.CB_TTLVOICEOPTION);
            this.flp_panel_4.Controls.Add(this.label5);
            this.flp_panel_4.Location = new System.Drawing.Point(380, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.CHECK4);
            this.flp_panel_5.Controls.Add(this.CHECK3);
            this.flp_panel_5.Controls.Add(this.label4);
            this.flp_panel_5.Controls.Add(this.CHECK1);
            this.flp_panel_5.Controls.Add(this.CHECK2);
            this.flp_panel_5.Controls.Add(this.CHECK6);
            this.flp_panel_5.Controls.Add(this.CHECK5);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(760, 103);
            this.flp_panel_5.TabIndex = 4;
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.CLB_VOLUME_EventSelection);
            this.flp_panel_6.Controls.Add(this.label6);
            this.flp_panel_6.Location = new System.Drawing.Point(0, 183);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(380, 143);
            this.flp_panel_6.TabIndex = 5;
            // 
            // flp_panel_7
            // 
            this.flp_panel_7.Controls.Add(this.CLB_VOLUME_ADASEventSelection);
            this.flp_panel_7.Controls.Add(this.label7);
            this.flp_panel_7.Location = new System.Drawing.Point(380, 183);
            this.flp_panel_7.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_7.Name = "flp_panel_7";
            this.flp_panel_7.Size = new System.Drawing.Size(380, 143);
            this.flp_panel_7.TabIndex = 6;
            // 
            // VOLUME
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "VOLUME";
            this.Command_Descritpion = "Volume Settings";
            this.Command_Query = "AT@VOLUME?\\password\\,,FFFF$";
            this.Name = "VOLUME";
            this.Size = new System.Drawing.Size(780, 470);
            this.Size_1050 = new System.Drawing.Size(780, 470);
            this.Size_1440 = new System.Drawing.Size(780, 570);
            this.Size_1920 = new System.Drawing.Size(780, 590);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MultimediaVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CallVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_RingVolume)).EndInit();
            this.flowLayoutPanel_VOLUME.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.flp_panel_4.ResumeLayout(false);
            this.flp_panel_4.PerformLayout();
            this.flp_panel_5.ResumeLayout(false);
            this.flp_panel_5.PerformLayout();
            this.flp_panel_6.ResumeLayout(false);
            this.flp_panel_6.PerformLayout();
            this.flp_panel_7.ResumeLayout(false);
            this.flp_panel_7.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
