/*
 * Builds and sends batched serial read commands, saves a changed device password to the settings
 * file, opens the export and import configuration dialogs, and reacts to USB serial ports being
 * plugged in or removed. Read commands are built from the command controls passed in, filtered by
 * the current operation preset, and handed to uart_connection in one batch. Import checks the
 * file's CRC and then imports it. When the import reports a particular error code, it searches the
 * local SystemConfig folder for a matching configuration file and lets the user import anyway or
 * switch versions first. Device change messages reach WndProc on the UI thread, go to a background
 * thread, and are marshalled back to the UI thread by setCOM, which may probe a new port and
 * reconnect or drop the current connection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Communication;
using CommandUC;
using CommandUC.ChildForms;
using CommandUC.Comm;
using CommandUC.Models;
using LanmeTec.ChildForms;
using LanmeTec.Comm;
using SharedClass.Enums;
using SharedClass.Helpers;
using SharedClass.Models;
using System.Runtime;
using System.Net.Http;
using LanmeTec.Models;

namespace LanmeTec
{
    public partial class MainForm : CommandUC.TForm
    {
        #region 一键操作
        #endregion

        #region 重写方法
        /// <summary>
        /// 生成读事件
        /// </summary>
        /// <param name="list_uc">命令集合</param>
        /// <param name="isSkipPreset"></param>
        /// <param name="isSkipCheck"></param>
        private void Generate_Read_Event(List<CommandUC.UC> list_uc, bool isSkipPreset = false, bool isSkipCheck = false)
        {
            //如果是掉电连接时可能会出现串口已经被关闭了，这时需要重新打开~~2021-5-21
            if (StaticParams.login_mode == LoginMode.Connected)
            {
                // Reopened here, before any command is built, so the batch sent at the end of the
                // method finds an open port; in other login modes the port state is not checked.
                if (!uart_connection.sp.IsOpen)
                {
                    uart_connection.User_Open();
                }
            }
            // Collects one Command per control that passes the preset and exclude filters; the
            // whole list is sent together at the end, and an empty list sends nothing.
            List<Command> list_command = new List<Command>();
            foreach (CommandUC.UC uc in list_uc)
            {
                bool isSkip = false;
                // Each preset selects its own control dictionary: Preset0 uses dic_command_uc_1,
                // Preset1 dic_command_uc_2 and so on, and any other preset value falls back to
                // dic_command_uc_1. A control is skipped when it is not in that dictionary or when
                // Command_ReadEnable is anything but true.
                switch (preset)
                {
                    case OperationPreset.Preset0:
                        if (!UCStaticParams.dic_command_uc_1.Values.Contains(uc) || uc.Command_ReadEnable != true)
                        {
                            isSkip = true;
                        }
                        break;
                    case OperationPreset.Preset1:
                        if (!UCStaticParams.dic_command_uc_2.Values.Contains(uc) || uc.Command_ReadEnable != true)
                        {
                            isSkip = true;
                        }
                        break;
                    case OperationPreset.Preset2:
                        if (!UCStaticParams.dic_command_uc_3.Values.Contains(uc) || uc.Command_ReadEnable != true)
                        {
                            isSkip = true;
                        }
                        break;
                    case OperationPreset.Preset3:
                        if (!UCStaticParams.dic_command_uc_4.Values.Contains(uc) || uc.Command_ReadEnable != true)
                        {
                            isSkip = true;
                        }
                        break;
                    default:
                        if (!UCStaticParams.dic_command_uc_1.Values.Contains(uc) || uc.Command_ReadEnable != true)
                        {
                            isSkip = true;
                        }
                        break;
                }
                // isSkipCheck overrides the preset and enable filter above, but
                // IsExcludeReadCommand is still checked, so an excluded command is not read even
                // then.
                if (isSkip == false || isSkipCheck == true)
                {
                    if (!new PublicHelpers().IsExcludeReadCommand(uc.Command))
                    {
                        Command command = new Command();
                        command.command_preset = (int)preset;//Added operation preset .. 6-6
                        // The preset is skipped when supportedConfigs is zero or less, or when the
                        // caller asks for it; otherwise the command_preset set just above applies.
                        if (supportedConfigs <= 0 || isSkipPreset == true)
                        {
                            command.isSkipPreset = true;
                        }

                        command.isSkipCSUB = PublicHelpers.IsSkipCSUB();
                        command.command_type = Command_Type.Read;
                        command.shown_command = uc.Command;



                        // OTA特殊处理
                        if (uc.Command.StartsWith("QRC"))
                        {
                            // Any command starting with QRC is sent as plain QRC, while
                            // shown_command keeps the full text; a control command QRC5 is sent as
                            // QRC but shown as QRC5.
                            command.command = "QRC";
                        }
                        else
                        {
                            command.command = uc.Command;
                        }

                        command.command_query = uc.Command_Query;
                        //命令执行参数:执行查询命令时的参数，多个参数之间用 \r 分隔~~2022-2-28
                        if (!string.IsNullOrWhiteSpace(this.oldlastpwd))
                        {
                            // The literal marker \password\ in the query is replaced by
                            // UCStaticParams.Device_Password when oldlastpwd is set, otherwise by
                            // the probe object's Device_Password. For a query of PWD=\password\
                            // and password 1234, the single context entry is PWD=1234.
                            command.list_context = new List<string>() { uc.Command_Query.Replace("\\password\\", UCStaticParams.Device_Password) };
                        }
                        else
                        {
                            command.list_context = new List<string>() { uc.Command_Query.Replace("\\password\\", StaticParams.probe_obj.Device_Password) };
                        }
                        // Timeout, execution count and the multi flag are copied straight from the
                        // control; the command password is fetched separately and does not depend
                        // on oldlastpwd.
                        command.command_timeout = uc.Command_Read_Timeout;
                        command.command_count = uc.Command_Execute_Count;
                        command.command_is_multi = uc.Command_Multi;
                        command.command_password = StaticPublicHelpers.GetDevicePassword();
                        list_command.Add(command);
                    }
                }
            }
            if (list_command.Count > 0)
            {
                try
                {
                    // All commands go to uart_connection in one call; if it throws, the error is
                    // logged and the read error message is shown, and nothing is retried by this
                    // method.
                    uart_connection.Command(list_command);
                }
                catch (Exception err)
                {
                    PublicHelpers.SaveErrorLog(err.ToString());
                    ShowError(Command_Type.Read);
                }
            }
        }

        /// <summary>
        /// Applies a pending password change held in updatepwd to both password stores and the
        /// device name, then rewrites the saved device list in the settings file. A blank updatepwd
        /// changes nothing, but isupdatepwd and updatepwd are reset in every case, so a later call
        /// will not reapply an old value.
        /// </summary>
        private void UpdatePwd()
        {
            if (!string.IsNullOrWhiteSpace(this.updatepwd))
            {
                StaticParams.probe_obj.Device_Password = this.updatepwd; //修改设备密码
                UCStaticParams.Device_Password = this.updatepwd;

                //==================设备名称~~2022-2-10
                StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.DeviceTypeName] = this.updatedevicename;
                try
                {
                    //修改連上以前登錄過的密碼
                    string deviceType = string.Empty;
                    string devicesn = string.Empty;
                    string imeisn = string.Empty;
                    // The same encryption generation value is written into every entry, not only
                    // the changed one.
                    string encrypt = StaticParams.encryption_generation_version;

                    try
                    {
                        // SN and IMEI stay empty when the info dictionary lacks those keys; with
                        // an empty SN, only saved entries whose SN is also empty get the new
                        // password.
                        if (StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Info_Type.SN))
                        {
                            devicesn = StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.SN];
                        }
                    }
                    catch (System.Exception)
                    {

                    }

                    try
                    {
                        if (StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Info_Type.IMEI))
                        {
                            imeisn = StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.IMEI];
                        }
                    }
                    catch (System.Exception)
                    {

                    }
                    // Rebuilds the whole DeviceType value from list_devicetype_password. Each
                    // entry has six colon-separated fields (type, encrypted password, port, SN,
                    // IMEI, encryption value) and ends in a semicolon. The entry whose SN matches
                    // gets the new password and the current port, SN and IMEI; the others keep
                    // their own saved fields. With saved devices A and B and a current SN of B,
                    // the string holds A's saved fields and then B's updated ones, in list order.
                    foreach (SystemDeviceInfoModel item in StaticParams.list_devicetype_password)
                    {
                        if (item.SN == devicesn)
                        {
                            deviceType += item.DeviceType + ":" + this.updatepwd.ToDESEncrypt() + ":" + StaticParams.probe_obj.Conn_Portname + ":" + devicesn + ":" + imeisn + ":" + encrypt + ";";
                            continue;
                        }
                        else
                        {
                            deviceType += item.DeviceType + ":" + item.DevicePassword.ToDESEncrypt() + ":" + item.Port + ":" + item.SN + ":" + item.IMEI + ":" + encrypt + ";";
                        }
                    }
                    // If writing fails, the exception is swallowed, so the in-memory password has
                    // changed even when the file has not.
                    ini.WriteValue("Devices", "DeviceType", deviceType);
                    ini.WriteValue("Devices", "LastDevice", StaticParams.probe_obj.Device_Type);
                }
                catch (System.Exception)
                {
                }
            }

            this.isupdatepwd = false;
            this.updatepwd = ""; //必须初始化~~2022-2-14
        }
        #endregion






        private void IsCOMWizard()
        {
            var loginMode = StaticParams.login_mode;
        }

        /// <summary>
        /// Send All
        /// </summary>
        private void BTN_WIZARD_SENDALL_Click(object sender, EventArgs e)
        {
            // The flag is raised before sending and checked afterwards, so if anything clears
            // is_scanninggif while Generate_Send_Event runs, the progress dialog is not shown.
            // ShowDialog then blocks until that dialog is closed.
            this.is_scanninggif = true;
            // ExtForm supplies the control list for the current preset.
            Generate_Send_Event(new ExtForm().Ext_BTN_WIZARD_SENDALL_Click(preset), false, false);
            if (is_scanninggif==true)
            {
                scanninggif = new ScanningGif(this);
                scanninggif.ShowDialog();
            }
        }

        /// <summary>
        /// Read All
        /// </summary>
        private void BTN_WIZARD_READALL_Click(object sender, EventArgs e)
        {
            // Same pattern as Send All: the flag is set first, and the modal progress dialog opens
            // only if it is still set after the read batch has been handed off.
            this.is_scanninggif = true;
            // Both skip flags keep their false defaults, so only controls enabled for reading in
            // the current preset's dictionary are read.
            Generate_Read_Event(new ExtForm().Ext_BTN_WIZARD_READALL_Click(preset));
            if (is_scanninggif == true)
            {
                scanninggif = new ScanningGif(this);
                scanninggif.ShowDialog();
            }
        }


        /// <summary>
        /// Shows one of two modal export dialogs behind an OpaqueLayer over the main form. With no
        /// sets in the device's Config_Obj, ExportConfigurationConfirm opens instead of the export
        /// form. Each dialog's FormClosed handler closes the overlay, and Activate returns focus to
        /// the main form once ShowDialog returns.
        /// </summary>
        private void Export_Configuration()
        {
            if (UCStaticParams.device_obj.Config_Obj.Dic_Sets.Count() == 0)
            {
                //提示Q：Do you intend to export the configuration of the command? A：The command has not been executed and no configuration was generated. 
                opaque_layer = new OpaqueLayer(this);
                opaque_layer.Show();
                Form uiWindow = new ExportConfigurationConfirm(false);
                uiWindow.FormClosed += (sender2, ee) =>
                {
                    opaque_layer.Close();
                };
                uiWindow.ShowDialog();
                this.Activate();
            }
            else
            {
                opaque_layer = new OpaqueLayer(this);
                opaque_layer.Show();
                Form uiWindow = new ExportConfiguration();
                uiWindow.FormClosed += (sender2, ee) =>
                {
                    opaque_layer.Close();
                };
                uiWindow.ShowDialog();
                this.Activate();
            }
        }





        /// <summary>
        /// Lets the user pick a .cfg file, checks its CRC and imports it. If the import fails with
        /// error code 1001, it looks for a local configuration file matching the value carried in
        /// result.Tag and offers a version dialog. Each outcome ends in a message box, and
        /// exceptions are also logged.
        /// </summary>
        private void Import_Configuration()
        {
            try
            {
                OpenFileDialog fileDialog = new OpenFileDialog();
                fileDialog.Filter = "*.cfg|*.cfg";
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    //==================校验CRC~~2022-8-1
                    try
                    {
                        // The CRC check runs before anything is imported. A mismatch shows its
                        // FailMessage and an exception shows Import fail; both return before the
                        // import flag is touched.
                        OperationResult or = new CRCHelper().VerifyCRC(fileDialog.FileName);
                        if (or.IsSuccess == false)
                        {
                            CustomMessageBox msg = new CustomMessageBox(this, false, OperationType.Other, or.FailMessage);
                            msg.ShowDialog();
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        PublicHelpers.SaveErrorLog(ex.ToString());
                        CustomMessageBox msg = new CustomMessageBox(this, false, OperationType.Other, "Import fail");
                        msg.ShowDialog();
                        return;
                    }



                    try
                    {
                        // PublicCurrentFromImport is raised around each MultiModeImportFile call
                        // and lowered right after the call returns.
                        UCStaticParams.PublicCurrentFromImport = true;
                    }
                    catch (Exception)
                    {
                    }


                    try
                    {
                        // The first attempt passes true; the retries after the version dialog pass
                        // false.
                        OperationResult result = new ImportExport().MultiModeImportFile(fileDialog.FileName, true);
                        UCStaticParams.PublicCurrentFromImport = false;
                        if (result.IsSuccess)
                        {
                            CustomMessageBox msg = new CustomMessageBox(this, true, OperationType.Other, "Succeed to import all configurations");
                            msg.ShowDialog();
                        }
                        else
                        {
                            // Only this error code leads to the file search and version dialog;
                            // any other failure shows its FailMessage directly.
                            if (!result.IsSuccess && result.CustomizeErrorCode == "1001")
                            {
                                opaque_layer = new OpaqueLayer(this);
                                opaque_layer.Show();
                                //找到所有配置文件
                                string importconfigversion = string.Empty;
                                string protocolname = string.Empty;
                                string manage_alternative = string.Empty;
                                bool isHasCur = true;
                                // Files are gathered from SystemConfig under the current directory
                                // and from its immediate subfolders only, top level first, in the
                                // order Directory.GetFiles returns them.
                                string manage_versionpr_manufacturer = Environment.CurrentDirectory + "\\SystemConfig";
                                List<string> list_file = new List<string>();
                                foreach (string file in Directory.GetFiles(manage_versionpr_manufacturer))
                                {
                                    list_file.Add(file);
                                }
                                DirectoryInfo directoryInfo = new DirectoryInfo(manage_versionpr_manufacturer);
                                DirectoryInfo[] directoryInfos = directoryInfo.GetDirectories();
                                for (int i = 0; i < directoryInfos.Length; i++)
                                {
                                    foreach (string file in Directory.GetFiles(directoryInfos[i].FullName))
                                    {
                                        list_file.Add(file);
                                    }
                                }

                                string protocol_type = "";
                                string manufacturer_type = "";
                                string product_type = "";
                                string devicename = "";
                                // The tag from the failed import is the value that file names are
                                // matched against below, and it is also passed to the version
                                // dialog.
                                string importconfigversion_alternative = result.Tag.ToString();
                                protocolname = importconfigversion_alternative;
                                foreach (string itemfile in list_file)
                                {
                                    string itemfilename = Path.GetFileNameWithoutExtension(itemfile);
                                    if (!string.IsNullOrWhiteSpace(itemfile))
                                    {
                                        if (itemfile.Contains("_A") && itemfilename.Split('_').Length > 3)
                                        {
                                            string config_curversion_str = itemfilename.Split('_')[3];
                                        }
                                        else
                                        {
                                            string config_curversion_str = itemfile.Split('_').LastOrDefault();
                                            if (!string.IsNullOrWhiteSpace(config_curversion_str))
                                            {
                                                config_curversion_str = config_curversion_str.Split('.').FirstOrDefault();
                                            }
                                        }
                                    }

                                    // A file passes the version test when its name ends with V or
                                    // A followed by the tag text, or when it contains _A and also
                                    // A followed by the tag as an integer. With a tag of 05,
                                    // Dev_X_V05 passes on its ending, and Dev_A5_X passes through
                                    // the second test. A non-numeric tag makes Convert.ToInt32
                                    // throw when the second test is reached.
                                    if (!itemfilename.EndsWith("V" + importconfigversion_alternative) && !itemfilename.EndsWith("A" + importconfigversion_alternative))
                                    {
                                        if (!itemfilename.Contains("_A"))
                                        {
                                            continue;
                                        }
                                        else if (!itemfilename.Contains("A" + Convert.ToInt32(importconfigversion_alternative)))
                                        {
                                            continue;
                                        }
                                    }
                                    List<BranchDeviceModel> branchdevicemodels = XmlClass.ParseBranchDevicesXml(itemfile);
                                    int cnt = 0;
                                    if (branchdevicemodels != null)
                                    {
                                        cnt = branchdevicemodels.Count;
                                    }

                                    // The file is kept when the login project name is set and
                                    // either appears in the file name or matches the Name of a
                                    // branch device parsed from the file. Failing that, it is kept
                                    // only if the login device type is set and appears in the
                                    // name. && binds tighter than ||, so an empty project name
                                    // goes straight to the device type test.
                                    if (string.IsNullOrEmpty(StaticParams.login_projectname) || !itemfilename.Contains(StaticParams.login_projectname) && !(branchdevicemodels != null && branchdevicemodels.Count > 0 && branchdevicemodels.Exists(w => w.Name == StaticParams.login_projectname)))
                                    {
                                        if (string.IsNullOrEmpty(StaticParams.login_devicetype) || !itemfilename.Contains(StaticParams.login_devicetype))
                                        {
                                            continue;
                                        }
                                    }

                                    // Without a project name, the device name is the text before
                                    // the first underscore of the file name.
                                    if (string.IsNullOrEmpty(StaticParams.login_projectname))
                                    {
                                        devicename = itemfilename.Substring(0, itemfilename.IndexOf("_"));
                                    }

                                    // When the probe has no protocol type, the third
                                    // underscore-separated part of the name supplies the protocol
                                    // and manufacturer values through InterceptCharacters, and the
                                    // fourth part is the product type; for Dev_X_AB_P1_V05 those
                                    // parts are AB and P1.
                                    if (string.IsNullOrEmpty(StaticParams.probe_obj.Protocol_Type))
                                    {
                                        string[] setsArr = itemfilename.Split('_');
                                        protocol_type = new PublicHelpers().InterceptCharacters(setsArr[2], 1);
                                        manufacturer_type = new PublicHelpers().InterceptCharacters(setsArr[2], 2);
                                        product_type = setsArr[3];
                                    }


                                    // The first file that passes every test wins and ends the
                                    // search.
                                    manage_alternative = itemfile;
                                    break;
                                }

                                if (string.IsNullOrEmpty(manage_alternative)) //版本不相同~~~搜索本地路径看有没有版本相同的XML~~2022-3-22
                                {
                                    // The second pass repeats the same tests with one change: the
                                    // tag is always converted to an integer for the name ending,
                                    // so a tag of 05 now accepts a name ending in V5 or A5 that
                                    // the first pass rejected. Convert.ToInt32 runs for each file
                                    // here, so a non-numeric tag throws on the first file.
                                    foreach (string itemfile in list_file)
                                    {
                                        string itemfilename = Path.GetFileNameWithoutExtension(itemfile);
                                        if (!string.IsNullOrWhiteSpace(itemfile))
                                        {
                                            if (itemfile.Contains("_A") && itemfilename.Split('_').Length > 3)
                                            {
                                                string config_curversion_str = itemfilename.Split('_')[3];
                                            }
                                            else
                                            {
                                                string config_curversion_str = itemfile.Split('_').LastOrDefault();
                                                if (!string.IsNullOrWhiteSpace(config_curversion_str))
                                                {
                                                    config_curversion_str = config_curversion_str.Split('.').FirstOrDefault();
                                                }
                                            }
                                        }

                                        if (!itemfilename.EndsWith("V" + Convert.ToInt32(importconfigversion_alternative)) && !itemfilename.EndsWith("A" + Convert.ToInt32(importconfigversion_alternative)))
                                        {
                                            if (!itemfilename.Contains("_A"))
                                            {
                                                continue;
                                            }
                                            else if (!itemfilename.Contains("A" + Convert.ToInt32(importconfigversion_alternative)))
                                            {
                                                continue;
                                            }
                                        }
                                        List<BranchDeviceModel> branchdevicemodels = XmlClass.ParseBranchDevicesXml(itemfile);
                                        int cnt = 0;
                                        if (branchdevicemodels != null)
                                        {
                                            cnt = branchdevicemodels.Count;
                                        }

                                        // The project and device type tests are folded into one
                                        // condition here, with the same outcome as the nested test
                                        // in the first pass.
                                        if ((string.IsNullOrEmpty(StaticParams.login_projectname) || !itemfilename.Contains(StaticParams.login_projectname) && !(branchdevicemodels != null && branchdevicemodels.Count > 0 && branchdevicemodels.Exists(w => w.Name == StaticParams.login_projectname))) && (string.IsNullOrEmpty(StaticParams.login_devicetype) || !itemfilename.Contains(StaticParams.login_devicetype)))
                                        {
                                            continue;
                                        }

                                        if (string.IsNullOrEmpty(StaticParams.login_projectname))
                                        {
                                            devicename = itemfilename.Substring(0, itemfilename.IndexOf("_"));
                                        }

                                        if (string.IsNullOrEmpty(StaticParams.probe_obj.Protocol_Type))
                                        {
                                            string[] setsArr = itemfilename.Split('_');
                                            protocol_type = new PublicHelpers().InterceptCharacters(setsArr[2], 1);
                                            manufacturer_type = new PublicHelpers().InterceptCharacters(setsArr[2], 2);
                                            product_type = setsArr[3];
                                        }



                                        manage_alternative = itemfile;
                                        break;//暂时取第一个，默认~~2022-3-31
                                    }
                                }



                                if (string.IsNullOrEmpty(manage_alternative)) //是否检测是否有当前版本的工程配置文档存在
                                {
                                    isHasCur = false;
                                }


                                // isHasCur is false when neither pass found a file. The dialog
                                // gets it along with the tag, and closing the dialog closes the
                                // overlay shown above.
                                frmSwitchVersion form = new frmSwitchVersion(result.Tag.ToString(), isHasCur);
                                form.FormClosed += (sender2, ee) =>
                                {
                                    opaque_layer.Close();
                                };
                                form.ShowDialog();
                                // OK retries the import with false as it is. Yes first calls
                                // SwitchingManageToolVersion with the values gathered from the
                                // matched file, which stay empty strings for any step skipped
                                // above, and then retries the same way. Any other result imports
                                // nothing.
                                if (form.DialogResult == DialogResult.OK)
                                {
                                    UCStaticParams.PublicCurrentFromImport = true;
                                    result = new ImportExport().MultiModeImportFile(fileDialog.FileName, false);
                                    UCStaticParams.PublicCurrentFromImport = false;
                                    if (result.IsSuccess)
                                    {
                                        CustomMessageBox msg = new CustomMessageBox(this, true, OperationType.Other, "Succeed to import all configurations");
                                        msg.ShowDialog();
                                    }
                                    else
                                    {
                                        CustomMessageBox msg = new CustomMessageBox(this, false, OperationType.Other, "Failed to import command: " + result.FailMessage.Trim());
                                        msg.ShowDialog();
                                    }
                                }
                                else if (form.DialogResult == DialogResult.Yes)
                                {
                                    SwitchingManageToolVersion(protocol_type, manufacturer_type, product_type, devicename, importconfigversion_alternative, manage_alternative);
                                    UCStaticParams.PublicCurrentFromImport = true;
                                    result = new ImportExport().MultiModeImportFile(fileDialog.FileName, false);
                                    UCStaticParams.PublicCurrentFromImport = false;
                                    if (result.IsSuccess)
                                    {
                                        CustomMessageBox msg = new CustomMessageBox(this, true, OperationType.Other, "Succeed to import all configurations");
                                        msg.ShowDialog();
                                    }
                                    else
                                    {
                                        CustomMessageBox msg = new CustomMessageBox(this, false, OperationType.Other, "Failed to import command: " + result.FailMessage.Trim());
                                        msg.ShowDialog();
                                    }
                                }
                                this.Activate();
                            }
                            else
                            {
                                CustomMessageBox msg = new CustomMessageBox(this, false, OperationType.Other, "Failed to import command: " + result.FailMessage.Trim());
                                msg.ShowDialog();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Closes the version switch's overlay when a step after its Show fails.
                        opaque_layer?.Close();
                        PublicHelpers.SaveErrorLog(ex.ToString());
                        CustomMessageBox msg = new CustomMessageBox(this, false, OperationType.Other, "Import fail");
                        msg.ShowDialog();
                    }
                    try
                    {
                        // Runs after each import outcome that gets this far, including the catch
                        // above; any exception from Activate is ignored.
                        this.Activate();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures outside the inner blocks, such as in the file dialog itself,
                // and logs and reports them the same way as an import failure.
                PublicHelpers.SaveErrorLog(ex.ToString());
                CustomMessageBox msg = new CustomMessageBox(this, false, OperationType.Other, "Import fail");
                msg.ShowDialog();
            }
        }

        #region USB Port Detection
        /// <summary>
        /// Watches Windows device change messages for arrivals and completed removals. The port
        /// name is copied out of the message's lParam here, while the message is being handled, and
        /// only the string is handed to a background thread. base.WndProc runs for every message,
        /// handled or not.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_DEVICE_CHANGE)
            {
                int ms_wParam = m.WParam.ToInt32();
                if (ms_wParam == DBT_DEVICEARRIVAL)//检测到有USB插入
                {
                    // The common header is read first to learn the device type. For a port, the
                    // name is a null-terminated UTF-16 string stored right after the fixed part of
                    // the port structure, so its address is lParam plus the size of that fixed
                    // part.
                    DEV_BROADCAST_HDR stPortHead = (DEV_BROADCAST_HDR)m.GetLParam(typeof(DEV_BROADCAST_HDR));
                    string portName = string.Empty;
                    // The name is read only when the header's device type is DBT_DEVTYP_PORT. For any other
                    // type, portName stays empty and the add or remove is still passed on with
                    // that empty name, which cannot match a connected port.
                    if (stPortHead.dbch_devicetype == DBT_DEVTYP_PORT)
                    {
                        DEV_BROADCAST_PORT_Fixed PortFixPart = (DEV_BROADCAST_PORT_Fixed)Marshal.PtrToStructure(m.LParam, typeof(DEV_BROADCAST_PORT_Fixed));
                        portName = Marshal.PtrToStringUni((IntPtr)(m.LParam.ToInt64() + Marshal.SizeOf(PortFixPart)));
                    }
                    // The work runs on a background thread, so WndProc returns at once and the
                    // thread does not keep the process alive on exit; setCOM then marshals back to
                    // the UI thread.
                    Thread thread = new Thread(() =>
                    {
                        onPortChanged(EnmUSBDeviceState.DeviceArrival, portName);
                    });
                    thread.IsBackground = true;
                    thread.Start();
                }
                else if (ms_wParam == DBT_DEVICE_REMOVE_COMPLETE)//检测到有USB拔出
                {
                    // Removal follows the same steps as arrival, with DeviceRemove passed on.
                    DEV_BROADCAST_HDR stPortHead = (DEV_BROADCAST_HDR)m.GetLParam(typeof(DEV_BROADCAST_HDR));
                    string portName = string.Empty;
                    if (stPortHead.dbch_devicetype == DBT_DEVTYP_PORT)
                    {
                        DEV_BROADCAST_PORT_Fixed PortFixPart = (DEV_BROADCAST_PORT_Fixed)Marshal.PtrToStructure(m.LParam, typeof(DEV_BROADCAST_PORT_Fixed));
                        portName = Marshal.PtrToStringUni((IntPtr)(m.LParam.ToInt64() + Marshal.SizeOf(PortFixPart)));
                    }
                    Thread thread = new Thread(() =>
                    {
                        onPortChanged(EnmUSBDeviceState.DeviceRemove, portName);
                    });
                    thread.IsBackground = true;
                    thread.Start();
                }
            }
            base.WndProc(ref m);
        }
        /// <summary>
        /// Runs on the background thread started in WndProc.
        /// </summary>
        private void onPortChanged(EnmUSBDeviceState deviceState, string portName)
        {
            setCOM(deviceState, portName);
        }

        /// <summary>
        /// 智能检测设备并设置COM~~OK  //MainForm  OTA
        /// </summary>
        private void setCOM(EnmUSBDeviceState deviceState, string portName)
        {
            try
            {
                // When called from the background thread, the method re-enters itself on the UI
                // thread through Invoke, which waits until that call finishes; the UI thread
                // branch then does the real work.
                if (this.InvokeRequired)
                {
                    delegateSetCOM d = new delegateSetCOM(setCOM);
                    this.Invoke(d, new object[] { deviceState, portName });
                }
                else
                {
                    // When IsDownlodProtocol is set, each newly arrived port is probed at 115200
                    // baud: it is opened, the probe reply is read, the port is closed and
                    // DownlodProtocol is called with the reply. Errors in this probe are ignored,
                    // so the connection checks below still run.
                    if (deviceState == EnmUSBDeviceState.DeviceArrival && CommandUC.Comm.StaticParams.IsDownlodProtocol)
                    {
                        try
                        {
                            UartHelper helper = new UartHelper(portName, 115200);
                            if (helper.sp_open())
                            {
                                ProbeArgs probeargs = helper.read_probe();
                                helper.clearDataReceived();//修复：关闭串口时程序异常
                                helper.sp_close(true, true);
                                helper = null;
                                new SystemConfigHelper().DownlodProtocol(probeargs, true);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }

                    if (deviceState == EnmUSBDeviceState.DeviceArrival || deviceState == EnmUSBDeviceState.DeviceRemove)
                    {
                        // The reconnect and disconnect checks run only while logged in with a
                        // known connection port; an empty port name from a non-port device never
                        // equals it.
                        if (StaticParams.login_mode != LoginMode.Null && StaticParams.probe_obj != null && !string.IsNullOrWhiteSpace(StaticParams.probe_obj.Conn_Portname))
                        {
                            if (deviceState == EnmUSBDeviceState.DeviceArrival)
                            {
                                // An arrival reconnects only when it is the connected port,
                                // IsMTConnected is true and the serial port is currently closed;
                                // isRebootTerminal is false for this call.
                                if (StaticParams.probe_obj.Conn_Portname == portName && StaticParams.IsMTConnected == true && !uart_connection.sp.IsOpen)//不是断开状态
                                {
                                    isRebootTerminal = false;
                                    this.RebootTerminalRemotelyConnectedDisconnected(false);
                                }
                            }
                            else if (deviceState == EnmUSBDeviceState.DeviceRemove)
                            {
                                // Removing the connected port calls the same method with
                                // isRebootTerminal raised and then lowers it again, so the flag is
                                // true only during that call.
                                if (StaticParams.probe_obj.Conn_Portname == portName)
                                {
                                    isRebootTerminal = true;
                                    this.RebootTerminalRemotelyConnectedDisconnected(false);
                                    isRebootTerminal = false;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from either branch, including those raised inside the invoked call, are
                // logged and not rethrown.
                PublicHelpers.SaveErrorLog(ex.ToString());
            }
        }
        #endregion
    }
}
