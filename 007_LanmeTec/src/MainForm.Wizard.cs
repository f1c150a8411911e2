/*
 * Switches the main form between a per-preset wizard view and a home view, and builds and
 * highlights the four groups of navigation buttons. There are four presets and four parallel
 * copies of each handler, one per group, numbered 1 to 4. Wizard_Display and Wizard_Display2
 * between them set up wizard controls for all four presets. Home_Display releases all four, moves
 * TC_MAIN to the preset's home tab and reselects one navigation button in each group. Per group,
 * the handlers share btn_down_N_list (a short history of pressed buttons whose last entry is
 * painted highlighted), last_initial_button_N, last_navigation_button_N,
 * last_navigation_framepanel_N and the lookup dictionaries that map text to buttons and frame
 * panels.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace LanmeTec
{
    public partial class MainForm : CommandUC.TForm
    {
        /// <summary>
        /// Packs the preset and all twelve size, parent and point dictionaries into one model and
        /// passes it to ExtForm.Ext_Release_Wizard_Controls. The same twelve dictionaries go into
        /// the model for every preset, so only models.preset differs between the four calls
        /// Home_Display makes. A new ExtForm is built on each call, so nothing held on that helper
        /// carries over from one release to the next.
        /// </summary>
        private void Release_Wizard_Controls(CommandUC.Comm.OperationPreset opr_preset)
        {
            LanmeTec.Models.Ext_Dic_Wizardcontrols_Model models = new LanmeTec.Models.Ext_Dic_Wizardcontrols_Model();
            models.preset = opr_preset;
            models.dic_wizardcontrols_size_1 = dic_wizardcontrols_size_1;
            models.dic_wizardcontrols_size_2 = dic_wizardcontrols_size_2;
            models.dic_wizardcontrols_size_3 = dic_wizardcontrols_size_3;
            models.dic_wizardcontrols_size_4 = dic_wizardcontrols_size_4;
            models.dic_wizardcontrols_parent_1 = dic_wizardcontrols_parent_1;
            models.dic_wizardcontrols_parent_2 = dic_wizardcontrols_parent_2;
            models.dic_wizardcontrols_parent_3 = dic_wizardcontrols_parent_3;
            models.dic_wizardcontrols_parent_4 = dic_wizardcontrols_parent_4;
            models.dic_wizardcontrols_point_1 = dic_wizardcontrols_point_1;
            models.dic_wizardcontrols_point_2 = dic_wizardcontrols_point_2;
            models.dic_wizardcontrols_point_3 = dic_wizardcontrols_point_3;
            models.dic_wizardcontrols_point_4 = dic_wizardcontrols_point_4;
            LanmeTec.Comm.ExtForm ext = new LanmeTec.Comm.ExtForm();
            ext.Ext_Release_Wizard_Controls(models);
        }

        /// <summary>
        /// Thin wrapper that builds a fresh ExtForm and hands it the panel to fill and the preset
        /// whose wizard controls belong there.
        /// </summary>
        private void Init_Wizard_Controls(Control parent_control, CommandUC.Comm.OperationPreset opr_preset)
        {
            LanmeTec.Comm.ExtForm ext = new LanmeTec.Comm.ExtForm();
            ext.Ext_Init_Wizard_Controls(parent_control, opr_preset);
        }

        /// <summary>
        /// Shows the wizard tab for the current preset, then sets up only Preset1's wizard controls
        /// in PANEL_WIZARDCENTER2, whatever this.preset is; Wizard_Display2 covers the other three
        /// presets.
        /// </summary>
        private void Wizard_Display()
        {
            PAN_SEPARATED_LINE1.Visible = false;
            PAN_SEPARATED_LINE2.Visible = false;
            // The wizard tab is twice the preset's position: Preset0 gives tab 0, Preset1 gives 2,
            // Preset2 gives 4, Preset3 gives 6. A preset value outside these four cases leaves the
            // selected tab unchanged.
            switch (this.preset)
            {
                case CommandUC.Comm.OperationPreset.Preset0:
                    TC_MAIN.SelectedIndex = 0;
                    break;
                case CommandUC.Comm.OperationPreset.Preset1:
                    TC_MAIN.SelectedIndex = 2;
                    break;
                case CommandUC.Comm.OperationPreset.Preset2:
                    TC_MAIN.SelectedIndex = 4;
                    break;
                case CommandUC.Comm.OperationPreset.Preset3:
                    TC_MAIN.SelectedIndex = 6;
                    break;
            }
            // Occupy_Wizard_Controls for a preset runs before Init_Wizard_Controls for it;
            // Wizard_Display2 keeps the same order, calling all its Occupy steps before any Init
            // step.
            Occupy_Wizard_Controls(CommandUC.Comm.OperationPreset.Preset1);
            Init_Wizard_Controls(this.PANEL_WIZARDCENTER2, CommandUC.Comm.OperationPreset.Preset1);
        }

        /// <summary>
        /// Sets up wizard controls for Preset0, Preset2 and Preset3 in PANEL_WIZARDCENTER,
        /// PANEL_WIZARDCENTER3 and PANEL_WIZARDCENTER4. It does not touch TC_MAIN, so the visible
        /// tab is whatever was selected before the call.
        /// </summary>
        private void Wizard_Display2()
        {
            Occupy_Wizard_Controls(CommandUC.Comm.OperationPreset.Preset0);
            Occupy_Wizard_Controls(CommandUC.Comm.OperationPreset.Preset2);
            Occupy_Wizard_Controls(CommandUC.Comm.OperationPreset.Preset3);

            Init_Wizard_Controls(this.PANEL_WIZARDCENTER, CommandUC.Comm.OperationPreset.Preset0);
            Init_Wizard_Controls(this.PANEL_WIZARDCENTER3, CommandUC.Comm.OperationPreset.Preset2);
            Init_Wizard_Controls(this.PANEL_WIZARDCENTER4, CommandUC.Comm.OperationPreset.Preset3);
        }

        /// <summary>
        /// Returns the form to its home view. It releases wizard controls for all four presets,
        /// selects the preset's home tab and, in each navigation group that has buttons, clicks and
        /// highlights one button. is_quicksetup is cleared, and setWindowsText is called, only when
        /// is_change is true.
        /// </summary>
        private void Home_Display(bool is_change = false)
        {
            if (is_change)
            {
                is_quicksetup = false;
                setWindowsText(is_change);
            }
            this.PAN_MAIN_LEFT.Visible = true;

            // All four presets are released here, whichever one is current, which mirrors
            // Wizard_Display and Wizard_Display2 setting up all four between them.
            Release_Wizard_Controls(CommandUC.Comm.OperationPreset.Preset0);
            Release_Wizard_Controls(CommandUC.Comm.OperationPreset.Preset1);
            Release_Wizard_Controls(CommandUC.Comm.OperationPreset.Preset2);
            Release_Wizard_Controls(CommandUC.Comm.OperationPreset.Preset3);

            // Each home tab sits one past its wizard tab: Preset0 gives 1, Preset1 gives 3,
            // Preset2 gives 5, Preset3 gives 7. Other values leave the tab unchanged.
            switch (this.preset)
            {
                case CommandUC.Comm.OperationPreset.Preset0:
                    TC_MAIN.SelectedIndex = 1;
                    break;
                case CommandUC.Comm.OperationPreset.Preset1:
                    TC_MAIN.SelectedIndex = 3;
                    break;
                case CommandUC.Comm.OperationPreset.Preset2:
                    TC_MAIN.SelectedIndex = 5;
                    break;
                case CommandUC.Comm.OperationPreset.Preset3:
                    TC_MAIN.SelectedIndex = 7;
                    break;
            }

            // Enumerable.Reverse turns the dictionary's values around, so element [0] is the last
            // value in its enumeration order. That button is clicked, painted with the highlight
            // colours and appended to btn_down_1_list. This Add does not trim the list; trimming
            // happens only in the MouseDown lambda, the MouseLeave handler and
            // Handle_NavigationEvent_1. An empty dictionary skips the block, leaving the group
            // with nothing reselected.
            if (this.dic_navigation_linkbutton_1.Keys.Count > 0)
            {
                this.dic_navigation_linkbutton_1.Values.Reverse().ToArray()[0].PerformClick();
                this.dic_navigation_linkbutton_1.Values.Reverse().ToArray()[0].BackColor = Color.FromArgb(60, 163, 203);
                this.dic_navigation_linkbutton_1.Values.Reverse().ToArray()[0].ForeColor = Color.White;
                this.btn_down_1_list.Add(this.dic_navigation_linkbutton_1.Values.Reverse().ToArray()[0]);
            }
            // Same reselection as group 1, using group 2's dictionary and btn_down_2_list.
            if (this.dic_navigation_linkbutton_2.Keys.Count > 0)
            {
                this.dic_navigation_linkbutton_2.Values.Reverse().ToArray()[0].PerformClick();
                this.dic_navigation_linkbutton_2.Values.Reverse().ToArray()[0].BackColor = Color.FromArgb(60, 163, 203);
                this.dic_navigation_linkbutton_2.Values.Reverse().ToArray()[0].ForeColor = Color.White;
                this.btn_down_2_list.Add(this.dic_navigation_linkbutton_2.Values.Reverse().ToArray()[0]);
            }
            // Same reselection as group 1, using group 3's dictionary and btn_down_3_list.
            if (this.dic_navigation_linkbutton_3.Keys.Count > 0)
            {
                this.dic_navigation_linkbutton_3.Values.Reverse().ToArray()[0].PerformClick();
                this.dic_navigation_linkbutton_3.Values.Reverse().ToArray()[0].BackColor = Color.FromArgb(60, 163, 203);
                this.dic_navigation_linkbutton_3.Values.Reverse().ToArray()[0].ForeColor = Color.White;
                this.btn_down_3_list.Add(this.dic_navigation_linkbutton_3.Values.Reverse().ToArray()[0]);
            }
            // Same reselection as group 1, using group 4's dictionary and btn_down_4_list.
            if (this.dic_navigation_linkbutton_4.Keys.Count > 0)
            {
                this.dic_navigation_linkbutton_4.Values.Reverse().ToArray()[0].PerformClick();
                this.dic_navigation_linkbutton_4.Values.Reverse().ToArray()[0].BackColor = Color.FromArgb(60, 163, 203);
                this.dic_navigation_linkbutton_4.Values.Reverse().ToArray()[0].ForeColor = Color.White;
                this.btn_down_4_list.Add(this.dic_navigation_linkbutton_4.Values.Reverse().ToArray()[0]);
            }

            // Both picture box panels go through setControlVisible, which moves the call onto the
            // UI thread when needed.
            setControlVisible(panelControl_PictureBox_1, true);
            setControlVisible(panelControl_PictureBox_2, true);
        }

        /// <summary>
        /// When called from a thread other than the form's, re-enters itself through
        /// deleSetControlVisible with Control.Invoke, which blocks until the UI thread has run it.
        /// On the UI thread it sets Visible directly, and a null control is ignored rather than
        /// throwing.
        /// </summary>
        private void setControlVisible(Control control, bool visible)
        {
            if (this.InvokeRequired)
            {
                deleSetControlVisible _deleSetControlVisible = new deleSetControlVisible(setControlVisible);
                this.Invoke(_deleSetControlVisible, new object[] { control, visible });
            }
            else
            {
                if (control != null)
                {
                    control.Visible = visible;
                }
            }
        }
        #region InitNavigationButton
        /// <summary>
        /// The pressed initial button's text is the key into dic_initial_navigations_1, and only
        /// the first navigation [0] of that entry is used. For example, text "V" with entry
        /// ["Volume", "View"] clicks dic_navigation_linkbutton_1["Volume"], after which the initial
        /// button is highlighted.
        /// </summary>
        private void Initialbutton_1_Click(object sender, EventArgs e)
        {
            Button button = sender as Button;
            string init = button.Text;
            string navigation = this.dic_initial_navigations_1[init][0];
            this.dic_navigation_linkbutton_1[navigation].PerformClick();
            Initialbutton_1_Event(button);
        }

        /// <summary>
        /// Group 2 version of Initialbutton_1_Click, using group 2's dictionaries and
        /// Initialbutton_2_Event.
        /// </summary>
        private void Initialbutton_2_Click(object sender, EventArgs e)
        {
            Button button = sender as Button;
            string init = button.Text;
            string navigation = this.dic_initial_navigations_2[init][0];
            this.dic_navigation_linkbutton_2[navigation].PerformClick();
            Initialbutton_2_Event(button);
        }
        /// <summary>
        /// Group 3 version of Initialbutton_1_Click, using group 3's dictionaries and
        /// Initialbutton_3_Event.
        /// </summary>
        private void Initialbutton_3_Click(object sender, EventArgs e)
        {
            Button button = sender as Button;
            string init = button.Text;
            string navigation = this.dic_initial_navigations_3[init][0];
            this.dic_navigation_linkbutton_3[navigation].PerformClick();
            Initialbutton_3_Event(button);
        }

        /// <summary>
        /// Group 4 version of Initialbutton_1_Click, using group 4's dictionaries and
        /// Initialbutton_4_Event.
        /// </summary>
        private void Initialbutton_4_Click(object sender, EventArgs e)
        {
            Button button = sender as Button;
            string init = button.Text;
            string navigation = this.dic_initial_navigations_4[init][0];
            this.dic_navigation_linkbutton_4[navigation].PerformClick();
            Initialbutton_4_Event(button);
        }

        /// <summary>
        /// Keeps one initial button highlighted per group. The previously remembered button goes
        /// back to transparent with its normal hover colour, then the new one takes the highlight.
        /// Setting MouseOverBackColor to the same highlight keeps the colour steady while the
        /// pointer is over it. Passing the already remembered button first resets it and then
        /// re-highlights it, so it ends highlighted.
        /// </summary>
        private void Initialbutton_1_Event(Button button)
        {
            if (this.last_initial_button_1 != null)
            {
                this.last_initial_button_1.BackColor = Color.Transparent;
                this.last_initial_button_1.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 66, 119);
            }
            button.BackColor = Color.FromArgb(60, 163, 203);
            button.FlatAppearance.MouseOverBackColor = Color.FromArgb(60, 163, 203);
            this.last_initial_button_1 = button;
        }

        /// <summary>
        /// Group 2 copy of Initialbutton_1_Event, tracking last_initial_button_2.
        /// </summary>
        private void Initialbutton_2_Event(Button button)
        {
            if (this.last_initial_button_2 != null)
            {
                this.last_initial_button_2.BackColor = Color.Transparent;
                this.last_initial_button_2.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 66, 119);
            }
            button.BackColor = Color.FromArgb(60, 163, 203);
            button.FlatAppearance.MouseOverBackColor = Color.FromArgb(60, 163, 203);
            this.last_initial_button_2 = button;
        }
        /// <summary>
        /// Group 3 copy of Initialbutton_1_Event, tracking last_initial_button_3.
        /// </summary>
        private void Initialbutton_3_Event(Button button)
        {
            if (this.last_initial_button_3 != null)
            {
                this.last_initial_button_3.BackColor = Color.Transparent;
                this.last_initial_button_3.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 66, 119);
            }
            button.BackColor = Color.FromArgb(60, 163, 203);
            button.FlatAppearance.MouseOverBackColor = Color.FromArgb(60, 163, 203);
            this.last_initial_button_3 = button;
        }

        /// <summary>
        /// Group 4 copy of Initialbutton_1_Event, tracking last_initial_button_4.
        /// </summary>
        private void Initialbutton_4_Event(Button button)
        {
            if (this.last_initial_button_4 != null)
            {
                this.last_initial_button_4.BackColor = Color.Transparent;
                this.last_initial_button_4.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 66, 119);
            }
            button.BackColor = Color.FromArgb(60, 163, 203);
            button.FlatAppearance.MouseOverBackColor = Color.FromArgb(60, 163, 203);
            this.last_initial_button_4 = button;
        }
        #endregion

        #region NavigationButton
        /// <summary>
        /// Creates a flat, borderless, top-docked navigation button labelled with navigation and
        /// adds it to parent_control. Its Click, MouseDown, MouseMove and MouseLeave handlers are
        /// wired to group 1's handlers and btn_down_1_list. The button is returned so the caller
        /// can store it, for example in the navigation dictionaries that Home_Display and
        /// Initialbutton_1_Click read.
        /// </summary>
        private Button Add_Linkbutton_1(Control parent_control, string navigation)
        {
            Button button = new Button();
            button.Height = DBT_QUERYCHANGECONFIG;
            button.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            button.BackColor = Color.Transparent;
            button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            button.FlatAppearance.BorderSize = 0;
            button.FlatAppearance.MouseDownBackColor = Color.FromArgb(60, 163, 203);
            button.FlatAppearance.MouseOverBackColor = Color.FromArgb(11, 82, 138);
            button.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Bold);
            button.Dock = DockStyle.Top;
            button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button.Text = navigation;
            button.Click += new System.EventHandler(Navigationbutton_1_Click);
            // Paints the pressed button as selected and keeps btn_down_1_list as a two-entry
            // history, with the older entry unpainted and the newer one highlighted. For example,
            // [A] plus press B gives [A,B]: A is painted white with dark text and B is
            // highlighted. Pressing C then gives [A,B,C], which is trimmed to [B,C], so B is
            // unpainted and C highlighted. Pressing B twice gives [B,B], and B ends highlighted
            // because index 1 is painted after index 0.
            button.MouseDown += (sender, e) =>
            {
                Button b = sender as Button;
                b.BackColor = System.Drawing.Color.FromArgb(60, 163, 203);
                b.ForeColor = System.Drawing.Color.White;
                b.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
                this.btn_down_1_list.Add(b);
                // The trim runs before the repaint, so indexes 0 and 1 are exactly the previous
                // and the newly pressed button. The list can only reach three entries here when it
                // already held two.
                if (this.btn_down_1_list.Count >= 3)
                {
                    this.btn_down_1_list.RemoveAt(0);
                }
                if (this.btn_down_1_list.Count >= 2)
                {
                    this.btn_down_1_list[0].BackColor = Color.White;
                    this.btn_down_1_list[0].ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
                    this.btn_down_1_list[1].ForeColor = System.Drawing.Color.White;
                    this.btn_down_1_list[1].BackColor = Color.FromArgb(60, 163, 203);
                }
            };
            // MouseMove whitens the text while the pointer is over the button, and MouseLeave
            // darkens it again and repaints the selection.
            button.MouseMove += new System.Windows.Forms.MouseEventHandler(Linkbutton_1_MouseMove);
            button.MouseLeave += new System.EventHandler(Linkbutton_1_MouseLeave);
            parent_control.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// Group 2 copy of Add_Linkbutton_1, wired to Navigationbutton_2_Click, btn_down_2_list and
        /// the group 2 mouse handlers.
        /// </summary>
        private Button Add_Linkbutton_2(Control parent_control, string navigation)
        {
            Button button = new Button();
            button.Height = DBT_QUERYCHANGECONFIG;
            button.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            button.BackColor = Color.Transparent;
            button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            button.FlatAppearance.BorderSize = 0;
            button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
            button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(11, 82, 138);
            button.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Bold);
            button.Dock = DockStyle.Top;
            button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button.Text = navigation;
            button.Click += new System.EventHandler(Navigationbutton_2_Click);
            // Same two-entry press history as the group 1 lambda, kept in btn_down_2_list.
            button.MouseDown += (sender, e) =>
            {
                Button b = sender as Button;
                b.BackColor = System.Drawing.Color.FromArgb(60, 163, 203);
                b.ForeColor = System.Drawing.Color.White;
                b.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
                this.btn_down_2_list.Add(b);
                if (this.btn_down_2_list.Count >= 3)
                {
                    this.btn_down_2_list.RemoveAt(0);
                }
                if (this.btn_down_2_list.Count >= 2)
                {
                    this.btn_down_2_list[0].BackColor = Color.White;
                    this.btn_down_2_list[0].ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
                    this.btn_down_2_list[1].ForeColor = System.Drawing.Color.White;
                    this.btn_down_2_list[1].BackColor = Color.FromArgb(60, 163, 203);
                }
            };
            button.MouseMove += new System.Windows.Forms.MouseEventHandler(Linkbutton_2_MouseMove);
            button.MouseLeave += new System.EventHandler(Linkbutton_2_MouseLeave);
            parent_control.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// Group 3 copy of Add_Linkbutton_1, wired to Navigationbutton_3_Click, btn_down_3_list and
        /// the group 3 mouse handlers.
        /// </summary>
        private Button Add_Linkbutton_3(Control parent_control, string navigation)
        {
            Button button = new Button();
            button.Height = DBT_QUERYCHANGECONFIG;
            button.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            button.BackColor = Color.Transparent;
            button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            button.FlatAppearance.BorderSize = 0;
            button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
            button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(11, 82, 138);
            button.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Bold);
            button.Dock = DockStyle.Top;
            button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button.Text = navigation;
            button.Click += new System.EventHandler(Navigationbutton_3_Click);
            // Same two-entry press history as the group 1 lambda, kept in btn_down_3_list.
            button.MouseDown += (sender, e) =>
            {
                Button b = sender as Button;
                b.BackColor = System.Drawing.Color.FromArgb(60, 163, 203);
                b.ForeColor = System.Drawing.Color.White;
                b.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
                this.btn_down_3_list.Add(b);
                if (this.btn_down_3_list.Count >= 3)
                {
                    this.btn_down_3_list.RemoveAt(0);
                }
                if (this.btn_down_3_list.Count >= 2)
                {
                    this.btn_down_3_list[0].BackColor = Color.White;
                    this.btn_down_3_list[0].ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
                    this.btn_down_3_list[1].ForeColor = System.Drawing.Color.White;
                    this.btn_down_3_list[1].BackColor = Color.FromArgb(60, 163, 203);
                }
            };
            button.MouseMove += new System.Windows.Forms.MouseEventHandler(Linkbutton_3_MouseMove);
            button.MouseLeave += new System.EventHandler(Linkbutton_3_MouseLeave);
            parent_control.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// Group 4 copy of Add_Linkbutton_1, wired to Navigationbutton_4_Click, btn_down_4_list and
        /// the group 4 mouse handlers.
        /// </summary>
        private Button Add_Linkbutton_4(Control parent_control, string navigation)
        {
            Button button = new Button();
            button.Height = DBT_QUERYCHANGECONFIG;
            button.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            button.BackColor = Color.Transparent;
            button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            button.FlatAppearance.BorderSize = 0;
            button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
            button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(11, 82, 138);
            button.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Bold);
            button.Dock = DockStyle.Top;
            button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button.Text = navigation;
            button.Click += new System.EventHandler(Navigationbutton_4_Click);
            // Same two-entry press history as the group 1 lambda, kept in btn_down_4_list.
            button.MouseDown += (sender, e) =>
            {
                Button b = sender as Button;
                b.BackColor = System.Drawing.Color.FromArgb(60, 163, 203);
                b.ForeColor = System.Drawing.Color.White;
                b.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
                this.btn_down_4_list.Add(b);
                if (this.btn_down_4_list.Count >= 3)
                {
                    this.btn_down_4_list.RemoveAt(0);
                }
                if (this.btn_down_4_list.Count >= 2)
                {
                    this.btn_down_4_list[0].BackColor = Color.White;
                    this.btn_down_4_list[0].ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
                    this.btn_down_4_list[1].ForeColor = System.Drawing.Color.White;
                    this.btn_down_4_list[1].BackColor = Color.FromArgb(60, 163, 203);
                }
            };
            button.MouseMove += new System.Windows.Forms.MouseEventHandler(Linkbutton_4_MouseMove);
            button.MouseLeave += new System.EventHandler(Linkbutton_4_MouseLeave);
            parent_control.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// Runs on every mouse move over the button. It is declared with EventArgs, yet delegate
        /// parameter contravariance still lets it be attached as a MouseEventHandler.
        /// </summary>
        private void Linkbutton_1_MouseMove(object sender, EventArgs e)
        {
            (sender as Button).ForeColor = Color.White;
        }
        /// <summary>
        /// Group 2 hover handler, identical to group 1's.
        /// </summary>
        private void Linkbutton_2_MouseMove(object sender, EventArgs e)
        {
            (sender as Button).ForeColor = Color.White;
        }
        /// <summary>
        /// Group 3 hover handler, identical to group 1's.
        /// </summary>
        private void Linkbutton_3_MouseMove(object sender, EventArgs e)
        {
            (sender as Button).ForeColor = Color.White;
        }
        /// <summary>
        /// Group 4 hover handler, identical to group 1's.
        /// </summary>
        private void Linkbutton_4_MouseMove(object sender, EventArgs e)
        {
            (sender as Button).ForeColor = Color.White;
        }

        /// <summary>
        /// Resets the leaving button's text to dark, then repaints the selection from
        /// btn_down_1_list, because the button being left may be the selected one whose white text
        /// was just reset. With one entry, that entry is painted highlighted. With two or more,
        /// index 0 is unpainted and index 1 highlighted, and then one oldest entry is dropped if
        /// three or more remain. For example, [X,Y,Z] paints X plain and Y highlighted, then
        /// becomes [Y,Z]. An empty list only resets the text.
        /// </summary>
        private void Linkbutton_1_MouseLeave(object sender, EventArgs e)
        {
            (sender as Button).ForeColor = Color.FromArgb(51, 51, 51);
            if (this.btn_down_1_list.Count == 1)
            {
                this.btn_down_1_list[0].ForeColor = Color.White;
                this.btn_down_1_list[0].BackColor = Color.FromArgb(60, 163, 203);
            }
            else if (this.btn_down_1_list.Count >= 2)
            {
                this.btn_down_1_list[0].BackColor = Color.White;
                this.btn_down_1_list[0].ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
                this.btn_down_1_list[1].ForeColor = System.Drawing.Color.White;
                this.btn_down_1_list[1].BackColor = Color.FromArgb(60, 163, 203);
                if (this.btn_down_1_list.Count >= 3)
                {
                    this.btn_down_1_list.RemoveAt(0);
                }
            }

        }

        /// <summary>
        /// Group 2 copy of Linkbutton_1_MouseLeave, reading btn_down_2_list.
        /// </summary>
        private void Linkbutton_2_MouseLeave(object sender, EventArgs e)
        {
            (sender as Button).ForeColor = Color.FromArgb(51, 51, 51);
            if (this.btn_down_2_list.Count == 1)
            {
                this.btn_down_2_list[0].ForeColor = Color.White;
                this.btn_down_2_list[0].BackColor = Color.FromArgb(60, 163, 203);
            }
            else if (this.btn_down_2_list.Count >= 2)
            {
                this.btn_down_2_list[0].BackColor = Color.White;
                this.btn_down_2_list[0].ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
                this.btn_down_2_list[1].ForeColor = System.Drawing.Color.White;
                this.btn_down_2_list[1].BackColor = Color.FromArgb(60, 163, 203);
                if (this.btn_down_2_list.Count >= 3)
                {
                    this.btn_down_2_list.RemoveAt(0);
                }
            }

        }

        /// <summary>
        /// Group 3 copy of Linkbutton_1_MouseLeave, reading btn_down_3_list.
        /// </summary>
        private void Linkbutton_3_MouseLeave(object sender, EventArgs e)
        {
            (sender as Button).ForeColor = Color.FromArgb(51, 51, 51);
            if (this.btn_down_3_list.Count == 1)
            {
                this.btn_down_3_list[0].ForeColor = Color.White;
                this.btn_down_3_list[0].BackColor = Color.FromArgb(60, 163, 203);
            }
            else if (this.btn_down_3_list.Count >= 2)
            {
                this.btn_down_3_list[0].BackColor = Color.White;
                this.btn_down_3_list[0].ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
                this.btn_down_3_list[1].ForeColor = System.Drawing.Color.White;
                this.btn_down_3_list[1].BackColor = Color.FromArgb(60, 163, 203);
                if (this.btn_down_3_list.Count >= 3)
                {
                    this.btn_down_3_list.RemoveAt(0);
                }
            }
        }

        /// <summary>
        /// Group 4 copy of Linkbutton_1_MouseLeave, reading btn_down_4_list.
        /// </summary>
        private void Linkbutton_4_MouseLeave(object sender, EventArgs e)
        {
            (sender as Button).ForeColor = Color.FromArgb(51, 51, 51);
            if (this.btn_down_4_list.Count == 1)
            {
                this.btn_down_4_list[0].ForeColor = Color.White;
                this.btn_down_4_list[0].BackColor = Color.FromArgb(60, 163, 203);
            }
            else if (this.btn_down_4_list.Count >= 2)
            {
                this.btn_down_4_list[0].BackColor = Color.White;
                this.btn_down_4_list[0].ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
                this.btn_down_4_list[1].ForeColor = System.Drawing.Color.White;
                this.btn_down_4_list[1].BackColor = Color.FromArgb(60, 163, 203);
                if (this.btn_down_4_list.Count >= 3)
                {
                    this.btn_down_4_list.RemoveAt(0);
                }
            }
        }

        /// <summary>
        /// Moves group 1's selection to button. It unpaints the previously selected navigation
        /// button, deselects its frame panel, selects the frame panel keyed by the button's text,
        /// highlights the button and records it in btn_down_1_list. It then highlights the initial
        /// button matching the text's first character. PANEL_COMMAND is scrolled to the panel only
        /// when trigger_from_Button is true, so other callers select the panel without moving the
        /// view.
        /// </summary>
        private void Handle_NavigationEvent_1(Button button, bool trigger_from_Button)
        {
            if (this.last_navigation_button_1 != null)
            {
                this.last_navigation_button_1.BackColor = Color.White;
                this.last_navigation_button_1.ForeColor = Color.FromArgb(51, 51, 51);
                this.last_navigation_button_1.FlatAppearance.MouseOverBackColor = Color.FromArgb(11, 82, 138);
            }
            if (this.last_navigation_framepanel_1 != null)
            {
                this.last_navigation_framepanel_1.Set_Selected(false);
            }
            // framePanel stays null when the text has no entry in dic_navigation_framepanel_1.
            // That null is stored at the end, so the next call skips the Set_Selected(false) step.
            FramePanel framePanel = null;
            string navigation = button.Text;
            if (this.dic_navigation_framepanel_1.Keys.Contains(navigation))
            {
                framePanel = this.dic_navigation_framepanel_1[navigation];
                if (trigger_from_Button)
                {
                    this.PANEL_COMMAND.ScrollControlIntoView(framePanel);
                }
                framePanel.Set_Selected(true);
            }
            button.BackColor = Color.FromArgb(60, 163, 203);
            button.FlatAppearance.MouseOverBackColor = Color.FromArgb(60, 163, 203);
            button.ForeColor = Color.White;
            // Same two-entry history as the MouseDown lambda: add, trim to two, then paint index 0
            // plain and index 1 highlighted.
            this.btn_down_1_list.Add(button);
            if (this.btn_down_1_list.Count >= 3)
            {
                this.btn_down_1_list.RemoveAt(0);
            }
            if (this.btn_down_1_list.Count >= 2)
            {
                this.btn_down_1_list[0].BackColor = Color.White;
                this.btn_down_1_list[0].ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
                this.btn_down_1_list[1].ForeColor = System.Drawing.Color.White;
                this.btn_down_1_list[1].BackColor = Color.FromArgb(60, 163, 203);
            }

            // The first character of the text picks the initial button; for example, "Volume"
            // gives "V" and dic_initial_linkbutton_1["V"]. String.Substring(0, 1) throws
            // ArgumentOutOfRangeException on empty text, so every navigation button needs
            // non-empty text. This lookup happens before last_navigation_button_1 is updated.
            string abbreviations = navigation.Substring(0, 1);
            Button btn_init = this.dic_initial_linkbutton_1[abbreviations];
            Initialbutton_1_Event(btn_init);
            this.last_navigation_button_1 = button;
            this.last_navigation_framepanel_1 = framePanel;
        }
        #endregion
    }
}
