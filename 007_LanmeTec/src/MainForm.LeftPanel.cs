/*
 * Runs the main form's left navigation area: a search history kept for each preset and shown under
 * a "History" menu entry, handlers for a row of picture boxes, and a floating popup
 * (panelControl_Menu). The popup shows either a search box with matching navigation entries or the
 * child entries of one navigation item. LeftPanelControl creates the popup, a hidden search icon
 * and two 16x32 toggle pictures once, and LeftPanelControlLocation places them for the current
 * size type and fold state. Keywords go through AddSearchKeyWord into a bounded list per preset,
 * and SetMenuHistory then writes that list into the menu. Each popup row carries a
 * PanelControlMenuModel in its Tag, and clicking the row sends the model's text to that preset's
 * search handler.
 */
using CommandUC;
using CommandUC.Comm;
using CommandUC.Component;
using CommandUC.Models;
using SharedClass.Helpers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using LanmeTec.Controls;

namespace LanmeTec
{
    public partial class MainForm : TForm
    {
        /// <summary>
        /// Writes the current preset's keyword history into the children of every menu item whose
        /// Text is "History", inside that preset's navigation panel, newest keyword first.
        /// </summary>
        private void SetMenuHistory()
        {
            // Working copy, so that reversing and consuming entries here never changes the stored
            // keyword list.
            List<string> ls = new List<string>();

            // Each case does the same work with its own keyword list and navigation panel: Preset0
            // uses searchKeyWordList1 and PAN_NAVIGATION, up to Preset3 with searchKeyWordList4
            // and PAN_NAVIGATION4. A preset outside these four changes nothing.
            switch (preset)
            {
                case OperationPreset.Preset0:

                    ls.AddRange(searchKeyWordList1);
                    // AddSearchKeyWord appends new keywords at the end, so reversing puts the
                    // newest first. Example: stored [a, b, c] becomes [c, b, a], and the first
                    // child shows c.
                    ls.Reverse();
                    foreach (var obj in PAN_NAVIGATION.Controls)
                    {
                        if (obj is MENU)
                        {
                            // ls is shared by every matching "History" item and every MENU
                            // control. If there are two, the second only gets the keywords the
                            // first did not use.
                            foreach (MenuItemModel m in ((MENU)obj).DataSource.Where(w => w.Text == "History"))
                            {
                                foreach (MenuItemModel i in m.Childrens)
                                {
                                    // When the keywords run out, the rest of the children keep
                                    // their old Text and visibility. Example: 3 keywords and 5
                                    // children fill the first 3 and leave the last 2 untouched.
                                    if (ls.Count <= 0)
                                    {
                                        break;
                                    }
                                    // Takes the head of the list, shows the row, then removes the
                                    // head, so the next child gets the next newer keyword.
                                    i.Text = ls.FirstOrDefault();
                                    i.IsHideRows = false;
                                    ls.RemoveAt(0);
                                }
                            }
                        }
                    }

                    break;
                case OperationPreset.Preset1:
                    ls.AddRange(searchKeyWordList2);
                    ls.Reverse();
                    foreach (var obj in PAN_NAVIGATION2.Controls)
                    {
                        if (obj is MENU)
                        {
                            foreach (MenuItemModel m in ((MENU)obj).DataSource.Where(w => w.Text == "History"))
                            {
                                foreach (MenuItemModel i in m.Childrens)
                                {
                                    if (ls.Count <= 0)
                                    {
                                        break;
                                    }
                                    i.Text = ls.FirstOrDefault();
                                    i.IsHideRows = false;
                                    ls.RemoveAt(0);
                                }
                            }
                        }
                    }
                    break;
                case OperationPreset.Preset2:
                    ls.AddRange(searchKeyWordList3);
                    ls.Reverse();
                    foreach (var obj in PAN_NAVIGATION3.Controls)
                    {
                        if (obj is MENU)
                        {
                            foreach (MenuItemModel m in ((MENU)obj).DataSource.Where(w => w.Text == "History"))
                            {
                                foreach (MenuItemModel i in m.Childrens)
                                {
                                    if (ls.Count <= 0)
                                    {
                                        break;
                                    }
                                    i.Text = ls.FirstOrDefault();
                                    i.IsHideRows = false;
                                    ls.RemoveAt(0);
                                }
                            }
                        }
                    }
                    break;
                case OperationPreset.Preset3:
                    ls.AddRange(searchKeyWordList4);
                    ls.Reverse();
                    foreach (var obj in PAN_NAVIGATION4.Controls)
                    {
                        if (obj is MENU)
                        {
                            foreach (MenuItemModel m in ((MENU)obj).DataSource.Where(w => w.Text == "History"))
                            {
                                foreach (MenuItemModel i in m.Childrens)
                                {
                                    if (ls.Count <= 0)
                                    {
                                        break;
                                    }
                                    i.Text = ls.FirstOrDefault();
                                    i.IsHideRows = false;
                                    ls.RemoveAt(0);
                                }
                            }
                        }
                    }
                    break;
            }
            // Empties the working copy only, not the stored list.
            ls.Clear();
        }

        /// <summary>
        /// Adds keyWord to the current preset's history as a bounded first-in, first-out list, then
        /// refreshes the menu. Duplicates are not filtered, so the same keyword can appear more
        /// than once.
        /// </summary>
        private void AddSearchKeyWord(string keyWord)
        {
            switch (preset)
            {
                case OperationPreset.Preset0:
                    // At the limit, the oldest entry (index 0) is dropped before appending.
                    // Example: with searchKeyWordCount 5 and a full list [k1..k5], adding k6 gives
                    // [k2..k6]. With an empty list, this only works if searchKeyWordCount is at
                    // least 1, because RemoveAt(0) on an empty list throws.
                    if (searchKeyWordList1.Count >= searchKeyWordCount)
                    {
                        searchKeyWordList1.RemoveAt(0);
                    }
                    searchKeyWordList1.Add(keyWord);
                    break;
                case OperationPreset.Preset1:
                    if (searchKeyWordList2.Count >= searchKeyWordCount)
                    {
                        searchKeyWordList2.RemoveAt(0);
                    }
                    searchKeyWordList2.Add(keyWord);
                    break;
                case OperationPreset.Preset2:
                    if (searchKeyWordList3.Count >= searchKeyWordCount)
                    {
                        searchKeyWordList3.RemoveAt(0);
                    }
                    searchKeyWordList3.Add(keyWord);
                    break;
                case OperationPreset.Preset3:
                    if (searchKeyWordList4.Count >= searchKeyWordCount)
                    {
                        searchKeyWordList4.RemoveAt(0);
                    }
                    searchKeyWordList4.Add(keyWord);
                    break;
            }
            // Runs after the list has changed, so the History children show the new keyword
            // straight away.
            SetMenuHistory();
        }

        /// <summary>
        /// Each of the first four picture-box handlers opens a fixed web address through
        /// StaticPublicHelpers.ProcessStart with EnmProcessStartType.Browser.
        /// </summary>
        private void PIC_LEFT_BOTTOM_IMG1_Click(Object sender, System.EventArgs e)
        {
            StaticPublicHelpers.ProcessStart("http://www.vendor.example/", "", "", EnmProcessStartType.Browser);
        }

        private void PIC_LEFT_BOTTOM_IMG2_Click(Object sender, System.EventArgs e)
        {
            StaticPublicHelpers.ProcessStart("https://www.linkedin.com/company/example-company/", "", "", EnmProcessStartType.Browser);
        }

        private void PIC_LEFT_BOTTOM_IMG3_Click(Object sender, System.EventArgs e)
        {
            StaticPublicHelpers.ProcessStart("https://www.youtube.com/channel/EXAMPLE_CHANNEL_ID", "", "", EnmProcessStartType.Browser);
        }

        private void PIC_LEFT_BOTTOM_IMG4_Click(Object sender, System.EventArgs e)
        {
            StaticPublicHelpers.ProcessStart("https://www.facebook.com/examplecompany", "", "", EnmProcessStartType.Browser);
        }

        /// <summary>
        /// Passes no target at all, only the Logs start type, so what opens is decided inside
        /// ProcessStart.
        /// </summary>
        private void PIC_LEFT_BOTTOM_IMG5_Click(Object sender, System.EventArgs e)
        {
            StaticPublicHelpers.ProcessStart("", "", "", EnmProcessStartType.Logs);
        }

        /// <summary>
        /// Opens DeviceInfo as a modal dialog for this form and its current size type. The click
        /// waits until the dialog closes.
        /// </summary>
        private void PIC_LEFT_BOTTOM_IMG6_Click(Object sender, System.EventArgs e)
        {
            DeviceInfo dif = new DeviceInfo(this, defaultCurrentSizeType);
            dif.ShowDialog();
        }

        /// <summary>
        /// Creates the popup panel, the search icon and the two toggle pictures, wires their events
        /// and adds them to their containers. This must run before LeftPanelControlLocation or any
        /// popup builder, because those use these fields.
        /// </summary>
        private void LeftPanelControl()
        {
            panelControl_Menu = new Panel();
            // The popup starts hidden. Only LeftPanelControlSearch_Click and RightPanelControlMenu
            // make it visible.
            panelControl_Menu.Visible = false;

            panelControl_Search = new PictureBox();
            panelControl_Search.Image = LanmeTec.Properties.Resources.search;
            panelControl_Search.Dock = DockStyle.None;
            panelControl_Search.BorderStyle = System.Windows.Forms.BorderStyle.None;
            panelControl_Search.SizeMode = PictureBoxSizeMode.Normal;
            panelControl_Search.BackColor = Color.Transparent;
            panelControl_Search.Cursor = Cursors.Hand;
            // Hidden here. Its location is only set by LeftPanelControlLocation while the panel is
            // folded.
            panelControl_Search.Visible = false;
            panelControl_Search.Click += LeftPanelControlSearch_Click;

            panelControl_PictureBox_1 = new PictureBox();
            panelControl_PictureBox_1.Image = LanmeTec.Properties.Resources.panel_control_normal_1_1050;
            panelControl_PictureBox_1.Size = new Size(16, 32);
            panelControl_PictureBox_1.Dock = DockStyle.None;
            panelControl_PictureBox_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            panelControl_PictureBox_1.SizeMode = PictureBoxSizeMode.Normal;
            panelControl_PictureBox_1.BackColor = Color.Transparent;
            panelControl_PictureBox_1.Cursor = Cursors.Hand;


            panelControl_PictureBox_2 = new PictureBox();
            panelControl_PictureBox_2.Image = LanmeTec.Properties.Resources.panel_control_normal_2_1050;
            panelControl_PictureBox_2.Size = new Size(16, 32);
            panelControl_PictureBox_2.Dock = DockStyle.None;
            panelControl_PictureBox_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            panelControl_PictureBox_2.SizeMode = PictureBoxSizeMode.Normal;
            panelControl_PictureBox_2.BackColor = Color.Transparent;
            panelControl_PictureBox_2.Cursor = Cursors.Hand;

            // Runs only after all three controls exist, because it sets Location on each of them
            // and would fail on an unassigned field.
            LeftPanelControlLocation();

            // Both toggles share the same handlers, so those handlers have to tell the two apart
            // from the sender.
            panelControl_PictureBox_1.MouseMove += PanelControl_MouseMove;
            panelControl_PictureBox_1.MouseLeave += PanelControl_MouseLeave;
            panelControl_PictureBox_1.Click += PanelControl_Click;

            panelControl_PictureBox_2.MouseMove += PanelControl_MouseMove;
            panelControl_PictureBox_2.MouseLeave += PanelControl_MouseLeave;
            panelControl_PictureBox_2.Click += PanelControl_Click;

            // The search icon goes in the left header, toggle 1 in the left panel, and toggle 2
            // and the popup in the main body.
            this.PAN_LEFT_HEAD.Controls.Add(panelControl_Search);
            this.PAN_MAIN_LEFT.Controls.Add(panelControl_PictureBox_1);
            this.PAN_MAIN_BODY.Controls.Add(panelControl_PictureBox_2);
            this.PAN_MAIN_BODY.Controls.Add(panelControl_Menu);

            // The order of BringToFront sets the z-order. The popup is raised last, so in
            // PAN_MAIN_BODY it draws above toggle 2.
            panelControl_PictureBox_1.BringToFront();
            panelControl_PictureBox_2.BringToFront();
            panelControl_Menu.BringToFront();

            // The 3 ms timer for the animated unfold exists only when isSlowUnfold is set.
            // Otherwise timerUnfold is not created here.
            if (isSlowUnfold)
            {
                timerUnfold = new Timer() { Interval = 3 };
                timerUnfold.Tick += timerUnfold_Tick;
            }

            // With quick setup enabled, both toggles are hidden through setControlVisible right
            // after they are created.
            if (StaticParams.is_quicksetup_enabled)
            {
                this.setControlVisible(panelControl_PictureBox_1, false);
                this.setControlVisible(panelControl_PictureBox_2, false);
            }
        }

        /// <summary>
        /// Places the toggles, and the search icon when folded, from fixed pixel points for each
        /// size type and fold state. Toggle 2 is always at x 0, and only toggle 1 moves
        /// horizontally. Example at size 1050: unfolded (204, 445), folded (18, 445). Any other
        /// size type leaves all locations as they were.
        /// </summary>
        private void LeftPanelControlLocation()
        {
            if (defaultCurrentSizeType == EnmCurrentSize.CurrentSize1050)
            {
                // In the unfolded state the search icon is not moved, so it keeps its last
                // position.
                if (isUnfold)
                {
                    panelControl_PictureBox_1.Location = new System.Drawing.Point(204, 445);
                    panelControl_PictureBox_2.Location = new System.Drawing.Point(0, 445);
                }
                else
                {
                    panelControl_PictureBox_1.Location = new System.Drawing.Point(18, 445);
                    panelControl_PictureBox_2.Location = new System.Drawing.Point(0, 445);
                    panelControl_Search.Location = new Point(11, 14);
                }
            }
            else if (defaultCurrentSizeType == EnmCurrentSize.CurrentSize1440)
            {
                if (isUnfold)
                {
                    panelControl_PictureBox_1.Location = new System.Drawing.Point(224, 431);
                    panelControl_PictureBox_2.Location = new System.Drawing.Point(0, 431);
                }
                else
                {
                    panelControl_PictureBox_1.Location = new System.Drawing.Point(29, 431);
                    panelControl_PictureBox_2.Location = new System.Drawing.Point(0, 431);
                    panelControl_Search.Location = new Point(16, 14);
                }
            }
            else if (defaultCurrentSizeType == EnmCurrentSize.CurrentSize1920)
            {
                if (isUnfold)
                {
                    panelControl_PictureBox_1.Location = new System.Drawing.Point(284, 800);
                    panelControl_PictureBox_2.Location = new System.Drawing.Point(0, 800);
                }
                else
                {
                    panelControl_PictureBox_1.Location = new System.Drawing.Point(37, 800);
                    panelControl_PictureBox_2.Location = new System.Drawing.Point(0, 800);
                    panelControl_Search.Location = new Point(22, 14);
                }
            }
        }

        /// <summary>
        /// Rebuilds the popup as a single search row: clears old content, shows the popup, and adds
        /// a list holding a SearchTextBox sized for the current screen.
        /// </summary>
        private void LeftPanelControlSearch_Click(object sender, EventArgs e)
        {
            panelControl_Menu.Controls.Clear();
            panelControl_Menu.Visible = true;

            FlowLayoutPanel flp = new FlowLayoutPanel();
            // The "flp_search_" prefix is how SEARCHBOX_Other_SearchChangedEvent finds this list
            // again to add result rows. The GUID without hyphens keeps each name unique.
            flp.Name = "flp_search_" + Guid.NewGuid().ToString().Replace("-", "");
            flp.Dock = DockStyle.Fill;
            flp.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            flp.BackColor = System.Drawing.Color.FromArgb(22, 77, 120);
            flp.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);

            int defaultWidth = 0;
            int defaultHeight = 0;
            int defaultTotalHeight = 0;
            // Font size starts at 15 pixels converted to points. Only size 1920 uses 16. A size
            // type outside the three listed keeps width and height at 0, which gives a zero-size
            // popup.
            System.Drawing.Font defaultFont = new System.Drawing.Font(EnmHelper.GetEnumDescription(EnmFamilyName.AlibabaSans), StaticPublicHelpers.ConversionPixelToPoint(15));
            if (defaultCurrentSizeType == EnmCurrentSize.CurrentSize1050)
            {
                defaultWidth = 220;
                defaultHeight = 38;
                defaultFont = new Font(EnmHelper.GetEnumDescription(EnmFamilyName.AlibabaSans), StaticPublicHelpers.ConversionPixelToPoint(15));
            }
            else if (defaultCurrentSizeType == EnmCurrentSize.CurrentSize1440)
            {
                defaultWidth = 240;
                defaultHeight = 52;
                defaultFont = new Font(EnmHelper.GetEnumDescription(EnmFamilyName.AlibabaSans), StaticPublicHelpers.ConversionPixelToPoint(15));
            }
            else if (defaultCurrentSizeType == EnmCurrentSize.CurrentSize1920)
            {
                defaultWidth = 300;
                defaultHeight = 60;
                defaultFont = new Font(EnmHelper.GetEnumDescription(EnmFamilyName.AlibabaSans), StaticPublicHelpers.ConversionPixelToPoint(16));
            }
            // The popup starts one row tall. Example at size 1440: 240x52.
            defaultTotalHeight += defaultHeight;

            SearchTextBox searchTextBox = new SearchTextBox();
            searchTextBox.Dock = DockStyle.Fill;
            searchTextBox.Font = defaultFont;
            searchTextBox.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // Every text change in this box runs the one-argument overload, which adds result rows
            // below this search row.
            searchTextBox.SearchChangedEvent += SEARCHBOX_Other_SearchChangedEvent;
            searchTextBox.MouseMove += panelControlRight_MouseMove;
            searchTextBox.SetImageLocationOffsetY(5);
            searchTextBox.SetClearImageLocationOffsetY(5);
            searchTextBox.SetTextLocationOffsetY(5);

            Panel panel = new Panel();
            panel.Dock = DockStyle.Top;
            panel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            panel.Size = new System.Drawing.Size(defaultWidth, defaultHeight);
            panel.MouseMove += panelControlRight_MouseMove;
            panel.MouseLeave += panelControlRight_MouseLeave;
            panel.Controls.Add(searchTextBox);
            flp.Controls.Add(panel);

            panelControl_Menu.Size = new System.Drawing.Size(defaultWidth, defaultTotalHeight);
            panelControl_Menu.Controls.Add(flp);
            // Keeps the current X and moves the popup to the top of its container.
            panelControl_Menu.Location = new System.Drawing.Point(panelControl_Menu.Location.X, 0);
        }

        /// <summary>
        /// Forwards a search box change to the full overload with isAddSearchKeyWord true and the
        /// other flags at their defaults.
        /// </summary>
        private void SEARCHBOX_Other_SearchChangedEvent(string context)
        {
            SEARCHBOX_Other_SearchChangedEvent(context, true);
        }
        /// <summary>
        /// Fills the search popup with the navigation names that match context and are also child
        /// entries. Blank or whitespace context matches nothing, so every result row is removed and
        /// only the search row stays.
        /// </summary>
        private void SEARCHBOX_Other_SearchChangedEvent(string context, bool isAddSearchKeyWord = true, bool isClickNavigation = false, bool isResetScrollBar = true)
        {
            List<string> matchedListRoot = new List<string>();
            List<string> matchedList = new List<string>();
            if (!string.IsNullOrWhiteSpace(context))
            {
                // list_navigations_keyword gives the candidate names for the current preset. Only
                // non-blank text is searched.
                matchedListRoot = list_navigations_keyword(context, preset, false);
            }
            List<string> list_child = new List<string>();
            List<string> list_navigations_2 = new List<string>();
            list_navigations_2 = UCStaticParams.list_navigations_2;
            // Collects every name in UCStaticParams.list_navigations_2 that appears as a non-blank
            // value under any parent in dic_navigation_parent, so only child entries can appear as
            // results.
            foreach (var item in UCStaticParams.dic_navigation_parent)
            {
                foreach (var itemkey in item.Value)
                {
                    if (!string.IsNullOrWhiteSpace(itemkey))
                    {
                        foreach (string t in list_navigations_2.Where(w => w == itemkey))
                        {
                            list_child.Add(t);
                        }
                    }
                }
            }
            // Keeps matchedListRoot's order, drops names that are not child entries, then removes
            // repeats. Example: root [A, B, A] with only A a child gives [A, A], then [A].
            if (matchedListRoot != null && matchedListRoot.Count > 0
                && list_child != null && list_child.Count > 0)
            {
                foreach (var item in matchedListRoot)
                {
                    if (list_child.Exists(w => w == item))
                    {
                        matchedList.Add(item);
                    }
                }
                matchedList = matchedList.Distinct().ToList();
            }
            // matchedList is created non-null above and only replaced by a new list, so this block
            // always runs, even for zero matches.
            if (matchedList != null)
            {
                FlowLayoutPanel flp = new FlowLayoutPanel();
                // Finds the list created by LeftPanelControlSearch_Click by its name prefix. If
                // the popup holds a submenu list instead, a fresh empty list is used and added at
                // the end.
                foreach (var ctrol in panelControl_Menu.Controls)
                {
                    if (ctrol is System.Windows.Forms.FlowLayoutPanel && (ctrol as System.Windows.Forms.FlowLayoutPanel).Name.StartsWith("flp_search_"))
                    {
                        flp = ctrol as System.Windows.Forms.FlowLayoutPanel;
                        break;
                    }
                }

                // Same size table and font choice as LeftPanelControlSearch_Click. The row height
                // here must match that one so the popup height adds up.
                int defaultWidth = 0;
                int defaultHeight = 0;
                int defaultTotalHeight = 0;
                System.Drawing.Font defaultFont = new System.Drawing.Font(EnmHelper.GetEnumDescription(EnmFamilyName.AlibabaSans), StaticPublicHelpers.ConversionPixelToPoint(15));
                if (defaultCurrentSizeType == EnmCurrentSize.CurrentSize1050)
                {
                    defaultWidth = 220;
                    defaultHeight = 38;
                    defaultFont = new Font(EnmHelper.GetEnumDescription(EnmFamilyName.AlibabaSans), StaticPublicHelpers.ConversionPixelToPoint(15));
                }
                else if (defaultCurrentSizeType == EnmCurrentSize.CurrentSize1440)
                {
                    defaultWidth = 240;
                    defaultHeight = 52;
                    defaultFont = new Font(EnmHelper.GetEnumDescription(EnmFamilyName.AlibabaSans), StaticPublicHelpers.ConversionPixelToPoint(15));
                }
                else if (defaultCurrentSizeType == EnmCurrentSize.CurrentSize1920)
                {
                    defaultWidth = 300;
                    defaultHeight = 60;
                    defaultFont = new Font(EnmHelper.GetEnumDescription(EnmFamilyName.AlibabaSans), StaticPublicHelpers.ConversionPixelToPoint(16));
                }
                defaultTotalHeight += defaultHeight;

                // Rows from an earlier query are removed so only the search box row remains.
                while (flp.Controls.Count > 1)
                {
                    // Disposing a child control also removes it from the Controls collection,
                    // which lowers Count and ends the loop. Index 0, the search row, is never
                    // touched.
                    flp.Controls[flp.Controls.Count - 1].Dispose();
                }

                // Adds one row per match: a Label filling a Panel, both tagged with the same
                // model.
                foreach (string item in matchedList)
                {
                    PanelControlMenuModel menud = new PanelControlMenuModel();
                    ObjectHelper.CloneTo(item, menud);
                    menud.Text = item;
                    // Preset records which preset's search handler PanelControlMenu_Click calls
                    // when the row is clicked.
                    menud.Preset = preset;
                    string rid = Guid.NewGuid().ToString().Replace("-", "");
                    string keyLabel1 = "m_l_" + rid;
                    string keyPanel1 = "m_p_" + rid;
                    if (menud.ExtendList == null)
                    {
                        menud.ExtendList = new List<string>();
                    }
                    // Stores the names of the list, the label and the row panel in the model, so
                    // these controls can be found by name from the Tag.
                    menud.ExtendList.Add(flp.Name);
                    menud.ExtendList.Add(keyLabel1);
                    menud.ExtendList.Add(keyPanel1);

                    Label label1 = new Label();
                    label1.Name = keyLabel1;
                    label1.Tag = menud;
                    label1.Text = item;
                    label1.Dock = DockStyle.Fill;
                    label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    label1.AutoEllipsis = true;
                    label1.Font = defaultFont;
                    label1.MouseMove += panelControlRight_MouseMove;
                    label1.MouseLeave += panelControlRight_MouseLeave;

                    Panel panel1 = new Panel();
                    panel1.Name = keyPanel1;
                    panel1.Tag = menud;
                    panel1.Dock = DockStyle.Top;
                    panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    panel1.Size = new System.Drawing.Size(defaultWidth, defaultHeight);
                    panel1.MouseMove += panelControlRight_MouseMove;
                    panel1.MouseLeave += panelControlRight_MouseLeave;

                    // The tooltip shows the full text, because AutoEllipsis may cut it short on
                    // narrow rows.
                    toolconntip.SetToolTip(label1, label1.Text);
                    toolconntip.SetToolTip(panel1, label1.Text);

                    // Both controls get the click and mouse-down handlers because the label fills
                    // the panel. Whichever control receives the input, the same model reaches the
                    // handler.
                    label1.Click += PanelControlMenu_Click;
                    panel1.Click += PanelControlMenu_Click;
                    label1.MouseDown += PanelControlMenu_MouseDown;
                    panel1.MouseDown += PanelControlMenu_MouseDown;

                    panel1.Controls.Add(label1);
                    flp.Controls.Add(panel1);

                    // Total height is the search row plus one row per match. Example at size 1440
                    // with 3 matches: 52 + 3 × 52 = 208, so the popup becomes 240x208.
                    defaultTotalHeight += defaultHeight;
                }
                panelControl_Menu.Size = new System.Drawing.Size(defaultWidth, defaultTotalHeight);
                panelControl_Menu.Controls.Add(flp);
            }
        }

        /// <summary>
        /// Shows the children of one navigation item in the popup. It uses the first entry in
        /// panelControlMenuList with the same Text and Preset. If nothing matches, or the entry has
        /// no children, the popup is left as it was, neither cleared nor hidden.
        /// </summary>
        private void RightPanelControlMenu(string navigation, OperationPreset _preset, int pointY = 0)
        {
            PanelControlMenuModel menu = panelControlMenuList.Where(w => w.Text == navigation && w.Preset == _preset).FirstOrDefault();
            if (menu != null && menu.Children != null && menu.Children.Count > 0)
            {
                panelControl_Menu.Controls.Clear();
                panelControl_Menu.Visible = true;

                FlowLayoutPanel flp = new FlowLayoutPanel();
                // Uses the plain "flp_" prefix, so a later search change does not take this list
                // as the search list.
                flp.Name = "flp_" + Guid.NewGuid().ToString().Replace("-", "");
                flp.Dock = DockStyle.Fill;
                flp.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                flp.BackColor = System.Drawing.Color.FromArgb(22, 77, 120);
                flp.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);

                int defaultWidth = 0;
                int defaultHeight = 0;
                int defaultTotalHeight = 0;
                System.Drawing.Font defaultFont = new System.Drawing.Font(EnmHelper.GetEnumDescription(EnmFamilyName.AlibabaSans), StaticPublicHelpers.ConversionPixelToPoint(15));
                if (defaultCurrentSizeType == EnmCurrentSize.CurrentSize1050)
                {
                    defaultWidth = 220;
                    defaultHeight = 38;
                    defaultFont = new Font(EnmHelper.GetEnumDescription(EnmFamilyName.AlibabaSans), StaticPublicHelpers.ConversionPixelToPoint(15));
                }
                else if (defaultCurrentSizeType == EnmCurrentSize.CurrentSize1440)
                {
                    defaultWidth = 240;
                    defaultHeight = 52;
                    defaultFont = new Font(EnmHelper.GetEnumDescription(EnmFamilyName.AlibabaSans), StaticPublicHelpers.ConversionPixelToPoint(15));
                }
                else if (defaultCurrentSizeType == EnmCurrentSize.CurrentSize1920)
                {
                    defaultWidth = 300;
                    defaultHeight = 60;
                    defaultFont = new Font(EnmHelper.GetEnumDescription(EnmFamilyName.AlibabaSans), StaticPublicHelpers.ConversionPixelToPoint(16));
                }

                // Each child goes through ObjectHelper.CloneTo into a new model, and the control
                // names are added to that new model only. The label text still comes from the
                // source child.
                foreach (PanelControlMenuModel menud in menu.Children)
                {
                    PanelControlMenuModel menud1 = new PanelControlMenuModel();
                    ObjectHelper.CloneTo(menud, menud1);
                    string rid = Guid.NewGuid().ToString().Replace("-", "");
                    string keyLabel1 = "m_l_" + rid;
                    string keyPanel1 = "m_p_" + rid;
                    if (menud1.ExtendList == null)
                    {
                        menud1.ExtendList = new List<string>();
                    }
                    menud1.ExtendList.Add(flp.Name);
                    menud1.ExtendList.Add(keyLabel1);
                    menud1.ExtendList.Add(keyPanel1);

                    Label label1 = new Label();
                    label1.Name = keyLabel1;
                    label1.Tag = menud1;
                    label1.Text = menud.Text;
                    label1.Dock = DockStyle.Fill;
                    label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    label1.AutoEllipsis = true;
                    label1.Font = defaultFont;
                    label1.MouseMove += panelControlRight_MouseMove;
                    label1.MouseLeave += panelControlRight_MouseLeave;

                    Panel panel1 = new Panel();
                    panel1.Name = keyPanel1;
                    panel1.Tag = menud1;
                    panel1.Dock = DockStyle.Top;
                    panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    panel1.Size = new System.Drawing.Size(defaultWidth, defaultHeight);
                    panel1.MouseMove += panelControlRight_MouseMove;
                    panel1.MouseLeave += panelControlRight_MouseLeave;

                    toolconntip.SetToolTip(label1, label1.Text);
                    toolconntip.SetToolTip(panel1, label1.Text);

                    label1.Click += PanelControlMenu_Click;
                    panel1.Click += PanelControlMenu_Click;
                    label1.MouseDown += PanelControlMenu_MouseDown;
                    panel1.MouseDown += PanelControlMenu_MouseDown;

                    panel1.Controls.Add(label1);
                    flp.Controls.Add(panel1);

                    // There is no search row here, so height is rows × row height. Example at size
                    // 1050 with 4 children: 4 × 38 = 152, so the popup is 220x152.
                    defaultTotalHeight += defaultHeight;
                }
                panelControl_Menu.Size = new System.Drawing.Size(defaultWidth, defaultTotalHeight);
                panelControl_Menu.Controls.Add(flp);

                // Only a positive pointY moves the popup vertically. 0 or a negative value keeps
                // the current Y, and X never changes here.
                if (pointY > 0)
                {
                    panelControl_Menu.Location = new System.Drawing.Point(panelControl_Menu.Location.X, pointY);
                }
            }
        }

        /// <summary>
        /// Handles a click on a popup row. It reads the row's model from the Tag of a Label or
        /// Panel and reruns the search of the model's preset on the abbreviated navigation text.
        /// </summary>
        private void PanelControlMenu_Click(object sender, EventArgs e)
        {
            if (sender == null) { return; }
            PanelControlMenuModel menu = new PanelControlMenuModel();
            if (sender is Label)
            {
                // A Tag that is not a PanelControlMenuModel becomes null through as, and then
                // nothing runs.
                menu = (sender as Label).Tag as PanelControlMenuModel;
            }
            else if (sender is Panel)
            {
                menu = (sender as Panel).Tag as PanelControlMenuModel;
            }
            if (menu != null)
            {
                // The displayed text is converted through UCStaticParams.navigation_abbreviation
                // before it is passed on as the search text.
                string title = UCStaticParams.navigation_abbreviation(menu.Text);
                switch (menu.Preset)
                {
                    case OperationPreset.Preset0:
                        // Each preset has its own handler. All are called with isAddSearchKeyWord
                        // false, isClickNavigation true and isResetScrollBar false.
                        SEARCHBOX_SearchChangedEvent(title, isAddSearchKeyWord: false, isClickNavigation: true, isResetScrollBar: false);
                        break;
                    case OperationPreset.Preset1:
                        SEARCHBOX_2_SearchChangedEvent(title, isAddSearchKeyWord: false, isClickNavigation: true, isResetScrollBar: false);
                        break;
                    case OperationPreset.Preset2:
                        SEARCHBOX_3_SearchChangedEvent(title, isAddSearchKeyWord: false, isClickNavigation: true, isResetScrollBar: false);
                        break;
                    case OperationPreset.Preset3:
                        SEARCHBOX_4_SearchChangedEvent(title, isAddSearchKeyWord: false, isClickNavigation: true, isResetScrollBar: false);
                        break;
                };
            }
        }

        /// <summary>
        /// Entering any popup control clears isMenuLeave. Moving from a row panel onto its label
        /// raises MouseLeave on the panel first, and this then sets the flag back to false.
        /// </summary>
        private void panelControlRight_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMenuLeave)
            {
                isMenuLeave = false;
            }
        }

        /// <summary>
        /// Sets isMenuLeave before calling FuncMouseLeave, so the flag is already true while that
        /// call runs.
        /// </summary>
        private void panelControlRight_MouseLeave(object sender, EventArgs e)
        {
            isMenuLeave = true;

            FuncMouseLeave();
        }
    }

}
