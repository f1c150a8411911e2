using System.Collections.Generic;
using CommandUC.Comm;

namespace LanmeTec
{
    /// <summary>
    /// One entry of the right-hand panel menu: a navigation group or command (Key and Text as in the left menu),
    /// the workspace it belongs to, its entries, and the names of the controls that show it (ExtendList: "flp_"
    /// group panel, "m_l_" label, "m_p_" panel).
    /// </summary>
    public class PanelControlMenuModel
    {
        public string Key { get; set; }
        public string Text { get; set; }
        public OperationPreset Preset { get; set; }
        public List<PanelControlMenuModel> Children { get; set; } = new List<PanelControlMenuModel>();
        public List<string> ExtendList { get; set; } = new List<string>();
    }
}
