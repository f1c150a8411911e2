/*
 * Presents the "UPC" command as an input panel: a download timeout in minutes, a download URL, and
 * a username and password. The constructor binds these inputs to numbered parameter slots in
 * Dic_Index_ControlObj, then refreshes the command context and shows the timeout's range tip.
 * Building, parsing and refreshing the command are left to the base UC class.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol {
    public partial class UPC : UC {

        public UPC() {
            // Must run first, because the dictionary below takes references to the controls
            // created here; built earlier, each slot would hold null.
            InitializeComponent();
            //键为界面表格，值对象包含界面控件以及对应的控件描述（用数组囊括所有描述）
            //本质上还是通过下标来定位，而不是通过字符，因为字符定位还得再次遍历，且这种方式周期性长
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>() {
                { 1, new ControlObj(null, null,string.Empty)},
                { 2, new ControlObj(NUD_DOWNLOAD_TIMEOUT, new List<Control>() {label2,label1},"10" )},
                { 3, new ControlObj(TB_URL, new List<Control>() {label3},string.Empty)},
                { 4, new ControlObj(TB_USERNAME, new List<Control>() {label4},string.Empty)},
                { 5, new ControlObj(TB_PASSWORD, new List<Control>() {label5},string.Empty)},
                { 6, new ControlObj(null, null, string.Empty) },
                { 7, new ControlObj(null, null,string.Empty)},
                { 8, new ControlObj(null, null,string.Empty)},
                { 9, new ControlObj(null, null,string.Empty)},
                { 10, new ControlObj(null, null,string.Empty)},
            };

            // Called only after Dic_Index_ControlObj is filled, so the refresh sees slots 2 to 5
            // with their defaults, such as "10" for the timeout, which equals the control's
            // minimum.
            Refresh_CommandContext();
            // The tip takes the timeout control's designer range, 10 to 60, and its empty
            // Invalid_Range.
            Show_Tip(NUD_DOWNLOAD_TIMEOUT, Comm.StaticPublicHelpers.PublicTip(Comm.EnmPublicTipInfo.NUD, NUD_DOWNLOAD_TIMEOUT.Minimum, NUD_DOWNLOAD_TIMEOUT.Maximum, NUD_DOWNLOAD_TIMEOUT.Invalid_Range));
        }

        private void UPC_SizeChanged(object sender, EventArgs e) {
            
        }

        #region 重载
        /// <summary>
        /// 获取命令上下文
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public override string GetCommandContext(object sender, EventArgs e) {
            // Passes through to the base class unchanged; this command adds nothing of its own.
            return base.GetCommandContext(sender, e);
        }

        /// <summary>
        /// 解析指令
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public override bool ParseCommand(string str) {
            return base.ParseCommand(str);
        }

        /// <summary>
        /// 刷新命令参数
        /// </summary>
        public override void Refresh_Params() {
            base.Refresh_Params();
        }

        /// <summary>
        /// 检查命令控制控件值的有效性
        /// </summary>
        /// <returns></returns>
        public override bool Check_Params_Valid() {
            // Accepts every set of inputs without checking any field here.
            return true;
        }

        /// <summary>
        /// 更新使用了UC的其他UC的使用的控件的引用
        /// </summary>
        /// <param name="args">参数数组。第一个：控件名称字符串数组。第二个：指向的控件引用数组</param>
        public override void Update_UI_Reference(object[] args) {
            base.Update_UI_Reference(args);
        }
        #endregion
    }
}
