/*
 * Builds and switches the main form's per-preset command layouts, shows which configurations the
 * connected probe is running and supports, colours side-menu items on hover, and starts background
 * update and download jobs. FuncMode1 to FuncMode4 each wait off the UI thread and then use the
 * form's BeginInvoke to reach getModeBind_N on the UI thread. getModeBind_N groups preset N's
 * navigation names by first character, creates frame panels, raises asynchronousCompleteCount and
 * can open the quick-setup wizard once that count reaches supportedConfigs. The LAB_CONFIG click
 * handlers record the chosen preset and call ConfigChange, which selects a tab, can rebuild all
 * four command panels, shows one set of navigation controls and refreshes the configuration tip.
 * The Automatic* methods each run one UpgradeHelper job on a named background thread, under a lock
 * object of its own.
 */
namespace LanmeTec
{
    using CommandUC;
    using CommandUC.Comm;
    using Communication;
    using Newtonsoft.Json.Linq;
    using LanmeTec.Comm;
    using LanmeTec.Properties;
    using SharedClass;
    using SharedClass.Enums;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Text;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public partial class MainForm : TForm
    {
        /// <summary>
        /// Has an empty body, so calling it changes nothing.
        /// </summary>
        private void MapInit()
        {
        }

        /// <summary>
        /// Runs the lambda through the delegate's own BeginInvoke on a thread-pool thread, so the
        /// caller does not block during the 1700 delay. The callback then runs on that worker
        /// thread, collects the year with EndInvoke and passes it, as a string, to the form's
        /// BeginInvoke. That queues ModeBindMehod1 on the UI thread, so getModeBind_1 and the
        /// shared counter it raises are only touched there.
        /// </summary>
        public void FuncMode1()
        {
            Func<int> func = (() =>
            {
                StaticPublicHelpers.Delay(1700);
                return DateTime.Now.Year;
            });
            AsyncCallback callback = delegate (IAsyncResult x) {
                // EndInvoke returns the lambda's value. If the lambda threw, EndInvoke rethrows
                // that exception here, in the callback, and no UI work is queued.
                int result = func.EndInvoke(x);
                ModeBind1 binding1 = new ModeBind1(this.ModeBindMehod1);
                // Control.BeginInvoke posts the call and returns at once. The one-element array
                // supplies the string argument of ModeBindMehod1.
                base.BeginInvoke(binding1, new object[] { result.ToString() });
            };
            func.BeginInvoke(callback, null);
        }

        /// <summary>
        /// Same delay-then-marshal pattern as FuncMode1, ending in ModeBindMehod2 and so in
        /// getModeBind_2.
        /// </summary>
        public void FuncMode2()
        {
            Func<int> func = (() =>
            {
                StaticPublicHelpers.Delay(1700);
                return DateTime.Now.Year;
            });
            AsyncCallback callback = delegate (IAsyncResult x) {
                int result = func.EndInvoke(x);
                ModeBind2 binding1 = new ModeBind2(this.ModeBindMehod2);
                base.BeginInvoke(binding1, new object[] { result.ToString() });
            };
            func.BeginInvoke(callback, null);
        }

        /// <summary>
        /// Same pattern as FuncMode1, ending in ModeBindMehod3 and getModeBind_3.
        /// </summary>
        public void FuncMode3()
        {
            Func<int> func = (() =>
            {
                StaticPublicHelpers.Delay(1700);
                return DateTime.Now.Year;
            });
            AsyncCallback callback = delegate (IAsyncResult x) {
                int result = func.EndInvoke(x);
                ModeBind3 binding1 = new ModeBind3(this.ModeBindMehod3);
                base.BeginInvoke(binding1, new object[] { result.ToString() });
            };
            func.BeginInvoke(callback, null);
        }

        /// <summary>
        /// Same pattern as FuncMode1, ending in ModeBindMehod4 and getModeBind_4.
        /// </summary>
        public void FuncMode4()
        {
            Func<int> func = (() =>
            {
                StaticPublicHelpers.Delay(1700);
                return DateTime.Now.Year;
            });
            AsyncCallback callback = delegate (IAsyncResult x) {
                int result = func.EndInvoke(x);
                ModeBind4 binding1 = new ModeBind4(this.ModeBindMehod4);
                base.BeginInvoke(binding1, new object[] { result.ToString() });
            };
            func.BeginInvoke(callback, null);
        }

        /// <summary>
        /// Runs on the UI thread once FuncMode1's delayed work finishes, and forwards to
        /// getModeBind_1.
        /// </summary>
        public void ModeBindMehod1(string message)
        {
            this.getModeBind_1();
        }

        /// <summary>
        /// UI-thread target queued by FuncMode2. It forwards to getModeBind_2.
        /// </summary>
        public void ModeBindMehod2(string message)
        {
            this.getModeBind_2();
        }

        /// <summary>
        /// UI-thread target queued by FuncMode3. It forwards to getModeBind_3.
        /// </summary>
        public void ModeBindMehod3(string message)
        {
            this.getModeBind_3();
        }

        /// <summary>
        /// UI-thread target queued by FuncMode4. It forwards to getModeBind_4.
        /// </summary>
        public void ModeBindMehod4(string message)
        {
            this.getModeBind_4();
        }

        /// <summary>
        /// Fills preset 1's lookup of navigations by first character, creates the command frame
        /// panels, then reports one more finished setup to asynchronousCompleteOperation. Nothing
        /// here clears dic_initial_navigations_1 first, so a second call appends every name again.
        /// </summary>
        private void getModeBind_1()
        {
            foreach (string navigation in UCStaticParams.list_navigations_1)
            {
                // The key is the name's first character. For example, "Alpha" and "Apple" share
                // key "A". An empty navigation string makes Substring throw
                // ArgumentOutOfRangeException.
                string key = navigation.Substring(0, 1);
                // A list is created the first time a key is seen, so each key maps to the names
                // that start with that character, in list order.
                if (!this.dic_initial_navigations_1.Keys.Contains<string>(key))
                {
                    this.dic_initial_navigations_1.Add(key, new List<string>());
                }
                this.dic_initial_navigations_1[key].Add(navigation);
            }
            // With isnewmodel set, AddCommands builds panels for all four presets from
            // list_navigations_1. Otherwise only preset 1's panels are built here, from the same
            // list.
            if (this.isnewmodel)
            {
                this.AddCommands();
            }
            else
            {
                foreach (string navigation in UCStaticParams.list_navigations_1)
                {
                    // Dictionary.Add throws ArgumentException if the navigation is already a key,
                    // for example a repeated name in the list or panels left from an earlier call.
                    this.dic_navigation_framepanel_1.Add(navigation, this.Add_Framepanel(this.PANEL_COMMAND, UCStaticParams.dic_navigation_commands[navigation], navigation, 1));
                    // Each panel starts hidden.
                    this.dic_navigation_framepanel_1[navigation].Visible = false;
                }
            }
            foreach (string key in this.dic_initial_navigations_1.Keys)
            {
                // Reversing happens after every name is added. For example,
                // {"Alpha","Apple","Beta"} gives "A" → ["Apple","Alpha"] and "B" → ["Beta"].
                this.dic_initial_navigations_1[key].Reverse();
            }
            // Every getModeBind_N raises the same counter. All of them run on the UI thread, so
            // the increments do not interleave.
            this.asynchronousCompleteCount++;
            this.asynchronousCompleteOperation();
        }

        private void getModeBind_2()
        {
            // Generate_CommandUC_2 runs before list_navigations_2 is read. getModeBind_1 has no
            // matching step.
            UCStaticParams.Generate_CommandUC_2();
            foreach (string navigation in UCStaticParams.list_navigations_2)
            {
                string key = navigation.Substring(0, 1);
                if (!this.dic_initial_navigations_2.Keys.Contains<string>(key))
                {
                    this.dic_initial_navigations_2.Add(key, new List<string>());
                }
                this.dic_initial_navigations_2[key].Add(navigation);
            }
            if (this.isnewmodel)
            {
                this.AddCommands();
            }
            else
            {
                foreach (string navigation in UCStaticParams.list_navigations_2)
                {
                    // Preset 2's panels go into PANEL_COMMAND2 with index 2. The lookup still uses
                    // the shared dic_navigation_commands.
                    this.dic_navigation_framepanel_2.Add(navigation, this.Add_Framepanel(this.PANEL_COMMAND2, UCStaticParams.dic_navigation_commands[navigation], navigation, 2));
                    this.dic_navigation_framepanel_2[navigation].Visible = false;
                }
            }
            foreach (string key in this.dic_initial_navigations_2.Keys)
            {
                this.dic_initial_navigations_2[key].Reverse();
            }
            this.asynchronousCompleteCount++;
            this.asynchronousCompleteOperation();
            // Runs after the counter step, so it follows any wizard opened by
            // asynchronousCompleteOperation. The argument passed is OperationPreset.Preset1.
            LanmeTec.Comm.StaticExtForm.Custom_ResetExcessCommandContext(OperationPreset.Preset1);
        }

        private void getModeBind_3()
        {
            // Preset 3 variant: Generate_CommandUC_3 runs first, then grouping, panels in
            // PANEL_COMMAND3 and the counter.
            UCStaticParams.Generate_CommandUC_3();
            foreach (string navigation in UCStaticParams.list_navigations_3)
            {
                string key = navigation.Substring(0, 1);
                if (!this.dic_initial_navigations_3.Keys.Contains<string>(key))
                {
                    this.dic_initial_navigations_3.Add(key, new List<string>());
                }
                this.dic_initial_navigations_3[key].Add(navigation);
            }
            if (this.isnewmodel)
            {
                this.AddCommands();
            }
            else
            {
                foreach (string navigation in UCStaticParams.list_navigations_3)
                {
                    // Panels for preset 3 use PANEL_COMMAND3 and index 3, and start hidden.
                    this.dic_navigation_framepanel_3.Add(navigation, this.Add_Framepanel(this.PANEL_COMMAND3, UCStaticParams.dic_navigation_commands[navigation], navigation, 3));
                    this.dic_navigation_framepanel_3[navigation].Visible = false;
                }
            }
            foreach (string key in this.dic_initial_navigations_3.Keys)
            {
                this.dic_initial_navigations_3[key].Reverse();
            }
            this.asynchronousCompleteCount++;
            this.asynchronousCompleteOperation();
        }

        private void getModeBind_4()
        {
            // Preset 4 variant: Generate_CommandUC_4 runs first, then grouping, panels in
            // PANEL_COMMAND4 and the counter.
            UCStaticParams.Generate_CommandUC_4();
            foreach (string navigation in UCStaticParams.list_navigations_4)
            {
                string key = navigation.Substring(0, 1);
                if (!this.dic_initial_navigations_4.Keys.Contains<string>(key))
                {
                    this.dic_initial_navigations_4.Add(key, new List<string>());
                }
                this.dic_initial_navigations_4[key].Add(navigation);
            }
            if (this.isnewmodel)
            {
                this.AddCommands();
            }
            else
            {
                foreach (string navigation in UCStaticParams.list_navigations_4)
                {
                    // Panels for preset 4 use PANEL_COMMAND4 and index 4, and start hidden.
                    this.dic_navigation_framepanel_4.Add(navigation, this.Add_Framepanel(this.PANEL_COMMAND4, UCStaticParams.dic_navigation_commands[navigation], navigation, 4));
                    this.dic_navigation_framepanel_4[navigation].Visible = false;
                }
            }
            foreach (string key in this.dic_initial_navigations_4.Keys)
            {
                this.dic_initial_navigations_4[key].Reverse();
            }
            this.asynchronousCompleteCount++;
            this.asynchronousCompleteOperation();
        }

        /// <summary>
        /// Called after each getModeBind_N finishes.
        /// </summary>
        private void asynchronousCompleteOperation()
        {
            // The test is >=, not ==, so every completion at or past the threshold calls
            // Wizard_Display2 again. For example, with supportedConfigs 2, the second and each
            // later completion call it. With quick setup disabled, the counter still rises but
            // nothing is shown.
            if (StaticParams.is_quicksetup_enabled && (this.asynchronousCompleteCount >= this.supportedConfigs))
            {
                this.Wizard_Display2();
            }
        }

        /// <summary>
        /// Each LAB_CONFIG handler sets iscustomconfig and the shared
        /// UCStaticParams.Current_Operation_Preset before ConfigChange runs. ConfigChange then sets
        /// the form's own preset field to the same value.
        /// </summary>
        private void LAB_CONFIG0_Click(object sender, EventArgs e)
        {
            this.iscustomconfig = true;
            UCStaticParams.Current_Operation_Preset = OperationPreset.Preset0;
            this.ConfigChange(0);
        }

        private void LAB_CONFIG1_Click(object sender, EventArgs e)
        {
            this.iscustomconfig = true;
            UCStaticParams.Current_Operation_Preset = OperationPreset.Preset1;
            this.ConfigChange(1);
        }

        private void LAB_CONFIG2_Click(object sender, EventArgs e)
        {
            this.iscustomconfig = true;
            UCStaticParams.Current_Operation_Preset = OperationPreset.Preset2;
            this.ConfigChange(2);
        }

        private void LAB_CONFIG3_Click(object sender, EventArgs e)
        {
            this.iscustomconfig = true;
            UCStaticParams.Current_Operation_Preset = OperationPreset.Preset3;
            this.ConfigChange(3);
        }

        /// <summary>
        /// 切换自动判断出来的模组配置
        /// </summary>
        /// <param name="type"></param>
        private void ConfigChange(int type)
        {
            // Type n selects OperationPreset n and tab 2n in quick-setup mode, or tab 2n+1
            // otherwise. For example, type 2 selects tab 4 or tab 5. Any type outside 0 to 3
            // matches no branch, so preset and panels are left as they were.
            if (type == 0)
            {
                this.preset = OperationPreset.Preset0;
                if (this.is_quicksetup)
                {
                    this.TC_MAIN.SelectedIndex = (0);
                }
                else
                {
                    this.TC_MAIN.SelectedIndex = (1);
                    //如果是动态生成的新型号配置界面
                    if (this.isnewmodel)
                    {                        
                        // In the rebuild, operation_is_scanninggif is called with 0 and 1 before
                        // the panels are torn down and with 2 after toFramepanel.
                        this.operation_is_scanninggif(0);
                        this.operation_is_scanninggif(1);
                        // Clearing all four dictionaries is required because AddCommands uses
                        // Dictionary.Add. Without it, rebuilding throws on the first name already
                        // present. Clearing the panel controls keeps the old frame panels from
                        // staying next to the new ones.
                        this.dic_navigation_framepanel_1.Clear();
                        this.dic_navigation_framepanel_2.Clear();
                        this.dic_navigation_framepanel_3.Clear();
                        this.dic_navigation_framepanel_4.Clear();
                        this.PANEL_COMMAND.Controls.Clear();
                        this.PANEL_COMMAND2.Controls.Clear();
                        this.PANEL_COMMAND3.Controls.Clear();
                        this.PANEL_COMMAND4.Controls.Clear();
                        // AddCommands rebuilds panels for all four presets, and only then does
                        // toFramepanel receive the newly chosen preset.
                        this.AddCommands();
                        this.toFramepanel(this.preset);
                        this.operation_is_scanninggif(2);
                    }                    
                }
                // Exactly one control of each group is left visible: the first select panel,
                // search box and navigation panel. Only the shown navigation panel is given Dock
                // Fill.
                this.PAN_CONFIGURE_SELECT1.Visible = true;
                this.PAN_CONFIGURE_SELECT2.Visible = false;
                this.PAN_CONFIGURE_SELECT3.Visible = false;
                this.PAN_CONFIGURE_SELECT4.Visible = false;
                this.SEARCHBOX.Visible = true;
                this.SEARCHBOX2.Visible = false;
                this.SEARCHBOX3.Visible = false;
                this.SEARCHBOX4.Visible = false;
                this.PAN_NAVIGATION.Dock = DockStyle.Fill;
                this.PAN_NAVIGATION.Visible = true;
                this.PAN_NAVIGATION2.Visible = false;
                this.PAN_NAVIGATION3.Visible = false;
                this.PAN_NAVIGATION4.Visible = false;
            }
            else if (type == 1)
            {
                // Same steps as type 0, using tabs 2 or 3 and the second control of each group.
                preset = OperationPreset.Preset1;
                if (this.is_quicksetup)
                {
                    this.TC_MAIN.SelectedIndex = (2);
                }
                else
                {
                    this.TC_MAIN.SelectedIndex = (3);
                    //如果是动态生成的新型号配置界面
                    if (this.isnewmodel)
                    {                        
                        this.operation_is_scanninggif(0);
                        this.operation_is_scanninggif(1);
                        this.dic_navigation_framepanel_1.Clear();
                        this.dic_navigation_framepanel_2.Clear();
                        this.dic_navigation_framepanel_3.Clear();
                        this.dic_navigation_framepanel_4.Clear();
                        this.PANEL_COMMAND.Controls.Clear();
                        this.PANEL_COMMAND2.Controls.Clear();
                        this.PANEL_COMMAND3.Controls.Clear();
                        this.PANEL_COMMAND4.Controls.Clear();
                        this.AddCommands();
                        this.toFramepanel(this.preset);
                        this.operation_is_scanninggif(2);
                    }                    
                }
                this.PAN_CONFIGURE_SELECT1.Visible = false;
                this.PAN_CONFIGURE_SELECT2.Visible = true;
                this.PAN_CONFIGURE_SELECT3.Visible = false;
                this.PAN_CONFIGURE_SELECT4.Visible = false;
                this.SEARCHBOX.Visible = false;
                this.SEARCHBOX2.Visible = true;
                this.SEARCHBOX3.Visible = false;
                this.SEARCHBOX4.Visible = false;
                this.PAN_NAVIGATION2.Dock = DockStyle.Fill;
                this.PAN_NAVIGATION.Visible = false;
                this.PAN_NAVIGATION2.Visible = true;
                this.PAN_NAVIGATION3.Visible = false;
                this.PAN_NAVIGATION4.Visible = false;
            }
            else if (type == 2)
            {
                // Same steps as type 0, using tabs 4 or 5 and the third control of each group.
                preset = OperationPreset.Preset2;
                if (this.is_quicksetup)
                {
                    this.TC_MAIN.SelectedIndex = (4);
                }
                else
                {
                    this.TC_MAIN.SelectedIndex = (5);
                    //如果是动态生成的新型号配置界面
                    if (this.isnewmodel)
                    {                        
                        this.operation_is_scanninggif(0);
                        this.operation_is_scanninggif(1);
                        this.dic_navigation_framepanel_1.Clear();
                        this.dic_navigation_framepanel_2.Clear();
                        this.dic_navigation_framepanel_3.Clear();
                        this.dic_navigation_framepanel_4.Clear();
                        this.PANEL_COMMAND.Controls.Clear();
                        this.PANEL_COMMAND2.Controls.Clear();
                        this.PANEL_COMMAND3.Controls.Clear();
                        this.PANEL_COMMAND4.Controls.Clear();
                        this.AddCommands();
                        this.toFramepanel(this.preset);
                        this.operation_is_scanninggif(2);
                    }                    
                }
                this.PAN_CONFIGURE_SELECT1.Visible = false;
                this.PAN_CONFIGURE_SELECT2.Visible = false;
                this.PAN_CONFIGURE_SELECT3.Visible = true;
                this.PAN_CONFIGURE_SELECT4.Visible = false;
                this.SEARCHBOX.Visible = false;
                this.SEARCHBOX2.Visible = false;
                this.SEARCHBOX3.Visible = true;
                this.SEARCHBOX4.Visible = false;
                this.PAN_NAVIGATION3.Dock = DockStyle.Fill;
                this.PAN_NAVIGATION.Visible = false;
                this.PAN_NAVIGATION2.Visible = false;
                this.PAN_NAVIGATION3.Visible = true;
                this.PAN_NAVIGATION4.Visible = false;
            }
            else if (type == 3)
            {
                // Same steps as type 0, using tabs 6 or 7 and the fourth control of each group.
                preset = OperationPreset.Preset3;
                if (this.is_quicksetup)
                {
                    this.TC_MAIN.SelectedIndex = (6);
                }
                else
                {
                    this.TC_MAIN.SelectedIndex = (7);
                    //如果是动态生成的新型号配置界面
                    if (this.isnewmodel)
                    {                        
                        this.operation_is_scanninggif(0);
                        this.operation_is_scanninggif(1);
                        this.dic_navigation_framepanel_1.Clear();
                        this.dic_navigation_framepanel_2.Clear();
                        this.dic_navigation_framepanel_3.Clear();
                        this.dic_navigation_framepanel_4.Clear();
                        this.PANEL_COMMAND.Controls.Clear();
                        this.PANEL_COMMAND2.Controls.Clear();
                        this.PANEL_COMMAND3.Controls.Clear();
                        this.PANEL_COMMAND4.Controls.Clear();
                        this.AddCommands();
                        this.toFramepanel(this.preset);
                        this.operation_is_scanninggif(2);
                    }                    
                }
                this.PAN_CONFIGURE_SELECT1.Visible = false;
                this.PAN_CONFIGURE_SELECT2.Visible = false;
                this.PAN_CONFIGURE_SELECT3.Visible = false;
                this.PAN_CONFIGURE_SELECT4.Visible = true;
                this.SEARCHBOX.Visible = false;
                this.SEARCHBOX2.Visible = false;
                this.SEARCHBOX3.Visible = false;
                this.SEARCHBOX4.Visible = true;
                this.PAN_NAVIGATION4.Dock = DockStyle.Fill;
                this.PAN_NAVIGATION.Visible = false;
                this.PAN_NAVIGATION2.Visible = false;
                this.PAN_NAVIGATION3.Visible = false;
                this.PAN_NAVIGATION4.Visible = true;
            }
            // Runs for every type, including one outside 0 to 3, so the tip always reflects the
            // form's current preset.
            setRunningConfigTips();
            ConfigureScrollBars();
        }

        /// <summary>
        /// For each navigation in list_navigations_1, creates one frame panel in each of the four
        /// command panels, with indexes 1 to 4, so all presets share one navigation list. All four
        /// dictionaries must be free of those names first, or Add throws ArgumentException.
        /// </summary>
        public void AddCommands()
        {
            foreach (string str in UCStaticParams.list_navigations_1)
            {
                this.dic_navigation_framepanel_1.Add(str, this.Add_Framepanel(this.PANEL_COMMAND, UCStaticParams.dic_navigation_commands[str], str, 1));
                this.dic_navigation_framepanel_2.Add(str, this.Add_Framepanel(this.PANEL_COMMAND2, UCStaticParams.dic_navigation_commands[str], str, 2));
                this.dic_navigation_framepanel_3.Add(str, this.Add_Framepanel(this.PANEL_COMMAND3, UCStaticParams.dic_navigation_commands[str], str, 3));
                this.dic_navigation_framepanel_4.Add(str, this.Add_Framepanel(this.PANEL_COMMAND4, UCStaticParams.dic_navigation_commands[str], str, 4));
            }
        }

        /// <summary>
        /// 设置Config配置提示文本
        /// </summary>
        private void setRunningConfigTips()
        {            
            // Presets 0 to 3 each get their own label text and tooltip and share
            // showconfiquration2_1050.
            switch(preset)
            {
                case OperationPreset.Preset0:
                    LAB_SHOW_CONFIG.Text = "Configure 0";
                    PIC_showconfiquration.Image = Resources.showconfiquration2_1050;
                    this.toolconntip.SetToolTip(this.PIC_showconfiquration, "Show Configuration:Configure 0");
                    break;
                case OperationPreset.Preset1:
                    LAB_SHOW_CONFIG.Text = "Configure 1";
                    PIC_showconfiquration.Image = Resources.showconfiquration2_1050;
                    this.toolconntip.SetToolTip(this.PIC_showconfiquration, "Show Configuration:Configure 1");
                    break;
                case OperationPreset.Preset2:
                    LAB_SHOW_CONFIG.Text = "Configure 2";
                    PIC_showconfiquration.Image = Resources.showconfiquration2_1050;
                    this.toolconntip.SetToolTip(this.PIC_showconfiquration, "Show Configuration:Configure 2");
                    break;
                case OperationPreset.Preset3:
                    LAB_SHOW_CONFIG.Text = "Configure 3";
                    PIC_showconfiquration.Image = Resources.showconfiquration2_1050;
                    this.toolconntip.SetToolTip(this.PIC_showconfiquration, "Show Configuration:Configure 3");
                    break;
                // Any other preset value shows "NA" with showconfiquration1_1050.
                default:
                    LAB_SHOW_CONFIG.Text = "NA";
                    PIC_showconfiquration.Image = Resources.showconfiquration1_1050;
                    this.toolconntip.SetToolTip(this.PIC_showconfiquration, "Show Configuration:NA");
                    break;
            }
        }

        /// <summary>
        /// 设置当前Config配置提示文本
        /// </summary>
        public void setCurrRunningConfigTips()
        {
            // If the probe has no CURR_RUNNING_CONFIG entry, runningconfig and the running label
            // keep whatever they held before.
            if (StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains<Info_Type>(Info_Type.CURR_RUNNING_CONFIG))
            {
                runningconfig = StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.CURR_RUNNING_CONFIG];
                // The match is on the exact string, so a value such as "01" or " 1" falls through
                // to "NA".
                switch (runningconfig)
                {
                    case "0":
                        LAB_RUNNING_CONFIG.Text = "Configure 0";
                        PIC_running.Image = Resources.running2_1050;
                        this.toolconntip.SetToolTip(this.PIC_running, "Running Configuration:Configure 0");
                        break;
                    case "1":
                        LAB_RUNNING_CONFIG.Text = "Configure 1";
                        PIC_running.Image = Resources.running2_1050;
                        this.toolconntip.SetToolTip(this.PIC_running, "Running Configuration:Configure 1");
                        break;
                    case "2":
                        LAB_RUNNING_CONFIG.Text = "Configure 2";
                        PIC_running.Image = Resources.running2_1050;
                        this.toolconntip.SetToolTip(this.PIC_running, "Running Configuration:Configure 2");
                        break;
                    case "3":
                        LAB_RUNNING_CONFIG.Text = "Configure 3";
                        PIC_running.Image = Resources.running2_1050;
                        this.toolconntip.SetToolTip(this.PIC_running, "Running Configuration:Configure 3");
                        break;
                    // Every unmatched value shows "NA" and uses the running1_1050 image instead of
                    // running2_1050.
                    default:
                        LAB_RUNNING_CONFIG.Text = "NA";
                        PIC_running.Image = Resources.running1_1050;
                        this.toolconntip.SetToolTip(this.PIC_running, "Running Configuration:NA");
                        break;
                }
            }
            if (StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains<Info_Type>(Info_Type.SUPPORTED_CONFIGS))
            {
                byte mask =1;
                // Convert.ToUInt64 with base 16 reads the value as hexadecimal and throws
                // FormatException on a non-hex string. Only bits 0 to 3 are examined below. For
                // example, "F3" is binary 11110011: bits 0 and 1 are set, so configurations 2 and
                // 3 are disabled.
                ulong configBits = Convert.ToUInt64(StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.SUPPORTED_CONFIGS], 16);
                List<int> disabledConfigs = new List<int>();
                // After this loop, disabledConfigs holds the indices whose bit is clear. Example: "5" is
                // binary 0101, so bits 0 and 2 are set, disabledConfigs becomes {1, 3}, and those two labels
                // are greyed below.
                for (int i = 0;i < 4;i++)
                {
                    // Each index is added first and removed again when its bit is set, so only
                    // indices with a clear bit remain.
                    disabledConfigs.Add(i);
                    if ((configBits & mask) == mask)
                    {
                        disabledConfigs.Remove(i);
                    }
                    // mask takes the values 1, 2, 4 and 8, so four shifts never leave the byte
                    // range.
                    mask = (byte)(mask << 1);
                }
                // All four strike-out panels are hidden and all four labels reset to black before
                // greying. A configuration that was disabled earlier but is now supported
                // therefore goes back to black. This method never shows a strike-out panel again.
                this.PAN_STRICKOUT_0.Visible = false;
                this.PAN_STRICKOUT_1.Visible = false;
                this.PAN_STRICKOUT_2.Visible = false;
                this.PAN_STRICKOUT_3.Visible = false;
                LAB_CONFIG0.ForeColor = Color.FromArgb(0, 0, 0);
                LAB_CONFIG1.ForeColor = Color.FromArgb(0, 0, 0);
                LAB_CONFIG2.ForeColor = Color.FromArgb(0, 0, 0);
                LAB_CONFIG3.ForeColor = Color.FromArgb(0, 0, 0);
                // configMoreList is kept across calls. This loop adds each index from 0 to 3 that
                // is not already present, then removes the ones in disabledConfigs. Afterwards it holds every
                // enabled index and no disabled one, and values outside 0 to 3 that were already
                // in it stay untouched. With "5" it ends as {0, 2}.
                for (int j = 0;j < 4;j++)
                {
                    if ((configMoreList.Count <= 0 || !this.configMoreList.Exists(e => e == j)))
                    {
                        this.configMoreList.Add(j);
                    }
                    foreach (int i in disabledConfigs)
                    {
                        if (j == i)
                        {
                            this.configMoreList.Remove(j);
                        }
                    }
                }
                // Only indices in disabledConfigs get the grey (105,105,105) text. Supported ones
                // stay black from the reset above.
                foreach (int i in disabledConfigs)
                {
                    switch (i)
                    {
                        case 0:
                            LAB_CONFIG0.ForeColor = Color.FromArgb(105, 105, 105);
                            break;
                        case 1:
                            LAB_CONFIG1.ForeColor = Color.FromArgb(105, 105, 105);
                            break;
                        case 2:
                            LAB_CONFIG2.ForeColor = Color.FromArgb(105, 105, 105);
                            break;
                        case 3:
                            LAB_CONFIG3.ForeColor = Color.FromArgb(105, 105, 105);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Highlights the COM item and its head panel with (0x33,0xa6,0xd1) while the pointer moves
        /// over it, but only outside offline login mode. In offline mode the item keeps its base
        /// colour.
        /// </summary>
        private void COM_MouseMove(object sender, MouseEventArgs e)
        {
            if (StaticParams.login_mode != LoginMode.Offline)
            {
                this.PAN_COM.BackColor = Color.FromArgb(0x33, 0xa6, 0xd1);
                this.PAN_COM_HEAD.BackColor = Color.FromArgb(0x33, 0xa6, 0xd1);
            }
        }

        /// <summary>
        /// Always restores the base colour (13,76,127), whatever the login mode.
        /// </summary>
        private void COM_MouseLeave(object sender, EventArgs e)
        {
            this.PAN_COM.BackColor = Color.FromArgb(13, 76, 127);
            this.PAN_COM_HEAD.BackColor = Color.FromArgb(13, 76, 127);
        }

        /// <summary>
        /// Highlights READ_ALL and its head with the same hover colour, with no login-mode check.
        /// </summary>
        private void READ_ALL_MouseMove(object sender, MouseEventArgs e)
        {
            this.PAN_READ_ALL.BackColor = Color.FromArgb(0x33, 0xa6, 0xd1);
            this.PAN_READ_ALL_HEAD.BackColor = Color.FromArgb(0x33, 0xa6, 0xd1);
        }

        private void READ_ALL_MouseLeave(object sender, EventArgs e)
        {
            this.PAN_READ_ALL.BackColor = Color.FromArgb(13, 76, 127);
            this.PAN_READ_ALL_HEAD.BackColor = Color.FromArgb(13, 76, 127);
        }

        private void SEND_ALL_MouseMove(object sender, MouseEventArgs e)
        {
            this.PAN_SEND_ALL.BackColor = Color.FromArgb(0x33, 0xa6, 0xd1);
            this.PAN_SEND_ALL_HEAD.BackColor = Color.FromArgb(0x33, 0xa6, 0xd1);
        }

        private void SEND_ALL_MouseLeave(object sender, EventArgs e)
        {
            this.PAN_SEND_ALL.BackColor = Color.FromArgb(13, 76, 127);
            this.PAN_SEND_ALL_HEAD.BackColor = Color.FromArgb(13, 76, 127);
        }

        /// <summary>
        /// EXPORT gets the same hover colour as the other menu items. Its leave handler restores
        /// (13,76,127).
        /// </summary>
        private void EXPORT_MouseMove(object sender, MouseEventArgs e)
        {
            this.PAN_EXPORT.BackColor = Color.FromArgb(0x33, 0xa6, 0xd1);
            this.PAN_EXPORT_HEAD.BackColor = Color.FromArgb(0x33, 0xa6, 0xd1);
        }

        private void EXPORT_MouseLeave(object sender, EventArgs e)
        {
            this.PAN_EXPORT.BackColor = Color.FromArgb(13, 76, 127);
            this.PAN_EXPORT_HEAD.BackColor = Color.FromArgb(13, 76, 127);
        }


        /// <summary>
        /// IMPORT uses the same hover and leave colours as the other menu items.
        /// </summary>
        private void IMPORT_MouseMove(object sender, MouseEventArgs e)
        {
            this.PAN_IMPORT.BackColor = Color.FromArgb(0x33, 0xa6, 0xd1);
            this.PAN_IMPORT_HEAD.BackColor = Color.FromArgb(0x33, 0xa6, 0xd1);
        }

        private void IMPORT_MouseLeave(object sender, EventArgs e)
        {
            this.PAN_IMPORT.BackColor = Color.FromArgb(13, 76, 127);
            this.PAN_IMPORT_HEAD.BackColor = Color.FromArgb(13, 76, 127);
        }
        /// <summary>
        /// GTC uses the same hover and leave colours as the other menu items.
        /// </summary>
        private void GTC_MouseMove(object sender, MouseEventArgs e)
        {
            this.PAN_GTC.BackColor = Color.FromArgb(0x33, 0xa6, 0xd1);
            this.PAN_GTC_HEAD.BackColor = Color.FromArgb(0x33, 0xa6, 0xd1);
        }
        private void GTC_MouseLeave(object sender, EventArgs e)
        {
            this.PAN_GTC.BackColor = Color.FromArgb(13, 76, 127);
            this.PAN_GTC_HEAD.BackColor = Color.FromArgb(13, 76, 127);
        }
        /// <summary>
        /// REAL_TIME uses the same hover and leave colours as the other menu items.
        /// </summary>
        private void REAL_TIME_MouseMove(object sender, MouseEventArgs e)
        {
            this.PAN_REAL_TIME.BackColor = Color.FromArgb(0x33, 0xa6, 0xd1);
            this.PAN_REAL_TIME_HEAD.BackColor = Color.FromArgb(0x33, 0xa6, 0xd1);
        }

        private void REAL_TIME_MouseLeave(object sender, EventArgs e)
        {
            this.PAN_REAL_TIME.BackColor = Color.FromArgb(13, 76, 127);
            this.PAN_REAL_TIME_HEAD.BackColor = Color.FromArgb(13, 76, 127);
        }

        /// <summary>
        /// HOME uses the same hover and leave colours as the other menu items.
        /// </summary>
        private void HOME_MouseMove(object sender, MouseEventArgs e)
        {
            this.PAN_HOME.BackColor = Color.FromArgb(0x33, 0xa6, 0xd1);
            this.PAN_HOME_HEAD.BackColor = Color.FromArgb(0x33, 0xa6, 0xd1);
        }

        private void HOME_MouseLeave(object sender, EventArgs e)
        {
            this.PAN_HOME.BackColor = Color.FromArgb(13, 76, 127);
            this.PAN_HOME_HEAD.BackColor = Color.FromArgb(13, 76, 127);
        }

        /// <summary>
        /// UPGRADE uses the same hover and leave colours as the other menu items.
        /// </summary>
        private void UPGRADE_MouseMove(object sender, MouseEventArgs e)
        {
            this.PAN_UPGRADE.BackColor = Color.FromArgb(0x33, 0xa6, 0xd1);
            this.PAN_UPGRADE_HEAD.BackColor = Color.FromArgb(0x33, 0xa6, 0xd1);
        }
        private void UPGRADE_MouseLeave(object sender, EventArgs e)
        {
            this.PAN_UPGRADE.BackColor = Color.FromArgb(13, 76, 127);
            this.PAN_UPGRADE_HEAD.BackColor = Color.FromArgb(13, 76, 127);
        }

        /// <summary>
        /// 自动化操作（线程）
        /// </summary>
        private void AutomaticOperation()
        {
            try 
            {
                // A named background thread starts a task and blocks on it with Task.WaitAny.
                // Being a background thread, it does not keep the process alive on exit.
                // Task.WaitAny returns when the task ends, whether it completes or faults, without
                // rethrowing.
                new Thread(() =>
                {
                    Task.WaitAny(Task.Factory.StartNew(() =>
                    {
                        // The lock makes overlapping calls run AutomaticOperationAny one after
                        // another rather than at the same time.
                        lock (threadAutomaticOperation)
                        {
                            this.AutomaticOperationAny();
                        }
                    }));
                })
                { IsBackground = true, Name = "Thread_AutomaticOperation" }.Start();
            }
            catch (Exception ex) 
            {
                // This catch covers creating and starting the thread, which run on the calling
                // thread.
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }                
        }

        /// <summary>
        /// 自动化操作（同步方法）
        /// </summary>
        private void AutomaticOperationAny()
        {
            // DeleteAutoUpgrade runs before the remote project info is fetched, and the fetched
            // model is stored in the remoteProjectModel field.
            UpgradeHelper.DeleteAutoUpgrade();
            remoteProjectModel = UpgradeHelper.GetRemoteProjectInfo("", "");
            if (StaticParams.is_autoupgrade_enabled)
            {
                // The auto-upgrade call comes before the null check below, so it receives the
                // model whether or not the fetch returned one.
                UpgradeHelper.Upgrade(remoteProjectModel, false, true, this.uart_connection, "", "");
            }
            if (remoteProjectModel != null)
            {
                // The "2" variant of the More-menu image is used when any of the four modules (MT,
                // ENC, OBD or Bluetooth) reports IsUpgrade. Otherwise the default image is set.
                if (remoteProjectModel.MT_Upgrade.IsUpgrade ||
                     remoteProjectModel.ENC_Upgrade.IsUpgrade ||
                         remoteProjectModel.OBD_Upgrade.IsUpgrade ||
                         remoteProjectModel.Bluetooth_Upgrade.IsUpgrade)
                {                    
                    SetDefaultMoreMenu2ButtonImage();
                    // mainmenu_strip may not exist yet when this background work runs, so it is
                    // checked before use.
                    if (this.mainmenu_strip != null)
                    {
                        this.mainmenu_strip.SetToolUpdateState(EnmVersionState.New);
                    }
                }
                else
                {
                    SetDefaultMoreMenuButtonImage();
                    if (this.mainmenu_strip != null)
                    {
                        this.mainmenu_strip.SetToolUpdateState(EnmVersionState.New);
                    }
                }
                // Runs for any non-null model, whatever the upgrade flags, using the air-protocol
                // entry's file name and path.
                UpgradeHelper.DownloadConfigXML(remoteProjectModel.AirProtocol_Upgrade.FileName, remoteProjectModel.AirProtocol_Upgrade.FilePath);               
            }
            
        }

        /// <summary>
        /// 自动下载CefSharp依赖文件
        /// </summary>
        private void AutomaticDownloadDependentFile_CefSharp()        
        {
            try
            {
                // Same thread-plus-task pattern as AutomaticOperation, running the CefSharp
                // dependency download.
                new Thread(() =>
                {
                    Task.WaitAny(Task.Factory.StartNew(() =>
                    {
                        // This lock object belongs only to the CefSharp download, so repeated
                        // calls queue behind one another but do not block the other jobs.
                        lock (threadDownloadDependentFile_CefSharp)
                        {
                            UpgradeHelper.DownloadDependentFile_CefSharp();
                        }
                    }));
                })
                { IsBackground = true, Name = "Thread_DownloadDependentFile_CefSharp" }.Start();
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
        }

        /// <summary>
        /// 自动下载adb依赖文件
        /// </summary>
        private void AutomaticDownloadDependentFile_Adb()
        {
            try
            {
                // Same thread-plus-task pattern as AutomaticOperation, running the adb dependency
                // download.
                new Thread(() =>
                {
                    Task.WaitAny(Task.Factory.StartNew(() =>
                    {
                        // This lock object belongs only to the adb download, so overlapping calls
                        // run one at a time.
                        lock (threadDownloadDependentFile_Adb)
                        {
                            UpgradeHelper.DownloadDependentFile_Adb();
                        }
                    }));
                })
                { IsBackground = true, Name = "Thread_DownloadDependentFile_Adb" }.Start();
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
        }
    }
}
