/*
 * Builds and parses AT@AXL configuration commands for an axle load sensor and keeps one command
 * per alarm ID. The constructor reads protocol field definitions to choose the send-interval
 * defaults, maps parameter positions 1 to 8 to controls, and fills a command cache with one entry
 * per alarm ID. GetCommandContext joins the control values into a command and stores it in that
 * cache under the selected alarm ID. ParseCommand splits a device reply on '+' and loads each
 * segment into the controls. Choosing another alarm ID reloads that ID's cached command into the
 * controls.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public class AXL : UC
    {
        #region 初始化参数
        public AXL()
        {
            InitializeComponent();

            // Must run before the dictionary below, because the defaults for positions 4 and 5 and
            // the cached commands read the two flags it sets.
            GetUIReference();

            // Key is the parameter's position after the password; positions 6 to 8 have no control
            // and an empty default, so the command keeps eight fields.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>() {
                {1,new ControlObj(CB_AXL_AlarmID,new List<Control> { label4, flp_panel_1 },CB_AXL_AlarmID.Items[0].ToString()) },
                {2,new ControlObj(CB_AXL_Type,new List<Control> { label5, flp_panel_2 },"0") },
                {3,new ControlObj(TB_AXL_SensorID,new List<Control> { label3, flp_panel_3 },string.Empty) },
                {4,new ControlObj(NUD_SendIntervalinIgnitionOn,new List<Control> { label6,label8, flp_panel_4 },isSendIntervalinIgnitionOn?"30":"") },
                {5,new ControlObj(NUD_SendIntervalinIgnitionOff,new List<Control> { label1,label7, flp_panel_5 },isSendIntervalinIgnitionOff?"60":"") },
                {6,new ControlObj(null,null,string.Empty) },
                {7,new ControlObj(null,null,string.Empty) },
                {8,new ControlObj(null,null,string.Empty) }
            };

            // The alarm ID becomes the key for the stored commands, and Command_Multi makes
            // GetCommandContext save each result under that key.
            Dic_Index_ControlObj[1].Set_Control_MultiKey();
            Command_Multi = true;
            // With both flags true, item "2" caches AT@AXL=<password>,2,0,,30,60,,,,FFFF$, the
            // same eight-field layout that GetCommandContext builds.
            foreach (string key in CB_AXL_AlarmID.Items)
            {
                Dic_Index_CommandContext.Add(key, $"AT@AXL={StaticPublicHelpers.GetDevicePassword(false)},{key},0,,{(isSendIntervalinIgnitionOn ? "30" : "")},{(isSendIntervalinIgnitionOff ? "60" : "")},,,,FFFF$");
            }
            Refresh_CommandContext();
            // Trims the cache once the control has loaded; this call passes false as the third
            // argument, where the public ResetExcessCommandContext passes true.
            this.Load += (sender, e) =>
            {
                Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_AXL_AlarmID, false, false, 0);
            };
            Show_Tip(NUD_SendIntervalinIgnitionOn, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_SendIntervalinIgnitionOn.Minimum, NUD_SendIntervalinIgnitionOn.Maximum, NUD_SendIntervalinIgnitionOn.Invalid_Range));
            Show_Tip(NUD_SendIntervalinIgnitionOff, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_SendIntervalinIgnitionOff.Minimum, NUD_SendIntervalinIgnitionOff.Maximum, NUD_SendIntervalinIgnitionOff.Invalid_Range));
        }

        /// <summary>
        /// Set to false when the protocol gives field 4 (or 5) a Len modify type with length 0; the
        /// default is then empty instead of 30 (or 60), and ParseCommand skips an empty reply value
        /// for that field.
        /// </summary>
        bool isSendIntervalinIgnitionOn = true;
        bool isSendIntervalinIgnitionOff = true;
        private void GetUIReference()
        {
            try
            {
                int index = 4;
                // Looks up field definitions by command name and position; any exception, such as
                // a missing key, is swallowed and leaves the flags as they were at that point.
                var dic = UCStaticParams.device_obj.Protocol_Obj.Dic_Commands_IdxDetails[this.Command];
                if (dic[index].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Len) && dic[index].Len == 0)
                {
                    isSendIntervalinIgnitionOn = false;
                }
                index = 5;
                if (dic[index].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Len) && dic[index].Len == 0)
                {
                    isSendIntervalinIgnitionOff = false;
                }
            }
            catch (Exception) { }
        }

        public void ResetExcessCommandContext()
        {
            Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_AXL_AlarmID, true, false, 0);
        }
        #endregion

        #region 重写方法
        /// <summary>
        /// When the alarm ID combo raised the event, the controls first load that ID's cached
        /// command, or are reset through Refresh_Params if none is cached.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            if (sender != null && sender.Equals(this.CB_AXL_AlarmID))
            {
                if (Dic_Index_CommandContext.Keys.Contains(this.CB_AXL_AlarmID.Real_Value))
                {
                    ParseCommandContext(Dic_Index_CommandContext[this.CB_AXL_AlarmID.Real_Value], ",,,,,,");
                }
                else
                {
                    Refresh_Params();
                }
            }

            string Result = string.Empty;
            // Covers positions 1 to Count, so the keys must stay contiguous from 1; each value
            // gets a trailing comma, for example 0,0,,30,60,,,, before FFFF$.
            for (int i = 1; i <= Dic_Index_ControlObj.Keys.Count; i++)
            {
                Result += Dic_Index_ControlObj[i].Get_Control_Value() + ",";
            }

            if (!string.IsNullOrEmpty(Result))
            {
                Result = $"AT@{Command}={StaticPublicHelpers.GetDevicePassword(false)},{Result}FFFF$";
            }

            // Overwrites or adds the cache entry for the selected alarm ID, so switching back to
            // that ID later restores this command.
            if (Command_Multi)
            {
                if (Dic_Index_CommandContext.Keys.Contains(this.CB_AXL_AlarmID.Real_Value))
                {
                    Dic_Index_CommandContext[this.CB_AXL_AlarmID.Real_Value] = Result;
                }
                else
                {
                    Dic_Index_CommandContext.Add(this.CB_AXL_AlarmID.Real_Value, Result);
                }
            }

            return Result;
        }

        /// <summary>
        /// Returns false if any field fails to parse or an exception occurs; after a failed field
        /// the remaining fields are still loaded.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            bool Result = true;
            try
            {
                // A reply can join several commands with '+', and each segment carries its own
                // alarm ID; blank segments are skipped.
                string[] strs = str.Split(new char[] { '+' });
                string tmpid = CB_AXL_AlarmID.Real_Value;

                if (strs.Count() > 0)
                {
                    foreach (string sub in strs)
                    {
                        if (!string.IsNullOrWhiteSpace(sub))
                        {
                            string[] vs = sub.Split(new char[] { ',' });
                            // Selects the segment's alarm ID before its fields are parsed; the
                            // original selection is restored once all segments are done.
                            CB_AXL_AlarmID.Real_Value = vs[5 + PublicParams.IndexAdd];
                            // Field i maps to position i - (StartIndexParseCommand - 1), so the
                            // first parsed field is position 1; how many trailing fields are
                            // dropped depends on the whole reply.
                            for (int i = PublicParams.StartIndexParseCommand; i < vs.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(str); i++)
                            {
                                if (i - (PublicParams.StartIndexParseCommand - 1) == 4 && vs[i] == "" && !isSendIntervalinIgnitionOn)
                                {
                                    continue;
                                }

                                if (i - (PublicParams.StartIndexParseCommand - 1) == 5 && vs[i] == "" && !isSendIntervalinIgnitionOff)
                                {
                                    continue;
                                }

                                // A failed field only clears Result; the loop goes on.
                                if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(vs[i]))
                                {
                                    Result = false;
                                }
                            }
                        }
                    }
                    CB_AXL_AlarmID.Real_Value = tmpid;
                }
            }
            catch (Exception ex)
            {
                Result = false;
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + ex.ToString(), "MT");
            }
            return Result;
        }

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        /// <summary>
        /// No validation is done; the parameters are always reported as valid.
        /// </summary>
        public override bool Check_Params_Valid()
        {
            return true;
        }

        public override void Update_UI_Reference(params object[] args)
        {
            base.Update_UI_Reference(args);
        }
        #endregion

        #region 设计器生成的代码
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private FlowLayoutPanel flowLayoutPanel_AXL;
        private Panel flp_panel_1;
        private CB CB_AXL_AlarmID;
        private Label label4;
        private Panel flp_panel_2;
        private Label label5;
        private Panel flp_panel_3;
        private Label label3;
        private Panel flp_panel_4;
        private Label label6;
        private Panel flp_panel_5;
        private TB TB_AXL_SensorID;
        private Label label1;
        private Panel flp_panel_6;
        private CB CB_AXL_Type;
        private Label label7;
        private NUD NUD_SendIntervalinIgnitionOff;
        private Label label8;
        private NUD NUD_SendIntervalinIgnitionOn;
        /// <summary>
        /// Lays out five label-and-input panels and an empty sixth one, and sets the command name,
        /// query template and per-resolution sizes; both intervals allow up to 86400.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flowLayoutPanel_AXL = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.CB_AXL_AlarmID = new CommandUC.CB(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.CB_AXL_Type = new CommandUC.CB(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.flp_panel_3 = new System.Windows.Forms.Panel();
            this.TB_AXL_SensorID = new CommandUC.TB(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.flp_panel_4 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.NUD_SendIntervalinIgnitionOn = new CommandUC.NUD(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.flp_panel_5 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.NUD_SendIntervalinIgnitionOff = new CommandUC.NUD(this.components);
            this.flp_panel_6 = new System.Windows.Forms.Panel();
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_AXL.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SendIntervalinIgnitionOn)).BeginInit();
            this.flp_panel_5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SendIntervalinIgnitionOff)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(36, 22);
            this.LB_COMMAND.Text = "AXL";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.AutoSize = false;
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(758, 26);
            this.LB_DESCRIPTION.Text = "Axle Load Sensor. Used to configure the Axle Load Sensor detection.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_AXL);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 190);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_AXL, 0);
            // 
            // flowLayoutPanel_AXL
            // 
            this.flowLayoutPanel_AXL.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_AXL.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_AXL.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_AXL.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_AXL.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_AXL.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_AXL.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_AXL.Location = new System.Drawing.Point(20, 41);
            this.flowLayoutPanel_AXL.Name = "flowLayoutPanel_AXL";
            this.flowLayoutPanel_AXL.Size = new System.Drawing.Size(740, 133);
            this.flowLayoutPanel_AXL.TabIndex = 7;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_AXL_AlarmID);
            this.flp_panel_1.Controls.Add(this.label4);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // CB_AXL_AlarmID
            // 
            this.CB_AXL_AlarmID.DropDownWidth = 244;
            this.CB_AXL_AlarmID.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_AXL_AlarmID.FormattingEnabled = true;
            this.CB_AXL_AlarmID.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.CB_AXL_AlarmID.Location = new System.Drawing.Point(204, 5);
            this.CB_AXL_AlarmID.Name = "CB_AXL_AlarmID";
            this.CB_AXL_AlarmID.Real_Value = "0";
            this.CB_AXL_AlarmID.Size = new System.Drawing.Size(156, 30);
            this.CB_AXL_AlarmID.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(130, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 22);
            this.label4.TabIndex = 2;
            this.label4.Text = "Alarm ID";
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.CB_AXL_Type);
            this.flp_panel_2.Controls.Add(this.label5);
            this.flp_panel_2.Location = new System.Drawing.Point(370, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // CB_AXL_Type
            // 
            this.CB_AXL_Type.DropDownWidth = 231;
            this.CB_AXL_Type.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_AXL_Type.FormattingEnabled = true;
            this.CB_AXL_Type.Items.AddRange(new object[] {
            "0-None",
            "11-GNOM DDE S7 (Bluetooth)",
            "12-GNOM DP S7 (Bluetooth)"});
            this.CB_AXL_Type.Location = new System.Drawing.Point(204, 5);
            this.CB_AXL_Type.Name = "CB_AXL_Type";
            this.CB_AXL_Type.Real_Value = "0";
            this.CB_AXL_Type.Size = new System.Drawing.Size(156, 30);
            this.CB_AXL_Type.TabIndex = 6;
            this.CB_AXL_Type.Text = "0-None";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label5.Location = new System.Drawing.Point(158, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 22);
            this.label5.TabIndex = 2;
            this.label5.Text = "Type";
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.TB_AXL_SensorID);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // TB_AXL_SensorID
            // 
            this.TB_AXL_SensorID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_AXL_SensorID.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_AXL_SensorID.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TB_AXL_SensorID.IsBanComma = true;
            this.TB_AXL_SensorID.IsDataIDs = false;
            this.TB_AXL_SensorID.Location = new System.Drawing.Point(204, 5);
            this.TB_AXL_SensorID.Name = "TB_AXL_SensorID";
            this.TB_AXL_SensorID.Range_Format = "";
            this.TB_AXL_SensorID.Size = new System.Drawing.Size(156, 28);
            this.TB_AXL_SensorID.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(124, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "Sensor ID";
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.label8);
            this.flp_panel_4.Controls.Add(this.NUD_SendIntervalinIgnitionOn);
            this.flp_panel_4.Controls.Add(this.label6);
            this.flp_panel_4.Location = new System.Drawing.Point(370, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(301, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 22);
            this.label8.TabIndex = 6;
            this.label8.Text = "seconds";
            // 
            // NUD_SendIntervalinIgnitionOn
            // 
            this.NUD_SendIntervalinIgnitionOn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_SendIntervalinIgnitionOn.Invalid_Range = "1-9";
            this.NUD_SendIntervalinIgnitionOn.Location = new System.Drawing.Point(204, 6);
            this.NUD_SendIntervalinIgnitionOn.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.NUD_SendIntervalinIgnitionOn.Name = "NUD_SendIntervalinIgnitionOn";
            this.NUD_SendIntervalinIgnitionOn.Size = new System.Drawing.Size(93, 28);
            this.NUD_SendIntervalinIgnitionOn.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(2, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(196, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Send Interval in Ignition On";
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.label7);
            this.flp_panel_5.Controls.Add(this.label1);
            this.flp_panel_5.Controls.Add(this.NUD_SendIntervalinIgnitionOff);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(301, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 22);
            this.label7.TabIndex = 4;
            this.label7.Text = "seconds";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(2, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(196, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Send Interval in Ignition Off";
            // 
            // NUD_SendIntervalinIgnitionOff
            // 
            this.NUD_SendIntervalinIgnitionOff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_SendIntervalinIgnitionOff.Invalid_Range = "1-9";
            this.NUD_SendIntervalinIgnitionOff.Location = new System.Drawing.Point(204, 6);
            this.NUD_SendIntervalinIgnitionOff.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.NUD_SendIntervalinIgnitionOff.Name = "NUD_SendIntervalinIgnitionOff";
            this.NUD_SendIntervalinIgnitionOff.Size = new System.Drawing.Size(93, 28);
            this.NUD_SendIntervalinIgnitionOff.TabIndex = 3;
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Location = new System.Drawing.Point(370, 80);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_6.TabIndex = 5;
            // 
            // AXL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "AXL";
            this.Command_Descritpion = "Axle Load Sensor";
            this.Command_Query = "AT@AXL?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "AXL";
            this.Size = new System.Drawing.Size(780, 280);
            this.Size_1050 = new System.Drawing.Size(780, 280);
            this.Size_1440 = new System.Drawing.Size(780, 400);
            this.Size_1920 = new System.Drawing.Size(780, 420);
            this.PANEL_CENTER.ResumeLayout(false);
            this.flowLayoutPanel_AXL.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.flp_panel_4.ResumeLayout(false);
            this.flp_panel_4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SendIntervalinIgnitionOn)).EndInit();
            this.flp_panel_5.ResumeLayout(false);
            this.flp_panel_5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SendIntervalinIgnitionOff)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
