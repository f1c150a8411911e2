/*
 * Edits the RECPRS command through one free-text parameter box, and fills that box again from
 * device replies. The constructor maps the box to key 1 in the base class's map and refreshes the
 * command text. ParseCommand then copies the fields between a reply's leading and trailing parts
 * into the box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    /// <summary>
    /// Recorder Picture Recording Settings: "AT@RECPRS=&lt;password&gt;,&lt;parameters&gt;,FFFF$". The fields are typed as one text,
    /// separated by ',' as the device takes them, e.g. "1,0,30" gives "AT@RECPRS=pwd,1,0,30,FFFF$".
    /// </summary>
    public partial class RECPRS : UC
    {
        public RECPRS()
        {
            InitializeComponent();

            // The controls exist only after InitializeComponent. The single entry makes the box
            // the only input the base class handles.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1, new ControlObj(TB_PARAMS, new List<Control> { label1, flp_panel_1 }, string.Empty) },
            };

            Refresh_CommandContext();
        }

        public override string GetCommandContext(object sender, EventArgs e)
        {
            return base.GetCommandContext(sender, e);
        }

        /// <summary>
        /// Every field of the reply after the password goes back into the parameter box, joined by ','.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            bool ret = true;
            try
            {
                // tail is the number of fields dropped from the end of a record, and first is the
                // index of the first field kept.
                int tail = StaticPublicHelpers.GetStartIndexParseCommandLength(str);
                int first = PublicParams.StartIndexParseCommand + 0;
                // Splitting on '+' handles several records; every one that is long enough replaces
                // the box text, so the last one stays.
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
                    // For example, with first 2 and tail 1, the 6 fields of "a,b,1,0,30,FFFF$"
                    // leave "1,0,30".
                    TB_PARAMS.Text = string.Join(",", vals, first, vals.Length - tail - first);
                }
            }
            catch (Exception ex)
            {
                // A null reply also ends up here, because StartsWith throws on it. The box keeps
                // whatever an earlier record wrote.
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
            // No check is made on the number or format of the typed fields.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
