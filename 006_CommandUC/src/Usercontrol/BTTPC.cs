/*
 * Builds and parses the AT@BTTPC command for seven parameter controls, registered under keys 1 to
 * 7 in Dic_Index_ControlObj, with key 1 being the Bind ID combo box. One command context per Bind
 * ID is kept in Dic_Index_CommandContext. GetCommandContext rebuilds the string from the controls
 * and stores it under the selected Bind ID. When the Bind ID combo is the sender, it first loads
 * that ID's cached context back into the controls. ParseCommand splits a device reply on '+' and
 * writes each record's fields into the controls by key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    public partial class BTTPC : UC
    {
        // 默认构造函数，初始化 UC 参数
        public BTTPC()
        {
            // Must run first: the dictionary below holds references to the designer's controls,
            // which are null until InitializeComponent creates them.
            InitializeComponent();

            // 构造 Dic_Index_ControlObj: {index, ControlObj}
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1, new ControlObj(CB_BTTPC_BindID          , new List<Control>() { label1, flp_panel_1 }                           , string.Empty) },
                { 2, new ControlObj(NUD_MatchOffset          , new List<Control>() { label2, flp_panel_2 }                           , "0"         ) },
                { 3, new ControlObj(NUD_MatchDataLength      , new List<Control>() { label3, flp_panel_3 }                           , "0"         ) },
                { 4, new ControlObj(TB_MatchData             , new List<Control>() { label8, flp_panel_4 }                           , string.Empty) },
                { 5, new ControlObj(NUD_TirePressureOffset   , new List<Control>() { label4, flp_panel_5 }                           , "0"         ) },
                { 6, new ControlObj(NUD_TirePressureDataLength, new List<Control>() { label5, flp_panel_6 }                           , "1"         ) },
                { 7, new ControlObj(CB_TirePressureCalculateType, new List<Control>() { label7, flp_panel_7 }                         , "0"         ) }
            };
            // 控件字典{index, ControlObj} - 当前字典中存在控件满足MultiKey机制
            Dic_Index_ControlObj[1].Set_Control_MultiKey();
            // 由于控件中存在满足MultiKey机制的控件，将Command_Multi置为'true'
            Command_Multi = true;

            // BindID对应命令上下文默认数据 <BindID, CommandContext>
            foreach (string str in CB_BTTPC_BindID.Items)
            {
                // Seeds one default per Bind ID item "0" to "9". For "3" the result is
                // "AT@BTTPC=<password>,3,0,0,,0,1,0,FFFF$", with fields in the same order as keys
                // 1 to 7.
                Dic_Index_CommandContext.Add(str,
                    string.Format(
                        "AT@BTTPC={0},{1},{2},{3},{4},{5},{6},{7},FFFF$", 
                        StaticPublicHelpers.GetDevicePassword(false), // Device Password
                        str, // Bind ID
                        "0", 
                        "0",
                        "",
                        "0",
                        "1",
                        "0"
                    )
                );
            }
            // 刷新生成 Text_CommandContext & UC_CommandContext
            Refresh_CommandContext();

            // 注意：
            // 程序初始化的时候，如果UC中包含了满足MultiKey机制的控件，应主动调用该方法，否则在Form初始化的时候，
            // 有BindID控件会初始化触发一次SelectedIndexChanged事件，从而执行GetCommandContext方法，导致部分生成的
            // 命令上下文中缺少对应的参数值，为空。
            // 这个方法，放在构造函数中执行，有可能控件没有初始化完成，生成的命令上下文不正确，所以修改为写在Load方法中执行
            this.Load += (sender, e) => {
                // Passes false as the second flag, while the public ResetExcessCommandContext
                // passes true; the other arguments are the same.
                this.Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(this.Dic_Index_CommandContext, this.CB_BTTPC_BindID, false, false, 0);
            };

            // 数值型控件取值范围提示
            this.Show_Tip(this.NUD_MatchOffset, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_MatchOffset.Minimum, NUD_MatchOffset.Maximum, NUD_MatchOffset.Invalid_Range));
            // The upper bounds come from the designer: Maximum is 26 for both match fields and the
            // tire pressure offset.
            this.Show_Tip(this.NUD_MatchDataLength, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_MatchDataLength.Minimum, NUD_MatchDataLength.Maximum, NUD_MatchDataLength.Invalid_Range));
            this.Show_Tip(this.NUD_TirePressureOffset, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_TirePressureOffset.Minimum, NUD_TirePressureOffset.Maximum, NUD_TirePressureOffset.Invalid_Range));
            // Maximum here is 2, so the seeded default of "1" for this field lies within range.
            this.Show_Tip(this.NUD_TirePressureDataLength, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_TirePressureDataLength.Minimum, NUD_TirePressureDataLength.Maximum, NUD_TirePressureDataLength.Invalid_Range));
        }

        /// <summary>
        /// 清除多余的命令上下文
        /// </summary>
        public void ResetExcessCommandContext()
        {
            // Reassigns the dictionary with the helper's result instead of changing it in place,
            // so the caller always holds the returned instance.
            Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_BTTPC_BindID, true, false, 0);
        }

        /// <summary>
        /// 读取当前界面配置所对应的命令上下文
        /// </summary>
        /// <returns></returns>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            // Only a change of the Bind ID combo reloads the other controls; any other sender
            // keeps the values the user has entered.
            if ((sender != null) && sender.Equals(CB_BTTPC_BindID))
            {
                // 检查当前界面缓存中是否包含当前CB_BTTPC_BindID.RealValue对应的参数值,满足则解析，不满足，继续执行当前方法
                if (Dic_Index_CommandContext.Keys.Contains(CB_BTTPC_BindID.Real_Value))
                {
                    // The ",,,,,," prefix puts the cached text in the reply layout. Split on
                    // commas, element 6 is "AT@BTTPC=<password>" and element 7 is the Bind ID.
                    ParseCommandContext(Dic_Index_CommandContext[CB_BTTPC_BindID.Real_Value], ",,,,,,");
                }
                else
                {
                    // No cached context exists for this ID, so it falls back to Refresh_Params,
                    // which here only calls the base.
                    Refresh_Params();
                }
            }

            // 根据当前对象中的控件属性生成命令上下文 
            String cmdContext = String.Empty;
            // Walks keys 1 to Count in order, so keys must stay contiguous from 1; a gap throws
            // KeyNotFoundException.
            for (int i = 1; i <= Dic_Index_ControlObj.Keys.Count; i++)
            {
                // Every value gets a trailing comma. For example, 3,0,0,"",0,1,0 becomes
                // "3,0,0,,0,1,0,", and the format below ends it with "FFFF$".
                cmdContext += (Dic_Index_ControlObj[i].Get_Control_Value() + ",");
            }
            // 替换当前Command中对应的参数值
            if (!String.IsNullOrEmpty(cmdContext))
            {
                cmdContext = String.Format("AT@{0}={1},{2}FFFF$", Command, StaticPublicHelpers.GetDevicePassword(false), cmdContext);
            }

            // 存在Command_Multi机制,要同时缓存每个Index对应的命令上下文
            if (Command_Multi)
            {
                // 缓存BindID对应的参数配置集
                if (Dic_Index_CommandContext.Keys.Contains(CB_BTTPC_BindID.Real_Value))
                {
                    // Caching under the current Real_Value lets a later switch back to this Bind
                    // ID restore these values.
                    Dic_Index_CommandContext[CB_BTTPC_BindID.Real_Value] = cmdContext;
                }
                else
                {
                    Dic_Index_CommandContext.Add(CB_BTTPC_BindID.Real_Value, cmdContext);
                }
            }
            return cmdContext;
        }

        /// <summary>
        /// 解析命令返回内容实现方法
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public override bool ParseCommand(string str)
        {
            bool ret = true;
            try
            {
                string[] strArray = str.Split('+');
                // Position of the Bind ID within a comma-split record: 6 normally, or 7 when the
                // text begins with four commas, as with the prefixed cached contexts.
                int index = 6;
                if (str.StartsWith(",,,,"))
                {
                    index = 7;
                }

                // 如果当前界面中含有互斥显示机制的控件，需要预存当前CB_BTTPC_BindID的值,防止对应CB_BTTPC_BindID控件显示发生变化
                // 导致解析命令上下文有误
                string oldBindID = CB_BTTPC_BindID.Real_Value;

                if (strArray.Count() > 0)
                {
                    foreach (string str_value in strArray)
                    {
                        // Skips empty pieces, such as the one a trailing '+' leaves.
                        if (!String.IsNullOrWhiteSpace(str_value))
                        {
                            string[] vals = str_value.Split(',');
                            // Selects the record's Bind ID before its fields are written. This is
                            // why the original value is saved above and restored after the loop.
                            CB_BTTPC_BindID.Real_Value = vals[index];
                            // Field j maps to key j - (StartIndexParseCommand - 1), so j =
                            // StartIndexParseCommand lands on key 1. The tail counted by
                            // GetStartIndexParseCommandLength is excluded.
                            for (int j = PublicParams.StartIndexParseCommand; j < (vals.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(String.Empty)); j++)
                            {
                                // A field that fails to parse marks the result false, but parsing
                                // continues through the remaining fields and records.
                                if (!Dic_Index_ControlObj[j - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(vals[j]))
                                {
                                    ret = false;
                                }
                            }
                        }
                    }

                    // 还原预存的CB_BTTPC_BindID的值
                    CB_BTTPC_BindID.Real_Value = oldBindID;
                }

            }
            catch (Exception ex)
            {
                ret = false;
                // The raw reply is logged along with the exception, so a short record that
                // overruns an index can be traced.
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + ex.ToString(), "MT");
            }
            return ret;
        }

        /// <summary>
        /// 刷新当前UC中控件参数
        /// </summary>
        public override void Refresh_Params()
        {
            // 刷新参数值
            base.Refresh_Params();
        }

        /// <summary>
        /// 检查UC中控件参数是否合法
        /// </summary>
        public override bool Check_Params_Valid()
        {
            // Performs no validation, so every configuration is accepted.
            return true;
        }

        /// <summary>
        /// 刷新相关UC
        /// 注意：传参使用方式: 前面是对象名称，后面是对象类型
        /// 如果要使UC刷新CB_AreaCode的值,传参为: string[]{ "CB_AreaCode", "CB" };
        /// </summary>
        /// <param name="args"></param>
        public override void Update_UI_Reference(object[] args)
        {
            // Adds nothing beyond the base behaviour for the object-name and type pairs described
            // above.
            base.Update_UI_Reference(args);
        }
    }
}
