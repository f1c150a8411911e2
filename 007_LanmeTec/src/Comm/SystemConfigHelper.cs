/*
 * Keeps the SystemConfig folder under the startup path supplied with protocol XML files, either by
 * downloading them or by importing local XML and ZIP files. Both download methods read local file
 * names through XmlInfo to learn which protocol versions are present. They then fetch a NEWEST.txt
 * index over HTTP with GetURL, turn it into version-to-file entries with GetNEWESTList, and pass
 * the chosen file to UpgradeHelper.DownloadConfigXML. CombineXML takes a semicolon-separated list
 * of paths, unpacks archives into a dated temp folder and copies each XML into a per-device-type
 * subfolder, using the device type read from the XML itself. Most failures are caught inside each
 * step and reported through the returned OperationResult or the "MT" error log.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using SharedClass.Helpers;
using LanmeTec;
using SharedClass.Enums;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.IO.Compression;
using System.Net.NetworkInformation;
using SharedClass.Models;
using SharedClass.Comm;
using CommandUC.Comm;
using CommandUC;
using System.Net.Http;
namespace LanmeTec.Comm
{
    /// <summary>
    /// 系统配置帮助类
    /// </summary>
    public class SystemConfigHelper
    { /// <summary>
      /// 根据设备协议版本下载协议文件
      /// </summary>
      /// <param name="probeArgs">设备信息</param>
      /// <param name="isPrompt">是否提示</param> 

        public OperationResult DownlodProtocol(Communication.ProbeArgs probeArgs, bool isPrompt = false)
        {
            // Downloads the protocol file for the exact version the connected device reports,
            // unless a local XML for that device type already carries that version. The result
            // starts as a fresh OperationResult and is filled only on early exits, by the download
            // itself or in the outer catch; a null probeArgs returns it untouched.
            OperationResult result = new OperationResult();
            try
            {
                if (probeArgs != null)
                {
                    string deviceType = probeArgs.Device_Type;
                    string protocol_version = probeArgs.Protocol_Version;
                    string newUrl = string.Empty;
                    string xmlpath = Shared_StaticParams.protocolsUrl;
                    // The parameter error is returned only when both the device type and the
                    // version are blank; if just one of them is blank the method carries on.
                    if (string.IsNullOrWhiteSpace(deviceType) && string.IsNullOrWhiteSpace(protocol_version))
                    {
                        result.CustomizeErrorCode = SharedPublicHelper.GetCustomizeErrorCode(EnmsCustomizeErrorCode.ParameterError, EnmsCustomizeErrorCodeReturnType.String);
                        return result;
                    }
                    string messageContent = "";
                    List<XmlInfo> list_xmlinfo = new List<XmlInfo>();
                    // Local files are gathered from two places: files directly in SystemConfig,
                    // and files in a subfolder named exactly after the device type, which is where
                    // CombineXML places parsed files.
                    string systemConfig = SharedPublicHelper.SharedCombinePath(SharedPublicHelper.GetStartupPath(), "SystemConfig");
                    if (Directory.Exists(systemConfig))
                    {
                        List<string> files = new List<string>();
                        string[] file = Directory.GetFiles(systemConfig);
                        foreach (var xmlpath1 in file)
                        {
                            string device_type = string.Empty;
                            try
                            {
                                // The device type is the second underscore-separated part of the
                                // file name, e.g. "Proj_Dev_RA_V12" gives "Dev". A name without an
                                // underscore throws here, the catch leaves device_type empty and
                                // the check below skips the file.
                                device_type = Path.GetFileNameWithoutExtension(xmlpath1).Split('_')[1];
                            }
                            catch (Exception)
                            {
                            }
                            if (device_type != deviceType)
                            {
                                continue;
                            }
                            files.Add(xmlpath1);
                        }
                        DirectoryInfo root = new DirectoryInfo(systemConfig);
                        foreach (DirectoryInfo d in root.GetDirectories())
                        {
                            if (d.Name != deviceType)
                            {
                                continue;
                            }

                            string[] f = Directory.GetFiles(d.FullName);
                            foreach (var xmlpath2 in f)
                            {
                                string device_type = string.Empty;
                                try
                                {
                                    device_type = Path.GetFileNameWithoutExtension(xmlpath2).Split('_')[1];
                                }
                                catch (Exception)
                                {
                                }
                                if (device_type != deviceType)
                                {
                                    continue;
                                }
                                files.Add(xmlpath2);
                            }
                        }
                        // Only .xml files whose name still matches the device type become XmlInfo
                        // entries; the extension test is case-insensitive.
                        foreach (var s in files)
                        {
                            if (Path.GetExtension(s).ToLower().Equals(".xml"))
                            {
                                string device_type = string.Empty;
                                try
                                {
                                    device_type = Path.GetFileNameWithoutExtension(s).Split('_')[1];
                                }
                                catch (Exception)
                                {
                                }
                                if (device_type != deviceType)
                                {
                                    continue;
                                }
                                XmlInfo info = new XmlInfo(Path.GetFileNameWithoutExtension(s));
                                list_xmlinfo.Add(info);
                            }
                        }
                    }
                    if (list_xmlinfo != null && list_xmlinfo.Count > 0)
                    {
                        // Local version strings are normalized by removing spaces and the letters
                        // V, A, R and F before a plain string comparison, so "V12" becomes "12"
                        // and matches a device reporting "12". A match means the protocol is
                        // already present, and VersionExists is returned without any network
                        // access.
                        if (list_xmlinfo.Select(s => s.protocol_version.Replace(" ", "").Replace("V", "").Replace("A", "").Replace("R", "").Replace("F", "").Trim()).Where(w => w == protocol_version).Count() > 0)
                        {
                            result.CustomizeErrorCode = SharedPublicHelper.GetCustomizeErrorCode(EnmsCustomizeErrorCode.VersionExists, EnmsCustomizeErrorCodeReturnType.String);
                            return result;
                        }
                    }
                    // The prompt text depends on whether any local file for this device type was
                    // found: none means a new model, otherwise a newer version.
                    messageContent = "The connected device version has a higher version. The manage tool will try downloading the corresponding protocol file from the server?";
                    if (list_xmlinfo == null || list_xmlinfo.Count <= 0)
                    {
                        messageContent = "The connected device is a new model, the mange tool will download the protocol files from the server. ";
                    }
                    if (isPrompt)
                    {
                        try
                        {
                            // Answering No ends the method with the Ignore code; any exception
                            // from showing the dialog is swallowed, so the download still
                            // proceeds.
                            CustomMessageBox prompt = new CustomMessageBox(null, true, OperationType.Other, messageContent, -1);
                            if (prompt.ShowDialog() == DialogResult.No)
                            {
                                result.CustomizeErrorCode = SharedPublicHelper.GetCustomizeErrorCode(EnmsCustomizeErrorCode.Ignore, EnmsCustomizeErrorCodeReturnType.String);
                                return result;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }


                    try
                    {
                        // The device type is looked up in dic_device_protocols to get the remote
                        // folder; if the lookup throws, the catch leaves xmlpath at the base
                        // protocolsUrl.
                        xmlpath = SharedPublicHelper.SharedCombinePath(xmlpath, Shared_StaticParams.dic_device_protocols[deviceType]);
                    }
                    catch (Exception e)
                    { }
                    // NEWEST.txt is fetched with getdata set, so its text comes back in Tag.
                    string htmlpath = xmlpath + "/html/NEWEST.txt";
                    OperationResult ret = GetURL(htmlpath, true);
                    if (ret.IsSuccess)
                    {
                        if (ret.Tag != null)
                        {
                            try
                            {
                                List<ModItem> list = GetNEWESTList(ret.Tag.ToString());
                                if (list != null && list.Count > 0)
                                {
                                    // The index entry whose number equals the device version
                                    // supplies the file name; with no match newUrl stays empty, so
                                    // temppath below ends at the version folder.
                                    var item = list.Where(w => w.Index == protocol_version.ToInt()).FirstOrDefault();
                                    if (item != null)
                                    {
                                        newUrl = item.Value;
                                    }
                                }
                                list = null;
                            }
                            catch (Exception e)
                            { }
                        }
                    }
                    string temppath = string.Empty;
                    // For version "12" and file "a.xml" the remote path becomes xmlpath +
                    // "/air/v12/a.xml".
                    temppath = xmlpath + string.Format("/air/v{0}/", protocol_version);
                    temppath = temppath + newUrl;
                    result = UpgradeHelper.DownloadConfigXML(newUrl, temppath);
                    // The completion message is shown only when prompting was requested, and
                    // reports either success or the FailMessage of the download result.
                    if (isPrompt)
                    {
                        try
                        {
                            if (result.IsSuccess)
                            {
                                CustomMessageBox prompt = new CustomMessageBox(null, true, OperationType.Upgrade, "Download successfully", -1);
                                prompt.ShowDialog();
                            }
                            else
                            {
                                CustomMessageBox prompt = new CustomMessageBox(null, false, OperationType.Upgrade, result.FailMessage, -1);
                                prompt.ShowDialog();
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any unexpected exception replaces the outcome with a generic "Download
                // exception" failure and logs the full exception text under "MT".
                result.IsSuccess = false;
                result.FailMessage = "Download exception";
                PublicHelpers.SaveErrorLog(e.ToString(), "MT");
            }
            return result;
        }


        /// <summary>
        /// Downloads the newest protocol file listed remotely for a project, but only when its
        /// number is greater than the highest version found locally. The project enum's name takes
        /// the place of the device type, both for the remote folder lookup and for the local
        /// file-name filter. Callers may pass their own XmlInfo list, in which case the
        /// SystemConfig scan is skipped.
        /// </summary>
        public OperationResult DownlodRemoteProtocol(EnmProjectModel project = EnmProjectModel.FrameworkIoT, List<XmlInfo> list_xmlinfo = null)
        {
            OperationResult result = new OperationResult();
            string xmlpath = Shared_StaticParams.protocolsUrl;
            string deviceType = project.GetEnmName();
            if (list_xmlinfo == null)
            {
                list_xmlinfo = new List<XmlInfo>();
            }
            try
            {

                try
                {
                    xmlpath = SharedPublicHelper.SharedCombinePath(xmlpath, Shared_StaticParams.dic_device_protocols[deviceType]);
                }
                catch (Exception e)
                { }


                string newUrl = string.Empty;
                string temppath = string.Empty;
                int protocol_version_current = 0;
                int remoteCurrentVersionMax = 0;
                List<XmlInfo> list_xml = new List<XmlInfo>();
                // The caller's entries are copied into a new list, so the Clear further down does
                // not empty the list the caller passed in.
                if (list_xmlinfo != null && list_xmlinfo.Count > 0)
                {
                    list_xml.AddRange(list_xmlinfo);
                }
                // Same scan as in DownlodProtocol: SystemConfig root files plus the subfolder
                // named after the device type, filtered by the second underscore-separated part of
                // each file name.
                if (list_xml == null || list_xml.Count <= 0)
                {
                    //在安装根目录获取配置文件 即installdir/SystemConfig下的xml
                    try
                    {
                        string systemConfig = SharedPublicHelper.SharedCombinePath(SharedPublicHelper.GetStartupPath(), "SystemConfig");
                        if (Directory.Exists(systemConfig))
                        {
                            List<string> files = new List<string>();
                            string[] file = Directory.GetFiles(systemConfig);
                            foreach (var xmlpath1 in file)
                            {
                                string device_type = string.Empty;
                                try
                                {
                                    device_type = Path.GetFileNameWithoutExtension(xmlpath1).Split('_')[1];
                                }
                                catch (Exception)
                                {
                                }
                                if (device_type != deviceType)
                                {
                                    continue;
                                }
                                files.Add(xmlpath1);
                            }
                            DirectoryInfo root = new DirectoryInfo(systemConfig);
                            foreach (DirectoryInfo d in root.GetDirectories())
                            {
                                if (d.Name != deviceType)
                                {
                                    continue;
                                }

                                string[] f = Directory.GetFiles(d.FullName);
                                foreach (var xmlpath2 in f)
                                {
                                    string device_type = string.Empty;
                                    try
                                    {
                                        device_type = Path.GetFileNameWithoutExtension(xmlpath2).Split('_')[1];
                                    }
                                    catch (Exception)
                                    {
                                    }
                                    if (device_type != deviceType)
                                    {
                                        continue;
                                    }
                                    files.Add(xmlpath2);
                                }
                            }
                            foreach (var s in files)
                            {
                                if (Path.GetExtension(s).ToLower().Equals(".xml"))
                                {
                                    string device_type = string.Empty;
                                    try
                                    {
                                        device_type = Path.GetFileNameWithoutExtension(s).Split('_')[1];
                                    }
                                    catch (Exception)
                                    {
                                    }
                                    if (device_type != deviceType)
                                    {
                                        continue;
                                    }
                                    XmlInfo info = new XmlInfo(Path.GetFileNameWithoutExtension(s));
                                    list_xml.Add(info);
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {

                    }
                }
                if (list_xml != null && list_xml.Count > 0)
                {
                    try
                    {
                        // Every local version is stripped of spaces and of V, A, R and F, parsed
                        // as an integer, and the maximum is kept; e.g. "V12" and "V9" give 12. If
                        // any version fails to parse, such as an empty one from a file name with
                        // fewer than four parts, the whole expression throws and the current
                        // version stays 0.
                        protocol_version_current = list_xml.Select(xmlInfo => xmlInfo.protocol_version.Replace(" ", "").Replace("V", "").Replace("A", "").Replace("R", "").Replace("F", "").Trim()).Select(int.Parse)
                            .Max();
                    }
                    catch (Exception e)
                    {
                    }
                }
                list_xml.Clear();
                list_xml = null;
                string htmlpath = xmlpath + "/html/NEWEST.txt";
                OperationResult ret = GetURL(htmlpath, true);
                if (ret.IsSuccess)
                {
                    if (ret.Tag != null)
                    {
                        try
                        {
                            List<ModItem> list = GetNEWESTList(ret.Tag.ToString());
                            if (list != null && list.Count > 0)
                            {
                                // The highest index in NEWEST.txt is taken as the remote version,
                                // and its entry supplies the file name; if the fetch or the parse
                                // fails, both keep their defaults of 0 and empty.
                                remoteCurrentVersionMax = list.Select(s => s.Index).Max();
                                newUrl = list.Where(w => w.Index == remoteCurrentVersionMax).Select(s => s.Value).FirstOrDefault();
                            }
                            list = null;
                        }
                        catch (Exception e)
                        { }
                    }
                }
                // When both versions are 0, for example when nothing local parses and the index
                // cannot be fetched, 0 >= 0 holds and the method returns the "already the latest"
                // result without downloading.
                if (protocol_version_current >= remoteCurrentVersionMax)
                {
                    return new OperationResult("The current version is already the latest");
                }
                temppath = string.Empty;
                // The download path uses the remote maximum version, not a device version, e.g.
                // xmlpath + "/air/v13/" + file name.
                temppath = xmlpath + string.Format("/air/v{0}/", remoteCurrentVersionMax);
                temppath = temppath + newUrl;
                result = UpgradeHelper.DownloadConfigXML(newUrl, temppath);
            }
            catch (Exception e)
            {
                result.IsSuccess = false;
                result.FailMessage = "Download exception";
                PublicHelpers.SaveErrorLog(e.ToString(), "MT");
            }
            return result;
        }


        /// <summary>
        /// Parses the NEWEST.txt text into entries, one per line that contains a colon. Lines are
        /// split on CRLF pairs only. On any failure the exception is logged and the entries parsed
        /// so far are returned.
        /// </summary>
        private List<ModItem> GetNEWESTList(string content)
        {
            List<ModItem> list = new List<ModItem>();
            try
            {
                string[] li = (content.ToString().Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries));
                foreach (var item in li)
                {
                    if (item.Contains(":"))
                    {
                        ModItem mod = new ModItem();
                        // For a line "V12:a.xml", Index is 12 after removing spaces and V, v, A, R
                        // and F from the part before the colon, Name keeps "V12" and Value is
                        // "a.xml". Only the text between the first and second colon becomes Value,
                        // and a prefix that is not numeric throws, ending the parse at that line.
                        mod.Index = int.Parse(item.Split(':')[0].Replace(" ", "").Replace("V", "").Replace("v", "").Replace("A", "").Replace("R", "").Replace("F", "").Trim());
                        mod.Name = item.Split(':')[0];
                        mod.Value = item.Split(':')[1];
                        list.Add(mod);
                    }
                }
            }
            catch (Exception e)
            {
                PublicHelpers.SaveErrorLog(e.ToString(), "MT");
            }
            return list;
        }


        /// <summary>
        /// Performs a blocking HTTP GET by waiting on the task's Result, and reports the outcome
        /// instead of throwing. With getdata set, the response body is returned as a string in Tag.
        /// A status outside the success range puts the status code's name, such as "NotFound", in
        /// CustomizeErrorCode. A new HttpClient is created and disposed on each call.
        /// </summary>
        private OperationResult GetURL(string url, bool getdata = false)
        {
            OperationResult result = new OperationResult();
            result.IsSuccess = false;
            try
            {
                using (var httpClient = new HttpClient())
                {
                    HttpResponseMessage response = httpClient.GetAsync(url).Result;
                    if (response.IsSuccessStatusCode)
                    {
                        if (getdata)
                        {
                            string responseContent = response.Content.ReadAsStringAsync().Result;
                            result.Tag = responseContent;
                        }
                        result.IsSuccess = true;
                    }
                    else
                    {
                        result.IsSuccess = false;
                        result.FailMessage = "Url return error";
                        result.CustomizeErrorCode = response.StatusCode.ToString();
                    }
                }
            }
            catch (Exception e)
            {
                // Network errors and invalid URLs both end here with the same generic message.
                result.IsSuccess = false;
                result.FailMessage = "Url access exception";
            }
            return result;
        }

        /// <summary>
        /// Imports one or more files given as a semicolon-separated list: ZIP archives are unpacked
        /// and every file inside is copied, and single XML files are copied directly. A file whose
        /// XML yields a device type goes into that type's subfolder of SystemConfig, otherwise into
        /// SystemConfig itself. A failure on one path is logged and recorded in the result while
        /// the loop continues with the next path, so the result holds the last failure seen.
        /// </summary>
        public static OperationResult CombineXML(string configFilePath)
        {
            OperationResult result = new OperationResult();
            try
            {
                string gpssystemPath = Path.Combine(SharedPublicHelper.GetStartupPath(), "SystemConfig");
                string[] paths = configFilePath.Split(';');
                foreach (var path in paths)
                {
                    try
                    {
                        // The extension check uses Contains on the lower-cased extension, so
                        // ".zip" and ".xml" qualify regardless of case.
                        string fileToPath = Path.GetExtension(path).ToLower();
                        if (fileToPath.Contains("zip"))
                        {
                            //释放
                            string tempDir = getFilePathTemp("", "");
                            // getFilePathTemp creates today's temp folder, so it is deleted here
                            // first. ZipFile.ExtractToDirectory throws when a file it would write
                            // already exists, and a folder left over from an earlier import on the
                            // same day would also mix old files into this one.
                            if (Directory.Exists(tempDir))
                            {
                                Directory.Delete(tempDir, true);
                            }
                            ZipFile.ExtractToDirectory(path, tempDir);
                            List<ModItem> infolist = new List<ModItem>();
                            // Collects every file anywhere under the extracted folder, including
                            // files in nested subfolders.
                            GetFilesPath(getFilePathTemp("", ""), EnmType.FilePath, infolist);
                            if (infolist.Count > 0)
                            {
                                //去重 fullname
                                infolist = infolist.Distinct().ToList();
                            }
                            foreach (var item in infolist)
                            {
                                if (!IsDir(item.Value))
                                {
                                    string type = string.Empty;
                                    try
                                    {
                                        // Files that are not valid device XML throw in the parser;
                                        // the catch leaves type empty, and the file is still
                                        // copied, into the SystemConfig root.
                                        DeviceObj d1 = XmlClass.ParseXml(item.Value);
                                        if (d1 != null)
                                        {
                                            type = d1.Device_Type;
                                        }
                                    }
                                    catch (Exception)
                                    {
                                    }
                                    if (!string.IsNullOrWhiteSpace(type))
                                    {
                                        CopyFile(item.Value, GetDeviceConfigDir(gpssystemPath, type));
                                    }
                                    else
                                    {
                                        CopyFile(item.Value, gpssystemPath);
                                    }
                                }
                            }
                        }
                        else if (fileToPath.Contains("xml"))
                        {
                            string destPath = gpssystemPath;
                            try
                            {
                                // Unlike the ZIP branch, a parse failure for a single XML file
                                // stops the whole import at once. It returns a failure with the
                                // exception message and leaves the remaining paths unprocessed.
                                DeviceObj d1 = XmlClass.ParseXml(path);
                                if (d1 != null && !string.IsNullOrWhiteSpace(d1.Device_Type))
                                {
                                    destPath = GetDeviceConfigDir(gpssystemPath, d1.Device_Type);
                                }
                            }
                            catch (Exception e)
                            {
                                PublicHelpers.SaveErrorLog(e.ToString(), "MT");
                                result.IsSuccess = false;
                                result.FailMessage = e.Message;
                                return result; 
                            }
                            CopyFile(path, destPath);
                        }
                    }
                    catch (Exception e)
                    {
                        PublicHelpers.SaveErrorLog(e.ToString(), "MT");
                        result.IsSuccess = false;
                        result.FailMessage = e.Message;
                    }
                }




            }
            catch (Exception e)
            {
                PublicHelpers.SaveErrorLog(e.ToString(), "MT");
                result.IsSuccess = false;
                result.FailMessage = e.Message;
            }
            return result;
        }

        /// <summary>
        /// 获取设备类型配置目录，目录必须位于基础目录之内，否则返回基础目录
        /// </summary>
        private static string GetDeviceConfigDir(string baseDir, string deviceType)
        {
            // Returns baseDir combined with the device type when the resolved full path lies
            // inside baseDir, and baseDir otherwise. Example: with baseDir "C:\App\SystemConfig",
            // type "Dev" resolves to "C:\App\SystemConfig\Dev" and is returned. Type "..\Other"
            // resolves to "C:\App\Other", fails the prefix test and yields baseDir.
            try
            {
                // The trailing separator is forced so that a sibling such as "SystemConfig2"
                // cannot pass the prefix test. An empty device type, resolving to baseDir itself,
                // also falls back to baseDir. The comparison ignores case, as Windows paths do.
                string basePath = Path.GetFullPath(baseDir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                string target = Path.GetFullPath(SharedPublicHelper.SharedCombinePath(baseDir, deviceType));
                if (target.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                {
                    return target;
                }
            }
            catch (Exception)
            {
            }
            return baseDir;
        }

        /// <summary>
        /// 文件拷贝
        /// </summary>
        /// <param name="srcFile">带文件名完整路径</param>
        /// <param name="destDir">指定粘贴目录</param>
        private static void CopyFile(string srcFile, string destDir)
        {
            // Copies srcFile into destDir under its own file name, overwriting any file of that
            // name and creating destDir when it is missing. A missing source returns without
            // copying, and every exception is swallowed, so callers cannot tell whether the copy
            // happened.
            try
            {
                DirectoryInfo dir = new DirectoryInfo(destDir);
                string srcFileName = Path.GetFileName(srcFile);
                if (!File.Exists(srcFile)) { return; }
                if (!dir.Exists) { dir.Create(); }
                File.Copy(srcFile, dir.FullName + @"\" + srcFileName, true);
            }
            catch (Exception e)
            { }
        }

        /// <summary>
        /// 查找文件 最初设计的时候文件夹和文件分不同枚举 但是都查询为文件了
        /// </summary>
        private static void GetFilesPath(string path, EnmType type, List<ModItem> list)
        {
            // Walks the directory tree depth-first and appends an entry to list for each match,
            // with Name set to the enum name and Value to the full path. With FilePath, each file
            // from GetFiles passes the IsDir test and is added. The final block adds path itself
            // only when it matches the requested kind.
            if (!Directory.Exists(path)) { return; }
            DirectoryInfo hardDisk = new DirectoryInfo(path);
            FileInfo[] hardDiskInfo = hardDisk.GetFiles(); //获取该目录的所有文件
            ModItem item = new ModItem();
            foreach (FileInfo fsinfo in hardDiskInfo)
            {
                if (type == EnmType.FolderPath && IsDir(fsinfo.FullName))
                {
                    item = new ModItem();
                    item.Name = EnmType.FolderPath.GetEnmName();
                    item.Value = fsinfo.FullName;
                    list.Add(item);
                }
                else if (type == EnmType.FilePath && !IsDir(fsinfo.FullName))
                {
                    item = new ModItem();
                    item.Name = EnmType.FilePath.GetEnmName();
                    item.Value = fsinfo.FullName;
                    list.Add(item);
                }
            }
            //如果是文件夹 继续遍历文件夹内的所有文件
            if (hardDisk.GetDirectories().Length != 0)
                foreach (DirectoryInfo d in hardDisk.GetDirectories())
                {
                    // The child path is rebuilt by joining the parent's ToString and the child's
                    // name with a backslash.
                    GetFilesPath(hardDisk.ToString() + "\\" + d.ToString(), type, list);
                }
            if (type == EnmType.FolderPath && IsDir(path))
            {
                item = new ModItem();
                item.Name = EnmType.FolderPath.GetEnmName();
                item.Value = path;
                list.Add(item); //直接将路径，文件夹类型添加
            }
            else if (type == EnmType.FilePath && !IsDir(path))
            {
                item = new ModItem();
                item.Name = EnmType.FilePath.GetEnmName();
                item.Value = path;
                list.Add(item);
            }
        }


        /// <summary>
        /// 判断是否是文件夹
        /// </summary>
        private static bool IsDir(string filepath)
        {
            // Reads the file-system attributes of the path and returns true only when the
            // Directory flag is set.
            FileInfo fi = new FileInfo(filepath);
            if ((fi.Attributes & FileAttributes.Directory) != 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// 获取临时存放位置
        /// </summary>
        /// <param name="dateTime">当前时间搜索器可以为空</param>
        /// <param name="sourceFileName">原文件名</param>
        /// <returns>System.String.</returns>
        private static string getFilePathTemp(string dateTime = "", string sourceFileName = "")
        {
            // Builds startup path\TempFile\yyyyMMdd for the current local date and creates it if
            // missing, so all calls on the same day share one folder.
            string s = SharedPublicHelper.GetStartupPath();
            s = s + "\\" + "TempFile" + "\\" + DateTime.Now.ToString("yyyyMMdd");

            if (!Directory.Exists(s))
            {
                Directory.CreateDirectory(s);
            }
            return s;
        }



        /// <summary>
        /// Holds the fields read from a protocol file name of the form
        /// project_devicetype_protocolinfo_version, split on underscores.
        /// </summary>
        public class XmlInfo
        {
            public string project_name = string.Empty;
            public string device_type = string.Empty;
            public string protocol_type = string.Empty;
            public string protocol_root = string.Empty;
            public string protocol_version = string.Empty;
            public List<string> project_description = new List<string>();
            /// <summary>
            /// Names with fewer than four parts leave every field as an empty string, and parts
            /// after the fourth are ignored. For "Proj_Dev_RA_V12", project_name is "Proj",
            /// device_type is "Dev" and protocol_version is "V12". Because "RA" starts with R, only
            /// protocol_root is filled from it.
            /// </summary>
            public XmlInfo(string filename)
            {
                string[] infos = filename.Split('_');
                if (infos.Length >= 4)
                {
                    project_name = infos[0];
                    device_type = infos[1];
                    string protocol_info = infos[2];
                    if (protocol_info.StartsWith("R"))
                    {
                        // protocol_type stays empty when the protocol part starts with R;
                        // otherwise both type and root are taken from that part through
                        // InterceptCharacters, with arguments 1 and 2 respectively.
                        protocol_root = new PublicHelpers().InterceptCharacters(protocol_info, 1);
                    }
                    else
                    {
                        protocol_type = new PublicHelpers().InterceptCharacters(protocol_info, 1);
                        protocol_root = new PublicHelpers().InterceptCharacters(protocol_info, 2);
                    }
                    protocol_version = infos[3];
                }
            }

        }


    }


}
