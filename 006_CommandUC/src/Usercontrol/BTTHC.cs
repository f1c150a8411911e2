/*
 * Builds the editor panel for the BTTHC command: thirteen parameter controls keyed 1 to 13, plus
 * one stored command string for each bind ID 0 to 9. Changing CB_BindID loads the string saved for
 * that ID. GetCommandContext turns the controls, in key order, into
 * "AT@BTTHC=<password>,v1,…,v13,FFFF$" and saves it under the current bind ID. ParseCommand reads
 * device replies that hold '+'-separated records, one per bind ID. It switches the bind ID to each
 * record's ID while writing that record's fields into the controls, then puts the user's selection
 * back.
 */
namespace CommandUC.Usercontrol
{
    using CommandUC.Comm;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    public partial class BTTHC : UC
    {
        public BTTHC()
        {
            InitializeComponent();
            // Keys must run from 1 to 13 with no gaps, because GetCommandContext reads them in a
            // counting loop and ParseCommand maps field positions to keys. The third argument of
            // each entry is that control's default value, and these defaults match the template
            // built at 799.
            this.Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                {
                    //Bind ID
                    1, new ControlObj(this.CB_BindID, new List<Control>()
                    {
                        this.label4, this.flp_panel_1
                    }, "")
                },
                {
                    //Match Offset1
                    2, new ControlObj(this.NUD_MatchOffset1, new List<Control>()
                    {
                        this.label5, this.flp_panel_2
                    }, "0")
                },
                {
                    //Match Data1 Length
                    3, new ControlObj(this.NUD_MatchData1Length, new List<Control>()
                    {
                        this.label3, this.flp_panel_3
                    }, "0")
                },
                {
                    //Match Data1
                    4, new ControlObj(this.TB_MatchData1, new List<Control>()
                    {
                        this.label6, this.flp_panel_4
                    },"")
                },
                {
                    //Temperature Offset
                    5, new ControlObj(this.NUD_TemperatureOffset,new List<Control>()
                    {
                        this.label1, this.flp_panel_5
                    },"0")
                },
                {
                    //Temperature Data Length
                    6, new ControlObj(this.NUD_TemperatureDataLength,new List<Control>()
                    {
                        this.label2, this.flp_panel_6
                    },"2")
                },
                {
                    //Temperature Calculate Type
                    7, new ControlObj(this.CB_TemperatureCalculateType,new List<Control>()
                    {
                        this.label7,this.flp_panel_7
                    },"0")
                },
                {
                    //Match Offset2
                    8, new ControlObj(this.NUD_MatchOffset2,new List<Control>()
                    {
                       this.label8, this.flp_panel_8
                    },"0")
                },
                {
                    //Match Data2 Length
                    9, new ControlObj(this.NUD_MatchData2Length, new List<Control>()
                    {
                        this.label9,this.flp_panel_9
                    },"0")
                },
                {
                    //Match Data2
                    10, new ControlObj(this.TB_MatchData2,new List<Control>()
                    {
                        this.label10, this.flp_panel_10
                    },"")
                },
                {
                    //Humidity Offset
                    11, new ControlObj(this.NUD_HumidityOffset,new List<Control>()
                    {
                        this.label11, this.flp_panel_11
                    },"0")
                },
                {
                    //Humidity Data Length
                    12, new ControlObj(this.NUD_HumidityDataLength, new List<Control>()
                    {
                        this.label12,this.flp_panel_12
                    },"2")
                },
                {
                    //Humidity Calculate Type
                    13, new ControlObj(this.CB_HumidityCalculateType, new List<Control>()
                    {
                        this.label13, this.flp_panel_13
                    },"0")
                }
            };
            // Called on entry 1, the bind ID, which is also the key used to store commands per ID.
            this.Dic_Index_ControlObj[1].Set_Control_MultiKey();
            // With this set, GetCommandContext saves each string it builds under the current bind
            // ID (see 843).
            base.Command_Multi = true;
            foreach (string str in this.CB_BindID.Items)
            {
                // Seeds one default command for each bind ID in the combo box. For ID "3" the
                // result is "AT@BTTHC=<password>,3,0,0,,0,2,0,0,0,,0,2,0,FFFF$". The twelve values
                // after the ID follow the defaults given in Dic_Index_ControlObj for keys 2 to 13.
                Dic_Index_CommandContext.Add(str, string.Format("AT@BTTHC={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},FFFF$", new object[] { CommandUC.Comm.StaticPublicHelpers.GetDevicePassword(false), str, "0", "0", "", "0", "2", "0", "0", "0", "", "0", "2", "0" }));
            }
            this.Refresh_CommandContext();
            this.Load += (sender, e) =>
            {
                // Runs each time the control loads, with the first flag false; the public method
                // at 816 passes true instead.
                Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_BindID, false, false, 0);
            };
            // Each tooltip is built from the control's own Minimum, Maximum and Invalid_Range. For
            // example, Temperature Data Length has a maximum of 2, a step of 2 and the range "1-1"
            // set by the designer.
            this.Show_Tip(NUD_MatchOffset1, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_MatchOffset1.Minimum, NUD_MatchOffset1.Maximum, NUD_MatchOffset1.Invalid_Range));
            this.Show_Tip(NUD_MatchData1Length, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_MatchData1Length.Minimum, NUD_MatchData1Length.Maximum, NUD_MatchData1Length.Invalid_Range));
            this.Show_Tip(NUD_TemperatureOffset, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_TemperatureOffset.Minimum, NUD_TemperatureOffset.Maximum, NUD_TemperatureOffset.Invalid_Range));
            this.Show_Tip(NUD_TemperatureDataLength, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_TemperatureDataLength.Minimum, NUD_TemperatureDataLength.Maximum, NUD_TemperatureDataLength.Invalid_Range));
            this.Show_Tip(NUD_MatchOffset2, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_MatchOffset2.Minimum, NUD_MatchOffset2.Maximum, NUD_MatchOffset2.Invalid_Range));
            this.Show_Tip(NUD_MatchData2Length, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_MatchData2Length.Minimum, NUD_MatchData2Length.Maximum, NUD_MatchData2Length.Invalid_Range));
            this.Show_Tip(NUD_HumidityOffset, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_HumidityOffset.Minimum, NUD_HumidityOffset.Maximum, NUD_HumidityOffset.Invalid_Range));
            this.Show_Tip(NUD_HumidityDataLength, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_HumidityDataLength.Minimum, NUD_HumidityDataLength.Maximum, NUD_HumidityDataLength.Invalid_Range));
        }

        public void ResetExcessCommandContext()
        {
            this.Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(this.Dic_Index_CommandContext, this.CB_BindID, true, false, 0);
        }

        public override string GetCommandContext(object sender, EventArgs e)
        {
            // Only a change of bind ID switches the stored context. Events from any other control
            // simply rebuild the string from the controls as they are now.
            if ((sender != null) && sender.Equals(this.CB_BindID))
            {
                if (this.Dic_Index_CommandContext.Keys.Contains<string>(this.CB_BindID.Real_Value))
                {
                    // Loads the controls from the command already stored for the newly chosen bind
                    // ID.
                    this.ParseCommandContext(this.Dic_Index_CommandContext[this.CB_BindID.Real_Value], ",,,,,,");
                }
                else
                {
                    // If no string is stored for this ID yet, the base class refresh fills the
                    // controls instead.
                    this.Refresh_Params();
                }
            }
            string text = string.Empty;
            // Each value is followed by a comma, so the format at 841 ends with "…,v13,FFFF$". Key
            // 1 is the bind ID, which places it right after the password.
            for (int i = 1; i <= this.Dic_Index_ControlObj.Keys.Count; i++)
            {
                text = text + this.Dic_Index_ControlObj[i].Get_Control_Value() + ",";
            }
            // This is only false when the dictionary has no entries; in that case an empty string
            // is returned and stored.
            if (!string.IsNullOrEmpty(text))
            {
                text = string.Format("AT@{0}={1},{2}FFFF$", this.Command, StaticPublicHelpers.GetDevicePassword(false), text);
            }
            if (this.Command_Multi)
            {
                // Either replaces the stored string for this bind ID or adds it, so each bind ID
                // keeps only its latest generated command.
                if (this.Dic_Index_CommandContext.Keys.Contains<string>(this.CB_BindID.Real_Value))
                {
                    this.Dic_Index_CommandContext[this.CB_BindID.Real_Value] = text;
                }
                else
                {
                    this.Dic_Index_CommandContext.Add(this.CB_BindID.Real_Value, text);
                }
            }
            return text;
        }

        public override bool ParseCommand(string str)
        {
            bool flag = true;
            try
            {
                // A reply can hold several records joined by '+'. Records that are blank, for
                // example after a trailing '+', are skipped at 868.
                string[] records = str.Split(new char[] { '+' });
                // Keeps the user's selected bind ID so it can be restored at 881 once every record
                // has been applied.
                string real_Value = this.CB_BindID.Real_Value;
                if (records.Count<string>() > 0)
                {
                    foreach (string record in records)
                    {
                        if (!string.IsNullOrWhiteSpace(record))
                        {
                            string[] recordFields = record.Split(new char[] { ',' });
                            // The bind ID sits at field 5 + IndexAdd. Selecting it first means
                            // this record's values are applied under its own bind ID.
                            this.CB_BindID.Real_Value = recordFields[5 + CommandUC.Comm.PublicParams.IndexAdd];
                            // Field i maps to key i − (StartIndexParseCommand − 1), so the first
                            // parsed field goes to key 1. With a start of 5, field 5 becomes key 1
                            // and field 6 becomes key 2. The trailing fields counted by
                            // GetStartIndexParseCommandLength are left out.
                            for (int i = CommandUC.Comm.PublicParams.StartIndexParseCommand; i < (recordFields.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(str)); i++)
                            {
                                // A value that fails to parse marks the whole parse as failed, but
                                // the remaining fields and records are still applied.
                                if (!this.Dic_Index_ControlObj[i - (CommandUC.Comm.PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(recordFields[i]))
                                {
                                    flag = false;
                                }
                            }
                        }
                    }
                    this.CB_BindID.Real_Value = real_Value;
                }
            }
            catch (Exception exception)
            {
                flag = false;
                // Any exception, such as a record with too few fields, is logged with the full
                // input and makes the method return false.
                CommandUC.Comm.PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + exception.ToString(), "MT");
            }
            return flag;
        }

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        public override bool Check_Params_Valid()
        {
            // No checks are made across parameters; only the limits each control sets for itself
            // apply.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
