/*
 * Four EventArgs classes carry the same upgrade report: an Upgrade_Step_Custom step, a tip text,
 * an error text, and a progress maximum and current value, all with public get and set. They share
 * no base class beyond System.EventArgs, so a handler typed for one cannot receive another, and a
 * field added to one must be repeated in the others to keep them alike. Fresh instances hold null
 * strings, zero progress values and the step enum's zero value.
 */
using SharedClass.Enums;
using System;

namespace SharedClass.Comm
{
    #region AfterUpgradeEvent
    /// <summary>
    /// Nothing ties Progress_Value to Progress_Maximum. A value above the maximum or below zero
    /// passes through unchanged, so a consumer that needs a bounded ratio must clamp it.
    /// </summary>
    public class AfterUpgradeEventArgsCustom : System.EventArgs
    {
        private Upgrade_Step_Custom upgrade_step;
        private string tip_message;
        private string error_message;
        private int progress_maximum;
        private int progress_value;
        public Upgrade_Step_Custom UpgradeStep{
            get { return upgrade_step; }
        set { upgrade_step = value; }
        }
        /// <summary>
        /// Both message strings start null, so readers should treat null and empty alike when
        /// deciding whether a message exists.
        /// </summary>
        public string Tip_Message
        {
            get { return tip_message;}
            set { tip_message = value; }
        }
        public string Error_Message
        {
            get { return error_message; }
            set { error_message = value; }
        }
         public int Progress_Maximum
        {
            get { return progress_maximum; }
            set { progress_maximum = value; }
        }
         public int Progress_Value
        {
            get { return progress_value; }
            set { progress_value = value; }
        }
    }
    #endregion
    #region AfterQFirmwareUpgraderEvent
    /// <summary>
    /// Same five fields as AfterUpgradeEventArgsCustom. A handler can't take both, because the
    /// types are unrelated apart from System.EventArgs.
    /// </summary>
    public class AfterQFirmwareUpgraderEventArgsCustom : System.EventArgs
    {
        private Upgrade_Step_Custom upgrade_step;
        private string tip_message;
        private string error_message;
        private int progress_maximum;
        private int progress_value;
        public Upgrade_Step_Custom UpgradeStep{
            get { return upgrade_step; }
        set { upgrade_step = value; }
        }
        public string Tip_Message
        {
            get { return tip_message;}
            set { tip_message = value; }
        }
        public string Error_Message
        {
            get { return error_message; }
            set { error_message = value; }
        }
         public int Progress_Maximum
        {
            get { return progress_maximum; }
            set { progress_maximum = value; }
        }
         public int Progress_Value
        {
            get { return progress_value; }
            set { progress_value = value; }
        }
    }
    #endregion
    #region AfterCmdEvent
    /// <summary>
    /// Identical layout again. The setters are public and one instance reaches every subscriber, so
    /// a handler can overwrite values that later handlers of the same invocation will read.
    /// </summary>
    public class AfterCmdEventArgsCustom : System.EventArgs
    {
        private Upgrade_Step_Custom upgrade_step;
        private string tip_message;
        private string error_message;
        private int progress_maximum;
        private int progress_value;
        public Upgrade_Step_Custom UpgradeStep{
            get { return upgrade_step; }
        set { upgrade_step = value; }
        }
        public string Tip_Message
        {
            get { return tip_message;}
            set { tip_message = value; }
        }
        public string Error_Message
        {
            get { return error_message; }
            set { error_message = value; }
        }
         public int Progress_Maximum
        {
            get { return progress_maximum; }
            set { progress_maximum = value; }
        }
         public int Progress_Value
        {
            get { return progress_value; }
            set { progress_value = value; }
        }
    }
    #endregion
    #region AfterMultimodeUpgradeEvent
    /// <summary>
    /// Same layout as the three classes above. Error_Message and Tip_Message are independent, so
    /// both can be set on one report and nothing marks which one applies.
    /// </summary>
    public class AfterMultimodeUpgradeEventArgsCustom : System.EventArgs
    {
        private Upgrade_Step_Custom upgrade_step;
        private string tip_message;
        private string error_message;
        private int progress_maximum;
        private int progress_value;
        public Upgrade_Step_Custom UpgradeStep{
            get { return upgrade_step; }
        set { upgrade_step = value; }
        }
        public string Tip_Message
        {
            get { return tip_message;}
            set { tip_message = value; }
        }
        public string Error_Message
        {
            get { return error_message; }
            set { error_message = value; }
        }
         public int Progress_Maximum
        {
            get { return progress_maximum; }
            set { progress_maximum = value; }
        }
         public int Progress_Value
        {
            get { return progress_value; }
            set { progress_value = value; }
        }
    }
    #endregion
}
