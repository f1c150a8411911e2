using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Models
{
    /// <summary>
    /// How FormControlSort lays out the cells (flp_panel_*) of a flow panel.
    /// </summary>
    public class FormControlSortParametersModel
    {
        public FlowLayoutPanel FlowLayoutPanel { get; set; }
        public int Columns { get; set; } = 2;
        /// <summary>Names of cells that take a whole row.</summary>
        public List<string> SingleRows { get; set; }
        /// <summary>Names of controls anchored to the cell edge next to the column split.</summary>
        public List<string> LeftRightAlign { get; set; }
        public string ControlItemName { get; set; } = "flp_panel_";
    }

    /// <summary>
    /// A branch device of the protocol file (type code and name).
    /// </summary>
    public class BranchDeviceModel
    {
        public string Type { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// A device remembered by type with its password and where it was last seen.
    /// </summary>
    public class SystemDeviceInfoModel
    {
        public string DeviceType { get; set; }
        public string DevicePassword { get; set; }
        public string Port { get; set; }
        public string SN { get; set; }
        public string IMEI { get; set; }
        public string EncryptionGeneration { get; set; }
    }

    /// <summary>
    /// An installed program: display name and install folder.
    /// </summary>
    public class NamePathModel
    {
        public string Name { get; set; }
        public string Path { get; set; }
    }

    /// <summary>
    /// Which profile the device keeps always on (0 or 63).
    /// </summary>
    public class ProfilesIdsAlwaysOnModel
    {
        public bool ProfileID_0 { get; set; }
        public bool ProfileID_63 { get; set; }
    }
}
