/*
 * Runs an external upgrade executable from a folder under the startup path and turns its console
 * output into progress events. Start derives the communication method from the file extension, and
 * that call also stores the extension in a static field. It then resets the log and backup
 * folders, kills leftover upgrader processes, raises a Prepare event and builds the command line.
 * ExecuteProcess hands the command to a new CmdHelper whose output callback, Cmd_After_Cmd_Event,
 * uses that stored extension to map each recognised line to a fixed progress value. Every event
 * reuses the one upgrade_arge instance, and because the extension is static, all instances share
 * it.
 */
namespace CommandUC.Comm
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Text;
    using System.Timers;
    using SharedClass.Comm;
    using SharedClass.Enums;
    using SharedClass.Helpers;
    using SharedClass.Models;
    using Timer = System.Timers.Timer;

    public class QFirmwareUpgraderHelper
    {
        #region Private variables

        /// <summary>
        /// Used both as the folder name under the startup path and, in MTUpgradeExtClose, as the
        /// process name to kill.
        /// </summary>
        private static string folderName = "MTUpgradeExt";
        /// <summary>
        /// Lower-cased extension with its dot, written by GetCommMethod and read by
        /// Cmd_After_Cmd_Event to pick the output table; being static, the last GetCommMethod call
        /// from any instance decides it, and an empty path leaves the previous value in place.
        /// </summary>
        private static string sourceFileExtension = string.Empty;
        private static string execName = "MTUpgradeExt.exe";
        /// <summary>
        /// Passed as the first command-line argument to the executable.
        /// </summary>
        private static string verify = "MT";
        /// <summary>
        /// Passed as the fourth argument; while it is "0", SetLogDirectory(1) removes the log and
        /// Backup folders before each run.
        /// </summary>
        private static string isOutputLogs = "0";

        /// <summary>
        /// One instance is updated and raised for every event, so a handler that keeps the
        /// reference sees later values, not a snapshot.
        /// </summary>
        private AfterQFirmwareUpgraderEventArgsCustom upgrade_arge = new AfterQFirmwareUpgraderEventArgsCustom();
        private Timer timer= new Timer();
        /// <summary>
        /// Cap applied by timer_Elapsed: ticking never pushes Progress_Value above 90.
        /// </summary>
        private int maxTime = 90;
        /// <summary>
        /// Last progress value from the output mapping; it persists between lines so guarded
        /// branches such as the cfg Restarting... check can tell a first occurrence from a later
        /// one. Start resets it to 1.
        /// </summary>
        private int progress_Value = 1;
        /// <summary>
        /// Replaced with a fresh CmdHelper on each ExecuteProcess call.
        /// </summary>
        private CmdHelper cmdHelper;
        #endregion

        #region Public props

        public delegate void AfterQFirmwareUpgraderEventHandle(object sender, AfterQFirmwareUpgraderEventArgsCustom e);

        public event AfterQFirmwareUpgraderEventHandle After_Upgrade_Event;
        #endregion

        #region Private methods

        /// <summary>
        /// Creates the folders without deleting anything, then kills any running process named
        /// after the executable without ".exe". Kill failures are swallowed and the result is
        /// returned unmodified, so Start continues whenever a fresh OperationResult counts as
        /// success.
        /// </summary>
        private OperationResult Init()
        {
            OperationResult result = new OperationResult();
            string errorMessage = string.Empty;
            this.SetLogDirectory();

            try
            {
                // The try covers the whole loop, so an exception from one Kill stops the remaining
                // kills.
                foreach (var item in Process.GetProcessesByName(execName.Replace(".exe", string.Empty)))
                {
                    item.Kill();
                }
            }
            catch (Exception)
            {
            }

            return result;
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Makes sure the root, log and Backup folders exist, each step in its own try so one
        /// failure does not stop the others. With type 1 and isOutputLogs "0" it then deletes both
        /// folders through DeleteFiles, contents and folder included, so the returned log path may
        /// not exist afterwards. Returns the log folder path, or an empty string if building that
        /// path threw.
        /// </summary>
        public string SetLogDirectory(int type = 0)
        {
            var dirPath = GetRoot();
            var logFolder = string.Empty;
            var backupFolder = string.Empty;

            var log = "log";
            var backup = "Backup";

            try
            {
                if (!System.IO.Directory.Exists(dirPath))
                {
                    System.IO.Directory.CreateDirectory(dirPath);
                }
            }
            catch (Exception)
            {
            }

            try
            {
                logFolder = SharedPublicHelper.SharedCombinePath(dirPath, log);
                if (!System.IO.Directory.Exists(logFolder))
                {
                    System.IO.Directory.CreateDirectory(logFolder);
                }
            }
            catch (Exception)
            {
            }

            try
            {
                backupFolder = SharedPublicHelper.SharedCombinePath(dirPath, backup);
                if (!System.IO.Directory.Exists(backupFolder))
                {
                    System.IO.Directory.CreateDirectory(backupFolder);
                }
            }
            catch (Exception)
            {
            }

            if (type == 1 && isOutputLogs == "0")
            {
                try
                {
                    logFolder = SharedPublicHelper.SharedCombinePath(dirPath, log);
                    DeleteFiles(logFolder);
                }
                catch (Exception)
                {
                }

                try
                {
                    backupFolder = SharedPublicHelper.SharedCombinePath(dirPath, backup);
                    DeleteFiles(backupFolder);
                }
                catch (Exception)
                {
                }
            }

            return logFolder;
        }

        /// <summary>
        /// type:
        /// 0--MT,
        /// 1--ECS,
        /// 2--DCS.
        /// </summary>
        /// <param name="portName">Port Name.</param>
        /// <param name="filePath">File Path.</param>
        /// <param name="baudRate">Baudrate.</param>
        /// <param name="commMethod">UART/USB.</param>
        /// <param name="clearMode">Clear Mode.</param>
        /// <param name="progressMaximum">Progress Maximum.</param>
        /// <returns>OperationResult.</returns>
        public OperationResult Start(string portName, string filePath, string baudRate = "", EnmCommMethod commMethod = EnmCommMethod.Unknown, EnmClearMode clearMode = EnmClearMode.No, int progressMaximum = 100)
        {
            // The fresh result is treated as success until a check below marks it failed; only
            // then are the later steps skipped.
            OperationResult result = new OperationResult();

            try
            {
                // GetCommMethod also sets the static extension used to map the console output.
                // It runs even when a caller passes a method explicitly.
                EnmCommMethod fileCommMethod = GetCommMethod(filePath);
                if (commMethod == EnmCommMethod.Unknown)
                {
                    // Get a default value.
                    commMethod = fileCommMethod;
                }

                // Either an empty path or an extension GetCommMethod does not know (for example
                // ".txt") fails here before any folder or process is touched.
                if (string.IsNullOrWhiteSpace(filePath) || commMethod == EnmCommMethod.Unknown)
                {
                    result.IsSuccess = false;
                    result.FailMessage = "Please Import The Correct Files First";
                }

                if (result.IsSuccess)
                {
                    // Deletes the log and Backup folders first; Init then calls SetLogDirectory
                    // again with type 0, which creates them anew, so the run starts with empty
                    // folders.
                    this.SetLogDirectory(1);

                    result = this.Init();
                    if (result.IsSuccess)
                    {
                        // Resetting to 1 lets the guarded branches in Cmd_After_Cmd_Event (such as
                        // progress_Value < 58) fire again on a new run.
                        progress_Value = 1;
                        upgrade_arge.Progress_Maximum = progressMaximum;
                        upgrade_arge.Progress_Value = progress_Value;
                        upgrade_arge.UpgradeStep = Upgrade_Step_Custom.Prepare;
                        upgrade_arge.Tip_Message = "Preparing...";
                        this.send_upgrade_event();

                        // A UART run passes the caller's port name, e.g. "COM3"; any other method
                        // passes the method's enum name from EnmHelper instead of a port.
                        string port = commMethod == EnmCommMethod.UART ? portName : EnmHelper.GetEnmName(commMethod);

                        string clear = ((int)clearMode).ToString(); // 0/1

                        string cli_log = string.Empty;

                        // The arguments are separated by spaces, so spaces in the path are
                        // replaced to keep it one argument.
                        filePath = filePath.Replace(" ", "%20");

                        // Example: verify "MT", port "COM3", clear "0", isOutputLogs "0" and path
                        // D:\fw\a.cfg give "MT COM3 0 0 D:\fw\a.cfg"; port and path also pass
                        // through EscapeCmdArgument so cmd metacharacters in them are taken
                        // literally.
                        string arg = string.Format("{0} {1} {2} {3} {4}", verify, EscapeCmdArgument(port), clear, isOutputLogs, EscapeCmdArgument(filePath));
                        // Only the executable name is passed, since ExecuteProcess first changes
                        // into the root folder; the result comes from the error text CmdHelper
                        // returns.
                        result = this.ExecuteProcess(GetQFirmwareUpgraderFilePath(false), arg, ref cli_log);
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
        #endregion

        #region Private methods

        /// <summary>
        /// The root folder is the startup path combined with folderName; the log and Backup folders
        /// and the working directory of the run all derive from it.
        /// </summary>
        private static string GetRoot()
        {
            string local_path = string.Empty;
            return SharedPublicHelper.SharedCombinePath(SharedPublicHelper.GetStartupPath(), folderName);
        }

        /// <summary>
        /// With isIncludeRoot false only the executable name is combined onto an empty string,
        /// giving a name that ExecuteProcess resolves from the root folder it changes into first.
        /// </summary>
        private static string GetQFirmwareUpgraderFilePath(bool isIncludeRoot = true)
        {
            string value = string.Empty;
            if (isIncludeRoot)
            {
                value = GetRoot();
            }

            value = SharedPublicHelper.SharedCombinePath(value, execName);

            return value;
        }

        /// <summary>
        /// Kills processes named after folderName (the executable name without ".exe") and
        /// QSaharaServer; each group has its own try, so a failure in the first does not stop the
        /// second.
        /// </summary>
        public void MTUpgradeExtClose()
        {
            try
            {
                foreach (var item in Process.GetProcessesByName(folderName))
                {
                    item.Kill();
                }
            }
            catch (Exception)
            {
            }

            try
            {
                foreach (var item in Process.GetProcessesByName("QSaharaServer"))
                {
                    item.Kill();
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Matching uses Contains, checked in order: .cfg and .xqcn, then .bg, give USB; .urt and
        /// .ecs give UART; anything else gives Unknown. Example: "fw.CFG" stores ".cfg" and returns
        /// USB. An empty or whitespace path returns Unknown before storing anything.
        /// </summary>
        public static EnmCommMethod GetCommMethod(string path)
        {
            EnmCommMethod value = EnmCommMethod.Unknown;

            if (string.IsNullOrWhiteSpace(path))
            {
                return value;
            }

            string filepath = path;
            string fileName = Path.GetFileNameWithoutExtension(filepath);

            sourceFileExtension = Path.GetExtension(filepath).ToLower();
            if (sourceFileExtension.Contains(".cfg") || sourceFileExtension.Contains(".xqcn"))
            {
                value = EnmCommMethod.USB;
            }
            else if (sourceFileExtension.Contains(".bg"))
            {
                value = EnmCommMethod.USB;
            }
            else if (sourceFileExtension.Contains(".urt"))
            {
                value = EnmCommMethod.UART;
            }
            else if (sourceFileExtension.Contains(".ecs"))
            {
                value = EnmCommMethod.UART;
            }

            return value;
        }

        /// <summary>
        /// Runs a command list through a new CmdHelper: switch to the root's drive, change into the
        /// root, then either the given commandTexts or cli_path followed by arg. Any non-empty text
        /// returned by ExeCommand marks the result failed with that text; an exception is logged
        /// under "MT" and returned as a failure.
        /// </summary>
        private OperationResult ExecuteProcess(string cli_path, string arg, ref string cli_log, string customErrors = "", List<string> commandTexts = null)
        {
            OperationResult result = new OperationResult();
            try
            {
                this.cmdHelper = new CmdHelper();
                // Subscribes before the run so every output line reaches Cmd_After_Cmd_Event.
                this.cmdHelper.After_Cmd_Event += Cmd_After_Cmd_Event;

                string errLogs = string.Empty;
                var root = GetRoot();
                // Takes the text before the first colon and adds one back, e.g.
                // "D:\App\MTUpgradeExt" gives "D:". A root without a colon makes IndexOf return
                // -1, Substring throws, and the catch below returns a failure.
                string driverLetter = root.Substring(0, root.IndexOf(':')).TrimEnd(':') + ":";

                string[] cmdTexts = null;
                List<string> arrs = new List<string>();
                // In cmd, cd alone does not switch drives, so the drive line runs before cd.
                arrs.Add(driverLetter);
                arrs.Add("cd " + root);
                if (commandTexts != null && commandTexts.Count > 0)
                {
                    arrs.AddRange(commandTexts);
                }
                else
                {
                    // Default single command: executable path and argument string joined by a
                    // space.
                    arrs.Add(cli_path + " " + arg);
                }

                cmdTexts = arrs.ToArray();
                errLogs = this.cmdHelper.ExeCommand(cmdTexts, string.Empty, EnmExternalUpgraderType.QFirmwareUpgrader);
                if (!string.IsNullOrWhiteSpace(errLogs))
                {
                    result.IsSuccess = false;
                    result.FailMessage = errLogs;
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
        /// Handles one line of the executable's output. The stored extension picks a table (.cfg,
        /// .xqcn, .bg, .urt, .ecs, tested in that order), and the first prefix that matches sets a
        /// message and a fixed progress value. Lines matching no entry raise no event. A failure
        /// pattern checked afterwards replaces the message with "Fail" but keeps the last progress
        /// value, and any recognised line raises After_Upgrade_Event.
        /// </summary>
        private void Cmd_After_Cmd_Event(object sender, AfterCmdEventArgsCustom e)
        {
            string cmdMessage = string.Empty;
            int maxValue = 100;
            string tipMessage = e.Tip_Message;
            bool isCommandSuccess = false;
            // Empty or whitespace lines are ignored without an event.
            if (!string.IsNullOrWhiteSpace(tipMessage))
            {
                if (sourceFileExtension.Contains(".cfg"))
                {
                    #region Cfg

                    if (tipMessage.StartsWith("Search the Com port"))
                    {
                        cmdMessage = "Waiting...";

                        //Temporary progress value.
                        progress_Value = 5;

                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("Read SW Version..."))
                    {
                        cmdMessage = "Read SW Version...";

                        //Temporary progress value.
                        progress_Value = 15;

                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("Enter the download mode"))
                    {
                        cmdMessage = "Enter the download mode";

                        //Temporary progress value.
                        progress_Value = 23;

                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("Start Download..."))
                    {
                        cmdMessage = "Start Download...";

                        //Temporary progress value.
                        progress_Value = 30;

                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("Download Ready."))
                    {
                        cmdMessage = "Download Ready";

                        //Temporary progress value.
                        progress_Value = 35;

                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("Erasing..."))
                    {
                        cmdMessage = "Erasing...";

                        //Temporary progress value.
                        progress_Value = 40;

                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("FHLoader Erase Success."))
                    {
                        cmdMessage = "FHLoader Erase Success.";

                        //Temporary progress value.
                        progress_Value = 45;

                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("Downloading..."))
                    {
                        cmdMessage = "Downloading...";

                        //Temporary progress value.
                        progress_Value = 50;

                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("Download Success."))
                    {
                        cmdMessage = "Download Success";
                        //Temporary progress value.
                        progress_Value = 55;
                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("Restarting...") && progress_Value < 58)
                    {
                        cmdMessage = "Restarting... ";

                        //Temporary progress value.
                        progress_Value = 58;

                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("Clear Nv Sys Files"))
                    {
                        cmdMessage = "Clear Nv Sys Files";

                        //Temporary progress value.
                        progress_Value = 60;

                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("Init EFS Module..."))
                    {
                        cmdMessage = "Init EFS Module...";

                        //Temporary progress value.
                        progress_Value = 65;

                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("Check file reset_normal..."))
                    {
                        cmdMessage = "Check file reset_normal...";

                        //Temporary progress value.
                        progress_Value = 70;

                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("Restarting..."))
                    {
                        cmdMessage = "Restarting... ";

                        //Temporary progress value.
                        progress_Value = 75;

                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("Restart Success!"))
                    {
                        cmdMessage = "Restart Success";

                        //Temporary progress value.
                        progress_Value = 80;

                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("RestoreQCN..."))
                    {
                        cmdMessage = "RestoreQCN... ";

                        //Temporary progress value.
                        progress_Value = 85;

                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("RestoreQCN Success!"))
                    {
                        cmdMessage = "RestoreQCN Success";

                        //Temporary progress value.
                        progress_Value = 90;

                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("PASS, FW upgrade successfully") || tipMessage.StartsWith("PASS"))
                    {
                        cmdMessage = "Success";

                        //Temporary progress value.
                        progress_Value = 100;

                        isCommandSuccess = true;
                    }

                    #endregion
                }
                else if (sourceFileExtension.Contains(".xqcn"))
                {
                    #region Xqcn

                    // The .xqcn table has only four steps, so progress jumps 5, 35, 75, 100.
                    if (tipMessage.StartsWith("Diagnostics Port Detecting..."))
                    {
                        cmdMessage = "Waiting...";

                        progress_Value = 5;

                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("Found Diagnostics Port:"))
                    {
                        cmdMessage = "Waiting...";

                        progress_Value = 35;

                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("RestoreQCN..."))
                    {
                        cmdMessage = "RestoreQCN... ";

                        progress_Value = 75;

                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("RestoreQCN Success!"))
                    {
                        cmdMessage = "Success";

                        progress_Value = 100;

                        isCommandSuccess = true;
                    }

                    #endregion
                }
                else if (sourceFileExtension.Contains(".bg"))
                {
                    #region Bg

                    if (tipMessage.StartsWith("Search the Com port"))
                    {
                        cmdMessage = "Waiting...";
                        progress_Value = 5;
                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("Found Diagnostics Port:"))
                    {
                        cmdMessage = "Waiting...";
                        progress_Value = 10;
                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("Check Device Mode."))
                    {
                        cmdMessage = "Check Device Mode";
                        progress_Value = 15;
                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("Init Download..."))
                    {
                        cmdMessage = "Init Download...";
                        progress_Value = 23;
                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("Start Download..."))
                    {
                        cmdMessage = "Start Download...";
                        progress_Value = 30;
                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("Read SW Version..."))
                    {
                        cmdMessage = "Read SW Version";
                        progress_Value = 35;
                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("Clear Nv Sys Files"))
                    {
                        cmdMessage = "Clear Nv Sys Files";
                        progress_Value = 50;
                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("Init EFS Module..."))
                    {
                        cmdMessage = "Init EFS Module...";
                        progress_Value = 60;
                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("Check file reset_normal..."))
                    {
                        cmdMessage = "Check file reset_normal...";
                        progress_Value = 70;
                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("Restarting..."))
                    {
                        cmdMessage = "Restarting... ";
                        progress_Value = 85;
                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("PASS, FW upgrade successfully") || tipMessage.StartsWith("PASS"))
                    {
                        cmdMessage = "Success";
                        progress_Value = 100;
                        isCommandSuccess = true;
                    }

                    #endregion
                }
                else if (sourceFileExtension.Contains(".urt"))
                {
                    #region Uart

                    if (tipMessage.StartsWith("Wakeup device..."))
                    {
                        cmdMessage = "Wakeup device...";
                        progress_Value = 5;
                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("Wakeup device Done!"))
                    {
                        cmdMessage = "Wakeup device Done";
                        progress_Value = 10;
                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("Enter Upgrade Mode..."))
                    {
                        cmdMessage = "Enter Upgrade Mode...";
                        progress_Value = 15;
                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("Enter Upgrade Mode Done!"))
                    {
                        cmdMessage = "Enter Upgrade Mode Done";
                        progress_Value = 20;
                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("Confirm Change Baudrate!"))
                    {
                        cmdMessage = "Confirm Change Baudrate";
                        progress_Value = 25;
                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("Confirm Change Baudrate Done!") && progress_Value < 30)
                    {
                        cmdMessage = "Confirm Change Baudrate Done";
                        progress_Value = 30;
                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("Sending Firmware..."))
                    {
                        cmdMessage = "Sending Firmware...";
                        progress_Value = 40;
                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("Upgrading Done!") && progress_Value < 60)
                    {
                        cmdMessage = "Upgrading Done";
                        progress_Value = 60;
                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("Exit Upgrading!"))
                    {
                        cmdMessage = "Exit Upgrading";
                        progress_Value = 65;
                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("Exit Upgrading Done!"))
                    {
                        cmdMessage = "Exit Upgrading Done";
                        progress_Value = 70;
                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("Reset Baudrate Done!"))
                    {
                        cmdMessage = "Reset Baudrate Done";
                        progress_Value = 75;
                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("Upgrading Firmware..."))
                    {
                        cmdMessage = "Upgrading Firmware...";
                        progress_Value = 80;
                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("Restarting..."))
                    {
                        cmdMessage = "Restarting...";
                        progress_Value = 85;
                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("Restart Successfully!"))
                    {
                        cmdMessage = "Restart Successfully";
                        progress_Value = 95;
                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("PASS, FW upgrade successfully") || tipMessage.StartsWith("PASS"))
                    {
                        cmdMessage = "Success";
                        progress_Value = 100;
                        isCommandSuccess = true;
                    }

                    #endregion
                }
                else if (sourceFileExtension.Contains(".ecs"))
                {
                    #region Ecs

                    // The .ecs table reports only the start (5) and the final PASS (100).
                    if (tipMessage.StartsWith("Wakeup device..."))
                    {
                        cmdMessage = "Wakeup device...";
                        progress_Value = 5;
                        isCommandSuccess = true;
                    }
                    else if (tipMessage.StartsWith("PASS, FW upgrade successfully") || tipMessage.StartsWith("PASS"))
                    {
                        cmdMessage = "Success";
                        progress_Value = 100;
                        isCommandSuccess = true;
                    }

                    #endregion
                }

                // Checked for every extension, even when no table entry matched: an "Open Port:"
                // line mentioning Fail, any line containing "Fail!", or a line that is exactly
                // "Fail" reports failure at the current progress value.
                if (tipMessage.StartsWith("Open Port:") && tipMessage.Contains("Fail"))
                {
                    cmdMessage = "Fail";
                    isCommandSuccess = true;
                }
                else if (tipMessage.Contains("Fail!") || tipMessage == "Fail")
                {
                    cmdMessage = "Fail";
                    isCommandSuccess = true;
                }

                if (isCommandSuccess)
                {
                    // maxValue is fixed at 100 here, so the progressMaximum given to Start is only
                    // used by the Prepare event.
                    upgrade_arge.Progress_Maximum = maxValue;
                    upgrade_arge.Progress_Value = progress_Value;
                    upgrade_arge.UpgradeStep = Upgrade_Step_Custom.Upgrading;
                    upgrade_arge.Tip_Message = cmdMessage;

                    this.send_upgrade_event();
                }
            }
        }

        /// <summary>
        /// Raises the event synchronously on the calling thread with the shared args; with no
        /// subscribers nothing happens.
        /// </summary>
        private void send_upgrade_event()
        {
            if (this.After_Upgrade_Event != null)
            {
                this.After_Upgrade_Event(this, upgrade_arge);
            }
        }

        /// <summary>
        /// Adds one to the last reported progress and caps it at maxTime, so 89 becomes 90 and 90
        /// stays 90, then raises an Upgrading event; exceptions, including ones from handlers, are
        /// swallowed here.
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

                    send_upgrade_event();
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Helper methods

        /// <summary>
        /// Prepares a value for the cmd line: CR and LF are dropped and each of ^ &amp; | &lt; &gt;
        /// ( ) " gets a caret in front, so a&amp;b becomes a^&amp;b. Spaces are left unchanged;
        /// Start replaces them in the file path beforehand. Null or empty input is returned as it
        /// is.
        /// </summary>
        private static string EscapeCmdArgument(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c == '\r' || c == '\n')
                {
                    continue;
                }

                if ("^&|<>()\"".IndexOf(c) >= 0)
                {
                    sb.Append('^');
                }

                sb.Append(c);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Recursively empties a folder: deletes each file while ignoring per-file failures,
        /// recurses into each subfolder, then tries to remove the folder itself, which succeeds
        /// only if everything inside was deleted. Returns false when the path does not exist or
        /// listing throws, and true otherwise, even if some deletions failed.
        /// </summary>
        private static bool DeleteFiles(string path)
        {
            if (!Directory.Exists(path))
            {
                return false;
            }

            DirectoryInfo dirInfo = new DirectoryInfo(path);

            try
            {
                FileInfo[] fileInfo = dirInfo.GetFiles();
                foreach (FileInfo fi in fileInfo)
                {
                    try
                    {
                        File.Delete(fi.FullName);
                    }
                    catch (Exception)
                    {
                    }
                }

                if (dirInfo.GetDirectories().Length != 0)
                {
                    foreach (DirectoryInfo childFolder in dirInfo.GetDirectories())
                    {
                        // The child path is built from the parent and child names with a backslash
                        // separator.
                        DeleteFiles(dirInfo.ToString() + "\\" + childFolder.ToString());
                    }
                }

                try
                {
                    Directory.Delete(path);
                }
                catch (Exception)
                {
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion
    }
}
