using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    /// <summary>
    /// CANBUS Alarm Settings: "AT@CANALM=&lt;password&gt;,&lt;index&gt;,&lt;parameters&gt;,FFFF$", one command kept per index.
    /// </summary>
    public partial class CANALM : IndexParamsUC
    {
        public CANALM()
        {
            InitializeComponent();
            Init_IndexParams(CB_INDEX, TB_PARAMS, new List<Control> { label1, flp_panel_1 }, new List<Control> { label2, flp_panel_2 });
        }
    }
}
