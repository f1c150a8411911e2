using System.ComponentModel;
using System.Windows.Forms;

namespace CommandUC
{
    /// <summary>
    /// NumericUpDown that also carries the sub-range ("a-b") the device rejects, shown in its tip.
    /// </summary>
    public class NUD : NumericUpDown
    {
        public NUD()
        {
        }

        public NUD(IContainer container) : this()
        {
            container.Add(this);
        }

        [Browsable(true)]
        [DefaultValue("")]
        public string Invalid_Range { get; set; } = string.Empty;
    }
}
