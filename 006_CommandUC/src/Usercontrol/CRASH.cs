/*
 * Edits the crash-detection command's settings. InitializeComponent builds twelve two-column
 * panels of labels, CB drop-downs and NUD numeric fields. The constructor maps each
 * comma-separated field position (1 to 16) of the command to a ControlObj holding the editing
 * control, the labels and panel shown with it, and a default string. ParseCommand walks a received
 * reply's fields through that map. Positions 1, 12, 15 and 16 carry no control.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public class CRASH : UC
    {
        private IContainer components;

        private CB CB_MODE_CRASH;

        private Label label6;

        private Label label3;

        private CB CB_SENSORFREQ;

        private Label label4;

        private NUD NUD_CRASHTHRE;

        private Label label7;

        private Label label5;

        private CB CB_SENSORDATA;

        private Label label8;

        private NUD NUD_SENSORLEFT;

        private Label label10;

        private Label label9;

        private CB CB_GNSSDATA;

        private NUD NUD_GNSSRIGHT1;

        private NUD NUD_GNSSLEFT1;

        private NUD NUD_GNSSLEFT02;

        private NUD NUD_SENSORRIGHT_CRASH;

        private Label label17;

        private Label label2;

        private Label label16;

        private Label label12;

        private Label label15;

        private Label label1;

        private Label label14;

        private Label label11;

        private Label label13;

        private NUD NUD_HighShockThreshold;

        private CB CB_HighShockMode;

        private Label label19;

        private Label label18;

        private Label label20;

        private CFlowLayoutPanel flowLayoutPanel_CRASH;

        private Panel flp_panel_1;

        private Panel flp_panel_2;

        private Panel flp_panel_3;

        private Panel flp_panel_4;

        private Panel flp_panel_5;

        private Panel flp_panel_6;

        private Panel flp_panel_7;

        private Panel flp_panel_8;

        private Panel flp_panel_9;

        private Panel flp_panel_10;

        private Panel flp_panel_11;

        private Panel flp_panel_12;

        /// <summary>
        /// Builds the controls first, because the map below stores references to them, and then
        /// refreshes the command text from the map.
        /// </summary>
        public CRASH()
        {
            InitializeComponent();
            // Keys follow the command's field order, not the on-screen order. For example, key 6
            // is NUD_GNSSLEFT02 in panel 7 and key 7 is NUD_SENSORLEFT in panel 9. Reordering
            // entries changes which reply field reaches which control. The third ControlObj
            // argument is the field's default value as a string.
            base.Dic_Index_ControlObj = new Dictionary<int, ControlObj>
        {
            {
                1,
                new ControlObj(null, null, string.Empty)
            },
            {
                2,
                new ControlObj(CB_MODE_CRASH, new List<Control> { label6, flp_panel_1 }, "0")
            },
            {
                3,
                new ControlObj(CB_SENSORFREQ, new List<Control> { label3, label4, flp_panel_2 }, "100")
            },
            {
                4,
                new ControlObj(NUD_CRASHTHRE, new List<Control> { label5, label7, flp_panel_3 }, "14")
            },
            {
                5,
                new ControlObj(CB_SENSORDATA, new List<Control> { label8, flp_panel_5 }, "1")
            },
            {
                6,
                new ControlObj(NUD_GNSSLEFT02, new List<Control> { label13, label15, flp_panel_7 }, "8")
            },
            {
                7,
                new ControlObj(NUD_SENSORLEFT, new List<Control> { label9, label10, flp_panel_9 }, "7")
            },
            {
                8,
                new ControlObj(CB_GNSSDATA, new List<Control> { label17, flp_panel_4 }, "1")
            },
            {
                9,
                new ControlObj(NUD_GNSSLEFT1, new List<Control> { label14, label16, flp_panel_8 }, "1")
            },
            {
                10,
                new ControlObj(NUD_SENSORRIGHT_CRASH, new List<Control> { label11, label12, flp_panel_6 }, "1")
            },
            {
                11,
                new ControlObj(NUD_GNSSRIGHT1, new List<Control> { label1, label2, flp_panel_10 }, "2")
            },
            {
                12,
                new ControlObj(null, null, string.Empty)
            },
            {
                13,
                new ControlObj(CB_HighShockMode, new List<Control> { label18, flp_panel_11 }, "0")
            },
            {
                14,
                new ControlObj(NUD_HighShockThreshold, new List<Control> { label19, label20, flp_panel_12 }, "23")
            },
            {
                15,
                new ControlObj(null, null, string.Empty)
            },
            {
                16,
                new ControlObj(null, null, string.Empty)
            }
        };
            Refresh_CommandContext();
            // Adds a tooltip to each of the seven numeric fields, built from that field's Minimum,
            // Maximum and Invalid_Range.
            base.Load += delegate
            {
                Show_Tip(NUD_CRASHTHRE, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_CRASHTHRE.Minimum, NUD_CRASHTHRE.Maximum, NUD_CRASHTHRE.Invalid_Range));
                Show_Tip(NUD_GNSSLEFT02, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_GNSSLEFT02.Minimum, NUD_GNSSLEFT02.Maximum, NUD_GNSSLEFT02.Invalid_Range));
                Show_Tip(NUD_SENSORLEFT, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_SENSORLEFT.Minimum, NUD_SENSORLEFT.Maximum, NUD_SENSORLEFT.Invalid_Range));
                Show_Tip(NUD_GNSSLEFT1, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_GNSSLEFT1.Minimum, NUD_GNSSLEFT1.Maximum, NUD_GNSSLEFT1.Invalid_Range));
                Show_Tip(NUD_SENSORRIGHT_CRASH, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_SENSORRIGHT_CRASH.Minimum, NUD_SENSORRIGHT_CRASH.Maximum, NUD_SENSORRIGHT_CRASH.Invalid_Range));
                Show_Tip(NUD_GNSSRIGHT1, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_GNSSRIGHT1.Minimum, NUD_GNSSRIGHT1.Maximum, NUD_GNSSRIGHT1.Invalid_Range));
                Show_Tip(NUD_HighShockThreshold, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_HighShockThreshold.Minimum, NUD_HighShockThreshold.Maximum, NUD_HighShockThreshold.Invalid_Range));
            };
        }

        public override string GetCommandContext(object sender, EventArgs e)
        {
            return base.GetCommandContext(sender, e);
        }

        /// <summary>
        /// Splits the reply on commas and passes each field to the ControlObj at the mapped key. It
        /// returns false if any field fails to parse or if an exception is thrown.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            bool result = true;
            try
            {
                string[] array = str.Split(',');
                // Leaves out the trailing fields counted by GetStartIndexParseCommandLength, so
                // they are never parsed into controls.
                int end = array.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(string.Empty);
                for (int i = PublicParams.StartIndexParseCommand; i < end; i++)
                {
                    // Shifts the field index so that the first parsed field lands on key 1. If
                    // StartIndexParseCommand were 3, array[3] would go to key 1 and array[4] to
                    // key 2. A reply with more fields than keys throws KeyNotFoundException, which
                    // the catch below turns into false.
                    if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(array[i]))
                    {
                        // The loop keeps going after a failure, so every remaining field is still
                        // applied.
                        result = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // A null string, a missing key or an exception from a ControlObj ends up here. The
                // input string is logged together with the exception.
                result = false;
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
            }
            return result;
        }

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        /// <summary>
        /// Returns true for any combination of values, so this command adds no cross-field check of
        /// its own.
        /// </summary>
        public override bool Check_Params_Valid()
        {
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

        /// <summary>
        /// Disposes the container that the designer-created CB and NUD controls were registered
        /// with, then lets the base class dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out every panel with a zero margin at 383 px wide, so flowLayoutPanel_CRASH (766 px
        /// wide) fits two per row. The NUD Minimum and Maximum set here are the ranges that the
        /// Load tooltips report.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            label6 = new System.Windows.Forms.Label();
            CB_MODE_CRASH = new CommandUC.CB(components);
            label3 = new System.Windows.Forms.Label();
            CB_SENSORFREQ = new CommandUC.CB(components);
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            NUD_CRASHTHRE = new CommandUC.NUD(components);
            label8 = new System.Windows.Forms.Label();
            CB_SENSORDATA = new CommandUC.CB(components);
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            NUD_SENSORLEFT = new CommandUC.NUD(components);
            label11 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            NUD_SENSORRIGHT_CRASH = new CommandUC.NUD(components);
            label13 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            NUD_GNSSLEFT02 = new CommandUC.NUD(components);
            NUD_GNSSLEFT1 = new CommandUC.NUD(components);
            CB_GNSSDATA = new CommandUC.CB(components);
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            NUD_GNSSRIGHT1 = new CommandUC.NUD(components);
            label18 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            CB_HighShockMode = new CommandUC.CB(components);
            NUD_HighShockThreshold = new CommandUC.NUD(components);
            label20 = new System.Windows.Forms.Label();
            flowLayoutPanel_CRASH = new CommandUC.CFlowLayoutPanel(components);
            flp_panel_1 = new System.Windows.Forms.Panel();
            flp_panel_2 = new System.Windows.Forms.Panel();
            flp_panel_3 = new System.Windows.Forms.Panel();
            flp_panel_4 = new System.Windows.Forms.Panel();
            flp_panel_5 = new System.Windows.Forms.Panel();
            flp_panel_6 = new System.Windows.Forms.Panel();
            flp_panel_7 = new System.Windows.Forms.Panel();
            flp_panel_8 = new System.Windows.Forms.Panel();
            flp_panel_9 = new System.Windows.Forms.Panel();
            flp_panel_10 = new System.Windows.Forms.Panel();
            flp_panel_11 = new System.Windows.Forms.Panel();
            flp_panel_12 = new System.Windows.Forms.Panel();
            PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)NUD_CRASHTHRE).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NUD_SENSORLEFT).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NUD_SENSORRIGHT_CRASH).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NUD_GNSSLEFT02).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NUD_GNSSLEFT1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NUD_GNSSRIGHT1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NUD_HighShockThreshold).BeginInit();
            flowLayoutPanel_CRASH.SuspendLayout();
            flp_panel_1.SuspendLayout();
            flp_panel_2.SuspendLayout();
            flp_panel_3.SuspendLayout();
            flp_panel_4.SuspendLayout();
            flp_panel_5.SuspendLayout();
            flp_panel_6.SuspendLayout();
            flp_panel_7.SuspendLayout();
            flp_panel_8.SuspendLayout();
            flp_panel_9.SuspendLayout();
            flp_panel_10.SuspendLayout();
            flp_panel_11.SuspendLayout();
            flp_panel_12.SuspendLayout();
            SuspendLayout();
            // 
            // LB_COMMAND
            // 
            LB_COMMAND.Size = new System.Drawing.Size(55, 22);
            LB_COMMAND.Text = "CRASH";
            // 
            // LB_DESCRIPTION
            // 
            LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            LB_DESCRIPTION.Size = new System.Drawing.Size(406, 16);
            LB_DESCRIPTION.Text = "Crash Detection. Configure the parameters for crash detection.";
            // 
            // PANEL_CENTER
            // 
            PANEL_CENTER.Controls.Add(flowLayoutPanel_CRASH);
            PANEL_CENTER.Size = new System.Drawing.Size(780, 300);
            PANEL_CENTER.Controls.SetChildIndex(LB_DESCRIPTION, 0);
            PANEL_CENTER.Controls.SetChildIndex(flowLayoutPanel_CRASH, 0);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label6.Location = new System.Drawing.Point(137, 8);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(48, 22);
            label6.TabIndex = 2;
            label6.Text = "Mode";
            // 
            // CB_MODE_CRASH
            // 
            CB_MODE_CRASH.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            CB_MODE_CRASH.FormattingEnabled = true;
            CB_MODE_CRASH.Items.AddRange(new object[] { "0-Disable this function", "1-Enable only when ignition on", "2-Enable always" });
            CB_MODE_CRASH.Location = new System.Drawing.Point(191, 5);
            CB_MODE_CRASH.Name = "CB_MODE_CRASH";
            CB_MODE_CRASH.Real_Value = "0";
            CB_MODE_CRASH.Size = new System.Drawing.Size(180, 30);
            CB_MODE_CRASH.TabIndex = 4;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label3.Location = new System.Drawing.Point(57, 11);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(129, 22);
            label3.TabIndex = 2;
            label3.Text = "Sensor Frequency";
            // 
            // CB_SENSORFREQ
            // 
            CB_SENSORFREQ.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            CB_SENSORFREQ.FormattingEnabled = true;
            CB_SENSORFREQ.Items.AddRange(new object[] { "100", "200", "400" });
            CB_SENSORFREQ.Location = new System.Drawing.Point(195, 6);
            CB_SENSORFREQ.Name = "CB_SENSORFREQ";
            CB_SENSORFREQ.Real_Value = "0";
            CB_SENSORFREQ.Size = new System.Drawing.Size(146, 30);
            CB_SENSORFREQ.TabIndex = 6;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label4.Location = new System.Drawing.Point(345, 9);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(27, 22);
            label4.TabIndex = 2;
            label4.Text = "Hz";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label5.Location = new System.Drawing.Point(67, 8);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(118, 22);
            label5.TabIndex = 2;
            label5.Text = "Crash Threshold";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label7.Location = new System.Drawing.Point(292, 9);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(66, 22);
            label7.TabIndex = 2;
            label7.Text = "*100 mg";
            // 
            // NUD_CRASHTHRE
            // 
            NUD_CRASHTHRE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            NUD_CRASHTHRE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            NUD_CRASHTHRE.Invalid_Range = "";
            NUD_CRASHTHRE.Location = new System.Drawing.Point(191, 6);
            NUD_CRASHTHRE.Maximum = new decimal(new int[] { 160, 0, 0, 0 });
            NUD_CRASHTHRE.Minimum = new decimal(new int[] { 6, 0, 0, 0 });
            NUD_CRASHTHRE.Name = "NUD_CRASHTHRE";
            NUD_CRASHTHRE.Size = new System.Drawing.Size(95, 28);
            NUD_CRASHTHRE.TabIndex = 5;
            NUD_CRASHTHRE.Value = new decimal(new int[] { 14, 0, 0, 0 });
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label8.Location = new System.Drawing.Point(42, 6);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(143, 22);
            label8.TabIndex = 2;
            label8.Text = "Record Sensor Data";
            // 
            // CB_SENSORDATA
            // 
            CB_SENSORDATA.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            CB_SENSORDATA.FormattingEnabled = true;
            CB_SENSORDATA.Items.AddRange(new object[] { "0-None", "1-Acceleration data", "2-Acceleration data and gyroscope data" });
            CB_SENSORDATA.Location = new System.Drawing.Point(191, 4);
            CB_SENSORDATA.Name = "CB_SENSORDATA";
            CB_SENSORDATA.Real_Value = "0";
            CB_SENSORDATA.Size = new System.Drawing.Size(180, 30);
            CB_SENSORDATA.TabIndex = 6;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label9.Location = new System.Drawing.Point(13, 8);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(169, 22);
            label9.TabIndex = 2;
            label9.Text = "Sensor Time After Crash";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label10.Location = new System.Drawing.Point(282, 9);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(96, 22);
            label10.TabIndex = 2;
            label10.Text = "*0.5 seconds";
            // 
            // NUD_SENSORLEFT
            // 
            NUD_SENSORLEFT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            NUD_SENSORLEFT.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            NUD_SENSORLEFT.Invalid_Range = "";
            NUD_SENSORLEFT.Location = new System.Drawing.Point(191, 6);
            NUD_SENSORLEFT.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            NUD_SENSORLEFT.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            NUD_SENSORLEFT.Name = "NUD_SENSORLEFT";
            NUD_SENSORLEFT.Size = new System.Drawing.Size(87, 28);
            NUD_SENSORLEFT.TabIndex = 5;
            NUD_SENSORLEFT.Value = new decimal(new int[] { 7, 0, 0, 0 });
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label11.Location = new System.Drawing.Point(15, 9);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(226, 22);
            label11.TabIndex = 2;
            label11.Text = "GNSS 1Hz Samples Before Crash";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label12.Location = new System.Drawing.Point(345, 9);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(32, 22);
            label12.TabIndex = 2;
            label12.Text = "*10";
            // 
            // NUD_SENSORRIGHT_CRASH
            // 
            NUD_SENSORRIGHT_CRASH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            NUD_SENSORRIGHT_CRASH.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            NUD_SENSORRIGHT_CRASH.Invalid_Range = "";
            NUD_SENSORRIGHT_CRASH.Location = new System.Drawing.Point(246, 5);
            NUD_SENSORRIGHT_CRASH.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
            NUD_SENSORRIGHT_CRASH.Name = "NUD_SENSORRIGHT_CRASH";
            NUD_SENSORRIGHT_CRASH.Size = new System.Drawing.Size(95, 28);
            NUD_SENSORRIGHT_CRASH.TabIndex = 5;
            NUD_SENSORRIGHT_CRASH.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label13.Location = new System.Drawing.Point(4, 9);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(181, 22);
            label13.TabIndex = 2;
            label13.Text = "Sensor Time Before Crash";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label14.Location = new System.Drawing.Point(3, 9);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(238, 22);
            label14.TabIndex = 2;
            label14.Text = "GNSS 0.2Hz Samples Before Crash";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label15.Location = new System.Drawing.Point(282, 9);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(96, 22);
            label15.TabIndex = 2;
            label15.Text = "*0.5 seconds";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label16.Location = new System.Drawing.Point(345, 11);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(32, 22);
            label16.TabIndex = 2;
            label16.Text = "*10";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label17.Location = new System.Drawing.Point(53, 9);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(133, 22);
            label17.TabIndex = 2;
            label17.Text = "Record GNSS Data";
            // 
            // NUD_GNSSLEFT02
            // 
            NUD_GNSSLEFT02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            NUD_GNSSLEFT02.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            NUD_GNSSLEFT02.Invalid_Range = "";
            NUD_GNSSLEFT02.Location = new System.Drawing.Point(191, 7);
            NUD_GNSSLEFT02.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            NUD_GNSSLEFT02.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            NUD_GNSSLEFT02.Name = "NUD_GNSSLEFT02";
            NUD_GNSSLEFT02.Size = new System.Drawing.Size(87, 28);
            NUD_GNSSLEFT02.TabIndex = 5;
            NUD_GNSSLEFT02.Value = new decimal(new int[] { 8, 0, 0, 0 });
            // 
            // NUD_GNSSLEFT1
            // 
            NUD_GNSSLEFT1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            NUD_GNSSLEFT1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            NUD_GNSSLEFT1.Invalid_Range = "";
            NUD_GNSSLEFT1.Location = new System.Drawing.Point(246, 7);
            NUD_GNSSLEFT1.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
            NUD_GNSSLEFT1.Name = "NUD_GNSSLEFT1";
            NUD_GNSSLEFT1.Size = new System.Drawing.Size(95, 28);
            NUD_GNSSLEFT1.TabIndex = 5;
            NUD_GNSSLEFT1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // CB_GNSSDATA
            // 
            CB_GNSSDATA.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            CB_GNSSDATA.FormattingEnabled = true;
            CB_GNSSDATA.Items.AddRange(new object[] { "0-None", "1-Mini Location", "2-Full Location" });
            CB_GNSSDATA.Location = new System.Drawing.Point(195, 5);
            CB_GNSSDATA.Name = "CB_GNSSDATA";
            CB_GNSSDATA.Real_Value = "0";
            CB_GNSSDATA.Size = new System.Drawing.Size(146, 30);
            CB_GNSSDATA.TabIndex = 6;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label1.Location = new System.Drawing.Point(27, 9);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(214, 22);
            label1.TabIndex = 2;
            label1.Text = "GNSS 1Hz Samples After Crash";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label2.Location = new System.Drawing.Point(345, 9);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(32, 22);
            label2.TabIndex = 2;
            label2.Text = "*10";
            // 
            // NUD_GNSSRIGHT1
            // 
            NUD_GNSSRIGHT1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            NUD_GNSSRIGHT1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            NUD_GNSSRIGHT1.Invalid_Range = "";
            NUD_GNSSRIGHT1.Location = new System.Drawing.Point(246, 6);
            NUD_GNSSRIGHT1.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
            NUD_GNSSRIGHT1.Name = "NUD_GNSSRIGHT1";
            NUD_GNSSRIGHT1.Size = new System.Drawing.Size(95, 28);
            NUD_GNSSRIGHT1.TabIndex = 5;
            NUD_GNSSRIGHT1.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(57, 10);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(128, 22);
            label18.TabIndex = 7;
            label18.Text = "High Shock Mode";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(29, 7);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(157, 22);
            label19.TabIndex = 8;
            label19.Text = "High Shock Threshold";
            // 
            // CB_HighShockMode
            // 
            CB_HighShockMode.DropDownWidth = 121;
            CB_HighShockMode.FormattingEnabled = true;
            CB_HighShockMode.Items.AddRange(new object[] { "0-Disable", "1-Enable" });
            CB_HighShockMode.Location = new System.Drawing.Point(191, 7);
            CB_HighShockMode.Name = "CB_HighShockMode";
            CB_HighShockMode.Real_Value = "0";
            CB_HighShockMode.Size = new System.Drawing.Size(180, 30);
            CB_HighShockMode.TabIndex = 9;
            // 
            // NUD_HighShockThreshold
            // 
            NUD_HighShockThreshold.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            NUD_HighShockThreshold.Invalid_Range = "";
            NUD_HighShockThreshold.Location = new System.Drawing.Point(195, 5);
            NUD_HighShockThreshold.Maximum = new decimal(new int[] { 160, 0, 0, 0 });
            NUD_HighShockThreshold.Minimum = new decimal(new int[] { 6, 0, 0, 0 });
            NUD_HighShockThreshold.Name = "NUD_HighShockThreshold";
            NUD_HighShockThreshold.Size = new System.Drawing.Size(110, 28);
            NUD_HighShockThreshold.TabIndex = 10;
            NUD_HighShockThreshold.Value = new decimal(new int[] { 6, 0, 0, 0 });
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(311, 11);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(66, 22);
            label20.TabIndex = 11;
            label20.Text = "*100 mg";
            // 
            // flowLayoutPanel_CRASH
            // 
            flowLayoutPanel_CRASH.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            flowLayoutPanel_CRASH.Controls.Add(flp_panel_1);
            flowLayoutPanel_CRASH.Controls.Add(flp_panel_2);
            flowLayoutPanel_CRASH.Controls.Add(flp_panel_3);
            flowLayoutPanel_CRASH.Controls.Add(flp_panel_4);
            flowLayoutPanel_CRASH.Controls.Add(flp_panel_5);
            flowLayoutPanel_CRASH.Controls.Add(flp_panel_6);
            flowLayoutPanel_CRASH.Controls.Add(flp_panel_7);
            flowLayoutPanel_CRASH.Controls.Add(flp_panel_8);
            flowLayoutPanel_CRASH.Controls.Add(flp_panel_9);
            flowLayoutPanel_CRASH.Controls.Add(flp_panel_10);
            flowLayoutPanel_CRASH.Controls.Add(flp_panel_11);
            flowLayoutPanel_CRASH.Controls.Add(flp_panel_12);
            flowLayoutPanel_CRASH.Location = new System.Drawing.Point(7, 40);
            flowLayoutPanel_CRASH.Name = "flowLayoutPanel_CRASH";
            flowLayoutPanel_CRASH.Size = new System.Drawing.Size(766, 254);
            flowLayoutPanel_CRASH.TabIndex = 13;
            // 
            // flp_panel_1
            // 
            flp_panel_1.Controls.Add(CB_MODE_CRASH);
            flp_panel_1.Controls.Add(label6);
            flp_panel_1.Location = new System.Drawing.Point(0, 0);
            flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            flp_panel_1.Name = "flp_panel_1";
            flp_panel_1.Size = new System.Drawing.Size(383, 40);
            flp_panel_1.TabIndex = 12;
            // 
            // flp_panel_2
            // 
            flp_panel_2.Controls.Add(label3);
            flp_panel_2.Controls.Add(label4);
            flp_panel_2.Controls.Add(CB_SENSORFREQ);
            flp_panel_2.Location = new System.Drawing.Point(383, 0);
            flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            flp_panel_2.Name = "flp_panel_2";
            flp_panel_2.Size = new System.Drawing.Size(383, 40);
            flp_panel_2.TabIndex = 13;
            // 
            // flp_panel_3
            // 
            flp_panel_3.Controls.Add(label7);
            flp_panel_3.Controls.Add(label5);
            flp_panel_3.Controls.Add(NUD_CRASHTHRE);
            flp_panel_3.Location = new System.Drawing.Point(0, 40);
            flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            flp_panel_3.Name = "flp_panel_3";
            flp_panel_3.Size = new System.Drawing.Size(383, 40);
            flp_panel_3.TabIndex = 14;
            // 
            // flp_panel_4
            // 
            flp_panel_4.Controls.Add(CB_GNSSDATA);
            flp_panel_4.Controls.Add(label17);
            flp_panel_4.Location = new System.Drawing.Point(383, 40);
            flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            flp_panel_4.Name = "flp_panel_4";
            flp_panel_4.Size = new System.Drawing.Size(383, 40);
            flp_panel_4.TabIndex = 15;
            // 
            // flp_panel_5
            // 
            flp_panel_5.Controls.Add(CB_SENSORDATA);
            flp_panel_5.Controls.Add(label8);
            flp_panel_5.Location = new System.Drawing.Point(0, 80);
            flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            flp_panel_5.Name = "flp_panel_5";
            flp_panel_5.Size = new System.Drawing.Size(383, 40);
            flp_panel_5.TabIndex = 16;
            // 
            // flp_panel_6
            // 
            flp_panel_6.Controls.Add(label11);
            flp_panel_6.Controls.Add(label12);
            flp_panel_6.Controls.Add(NUD_SENSORRIGHT_CRASH);
            flp_panel_6.Location = new System.Drawing.Point(383, 80);
            flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            flp_panel_6.Name = "flp_panel_6";
            flp_panel_6.Size = new System.Drawing.Size(383, 40);
            flp_panel_6.TabIndex = 17;
            // 
            // flp_panel_7
            // 
            flp_panel_7.Controls.Add(label15);
            flp_panel_7.Controls.Add(label13);
            flp_panel_7.Controls.Add(NUD_GNSSLEFT02);
            flp_panel_7.Location = new System.Drawing.Point(0, 120);
            flp_panel_7.Margin = new System.Windows.Forms.Padding(0);
            flp_panel_7.Name = "flp_panel_7";
            flp_panel_7.Size = new System.Drawing.Size(383, 40);
            flp_panel_7.TabIndex = 18;
            // 
            // flp_panel_8
            // 
            flp_panel_8.Controls.Add(label14);
            flp_panel_8.Controls.Add(label16);
            flp_panel_8.Controls.Add(NUD_GNSSLEFT1);
            flp_panel_8.Location = new System.Drawing.Point(383, 120);
            flp_panel_8.Margin = new System.Windows.Forms.Padding(0);
            flp_panel_8.Name = "flp_panel_8";
            flp_panel_8.Size = new System.Drawing.Size(383, 40);
            flp_panel_8.TabIndex = 19;
            // 
            // flp_panel_9
            // 
            flp_panel_9.Controls.Add(label10);
            flp_panel_9.Controls.Add(label9);
            flp_panel_9.Controls.Add(NUD_SENSORLEFT);
            flp_panel_9.Location = new System.Drawing.Point(0, 160);
            flp_panel_9.Margin = new System.Windows.Forms.Padding(0);
            flp_panel_9.Name = "flp_panel_9";
            flp_panel_9.Size = new System.Drawing.Size(383, 40);
            flp_panel_9.TabIndex = 20;
            // 
            // flp_panel_10
            // 
            flp_panel_10.Controls.Add(label1);
            flp_panel_10.Controls.Add(label2);
            flp_panel_10.Controls.Add(NUD_GNSSRIGHT1);
            flp_panel_10.Location = new System.Drawing.Point(383, 160);
            flp_panel_10.Margin = new System.Windows.Forms.Padding(0);
            flp_panel_10.Name = "flp_panel_10";
            flp_panel_10.Size = new System.Drawing.Size(383, 40);
            flp_panel_10.TabIndex = 21;
            // 
            // flp_panel_11
            // 
            flp_panel_11.Controls.Add(CB_HighShockMode);
            flp_panel_11.Controls.Add(label18);
            flp_panel_11.Location = new System.Drawing.Point(0, 200);
            flp_panel_11.Margin = new System.Windows.Forms.Padding(0);
            flp_panel_11.Name = "flp_panel_11";
            flp_panel_11.Size = new System.Drawing.Size(383, 40);
            flp_panel_11.TabIndex = 22;
            // 
            // flp_panel_12
            // 
            flp_panel_12.Controls.Add(label19);
            flp_panel_12.Controls.Add(label20);
            flp_panel_12.Controls.Add(NUD_HighShockThreshold);
            flp_panel_12.Location = new System.Drawing.Point(383, 200);
            flp_panel_12.Margin = new System.Windows.Forms.Padding(0);
            flp_panel_12.Name = "flp_panel_12";
            flp_panel_12.Size = new System.Drawing.Size(383, 40);
            flp_panel_12.TabIndex = 23;
            // 
            // CRASH
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Command = "CRASH";
            Command_Descritpion = "Crash Detection";
            Command_Query = "AT@CRASH?\\password\\,,FFFF$";
            Font = new System.Drawing.Font("Alibaba Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            Name = "CRASH";
            Size = new System.Drawing.Size(780, 390);
            Size_1050 = new System.Drawing.Size(780, 390);
            Size_1440 = new System.Drawing.Size(780, 480);
            Size_1920 = new System.Drawing.Size(780, 500);
            PANEL_CENTER.ResumeLayout(false);
            PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)NUD_CRASHTHRE).EndInit();
            ((System.ComponentModel.ISupportInitialize)NUD_SENSORLEFT).EndInit();
            ((System.ComponentModel.ISupportInitialize)NUD_SENSORRIGHT_CRASH).EndInit();
            ((System.ComponentModel.ISupportInitialize)NUD_GNSSLEFT02).EndInit();
            ((System.ComponentModel.ISupportInitialize)NUD_GNSSLEFT1).EndInit();
            ((System.ComponentModel.ISupportInitialize)NUD_GNSSRIGHT1).EndInit();
            ((System.ComponentModel.ISupportInitialize)NUD_HighShockThreshold).EndInit();
            flowLayoutPanel_CRASH.ResumeLayout(false);
            flp_panel_1.ResumeLayout(false);
            flp_panel_1.PerformLayout();
            flp_panel_2.ResumeLayout(false);
            flp_panel_2.PerformLayout();
            flp_panel_3.ResumeLayout(false);
            flp_panel_3.PerformLayout();
            flp_panel_4.ResumeLayout(false);
            flp_panel_4.PerformLayout();
            flp_panel_5.ResumeLayout(false);
            flp_panel_5.PerformLayout();
            flp_panel_6.ResumeLayout(false);
            flp_panel_6.PerformLayout();
            flp_panel_7.ResumeLayout(false);
            flp_panel_7.PerformLayout();
            flp_panel_8.ResumeLayout(false);
            flp_panel_8.PerformLayout();
            flp_panel_9.ResumeLayout(false);
            flp_panel_9.PerformLayout();
            flp_panel_10.ResumeLayout(false);
            flp_panel_10.PerformLayout();
            flp_panel_11.ResumeLayout(false);
            flp_panel_11.PerformLayout();
            flp_panel_12.ResumeLayout(false);
            flp_panel_12.PerformLayout();
            ResumeLayout(false);
        }
    }
}
