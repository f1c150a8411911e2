/*
 * Checks a remote XML manifest for releases newer than the running assembly's version. After an
 * optional confirmation dialog, it downloads an update zip, extracts it beside the executable,
 * starts the extracted updater and exits. A second entry point downloads a dependency zip into a
 * temp folder and extracts it, then copies every file inside it, flattened, into both the startup
 * folder and its ServerPlatform subfolder. Both paths share the static server URLs and the startup
 * path. They report failures through an OperationResult and the error log rather than throwing.
 * Upgrade must call GetServer before CheckVer, because the manifest has to be parsed before it can
 * be filtered.
 */
using CommandUC.Comm;
using LanmeTec.Views;
using SharedClass.Helpers;
using SharedClass.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Diagnostics;
using System.Xml;
using LanmeTec.Models;
using System.Net.Security;

namespace LanmeTec.Comm
{
    public class UpgradeHelper_bak
    {
        /// <summary>
        /// A user who declines the dialog gets a default OperationResult. IsSuccess is set false
        /// with a message when no newer release exists, when the network status is false, or when
        /// any step throws. Once the updater process starts, the method never returns because this
        /// process exits.
        /// </summary>
        public static OperationResult Upgrade(bool silentUpdate = false, bool isPopup = true)
        {
            OperationResult result = new OperationResult();
            // Builds the local version as Major.Minor.Build.Revision, for example 2.1.0.5.
            // CheckVer later splits it on dots and parses each part as an int.
            var version = new string[]
             {                 
                 (System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Major).ToString(),
                 ".",
                (System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Minor).ToString(),
                 ".",
                 (System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Build).ToString(),
                 ".",
                (System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision).ToString()
             };
            var procName = "CyviNia.exe";
          // The silent flag only travels to the updater as the argument "1" or "0"; nothing in
          // this method behaves differently because of it.
          var  silentupgradestr = silentUpdate ? "1" : "0";
            // Fixed at "1", which makes CheckVer skip its ignore-version pass and keep every
            // strictly newer release.
            var clickUpdateStr = "1";
            string localVerStr = string.Concat(version);
              var serverUpdateconfigXmlPath= serverUrl + "Server.xml";
            var serverUpdateFilePath= serverUrl + "AutoUpgrade.zip";
            try
            {
                var tempAutoUpgradeZip = rootPath + $"\\AutoUpgrade.zip";

                if (GetInternetConStatus.Status)
                {   
                    // The local version is passed as both the current and the ignored version, so
                    // only releases strictly newer than it survive the filter.
                    var updateRemoteInfos = GetServer(serverUpdateconfigXmlPath);
                    updateRemoteInfos = CheckVer(localVerStr, localVerStr, clickUpdateStr,  updateRemoteInfos);
                    if (updateRemoteInfos.Count > 0)
                    {
                        if (isPopup == true)
                        {
                            if (new CustomMessageBox(null, true, OperationType.Confirm, "There is a new version, please confirm the upgrade?").ShowDialog() != System.Windows.Forms.DialogResult.Yes)
                            {
                                return new OperationResult();
                            }
                        }
                        // ExtractToDirectory without an overwrite flag throws when a target file
                        // already exists, so the old AutoUpgrade.exe is removed before extraction.
                        // Any other already-present file named in the zip would still send control
                        // to the outer catch.
                        DeleteAutoUpgrade();
                        using (var client = new WebClient())
                        {
                            client.DownloadFile(serverUpdateFilePath, tempAutoUpgradeZip);
                        }
                        System.IO.Compression.ZipFile.ExtractToDirectory(tempAutoUpgradeZip, rootPath);
                        try
                        {
                            // The zip is only a carrier once extracted, so a failed delete is
                            // ignored rather than aborting the upgrade.
                            File.Delete(tempAutoUpgradeZip);
                        }
                        catch (Exception)
                        {

                        }
                        var tempAutoUpgradeExe = rootPath + "\\AutoUpgrade.exe";
                        if (File.Exists(tempAutoUpgradeExe))
                        {
                            ProcessStartInfo psi = new ProcessStartInfo();
                            psi.FileName = tempAutoUpgradeExe;
                            // The updater receives six space-separated, unquoted arguments: the
                            // process name, the silent flag, the click flag, the local version
                            // twice and the manifest URL. None of these values may contain a
                            // space, or the updater would split it.
                            psi.Arguments = string.Format("{0} {1} {2} {3} {4} {5}", procName, silentupgradestr, clickUpdateStr, localVerStr, localVerStr, serverUpdateconfigXmlPath);
                            Process process = Process.Start(psi);
                            if (process != null)
                            {
                                // Ends this process at once so the updater can work on the
                                // application files; the caller never receives a result in this
                                // branch.
                                Environment.Exit(0);
                                process.WaitForExit();
                            }
                        }
                    }
                    else
                    {
                        result.IsSuccess = false;
                        result.FailMessage = "The current version is already the latest version";
                    }
                }
                else
                {
                    result.IsSuccess = false;
                    result.FailMessage = "Network anomalies";
                }
            }
            catch (Exception ex)
            {   
                // The exception message is both logged and returned, so callers can show the same
                // text the log holds.
                PublicHelpers.SaveErrorLog(ex.Message, "MT");
                result.IsSuccess = false;
                result.FailMessage = ex.Message;
            }


            return result;
        }
        static string dependentFileServerUrl = "https://files.example/tools/manage tool/extra/";
        static string serverUrl = "http://203.0.113.10:1007/Upgrade/";// 开发版更新远程服务器
        /// <summary>
        /// Every download, extraction and copy resolves against the executable's startup folder,
        /// joined with backslash separators.
        /// </summary>
        static string rootPath = System.Windows.Forms.Application.StartupPath;
        /// <summary>
        /// Does nothing and returns a default result when libcef.dll already exists in the startup
        /// folder or the network status is false. Otherwise it clears the temp folder, fetches and
        /// extracts the zip, copies its files and then cleans up again.
        /// </summary>
        public static OperationResult DownloadDependentFile()
        {
            OperationResult result = new OperationResult();
            var dependentFileZipUrl = dependentFileServerUrl + "CefSharp.zip";
            // 临时文件目录
            var tempDir = rootPath + "\\temp\\CefSharp";
            var downloadFilePath = tempDir + $"\\CefSharp.zip";
            try
            {
                if (!File.Exists(rootPath + "\\libcef.dll") && GetInternetConStatus.Status)
                {
                    if (!Directory.Exists(rootPath + "\\ServerPlatform\\"))
                    {
                        Directory.CreateDirectory(tempDir + "\\ServerPlatform\\");
                    }
                    if (!Directory.Exists(rootPath + "\\ServerPlatform\\"))
                    {
                        Directory.CreateDirectory(tempDir + "\\ServerPlatform\\");
                    }
                    try
                    {
                        File.Delete(downloadFilePath);
                    }
                    catch (Exception)
                    {
                    }

                    // Clears leftovers of an earlier interrupted run. DeleteFiles returns false
                    // for a missing folder, so a first run passes through quietly.
                    try
                    {
                        DeleteFiles(tempDir);
                    }
                    catch (Exception)
                    {
                    }
                    // Recreated because DeleteFiles removed it, and WebClient.DownloadFile needs
                    // the target directory to exist.
                    Directory.CreateDirectory(tempDir);
                    using (var client = new WebClient())
                    {
                        client.DownloadFile(dependentFileZipUrl, downloadFilePath);
                    }
                    // Extracting into the freshly emptied folder keeps ExtractToDirectory from
                    // meeting existing files.
                    System.IO.Compression.ZipFile.ExtractToDirectory(downloadFilePath, tempDir);
                    File.Delete(downloadFilePath);
                    // 查询文件列表
                    var list = new List<ModItem>();
                    // In File mode, GetFilesPath adds nothing for directory paths, so the list
                    // holds only file paths from tempDir and all its subfolders.
                    GetFilesPath(tempDir, EnmType.File, list);
                    if (list.Count > 0)
                    {
                        list = list.Distinct().ToList();
                    }

                    foreach (var item in list)
                    {
                        if (IsDir(item.Value) == false)
                        {
                            // Folder structure is dropped: each file lands directly in both
                            // destinations and overwrites a same-named file. When two subfolders
                            // hold the same file name, the one copied last wins.
                            CopyFile(item.Value, rootPath);
                            CopyFile(item.Value, rootPath + "\\ServerPlatform\\");
                        }
                    }
                    try
                    {
                        File.Delete(downloadFilePath);
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        // The second cleanup removes the extracted files once they have been
                        // copied; failures are ignored because the copies are already done.
                        DeleteFiles(tempDir);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                result.IsSuccess = false;
                result.FailMessage = ex.Message;
                PublicHelpers.SaveErrorLog("DownloadDependentFile:" + ex.Message, "MT");
            }
            return result;
        }

        /// <summary>
        /// Copies one file into destDir under its own name and creates destDir when needed. A
        /// missing source returns silently and any copy error is swallowed, so callers get no
        /// signal that a copy did not happen.
        /// </summary>
        private static void CopyFile(string srcFile, string destDir)
        {
            try
            {
                DirectoryInfo dir = new DirectoryInfo(destDir);
                string pFileName = System.IO.Path.GetFileName(srcFile);
                if (!File.Exists(srcFile))
                {
                    return;
                }
                if (!dir.Exists)
                {
                    dir.Create();
                }
                File.Copy(srcFile, dir.FullName + "\\" + pFileName, true);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Appends ModItems depth first for entries that match the requested type: the current
        /// folder's files, then each subfolder's results, then the folder itself. GetFiles returns
        /// only files, so in Directory mode the per-file branch never fires. In that mode only
        /// folders are added, each one after its own contents.
        /// </summary>
        private static void GetFilesPath(string path, EnmType type, List<ModItem> list)
        {
            if (!Directory.Exists(path))
                return;
            DirectoryInfo dir = new DirectoryInfo(path);
            //这个是关键，获取文件详细信息，返回一个数组
            System.IO.FileInfo[] files = dir.GetFiles();
            var _item = new ModItem();
            foreach (System.IO.FileInfo f in files)
            {
                if (type == EnmType.Directory && IsDir(f.FullName))
                {
                    _item = new ModItem();
                    _item.Name = EnmHelper.GetEnmName(EnmType.Directory);
                    _item.Value = f.FullName;
                    list.Add(_item);
                }
                else if (type == EnmType.File && IsDir(f.FullName) == false)
                {
                    _item = new ModItem();
                    _item.Name = EnmHelper.GetEnmName(EnmType.File);
                    _item.Value = f.FullName;
                    list.Add(_item);
                }
            }
            // Recursion descends into each subfolder with the same list, so all results accumulate
            // in the caller's single list.
            if (dir.GetDirectories().Length != 0)//判断是否有文件夹
            {
                foreach (System.IO.DirectoryInfo d in dir.GetDirectories())
                {
                    GetFilesPath(dir.ToString() + "\\" + d.ToString(), type, list);
                }
            }
            if (type == EnmType.Directory && IsDir(path))
            {
                _item = new ModItem();
                _item.Name = EnmHelper.GetEnmName(EnmType.Directory);
                _item.Value = path;
                list.Add(_item);
            }
            else if (type == EnmType.File && IsDir(path) == false)
            {
                _item = new ModItem();
                _item.Name = EnmHelper.GetEnmName(EnmType.File);
                _item.Value = path;
                list.Add(_item);
            }
        }

        /// <summary>
        /// 判断是否是文件夹 true:文件夹 false:文件
        /// </summary>
        /// <param name="filepath"></param>
        /// <returns></returns>
        private static bool IsDir(string filepath)
        {
            // FileInfo.Attributes also reports the Directory flag when the path names an existing
            // folder, so one check covers both cases.
            System.IO.FileInfo fi = new System.IO.FileInfo(filepath);
            if ((fi.Attributes & System.IO.FileAttributes.Directory) != 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 递归删除文件夹目录及文件 
        /// </summary>
        /// <param name="path">文件夹路径</param>
        private static bool DeleteFiles(string path)
        {
            // Deletes files first, then subfolders recursively, and only then the folder itself,
            // because Directory.Delete without recursion fails on a non-empty folder. It returns
            // false only when the folder is missing or listing it throws. Failed single deletions
            // are skipped, so a true result does not prove the tree is gone.
            if (!Directory.Exists(path))
                return false;
            var di = new DirectoryInfo(path);
            try
            {
                System.IO.FileInfo[] files = di.GetFiles();
                foreach (System.IO.FileInfo f in files)
                {
                    try
                    {
                        File.Delete(f.FullName);
                    }
                    catch (Exception)
                    {

                    }
                }
                if (di.GetDirectories().Length != 0)
                {
                    foreach (System.IO.DirectoryInfo d in di.GetDirectories())
                    {
                        DeleteFiles(di.ToString() + "\\" + d.ToString());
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
        /// <summary>
        /// File.Delete does nothing for a missing file, so the catch only matters for cases such as
        /// a locked or read-only exe.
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
        /// 读取服务器配置
        /// </summary>
        /// <returns></returns>
        private static List<RemoteInfo> GetServer(string url)
        {   
            // The callback is registered on ServicePointManager, which is process-wide, so it also
            // applies to the WebClient download that follows in Upgrade.
            ServicePointManager.ServerCertificateValidationCallback += RemoteCertificateValidate;
            List<RemoteInfo> UpdateVerList = new List<RemoteInfo>();
            System.Xml.XmlReader reader = System.Xml.XmlReader.Create(url);
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(url);
            // Expects a ServerUpdate root with repeated Items children. Each child element of an
            // Items node sets the RemoteInfo property of the same name to its text. An element
            // whose name matches no property, or a property that is not a string, makes reflection
            // throw into Upgrade's catch.
            XmlNodeList nLs = xmlDoc.DocumentElement.SelectNodes("/ServerUpdate/Items");
            foreach (XmlNode n1 in nLs)
            {
                RemoteInfo Server = new RemoteInfo();
                foreach (XmlNode n2 in n1.ChildNodes)
                {
                    Server.GetType().GetProperty(n2.Name).SetValue(Server, n2.InnerText, null);
                }
                UpdateVerList.Add(Server);
            }
            return UpdateVerList;
        }
        #region 检查该版本是否可以强升或者可以升级
        //判断该版本是否可以强升或者可以升级
        /// <summary>
        /// 检查该版本是否可以强升或者可以升级
        /// </summary>
        /// <param name="LocalVer"></param>
        /// <param name="localIgnoreVer"></param>
        /// <param name="isClickUpdate"></param>
        /// <param name="updateVerList"></param>
        /// <returns></returns>
        private static List<RemoteInfo> CheckVer(string LocalVer, string localIgnoreVer, string isClickUpdate, List<RemoteInfo> updateVerList)
        {
            string[] localVer = LocalVer.Split('.');
            string[] ignoreVer = localIgnoreVer.Split('.');
            List<RemoteInfo> newList = new List<RemoteInfo>();
            List<RemoteInfo> newList2 = new List<RemoteInfo>();
            foreach (var item in updateVerList)
            {
                string[] _val = item.ReleaseVersion.Split('.');
                for (int i = 0; i < localVer.Length; i++)
                {
                    if (int.Parse(localVer[i]) < int.Parse(_val[i]))
                    {
                        newList.Add(item);
                        break;
                    }
                    else
                    {
                        if (int.Parse(localVer[i]) != int.Parse(_val[i]))
                        {
                            break;
                        }
                    }
                }
            }
            // With "0", the same strictly-newer test runs again against the ignored version, so
            // only releases newer than both survive. Any other value keeps the first list
            // unchanged.
            if (isClickUpdate == "0")
            {
                foreach (var item in newList)
                {
                    string[] _val = item.ReleaseVersion.Split('.');
                    for (int i = 0; i < ignoreVer.Length; i++)
                    {
                        if (int.Parse(ignoreVer[i]) < int.Parse(_val[i]))
                        {
                            newList2.Add(item);
                            break;
                        }
                        else
                        {
                            if (int.Parse(ignoreVer[i]) != int.Parse(_val[i]))
                            {
                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                newList2 = newList;
            }
            updateVerList = newList2;
            return updateVerList;
        }
        #endregion

        /// <summary>
        /// SSL验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="cert"></param>
        /// <param name="chain"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        private static bool RemoteCertificateValidate(object sender, X509Certificate cert, X509Chain chain, SslPolicyErrors error)
        {
            // Accepts the server certificate only when the platform reported no SSL policy error
            // at all.
            return error == SslPolicyErrors.None;
        }
    }
}
