/*
 * A settings panel that edits one device command from a mode drop-down and two string lists, an
 * allowed list and a blocked list, and turns them into command text of the form
 * "AT@TOF=password,mode,allowed,blocked,,,FFFF$". The two list fields and CB_MODE_TOF.Real_Value
 * are the shared state. The edit buttons, ParseCommand and Refresh_Params all change that state,
 * and each of them then rebuilds Command_Context from it. Entries within one list are joined with
 * "|", and fields are separated by ",".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommandUC.ChildForms;
using CommandUC.Comm;
using SharedClass.Models;

namespace CommandUC.Usercontrol
{
    public class TOF : UC
    {
        private IContainer components;

        private Label label6;

        private PictureBox BTN_EDIT_WHITE;

        private CB CB_MODE_TOF;

        private Label label1;

        private PictureBox BTN_DEIT_BLACK;

        private Label label2;

        private CFlowLayoutPanel flowLayoutPanel_TOF;

        private CPanel flp_panel_1;

        private CPanel flp_panel_2;

        private CPanel flp_panel_3;

        /// <summary>
        /// Both lists hold entries without their "|" separators. They are swapped for new list
        /// objects by the dialogs and by ParseCommand, rather than edited in place.
        /// </summary>
        private List<string> list_plmns_white = new List<string>();

        private List<string> list_plmns_black = new List<string>();
        public TOF()
            : base()
        {
            this.InitializeComponent();
            // Only entry 1 binds a control (the mode box, with its label and panel, and "0");
            // entries 2 to 5 carry null controls and empty strings.
            this.Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                {
                    1,
                    new ControlObj(this.CB_MODE_TOF, new List<Control>
                    {
                        this.label6,
                        this.flp_panel_1
                    }, "0")
                },
                {
                    2,
                    new ControlObj(null, null, string.Empty)
                },
                {
                    3,
                    new ControlObj(null, null, string.Empty)
                },
                {
                    4,
                    new ControlObj(null, null, string.Empty)
                },
                {
                    5,
                    new ControlObj(null, null, string.Empty)
                }
            };

            BTN_EDIT_WHITE.Click += new EventHandler(this.BTN_EDIT_WHITE_Click);
            BTN_DEIT_BLACK.Click += new EventHandler(this.BTN_DEIT_BLACK_Click);
            Refresh_CommandContext();
        }

        private void BTN_DEIT_BLACK_Click(object sender, EventArgs e)
        {
            // The current list is handed to the dialog. The field and Command_Context are replaced
            // only inside ConfirmEvent, and the second list it passes is ignored.
            PWLForm pWLForm = new PWLForm(this.list_plmns_black, "PLMN Settings", 10, false, false, false, "", 6, null, 0, false);
            pWLForm.ConfirmEvent += delegate (List<string> new_list_numbers, List<ModItem> new_list_mod_numbers)
            {
                this.list_plmns_black = new_list_numbers;
                Command_Context = GetCommandContext(null, null);
            };
            pWLForm.ShowDialog();
        }

        private void BTN_EDIT_WHITE_Click(object sender, EventArgs e)
        {
            // Same flow as the blocked-list button, but for the allowed list.
            PWLForm pWLForm = new PWLForm(this.list_plmns_white, "PLMN Settings", 10, false, false, false, "", 6, null, 0, false);
            pWLForm.ConfirmEvent += delegate (List<string> new_list_numbers, List<ModItem> new_list_mod_numbers)
            {
                this.list_plmns_white = new_list_numbers;
                Command_Context = GetCommandContext(null, null);
            };
            pWLForm.ShowDialog();
        }

        /// <summary>
        /// The allowed list and the blocked list each become one "|"-joined field. For example,
        /// allowed ["46000","46001"], an empty blocked list and mode "1" give
        /// "AT@TOF=pwd,1,46000|46001,,,,FFFF$".
        /// </summary>
        public override string GetCommandContext(object sender = null, EventArgs e = null)
        {
            string whitePlmns = string.Empty;
            string blackPlmns = string.Empty;
            foreach (string plmn in this.list_plmns_white)
            {
                whitePlmns = string.Concat(whitePlmns, plmn, "|");
            }
            foreach (string plmn in this.list_plmns_black)
            {
                blackPlmns = string.Concat(blackPlmns, plmn, "|");
            }
            if (whitePlmns.EndsWith("|"))
            {
                whitePlmns = whitePlmns.Substring(0, whitePlmns.Length - 1);
            }
            if (blackPlmns.EndsWith("|"))
            {
                blackPlmns = blackPlmns.Substring(0, blackPlmns.Length - 1);
            }
            // Substring drops only one trailing "|", so TrimEnd clears any left by empty last
            // entries. For example, ["46000",""] gives "46000||", then "46000|", then "46000".
            if (!string.IsNullOrWhiteSpace(whitePlmns))
            {
                whitePlmns = whitePlmns.TrimEnd(new char[] { '|' });
            }
            if (!string.IsNullOrWhiteSpace(blackPlmns))
            {
                blackPlmns = blackPlmns.TrimEnd(new char[] { '|' });
            }
            return string.Format("AT@TOF={0},{1},{2},{3},{4},{5},FFFF$", new object[] { StaticPublicHelpers.GetDevicePassword(false), this.CB_MODE_TOF.Real_Value, whitePlmns, blackPlmns, string.Empty, string.Empty });
        }

        /// <summary>
        /// The reply is split on "," and fields 5, 6 and 7 (shifted by PublicParams.IndexAdd) are
        /// read as the mode, the allowed list and the blocked list.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            string[] strArrays = str.Split(new char[] { ',' });
            bool flag;
            try
            {
                string whitePlmns = string.Empty;
                string blackPlmns = string.Empty;
                // If the reply has too few fields, the indexing throws into the catch block.
                // Fields read before that point, such as the mode, keep their new values, and the
                // lists may already be cleared.
                this.CB_MODE_TOF.Real_Value = strArrays[5 + PublicParams.IndexAdd];
                this.list_plmns_white.Clear();
                this.list_plmns_black.Clear();
                // An empty field leaves that list empty. Otherwise the list becomes the field
                // split on "|", so a trailing "|" adds an empty entry.
                if (!string.IsNullOrEmpty(strArrays[6 + PublicParams.IndexAdd]))
                {
                    string[] whiteEntries = strArrays[6 + PublicParams.IndexAdd].Split(new char[] { '|' });
                    this.list_plmns_white = whiteEntries.ToList();
                    whitePlmns = strArrays[6 + PublicParams.IndexAdd];
                }
                if (!string.IsNullOrEmpty(strArrays[7 + PublicParams.IndexAdd]))
                {
                    string[] blackEntries = strArrays[7 + PublicParams.IndexAdd].Split(new char[] { '|' });
                    this.list_plmns_black = blackEntries.ToList();
                    blackPlmns = strArrays[7 + PublicParams.IndexAdd];
                }
                if (!string.IsNullOrWhiteSpace(whitePlmns))
                {
                    whitePlmns = whitePlmns.TrimEnd(new char[] { '|' });
                }
                if (!string.IsNullOrWhiteSpace(blackPlmns))
                {
                    blackPlmns = blackPlmns.TrimEnd(new char[] { '|' });
                }
                // The command text is built from the raw fields with trailing "|" trimmed, not
                // from the rebuilt lists.
                Command_Context = string.Format("AT@TOF={0},{1},{2},{3},{4},{5},FFFF$", new object[] { StaticPublicHelpers.GetDevicePassword(false), this.CB_MODE_TOF.Real_Value, whitePlmns, blackPlmns, string.Empty, string.Empty });
                flag = true;
            }
            catch (Exception exception)
            {
                // Any failure is logged with the whole input string, and the method reports false
                // instead of throwing.
                PublicHelpers.SaveErrorLog(string.Concat(string.Format("ParseCommand【{0}】Error Reason: ", str), exception.ToString()), "MT");
                flag = false;
            }
            return flag;
        }

        public override void Refresh_Params()
        {
            // Both lists are reset before the base refresh, so the rebuilt command text uses the
            // mode that base.Refresh_Params leaves in CB_MODE_TOF.
            this.list_plmns_white = new List<string>();
            this.list_plmns_black = new List<string>();
            base.Refresh_Params();
            string whitePlmns = string.Empty;
            string blackPlmns = string.Empty;
            foreach (string plmn in this.list_plmns_white)
            {
                whitePlmns = string.Concat(whitePlmns, plmn, "|");
            }
            foreach (string plmn in this.list_plmns_black)
            {
                blackPlmns = string.Concat(blackPlmns, plmn, "|");
            }
            if (whitePlmns.EndsWith("|"))
            {
                whitePlmns = whitePlmns.Substring(0, whitePlmns.Length - 1);
            }
            if (blackPlmns.EndsWith("|"))
            {
                blackPlmns = blackPlmns.Substring(0, blackPlmns.Length - 1);
            }
            if (!string.IsNullOrWhiteSpace(whitePlmns))
            {
                whitePlmns = whitePlmns.TrimEnd(new char[] { '|' });
            }
            if (!string.IsNullOrWhiteSpace(blackPlmns))
            {
                blackPlmns = blackPlmns.TrimEnd(new char[] { '|' });
            }
            Command_Context = string.Format("AT@TOF={0},{1},{2},{3},{4},{5},FFFF$", new object[] { StaticPublicHelpers.GetDevicePassword(false), this.CB_MODE_TOF.Real_Value, whitePlmns, blackPlmns, string.Empty, string.Empty });
        }

        /// <summary>
        /// No check is made; every combination of mode and lists is accepted.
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
        /// Disposes the designer container that owns the CB and CPanel instances created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three fixed-width panels: the mode box with its label, the allowed-list label
        /// with its button, and the blocked-list label with its button. The mode box starts with
        /// Real_Value "-1". It also sets Command, the query template with its "\password\"
        /// placeholder, and the sizes for the three screen widths.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(TOF));
            this.label6 = new Label();
            this.BTN_EDIT_WHITE = new PictureBox();
            this.CB_MODE_TOF = new CB(this.components);
            this.label1 = new Label();
            this.label2 = new Label();
            this.BTN_DEIT_BLACK = new PictureBox();
            this.flowLayoutPanel_TOF = new CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CPanel(this.components);
            this.flp_panel_2 = new CPanel(this.components);
            this.flp_panel_3 = new CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((ISupportInitialize)this.BTN_EDIT_WHITE).BeginInit();
            ((ISupportInitialize)this.BTN_DEIT_BLACK).BeginInit();
            this.flowLayoutPanel_TOF.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            base.SuspendLayout();
            this.LB_COMMAND.Size = new Size(35, 22);
            this.LB_COMMAND.Text = "TOF";
            this.LB_DESCRIPTION.Location = new Point(29, 10);
            this.LB_DESCRIPTION.Size = new Size(504, 16);
            this.LB_DESCRIPTION.Text = "Telecom Operators Filtering. Used to customize the telecom operators filtering.";
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_TOF);
            this.PANEL_CENTER.Size = new Size(780, 89);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_TOF, 0);
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Alibaba Sans", 10.13f);
            this.label6.Location = new Point(44, 9);
            this.label6.Name = "label6";
            this.label6.Size = new Size(48, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Mode";
            this.BTN_EDIT_WHITE.Image = (Image)componentResourceManager.GetObject("BTN_EDIT_WHITE.Image");
            this.BTN_EDIT_WHITE.Location = new Point(175, 9);
            this.BTN_EDIT_WHITE.Name = "BTN_EDIT_WHITE";
            this.BTN_EDIT_WHITE.Size = new Size(16, 18);
            this.BTN_EDIT_WHITE.TabIndex = 4;
            this.BTN_EDIT_WHITE.TabStop = false;
            this.CB_MODE_TOF.Font = new Font("Alibaba Sans", 10.13f);
            this.CB_MODE_TOF.FormattingEnabled = true;
            this.CB_MODE_TOF.Items.AddRange(new object[] { "0-Disable", "1-Allowed list only", "2-Allowed list first", "3-Blocked list only", "4-Both allowed list and blocked list" });
            this.CB_MODE_TOF.Location = new Point(100, 5);
            this.CB_MODE_TOF.Name = "CB_MODE_TOF";
            this.CB_MODE_TOF.Real_Value = "-1";
            this.CB_MODE_TOF.Size = new Size(180, 30);
            this.CB_MODE_TOF.TabIndex = 5;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Alibaba Sans", 10.13f);
            this.label1.Location = new Point(38, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(133, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "PLMN Allowed List";
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Alibaba Sans", 10.13f);
            this.label2.Location = new Point(19, 8);
            this.label2.Name = "label2";
            this.label2.Size = new Size(131, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "PLMN Blocked List";
            this.BTN_DEIT_BLACK.Image = (Image)componentResourceManager.GetObject("BTN_DEIT_BLACK.Image");
            this.BTN_DEIT_BLACK.Location = new Point(155, 8);
            this.BTN_DEIT_BLACK.Name = "BTN_DEIT_BLACK";
            this.BTN_DEIT_BLACK.Size = new Size(16, 18);
            this.BTN_DEIT_BLACK.TabIndex = 4;
            this.BTN_DEIT_BLACK.TabStop = false;
            this.flowLayoutPanel_TOF.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_TOF.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_TOF.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_TOF.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_TOF.Location = new Point(10, 40);
            this.flowLayoutPanel_TOF.Name = "flowLayoutPanel_TOF";
            this.flowLayoutPanel_TOF.Size = new Size(760, 57);
            this.flowLayoutPanel_TOF.TabIndex = 20;
            this.flp_panel_1.Controls.Add(this.CB_MODE_TOF);
            this.flp_panel_1.Controls.Add(this.label6);
            this.flp_panel_1.Location = new Point(0, 0);
            this.flp_panel_1.Margin = new Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new Size(295, 40);
            this.flp_panel_1.TabIndex = 0;
            this.flp_panel_2.Controls.Add(this.label1);
            this.flp_panel_2.Controls.Add(this.BTN_EDIT_WHITE);
            this.flp_panel_2.Location = new Point(295, 0);
            this.flp_panel_2.Margin = new Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new Size(228, 40);
            this.flp_panel_2.TabIndex = 1;
            this.flp_panel_3.Controls.Add(this.label2);
            this.flp_panel_3.Controls.Add(this.BTN_DEIT_BLACK);
            this.flp_panel_3.Location = new Point(523, 0);
            this.flp_panel_3.Margin = new Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new Size(228, 40);
            this.flp_panel_3.TabIndex = 2;
            base.AutoScaleDimensions = new SizeF(7f, 18f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.Command = "TOF";
            this.Command_Descritpion = "Telecom Operators Filtering";
            this.Command_Query = "AT@TOF?\\password\\,,FFFF$";
            this.Font = new Font("Alibaba Sans", 9f);
            base.Name = "TOF";
            base.Size = new Size(780, 179);
            this.Size_1050 = new Size(780, 179);
            this.Size_1440 = new Size(780, 230);
            this.Size_1920 = new Size(780, 250);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((ISupportInitialize)this.BTN_EDIT_WHITE).EndInit();
            ((ISupportInitialize)this.BTN_DEIT_BLACK).EndInit();
            this.flowLayoutPanel_TOF.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
