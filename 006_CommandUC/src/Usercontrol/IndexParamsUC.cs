using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    /// <summary>
    /// The index pages (CANALM, CANQL, CMD, ETH): "AT@X=&lt;password&gt;,&lt;index&gt;,&lt;parameters&gt;,FFFF$", one
    /// command kept per index. The fields after the index are typed as one text, separated by ',' as the device takes them.
    /// </summary>
    public class IndexParamsUC : UC
    {
        private CB CB_INDEX;
        private TB TB_PARAMS;

        /// <summary>
        /// Binds the page's index box and parameter box, each with the label and panel that show or hide with it.
        /// </summary>
        protected void Init_IndexParams(CB index, TB parameters, List<Control> index_row, List<Control> parameters_row)
        {
            CB_INDEX = index;
            TB_PARAMS = parameters;
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1, new ControlObj(CB_INDEX, index_row, "1") },
                { 2, new ControlObj(TB_PARAMS, parameters_row, string.Empty) },
            };
            // The index is the multi-key: one command text is kept per index.
            Dic_Index_ControlObj[1].Set_Control_MultiKey();
            Command_Multi = true;

            Refresh_CommandContext();
        }

        /// <summary>
        /// Drops the kept commands of indexes the index box no longer offers.
        /// </summary>
        public void ResetExcessCommandContext()
        {
            Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_INDEX);
        }

        public override string GetCommandContext(object sender, EventArgs e)
        {
            // On an index change, load that index's kept command into the box, else clear it.
            if (sender != null && sender.Equals(CB_INDEX))
            {
                if (Dic_Index_CommandContext.Keys.Contains(CB_INDEX.Real_Value))
                    ParseCommandContext(Dic_Index_CommandContext[CB_INDEX.Real_Value], ",,,,,,");
                else
                    Refresh_Params();
            }

            string result = base.GetCommandContext(sender, e);

            if (Command_Multi && !string.IsNullOrEmpty(CB_INDEX.Real_Value))
            {
                Dic_Index_CommandContext[CB_INDEX.Real_Value] = result;
            }
            return result;
        }

        /// <summary>
        /// A reply may hold several records joined by '+', one per index: each record's fields after the
        /// index go into the parameter box under that index.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            bool ret = true;
            try
            {
                int tail = StaticPublicHelpers.GetStartIndexParseCommandLength(str);
                int first = PublicParams.StartIndexParseCommand + 1;
                var cb_value = CB_INDEX.Real_Value;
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
                    // Point the index at this record's index, so the values go into its command.
                    CB_INDEX.Real_Value = vals[PublicParams.StartIndexParseCommand];
                    TB_PARAMS.Text = string.Join(",", vals, first, vals.Length - tail - first);
                }
                // Back to the index the user had selected.
                CB_INDEX.Real_Value = cb_value;
            }
            catch (Exception ex)
            {
                ret = false;
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + ex.ToString(), "MT");
            }
            return ret;
        }
    }
}
