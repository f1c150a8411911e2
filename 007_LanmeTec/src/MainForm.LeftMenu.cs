/*
 * Builds the four left-hand navigation menus of the main form and handles clicks on them.
 * BindMenuOperation turns the static parent-to-children navigation table into MenuItemModel trees,
 * one MENU control per tab index 1 to 4. It can filter those trees by keywords, fills any parent
 * titled History from the per-tab search history lists, and appends a matching
 * PanelControlMenuModel tree to panelControlMenuList. A child click either forwards the item's
 * navigation name to that tab's search-box handler or shows the command FramePanel stored for it,
 * and per-tab fields remember the last item, navigation and panel so the previous selection can be
 * cleared. Parent clicks record the title and reset scroll bars through ConfigureScrollBars, and
 * the Ext event opens the right-side panel menu.
 */
using CommandUC;
using CommandUC.Comm;
using CommandUC.Component;
using CommandUC.Models;
using Communication;
using LanmeTec.Comm;
using LanmeTec.Controls;
using SharedClass.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LanmeTec
{
    public partial class MainForm : TForm
    {
        /// <summary>
        /// Builds one MENU per index from start to end inclusive and docks it into PAN_NAVIGATION
        /// to PAN_NAVIGATION4 for indexes 1 to 4. Any other index still builds items, all with
        /// Preset0, but adds the MENU to no panel. With a non-empty keyword list it runs in search
        /// mode: only matching children are kept, and they are all gathered under one Search
        /// parent.
        /// </summary>
        public void BindMenuOperation(int start = 1, int end = 4, string message = "", List<string> keyword = null)
        {
            bool isKeyWord = false;
            // A null or empty list means normal mode. Distinct drops only exact, case-sensitive
            // duplicates, and reassigning the parameter leaves the caller's list untouched.
            if (keyword != null && keyword.Count > 0)
            {
                keyword = keyword.Distinct().ToList();
                isKeyWord = true;
            }
            #region 左侧菜单
            // Indexes map to tabs: 1 goes to PAN_NAVIGATION with Preset0, 2 to PAN_NAVIGATION2
            // with Preset1, and so on up to 4. The defaults build all four.
            for (int i = start; i <= end; i++)
            {
                // A new MENU is created for each index, so every call produces fresh controls and
                // fresh items.
                MENU MENU = new MENU();
                #region 
                MENU.MenuStyle = MenuStyle.Simple;
                // Both search-mode flags follow isKeyWord: the first item is shown here, and each
                // parent's IsHideRows is set below, both only when keywords were given.
                MENU.IsShowFirstItem = isKeyWord;
                MENU.Dock = DockStyle.Fill;
                // This is integer arithmetic. With PAN_MAIN_LEFT 800 high and PAN_LEFT_BOTTOM 100
                // high, the children get 800 / 2 - 100 = 300 pixels; a bottom panel taller than
                // half the left panel makes the value negative.
                MENU.ChildrenTotalHeight = PAN_MAIN_LEFT.Height / 2 - PAN_LEFT_BOTTOM.Height;
                #endregion
                #region 组装DataSource
                List<MenuItemModel> dataSource = new List<MenuItemModel>();
                #region navigation_name
                List<string> list_navigation = new List<string>();
                // Child rows come only from entries of this shared list. The dictionary below
                // decides which of them belong to which parent, and in what order.
                list_navigation = UCStaticParams.list_navigations_2;
                #endregion
                // Each dictionary entry is one parent group: its key is the title and its value is
                // the list of child navigation names.
                foreach (var item in UCStaticParams.dic_navigation_parent)
                {

                    // Keys get a fresh GUID on every call, prefixed p for parents, c for children
                    // and h for history rows, so they are unique but differ between rebuilds.
                    // Image_1050, Image_1440 and Image_1920 come from size indexes 1, 2 and 3, and
                    // Preset maps loop index 2, 3 and 4 to Preset1, Preset2 and Preset3, with
                    // anything else falling to Preset0.
                    MenuItemModel MenuItemModel = new MenuItemModel
                    {
                        Key = ("p" + Guid.NewGuid().ToString()),
                        Text = item.Key,
                        Text_Lower = item.Key.ToLower(),
                        Text_Upper = item.Key.ToUpper(),
                        TextTips = item.Key,
                        TextTips_Lower = item.Key.ToLower(),
                        TextTips_Upper = item.Key.ToUpper(),
                        DataSource = null,
                        IsHideRows = isKeyWord,
                        Image = UCStaticParams.GetNavigationParentImage(item.Key, 1),
                        Image_1050 = UCStaticParams.GetNavigationParentImage(item.Key, 1),
                        Image_1440 = UCStaticParams.GetNavigationParentImage(item.Key, 2),
                        Image_1920 = UCStaticParams.GetNavigationParentImage(item.Key, 3),
                        CurrentSize = CommandUC.Comm.StaticPublicHelpers.GetCurrentSizeType(this),
                        Preset = i == 4 ? OperationPreset.Preset3 : i == 3 ? OperationPreset.Preset2 : i == 2 ? OperationPreset.Preset1 : OperationPreset.Preset0
                    };
                    // Childrens starts empty so that both the keyword filter and the History block
                    // below can append to it.
                    MenuItemModel.Childrens = new List<MenuItemModel>();
                    #region 右侧面板
                    // The panel model shares the parent's Key, Text and Preset and gets its own
                    // child list, built alongside the menu rows.
                    PanelControlMenuModel panelMenu = new PanelControlMenuModel();
                    panelMenu.Key = MenuItemModel.Key;
                    panelMenu.Text = MenuItemModel.Text;
                    panelMenu.Preset = MenuItemModel.Preset;
                    panelMenu.Children = new List<PanelControlMenuModel>();
                    #endregion
                    foreach (var itemkey in item.Value)
                    {
                        // Blank or whitespace child names are skipped entirely, for both the menu
                        // and the panel tree.
                        if (!string.IsNullOrWhiteSpace(itemkey))
                        {
                            // Every equal entry in the shared list yields a row. A name listed
                            // twice there gives two children, and a name missing there gives none.
                            var val_list = list_navigation.Where(w => w == itemkey).ToList();
                            foreach (var val in val_list)
                            {
                                #region 右侧面板
                                PanelControlMenuModel panelMenuChildren = new PanelControlMenuModel();
                                #endregion
                                // Text is the abbreviated form from navigation_abbreviation with
                                // false, while TextTips keeps the full name. IsHideBG2 is set when
                                // the parent has no image.
                                MenuItemModel childItem = new MenuItemModel()
                                {
                                    Key = "c" + Guid.NewGuid().ToString(),
                                    Text = UCStaticParams.navigation_abbreviation(val, false),
                                    Text_Lower = UCStaticParams.navigation_abbreviation(val, false).ToLower(),
                                    Text_Upper = UCStaticParams.navigation_abbreviation(val, false).ToUpper(),
                                    TextTips = val,
                                    TextTips_Lower = val.ToLower(),
                                    TextTips_Upper = val.ToUpper(),
                                    DataSource = null,
                                    IsHideBG2 = MenuItemModel.Image != null ? false : true,
                                    CurrentSize = CommandUC.Comm.StaticPublicHelpers.GetCurrentSizeType(this),
                                    Preset = i == 4 ? OperationPreset.Preset3 : i == 3 ? OperationPreset.Preset2 : i == 2 ? OperationPreset.Preset1 : OperationPreset.Preset0
                                };

                                // Keyword matching runs in two passes: first an exact match
                                // against any of the six text variants, then a substring test. For
                                // example, keyword abc and a child whose Text is Foo ABC fail the
                                // exact test, but Text_Upper FOO ABC contains ABC, so the child is
                                // kept.
                                if (isKeyWord)
                                {
                                    if (keyword.Contains(childItem.Text) || keyword.Contains(childItem.TextTips) || keyword.Contains(childItem.Text_Lower) || keyword.Contains(childItem.TextTips_Lower) || keyword.Contains(childItem.Text_Upper) || keyword.Contains(childItem.TextTips_Upper))
                                    {
                                        MenuItemModel.Childrens.Add(childItem);
                                    }
                                    else if (keyword.Exists(w => childItem.Text.Contains(w) || childItem.TextTips.Contains(w) || childItem.Text_Lower.Contains(w.ToLower()) || childItem.TextTips_Lower.Contains(w.ToLower()) || childItem.Text_Upper.Contains(w.ToUpper()) || childItem.TextTips_Upper.Contains(w.ToUpper())))
                                    {
                                        MenuItemModel.Childrens.Add(childItem);
                                    }
                                }
                                else
                                {
                                    // Without keywords every child row is added.
                                    MenuItemModel.Childrens.Add(childItem);
                                }
                                #region 右侧面板
                                // The panel child is filled and added whether or not the keyword
                                // filter kept the menu row, so the panel tree lists every child
                                // found in the shared list.
                                panelMenuChildren.Key = childItem.Key;
                                panelMenuChildren.Text = childItem.Text;
                                panelMenuChildren.Preset = childItem.Preset;
                                panelMenu.Children.Add(panelMenuChildren);
                                #endregion
                            }
                        }
                    }
                    // panelControlMenuList is appended to and not cleared here, so every call adds
                    // one entry per parent per built index.
                    panelControlMenuList.Add(panelMenu);

                    #region 处理搜索
                    // Only a parent whose title is exactly History gets the search-history rows,
                    // added after any rows from the dictionary.
                    if (MenuItemModel.Text == "History")
                    {
                        List<string> searchKeyWordList11 = new List<string>();
                        List<string> searchKeyWordList22 = new List<string>();
                        List<string> searchKeyWordList33 = new List<string>();
                        List<string> searchKeyWordList44 = new List<string>();
                        // Only the copy for the current index is filled. Copying before reversing
                        // leaves the shared searchKeyWordList1 to 4 in their stored order, while
                        // rows are taken from their end first.
                        if (i == 1 && searchKeyWordList1.Count > 0)
                        {
                            searchKeyWordList11.AddRange(searchKeyWordList1);
                            searchKeyWordList11.Reverse();
                        }
                        else if (i == 2 && searchKeyWordList2.Count > 0)
                        {
                            searchKeyWordList22.AddRange(searchKeyWordList2);
                            searchKeyWordList22.Reverse();
                        }
                        else if (i == 3 && searchKeyWordList3.Count > 0)
                        {
                            searchKeyWordList33.AddRange(searchKeyWordList3);
                            searchKeyWordList33.Reverse();
                        }
                        else if (i == 4 && searchKeyWordList4.Count > 0)
                        {
                            searchKeyWordList44.AddRange(searchKeyWordList4);
                            searchKeyWordList44.Reverse();
                        }

                        // Exactly searchKeyWordCount rows are added, whatever the history length,
                        // taken from the front of the reversed copy. With a count of 5 and history
                        // a, b, c, the rows are c, b, a and two empty ones, and the empty rows
                        // have IsHideRows set.
                        for (int j = 0; j < searchKeyWordCount; j++)
                        {
                            string valChildKey = string.Empty;

                            // Once the copy is used up, valChildKey stays empty, which gives the
                            // blank trailing rows.
                            if (i == 1 && searchKeyWordList11.Count > 0)
                            {
                                valChildKey = searchKeyWordList11.FirstOrDefault();
                                searchKeyWordList11.RemoveAt(0);
                            }
                            else if (i == 2 && searchKeyWordList22.Count > 0)
                            {
                                valChildKey = searchKeyWordList22.FirstOrDefault();
                                searchKeyWordList22.RemoveAt(0);
                            }
                            else if (i == 3 && searchKeyWordList33.Count > 0)
                            {
                                valChildKey = searchKeyWordList33.FirstOrDefault();
                                searchKeyWordList33.RemoveAt(0);
                            }
                            else if (i == 4 && searchKeyWordList44.Count > 0)
                            {
                                valChildKey = searchKeyWordList44.FirstOrDefault();
                                searchKeyWordList44.RemoveAt(0);
                            }
                            // History rows are marked IsSearchKeyWord; SelectedItem_Click reads
                            // this flag and sends their text straight to the tab's search handler.
                            MenuItemModel childItem = new MenuItemModel()
                            {
                                Key = "h" + Guid.NewGuid().ToString(),
                                Text = valChildKey,
                                Text_Lower = valChildKey.ToLower(),
                                Text_Upper = valChildKey.ToUpper(),
                                TextTips = valChildKey,
                                TextTips_Lower = valChildKey.ToLower(),
                                TextTips_Upper = valChildKey.ToUpper(),
                                DataSource = null,
                                IsHideBG2 = MenuItemModel.Image != null ? false : true,
                                IsHideRows = string.IsNullOrWhiteSpace(valChildKey) ? true : false,
                                IsSearchKeyWord = true,
                                CurrentSize = CommandUC.Comm.StaticPublicHelpers.GetCurrentSizeType(this),
                                Preset = i == 4 ? OperationPreset.Preset3 : i == 3 ? OperationPreset.Preset2 : i == 2 ? OperationPreset.Preset1 : OperationPreset.Preset0
                            };
                            MenuItemModel.Childrens.Add(childItem);
                        }
                    }
                    #endregion
                    // 处理当搜索的内容为空时会一起把和对应的标签也隐藏了
                    if (MenuItemModel.Childrens.Count > 0 || MenuItemModel.Text == "History")
                    {
                        // In normal mode a parent is kept when it has children or is History, even
                        // an empty History. In search mode it must have at least one row, so an
                        // empty History is dropped as well.
                        if (isKeyWord)
                        {
                            if (MenuItemModel.Childrens.Count > 0)
                            {
                                dataSource.Add(MenuItemModel);
                            }
                        }
                        else
                        {
                            dataSource.Add(MenuItemModel);
                        }
                    }
                }
                #region 处理搜索标题
                // Search mode replaces all groups with one Search parent holding every kept child
                // in group order. When searchKeyWordCount is above zero and a History parent
                // exists, its history rows, blank ones included, are merged in too. When nothing
                // matched, dataSource stays empty.
                if (isKeyWord)
                {
                    if (dataSource.Count > 0)
                    {
                        // The Search parent uses the same p-prefixed key and image lookup as
                        // ordinary parents, with Search as the title passed to
                        // GetNavigationParentImage.
                        string titleSearch = "Search";
                        MenuItemModel MenuItemModel = new MenuItemModel
                        {
                            Key = ("p" + Guid.NewGuid().ToString()),
                            Text = titleSearch,
                            Text_Lower = titleSearch.ToLower(),
                            Text_Upper = titleSearch.ToUpper(),
                            TextTips = titleSearch,
                            TextTips_Lower = titleSearch.ToLower(),
                            TextTips_Upper = titleSearch.ToUpper(),
                            DataSource = null,
                            IsHideRows = isKeyWord,
                            Image = UCStaticParams.GetNavigationParentImage(titleSearch, 1),
                            Image_1050 = UCStaticParams.GetNavigationParentImage(titleSearch, 1),
                            Image_1440 = UCStaticParams.GetNavigationParentImage(titleSearch, 2),
                            Image_1920 = UCStaticParams.GetNavigationParentImage(titleSearch, 3),
                            CurrentSize = CommandUC.Comm.StaticPublicHelpers.GetCurrentSizeType(this),
                            Preset = i == 4 ? OperationPreset.Preset3 : i == 3 ? OperationPreset.Preset2 : i == 2 ? OperationPreset.Preset1 : OperationPreset.Preset0
                        };
                        MenuItemModel.Childrens = new List<MenuItemModel>();
                        foreach (var item in dataSource)
                        {
                            foreach (var childItem in item.Childrens)
                            {
                                MenuItemModel.Childrens.Add(childItem);
                            }
                        }
                        // Clearing must come after the copy, because the loop above reads
                        // dataSource; emptying it first would lose every child.
                        dataSource.Clear();
                        dataSource.Add(MenuItemModel);
                    }
                }
                #endregion
                #endregion
                // Handlers are attached to the new MENU created for this index. This method
                // removes no earlier MENU from the panel.
                MENU.DataSource = dataSource;
                MENU.SelectedItem += SelectedItem_Click;
                // SelectedItemExt is handled by SelectedItemExt_Click, which opens the right-side
                // panel menu for parent rows.
                MENU.SelectedItemExt += SelectedItemExt_Click;

                #region 添加控件
                // MENU.Preset gets the same Preset0 to Preset3 mapping the items got, and the MENU
                // goes into the tab's own navigation panel.
                if (i == 1)
                {
                    MENU.Preset = OperationPreset.Preset0;
                    PAN_NAVIGATION.Controls.Add(MENU);
                }
                else if (i == 2)
                {
                    MENU.Preset = OperationPreset.Preset1;
                    PAN_NAVIGATION2.Controls.Add(MENU);
                }
                else if (i == 3)
                {
                    MENU.Preset = OperationPreset.Preset2;
                    PAN_NAVIGATION3.Controls.Add(MENU);
                }
                else if (i == 4)
                {
                    MENU.Preset = OperationPreset.Preset3;
                    PAN_NAVIGATION4.Controls.Add(MENU);
                }
                #endregion
            }

            #endregion

        }

        /// <summary>
        /// Handles a click on a menu row. Parent rows record their title per tab and then refresh
        /// the scroll bars; child rows either run a search or show the command panel for their
        /// navigation. Each block sits in an empty catch, so an exception ends that block silently
        /// and the rest of the method still runs.
        /// </summary>
        private void SelectedItem_Click(object sender, EventArgs e)
        {
            // Any menu click clears the home flag.
            isHome = false;
            #region 处理主页不展开右侧子菜单

            bool result_menu_parent = false;
            try
            {
                // The is test rejects null and other item types, so only parent rows enter this
                // block.
                if (sender is MENU_PARENT_ITEM)
                {
                    result_menu_parent = true;
                    MENU_PARENT_ITEM parentItem = sender as MENU_PARENT_ITEM;
                    string val = parentItem.GetLabTitle();
                    // The item's Preset picks the tab: Preset0 to Preset3 store into
                    // last_navigation_parent1 to 4.
                    switch (parentItem.Preset)
                    {
                        case OperationPreset.Preset0:
                            last_navigation_parent1 = val;
                            break;
                        case OperationPreset.Preset1:
                            last_navigation_parent2 = val;
                            break;
                        case OperationPreset.Preset2:
                            last_navigation_parent3 = val;
                            break;
                        case OperationPreset.Preset3:
                            last_navigation_parent4 = val;
                            break;
                    }
                }
            }
            catch (Exception)
            {
            }

            #endregion

            #region 处理 菜单Item

            try
            {
                if (sender is MENU_CHILDREN_ITEM)
                {
                    MENU_CHILDREN_ITEM childItem = sender as MENU_CHILDREN_ITEM;
                    // The clicked row is marked selected first; the previous row of the same tab
                    // is unchecked below.
                    childItem.SetSelectedItemOperation();
                    bool isSearchKeyWord = childItem.GetIsSearchKeyWord();
                    #region 点击的时候处理原始navigation匹配Info信息给前台
                    // The displayed title is passed through navigation_abbreviation with true,
                    // while the menu text was built with false. The result drives both the search
                    // call and the FramePanel lookup.
                    string navigation = UCStaticParams.navigation_abbreviation(childItem.GetLabTitle(), true);
                    // History rows and any row with a non-blank navigation take this path and
                    // return. The FramePanel code below therefore runs only for a non-history row
                    // whose navigation is null or whitespace.
                    if (isSearchKeyWord || !string.IsNullOrWhiteSpace(navigation))
                    {
                        switch (childItem.Preset)
                        {
                            case OperationPreset.Preset0:
                                // The previous row of this tab is unchecked only when the
                                // navigation changes, so clicking the same entry again leaves it
                                // checked.
                                if (last_navigation1 != navigation)
                                {
                                    lastMENU_CHILDREN_ITEM_0.SetUncheckSelectItemOperation();
                                }
                                lastMENU_CHILDREN_ITEM_0 = childItem;
                                // Sends the navigation to tab 1's search handler with the flags
                                // false, true, false. Tabs 2 to 4 do the same through SEARCHBOX_2
                                // to SEARCHBOX_4 and their own last-item and last-navigation
                                // fields.
                                SEARCHBOX_SearchChangedEvent(navigation, false, true, false);
                                last_navigation1 = navigation;
                                break;
                            case OperationPreset.Preset1:
                                if (last_navigation2 != navigation)
                                {
                                    lastMENU_CHILDREN_ITEM_1.SetUncheckSelectItemOperation();
                                }
                                lastMENU_CHILDREN_ITEM_1 = childItem;
                                SEARCHBOX_2_SearchChangedEvent(navigation, false, true, false);
                                last_navigation2 = navigation;
                                break;
                            case OperationPreset.Preset2:
                                if (last_navigation3 != navigation)
                                {
                                    lastMENU_CHILDREN_ITEM_2.SetUncheckSelectItemOperation();
                                }
                                lastMENU_CHILDREN_ITEM_2 = childItem;
                                SEARCHBOX_3_SearchChangedEvent(navigation, false, true, false);
                                last_navigation3 = navigation;
                                break;
                            case OperationPreset.Preset3:
                                if (last_navigation4 != navigation)
                                {
                                    lastMENU_CHILDREN_ITEM_3.SetUncheckSelectItemOperation();
                                }
                                lastMENU_CHILDREN_ITEM_3 = childItem;
                                SEARCHBOX_4_SearchChangedEvent(navigation, false, true, false);
                                last_navigation4 = navigation;
                                break;
                        }
                        // Returning here skips the FramePanel switch. result_menu_parent is false
                        // for child rows, so no scroll bar reset is skipped.
                        return;
                    }
                    #endregion

                    // Stays null when no FramePanel is stored for the navigation, and that null is
                    // then saved as the tab's last panel.
                    FramePanel framepanel = null;
                    switch (childItem.Preset)
                    {
                        case OperationPreset.Preset0:
                            if (last_navigation1 != navigation)
                            {
                                lastMENU_CHILDREN_ITEM_0.SetUncheckSelectItemOperation();
                            }
                            lastMENU_CHILDREN_ITEM_0 = childItem;
                            // The previously shown panel of this tab is hidden and deselected
                            // first, so this handler leaves at most one of its panels per tab
                            // visible.
                            if (last_navigation_framepanel_1 != null)
                            {
                                last_navigation_framepanel_1.Visible = false;
                                last_navigation_framepanel_1.Set_Selected(false);
                            }
                            // A navigation with no stored panel skips the whole display step and
                            // only updates the last-item, last-panel and last-navigation fields.
                            if (dic_navigation_framepanel_1.Keys.Contains(navigation))
                            {
                                #region 显示panel
                                dic_navigation_framepanel_1[navigation].Visible = true;
                                framepanel = dic_navigation_framepanel_1[navigation];
                                // PANEL_COMMAND is hidden while the panel is rebuilt. It is shown
                                // again only after fonts and size are applied, then refreshed and
                                // scrolled to the new panel.
                                PANEL_COMMAND.Visible = false;
                                SEARCHBOX.SetSearchTextBoxEmpty();
                                // The stored panel is removed, and Add_Framepanel builds a new one
                                // from the navigation's command list with tab number 1. The new
                                // panel, not the stored one, is what gets the fonts, size and
                                // selection. dic_navigation_commands must contain the navigation,
                                // or the indexer throws into the empty catch.
                                PANEL_COMMAND.Controls.Remove(framepanel);
                                framepanel = Add_Framepanel(PANEL_COMMAND, UCStaticParams.dic_navigation_commands[navigation], navigation, 1);
                                #region 判断当前屏幕并调用方法
                                // Font sizes follow the screen size: 13 and 14 at 1050, 14 and 14
                                // at 1440, 16 and 16 at 1920. Any other size leaves the fonts as
                                // Add_Framepanel built them.
                                switch (defaultCurrentSizeType)
                                {
                                    case EnmCurrentSize.CurrentSize1050:
                                        CommandUC.Comm.StaticPublicHelpers.SetControlsFont(framepanel, EnmFamilyName.AlibabaSans, 13f, 14f, true, null);
                                        break;
                                    case EnmCurrentSize.CurrentSize1440:
                                        CommandUC.Comm.StaticPublicHelpers.SetControlsFont(framepanel, EnmFamilyName.AlibabaSans, 14f, 14f, true, null);
                                        break;
                                    case EnmCurrentSize.CurrentSize1920:
                                        CommandUC.Comm.StaticPublicHelpers.SetControlsFont(framepanel, EnmFamilyName.AlibabaSans, 16f, 16f, true, null);
                                        break;
                                }
                                #endregion
                                // SetSelectedSize takes the form's preset field, not
                                // childItem.Preset.
                                framepanel.SetSelectedSize(defaultCurrentSizeType, preset);
                                PANEL_COMMAND.Visible = true;
                                StaticExtForm.SetControlRefresh(PANEL_COMMAND);
                                PANEL_COMMAND.ScrollControlIntoView(framepanel);
                                #endregion
                                // Selection is set last, after the panel is visible and scrolled
                                // into view.
                                framepanel.Set_Selected(true);
                            }
                            last_navigation_framepanel_1 = framepanel;
                            last_navigation1 = navigation;
                            break;
                        // Tabs 2 to 4 repeat the tab 1 steps with PANEL_COMMAND2 to 4, SEARCHBOX2
                        // to 4, their own dictionaries and last-panel fields, and tab numbers 2 to
                        // 4 passed to Add_Framepanel.
                        case OperationPreset.Preset1:
                            if (last_navigation2 != navigation)
                            {
                                lastMENU_CHILDREN_ITEM_1.SetUncheckSelectItemOperation();
                            }
                            lastMENU_CHILDREN_ITEM_1 = childItem;
                            if (last_navigation_framepanel_2 != null)
                            {
                                last_navigation_framepanel_2.Visible = false;
                                last_navigation_framepanel_2.Set_Selected(false);
                            }
                            if (dic_navigation_framepanel_2.Keys.Contains(navigation))
                            {
                                #region 显示panel

                                dic_navigation_framepanel_2[navigation].Visible = true;
                                framepanel = dic_navigation_framepanel_2[navigation];
                                PANEL_COMMAND2.Visible = false;
                                SEARCHBOX2.SetSearchTextBoxEmpty();
                                PANEL_COMMAND2.Controls.Remove(framepanel);
                                framepanel = Add_Framepanel(PANEL_COMMAND2, UCStaticParams.dic_navigation_commands[navigation], navigation, 2);
                                #region 判断当前屏幕并调用方法
                                switch (defaultCurrentSizeType)
                                {
                                    case EnmCurrentSize.CurrentSize1050:
                                        CommandUC.Comm.StaticPublicHelpers.SetControlsFont(framepanel, EnmFamilyName.AlibabaSans, 13f, 14f, true, this);
                                        break;
                                    case EnmCurrentSize.CurrentSize1440:
                                        CommandUC.Comm.StaticPublicHelpers.SetControlsFont(framepanel, EnmFamilyName.AlibabaSans, 14f, 14f, true, null);
                                        break;
                                    case EnmCurrentSize.CurrentSize1920:
                                        CommandUC.Comm.StaticPublicHelpers.SetControlsFont(framepanel, EnmFamilyName.AlibabaSans, 16f, 16f, true, null);
                                        break;
                                }
                                #endregion
                                framepanel.SetSelectedSize(defaultCurrentSizeType, preset);
                                PANEL_COMMAND2.Visible = true;
                                StaticExtForm.SetControlRefresh(PANEL_COMMAND2);
                                PANEL_COMMAND2.ScrollControlIntoView(framepanel);
                                #endregion
                                framepanel.Set_Selected(true);
                            }
                            last_navigation_framepanel_2 = framepanel;
                            last_navigation2 = navigation;
                            break;
                        case OperationPreset.Preset2:
                            if (last_navigation3 != navigation)
                            {
                                lastMENU_CHILDREN_ITEM_2.SetUncheckSelectItemOperation();
                            }
                            lastMENU_CHILDREN_ITEM_2 = childItem;
                            if (last_navigation_framepanel_3 != null)
                            {
                                last_navigation_framepanel_3.Visible = false;
                                last_navigation_framepanel_3.Set_Selected(false);
                            }
                            if (dic_navigation_framepanel_3.Keys.Contains(navigation))
                            {
                                #region 显示panel

                                dic_navigation_framepanel_3[navigation].Visible = true;
                                framepanel = dic_navigation_framepanel_3[navigation];
                                PANEL_COMMAND3.Visible = false;
                                SEARCHBOX3.SetSearchTextBoxEmpty();
                                PANEL_COMMAND3.Controls.Remove(framepanel);
                                framepanel = Add_Framepanel(PANEL_COMMAND3, UCStaticParams.dic_navigation_commands[navigation], navigation, 3);
                                #region 判断当前屏幕并调用方法
                                switch (defaultCurrentSizeType)
                                {
                                    case EnmCurrentSize.CurrentSize1050:
                                        CommandUC.Comm.StaticPublicHelpers.SetControlsFont(framepanel, EnmFamilyName.AlibabaSans, 13f, 14f, true, null);
                                        break;
                                    case EnmCurrentSize.CurrentSize1440:
                                        CommandUC.Comm.StaticPublicHelpers.SetControlsFont(framepanel, EnmFamilyName.AlibabaSans, 14f, 14f, true, null);
                                        break;
                                    case EnmCurrentSize.CurrentSize1920:
                                        CommandUC.Comm.StaticPublicHelpers.SetControlsFont(framepanel, EnmFamilyName.AlibabaSans, 16f, 16f, true, null);
                                        break;
                                }
                                #endregion
                                framepanel.SetSelectedSize(defaultCurrentSizeType, preset);
                                PANEL_COMMAND3.Visible = true;
                                StaticExtForm.SetControlRefresh(PANEL_COMMAND3);
                                PANEL_COMMAND3.ScrollControlIntoView(framepanel);
                                #endregion
                                framepanel.Set_Selected(true);
                            }
                            last_navigation_framepanel_3 = framepanel;
                            last_navigation3 = navigation;
                            break;
                        case OperationPreset.Preset3:
                            if (last_navigation4 != navigation)
                            {
                                lastMENU_CHILDREN_ITEM_3.SetUncheckSelectItemOperation();
                            }
                            lastMENU_CHILDREN_ITEM_3 = childItem;
                            if (last_navigation_framepanel_4 != null)
                            {
                                last_navigation_framepanel_4.Visible = false;
                                last_navigation_framepanel_4.Set_Selected(false);
                            }
                            if (dic_navigation_framepanel_4.Keys.Contains(navigation))
                            {
                                #region 显示panel

                                dic_navigation_framepanel_4[navigation].Visible = true;
                                framepanel = dic_navigation_framepanel_4[navigation];
                                PANEL_COMMAND4.Visible = false;
                                SEARCHBOX4.SetSearchTextBoxEmpty();
                                PANEL_COMMAND4.Controls.Remove(framepanel);
                                framepanel = Add_Framepanel(PANEL_COMMAND4, UCStaticParams.dic_navigation_commands[navigation], navigation, 4);
                                #region 判断当前屏幕并调用方法
                                switch (defaultCurrentSizeType)
                                {
                                    case EnmCurrentSize.CurrentSize1050:
                                        CommandUC.Comm.StaticPublicHelpers.SetControlsFont(framepanel, EnmFamilyName.AlibabaSans, 13f, 14f, true, null);
                                        break;
                                    case EnmCurrentSize.CurrentSize1440:
                                        CommandUC.Comm.StaticPublicHelpers.SetControlsFont(framepanel, EnmFamilyName.AlibabaSans, 14f, 14f, true, null);
                                        break;
                                    case EnmCurrentSize.CurrentSize1920:
                                        CommandUC.Comm.StaticPublicHelpers.SetControlsFont(framepanel, EnmFamilyName.AlibabaSans, 16f, 16f, true, null);
                                        break;
                                }
                                #endregion
                                framepanel.SetSelectedSize(defaultCurrentSizeType, preset);
                                PANEL_COMMAND4.Visible = true;
                                StaticExtForm.SetControlRefresh(PANEL_COMMAND4);
                                PANEL_COMMAND4.ScrollControlIntoView(framepanel);
                                #endregion
                                framepanel.Set_Selected(true);
                            }
                            last_navigation_framepanel_4 = framepanel;
                            last_navigation4 = navigation;
                            break;
                    }
                }
            }
            catch (Exception)
            {
            }

            #endregion

            // Scroll bars are reconfigured only after a parent click, even when reading or storing
            // its title threw, because the flag is set before those calls.
            if (result_menu_parent)
            {
                ConfigureScrollBars();
            }
            return;
        }
        /// <summary>
        /// An Ext click on a parent opens the right-side panel menu for its title, its tab Preset
        /// and its bottom edge, but only while isUnfold is false. Any other sender is ignored.
        /// </summary>
        private void SelectedItemExt_Click(object sender, EventArgs e)
        {
            if (!isUnfold)
            {
                if (sender != null)
                {
                    if (sender is MENU_PARENT_ITEM)
                    {
                        MENU_PARENT_ITEM parentItem = sender as MENU_PARENT_ITEM;
                        string keyVal = parentItem.GetLabTitle();
                        RightPanelControlMenu(keyVal, parentItem.Preset, ((MENU_PARENT_ITEM)sender).Bottom);
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Reconfigures the custom scroll bar of every MENU in the navigation panel chosen by the
        /// form's preset field, not by the clicked item's tab. A preset outside Preset0 to Preset3
        /// does nothing.
        /// </summary>
        private void ConfigureScrollBars()
        {
            switch (preset)
            {
                case OperationPreset.Preset0:
                    // Only MENU controls are touched; other controls in the panel are skipped.
                    foreach (var item in PAN_NAVIGATION.Controls)
                    {
                        if (item is MENU)
                        {
                            (item as MENU).Custom_ScrollBar_Config();
                        }
                    }
                    break;
                case OperationPreset.Preset1:
                    foreach (var item in PAN_NAVIGATION2.Controls)
                    {
                        if (item is MENU)
                        {
                            (item as MENU).Custom_ScrollBar_Config();
                        }
                    }
                    break;
                case OperationPreset.Preset2:
                    foreach (var item in PAN_NAVIGATION3.Controls)
                    {
                        if (item is MENU)
                        {
                            (item as MENU).Custom_ScrollBar_Config();
                        }
                    }
                    break;
                case OperationPreset.Preset3:
                    foreach (var item in PAN_NAVIGATION4.Controls)
                    {
                        if (item is MENU)
                        {
                            (item as MENU).Custom_ScrollBar_Config();
                        }
                    }
                    break;
            }
        }
    }
}
