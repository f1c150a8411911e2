/*
 * Filters the fourth command page's panels and navigation menu by a search text. The search
 * handler works in one of two ways. On a navigation click it rebuilds PANEL_COMMAND4 itself, with
 * frame panels for the matching navigation entries. Otherwise it asks list_navigations_keyword for
 * matching navigation keys and rebuilds PAN_NAVIGATION4 from them through ModeBindMenu4.
 * list_navigations_keyword picks the command-control dictionary for a preset and maps each
 * matching control to the first navigation command whose list holds its key. Both methods only
 * read the static dictionaries in UCStaticParams and the form's dic_navigation_framepanel_4.
 */
using CommandUC;
using CommandUC.Comm;
using Communication;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using LanmeTec.Comm;
using SharedClass;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Windows.Forms;

namespace LanmeTec
{
    partial class MainForm
    {
        #region 自动指令查询面板-页面4
        /// <summary>
        /// 搜索事件
        /// </summary>
        private void SEARCHBOX_4_SearchChangedEvent(string context, bool isAddSearchKeyWord = true, bool isClickNavigation = false, bool isResetScrollBar = true)
        {
            // The command panel is emptied on every call, so a navigation click with an empty
            // context leaves it blank, and the non-click branch never refills it here.
            PANEL_COMMAND4.Controls.Clear();
            isHome = false;

            // A navigation click rebuilds the command panels directly; any other search only
            // rebuilds the navigation menu.
            if (isClickNavigation)
            {
                if (!string.IsNullOrEmpty(context))
                {
                    List<string> uc_constrains_key = new List<string>();            // 控件-命令包含关键字
                    List<string> navigation_key_list = new List<string>();          // 面板命令包含关键字

                    List<string> navigation_key_list_pre = new List<string>();               // 面板命令包含关键字-键值-起始值

                    // A control matches if its dictionary key contains the text in either case, or
                    // if its label holds the text in all-upper or all-lower form. For example,
                    // "ab" matches label "SET AB" or "set ab" but not "Set Ab". A control matching
                    // both ways is added twice.
                    foreach (var item in UCStaticParams.dic_command_uc_4.Keys)
                    {
                        if (item.ToUpper().Contains(context.ToUpper()) || item.ToLower().Contains(context.ToLower()))
                            uc_constrains_key.Add(item);

                        var lbItem = UCStaticParams.dic_command_uc_4[item];

                        if (!string.IsNullOrWhiteSpace(lbItem.LB_COMMAND.Text))
                        {
                            if (lbItem.LB_COMMAND.Text.Contains(context.ToUpper()) || lbItem.LB_COMMAND.Text.Contains(context.ToLower()))
                                uc_constrains_key.Add(item);
                        }
                    }

                    foreach (var key in uc_constrains_key)
                    {
                        foreach (var cmd in UCStaticParams.dic_navigation_commands.Keys)
                        {
                            // Navigation lists hold page-4 preset keys built by GetUcPresetKey, so
                            // the raw control key is converted before the lookup.
                            if (UCStaticParams.dic_navigation_commands[cmd].Contains(StaticPublicHelpers.GetUcPresetKey(key, OperationPreset.Preset3,
                                                                                                        OperationPresetType.Add)))
                            {
                                // Only the first navigation command (in dictionary order)
                                // containing the key is taken, because both branches below break
                                // out of the inner loop.
                                navigation_key_list.Add(cmd);

                                // Substring(0, 1) requires every navigation command key to be
                                // non-empty. For example, "Alpha" gives "A".
                                var cmd_first_letter = cmd.Substring(0, 1);

                                if (navigation_key_list_pre.Contains(cmd_first_letter))
                                    break;

                                navigation_key_list_pre.Add(cmd_first_letter);
                                break;
                            }
                        }
                    }

                    // Adding the search text itself makes a navigation entry whose name equals the
                    // text show up, even if no control matched.
                    navigation_key_list.Add(context);

                    // The panel is hidden while the frames are added and shown again only after
                    // all are in place.
                    PANEL_COMMAND4.Visible = false;
                    // Frames come out in the order of dic_navigation_framepanel_4, not match
                    // order, and duplicate keys in navigation_key_list still yield one frame per
                    // entry.
                    foreach (var item in dic_navigation_framepanel_4.Keys)
                    {
                        if (navigation_key_list.Contains(item))
                        {
                            Add_Framepanel(PANEL_COMMAND4,
                                           UCStaticParams.dic_navigation_commands[item],
                                           item,
                                           4);
                        }
                    }
                    // The panel refresh runs only after it is visible again, so the new frames are
                    // laid out once.
                    PANEL_COMMAND4.Visible = true;
                    PANEL_COMMAND4.SetControlRefresh();
                }              
            }
            else
            {
                // A blank search passes an empty list, which lets ModeBindMenu4 rebuild the menu
                // from an empty filter.
                List<string> dic_list_constrains = new List<string>();
                if (!string.IsNullOrWhiteSpace(context))
                    dic_list_constrains = list_navigations_keyword(context, OperationPreset.Preset3);

                // The old navigation buttons are removed before ModeBindMenu4 adds the filtered
                // set.
                PAN_NAVIGATION4.Controls.Clear();
                ModeBindMenu4("", dic_list_constrains);
            }

            // Callers that refill the panel again right away can pass false to skip recomputing
            // the scroll bars.
            if(isResetScrollBar)
                ConfigureScrollBars();
        }


        // 通过搜索关键词, 获取匹配的导航索引
        private List<string> list_navigations_keyword(string context, OperationPreset _preset, bool isIncludeCurrentParameter = true)
        {
            List<string> uc_constrains_key = new List<string>();            // 控件-命令包含关键字
            List<string> navigation_key_list = new List<string>();          // 面板命令包含关键字

            List<string> navigation_key_list_pre = new List<string>();      // 面板命令包含关键字-键值-起始值

            // The non-short-circuit & has the same result as && here, since both operands are
            // plain bools. The text is added as typed and in upper case so a navigation key equal
            // to either form matches.
            if (!string.IsNullOrWhiteSpace(context) & isIncludeCurrentParameter)
            {
                navigation_key_list.Add(context);
                navigation_key_list.Add(context.ToUpper());
            }
            // Preset0 to Preset3 select dic_command_uc_1 to dic_command_uc_4 in turn. Any other
            // value skips matching and returns only the entries added above.
            switch (_preset)
            {
                case OperationPreset.Preset0:
                    {
                        foreach (var item in UCStaticParams.dic_command_uc_1.Keys)
                        {
                            // Retrieval_Controls is tried with the text as typed and in upper
                            // case. The label test only matches the all-upper or all-lower form of
                            // the text.
                            if (UCStaticParams.dic_command_uc_1[item].Retrieval_Controls(context) ||
                                UCStaticParams.dic_command_uc_1[item].Retrieval_Controls(context.ToUpper()))
                                uc_constrains_key.Add(item);


                            var lbItem = UCStaticParams.dic_command_uc_1[item];

                            if(!string.IsNullOrWhiteSpace(lbItem.LB_COMMAND.Text))
                            {
                                if (lbItem.LB_COMMAND.Text.Contains(context.ToUpper()) || lbItem.LB_COMMAND.Text.Contains(context.ToLower()))
                                    uc_constrains_key.Add(item);
                            }
                        }

                        foreach (var key in uc_constrains_key)
                        {
                            foreach (var cmd in UCStaticParams.dic_navigation_commands.Keys)
                            {
                                // Preset0 looks the raw control key up in the navigation lists,
                                // while the other presets convert it with GetUcPresetKey first.
                                if (UCStaticParams.dic_navigation_commands[cmd].Contains(key))
                                {
                                    navigation_key_list.Add(cmd);

                                    // Each command key must be non-empty for Substring(0, 1). The
                                    // first-letter list is filled here but is not part of the
                                    // returned result.
                                    var cmd_first_letter = cmd.Substring(0, 1);

                                    if (navigation_key_list_pre.Contains(cmd_first_letter))
                                        break;

                                    navigation_key_list_pre.Add(cmd_first_letter);
                                    break;
                                }
                            }
                        }
                        break;
                    }
                // Same steps as Preset0 over dic_command_uc_2, with keys converted for Preset1.
                case OperationPreset.Preset1:
                    {
                        foreach (var item in UCStaticParams.dic_command_uc_2.Keys)
                        {
                            if (UCStaticParams.dic_command_uc_2[item].Retrieval_Controls(context) ||
                                UCStaticParams.dic_command_uc_2[item].Retrieval_Controls(context.ToUpper()))
                                uc_constrains_key.Add(item);

                            var lbItem = UCStaticParams.dic_command_uc_2[item];

                            if (!string.IsNullOrWhiteSpace(lbItem.LB_COMMAND.Text))
                            {
                                if (lbItem.LB_COMMAND.Text.Contains(context.ToUpper()) || lbItem.LB_COMMAND.Text.Contains(context.ToLower()))
                                    uc_constrains_key.Add(item);
                            }
                        }

                        foreach (var key in uc_constrains_key)
                        {
                            foreach (var cmd in UCStaticParams.dic_navigation_commands.Keys)
                            {
                                // The converted key must match the form stored in
                                // dic_navigation_commands, so the preset passed here has to agree
                                // with the dictionary chosen above.
                                if (UCStaticParams.dic_navigation_commands[cmd].Contains(StaticPublicHelpers.GetUcPresetKey(key, OperationPreset.Preset1,
                                                                                                            OperationPresetType.Add)))
                                {
                                    navigation_key_list.Add(cmd);

                                    var cmd_first_letter = cmd.Substring(0, 1);

                                    if (navigation_key_list_pre.Contains(cmd_first_letter))
                                        break;

                                    navigation_key_list_pre.Add(cmd_first_letter);
                                    break;
                                }
                            }
                        }
                        break;
                    }
                // Same steps over dic_command_uc_3, with keys converted for Preset2.
                case OperationPreset.Preset2:
                    {
                        foreach (var item in UCStaticParams.dic_command_uc_3.Keys)
                        {
                            if (UCStaticParams.dic_command_uc_3[item].Retrieval_Controls(context) ||
                                UCStaticParams.dic_command_uc_3[item].Retrieval_Controls(context.ToUpper()))
                                uc_constrains_key.Add(item);

                            var lbItem = UCStaticParams.dic_command_uc_3[item];

                            if (!string.IsNullOrWhiteSpace(lbItem.LB_COMMAND.Text))
                            {
                                if (lbItem.LB_COMMAND.Text.Contains(context.ToUpper()) || lbItem.LB_COMMAND.Text.Contains(context.ToLower()))
                                    uc_constrains_key.Add(item);
                            }
                        }

                        foreach (var key in uc_constrains_key)
                        {
                            foreach (var cmd in UCStaticParams.dic_navigation_commands.Keys)
                            {
                                if (UCStaticParams.dic_navigation_commands[cmd].Contains(StaticPublicHelpers.GetUcPresetKey(key, OperationPreset.Preset2,
                                                                                                            OperationPresetType.Add)))
                                {
                                    navigation_key_list.Add(cmd);

                                    var cmd_first_letter = cmd.Substring(0, 1);

                                    if (navigation_key_list_pre.Contains(cmd_first_letter))
                                        break;

                                    navigation_key_list_pre.Add(cmd_first_letter);
                                    break;
                                }
                            }
                        }
                        break;
                    }
                // Same steps over dic_command_uc_4 for Preset3. This is the case the page-4 search
                // handler uses.
                case OperationPreset.Preset3:
                    {
                        foreach (var item in UCStaticParams.dic_command_uc_4.Keys)
                        {
                            if (UCStaticParams.dic_command_uc_4[item].Retrieval_Controls(context) ||
                                UCStaticParams.dic_command_uc_4[item].Retrieval_Controls(context.ToUpper()))
                                uc_constrains_key.Add(item);

                            var lbItem = UCStaticParams.dic_command_uc_4[item];

                            if (!string.IsNullOrWhiteSpace(lbItem.LB_COMMAND.Text))
                            {
                                if (lbItem.LB_COMMAND.Text.Contains(context.ToUpper()) || lbItem.LB_COMMAND.Text.Contains(context.ToLower()))
                                    uc_constrains_key.Add(item);
                            }
                        }

                        // Each matched control contributes at most one navigation command: the
                        // first in dictionary order whose list holds its Preset3 key.
                        foreach (var key in uc_constrains_key)
                        {
                            foreach (var cmd in UCStaticParams.dic_navigation_commands.Keys)
                            {
                                if (UCStaticParams.dic_navigation_commands[cmd].Contains(StaticPublicHelpers.GetUcPresetKey(key, OperationPreset.Preset3,
                                                                                                            OperationPresetType.Add)))
                                {
                                    navigation_key_list.Add(cmd);

                                    var cmd_first_letter = cmd.Substring(0, 1);

                                    if (navigation_key_list_pre.Contains(cmd_first_letter))
                                        break;

                                    navigation_key_list_pre.Add(cmd_first_letter);
                                    break;
                                }
                            }
                        }
                        break;
                    }
            }
            // For example, a search for "ab" with one control matched under navigation "Alpha"
            // returns "ab", "AB" and "Alpha", followed by any duplicates.
            return navigation_key_list;
        }
        #endregion
    }
}
