/*
 * Downloads a project description XML from a URL and maps it into a RemoteProjectXMLModel tree.
 * The tree holds a Project with optional Spec, UserManual and QuickStart file names, plus a
 * Firmwares list with one ReleaseModel per child element. GetServerParseXml first calls
 * SetSecurityProtocol, which sets the process-wide TLS versions and certificate callback used for
 * the download, then reads nodes through the Get_SingleChildNode and Get_Attribute helpers. Absent
 * elements leave the matching model property unset and absent attributes become empty strings. Any
 * exception during download or parsing is logged and turned into a null result.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Xml;
using SharedClass.Models;
using CommandUC.Comm;
using CommandUC.Models;
using LanmeTec.Models;

namespace LanmeTec.Comm
{
    /// <summary>
    /// All members are static; the only shared state it changes is the process-wide
    /// ServicePointManager configuration.
    /// </summary>
    public class RemoteProjectXMLHelper
    {
        /// <summary>
        /// 解析服务器Xml文件
        /// </summary>
        /// <param name="xmlUrl"></param>
        /// <returns></returns>
        public static RemoteProjectXMLModel GetServerParseXml(string xmlUrl)
        {
            // Every failure below ends in the catch and a null return, so callers must check for
            // null. A missing Project root also lands there, because the null root node makes the
            // first child lookup throw.
            try
            {
                // Runs before XmlReader.Create so that an https URL is fetched with the protocols
                // and certificate check installed here.
                SetSecurityProtocol();

                var remoteProjectXMLModel = new RemoteProjectXMLModel();

                XmlDocument xmlDoc = new XmlDocument();
                // Comments must be dropped because the Firmwares loop casts every child node to
                // XmlElement, and a comment node there would throw InvalidCastException and make
                // the whole parse return null.
                var settings = new XmlReaderSettings();
                settings.IgnoreComments = true;//忽略文档里面的注释
                // Disposed so that its connection goes back: Mono holds it until then, and a third request to the
                // server waits for one of the two it allows.
                using (XmlReader reader = XmlReader.Create(xmlUrl, settings))
                    xmlDoc.Load(reader);

                // 根节点
                var rootNode = xmlDoc.SelectSingleNode("Project");
                // Each optional section below is assigned only when its element is found, so
                // absent sections stay unset on ProjectModel.
                var projectModel = new ProjectModel();
                //Spec
                var spec = Get_SingleChildNode(rootNode, "Spec");
                // When Spec is absent the lookup returns null and projectModel.Spec stays unset; a
                // missing filename attribute gives an empty string, not null.
                if (spec != null)
                {
                    var specModel = new SpecModel();
                    specModel.filename = Get_Attribute(spec, "filename");
                    projectModel.Spec = specModel;
                }
                //UserManual
                var userManual = Get_SingleChildNode(rootNode, "UserManual");
                if (userManual != null)
                {
                    var userManualModel = new UserManualModel();
                    if (userManualModel != null)
                    {
                        userManualModel.filename = Get_Attribute(userManual, "filename");
                    }
                    projectModel.UserManual = userManualModel;
                }
                //QuickStart
                var quickStart = Get_SingleChildNode(rootNode, "QuickStart");
                if (quickStart != null)
                {
                    var quickStartModel = new QuickStartModel();
                    if (quickStartModel != null)
                    {
                        quickStartModel.filename = Get_Attribute(quickStart, "filename");
                    }
                    projectModel.QuickStart = quickStartModel;
                }
                //Firmwares
                var firmwares = Get_SingleChildNode(rootNode, "Firmwares");
                if (firmwares != null)
                {
                    var firmwaresModel = new FirmwaresModel();
                    List<ReleaseModel> list_release = new List<ReleaseModel>();
                    // Every direct child of Firmwares becomes one release in document order,
                    // whatever its element name.
                    var fireware = Get_ChildNodes(firmwares);
                    foreach (XmlElement v in fireware)
                    {
                        ReleaseModel releaseModel = new ReleaseModel();
                        releaseModel.version = Get_Attribute(v, "version"); //获取xml中的MODE属性
                        // A blank version skips the split, so version_R, version_A and version_V
                        // stay unset for that release; parts 1, 2 and 3 are taken by
                        // InterceptCharacters.
                        if (!string.IsNullOrWhiteSpace(releaseModel.version))
                        {
                            releaseModel.version_R = new CommandUC.Comm.PublicHelpers().InterceptCharacters(releaseModel.version, 1);
                            releaseModel.version_A = new CommandUC.Comm.PublicHelpers().InterceptCharacters(releaseModel.version, 2);
                            releaseModel.version_V = new CommandUC.Comm.PublicHelpers().InterceptCharacters(releaseModel.version, 3);
                        }

                        
                        var ENC = Get_SingleChildNode(v, "ENC");
                        if (ENC != null)
                        {
                            ENCModel encModel = new ENCModel();
                            encModel.filename = Get_Attribute(ENC, "filename");
                            if (!string.IsNullOrWhiteSpace(encModel.filename))
                            {
                                // Removes only the ".enc" and ".ENC" spellings, wherever they
                                // occur, then keeps the second underscore segment. For example,
                                // "name_part.enc" becomes "name_part" and then "part", and
                                // "a_b_c.ENC" keeps only "b"; a name without an underscore is used
                                // whole.
                                var temp_filename = encModel.filename.Replace(".enc", "").Replace(".ENC", "");
                                if (temp_filename.Contains("_"))
                                {
                                    temp_filename = temp_filename.Split('_')[1];
                                }
                                // ENC version parts come from the file name, not from a version
                                // attribute as for the release and BLE.
                                encModel.version_R = new CommandUC.Comm.PublicHelpers().InterceptCharacters(temp_filename, 1);
                                encModel.version_A = new CommandUC.Comm.PublicHelpers().InterceptCharacters(temp_filename, 2);
                                encModel.version_V = new CommandUC.Comm.PublicHelpers().InterceptCharacters(temp_filename, 3);
                            }
                            releaseModel.ENC = encModel;
                        }
                        var releaseNote = Get_SingleChildNode(v, "ReleaseNote");
                        if (releaseNote != null)
                        {
                            ReleaseNoteModel releaseNoteModel = new ReleaseNoteModel();
                            releaseNoteModel.filename = Get_Attribute(releaseNote, "filename"); //获取xml中的filename属性
                            releaseModel.ReleaseNote = releaseNoteModel;
                        }
                        var airProtocol = Get_SingleChildNode(v, "AirProtocol");
                        if (airProtocol != null)
                        {
                            var airProtocolModel = new AirProtocolModel();

                            var XML = Get_SingleChildNode(airProtocol, "XML");
                            if (XML != null)
                            {
                                var xmlModel = new XMLModel();
                                xmlModel.filename = Get_Attribute(XML, "filename");
                                airProtocolModel.XML = xmlModel;
                            }

                            airProtocolModel.version = Get_Attribute(airProtocol, "version");

                            releaseModel.AirProtocol = airProtocolModel;
                        }
                        var manageTool = Get_SingleChildNode(v, "ManageTool");
                        if (manageTool != null)
                        {
                            var manageToolModel = new ManageToolModel();
                            var windows32 = Get_SingleChildNode(manageTool, "Windows32");
                            if (windows32 != null)
                            {
                                Windows32Model windows32Model = new Windows32Model();
                                windows32Model.version = Get_Attribute(windows32, "version");
                                windows32Model.filename = Get_Attribute(windows32, "filename");
                                manageToolModel.Windows32 = windows32Model;
                            }
                            var windows64 = Get_SingleChildNode(manageTool, "Windows64");
                            // Unlike Windows32, a Windows64 model is always attached to
                            // ManageTool; when the element is missing, its version and filename
                            // are not set here.
                            var windows64Model = new Windows64Model();
                            if (windows64 != null)
                            {
                                windows64Model.version = Get_Attribute(windows64, "version");
                                windows64Model.filename = Get_Attribute(windows64, "filename");
                            }
                            manageToolModel.Windows64 = windows64Model;
                            releaseModel.ManageTool = manageToolModel;
                        }
                        // XPath names are case-sensitive, so "OBD" and then "obd" are tried; the
                        // upper-case element wins when both exist.
                        var obd = Get_SingleChildNode(v, "OBD");
                        if (obd == null)
                        {
                            obd = Get_SingleChildNode(v, "obd");
                        }
                        if (obd != null)
                        {
                            OBDModel obdModel = new OBDModel();
                            obdModel.version = Get_Attribute(obd, "version");
                            obdModel.filename = Get_Attribute(obd, "filename");
                            releaseModel.OBD = obdModel;
                        }
                        var ble = Get_SingleChildNode(v, "BLE");
                        if (ble != null)
                        {
                            BLEModel bleModel = new BLEModel();
                            bleModel.version = Get_Attribute(ble, "version");
                            bleModel.filename = Get_Attribute(ble, "filename");
                            if (!string.IsNullOrWhiteSpace(bleModel.version))
                            {
                                bleModel.version_R = new CommandUC.Comm.PublicHelpers().InterceptCharacters(bleModel.version, 1);
                                bleModel.version_A = new CommandUC.Comm.PublicHelpers().InterceptCharacters(bleModel.version, 2);
                                bleModel.version_V = new CommandUC.Comm.PublicHelpers().InterceptCharacters(bleModel.version, 3);
                            }
                            releaseModel.BLE = bleModel;
                        }
                        var wirepas = Get_SingleChildNode(v, "Wirepas");
                        if (wirepas != null)
                        {
                            WirepasModel wirepasModel = new WirepasModel();
                            wirepasModel.version = Get_Attribute(wirepas, "version");
                            wirepasModel.filename = Get_Attribute(wirepas, "filename");
                            releaseModel.Wirepas = wirepasModel;
                        }
                        var bootloader = Get_SingleChildNode(v, "Bootloader");
                        // A Bootloader element takes precedence; "bt" is read only when it is
                        // absent.
                        if (bootloader == null)
                        {
                            bootloader = Get_SingleChildNode(v, "bt");
                        }
                        if (bootloader != null)
                        {
                            BootloaderModel bootloaderModel = new BootloaderModel();
                            bootloaderModel.version = Get_Attribute(bootloader, "version");
                            bootloaderModel.filename = Get_Attribute(bootloader, "filename");
                            releaseModel.Bootloader = bootloaderModel;
                        }

                        // A release is added even when it has no known sub-elements, so the list
                        // length equals the number of Firmwares children.
                        list_release.Add(releaseModel);
                    }
                    firmwaresModel.Release = list_release;
                    projectModel.Firmwares = firmwaresModel;
                }

                remoteProjectXMLModel.Project = projectModel;

                return remoteProjectXMLModel;
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, not the stack trace.
                PublicHelpers.SaveErrorLog(ex.Message, "MT");
                return null;
            }
        }

        /// <summary>
        /// 需要安全验证 必须调用方法
        /// </summary>
        public static void SetSecurityProtocol()
        {
            // Any failure while setting these is discarded, and the download proceeds with
            // whatever settings were already in place.
            try
            {
                // Applies to every later ServicePointManager-based connection in the process, not
                // just this download; TLS 1.0 is no longer offered after this call.
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                // Also global: it replaces any callback set elsewhere in the process.
                ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(RemoteCertificateValidate);
            }
            catch (Exception ex)
            {
            }
        }
        #region 节点操作方法
        /// <summary>
        /// Both overloads return the node's live child list; the XmlElement one is picked for
        /// element arguments.
        /// </summary>
        private static XmlNodeList Get_ChildNodes(XmlElement xe)
        {
            return xe.ChildNodes;
        }

        private static XmlNodeList Get_ChildNodes(XmlNode xn)
        {
            return xn.ChildNodes;
        }

        /// <summary>
        /// 获取节点下单个节点
        /// </summary>
        /// <param name="xe"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        private static XmlElement Get_SingleChildNode(XmlElement xe, string name)
        {
            // A bare name is an XPath child step, so this returns the first direct child element
            // with that name, or null; later duplicates are ignored.
            return (XmlElement)(xe.SelectSingleNode(name));
        }

        private static XmlElement Get_SingleChildNode(XmlNode xn, string name)
        {
            return (XmlElement)(xn.SelectSingleNode(name));
        }
        /// <summary>
        /// 得到属性值
        /// </summary>
        /// <param name="xe"></param>
        /// <param name="attribute"></param>
        /// <returns></returns>
        private static string Get_Attribute(XmlElement xe, string attribute) 
        {
            // HasAttribute is checked first so both a missing attribute and an empty one come back
            // as an empty string; the result is never null, but the two cases can't be told apart.
            if (xe.HasAttribute(attribute))
            {
                return xe.GetAttribute(attribute).ToString();//获取v中的属性值
            }
            return string.Empty;
        }
        #endregion
        /// <summary>
        /// 检测SSL验证通过，可访问https
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="cert"></param>
        /// <param name="chain"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public static bool RemoteCertificateValidate(object sender, X509Certificate cert, X509Chain chain, System.Net.Security.SslPolicyErrors error)
        {
            // Accepts a certificate only when the platform reported no policy errors, so name
            // mismatches, untrusted chains or missing certificates make the HTTPS request fail.
            return error == System.Net.Security.SslPolicyErrors.None;
        }
        /// <summary>
        /// 验证服务器证书回调自动验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="certificate"></param>
        /// <param name="chain"></param>
        /// <param name="errors"></param>
        /// <returns></returns>
        public static bool CheckValidationResult(object sender, X509Certificate certificate, X509Chain chain,
        System.Net.Security.SslPolicyErrors errors)
        {
            // Same rule as RemoteCertificateValidate; SetSecurityProtocol installs only that one.
            return errors == System.Net.Security.SslPolicyErrors.None;
        }
    }
}
