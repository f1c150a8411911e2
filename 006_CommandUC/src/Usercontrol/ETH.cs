using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    /// <summary>
    /// External Temperature and Humidity: "AT@ETH=&lt;password&gt;,&lt;index&gt;,&lt;parameters&gt;,FFFF$", one command kept per index.
    /// </summary>
    public partial class ETH : IndexParamsUC
    {
        public ETH()
        {
            InitializeComponent();
            Init_IndexParams(CB_INDEX, TB_PARAMS, new List<Control> { label1, flp_panel_1 }, new List<Control> { label2, flp_panel_2 });
        }
    }
}
