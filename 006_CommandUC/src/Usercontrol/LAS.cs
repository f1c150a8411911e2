/*
 * Provides two command panels, LAS and LBS, each with a mode combo box and a method-selection
 * combo box bound to slots 2 and 3 of a six-slot mapping. LAS leaves command building and parsing
 * to the base class. LBS reads the device type from the shared probe object and the root version
 * at construction, then on Load trims the method list for certain devices and versions. Its
 * GetCommandContext walks the slots in key order, reduces combined method choices such as "1|2 –
 * CELL|Wi-Fi" to their digits, and wraps the fields in an AT@ frame with the device password.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public class LAS : UC
    {
        private System.ComponentModel.IContainer components;
        private CB CB_MODE;
        private System.Windows.Forms.Label label6;
        private CB CB_SELECTION;
        private System.Windows.Forms.Label label1;
        private CFlowLayoutPanel flowLayoutPanel_LAS;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;

        public LAS()
        {
            InitializeComponent();

            // Slot 1 and slots 4 to 6 have no control and an empty default. Slots 2 and 3 bind the
            // mode and method boxes with default "0", each with the label and panel shown
            // alongside it.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                {1, new ControlObj(null, null, string.Empty) },
                {2, new ControlObj(CB_MODE, new List<Control>{label6, flp_panel_1},"0") },
                {3, new ControlObj(CB_SELECTION, new List<Control>{label1, flp_panel_2},"0") },
                {4, new ControlObj(null, null, string.Empty) },
                {5, new ControlObj(null, null, string.Empty) },
                {6, new ControlObj(null, null, string.Empty) }
            };

            Refresh_CommandContext();
        }

        #region 公开方法

        /// <summary>
        /// 获取指令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            return base.GetCommandContext(sender, e);
        }

        /// <summary>
        /// 解析指令
        /// <para>这里用作接收到使用Query或者Read指令解析</para>
        /// </summary>
        /// <param name="str"></param>
        public override bool ParseCommand(string str)
        {
            return (base.ParseCommand(str));
        }

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        /// <summary>
        /// Returns true without reading either combo box, so this class applies no validity check
        /// of its own.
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Unlike LBS, the LAS method list offers only the three single methods and no "|"
        /// combinations. Both combo boxes start with Real_Value "0".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label6 = new System.Windows.Forms.Label();
            this.CB_MODE = new CB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.CB_SELECTION = new CB(this.components);
            this.flowLayoutPanel_LAS = new CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CPanel(this.components);
            this.flp_panel_2 = new CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_LAS.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(35, 22);
            this.LB_COMMAND.Text = "LAS";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(341, 16);
            this.LB_DESCRIPTION.Text = "Location Auxiliary Service. Used for auxiliary position.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_LAS);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 93);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_LAS, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(82, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Mode";
            // 
            // CB_MODE
            // 
            this.CB_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable when GNSS positioning fails",
            "2-Enable always"});
            this.CB_MODE.Location = new System.Drawing.Point(140, 5);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new System.Drawing.Size(231, 30);
            this.CB_MODE.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(9, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Method Selection";
            // 
            // CB_SELECTION
            // 
            this.CB_SELECTION.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_SELECTION.FormattingEnabled = true;
            this.CB_SELECTION.Items.AddRange(new object[] {
            "1-CELL",
            "2-Wi-Fi",
            "3-BLE"});
            this.CB_SELECTION.Location = new System.Drawing.Point(143, 5);
            this.CB_SELECTION.Name = "CB_SELECTION";
            this.CB_SELECTION.Real_Value = "0";
            this.CB_SELECTION.Size = new System.Drawing.Size(231, 30);
            this.CB_SELECTION.TabIndex = 4;
            // 
            // flowLayoutPanel_LAS
            // 
            this.flowLayoutPanel_LAS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_LAS.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_LAS.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_LAS.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_LAS.Name = "flowLayoutPanel_LAS";
            this.flowLayoutPanel_LAS.Size = new System.Drawing.Size(760, 49);
            this.flowLayoutPanel_LAS.TabIndex = 21;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_MODE);
            this.flp_panel_1.Controls.Add(this.label6);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.CB_SELECTION);
            this.flp_panel_2.Controls.Add(this.label1);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // LAS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "LAS";
            this.Command_Descritpion = "Location Auxiliary Service";
            this.Command_Query = "AT@LAS?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "LAS";
            this.Size = new System.Drawing.Size(780, 183);
            this.Size_1050 = new System.Drawing.Size(780, 183);
            this.Size_1440 = new System.Drawing.Size(780, 233);
            this.Size_1920 = new System.Drawing.Size(780, 253);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.flowLayoutPanel_LAS.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Same two-box layout as LAS, extended with device-specific trimming of the method list and
    /// its own command assembly that handles combined methods.
    /// </summary>
    public class LBS : UC
    {
        /// <summary>
        /// Filled once in the constructor. A value from 35 to 38 inclusive, together with one of
        /// six device type names, turns on the list trimming at Load.
        /// </summary>
        private int rootVersion = 0;

        private System.ComponentModel.IContainer components;
        private CB CB_MODE;
        private System.Windows.Forms.Label label6;
        private CB CB_SELECTION;
        private System.Windows.Forms.Label label1;
        private CFlowLayoutPanel flowLayoutPanel_LBS;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;

        //设备类型值
        private string deviceTypeName = string.Empty;

        public LBS()
        {
            InitializeComponent();

            rootVersion = FieldsHelper.GetCurrentRootVersion();
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                {1, new ControlObj(null, null, string.Empty) },
                {2, new ControlObj(CB_MODE, new List<Control>{label6, flp_panel_1},"0") },
                {3, new ControlObj(CB_SELECTION, new List<Control>{label1, flp_panel_2},"0") },
                {4, new ControlObj(null, null, string.Empty) },
                {5, new ControlObj(null, null, string.Empty) },
                {6, new ControlObj(null, null, string.Empty) }
            };

            // Must run in the constructor, before the Load handler, because
            // SpecialCompatibilityProcessing only reads the deviceTypeName stored here.
            GetUIReference();

            Refresh_CommandContext();

            // Trimming runs on Load, after the constructor has set rootVersion and deviceTypeName.
            this.Load += (sender, e) =>
            {
                SpecialCompatibilityProcessing();
            };
        }

        /// <summary>
        /// 获取当前页面下涉及到的UI引用
        /// <para>LBS涉及到有终端类型，用以限制序列可选的值</para>
        /// </summary>
        private void GetUIReference()
        {
            // Reads the device type only when the probe object, its info dictionary and the
            // DeviceTypeName key all exist. Otherwise, or on any exception, deviceTypeName stays
            // empty and the Load-time switch falls to its default branch, leaving the list
            // untouched.
            try
            {
                if (StaticParams.probe_obj != null
                    && StaticParams.probe_obj.Dic_InfoType_Value != null
                    && StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Communication.Info_Type.DeviceTypeName))
                {
                    deviceTypeName = StaticParams.probe_obj.Dic_InfoType_Value[Communication.Info_Type.DeviceTypeName];
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 特殊处理
        /// <para>这类条件属于小众条件，先做特殊处理，后续若增加特例，则先考虑放这个方法</para>
        /// </summary>
        private void SpecialCompatibilityProcessing()
        {
            // Collects the items to remove. The default branch sets it to null, and nothing after
            // the switch reads it.
            List<string> items = new List<string>();
            try
            {
                // The six _STD and _LITE names share identical logic: for root versions 35 to 38,
                // they keep only the items whose text before the first '-' is exactly "1".
                switch (deviceTypeName)
                {
                    #region  GV650MG_STD

                    // Example: "1-CELL" splits to "1" and stays. "0-Auto" and "2-Wi-Fi" give "0"
                    // and "2" and are removed. "1|2 – CELL|Wi-Fi" splits at the hyphen in Wi-Fi to
                    // "1|2 – CELL|Wi", and "1|3 – CELL|BLE" has no hyphen at all, so both are
                    // removed. Only "1-CELL" remains.
                    case "GV650MG_STD":
                        if ((rootVersion >= 35 && rootVersion <= 38))
                        {
                            // Matches are gathered first and removed in a second loop, so Items is
                            // not changed while it is being enumerated.
                            foreach (string item in CB_SELECTION.Items)
                            {
                                if (item.Split('-')[0] != "1")
                                    items.Add(item);
                            }

                            if (items != null && items.Count > 0)
                            {
                                foreach (var item in items)
                                    CB_SELECTION.Items.Remove(item);
                            }
                        }
                        break;

                    #endregion  GV650MG_STD

                    #region  GV650CEU_STD

                    case "GV650CEU_STD":
                        if ((rootVersion >= 35 && rootVersion <= 38))
                        {
                            foreach (string item in CB_SELECTION.Items)
                            {
                                if (item.Split('-')[0] != "1")
                                    items.Add(item);
                            }

                            if (items != null && items.Count > 0)
                            {
                                foreach (var item in items)
                                    CB_SELECTION.Items.Remove(item);
                            }
                        }
                        break;

                    #endregion  GV650CEU_STD

                    #region  GV650LAU_STD

                    case "GV650LAU_STD":
                        if ((rootVersion >= 35 && rootVersion <= 38))
                        {
                            foreach (string item in CB_SELECTION.Items)
                            {
                                if (item.Split('-')[0] != "1")
                                    items.Add(item);
                            }

                            if (items != null && items.Count > 0)
                            {
                                foreach (var item in items)
                                    CB_SELECTION.Items.Remove(item);
                            }
                        }
                        break;

                    #endregion  GV650LAU_STD

                    #region  GV650MG_LITE

                    case "GV650MG_LITE":
                        if ((rootVersion >= 35 && rootVersion <= 38))
                        {
                            foreach (string item in CB_SELECTION.Items)
                            {
                                if (item.Split('-')[0] != "1")
                                    items.Add(item);
                            }

                            if (items != null && items.Count > 0)
                            {
                                foreach (var item in items)
                                    CB_SELECTION.Items.Remove(item);
                            }
                        }
                        break;

                    #endregion  GV650MG_LITE

                    #region  GV650CEU_LITE

                    case "GV650CEU_LITE":
                        if ((rootVersion >= 35 && rootVersion <= 38))
                        {
                            foreach (string item in CB_SELECTION.Items)
                            {
                                if (item.Split('-')[0] != "1")
                                    items.Add(item);
                            }

                            if (items != null && items.Count > 0)
                            {
                                foreach (var item in items)
                                    CB_SELECTION.Items.Remove(item);
                            }
                        }
                        break;

                    #endregion  GV650CEU_LITE

                    #region  GV650LAU_LITE

                    case "GV650LAU_LITE":
                        if ((rootVersion >= 35 && rootVersion <= 38))
                        {
                            foreach (string item in CB_SELECTION.Items)
                            {
                                if (item.Split('-')[0] != "1")
                                    items.Add(item);
                            }

                            if (items != null && items.Count > 0)
                            {
                                foreach (var item in items)
                                    CB_SELECTION.Items.Remove(item);
                            }
                        }
                        break;

                    #endregion  GV650LAU_LITE

                    // The plain GL601 and GV650 names, like any unlisted name, leave the list
                    // unchanged.
                    case "GL601MG":
                    case "GL601CEU":
                    case "GV650MG":
                    case "GV650CEU":
                    case "GV650LAU":
                    default:
                        items.Clear();
                        items = null;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Errors during trimming are logged rather than thrown, so a failure on Load can
                // leave the list partly trimmed.
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
        }

        #region 公开方法

        /// <summary>
        /// 获取指令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            // Visits keys 1 to Count in order and appends each slot's value followed by a comma,
            // so six slots give six comma-terminated fields. Keys must stay consecutive from 1, or
            // the lookup by i + 1 fails.
            string param = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                // Index 2 is key 3, the method selection. When its displayed text names a
                // combination, that text is used instead of Get_Control_Value.
                if (i == 2)
                {
                    //模式是1|2这种情况，先将其切割为正常状态下的值-再拼装上逗号
                    string value = Dic_Index_ControlObj[i + 1].control.Text;
                    if (value.Contains("|"))
                    {
                        //其他类型先去掉“-”后面的值
                        value = value.Split('-', '–')[0].Trim();
                        // Cutting at the first '-' or en dash keeps only the digits: "1|2 –
                        // CELL|Wi-Fi" becomes "1|2", and "2|3|1 – Wi-Fi|BLE|CELL" becomes "2|3|1".
                        string firstValue = value.Split('|')[0];
                        string secondValue = value.Split('|')[1];
                        string thirdValue = string.Empty;
                        // Two-method choices have no third part, so the index-2 lookup throws and
                        // is caught, leaving thirdValue empty. For "2|3|1", thirdValue becomes
                        // "|1".
                        try
                        {
                            thirdValue = value.Split('|')[2];
                            if (!string.IsNullOrWhiteSpace(thirdValue))
                                thirdValue = "|" + thirdValue;
                        }
                        catch (Exception ex)
                        { }
                        // Rebuilds the field, for example "1|2," or "2|3|1,". The extra Split('-')
                        // on each part finds no hyphen after the earlier cut.
                        param += $"{firstValue.Split('-')[0]}|{secondValue.Split('-')[0]}{thirdValue}" + ",";
                    }
                    else
                    {
                        // Single choices such as "1-CELL" contain no '|' and take the same path as
                        // the other slots.
                        param += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else
                {
                    param += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            // param is empty only when the mapping has no keys. In that case an empty string is
            // returned instead of a frame.
            if (!string.IsNullOrEmpty(param))
            {
                // The last field's trailing comma sits directly before FFFF$, giving for example
                // AT@LBS=<password>,<f1>,<f2>,1|2,<f4>,<f5>,<f6>,FFFF$.
                param = string.Format("AT@{0}={1},{2}FFFF$", Command, StaticPublicHelpers.GetDevicePassword(false), param);
            }

            return param;
        }

        /// <summary>
        /// 解析指令
        /// <para>这里用作接收到使用Query或者Read指令解析</para>
        /// </summary>
        /// <param name="str"></param>
        public override bool ParseCommand(string str)
        {
            return (base.ParseCommand(str));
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

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The method list mixes single methods with ordered two- and three-method combinations,
        /// written as digits joined by '|' followed by an en dash and the names. GetCommandContext
        /// and the Load trimming both depend on that text format. The box starts at "0-Auto".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label6 = new System.Windows.Forms.Label();
            this.CB_MODE = new CB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.CB_SELECTION = new CB(this.components);
            this.flowLayoutPanel_LBS = new CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CPanel(this.components);
            this.flp_panel_2 = new CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_LBS.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(34, 22);
            this.LB_COMMAND.Text = "LBS";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(356, 16);
            this.LB_DESCRIPTION.Text = "Location Based Services. Used for auxiliary positioning.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_LBS);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 93);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_LBS, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(83, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Mode";
            // 
            // CB_MODE
            // 
            this.CB_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable when GNSS positioning fails",
            "2-Enable always"});
            this.CB_MODE.Location = new System.Drawing.Point(139, 4);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new System.Drawing.Size(231, 30);
            this.CB_MODE.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Method Selection";
            // 
            // CB_SELECTION
            // 
            this.CB_SELECTION.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_SELECTION.FormattingEnabled = true;
            this.CB_SELECTION.Items.AddRange(new object[] {
            "0-Auto",
            "1-CELL",
            "2-Wi-Fi",
            "3-BLE",
            "1|2 – CELL|Wi-Fi",
            "2|1 – Wi-Fi|CELL",
            "1|3 – CELL|BLE",
            "3|1 – BLE|CELL",
            "2|3 – Wi-Fi|BLE",
            "3|2 – BLE|Wi-Fi",
            "1|2|3 – CELL|Wi-Fi|BLE",
            "1|3|2 – CELL|BLE|Wi-Fi",
            "2|1|3 – Wi-Fi|CELL|BLE",
            "2|3|1 – Wi-Fi|BLE|CELL",
            "3|1|2 – BLE|CELL|Wi-Fi",
            "3|2|1 – BLE|Wi-Fi|CELL"});
            this.CB_SELECTION.Location = new System.Drawing.Point(142, 4);
            this.CB_SELECTION.Name = "CB_SELECTION";
            this.CB_SELECTION.Real_Value = "0";
            this.CB_SELECTION.Size = new System.Drawing.Size(231, 30);
            this.CB_SELECTION.TabIndex = 4;
            this.CB_SELECTION.Text = "0-Auto";
            // 
            // flowLayoutPanel_LBS
            // 
            this.flowLayoutPanel_LBS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_LBS.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_LBS.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_LBS.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_LBS.Name = "flowLayoutPanel_LBS";
            this.flowLayoutPanel_LBS.Size = new System.Drawing.Size(760, 49);
            this.flowLayoutPanel_LBS.TabIndex = 22;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_MODE);
            this.flp_panel_1.Controls.Add(this.label6);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.CB_SELECTION);
            this.flp_panel_2.Controls.Add(this.label1);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // LBS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "LBS";
            this.Command_Descritpion = "Location Based Services";
            this.Command_Query = "AT@LBS?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "LBS";
            this.Size = new System.Drawing.Size(780, 183);
            this.Size_1050 = new System.Drawing.Size(780, 183);
            this.Size_1440 = new System.Drawing.Size(780, 233);
            this.Size_1920 = new System.Drawing.Size(780, 253);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.flowLayoutPanel_LBS.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
