/*
 * Builds and reads back the text of the "GTC" get-configurations command for one terminal settings
 * panel. The constructor first lets InitializeComponent create the controls and set Command to
 * "GTC". It then adjusts the Type choices and reads protocol metadata into isType2. Next it maps
 * command field positions 1–8 to their controls in Dic_Index_ControlObj. GetCommandContext walks
 * that map in key order to produce an AT@GTC=... string, and ParseCommand maps a comma-separated
 * reply back onto the same keys, so both depend on the keys matching field order.
 */
namespace CommandUC.Usercontrol
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using CommandUC.Comm;
    using CommandUC.Models;
    using CommandUC.Properties;

    public class GTC : UC
    {
        /// <summary>
        /// Set by GetUIReference when the protocol marks field 2 as length-modified with Len 0;
        /// GetCommandContext then always sends field 2 empty, whatever is selected.
        /// </summary>
        private bool isType2;

        private IContainer components;

        private TB TB_AUTHENTICATION_PASSWORD;

        private TB TB_UPLOAD_DIRECTORY;

        private TB TB_AUTHENTICATION_USERNAME;

        private CB CB_GTC_TYPE2;

        private Label label7;

        private Label label6;

        private Label label5;

        private Label label3;

        private Label label2;

        private CB CB_MODE_GTC;

        private NUD NUD_UPLOAD_TIMEOUT;

        private Label label4;

        private Label label8;

        private CFlowLayoutPanel flowLayoutPanel_GTC;

        private CPanel flp_panel_1;

        private CPanel flp_panel_2;

        private CPanel flp_panel_3;

        private CPanel flp_panel_4;

        private CPanel flp_panel_5;

        private CPanel flp_panel_6;

        private PictureBox BTN_COMMAND_INFOGTC;

        /// <summary>
        /// Starts true but is overwritten in the constructor before it is used.
        /// </summary>
        private bool isShowType = true;

        public GTC()
        {
            this.InitializeComponent();
            this.isShowType = FieldsHelper.IsShow_GTC_Greater_Equal_Type0();
            // When the check fails, the designer's three Type entries are replaced by two;
            // otherwise the QMS entry is only appended when the second check also passes.
            if (!this.isShowType)
            {
                this.CB_GTC_TYPE2.Items.Clear();
                this.CB_GTC_TYPE2.Items.Add("Empty-Current configurations");
                this.CB_GTC_TYPE2.Items.Add("1-Factory configurations");
            }
            else if (FieldsHelper.IsShow_GTC_Greater_Equal_Type99(true))
            {
                this.CB_GTC_TYPE2.Items.Add("99-QMS configurations");
            }

            // Reads the protocol entry keyed by this.Command, so it must follow
            // InitializeComponent, which sets Command.
            this.GetUIReference();
            // Each key is a field position in the command. Each ControlObj holds the value
            // control, the labels and panel shown with it, and a default string. Keys 7 and 8 have
            // no control but still count: GetCommandContext loops up to Keys.Count, which is 8.
            this.Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                {
                    1, new ControlObj(this.CB_MODE_GTC, new List<Control>
                    {
                        this.label2,
                        this.flp_panel_1
                    }, "0")
                },
                {
                    2, new ControlObj(this.CB_GTC_TYPE2, new List<Control>
                    {
                        this.label3,
                        this.flp_panel_2
                    }, "0")
                },
                {
                    3, new ControlObj(this.NUD_UPLOAD_TIMEOUT, new List<Control>
                    {
                        this.label4,
                        this.label8,
                        this.flp_panel_6
                    }, "3")
                },
                {
                    4, new ControlObj(this.TB_UPLOAD_DIRECTORY, new List<Control>
                    {
                        this.label5,
                        this.flp_panel_5
                    }, string.Empty)
                },
                {
                    5, new ControlObj(this.TB_AUTHENTICATION_USERNAME, new List<Control>
                    {
                        this.label6,
                        this.flp_panel_3
                    }, string.Empty)
                },
                {
                    6, new ControlObj(this.TB_AUTHENTICATION_PASSWORD, new List<Control>
                    {
                        this.label7,
                        this.flp_panel_4
                    }, string.Empty)
                },
                {
                    7, new ControlObj(null, null, string.Empty)
                },
                {
                    8, new ControlObj(null, null, string.Empty)
                }
            };
            this.Refresh_CommandContext();
            // Layout and tooltips wait for Load so the controls exist at their final sizes; the
            // info icon is then moved 70 pixels left and brought in front of the description.
            this.Load += delegate (object sender, EventArgs e)
            {
                this.AutomaticAdapterForm();
                this.Show_Tip(this.NUD_UPLOAD_TIMEOUT, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, this.NUD_UPLOAD_TIMEOUT.Minimum, this.NUD_UPLOAD_TIMEOUT.Maximum, this.NUD_UPLOAD_TIMEOUT.Invalid_Range));
                this.Show_Tip(this.BTN_COMMAND_INFOGTC, this.LB_COMMAND.Text);
                this.BTN_COMMAND_INFOGTC.Location = new Point(this.BTN_COMMAND_INFOGTC.Location.X - 70, this.BTN_COMMAND_INFOGTC.Location.Y);
                this.BTN_COMMAND_INFOGTC.BringToFront();
            };
            BTN_COMMAND_INFOGTC.Image = Resources.command_info;
            BTN_COMMAND_INFOGTC.Click += BTN_COMMAND_INFO_Click;
        }

        /// <summary>
        /// Clicking the info icon opens the command detail view.
        /// </summary>
        private void BTN_COMMAND_INFO_Click(object sender, EventArgs e)
        {
            CommandDetailsView();
        }

        /// <summary>
        /// Designer layout. The upload timeout is limited to 3–10 with 3 as default, username and
        /// password accept at most 6 characters, and Command and Command_Query are set here for the
        /// other methods to use.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.CB_MODE_GTC = new CB(this.components);
            this.label2 = new Label();
            this.label3 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.CB_GTC_TYPE2 = new CB(this.components);
            this.TB_AUTHENTICATION_USERNAME = new TB(this.components);
            this.TB_UPLOAD_DIRECTORY = new TB(this.components);
            this.TB_AUTHENTICATION_PASSWORD = new TB(this.components);
            this.NUD_UPLOAD_TIMEOUT = new NUD(this.components);
            this.label4 = new Label();
            this.label8 = new Label();
            this.flowLayoutPanel_GTC = new CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CPanel(this.components);
            this.flp_panel_2 = new CPanel(this.components);
            this.flp_panel_3 = new CPanel(this.components);
            this.flp_panel_4 = new CPanel(this.components);
            this.flp_panel_5 = new CPanel(this.components);
            this.flp_panel_6 = new CPanel(this.components);
            this.BTN_COMMAND_INFOGTC = new PictureBox();
            this.PANEL_CENTER.SuspendLayout();
            ((ISupportInitialize)this.NUD_UPLOAD_TIMEOUT).BeginInit();
            this.flowLayoutPanel_GTC.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.flp_panel_5.SuspendLayout();
            this.flp_panel_6.SuspendLayout();
            ((ISupportInitialize)this.BTN_COMMAND_INFOGTC).BeginInit();
            this.SuspendLayout();
            this.LB_COMMAND.Size = new Size(36, 22);
            this.LB_COMMAND.Text = "GTC";
            this.LB_DESCRIPTION.Location = new Point(12, 14);
            this.LB_DESCRIPTION.Size = new Size(450, 16);
            this.LB_DESCRIPTION.Text = "This get configurations is used to get all configurations of the terminal.";
            this.PANEL_CENTER.Controls.Add(this.BTN_COMMAND_INFOGTC);
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_GTC);
            this.PANEL_CENTER.Size = new Size(780, 240);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_GTC, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.BTN_COMMAND_INFOGTC, 0);
            this.CB_MODE_GTC.DropDownWidth = 121;
            this.CB_MODE_GTC.Font = new Font("Alibaba Sans", 10.13f);
            this.CB_MODE_GTC.FormattingEnabled = true;
            this.CB_MODE_GTC.Items.AddRange(new object[]
            {
                "0-Print out file",
                "1-Send query responses",
                "2-Upload file"
            });
            this.CB_MODE_GTC.Location = new Point(208, 5);
            this.CB_MODE_GTC.Name = "CB_MODE_GTC";
            this.CB_MODE_GTC.Real_Value = "0";
            this.CB_MODE_GTC.Size = new Size(154, 30);
            this.CB_MODE_GTC.TabIndex = 2;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Alibaba Sans", 10.13f);
            this.label2.Location = new Point(153, 8);
            this.label2.Name = "label2";
            this.label2.Size = new Size(48, 22);
            this.label2.TabIndex = 3;
            this.label2.Text = "Mode";
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Alibaba Sans", 10.13f);
            this.label3.Location = new Point(161, 8);
            this.label3.Name = "label3";
            this.label3.Size = new Size(40, 22);
            this.label3.TabIndex = 4;
            this.label3.Text = "Type";
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Alibaba Sans", 10.13f);
            this.label5.Location = new Point(77, 8);
            this.label5.Name = "label5";
            this.label5.Size = new Size(124, 22);
            this.label5.TabIndex = 6;
            this.label5.Text = "Upload Directory";
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Alibaba Sans", 10.13f);
            this.label6.Location = new Point(18, 7);
            this.label6.Name = "label6";
            this.label6.Size = new Size(184, 22);
            this.label6.TabIndex = 7;
            this.label6.Text = "Authentication Username";
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Alibaba Sans", 10.13f);
            this.label7.Location = new Point(21, 9);
            this.label7.Name = "label7";
            this.label7.Size = new Size(180, 22);
            this.label7.TabIndex = 8;
            this.label7.Text = "Authentication Password";
            this.CB_GTC_TYPE2.DropDownWidth = 234;
            this.CB_GTC_TYPE2.Font = new Font("Alibaba Sans", 10.13f);
            this.CB_GTC_TYPE2.FormattingEnabled = true;
            this.CB_GTC_TYPE2.Items.AddRange(new object[]
            {
                "Empty-All configurations",
                "0-Factory configurations",
                "1-Application configurations"
            });
            this.CB_GTC_TYPE2.Location = new Point(208, 6);
            this.CB_GTC_TYPE2.Name = "CB_GTC_TYPE2";
            this.CB_GTC_TYPE2.Real_Value = "0";
            this.CB_GTC_TYPE2.Size = new Size(154, 30);
            this.CB_GTC_TYPE2.TabIndex = 9;
            this.TB_AUTHENTICATION_USERNAME.BorderStyle = BorderStyle.FixedSingle;
            this.TB_AUTHENTICATION_USERNAME.Font = new Font("Alibaba Sans", 10.13f);
            this.TB_AUTHENTICATION_USERNAME.IsBanComma = true;
            this.TB_AUTHENTICATION_USERNAME.IsDataIDs = false;
            this.TB_AUTHENTICATION_USERNAME.Location = new Point(208, 7);
            this.TB_AUTHENTICATION_USERNAME.MaxLength = 6;
            this.TB_AUTHENTICATION_USERNAME.Name = "TB_AUTHENTICATION_USERNAME";
            this.TB_AUTHENTICATION_USERNAME.Range_Format = string.Empty;
            this.TB_AUTHENTICATION_USERNAME.Size = new Size(154, 28);
            this.TB_AUTHENTICATION_USERNAME.TabIndex = 11;
            this.TB_UPLOAD_DIRECTORY.BorderStyle = BorderStyle.FixedSingle;
            this.TB_UPLOAD_DIRECTORY.Font = new Font("Alibaba Sans", 10.13f);
            this.TB_UPLOAD_DIRECTORY.IsBanComma = true;
            this.TB_UPLOAD_DIRECTORY.IsDataIDs = false;
            this.TB_UPLOAD_DIRECTORY.Location = new Point(208, 5);
            this.TB_UPLOAD_DIRECTORY.MaxLength = 150;
            this.TB_UPLOAD_DIRECTORY.Name = "TB_UPLOAD_DIRECTORY";
            this.TB_UPLOAD_DIRECTORY.Range_Format = string.Empty;
            this.TB_UPLOAD_DIRECTORY.Size = new Size(533, 28);
            this.TB_UPLOAD_DIRECTORY.TabIndex = 12;
            this.TB_AUTHENTICATION_PASSWORD.BorderStyle = BorderStyle.FixedSingle;
            this.TB_AUTHENTICATION_PASSWORD.Font = new Font("Alibaba Sans", 10.13f);
            this.TB_AUTHENTICATION_PASSWORD.IsBanComma = true;
            this.TB_AUTHENTICATION_PASSWORD.IsDataIDs = false;
            this.TB_AUTHENTICATION_PASSWORD.Location = new Point(208, 7);
            this.TB_AUTHENTICATION_PASSWORD.MaxLength = 6;
            this.TB_AUTHENTICATION_PASSWORD.Name = "TB_AUTHENTICATION_PASSWORD";
            this.TB_AUTHENTICATION_PASSWORD.Range_Format = string.Empty;
            this.TB_AUTHENTICATION_PASSWORD.Size = new Size(154, 28);
            this.TB_AUTHENTICATION_PASSWORD.TabIndex = 13;
            this.NUD_UPLOAD_TIMEOUT.BorderStyle = BorderStyle.FixedSingle;
            this.NUD_UPLOAD_TIMEOUT.Font = new Font("Alibaba Sans", 10.13f);
            this.NUD_UPLOAD_TIMEOUT.Invalid_Range = string.Empty;
            this.NUD_UPLOAD_TIMEOUT.Location = new Point(207, 5);
            this.NUD_UPLOAD_TIMEOUT.Maximum = new decimal(new[]
            {
                10,
                0,
                0,
                0
            });
            this.NUD_UPLOAD_TIMEOUT.Minimum = new decimal(new[]
            {
                3,
                0,
                0,
                0
            });
            this.NUD_UPLOAD_TIMEOUT.Name = "NUD_UPLOAD_TIMEOUT";
            this.NUD_UPLOAD_TIMEOUT.Size = new Size(86, 28);
            this.NUD_UPLOAD_TIMEOUT.TabIndex = 10;
            this.NUD_UPLOAD_TIMEOUT.Value = new decimal(new[]
            {
                3,
                0,
                0,
                0
            });
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Alibaba Sans", 10.13f);
            this.label4.Location = new Point(82, 7);
            this.label4.Name = "label4";
            this.label4.Size = new Size(119, 22);
            this.label4.TabIndex = 5;
            this.label4.Text = "Upload Timeout";
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Alibaba Sans", 10.13f);
            this.label8.Location = new Point(308, 9);
            this.label8.Name = "label8";
            this.label8.Size = new Size(65, 22);
            this.label8.TabIndex = 14;
            this.label8.Text = "minutes";
            this.flowLayoutPanel_GTC.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_GTC.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_GTC.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_GTC.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_GTC.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_GTC.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_GTC.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_GTC.Location = new Point(10, 40);
            this.flowLayoutPanel_GTC.Name = "flowLayoutPanel_GTC";
            this.flowLayoutPanel_GTC.Size = new Size(760, 172);
            this.flowLayoutPanel_GTC.TabIndex = 21;
            this.flp_panel_1.Controls.Add(this.CB_MODE_GTC);
            this.flp_panel_1.Controls.Add(this.label2);
            this.flp_panel_1.Location = new Point(0, 0);
            this.flp_panel_1.Margin = new Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            this.flp_panel_2.Controls.Add(this.CB_GTC_TYPE2);
            this.flp_panel_2.Controls.Add(this.label3);
            this.flp_panel_2.Location = new Point(380, 0);
            this.flp_panel_2.Margin = new Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            this.flp_panel_3.Controls.Add(this.TB_AUTHENTICATION_USERNAME);
            this.flp_panel_3.Controls.Add(this.label6);
            this.flp_panel_3.Location = new Point(0, 40);
            this.flp_panel_3.Margin = new Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            this.flp_panel_4.Controls.Add(this.TB_AUTHENTICATION_PASSWORD);
            this.flp_panel_4.Controls.Add(this.label7);
            this.flp_panel_4.Location = new Point(380, 40);
            this.flp_panel_4.Margin = new Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new Size(380, 40);
            this.flp_panel_4.TabIndex = 3;
            this.flp_panel_5.Controls.Add(this.TB_UPLOAD_DIRECTORY);
            this.flp_panel_5.Controls.Add(this.label5);
            this.flp_panel_5.Location = new Point(0, 80);
            this.flp_panel_5.Margin = new Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new Size(760, 40);
            this.flp_panel_5.TabIndex = 4;
            this.flp_panel_6.Controls.Add(this.NUD_UPLOAD_TIMEOUT);
            this.flp_panel_6.Controls.Add(this.label8);
            this.flp_panel_6.Controls.Add(this.label4);
            this.flp_panel_6.Location = new Point(0, 120);
            this.flp_panel_6.Margin = new Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new Size(380, 40);
            this.flp_panel_6.TabIndex = 5;
            this.BTN_COMMAND_INFOGTC.Cursor = Cursors.Hand;
            this.BTN_COMMAND_INFOGTC.Location = new Point(474, 18);
            this.BTN_COMMAND_INFOGTC.Name = "BTN_COMMAND_INFOGTC";
            this.BTN_COMMAND_INFOGTC.Size = new Size(13, 12);
            this.BTN_COMMAND_INFOGTC.TabIndex = 22;
            this.BTN_COMMAND_INFOGTC.TabStop = false;
            this.AutoScaleDimensions = new SizeF(7f, 18f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Command = "GTC";
            this.Command_Descritpion = "Get Configurations";
            this.Command_Query = "AT@GTC?\\password\\,,FFFF$";
            this.Font = new Font("Alibaba Sans", 9f);
            this.Name = "GTC";
            this.Size = new Size(780, 330);
            this.Size_1050 = new Size(780, 330);
            this.Size_1440 = new Size(780, 370);
            this.Size_1920 = new Size(780, 380);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((ISupportInitialize)this.NUD_UPLOAD_TIMEOUT).EndInit();
            this.flowLayoutPanel_GTC.ResumeLayout(false);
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
            ((ISupportInitialize)this.BTN_COMMAND_INFOGTC).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Field 2 is the Type field. Any exception, such as the command or index missing from the
        /// protocol tables, is swallowed and leaves isType2 false.
        /// </summary>
        private void GetUIReference()
        {
            try
            {
                int index = 2;
                Dictionary<int, FieldDefineClass> Dic_Updating_Fields = UCStaticParams.device_obj.Protocol_Obj.Dic_Updating_IdxDetails[this.Command];
                if (Dic_Updating_Fields[index].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Len) && Dic_Updating_Fields[index].Len == 0)
                {
                    this.isType2 = true;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The upload-directory panel, flp_panel_5, is kept on a row of its own when the flow panel
        /// is rearranged.
        /// </summary>
        public void AutomaticAdapterForm()
        {
            FormControlSortParametersModel parameters = new FormControlSortParametersModel
            {
                FlowLayoutPanel = this.flowLayoutPanel_GTC,
                SingleRows = new List<string>
                {
                    this.flp_panel_5.Name
                },
                LeftRightAlign = new List<string>()
            };
            FormControlSort.AutomaticAdapterForm(parameters);
        }

        /// <summary>
        /// Returns early when the protocol has no entry or no fields for this command. Protocol
        /// field indexes without a key in Dic_Index_ControlObj are skipped.
        /// </summary>
        public void ResetExcessCommandContext()
        {
            if (!UCStaticParams.device_obj.Protocol_Obj.Dic_Updating_IdxDetails.Keys.Contains(this.Command))
            {
                return;
            }

            Dictionary<int, FieldDefineClass> Dic_Updating_Fields = UCStaticParams.device_obj.Protocol_Obj.Dic_Updating_IdxDetails[this.Command];
            if (Dic_Updating_Fields.Count == 0)
            {
                return;
            }

            foreach (int index in Dic_Updating_Fields.Keys)
            {
                if (this.Dic_Index_ControlObj.Keys.Contains(index))
                {
                    this.Dic_Index_ControlObj[index].Set_Control_Adapt(Dic_Updating_Fields[index]);
                }
            }
        }

        /// <summary>
        /// Also enables the upload controls only when the mode is "2", as a side effect of building
        /// the string. Example: with mode "0", Type "0-Factory configurations" (isType2 false) and
        /// fields 4–8 yielding empty values, the keys give "0," + "0," + "," + ",,,,," =
        /// "0,0,,,,,,,". The result is AT@GTC=&lt;password&gt;,0,0,,,,,,,FFFF$.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string str = string.Empty;
            for (int index = 1; index <= this.Dic_Index_ControlObj.Keys.Count; index++)
            {
                if (index == 1)
                {
                    // Key 1 sets the enabled states here, then falls through to the final else
                    // below and appends its own value.
                    if (this.CB_MODE_GTC.Real_Value == "0" || this.CB_MODE_GTC.Real_Value == "1")
                    {
                        this.NUD_UPLOAD_TIMEOUT.Enabled = false;
                        this.TB_AUTHENTICATION_USERNAME.Enabled = false;
                        this.TB_AUTHENTICATION_PASSWORD.Enabled = false;
                        this.TB_UPLOAD_DIRECTORY.Enabled = false;
                    }
                    else
                    {
                        this.NUD_UPLOAD_TIMEOUT.Enabled = true;
                        this.TB_AUTHENTICATION_USERNAME.Enabled = true;
                        this.TB_AUTHENTICATION_PASSWORD.Enabled = true;
                        this.TB_UPLOAD_DIRECTORY.Enabled = true;
                    }
                }

                if (index == 2)
                {
                    // Any "Empty-" entry is sent as an empty field rather than its numeric value.
                    if (this.Dic_Index_ControlObj[index].control.Text.Contains("Empty-") || this.isType2)
                    {
                        str += ",";
                    }
                    else
                    {
                        str = str + this.Dic_Index_ControlObj[index].Get_Control_Value() + ",";
                    }
                }
                else if (index == 3)
                {
                    // The timeout field is only filled in upload mode; in the other modes it is
                    // sent empty.
                    if (this.CB_MODE_GTC.Real_Value == "2")
                    {
                        str = str + this.Dic_Index_ControlObj[index].Get_Control_Value() + ",";
                    }
                    else
                    {
                        str += ",";
                    }
                }
                else
                {
                    str = str + this.Dic_Index_ControlObj[index].Get_Control_Value() + ",";
                }
            }

            // With eight keys every pass appends at least a comma, so this is only skipped if the
            // map is empty.
            if (!string.IsNullOrEmpty(str))
            {
                str = string.Format("AT@{0}={1},{2}FFFF$",
                    this.Command, StaticPublicHelpers.GetDevicePassword(false), str);
            }

            return str;
        }

        /// <summary>
        /// Array positions are shifted so the first parsed element lands on key 1. With a start
        /// index of 3, array[3] goes to key 1 and array[4] to key 2. Trailing elements counted by
        /// GetStartIndexParseCommandLength are not parsed.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            bool result = true;
            try
            {
                string[] array = str.Split(',');
                for (int index = PublicParams.StartIndexParseCommand;
                    index < array.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(string.Empty);
                    index++)
                {
                    if (index - (PublicParams.StartIndexParseCommand - 1) == 2)
                    {
                        // An empty Type field selects the first item, which is the "Empty-" entry
                        // in every Type list the constructor can produce.
                        if (array[index] == string.Empty)
                        {
                            this.CB_GTC_TYPE2.SelectedIndex = 0;
                        }
                        else if (!this.Dic_Index_ControlObj[index - (PublicParams.StartIndexParseCommand - 1)]
                            .Parse_Control_Value(array[index]))
                        {
                            // A failed field marks the result false but parsing continues with the
                            // remaining fields.
                            result = false;
                        }
                    }
                    else if (!this.Dic_Index_ControlObj[index - (PublicParams.StartIndexParseCommand - 1)]
                        .Parse_Control_Value(array[index]))
                    {
                        result = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged with the raw input, and false is returned. This includes
                // a KeyNotFoundException when the reply has more fields than the map has keys.
                result = false;
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(),
                    "MT");
            }

            return result;
        }

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        /// <summary>
        /// Performs no checks here and always reports valid.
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
        /// Disposes the designer's component container before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
