/*
 * Flashes firmware to a device through an external command-line flash tool kept in a folder beside
 * the application, and reports progress to subscribers through one reused event-args object. Start
 * is the only public entry: it checks the port name, writes Tmptable.bin, copies the firmware into
 * the tool folder, and calls Init. Init writes the package and image paths into
 * config_ec618_uart.ini and runs FlashTools.exe until the extraction folder appears. Start then
 * runs one of three step chains (UART, USB or PackageBurn) and stops at the first failure. Each
 * step helper formats a FlashToolCLI command line and hands it to ExecuteProcess, and each step
 * and file helper turns exceptions into a logged, failed OperationResult rather than throwing.
 */
using SharedClass.Comm;
using SharedClass.Enums;
using SharedClass.Helpers;
using SharedClass.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace CommandUC.Comm
{
    /// <summary>
    ///  FlashToolCLIFileUpgrader
    /// </summary>
    public class FlashToolCLIHelper
    {

        /// <summary>
        /// After Upgrade Event
        /// </summary>
        public event AfterUpgradeEventHandle After_Upgrade_Event;

        /// <summary>
        /// After Upgrade Event Handle
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">AfterUpgradeEventArgsCustom</param>
        public delegate void AfterUpgradeEventHandle(object sender, AfterUpgradeEventArgsCustom e);

        /// <summary>
        /// Upgrade Event Args
        /// </summary>
        AfterUpgradeEventArgsCustom upgrade_arge = new AfterUpgradeEventArgsCustom();
        /// <summary>
        /// Replaced with a fresh timer before each UART burn. While the burn command blocks, its
        /// Elapsed handler nudges progress so the caller sees movement during the longest step.
        /// </summary>
        System.Timers.Timer timer = new System.Timers.Timer();
        /// <summary>
        /// Upper bound for timer-driven progress and the value reported at the reset step. Only the
        /// final success event moves past it, up to progressMaximum.
        /// </summary>
        private int maxTime = 90;
        /// <summary>
        ///  Constructor
        /// </summary>
        public FlashToolCLIHelper()
        {

        }

        /// <summary>
        /// Init
        /// </summary>
        /// <param name="filePath">File Path</param>
        /// <returns>return OperationResult</returns>
        private static OperationResult Init(string filePath, string baudRate = "")
        {
            // Each step below changes this only on failure, so a run with no exception returns the
            // object as constructed.
            OperationResult result = new OperationResult();
            try
            {
                // Removing an earlier extraction folder keeps the wait loop below meaningful. The
                // loop ends when the folder exists, so a stale copy would end it at once, before
                // FlashTools.exe has extracted anything.
                if (Directory.Exists(Get_FlashToolCLI_FilePath("pkg_extract_tmp")))
                {
                    Directory.Delete(Get_FlashToolCLI_FilePath("pkg_extract_tmp"), true);
                }
                // The image paths are relative, so they resolve only while the command-line tool
                // runs with the tool folder as its working directory, which ExecuteProcess sets up
                // with cd.
                UC_Ini uC_Ini = new UC_Ini(Get_FlashToolCLI_FilePath("config_ec618_uart.ini"));
                uC_Ini.WriteValue("package_info", "arg_pkg_path_val", filePath);
                uC_Ini.WriteValue("bootloader", "blpath", ".\\pkg_extract_tmp\\ap_bootloader.bin");
                uC_Ini.WriteValue("system", "syspath", ".\\pkg_extract_tmp\\ap_sc50c.bin");
                uC_Ini.WriteValue("cp_system", "cp_syspath", ".\\pkg_extract_tmp\\cp-demo-flash.bin");
                // A null, empty or whitespace baud rate leaves whatever agbaud value the ini
                // already holds.
                if (!string.IsNullOrWhiteSpace(baudRate))
                {
                    uC_Ini.WriteValue("config", "agbaud", baudRate);
                }
                // Nothing here waits on the launched process itself; the loop below polls every
                // 100 ms for pkg_extract_tmp instead.
                System.Diagnostics.Process.Start(Get_FlashToolCLI_FilePath("FlashTools.exe"));
                TimeSpan start = new TimeSpan(DateTime.Now.Ticks);

                do
                {
                    TimeSpan stop = new TimeSpan(DateTime.Now.Ticks);
                    // Duration makes the span positive, and Minutes is only the minutes component.
                    // The check therefore trips at six minutes: at 5:59 it reads 5 and polling
                    // goes on, at 6:00 it reads 6 and the loop breaks.
                    TimeSpan count = start.Subtract(stop).Duration();
                    if (count.Minutes > 5)
                    {
                        break;
                    }
                    Thread.Sleep(100);
                } while (!Directory.Exists(Get_FlashToolCLI_FilePath("pkg_extract_tmp")));
                // Whether the loop ended because the folder appeared or because of the timeout,
                // every process named FlashTools is killed, including any not started here, and
                // the result is left unchanged.
                System.Diagnostics.Process[] lsProcess = System.Diagnostics.Process.GetProcessesByName("FlashTools");
                foreach (System.Diagnostics.Process p in lsProcess)
                {
                    p.Kill();
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a locked folder or a missing FlashTools.exe, becomes a
                // failed result carrying its message, and the full exception text is logged under
                // the MT tag.
                result.IsSuccess = false;
                result.FailMessage = ex.Message;
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
            return result;
        }


        /// <summary>
        /// Probe
        /// </summary>
        /// <param name="portName">PortName</param>
        /// <returns>return OperationResult</returns>
        private static OperationResult connect_uart(string portName, bool isPath = true)
        {
            OperationResult result = new OperationResult();
            try
            {
                string value = string.Empty;
                // With isPath false both the tool and the config are named relative to the working
                // directory, which works only because ExecuteProcess first changes into the tool
                // folder. Example: portName COM5 gives "--cfgfile config_ec618_uart.ini --port
                // COM5 probe".
                string arg = string.Format("--cfgfile {1} --port {0} probe", portName, isPath ? Get_FlashToolCLI_FilePath("config_ec618_uart.ini") : "config_ec618_uart.ini");
                string path = isPath ? Get_FlashToolCLI_FilePath("FlashToolCLI.exe") : "FlashToolCLI.exe";
                // Unlike the erase, burn and reset commands, probe is sent without --skipconnect
                // 1.
                result = ExecuteProcess(path, arg, ref value, "Connect fail");
            }
            catch (Exception ex)
            {
                result.IsSuccess = false;
                result.FailMessage = ex.Message;
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
            return result;
        }

        /// <summary>
        /// Erase
        /// </summary>
        /// <param name="portName">PortName</param>
        /// <returns>return OperationResult</returns>
        private static OperationResult erase_uart(string portName, bool isPath = true, bool isErase = false)
        {
            OperationResult result = new OperationResult();
            try
            {
                string value = string.Empty;
                // With isErase false no command runs and the result comes back as constructed, so
                // Start goes straight on to the burn.
                if (isErase)
                {
                    //socket "--cfgfile config.ini --port 5 flasherase 0 0x400000"
                    string arg = string.Format("--skipconnect 1 --cfgfile {1} --port {0} flasherase 0 0x400000", portName, isPath ? Get_FlashToolCLI_FilePath("config_ec618_uart.ini") : "config_ec618_uart.ini");
                    string path = isPath ? Get_FlashToolCLI_FilePath("FlashToolCLI.exe") : "FlashToolCLI.exe";
                    result = ExecuteProcess(path, arg, ref value, "Erase fail");
                }
            }
            catch (Exception ex)
            {
                result.IsSuccess = false;
                result.FailMessage = ex.Message;
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
            return result;
        }

        /// <summary>
        /// Burn
        /// </summary>
        /// <param name="portName">PortName</param>
        /// <returns>return OperationResult</returns>
        private static OperationResult burn_uart(string portName, bool isPath = true)
        {
            OperationResult result = new OperationResult();
            try
            {
                string value = string.Empty;
                //socket "--cfgfile config.ini --port 5 burnbatch --imglist bootloader system cp_system"
                string arg = string.Format("--skipconnect 1 --cfgfile {1} --port {0} burnbatch --imglist bootloader system cp_system", portName, isPath ? Get_FlashToolCLI_FilePath("config_ec618_uart.ini") : "config_ec618_uart.ini");
                string path = isPath ? Get_FlashToolCLI_FilePath("FlashToolCLI.exe") : "FlashToolCLI.exe";
                // One call burns three images, whose names match the bootloader, system and
                // cp_system sections Init filled in the ini.
                result = ExecuteProcess(path, arg, ref value, "Burn fail");
            }
            catch (Exception ex)
            {
                result.IsSuccess = false;
                result.FailMessage = ex.Message;
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
            return result;
        }

        /// <summary>
        /// Reset
        /// </summary>
        /// <param name="portName">PortName</param>
        /// <returns>return OperationResult</returns>
        private static OperationResult reset_uart(string portName, bool isPath = true)
        {
            OperationResult result = new OperationResult();
            try
            {
                string value = string.Empty;
                //socket "--cfgfile config.ini --port 5 sysreset"
                string arg = string.Format("--skipconnect 1 --cfgfile {1} --port {0} sysreset", portName, isPath ? Get_FlashToolCLI_FilePath("config_ec618_uart.ini") : "config_ec618_uart.ini");
                string path = isPath ? Get_FlashToolCLI_FilePath("FlashToolCLI.exe") : "FlashToolCLI.exe";
                result = ExecuteProcess(path, arg, ref value, "Reset fail");
            }
            catch (Exception ex)
            {
                result.IsSuccess = false;
                result.FailMessage = ex.Message;
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
            return result;
        }


        /// <summary>
        /// Execute Process
        /// </summary>
        /// <param name="portName">PortName</param>
        /// <returns>return OperationResult</returns>
        private static OperationResult exec_uart(string portName, bool isPath = true)
        {
            OperationResult result = new OperationResult();
            try
            {
                // Builds the whole probe, erase, burn and reset sequence as full command lines,
                // each starting with the tool path, rather than as a single argument string.
                string str_connect = string.Format("{0} --cfgfile {2} --port {1} probe", (isPath ? Get_FlashToolCLI_FilePath("FlashToolCLI.exe") : "FlashToolCLI.exe"), portName, (isPath ? Get_FlashToolCLI_FilePath("config_ec618_uart.ini") : "config_ec618_uart.ini"));
                string str_erase = string.Format("{0} --skipconnect 1 --cfgfile {2} --port {1} flasherase 0 0x400000", (isPath ? Get_FlashToolCLI_FilePath("FlashToolCLI.exe") : "FlashToolCLI.exe"), portName, (isPath ? Get_FlashToolCLI_FilePath("config_ec618_uart.ini") : "config_ec618_uart.ini"));
                string str_burn = string.Format("{0} --skipconnect 1 --cfgfile {2} --port {1} burnbatch --imglist bootloader system cp_system", (isPath ? Get_FlashToolCLI_FilePath("FlashToolCLI.exe") : "FlashToolCLI.exe"), portName, (isPath ? Get_FlashToolCLI_FilePath("config_ec618_uart.ini") : "config_ec618_uart.ini"));
                string str_reset = string.Format("{0} --skipconnect 1 --cfgfile {2} --port {1} sysreset", (isPath ? Get_FlashToolCLI_FilePath("FlashToolCLI.exe") : "FlashToolCLI.exe"), portName, (isPath ? Get_FlashToolCLI_FilePath("config_ec618_uart.ini") : "config_ec618_uart.ini"));
                string value = string.Empty;
                List<string> commandTexts = new List<string>();
                commandTexts.Add(str_connect);
                commandTexts.Add(str_erase);
                commandTexts.Add(str_burn);
                commandTexts.Add(str_reset);
                // Because a command list is passed, ExecuteProcess uses neither the path nor the
                // empty argument. It runs the four lines after its drive and cd lines in one shell
                // call, so one result covers the whole batch, and the erase here always runs.
                result = ExecuteProcess(isPath ? Get_FlashToolCLI_FilePath("FlashToolCLI.exe") : "FlashToolCLI.exe", "", ref value, "", commandTexts);
            }
            catch (Exception ex)
            {
                result.IsSuccess = false;
                result.FailMessage = ex.Message;
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
            return result;
        }

        /// <summary>
        /// Probe
        /// </summary>
        /// <param name="portName">PortName</param>
        /// <returns>return OperationResult</returns>
        private static OperationResult connect_usb(string portName)
        {
            OperationResult result = new OperationResult();
            try
            {
                string value = string.Empty;
                // USB steps use absolute, quoted paths and a separate USB config that Init does
                // not write. The quotes keep a tool folder whose path has spaces in one argument.
                string arg = string.Format("--cfgfile \"{1}\" --port {0} probe", portName, Get_FlashToolCLI_FilePath("config_ec618_usb.ini"));
                result = ExecuteProcess(Get_FlashToolCLI_FilePath("FlashToolCLI.exe"), arg, ref value);
            }
            catch (Exception ex)
            {
                result.IsSuccess = false;
                result.FailMessage = ex.Message;
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
            return result;
        }

        /// <summary>
        /// Erase
        /// </summary>
        /// <param name="portName">PortName</param>
        /// <returns>return OperationResult</returns>
        private static OperationResult erase_usb(string portName)
        {
            OperationResult result = new OperationResult();
            try
            {
                string value = string.Empty;
                //socket "--cfgfile config.ini --port 5 flasherase 0 0x400000"
                string arg = string.Format("--skipconnect 1 --cfgfile \"{1}\" --port {0} flasherase 0 0x400000", portName, Get_FlashToolCLI_FilePath("config_ec618_usb.ini"));
                result = ExecuteProcess(Get_FlashToolCLI_FilePath("FlashToolCLI.exe"), arg, ref value);
            }
            catch (Exception ex)
            {
                result.IsSuccess = false;
                result.FailMessage = ex.Message;
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
            return result;
        }

        /// <summary>
        /// Burn
        /// </summary>
        /// <param name="portName">PortName</param>
        /// <returns>return OperationResult</returns>
        private static OperationResult burn_usb(string portName)
        {
            OperationResult result = new OperationResult();
            try
            {
                string value = string.Empty;
                // The USB burn list names bootloader, system, flexfile0 and flexfile1 instead of
                // the cp_system image used by the UART burn.
                string arg = string.Format("--skipconnect 1 --cfgfile \"{1}\" --port {0} burnbatch --imglist bootloader system flexfile0 flexfile1", portName, Get_FlashToolCLI_FilePath("config_ec618_usb.ini"));
                result = ExecuteProcess(Get_FlashToolCLI_FilePath("FlashToolCLI.exe"), arg, ref value);
            }
            catch (Exception ex)
            {
                result.IsSuccess = false;
                result.FailMessage = ex.Message;
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
            return result;
        }

        /// <summary>
        /// Reset
        /// </summary>
        /// <param name="portName">PortName</param>
        /// <returns>return OperationResult</returns>
        private static OperationResult reset_usb(string portName)
        {
            OperationResult result = new OperationResult();
            try
            {
                string value = string.Empty;
                //socket "--cfgfile config.ini --port 5 sysreset"
                string arg = string.Format("--skipconnect 1 --cfgfile \"{1}\" --port {0} sysreset", portName, Get_FlashToolCLI_FilePath("config_ec618_usb.ini"));
                result = ExecuteProcess(Get_FlashToolCLI_FilePath("FlashToolCLI.exe"), arg, ref value);
            }
            catch (Exception ex)
            {
                result.IsSuccess = false;
                result.FailMessage = ex.Message;
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
            return result;
        }

        #region

        /// <summary>
        /// Extract And Check
        /// </summary>
        /// <returns>return OperationResult</returns>
        private static OperationResult extract_and_check_package_burn()
        {
            OperationResult result = new OperationResult();
            try
            {
                string value = string.Empty;
                // pkg2img takes no port and uses the UART config Init filled. It is the first
                // PackageBurn step and runs after FlashTools.exe has already extracted the
                // package.
                string arg = string.Format("--cfgfile \"{0}\" pkg2img", Get_FlashToolCLI_FilePath("config_ec618_uart.ini"));
                result = ExecuteProcess(Get_FlashToolCLI_FilePath("FlashToolCLI.exe"), arg, ref value);
            }
            catch (Exception ex)
            {
                result.IsSuccess = false;
                result.FailMessage = ex.Message;
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
            return result;
        }

        /// <summary>
        /// Probe
        /// </summary>
        /// <param name="portName">PortName</param>
        /// <returns>return OperationResult</returns>
        private static OperationResult connect_package_burn(string portName)
        {
            OperationResult result = new OperationResult();
            try
            {
                string value = string.Empty;
                string arg = string.Format("--cfgfile \"{1}\" --port {0} probe", portName, Get_FlashToolCLI_FilePath("config_ec618_uart.ini"));
                result = ExecuteProcess(Get_FlashToolCLI_FilePath("FlashToolCLI.exe"), arg, ref value);
            }
            catch (Exception ex)
            {
                result.IsSuccess = false;
                result.FailMessage = ex.Message;
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
            return result;
        }

        /// <summary>
        /// Erase
        /// </summary>
        /// <param name="portName">PortName</param>
        /// <returns>return OperationResult</returns>
        private static OperationResult erase_package_burn(string portName, EnmStorType storType = EnmStorType.ap_flash)
        {
            OperationResult result = new OperationResult();
            try
            {
                string value = string.Empty;
                string arg = string.Empty;

                // ap_flash erases range 0 to 0x400000 and cp_flash 0 to 0x100000. Any other value
                // leaves arg empty, so ExecuteProcess runs the tool with no arguments.
                if (storType == EnmStorType.ap_flash)
                {
                    //socket "--cfgfile config.ini --port 5 flasherase 0 0x400000"
                    arg = string.Format("--skipconnect 1 --cfgfile \"{1}\" --port {0} flasherase 0 0x400000 --stor_type \"ap_flash\"", portName, Get_FlashToolCLI_FilePath("config_ec618_uart.ini"));
                }
                else if (storType == EnmStorType.cp_flash)
                {
                    arg = string.Format("--skipconnect 1 --cfgfile \"{1}\" --port {0} flasherase 0 0x100000 --stor_type \"cp_flash\"", portName, Get_FlashToolCLI_FilePath("config_ec618_uart.ini"));
                }
                result = ExecuteProcess(Get_FlashToolCLI_FilePath("FlashToolCLI.exe"), arg, ref value);
            }
            catch (Exception ex)
            {
                result.IsSuccess = false;
                result.FailMessage = ex.Message;
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
            return result;
        }

        /// <summary>
        /// Burn
        /// </summary>
        /// <param name="portName">PortName</param>
        /// <returns>return OperationResult</returns>
        private static OperationResult burn_package_burn(string portName)
        {
            OperationResult result = new OperationResult();
            try
            {
                string value = string.Empty;
                // Only this burn adds --verbose 1; its image list matches the UART burn.
                string arg = string.Format("--skipconnect 1 --cfgfile \"{1}\" --verbose 1 --port {0} burnbatch --imglist bootloader system cp_system", portName, Get_FlashToolCLI_FilePath("config_ec618_uart.ini"));
                result = ExecuteProcess(Get_FlashToolCLI_FilePath("FlashToolCLI.exe"), arg, ref value);
            }
            catch (Exception ex)
            {
                result.IsSuccess = false;
                result.FailMessage = ex.Message;
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
            return result;
        }

        /// <summary>
        /// Reset
        /// </summary>
        /// <param name="portName">PortName</param>
        /// <returns>return OperationResult</returns>
        private static OperationResult reset_package_burn(string portName)
        {
            OperationResult result = new OperationResult();
            try
            {
                string value = string.Empty;
                //socket "--cfgfile config.ini --port 5 sysreset"
                string arg = string.Format("--skipconnect 1 --cfgfile \"{1}\" --port {0} sysreset", portName, Get_FlashToolCLI_FilePath("config_ec618_uart.ini"));
                result = ExecuteProcess(Get_FlashToolCLI_FilePath("FlashToolCLI.exe"), arg, ref value);
            }
            catch (Exception ex)
            {
                result.IsSuccess = false;
                result.FailMessage = ex.Message;
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
            return result;
        }
        #endregion



        /// <summary>
        /// Start UpLoad
        /// </summary>
        /// <param name="portName">port Name</param>
        /// <param name="filePath">File Path</param>
        /// <param name="flashToolCLIMode">Flash Tool CLI Mode</param>
        /// <returns>return OperationResult</returns>
        public OperationResult Start(string portName, string filePath, EnmFlashToolCLIMode flashToolCLIMode = EnmFlashToolCLIMode.UART, int progressMaximum = 100, bool isErase = false, string baudRate = "")
        {
            //flashToolCLI.exe --skipconnect 1 --cfgfile config.ini --port 5 flasherase 0 0x400000
            //flashToolCLI.exe --skipconnect 1 --cfgfile config.ini --port 5 burnbatch --imglist bootloader system cp_system

            //Extract flashToolCLI --cfgfile config.ini pkg2img

            //flashToolCLI.exe --cfgfile config.ini --port 5 probe
            //flashToolCLI.exe --skipconnect 1 --cfgfile config.ini --port 5 flasherase 0 0x400000 --stor_type "ap_flash"
            //flashToolCLI.exe --skipconnect 1 --cfgfile config.ini --port 5 flasherase 0 0x100000 --stor_type "cp_flash"
            //flashToolCLI.exe --skipconnect 1 --cfgfile config.ini --port 5 burnbatch --imglist bootloader system cp_system
            //flashToolCLI.exe --skipconnect 1 --cfgfile config.ini --port 5 sysreset

            OperationResult result = new OperationResult();
            // Null or empty names pass. Otherwise every character must be a letter or digit, so
            // COM5 is accepted while a name with a space, quote or ampersand is rejected before it
            // reaches the shell command line built in ExecuteProcess.
            if (!string.IsNullOrEmpty(portName) && !portName.All(char.IsLetterOrDigit))
            {
                result.IsSuccess = false;
                result.FailMessage = "Invalid port name";
                return result;
            }
            {
                // upgrade_arge is one shared object changed before each send, so every subscriber
                // receives the same instance. Progress moves 1, 3, 6 during preparation in every
                // mode.
                upgrade_arge.Progress_Maximum = progressMaximum;
                upgrade_arge.Progress_Value = 1;
                upgrade_arge.UpgradeStep = Upgrade_Step_Custom.Prepare;
                upgrade_arge.Tip_Message = "Preparing...";
                send_upgrade_event();
            }

            // Tmptable.bin is rebuilt for the selected port before the firmware is copied.
            TmptableBin(portName);
            // Copies the firmware into the tool folder under the name GetFileName_Shared returns,
            // replacing any earlier copy.
            result = CopyFile(filePath, 0);

            upgrade_arge.Progress_Value = 3;
            upgrade_arge.UpgradeStep = Upgrade_Step_Custom.Prepare;
            upgrade_arge.Tip_Message = "Preparing...";
            send_upgrade_event();
            if (result.IsSuccess)
            {

                // From here filePath names the copy inside the tool folder. That is the path Init
                // writes into the ini and the file deleted once the steps finish.
                filePath = Get_FlashToolCLI_FilePath(SharedPublicHelper.GetFileName_Shared(filePath));
                result = Init(filePath, baudRate);
                upgrade_arge.Progress_Value = 6;
                upgrade_arge.UpgradeStep = Upgrade_Step_Custom.Prepare;
                upgrade_arge.Tip_Message = "Preparing...";
                send_upgrade_event();
                if (result.IsSuccess)
                {

                    // UART progress goes 10 at connect, 25 at erase, 50 at burn start, timer ticks
                    // up to 90, 90 at reset, then progressMaximum.
                    if (flashToolCLIMode == EnmFlashToolCLIMode.UART)
                    {
                        upgrade_arge.Progress_Value = 10;
                        upgrade_arge.UpgradeStep = Upgrade_Step_Custom.Upgrading;
                        upgrade_arge.Tip_Message = "Connect...";
                        send_upgrade_event();
                        // Passing false selects relative tool and config names, which rely on the
                        // cd that ExecuteProcess issues.
                        result = connect_uart(portName, false);

                        if (result.IsSuccess)
                        {
                            upgrade_arge.Progress_Value = 25;
                            upgrade_arge.UpgradeStep = Upgrade_Step_Custom.Upgrading;
                            // The message reads Erase... only when an erase will actually run;
                            // otherwise erase_uart returns without running any command.
                            if (isErase)
                            {
                                upgrade_arge.Tip_Message = "Erase...";
                            }
                            else
                            {
                                upgrade_arge.Tip_Message = "Burning...";
                            }
                            send_upgrade_event();
                            result = erase_uart(portName, false, isErase);

                            if (result.IsSuccess)
                            {
                                upgrade_arge.Progress_Value = 50;
                                upgrade_arge.UpgradeStep = Upgrade_Step_Custom.Upgrading;
                                upgrade_arge.Tip_Message = "Burning...";
                                send_upgrade_event();
                                // With AutoReset the timer ticks every 6 seconds on a thread-pool
                                // thread, so subscribers may get events from a thread other than
                                // the caller's. Example: a 2-minute burn gives 20 ticks, taking
                                // progress from 50 to 70, and after 40 ticks (4 minutes) it stays
                                // at 90.
                                timer = new System.Timers.Timer();
                                timer.Enabled = true;
                                timer.AutoReset = true;
                                timer.Interval = 6000;
                                timer.Elapsed += new ElapsedEventHandler(timer_Elapsed);
                                timer.Start();
                                // The burn call blocks until the shell command returns, so the
                                // timer is the only source of progress while it runs.
                                result = burn_uart(portName, false);

                                try
                                {
                                    // The timer is stopped whether or not the burn succeeded, and
                                    // any exception while stopping it is swallowed.
                                    if (timer != null)
                                    {
                                        timer.Stop();
                                    }
                                }
                                catch (Exception)
                                {

                                }


                                if (result.IsSuccess)
                                {
                                    // Reusing maxTime keeps the bar from moving backwards: the
                                    // timer never leaves it above 90, so the reset step shows
                                    // exactly 90.
                                    upgrade_arge.Progress_Value = maxTime;
                                    upgrade_arge.UpgradeStep = Upgrade_Step_Custom.Upgrading;
                                    upgrade_arge.Tip_Message = "Reset...";
                                    send_upgrade_event();
                                    result = reset_uart(portName, false);

                                    if (result.IsSuccess)
                                    {
                                        // Only UART mode reports Ok. The other modes
                                        // return the result without a final event.
                                        upgrade_arge.Progress_Value = progressMaximum;
                                        upgrade_arge.UpgradeStep = Upgrade_Step_Custom.Ok;
                                        upgrade_arge.Tip_Message = "Success";
                                        send_upgrade_event();
                                    }
                                }
                            }
                        }
                    }
                    else if (flashToolCLIMode == EnmFlashToolCLIMode.USB)
                    {
                        // USB mode sends no progress events between steps, so the last event the
                        // caller sees is the Prepare one at value 6.
                        result = connect_usb(portName);

                        if (result.IsSuccess)
                        {
                            result = erase_usb(portName);

                            if (result.IsSuccess)
                            {
                                result = burn_usb(portName);

                                if (result.IsSuccess)
                                {
                                    result = reset_usb(portName);

                                    if (result.IsSuccess)
                                    {

                                    }
                                }
                            }
                        }
                    }
                    else if (flashToolCLIMode == EnmFlashToolCLIMode.PackageBurn)
                    {
                        // PackageBurn extracts and checks the package, probes, erases only
                        // ap_flash, burns with verbose output and resets, ending at the first
                        // failure.
                        result = extract_and_check_package_burn();

                        if (result.IsSuccess)
                        {
                            result = connect_package_burn(portName);

                            if (result.IsSuccess)
                            {
                                result = erase_package_burn(portName, EnmStorType.ap_flash);

                                if (result.IsSuccess)
                                {
                                    result = burn_package_burn(portName);

                                    if (result.IsSuccess)
                                    {
                                        result = reset_package_burn(portName);

                                        if (result.IsSuccess)
                                        {

                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Deletes the firmware copy whatever the flash steps returned. The delete's own
                // result is discarded, so Start returns the last step's result.
                CopyFile(filePath, 1);
            }

            // A failed copy skips Init and every flash step, so that copy failure is what is
            // returned and no final delete is tried.
            return result;
        }


        /// <summary>
        /// Runs on each timer tick and adds one to progress, never going past maxTime. Example: at
        /// 89 the next tick gives 90, and at 90 it stays 90. Exceptions, including any thrown by a
        /// subscriber, are swallowed so ticks keep coming.
        /// </summary>
        private void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                if (upgrade_arge != null)
                {
                    int value = upgrade_arge.Progress_Value + 1;
                    if (value >= maxTime)
                    {
                        upgrade_arge.Progress_Value = maxTime;
                    }
                    else
                    {
                        upgrade_arge.Progress_Value = value;
                    }
                    upgrade_arge.UpgradeStep = Upgrade_Step_Custom.Upgrading;
                    upgrade_arge.Tip_Message = "Burning...";
                    send_upgrade_event();
                }
            }
            catch (Exception)
            {


            }

        }

        /// <summary>
        /// Send Upgrade Event
        /// </summary>
        private void send_upgrade_event()
        {
            // Raises the event synchronously on the calling thread, which is the timer's thread
            // for burn ticks; with no subscribers nothing is sent.
            if (this.After_Upgrade_Event != null)
            {
                this.After_Upgrade_Event(this, upgrade_arge);
            }
        }

        /// <summary>
        /// Execute Process
        /// </summary>
        /// <param name="cli_path">Cli Path</param>
        /// <param name="arg">Arg</param>
        /// <param name="cli_log">Cli Log</param>
        /// <param name="customErrors">Error Custom</param>
        /// <param name="commandTexts">Command TextS</param>
        /// <returns>return OperationResult</returns>
        private static OperationResult ExecuteProcess(string cli_path, string arg, ref string cli_log, string customErrors = "", List<string> commandTexts = null)
        {
            OperationResult result = new OperationResult();

            try
            {

                string value = string.Empty;
                string flashToolCLI_Root = Get_FlashToolCLI_Root();
                // A cd in the Windows command shell does not change the current drive, so the
                // drive letter is sent as its own command first. Example: root
                // D:\App\FlashToolsCLI_V4.0.4 gives D:. A root without a colon makes IndexOf
                // return -1, Substring throws, and the result fails.
                string driveTxt = flashToolCLI_Root.Substring(0, flashToolCLI_Root.IndexOf(':')).TrimEnd(':') + ":";
                string[] commands = null;
                List<string> commandTexts1 = new List<string>();
                commandTexts1.Add(driveTxt);
                commandTexts1.Add("cd \"" + flashToolCLI_Root + "\"");
                // A non-empty list takes the place of the single command built from cli_path and
                // arg; either way it runs after the drive and cd lines.
                if (commandTexts != null && commandTexts.Count > 0)
                {
                    commandTexts1.AddRange(commandTexts);
                }
                else
                {
                    // The tool path is quoted so a folder with spaces survives, but arg is
                    // appended unquoted, which is why Start limits port names to letters and
                    // digits.
                    commandTexts1.Add("\"" + cli_path + "\" " + arg);
                }
                commands = commandTexts1.ToArray();
                value = new CmdHelper().ExeCommand(commands, "", EnmExternalUpgraderType.FlashTools);

                // Success is judged only by the text ExeCommand returns. Any non-blank text is a
                // failure and becomes the message, while empty or whitespace text leaves the
                // result as constructed.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    result.IsSuccess = false;
                    result.FailMessage = value;
                }
            }
            catch (Exception ex)
            {
                result.IsSuccess = false;
                result.FailMessage = ex.Message;
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
            return result;
        }

        /// <summary>
        /// Get FlashToolCLI Root
        /// </summary>
        /// <returns>return string</returns>
        private static string Get_FlashToolCLI_Root()
        {
            string result = string.Empty;
            // Every tool, config and temporary path resolves under this fixed folder beside the
            // executable, so using another tool folder means changing only this name.
            result = SharedPublicHelper.SharedCombinePath(System.Windows.Forms.Application.StartupPath, "FlashToolsCLI_V4.0.4");
            return result;
        }

        /// <summary>
        /// Get Flash Tool CLI File Path
        /// </summary>
        /// <param name="fileName">File Name</param>
        /// <returns>return string</returns>
        private static string Get_FlashToolCLI_FilePath(string fileName)
        {
            return SharedPublicHelper.SharedCombinePath(Get_FlashToolCLI_Root(), fileName);
        }

        /// <summary>
        /// Copy File
        /// </summary>
        /// <param name="filePath">File Path</param>
        /// <param name="type">File Type</param>
        /// <returns>return OperationResult</returns>
        private static OperationResult CopyFile(string filePath, int type = 0)
        {
            OperationResult result = new OperationResult();

            try
            {
                // Type 0 copies the file in and any other value only deletes it; Start passes 0
                // before flashing and 1 afterwards.
                if (type == 0)
                {
                    if (File.Exists(Get_FlashToolCLI_FilePath(SharedPublicHelper.GetFileName_Shared(filePath))))
                    {
                        // Deleting first means that if the copy then fails, the tool folder holds
                        // no leftover firmware under the same name.
                        File.Delete(Get_FlashToolCLI_FilePath(SharedPublicHelper.GetFileName_Shared(filePath)));
                    }

                    File.Copy(filePath, Get_FlashToolCLI_FilePath(SharedPublicHelper.GetFileName_Shared(filePath)), true);
                }
                else
                {
                    if (File.Exists(Get_FlashToolCLI_FilePath(SharedPublicHelper.GetFileName_Shared(filePath))))
                    {
                        File.Delete(Get_FlashToolCLI_FilePath(SharedPublicHelper.GetFileName_Shared(filePath)));
                    }
                }
            }
            catch (Exception ex)
            {
                result.IsSuccess = false;
                result.FailMessage = ex.Message;
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
            return result;
        }

        /// <summary>
        /// Tmptable Bin
        /// </summary>
        /// <param name="portName">Port Name</param>
        /// <returns>return OperationResult</returns>
        private static OperationResult TmptableBin(string portName)
        {
            OperationResult result = new OperationResult();

            try
            {
                // Deleting the old file before opening with OpenOrCreate makes every write start
                // from an empty file.
                string path = Get_FlashToolCLI_FilePath("Tmptable.bin");
                if (File.Exists(path))
                {
                    File.Delete(path);

                }

                BinaryWriter output = new BinaryWriter(new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write), Encoding.Default);



                string filePath = Get_FlashToolCLI_FilePath("config_ec618_uart.ini");
                // The config path is turned into UTF-8 bytes and those bytes are decoded as
                // GB2312. For an all-ASCII path the string comes out unchanged.
                byte[] byteVal = Encoding.GetEncoding("UTF-8").GetBytes(filePath);
                filePath = Encoding.GetEncoding("GB2312").GetString(byteVal);

                // The fixed byte list carries the path's byte length, measured with
                // Encoding.Default, as one value. A path longer than 255 bytes makes
                // Convert.ToByte throw OverflowException, which the catch below turns into a
                // failed result.
                var order = string.Format("128 3 125 113 0 40 88 10 0 0 0 99 111 110 102 105 103 112 97 116 104 113 1 88 {0} 0 0 0", Encoding.Default.GetBytes(filePath).Length);

                string[] strings = order.Split(' ');
                foreach (var item in strings)
                {
                    output.Write(System.Convert.ToByte(item));
                }
                // Each char goes through BinaryWriter.Write(char), which encodes it with the
                // Encoding.Default the writer was built with, the same encoding used to measure
                // the length.
                foreach (char item in filePath)
                {
                    output.Write(item);
                }

                int iComIndex = 0;
                // The port is stored as its position among the present serial ports sorted as
                // strings, not by name. Example: with COM3, COM5 and COM10 the order is COM10,
                // COM3, COM5, so COM5 gets index 2, and a port not in the list gets the count,
                // here 3.
                foreach (string portname in SerialPort.GetPortNames().OrderBy(o => o))
                {
                    if (portName == portname)
                    {
                        break;
                    }
                    iComIndex++;
                }
                // The index goes in as a single byte of the second fixed list, so an index above
                // 255 overflows and fails in the same way as a long path.
                var comOrder = string.Format("113 2 88 10 0 0 0 99 111 110 102 105 103 112 111 114 116 113 3 75 {0} 117 46", iComIndex);
                string[] comStrings = comOrder.Split(' ');
                foreach (var item in comStrings)
                {
                    output.Write(System.Convert.ToByte(item));
                }
                output.Flush();
                output.Close();
            }
            catch (Exception ex)
            {
                result.IsSuccess = false;
                result.FailMessage = ex.Message;
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
            return result;


        }
    }
}
