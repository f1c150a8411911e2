/*
 * Builds the editor for the PROFILE command. It creates one combo box per usable profile id, each
 * holding a working mode, and keeps one command string per id in Dic_Index_CommandContext. The
 * constructor lays out the boxes and seeds every known id with mode 0 before the command context
 * is refreshed. GetCommandContext rewrites the entry of the combo box that raised the event, and
 * ParseCommand copies query replies back into the boxes by matching their Tag. Profile 1 is never
 * generated: the designer-built CB_PROFILE1, tagged "1", stands in for it and is hidden on Load
 * when the id list lacks 1.
 */
using CommandUC.ChildForms;
using CommandUC.Comm;
using CommandUC.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public class PROFILE : UC
    {
        #region 公共参数

        List<int> list_dataids = new List<int>();

        /// <summary>
        /// Replaced in the constructor by the values read through PublicHelpers, before
        /// Update_Profiles_Display reads its flags.
        /// </summary>
        ProfilesIdsAlwaysOnModel profilesIdsAlwaysOn = new ProfilesIdsAlwaysOnModel();

        #endregion

        #region Ctor
        public PROFILE(List<int> list_profileids)
        {
            InitializeComponent();
            // Must run before Update_Profiles_Display, which reads these flags to decide whether
            // ids 0 and 63 get controls.
            profilesIdsAlwaysOn = new PublicHelpers().GetProfilesIdsAlwaysOn();
            Update_Profiles_Display(list_profileids);
            // Entries indexed 1 to 5; only entry 2 binds controls (CB_PROFILE1 with label4), and
            // the others are empty ControlObj instances.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1, new ControlObj(null, null, "1")}
                ,{ 2, new ControlObj(CB_PROFILE1,new List<Control>() { label4 },"0")}
                ,{ 3, new ControlObj()}
                ,{ 4, new ControlObj()}
                ,{ 5, new ControlObj()}
            };

            Command_Multi = true;
            // Called only after Update_Profiles_Display has created the boxes and filled
            // Dic_Index_CommandContext.
            Refresh_CommandContext();

            Load += new System.EventHandler((object sender, EventArgs e) =>
            {
                // Only the controls are hidden. CB_PROFILE1 stays in PANEL_CENTER, so CHECK_ALL
                // and Refresh_Params still write to it.
                if (!list_profileids.Exists(n => n == 1))
                {
                    label4.Visible = false;
                    CB_PROFILE1.Visible = false;
                }

            });

        }

        #endregion

        #region Function

        public override string GetCommandContext(object sender, EventArgs e)
        {
            if (sender != null)
            {
                // CHECK_ALL copies the Profile 1 mode into every CB on the panel, CB_PROFILE1
                // included, then falls through to the base result; the per-id entries are not
                // rewritten here.
                if (sender.Equals(CHECK_ALL))
                {
                    foreach (Control ct in PANEL_CENTER.Controls)
                    {
                        if (ct is CB)
                        {
                            (ct as CB).Real_Value = CB_PROFILE1.Real_Value;
                        }
                    }
                }
                else if (sender is CB)
                {
                    if ((sender as CB).Tag != null)
                    {
                        // Generated boxes carry an int Tag and CB_PROFILE1 carries the string "1".
                        // ToString gives both the same text form as the dictionary keys.
                        string strId = (sender as CB).Tag.ToString();

                        if (Dic_Index_CommandContext.Keys.Contains(strId))
                        {
                            // Example: for Tag 5 and mode 2 the entry becomes AT@PROFILE= followed
                            // by the device password and then ,5,2,,,,FFFF$. The three trailing
                            // fields stay blank.
                            Dic_Index_CommandContext[strId] = string.Format("AT@PROFILE={0},{1},{2},{3},{4},{5},FFFF$",
                           StaticPublicHelpers.GetDevicePassword(),
                           strId,
                           (sender as CB).Real_Value,
                           "",
                           "",
                           ""
                           );
                        }

                        return Dic_Index_CommandContext[strId];
                    }
                }
            }

            return base.GetCommandContext(sender, e);
        }

        /// <summary>
        /// 解析命令
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public override bool ParseCommand(string str)
        {
            bool result = true;
            // Each "+QRY" chunk is one reply record; empty pieces are dropped, so a leading
            // separator yields no empty record.
            string[] list_get = str.Split(new string[] { "+QRY" }, StringSplitOptions.RemoveEmptyEntries); //多个配置拿出来
            try
            {
                if (list_get.Count() >= 1)
                {
                    foreach (string strItem in list_get)
                    {
                        if (!string.IsNullOrWhiteSpace(strItem))
                        {
                            // Comma field 7 holds one profile id or several joined by '|', and
                            // field 8 holds the mode. Example: field 7 "2|3" with field 8 "1" sets
                            // the boxes tagged 2 and 3 to "1". A record with fewer than nine
                            // fields throws into the catch, and records already applied keep their
                            // values.
                            string strTempKeys = strItem.Split(',')[7];
                            if (strTempKeys.Contains("|"))
                            {
                                string[] arrProfiles = strTempKeys.Split('|');

                                foreach (string strItemProfile in arrProfiles)
                                {
                                    foreach (Control ctItem in PANEL_CENTER.Controls)
                                    {
                                        if (ctItem is CB)
                                        {
                                            // Matches on Tag text, so ids without a box are passed
                                            // over without notice; the loop stops at the first
                                            // match.
                                            if ((ctItem as CB).Tag.ToString() == strItemProfile)
                                            {
                                                (ctItem as CB).Real_Value = strItem.Split(',')[8];
                                                break;
                                            }
                                        }
                                    }
                                }

                            }
                            else
                            {
                                foreach (Control ctItem in PANEL_CENTER.Controls)
                                {
                                    if (ctItem is CB)
                                    {
                                        if ((ctItem as CB).Tag.ToString() == strItem.Split(',')[7])
                                        {
                                            (ctItem as CB).Real_Value = strItem.Split(',')[8];
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Reached when nothing is left after the split, for example an empty reply or
                    // one that is only "+QRY".
                    result = false;
                }
            }
            catch (Exception ex)
            {
                result = false;
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
            }

            return result;
        }

        /// <summary>
        /// the invoker is used when open a control's own Properties form
        /// </summary>
        public override void Refresh_Params()
        {
            CHECK_ALL.Checked = false;

            // Index 1 is the second item, "1-Normal". Its value is then copied to every box, so a
            // reset puts all profiles in the same mode.
            CB_PROFILE1.SelectedIndex = 1;

            foreach (Control ct in PANEL_CENTER.Controls)
            {
                if (ct is CB)
                {
                    (ct as CB).Real_Value = CB_PROFILE1.Real_Value;
                }
            }

            base.Refresh_Params();
            // Rebuilds the commands from the reset box values after the base reset.
            Refresh_CommandContext();
        }

        /// <summary>
        ///  the invoker is used when open sending form
        /// </summary>
        /// <returns></returns>
        public override bool Check_Params_Valid()
        {
            return true;
        }

        /// <summary>
        /// this function is carried out when Father save size changed
        /// </summary>
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

        /// <summary>
        /// 可用的Profiles
        /// </summary>
        /// <param name="list_profileids"></param>
        private void Update_Profiles_Display(List<int> list_profileids)
        {
            // PointY starts at 55, so the first generated row lands at 95, below the designer's
            // Profile 1 row at 50.
            int PointX = 0;
            int PointY = 55;

            int number = 0;

            foreach (int strProfile in list_profileids)
            {
                // Ids absent from dic_id_profile get neither a box nor a command entry.
                if (UCStaticParams.dic_id_profile.Keys.Contains(strProfile))
                {
                    bool blshow = false;

                    // Id 0 is shown only when ProfileID_63 is set, and id 63 only when ProfileID_0
                    // is set. Otherwise both stay hidden, as does 1 (it has the designer box), and
                    // every other known id is shown.
                    if (profilesIdsAlwaysOn.ProfileID_63 && strProfile == 0)
                    {
                        blshow = true;
                    }
                    else if (profilesIdsAlwaysOn.ProfileID_0 && strProfile == 63)
                    {
                        blshow = true;
                    }
                    else
                    {
                        switch (strProfile)
                        {
                            case 0:
                            case 63:
                                break;
                            default:
                                if (strProfile != 1)
                                {
                                    blshow = true;
                                }
                                break;
                        }
                    }

                    if (blshow)
                    {

                        // An odd count starts a new row at x 10, 40 pixels lower; an even count
                        // uses the right column at x 380. Example: first box has its label at
                        // (10,95) and combo at (230,90); second has label (380,95) and combo
                        // (600,90); third has label (10,135).
                        number++;
                        if (number % 2 == 0)
                        {
                            PointX = 380;
                        }
                        else
                        {
                            PointX = 10;
                            PointY += 40;
                        }

                        Label lbProfile = new Label();
                        lbProfile.AutoSize = false;
                        lbProfile.Size = new System.Drawing.Size(210, 20);
                        lbProfile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                        lbProfile.Text = string.Format("Profile {0} ({1})", strProfile, UCStaticParams.dic_id_profile[strProfile]);
                        lbProfile.Location = new System.Drawing.Point(PointX, PointY);
                        PANEL_CENTER.Controls.Add(lbProfile);

                        PointX += 220;

                        // The combo sits 5 pixels above its label; the offset is undone after the
                        // box is added.
                        PointY -= 5;
                        CB cbValueProfile = new CB();
                        cbValueProfile.Tag = strProfile;
                        // Ids 0 and 63 offer only Disable and Normal; every other id also offers
                        // High Priority Only.
                        if (strProfile == 0 || strProfile == 63)
                        {
                            cbValueProfile.Items.AddRange(new object[] {
                        "0-Disable",
                        "1-Normal"});
                        }
                        else
                        {
                            cbValueProfile.Items.AddRange(new object[] {
                        "0-Disable",
                        "1-Normal",
                        "2-High Priority Only"
                            });
                        }


                        cbValueProfile.Real_Value = "0";
                        cbValueProfile.Size = new System.Drawing.Size(154, 24);
                        cbValueProfile.Location = new System.Drawing.Point(PointX, PointY);
                        PANEL_CENTER.Controls.Add(cbValueProfile);

                        PointY += 5;
                    }


                    // Added for every known id, shown or not, with mode 0. A repeated id in the
                    // list makes Dictionary.Add throw.
                    Dic_Index_CommandContext.Add(strProfile.ToString(), string.Format("AT@PROFILE={0},{1},{2},{3},{4},{5},FFFF$",
                     StaticPublicHelpers.GetDevicePassword(),
                     strProfile,
                     0,
                     "",
                     "",
                     ""
                     ));



                }
            }

            // Height grows with the last row. With no generated boxes PointY stays 55 and Height
            // is 180; with three boxes it is 135, giving 260.
            Height = 125 + PointY;
        }

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// CHECK_ALL is created hidden, and CB_PROFILE1 gets Tag "1" so it matches the profile 1
        /// key in GetCommandContext and ParseCommand.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label4 = new System.Windows.Forms.Label();
            this.CB_PROFILE1 = new CB(this.components);
            this.CHECK_ALL = new CHECK(this.components);
            this.PANEL_CENTER.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(64, 22);
            this.LB_COMMAND.Text = "PROFILE";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(400, 16);
            this.LB_DESCRIPTION.Text = "Profile Settings. Set the working mode for the specified profile.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.CHECK_ALL);
            this.PANEL_CENTER.Controls.Add(this.CB_PROFILE1);
            this.PANEL_CENTER.Controls.Add(this.label4);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 280);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label4, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_PROFILE1, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CHECK_ALL, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(21, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(198, 20);
            this.label4.TabIndex = 2;
            this.label4.Text = "Profile 1 (Roaming)";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CB_PROFILE1
            // 
            this.CB_PROFILE1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_PROFILE1.FormattingEnabled = true;
            this.CB_PROFILE1.Items.AddRange(new object[] {
            "0-Disable",
            "1-Normal",
            "2-High Priority Only"});
            this.CB_PROFILE1.Location = new System.Drawing.Point(230, 48);
            this.CB_PROFILE1.Name = "CB_PROFILE1";
            this.CB_PROFILE1.Real_Value = "0";
            this.CB_PROFILE1.Size = new System.Drawing.Size(154, 30);
            this.CB_PROFILE1.TabIndex = 4;
            this.CB_PROFILE1.Tag = "1";
            // 
            // CHECK_ALL
            // 
            this.CHECK_ALL.AutoSize = true;
            this.CHECK_ALL.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CHECK_ALL.Location = new System.Drawing.Point(415, 51);
            this.CHECK_ALL.Name = "CHECK_ALL";
            this.CHECK_ALL.Size = new System.Drawing.Size(313, 26);
            this.CHECK_ALL.TabIndex = 5;
            this.CHECK_ALL.Text = "All other profiles are the same as Profile 1";
            this.CHECK_ALL.UseVisualStyleBackColor = true;
            this.CHECK_ALL.Visible = false;
            // 
            // PROFILE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "PROFILE";
            this.Command_Descritpion = "Profile Settings";
            this.Command_Query = "AT@PROFILE?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "PROFILE";
            this.Size = new System.Drawing.Size(780, 370);
            this.Size_1050 = new System.Drawing.Size(780, 370);
            this.Size_1440 = new System.Drawing.Size(780, 430);
            this.Size_1920 = new System.Drawing.Size(780, 450);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.ResumeLayout(false);

        }

        private CB CB_PROFILE1;
        private System.Windows.Forms.Label label4;
        private CHECK CHECK_ALL;

        #endregion
    }
}
