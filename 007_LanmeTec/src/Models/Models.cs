using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CommandUC.Comm;

namespace LanmeTec.Models
{
    /// <summary>
    /// The wizard pages' saved layout (per workspace: size, parent and location of each page taken into a wizard) handed to ExtForm with the preset it is for.
    /// </summary>
    public class Ext_Dic_Wizardcontrols_Model
    {
        public OperationPreset preset { get; set; }
        public Dictionary<string, Size> dic_wizardcontrols_size_1 { get; set; } = new Dictionary<string, Size>();
        public Dictionary<string, Size> dic_wizardcontrols_size_2 { get; set; } = new Dictionary<string, Size>();
        public Dictionary<string, Size> dic_wizardcontrols_size_3 { get; set; } = new Dictionary<string, Size>();
        public Dictionary<string, Size> dic_wizardcontrols_size_4 { get; set; } = new Dictionary<string, Size>();
        public Dictionary<string, Control> dic_wizardcontrols_parent_1 { get; set; } = new Dictionary<string, Control>();
        public Dictionary<string, Control> dic_wizardcontrols_parent_2 { get; set; } = new Dictionary<string, Control>();
        public Dictionary<string, Control> dic_wizardcontrols_parent_3 { get; set; } = new Dictionary<string, Control>();
        public Dictionary<string, Control> dic_wizardcontrols_parent_4 { get; set; } = new Dictionary<string, Control>();
        public Dictionary<string, Point> dic_wizardcontrols_point_1 { get; set; } = new Dictionary<string, Point>();
        public Dictionary<string, Point> dic_wizardcontrols_point_2 { get; set; } = new Dictionary<string, Point>();
        public Dictionary<string, Point> dic_wizardcontrols_point_3 { get; set; } = new Dictionary<string, Point>();
        public Dictionary<string, Point> dic_wizardcontrols_point_4 { get; set; } = new Dictionary<string, Point>();
    }

    /// <summary>
    /// The project description the update server publishes (Project.xml), as RemoteProjectXMLHelper reads it.
    /// </summary>
    public class RemoteProjectXMLModel
    {
        public ProjectModel Project { get; set; }
    }

    /// <summary>
    /// The Project root: its documents and firmware releases.
    /// </summary>
    public class ProjectModel
    {
        public SpecModel Spec { get; set; }
        public UserManualModel UserManual { get; set; }
        public QuickStartModel QuickStart { get; set; }
        public FirmwaresModel Firmwares { get; set; }
    }

    /// <summary>
    /// A document of the project, by its file name on the server.
    /// </summary>
    public class SpecModel
    {
        public string filename { get; set; } = string.Empty;
    }

    /// <summary>
    /// A document of the project, by its file name on the server.
    /// </summary>
    public class UserManualModel
    {
        public string filename { get; set; } = string.Empty;
    }

    /// <summary>
    /// A document of the project, by its file name on the server.
    /// </summary>
    public class QuickStartModel
    {
        public string filename { get; set; } = string.Empty;
    }

    /// <summary>
    /// A document of the project, by its file name on the server.
    /// </summary>
    public class ReleaseNoteModel
    {
        public string filename { get; set; } = string.Empty;
    }

    /// <summary>
    /// A document of the project, by its file name on the server.
    /// </summary>
    public class XMLModel
    {
        public string filename { get; set; } = string.Empty;
    }

    /// <summary>
    /// The firmware releases of the project.
    /// </summary>
    public class FirmwaresModel
    {
        public List<ReleaseModel> Release { get; set; } = new List<ReleaseModel>();
    }

    /// <summary>
    /// One firmware release: its version (e.g. R01A02V03 split into R, A and V numbers) and the files it brings.
    /// </summary>
    public class ReleaseModel
    {
        public string version { get; set; } = string.Empty;
        public string version_R { get; set; } = string.Empty;
        public string version_A { get; set; } = string.Empty;
        public string version_V { get; set; } = string.Empty;
        public ENCModel ENC { get; set; }
        public ReleaseNoteModel ReleaseNote { get; set; }
        public AirProtocolModel AirProtocol { get; set; }
        public ManageToolModel ManageTool { get; set; }
        public OBDModel OBD { get; set; }
        public BLEModel BLE { get; set; }
        public WirepasModel Wirepas { get; set; }
        public BootloaderModel Bootloader { get; set; }
    }

    /// <summary>
    /// The device firmware file of a release, with the R, A and V numbers of its name.
    /// </summary>
    public class ENCModel
    {
        public string filename { get; set; } = string.Empty;
        public string version_R { get; set; } = string.Empty;
        public string version_A { get; set; } = string.Empty;
        public string version_V { get; set; } = string.Empty;
    }

    /// <summary>
    /// The Bluetooth firmware of a release.
    /// </summary>
    public class BLEModel
    {
        public string version { get; set; } = string.Empty;
        public string filename { get; set; } = string.Empty;
        public string version_R { get; set; } = string.Empty;
        public string version_A { get; set; } = string.Empty;
        public string version_V { get; set; } = string.Empty;
    }

    /// <summary>
    /// The protocol description (XML) of a release.
    /// </summary>
    public class AirProtocolModel
    {
        public string version { get; set; } = string.Empty;
        public XMLModel XML { get; set; }
    }

    /// <summary>
    /// This program's installers of a release.
    /// </summary>
    public class ManageToolModel
    {
        public Windows32Model Windows32 { get; set; }
        public Windows64Model Windows64 { get; set; }
    }

    /// <summary>
    /// The 32-bit installer of a release.
    /// </summary>
    public class Windows32Model
    {
        public string version { get; set; } = string.Empty;
        public string filename { get; set; } = string.Empty;
    }

    /// <summary>
    /// The 64-bit installer of a release.
    /// </summary>
    public class Windows64Model
    {
        public string version { get; set; } = string.Empty;
        public string filename { get; set; } = string.Empty;
    }

    /// <summary>
    /// The OBD firmware of a release.
    /// </summary>
    public class OBDModel
    {
        public string version { get; set; } = string.Empty;
        public string filename { get; set; } = string.Empty;
    }

    /// <summary>
    /// The Wirepas firmware of a release.
    /// </summary>
    public class WirepasModel
    {
        public string version { get; set; } = string.Empty;
        public string filename { get; set; } = string.Empty;
    }

    /// <summary>
    /// The bootloader of a release.
    /// </summary>
    public class BootloaderModel
    {
        public string version { get; set; } = string.Empty;
        public string filename { get; set; } = string.Empty;
    }

    /// <summary>
    /// What an update of the device firmware offers: the file, where to fetch it, its release note, and whether it is newer than the local one.
    /// </summary>
    public class ENC_UpgradeInfoModel
    {
        public string FileName { get; set; } = string.Empty;
        public string FilePath { get; set; } = string.Empty;
        public string ReleaseNote { get; set; } = string.Empty;
        public bool IsUpgrade { get; set; }
        public string LocalVersion { get; set; } = string.Empty;
    }

    /// <summary>
    /// What an update of the this program offers: the file, where to fetch it, its release note, and whether it is newer than the local one.
    /// </summary>
    public class MT_UpgradeInfoModel
    {
        public string FileName { get; set; } = string.Empty;
        public string FilePath { get; set; } = string.Empty;
        public string ReleaseNote { get; set; } = string.Empty;
        public bool IsUpgrade { get; set; }
        public string LocalVersion { get; set; } = string.Empty;
    }

    /// <summary>
    /// What an update of the protocol description offers: the file, where to fetch it, its release note, and whether it is newer than the local one.
    /// </summary>
    public class AirProtocol_UpgradeInfoModel
    {
        public string FileName { get; set; } = string.Empty;
        public string FilePath { get; set; } = string.Empty;
        public string ReleaseNote { get; set; } = string.Empty;
        public bool IsUpgrade { get; set; }
        public string LocalVersion { get; set; } = string.Empty;
    }

    /// <summary>
    /// What an update of the OBD firmware offers: the file, where to fetch it, its release note, and whether it is newer than the local one.
    /// </summary>
    public class OBD_UpgradeInfoModel
    {
        public string FileName { get; set; } = string.Empty;
        public string FilePath { get; set; } = string.Empty;
        public string ReleaseNote { get; set; } = string.Empty;
        public bool IsUpgrade { get; set; }
        public string LocalVersion { get; set; } = string.Empty;
    }

    /// <summary>
    /// What an update of the Bluetooth firmware offers: the file, where to fetch it, its release note, and whether it is newer than the local one.
    /// </summary>
    public class Bluetooth_UpgradeInfoModel
    {
        public string FileName { get; set; } = string.Empty;
        public string FilePath { get; set; } = string.Empty;
        public string ReleaseNote { get; set; } = string.Empty;
        public bool IsUpgrade { get; set; }
        public string LocalVersion { get; set; } = string.Empty;
    }

    /// <summary>
    /// What an update of the Wirepas firmware offers: the file, where to fetch it, its release note, and whether it is newer than the local one.
    /// </summary>
    public class Wirepas_UpgradeInfoModel
    {
        public string FileName { get; set; } = string.Empty;
        public string FilePath { get; set; } = string.Empty;
        public string ReleaseNote { get; set; } = string.Empty;
        public bool IsUpgrade { get; set; }
        public string LocalVersion { get; set; } = string.Empty;
    }

    /// <summary>
    /// What an update of the bootloader offers: the file, where to fetch it, its release note, and whether it is newer than the local one.
    /// </summary>
    public class Bootloader_UpgradeInfoModel
    {
        public string FileName { get; set; } = string.Empty;
        public string FilePath { get; set; } = string.Empty;
        public string ReleaseNote { get; set; } = string.Empty;
        public bool IsUpgrade { get; set; }
        public string LocalVersion { get; set; } = string.Empty;
    }

    /// <summary>
    /// The files one release offers.
    /// </summary>
    public class UpgradeInfoModel
    {
        public string ReleaseVersion { get; set; } = string.Empty;
        public ENC_UpgradeInfoModel enc_UpgradeInfoModel { get; set; }
        public MT_UpgradeInfoModel mtUpgradeInfoModel { get; set; }
        public AirProtocol_UpgradeInfoModel airProtocolUpgradeInfoModel { get; set; }
        public OBD_UpgradeInfoModel obdUpgradeInfoModel { get; set; }
        public Bluetooth_UpgradeInfoModel bluetoothUpgradeInfoModel { get; set; }
        public Wirepas_UpgradeInfoModel wirepasUpgradeInfoModel { get; set; }
        public Bootloader_UpgradeInfoModel bootloaderUpgradeInfoModel { get; set; }
    }

    /// <summary>
    /// What the update server offers for the connected project: the documents, the newest (or chosen) release's files, every release, and the local copy of the project description.
    /// </summary>
    public class RemoteProjectModel
    {
        public string ServerURL { get; set; } = string.Empty;
        public string ServerXmlUrl { get; set; } = string.Empty;
        public string LocalXml { get; set; } = string.Empty;
        public string LocalXmlPath { get; set; } = string.Empty;
        public string ReleaseVersion { get; set; } = string.Empty;
        public string Spec { get; set; } = string.Empty;
        public string SpecPath { get; set; } = string.Empty;
        public string UserManual { get; set; } = string.Empty;
        public string UserManualPath { get; set; } = string.Empty;
        public string QuickStart { get; set; } = string.Empty;
        public string QuickStartPath { get; set; } = string.Empty;
        public ENC_UpgradeInfoModel ENC_Upgrade { get; set; }
        public MT_UpgradeInfoModel MT_Upgrade { get; set; }
        public AirProtocol_UpgradeInfoModel AirProtocol_Upgrade { get; set; }
        public OBD_UpgradeInfoModel OBD_Upgrade { get; set; }
        public Bluetooth_UpgradeInfoModel Bluetooth_Upgrade { get; set; }
        public Wirepas_UpgradeInfoModel Wirepas_Upgrade { get; set; }
        public Bootloader_UpgradeInfoModel Bootloader_Upgrade { get; set; }
        public List<UpgradeInfoModel> UpgradeInfoList { get; set; } = new List<UpgradeInfoModel>();
    }

    /// <summary>
    /// The Info.xml of a downloaded protocol package: parser, protocol and project.
    /// </summary>
    public class XMLInfoModel
    {
        public string Parser_Version { get; set; } = string.Empty;
        public string Protocol_Version { get; set; } = string.Empty;
        public string Project_Name { get; set; } = string.Empty;
    }
}
