/*
 * Switches the main form between a per-preset wizard tab and home tab, and runs four parallel
 * navigation sidebars, one per operation preset. Wizard_Display and Home_Display show the wizard
 * or home page for the current preset. Before that, they prepare or release the wizard controls of
 * all four presets. Generated navigation buttons and initial-letter buttons share per-sidebar
 * state: the last selected navigation button, the last selected frame panel, the last selected
 * initial button, and a btn_down_N_list that remembers the previous and current pressed buttons so
 * the highlight can move between them. Mouse-down, mouse-leave, home display and
 * Handle_NavigationEvent_N all add to or repaint from that same list, so they must agree on its
 * two-entry shape.
 */
using CommandUC;
using CommandUC.Comm;
using LanmeTec.Comm;
using LanmeTec.Models;
using SharedClass;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LanmeTec
{
    public partial class MainForm_1440 : CommandUC.TForm
    {
        /// <summary>
        /// 釋放精靈畫面
        /// </summary>
        private void Release_Wizard_Controls(CommandUC.Comm.OperationPreset opr_preset)
        {
            // The model carries the preset being released together with every preset's size,
            // parent and point dictionaries, rather than one set being picked here.
            Ext_Dic_Wizardcontrols_Model dic_wizardcontrols_model = new Ext_Dic_Wizardcontrols_Model { preset = opr_preset, dic_wizardcontrols_size_1 = dic_wizardcontrols_size_1, dic_wizardcontrols_size_2 = dic_wizardcontrols_size_2, dic_wizardcontrols_size_3 = dic_wizardcontrols_size_3, dic_wizardcontrols_size_4 = dic_wizardcontrols_size_4, dic_wizardcontrols_parent_1 = dic_wizardcontrols_parent_1, dic_wizardcontrols_parent_2 = dic_wizardcontrols_parent_2, dic_wizardcontrols_parent_3 = dic_wizardcontrols_parent_3, dic_wizardcontrols_parent_4 = dic_wizardcontrols_parent_4, dic_wizardcontrols_point_1 = dic_wizardcontrols_point_1, dic_wizardcontrols_point_2 = dic_wizardcontrols_point_2, dic_wizardcontrols_point_3 = dic_wizardcontrols_point_3, dic_wizardcontrols_point_4 = dic_wizardcontrols_point_4 };
            // A fresh ExtForm is created for each call, and nothing from it is kept on this form.
            new ExtForm().Ext_Release_Wizard_Controls(dic_wizardcontrols_model);
        }

        /// <summary>
        /// 初始化精靈畫面
        /// </summary>
        private void Init_Wizard_Controls(Control parent_control, CommandUC.Comm.OperationPreset opr_preset)
        {
            // As with release, a throwaway ExtForm does the work, so this method holds no state
            // between presets.
            new ExtForm().Ext_Init_Wizard_Controls(parent_control, opr_preset);
        }

        /// <summary>
        /// 顯示精靈畫面
        /// </summary>
        private void Wizard_Display()
        {
            // Both separator panels are hidden whenever the wizard is shown.
            PAN_SEPARATED_LINE1.Visible = false;
            PAN_SEPARATED_LINE2.Visible = false;

            // Wizard pages are the even TC_MAIN indices 0, 2, 4 and 6, one per preset, and
            // Home_Display uses the odd ones. A preset value outside these four cases leaves the
            // selected tab unchanged.
            switch (preset)
            {
                case CommandUC.Comm.OperationPreset.原棧版:
                    TC_MAIN.SelectedIndex = 0;
                    break;
                case CommandUC.Comm.OperationPreset.新棧版:
                    TC_MAIN.SelectedIndex = 2;
                    break;
                case CommandUC.Comm.OperationPreset.ITFC專用:
                    TC_MAIN.SelectedIndex = 4;
                    break;
                case CommandUC.Comm.OperationPreset.RM310_M10_M11專用:
                    TC_MAIN.SelectedIndex = 6;
                    break;
            }

            // All four presets are occupied and then initialised, whatever the current preset is,
            // so switching preset later finds every wizard panel already prepared. Occupy runs for
            // every preset before any Init call.
            Occupy_Wizard_Controls(CommandUC.Comm.OperationPreset.原棧版);
            Occupy_Wizard_Controls(CommandUC.Comm.OperationPreset.新棧版);
            Occupy_Wizard_Controls(CommandUC.Comm.OperationPreset.ITFC專用);
            Occupy_Wizard_Controls(CommandUC.Comm.OperationPreset.RM310_M10_M11專用);

            // Each preset gets its own centre panel: PANEL_WIZARDCENTER for 原棧版,
            // PANEL_WIZARDCENTER2 for 新棧版, PANEL_WIZARDCENTER3 for ITFC專用 and PANEL_WIZARDCENTER4
            // for RM310_M10_M11專用.
            Init_Wizard_Controls(PANEL_WIZARDCENTER, CommandUC.Comm.OperationPreset.原棧版);
            Init_Wizard_Controls(PANEL_WIZARDCENTER2, CommandUC.Comm.OperationPreset.新棧版);
            Init_Wizard_Controls(PANEL_WIZARDCENTER3, CommandUC.Comm.OperationPreset.ITFC專用);
            Init_Wizard_Controls(PANEL_WIZARDCENTER4, CommandUC.Comm.OperationPreset.RM310_M10_M11專用);
        }

        /// <summary>
        /// 顯示首頁
        /// </summary>
        private void Home_Display(bool is_change = false)
        {
            // Only a call with is_change true leaves quick setup and refreshes the window text.
            // The default call skips both and just swaps pages.
            if (is_change)
            {
                is_quicksetup = false;
                setWindowsText(is_change);
            }

            // Mirrors Wizard_Display by releasing the wizard controls of all four presets, not
            // only the current one, before the home page is selected.
            Release_Wizard_Controls(CommandUC.Comm.OperationPreset.原棧版);
            Release_Wizard_Controls(CommandUC.Comm.OperationPreset.新棧版);
            Release_Wizard_Controls(CommandUC.Comm.OperationPreset.ITFC專用);
            Release_Wizard_Controls(CommandUC.Comm.OperationPreset.RM310_M10_M11專用);

            // Each home page sits directly after its preset's wizard page. For example, 新棧版 uses
            // wizard page 2 and home page 3.
            switch (preset)
            {
                case CommandUC.Comm.OperationPreset.原棧版:
                    TC_MAIN.SelectedIndex = 1;
                    break;
                case CommandUC.Comm.OperationPreset.新棧版:
                    TC_MAIN.SelectedIndex = 3;
                    break;
                case CommandUC.Comm.OperationPreset.ITFC專用:
                    TC_MAIN.SelectedIndex = 5;
                    break;
                case CommandUC.Comm.OperationPreset.RM310_M10_M11專用:
                    TC_MAIN.SelectedIndex = 7;
                    break;
            }

            // The Count check keeps the [0] index below from failing on an empty sidebar. Reverse
            // followed by [0] picks the last button in the dictionary's enumeration order.
            if (dic_navigation_linkbutton_1.Keys.Count > 0)
            {
                // PerformClick raises the button's Click event as if the user clicked it, and the
                // colours are then forced to the selected look. The button is appended to
                // btn_down_1_list without trimming, so the list can briefly hold three entries
                // until the next mouse-down, mouse-leave or navigation event trims it.
                dic_navigation_linkbutton_1.Values.Reverse<Button>().ToArray<Button>()[0].PerformClick();
                dic_navigation_linkbutton_1.Values.Reverse<Button>().ToArray<Button>()[0].BackColor = Color.FromArgb(60, 163, 203);
                dic_navigation_linkbutton_1.Values.Reverse<Button>().ToArray<Button>()[0].ForeColor = Color.White;
                btn_down_1_list.Add(dic_navigation_linkbutton_1.Values.Reverse<Button>().ToArray<Button>()[0]);
            }
            // Same default selection for the second preset's sidebar, using btn_down_2_list.
            if (dic_navigation_linkbutton_2.Keys.Count > 0)
            {
                dic_navigation_linkbutton_2.Values.Reverse<Button>().ToArray<Button>()[0].PerformClick();
                dic_navigation_linkbutton_2.Values.Reverse<Button>().ToArray<Button>()[0].BackColor = Color.FromArgb(60, 163, 203);
                dic_navigation_linkbutton_2.Values.Reverse<Button>().ToArray<Button>()[0].ForeColor = Color.White;
                btn_down_2_list.Add(dic_navigation_linkbutton_2.Values.Reverse<Button>().ToArray<Button>()[0]);
            }
            // Same default selection for the third preset's sidebar.
            if (dic_navigation_linkbutton_3.Keys.Count > 0)
            {
                dic_navigation_linkbutton_3.Values.Reverse<Button>().ToArray<Button>()[0].PerformClick();
                dic_navigation_linkbutton_3.Values.Reverse<Button>().ToArray<Button>()[0].BackColor = Color.FromArgb(60, 163, 203);
                dic_navigation_linkbutton_3.Values.Reverse<Button>().ToArray<Button>()[0].ForeColor = Color.White;
                btn_down_3_list.Add(dic_navigation_linkbutton_3.Values.Reverse<Button>().ToArray<Button>()[0]);
            }
            // Same default selection for the fourth preset's sidebar.
            if (dic_navigation_linkbutton_4.Keys.Count > 0)
            {
                dic_navigation_linkbutton_4.Values.Reverse<Button>().ToArray<Button>()[0].PerformClick();
                dic_navigation_linkbutton_4.Values.Reverse<Button>().ToArray<Button>()[0].BackColor = Color.FromArgb(60, 163, 203);
                dic_navigation_linkbutton_4.Values.Reverse<Button>().ToArray<Button>()[0].ForeColor = Color.White;
                btn_down_4_list.Add(dic_navigation_linkbutton_4.Values.Reverse<Button>().ToArray<Button>()[0]);
            }
        }

        /// <summary>
        /// 首頁按鈕(初始)
        /// </summary>
        private void Initialbutton_1_Click(object sender, EventArgs e)
        {
            // The clicked button's text is the letter key. The first navigation entry listed under
            // that letter is clicked, so a letter missing from dic_initial_navigations_1 or one
            // with an empty list throws instead of doing nothing.
            var button = sender as Button;
            var letter = button.Text;
            var navigation = dic_initial_navigations_1[letter][0];
            // The navigation button's click runs first and the initial button is highlighted
            // afterwards, so this button ends up highlighted after whatever that click changed.
            dic_navigation_linkbutton_1[navigation].PerformClick();
            Initialbutton_1_Event(button);
        }

        /// <summary>
        /// 首頁按鈕(初始)
        /// </summary>
        private void Initialbutton_2_Click(object sender, EventArgs e)
        {
            // Same letter-to-first-entry jump for the second sidebar.
            var button = sender as Button;
            var letter = button.Text;
            var navigation = dic_initial_navigations_2[letter][0];
            dic_navigation_linkbutton_2[navigation].PerformClick();
            Initialbutton_2_Event(button);
        }

        /// <summary>
        /// 首頁按鈕(初始)
        /// </summary>
        private void Initialbutton_3_Click(object sender, EventArgs e)
        {
            // Same letter-to-first-entry jump for the third sidebar.
            var button = sender as Button;
            var letter = button.Text;
            var navigation = dic_initial_navigations_3[letter][0];
            dic_navigation_linkbutton_3[navigation].PerformClick();
            Initialbutton_3_Event(button);
        }

        /// <summary>
        /// 首頁按鈕(初始)
        /// </summary>
        private void Initialbutton_4_Click(object sender, EventArgs e)
        {
            // Same letter-to-first-entry jump for the fourth sidebar.
            var button = sender as Button;
            var letter = button.Text;
            var navigation = dic_initial_navigations_4[letter][0];
            dic_navigation_linkbutton_4[navigation].PerformClick();
            Initialbutton_4_Event(button);
        }

        /// <summary>
        /// 按鈕指標物件(初始)
        /// </summary>
        private void Initialbutton_1_Event(Button button)
        {
            // Keeps one highlighted initial button per sidebar. The previous one goes back to
            // transparent with a hover colour of (0, 66, 119). Passing the same button again
            // resets it and then re-highlights it, so it stays selected.
            if (last_initial_button_1 != null)
            {
                last_initial_button_1.BackColor = Color.Transparent;
                last_initial_button_1.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 66, 119);
            }

            // The hover colour is set to the same blue as the background so hovering the selected
            // letter does not change its look.
            button.BackColor = Color.FromArgb(60, 163, 203);
            button.FlatAppearance.MouseOverBackColor = Color.FromArgb(60, 163, 203);
            last_initial_button_1 = button;
        }

        /// <summary>
        /// 按鈕指標物件(初始)
        /// </summary>
        private void Initialbutton_2_Event(Button button)
        {
            // Same single-selection highlight for the second sidebar's initial buttons.
            if (last_initial_button_2 != null)
            {
                last_initial_button_2.BackColor = Color.Transparent;
                last_initial_button_2.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 66, 119);
            }

            button.BackColor = Color.FromArgb(60, 163, 203);
            button.FlatAppearance.MouseOverBackColor = Color.FromArgb(60, 163, 203);
            last_initial_button_2 = button;
        }

        /// <summary>
        /// 按鈕指標物件(初始)
        /// </summary>
        private void Initialbutton_3_Event(Button button)
        {
            // Same single-selection highlight for the third sidebar's initial buttons.
            if (last_initial_button_3 != null)
            {
                last_initial_button_3.BackColor = Color.Transparent;
                last_initial_button_3.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 66, 119);
            }

            button.BackColor = Color.FromArgb(60, 163, 203);
            button.FlatAppearance.MouseOverBackColor = Color.FromArgb(60, 163, 203);
            last_initial_button_3 = button;
        }

        /// <summary>
        /// 按鈕指標物件(初始)
        /// </summary>
        private void Initialbutton_4_Event(Button button)
        {
            // Same single-selection highlight for the fourth sidebar's initial buttons.
            if (last_initial_button_4 != null)
            {
                last_initial_button_4.BackColor = Color.Transparent;
                last_initial_button_4.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 66, 119);
            }

            button.BackColor = Color.FromArgb(60, 163, 203);
            button.FlatAppearance.MouseOverBackColor = Color.FromArgb(60, 163, 203);
            last_initial_button_4 = button;
        }

        /// <summary>
        /// 新增 LinkButton(導覽列)
        /// </summary>
        private Button Add_Linkbutton_1(Control parent_control, string navigation)
        {
            // Builds a flat, borderless, 23-pixel-high navigation entry in dark text on a
            // transparent background, labelled with the navigation name. Because every entry docks
            // to Top, WinForms stacks the most recently added one highest in the parent.
            Button linkbutton = new Button();
            linkbutton.Height = 23;
            linkbutton.ForeColor = Color.FromArgb(51, 51, 51);
            linkbutton.BackColor = Color.Transparent;
            linkbutton.FlatStyle = FlatStyle.Flat;
            linkbutton.FlatAppearance.BorderColor = Color.White;
            linkbutton.FlatAppearance.BorderSize = 0;
            linkbutton.FlatAppearance.MouseDownBackColor = Color.FromArgb(60, 163, 203);
            linkbutton.FlatAppearance.MouseOverBackColor = Color.FromArgb(11, 82, 138);
            linkbutton.Font = new Font("Arial", 9f, FontStyle.Bold);
            linkbutton.Dock = DockStyle.Top;
            linkbutton.TextAlign = ContentAlignment.MiddleLeft;
            linkbutton.Text = navigation;
            // Click runs the navigation handler, while the MouseDown handler below changes the
            // highlight as soon as the button is pressed.
            linkbutton.Click += Navigationbutton_1_Click;
            // btn_down_1_list acts as a two-slot history. Press A gives [A], and A turns blue.
            // Press B gives [A, B], so A is repainted white and B blue. Press C gives [A, B, C],
            // trimmed to [B, C], so B is repainted white. Pressing B twice gives [B, B]; both
            // writes hit B and the blue write comes last, so B stays selected.
            linkbutton.MouseDown += (object sender, MouseEventArgs e) =>
            {
                var button = sender as Button;
                button.BackColor = Color.FromArgb(60, 163, 203);
                button.ForeColor = Color.White;
                button.FlatAppearance.MouseOverBackColor = Color.FromArgb(60, 163, 203);
                btn_down_1_list.Add(button);
                if (btn_down_1_list.Count >= 3)
                {
                    btn_down_1_list.RemoveAt(0);
                }
                if (btn_down_1_list.Count >= 2)
                {
                    btn_down_1_list[0].BackColor = Color.White;
                    btn_down_1_list[0].ForeColor = Color.FromArgb(51, 51, 51);
                    btn_down_1_list[1].ForeColor = Color.White;
                    btn_down_1_list[1].BackColor = Color.FromArgb(60, 163, 203);
                }
            };
            // Hover turns the text white, and leaving restores it and reapplies the selection from
            // btn_down_1_list.
            linkbutton.MouseMove += Linkbutton_1_MouseMove;
            linkbutton.MouseLeave += Linkbutton_1_MouseLeave;
            parent_control.Controls.Add(linkbutton);
            return linkbutton;
        }

        /// <summary>
        /// 新增 LinkButton(導覽列)
        /// </summary>
        private Button Add_Linkbutton_2(Control parent_control, string navigation)
        {
            // Same construction as Add_Linkbutton_1, wired to the second sidebar's click, hover
            // and btn_down_2_list.
            Button linkbutton = new Button();
            linkbutton.Height = 23;
            linkbutton.ForeColor = Color.FromArgb(51, 51, 51);
            linkbutton.BackColor = Color.Transparent;
            linkbutton.FlatStyle = FlatStyle.Flat;
            linkbutton.FlatAppearance.BorderColor = Color.White;
            linkbutton.FlatAppearance.BorderSize = 0;
            linkbutton.FlatAppearance.MouseDownBackColor = Color.FromArgb(60, 163, 203);
            linkbutton.FlatAppearance.MouseOverBackColor = Color.FromArgb(11, 82, 138);
            linkbutton.Font = new Font("Arial", 9f, FontStyle.Bold);
            linkbutton.Dock = DockStyle.Top;
            linkbutton.TextAlign = ContentAlignment.MiddleLeft;
            linkbutton.Text = navigation;
            linkbutton.Click += Navigationbutton_2_Click;
            linkbutton.MouseDown += (object sender, MouseEventArgs e) =>
            {
                var button = sender as Button;
                button.BackColor = Color.FromArgb(60, 163, 203);
                button.ForeColor = Color.White;
                button.FlatAppearance.MouseOverBackColor = Color.FromArgb(60, 163, 203);
                btn_down_2_list.Add(button);
                if (btn_down_2_list.Count >= 3)
                {
                    btn_down_2_list.RemoveAt(0);
                }
                if (btn_down_2_list.Count >= 2)
                {
                    btn_down_2_list[0].BackColor = Color.White;
                    btn_down_2_list[0].ForeColor = Color.FromArgb(51, 51, 51);
                    btn_down_2_list[1].ForeColor = Color.White;
                    btn_down_2_list[1].BackColor = Color.FromArgb(60, 163, 203);
                }
            };
            linkbutton.MouseMove += Linkbutton_2_MouseMove;
            linkbutton.MouseLeave += Linkbutton_2_MouseLeave;
            parent_control.Controls.Add(linkbutton);
            return linkbutton;
        }

        /// <summary>
        /// 新增 LinkButton(導覽列)
        /// </summary>
        private Button Add_Linkbutton_3(Control parent_control, string navigation)
        {
            // Same construction, wired to the third sidebar's handlers and btn_down_3_list.
            Button linkbutton = new Button();
            linkbutton.Height = 23;
            linkbutton.ForeColor = Color.FromArgb(51, 51, 51);
            linkbutton.BackColor = Color.Transparent;
            linkbutton.FlatStyle = FlatStyle.Flat;
            linkbutton.FlatAppearance.BorderColor = Color.White;
            linkbutton.FlatAppearance.BorderSize = 0;
            linkbutton.FlatAppearance.MouseDownBackColor = Color.FromArgb(60, 163, 203);
            linkbutton.FlatAppearance.MouseOverBackColor = Color.FromArgb(11, 82, 138);
            linkbutton.Font = new Font("Arial", 9f, FontStyle.Bold);
            linkbutton.Dock = DockStyle.Top;
            linkbutton.TextAlign = ContentAlignment.MiddleLeft;
            linkbutton.Text = navigation;
            linkbutton.Click += Navigationbutton_3_Click;
            linkbutton.MouseDown += (object sender, MouseEventArgs e) =>
            {
                var button = sender as Button;
                button.BackColor = Color.FromArgb(60, 163, 203);
                button.ForeColor = Color.White;
                button.FlatAppearance.MouseOverBackColor = Color.FromArgb(60, 163, 203);
                btn_down_3_list.Add(button);
                if (btn_down_3_list.Count >= 3)
                {
                    btn_down_3_list.RemoveAt(0);
                }
                if (btn_down_3_list.Count >= 2)
                {
                    btn_down_3_list[0].BackColor = Color.White;
                    btn_down_3_list[0].ForeColor = Color.FromArgb(51, 51, 51);
                    btn_down_3_list[1].ForeColor = Color.White;
                    btn_down_3_list[1].BackColor = Color.FromArgb(60, 163, 203);
                }
            };
            linkbutton.MouseMove += Linkbutton_3_MouseMove;
            linkbutton.MouseLeave += Linkbutton_3_MouseLeave;
            parent_control.Controls.Add(linkbutton);
            return linkbutton;
        }

        /// <summary>
        /// 新增 LinkButton(導覽列)
        /// </summary>
        private Button Add_Linkbutton_4(Control parent_control, string navigation)
        {
            // Same construction, wired to the fourth sidebar's handlers and btn_down_4_list.
            Button linkbutton = new Button();
            linkbutton.Height = 23;
            linkbutton.ForeColor = Color.FromArgb(51, 51, 51);
            linkbutton.BackColor = Color.Transparent;
            linkbutton.FlatStyle = FlatStyle.Flat;
            linkbutton.FlatAppearance.BorderColor = Color.White;
            linkbutton.FlatAppearance.BorderSize = 0;
            linkbutton.FlatAppearance.MouseDownBackColor = Color.FromArgb(60, 163, 203);
            linkbutton.FlatAppearance.MouseOverBackColor = Color.FromArgb(11, 82, 138);
            linkbutton.Font = new Font("Arial", 9f, FontStyle.Bold);
            linkbutton.Dock = DockStyle.Top;
            linkbutton.TextAlign = ContentAlignment.MiddleLeft;
            linkbutton.Text = navigation;
            linkbutton.Click += Navigationbutton_4_Click;
            linkbutton.MouseDown += (object sender, MouseEventArgs e) =>
            {
                var button = sender as Button;
                button.BackColor = Color.FromArgb(60, 163, 203);
                button.ForeColor = Color.White;
                btn_down_4_list.Add(button);
                if (btn_down_4_list.Count >= 3)
                {
                    // Unlike the other three sidebars, the pressed button's hover colour is
                    // changed here only when the list had reached three entries. The first two
                    // presses keep the (11, 82, 138) hover colour set at creation.
                    button.FlatAppearance.MouseOverBackColor = Color.FromArgb(60, 163, 203);
                    btn_down_4_list.RemoveAt(0);
                }
                if (btn_down_4_list.Count >= 2)
                {
                    btn_down_4_list[0].BackColor = Color.White;
                    btn_down_4_list[0].ForeColor = Color.FromArgb(51, 51, 51);
                    btn_down_4_list[1].ForeColor = Color.White;
                    btn_down_4_list[1].BackColor = Color.FromArgb(60, 163, 203);
                }
            };
            linkbutton.MouseMove += Linkbutton_4_MouseMove;
            linkbutton.MouseLeave += Linkbutton_4_MouseLeave;
            parent_control.Controls.Add(linkbutton);
            return linkbutton;
        }

        /// <summary>
        /// 滑鼠移動(導覽列)
        /// </summary>
        private void Linkbutton_1_MouseMove(object sender, EventArgs e)
        {
            // Raised on every mouse move over the button, so the text stays white for as long as
            // the pointer is on it.
            var button = sender as Button;
            button.ForeColor = Color.White;
        }

        /// <summary>
        /// 滑鼠移動(導覽列)
        /// </summary>
        private void Linkbutton_2_MouseMove(object sender, EventArgs e)
        {
            // Same hover text colour for the second sidebar.
            var button = sender as Button;
            button.ForeColor = Color.White;
        }

        /// <summary>
        /// 滑鼠移動(導覽列)
        /// </summary>
        private void Linkbutton_3_MouseMove(object sender, EventArgs e)
        {
            // Same hover text colour for the third sidebar.
            var button = sender as Button;
            button.ForeColor = Color.White;
        }

        /// <summary>
        /// 滑鼠移動(導覽列)
        /// </summary>
        private void Linkbutton_4_MouseMove(object sender, EventArgs e)
        {
            // Same hover text colour for the fourth sidebar.
            var button = sender as Button;
            button.ForeColor = Color.White;
        }

        /// <summary>
        /// 滑鼠離開(導覽列)
        /// </summary>
        private void Linkbutton_1_MouseLeave(object sender, EventArgs e)
        {
            // Leaving restores dark text on the button that was left, then repaints from the
            // history so a selected button does not keep that dark text. With one entry, that
            // entry is shown as selected. With [X, Y], X is plain and Y is selected. With [X, Y,
            // Z], as Home_Display can leave it, X is painted plain and Y selected, and then X is
            // dropped to leave [Y, Z] without repainting Z here.
            var button = sender as Button;
            button.ForeColor = Color.FromArgb(51, 51, 51);
            if (btn_down_1_list.Count == 1)
            {
                btn_down_1_list[0].ForeColor = Color.White;
                btn_down_1_list[0].BackColor = Color.FromArgb(60, 163, 203);
            }
            if (btn_down_1_list.Count >= 2)
            {
                btn_down_1_list[0].BackColor = Color.White;
                btn_down_1_list[0].ForeColor = Color.FromArgb(51, 51, 51);
                btn_down_1_list[1].ForeColor = Color.White;
                btn_down_1_list[1].BackColor = Color.FromArgb(60, 163, 203);
                if (btn_down_1_list.Count >= 3)
                {
                    btn_down_1_list.RemoveAt(0);
                }
            }
        }

        /// <summary>
        /// 滑鼠離開(導覽列)
        /// </summary>
        private void Linkbutton_2_MouseLeave(object sender, EventArgs e)
        {
            // Same leave-time repaint and trim for the second sidebar.
            var button = sender as Button;
            button.ForeColor = Color.FromArgb(51, 51, 51);
            if (btn_down_2_list.Count == 1)
            {
                btn_down_2_list[0].ForeColor = Color.White;
                btn_down_2_list[0].BackColor = Color.FromArgb(60, 163, 203);
            }
            if (btn_down_2_list.Count >= 2)
            {
                btn_down_2_list[0].BackColor = Color.White;
                btn_down_2_list[0].ForeColor = Color.FromArgb(51, 51, 51);
                btn_down_2_list[1].ForeColor = Color.White;
                btn_down_2_list[1].BackColor = Color.FromArgb(60, 163, 203);
                if (btn_down_2_list.Count >= 3)
                {
                    btn_down_2_list.RemoveAt(0);
                }
            }
        }

        /// <summary>
        /// 滑鼠離開(導覽列)
        /// </summary>
        private void Linkbutton_3_MouseLeave(object sender, EventArgs e)
        {
            // Same leave-time repaint and trim for the third sidebar.
            var button = sender as Button;
            button.ForeColor = Color.FromArgb(51, 51, 51);
            if (btn_down_3_list.Count == 1)
            {
                btn_down_3_list[0].ForeColor = Color.White;
                btn_down_3_list[0].BackColor = Color.FromArgb(60, 163, 203);
            }
            if (btn_down_3_list.Count >= 2)
            {
                btn_down_3_list[0].BackColor = Color.White;
                btn_down_3_list[0].ForeColor = Color.FromArgb(51, 51, 51);
                btn_down_3_list[1].ForeColor = Color.White;
                btn_down_3_list[1].BackColor = Color.FromArgb(60, 163, 203);
                if (btn_down_3_list.Count >= 3)
                {
                    btn_down_3_list.RemoveAt(0);
                }
            }
        }

        /// <summary>
        /// 滑鼠離開(導覽列)
        /// </summary>
        private void Linkbutton_4_MouseLeave(object sender, EventArgs e)
        {
            // Same leave-time repaint and trim for the fourth sidebar.
            var button = sender as Button;
            button.ForeColor = Color.FromArgb(51, 51, 51);
            if (btn_down_4_list.Count == 1)
            {
                btn_down_4_list[0].ForeColor = Color.White;
                btn_down_4_list[0].BackColor = Color.FromArgb(60, 163, 203);
            }
            if (btn_down_4_list.Count >= 2)
            {
                btn_down_4_list[0].BackColor = Color.White;
                btn_down_4_list[0].ForeColor = Color.FromArgb(51, 51, 51);
                btn_down_4_list[1].ForeColor = Color.White;
                btn_down_4_list[1].BackColor = Color.FromArgb(60, 163, 203);
                if (btn_down_4_list.Count >= 3)
                {
                    btn_down_4_list.RemoveAt(0);
                }
            }
        }

        /// <summary>
        /// 處理導覽列事件
        /// </summary>
        private void Handle_NavigationEvent_1(Button button, bool trigger_from_Button)
        {

            // Deselects the previous navigation button and its frame panel before selecting the
            // new pair. The reset restores the white background, dark text and (11, 82, 138) hover
            // colour that a freshly built entry has.
            if (last_navigation_button_1 != null)
            {
                last_navigation_button_1.BackColor = Color.White;
                last_navigation_button_1.ForeColor = Color.FromArgb(51, 51, 51);
                last_navigation_button_1.FlatAppearance.MouseOverBackColor = Color.FromArgb(11, 82, 138);
            }
            if (last_navigation_framepanel_1 != null)
            {
                last_navigation_framepanel_1.Set_Selected(false);
            }


            // The frame panel stays null when the button text is not a key in
            // dic_navigation_framepanel_1. It is still stored at the end, so the next call skips
            // the panel deselect.
            FramePanel framepanel = null;
            var navigation = button.Text;
            if (dic_navigation_framepanel_1.Keys.Contains(navigation))
            {
                framepanel = dic_navigation_framepanel_1[navigation];
                // Scrolling PANEL_COMMAND only when trigger_from_Button is true lets a caller pass
                // false to mark the panel selected without moving the view.
                if (trigger_from_Button)
                {
                    PANEL_COMMAND.ScrollControlIntoView(framepanel);
                }
                framepanel.Set_Selected(true);
            }

            // Applies the same selected colours and two-slot history as the mouse-down handler, so
            // a programmatic call highlights the button just as a press does.
            button.BackColor = Color.FromArgb(60, 163, 203);
            button.FlatAppearance.MouseOverBackColor = Color.FromArgb(60, 163, 203);
            button.ForeColor = Color.White;
            btn_down_1_list.Add(button);
            if (btn_down_1_list.Count >= 3)
            {
                btn_down_1_list.RemoveAt(0);
            }
            if (btn_down_1_list.Count >= 2)
            {
                btn_down_1_list[0].BackColor = Color.White;
                btn_down_1_list[0].ForeColor = Color.FromArgb(51, 51, 51);
                btn_down_1_list[1].ForeColor = Color.White;
                btn_down_1_list[1].BackColor = Color.FromArgb(60, 163, 203);
            }
            // The first character of the navigation name picks the initial-letter button; for
            // example, an entry named "Speed" syncs the "S" button. Empty text makes Substring
            // throw, and a letter missing from dic_initial_linkbutton_1 throws
            // KeyNotFoundException.
            var letter = navigation.Substring(0, 1);
            var initial_button = dic_initial_linkbutton_1[letter];
            Initialbutton_1_Event(initial_button);

            // Both are remembered so the next navigation event can undo this selection.
            last_navigation_button_1 = button;
            last_navigation_framepanel_1 = framepanel;
        }

        /// <summary>
        /// 處理導覽列事件
        /// </summary>
        private void Handle_NavigationEvent_2(Button button, bool trigger_from_Button)
        {

            // Same flow for the second sidebar, scrolling PANEL_COMMAND2 and using the second set
            // of dictionaries and history.
            if (last_navigation_button_2 != null)
            {
                last_navigation_button_2.BackColor = Color.White;
                last_navigation_button_2.ForeColor = Color.FromArgb(51, 51, 51);
                last_navigation_button_2.FlatAppearance.MouseOverBackColor = Color.FromArgb(11, 82, 138);
            }
            if (last_navigation_framepanel_2 != null)
            {
                last_navigation_framepanel_2.Set_Selected(false);
            }


            // As in the first sidebar, a name with no frame panel leaves this null and stores null
            // for the next deselect.
            FramePanel framepanel = null;
            var navigation = button.Text;
            if (dic_navigation_framepanel_2.Keys.Contains(navigation))
            {
                framepanel = dic_navigation_framepanel_2[navigation];
                if (trigger_from_Button)
                {
                    PANEL_COMMAND2.ScrollControlIntoView(framepanel);
                }
                framepanel.Set_Selected(true);
            }

            button.BackColor = Color.FromArgb(60, 163, 203);
            button.FlatAppearance.MouseOverBackColor = Color.FromArgb(60, 163, 203);
            button.ForeColor = Color.White;
            btn_down_2_list.Add(button);
            if (btn_down_2_list.Count >= 3)
            {
                btn_down_2_list.RemoveAt(0);
            }
            if (btn_down_2_list.Count >= 2)
            {
                btn_down_2_list[0].BackColor = Color.White;
                btn_down_2_list[0].ForeColor = Color.FromArgb(51, 51, 51);
                btn_down_2_list[1].ForeColor = Color.White;
                btn_down_2_list[1].BackColor = Color.FromArgb(60, 163, 203);
            }
            // Syncs the second sidebar's initial-letter highlight and throws on empty text or an
            // unknown letter, as in the first sidebar.
            var letter = navigation.Substring(0, 1);
            var initial_button = dic_initial_linkbutton_2[letter];
            Initialbutton_2_Event(initial_button);

            last_navigation_button_2 = button;
            last_navigation_framepanel_2 = framepanel;
        }
    }
}
