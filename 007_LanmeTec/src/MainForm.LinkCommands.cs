/*
 * Handles three command events from the shared parameters: a link that jumps to another command's
 * navigation frame, and single-command read and send requests. A link finds which navigation group
 * lists the target command, then builds that group's frame in the command panel of the current
 * operation preset (one of four panels). Read and send pass the sender to the shared read or send
 * routine and show a modal scanning dialog, with the is_scanninggif and scanninggif fields shared
 * between them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SharedClass;
using CommandUC;
using CommandUC.Component;
using Communication;
using CommandUC.Comm;
using CefSharp;
using System.Net.Http;
using Newtonsoft.Json;
using System.Web;

namespace LanmeTec
{
    public partial class MainForm : TForm
    {

        #region 按键执行

        /// <summary>
        /// 跳转指令
        /// </summary>
        /// <param name="target_command"></param>
        private void StaticParam_LinkCommandClickEvent(object sender, string target_command)
        {
            // A null, empty or whitespace target means there is nothing to jump to.
            if (string.IsNullOrWhiteSpace(target_command))
                return;
            string name = string.Empty;
            // Finds the group key whose command list contains the target; break only leaves the
            // inner loop, so if several groups list the same command, the last one enumerated
            // wins.
            foreach (KeyValuePair<string, List<string>> item in UCStaticParams.dic_navigation_commands)
            {
                foreach (var command in item.Value)
                {
                    if (command == target_command)
                    {
                        name = item.Key;
                        break;
                    }
                }
            }
            // Target is in no navigation group, so nothing is shown.
            if(string.IsNullOrWhiteSpace(name))
                return;//找不到
            bool is_new = true;
            // Each preset owns its own command panel, menu-item field and frame index 1 to 4;
            // Preset0 maps to PANEL_COMMAND and index 1, Preset3 to PANEL_COMMAND4 and index 4.
            switch (this.preset)
            {
                case OperationPreset.Preset0:
                    // Emptying the panel first leaves only the frame for the new group in it.
                    PANEL_COMMAND.Controls.Clear();
                    if (PANEL_COMMAND.Controls.Count > 1)
                    {
                        foreach (Object u in PANEL_COMMAND.Controls)
                        {
                            if (u is FramePanel && ((FramePanel)u).FrameNavigation == name)
                            {
                                is_new = false;
                                break;
                            }
                        }
                    }
                    if (is_new)
                    {
                        // The group name is used both as the lookup key for its command list and
                        // as the frame's navigation name.
                        Add_Framepanel(PANEL_COMMAND, UCStaticParams.dic_navigation_commands[name], name, 1);
                    }
                    // Only called when this preset has a remembered menu child item; otherwise the
                    // field is null and is skipped.
                    if (this.lastMENU_CHILDREN_ITEM_0 != null)
                    {
                        this.lastMENU_CHILDREN_ITEM_0.SetUncheckSelectItemOperation();
                    }
                    break;
                case OperationPreset.Preset1:
                    this.PANEL_COMMAND2.Controls.Clear();
                    if (PANEL_COMMAND2.Controls.Count > 1)
                    {
                        foreach (Object u in PANEL_COMMAND2.Controls)
                        {
                            if (u is FramePanel && ((FramePanel)u).FrameNavigation == name)
                            {
                                is_new = false;
                                break;
                            }
                        }
                    }
                    if (is_new)
                    {
                        Add_Framepanel(PANEL_COMMAND2, UCStaticParams.dic_navigation_commands[name], name, 2);
                    }
                    if (this.lastMENU_CHILDREN_ITEM_1 != null)
                    {
                        this.lastMENU_CHILDREN_ITEM_1.SetUncheckSelectItemOperation();
                    }
                    break;
                case OperationPreset.Preset2:
                    this.PANEL_COMMAND3.Controls.Clear();
                    if (PANEL_COMMAND3.Controls.Count > 1)
                    {
                        foreach (Object u in PANEL_COMMAND3.Controls)
                        {
                            if (u is FramePanel && ((FramePanel)u).FrameNavigation == name)
                            {
                                is_new = false;
                                break;
                            }
                        }
                    }
                    if (is_new)
                    {
                        Add_Framepanel(PANEL_COMMAND3, UCStaticParams.dic_navigation_commands[name], name, 3);
                    }
                    if (this.lastMENU_CHILDREN_ITEM_2 != null)
                    {
                        this.lastMENU_CHILDREN_ITEM_2.SetUncheckSelectItemOperation();
                    }
                    break;
                case OperationPreset.Preset3:
                    this.PANEL_COMMAND4.Controls.Clear();
                    if (PANEL_COMMAND4.Controls.Count > 1)
                    {
                        foreach (Object u in PANEL_COMMAND4.Controls)
                        {
                            if (u is FramePanel && ((FramePanel)u).FrameNavigation == name)
                            {
                                is_new = false;
                                break;
                            }
                        }
                    }
                    if (is_new)
                    {
                        Add_Framepanel(PANEL_COMMAND4, UCStaticParams.dic_navigation_commands[name], name, 4);
                    }
                    if (this.lastMENU_CHILDREN_ITEM_3 != null)
                    {
                        this.lastMENU_CHILDREN_ITEM_3.SetUncheckSelectItemOperation();
                    }
                    break;
                // Any other preset value leaves every panel unchanged even though a group was
                // found.
                default:
                    break;
            }    
        }

        /// <summary>
        /// The flag is set before the read starts, and the dialog is then shown in every case.
        /// </summary>
        private void StaticParam_CommandReadEvent(object sender)
        {
            is_scanninggif = true;
            // A sender that is not a UC becomes a null entry in the list.
            Generate_Read_Event(new List<UC> { sender as UC }, false, false);
            scanninggif = new ScanningGif(this);
            // ShowDialog blocks this handler until the scanning dialog is closed.
            scanninggif.ShowDialog();
        }

        /// <summary>
        /// Unlike the read handler, the dialog here depends on the flag after the send call.
        /// </summary>
        private void StaticParam_CommandSendEvent(object sender)
        {
            is_scanninggif = true;
            Generate_Send_Event(new List<UC> { sender as UC }, false, false, false);
            // The scanning dialog opens only if is_scanninggif is still true once
            // Generate_Send_Event has returned.
            if (is_scanninggif)
            {
                scanninggif = new ScanningGif(this);
                scanninggif.ShowDialog();
            }
        }

        #endregion
    }
}
