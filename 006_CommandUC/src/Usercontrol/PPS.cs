/*
 * Shows and edits a profile priority order for the PPS command, held in list_profiles as an
 * ordered list of profile ids. The list comes in through the constructor, is replaced by the
 * PPSForm dialog's ConfirmEvent, or is rebuilt by ParseCommand from a reply. Each path turns the
 * list into a readable string for LB_RESULT and a compact "3<1" string. The compact string becomes
 * the second field of an AT@PPS= command, with the device password first.
 */
using CommandUC.ChildForms;
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class PPS : UC
    {
        /// <summary>
        /// The constructor stores the caller's list reference itself, so ParseCommand's Clear and
        /// Add change that caller's list until a confirmed dialog swaps in a new one.
        /// </summary>
        List<int> list_profiles = new List<int>();
        public PPS(List<int> _list_profileids)
        {
            InitializeComponent();
            list_profiles = _list_profileids;
            panel1.Paint += Panel1_Paint;
            BTN_EDIT.Click += BTN_EDIT_Click;
            // Clears the designer text "label1". The label is filled later by the confirm handler,
            // GetCommandContext or ParseCommand.
            LB_RESULT.Text = string.Empty ;
            Refresh_CommandContext();
        }

        /// <summary>
        /// Draws a one-pixel light gray border on all four sides of panel1 on every repaint.
        /// </summary>
        private void Panel1_Paint(object sender, PaintEventArgs e)
        {
            System.Drawing.Color color = System.Drawing.Color.LightGray;
            ControlPaint.DrawBorder(e.Graphics, panel1.ClientRectangle, color, 1, ButtonBorderStyle.Solid, color, 1, ButtonBorderStyle.Solid, color, 1, ButtonBorderStyle.Solid, color, 1, ButtonBorderStyle.Solid);
        }

        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            // If ConfirmEvent is never raised, list_profiles and Command_Context stay as they
            // were.
            PPSForm pI = new PPSForm(list_profiles);
            pI.ConfirmEvent+= delegate (List<int>new_list_profiles) {
                list_profiles = new_list_profiles;
                string format = string.Empty;
                string val = string.Empty;
                // Builds both strings in one pass and adds a separator after each id except the
                // last. For example, [3,1] gives val "3<1", while an empty list gives two empty
                // strings.
                for (int i = 0; i <= list_profiles.Count - 1; i++)
                {
                    format += string.Format("Profile {0} ({1})", list_profiles[i], UCStaticParams.dic_id_profile[list_profiles[i]]);
                    val += list_profiles[i].ToString();
                    if (i < list_profiles.Count - 1)
                    {
                        format += " < ";
                        val += "<";
                    }
                }
                LB_RESULT.Text = format;
                // The third and fourth fields are empty, so [3,1] yields
                // "AT@PPS=<password>,3<1,,,FFFF$".
                Command_Context = string.Format("AT@PPS={0},{1},{2},{3},FFFF$", new object[]
            {
                    StaticPublicHelpers.GetDevicePassword(false),
                    val,
                    string.Empty,
                    string.Empty
            });
            };
            pI.ShowDialog();
        }

        /// <summary>
        /// Also rewrites LB_RESULT on each call, so the label tracks whatever list the control
        /// currently holds.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {   
            string format = string.Empty;
            string val = string.Empty;
            for (int i = 0; i <= list_profiles.Count - 1; i++)
            {
                format += string.Format("Profile {0} ({1})", list_profiles[i], UCStaticParams.dic_id_profile[list_profiles[i]]);
                val += list_profiles[i].ToString();
                if (i < list_profiles.Count - 1)
                {
                    format += " < ";
                    val += "<";
                }
            }
            LB_RESULT.Text = format;
            return string.Format("AT@PPS={0},{1},{2},{3},FFFF$", new object[]
            {
                    StaticPublicHelpers.GetDevicePassword(false),
                    val,
                    string.Empty,
                    string.Empty
            });
        }

        /// <summary>
        /// 解析查询指令返回的值，刷新UI
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public override bool ParseCommand(string str)
        {
            // An index past the end of the split reply throws and lands in the catch, which
            // returns false.
            var strs = str.Split(',');
            try
            {
                string[] strsProfileIDs = new string[] { };
                // A field without "<" is rejected, so a single-profile reply returns false and
                // leaves list_profiles untouched.
                if (string.IsNullOrEmpty(strs[PublicParams.StartIndexParseCommand]) || !strs[PublicParams.StartIndexParseCommand].Contains("<"))
                {
                    return false;
                }
                else
                {
                    strsProfileIDs = strs[PublicParams.StartIndexParseCommand].Split('<');
                    // The list is cleared before parsing. For "3<a", the list ends as [3],
                    // int.Parse throws, and the catch returns false.
                    list_profiles.Clear();
                    for (int i = 0; i <= strsProfileIDs.Length - 1; i++)
                    {
                        list_profiles.Add(int.Parse(strsProfileIDs[i]));
                    }

                    string format = string.Empty;
                    string val = string.Empty;
                    for (int i = 0; i <= list_profiles.Count - 1; i++)
                    {
                        format += string.Format("Profile {0} ({1})", list_profiles[i], UCStaticParams.dic_id_profile[list_profiles[i]]);
                        val += list_profiles[i].ToString();
                        if (i < list_profiles.Count - 1)
                        {
                            format += " < ";
                            val += "<";
                        }
                    }
                    LB_RESULT.Text = format;
                    Command_Context = string.Format("AT@PPS={0},{1},{2},{3},FFFF$", new object[]
                    {
                    StaticPublicHelpers.GetDevicePassword(false),
                    val,
                    string.Empty,
                    string.Empty
                    });
                    return true;
                }
            }
            catch (Exception e)
            {
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + e.ToString(), "MT");
                return false;
            }
        }

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        /// <summary>
        /// Accepts any list, including an empty one.
        /// </summary>
        public override bool Check_Params_Valid()
        {
           
            return true;
        }

        public override void Update_UI_Reference(Object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
