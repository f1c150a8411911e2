/*
 * Static helpers for a WinForms command tool. They build documentation, firmware and mail links
 * and open them through a chain of browser fallbacks, and they map the connected device's identity
 * to a protocol folder name. Other members convert hex text, Unix timestamps, decimals and pixel
 * sizes, mask or resync device passwords inside AT command text, and apply fonts to whole control
 * trees. Most members read shared static state in StaticParams, UCStaticParams and
 * Shared_StaticParams rather than taking it as arguments, so their results depend on what was
 * loaded before the call. ProcessStart is the link entry point: GetCurrentDeviceProtocols, then
 * GetSpecialDeviceType, then GetPage, then OpenDefaultBrowserUrl.
 */
using Communication;
using Microsoft.Win32;
using SharedClass.Comm;
using SharedClass.Helpers;
using SharedClass.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace CommandUC.Comm
{
    /// <summary>
    /// 公共帮助类(静态),扩展方法，请用：public static
    /// </summary>
    public static class StaticPublicHelpers
    {
        /// <summary>
        /// Returns the default password for a device type. The per-type entry in
        /// StaticParams.dic_default_password comes first. When the map is null, lacks the key, or
        /// holds a blank value, it falls back to StaticParams.root_default_password, but only if
        /// isRootDefaultPassword is true. With an unknown type and the flag false the result is the
        /// empty string.
        /// </summary>
        public static string GetInitDefaultPassword(string deviceType, bool isRootDefaultPassword = true)
        {
            var defaultPwd = string.Empty;

            // The null test on the map must come before Keys.Contains. Keys.Contains goes through
            // the dictionary's key lookup, so a null deviceType would throw ArgumentNullException
            // here rather than return false.
            if (StaticParams.dic_default_password != null && StaticParams.dic_default_password.Keys.Contains(deviceType))
            {
                defaultPwd = StaticParams.dic_default_password[deviceType];
            }

            // A stored value that is only whitespace counts as missing, so it is replaced by the
            // root default rather than returned.
            if (string.IsNullOrWhiteSpace(defaultPwd) && isRootDefaultPassword)
            {
                defaultPwd = StaticParams.root_default_password;
            }

            return defaultPwd;
        }

        #region Process.Start
        /// <summary>
        /// ProcessStart(EnmProcessStartType.MailTo)
        /// </summary>
        /// <param name="url">地址链接</param>
        /// <param name="deviceType">设备类型：去查询最新的协议，需要单独过滤掉老的协议（例如高自动化产品UMG的FrameworkIoT，去掉FrameworkIoT）</param>
        /// <param name="protocolVersion">协议版本号，没有.和V|v，例如：V1.0版本，对应填写就是10</param>
        /// <param name="processStartType">Process.Start枚举（请求不同的地址）：EnmProcessStartType.Browser|EnmProcessStartType.MailTo|EnmProcessStartType.Protocol|EnmProcessStartType.ProtocolDetails|EnmProcessStartType.Firmwares </param>
        /// <param name="command">指令名称，可以为空：当包含协议需求搜索search功能时必填（例如：BAT，将对应查询搜索粉末包含BAT的内容）</param>
        /// <returns></returns>
        public static OperationResult ProcessStart(string url, string deviceType = "", string protocolVersion = "", EnmProcessStartType processStartType = EnmProcessStartType.Browser, string command = "")
        {
            // Only the catch block below changes this result, setting IsSuccess to false. On
            // success it is returned as constructed, and only the ReturnFirmwaresUrl branch puts
            // anything in Tag.
            var operationResult = new OperationResult();
            try
            {
                // Each branch is chosen by processStartType alone. Browser opens the caller's url
                // unchanged, with no validation or encoding.
                if (processStartType == EnmProcessStartType.Browser)//浏览器
                {
                    OpenDefaultBrowserUrl(url);
                }
                else if (processStartType == EnmProcessStartType.Logs)
                {
                    // The program's log folder, <startup>\MT_Logs.
                    OpenDefaultBrowserUrl(SharedPublicHelper.SharedCombinePath(SharedPublicHelper.GetStartupPath(), PublicHelpers.LogFolderName()));
                }
                else if (processStartType == EnmProcessStartType.MailTo)//邮件
                {
                    // The url and deviceType arguments play no part in this branch; the address is
                    // fixed in code.
                    var mailTo = "support@vendor.example";
                    // A mailto: target is handed to the shell, so whichever program is registered
                    // for mailto links opens; the browser fallback chain is not used.
                    Process.Start(string.Format("mailto:{0}", mailTo));
                }
                else if (processStartType == EnmProcessStartType.Protocol)
                {
                    // The raw caller spelling is kept because GetCurrentDeviceProtocols
                    // upper-cases and maps deviceType, while GetSpecialDeviceType compares against
                    // the name exactly as the caller passed it.
                    var temp_deviceType = deviceType;//如果有小于2个的设备：计算出来 并非 是精确的（有误差）：所以重新设定 设备类型！
                    // Can yield the empty string when nothing matches and no probe or device
                    // object is loaded, giving a URL with an empty device segment.
                    deviceType = GetCurrentDeviceProtocols(deviceType);
                    var pageIndex = "index.html";
                    // A version passed by the caller always wins. The login version is only a
                    // fallback when the caller passes a blank value.
                    if (string.IsNullOrWhiteSpace(protocolVersion) && !string.IsNullOrWhiteSpace(StaticParams.login_protocolver))
                    {
                        protocolVersion = StaticParams.login_protocolver;
                    }
                    if (!string.IsNullOrWhiteSpace(protocolVersion))
                    {
                        //特殊类型设备指定处理
                        deviceType = GetSpecialDeviceType(temp_deviceType, deviceType, protocolVersion);
                        // Example: "V10" becomes "10", then ToInt gives 10, so the page is
                        // "air/v10.html". A dotted value such as "V1.0" reaches Convert.ToInt32 as
                        // "1.0" and throws FormatException, which the catch below turns into a
                        // failed result. GetSpecialDeviceType above receives the version before
                        // stripping, so any V prefix is still present at that point.
                        pageIndex = string.Format("air/v{0}.html", protocolVersion.Replace("V", "").Replace("v", "").ToInt());
                    }
                    // protocolsUrl is concatenated with no separator added, so it has to end with
                    // its own slash. With no version known the address is protocolsUrl + folder +
                    // "/html/index.html".
                    url = string.Format("{0}{1}/html/{2}", SharedClass.Comm.Shared_StaticParams.protocolsUrl, deviceType, pageIndex);

                    OpenDefaultBrowserUrl(url);
                }
                else if (processStartType == EnmProcessStartType.ProtocolDetails)
                {
                    // Raw name kept for the same reason as in the Protocol branch: the mapped name
                    // is upper-cased, while the special-case check needs the caller's spelling.
                    var temp_deviceType = deviceType;//如果有小于2个的设备：计算出来 并非 是精确的（有误差）：所以重新设定 设备类型！
                    deviceType = GetCurrentDeviceProtocols(deviceType);
                    var temp_path = string.Empty;
                    if (string.IsNullOrWhiteSpace(protocolVersion) && !string.IsNullOrWhiteSpace(StaticParams.login_protocolver))
                    {
                        protocolVersion = StaticParams.login_protocolver;
                    }
                    if (!string.IsNullOrWhiteSpace(protocolVersion))
                    {
                        // Unlike the Protocol branch, the version is stripped of V and v but not
                        // converted to a number, so "V3" becomes "3" and "V1.0" stays "1.0" in the
                        // path.
                        protocolVersion = protocolVersion.Replace("V", "").Replace("v", "");
                    }
                    // Tested again after stripping because a value of just "V" becomes empty here
                    // and must skip the special-device mapping.
                    if (!string.IsNullOrWhiteSpace(protocolVersion))
                    {
                        //特殊类型设备指定处理
                        deviceType = GetSpecialDeviceType(temp_deviceType, deviceType, protocolVersion);
                    }
                    // temp_path starts empty, so this holds exactly the relative page path GetPage
                    // builds from the command and the stored protocol root.
                    temp_path += GetPage(command);
                    // Example: version "V3", command "APN" and a stored protocol root of 40 give
                    // "<protocolsUrl><folder>/air/v3/html/commands/Network_Settings/APN.html".
                    // With no version from either source the segment becomes a bare "v".
                    url = string.Format("{0}{1}/air/v{2}/html/{3}", SharedClass.Comm.Shared_StaticParams.protocolsUrl, deviceType, protocolVersion, temp_path);
                    OpenDefaultBrowserUrl(url);
                }
                else if (processStartType == EnmProcessStartType.Firmwares || processStartType == EnmProcessStartType.ReturnFirmwaresUrl)
                {
                    // The Firmwares branches map deviceType directly through dic_device_protocols
                    // and do not call GetCurrentDeviceProtocols. A blank or unmapped type becomes
                    // the empty string instead of staying raw. The blank test also keeps a null
                    // key away from the dictionary lookup.
                    if (!string.IsNullOrWhiteSpace(deviceType) && SharedClass.Comm.Shared_StaticParams.dic_device_protocols.Keys.Contains(deviceType))
                    {
                        deviceType = SharedClass.Comm.Shared_StaticParams.dic_device_protocols[deviceType];
                    }
                    else
                    {
                        deviceType = "";
                    }
                    var pageIndex = "index.html";
                    var tempUrl = string.Empty;
                    // A non-blank url replaces the computed firmware address entirely, and the
                    // device type and version are then unused.
                    if (!string.IsNullOrWhiteSpace(url))
                    {
                        tempUrl = url;
                    }
                    else
                    {
                        // This version fallback reads the ProtocolVer entry of the probe object's
                        // info map, not the login version used by the two protocol branches.
                        if (string.IsNullOrWhiteSpace(protocolVersion) && StaticParams.probe_obj != null && StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Info_Type.ProtocolVer))
                        {
                            protocolVersion = StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.ProtocolVer];
                        }
                        // Example: serverUrl S, folder "abc" and version "10" give S +
                        // "abc/firmwares/10/index.html". An unmapped type gives S +
                        // "/firmwares/10/index.html".
                        tempUrl = string.Format("{0}{1}/firmwares/{2}/{3}", SharedClass.Comm.Shared_StaticParams.serverUrl, deviceType, protocolVersion, pageIndex);
                    }
                    // ReturnFirmwaresUrl opens nothing; the caller reads the address from Tag on
                    // the returned result instead.
                    if (processStartType == EnmProcessStartType.ReturnFirmwaresUrl)
                    {
                        if (!string.IsNullOrWhiteSpace(tempUrl))
                        {
                            operationResult.Tag = tempUrl;
                        }
                    }
                    else if (!string.IsNullOrWhiteSpace(tempUrl))
                    {
                        OpenDefaultBrowserUrl(tempUrl);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from building an address land here: ToInt, a missing dictionary key,
                // or GetPage. Browser launch failures do not, because OpenDefaultBrowserUrl
                // handles its own. The detail goes to the error log under "MT", and the caller
                // only sees the generic message.
                operationResult.IsSuccess = false;
                operationResult.FailMessage = "Exception error";
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
            return operationResult;
        }

        /// <summary>
        /// 特殊类型设备指定处理
        /// </summary>
        /// <param name="temp_deviceType"></param>
        /// <param name="deviceType"></param>
        /// <param name="protocolVersion"></param>
        /// <returns></returns>
        private static string GetSpecialDeviceType(string temp_deviceType, string deviceType, string protocolVersion)
        {
            // Overrides the mapped folder for one hard-coded raw device name when the version is
            // exactly "1", "2", "3" or "4". Both comparisons are exact and case-sensitive: "01",
            // "V1" or a lower-case name keep the mapped folder. In every other case the mapped
            // deviceType comes back unchanged.
            if (temp_deviceType == "GV50CNA")
            {
                if (protocolVersion == "1" || protocolVersion == "2" || protocolVersion == "3" || protocolVersion == "4")
                {
                    deviceType = "gv50cna$92553";
                }
            }
            return deviceType;
        }

        /// <summary>
        /// 获取指令页面路径
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        private static string GetPage(string command)
        {
            // Builds a relative documentation page path of the form
            // folder/subfolder/name.html#anchor. The command is looked up in one of two category
            // tables, chosen by the numeric protocol root of the loaded device.
            var temp_folder = string.Empty;
            var temp_subfolder = string.Empty;
            var temp_path = string.Empty;
            var temp_path2 = string.Empty;
            // Stays 0 when neither source yields a number, and 0 selects the second table below.
            var protocolRoot = 0;
            try
            {
                // The device object's root is tried first. int.Parse throws on non-numeric text,
                // and the empty catch keeps 0, so the probe object is consulted next.
                if (UCStaticParams.device_obj != null && UCStaticParams.device_obj.Protocol_Obj != null && !string.IsNullOrWhiteSpace(UCStaticParams.device_obj.Protocol_Obj.Protocol_Root))
                {
                    protocolRoot = int.Parse(UCStaticParams.device_obj.Protocol_Obj.Protocol_Root);
                }
            }
            catch (Exception)
            {
            }
            try
            {
                // The probe's root is used only when the device object's value is missing,
                // unparsable, zero or negative.
                if (protocolRoot <= 0 && StaticParams.probe_obj != null && !string.IsNullOrWhiteSpace(StaticParams.probe_obj.Protocol_Root))
                {
                    protocolRoot = int.Parse(StaticParams.probe_obj.Protocol_Root);
                }
            }
            catch (Exception)
            {
            }
            // Roots of 35 and above use the first table; anything lower, including the 0 default,
            // uses the second. Several commands sit under different subfolders in the two tables,
            // so the root changes the resulting path.
            if (protocolRoot >= 35)
            {
                // Matching is exact and case-sensitive. A command found in neither table leaves
                // folder and subfolder empty, so "XYZ" yields "/XYZ.html".
                switch (command)
                {
                    //全部指令
                    case "ACK":
                    // Plain commands go under the "commands" folder; the subfolder names the
                    // category page group for this table.
                    case "APN":
                    case "APN2":
                    case "AWSS3":
                    case "BSS":
                    case "BSS2":
                    case "CALL":
                    case "ECS":
                    case "FTP":
                    case "HBD":
                    case "JDC":
                    case "MQTT":
                    case "NET":
                    case "PIN":
                    case "PWL":
                    case "QSS":
                    case "RMD":
                    case "SMS":
                    case "TLS":
                    case "TOF":
                        temp_folder = "commands";
                        temp_subfolder = "Network_Settings";
                        break;
                    case "AGPS":
                    case "GMC":
                    case "GML":
                    case "GMS":
                    case "GNSSCFG":
                    case "LBS":
                    case "RTK":
                    case "NAV":
                        temp_folder = "commands";
                        temp_subfolder = "Tracking_Settings";
                        break;
                    case "AUDIO":
                    case "CFG":
                    case "DOG":
                    case "FKS":
                    case "GSENSOR":
                    case "HMC":
                    case "LED":
                    case "MAG":
                    case "ODO":
                    case "OWH":
                    case "PDS":
                    case "PMS":
                    case "PSM":
                    case "RF433":
                    case "RPS":
                    case "SKCODE":
                    case "TEXM":
                    case "TMA":
                    case "UTCSYNC":
                    case "VOLUME":
                        temp_folder = "commands";
                        temp_subfolder = "Device_Configuration";
                        break;
                    case "ADASEVT":
                    case "APF":
                    case "ATHF":
                    case "BAT":
                    case "BPL":
                    case "CRASH":
                    case "CRASH2":
                    case "DMSEVT":
                    case "DSS":
                    case "DUC":
                    case "EDH":
                    case "EPS":
                    case "ETH":
                    case "GEO":
                    case "HBM":
                    case "HBM2":
                    case "HRS":
                    case "IDLE":
                    case "ITMP":
                    case "LIGHT":
                    case "OSPD":
                    case "PRESSURE":
                    case "PSG":
                    case "PARKING":
                    case "SHOCK":
                    case "SMOKE":
                    case "SOS":
                    case "SSR":
                    case "TILT":
                    case "TOW":
                        temp_folder = "commands";
                        temp_subfolder = "Alarm_Settings";
                        break;
                    case "BLECODE":
                    case "BLEPIN":
                    case "BLESCAN":
                    case "BLEWL":
                    case "BTADV":
                    case "BTBCN":
                    case "BTEID":
                    case "BTSVR":
                    case "BTTHC":
                    case "BTTPC":
                    case "BTSENSE":
                    case "KEYFOB":
                    case "WIREPAS":
                    case "WIREPASD":
                    case "WIREPASF":
                        temp_folder = "commands";
                        temp_subfolder = "Bluetooth_Settings";
                        break;
                    case "AIS":
                    case "ANM":
                    case "AXL":
                    case "AVS":
                    case "BLECAN":
                    case "CANALM":
                    case "CANGO":
                    case "CANQL":
                    case "DIS":
                    case "ECU":
                    case "FSC":
                    case "IDA":
                    case "IDS":
                    case "IGN":
                    case "NFC":
                    case "OBD":
                    case "OUT":
                    case "PASSCAN":
                    case "PASSRCD":
                    case "RELAY":
                    case "TPM":
                    case "WIFI":
                    case "WIFIGEO":
                    case "SPS":
                    case "UART":
                    case "EXFUEL":
                        temp_folder = "commands";
                        temp_subfolder = "Peripheral_Interfaces";
                        break;
                    case "REC":
                    case "RECEVT":
                    case "RECNVS":
                    case "RECOSD":
                    case "RECPPC":
                    case "RECPRS":
                    case "RECSSA":
                        temp_folder = "commands";
                        temp_subfolder = "Recorder_Settings";
                        break;
                    case "PROFILE":
                    case "PPS":
                    case "AOL":
                    case "CMD":
                    case "UDF":
                        temp_folder = "commands";
                        temp_subfolder = "Profile_Configuration";
                        break;
                    case "RTO":
                    case "PASSTHRU":
                    case "PASSDATA":
                    case "PASSCANF":
                        temp_folder = "commands";
                        temp_subfolder = "Realtime";
                        break;
                    case "QRC1E":
                    case "QRC2E":
                    case "QRC2F":
                    case "QRC69":
                        // Record codes go under "records". The QRC prefix is stripped after the
                        // switch, so "QRC1E" becomes "records/Network_Settings/1E.html".
                        temp_folder = "records";
                        temp_subfolder = "Network_Settings";
                        break;
                    case "QRC12":
                    case "QRC1F":
                    case "QRC50":
                    case "QRC51":
                        temp_folder = "records";
                        temp_subfolder = "Tracking_Settings";
                        break;
                    case "QRC01":
                    case "QRC03":
                    case "QRC04":
                    case "QRC05":
                    case "QRC06":
                    case "QRC0C":
                    case "QRC11":
                    case "QRC21":
                    case "QRC22":
                    case "QRC3D":
                    case "QRC5A":
                    case "QRC5B":
                    case "QRCE0":
                    case "QRCE1":
                        temp_folder = "records";
                        temp_subfolder = "Device_Configuration";
                        break;
                    case "QRC09":
                    case "QRC10":
                    case "QRC13":
                    case "QRC14":
                    case "QRC15":
                    case "QRC16":
                    case "QRC17":
                    case "QRC18":
                    case "QRC1C":
                    case "QRC1D":
                    case "QRC20":
                    case "QRC23":
                    case "QRC24":
                    case "QRC28":
                    case "QRC29":
                    case "QRC2A":
                    case "QRC32":
                    case "QRC33":
                    case "QRC54":
                    case "QRC55":
                    case "QRC66":
                    case "QRC6A":
                    case "QRC6C":
                    case "QRC6D":
                    case "QRC70":
                    case "QRC71":
                    case "QRC72":
                    case "QRC73":
                    case "QRC74":
                    case "QRC75":
                    case "QRC76":
                    case "QRC79":
                    case "QRC80":
                    case "QRC81":
                    case "QRC82":
                    case "QRC85":
                    case "QRC86":
                    case "QRC87":
                    case "QRC88":
                    case "QRC9D":
                        temp_folder = "records";
                        temp_subfolder = "Alarm_Settings";
                        break;
                    case "QRC91":
                    case "QRC93":
                    case "QRC94":
                    case "QRC95":
                    case "QRC9A":
                    case "QRC9B":
                    case "QRC9C":
                    case "QRCA5":
                        temp_folder = "records";
                        temp_subfolder = "Bluetooth_Settings";
                        break;
                    case "QRC2B":
                    case "QRC30":
                    case "QRC31":
                    case "QRC34":
                    case "QRC35":
                    case "QRC36":
                    case "QRC37":
                    case "QRC39":
                    case "QRC3B":
                    case "QRC3C":
                    case "QRC40":
                    case "QRC41":
                    case "QRC42":
                    case "QRC43":
                    case "QRC56":
                    case "QRC5E":
                    case "QRC62":
                    case "QRC63":
                    case "QRC8A":
                    case "QRC92":
                    case "QRC96":
                    case "QRC97":
                    case "QRC98":
                    case "QRC99":
                    case "QRC9F":
                    case "QRCA0":
                    case "QRCA1":
                    case "QRCA3":
                    case "QRCA4":
                    case "QRCCA":
                    case "QRCE4":
                        temp_folder = "records";
                        temp_subfolder = "Peripheral_Interfaces";
                        break;
                    case "QRC26":
                    case "QRCD0":
                    case "QRCD1":
                    case "QRCD2":
                    case "QRCD3":
                        temp_folder = "records";
                        temp_subfolder = "Media_Settings";
                        break;
                    case "QRCC1":
                    case "QRCC2":
                        temp_folder = "records";
                        temp_subfolder = "Serial_Port_Application";
                        break;
                    case "QRC07":
                    case "QRC08":
                    case "QRCDF":
                        temp_folder = "records";
                        temp_subfolder = "Profile_Configuration";
                        break;
                    case "QRCC0":
                        temp_folder = "records";
                        temp_subfolder = "Realtime";
                        break;
                    // The descriptive key points into the "manage" pages. command is rewritten so
                    // that the file name becomes the command's page:
                    // "manage/UPD.html#update-process".
                    case "Update Process":
                        temp_folder = "manage";
                        temp_subfolder = "";
                        temp_path2 = "#" + "update-process";
                        command = "UPD";
                        break;
                    case "UPD":
                        temp_folder = "manage";
                        temp_subfolder = "";
                        temp_path2 = "#" + "upd-upgrade-firmware";
                        break;
                    case "UPDCFG":
                        temp_folder = "manage";
                        temp_subfolder = "";
                        // Yields a bare trailing "#". This case exists only in the first table, so
                        // in the second table UPDCFG falls to the default and yields
                        // "/UPDCFG.html".
                        temp_path2 = "#" + "";
                        break;
                    // Status records map to the page of the command they report on. Because
                    // command is replaced before the QRC strip, the result is
                    // "manage/UPD.html#f1h-upd-status" and not "F1.html".
                    case "QRCF1":
                        temp_folder = "manage";
                        temp_subfolder = "";
                        temp_path2 = "#" + "f1h-upd-status";
                        command = "UPD";
                        break;
                    case "Configuration File Format":
                        temp_folder = "manage";
                        temp_subfolder = "";
                        temp_path2 = "#" + "configuration-file-format";
                        command = "UPC";
                        break;
                    case "UPC":
                        temp_folder = "manage";
                        temp_subfolder = "";
                        temp_path2 = "#" + "upc-update-configurations";
                        break;
                    case "QRCF2":
                        temp_folder = "manage";
                        temp_subfolder = "";
                        temp_path2 = "#" + "f2h-upc-status";
                        command = "UPC";
                        break;
                    case "GTC":
                        temp_folder = "manage";
                        temp_subfolder = "";
                        temp_path2 = "#" + "gtc-get-configurations";
                        break;
                    case "QRCF3":
                        temp_folder = "manage";
                        temp_subfolder = "";
                        temp_path2 = "#" + "f3h-gtc-status";
                        command = "GTC";
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // Second table, used for roots below 35. Same shape as the first, with a different
                // category layout.
                switch (command)
                {
                    //全部指令
                    case "ACK":
                    case "AOL":
                    case "APN":
                    case "APN2":
                    case "AWSS3":
                    case "BSS":
                    case "BSS2":
                    case "CALL":
                    case "DUC":
                    case "ECS":
                    case "FTP":
                    case "HBD":
                    case "MQTT":
                    case "NET":
                    case "QSS":
                    case "SKCODE":
                    case "SMS":
                    case "TLS":
                    case "TOF":
                    case "WIFI":
                    case "RMD":
                    case "JDC":
                        temp_folder = "commands";
                        temp_subfolder = "Connectivity";
                        break;
                    case "AGPS":
                    case "APF":
                    case "GEO":
                    case "GMC":
                    case "GML":
                    case "GMS":
                    case "GNSSCFG":
                    case "LBS":
                    case "RTK":
                    case "WIFIGEO":
                        temp_folder = "commands";
                        temp_subfolder = "Location_Care";
                        break;
                    case "ADASEVT":
                    case "ATHF":
                    case "CRASH":
                    case "DMSEVT":
                    case "DSS":
                    case "EDH":
                    case "GSENSOR":
                    case "HBM":
                    case "HMC":
                    case "IDLE":
                    case "OSPD":
                    case "PSG":
                    case "SHOCK":
                    case "SOS":
                    case "SSR":
                    case "TILT":
                    case "TOW":
                        temp_folder = "commands";
                        temp_subfolder = "Behaviors";
                        break;
                    case "AUDIO":
                    case "BAT":
                    case "BPL":
                    case "CFG":
                    case "DOG":
                    case "ITMP":
                    case "PIN":
                    case "REC":
                    case "RECEVT":
                    case "RECNVS":
                    case "RECOSD":
                    case "RECPPC":
                    case "RECPRS":
                    case "RECSSA":
                    case "RF433":
                    case "TEXM":
                    case "TMA":
                    case "UTCSYNC":
                    case "VOLUME":
                    case "PMS":
                    case "PSM":
                    case "FKS":
                    case "LED":
                        temp_folder = "commands";
                        temp_subfolder = "Device_Itself";
                        break;
                    case "AIS":
                    case "BLECAN":
                    case "CANALM":
                    case "DIS":
                    case "ECU":
                    case "EPS":
                    case "ETH":
                    case "HRS":
                    case "IGN":
                    case "LIGHT":
                    case "OBD":
                    case "OUT":
                    case "PASSCAN":
                    case "PRESSURE":
                    case "PASSRCD":
                    case "SMOKE":
                    case "TPM":
                    case "FSC":
                    case "AXL":
                    case "ANM":
                    case "RELAY":
                    case "IDA":
                    case "IDS":
                        temp_folder = "commands";
                        temp_subfolder = "Peripherals_and_Env";
                        break;
                    case "PROFILE":
                    case "PPS":
                    case "RPS":
                        temp_folder = "commands";
                        temp_subfolder = "Profiles";
                        break;
                    case "BLECODE":
                    case "BLESCAN":
                    case "BLEWL":
                    case "BLEPIN":
                    case "KEYFOB":
                    case "WIREPAS":
                    case "WIREPASD":
                    case "WIREPASF":
                    case "BTADV":
                    case "BTEID":
                    case "BTSVR":
                    case "BTBCN":
                    case "BTTHC":
                    case "BTTPC":
                        temp_folder = "commands";
                        temp_subfolder = "Bluetooth";
                        break;
                    case "SPS":
                    case "UART":
                    case "EXFUEL":
                        temp_folder = "commands";
                        temp_subfolder = "Serial_Port_Application";
                        break;
                    case "CMD":
                    case "UDF":
                        temp_folder = "commands";
                        temp_subfolder = "User_Defined";
                        break;
                    case "NFC":
                        temp_folder = "commands";
                        temp_subfolder = "NFC";
                        break;
                    // Unlike every other command entry, PASSTHRU uses folder "RTO" with subfolder
                    // "Connectivity", giving "RTO/Connectivity/PASSTHRU.html".
                    case "PASSTHRU":
                        temp_folder = "RTO";
                        temp_subfolder = "Connectivity";
                        break;
                    case "RTO":
                        temp_folder = "commands";
                        temp_subfolder = "RTO";
                        break;
                    case "ODO":
                    case "OWH":
                    case "PWL":
                        temp_folder = "commands";
                        temp_subfolder = "Other_Settings";
                        break;
                    //全部记录
                    case "QRC03":
                    // Record codes for the second table start here; like the first table they all
                    // live under "records".
                    case "QRC04":
                    case "QRC69":
                    case "QRC70":
                    case "QRC1D":
                    case "QRC1E":
                        temp_folder = "records";
                        temp_subfolder = "Connectivity";
                        break;
                    case "QRC17":
                    case "QRC18":
                    case "QRC1C":
                    case "QRC1F":
                    case "QRC50":
                    case "QRC51":
                    case "QRC63":
                        temp_folder = "records";
                        temp_subfolder = "Location_Care";
                        break;
                    case "QRC10":
                    case "QRC13":
                    case "QRC14":
                    case "QRC15":
                    case "QRC16":
                    case "QRC21":
                    case "QRC28":
                    case "QRC29":
                    case "QRC2A":
                    case "QRC30":
                    case "QRC31":
                    case "QRC54":
                    case "QRC55":
                    case "QRC66":
                    case "QRC6C":
                    case "QRC6D":
                    case "QRC71":
                    case "QRC72":
                    case "QRC73":
                    case "QRC74":
                    case "QRC75":
                    case "QRC76":
                    case "QRC81":
                        temp_folder = "records";
                        temp_subfolder = "Behaviors";
                        break;
                    case "QRC01":
                    case "QRC05":
                    case "QRC07":
                    case "QRC08":
                    case "QRC0C":
                    case "QRC20":
                    case "QRC24":
                    case "QRC2E":
                    case "QRC2F":
                    case "QRC79":
                    case "QRCAC":
                    case "QRCE1":
                    case "QRCDF":
                        temp_folder = "records";
                        temp_subfolder = "Device_Itself";
                        break;
                    case "QRC23":
                    case "QRC2B":
                    case "QRC32":
                    case "QRC34":
                    case "QRC35":
                    case "QRC36":
                    case "QRC37":
                    case "QRC41":
                    case "QRC42":
                    case "QRC43":
                    case "QRC80":
                    case "QRC82":
                    case "QRC85":
                    case "QRC86":
                    case "QRC87":
                    case "QRC88":
                    case "QRC8A":
                    case "QRCA0":
                    case "QRCA1":
                    case "QRC96":
                    case "QRC97":
                    case "QRC98":
                    case "QRC99":
                    case "QRC9D":
                    case "QRCA3":
                    case "QRCCA":
                    case "QRCE4":
                        temp_folder = "records";
                        temp_subfolder = "Peripherals_and_Env";
                        break;
                    case "QRC9A":
                    case "QRC9B":
                    case "QRC9C":
                    case "QRCA5":
                    case "QRC91":
                    case "QRC92":
                    case "QRC93":
                    case "QRC94":
                    case "QRC95":
                        temp_folder = "records";
                        temp_subfolder = "Bluetooth";
                        break;
                    case "QRC9F":
                        temp_folder = "records";
                        temp_subfolder = "NFC";
                        break;
                    case "QRCC1":
                    case "QRCC2":
                        temp_folder = "records";
                        temp_subfolder = "Serial_Port_Application";
                        break;
                    case "QRC06":
                    case "QRC09":
                    case "QRC11":
                    case "QRC12":
                    case "QRC22":
                    case "QRC26":
                    case "QRC33":
                    case "QRC39":
                    case "QRC56":
                    case "QRC5A":
                    case "QRC5B":
                    case "QRC5E":
                    case "QRC62":
                    case "QRC6A":
                    case "QRCC0":
                    case "QRCD0":
                    case "QRCD1":
                    case "QRCD2":
                    case "QRCD3":
                    case "QRCE0":
                        temp_folder = "records";
                        // A record with no other category falls into RTO_Records in this table;
                        // the first table spreads several of these codes over other subfolders.
                        temp_subfolder = "RTO_Records";
                        break;
                    case "Update Process":
                        temp_folder = "manage";
                        temp_subfolder = "";
                        temp_path2 = "#" + "update-process";
                        command = "UPD";
                        break;
                    case "UPD":
                        temp_folder = "manage";
                        temp_subfolder = "";
                        temp_path2 = "#" + "upd-upgrade-firmware";
                        break;
                    case "QRCF1":
                        temp_folder = "manage";
                        temp_subfolder = "";
                        temp_path2 = "#" + "f1h-upd-status";
                        command = "UPD";
                        break;
                    case "Configuration File Format":
                        temp_folder = "manage";
                        temp_subfolder = "";
                        temp_path2 = "#" + "configuration-file-format";
                        command = "UPC";
                        break;
                    case "UPC":
                        temp_folder = "manage";
                        temp_subfolder = "";
                        temp_path2 = "#" + "upc-update-configurations";
                        break;
                    case "QRCF2":
                        temp_folder = "manage";
                        temp_subfolder = "";
                        temp_path2 = "#" + "f2h-upc-status";
                        command = "UPC";
                        break;
                    case "GTC":
                        temp_folder = "manage";
                        temp_subfolder = "";
                        temp_path2 = "#" + "gtc-get-configurations";
                        break;
                    case "QRCF3":
                        temp_folder = "manage";
                        temp_subfolder = "";
                        temp_path2 = "#" + "f3h-gtc-status";
                        command = "GTC";
                        break;
                    default:
                        break;
                }
            }
            // A null command falls through the switch to default and throws NullReferenceException
            // here, which ProcessStart's catch turns into a failed result.
            if (command.StartsWith("QRC"))
            {
                // Replace removes every "QRC" in the string, not only the leading one; the codes
                // listed above each contain it once, so "QRC9D" becomes "9D".
                command = command.Replace("QRC", "");
            }
            temp_path = command;
            // An empty subfolder drops its slash, and the anchor goes after ".html". Example:
            // "UPC" gives "manage/UPC.html#upc-update-configurations".
            return temp_folder + "/" + (string.IsNullOrWhiteSpace(temp_subfolder) ? "" : temp_subfolder + "/") + temp_path + ".html" + temp_path2;
        }

        /// <summary>
        /// 打开浏览器
        /// </summary>
        /// <param name="url">地址</param>
        public static void OpenDefaultBrowserUrl(string url)
        {
            // Exceptions do not leave this method. Any failure on Windows falls to OpenChrome,
            // which falls to OpenIe and then OpenIe2, and OpenIe2 swallows the last error. The
            // caller cannot tell whether anything opened.
            try
            {
                // Mono has neither the registry key nor a shell that opens an address: the desktop's opener does.
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                {
                    // The URL is wrapped in quotes so that spaces and ampersands stay inside one
                    // argument to the opener.
                    Process.Start("xdg-open", "\"" + url + "\"");
                    return;
                }
                // The default value of this key is the command line Windows runs for http links,
                // usually a quoted executable path followed by arguments.
                var htmlOpenCommand = Registry.ClassesRoot.OpenSubKey(@"http\shell\open\command");
                if (htmlOpenCommand != null)
                {
                    // A missing default value makes GetValue return null, and ToString then
                    // throws; the catch sends control to the fallback chain.
                    string strExeName = htmlOpenCommand.GetValue("").ToString();
                    // The search is ordinal, so only ".exe" or ".EXE" are found. A mixed-case form
                    // such as ".Exe" leaves -1.
                    int intPos1 = strExeName.IndexOf(".exe", StringComparison.Ordinal);
                    if (intPos1 == -1)
                    {
                        intPos1 = strExeName.IndexOf(".EXE", StringComparison.Ordinal);
                    }
                    // Skips the leading quote and keeps everything through the three letters after
                    // the dot. Example: "\"C:\B\b.exe\" %1" finds ".exe" at 7, and Substring(1,
                    // 10) gives C:\B\b.exe. With -1 this yields only a two-character fragment
                    // instead of a path.
                    var strBrowserPath = strExeName.Substring(1, intPos1 + 3);
                    // Process.Start returns null when no new process was started, for example when
                    // an existing instance took the request. That case retries through
                    // explorer.exe and then through the shell with the URL itself.
                    if (Process.Start(strBrowserPath, url) == null)
                    {
                        if (Process.Start("explorer.exe", url) == null)
                        {
                            Process.Start(url);
                        }
                    }
                }
                else
                {
                    // With no registered http command, explorer.exe is tried first and the shell
                    // open of the URL second.
                    if (Process.Start("explorer.exe", url) == null)
                    {
                        Process.Start(url);
                    }
                }
            }
            catch
            {
                // Any exception from the registry read, the path slicing or a start attempt ends
                // up here.
                OpenChrome(url);
            }
        }

        public static void OpenChrome(string url)
        {
            try
            {
                // A 4-byte IntPtr means a 32-bit process, which reads the native registry path; a
                // 64-bit process reads the Wow6432Node path.
                string strKey = @"SOFTWARE\Wow6432Node\Google\Chrome";
                if (IntPtr.Size == 4)
                {
                    strKey = @"SOFTWARE\Google\Chrome";
                }
                var chromeKey = Registry.LocalMachine.OpenSubKey(strKey);
                if (chromeKey != null)
                {
                    // The executable is started by name only, so it must be findable through the
                    // shell's search. A null return or any exception moves on to OpenIe.
                    if (Process.Start("chrome.exe", url) == null)
                    {
                        OpenIe(url);
                    }
                }
                else
                {
                    if (Process.Start("chrome.exe", url) == null)
                    {
                        OpenIe(url);
                    }
                }
            }
            catch
            {
                OpenIe(url);
            }
        }

        /// <summary>
        /// Same pattern as OpenChrome, with a different registry key and executable name. Failure
        /// of either kind ends in OpenIe.
        /// </summary>
        public static void OpenFireFox(string url)
        {
            try
            {
                string strKey = @"SOFTWARE\Wow6432Node\Mozilla\Mozilla Firefox";
                if (IntPtr.Size == 4)
                {
                    strKey = @"SOFTWARE\Mozilla\Mozilla Firefox";
                }
                var fireFoxKey = Registry.LocalMachine.OpenSubKey(strKey);
                if (fireFoxKey != null)
                {
                    if (Process.Start("firefox.exe", url) == null)
                    {
                        OpenIe(url);
                    }
                }
                else
                {
                    if (Process.Start("firefox.exe", url) == null)
                    {
                        OpenIe(url);
                    }
                }
            }
            catch
            {
                OpenIe(url);
            }
        }

        public static void OpenIe(string url)
        {
            try
            {
                // The first attempt starts the executable by name through the shell.
                Process.Start("iexplore.exe", url);
            }
            catch (Exception)
            {
                // When the name cannot be started, the 64-bit Program Files path is checked before
                // the x86 one. If neither file exists, nothing opens and no error is raised.
                try
                {
                    if (File.Exists(@"C:\Program Files\Internet Explorer\iexplore.exe"))
                    {
                        var ps = new ProcessStartInfo();
                        ps.FileName = @"C:\Program Files\Internet Explorer\iexplore.exe";
                        ps.Arguments = url;
                        // CreateNoWindow only takes effect when UseShellExecute is false. That
                        // same setting requires FileName to be a real executable path, which is
                        // why full paths are used here rather than the bare name.
                        ps.UseShellExecute = false;
                        ps.CreateNoWindow = true;
                        Process.Start(ps);
                    }
                    else if (File.Exists(@"C:\Program Files (x86)\Internet Explorer\iexplore.exe"))
                    {
                        var ps = new ProcessStartInfo();
                        ps.FileName = @"C:\Program Files (x86)\Internet Explorer\iexplore.exe";
                        ps.Arguments = url;
                        ps.UseShellExecute = false;
                        ps.CreateNoWindow = true;
                        Process.Start(ps);
                    }
                }
                catch (Exception)
                {
                    // Reached only when checking or starting one of the fixed paths throws.
                    OpenIe2(url);
                }
            }
        }

        public static void OpenIe2(string url)
        {
            try
            {
                // Last resort: the same executable name through a Process instance. Errors are
                // swallowed, so at worst nothing opens silently.
                var myProcess = new Process { StartInfo = { FileName = "iexplore.exe", Arguments = url } };
                myProcess.Start();
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Server Protocols 当前设备配置到当前页面
        /// <summary>
        /// 获取当前设备的协议类型
        /// </summary>
        /// <param name="deviceType"></param>
        /// <returns></returns>
        public static string GetCurrentDeviceProtocols(string deviceType = "")
        {
            // Upper-casing makes the name checks below case-insensitive for the caller's input.
            // The probe and device type codes are compared exactly.
            if (!string.IsNullOrWhiteSpace(deviceType))
            {
                deviceType = deviceType.ToUpper();
            }
            var tempDeviceType = string.Empty;
            // With no probe object, no device object and a blank name, the method returns the
            // empty string without any lookup.
            if (StaticParams.probe_obj != null || UCStaticParams.device_obj != null || !string.IsNullOrWhiteSpace(deviceType))
            {
                // Each branch tests the caller's name, or the probe's type code, or a blank probe
                // type combined with the device object's code, because && binds tighter than ||.
                // The probe test ignores deviceType entirely, so a loaded probe can select an
                // earlier branch than the caller's name would. For example, a probe code of "0001"
                // wins even when the caller passes "GV650". Without any probe, the device object's
                // code is never reached in these branches, only in the last fallback.
                if (deviceType == "FRAMEWORKIOT" || (StaticParams.probe_obj != null && StaticParams.probe_obj.Device_Type == "0001" || StaticParams.probe_obj != null && string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "0001"))
                {
                    // The dictionary indexer throws KeyNotFoundException if this code is missing
                    // from dic_device_protocols. Inside ProcessStart that becomes a failed result.
                    tempDeviceType = SharedClass.Comm.Shared_StaticParams.dic_device_protocols["0001"];
                }
                else if (deviceType == "DEMO" || (StaticParams.probe_obj != null && StaticParams.probe_obj.Device_Type == "0002" || StaticParams.probe_obj != null && string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "0002"))
                {
                    tempDeviceType = SharedClass.Comm.Shared_StaticParams.dic_device_protocols["0002"];
                }
                else if (deviceType == "GV501LG" || (StaticParams.probe_obj != null && StaticParams.probe_obj.Device_Type == "8001" || StaticParams.probe_obj != null && string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "8001"))
                {
                    tempDeviceType = SharedClass.Comm.Shared_StaticParams.dic_device_protocols["8001"];
                }
                else if (deviceType == "GV650" || deviceType == "GV650C" || (StaticParams.probe_obj != null && StaticParams.probe_obj.Device_Type == "8030" || StaticParams.probe_obj != null && string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "8030"))
                {
                    tempDeviceType = SharedClass.Comm.Shared_StaticParams.dic_device_protocols["8030"];
                }
                else if (deviceType == "GB105CEU" || (StaticParams.probe_obj != null && StaticParams.probe_obj.Device_Type == "8041" || StaticParams.probe_obj != null && string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "8041"))
                {
                    tempDeviceType = SharedClass.Comm.Shared_StaticParams.dic_device_protocols["8041"];
                }
                else if (deviceType == "GS200CEU" || (StaticParams.probe_obj != null && StaticParams.probe_obj.Device_Type == "8042" || StaticParams.probe_obj != null && string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "8042"))
                {
                    tempDeviceType = SharedClass.Comm.Shared_StaticParams.dic_device_protocols["8042"];
                }
                else if (deviceType == "CV101LG" || (StaticParams.probe_obj != null && StaticParams.probe_obj.Device_Type == "8101" || StaticParams.probe_obj != null && string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "8101"))
                {
                    tempDeviceType = SharedClass.Comm.Shared_StaticParams.dic_device_protocols["8101"];
                }
                else if (deviceType == "CV200" || (StaticParams.probe_obj != null && StaticParams.probe_obj.Device_Type == "8101" || StaticParams.probe_obj != null && string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "8101"))
                {
                    tempDeviceType = SharedClass.Comm.Shared_StaticParams.dic_device_protocols["8101"];
                }
                else if (deviceType == "GB130MG" || (StaticParams.probe_obj != null && StaticParams.probe_obj.Device_Type == "8201" || StaticParams.probe_obj != null && string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "8201"))
                {
                    tempDeviceType = SharedClass.Comm.Shared_StaticParams.dic_device_protocols["8201"];
                }
                else if (deviceType == "GV50CNA" || (StaticParams.probe_obj != null && StaticParams.probe_obj.Device_Type == "8202" || StaticParams.probe_obj != null && string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "8202"))
                {
                    tempDeviceType = SharedClass.Comm.Shared_StaticParams.dic_device_protocols["8202"];
                }
                else if (deviceType == "GV500CNA" || (StaticParams.probe_obj != null && StaticParams.probe_obj.Device_Type == "8203" || StaticParams.probe_obj != null && string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "8203"))
                {
                    tempDeviceType = SharedClass.Comm.Shared_StaticParams.dic_device_protocols["8203"];
                }
                else if (deviceType == "GV50CNAB" || (StaticParams.probe_obj != null && StaticParams.probe_obj.Device_Type == "8204" || StaticParams.probe_obj != null && string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "8204"))
                {
                    tempDeviceType = SharedClass.Comm.Shared_StaticParams.dic_device_protocols["8204"];
                }
                else if (deviceType == "GV58CEU" || deviceType == "GV58CG" || (StaticParams.probe_obj != null && StaticParams.probe_obj.Device_Type == "8301" || StaticParams.probe_obj != null && string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "8301"))
                {
                    tempDeviceType = SharedClass.Comm.Shared_StaticParams.dic_device_protocols["8301"];
                }
                else if (deviceType == "GV50CEU" || (StaticParams.probe_obj != null && StaticParams.probe_obj.Device_Type == "8302" || StaticParams.probe_obj != null && string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "8302"))
                {
                    tempDeviceType = SharedClass.Comm.Shared_StaticParams.dic_device_protocols["8302"];
                }
                else if (deviceType == "GB100CG" || (StaticParams.probe_obj != null && StaticParams.probe_obj.Device_Type == "8303" || StaticParams.probe_obj != null && string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "8303"))
                {
                    tempDeviceType = SharedClass.Comm.Shared_StaticParams.dic_device_protocols["8303"];
                }
                else if (deviceType == "GV58CG" || (StaticParams.probe_obj != null && StaticParams.probe_obj.Device_Type == "8304" || StaticParams.probe_obj != null && string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "8304"))
                {
                    tempDeviceType = SharedClass.Comm.Shared_StaticParams.dic_device_protocols["8304"];
                }
                else if (deviceType == "WR201LG" || (StaticParams.probe_obj != null && StaticParams.probe_obj.Device_Type == "A011" || StaticParams.probe_obj != null && string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "A011"))
                {
                    tempDeviceType = SharedClass.Comm.Shared_StaticParams.dic_device_protocols["A011"];
                }
                else if (deviceType == "YCM02" || (StaticParams.probe_obj != null && StaticParams.probe_obj.Device_Type == "B011" || StaticParams.probe_obj != null && string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "B011"))
                {
                    tempDeviceType = SharedClass.Comm.Shared_StaticParams.dic_device_protocols["B011"];
                }
                else if (deviceType == "SC205C" || (StaticParams.probe_obj != null && StaticParams.probe_obj.Device_Type == "B021" || StaticParams.probe_obj != null && string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "B021"))
                {
                    tempDeviceType = SharedClass.Comm.Shared_StaticParams.dic_device_protocols["B021"];
                }
                else if (deviceType == "EGWSD1001" || (StaticParams.probe_obj != null && StaticParams.probe_obj.Device_Type == "B031" || StaticParams.probe_obj != null && string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "B031"))
                {
                    tempDeviceType = SharedClass.Comm.Shared_StaticParams.dic_device_protocols["B031"];
                }
                else if (deviceType == "MECGL500" || (StaticParams.probe_obj != null && StaticParams.probe_obj.Device_Type == "C011" || StaticParams.probe_obj != null && string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "C011"))
                {
                    tempDeviceType = SharedClass.Comm.Shared_StaticParams.dic_device_protocols["C011"];
                }
                else if (deviceType == "MECGL600" || (StaticParams.probe_obj != null && StaticParams.probe_obj.Device_Type == "C012" || StaticParams.probe_obj != null && string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "C012"))
                {
                    tempDeviceType = SharedClass.Comm.Shared_StaticParams.dic_device_protocols["C012"];
                }
                else if (deviceType == "MECGL700" || (StaticParams.probe_obj != null && StaticParams.probe_obj.Device_Type == "C013" || StaticParams.probe_obj != null && string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "C013"))
                {
                    tempDeviceType = SharedClass.Comm.Shared_StaticParams.dic_device_protocols["C013"];
                }
                else if (deviceType == "GP100MNA" || (StaticParams.probe_obj != null && StaticParams.probe_obj.Device_Type == "C021" || StaticParams.probe_obj != null && string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "C021"))
                {
                    tempDeviceType = SharedClass.Comm.Shared_StaticParams.dic_device_protocols["C021"];
                }
                else if (deviceType == "GL601" || deviceType == "GL601CEU" || (StaticParams.probe_obj != null && StaticParams.probe_obj.Device_Type == "C031" || StaticParams.probe_obj != null && string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "C031"))
                {
                    tempDeviceType = SharedClass.Comm.Shared_StaticParams.dic_device_protocols["C031"];
                }
                else if (deviceType == "GL51CG" || (StaticParams.probe_obj != null && StaticParams.probe_obj.Device_Type == "C032" || StaticParams.probe_obj != null && string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "C032"))
                {
                    tempDeviceType = SharedClass.Comm.Shared_StaticParams.dic_device_protocols["C032"];
                }
                else if (deviceType == "GL533CG" || (StaticParams.probe_obj != null && StaticParams.probe_obj.Device_Type == "C301" || StaticParams.probe_obj != null && string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "C301"))
                {
                    tempDeviceType = SharedClass.Comm.Shared_StaticParams.dic_device_protocols["C301"];
                }
                else if (deviceType == "SC50C" || (StaticParams.probe_obj != null && StaticParams.probe_obj.Device_Type == "D011" || StaticParams.probe_obj != null && string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "D011"))
                {
                    tempDeviceType = SharedClass.Comm.Shared_StaticParams.dic_device_protocols["D011"];
                }
                else if (deviceType == "SC100C" || (StaticParams.probe_obj != null && StaticParams.probe_obj.Device_Type == "D021" || StaticParams.probe_obj != null && string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "D021"))
                {
                    tempDeviceType = SharedClass.Comm.Shared_StaticParams.dic_device_protocols["D021"];
                }
                else if (StaticParams.probe_obj != null && !string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type))
                {
                    // Fallback for probe codes not listed above: a direct lookup, and the empty
                    // string when the code is unknown.
                    if (SharedClass.Comm.Shared_StaticParams.dic_device_protocols.Keys.Contains(StaticParams.probe_obj.Device_Type))
                    {
                        tempDeviceType = SharedClass.Comm.Shared_StaticParams.dic_device_protocols[StaticParams.probe_obj.Device_Type];
                    }
                }
                else if (UCStaticParams.device_obj != null && !string.IsNullOrWhiteSpace(UCStaticParams.device_obj.Device_Type))
                {
                    // The device object is used only when there is no probe, or the probe's type
                    // is blank.
                    if (SharedClass.Comm.Shared_StaticParams.dic_device_protocols.Keys.Contains(UCStaticParams.device_obj.Device_Type))
                    {
                        tempDeviceType = SharedClass.Comm.Shared_StaticParams.dic_device_protocols[UCStaticParams.device_obj.Device_Type];
                    }
                }
            }
            return tempDeviceType;
        }
        #endregion

        #region 公共设置
        /// <summary>
        /// 根据输入类型（最大值，最小值）：自动返回界面（低部）提示内容
        /// </summary>
        /// <param name="publicTipInfo">公共界面（低部）提示类型</param>
        /// <param name="tip1">左边值</param>
        /// <param name="tip2">右边值</param>
        /// <param name="tip3">附加长度，可为空</param>
        /// <returns></returns>
        public static string PublicTip(EnmPublicTipInfo publicTipInfo, int tip1, int tip2, int tip3)
        {
            // Numeric overloads convert with ToString under the current culture before delegating
            // to the string form, so decimals may use a comma separator.
            return PublicTip(publicTipInfo, tip1.ToString(), tip2.ToString(), tip3.ToString());
        }
        /// <summary>
        /// 根据输入类型（最大值，最小值）：自动返回界面（低部）提示内容
        /// </summary>
        /// <param name="publicTipInfo">公共界面（低部）提示类型</param>
        /// <param name="tip1">左边值</param>
        /// <param name="tip2">右边值</param>
        /// <param name="tip3">附加长度，可为空</param>
        /// <returns></returns>
        public static string PublicTip(EnmPublicTipInfo publicTipInfo, int tip1, int tip2, string tip3)
        {
            // Only the two bounds are converted; tip3 is passed through as the caller's string.
            return PublicTip(publicTipInfo, tip1.ToString(), tip2.ToString(), tip3);
        }

        /// <summary>
        /// 根据输入类型（最大值，最小值）：自动返回界面（低部）提示内容
        /// </summary>
        /// <param name="publicTipInfo">公共界面（低部）提示类型</param>
        /// <param name="tip1">左边值</param>
        /// <param name="tip2">右边值</param>
        /// <param name="tip3">附加长度，可为空</param>
        /// <returns></returns>
        public static string PublicTip(EnmPublicTipInfo publicTipInfo, decimal tip1, decimal tip2, decimal tip3)
        {
            return PublicTip(publicTipInfo, tip1.ToString(), tip2.ToString(), tip3.ToString());
        }
        /// <summary>
        /// 根据输入类型（最大值，最小值）：自动返回界面（低部）提示内容
        /// </summary>
        /// <param name="publicTipInfo">公共界面（低部）提示类型</param>
        /// <param name="tip1">左边值</param>
        /// <param name="tip2">右边值</param>
        /// <param name="tip3">附加长度，可为空</param>
        /// <returns></returns>
        public static string PublicTip(EnmPublicTipInfo publicTipInfo, decimal tip1, decimal tip2, string tip3)
        {
            return PublicTip(publicTipInfo, tip1.ToString(), tip2.ToString(), tip3);
        }
        /// <summary>
        /// 根据输入类型（最大值，最小值）：自动返回界面（低部）提示内容
        /// </summary>
        /// <param name="publicTipInfo">公共界面（低部）提示类型</param>
        /// <param name="tip1">左边值</param>
        /// <param name="tip2">右边值</param>
        /// <param name="tip3">附加长度，可为空</param>
        /// <returns></returns>
        public static string PublicTip(EnmPublicTipInfo publicTipInfo, string tip1 = "", string tip2 = "", string tip3 = "")
        {
            // Only EnmPublicTipInfo.NUD produces text; every other value returns the empty string.
            var ret = string.Empty;
            if (publicTipInfo == EnmPublicTipInfo.NUD)
            {
                var tempTip = tip1;
                // tip3 is read as "text-number". The part after the first hyphen is shifted by one
                // and added to the lower bound as a second allowed value.
                if (!string.IsNullOrWhiteSpace(tip3) && tip3.Contains("-"))
                {
                    // Example: tip1 "0", tip2 "10", tip3 "x-3" gives "Input range: 0,4-10".
                    // "a-b-c" uses "b", and "5-" sends an empty string to int.Parse, which throws
                    // FormatException.
                    tempTip = tempTip + "," + (int.Parse(tip3.Split('-')[1]) + 1);//下标数组可以从0开始，所以需要+1
                }
                ret = string.Format("Input range: {0}-{1}", tempTip, tip2);
            }
            return ret;
        }

        /// <summary>
        /// 返回指令解析头的长度
        /// </summary>
        /// <param name="prefix"></param>
        /// <returns></returns>
        public static int GetStartIndexParseCommandLength(string prefix = "")
        {
            // Starts from the default header length. The two later checks can replace it, and the
            // last one that applies wins.
            var index = PublicParams.StartIndexParseCommandLength;
            //变化的
            if (!string.IsNullOrWhiteSpace(prefix) && prefix.StartsWith(",,,,,,AT@"))
            {
                index = PublicParams.StartIndexParseCommandLength_Change;
            }
            // The import flag is checked last, so it overrides the prefix-based length even when
            // the prefix matched.
            if (UCStaticParams.PublicCurrentFromImport)
            {
                index = PublicParams.StartIndexParseCommandLength_Import;
            }

            return index;
        }

        /// <summary>
        /// 字符串转字节数组
        /// </summary>
        /// <param name="hex">'20 51 4F 30 03'</param>
        /// <returns></returns>
        public static byte[] StringArraylistToByteArray(string hex)
        {
            // Blank input returns null, not an empty array, so callers must check for null.
            byte[] bytes = null;
            if (!string.IsNullOrWhiteSpace(hex))
            {
                hex = hex.Trim();
                // The split is on single spaces. Doubled spaces produce empty tokens, which pad to
                // "00", so "20  51" gives {0x20, 0x00, 0x51}. A token that is not hex makes
                // Convert.ToByte throw FormatException.
                int NumberChars = hex.Split(' ').Length;
                bytes = new byte[NumberChars];
                int i = 0;
                foreach (string ltemp in hex.Split(' '))
                {
                    // Only the first byte of each token is kept: "20 51 4F" gives {0x20, 0x51,
                    // 0x4F}, while "2051" gives {0x20}. A one-digit token is read as "0x".
                    bytes[i] = StringToByteArray(ltemp.PadLeft(2, '0'))[0];
                    i++;
                }
            }
            return bytes;
        }

        /// <summary>
        /// 字符串转字节数组
        /// </summary>
        /// <param name="hex">"484242534...."</param>
        /// <returns></returns>
        public static byte[] StringToByteArray(string hex)
        {
            // Reads two characters at a time as hex. An odd length drops the last character
            // silently, so "ABC" gives {0xAB}. A non-hex pair throws FormatException.
            return Enumerable.Range(0, hex.Length / 2).Select(x => Convert.ToByte(hex.Substring(x * 2, 2), 16)).ToArray();
        }

        /// <summary>
        /// Hex转字符串
        /// </summary>
        /// <param name="mHex"></param>
        /// <returns></returns>
        public static string HexToStr(string mHex)
        {
            // Spaces are removed first, so "48 42" and "4842" decode the same way.
            mHex = mHex.Replace(" ", "");
            if (mHex.Length <= 0) return "";
            byte[] vBytes = new byte[mHex.Length / 2];
            // With an odd length the final Substring(i, 2) runs past the end and throws
            // ArgumentOutOfRangeException.
            for (int i = 0; i < mHex.Length; i += 2)
            {
                // A pair that is not valid hex becomes a zero byte rather than an error.
                if (!byte.TryParse(mHex.Substring(i, 2), System.Globalization.NumberStyles.HexNumber, null, out vBytes[i / 2]))
                {
                    vBytes[i / 2] = 0;
                }
            }
            // Encoding.Default is the machine's ANSI code page on .NET Framework, so bytes above
            // 0x7F decode differently on different systems. "4842" gives "HB" everywhere.
            return Encoding.Default.GetString(vBytes);
        }
        /// <summary>
        /// 截取数据,数据时间戳转成为日期
        /// 例如：,,,,,,{0}DEMO1,1,1490761895,115.128802,23.179440,0,0.00,0.0,0.0,0.0000|0.000|0.00
        /// </summary>
        /// <param name="str_json"></param>
        /// <param name="parameter"></param>
        /// <param name="plen"></param>
        public static string CaptureDate(string str_json, string parameter, int plen = 2, bool issinglequotes = true, bool isbatch = false)
        {
            // Finds each occurrence of parameter, skips plen further characters, and takes the
            // timestamp text there via InterceptCharactersTimestamp. If the text qualifies, it is
            // replaced in place by a formatted date. Blank input, a blank parameter, or no
            // occurrence returns str_json unchanged.
            var ret = str_json;
            if (string.IsNullOrWhiteSpace(str_json))
            {
                return ret;
            }
            if (string.IsNullOrWhiteSpace(parameter))
            {
                return ret;
            }
            var index = str_json.IndexOf(parameter);
            if (index == -1)
            {
                return ret;
            }
            var moreString = string.Empty;
            // The value is expected plen characters after the end of the match. Example: a
            // parameter of length 6 with plen 2 reads from 8 characters after the match start.
            var indexLength = parameter.Length + plen;
            var src0IndexLength = 0;

            var count = 1;
            var start = 0;
            if (isbatch)
            {
                // Batch mode takes the number of passes from PublicHelpers.StrHowMuch; otherwise
                // only the first occurrence is processed.
                count = new PublicHelpers().StrHowMuch(str_json, parameter);
            }
            for (var i = 1; i <= count; i++)
            {
                // The search runs on ret, the text already edited by earlier passes, so the
                // positions account for earlier replacements that changed its length.
                index = ret.IndexOf(parameter, start);
                if (index != -1)
                {
                    // The next search begins a fixed 18 characters past this match.
                    start = index + 18;
                    var substr = ret.Substring((index + indexLength));
                    if (!string.IsNullOrWhiteSpace(substr))
                    {
                        // If the first character at the offset is not '1' or '2', the read
                        // position moves back by one, and index moves with it. The later Remove
                        // and Insert therefore use the shifted position too.
                        var isT = substr.Substring(0, 1);
                        if (isT == "1" || isT == "2")
                        {
                            //正常
                        }
                        else
                        {
                            index = index - 1;
                            start = start - 1;
                            substr = ret.Substring((index + indexLength));
                        }
                    }
                    moreString = new PublicHelpers().InterceptCharactersTimestamp(substr);
                    if (!string.IsNullOrWhiteSpace(moreString))
                    {
                        src0IndexLength = moreString.Length;
                        // The text is converted when it fails IsDateValidation or starts with
                        // "16". Values containing a quote, or starting with "20", are left as they
                        // are.
                        if (new PublicHelpers().IsDateValidation(moreString) == false || moreString.StartsWith("16"))
                        {
                            if (!moreString.Contains("'") && !moreString.Contains("\"") && !moreString.StartsWith("20"))
                            {
                                // Convert.ToInt64 throws on non-digit text, and nothing here
                                // catches it, so the exception reaches the caller.
                                var jf_long = Convert.ToInt64(moreString);
                                // The epoch has DateTimeKind.Unspecified and there is no zone
                                // conversion. Example: 1490761895 seconds gives 2017-03-29
                                // 04:31:35, which is the UTC wall time.
                                DateTime startTime = new DateTime(1970, 1, 1);
                                DateTime determinedata = startTime.AddSeconds(jf_long);
                                string tempStr = string.Empty;
                                // With issinglequotes the date is wrapped in double quotes despite
                                // the flag's name, so the output stays a quoted string value.
                                if (issinglequotes)
                                {
                                    tempStr = string.Format("\"{0}\"", determinedata.ToChangeDateTimeFormat("yyyy-MM-dd HH:mm:ss"));
                                }
                                else
                                {
                                    tempStr = string.Format("{0}", determinedata.ToChangeDateTimeFormat("yyyy-MM-dd HH:mm:ss"));
                                }
                                // Exactly the timestamp's length is replaced at the value
                                // position. The text grows by the length difference, which is why
                                // later passes search ret and not str_json.
                                ret = ret.Remove(index + indexLength, src0IndexLength).Insert(index + indexLength, tempStr);
                            }
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Finds parameter, then reads the characters after the next ':' up to a ',' or '}'. It
        /// strips spaces, converts the decimal integer to at least four uppercase hex digits, and
        /// writes the result back. Returns the input unchanged on blank input, a blank parameter,
        /// or no match.
        /// </summary>
        public static string CaptureCountNumber(string str_json, string parameter, int plen = 2, bool issinglequotes = true, bool isbatch = false)
        {
            var ret = str_json;
            if (string.IsNullOrWhiteSpace(str_json))
            {
                return ret;
            }
            if (string.IsNullOrWhiteSpace(parameter))
            {
                return ret;
            }
            var index = str_json.IndexOf(parameter);
            if (index == -1)
            {
                return ret;
            }
            var moreString = string.Empty;
            var indexLength = parameter.Length;
            var count = 1;
            var start = 0;
            if (isbatch)
            {
                count = new PublicHelpers().StrHowMuch(str_json, parameter);
            }
            for (var i = 1; i <= count; i++)
            {
                index = ret.IndexOf(parameter, start);
                if (index != -1)
                {
                    // The next search starts just past the parameter, unlike the fixed step in
                    // CaptureDate.
                    start = index + indexLength;
                    var substr = ret.Substring((index + indexLength));
                    if (!string.IsNullOrWhiteSpace(substr))
                    {
                        var tempsubstr = string.Empty;
                        var inValue = false;
                        // Characters before the first ':' are skipped. A ',' or '}' met before any
                        // ':' ends the scan with an empty value, so that occurrence is left
                        // untouched.
                        for (int j = 0; j < substr.Length; j++)
                        {
                            var curstr = substr[j].ToString();
                            if (curstr == ":")
                            {
                                inValue = true;
                                continue;
                            }
                            else if (curstr == "," || curstr == "}")
                            {
                                inValue = false;
                                break;
                            }
                            if (inValue)
                            {
                                tempsubstr += curstr;
                            }
                        }
                        if (!string.IsNullOrWhiteSpace(tempsubstr))
                        {
                            // Spaces are removed, but the write-back below replaces only the
                            // stripped length. plen must therefore land exactly on the value's
                            // first character.
                            tempsubstr = tempsubstr.Replace(" ", "");
                        }
                        substr = tempsubstr;
                    }
                    moreString = substr;

                    if (!string.IsNullOrWhiteSpace(moreString))
                    {
                        var tempStr = string.Empty;
                        if (issinglequotes)
                        {
                            // Example: "{\"cnt\": 255}" with parameter "\"cnt\"" and plen 2 writes
                            // at index 8 and becomes "{\"cnt\": \"00FF\"}". X4 is a minimum width:
                            // 70000 gives "11170" and -1 gives "FFFFFFFF". Non-integer text such
                            // as "1.5" makes Convert.ToInt32 throw.
                            tempStr = string.Format("\"{0}\"", Convert.ToInt32(moreString).ToString("X4"));
                        }
                        else
                        {
                            tempStr = string.Format("{0}", Convert.ToInt32(moreString).ToString("X4"));
                        }
                        // Because the edit lengthens ret and start was taken before it, a
                        // following pass can find the same occurrence again.
                        ret = ret.Remove(index + indexLength + plen, moreString.Length).Insert(index + indexLength + plen, tempStr);
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// 保留Ｘ位小数点（默认是6位小数位）
        /// </summary>
        /// <param name="str"></param>
        /// <param name="places"></param>
        /// <returns></returns>
        public static decimal ToDecimalPlaces(this decimal str, int places = 6)
        {
            // The N6 pattern always gives six decimals, rounded, with culture group separators and
            // a trailing space. decimal.Parse in the same culture accepts both. Example in en-US:
            // 1234.5678915 gives "1,234.567892 ", which parses to 1234.567892.
            return decimal.Parse(string.Format("{0:N6} ", str, places));
        }

        /// <summary>
        /// 保留Ｘ位小数点（默认是6位小数位）
        /// </summary>
        /// <param name="str"></param>
        /// <param name="places"></param>
        /// <returns></returns>
        public static string ToStringPlaces(this decimal str, int places = 6)
        {
            // The returned text keeps the group separators, for example "1,234.500000" in en-US.
            // It is meant for display, not for parsing with invariant culture.
            return string.Format("{0:N6}", str, places);
        }

        /// <summary>
        /// 保留Ｘ位小数点（默认是6位小数位）
        /// </summary>
        /// <param name="str"></param>
        /// <param name="places"></param>
        /// <returns></returns>
        public static string ToStringPlaces(this string str, int places = 6)
        {
            // A null string makes Trim throw. Blank input returns the trimmed string, and
            // non-numeric text makes decimal.Parse throw FormatException.
            var s = str.Trim();
            if (!string.IsNullOrWhiteSpace(s))
            {
                s = string.Format("{0:N6}", decimal.Parse(s), places);
            }
            return s;
        }

        /// <summary>
        /// 替换中文逗号转换成英文逗号（因为在ASCII编码情况下无法查找到中文）
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string ReplaceCommaToDot(this string str)
        {
            var s = str;
            if (!string.IsNullOrWhiteSpace(s))
            {
                // Every ASCII and full-width comma becomes a dot, so "1,5" gives "1.5". A value
                // with thousand separators such as "1,234,5" gives "1.234.5".
                s = s.Replace(",", ".").Replace("，", ".");
            }
            return s;
        }

        /// <summary>
        /// 替换经纬度中文逗号转换成英文逗号（因为在ASCII编码情况下无法查找到中文）
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string ReplaceLongitudeLatitudeCommaToDot(this string str)
        {
            var s = str;
            if (!string.IsNullOrWhiteSpace(s))
            {
                // Only the exact "0,000000" forms next to a pipe are rewritten. A value such as
                // "12,500000|" is left with its comma.
                s = s.Replace("0,000000|", "0.000000|");
                s = s.Replace("|0,000000", "|0.000000");
                s = s.Replace("0,000000|0,000000", "0.000000|0.000000");
            }
            return s;
        }
        #endregion

        #region 
        /// <summary>
        /// DateTime时间格式转换为Unix时间戳格式
        /// </summary>
        /// <param name="time"> DateTime时间格式</param>
        /// <returns>Unix时间戳格式</returns>
        public static int ConvertDateTimeInt(this DateTime time)
        {
            // TimeZone.ToLocalTime treats the Unspecified epoch as UTC. Subtracting it from a
            // local time therefore gives true Unix seconds for local input.
            DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
            // Fractions of a second are truncated toward zero. The int cast is unchecked by
            // default, so values past the 32-bit range wrap negative instead of throwing.
            return (int)(time - startTime).TotalSeconds;
        }

        /// <summary>
        /// Grants user FullControl on folder in two steps and writes nothing until both succeed.
        /// Missing folders, unknown accounts and denied access throw exceptions instead of
        /// returning false.
        /// </summary>
        public static bool SetAccess(string user, string folder)
        {
            // With AccessControlModification.Set, this rule replaces the user's existing explicit
            // allow rules. It covers the folder itself only, with no inheritance.
            var rule = new FileSystemAccessRule(user, FileSystemRights.FullControl, InheritanceFlags.None,
                PropagationFlags.NoPropagateInherit, AccessControlType.Allow);
            var info = new DirectoryInfo(folder);
            var security = info.GetAccessControl(AccessControlSections.Access);
            bool result;
            security.ModifyAccessRule(AccessControlModification.Set, rule, out result);
            if (!result) return false;
            // This second, inherit-only rule passes FullControl to child folders and files without
            // applying to the folder itself again.
            rule = new FileSystemAccessRule(user, FileSystemRights.FullControl,
                InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit, PropagationFlags.InheritOnly,
                AccessControlType.Allow);
            security.ModifyAccessRule(AccessControlModification.Add, rule, out result);
            if (!result) return false;
            // Only this call writes the ACL; returning false earlier leaves the folder's
            // permissions unchanged.
            info.SetAccessControl(security);
            return true;
        }


        /// <summary>
        /// 获取设备实际密码
        /// </summary>
        /// <returns></returns>
        public static string GetDevicePassword(bool isReplaceEmpty = false)
        {
            // Preset0 always uses the original password. Other presets use the current one, or the
            // original when isReplaceEmpty is set and the current one is blank.
            if (UCStaticParams.Current_Operation_Preset == OperationPreset.Preset0)
            {
                return UCStaticParams.Device_Password_Original;
            }
            else
            {
                return isReplaceEmpty && string.IsNullOrWhiteSpace(UCStaticParams.Device_Password) ? UCStaticParams.Device_Password_Original : UCStaticParams.Device_Password;
            }
        }

        /// <summary>
        /// 替换密码
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="symbol"></param>
        /// <returns></returns>
        public static string replacePwd(string cmd, char symbol = '*')
        {
            // Masks the password that follows '=' and precedes ',' with symbol. A null cmd makes
            // StartsWith throw NullReferenceException.
            var result = cmd;
            if (cmd.StartsWith("AT@CMD"))
            {
                var temp_cmd = cmd;
                // Candidates are tried in a fixed order, and only the first occurrence of the
                // first one found is masked. Under Preset0 this candidate and the next are the
                // same value. Example: "AT@CMD=abc,1" with a current password of "abc" gives
                // "AT@CMD=*,1".
                var pwd = "=" + GetDevicePassword(false) + ",";
                var newPwd = "=" + symbol + ",";
                try
                {
                    var index = temp_cmd.IndexOf(pwd);
                    if (index != -1)
                    {
                        result = temp_cmd.Substring(0, index) + newPwd + temp_cmd.Substring(index + pwd.Length);
                    }
                    else
                    {
                        // A null or blank password builds the candidate "=,", which matches an
                        // empty password field, so "AT@CMD=,1" becomes "AT@CMD=*,1".
                        pwd = "=" + UCStaticParams.Device_Password_Original + ",";
                        index = temp_cmd.IndexOf(pwd);
                        if (index != -1)
                        {
                            result = temp_cmd.Substring(0, index) + newPwd + temp_cmd.Substring(index + pwd.Length);
                        }
                        else
                        {
                            pwd = "=" + UCStaticParams.Device_Password + ",";
                            index = temp_cmd.IndexOf(pwd);
                            if (index != -1)
                            {
                                result = temp_cmd.Substring(0, index) + newPwd + temp_cmd.Substring(index + pwd.Length);
                            }
                            else//不可以忽略无密码的情况，因为也是直接执行firmware有密码的情况
                            {
                                // Used only when the earlier candidates are absent. A blank probe
                                // password is skipped so that it does not match every empty field.
                                if (StaticParams.probe_obj != null && !string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Password))
                                {
                                    pwd = "=" + StaticParams.probe_obj.Device_Password + ",";
                                    index = temp_cmd.IndexOf(pwd);
                                    if (index != -1)
                                    {
                                        result = temp_cmd.Substring(0, index) + newPwd + temp_cmd.Substring(index + pwd.Length);
                                    }

                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {

                }
            }
            else
            {
                // Every occurrence of each known password is masked, not only the first.
                result = result.Replace("=" + GetDevicePassword(false) + ",", "=" + symbol + ",");
                result = result.Replace("=" + UCStaticParams.Device_Password_Original + ",", "=" + symbol + ",");
                result = result.Replace("=" + UCStaticParams.Device_Password + ",", "=" + symbol + ",");
                if (StaticParams.probe_obj != null && !string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Password))
                {
                    result = result.Replace("=" + StaticParams.probe_obj.Device_Password + ",", "=" + symbol + ",");
                }
                // Finally, whatever sits between the first '=' and the next ',' is masked, even if
                // it is no known password. "AT@XYZ=secret,5" gives "AT@XYZ=*,5". Without a ','
                // after '=', as in "AT@XYZ=secret", nothing is masked.
                if (!string.IsNullOrWhiteSpace(result))
                {
                    string[] temp_aa = result.Split('=');
                    if (temp_aa.Length > 1)
                    {
                        temp_aa = temp_aa[1].Split(',');
                        if (temp_aa.Length > 1)
                        {
                            var pwd = temp_aa[0];
                            // Skipping a field that already holds symbol keeps an earlier mask
                            // from being masked again.
                            if (!string.IsNullOrWhiteSpace(pwd) && pwd != symbol.ToString())
                            {
                                // Replace acts on the whole string, so every "=value," with the
                                // same value elsewhere in the command is masked too.
                                result = result.Replace("=" + pwd + ",", "=" + symbol + ",");
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Uc预览指令返回预览类型
        /// </summary>
        /// <param name="commend"></param>
        /// <param name="preset"></param>
        /// <returns></returns>
        public static string GetUcPresetKey(string commend, OperationPreset preset, OperationPresetType presetType = OperationPresetType.Add)
        {
            // Adds or removes the suffix that belongs to the preset: Preset1 uses _UC_2, Preset2
            // _UC_3 and Preset3 _UC_4. Preset0 and any other value return the key unchanged.
            var newKey = commend;
            switch (preset)
            {
                // The suffix is removed before being added, so calling Add twice still gives
                // "APN_UC_2" and not "APN_UC_2_UC_2". Remove deletes the suffix wherever it occurs
                // in the key.
                case OperationPreset.Preset1:
                    //设置
                    newKey = presetType == OperationPresetType.Add ? newKey.Replace("_UC_2", "") + "_UC_2" : newKey.Replace("_UC_2", "");
                    break;
                case OperationPreset.Preset2:
                    newKey = presetType == OperationPresetType.Add ? newKey.Replace("_UC_3", "") + "_UC_3" : newKey.Replace("_UC_3", "");
                    break;
                case OperationPreset.Preset3:
                    newKey = presetType == OperationPresetType.Add ? newKey.Replace("_UC_4", "") + "_UC_4" : newKey.Replace("_UC_4", "");
                    break;
                case OperationPreset.Preset0:
                default:
                    break;
            }
            return newKey;
        }

        /// <summary>
        /// 时间戳格式转换为时间格式
        /// </summary>
        /// <param name="utc">时间戳格式</param>
        /// <returns>时间格式</returns>
        public static DateTime ConvertIntDatetime(double utc)
        {
            // The epoch is shifted to local time, and the seconds are added to it.
            DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
            startTime = startTime.AddSeconds(utc);
            // A fixed eight hours is added on top of the local conversion. Example: on a machine
            // set to UTC, 0 gives 1970-01-01 08:00.
            startTime = startTime.AddHours(8);
            return startTime;
        }

        /// <summary>
        /// Reference sizes for each screen-size setting. The adaptive getters return them when no
        /// form is given, and GetCurrentSizeType uses them as classification thresholds.
        /// </summary>
        static int width_1050 = 1050;
        /// <summary>
        /// Paired with the 1050 width; GetCurrentSizeType never compares against it.
        /// </summary>
        static int height_1050 = 620;
        static int width_1440 = 1440;
        static int height_1440 = 900;
        static int width_1920 = 1920;
        static int height_1920 = 1080;

        /// <summary>
        /// 自动暂停延时执行
        /// </summary>
        /// <param name="millSeconds"></param>
        public static void Delay(int millSeconds)
        {
            // Busy-waits while pumping the message queue with DoEvents. The UI stays responsive,
            // but clicks and other handlers can run, and re-enter code, during the wait. Zero or a
            // negative value returns at once. DateTime.Now is read on every loop, so a clock
            // change lengthens or shortens the wait.
            var startTime = DateTime.Now;
            while (startTime.AddMilliseconds(millSeconds) > DateTime.Now)
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// 自动暂停延时执行
        /// </summary>
        /// <param name="millSeconds"></param>
        public static void Delay(int millSeconds, int millisecondsTimeout = 10)
        {
            // Calling Delay with one argument binds to the overload above, because C# prefers the
            // candidate that needs no default filled in. This one runs only when both arguments
            // are given. Each loop sleeps first, so the wait can overshoot by up to one timeout
            // plus the time the pumped handlers take.
            var startTime = DateTime.Now;
            while (startTime.AddMilliseconds(millSeconds) > DateTime.Now)
            {
                Thread.Sleep(millisecondsTimeout);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// 移除下拉框项超过可见索引的项（防止取出的时候取除过多的指令模板内容）
        /// </summary>
        /// <param name="dicCommandContext"></param>
        /// <param name="cb"></param>
        /// <returns></returns>
        public static Dictionary<string, string> ResetExcessCommandContext(this Dictionary<string, string> dicCommandContext, CB cb, bool isExcludeCount = false, bool isInclusionCharacter = false, int inclusionCharacterMaxIds = 0)
        {
            // Keeps only the entries whose key matches a drop-down item. The item is cut at its
            // first '-' or ':', and numbered forms with suffixes 0 to inclusionCharacterMaxIds are
            // accepted when isInclusionCharacter is set. The result is a new dictionary, filled in
            // the source dictionary's enumeration order.
            var dicDropDownItems = new List<string>();
            var dic = dicCommandContext;
            var newDic = new Dictionary<string, string>();
            foreach (var c in dic)
            {
                foreach (string item in cb.Items)
                {
                    var substring = "";
                    var temp_item = item;
                    if (!string.IsNullOrWhiteSpace(temp_item))
                    {
                        if (temp_item.Contains("-"))
                        {
                            // '-' is tested before ':', so an item containing both is cut at its
                            // first hyphen.
                            substring = "-";
                            temp_item = temp_item.Split('-')[0];
                        }
                        else if (temp_item.Contains(":"))
                        {
                            substring = ":";
                            temp_item = temp_item.Split(':')[0];
                        }
                        if (isInclusionCharacter)
                        {
                            bool isfalg = false;
                            for (int i = 0; i <= inclusionCharacterMaxIds; i++)
                            {
                                // Example: item "APN-1" cut to "APN" with max 2 matches the keys
                                // "APN-0", "APN-1" and "APN-2". The bare key "APN" is accepted by
                                // the check below.
                                var temp = temp_item + substring + i;
                                if (c.Key == temp)
                                {
                                    dicDropDownItems.Add(c.Key);
                                    isfalg = true;
                                    break;
                                }
                            }
                            if (isfalg)
                            {
                                // Leaves the item loop once this key has matched, so each key is
                                // recorded at most once.
                                break;
                            }
                            if (c.Key == temp_item)
                            {
                                dicDropDownItems.Add(c.Key);
                                break;
                            }
                        }
                        else
                        {
                            if (c.Key == temp_item)
                            {
                                dicDropDownItems.Add(c.Key);
                                break;
                            }
                        }
                    }
                }
            }
            int j = 0;
            foreach (var item in dic)
            {
                // j counts every entry, including ones that did not match. With a hidden combo box
                // and isExcludeCount false, only the very first entry can be kept, and only if it
                // matched.
                if (!cb.Visible && j > 0 && !isExcludeCount)
                {
                    break;
                }
                if (dicDropDownItems.Exists(t => t == item.Key))
                {
                    newDic.Add(item.Key, item.Value);
                }
                j++;
            }
            // Assigning the parameter does not change the caller's variable; callers must use the
            // returned dictionary.
            dicCommandContext = newDic;
            return dicCommandContext;
        }

        /// <summary>
        /// 设置 增强功能是否启用
        /// </summary>
        /// <param name="commandMulti"></param>
        /// <param name="cb"></param>
        /// <returns></returns>
        public static bool SetCurrentCommandMulti(this bool commandMulti, CB cb)
        {
            // An enabled flag is forced off when the combo box is hidden; a flag that is already
            // false is returned unchanged.
            if (commandMulti && !cb.Visible)
            {
                commandMulti = false;
            }
            return commandMulti;
        }

        /// <summary>
        /// 修改设备密码后：当前最新的密码，强制替换页面显示的密码，否则点击应用将会还原密码内容（指令，影响视角）
        /// </summary>
        /// <param name="oldlastpwd"></param>
        public static void SynchronizationCommandDisplaysPassword(string oldlastpwd)
        {
            // Run this after Device_Password holds the new value. For every command control in the
            // three preset dictionaries it rewrites the password field and refreshes the control.
            // The loops work on a ToList copy of the values.
            if (UCStaticParams.dic_command_uc_2.Count > 0)
            {
                foreach (var uc in UCStaticParams.dic_command_uc_2.Values.ToList())
                {
                    var commandContext = uc.Command_Context;
                    // Example: "AT@APN=old,1" with old password "old" and new password "new"
                    // becomes "AT@APN=new,1". The match includes "AT@", the control's command and
                    // the trailing comma, so a password elsewhere in the text is left alone.
                    commandContext = commandContext.Replace(string.Format("AT@{0}={1},", uc.Command, oldlastpwd), string.Format("AT@{0}={1},", uc.Command, UCStaticParams.Device_Password));
                    commandContext = commandContext.Replace(string.Format("AT@{0}={1},", "QRC", oldlastpwd), string.Format("AT@{0}={1},", "QRC", UCStaticParams.Device_Password));
                    // An empty password field is filled with the new password. If the new password
                    // is blank this replacement changes nothing.
                    commandContext = commandContext.Replace(string.Format("AT@{0}={1},", uc.Command, ""), string.Format("AT@{0}={1},", uc.Command, UCStaticParams.Device_Password));
                    uc.Command_Context = commandContext;
                    uc.Refresh_CommandContext();
                }
            }

            // Same rewrite for the second preset's control set.
            if (UCStaticParams.dic_command_uc_3.Count > 0)
            {
                foreach (var uc in UCStaticParams.dic_command_uc_3.Values.ToList())
                {
                    var commandContext = uc.Command_Context;
                    commandContext = commandContext.Replace(string.Format("AT@{0}={1},", uc.Command, oldlastpwd), string.Format("AT@{0}={1},", uc.Command, UCStaticParams.Device_Password));
                    commandContext = commandContext.Replace(string.Format("AT@{0}={1},", "QRC", oldlastpwd), string.Format("AT@{0}={1},", "QRC", UCStaticParams.Device_Password));
                    commandContext = commandContext.Replace(string.Format("AT@{0}={1},", uc.Command, ""), string.Format("AT@{0}={1},", uc.Command, UCStaticParams.Device_Password));
                    uc.Command_Context = commandContext;
                    uc.Refresh_CommandContext();
                }
            }

            // Same rewrite for the third preset's control set.
            if (UCStaticParams.dic_command_uc_4.Count > 0)
            {
                foreach (var uc in UCStaticParams.dic_command_uc_4.Values.ToList())
                {
                    var commandContext = uc.Command_Context;
                    commandContext = commandContext.Replace(string.Format("AT@{0}={1},", uc.Command, oldlastpwd), string.Format("AT@{0}={1},", uc.Command, UCStaticParams.Device_Password));
                    commandContext = commandContext.Replace(string.Format("AT@{0}={1},", "QRC", oldlastpwd), string.Format("AT@{0}={1},", "QRC", UCStaticParams.Device_Password));
                    commandContext = commandContext.Replace(string.Format("AT@{0}={1},", uc.Command, ""), string.Format("AT@{0}={1},", uc.Command, UCStaticParams.Device_Password));
                    uc.Command_Context = commandContext;
                    uc.Refresh_CommandContext();
                }
            }
        }


        /// <summary>
        /// 像素转换成字体（pt）
        /// </summary>
        /// <param name="pixe"></param>
        /// <returns></returns>
        public static float ConversionPixelToPoint(this float pixe)
        {
            // A factor of 3/4 converts pixels at 96 DPI to points at 72 per inch, so 16 px gives
            // 12 pt. A one-argument call with a float binds here rather than to the overload that
            // has the optional flag.
            return pixe * 3 / 4;
        }

        /// <summary>
        /// 像素转换成字体（pt）
        /// 目前写这种类型比较多
        /// </summary>
        /// <param name="pixe"></param>
        /// <returns></returns>
        public static float ConversionPixelToPoint(this int pixe, bool isFloat = true)
        {
            if (isFloat)
            {
                // The value is widened to double first, so the fraction survives: 13 gives 9.75.
                return (float)(1.00 * pixe * 3 / 4);
            }
            // Integer arithmetic truncates: 13 * 3 / 4 is 39 / 4, which gives 9 and is then
            // returned as 9.0f.
            return pixe * 3 / 4;
        }

        /// <summary>
        /// 像素转换成字体（pt）
        /// </summary>
        /// <param name="pixe"></param>
        /// <returns></returns>
        public static float ConversionPixelToPoint(this float pixe, bool isFloat = true)
        {
            // Both paths use floating-point arithmetic, so the flag does not change the value: 13f
            // gives 9.75 either way.
            if (isFloat)
            {
                return (float)(1.00 * pixe * 3 / 4);
            }
            return pixe * 3 / 4;
        }

        /// <summary>
        /// 像素转换成字体（pt）
        /// </summary>
        /// <param name="pixe"></param>
        /// <returns></returns>
        public static float ConversionPixelToPoint(this double pixe, bool isFloat = true)
        {
            // The double is narrowed to float after scaling, so 13.0 gives 9.75f.
            return (float)(1.00 * pixe * 3 / 4);
        }

        /// <summary>
        /// Uses the form's actual height when a form is given. Otherwise it takes the height paired
        /// with the current size setting, with the 1050 set as the default.
        /// </summary>
        public static int GetAdaptiveHeight(TForm form)
        {
            var height = 0;
            if (form != null)
            {
                height = form.Height;
            }
            else
            {
                switch (UCStaticParams.CurrentSize)
                {
                    case EnmCurrentSize.CurrentSize1050:
                        height = height_1050;
                        break;
                    case EnmCurrentSize.CurrentSize1440:
                        height = height_1440;
                        break;
                    case EnmCurrentSize.CurrentSize1920:
                        height = height_1920;
                        break;
                    default:
                        height = height_1050;
                        break;
                }
            }
            return height;
        }

        /// <summary>
        /// Same rule as the height getter, using the reference widths.
        /// </summary>
        public static int GetAdaptiveWidth(TForm form)
        {
            var height = 0;
            if (form != null)
            {
                height = form.Width;
            }
            else
            {
                switch (UCStaticParams.CurrentSize)
                {
                    case EnmCurrentSize.CurrentSize1050:
                        height = width_1050;
                        break;
                    case EnmCurrentSize.CurrentSize1440:
                        height = width_1440;
                        break;
                    case EnmCurrentSize.CurrentSize1920:
                        height = width_1920;
                        break;
                    default:
                        height = width_1050;
                        break;
                }
            }
            return height;
        }

        /// <summary>
        /// 返回分辨率类型
        /// </summary>
        /// <param name="form"></param>
        /// <returns></returns>
        public static EnmCurrentSize GetCurrentSizeType(TForm form)
        {
            // With a null form both values come from the current setting, so the result normally
            // reproduces that setting.
            var height = GetAdaptiveHeight(form);
            var width = GetAdaptiveWidth(form);
            // Width of 1050 or less gives the 1050 set; 1440 up to but not including 1920 gives
            // the 1440 set.
            if (width <= width_1050)
            {
                return EnmCurrentSize.CurrentSize1050;
            }
            else if (width >= width_1440 && width < width_1920)
            {
                return EnmCurrentSize.CurrentSize1440;
            }
            else if (width >= width_1920 && height >= 1040)
            {
                // A width of at least 1920 needs a height of at least 1040 as well. 1920 by 1030,
                // and any width from 1051 to 1439, fall through to the 1050 set.
                return EnmCurrentSize.CurrentSize1920;
            }
            return EnmCurrentSize.CurrentSize1050;
        }

        /// <summary>
        /// 设置控件字体
        /// </summary>
        /// <param name="form"></param>
        /// <param name="familyName"></param>
        /// <param name="emSize"></param>
        /// <param name="commandEmSize"></param>
        /// <param name="pxtopt"></param>
        /// <returns></returns>
        public static Control SetControlsFont(this Control controls, EnmFamilyName familyName = EnmFamilyName.AlibabaSans, float emSize = 13.0f, float commandEmSize = 13f, bool pxtopt = true, TForm form = null)
        {
            // Sets fonts on the descendants of controls but not on controls itself. Controls named
            // LB_COMMAND get the medium family at commandEmSize; all others get familyName at
            // emSize. By default sizes are pixels converted to points, so 13 gives 9.75 pt.
            foreach (Control control in controls.Controls)
            {
                if (control.Name == "LB_COMMAND")
                {
                    control.Font = new System.Drawing.Font(EnmFamilyName.AlibabaSansMedium.GetEnumDescription(), pxtopt ? ConversionPixelToPoint(commandEmSize) : commandEmSize);//字体
                }
                else if (control is CB)
                {
                    //处理长度问题（如果下拉框是可编辑类型）
                    var visible = ((CB)control).DropDownStyle == ComboBoxStyle.DropDown ? true : false;
                    // An editable combo box is switched to DropDownList while its font is set, and
                    // the same flag restores its original style afterwards.
                    if (visible)
                        ((CB)control).DropDownStyle = ComboBoxStyle.DropDownList;
                    control.Font = new System.Drawing.Font(familyName.GetEnumDescription(), pxtopt ? ConversionPixelToPoint(emSize) : emSize);//字体
                    if (visible)
                        ((CB)control).DropDownStyle = ComboBoxStyle.DropDown;
                }
                else
                {
                    control.Font = new System.Drawing.Font(familyName.GetEnumDescription(), pxtopt ? ConversionPixelToPoint(emSize) : emSize);//字体
                }

                if (control.Controls != null && control.Controls.Count > 0)
                {
                    // Recurses into each nested container with the same family and sizes, so the
                    // depth of the recursion follows the depth of the control tree.
                    control.SetControlsFont(familyName, emSize, commandEmSize, pxtopt);
                }
            }
            return controls;
        }

        /// <summary>
        /// 设置控件字体
        /// </summary>
        /// <param name="form"></param>
        /// <param name="familyName"></param>
        /// <param name="emSize"></param>
        /// <param name="commandEmSize"></param>
        /// <param name="pxtopt"></param>
        /// <returns></returns>
        public static Control SetControlsFont(this Control controls, EnmFamilyName familyName = EnmFamilyName.AlibabaSans, double emSize = 13.0d, float commandEmSize = 13f, bool pxtopt = true, TForm form = null)
        {
            // A double literal such as 13.0 selects this overload, while a float argument selects
            // the one above. Scaling goes through the double conversion to float.
            foreach (Control control in controls.Controls)
            {
                if (control.Name == "LB_COMMAND")
                {
                    control.Font = new System.Drawing.Font(EnmFamilyName.AlibabaSansMedium.GetEnumDescription(), pxtopt ? ConversionPixelToPoint(commandEmSize) : commandEmSize);//字体
                }
                else if (control is CB)
                {
                    //处理长度问题（如果下拉框是可编辑类型）
                    var visible = ((CB)control).DropDownStyle == ComboBoxStyle.DropDown ? true : false;
                    if (visible)
                        ((CB)control).DropDownStyle = ComboBoxStyle.DropDownList;
                    control.Font = new System.Drawing.Font(familyName.GetEnumDescription(), pxtopt ? ConversionPixelToPoint(emSize) : (float)emSize);//字体
                    if (visible)
                        ((CB)control).DropDownStyle = ComboBoxStyle.DropDown;
                }
                else
                {
                    control.Font = new System.Drawing.Font(familyName.GetEnumDescription(), pxtopt ? ConversionPixelToPoint(emSize) : (float)emSize);//字体
                }

                if (control.Controls != null && control.Controls.Count > 0)
                {
                    // emSize stays a double in the recursive call, so nested controls use this
                    // same overload.
                    control.SetControlsFont(familyName, emSize, commandEmSize, pxtopt);

                }
            }
            return controls;
        }

        /// <summary>
        /// string转换stringToInt
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static int ToInt(this string val)
        {
            // Null and whitespace both become 0.
            if (string.IsNullOrWhiteSpace(val))
            {
                val = "0";
            }
            // Convert.ToInt32 throws FormatException on text such as "1.0" or "abc", and
            // OverflowException outside the int range.
            return Convert.ToInt32(val);
        }
        #endregion
    }
}
