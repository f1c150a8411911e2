/*
 * Builds and switches between the four wizard tab pages and the four home tab pages of the main
 * form, and drives the left-hand navigation buttons on the home pages. Each operation preset
 * (First to Fourth) owns one tab pair and one numbered set of fields (lists, dictionaries,
 * last-clicked buttons), so the code is repeated once per preset. Wizard_Display and Home_Display
 * choose the tab for the current preset and then occupy, initialise or release the wizard controls
 * of all four presets. On the home pages, each navigation button is tracked through a two-entry
 * history list (btn_down_N_list), and its colours are recomputed from that list on mouse down,
 * mouse leave and navigation. Handle_NavigationEvent_N also selects the matching command panel and
 * highlights the related initial-letter button, so the two navigation bars stay in step.
 */
using System;
using System.Linq;
using SharedClass.ServerModels;
using ICSharpCode.SharpZipLib.Zip;
using CommandUC;
using CommandUC.Comm;
using CommandUC.Models;
using Communication;
using Communication.CommandModels;
using Communication.CommandModels.DataGridViewModel;
using Newtonsoft.Json.Linq;
using System.Net.Http.Headers;
using CommandUC.Models.Option;

using LanmeTec.Comm;
using LanmeTec.Controls;
using LanmeTec.Views;
using LanmeTec.Models;

using Newtonsoft.Json;
using Comm.Socket;
using Comm.Socket.Models;
using Communication.ActionModels;
using System.Net.Http;

using Torvanor_Protocol_Parser;
using Torvanor_Protocol_Parser.Comm;
using Torvanor_Protocol_Parser.Models;

using System.Windows.Forms;
using System.Drawing;

namespace LanmeTec
{
    public partial class MainForm_1920 : TForm
    {

        //清空精靈畫面
        private void Release_Wizard_Controls(OperationPreset opr_preset)
        {
            // Gathers every state that ExtForm needs to release one preset's wizard into a single
            // model, because Ext_Release_Wizard_Controls takes only one argument.
            Ext_Dic_Wizardcontrols_Model c = new Ext_Dic_Wizardcontrols_Model();

            // The preset tells the receiver which set of wizard controls is being released.
            c.preset = opr_preset;

            // The size, parent and point dictionaries of all four presets are passed on every
            // call, whatever the preset, so the receiver can pick the set it needs.
            c.dic_wizardcontrols_size_1 = this.dic_wizardcontrols_size_1;
            c.dic_wizardcontrols_size_2 = this.dic_wizardcontrols_size_2;
            c.dic_wizardcontrols_size_3 = this.dic_wizardcontrols_size_3;
            c.dic_wizardcontrols_size_4 = this.dic_wizardcontrols_size_4;

            c.dic_wizardcontrols_parent_1 = this.dic_wizardcontrols_parent_1;
            c.dic_wizardcontrols_parent_2 = this.dic_wizardcontrols_parent_2;
            c.dic_wizardcontrols_parent_3 = this.dic_wizardcontrols_parent_3;
            c.dic_wizardcontrols_parent_4 = this.dic_wizardcontrols_parent_4;

            c.dic_wizardcontrols_point_1 = this.dic_wizardcontrols_point_1;
            c.dic_wizardcontrols_point_2 = this.dic_wizardcontrols_point_2;
            c.dic_wizardcontrols_point_3 = this.dic_wizardcontrols_point_3;
            c.dic_wizardcontrols_point_4 = this.dic_wizardcontrols_point_4;

            // A new ExtForm is built for each call; this method keeps no reference to it
            // afterwards.
            new ExtForm().Ext_Release_Wizard_Controls(c);

        }
        //顯示精靈畫面
        private void Init_Wizard_Controls(Control parent_control, OperationPreset opr_preset)
        {
            // Hands the work to ExtForm; parent_control is the wizard centre panel of the same
            // preset, as Wizard_Display pairs them.
            new ExtForm().Ext_Init_Wizard_Controls(parent_control, opr_preset);

        }

        //顯示精靈頁面
        private void Wizard_Display()
        {
            
            // Hides the two separator panels, shows the wizard tab for the current preset, and
            // then occupies and initialises the wizard controls of all four presets, not only the
            // current one; every occupy call runs before any init call.
            PAN_SEPARATED_LINE1.Visible = false;
            PAN_SEPARATED_LINE2.Visible = false;

            //1.切換分頁顯示
            switch (this.preset)
            {
                case OperationPreset.First:
                    // Wizard pages use the even tab indexes: First→0, Second→2, Third→4, Fourth→6;
                    // Home_Display uses the odd index that follows each one. If the preset matches
                    // no case, the selected tab is left as it was.
                    this.TC_MAIN.SelectedIndex = 0;
                    break;
                case OperationPreset.Second:
                    this.TC_MAIN.SelectedIndex = 2;
                    break;
                case OperationPreset.Third:
                    this.TC_MAIN.SelectedIndex = 4;
                    break;
                case OperationPreset.Fourth:
                    this.TC_MAIN.SelectedIndex = 6;
                    break;
            }

            //2.佔位精靈內的所有控制項
            Occupy_Wizard_Controls(OperationPreset.First);
            Occupy_Wizard_Controls(OperationPreset.Second);
            Occupy_Wizard_Controls(OperationPreset.Third);
            Occupy_Wizard_Controls(OperationPreset.Fourth);

            //3.區塊化精靈內的所有控制項
            Init_Wizard_Controls(this.PANEL_WIZARDCENTER, OperationPreset.First);
            Init_Wizard_Controls(this.PANEL_WIZARDCENTER2, OperationPreset.Second);
            Init_Wizard_Controls(this.PANEL_WIZARDCENTER3, OperationPreset.Third);
            Init_Wizard_Controls(this.PANEL_WIZARDCENTER4, OperationPreset.Fourth);
        }

        //顯示基礎操作頁面
        private void Home_Display(bool is_change = false)
        {
            // Only a real switch to the home view clears quick-setup mode and applies the language
            // text again; a call with the default false skips both and only releases the controls
            // and changes the tab.
            if (is_change)
            {
                this.is_quicksetup = false;

                setWindowsText(is_change);//依照應用程式語系設定此控制項的視覺效果
            }


            //清除所有精靈內的所有控制項
            Release_Wizard_Controls(OperationPreset.First);
            Release_Wizard_Controls(OperationPreset.Second);
            Release_Wizard_Controls(OperationPreset.Third);
            Release_Wizard_Controls(OperationPreset.Fourth);

            //1.切換分頁顯示
            switch (this.preset)
            {
                // Home pages use the odd tab indexes: First→1, Second→3, Third→5, Fourth→7, each
                // one after its preset's wizard page.
                case OperationPreset.First:
                    this.TC_MAIN.SelectedIndex = 1;
                    break;
                case OperationPreset.Second:
                    this.TC_MAIN.SelectedIndex = 3;
                    break;
                case OperationPreset.Third:
                    this.TC_MAIN.SelectedIndex = 5;
                    break;
                case OperationPreset.Fourth:
                    this.TC_MAIN.SelectedIndex = 7;
                    break;
            }

            //2.點選導覽列上方的第一個功能列
            if (this.dic_navigation_linkbutton_1.Keys.Count > 0)
            {
                // Reverse().ToArray()[0] picks the last value in the dictionary's enumeration
                // order. PerformClick raises only Click, not MouseDown, so the highlight colours
                // and the entry in the down list that the MouseDown lambda would add are set by
                // hand in the next three lines.
                this.dic_navigation_linkbutton_1.Values.Reverse().ToArray()[0].PerformClick();
                this.dic_navigation_linkbutton_1.Values.Reverse().ToArray()[0].BackColor = Color.FromArgb(60, 163, 203);
                this.dic_navigation_linkbutton_1.Values.Reverse().ToArray()[0].ForeColor = Color.White;
                // This Add does not trim the list; the next MouseDown, MouseLeave or
                // Handle_NavigationEvent call drops the oldest entry once three are present.
                this.btn_down_1_list.Add(this.dic_navigation_linkbutton_1.Values.Reverse().ToArray()[0]);
            }
            // Navigation bars 2 to 4 get the same treatment through their own dictionaries and
            // down lists; each block runs only if its dictionary has keys, so an empty bar is
            // skipped.
            if (this.dic_navigation_linkbutton_2.Keys.Count > 0)
            {
                this.dic_navigation_linkbutton_2.Values.Reverse().ToArray()[0].PerformClick();
                this.dic_navigation_linkbutton_2.Values.Reverse().ToArray()[0].BackColor = Color.FromArgb(60, 163, 203);
                this.dic_navigation_linkbutton_2.Values.Reverse().ToArray()[0].ForeColor = Color.White;
                this.btn_down_2_list.Add(this.dic_navigation_linkbutton_2.Values.Reverse().ToArray()[0]);
            }
            if (this.dic_navigation_linkbutton_3.Keys.Count > 0)
            {
                this.dic_navigation_linkbutton_3.Values.Reverse().ToArray()[0].PerformClick();
                this.dic_navigation_linkbutton_3.Values.Reverse().ToArray()[0].BackColor = Color.FromArgb(60, 163, 203);
                this.dic_navigation_linkbutton_3.Values.Reverse().ToArray()[0].ForeColor = Color.White;
                this.btn_down_3_list.Add(this.dic_navigation_linkbutton_3.Values.Reverse().ToArray()[0]);
            }
            if (this.dic_navigation_linkbutton_4.Keys.Count > 0)
            {
                this.dic_navigation_linkbutton_4.Values.Reverse().ToArray()[0].PerformClick();
                this.dic_navigation_linkbutton_4.Values.Reverse().ToArray()[0].BackColor = Color.FromArgb(60, 163, 203);
                this.dic_navigation_linkbutton_4.Values.Reverse().ToArray()[0].ForeColor = Color.White;
                this.btn_down_4_list.Add(this.dic_navigation_linkbutton_4.Values.Reverse().ToArray()[0]);
            }
	    }


        //點選初始化導覽列1 '按鈕 事件
        private void Initialbutton_1_Click(object sender, EventArgs e)
        {
            // The clicked button's Text is the key, so button text and dictionary keys must match
            // exactly.
            Button btn_sender = sender as Button;
            string t = btn_sender.Text;

            //正向尋找對應的指令分頁
            string index = this.dic_initial_navigations_1[t][0];
            // The first element of the entry found for that text is the key of a navigation link
            // button, and clicking that button moves to the command that goes with this initial
            // button.
            this.dic_navigation_linkbutton_1[index].PerformClick();

            // The highlight is applied after the navigation click, so this initial button is the
            // one left highlighted.
            Initialbutton_1_Event(btn_sender);
        }
        //點選初始化導覽列2 '按鈕 事件
        private void Initialbutton_2_Click(object sender, EventArgs e)
        {
            // Same steps as Initialbutton_1_Click, using bar 2's dictionaries.
            Button btn_sender = sender as Button;
            string t = btn_sender.Text;

            //正向尋找對應的指令分頁
            string index = this.dic_initial_navigations_2[t][0];
            this.dic_navigation_linkbutton_2[index].PerformClick();

            Initialbutton_2_Event(btn_sender);
        }
        //點選初始化導覽列3 '按鈕 事件
        private void Initialbutton_3_Click(object sender, EventArgs e)
        {
            // Same steps as Initialbutton_1_Click, using bar 3's dictionaries.
            Button btn_sender = sender as Button;
            string t = btn_sender.Text;

            //正向尋找對應的指令分頁
            string index = this.dic_initial_navigations_3[t][0];
            this.dic_navigation_linkbutton_3[index].PerformClick();

            Initialbutton_3_Event(btn_sender);
        }
        //點選初始化導覽列4 '按鈕 事件
        private void Initialbutton_4_Click(object sender, EventArgs e)
        {
            // Same steps as Initialbutton_1_Click, using bar 4's dictionaries.
            Button btn_sender = sender as Button;
            string t = btn_sender.Text;

            //正向尋找對應的指令分頁
            string index = this.dic_initial_navigations_4[t][0];
            this.dic_navigation_linkbutton_4[index].PerformClick();

            Initialbutton_4_Event(btn_sender);
        }


        #region Initialbutton１事件
        private void Initialbutton_1_Event(Button button)
        {
            // Only one initial button per bar stays highlighted: the one stored from the previous
            // call gets its colours back before the new one is painted. On the first call the
            // field is null, so nothing is reset.
            if (this.last_initial_button_1 != null)
            {
                // A transparent back colour with the dark-blue hover colour is the unselected look
                // of an initial button.
                this.last_initial_button_1.BackColor = Color.Transparent;
                this.last_initial_button_1.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 66, 119);//滑鼠停留樣式
            }

            // If the same button is passed twice, it is first reset above and then painted again
            // here, so it stays highlighted.
            button.BackColor = Color.FromArgb(60, 163, 203);
            button.FlatAppearance.MouseOverBackColor = Color.FromArgb(60, 163, 203);//滑鼠停留樣式

            // Stored so that the next call can undo this highlight.
            this.last_initial_button_1 = button;
        }

        #endregion
        #region Initialbutton２事件
        /// <summary>
        /// Mirrors Initialbutton_1_Event for bar 2, with its own last_initial_button_2.
        /// </summary>
        private void Initialbutton_2_Event(Button button)
        {
            if (this.last_initial_button_2 != null)
            {
                this.last_initial_button_2.BackColor = Color.Transparent;
                this.last_initial_button_2.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 66, 119);//滑鼠停留樣式
            }

            button.BackColor = Color.FromArgb(60, 163, 203);
            button.FlatAppearance.MouseOverBackColor = Color.FromArgb(60, 163, 203);//滑鼠停留樣式

            this.last_initial_button_2 = button;
        }

        #endregion
        #region Initialbutton３事件
        /// <summary>
        /// Mirrors Initialbutton_1_Event for bar 3, with its own last_initial_button_3.
        /// </summary>
        private void Initialbutton_3_Event(Button button)
        {
            if (this.last_initial_button_3 != null)
            {
                this.last_initial_button_3.BackColor = Color.Transparent;
                this.last_initial_button_3.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 66, 119);//滑鼠停留樣式
            }

            button.BackColor = Color.FromArgb(60, 163, 203);
            button.FlatAppearance.MouseOverBackColor = Color.FromArgb(60, 163, 203);//滑鼠停留樣式

            this.last_initial_button_3 = button;
        }

        #endregion
        #region Initialbutton４事件
        /// <summary>
        /// Mirrors Initialbutton_1_Event for bar 4, with its own last_initial_button_4.
        /// </summary>
        private void Initialbutton_4_Event(Button button)
        {
            if (this.last_initial_button_4 != null)
            {
                this.last_initial_button_4.BackColor = Color.Transparent;
                this.last_initial_button_4.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 66, 119);//滑鼠停留樣式
            }

            button.BackColor = Color.FromArgb(60, 163, 203);
            button.FlatAppearance.MouseOverBackColor = Color.FromArgb(60, 163, 203);//滑鼠停留樣式

            this.last_initial_button_4 = button;
        }

        #endregion



        #region Linkbutton 新增 1, 2, 3, 4

        #region Linkbutton １
        /// <summary>
        /// Creates one 23-pixel flat navigation button with the given text, docks it at the top of
        /// parent_control and returns it so the caller can keep it, for example in a navigation
        /// dictionary.
        /// </summary>
        private Button Add_Linkbutton_1( Control parent_control, string navigation)
        {
            Button btn_sender = new Button();
            btn_sender.Height = 23;

            btn_sender.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            btn_sender.BackColor = Color.Transparent;
            btn_sender.FlatStyle = FlatStyle.Flat;
            btn_sender.FlatAppearance.BorderColor = Color.White;
            // A border size of zero removes the flat border, so docked buttons stack with no
            // visible gaps.
            btn_sender.FlatAppearance.BorderSize = 0; //功能選單寬度設定
            btn_sender.FlatAppearance.MouseDownBackColor = Color.FromArgb(60, 163, 203);//滑鼠按下樣式
            btn_sender.FlatAppearance.MouseOverBackColor = Color.FromArgb(11, 82, 138);//滑鼠停留樣式
            btn_sender.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);

            // With DockStyle.Top, each button added later is placed above the earlier ones, so the
            // on-screen order is the reverse of the order of the calls.
            btn_sender.Dock = DockStyle.Top;
            btn_sender.TextAlign = ContentAlignment.MiddleLeft;

            btn_sender.Text = navigation;

            // Click goes to the bar 1 navigation handler, while MouseDown below handles only
            // colours, so the visual state is updated as soon as the button is pressed.
            btn_sender.Click += new EventHandler(this.Navigationbutton_1_Click);
            // Keeps at most the last two pressed buttons. Example: press A → [A]; press B → [A,B],
            // A turns white and B blue; press C → [A,B,C], then the oldest is removed → [B,C], B
            // turns white and C blue.
            btn_sender.MouseDown += new MouseEventHandler((sender, e) =>
            {
                Button btn = sender as Button;

                btn.BackColor = Color.FromArgb(60, 163, 203);
                btn.ForeColor = System.Drawing.Color.White;
                btn.FlatAppearance.MouseOverBackColor = Color.FromArgb(60, 163, 203);//滑鼠停留樣式

                // The list is shared with Home_Display, the MouseLeave handler and
                // Handle_NavigationEvent_1, so any of them can add or trim entries.
                this.btn_down_1_list.Add(btn);

                // The trim runs before the recolouring, so the indexes 0 and 1 below always mean
                // the previous and the current button.
                if (this.btn_down_1_list.Count >= 3)
                { this.btn_down_1_list.RemoveAt(0); }
                // With only one entry there is no previous button to reset, so nothing more is
                // done.
                if (this.btn_down_1_list.Count >= 2)
                {
                    this.btn_down_1_list[0].BackColor = Color.White;
                    this.btn_down_1_list[0].ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
                    this.btn_down_1_list[1].ForeColor = System.Drawing.Color.White;
                    this.btn_down_1_list[1].BackColor = Color.FromArgb(60, 163, 203);
                }
            });

            // Hover turns the text white, and leaving restores it and paints the selection from
            // the down list again.
            btn_sender.MouseMove += new MouseEventHandler(this.Linkbutton_1_MouseMove);  //滑鼠移動到物件上
            btn_sender.MouseLeave += new EventHandler(this.Linkbutton_1_MouseLeave);    //滑鼠離開物件

            // The button joins parent_control's Controls here; the caller only gets the reference
            // back.
            parent_control.Controls.Add(btn_sender);
            return btn_sender;
        }
        #endregion
        #region Linkbutton ２
        /// <summary>
        /// Same construction as Add_Linkbutton_1, but Click, the hover handlers and the down list
        /// belong to bar 2.
        /// </summary>
        private Button Add_Linkbutton_2(Control parent_control, string navigation)
        {
            Button btn_sender = new Button();
            btn_sender.Height = 23;

            btn_sender.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            btn_sender.BackColor = Color.Transparent;
            btn_sender.FlatStyle = FlatStyle.Flat;
            btn_sender.FlatAppearance.BorderColor = Color.White;
            btn_sender.FlatAppearance.BorderSize = 0; //功能選單寬度設定
            btn_sender.FlatAppearance.MouseDownBackColor = Color.FromArgb(60, 163, 203);//滑鼠按下樣式
            btn_sender.FlatAppearance.MouseOverBackColor = Color.FromArgb(11, 82, 138);//滑鼠停留樣式
            btn_sender.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);

            btn_sender.Dock = DockStyle.Top;
            btn_sender.TextAlign = ContentAlignment.MiddleLeft;

            btn_sender.Text = navigation;

            btn_sender.Click += new EventHandler(this.Navigationbutton_2_Click);
            btn_sender.MouseDown += new MouseEventHandler((sender, e) =>
            {
                Button btn = sender as Button;

                btn.BackColor = Color.FromArgb(60, 163, 203);
                btn.ForeColor = System.Drawing.Color.White;
                btn.FlatAppearance.MouseOverBackColor = Color.FromArgb(60, 163, 203);//滑鼠停留樣式

                this.btn_down_2_list.Add(btn);

                if (this.btn_down_2_list.Count >= 3)
                { this.btn_down_2_list.RemoveAt(0); }
                if (this.btn_down_2_list.Count >= 2)
                {
                    this.btn_down_2_list[0].BackColor = Color.White;
                    this.btn_down_2_list[0].ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
                    this.btn_down_2_list[1].ForeColor = System.Drawing.Color.White;
                    this.btn_down_2_list[1].BackColor = Color.FromArgb(60, 163, 203);
                }
            });

            btn_sender.MouseMove += new MouseEventHandler(this.Linkbutton_2_MouseMove);  //滑鼠移動到物件上
            btn_sender.MouseLeave += new EventHandler(this.Linkbutton_2_MouseLeave);    //滑鼠離開物件

            parent_control.Controls.Add(btn_sender);
            return btn_sender;
        }
        #endregion
        #region Linkbutton ３
        /// <summary>
        /// Same construction as Add_Linkbutton_1, but Click, the hover handlers and the down list
        /// belong to bar 3.
        /// </summary>
        private Button Add_Linkbutton_3(Control parent_control, string navigation)
        {
            Button btn_sender = new Button();
            btn_sender.Height = 23;

            btn_sender.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            btn_sender.BackColor = Color.Transparent;
            btn_sender.FlatStyle = FlatStyle.Flat;
            btn_sender.FlatAppearance.BorderColor = Color.White;
            btn_sender.FlatAppearance.BorderSize = 0; //功能選單寬度設定
            btn_sender.FlatAppearance.MouseDownBackColor = Color.FromArgb(60, 163, 203);//滑鼠按下樣式
            btn_sender.FlatAppearance.MouseOverBackColor = Color.FromArgb(11, 82, 138);//滑鼠停留樣式
            btn_sender.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);

            btn_sender.Dock = DockStyle.Top;
            btn_sender.TextAlign = ContentAlignment.MiddleLeft;

            btn_sender.Text = navigation;

            btn_sender.Click += new EventHandler(this.Navigationbutton_3_Click);
            btn_sender.MouseDown += new MouseEventHandler((sender, e) =>
            {
                Button btn = sender as Button;

                btn.BackColor = Color.FromArgb(60, 163, 203);
                btn.ForeColor = System.Drawing.Color.White;
                btn.FlatAppearance.MouseOverBackColor = Color.FromArgb(60, 163, 203);//滑鼠停留樣式

                this.btn_down_3_list.Add(btn);

                if (this.btn_down_3_list.Count >= 3)
                { this.btn_down_3_list.RemoveAt(0); }
                if (this.btn_down_3_list.Count >= 2)
                {
                    this.btn_down_3_list[0].BackColor = Color.White;
                    this.btn_down_3_list[0].ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
                    this.btn_down_3_list[1].ForeColor = System.Drawing.Color.White;
                    this.btn_down_3_list[1].BackColor = Color.FromArgb(60, 163, 203);
                }
            });

            btn_sender.MouseMove += new MouseEventHandler(this.Linkbutton_3_MouseMove);  //滑鼠移動到物件上
            btn_sender.MouseLeave += new EventHandler(this.Linkbutton_3_MouseLeave);    //滑鼠離開物件

            parent_control.Controls.Add(btn_sender);
            return btn_sender;
        }
        #endregion
        #region Linkbutton ４
        /// <summary>
        /// Same construction as Add_Linkbutton_1 for bar 4, except that in the MouseDown lambda
        /// below the hover colour is set inside the trim branch.
        /// </summary>
        private Button Add_Linkbutton_4(Control parent_control, string navigation)
        {
            Button btn_sender = new Button();
            btn_sender.Height = 23;

            btn_sender.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            btn_sender.BackColor = Color.Transparent;
            btn_sender.FlatStyle = FlatStyle.Flat;
            btn_sender.FlatAppearance.BorderColor = Color.White;
            btn_sender.FlatAppearance.BorderSize = 0; //功能選單寬度設定
            btn_sender.FlatAppearance.MouseDownBackColor = Color.FromArgb(60, 163, 203);//滑鼠按下樣式
            btn_sender.FlatAppearance.MouseOverBackColor = Color.FromArgb(11, 82, 138);//滑鼠停留樣式
            btn_sender.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);

            btn_sender.Dock = DockStyle.Top;
            btn_sender.TextAlign = ContentAlignment.MiddleLeft;

            btn_sender.Text = navigation;

            btn_sender.Click += new EventHandler(this.Navigationbutton_4_Click);
            btn_sender.MouseDown += new MouseEventHandler((sender, e) =>
            {
                Button btn = sender as Button;

                btn.BackColor = Color.FromArgb(60, 163, 203);
                btn.ForeColor = System.Drawing.Color.White;

                this.btn_down_4_list.Add(btn);

                // Here the pressed button's hover colour is changed only when the list had reached
                // three entries, just before the oldest is removed.
                if (this.btn_down_4_list.Count >= 3)
                {
                    btn.FlatAppearance.MouseOverBackColor = Color.FromArgb(60, 163, 203);//滑鼠停留樣式
                    this.btn_down_4_list.RemoveAt(0);
                }
                if (this.btn_down_4_list.Count >= 2)
                {
                    this.btn_down_4_list[0].BackColor = Color.White;
                    this.btn_down_4_list[0].ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
                    this.btn_down_4_list[1].ForeColor = System.Drawing.Color.White;
                    this.btn_down_4_list[1].BackColor = Color.FromArgb(60, 163, 203);
                }
            });

            btn_sender.MouseMove += new MouseEventHandler(this.Linkbutton_4_MouseMove);  //滑鼠移動到物件上
            btn_sender.MouseLeave += new EventHandler(this.Linkbutton_4_MouseLeave);    //滑鼠離開物件

            parent_control.Controls.Add(btn_sender);
            return btn_sender;
        }
        #endregion
        #endregion

        #region 滑鼠移動到物件上
        /// <summary>
        /// Any mouse movement over a bar 1 link button turns its text white; the back colour is
        /// left to the flat hover style.
        /// </summary>
        private void Linkbutton_1_MouseMove(object sender, EventArgs e)
        {
            Button btn = sender as Button;

            btn.ForeColor = System.Drawing.Color.White;
        }
        private void Linkbutton_2_MouseMove(object sender, EventArgs e)
        {
            Button btn = sender as Button;

            btn.ForeColor = System.Drawing.Color.White;
        }
        private void Linkbutton_3_MouseMove(object sender, EventArgs e)
        {
            Button btn = sender as Button;

            btn.ForeColor = System.Drawing.Color.White;
        }
        private void Linkbutton_4_MouseMove(object sender, EventArgs e)
        {
            Button btn = sender as Button;

            btn.ForeColor = System.Drawing.Color.White;
        }

        #endregion
        #region 滑鼠離開物件
        /// <summary>
        /// Runs when the pointer leaves any bar 1 link button: first resets that button's text to
        /// dark grey, then paints the selection from btn_down_1_list again, so the selected button
        /// does not lose its white text when the pointer was over it.
        /// </summary>
        private void Linkbutton_1_MouseLeave(object sender, EventArgs e)
        {
            Button btn = sender as Button;

            btn.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);

            // A single entry is the only selection and is painted white on blue; an empty list
            // leaves only the text reset above.
            if (this.btn_down_1_list.Count == 1)
            {
                this.btn_down_1_list[0].ForeColor = System.Drawing.Color.White;
                this.btn_down_1_list[0].BackColor = Color.FromArgb(60, 163, 203);
            }
            else if (this.btn_down_1_list.Count >= 2)
            {
                // With two or more entries, index 0 is shown as unselected and index 1 as
                // selected.
                this.btn_down_1_list[0].BackColor = Color.White;
                this.btn_down_1_list[0].ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
                this.btn_down_1_list[1].ForeColor = System.Drawing.Color.White;
                this.btn_down_1_list[1].BackColor = Color.FromArgb(60, 163, 203);

                // If a fourth-free third entry is still present, for example one added by
                // Home_Display without a trim, the first two are recoloured and then the oldest is
                // dropped, leaving two entries.
                if (this.btn_down_1_list.Count >= 3)
                { this.btn_down_1_list.RemoveAt(0); }

                
            }
        }
        /// <summary>
        /// Same logic as Linkbutton_1_MouseLeave on btn_down_2_list.
        /// </summary>
        private void Linkbutton_2_MouseLeave(object sender, EventArgs e)
        {
            Button btn = sender as Button;

            btn.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);

            if (this.btn_down_2_list.Count == 1)
            {
                this.btn_down_2_list[0].ForeColor = System.Drawing.Color.White;
                this.btn_down_2_list[0].BackColor = Color.FromArgb(60, 163, 203);
            }
            else if (this.btn_down_2_list.Count >= 2)
            {
                this.btn_down_2_list[0].BackColor = Color.White;
                this.btn_down_2_list[0].ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
                this.btn_down_2_list[1].ForeColor = System.Drawing.Color.White;
                this.btn_down_2_list[1].BackColor = Color.FromArgb(60, 163, 203);
                if (this.btn_down_2_list.Count >= 3)
                { this.btn_down_2_list.RemoveAt(0); }
            }
        }
        /// <summary>
        /// Same logic as Linkbutton_1_MouseLeave on btn_down_3_list.
        /// </summary>
        private void Linkbutton_3_MouseLeave(object sender, EventArgs e)
        {
            Button btn = sender as Button;

            btn.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);

            if (this.btn_down_3_list.Count == 1)
            {
                this.btn_down_3_list[0].ForeColor = System.Drawing.Color.White;
                this.btn_down_3_list[0].BackColor = Color.FromArgb(60, 163, 203);
            }
            else if (this.btn_down_3_list.Count >= 2)
            {
                this.btn_down_3_list[0].BackColor = Color.White;
                this.btn_down_3_list[0].ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
                this.btn_down_3_list[1].ForeColor = System.Drawing.Color.White;
                this.btn_down_3_list[1].BackColor = Color.FromArgb(60, 163, 203);
                if (this.btn_down_3_list.Count >= 3)
                { this.btn_down_3_list.RemoveAt(0); }
            }

        }
        /// <summary>
        /// Same logic as Linkbutton_1_MouseLeave on btn_down_4_list.
        /// </summary>
        private void Linkbutton_4_MouseLeave(object sender, EventArgs e)
        {

            Button btn = sender as Button;

            btn.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);

            if (this.btn_down_4_list.Count == 1)
            {
                this.btn_down_4_list[0].ForeColor = System.Drawing.Color.White;
                this.btn_down_4_list[0].BackColor = Color.FromArgb(60, 163, 203);
            }
            else if (this.btn_down_4_list.Count >= 2)
            {
                this.btn_down_4_list[0].BackColor = Color.White;
                this.btn_down_4_list[0].ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
                this.btn_down_4_list[1].ForeColor = System.Drawing.Color.White;
                this.btn_down_4_list[1].BackColor = Color.FromArgb(60, 163, 203);
                if (this.btn_down_4_list.Count >= 3)
                { this.btn_down_4_list.RemoveAt(0); }
            }

        }
        #endregion

        #region 觸發導覽鍵 1, 2
        /// <summary>
        /// Makes button the current navigation entry of bar 1: undoes the previous button and
        /// command panel, selects and optionally scrolls to the panel keyed by the button's text,
        /// updates the down list, highlights the matching initial-letter button and then saves the
        /// new state. trigger_from_Button decides only whether PANEL_COMMAND scrolls.
        /// </summary>
        private void Handle_NavigationEvent_1(Button button, bool trigger_from_Button)
        {
            //(一)恢復前次點選的導覽鍵樣式
            if (this.last_navigation_button_1 != null)
            {
                // A white back colour with the darker hover colour is the unselected look of a
                // navigation button; it is applied only when a previous button is on record.
                this.last_navigation_button_1.BackColor = Color.White;
                this.last_navigation_button_1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
                this.last_navigation_button_1.FlatAppearance.MouseOverBackColor = Color.FromArgb(11, 82, 138);//滑鼠停留樣式
            }

            //(二)恢復前次顯示的指令畫面選取色塊
            if (this.last_navigation_framepanel_1 != null)
            {
                // The previously selected command panel is cleared before any new one is selected,
                // so at most one panel of bar 1 shows as selected.
                this.last_navigation_framepanel_1.Set_Selected(false);
            }

            //(三)重設變數
            FramePanel framepanel = null;
            string t = button.Text;
            // The button text is the panel key. When no panel matches, framepanel stays null,
            // nothing is selected or scrolled, and null is saved at the end, so the next call
            // skips the deselect step.
            if (this.dic_navigation_framepanel_1.Keys.Contains(t))
            {
                framepanel = this.dic_navigation_framepanel_1[t];

                //(四)自動捲動
                if (trigger_from_Button)
                    this.PANEL_COMMAND.ScrollControlIntoView(framepanel);

                //(五)設置g當前顯示指令畫面為選取狀態
                framepanel.Set_Selected(true);
            }

            //(六)改變按鈕點選樣式
            button.BackColor = Color.FromArgb(60, 163, 203);
            button.FlatAppearance.MouseOverBackColor = Color.FromArgb(60, 163, 203);//滑鼠停留樣式
            button.ForeColor = System.Drawing.Color.White;


            //(六.a)改變按鈕點選樣式 - 存放
            this.btn_down_1_list.Add(button);

            // Same two-entry rule as the MouseDown lambda: with the list at three, the oldest
            // entry is dropped, then index 0 is painted unselected and index 1 selected.
            if (this.btn_down_1_list.Count >= 3)
            { this.btn_down_1_list.RemoveAt(0); }

            if (this.btn_down_1_list.Count >= 2)
            {
                this.btn_down_1_list[0].BackColor = Color.White;
                this.btn_down_1_list[0].ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
                    
                this.btn_down_1_list[1].ForeColor = System.Drawing.Color.White;
                this.btn_down_1_list[1].BackColor = Color.FromArgb(60, 163, 203);
            }


            //(七)選染按鈕樣式
            string ini_key = t.Substring(0, 1);
            // The first character of the button text is the key of the initial button for this
            // entry, so the text must not be empty, because Substring(0, 1) throws on an empty
            // string. Calling Initialbutton_1_Event keeps the initial bar's highlight on the same
            // letter.
            Button btn = this.dic_initial_linkbutton_1[ini_key];
            this.Initialbutton_1_Event(btn);


            //(八)確定執行完成後，記錄指令分頁及其按鈕物件
            this.last_navigation_button_1 = button;
            // Saved only at the end, so the reset steps at the start of the next call work on this
            // button and panel; the saved panel can be null.
            this.last_navigation_framepanel_1 = framepanel;
        }
        /// <summary>
        /// Mirrors Handle_NavigationEvent_1 for bar 2, using the bar 2 dictionaries, down list,
        /// last-state fields and PANEL_COMMAND2 for scrolling.
        /// </summary>
        private void Handle_NavigationEvent_2(Button button, bool trigger_from_Button)
        {
            //(一)恢復前次點選的導覽鍵樣式
            if (this.last_navigation_button_2 != null)
            {
                this.last_navigation_button_2.BackColor = Color.White;
                this.last_navigation_button_2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
                this.last_navigation_button_2.FlatAppearance.MouseOverBackColor = Color.FromArgb(11, 82, 138);//滑鼠停留樣式
            }

            //(二)恢復前次顯示的指令畫面選取色塊
            if (this.last_navigation_framepanel_2 != null)
            {
                this.last_navigation_framepanel_2.Set_Selected(false);
            }

            //(三)重設變數
            FramePanel framepanel = null;
            string t = button.Text;
            // When the text matches no panel key, no panel is selected or scrolled, and the saved
            // panel becomes null.
            if (this.dic_navigation_framepanel_2.Keys.Contains(t))
            {
                framepanel = this.dic_navigation_framepanel_2[t];

                //(四)自動捲動
                if (trigger_from_Button)
                    this.PANEL_COMMAND2.ScrollControlIntoView(framepanel);

                //(五)設置g當前顯示指令畫面為選取狀態
                framepanel.Set_Selected(true);
            }

            //(六)改變按鈕點選樣式
            button.BackColor = Color.FromArgb(60, 163, 203);
            button.FlatAppearance.MouseOverBackColor = Color.FromArgb(60, 163, 203);//滑鼠停留樣式
            button.ForeColor = System.Drawing.Color.White;

            //(六.a)改變按鈕點選樣式 - 存放
            this.btn_down_2_list.Add(button);

            // The oldest of three entries is dropped before recolouring, so indexes 0 and 1 are
            // the previous and the current button.
            if (this.btn_down_2_list.Count >= 3)
            { this.btn_down_2_list.RemoveAt(0); }

            if (this.btn_down_2_list.Count >= 2)
            {
                this.btn_down_2_list[0].BackColor = Color.White;
                this.btn_down_2_list[0].ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);

                this.btn_down_2_list[1].ForeColor = System.Drawing.Color.White;
                this.btn_down_2_list[1].BackColor = Color.FromArgb(60, 163, 203);
            }

            //(七)選染按鈕樣式
            string ini_key = t.Substring(0, 1);
            // The first letter of the text is the key of the initial button, so the text must not
            // be empty; the bar 2 initial highlight then follows this navigation.
            Button btn = this.dic_initial_linkbutton_2[ini_key];
            this.Initialbutton_2_Event(btn);


            //(八)確定執行完成後，記錄指令分頁及其按鈕物件
            this.last_navigation_button_2 = button;
            // Saving the button and the panel last lets the next call restore exactly what this
            // call highlighted.
            this.last_navigation_framepanel_2 = framepanel;
        }

        #endregion
    }
}
