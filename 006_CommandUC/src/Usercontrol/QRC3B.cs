using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    /// <summary>
    /// CANQL Information (report 3BH): "AT@QRC=&lt;password&gt;,3B,&lt;parameters&gt;,FFFF$". The report's fields are
    /// typed as one text, separated by ',' as the device takes them.
    /// </summary>
    public partial class QRC3B : UC
    {
        public QRC3B()
        {
            InitializeComponent();

            // Field 1 is the report number; the rest come from the parameter box.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1, new ControlObj(null, null, "3B") },
                { 2, new ControlObj(TB_PARAMS, new List<Control> { label1, flp_panel_1 }, string.Empty) },
            };

            Refresh_CommandContext();
        }

        /// <summary>
        /// Reports are set through the QRC command, with the report number as its first field.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string fields = string.Empty;
            for (int i = 1; i <= Dic_Index_ControlObj.Keys.Count; i++)
            {
                fields += Dic_Index_ControlObj[i].Get_Control_Value() + ",";
            }
            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), fields);
        }

        /// <summary>
        /// The fields of the reply after the report number go back into the parameter box, joined by ','.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            bool ret = true;
            try
            {
                int tail = StaticPublicHelpers.GetStartIndexParseCommandLength(str);
                int first = PublicParams.StartIndexParseCommand + 1;
                foreach (string record in str.StartsWith(",,,,,,AT@") ? new string[] { str } : str.Split('+'))
                {
                    if (string.IsNullOrWhiteSpace(record))
                        continue;
                    string[] vals = record.Split(',');
                    if (vals.Length - tail < first)
                    {
                        ret = false;
                        continue;
                    }
                    TB_PARAMS.Text = string.Join(",", vals, first, vals.Length - tail - first);
                }
            }
            catch (Exception ex)
            {
                ret = false;
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + ex.ToString(), "MT");
            }
            return ret;
        }

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        public override bool Check_Params_Valid()
        {
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
