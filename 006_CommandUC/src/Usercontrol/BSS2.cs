/*
 * Edits the backup backend server settings as a comma-separated AT command and reads such a
 * command back into the controls. Each server ID in CB_SERVERID keeps its own command text in
 * Dic_Index_CommandContext, and switching the ID reloads the stored text for that ID.
 * GetCommandContext reads the fields in index order 1 to 7, and ParseCommand does the reverse.
 * Field 4 joins the server port with an optional fixed device port as "server|device".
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
    public class BSS2 : UC
    {
        private IContainer components = null;
        private TB TB_IPADDR;
        private Label label3;
        private Label label4;
        private CB CB_SERVERID;
        private NUD NUD_SERVERPORT;
        private Label label2;
        private Label label1;
        private Panel panel1;
        /// <summary>
        /// RB_FIXED and RB_AUTO share panel1, so they form one radio group and checking one
        /// unchecks the other.
        /// </summary>
        private RadioButton RB_FIXED;
        private RadioButton RB_AUTO;
        private NUD NUD_DEVICEPORT;
        private CB CB_MODE;
        private Label label7;
        private FlowLayoutPanel flowLayoutPanel_BSS2;
        private Panel flp_panel_1;
        private Panel flp_panel_2;
        private Panel flp_panel_3;
        private Panel flp_panel_4;
        private Panel flp_panel_5;

        public BSS2()
        {
            this.InitializeComponent();
            base.Show_Tip(this.TB_IPADDR, "The IPv4/IPv6 address or domain name of the backend server");
            // Each key is the field's position in the command. Keys 2, 6 and 7 have no control and
            // an empty default. Key 4 is written and parsed by hand below, so its ControlObj only
            // groups the labels and panels.
            this.Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                {
                    1,
                    new ControlObj(this.CB_SERVERID, new List<Control>
                    {
                        this.label4,
                        this.flp_panel_1
                    }, "0")
                },
                {
                    2,
                    new ControlObj(null, null, string.Empty)
                },
                {
                    3,
                    new ControlObj(this.TB_IPADDR, new List<Control>
                    {
                        this.label3,
                        this.flp_panel_3
                    }, string.Empty)
                },
                {
                    4,
                    new ControlObj(this.NUD_SERVERPORT, new List<Control>
                    {
                        this.label1,
                        this.label2,
                        this.panel1,
                        this.flp_panel_4
                    }, "30059")
                },
                {
                    5,
                    new ControlObj(this.CB_MODE, new List<Control>
                    {
                        this.label7,
                        this.flp_panel_2
                    }, "0")
                },
                {
                    6,
                    new ControlObj(null, null, string.Empty)
                },
                {
                    7,
                    new ControlObj(null, null, string.Empty)
                }
            };
            this.Dic_Index_ControlObj[1].Set_Control_MultiKey();
            // With Command_Multi on, GetCommandContext stores the built text under the current
            // server ID, so each ID keeps its own settings.
            base.Command_Multi = true;
            this.Refresh_CommandContext();
            // The device-port controls sit inside panel1 and are not in the dictionary, so they
            // are hooked here to rebuild Command_Context when they change.
            this.RB_AUTO.CheckedChanged += new EventHandler(this.TC_TextChanged);
            this.RB_FIXED.CheckedChanged += new EventHandler(this.TC_TextChanged);
            this.NUD_DEVICEPORT.TextChanged += new EventHandler(this.TC_TextChanged);
            this.NUD_DEVICEPORT.ValueChanged += new EventHandler(this.TC_TextChanged);
        }

        public void ResetExcessCommandContext()
        {
            this.Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(this.Dic_Index_CommandContext, this.CB_SERVERID, true, false, 0);
        }

        private void TC_TextChanged(object sender, EventArgs e)
        {
            this.Command_Context = this.GetCommandContext(sender, e);
        }

        public override string GetCommandContext(object sender, EventArgs e)
        {
            if (sender != null)
            {
                // Changing the server ID loads the text stored for the new ID into the controls,
                // or calls Refresh_Params if that ID has none yet. Execution then falls through
                // and rebuilds and stores the text for the new ID.
                if (sender.Equals(this.CB_SERVERID))
                {
                    if (this.Dic_Index_CommandContext.Keys.Contains(this.CB_SERVERID.Real_Value))
                    {
                        base.ParseCommandContext(this.Dic_Index_CommandContext[this.CB_SERVERID.Real_Value], ",,,,,,");
                    }
                    else
                    {
                        this.Refresh_Params();
                    }
                }
                else if (sender.Equals(this.RB_FIXED))
                {
                    // The device port can only be edited in Fixed mode; in Auto mode it is left
                    // out of the command.
                    this.NUD_DEVICEPORT.Enabled = this.RB_FIXED.Checked;
                }
            }
            string text = string.Empty;
            // The loop reads Dic_Index_ControlObj[i] for i from 1 to Count, so the keys must stay
            // contiguous from 1. Example: server port 30059 with Fixed port 5000 writes
            // "30059|5000," at position 4, and every field is followed by a comma.
            for (int i = 1; i <= this.Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i == 4)
                {
                    text += this.NUD_SERVERPORT.Value.ToString() + (this.RB_FIXED.Checked ? ("|" + this.NUD_DEVICEPORT.Value.ToString() + ",") : ",");
                }
                else
                {
                    text = text + this.Dic_Index_ControlObj[i].Get_Control_Value() + ",";
                }
            }
            // With seven entries the text always holds at least the commas, so it is always
            // wrapped. The wrapped form is "AT@BSS2=" plus the password, a comma, the fields, then
            // "FFFF$".
            if (!string.IsNullOrEmpty(text))
            {
                text = string.Format("AT@{0}={1},{2}FFFF$", this.Command, StaticPublicHelpers.GetDevicePassword(false), text);
            }
            if (base.Command_Multi)
            {
                // Stores the text under the current server ID, replacing any earlier text for that
                // ID.
                if (this.Dic_Index_CommandContext.Keys.Contains(this.CB_SERVERID.Real_Value))
                {
                    this.Dic_Index_CommandContext[this.CB_SERVERID.Real_Value] = text;
                }
                else
                {
                    this.Dic_Index_CommandContext.Add(this.CB_SERVERID.Real_Value, text);
                }
            }
            return text;
        }

        public override bool ParseCommand(string str)
        {
            bool result = true;
            string[] array = str.Split(new char[]
            {
                ','
            });
            try
            {
                // i - (StartIndexParseCommand - 1) maps an array position to a dictionary key, so
                // the first parsed element is key 1. If StartIndexParseCommand were 2, array[2]
                // would go to key 1 and array[5] to key 4. The loop stops before the trailing
                // elements, whose count the helper returns.
                for (int i = PublicParams.StartIndexParseCommand; i < array.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // "30059|5000" sets both ports and Fixed; a plain "30059" sets only the
                        // server port and Auto.
                        if (array[i].Contains("|"))
                        {
                            // A value that is not a number makes decimal.Parse throw.
                            this.NUD_SERVERPORT.Value = decimal.Parse(array[i].Substring(0, array[i].IndexOf("|")));
                            this.NUD_DEVICEPORT.Value = decimal.Parse(array[i].Substring(array[i].IndexOf("|") + 1));
                            this.RB_FIXED.Checked = true;
                        }
                        else
                        {
                            this.NUD_SERVERPORT.Value = decimal.Parse(array[i]);
                            this.RB_AUTO.Checked = true;
                        }
                    }
                    else if (!this.Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(array[i]))
                    {
                        result = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception ends parsing early. Controls already set keep their new values, and
                // the input string is logged.
                result = false;
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
            }
            return result;
        }

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        public override bool Check_Params_Valid()
        {
            // No cross-field check is made, so every combination is accepted.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out five 383-pixel panels, two per row, in a 766-wide flow panel. Both port boxes
        /// are limited to 1–65535, and the device port starts disabled because Auto is checked.
        /// Sets Command to "BSS2", which GetCommandContext places after "AT@".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.label4 = new Label();
            this.label3 = new Label();
            this.TB_IPADDR = new TB(this.components);
            this.CB_SERVERID = new CB(this.components);
            this.label1 = new Label();
            this.NUD_SERVERPORT = new NUD(this.components);
            this.label2 = new Label();
            this.panel1 = new Panel();
            this.RB_FIXED = new RadioButton();
            this.RB_AUTO = new RadioButton();
            this.NUD_DEVICEPORT = new NUD(this.components);
            this.label7 = new Label();
            this.CB_MODE = new CB(this.components);
            this.flowLayoutPanel_BSS2 = new FlowLayoutPanel();
            this.flp_panel_1 = new Panel();
            this.flp_panel_2 = new Panel();
            this.flp_panel_3 = new Panel();
            this.flp_panel_4 = new Panel();
            this.flp_panel_5 = new Panel();
            base.PANEL_CENTER.SuspendLayout();
            this.NUD_SERVERPORT.BeginInit();
            this.panel1.SuspendLayout();
            this.NUD_DEVICEPORT.BeginInit();
            this.flowLayoutPanel_BSS2.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.flp_panel_5.SuspendLayout();
            base.SuspendLayout();
            base.LB_COMMAND.Size = new Size(43, 22);
            base.LB_COMMAND.Text = "BSS2";
            base.LB_DESCRIPTION.Location = new Point(29, 10);
            base.LB_DESCRIPTION.Size = new Size(726, 16);
            base.LB_DESCRIPTION.Text = "Backup Backend Server Settings. Configure the IP address (or domain name) and port of the backend server, etc.";
            base.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_BSS2);
            base.PANEL_CENTER.Size = new Size(780, 216);
            base.PANEL_CENTER.Controls.SetChildIndex(base.LB_DESCRIPTION, 0);
            base.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_BSS2, 0);
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Alibaba Sans", 10.13f);
            this.label4.Location = new Point(69, 9);
            this.label4.Name = "label4";
            this.label4.Size = new Size(123, 22);
            this.label4.TabIndex = 2;
            this.label4.Text = "Backup Server ID";
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Alibaba Sans", 10.13f);
            this.label3.Location = new Point(7, 10);
            this.label3.Name = "label3";
            this.label3.Size = new Size(185, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "IP Address/Domain Name";
            this.TB_IPADDR.BorderStyle = BorderStyle.FixedSingle;
            this.TB_IPADDR.Font = new Font("Alibaba Sans", 10.13f);
            this.TB_IPADDR.IsBanComma = true;
            this.TB_IPADDR.IsDataIDs = false;
            this.TB_IPADDR.Location = new Point(200, 6);
            this.TB_IPADDR.MaxLength = 128;
            this.TB_IPADDR.Name = "TB_IPADDR";
            this.TB_IPADDR.Range_Format = "";
            this.TB_IPADDR.Size = new Size(176, 28);
            this.TB_IPADDR.TabIndex = 3;
            this.CB_SERVERID.Font = new Font("Alibaba Sans", 10.13f);
            this.CB_SERVERID.FormattingEnabled = true;
            this.CB_SERVERID.Items.AddRange(new object[]
            {
                "0",
                "1",
                "2"
            });
            this.CB_SERVERID.Location = new Point(200, 6);
            this.CB_SERVERID.Name = "CB_SERVERID";
            this.CB_SERVERID.Real_Value = "0";
            this.CB_SERVERID.Size = new Size(176, 30);
            this.CB_SERVERID.TabIndex = 4;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Alibaba Sans", 10.13f);
            this.label1.Location = new Point(107, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(82, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Server Port";
            this.NUD_SERVERPORT.BorderStyle = BorderStyle.FixedSingle;
            this.NUD_SERVERPORT.Font = new Font("Alibaba Sans", 10.13f);
            this.NUD_SERVERPORT.Invalid_Range = "";
            this.NUD_SERVERPORT.Location = new Point(197, 6);
            this.NUD_SERVERPORT.Maximum = new decimal(new int[]
            {
                65535,
                0,
                0,
                0
            });
            this.NUD_SERVERPORT.Minimum = new decimal(new int[]
            {
                1,
                0,
                0,
                0
            });
            this.NUD_SERVERPORT.Name = "NUD_SERVERPORT";
            this.NUD_SERVERPORT.Size = new Size(176, 28);
            this.NUD_SERVERPORT.TabIndex = 5;
            this.NUD_SERVERPORT.Value = new decimal(new int[]
            {
                30059,
                0,
                0,
                0
            });
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Alibaba Sans", 10.13f);
            this.label2.Location = new Point(24, 11);
            this.label2.Name = "label2";
            this.label2.Size = new Size(125, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Device Local Port";
            this.panel1.Controls.Add(this.RB_FIXED);
            this.panel1.Controls.Add(this.RB_AUTO);
            this.panel1.Controls.Add(this.NUD_DEVICEPORT);
            this.panel1.Location = new Point(157, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(220, 30);
            this.panel1.TabIndex = 7;
            this.RB_FIXED.AutoSize = true;
            this.RB_FIXED.Font = new Font("Alibaba Sans", 10.13f);
            this.RB_FIXED.Location = new Point(62, 2);
            this.RB_FIXED.Name = "RB_FIXED";
            this.RB_FIXED.Size = new Size(95, 26);
            this.RB_FIXED.TabIndex = 8;
            this.RB_FIXED.Text = "Fixed port";
            this.RB_FIXED.UseVisualStyleBackColor = true;
            this.RB_AUTO.AutoSize = true;
            this.RB_AUTO.Checked = true;
            this.RB_AUTO.Font = new Font("Alibaba Sans", 10.13f);
            this.RB_AUTO.Location = new Point(4, 2);
            this.RB_AUTO.Name = "RB_AUTO";
            this.RB_AUTO.Size = new Size(60, 26);
            this.RB_AUTO.TabIndex = 9;
            this.RB_AUTO.TabStop = true;
            this.RB_AUTO.Text = "Auto";
            this.RB_AUTO.UseVisualStyleBackColor = true;
            this.NUD_DEVICEPORT.BorderStyle = BorderStyle.FixedSingle;
            this.NUD_DEVICEPORT.Enabled = false;
            this.NUD_DEVICEPORT.Font = new Font("Alibaba Sans", 10.13f);
            this.NUD_DEVICEPORT.Invalid_Range = "";
            this.NUD_DEVICEPORT.Location = new Point(157, 1);
            this.NUD_DEVICEPORT.Maximum = new decimal(new int[]
            {
                65535,
                0,
                0,
                0
            });
            this.NUD_DEVICEPORT.Minimum = new decimal(new int[]
            {
                1,
                0,
                0,
                0
            });
            this.NUD_DEVICEPORT.Name = "NUD_DEVICEPORT";
            this.NUD_DEVICEPORT.Size = new Size(61, 28);
            this.NUD_DEVICEPORT.TabIndex = 7;
            this.NUD_DEVICEPORT.Value = new decimal(new int[]
            {
                1,
                0,
                0,
                0
            });
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Alibaba Sans", 10.13f);
            this.label7.Location = new Point(145, 9);
            this.label7.Name = "label7";
            this.label7.Size = new Size(48, 22);
            this.label7.TabIndex = 2;
            this.label7.Text = "Mode";
            this.CB_MODE.Font = new Font("Alibaba Sans", 10.13f);
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[]
            {
                "0-Long-term",
                "1-Short-term"
            });
            this.CB_MODE.Location = new Point(197, 5);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new Size(176, 30);
            this.CB_MODE.TabIndex = 4;
            this.flowLayoutPanel_BSS2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_BSS2.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_BSS2.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_BSS2.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_BSS2.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_BSS2.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_BSS2.Location = new Point(6, 43);
            this.flowLayoutPanel_BSS2.Name = "flowLayoutPanel_BSS2";
            this.flowLayoutPanel_BSS2.Size = new Size(766, 127);
            this.flowLayoutPanel_BSS2.TabIndex = 8;
            this.flp_panel_1.Controls.Add(this.CB_SERVERID);
            this.flp_panel_1.Controls.Add(this.label4);
            this.flp_panel_1.Location = new Point(0, 0);
            this.flp_panel_1.Margin = new Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new Size(383, 40);
            this.flp_panel_1.TabIndex = 0;
            this.flp_panel_2.Controls.Add(this.CB_MODE);
            this.flp_panel_2.Controls.Add(this.label7);
            this.flp_panel_2.Location = new Point(383, 0);
            this.flp_panel_2.Margin = new Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new Size(383, 40);
            this.flp_panel_2.TabIndex = 1;
            this.flp_panel_3.Controls.Add(this.TB_IPADDR);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Location = new Point(0, 40);
            this.flp_panel_3.Margin = new Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new Size(383, 40);
            this.flp_panel_3.TabIndex = 2;
            this.flp_panel_4.Controls.Add(this.NUD_SERVERPORT);
            this.flp_panel_4.Controls.Add(this.label1);
            this.flp_panel_4.Location = new Point(383, 40);
            this.flp_panel_4.Margin = new Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new Size(383, 40);
            this.flp_panel_4.TabIndex = 3;
            this.flp_panel_5.Controls.Add(this.label2);
            this.flp_panel_5.Controls.Add(this.panel1);
            this.flp_panel_5.Location = new Point(0, 80);
            this.flp_panel_5.Margin = new Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new Size(383, 40);
            this.flp_panel_5.TabIndex = 4;
            base.AutoScaleDimensions = new SizeF(7f, 18f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.Command = "BSS2";
            this.Command_Descritpion = "Backup Backend Server Settings";
            this.Command_Query = "AT@BSS2?\\password\\,,FFFF$";
            this.Font = new Font("Alibaba Sans", 9f);
            base.Name = "BSS2";
            base.Size = new Size(780, 306);
            base.Size_1050 = new Size(780, 306);
            base.Size_1440 = new Size(780, 372);
            base.Size_1920 = new Size(780, 400);
            base.PANEL_CENTER.ResumeLayout(false);
            base.PANEL_CENTER.PerformLayout();
            this.NUD_SERVERPORT.EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.NUD_DEVICEPORT.EndInit();
            this.flowLayoutPanel_BSS2.ResumeLayout(false);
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
            base.ResumeLayout(false);
        }
    }
}
