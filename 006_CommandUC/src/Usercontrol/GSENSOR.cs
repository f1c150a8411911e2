/*
 * Configures the G-sensor motion detection command page. The constructor picks one of four layouts
 * of the AT@GSENSOR parameter map from two values read through FieldsHelper, and ParseCommand
 * fills the controls back from a reply. Dic_Index_ControlObj is built here and read by
 * ParseCommand; it ties each comma-separated field position to its input control and to the labels
 * and panel shown with it. Position 6 is the motion alert combo box when rootVersion is 39 or
 * more, and the sentry mode exit time otherwise; the unused row is hidden. The other overrides
 * defer to the base UC, except Check_Params_Valid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    public partial class GSENSOR : UC
    {
        /// <summary>
        /// Read once in the constructor. A value of 39 or more puts CB_MotionAlert at position 6;
        /// lower values put NUD_SentryModeExitTime there.
        /// </summary>
        private int rootVersion;
        /// <summary>
        /// 是否运动持续时间段最大
        /// </summary>
        private bool isMotionDurationsectionMax = true;
        /// <summary>
        /// InitializeComponent must run first because the maps below hold references to the
        /// designer's controls. The Load tips read the ranges only after this constructor may have
        /// changed them.
        /// </summary>
        public GSENSOR()
        {
            InitializeComponent();
            rootVersion = FieldsHelper.GetCurrentRootVersion();
            // When true, the motion duration field keeps the designer range of 1 to 999 with the
            // "*100 ms" unit label, and ParseCommand scales large replies down. When false, the
            // field takes raw milliseconds.
            isMotionDurationsectionMax=FieldsHelper.IsMotionDurationsectionMax();
            if(isMotionDurationsectionMax)
            {
                if (rootVersion >= 39)
                {
                    // Key 1 has no control. Keys 2 to 6 follow the reply order: sensitivity,
                    // motion duration, motionless duration, sensor enable, motion alert. The
                    // string arguments for keys 2 and 3 are "2" and "3" here, versus "3" and "300"
                    // in the millisecond branches.
                    Dic_Index_ControlObj = new Dictionary<int, ControlObj>
                    {
                        { 1,new ControlObj(null,null,"")}//AT@GSENSOR=
                        ,{2,new ControlObj(NUD_MOTION_SENSITIVITY,new List<Control>(){label2,flp_panel_1},"2")}
                        ,{3,new ControlObj(NUD_MOTION_DURATION,new List<Control>(){label3,label5,flp_panel_2},"3")}
                        ,{4,new ControlObj(NUD_MOTIONLESS_DURATION,new List<Control>(){label4,label6,flp_panel_3},"30")}
                        ,{5,new ControlObj(CB_SensorEnable,new List<Control>(){label7,flp_panel_4},"0")}
                        ,{6,new ControlObj(CB_MotionAlert,new List<Control>(){label10,flp_panel_6},"0")}
                    };
                    //不支持Sentry Mode Exit Time参数
                    label8.Visible = false;
                    label9.Visible = false;
                    NUD_SentryModeExitTime.Visible = false;
                    flp_panel_5.Visible= false;

                }
                else
                {
                    Dic_Index_ControlObj = new Dictionary<int, ControlObj>
                    {
                        { 1,new ControlObj(null,null,"")}
                        ,{2,new ControlObj(NUD_MOTION_SENSITIVITY,new List<Control>(){label2,flp_panel_1},"2")}
                        ,{3,new ControlObj(NUD_MOTION_DURATION,new List<Control>(){label3,label5,flp_panel_2},"3")}
                        ,{4,new ControlObj(NUD_MOTIONLESS_DURATION,new List<Control>(){label4,label6,flp_panel_3},"30")}
                        ,{5,new ControlObj(CB_SensorEnable,new List<Control>(){label7,flp_panel_4},"0")}
                        ,{6,new ControlObj(NUD_SentryModeExitTime,new List<Control>(){label9,label8,flp_panel_5},"300")}
                    };

                    // Position 6 holds the sentry mode exit time in this branch, so the motion
                    // alert row and its panel are hidden instead.
                    label10.Visible = false;
                    CB_MotionAlert.Visible = false;
                    flp_panel_6.Visible = false;
                }                
            }
            else
            {
                // In millisecond mode, a reply of 3000 falls inside 100 to 99999 and is shown as
                // 3000 without scaling. The unit label changes to "ms" to match.
                NUD_MOTION_DURATION.Minimum = 100;
                NUD_MOTION_DURATION.Maximum = 99999;
                label5.Text = "ms";
                
                if (rootVersion >= 39)
                {
                    // Same positions as the scaled branch for version 39 or more; only the string
                    // arguments for keys 2 and 3 differ.
                    Dic_Index_ControlObj = new Dictionary<int, ControlObj>
                    {
                        { 1,new ControlObj(null,null,"")},//AT@GSENSOR=
                        { 2,new ControlObj(NUD_MOTION_SENSITIVITY,new List<Control>(){label2,flp_panel_1},"3")},//AT@GSENSOR=1
                        { 3,new ControlObj(NUD_MOTION_DURATION,new List<Control>(){label3,label5,flp_panel_2},"300")},//AT@GSENSOR=1,3
                        { 4,new ControlObj(NUD_MOTIONLESS_DURATION,new List<Control>(){label4,label6,flp_panel_3},"30")},//AT@GSENSOR=1,3,30
                        { 5,new ControlObj(CB_SensorEnable,new List<Control>(){label7,flp_panel_4},"0")},//AT@GSENSOR=1,3,30,0
                        {6,new ControlObj(CB_MotionAlert,new List<Control>(){label10,flp_panel_6},"0")}//AT@GSENSOR=1,3,30,,0
                    };
                    //不支持Sentry Mode Exit Time参数
                    label8.Visible = false;
                    label9.Visible = false;
                    NUD_SentryModeExitTime.Visible = false;
                    flp_panel_5.Visible = false;
                }
                else
                {
                    Dic_Index_ControlObj = new Dictionary<int, ControlObj>
                    {
                        { 1,new ControlObj(null,null,"")},//AT@GSENSOR=
                        { 2,new ControlObj(NUD_MOTION_SENSITIVITY,new List<Control>(){label2,flp_panel_1},"3")},//AT@GSENSOR=1
                        { 3,new ControlObj(NUD_MOTION_DURATION,new List<Control>(){label3,label5,flp_panel_2},"300")},//AT@GSENSOR=1,3
                        { 4,new ControlObj(NUD_MOTIONLESS_DURATION,new List<Control>(){label4,label6,flp_panel_3},"30")},//AT@GSENSOR=1,3,30
                        { 5,new ControlObj(CB_SensorEnable,new List<Control>(){label7,flp_panel_4},"0")},//AT@GSENSOR=1,3,30,0
                        {6,new ControlObj(NUD_SentryModeExitTime,new List<Control>(){label9,label8,flp_panel_5},"300")}//AT@GSENSOR=1,3,30,,300
                    };

                    label10.Visible = false;
                    CB_MotionAlert.Visible = false;
                    flp_panel_6.Visible =false;
                }
            }

            Refresh_CommandContext();
            // The tips are built at Load, so they show the ranges in force at that time, such as
            // 100 to 99999 for motion duration in millisecond mode. The sentry mode tip is set
            // even when its row is hidden.
            Load += delegate
            {
                Show_Tip(NUD_MOTION_SENSITIVITY,StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_MOTION_SENSITIVITY.Minimum, NUD_MOTION_SENSITIVITY.Maximum,NUD_MOTION_SENSITIVITY.Invalid_Range));
                Show_Tip(NUD_MOTION_DURATION,StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_MOTION_DURATION.Minimum, NUD_MOTION_DURATION.Maximum,NUD_MOTION_DURATION.Invalid_Range));
                Show_Tip(NUD_MOTIONLESS_DURATION,StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_MOTIONLESS_DURATION.Minimum, NUD_MOTIONLESS_DURATION.Maximum,NUD_MOTIONLESS_DURATION.Invalid_Range));
                Show_Tip(NUD_SentryModeExitTime, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_SentryModeExitTime.Minimum, NUD_SentryModeExitTime.Maximum, NUD_SentryModeExitTime.Invalid_Range));
            };
        }


        public override string GetCommandContext(object sender, EventArgs e)
        {
            return base.GetCommandContext(sender, e);
        }

        /// <summary>
        /// Returns false if any field fails Parse_Control_Value, but keeps filling later fields
        /// after such a failure. A thrown exception stops the loop, returns false and logs the
        /// input along with the index reached.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            bool ret = true;
            int i = 0;
            try
            {
                //AT@GSENSOR=2,3000,30,1,1^^AT@GSENSOR?password,,FFFF$
                //AT@GSENSOR:0,30,30,0,0
                string[] arr = str.Split(new char[] { ',' });
                // Field i maps to key i - (StartIndexParseCommand - 1), so the field at
                // StartIndexParseCommand goes to key 1. The upper bound drops the number of
                // trailing fields given by GetStartIndexParseCommandLength. A field with no key in
                // the map throws KeyNotFoundException, which the catch turns into false.
                for (i = PublicParams.StartIndexParseCommand; i < arr.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(str); i++)
                {
                    if(isMotionDurationsectionMax && i - (PublicParams.StartIndexParseCommand-1) == 3)
                    {
                        //Motion Duration处理
                        string v= arr[i];
                        if(!string.IsNullOrWhiteSpace(v))
                        {
                            // Scaling applies only in "*100 ms" mode, to values above the
                            // control's Maximum of 999 and up to 99999. For example, a reply of
                            // 3000 becomes 30, while 500 passes unchanged, as do values above
                            // 99999. A non-numeric value makes decimal.Parse throw.
                            if (decimal.Parse(v) > NUD_MOTION_DURATION.Maximum&&decimal.Parse(v)<=99999)
                            {
                                //将真实值/100=其他系统的值
                                v = (decimal.Parse(v) / 100).ToString();
                                if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand-1)].Parse_Control_Value(v)) ret = false;
                            }
                            else
                            {
                                if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand-1)].Parse_Control_Value(arr[i])) ret = false;
                            }
                        }
                        else
                        {
                            // Blank values go to the control as they are, so decimal.Parse is
                            // never called on them.
                            if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand-1)].Parse_Control_Value(arr[i])) ret = false;
                        }
                        
                    }
                    else
                    {
                        if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand-1)].Parse_Control_Value(arr[i])) ret = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ret = false;
                PublicHelpers.SaveErrorLog(string.Format("UC.ParseCommand【{0}】【Idx:{1}】Error Reason: ", str, i) + ex.ToString(), "MT");
            }


            return ret;
        }

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        public override bool Check_Params_Valid()
        {
            // Returns true for any state of the controls; no cross-field check is made here.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {

            base.Update_UI_Reference(args);
        }
    }
}
