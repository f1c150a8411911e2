/*
 * Presents the WIREPAS settings as a set of fields that are joined into, and read back from, one
 * comma-separated AT command. The constructor fills Dic_Index_ControlObj with one of two tables,
 * each mapping a 1-based field position to its control, the labels and panel shown with it, and a
 * default value. The longer table adds poll mode and poll interval fields plus three positions
 * with no control. GetCommandContext walks the table in key order to build the command, and
 * ParseCommand maps reply fields onto the same keys, so both need keys that run from 1 without
 * gaps. Both also leave the sink cost box enabled only while the node role is 0.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;

namespace CommandUC.Usercontrol
{
    public partial class WIREPAS : UC
    {
        /// <summary>
        /// Chooses between the 15-position and the 10-position field table; it is read only in the
        /// constructor.
        /// </summary>
        bool isShowP11 = true;
        public WIREPAS()
        {
            InitializeComponent();
            // Decided once per instance, so the set of fields does not change after construction.
            isShowP11 = FieldsHelper.IsShow_WIREPAS_Greater_Equal_P11();
            if (isShowP11)
            {
                // Positions 11, 14 and 15 hold ControlObj entries with no control, so the command
                // keeps a field at those places and keys 12 and 13 land at the right offsets.
                // Defaults fit the designer limits: "000001" fills the six characters
                // TB_NETWORK_ADDRESS allows, "00000001" the eight of TB_NODE_ADDRESS, and each key
                // default is 32 characters, the MaxLength of both key boxes.
                Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
                {
                    {
                        1,
                        new ControlObj(
                            CB_MODE,
                            new List<System.Windows.Forms.Control>() { label2,flp_panel_1 },
                            "0")
                    },
                    {
                        2,
                        new ControlObj(
                            TB_NETWORK_ADDRESS,
                            new List<System.Windows.Forms.Control>() { label3,flp_panel_2 },
                            "000001")
                    },
                    {
                        3,
                        new ControlObj(
                            TB_NETWORK_CHANNEL,
                            new List<System.Windows.Forms.Control>() { label4, flp_panel_3},
                            "01")
                    },
                    {
                        4,
                        new ControlObj(
                            CB_NODE_ROLE,
                            new List<System.Windows.Forms.Control>() { label5, flp_panel_4 },
                            "0")
                    },
                    {
                        5,
                        new ControlObj(
                            TB_NODE_ADDRESS,
                            new List<System.Windows.Forms.Control>() { label6,flp_panel_5 },
                            "00000001")
                    },
                    {
                        6,
                        new ControlObj(
                            TB_CIPHER_KEY,
                            new List<System.Windows.Forms.Control>() { label7 ,flp_panel_6},
                            "FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF")
                    },
                    {
                        7,
                        new ControlObj(
                            TB_AUTHORIZATION_KEY,
                            new List<System.Windows.Forms.Control>() { label8, flp_panel_7 },
                            "FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF")
                    },
                    {
                        8,
                        new ControlObj(
                            NUD_SINK_COST_VALUE,
                            new List<System.Windows.Forms.Control>() { label9,flp_panel_8 },
                            "0")
                    },
                    {
                        9,
                        new ControlObj(
                            CB_DIAGNOSTICS_INTERVAL,
                            new List<System.Windows.Forms.Control>() { label10 ,label1 ,flp_panel_9},
                            "0")
                    },
                    {
                        10,
                        new ControlObj(
                            CB_MODE_ADDRESS_MODE,
                            new List<System.Windows.Forms.Control>() { label11, flp_panel_10 },
                            "0")
                    },
                    {
                        11,
                        new ControlObj(
                            null,
                            null,
                            String.Empty)
                    },

                    {
                        12,
                        new ControlObj(
                            CB_PullsDataMode,
                            new List<System.Windows.Forms.Control>() {label12,flp_panel_11 },
                            "0")
                    },
                    {
                        13,
                        new ControlObj(
                            NUD_PullsDataInterval,
                            new List<System.Windows.Forms.Control>() { label13,label14 ,flp_panel_12},
                            "300")
                    },
                    { 14,
                        new ControlObj(
                            null,
                            null,
                            String.Empty)
                    },
                    {
                        15,
                        new ControlObj(
                            null,
                            null,
                            String.Empty)
                    }
                };
            }
            else
            {
                // Ten positions only; a command built from this table ends after the node address
                // mode field.
                Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
                {
                    {
                        1,
                        new ControlObj(
                            CB_MODE,
                            new List<System.Windows.Forms.Control>() { label2,flp_panel_1 },
                            "0")
                    },
                    {
                        2,
                        new ControlObj(
                            TB_NETWORK_ADDRESS,
                            new List<System.Windows.Forms.Control>() { label3,flp_panel_2 },
                            "000001")
                    },
                    {
                        3,
                        new ControlObj(
                            TB_NETWORK_CHANNEL,
                            new List<System.Windows.Forms.Control>() { label4, flp_panel_3},
                            "01")
                    },
                    {
                        4,
                        new ControlObj(
                            CB_NODE_ROLE,
                            new List<System.Windows.Forms.Control>() { label5, flp_panel_4 },
                            "0")
                    },
                    {
                        5,
                        new ControlObj(
                            TB_NODE_ADDRESS,
                            new List<System.Windows.Forms.Control>() { label6,flp_panel_5 },
                            "00000001")
                    },
                    {
                        6,
                        new ControlObj(
                            TB_CIPHER_KEY,
                            new List<System.Windows.Forms.Control>() { label7 ,flp_panel_6},
                            "FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF")
                    },
                    {
                        7,
                        new ControlObj(
                            TB_AUTHORIZATION_KEY,
                            new List<System.Windows.Forms.Control>() { label8, flp_panel_7 },
                            "FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF")
                    },
                    {
                        8,
                        new ControlObj(
                            NUD_SINK_COST_VALUE,
                            new List<System.Windows.Forms.Control>() { label9,flp_panel_8 },
                            "0")
                    },
                    {
                        9,
                        new ControlObj(
                            CB_DIAGNOSTICS_INTERVAL,
                            new List<System.Windows.Forms.Control>() { label10 ,label1 ,flp_panel_9},
                            "0")
                    },
                    {
                        10,
                        new ControlObj(
                            CB_MODE_ADDRESS_MODE,
                            new List<System.Windows.Forms.Control>() { label11, flp_panel_10 },
                            "0")
                    }
                };
                // The poll controls exist in the designer layout in both cases, so they are hidden
                // here when the table leaves them out.
                CB_PullsDataMode.Visible = false;
                label12.Visible = false;
                NUD_PullsDataInterval.Visible = false;
                label13.Visible = false;
                label14.Visible = false;
            }
            Refresh_CommandContext();
            // Each tip is built from the numeric box's own Minimum, Maximum and Invalid_Range,
            // e.g. a maximum of 254 for sink cost and 2 to 65535 for the poll interval, so
            // changing those limits in the designer changes the tip too.
            Show_Tip(NUD_SINK_COST_VALUE, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_SINK_COST_VALUE.Minimum, NUD_SINK_COST_VALUE.Maximum, NUD_SINK_COST_VALUE.Invalid_Range));
            Show_Tip(NUD_PullsDataInterval, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_PullsDataInterval.Minimum, NUD_PullsDataInterval.Maximum, NUD_PullsDataInterval.Invalid_Range));
        }

        /// <summary>
        /// Builds "AT@WIREPAS=&lt;password&gt;,&lt;v1&gt;,...,&lt;vN&gt;,FFFF$" from the table in
        /// key order, where N is 10 or 15 depending on the table chosen in the constructor.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string result = string.Empty;
            // Key i+1 is looked up for each i from 0, so a table with a missing key would throw
            // KeyNotFoundException here.
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                // At i == 3 (key 4, node role) the sink cost box (key 8) is enabled only for role
                // "0"; this happens before key 8's value is read later in the same loop.
                if (i == 3)
                {
                    if (CB_NODE_ROLE.Real_Value != "0")
                    {
                        NUD_SINK_COST_VALUE.Enabled = false;
                    }
                    else
                    {
                        NUD_SINK_COST_VALUE.Enabled = true;
                    }
                }
                // Every value, the last included, gets a trailing comma, which is why the format
                // below puts FFFF$ straight after it.
                result += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
            }

            // Empty only when the table has no entries, since each entry adds at least a comma;
            // the password and command name are then wrapped around the joined values.
            if (!String.IsNullOrEmpty(result))
            {
                result = string.Format("AT@{0}={1},{2}FFFF$", Command, StaticPublicHelpers.GetDevicePassword(false), result);
            }

            return result;
        }

        /// <summary>
        /// Feeds the comma-separated fields of a reply to the table: the field at index
        /// PublicParams.StartIndexParseCommand goes to key 1, the next to key 2 and so on, stopping
        /// short of the trailing fields counted by GetStartIndexParseCommandLength. Returns false
        /// if any field is rejected or an exception occurs.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            bool flag = true;
            try
            {
                string[] strarr = str.Split(new char[] { ',' });
                for (int i = PublicParams.StartIndexParseCommand; i < strarr.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    // Key 4 is the node role; its raw text sets the sink cost box the same way
                    // GetCommandContext does, with "0" enabling it and any other text disabling
                    // it.
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        if (!strarr[i].Equals("0"))
                        {
                            NUD_SINK_COST_VALUE.Enabled = false;
                        }
                        else
                        {
                            NUD_SINK_COST_VALUE.Enabled = true;
                        }
                    }
                    // A rejected field marks the result false, but the remaining fields are still
                    // applied.
                    if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strarr[i]))
                    {
                        flag = false;
                        continue;
                    }
                }
            }
            catch (Exception ex)
            {
                // A reply with more fields than table keys raises KeyNotFoundException and ends
                // parsing here; fields already applied stay in their controls. The raw reply is
                // logged with the exception.
                flag = false;
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + ex.ToString(), "MT");
            }
            return flag;
        }

        /// <summary>
        /// Defers entirely to the base class.
        /// </summary>
        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        public override bool Check_Params_Valid()
        {
            // Always reports valid; the only limits are those set on the controls themselves, such
            // as MaxLength and the numeric boxes' ranges.
            return true;
        }

        /// <summary>
        /// Defers entirely to the base class.
        /// </summary>
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
