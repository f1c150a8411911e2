/*
 * Builds and parses the device's DIS command for digital input ports, keeping one command string
 * per input ID in Dic_Index_CommandContext. The constructor maps six value slots to controls,
 * seeds a default command for every listed input ID, and reads the device type before Load runs,
 * because the Load handler uses it to trim the ID list. GetCommandContext joins the slot values
 * into an AT@DIS string and stores it under the current ID. ParseCommand goes the other way,
 * splitting a device reply into per-ID chunks and writing each field into its slot.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CommandUC.Usercontrol
{
    public class DIS : UC
    {
        /// <summary>
        /// root版本信息
        /// </summary>
        private int rootVersion;
        #region 构造函数

        /// <summary>
        /// DIS构造函数
        /// </summary>
        public DIS()
        {
            // Must run first: every control used below is created inside InitializeComponent.
            InitializeComponent();

            // 初始化版本信息
            rootVersion = FieldsHelper.GetCurrentRootVersion();

            // Keys 1 to 6 give the field order of the command; slots 5 and 6 have no control, so
            // each adds an empty field. The last argument is each slot's default: input 1, mode 0,
            // report 0, debounce 10, which is 100 ms under the "*10ms" label.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                {1, new ControlObj(CB_DIS_INPUT_ID, new List<System.Windows.Forms.Control>{this.label2,this.flp_panel_1},(1).ToString()) },
                {2, new ControlObj(CB_DIS_MODE, new List<System.Windows.Forms.Control> { this.label3, this.flp_panel_2},(0).ToString()) },
                {3, new ControlObj(CB_REPORT_MODE, new List<System.Windows.Forms.Control> {this.label4, this.flp_panel_3}, (0).ToString()) },
                {4, new ControlObj(NUD_DEBOUNCE_TIME, new List<System.Windows.Forms.Control> { this.label5, label6,this.flp_panel_4},(10).ToString()) },
                {5, new ControlObj(null, null, string.Empty) },
                {6, new ControlObj(null, null, string.Empty) }
            };
            // Command_Multi makes GetCommandContext save the built string under the selected input
            // ID instead of keeping a single command.
            Dic_Index_ControlObj[1].Set_Control_MultiKey();
            Command_Multi = true;
            // Fills deviceTypeName now so SpecialCompatibilityProcessing can use it when Load
            // fires.
            GetUIReference();
            //初始化 CommandContext
            foreach (string item in CB_DIS_INPUT_ID.Items)
            {
                // Seeds every ID with the default values; for item "3" this gives
                // "AT@DIS=<password>,3,0,0,10,,,FFFF$". That is the same shape GetCommandContext
                // builds from the defaults.
                Dic_Index_CommandContext.Add(item, string.Format("AT@DIS={0},{1},{2},{3},{4},{5},{6},FFFF$",
                        StaticPublicHelpers.GetDevicePassword(false),
                       item,
                       (0).ToString(),
                       (0).ToString(),
                       (10).ToString(),
                       "",
                       ""));
            }
            Refresh_CommandContext();

            // Runs at Load, after the constructor has seeded all nine IDs, so the trim and then
            // the dictionary reset both see the reduced combo list.
            Load += (sender, e) =>
            {
                SpecialCompatibilityProcessing();

                //重置串口字典
                this.Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(this.Dic_Index_CommandContext, this.CB_DIS_INPUT_ID);
            };
            // The tooltip shows the debounce range set in the designer, 1 to 3000.
            Show_Tip(NUD_DEBOUNCE_TIME, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_DEBOUNCE_TIME.Minimum, NUD_DEBOUNCE_TIME.Maximum,
                NUD_DEBOUNCE_TIME.Invalid_Range));
        }

        /// <summary>
        /// 20250622 GV650MG_STD在Root v35~v38版本需要过滤掉1/2
        /// </summary>
        private void SpecialCompatibilityProcessing()
        {
            // Matching items go into a separate list and are removed afterwards, because removing
            // from Items during the foreach would break the enumeration.
            List<string> list = new List<string>();
            try
            {
                // GV650MG_STD在Root v35~v38版本需要过滤掉1/2
                switch (this.deviceTypeName)
                {
                    // GV650MG_STD Root版本在v35~v38时，需要过滤掉1/2
                    case "GV650MG_STD":
                        // Only for root versions 35 to 38, inclusive.
                        if (this.rootVersion >= 35 && this.rootVersion <= 38)
                        {
                            foreach (var item in CB_DIS_INPUT_ID.Items)
                            {
                                string numberPart = item.ToString().Split('-')[0];
                                // Items whose text before '-' is not "1" or "2" are collected for
                                // removal, so only 1 and 2 stay. With the designer items "1" to
                                // "9", the items "3" to "9" are removed.
                                if (numberPart != "1" && numberPart != "2")
                                {
                                    list.Add(item.ToString());
                                }
                            }
                            if (list != null && list.Count > 0)
                            {
                                foreach (var item in list)
                                {
                                    CB_DIS_INPUT_ID.Items.Remove(item);
                                }
                            }
                        }
                        break;

                    // GV650CEU_STD Root版本在v35~v38时，需要过滤掉1/2
                    case "GV650CEU_STD":
                        if (this.rootVersion >= 35 && this.rootVersion <= 38)
                        {
                            foreach (var item in CB_DIS_INPUT_ID.Items)
                            {
                                string numberPart = item.ToString().Split('-')[0];
                                if (numberPart != "1" && numberPart != "2")
                                {
                                    list.Add(item.ToString());
                                }
                            }
                            if (list != null && list.Count > 0)
                            {
                                foreach (var item in list)
                                {
                                    CB_DIS_INPUT_ID.Items.Remove(item);
                                }
                            }
                        }
                        break;

                    // These names, and any other value including an empty deviceTypeName, leave
                    // the list as it is.
                    case "GL601MG":
                    case "GL601CEU":
                    case "GV650MG":
                    case "GV650CEU":
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, so a failed trim leaves the combo partly or fully
                // unchanged.
                PublicHelpers.SaveErrorLog(ex.ToString());
            }
            list.Clear();
            list = null;
        }

        /// <summary>
        ///  20181128
        ///  重置串口字典
        /// </summary>
        public void ResetExcessCommandContext()
        {
            // Runs the same two steps as the Load handler, but passes true to the helper.
            SpecialCompatibilityProcessing();
            //重置串口字典
            this.Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(this.Dic_Index_CommandContext, this.CB_DIS_INPUT_ID, true);
        }

        /// <summary>
        /// 20250623 读取设备类型（用于特殊版本区分）
        /// 只实现DIS特有版本兼容的优化
        /// </summary>
        private void GetUIReference()
        {
            try
            {
                // Every level is checked before use; if the probe has no device type,
                // deviceTypeName stays empty and no trimming happens.
                if (StaticParams.probe_obj != null && StaticParams.probe_obj.Dic_InfoType_Value != null && StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Communication.Info_Type.DeviceTypeName))
                {
                    this.deviceTypeName = StaticParams.probe_obj.Dic_InfoType_Value[Communication.Info_Type.DeviceTypeName];
                }
            }
            catch (Exception)
            {
            }
        }



        #endregion

        #region 公有 方法

        /// <summary>
        /// 拼接命令
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">事件参数</param>
        /// <returns></returns>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            //刷新界面参数显示
            if (sender != null && sender.Equals(CB_DIS_INPUT_ID))
            {
                // When the user picks a different input ID, the controls are reloaded from that
                // ID's saved command. An ID with no saved command gets the defaults.
                if (this.Dic_Index_CommandContext.Keys.Contains(CB_DIS_INPUT_ID.Real_Value))
                {
                    this.ParseCommandContext(this.Dic_Index_CommandContext[CB_DIS_INPUT_ID.Real_Value], ",,,,,,");
                }
                else
                {
                    this.Refresh_Params();
                }
            }
            string str = string.Empty;

            // Walks the keys in numeric order 1 to 6 and puts a comma after every value. Values
            // 3,1,0,10,"","" give "3,1,0,10,,,".
            for (int i = 1; i <= Dic_Index_ControlObj.Keys.Count; i++)
            {
                str += Dic_Index_ControlObj[i].Get_Control_Value() + ",";
            }
            if (!string.IsNullOrEmpty(str))
            {
                // Wraps the fields with the command name and password, for example
                // "AT@DIS=<password>,3,1,0,10,,,FFFF$".
                str = string.Format("AT@{0}={1},{2}FFFF$", Command, StaticPublicHelpers.GetDevicePassword(false), str);
            }

            if (this.Command_Multi)
            {
                // Adds or overwrites the entry for the selected ID, so the dictionary always holds
                // the latest command for each ID that has been built.
                if (this.Dic_Index_CommandContext.Keys.Contains(CB_DIS_INPUT_ID.Real_Value))
                {
                    this.Dic_Index_CommandContext[CB_DIS_INPUT_ID.Real_Value] = str;
                }
                else
                {
                    this.Dic_Index_CommandContext.Add(CB_DIS_INPUT_ID.Real_Value, str);
                }
            }

            return str;
        }

        /// <summary>
        /// 解析设备回显的命令
        /// </summary>
        /// <param name="str">命令回显</param>
        /// <returns>是否解析成功</returns>
        public override bool ParseCommand(string str)
        {
            bool returnValue = true;
            try
            {
                // A reply can hold several "+DIS:" records; each non-blank piece is parsed as one
                // input's settings.
                var strs = str.Split('+');
                // With this offset, field StartIndexParseCommand goes to slot 1, the next field to
                // slot 2, and so on.
                var oldIndex = CommandUC.Comm.PublicParams.StartIndexParseCommand - 1;

                var index = 6;

                //20181230 新版本DIS命令多包含了4个逗号
                //ex:+DIS:0,0,0,0,260,26,,,
                if (str.StartsWith(",,,,"))
                {
                    index = 7;
                }
                var oldInputID = CB_DIS_INPUT_ID.Real_Value;
                if (strs.Count() > 0)
                {
                    foreach (var item in strs)
                    {
                        if (!string.IsNullOrWhiteSpace(item))
                        {
                            var strs1 = item.Split(',');
                            // Points the ID combo at this record's input before filling the slots,
                            // so each record is applied under its own ID.
                            CB_DIS_INPUT_ID.Real_Value = strs1[index];
                            for (int i = CommandUC.Comm.PublicParams.StartIndexParseCommand;
                                     i < strs1.Length - StaticPublicHelpers.GetStartIndexParseCommandLength();
                                     i++)
                            {
                                // A field that a slot rejects makes the result false, but the
                                // remaining fields are still parsed.
                                if (!Dic_Index_ControlObj[i - oldIndex].Parse_Control_Value(strs1[i]))
                                {
                                    returnValue = false;
                                }
                            }
                        }
                    }
                    // Puts the user's selected ID back after all records are read.
                    CB_DIS_INPUT_ID.Real_Value = oldInputID;
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a reply with too few fields, returns false and logs the
                // raw reply.
                returnValue = false;
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString());
            }
            return returnValue;
        }

        /// <summary>
        /// 设置默认值
        /// </summary>
        public override void Refresh_Params()
        {
            // Adds nothing to the base reset of the controls to their defaults.
            base.Refresh_Params();
        }

        /// <summary>
        /// 检查参数合法性
        /// </summary>
        /// <returns></returns>
        public override bool Check_Params_Valid()
        {
            // Applies no checks of its own beyond the debounce control's range.
            return true;
        }

        /// <summary>
        /// 可复写控制命令标题
        /// </summary>
        /// <param name="args">object[]</param>
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Its Real_Value is also the key into Dic_Index_CommandContext for both building and
        /// parsing.
        /// </summary>
        private CB CB_DIS_INPUT_ID;
        private CB CB_DIS_MODE;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private CB CB_REPORT_MODE;
        private NUD NUD_DEBOUNCE_TIME;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private CFlowLayoutPanel flowLayoutPanel_DIS;
        private System.Windows.Forms.Panel flp_panel_1;
        private System.Windows.Forms.Panel flp_panel_2;
        private System.Windows.Forms.Panel flp_panel_3;
        private System.Windows.Forms.Panel flp_panel_4;

        /// <summary>
        /// 设备名称
        /// </summary>
        private string deviceTypeName = string.Empty;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer-created components, which own the CB and NUD controls, before
            // the base cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CB_DIS_INPUT_ID = new CommandUC.CB(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.CB_DIS_MODE = new CommandUC.CB(this.components);
            this.CB_REPORT_MODE = new CommandUC.CB(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.NUD_DEBOUNCE_TIME = new CommandUC.NUD(this.components);
            this.flowLayoutPanel_DIS = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.flp_panel_3 = new System.Windows.Forms.Panel();
            this.flp_panel_4 = new System.Windows.Forms.Panel();
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DEBOUNCE_TIME)).BeginInit();
            this.flowLayoutPanel_DIS.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(32, 22);
            this.LB_COMMAND.Text = "DIS";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(172, 16);
            this.LB_DESCRIPTION.Text = "Digital Input Port Settings.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_DIS);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 150);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_DIS, 0);
            // 
            // CB_DIS_INPUT_ID
            // 
            this.CB_DIS_INPUT_ID.DropDownWidth = 121;
            this.CB_DIS_INPUT_ID.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_DIS_INPUT_ID.FormattingEnabled = true;
            this.CB_DIS_INPUT_ID.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.CB_DIS_INPUT_ID.Location = new System.Drawing.Point(122, 6);
            this.CB_DIS_INPUT_ID.Name = "CB_DIS_INPUT_ID";
            this.CB_DIS_INPUT_ID.Real_Value = "0";
            this.CB_DIS_INPUT_ID.Size = new System.Drawing.Size(191, 30);
            this.CB_DIS_INPUT_ID.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(50, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 22);
            this.label2.TabIndex = 3;
            this.label2.Text = "Input ID";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(70, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 22);
            this.label3.TabIndex = 4;
            this.label3.Text = "Mode";
            // 
            // CB_DIS_MODE
            // 
            this.CB_DIS_MODE.DropDownWidth = 121;
            this.CB_DIS_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_DIS_MODE.FormattingEnabled = true;
            this.CB_DIS_MODE.Items.AddRange(new object[] {
            "0-Disable the digital input port",
            "1-Simple",
            "2-SOS",
            "3-Restart",
            "4-Switch to Profile 8 (Digital Input)",
            "5-Switch to Off Duty",
            "6-Ignition Signal"});
            this.CB_DIS_MODE.Location = new System.Drawing.Point(123, 7);
            this.CB_DIS_MODE.Name = "CB_DIS_MODE";
            this.CB_DIS_MODE.Real_Value = "0";
            this.CB_DIS_MODE.Size = new System.Drawing.Size(191, 30);
            this.CB_DIS_MODE.TabIndex = 5;
            this.CB_DIS_MODE.Text = "0-Disable the digital input port";
            // 
            // CB_REPORT_MODE
            // 
            this.CB_REPORT_MODE.DropDownWidth = 121;
            this.CB_REPORT_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_REPORT_MODE.FormattingEnabled = true;
            this.CB_REPORT_MODE.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_REPORT_MODE.Location = new System.Drawing.Point(122, 6);
            this.CB_REPORT_MODE.Name = "CB_REPORT_MODE";
            this.CB_REPORT_MODE.Real_Value = "0";
            this.CB_REPORT_MODE.Size = new System.Drawing.Size(191, 30);
            this.CB_REPORT_MODE.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(20, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(97, 22);
            this.label4.TabIndex = 7;
            this.label4.Text = "Report Mode";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label5.Location = new System.Drawing.Point(3, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(115, 22);
            this.label5.TabIndex = 8;
            this.label5.Text = "Debounce Time";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(318, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 22);
            this.label6.TabIndex = 9;
            this.label6.Text = " *10ms";
            // 
            // NUD_DEBOUNCE_TIME
            // 
            this.NUD_DEBOUNCE_TIME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_DEBOUNCE_TIME.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_DEBOUNCE_TIME.Invalid_Range = "";
            this.NUD_DEBOUNCE_TIME.Location = new System.Drawing.Point(123, 6);
            this.NUD_DEBOUNCE_TIME.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.NUD_DEBOUNCE_TIME.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_DEBOUNCE_TIME.Name = "NUD_DEBOUNCE_TIME";
            this.NUD_DEBOUNCE_TIME.Size = new System.Drawing.Size(191, 28);
            this.NUD_DEBOUNCE_TIME.TabIndex = 10;
            this.NUD_DEBOUNCE_TIME.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // flowLayoutPanel_DIS
            // 
            this.flowLayoutPanel_DIS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_DIS.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_DIS.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_DIS.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_DIS.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_DIS.Location = new System.Drawing.Point(8, 45);
            this.flowLayoutPanel_DIS.Name = "flowLayoutPanel_DIS";
            this.flowLayoutPanel_DIS.Size = new System.Drawing.Size(760, 88);
            this.flowLayoutPanel_DIS.TabIndex = 11;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_DIS_INPUT_ID);
            this.flp_panel_1.Controls.Add(this.label2);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.CB_DIS_MODE);
            this.flp_panel_2.Controls.Add(this.label3);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.CB_REPORT_MODE);
            this.flp_panel_3.Controls.Add(this.label4);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.label5);
            this.flp_panel_4.Controls.Add(this.NUD_DEBOUNCE_TIME);
            this.flp_panel_4.Controls.Add(this.label6);
            this.flp_panel_4.Location = new System.Drawing.Point(380, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // DIS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "DIS";
            this.Command_Descritpion = "Digital Input";
            this.Command_Query = "AT@DIS?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "DIS";
            this.Size = new System.Drawing.Size(780, 240);
            this.Size_1050 = new System.Drawing.Size(780, 240);
            this.Size_1440 = new System.Drawing.Size(780, 270);
            this.Size_1920 = new System.Drawing.Size(780, 290);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DEBOUNCE_TIME)).EndInit();
            this.flowLayoutPanel_DIS.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.flp_panel_4.ResumeLayout(false);
            this.flp_panel_4.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
