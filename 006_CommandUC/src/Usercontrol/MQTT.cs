/*
 * MQTT settings control. The dictionary built below maps field positions 1–14 of the MQTT command
 * to designer controls. Each server ID keeps its own command string in Dic_Index_CommandContext,
 * seeded from protocol defaults in the constructor. GetCommandContext builds the outgoing AT@MQTT
 * command from the controls and stores it under the selected server ID. ParseCommand fills the
 * controls from query replies. Constructor order matters: controls exist first, then the field
 * map, the per-index seeds, the device-type adjustments (which may drop indices), and finally, on
 * Load, trimming and the keep-alive tip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    public partial class MQTT : UC
    {
        public MQTT()
        {
            InitializeComponent();

            #region 初始化

            // Keys are field positions and GetCommandContext reads them from 1 up to Count, so
            // they must stay contiguous. Entries 5 and 12–14 have no control but hold their
            // positions and defaults.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1,new ControlObj(CB_SERVERID,new List<Control>(){label4,flp_panel_1},"0")},
                { 2,new ControlObj(NUD_KEEPALIVE,new List<Control>(){label11,label12,flp_panel_3},"0")},
                { 3,new ControlObj(TB_USERNAME,new List<Control>(){label3,flp_panel_5},string.Empty)},
                { 4,new ControlObj(TB_PASSWORD,new List<Control>(){label13,flp_panel_7},string.Empty)},
                { 5,new ControlObj(null,null,string.Empty)},
                { 6,new ControlObj(TB_SUBSCRIBENAME,new List<Control>(){label14,flp_panel_2},string.Empty)},
                { 7,new ControlObj(CB_SUBSCRIBEQOS,new List<Control>(){label7,flp_panel_4},"0")},
                { 8,new ControlObj(TB_PUBLISHNAME,new List<Control>(){label2,flp_panel_6},string.Empty)},
                { 9,new ControlObj(CB_PUBLISHQOS,new List<Control>(){label1,flp_panel_8},"0")},
                { 10,new ControlObj(CB_MQTT_MODE,new List<Control>(){label5,flp_panel_9},"0")},
                { 11,new ControlObj(TB_CLIENTID,new List<Control>(){label6,flp_panel_10},"#")},
                { 12,new ControlObj(null,null,string.Empty)},
                { 13,new ControlObj(null,null,string.Empty)},
                { 14,new ControlObj(null,null,string.Empty)},
                
            };
            Dic_Index_ControlObj[1].Set_Control_MultiKey();
            #endregion

            #region 启用设备端多组参数

            Command_Multi = true;
            string subscribe = string.Empty, publish = string.Empty;
            // Takes the protocol defaults of fields 6 and 8 (subscribe and publish topic names)
            // from the device's MQTT definition; if these are not found, both stay empty.
            foreach (var key in UCStaticParams.device_obj.Protocol_Obj.Dic_Commands_IdxDetails.Where(w => w.Key == "MQTT"))
            {
                foreach (var fieldDetail in key.Value.Where(w => w.Key == 6 || w.Key == 8))
                {
                    if (fieldDetail.Key == 6) subscribe = fieldDetail.Value.Default;
                    if (fieldDetail.Key == 8) publish = fieldDetail.Value.Default;
                }
            }

            foreach (string idx in CB_SERVERID.Items)
            {
                // Seeds one command per server ID item; for item "1" this gives
                // "AT@MQTT=<password>,1,0,,,,<subscribe>,0,<publish>,0,0,#,,,,FFFF$". Add throws
                // on a key already present.
                Dic_Index_CommandContext.Add(idx, string.Format("AT@MQTT={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},FFFF$",
                    StaticPublicHelpers.GetDevicePassword(false), idx, "0", "", "", "", subscribe, "0", publish, "0", "0", "#", "", "", ""));
            };
            #endregion 
            Refresh_CommandContext();
            GetUIReference();
            Load += (object sender, EventArgs e) =>
            {
                // Runs once the control loads, with the third argument false, unlike the public
                // ResetExcessCommandContext, which passes true.
                Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_SERVERID, false);
                Show_Tip(NUD_KEEPALIVE, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_KEEPALIVE.Minimum, NUD_KEEPALIVE.Maximum, NUD_KEEPALIVE.Invalid_Range));
            };
        }

        public void ResetExcessCommandContext()
        {
            Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_SERVERID, true);
        }
        private void GetUIReference()
        {
            // For C011, C012 and C013 the password limit drops from the designer's 150 to 64. The
            // probe's device type decides; the connected device's type is used only when the probe
            // type is blank.
            if (StaticParams.probe_obj.Device_Type == "C011" || (string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj.Device_Type == "C011"))
            {
                TB_PASSWORD.MaxLength = 64;
            }
            else if (StaticParams.probe_obj.Device_Type == "C012" || (string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj.Device_Type == "C012"))
            {
                TB_PASSWORD.MaxLength = 64;
            }
            else if (StaticParams.probe_obj.Device_Type == "C013" || (string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj.Device_Type == "C013"))
            {
                TB_PASSWORD.MaxLength = 64;
            }
            #region 若当前设备端Commands为本界面 Byte【1】的0，则移除设备中存Dic_Index_CommandContext

            try
            {
                int i = 1;
                //获取设备端体协议Commands参数细节                
                UCStaticParams.device_obj.Protocol_Obj.Dic_Commands_IdxDetails.TryGetValue(Command, out Dictionary<int, FieldDefineClass> fieldDic);

                // When the server ID field (position 1) is length-modifiable with length 0, every
                // index except "0" is removed. If the command is missing, fieldDic is null, the
                // access throws, and the catch leaves the contexts unchanged.
                if (fieldDic[i].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Len) && fieldDic[i].Len == 0)
                {
                    foreach (string index in CB_SERVERID.Items)
                    {
                        if (index == "0") continue;
                        if (Dic_Index_CommandContext.Where(w => w.Key == index).Count() > 0) Dic_Index_CommandContext.Remove(index);
                    }
                }
            }
            catch (Exception) { }
            #endregion
        }
        #region 获取、解析UC指令等
        public override string GetCommandContext(object sender, EventArgs e)
        {
            //CB_SERVERID 切换时刷新界面内容
            if (sender != null && sender.Equals(CB_SERVERID))
            {
                // Switching the server ID reloads the stored command for the new index into the
                // controls, or falls back to Refresh_Params when none is stored.
                if (Dic_Index_CommandContext.Keys.Contains(CB_SERVERID.Real_Value))
                    ParseCommandContext(Dic_Index_CommandContext[CB_SERVERID.Real_Value], ",,,,,,");
                else
                    Refresh_Params();
            }

            string commandContext = string.Empty;
            // With 14 entries this yields "v1,v2,…,v14,", so the string is never empty. The
            // trailing comma lets the format produce "AT@MQTT=<password>,v1,…,v14,FFFF$".
            for (int i = 1; i <= Dic_Index_ControlObj.Keys.Count; i++)
                commandContext += Dic_Index_ControlObj[i].Get_Control_Value() + ",";
            if (!string.IsNullOrEmpty(commandContext))
                commandContext = string.Format("AT@{0}={1},{2}FFFF$", Command, StaticPublicHelpers.GetDevicePassword(false), commandContext);
            if (Command_Multi)
            {
                // Saves the built command under the selected server ID, replacing any earlier one.
                if (Dic_Index_CommandContext.Keys.Contains(CB_SERVERID.Real_Value))
                    Dic_Index_CommandContext[CB_SERVERID.Real_Value] = commandContext;
                else
                    Dic_Index_CommandContext.Add(CB_SERVERID.Real_Value, commandContext);
            }
            return commandContext;
        }

        public override bool ParseCommand(string str)
        {
            bool result = true;
            try
            {
                // A reply may hold several records separated by "+QRY". Field 7 of each record
                // becomes the selected server ID while its fields are parsed, and the user's
                // selection is restored after all records.
                var strArr = str.Split(new string[] { "+QRY" }, StringSplitOptions.RemoveEmptyEntries);
                string realIndex = CB_SERVERID.Real_Value;
                if (strArr.Count() > 0)
                {
                    foreach (var item in strArr)
                    {
                        if (string.IsNullOrWhiteSpace(item)) continue;
                        var recordFields = item.Split(',');
                        CB_SERVERID.Real_Value = recordFields[7];
                        // recordFields[StartIndexParseCommand] maps to key 1, the next field to
                        // key 2, and so on. The upper bound leaves out the trailing fields counted
                        // by GetStartIndexParseCommandLength("").
                        for (int i = PublicParams.StartIndexParseCommand; i < recordFields.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                        {
                            if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(recordFields[i]))
                                result = false;
                        }
                    }
                    CB_SERVERID.Real_Value = realIndex;
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a record too short for index 7, returns false and is
                // logged. It also skips restoring the saved server ID.
                result = false;
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", Command) + ex.ToString(), "MT");
            }
            return result;
        }
        #endregion

        #region 重写基类方法
        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        /// <summary>
        /// Performs no checks, so every parameter set is accepted.
        /// </summary>
        public override bool Check_Params_Valid() { return true; }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
        #endregion
    }
}
