/*
 * A WinForms settings panel for the DMSEVT device command, which configures the driver-status
 * alarm events picked in the Event ID combo box. The controls are tied to numbered fields of the
 * command string through Dic_Index_ControlObj. Dic_Index_CommandContext keeps one full command per
 * event ID, and the constructor seeds it with defaults. GetCommandContext builds the command for
 * the selected event from the controls and saves it under that event's ID. ParseCommand reads
 * device replies back into the controls. The constructor must fill both dictionaries before any
 * build or parse runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommandUC.Comm;
using CommandUC;

namespace CommandUC.Usercontrol
{
    /// <summary>
    /// Holds one settings row per event ID rather than a single setting, so the event combo box
    /// acts as the key for everything else.
    /// </summary>
    public class DMSEVT : UC
    {
        public DMSEVT()
        {
            InitializeComponent();

            // Keys 1 to 11 match, in order, the comma-separated fields that follow the password in
            // the command. A null entry keeps a field's place in the command while no control
            // backs it. The last argument is that field's default text, such as "30" for trigger
            // speed.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj> {
                { 1,
                    new ControlObj (CB_DMSEVT_EventID4, new List<Control>{ label1, flp_panel_1 }, string.Empty)
                },
                { 2,
                    new ControlObj (null, null, string.Empty)
                },
                { 3,
                    new ControlObj (NUD_DMSEVT_TriggerSpeed, new List<Control>{ label2, label6, flp_panel_2 }, "30")
                },
                { 4,
                    new ControlObj (NUD_DMSEVT_TriggerDuration, new List<Control>{ label3, label7, flp_panel_3 }, string.Empty)
                },
                { 5,
                    new ControlObj (NUD_DMSEVT_SilentDuration2, new List<Control>{ label8, label9, flp_panel_4 }, string.Empty)
                },
                { 6,
                    new ControlObj (null, null, string.Empty)
                },
                { 7,
                    new ControlObj (null, null, string.Empty)
                },
                { 8,
                    new ControlObj (CB_DMSEVT_Snapshot, new List<Control>{ label4, flp_panel_5 }, "1")
                },
                { 9,
                    new ControlObj (CB_DMSEVT_Upload, new List<Control>{ label5, flp_panel_6 }, "0")
                },
                { 10,
                    new ControlObj (null, null, string.Empty)
                },
                { 11,
                    new ControlObj (null, null, string.Empty)
                }
            };

            // Marks the event ID control as the multi-key field, so its value decides which cached
            // command a row belongs to.
            Dic_Index_ControlObj[1].Set_Control_MultiKey();

            Command_Multi = true;

            // Seeds one default command per combo item, keyed by the text before the dash. For
            // example, "3-Distraction" gives key "3" and
            // "AT@DMSEVT=<password>,3,,30,,,,,1,0,,,FFFF$", whose defaults match the ControlObj
            // defaults above.
            foreach (string item in CB_DMSEVT_EventID4.Items) {
                Dic_Index_CommandContext.Add(
                    item.Split('-')[0],
                    string.Format("AT@DMSEVT={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},FFFF$",
                        StaticPublicHelpers.GetDevicePassword(),
                        item.Split('-')[0],
                        "",
                        "30",
                        "",
                        "",
                        "",
                        "",
                        "1",
                        "0",
                        "",
                        ""
                        )
                );

            }
            Refresh_CommandContext();
            // The cache is trimmed against the combo items again once the control loads.
            Load += (sender, e) =>
            {
                Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_DMSEVT_EventID4);
            };
        }

        public void ResetExcessCommandContext()
        {
            Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_DMSEVT_EventID4, true);
        }

        public override string GetCommandContext(object sender, EventArgs e)
        {
            if (sender != null)
            {
                // Switching events first loads that event's cached command into the controls, or
                // the base defaults if nothing is cached. The string is then rebuilt from what is
                // on screen.
                if (sender.Equals(CB_DMSEVT_EventID4))
                {
                    if (Dic_Index_CommandContext.Keys.Contains(CB_DMSEVT_EventID4.Real_Value))
                        ParseCommandContext(Dic_Index_CommandContext[CB_DMSEVT_EventID4.Real_Value], ",,,,,,");
                    else
                        Refresh_Params();
                }
            }
            string str = string.Empty;
            // Reads keys 1 to Count in sequence, so the dictionary keys must stay contiguous from
            // 1. A gap throws KeyNotFoundException. Each value, even an empty one, is followed by
            // a comma, so the result ends ",FFFF$".
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                str += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
            }
            // The string is empty only when the dictionary has no entries, because every field
            // adds at least a comma.
            if (!string.IsNullOrEmpty(str))
                str = string.Format("AT@{0}={1},{2}FFFF$", Command,StaticPublicHelpers.GetDevicePassword(), str);
            if (Command_Multi)
            {
                // Adds or overwrites the cache entry for the current event, so each edit replaces
                // that event's earlier command.
                if (Dic_Index_CommandContext.Keys.Contains(CB_DMSEVT_EventID4.Real_Value))
                    Dic_Index_CommandContext[CB_DMSEVT_EventID4.Real_Value] = str;
                else
                    Dic_Index_CommandContext.Add(CB_DMSEVT_EventID4.Real_Value, str);
            }
            return str;
        }

        public override bool ParseCommand(string str)
        {
            bool ret = true;
            try
            {
                // A reply can carry several event records joined by '+', and each one is parsed in
                // turn.
                string[] arr = str.Split('+');

                int CB_DMSEVT_EventID4_Value_Index = 7;

                if (str.StartsWith(",,,,"))
                    CB_DMSEVT_EventID4_Value_Index = 7;

                // The user's event selection is saved here and put back after the loop. Each
                // record switches the combo to its own event ID, read from element 7, while its
                // fields are parsed.
                string tempCB_DMSEVT_EventID4_Value = CB_DMSEVT_EventID4.Real_Value;

                if (arr.Count() > 0)
                {
                    foreach (string item in arr)
                    {
                        if (!string.IsNullOrWhiteSpace(item))
                        {
                            string[] arrItem = item.Split(',');

                            //Change keywords
                            CB_DMSEVT_EventID4.Real_Value = arrItem[CB_DMSEVT_EventID4_Value_Index];

                            // Element StartIndexParseCommand goes to key 1, the next to key 2, and
                            // so on. The last GetStartIndexParseCommandLength() elements are left
                            // out.
                            for (int i = PublicParams.StartIndexParseCommand; i < arrItem.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(); i++)
                            {
                                // One field that fails to parse makes the result false, but the
                                // loop still parses the fields after it.
                                if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(arrItem[i]))
                                    ret = false;
                            }
                        }
                    }

                    //Restore keywords
                    CB_DMSEVT_EventID4.Real_Value = tempCB_DMSEVT_EventID4_Value;
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a record too short for element 7 or an index with no
                // dictionary key, is logged with the raw reply and returns false.
                ret = false;
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
            }
            return ret;
        }

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        public override bool Check_Params_Valid()
        {
            // No cross-field check is made here, so the command is always treated as valid.
            return true;
        }

        public override void Update_UI_Reference(object[] args) {
            base.Update_UI_Reference(args);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Winform Designer generated code

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.CB_DMSEVT_EventID4 = new CB(this.components);
            this.NUD_DMSEVT_TriggerSpeed = new NUD(this.components);
            this.NUD_DMSEVT_TriggerDuration = new NUD(this.components);
            this.CB_DMSEVT_Snapshot = new CB(this.components);
            this.CB_DMSEVT_Upload = new CB(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.NUD_DMSEVT_SilentDuration2 = new NUD(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_DMSEVT = new CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.flp_panel_3 = new System.Windows.Forms.Panel();
            this.flp_panel_4 = new System.Windows.Forms.Panel();
            this.flp_panel_5 = new System.Windows.Forms.Panel();
            this.flp_panel_6 = new System.Windows.Forms.Panel();
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DMSEVT_TriggerSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DMSEVT_TriggerDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DMSEVT_SilentDuration2)).BeginInit();
            this.flowLayoutPanel_DMSEVT.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.flp_panel_5.SuspendLayout();
            this.flp_panel_6.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(65, 22);
            this.LB_COMMAND.Text = "DMSEVT";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(598, 16);
            this.LB_DESCRIPTION.Text = "DSM Events Settings. Used to configure basic settings for driver status alarm ev" +
    "ents detecion.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_DMSEVT);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 186);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_DMSEVT, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(84, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Event ID";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(31, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 22);
            this.label2.TabIndex = 3;
            this.label2.Text = "Trigger Speed";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(119, 22);
            this.label3.TabIndex = 4;
            this.label3.Text = "Trigger Duration";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(74, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 22);
            this.label4.TabIndex = 5;
            this.label4.Text = "Snapshot";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(72, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 22);
            this.label5.TabIndex = 6;
            this.label5.Text = "Upload";
            // 
            // CB_DMSEVT_EventID4
            // 
            this.CB_DMSEVT_EventID4.DropDownWidth = 164;
            this.CB_DMSEVT_EventID4.FormattingEnabled = true;
            this.CB_DMSEVT_EventID4.Items.AddRange(new object[] {
            "1-Eye Close",
            "2-Yawning",
            "3-Distraction",
            "4-Smoking",
            "5-Phone Use"});
            this.CB_DMSEVT_EventID4.Location = new System.Drawing.Point(155, 7);
            this.CB_DMSEVT_EventID4.Name = "CB_DMSEVT_EventID4";
            this.CB_DMSEVT_EventID4.Real_Value = "0";
            this.CB_DMSEVT_EventID4.Size = new System.Drawing.Size(164, 30);
            this.CB_DMSEVT_EventID4.TabIndex = 7;
            // 
            // NUD_DMSEVT_TriggerSpeed
            // 
            this.NUD_DMSEVT_TriggerSpeed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_DMSEVT_TriggerSpeed.Invalid_Range = "";
            this.NUD_DMSEVT_TriggerSpeed.Location = new System.Drawing.Point(139, 6);
            this.NUD_DMSEVT_TriggerSpeed.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_DMSEVT_TriggerSpeed.Name = "NUD_DMSEVT_TriggerSpeed";
            this.NUD_DMSEVT_TriggerSpeed.Size = new System.Drawing.Size(164, 28);
            this.NUD_DMSEVT_TriggerSpeed.TabIndex = 8;
            this.NUD_DMSEVT_TriggerSpeed.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // NUD_DMSEVT_TriggerDuration
            // 
            this.NUD_DMSEVT_TriggerDuration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_DMSEVT_TriggerDuration.Invalid_Range = "";
            this.NUD_DMSEVT_TriggerDuration.Location = new System.Drawing.Point(155, 7);
            this.NUD_DMSEVT_TriggerDuration.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.NUD_DMSEVT_TriggerDuration.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_DMSEVT_TriggerDuration.Name = "NUD_DMSEVT_TriggerDuration";
            this.NUD_DMSEVT_TriggerDuration.Size = new System.Drawing.Size(164, 28);
            this.NUD_DMSEVT_TriggerDuration.TabIndex = 9;
            this.NUD_DMSEVT_TriggerDuration.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // CB_DMSEVT_Snapshot
            // 
            this.CB_DMSEVT_Snapshot.DropDownWidth = 121;
            this.CB_DMSEVT_Snapshot.FormattingEnabled = true;
            this.CB_DMSEVT_Snapshot.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_DMSEVT_Snapshot.Location = new System.Drawing.Point(155, 5);
            this.CB_DMSEVT_Snapshot.Name = "CB_DMSEVT_Snapshot";
            this.CB_DMSEVT_Snapshot.Real_Value = "0";
            this.CB_DMSEVT_Snapshot.Size = new System.Drawing.Size(164, 30);
            this.CB_DMSEVT_Snapshot.TabIndex = 10;
            // 
            // CB_DMSEVT_Upload
            // 
            this.CB_DMSEVT_Upload.DropDownWidth = 121;
            this.CB_DMSEVT_Upload.FormattingEnabled = true;
            this.CB_DMSEVT_Upload.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_DMSEVT_Upload.Location = new System.Drawing.Point(138, 5);
            this.CB_DMSEVT_Upload.Name = "CB_DMSEVT_Upload";
            this.CB_DMSEVT_Upload.Real_Value = "0";
            this.CB_DMSEVT_Upload.Size = new System.Drawing.Size(164, 30);
            this.CB_DMSEVT_Upload.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(309, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 22);
            this.label6.TabIndex = 12;
            this.label6.Text = "km/h";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(325, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 22);
            this.label7.TabIndex = 13;
            this.label7.Text = "ms";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(21, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(111, 22);
            this.label8.TabIndex = 14;
            this.label8.Text = "Silent Duration";
            // 
            // NUD_DMSEVT_SilentDuration2
            // 
            this.NUD_DMSEVT_SilentDuration2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_DMSEVT_SilentDuration2.Invalid_Range = "";
            this.NUD_DMSEVT_SilentDuration2.Location = new System.Drawing.Point(138, 5);
            this.NUD_DMSEVT_SilentDuration2.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.NUD_DMSEVT_SilentDuration2.Name = "NUD_DMSEVT_SilentDuration2";
            this.NUD_DMSEVT_SilentDuration2.Size = new System.Drawing.Size(164, 28);
            this.NUD_DMSEVT_SilentDuration2.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(308, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 22);
            this.label9.TabIndex = 16;
            this.label9.Text = "second";
            // 
            // flowLayoutPanel_DMSEVT
            // 
            this.flowLayoutPanel_DMSEVT.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_DMSEVT.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_DMSEVT.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_DMSEVT.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_DMSEVT.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_DMSEVT.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_DMSEVT.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_DMSEVT.Location = new System.Drawing.Point(13, 45);
            this.flowLayoutPanel_DMSEVT.Name = "flowLayoutPanel_DMSEVT";
            this.flowLayoutPanel_DMSEVT.Size = new System.Drawing.Size(750, 134);
            this.flowLayoutPanel_DMSEVT.TabIndex = 17;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_DMSEVT_EventID4);
            this.flp_panel_1.Controls.Add(this.label1);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(375, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.NUD_DMSEVT_TriggerSpeed);
            this.flp_panel_2.Controls.Add(this.label2);
            this.flp_panel_2.Controls.Add(this.label6);
            this.flp_panel_2.Location = new System.Drawing.Point(375, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(375, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Controls.Add(this.NUD_DMSEVT_TriggerDuration);
            this.flp_panel_3.Controls.Add(this.label7);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(375, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.NUD_DMSEVT_SilentDuration2);
            this.flp_panel_4.Controls.Add(this.label9);
            this.flp_panel_4.Controls.Add(this.label8);
            this.flp_panel_4.Location = new System.Drawing.Point(375, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(375, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.CB_DMSEVT_Snapshot);
            this.flp_panel_5.Controls.Add(this.label4);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(375, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.label5);
            this.flp_panel_6.Controls.Add(this.CB_DMSEVT_Upload);
            this.flp_panel_6.Location = new System.Drawing.Point(375, 80);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(375, 40);
            this.flp_panel_6.TabIndex = 5;
            //
            // DMSEVT
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "DMSEVT";
            this.Command_Descritpion = "DSM Events Settings";
            this.Command_Query = "AT@DMSEVT?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "DMSEVT";
            this.Size = new System.Drawing.Size(780, 276);
            this.Size_1050 = new System.Drawing.Size(780, 276);
            this.Size_1440 = new System.Drawing.Size(780, 390);
            this.Size_1920 = new System.Drawing.Size(780, 410);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DMSEVT_TriggerSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DMSEVT_TriggerDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DMSEVT_SilentDuration2)).EndInit();
            this.flowLayoutPanel_DMSEVT.ResumeLayout(false);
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
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private CB CB_DMSEVT_Upload;
        private CB CB_DMSEVT_Snapshot;
        /// <summary>
        /// In the designer this control's range is 1 to 30000, shown with "ms". The silent duration
        /// control allows 0 to 30000, shown with "second".
        /// </summary>
        private NUD NUD_DMSEVT_TriggerDuration;
        /// <summary>
        /// The designer sets a range of 0 to 255 and an initial value of 1. The seeded default
        /// command sends "30" for this field.
        /// </summary>
        private NUD NUD_DMSEVT_TriggerSpeed;
        /// <summary>
        /// Its item texts supply the keys of the per-event command cache, and its Real_Value
        /// selects which cached command is built or filled.
        /// </summary>
        private CB CB_DMSEVT_EventID4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private NUD NUD_DMSEVT_SilentDuration2;
        private CFlowLayoutPanel flowLayoutPanel_DMSEVT;
        private System.Windows.Forms.Panel flp_panel_1;
        private System.Windows.Forms.Panel flp_panel_2;
        private System.Windows.Forms.Panel flp_panel_3;
        private System.Windows.Forms.Panel flp_panel_4;
        private System.Windows.Forms.Panel flp_panel_5;
        private System.Windows.Forms.Panel flp_panel_6;
    }
}
