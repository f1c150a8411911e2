using System.ComponentModel;
using System.Windows.Forms;

namespace CommandUC
{
    public class CPanel : Panel
    {
        public CPanel()
        {
        }

        public CPanel(IContainer container) : this()
        {
            container.Add(this);
        }
    }

    public class CFlowLayoutPanel : FlowLayoutPanel
    {
        public CFlowLayoutPanel()
        {
        }

        public CFlowLayoutPanel(IContainer container) : this()
        {
            container.Add(this);
        }
    }

    /// <summary>
    /// A thin horizontal separator: a control painted in its BackColor.
    /// </summary>
    public class SPLIT_LINE_H : Control
    {
        public SPLIT_LINE_H()
        {
            // Menu rows give it a transparent colour to hide it.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.Height = 1;
            this.TabStop = false;
        }
    }
}
