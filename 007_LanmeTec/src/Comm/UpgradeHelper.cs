/*
 * Checks a remote project XML for newer releases of the management tool and device firmware, hands
 * the tool replacement to an external AutoUpgrade.exe, and fetches runtime dependency packages and
 * protocol XML files into the application folder. GetRemoteProjectInfo merges the running assembly
 * version, a local XML copy and the server XML into a RemoteProjectModel, calling getUpgradeInfo
 * for the chosen release and for every listed release. Upgrade consumes that model and either
 * opens a version list window or unpacks and launches the updater and exits. All local paths
 * derive from rootPath, and most failures are swallowed or logged.
 */
using Communication;
using CommandUC;
using CommandUC.Comm;
using LanmeTec.ChildForms;
using LanmeTec.Models;
using SharedClass;
using SharedClass.Comm;
using SharedClass.Enums;
using SharedClass.Helpers;
using SharedClass.Models;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Web;
using System.Windows.Forms;

namespace LanmeTec.Comm
{
    /// <summary>
    /// Every member is static and rootPath is the only stored field, so all callers share the same
    /// paths and the same server settings.
    /// </summary>
    public class UpgradeHelper
    {
        /// <summary>
        /// Re-read from the shared settings on every access, so a changed value takes effect on the
        /// next download. Zip names are appended with no separator, so a base ending in deps/
        /// yields deps/CefSharp.zip.
        /// </summary>
        static string dependentFileServerUrl => SharedClass.Comm.Shared_StaticParams.dependentFileServerUrl;

        /// <summary>
        /// Base for the project XML, document and firmware URLs, also re-read on each use. Firmware
        /// URLs append the device folder and firmwares directly, so the trailing slash here decides
        /// whether those segments join correctly.
        /// </summary>
        static string serverUrl => SharedClass.Comm.Shared_StaticParams.serverUrl;

        /// <summary>
        /// Captured once when the type is initialised. Every local path in this class is built from
        /// it: temp, SystemConfig, xml_info, ServerPlatform and the unpacked updater.
        /// </summary>
        static string rootPath = Application.StartupPath;

        /// <summary>
        /// Returns IsSuccess false with a message when offline, when nothing is newer, or on an
        /// exception. When an update exists, isPopup true opens the version list window. Otherwise
        /// the method downloads and launches AutoUpgrade.exe and ends this process. A null
        /// remoteProjectModel is built from deviceType and releaseVersion.
        /// </summary>
        public static OperationResult Upgrade(RemoteProjectModel remoteProjectModel = null, bool silentUpdate = false, bool isPopup = true, Communication.UartConnection uart_connection = null, string deviceType = "", string releaseVersion = "")
        {

            OperationResult _operationResult = new OperationResult();
            try
            {
                // Offline, everything is skipped, including the model lookup. The caller gets only
                // the Network anomalies message, with MessageType left at its default.
                if (GetInternetConStatus.Status)
                {

                    // Called before the first request, as every download path in this class does,
                    // so the WebClient and XML requests use the protocol settings it applies.
                    RemoteProjectXMLHelper.SetSecurityProtocol();
                    if (remoteProjectModel == null)
                    {
                        remoteProjectModel = GetRemoteProjectInfo(deviceType, releaseVersion);
                    }

                    // ServerURL holds the dependency base chosen in GetRemoteProjectInfo, so a
                    // base ending in deps/ fetches deps/AutoUpgrade.zip. With no model the base is
                    // empty and only the bare file name remains.
                    string serverBasePath = remoteProjectModel == null ? "" : remoteProjectModel.ServerURL;

                    //本地AutoUpgrade.zip路径
                    string localAutoUpgradeZip = rootPath + "\\AutoUpgrade.zip";

                    //服务器AutoUpgrade.zip下载地址
                    string serverAutoUpgradeZip = serverBasePath + "AutoUpgrade.zip";

                    //启动Exe名称
                    string startExeName = "CyviNia.exe";


                    //是否静默升级 （0：提示    1：静默）
                    string isSilentUpdateStr = silentUpdate ? "1" : "0";

                    //升级单位 （0:MB               1:KB）
                    string unitStr = "1";

                    // Set below to the same MT LocalVersion that also goes out as the fourth
                    // updater argument, so arguments four and five carry one value.
                    string originalVer = "";

                    // Always 1 here. It is passed as the seventh updater argument.
                    string isDownLoadFile = "1";
                    #region 获取server端AutoUpgrade.zip路径

                    if (remoteProjectModel != null)
                    {
                        if (remoteProjectModel.MT_Upgrade != null)
                        {

                            bool isMTUpgrade = remoteProjectModel.MT_Upgrade.IsUpgrade;
                            // ENC_Upgrade is dereferenced without a null check. Models from
                            // GetRemoteProjectInfo always have it set, so a caller-built model
                            // must set it too.
                            bool isENCUpgrade = remoteProjectModel.ENC_Upgrade.IsUpgrade;
                            // The air protocol file is optional. An empty path skips the protocol
                            // download further down.
                            string airProtocolPath = remoteProjectModel.AirProtocol_Upgrade == null ? "" : remoteProjectModel.AirProtocol_Upgrade.FilePath;
                            string mtPath = remoteProjectModel.MT_Upgrade.FilePath;
                            string encPath = remoteProjectModel.ENC_Upgrade.FilePath;

                            originalVer = remoteProjectModel.MT_Upgrade.LocalVersion;

                            //是否只升级ENC
                            string isEncOnlyUpgrade = "0";
                            // Only the ENC firmware is newer, so the last updater argument tells
                            // it the tool itself need not change. For example, MT false and ENC
                            // true give 1, while both true give 0.
                            if (isMTUpgrade == false && isENCUpgrade == true)
                            {
                                isEncOnlyUpgrade = "1";
                            }

                            // An update is acted on only when a newer version is flagged and its
                            // download path is non-empty. Otherwise the latest-version result in
                            // the else branch is returned.
                            if ((isMTUpgrade == true && !string.IsNullOrWhiteSpace(mtPath))
                                || (isENCUpgrade == true && !string.IsNullOrWhiteSpace(encPath)))
                            {
                                // Popup mode leaves the choice to the UpgradeVersionList window.
                                // The method returns a fresh result at once, downloads nothing,
                                // and the window is shown non-modally.
                                if (isPopup)
                                {
                                    UpgradeVersionList upgradeVersionList = new UpgradeVersionList(remoteProjectModel, deviceType);
                                    upgradeVersionList.Show();
                                    return new OperationResult();
                                }

                                //删除本地AutoUpgrade文件
                                DeleteAutoUpgrade();

                                //下载AutoUpgrade
                                using (WebClient client = new WebClient())
                                {
                                    // Overwrites any earlier zip at this path. ExtractToDirectory
                                    // refuses to overwrite existing files, which is why
                                    // DeleteAutoUpgrade removes the old AutoUpgrade.exe before
                                    // this download.
                                    client.DownloadFile(serverAutoUpgradeZip, localAutoUpgradeZip);
                                }

                                //解压Zip文件
                                ZipFile.ExtractToDirectory(localAutoUpgradeZip, rootPath);
                                // Removing the zip is best effort, so a locked zip does not stop
                                // the update.
                                try
                                {
                                    File.Delete(localAutoUpgradeZip);
                                }
                                catch (Exception)
                                {
                                }
                                //AutoUpgrade启动路径
                                string startAutoUpgrade = rootPath + "\\AutoUpgrade.exe";

                                //执行升级
                                if (File.Exists(startAutoUpgrade))
                                {

                                    // The updater is started only if extraction produced
                                    // AutoUpgrade.exe. Otherwise control falls through to the air
                                    // protocol step.
                                    ProcessStartInfo ps = new ProcessStartInfo();
                                    ps.FileName = startAutoUpgrade;
                                    // Twelve space-separated positional arguments, in the order
                                    // the updater reads them: start exe, silent flag, unit, local
                                    // version, original version, tool path, download flag, server
                                    // XML URL, local XML file, local XML folder, a literal slash,
                                    // and the ENC-only flag. Values that may hold spaces or URL
                                    // characters are URL-encoded so each stays a single argument;
                                    // a path segment manage tool becomes manage+tool.
                                    ps.Arguments = string.Format("{0} {1} {2} {3} {4} {5} {6} {7} {8} {9} {10} {11}",
                                       HttpUtility.UrlEncode(startExeName),
                                       isSilentUpdateStr,
                                       unitStr,
                                       remoteProjectModel.MT_Upgrade.LocalVersion,
                                       originalVer,  //原始版本
                                       HttpUtility.UrlEncode(mtPath),
                                       isDownLoadFile,
                                       HttpUtility.UrlEncode(remoteProjectModel.ServerXmlUrl),
                                       HttpUtility.UrlEncode(remoteProjectModel.LocalXml),
                                       HttpUtility.UrlEncode(remoteProjectModel.LocalXmlPath),
                                       "/",
                                       isEncOnlyUpgrade);
                                    // Once the updater has started, this process exits with code 0
                                    // so the updater can replace its files. The air protocol step
                                    // below is then not reached.
                                    Process proc = Process.Start(ps);
                                    if (proc != null)
                                    {

                                        Environment.Exit(0);
                                        proc.WaitForExit();
                                    }
                                }

                                // Reached only when no updater was started. Downloads the protocol
                                // XML into temp, reads its device type and copies it into
                                // SystemConfig or SystemConfig\<type>, overwriting any same-named
                                // file. Every error in this block is swallowed.
                                if (!string.IsNullOrWhiteSpace(airProtocolPath))
                                {
                                    string configTempFilePath = string.Empty;
                                    try
                                    {
                                        //判断temp文件夹是否存在
                                        string tempFolderPath = rootPath + "\\temp\\";
                                        if (!Directory.Exists(tempFolderPath))
                                        {
                                            Directory.CreateDirectory(tempFolderPath);
                                        }
                                        // Keeps the downloaded file's own name, so a URL ending in
                                        // /proto.xml lands in temp\proto.xml.
                                        configTempFilePath = CombinePath(tempFolderPath, Path.GetFileName(airProtocolPath));
                                        using (WebClient client = new WebClient())
                                        {
                                            client.DownloadFile(airProtocolPath, configTempFilePath);
                                        }
                                        // Fallback target, used when parsing throws or yields no
                                        // device type.
                                        string systemConfigFolder = Path.Combine(rootPath, "SystemConfig");
                                        try
                                        {
                                            //解析protocolFile文件，获取设备类型
                                            DeviceObj deviceObjTemp = XmlClass.ParseXml(configTempFilePath);

                                            //将protocolFile文件拷贝到指定设备类型的文件夹
                                            if (deviceObjTemp != null && !string.IsNullOrWhiteSpace(deviceObjTemp.Device_Type))
                                                systemConfigFolder = Path.Combine(systemConfigFolder, deviceObjTemp.Device_Type);
                                        }
                                        catch (Exception ex)
                                        {
                                        }
                                        // CopyFile overwrites an existing file, whereas
                                        // DownloadConfigXML copies only when the target is
                                        // missing.
                                        CopyFile(configTempFilePath, systemConfigFolder);
                                        try
                                        {
                                            if (!string.IsNullOrWhiteSpace(configTempFilePath))
                                                File.Delete(configTempFilePath);
                                        }
                                        catch (Exception ex)
                                        {
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                    }
                                }

                            }
                            else
                            {
                                // Nothing newer: IsSuccess false, MessageType Successfully and a
                                // latest-version message. Real failures leave MessageType at its
                                // default, which separates the two cases.
                                _operationResult.IsSuccess = false;
                                _operationResult.MessageType = EnmMessageType.Successfully;
                                _operationResult.FailMessage = "The current version is already the latest version.";
                            }
                        }
                        else
                        {
                            // The same latest-version result when the model has no tool upgrade
                            // entry.
                            _operationResult.IsSuccess = false;

                            _operationResult.MessageType = EnmMessageType.Successfully;
                            _operationResult.FailMessage = "The current version is already the latest version.";

                        }
                    }
                    else
                    {
                        // The same latest-version result when no model could be built.
                        _operationResult.IsSuccess = false;

                        _operationResult.MessageType = EnmMessageType.Successfully;
                        _operationResult.FailMessage = "The current version is already the latest version.";

                    }
                    #endregion
                }
                else
                {
                    _operationResult.IsSuccess = false;
                    _operationResult.FailMessage = "Network anomalies";
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the lookup, download, extraction or process start end here. They
                // are logged under MT and returned as the failure message.
                PublicHelpers.SaveErrorLog(ex.Message, "MT");
                _operationResult.IsSuccess = false;
                _operationResult.FailMessage = ex.Message;
            }
            return _operationResult;
        }

        /// <summary>
        /// Builds the upgrade model for one device type. It resolves the server XML URL, reads
        /// installed versions from the local XML copy, picks a release from the server XML and
        /// fills each component via getUpgradeInfo. Offline, only the local version and the XML
        /// paths are set. A non-blank releaseVersion selects that exact release instead of the
        /// newest.
        /// </summary>
        public static RemoteProjectModel GetRemoteProjectInfo(string deviceType = "", string releaseVersion = "")
        {
            // Each sub-model starts as an empty instance, so the returned model never carries a
            // null component, even offline or when no release matches.
            RemoteProjectModel remoteProjectModel = new RemoteProjectModel();

            //ENC版本
            ENC_UpgradeInfoModel enc_UpgradeInfoModel = new ENC_UpgradeInfoModel();

            //Manage Tool版本
            MT_UpgradeInfoModel mt_UpgradeInfoModel = new MT_UpgradeInfoModel();

            //Air Protocol版本
            AirProtocol_UpgradeInfoModel airProtocol_UpgradeInfoModel = new AirProtocol_UpgradeInfoModel();

            //OBD版本
            OBD_UpgradeInfoModel obd_UpgradeInfoModel = new OBD_UpgradeInfoModel();

            //蓝牙模块版本
            Bluetooth_UpgradeInfoModel bluetooth_UpgradeInfoModel = new Bluetooth_UpgradeInfoModel();

            //Wirepas模块版本
            Wirepas_UpgradeInfoModel wirepas_UpgradeInfoModel = new Wirepas_UpgradeInfoModel();


            //Bootloader版本
            Bootloader_UpgradeInfoModel bootloader_UpgradeInfoModel = new Bootloader_UpgradeInfoModel();

            //固件版本信息
            List<UpgradeInfoModel> list_UpgradeInfoModel = new List<UpgradeInfoModel> { };
            // Default installed tool version is the running assembly's four-part version, for
            // example 2.1.0.5. A version recorded in the local XML replaces it below.
            string localVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Major.ToString() + "."
                                + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Minor.ToString() + "."
                                + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Build.ToString() + "."
                                + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision.ToString();

            //设备类型文件夹目录
            string deviceTypeFolderDirectory = "";

            //本地XML路径
            string localXmlPath = "";

            //本地XML文件完整路径
            string localXmlFullPath = "";

            //本地ENC固件版本号
            string localEncFirmwareVersion = string.Empty;

            // Offline, the whole lookup is skipped and only the defaults and local version reach
            // the model.
            if (GetInternetConStatus.Status)
            {


                // Device type falls back first to the probe object and then to the shared device
                // object. It may stay empty, which yields an XML name of just .xml.
                if (string.IsNullOrWhiteSpace(deviceType))
                    deviceType = StaticParams.probe_obj != null ? StaticParams.probe_obj.Device_Type : "";
                if (string.IsNullOrWhiteSpace(deviceType))
                    deviceType = UCStaticParams.device_obj != null ? UCStaticParams.device_obj.Device_Type : "";

                #region 获取URL和XML信息

                //依赖包URL
                string dependentFileUrl = dependentFileServerUrl;

                //返回出去的xmlURL
                string serverXmlUrl = "";

                // A server URL with this fixed prefix keeps all project XMLs and dependency files
                // directly under serverUrl. Device type X then gives serverUrl + X.xml.
                if (serverUrl.StartsWith("http://203.0.113.182"))
                {
                    serverXmlUrl = serverUrl + deviceType + ".xml";
                    dependentFileUrl = serverUrl;
                }
                else
                {
                    // Other servers map each device type to its own folder. A type missing from
                    // the map leaves serverXmlUrl and the device folder empty.
                    if (SharedClass.Comm.Shared_StaticParams.dic_server_project_url.Keys.Contains(deviceType))
                    {
                        // Folder /proj/ and type X give serverUrl + /proj/X.xml. The folder, with
                        // its leading slash trimmed, is reused for firmware URLs in
                        // getUpgradeInfo.
                        serverXmlUrl = serverUrl + SharedClass.Comm.Shared_StaticParams.dic_server_project_url[deviceType] + deviceType + ".xml";
                        deviceTypeFolderDirectory = SharedClass.Comm.Shared_StaticParams.dic_server_project_url[deviceType];
                        if (!string.IsNullOrWhiteSpace(deviceTypeFolderDirectory))
                            deviceTypeFolderDirectory = deviceTypeFolderDirectory.TrimStart('/');
                    }
                }


                // Dependency base that Upgrade later uses to fetch AutoUpgrade.zip.
                remoteProjectModel.ServerURL = dependentFileUrl;

                remoteProjectModel.ServerXmlUrl = serverXmlUrl;

                // The probe's reported application version is the first value for the installed
                // ENC firmware. The local XML may replace it below.
                if (StaticParams.probe_obj != null && StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Communication.Info_Type.AppVersion))
                {
                    //获取本地ENC固件版本值
                    localEncFirmwareVersion = StaticParams.probe_obj.Dic_InfoType_Value[Communication.Info_Type.AppVersion];
                }
                // With rootPath C:\App and type X this gives C:\App\xml_info/X\_nnnn.xml.
                // Path.Combine inserts a backslash, while the folder part keeps its forward slash.
                localXmlPath = CombinePath(rootPath, "xml_info/" + deviceType);
                localXmlFullPath = CombinePath(localXmlPath, "_nnnn.xml");
                #region 读取本地XML版本信息

                // The local XML is optional and any error reading it is swallowed. A missing or
                // unreadable file therefore keeps the assembly and probe versions.
                if (File.Exists(localXmlFullPath))
                {
                    try
                    {
                        RemoteProjectXMLModel localRemoteProjectXMLModel = RemoteProjectXMLHelper.GetServerParseXml(localXmlFullPath);
                        if (localRemoteProjectXMLModel != null && localRemoteProjectXMLModel.Project != null)
                        {
                            FirmwaresModel localFirmwaresModel = localRemoteProjectXMLModel.Project.Firmwares;
                            if (localFirmwaresModel != null && localFirmwaresModel.Release.Count > 0)
                            {
                                // Newest release by version_A, then version_V. A non-blank
                                // releaseVersion replaces it with the exact match, which may be
                                // null, and then the local versions stay unchanged.
                                ReleaseModel localReleaseModel = localFirmwaresModel.Release.OrderByDescending(o => o.version_A).ThenByDescending(o => o.version_V).FirstOrDefault();
                                if (!string.IsNullOrWhiteSpace(releaseVersion))
                                {
                                    localReleaseModel = localFirmwaresModel.Release.Where(w => w.version == releaseVersion).FirstOrDefault();
                                }

                                if (localReleaseModel != null)
                                {
                                    if (localReleaseModel.ENC != null && !string.IsNullOrWhiteSpace(localReleaseModel.ENC.filename))
                                    {
                                        // The local release's ENC file name becomes the installed
                                        // ENC version string, which getUpgradeInfo splits with
                                        // InterceptCharacters.
                                        localEncFirmwareVersion = localReleaseModel.ENC.filename;
                                    }

                                    if (localReleaseModel.ManageTool != null)
                                    {
                                        ManageToolModel localManageToolModel = localReleaseModel.ManageTool;
                                        // Windows32 wins over Windows64 when both exist, the same
                                        // order getUpgradeInfo uses. A blank version keeps the
                                        // previous value.
                                        if (localManageToolModel.Windows32 != null)
                                        {
                                            string windows32Version = localManageToolModel.Windows32.version;
                                            if (!string.IsNullOrWhiteSpace(windows32Version))
                                                localVersion = windows32Version;
                                        }
                                        else if (localManageToolModel.Windows64 != null)
                                        {
                                            string windows64Version = localManageToolModel.Windows64.version;
                                            if (!string.IsNullOrWhiteSpace(windows64Version))
                                                localVersion = windows64Version;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                #endregion


                // The server XML decides what can be upgraded. If it yields no project, all
                // sub-models stay empty and nothing is flagged.
                RemoteProjectXMLModel remoteProjectXMLModel = RemoteProjectXMLHelper.GetServerParseXml(serverXmlUrl);
                if (remoteProjectXMLModel != null && remoteProjectXMLModel.Project != null)
                {
                    if (remoteProjectXMLModel.Project.Spec != null)
                    {
                        remoteProjectModel.Spec = remoteProjectXMLModel.Project.Spec.filename;
                        // Built with Path.Combine, so the file name is joined with a backslash,
                        // giving a link ending in /spec\guide.pdf. The manual and quick start
                        // links below are built the same way.
                        remoteProjectModel.SpecPath = (CombinePath(serverUrl + "/spec", remoteProjectXMLModel.Project.Spec.filename));

                    }

                    if (remoteProjectXMLModel.Project.UserManual != null)
                    {
                        remoteProjectModel.UserManual = remoteProjectXMLModel.Project.UserManual.filename;
                        remoteProjectModel.UserManualPath = (CombinePath(serverUrl + "/user manual", remoteProjectXMLModel.Project.UserManual.filename));

                    }

                    if (remoteProjectXMLModel.Project.QuickStart != null)
                    {
                        remoteProjectModel.QuickStart = remoteProjectXMLModel.Project.QuickStart.filename;
                        remoteProjectModel.QuickStartPath = (CombinePath(serverUrl + "/quick start", remoteProjectXMLModel.Project.QuickStart.filename));

                    }

                    // Fixed folder name placed between the device folder and the release version
                    // in every firmware URL.
                    string firmwaresDirectory = "firmwares";
                    if (remoteProjectXMLModel.Project.Firmwares != null)
                    {
                        FirmwaresModel firmwaresModel = remoteProjectXMLModel.Project.Firmwares;
                        if (firmwaresModel != null && firmwaresModel.Release.Count > 0)
                        {
                            // Same choice as for the local XML: newest by version_A then
                            // version_V, unless releaseVersion names an exact release. No match
                            // leaves ReleaseVersion unset and the sub-models empty.
                            ReleaseModel releaseModel = firmwaresModel.Release.OrderByDescending(o => o.version_A).ThenByDescending(o => o.version_V).FirstOrDefault();
                            if (!string.IsNullOrWhiteSpace(releaseVersion))
                            {
                                releaseModel = firmwaresModel.Release.Where(w => w.version == releaseVersion).FirstOrDefault();
                            }

                            if (releaseModel != null)
                            {
                                remoteProjectModel.ReleaseVersion = releaseModel.version;
                                //升级的依赖包信息
                                UpgradeInfoModel newupgradeInfoModel = getUpgradeInfo(releaseModel, deviceTypeFolderDirectory, firmwaresDirectory, localEncFirmwareVersion, localVersion);
                                if (newupgradeInfoModel != null)
                                {
                                    enc_UpgradeInfoModel = newupgradeInfoModel.enc_UpgradeInfoModel;
                                    mt_UpgradeInfoModel = newupgradeInfoModel.mtUpgradeInfoModel;
                                    airProtocol_UpgradeInfoModel = newupgradeInfoModel.airProtocolUpgradeInfoModel;
                                    obd_UpgradeInfoModel = newupgradeInfoModel.obdUpgradeInfoModel;
                                    bluetooth_UpgradeInfoModel = newupgradeInfoModel.bluetoothUpgradeInfoModel;
                                    wirepas_UpgradeInfoModel = newupgradeInfoModel.wirepasUpgradeInfoModel;
                                    bootloader_UpgradeInfoModel = newupgradeInfoModel.bootloaderUpgradeInfoModel;
                                }
                            }
                            // Every release, the chosen one included, is evaluated again for the
                            // version list, each with fresh sub-models. getUpgradeInfo never
                            // returns null, so each release adds one entry.
                            foreach (var tmpRelease in firmwaresModel.Release)
                            {
                                var upgradeModel = getUpgradeInfo(tmpRelease, deviceTypeFolderDirectory, firmwaresDirectory, localEncFirmwareVersion, localVersion);
                                if (upgradeModel != null)
                                {
                                    list_UpgradeInfoModel.Add(upgradeModel);
                                }
                            }
                        }
                    }
                }
                #endregion
            }

            // Set after the lookup so that offline models also report the installed tool version
            // Upgrade passes to the updater.
            mt_UpgradeInfoModel.LocalVersion = localVersion;
            remoteProjectModel.LocalXml = localXmlFullPath;
            remoteProjectModel.LocalXmlPath = localXmlPath;


            remoteProjectModel.ENC_Upgrade = enc_UpgradeInfoModel;
            remoteProjectModel.AirProtocol_Upgrade = airProtocol_UpgradeInfoModel;
            remoteProjectModel.MT_Upgrade = mt_UpgradeInfoModel;
            remoteProjectModel.OBD_Upgrade = obd_UpgradeInfoModel;
            remoteProjectModel.Bluetooth_Upgrade = bluetooth_UpgradeInfoModel;
            remoteProjectModel.Wirepas_Upgrade = wirepas_UpgradeInfoModel;
            remoteProjectModel.Bootloader_Upgrade = bootloader_UpgradeInfoModel;

            // Empty when offline or when the server XML lists no releases.
            remoteProjectModel.UpgradeInfoList = list_UpgradeInfoModel;
            return remoteProjectModel;
        }


        /// <summary>
        /// Turns one release entry into download URLs and upgrade flags per component. URLs follow
        /// serverUrl + device folder + firmwares/ + release version + file name. Only the ENC and
        /// tool entries get IsUpgrade, set by CheckVer against the given local versions. A null
        /// release gives empty sub-models, and the result itself is never null.
        /// </summary>
        public static UpgradeInfoModel getUpgradeInfo(ReleaseModel releaseModel, string deviceTypeFolderDirectory, string firmwaresDirectory, string localEncFirmwareVersion, string localVersion)
        {
            UpgradeInfoModel upgradeInfoModel = new UpgradeInfoModel();
            upgradeInfoModel.enc_UpgradeInfoModel = new ENC_UpgradeInfoModel();
            upgradeInfoModel.mtUpgradeInfoModel = new MT_UpgradeInfoModel();
            upgradeInfoModel.airProtocolUpgradeInfoModel = new AirProtocol_UpgradeInfoModel();
            upgradeInfoModel.obdUpgradeInfoModel = new OBD_UpgradeInfoModel();
            upgradeInfoModel.bluetoothUpgradeInfoModel = new Bluetooth_UpgradeInfoModel();
            upgradeInfoModel.wirepasUpgradeInfoModel = new Wirepas_UpgradeInfoModel();
            upgradeInfoModel.bootloaderUpgradeInfoModel = new Bootloader_UpgradeInfoModel();
            ENC_UpgradeInfoModel enc_UpgradeInfoModel = new ENC_UpgradeInfoModel();
            MT_UpgradeInfoModel mt_UpgradeInfoModel = new MT_UpgradeInfoModel();
            AirProtocol_UpgradeInfoModel airProtocol_UpgradeInfoModel = new AirProtocol_UpgradeInfoModel();
            OBD_UpgradeInfoModel obd_UpgradeInfoModel = new OBD_UpgradeInfoModel();
            Bluetooth_UpgradeInfoModel bluetooth_UpgradeInfoModel = new Bluetooth_UpgradeInfoModel();
            Wirepas_UpgradeInfoModel wirepas_UpgradeInfoModel = new Wirepas_UpgradeInfoModel();
            Bootloader_UpgradeInfoModel bootloader_UpgradeInfoModel = new Bootloader_UpgradeInfoModel();

            // These locals are the instances the result exposes, so filling them below fills the
            // returned entry.
            upgradeInfoModel.enc_UpgradeInfoModel = enc_UpgradeInfoModel;
            upgradeInfoModel.mtUpgradeInfoModel = mt_UpgradeInfoModel;
            upgradeInfoModel.airProtocolUpgradeInfoModel = airProtocol_UpgradeInfoModel;
            upgradeInfoModel.obdUpgradeInfoModel = obd_UpgradeInfoModel;
            upgradeInfoModel.bluetoothUpgradeInfoModel = bluetooth_UpgradeInfoModel;
            upgradeInfoModel.wirepasUpgradeInfoModel = wirepas_UpgradeInfoModel;
            upgradeInfoModel.bootloaderUpgradeInfoModel = bootloader_UpgradeInfoModel;

            if (releaseModel != null)
            {
                upgradeInfoModel.ReleaseVersion = releaseModel.version;
                //远程version
                string remoteVersion = string.Empty;
                if (releaseModel.ENC != null)
                {
                    enc_UpgradeInfoModel.FileName = releaseModel.ENC.filename;
                    // Server S, folder proj/, version 1.2 and file enc.bin give S +
                    // proj/firmwares/1.2, a backslash, then enc.bin. The backslash appears because
                    // the version segment has no trailing slash.
                    enc_UpgradeInfoModel.FilePath = (CombinePath(serverUrl + deviceTypeFolderDirectory + firmwaresDirectory + "/" + releaseModel.version, releaseModel.ENC.filename));

                    // Without a known installed ENC version no comparison is made, and IsUpgrade
                    // stays false.
                    if (!string.IsNullOrWhiteSpace(localEncFirmwareVersion))
                    {
                        //ENC版本判断：FILE MAJOR_RELEASE.MINOR_RELEASE.VERSION = REGION_RELEASE.ARM_FIRMWARE_VERSION.VERSION

                        //远程ENC的固件版本 例如：REGION_RELEASE.ARM_FIRMWARE_VERSION.VERSION
                        remoteVersion = releaseModel.ENC.version_R + "." + releaseModel.ENC.version_A + "." + releaseModel.ENC.version_V;
                        var helper = new PublicHelpers();

                        //本地ENC的固件版本
                        string local_arm_version = helper.InterceptCharacters(localEncFirmwareVersion, 1);
                        //本地ENC的固件版本
                        string local_region_version = helper.InterceptCharacters(localEncFirmwareVersion, 2);
                        //本地ENC的固件版本
                        string local_version = helper.InterceptCharacters(localEncFirmwareVersion, 3);

                        // Pieces 1, 2 and 3 taken from the installed version string are joined in
                        // that order and compared position by position with remote R.A.V. The flag
                        // is set when the first differing piece is lower locally.
                        if (CheckVer(local_arm_version + "." + local_region_version + "." + local_version, remoteVersion))
                        {
                            enc_UpgradeInfoModel.IsUpgrade = true;
                        }
                    }
                }

                if (releaseModel.AirProtocol != null)
                {
                    // Air protocol entries get only a name and URL, never an upgrade flag. Upgrade
                    // downloads the file when a tool or ENC update runs and this path is
                    // non-empty.
                    airProtocol_UpgradeInfoModel.FileName = releaseModel.AirProtocol.XML.filename;
                    airProtocol_UpgradeInfoModel.FilePath = (CombinePath(serverUrl + deviceTypeFolderDirectory + firmwaresDirectory + "/" + releaseModel.version, releaseModel.AirProtocol.XML.filename));
                }

                if (releaseModel.ManageTool != null)
                {
                    ManageToolModel manageToolModel = releaseModel.ManageTool;
                    string remoteManageToolVersion = string.Empty;
                    // Windows32 is preferred when both builds are listed. With neither, the remote
                    // version stays empty and CheckVer returns false.
                    if (manageToolModel.Windows32 != null)
                    {
                        remoteManageToolVersion = manageToolModel.Windows32.version;
                        mt_UpgradeInfoModel.FileName = manageToolModel.Windows32.filename;
                        // Holds just the file name until the version check below turns it into a
                        // full URL.
                        mt_UpgradeInfoModel.FilePath = manageToolModel.Windows32.filename;
                    }
                    else if (manageToolModel.Windows64 != null)
                    {
                        remoteManageToolVersion = manageToolModel.Windows64.version;
                        mt_UpgradeInfoModel.FileName = manageToolModel.Windows64.filename;
                        mt_UpgradeInfoModel.FilePath = manageToolModel.Windows64.filename;
                    }
                    // The release note lives in the manage tool subfolder. That segment ends in a
                    // slash, so Path.Combine adds no backslash.
                    if (releaseModel.ReleaseNote != null && !string.IsNullOrWhiteSpace(releaseModel.ReleaseNote.filename))
                        mt_UpgradeInfoModel.ReleaseNote = (CombinePath(serverUrl + deviceTypeFolderDirectory + firmwaresDirectory + "/" + releaseModel.version + "/manage tool/", releaseModel.ReleaseNote.filename));
                    // Gives S + proj/firmwares/1.2/manage tool/ + the file name. An empty release
                    // version leaves FilePath as the bare file name.
                    if (!string.IsNullOrWhiteSpace(releaseModel.version))
                        mt_UpgradeInfoModel.FilePath = (CombinePath(serverUrl + deviceTypeFolderDirectory + firmwaresDirectory + "/" + releaseModel.version + "/manage tool/", mt_UpgradeInfoModel.FileName));
                    if (CheckVer(localVersion, remoteManageToolVersion))
                    {
                        mt_UpgradeInfoModel.IsUpgrade = true;
                    }
                }

                // OBD, BLE, Wirepas and bootloader entries get only a name and URL, built like the
                // ENC path.
                if (releaseModel.OBD != null)
                {
                    obd_UpgradeInfoModel.FileName = releaseModel.OBD.filename;
                    obd_UpgradeInfoModel.FilePath = (CombinePath(serverUrl + deviceTypeFolderDirectory + firmwaresDirectory + "/" + releaseModel.version, releaseModel.OBD.filename));
                }

                if (releaseModel.BLE != null)
                {
                    bluetooth_UpgradeInfoModel.FileName = releaseModel.BLE.filename;
                    bluetooth_UpgradeInfoModel.FilePath = (CombinePath(serverUrl + deviceTypeFolderDirectory + firmwaresDirectory + "/" + releaseModel.version, releaseModel.BLE.filename));
                }

                if (releaseModel.Wirepas != null)
                {
                    wirepas_UpgradeInfoModel.FileName = releaseModel.Wirepas.filename;
                    wirepas_UpgradeInfoModel.FilePath = (CombinePath(serverUrl + deviceTypeFolderDirectory + firmwaresDirectory + "/" + releaseModel.version, releaseModel.Wirepas.filename));
                }

                if (releaseModel.Bootloader != null)
                {
                    bootloader_UpgradeInfoModel.FileName = releaseModel.Bootloader.filename;
                    bootloader_UpgradeInfoModel.FilePath = (CombinePath(serverUrl + deviceTypeFolderDirectory + firmwaresDirectory + "/" + releaseModel.version, releaseModel.Bootloader.filename));
                }
            }

            // Always returns an entry, with empty sub-models for components the release omits.
            return upgradeInfoModel;
        }

        /// <summary>
        /// 更新依赖包：CefSharp
        /// </summary>
        public static OperationResult DownloadDependentFile_CefSharp()
        {
            // Installs the CefSharp runtime in two phases. Phase one runs only when libcef.dll is
            // missing from rootPath and the network is up; it downloads CefSharp.zip, unpacks it
            // under temp and copies every file, flattened, into rootPath and ServerPlatform. Phase
            // two always runs and copies each listed runtime file from ServerPlatform into
            // rootPath when rootPath lacks it.
            OperationResult operationResult = new OperationResult();
            string downloadUrl = dependentFileServerUrl + "CefSharp.zip";
            string saveFolder = rootPath + "\\temp\\CefSharp";
            // No separator is added, so the zip path is temp\CefSharpCefSharp.zip, beside the
            // unpack folder rather than inside it. Deleting the unpack folder therefore leaves the
            // zip, which is removed by its own File.Delete.
            string saveZipFullPath = saveFolder + "CefSharp.zip";

            try
            {
                // libcef.dll in rootPath is the phase-one marker. Once it is there, nothing is
                // downloaded again.
                if (!File.Exists(rootPath + "\\libcef.dll") && GetInternetConStatus.Status)
                {
                    RemoteProjectXMLHelper.SetSecurityProtocol();
                    try
                    {
                        // ServerPlatform under rootPath is the second copy target and the source
                        // for phase two.
                        if (!Directory.Exists(rootPath + "\\ServerPlatform\\"))
                        {
                            Directory.CreateDirectory(rootPath + "\\ServerPlatform\\");
                        }
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        // Creating this nested folder also creates temp and temp\CefSharp.
                        // DeleteFiles below removes temp\CefSharp again, but temp stays, and the
                        // download into temp needs it.
                        if (!Directory.Exists(saveFolder + "\\ServerPlatform\\"))
                        {
                            Directory.CreateDirectory(saveFolder + "\\ServerPlatform\\");
                        }
                    }
                    catch (Exception)
                    {
                    }
                    //删除下载过的依赖文件zip包
                    try
                    {
                        // Leftovers from an interrupted earlier run are cleared first, because
                        // ExtractToDirectory throws when a target file already exists.
                        File.Delete(saveZipFullPath);
                    }
                    catch (Exception)
                    {
                    }

                    //删除下载过的依赖文件
                    try
                    {
                        DeleteFiles(saveFolder);
                    }
                    catch (Exception)
                    {
                    }

                    // A download failure jumps to the outer catch, which records the message in
                    // the result. Phase two still runs.
                    using (WebClient client = new WebClient())
                    {
                        client.DownloadFile(downloadUrl, saveZipFullPath);
                    }

                    ZipFile.ExtractToDirectory(saveZipFullPath, saveFolder);
                    List<ModItem> filesList = new List<ModItem>();
                    // Collects every file under the unpack folder recursively. In FilePath mode
                    // the folders themselves are not listed.
                    GetFilesPath(saveFolder, EnmType.FilePath, filesList);
                    if (filesList.Count > 0)
                    {
                        //去重
                        filesList = filesList.Distinct().ToList();
                    }

                    // CopyFile drops the subfolder structure. Two same-named files from different
                    // subfolders end up as one target file, and the later one wins.
                    foreach (var item in filesList)
                    {
                        if (!IsDir(item.Value))
                        {
                            CopyFile(item.Value, rootPath);
                            CopyFile(item.Value, rootPath + "\\ServerPlatform\\");
                        }
                    }

                    //删除下载过的依赖文件zip包
                    try
                    {
                        // Cleanup after the copy. Failures are ignored.
                        File.Delete(saveZipFullPath);
                    }
                    catch (Exception)
                    {
                    }

                    //删除下载过的依赖文件
                    try
                    {
                        DeleteFiles(saveFolder);
                    }
                    catch (Exception)
                    {
                    }
                }

            }
            catch (Exception ex)
            {
                operationResult.IsSuccess = false;
                operationResult.FailMessage = ex.Message;
                PublicHelpers.SaveErrorLog("DownloadDependentFile_CefSharp:" + ex.Message, "MT");
            }



            // Phase two runs even when phase one was skipped or failed, so an existing
            // ServerPlatform copy can restore missing root files without a download.
            try
            {
                string fileName = string.Empty;
                string descPath = string.Empty;
                string baseFolderPath = Path.Combine(rootPath, "ServerPlatform");
                string sourceFilePath = string.Empty;
                // Without ServerPlatform there is nothing to restore from.
                if (Directory.Exists(baseFolderPath))
                {
                    try
                    {
                        // Each file has its own try, so one locked or failing file does not stop
                        // the rest. A file already in rootPath is never replaced here; this phase
                        // only fills gaps.
                        fileName = "CefSharp.Core.Runtime.dll";
                        descPath = Path.Combine(rootPath, fileName);
                        sourceFilePath = Path.Combine(baseFolderPath, fileName);
                        if (!File.Exists(descPath) && File.Exists(sourceFilePath))
                            File.Copy(sourceFilePath, descPath, true);
                    }
                    catch (Exception ex)
                    {
                        PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                    }
                    try
                    {
                        fileName = "libcef.dll";
                        descPath = Path.Combine(rootPath, fileName);
                        sourceFilePath = Path.Combine(baseFolderPath, fileName);
                        if (!File.Exists(descPath) && File.Exists(sourceFilePath))
                            File.Copy(sourceFilePath, descPath, true);
                    }
                    catch (Exception ex)
                    {
                        PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                    }
                    try
                    {
                        fileName = "CefSharp.BrowserSubprocess.Core.dll";
                        descPath = Path.Combine(rootPath, fileName);
                        sourceFilePath = Path.Combine(baseFolderPath, fileName);
                        if (!File.Exists(descPath) && File.Exists(sourceFilePath))
                            File.Copy(sourceFilePath, descPath, true);
                    }
                    catch (Exception ex)
                    {
                        PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                    }
                    try
                    {
                        fileName = "CefSharp.BrowserSubprocess.exe";
                        descPath = Path.Combine(rootPath, fileName);
                        sourceFilePath = Path.Combine(baseFolderPath, fileName);
                        if (!File.Exists(descPath) && File.Exists(sourceFilePath))
                            File.Copy(sourceFilePath, descPath, true);
                    }
                    catch (Exception ex)
                    {
                        PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                    }
                    try
                    {
                        fileName = "CefSharp.Core.dll";
                        descPath = Path.Combine(rootPath, fileName);
                        sourceFilePath = Path.Combine(baseFolderPath, fileName);
                        if (!File.Exists(descPath) && File.Exists(sourceFilePath))
                            File.Copy(sourceFilePath, descPath, true);
                    }
                    catch (Exception ex)
                    {
                        PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                    }
                    try
                    {
                        fileName = "CefSharp.dll";
                        descPath = Path.Combine(rootPath, fileName);
                        sourceFilePath = Path.Combine(baseFolderPath, fileName);
                        if (!File.Exists(descPath) && File.Exists(sourceFilePath))
                            File.Copy(sourceFilePath, descPath, true);
                    }
                    catch (Exception ex)
                    {
                        PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                    }
                    try
                    {
                        fileName = "CefSharp.WinForms.dll";
                        descPath = Path.Combine(rootPath, fileName);
                        sourceFilePath = Path.Combine(baseFolderPath, fileName);
                        if (!File.Exists(descPath) && File.Exists(sourceFilePath))
                            File.Copy(sourceFilePath, descPath, true);
                    }
                    catch (Exception ex)
                    {
                        PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                    }
                    try
                    {
                        fileName = "chrome_elf.dll";
                        descPath = Path.Combine(rootPath, fileName);
                        sourceFilePath = Path.Combine(baseFolderPath, fileName);
                        if (!File.Exists(descPath) && File.Exists(sourceFilePath))
                            File.Copy(sourceFilePath, descPath, true);
                    }
                    catch (Exception ex)
                    {
                        PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                    }
                    try
                    {
                        fileName = "icudtl.dat";
                        descPath = Path.Combine(rootPath, fileName);
                        sourceFilePath = Path.Combine(baseFolderPath, fileName);
                        if (!File.Exists(descPath) && File.Exists(sourceFilePath))
                            File.Copy(sourceFilePath, descPath, true);
                    }
                    catch (Exception ex)
                    {
                        PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                    }
                    try
                    {
                        fileName = "libEGL.dll";
                        descPath = Path.Combine(rootPath, fileName);
                        sourceFilePath = Path.Combine(baseFolderPath, fileName);
                        if (!File.Exists(descPath) && File.Exists(sourceFilePath))
                            File.Copy(sourceFilePath, descPath, true);
                    }
                    catch (Exception ex)
                    {
                        PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                    }
                    try
                    {
                        fileName = "libGLESv2.dll";
                        descPath = Path.Combine(rootPath, fileName);
                        sourceFilePath = Path.Combine(baseFolderPath, fileName);
                        if (!File.Exists(descPath) && File.Exists(sourceFilePath))
                            File.Copy(sourceFilePath, descPath, true);
                    }
                    catch (Exception ex)
                    {
                        PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                    }
                    try
                    {
                        fileName = "resources.pak";
                        descPath = Path.Combine(rootPath, fileName);
                        sourceFilePath = Path.Combine(baseFolderPath, fileName);
                        if (!File.Exists(descPath) && File.Exists(sourceFilePath))
                            File.Copy(sourceFilePath, descPath, true);
                    }
                    catch (Exception ex)
                    {
                        PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                    }
                    try
                    {
                        fileName = "v8_context_snapshot.bin";
                        descPath = Path.Combine(rootPath, fileName);
                        sourceFilePath = Path.Combine(baseFolderPath, fileName);
                        if (!File.Exists(descPath) && File.Exists(sourceFilePath))
                            File.Copy(sourceFilePath, descPath, true);
                    }
                    catch (Exception ex)
                    {
                        PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                    }
                    try
                    {
                        fileName = "chrome_100_percent.pak";
                        descPath = Path.Combine(rootPath, fileName);
                        sourceFilePath = Path.Combine(baseFolderPath, fileName);
                        if (!File.Exists(descPath) && File.Exists(sourceFilePath))
                            File.Copy(sourceFilePath, descPath, true);
                    }
                    catch (Exception ex)
                    {
                        PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                    }
                    try
                    {
                        fileName = "chrome_200_percent.pak";
                        descPath = Path.Combine(rootPath, fileName);
                        sourceFilePath = Path.Combine(baseFolderPath, fileName);
                        if (!File.Exists(descPath) && File.Exists(sourceFilePath))
                            File.Copy(sourceFilePath, descPath, true);
                    }
                    catch (Exception ex)
                    {
                        PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                    }
                    try
                    {
                        fileName = "d3dcompiler_47.dll";
                        descPath = Path.Combine(rootPath, fileName);
                        sourceFilePath = Path.Combine(baseFolderPath, fileName);
                        if (!File.Exists(descPath) && File.Exists(sourceFilePath))
                            File.Copy(sourceFilePath, descPath, true);
                    }
                    catch (Exception ex)
                    {
                        PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                    }
                    try
                    {
                        fileName = "commons-lang-2.6.dll";
                        descPath = Path.Combine(rootPath, fileName);
                        sourceFilePath = Path.Combine(baseFolderPath, fileName);
                        if (!File.Exists(descPath) && File.Exists(sourceFilePath))
                            File.Copy(sourceFilePath, descPath, true);
                    }
                    catch (Exception ex)
                    {
                        PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                    }
                }
            }
            catch (Exception ex)
            {
                // Only logged. operationResult keeps any phase-one failure.
                PublicHelpers.SaveErrorLog("DownloadDependentFile_CefSharp（Copy）:" + ex.Message, "MT");
            }
            // The result is a failure only if phase one threw.
            return operationResult;
        }


        /// <summary>
        /// 更新依赖包：DownloadDependentFile_Adb
        /// </summary>
        public static OperationResult DownloadDependentFile_Adb()
        {
            // Follows the CefSharp download pattern for adb. It runs only when adb.exe is missing
            // from rootPath and the network is up, unpacks adb.zip under temp and copies every
            // file, flattened, into rootPath only.
            OperationResult operationResult = new OperationResult();
            string downloadUrl = dependentFileServerUrl + "adb.zip";
            string saveFolder = rootPath + "\\temp\\adb";
            // Unlike the CefSharp zip, this one sits inside temp, for example C:\App\temp\adb.zip.
            string saveZipFullPath = Path.Combine(rootPath, "temp", "adb.zip");

            try
            {
                // adb.exe in rootPath is the marker. Once it is present, the package is not
                // fetched again.
                if (!File.Exists(rootPath + "\\adb.exe") && GetInternetConStatus.Status)
                {
                    RemoteProjectXMLHelper.SetSecurityProtocol();
                    //删除下载过的依赖文件zip包
                    try
                    {
                        File.Delete(saveZipFullPath);
                    }
                    catch (Exception)
                    {
                    }

                    //删除下载过的依赖文件
                    try
                    {
                        DeleteFiles(saveFolder);
                    }
                    catch (Exception)
                    {
                    }

                    // WebClient.DownloadFile does not create missing folders, so temp is created
                    // first. CreateDirectory does nothing when the folder already exists.
                    Directory.CreateDirectory(Path.GetDirectoryName(saveZipFullPath));
                    using (WebClient client = new WebClient())
                    {
                        client.DownloadFile(downloadUrl, saveZipFullPath);
                    }

                    // The unpack folder was removed above, so extraction starts from an empty
                    // target.
                    ZipFile.ExtractToDirectory(saveZipFullPath, saveFolder);
                    List<ModItem> filesList = new List<ModItem>();
                    GetFilesPath(saveFolder, EnmType.FilePath, filesList);
                    if (filesList.Count > 0)
                    {

                        //去重
                        filesList = filesList.Distinct().ToList();
                    }

                    foreach (var item in filesList)
                    {
                        if (!IsDir(item.Value))
                        {
                            CopyFile(item.Value, rootPath);
                        }
                    }

                    //删除下载过的依赖文件zip包
                    try
                    {
                        File.Delete(saveZipFullPath);
                    }
                    catch (Exception)
                    {
                    }

                    //删除下载过的依赖文件
                    try
                    {
                        DeleteFiles(saveFolder);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                // Download and extraction errors end here, where the message is returned and
                // logged. temp may keep partial files until the next run clears them.
                operationResult.IsSuccess = false;
                operationResult.FailMessage = ex.Message;
                PublicHelpers.SaveErrorLog("DownloadDependentFile_Adb:" + ex.Message, "MT");
            }
            return operationResult;
        }

        /// <summary>
        /// 更新依赖包：DownloadDependentFile_FlashToolsCLI
        /// </summary>
        public static OperationResult DownloadDependentFile_FlashToolsCLI()
        {
            // Installs the flash tool package into its own versioned folder under rootPath.
            // CopyFolder keeps the zip's folder structure. The method is skipped when
            // FlashToolCLI.exe already exists in that folder or the network is down.
            OperationResult operationResult = new OperationResult();
            string downloadUrl = dependentFileServerUrl + "FlashToolsCLI_V4.0.4.zip";
            string saveFolder = rootPath + "\\temp\\FlashToolsCLI_V4.0.4";
            string saveZipFullPath = Path.Combine(rootPath, "temp", "FlashToolsCLI_V4.0.4.zip");

            try
            {
                if (!File.Exists(rootPath + "\\FlashToolsCLI_V4.0.4\\FlashToolCLI.exe") && GetInternetConStatus.Status)
                {
                    RemoteProjectXMLHelper.SetSecurityProtocol();
                    try
                    {
                        if (!Directory.Exists(rootPath + "\\FlashToolsCLI_V4.0.4\\"))
                        {
                            Directory.CreateDirectory(rootPath + "\\FlashToolsCLI_V4.0.4\\");
                        }
                    }
                    catch (Exception)
                    {
                    }

                    //删除下载过的依赖文件zip包
                    try
                    {
                        File.Delete(saveZipFullPath);
                    }
                    catch (Exception)
                    {
                    }

                    //删除下载过的依赖文件
                    try
                    {
                        DeleteFiles(saveFolder);
                    }
                    catch (Exception)
                    {
                    }

                    Directory.CreateDirectory(Path.GetDirectoryName(saveZipFullPath));
                    using (WebClient client = new WebClient())
                    {
                        client.DownloadFile(downloadUrl, saveZipFullPath);
                    }

                    ZipFile.ExtractToDirectory(saveZipFullPath, saveFolder);


                    try
                    {
                        // Copy errors are swallowed. If FlashToolCLI.exe did not land in place,
                        // the marker check makes the next call download again.
                        CopyFolder(saveFolder, rootPath + "\\FlashToolsCLI_V4.0.4\\");
                    }
                    catch (Exception)
                    {
                    }

                    //删除下载过的依赖文件zip包
                    try
                    {
                        File.Delete(saveZipFullPath);
                    }
                    catch (Exception)
                    {
                    }

                    //删除下载过的依赖文件
                    try
                    {
                        DeleteFiles(saveFolder);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                operationResult.IsSuccess = false;
                operationResult.FailMessage = ex.Message;
                PublicHelpers.SaveErrorLog("DownloadDependentFile_FlashToolsCLI:" + ex.Message, "MT");
            }
            return operationResult;
        }

        /// <summary>
        /// 下载协议文件
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static OperationResult DownloadConfigXML(string fileName, string filePath)
        {
            // Downloads one protocol XML from the URL in filePath into temp and reads its device
            // type. It copies the file to SystemConfig\<type>\<name> only when that file does not
            // exist yet, so existing protocol files are kept. fileName is only checked for being
            // non-blank; the stored name comes from filePath. All later errors are swallowed, so
            // only blank arguments produce a failure result.
            OperationResult operationResult = new OperationResult();
            if (!string.IsNullOrWhiteSpace(fileName) && !string.IsNullOrWhiteSpace(filePath))
            {
                string configFilePath = string.Empty;
                string configTempFilePath = string.Empty;



                // No network status check is made here. A failed download is swallowed like the
                // other errors.
                RemoteProjectXMLHelper.SetSecurityProtocol();
                string tempFolderPath = rootPath + "\\temp\\";
                try
                {
                    if (!Directory.Exists(tempFolderPath))
                    {
                        Directory.CreateDirectory(tempFolderPath);
                    }
                    // A URL ending in /proto.xml gives C:\App\temp\proto.xml. The path is set
                    // before the download, so the steps below still run if the download throws,
                    // and their own errors are swallowed.
                    configTempFilePath = tempFolderPath + Path.GetFileName(filePath);
                    using (WebClient client = new WebClient())
                    {
                        client.DownloadFile(filePath, configTempFilePath);
                    }
                }
                catch (Exception ex)
                {
                }
                try
                {
                    if (!string.IsNullOrWhiteSpace(configTempFilePath))
                    {
                        //解析protocolFile文件，获取设备类型
                        DeviceObj deviceObjTemp = XmlClass.ParseXml(configTempFilePath);

                        //将protocolFile文件拷贝到指定设备类型的文件夹
                        if (deviceObjTemp != null && !string.IsNullOrWhiteSpace(deviceObjTemp.Device_Type))
                        {
                            // With type X this gives C:\App\SystemConfig\X.
                            string systemConfigFolder = CombinePath(CombinePath(rootPath, "SystemConfig"), deviceObjTemp.Device_Type);

                            if (!Directory.Exists(systemConfigFolder))
                            {
                                Directory.CreateDirectory(systemConfigFolder);
                            }

                            configFilePath = CombinePath(systemConfigFolder, Path.GetFileName(configTempFilePath));
                        }
                    }
                }
                catch (Exception ex)
                {
                }
                try
                {
                    // A blank configFilePath means no device type was found, so nothing is copied.
                    // An existing target is never overwritten.
                    if (!string.IsNullOrWhiteSpace(configFilePath) && !FileExists(configFilePath))
                    {
                        File.Copy(configTempFilePath, configFilePath, true);
                    }
                }
                catch (Exception ex)
                {
                }
                //删除下载过的依赖文件
                try
                {
                    // The temp copy is removed in every case, whether or not it was copied.
                    File.Delete(configTempFilePath);
                }
                catch (Exception)
                {
                }
            }
            else
            {
                operationResult.IsSuccess = false;
                operationResult.FailMessage = "File does not exist";
            }
            return operationResult;
        }

        /// <summary>
        /// 协议库老旧文件删除
        /// </summary>
        public static OperationResult DeleteMiddlewareFile()
        {
            // Keeps only the highest-versioned copy of the protocol parser DLL in rootPath, and
            // separately in ServerPlatform, deleting the rest. Versions come from the first three
            // dot-separated numbers after the name prefix. All errors are swallowed, so the result
            // is always a fresh OperationResult.
            OperationResult operationResult = new OperationResult();
            // Matched against lower-cased file names. The same prefix plus a hyphen is stripped
            // from each match to leave its version.
            string middleware_version_name = "torvanor-protocol-parser";
            DirectoryInfo folder = null;
            //删除根目录老旧文件
            List<ModItemOrder> middleware_version_set = new List<ModItemOrder>();

            #region 删除根目录老旧文件
            try
            {
                folder = new DirectoryInfo(rootPath);
                if (folder.Exists)
                {
                    foreach (FileInfo encTransformFile in folder.GetFiles())
                    {
                        // A file matches when its lower-cased name contains both the prefix and
                        // .dll.
                        if (encTransformFile.Name.ToLower().Contains(middleware_version_name) && encTransformFile.Name.ToLower().Contains(".dll"))
                        {
                            // A name ending in the prefix plus -1.12.3.dll leaves 1.12.3 once the
                            // prefix and extension are stripped, so Order1 to Order3 are 1, 12 and
                            // 3. A name with fewer than three dot parts throws here, and the outer
                            // catch then skips the whole folder without deleting anything.
                            int order1 = StaticPublicHelpers.ToInt(Path.GetFileNameWithoutExtension(encTransformFile.FullName.Replace(middleware_version_name + "-", "")).Split('.')[0]);
                            int order2 = StaticPublicHelpers.ToInt(Path.GetFileNameWithoutExtension(encTransformFile.FullName.Replace(middleware_version_name + "-", "")).Split('.')[1]);
                            int order3 = StaticPublicHelpers.ToInt(Path.GetFileNameWithoutExtension(encTransformFile.FullName.Replace(middleware_version_name + "-", "")).Split('.')[2]);
                            ModItemOrder modItemOrder = new ModItemOrder
                            {
                                Name = encTransformFile.FullName,
                                Value = encTransformFile.FullName,
                                Order1 = order1,
                                Order2 = order2,
                                Order3 = order3
                            };
                            middleware_version_set.Add(modItemOrder);
                        }
                    }
                }

                // With one match or none there is nothing to prune.
                if (middleware_version_set.Count > 1)
                {
                    // Sorted newest first as numbers, so 1.12.3 ranks above 1.9.9, which a string
                    // sort would not do.
                    middleware_version_set = middleware_version_set
                                        .OrderByDescending(o => o.Order1).ThenByDescending(o => o.Order2).ThenByDescending(o => o.Order3)
                                        .ToList();

                    // The first entry after sorting is the newest and is kept. Every later entry
                    // is deleted, each in its own try so a locked file does not stop the rest.
                    int index = 0;
                    foreach (var item in middleware_version_set)
                    {
                        index += 1;
                        if (index != 1)
                        {
                            try
                            {
                                File.Delete(item.Value);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
            #endregion

            #region 删除ServerPlatform文件夹老旧文件

            // A fresh list, so root matches are not reconsidered. ServerPlatform is pruned on its
            // own.
            middleware_version_set = new List<ModItemOrder>();
            try
            {
                folder = new DirectoryInfo(CombinePath(rootPath, "ServerPlatform"));
                if (folder.Exists)
                {
                    foreach (FileInfo encTransformFile in folder.GetFiles())
                    {
                        if (encTransformFile.Name.ToLower().Contains(middleware_version_name) && encTransformFile.Name.ToLower().Contains(".dll"))
                        {

                            // Same version parsing and same failure rule as for rootPath.
                            int order1 = StaticPublicHelpers.ToInt(Path.GetFileNameWithoutExtension(encTransformFile.FullName.Replace(middleware_version_name + "-", "")).Split('.')[0]);
                            int order2 = StaticPublicHelpers.ToInt(Path.GetFileNameWithoutExtension(encTransformFile.FullName.Replace(middleware_version_name + "-", "")).Split('.')[1]);
                            int order3 = StaticPublicHelpers.ToInt(Path.GetFileNameWithoutExtension(encTransformFile.FullName.Replace(middleware_version_name + "-", "")).Split('.')[2]);
                            ModItemOrder modItemOrder = new ModItemOrder
                            {
                                Name = encTransformFile.FullName,
                                Value = encTransformFile.FullName,
                                Order1 = order1,
                                Order2 = order2,
                                Order3 = order3
                            };
                            middleware_version_set.Add(modItemOrder);
                        }
                    }
                }

                if (middleware_version_set.Count > 1)
                {
                    middleware_version_set = middleware_version_set
                                        .OrderByDescending(o => o.Order1).ThenByDescending(o => o.Order2).ThenByDescending(o => o.Order3)
                                        .ToList();

                    int index = 0;
                    foreach (var item in middleware_version_set)
                    {
                        index += 1;
                        if (index != 1)
                        {
                            try
                            {
                                File.Delete(item.Value);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
            #endregion
            return operationResult;
        }


        #region 私有方法
        /// <summary>
        /// Recursively deletes a folder tree, children first. Archive, ReadOnly and Hidden are
        /// cleared before each delete, because deleting a read-only file or folder fails. Unlike
        /// DeleteFiles, any failure propagates to the caller.
        /// </summary>
        private static void DeleteFileByDirectory(DirectoryInfo info)
        {
            foreach (DirectoryInfo subdir in info.GetDirectories())
            {
                DeleteFileByDirectory(subdir);
            }
            foreach (FileInfo file in info.GetFiles())
            {
                file.Attributes = file.Attributes & ~FileAttributes.Archive & ~FileAttributes.ReadOnly & ~FileAttributes.Hidden;
                file.Delete();
            }

            info.Attributes = info.Attributes & ~FileAttributes.Archive & ~FileAttributes.ReadOnly & ~FileAttributes.Hidden;
            info.Delete();
        }


        /// <summary>
        /// 判断文件是否存在
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private static bool FileExists(string path)
        {
            if (File.Exists(path))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 复制文件
        /// </summary>
        /// <param name="srcFile"></param>
        /// <param name="destDir"></param>
        private static void CopyFile(string srcFile, string destDir)
        {
            // Copies one file into destDir under its own name, creating destDir if needed and
            // overwriting an existing file. A missing source returns quietly and any other error
            // is swallowed, so callers cannot tell whether the copy happened.
            try
            {
                DirectoryInfo folder = new DirectoryInfo(destDir);
                string fileName = Path.GetFileName(srcFile);
                if (!File.Exists(srcFile))
                {
                    return;
                }
                if (!folder.Exists)
                {
                    folder.Create();
                }

                // Copying C:\x\sub\libcef.dll to C:\App gives C:\App\libcef.dll. Source subfolders
                // are not recreated.
                File.Copy(srcFile, folder.FullName + "\\" + fileName, true);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 移动文件
        /// </summary>
        /// <param name="srcFile"></param>
        /// <param name="destDir"></param>
        private static void MoveFile(string srcFile, string destDir)
        {
            // Same rules as CopyFile, but moves the file. File.Move fails when the target already
            // exists; the move is then silently skipped and the source stays.
            try
            {
                DirectoryInfo folder = new DirectoryInfo(destDir);
                string fileName = Path.GetFileName(srcFile);
                if (!File.Exists(srcFile))
                {
                    return;
                }
                if (!folder.Exists)
                {
                    folder.Create();
                }

                File.Move(srcFile, folder.FullName + "\\" + fileName);
            }
            catch (Exception)
            {

            }
        }



        /// <summary>
        /// 复制文件夹
        /// </summary>
        /// <param name="sourcePath"></param>
        /// <param name="destPath"></param>
        public static void CopyFolder(string sourcePath, string destPath)
        {
            // Recursively mirrors sourcePath into destPath, overwriting same-named files. A
            // missing source does nothing. A failure to create destPath is swallowed, but copy
            // errors propagate to the caller.
            if (Directory.Exists(sourcePath))
            {
                if (!Directory.Exists(destPath))
                {
                    try
                    {
                        Directory.CreateDirectory(destPath);
                    }
                    catch (Exception)
                    {
                    }
                }
                List<string> files = new List<string>(Directory.GetFiles(sourcePath));
                files.ForEach(c =>
                {
                    string destFile = Path.Combine(new string[] { destPath, Path.GetFileName(c) });
                    File.Copy(c, destFile, true);
                }
                );
                //获取所有文件夹并得到一个字符串数组
                List<string> folders = new List<string>(Directory.GetDirectories(sourcePath));
                folders.ForEach(c =>
                {
                    string destDir = Path.Combine(new string[] { destPath, Path.GetFileName(c) });
                    // Each subfolder keeps its name, so the tree shape is preserved, unlike the
                    // flattening loops that use CopyFile.
                    CopyFolder(c, destDir);
                }
                );
            }
        }
        /// <summary>
        /// 读取逻辑地址下的所有文件夹文件文件
        /// </summary>
        /// <param name="path">文件所在的逻辑路径</param>
        /// <param name="type">枚举类型File(文件)、Fold(文件夹)</param>
        /// <param name="list">所有文件名</param>
        /// <returns></returns>
        private static void GetFilesPath(string path, EnmType type, List<ModItem> list)
        {
            // Appends, depth-first, one ModItem per entry of the requested kind under path. Name
            // comes from EnmHelper for that kind and Value is the full path. A folder's files come
            // before its subfolders' contents. The list is shared across the recursion and never
            // cleared, so callers pass an empty one. A missing path adds nothing.
            if (!Directory.Exists(path))
            {
                return;
            }
            DirectoryInfo folder = new DirectoryInfo(path);
            FileInfo[] fileInfo = folder.GetFiles();
            ModItem sts = new ModItem();
            foreach (FileInfo item in fileInfo)
            {
                if (type == EnmType.FolderPath && IsDir(item.FullName))
                {
                    sts = new ModItem();
                    sts.Name = EnmHelper.GetEnmName(EnmType.FolderPath);
                    sts.Value = item.FullName;
                    list.Add(sts);
                }
                else if (type == EnmType.FilePath && !IsDir(item.FullName))
                {
                    sts = new ModItem();
                    sts.Name = EnmHelper.GetEnmName(EnmType.FilePath);
                    sts.Value = item.FullName;
                    list.Add(sts);
                }
            }
            if (folder.GetDirectories().Length > 0)
            {
                foreach (DirectoryInfo item in folder.GetDirectories())
                {
                    GetFilesPath(folder.ToString() + @"\" + item.ToString(), type, list);
                }
            }
            // The starting path itself is added last when it matches the kind, so in FolderPath
            // mode each folder follows its contents.
            if (type == EnmType.FolderPath && IsDir(path))
            {
                sts = new ModItem();
                sts.Name = EnmHelper.GetEnmName(EnmType.FolderPath);
                sts.Value = path;
                list.Add(sts);
            }
            else if (type == EnmType.FilePath && !IsDir(path))
            {
                sts = new ModItem();
                sts.Name = EnmHelper.GetEnmName(EnmType.FilePath);
                sts.Value = path;
                list.Add(sts);
            }
        }

        /// <summary>
        /// True when the path's attributes include the Directory flag.
        /// </summary>
        private static bool IsDir(string filepath)
        {
            FileInfo fi = new FileInfo(filepath);
            if ((fi.Attributes & FileAttributes.Directory) != 0)
                return true;
            return false;
        }

        /// <summary>
        /// 删除文件夹下所有文件
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private static bool DeleteFiles(string path)
        {
            // Deletes a folder tree bottom-up: its files, then each subfolder recursively, then
            // the folder itself. Single-file failures are ignored, and true is still returned when
            // the final delete fails. False means the path was missing or listing the folder
            // threw.
            if (!Directory.Exists(path))
            {
                return false;
            }
            DirectoryInfo folder = new DirectoryInfo(path);
            try
            {
                FileInfo[] fileInfo = folder.GetFiles();
                foreach (var item in fileInfo)
                {
                    try
                    {
                        File.Delete(item.FullName);
                    }
                    catch (Exception)
                    {


                    }
                }


                if (folder.GetDirectories().Length > 0)
                {
                    foreach (DirectoryInfo item in folder.GetDirectories())
                    {
                        DeleteFiles(folder.ToString() + @"\" + item.ToString());
                    }
                }
                try
                {
                    // A non-recursive delete. It fails, quietly, while any file or folder inside
                    // could not be removed.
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


        /// <summary>
        /// Removes the unpacked updater so the next extraction of AutoUpgrade.zip into rootPath
        /// does not hit an existing AutoUpgrade.exe. File.Delete does not throw for a missing file,
        /// and other errors are ignored.
        /// </summary>
        public static void DeleteAutoUpgrade()
        {
            try
            {
                File.Delete(rootPath + "\\AutoUpgrade.exe");
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// 升级版本检测
        /// </summary>
        /// <param name="localVer"></param>
        /// <param name="releaseVersion"></param>
        /// <param name="localIgnoreVer"></param>
        /// <returns></returns>
        private static bool CheckVer(string localVer, string releaseVersion, string localIgnoreVer = "")
        {
            // Returns true when localVer is lower than releaseVersion at the first dot-separated
            // part where they differ, compared as integers. For example, 1.2.9 against 1.10.0 is
            // true because 2 < 10; 2.0 against 1.9 is false; equal versions are false. Parts that
            // fail to parse, or are missing from releaseVersion, throw inside the loop and are
            // skipped, so 1.2.3 against 1.2 is false and an empty string on either side gives
            // false. A null argument throws before the loop.
            bool isExist = false;

            string[] localVerStr = localVer.Split('.');
            string[] keyVerStr = releaseVersion.Split('.');

            for (int i = 0; i < localVerStr.Length; i++)
            {
                try
                {
                    if (int.Parse(localVerStr[i]) < int.Parse(keyVerStr[i]))//判断本地版本是否小于升级版本
                    {
                        isExist = true;
                        break;
                    }
                    else if (Int32.Parse(localVerStr[i]) == Int32.Parse(keyVerStr[i]))
                    {
                        continue;
                    }
                    else
                    {
                        // A higher local part settles the result as not newer, and later parts are
                        // ignored; 2.0.0 against 1.9.9 stops here.
                        break;
                    }
                }
                catch (Exception)
                {


                }
            }


            return isExist;
        }
        /// <summary>
        /// Plain Path.Combine. It inserts a backslash unless the first part already ends in a
        /// separator, and returns fileName alone if fileName is rooted.
        /// </summary>
        private static string CombinePath(string path, string fileName)
        {
            return Path.Combine(path, fileName);
        }


        #endregion

    }
}
