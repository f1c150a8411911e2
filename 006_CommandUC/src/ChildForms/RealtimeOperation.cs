/*
 * Shows one of several command controls (real-time response, pass-through command, data and frame,
 * device binary-data, GTC and local upgrade) in a content area. The control shown is picked either
 * by the constructor's flags or by a left-hand navigation menu. The constructor reads static
 * device and probe state to decide which menu entries exist, wires each control's send event to
 * one forwarding handler, builds the menu and loads a first control. The private navigation string
 * is the shared state: the menu handler sets it, and the CurrentUC, Command and Command_Context
 * properties switch on it to read from whichever control is showing. Listeners of CommandSendEvent
 * receive the form itself as sender, so reading those properties from it yields the active
 * control's values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CommandUC.Component;
using CommandUC.Comm;
using CommandUC.Models;
using CommandUC.Usercontrol;

namespace CommandUC.ChildForms
{
    /// <summary>
    ///     表示远程连接产品硬件设备以调试、升级功能窗口。<br />
    ///     Represents remote connection to a product hardware device for debugging, upgrading function window.  
    /// </summary>
    public partial class RealtimeOperation : TForm
    {
        /// <summary>
        ///     系统软件升级参考性枚举字段。<br />
        ///     System software upgrade reference enumeration field.
        /// </summary>
        public static string adbstr = "Adb Upgrade";
        /// <summary>
        ///     透传命令参考性枚举字段。<br />
        ///     PassThru command reference enumeration field.
        /// </summary>
        public static string pass_through = "PASSTHRU";
        /// <summary>
        ///     透传数据命令参考性枚举字段。<br />
        ///     PassData command reference enumeration field.
        /// </summary>
        public static string pass_data = "PASSDATA";
        /// <summary>
        ///     透传帧命令参考性枚举字段。<br />
        ///     PassCanFrame command reference enumeration field.
        /// </summary>
        public static string pass_canf = "PASSCANF";

        /// <summary>
        ///     可变导航栏配置参考性枚举字段。<br />
        ///     Navigation bar configuration reference enumeration field.<br />
        ///     key:<b>Navigation Name</b><br />
        ///     value:<b>The command of the function currently corresponding to Navigation</b> 
        /// </summary>
        private static Dictionary<string, List<string>> dic_navigation_parent = new Dictionary<string, List<string>>()
        {
            { "RTO", new List<string>() {"" } },
            { pass_through, new List<string>() {"" } },
            { pass_data, new List<string>() {"" } },
            { pass_canf, new List<string>() {"" } },
            { "Device Management", new List<string>() { "UPD","UPC"} }
        };

        /// <summary>
        ///     命令下发事件委托。<br />
        ///     Command dispatch event commission.
        /// </summary>
        /// <param name="sender"></param>
        [Description("命令下发事件")]
        public delegate void CommandSendEventHandle(object sender);
        /// <summary>
        ///     命令下发事件。<br />
        ///     Command dispatch event.
        /// </summary>
        [Description("命令下发事件")]
        public event CommandSendEventHandle CommandSendEvent;

        /// <summary>
        ///     命令接收事件委托。<br />
        ///     Command receive event entrustment.
        /// </summary>
        /// <param name="sender"></param>
        [Description("命令接收事件")]
        public delegate void CommandReadEventHandle(object sender);
        /// <summary>
        ///     命令接收事件。<br />
        ///     Command receive event.
        /// </summary>
        [Description("命令接收事件")]
        public event CommandReadEventHandle CommandReadEvent;

        /// <summary>
        ///     自定义事件委托。<br />
        ///     Custom event entrustment.
        /// </summary>
        /// <param name="sender"></param>
        public delegate void CustomEventHandle(object sender);
        /// <summary>
        ///     自定义事件。<br />
        ///     Custom events.
        /// </summary>
        public event CustomEventHandle CustomEvent;

        #region [升级事件]
        /// <summary>
        ///     升级事件委托。<br />
        ///     Update event entrustment.
        /// </summary>
        /// <param name="sender"></param>
        [Description("升级事件")]
        public delegate void CustomUpgradeEventHandle(object sender);
        /// <summary>
        ///     升级事件。<br />
        ///     Upgrade event.
        /// </summary>
        [Description("升级事件")]
        public event CustomUpgradeEventHandle CustomUpgradeEvent;
        #endregion

        #region [Byte01 - 控件]
        /// <summary>
        /// Name of the control currently shown, set by the constructor and by SelectedItem_Click
        /// and read by CurrentUC, Command and Command_Context. A value that matches none of their
        /// cases makes them return null or an empty string.
        /// </summary>
        private string navigation = "";
        /// <summary>
        /// Created in the constructor from the UART connection passed in, and the only control that
        /// receives it; its CustomEvent is re-raised as this form's CustomEvent.
        /// </summary>
        private Upgrade upgradeUC;    // 本地升级、Local Upgrade
        /// <summary>
        /// Hosted in PAN_CONTENT when the "Adb Upgrade" menu entry is chosen.
        /// </summary>
        private Adb_Upgrade adb_Upgrade;// Adb升级
        /// <summary>
        /// Set in the constructor when the probe or device reports type "8101". It is only used to
        /// pick taller heights in the upgrade-only layout.
        /// </summary>
        private bool isAdbUpgrade = false;
        /// <summary>
        /// One set of these controls is created per form instance. Each is hosted in PAN_CONTENT
        /// only while selected, and PAN_CONTENT.Controls.Clear removes them without disposing, so
        /// they keep their state between selections.
        /// </summary>
        private RTO rtoUC = new RTO();    // 命令实时响应、Command real-time response
        /// <summary>
        /// Docked, wired and given the device reference only when the device protocol lists
        /// PASSTHRU indices; otherwise it stays as constructed.
        /// </summary>
        private PASSTHRU pass_throughUC = new PASSTHRU(); // 透传、PassThru
        /// <summary>
        /// Configured under the same rule as the pass-through control, using the data index map and
        /// the key "PASSDATA".
        /// </summary>
        private PASSDATA pass_dataUC = new PASSDATA();    // 透传数据、PassData
        /// <summary>
        /// Configured under the same rule, using the frame index map and the key "PASSCANF".
        /// </summary>
        private PASSCANF pass_canfUC = new PASSCANF();    // 透传帧报文、PassCanFrame


        /// <summary>
        /// UPD and UPC are reachable as children of the "Device Management" menu entry, whose child
        /// titles Navigation filters through navlist.
        /// </summary>
        private UPD updUC = new UPD();// 设备删除二进制数据、Device Processing Binary Data
        private UPC upcUC = new UPC();// 设备删除二进制数据、Device Processing Binary Data
        /// <summary>
        /// Loaded directly when the constructor is called with isFromGTC. navlist has no "GTC"
        /// entry, so Navigation builds no child item for it.
        /// </summary>
        private GTC gtcUC = new GTC();// GTC、GTC
        /// <summary>
        /// Holds the overlay created by Add_OpaqueLayer; the FormClosed handler closes it through
        /// Remove_OpaqueLayer.
        /// </summary>
        private OpaqueLayer ol;
        #endregion

        #region [Property - 其他]

        /// <summary>
        ///     摘要切换当前显示的控件。<br />
        ///     Abstract Toggle the currently displayed control.
        /// </summary>
        public object CurrentUC
        {
            // Maps the navigation string to the control object. "Local Upgrade" yields upgradeUC,
            // while "Adb Upgrade" and any unlisted value yield null, so callers must handle null.
            get
            {
                object current = null;
                switch (navigation)
                {
                    case "Local Upgrade":
                        current = upgradeUC;
                        break;
                    case "RTO":
                        current = rtoUC;
                        break;
                    case "PASSTHRU":
                        current = pass_throughUC;
                        break;
                    case "PASSDATA":
                        current = pass_dataUC;
                        break;
                    case "PASSCANF":
                        current = pass_canfUC;
                        break;
                    case "UPD":
                        current = updUC;
                        break;
                    case "UPC":
                        current = upcUC;
                        break;
                    case "GTC":
                        current = gtcUC;
                        break;
                }
                return current;
            }
        }

        /// <summary>
        ///     摘要获取当前显示的UC中的Command值。<br />
        ///     Abstracts the Command value in the UC currently displayed.
        /// </summary>
        public string Command
        {
            get
            {
                // Starts empty, so "Local Upgrade", "Adb Upgrade" and unlisted values return an
                // empty string. "RTO" returns the literal name, while every other case reads the
                // control's own Command.
                string command = string.Empty;
                switch (navigation)
                {
                    case "RTO":
                        command = "RTO";
                        break;
                    case "PASSTHRU":
                        command = pass_throughUC.Command;
                        break;
                    case "PASSDATA":
                        command = pass_dataUC.Command;
                        break;
                    case "PASSCANF":
                        command = pass_canfUC.Command;
                        break;
                    case "UPD":
                        command = updUC.Command;
                        break;
                    case "UPC":
                        command = upcUC.Command;
                        break;
                    case "GTC":
                        command = gtcUC.Command;
                        break;
                }
                return command;
            }
        }

        /// <summary>
        ///     摘要获取当前显示的UC中的命令值。<br />
        ///     Abstracts the command value in the UC currently displayed.
        /// </summary>
        public string Shown_Command
        {
            get
            {
                // Returns exactly what Command returns, with no logic of its own.
                return this.Command;
            }
        }

        /// <summary>
        ///     摘要获取当前显示的UC中的Command_Context值。<br />
        ///     Abstracts the Command_Context value in the UC currently displayed.
        /// </summary>
        public string Command_Context
        {
            get
            {
                // Follows the same cases as Command, except that the RTO context is read from
                // rtoUC rather than being a literal. "Local Upgrade" and unlisted values return an
                // empty string.
                string command = string.Empty;
                switch (navigation)
                {
                    case "RTO":
                        command = rtoUC.Command_Context;
                        break;
                    case "PASSTHRU":
                        command = pass_throughUC.Command_Context;
                        break;
                    case "PASSDATA":
                        command = pass_dataUC.Command_Context;
                        break;
                    case "PASSCANF":
                        command = pass_canfUC.Command_Context;
                        break;
                    case "UPD":
                        command = updUC.Command_Context;
                        break;
                    case "UPC":
                        command = upcUC.Command_Context;
                        break;
                    case "GTC":
                        command = gtcUC.Command_Context;
                        break;
                }
                return command;
            }
        }

        #endregion

        /// <summary>
        /// Screen-size profile fixed at construction, defaulting to CurrentSize1050. Every height,
        /// width and font choice in this class switches on it, and a value with no case leaves size
        /// and font unchanged.
        /// </summary>
        EnmCurrentSize defaultCurrentSizeType;
        /// <summary>
        ///     C1实时操作参考性构造函数重载。<br />
        ///     C1 real-time operation reference constructor overload.
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="_uart_connection"></param>
        /// <param name="isFromGTC"></param>
        /// <param name="isFromUpgrade"></param>
        /// <param name="currentSizeType"></param>
        public RealtimeOperation(
            Form owner, Communication.UartConnection _uart_connection, bool isFromGTC = false, bool isFromUpgrade = false, EnmCurrentSize currentSizeType = EnmCurrentSize.CurrentSize1050)
        {
            // Order matters here. The designer panels must exist before the menu and controls are
            // added, and the static navigation dictionary must be trimmed before Navigation()
            // reads it. Each control must also be wired before it is first shown.
            InitializeComponent();
            // Applies the shared border style before any size or content is set.
            PublicHelpers.SET_FORM_BORDER(this);

            #region [CurrentSize]
            this.defaultCurrentSizeType = currentSizeType;
            #endregion

            #region [实例事件]
            // Closes any overlay opened by Add_OpaqueLayer once the form has closed.
            this.FormClosed += new FormClosedEventHandler((object sender, FormClosedEventArgs e) =>
            {
                this.Remove_OpaqueLayer();
            });
            #endregion

            #region [Adb - 判断是否加载AdbUpgrade]
            // Because && binds tighter than ||, this reads as: a probe is present with type
            // "8101", or else the probe is missing or has a blank type and the device has type
            // "8101". For example, a probe of type "8101" alone sets the flag, while a probe of
            // type "8102" blocks it even if the device is "8101".
            if ((StaticParams.probe_obj != null && StaticParams.probe_obj.Device_Type == "8101")
                || (StaticParams.probe_obj == null || string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type))
                    && UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "8101")
            {
                this.isAdbUpgrade = true;
            }
            else
            {
                // dic_navigation_parent is static, so removals and additions here persist for
                // every later instance in the process. The initial dictionary has no "Adb Upgrade"
                // key, so this removal acts only when that key is present.
                try
                {
                    if (dic_navigation_parent != null)
                    {
                        if (dic_navigation_parent.Where(w => w.Key == RealtimeOperation.adbstr).Count() > 0)
                        {
                            dic_navigation_parent.Remove(RealtimeOperation.adbstr);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            #endregion

            #region [PASSTHRU - 判断是否加载透传命令]
            // pass_thru ends true only when four things hold: the device exists, its pass-through
            // index map exists, the map contains the key "PASSTHRU", and that entry has at least
            // one item. With no device it stays false.
            var pass_thru = false;
            try
            {
                // An exception in these lookups, such as one from a null Protocol_Obj, jumps to
                // the empty catch before the menu update. The flag is then left false and the menu
                // entry as it was.
                if (UCStaticParams.device_obj != null && UCStaticParams.device_obj.Protocol_Obj.Dic_Passthrough_IdxDetails != null)
                {
                    if (!UCStaticParams.device_obj.Protocol_Obj.Dic_Passthrough_IdxDetails.Keys.Contains(RealtimeOperation.pass_through))
                    {
                        pass_thru = false;
                    }
                    else if (UCStaticParams.device_obj.Protocol_Obj.Dic_Passthrough_IdxDetails[RealtimeOperation.pass_through].Count == 0)
                    {
                        pass_thru = false;
                    }
                    else
                    {
                        pass_thru = true;
                    }
                }
                // Keeps the shared menu in step with the flag. The entry is dropped when
                // unsupported and re-added when supported but removed by an earlier instance.
                if (pass_thru == false && dic_navigation_parent != null)
                {
                    if (dic_navigation_parent.Where(w => w.Key == RealtimeOperation.pass_through).Count() > 0)
                    {
                        dic_navigation_parent.Remove(RealtimeOperation.pass_through);
                    }
                }
                else if (pass_thru && dic_navigation_parent != null && !dic_navigation_parent.ContainsKey(RealtimeOperation.pass_through))
                {
                    dic_navigation_parent.Add(RealtimeOperation.pass_through, new List<string>() { "" });
                }
            }
            catch (Exception)
            {
            }
            #endregion

            #region [PASSDATA - 判断是否加载透传数据]
            // The local flag shares its name with the static field pass_data, so the field is
            // written as RealtimeOperation.pass_data throughout this block. The checks mirror the
            // PASSTHRU block but use the data index map.
            var pass_data = false;
            try
            {
                if (UCStaticParams.device_obj != null && UCStaticParams.device_obj.Protocol_Obj.Dic_Passdata_IdxDetails != null)
                {
                    if (!UCStaticParams.device_obj.Protocol_Obj.Dic_Passdata_IdxDetails.Keys.Contains(RealtimeOperation.pass_data))
                    {
                        pass_data = false;
                    }
                    else if (UCStaticParams.device_obj.Protocol_Obj.Dic_Passdata_IdxDetails[RealtimeOperation.pass_data].Count == 0)
                    {
                        pass_data = false;
                    }
                    else
                    {
                        pass_data = true;
                    }
                }
                if (pass_data == false && dic_navigation_parent != null)
                {
                    if (dic_navigation_parent.Where(w => w.Key == RealtimeOperation.pass_data).Count() > 0)
                    {
                        dic_navigation_parent.Remove(RealtimeOperation.pass_data);
                    }
                }
                else if (pass_data && dic_navigation_parent != null && !dic_navigation_parent.ContainsKey(RealtimeOperation.pass_data))
                {
                    dic_navigation_parent.Add(RealtimeOperation.pass_data, new List<string>() { "" });
                }
            }
            catch (Exception)
            {
            }
            #endregion

            #region [PASSCANF - 判断是否加载透传帧报文]
            // Same pattern for frames, using the frame index map and the key "PASSCANF"; the local
            // again hides the static field of the same name.
            var pass_canf = false;
            try
            {
                if (UCStaticParams.device_obj != null && UCStaticParams.device_obj.Protocol_Obj.Dic_Passcanf_IdxDetails != null)
                {
                    if (!UCStaticParams.device_obj.Protocol_Obj.Dic_Passcanf_IdxDetails.Keys.Contains(RealtimeOperation.pass_canf))
                    {
                        pass_canf = false;
                    }
                    else if (UCStaticParams.device_obj.Protocol_Obj.Dic_Passcanf_IdxDetails[RealtimeOperation.pass_canf].Count == 0)
                    {
                        pass_canf = false;
                    }
                    else
                    {
                        pass_canf = true;
                    }
                }
                if (pass_canf == false && dic_navigation_parent != null)
                {
                    if (dic_navigation_parent.Where(w => w.Key == RealtimeOperation.pass_canf).Count() > 0)
                    {
                        dic_navigation_parent.Remove(RealtimeOperation.pass_canf);
                    }
                }
                else if (pass_canf && dic_navigation_parent != null && !dic_navigation_parent.ContainsKey(RealtimeOperation.pass_canf))
                {
                    dic_navigation_parent.Add(RealtimeOperation.pass_canf, new List<string>() { "" });
                }
            }
            catch (Exception)
            {
            }
            #endregion

            #region [控件 - 本地升级]
            // The upgrade control docks to the top and is always created, whatever the device
            // reports.
            this.upgradeUC = new Upgrade(_uart_connection);
            this.upgradeUC.CustomEvent += new Upgrade.CustomEventHandle(this.OperationCustomEvent);
            this.upgradeUC.Dock = DockStyle.Top;
            #endregion

            #region [控件 - RTO]
            // RTO fills the content area and is always wired, since its menu entry is never
            // removed.
            this.rtoUC.Dock = DockStyle.Fill;
            rtoUC.CommandSendEvent += new RTO.CommandSendEventHandle(this.RealtimeOperation_CommandSendEvent);
            #endregion

            #region [控件 - 透传命令]
            // When the flag is false this control is not docked, wired or given the device
            // reference.
            if (pass_thru)
            {
                this.pass_throughUC.Dock = DockStyle.Fill;
                this.pass_throughUC.CommandSendEvent += new UC.CommandSendEventHandle(this.RealtimeOperation_CommandSendEvent);
                // Receives the same static device object whose index map enabled this control.
                this.pass_throughUC.Update_UI_Reference(UCStaticParams.device_obj);

                // A control whose command is on PublicHelpers' exclusion list has reading turned
                // off. The same check follows for every control configured below.
                if (new PublicHelpers().IsExcludeReadCommand(this.pass_throughUC.Command))
                {
                    pass_throughUC.Command_ReadEnable = false;
                }
            }
            #endregion

            #region [控件 - 透传数据]
            if (pass_data)
            {
                this.pass_dataUC.Dock = DockStyle.Fill;
                this.pass_dataUC.CommandSendEvent += new UC.CommandSendEventHandle(this.RealtimeOperation_CommandSendEvent);
                this.pass_dataUC.Update_UI_Reference(UCStaticParams.device_obj);

                if (new PublicHelpers().IsExcludeReadCommand(this.pass_dataUC.Command))
                {
                    pass_dataUC.Command_ReadEnable = false;
                }
            }
            #endregion

            #region [控件 - 透传帧报文]
            if (pass_canf)
            {
                this.pass_canfUC.Dock = DockStyle.Fill;
                this.pass_canfUC.CommandSendEvent += new UC.CommandSendEventHandle(this.RealtimeOperation_CommandSendEvent);
                this.pass_canfUC.Update_UI_Reference(UCStaticParams.device_obj);

                if (new PublicHelpers().IsExcludeReadCommand(this.pass_canfUC.Command))
                {
                    pass_canfUC.Command_ReadEnable = false;
                }
            }
            #endregion

            #region [控件 - 设备删除二进制数据 - UPD]
            // UPD, UPC and GTC dock to the top rather than filling the content area. They are
            // wired regardless of device capabilities.
            this.updUC.Dock = DockStyle.Top;
            updUC.CommandSendEvent += new UC.CommandSendEventHandle(this.RealtimeOperation_CommandSendEvent);

            if (new PublicHelpers().IsExcludeReadCommand(this.updUC.Command))
            {
                updUC.Command_ReadEnable = false;
            }
            #endregion

            #region [控件 - 设备删除二进制数据 - UPC]
            this.upcUC.Dock = DockStyle.Top;
            upcUC.CommandSendEvent += new UC.CommandSendEventHandle(this.RealtimeOperation_CommandSendEvent);

            if (new PublicHelpers().IsExcludeReadCommand(this.upcUC.Command))
            {
                upcUC.Command_ReadEnable = false;
            }
            #endregion

            #region [控件 - GTC]
            this.gtcUC.Dock = DockStyle.Top;
            gtcUC.CommandSendEvent += new UC.CommandSendEventHandle(this.RealtimeOperation_CommandSendEvent);

            if (new PublicHelpers().IsExcludeReadCommand(this.gtcUC.Command))
            {
                gtcUC.Command_ReadEnable = false;
            }
            #endregion

            #region [构建导航菜单]
            // Built after the dictionary has been trimmed, so only the entries kept above appear.
            // It runs even when PAN_LEFT is hidden below.
            this.Navigation();
            #endregion

            #region [加载控件]
            // isFromGTC takes precedence over isFromUpgrade; with neither flag set, the RTO
            // control is shown first.
            if (isFromGTC)
            {
                // Hiding the menu leaves GTC as the only reachable control on this form.
                this.PAN_LEFT.Visible = false;
                switch (this.defaultCurrentSizeType)
                {
                    case EnmCurrentSize.CurrentSize1050:
                        this.Height = 500;
                        this.Width = 1150;
                        break;
                    case EnmCurrentSize.CurrentSize1440:
                        this.Height = 650;
                        this.Width = 1150;
                        break;
                    case EnmCurrentSize.CurrentSize1920:
                        this.Height = 500;
                        this.Width = 1150;
                        break;
                    default:
                        break;
                }

                // navigation must be "GTC" so that Command and Command_Context read from gtcUC.
                this.navigation = "GTC";
                this.Text = "GTC";

                // Hides the GTC control's direct child named "PANEL_TOP" and stops at the first
                // match; nested controls are not searched.
                foreach (Control item in gtcUC.Controls)
                {
                    if (item.Name == "PANEL_TOP")
                    {
                        item.Visible = false;
                        break;
                    }
                }

                gtcUC.ResetExcessCommandContext();
                this.PAN_CONTENT.Controls.Add(gtcUC);
            }
            else if (isFromUpgrade)
            {
                this.PAN_LEFT.Visible = false;
                switch (this.defaultCurrentSizeType)
                {
                    case EnmCurrentSize.CurrentSize1050:
                        // The ADB case is 200 pixels taller in each profile, for example 600
                        // against 400 under CurrentSize1050.
                        if (this.isAdbUpgrade)
                        {
                            this.Height = 600;
                        }
                        else
                        {
                            this.Height = 400;
                        }
                        this.Width = 960;
                        break;
                    case EnmCurrentSize.CurrentSize1440:
                        if (this.isAdbUpgrade)
                        {
                            this.Height = 650;
                        }
                        else
                        {
                            this.Height = 450;
                        }
                        this.Width = 960;
                        break;
                    case EnmCurrentSize.CurrentSize1920:
                        if (this.isAdbUpgrade)
                        {
                            this.Height = 680;
                        }
                        else
                        {
                            this.Height = 480;
                        }
                        this.Width = 960;
                        break;
                    default:
                        break;
                }


                // This value makes CurrentUC return upgradeUC. Command and Command_Context have no
                // "Local Upgrade" case, so they return empty strings.
                this.navigation = "Local Upgrade";
                this.Text = "Upgrade";

                this.PAN_CONTENT.Controls.Add(upgradeUC);
            }
            else
            {
                // The default path keeps the menu visible and the designer title, with a size that
                // depends on the profile, for example 1150 by 680 under CurrentSize1920.
                switch (this.defaultCurrentSizeType)
                {
                    case EnmCurrentSize.CurrentSize1050:
                        this.Height = 520;
                        this.Width = 1150;
                        break;
                    case EnmCurrentSize.CurrentSize1440:
                        this.Height = 650;
                        this.Width = 1150;
                        break;
                    case EnmCurrentSize.CurrentSize1920:
                        this.Height = 680;
                        this.Width = 1150;
                        break;
                    default:
                        break;
                }


                // navigation agrees with the control added next, so Command returns "RTO".
                this.navigation = "RTO";
                this.PAN_CONTENT.Controls.Add(rtoUC);
            }
            #endregion

            #region [设置 - 控件字体和大小、下位机型号(8101等)]
            // Applies the profile font to the whole form after the first control has been added.
            setControls(this);
            #endregion
        }

        /// <summary>
        ///     摘要设置窗体最大化按钮显示、隐藏。<br />
        ///     Abstract setting form maximize button shows and hides.
        /// </summary>
        public void SetMaximizeBox(bool maximizeBox = false)
        {
            this.MaximizeBox = maximizeBox;
        }

        /// <summary>
        ///     摘要设置窗体最小化按钮显示、隐藏。<br />
        ///     Abstract setting form minimize button display, hide.
        /// </summary>
        public void SetMinimizeBox(bool minimizeBox = false)
        {
            this.MinimizeBox = minimizeBox;
        }

        /// <summary>
        /// Whitelist of child titles: Navigation builds a child only for a dictionary value found
        /// here. So "Device Management" yields UPD and UPC, and blank placeholder values yield
        /// none.
        /// </summary>
        List<string> navlist = new List<string>() { "UPD", "UPC" };
        /// <summary>
        ///     摘要构建导航菜单。<br />
        ///     Abstract build navigation menu.
        /// </summary>
        public void Navigation()
        {
            #region [可变导航栏]
            // Called from the constructor. Nothing here clears PAN_LEFT, so a further call adds
            // another menu beside the first.
            var menuUC = new MENU();
            menuUC.MenuStyle = MenuStyle.Top;
            menuUC.IsShowFirstItem = true;
            menuUC.Dock = DockStyle.Fill;
            menuUC.IsPanMenuDock = true;
            menuUC.PanMenuDock = DockStyle.Fill;

            List<MenuItemModel> dataSource = new List<MenuItemModel>();
            // Each dictionary key becomes a top-level item whose text is the key itself and whose
            // image UCStaticParams looks up by that key.
            foreach (var parent in dic_navigation_parent)
            {
                // Parent keys are "p" plus a new GUID and child keys are "c" plus a new GUID, so
                // keys are unique within a build but differ between builds.
                MenuItemModel parent_folders1 = new MenuItemModel() { Key = "p" + Guid.NewGuid().ToString(), Text = parent.Key, DataSource = null, Image = UCStaticParams.GetNavigationParentImage(parent.Key) };
                parent_folders1.Childrens = new List<MenuItemModel>();

                foreach (var itemkey in parent.Value)
                {
                    // Blank strings are the placeholders for entries without children, so those
                    // parents end up with an empty Childrens list.
                    if (!string.IsNullOrWhiteSpace(itemkey))
                    {
                        foreach (var key in navlist.Where(w => w == itemkey))
                        {
                            // A child hides its second background only when its parent has no
                            // image.
                            MenuItemModel child_folders1 = new MenuItemModel() { Key = "c" + Guid.NewGuid().ToString(), Text = key, DataSource = null, IsHideBG2 = parent_folders1.Image == null ? true : false };
                            parent_folders1.Childrens.Add(child_folders1);
                        }
                    }
                }

                dataSource.Add(parent_folders1);
            }

            menuUC.DataSource = dataSource;
            // Parent and child clicks both arrive at SelectedItem_Click, which tells them apart by
            // the sender's type.
            menuUC.SelectedItem += new EventHandler(this.SelectedItem_Click);
            this.PAN_LEFT.Controls.Add(menuUC);
            #endregion

            #region [设置 - 控件字体和大小、下位机型号(8101等)]
            // setControls also formats PAN_LEFT itself, so this call applies the same font to the
            // new menu twice.
            setControls(this.PAN_LEFT);
            #endregion
        }

        /// <summary>
        /// Starts as a placeholder so that the first child selection can uncheck it without a null
        /// check.
        /// </summary>
        MENU_CHILDREN_ITEM lastMENU_CHILDREN_ITEM = new MENU_CHILDREN_ITEM();
        /// <summary>
        /// The sender is either a parent or a child menu item. Each branch casts with as, so only
        /// the branch of the matching type acts, and each branch swallows its own exceptions.
        /// </summary>
        private void SelectedItem_Click(object sender, EventArgs e)
        {
            #region [Parent - MENU_PARENT_ITEM]
            try
            {
                MENU_PARENT_ITEM item = sender as MENU_PARENT_ITEM;

                if (item != null)
                {
                    // Replacing the remembered child with a fresh placeholder means the next child
                    // selection unchecks that placeholder rather than the child chosen before this
                    // parent.
                    this.lastMENU_CHILDREN_ITEM = new MENU_CHILDREN_ITEM();
                    // navigation changes before the switch, so a title with no case here updates
                    // navigation but leaves the current control in place.
                    this.navigation = item.GetLabTitle();
                    switch (this.navigation)
                    {
                        case "Local Upgrade":
                            // Each case clears the content area first, so only one control is
                            // hosted at a time.
                            this.PAN_CONTENT.Controls.Clear();
                            switch (this.defaultCurrentSizeType)
                            {
                                case EnmCurrentSize.CurrentSize1050:
                                    this.Height = 500;
                                    this.Width = 1150;
                                    break;
                                case EnmCurrentSize.CurrentSize1440:
                                    this.Height = 530;
                                    this.Width = 1150;
                                    break;
                                case EnmCurrentSize.CurrentSize1920:
                                    this.Height = 550;
                                    this.Width = 1150;
                                    break;
                                default:
                                    break;
                            }
                            
                            this.PAN_CONTENT.Controls.Add(upgradeUC);
                            break;
                        case "Adb Upgrade":
                            this.PAN_CONTENT.Controls.Clear();
                            switch (this.defaultCurrentSizeType)
                            {
                                case EnmCurrentSize.CurrentSize1050:
                                    this.Height = 500;
                                    this.Width = 1150;
                                    break;
                                case EnmCurrentSize.CurrentSize1440:
                                    this.Height = 530;
                                    this.Width = 1150;
                                    break;
                                case EnmCurrentSize.CurrentSize1920:
                                    this.Height = 550;
                                    this.Width = 1150;
                                    break;
                                default:
                                    break;
                            }

                            this.PAN_CONTENT.Controls.Add(adb_Upgrade);
                            break;
                        case "RTO":
                            this.PAN_CONTENT.Controls.Clear();
                            switch (this.defaultCurrentSizeType)
                            {
                                case EnmCurrentSize.CurrentSize1050:
                                    this.Height = 520;
                                    this.Width = 1150;
                                    break;
                                case EnmCurrentSize.CurrentSize1440:
                                    this.Height = 600;
                                    this.Width = 1150;
                                    break;
                                case EnmCurrentSize.CurrentSize1920:
                                    this.Height = 650;
                                    this.Width = 1150;
                                    break;
                                default:
                                    break;
                            }

                            this.PAN_CONTENT.Controls.Add(rtoUC);
                            break;
                        // PASSTHRU is the only parent item whose height is 600 under
                        // CurrentSize1050; the others use 500 or 520.
                        case "PASSTHRU":
                            this.PAN_CONTENT.Controls.Clear();
                            switch (this.defaultCurrentSizeType)
                            {
                                case EnmCurrentSize.CurrentSize1050:
                                    this.Height = 600;
                                    this.Width = 1150;
                                    break;
                                case EnmCurrentSize.CurrentSize1440:
                                    this.Height = 600;
                                    this.Width = 1150;
                                    break;
                                case EnmCurrentSize.CurrentSize1920:
                                    this.Height = 650;
                                    this.Width = 1150;
                                    break;
                                default:
                                    break;
                            }

                            this.PAN_CONTENT.Controls.Add(pass_throughUC);
                            break;
                        case "PASSDATA":
                            this.PAN_CONTENT.Controls.Clear();
                            switch (this.defaultCurrentSizeType)
                            {
                                case EnmCurrentSize.CurrentSize1050:
                                    this.Height = 520;
                                    this.Width = 1150;
                                    break;
                                case EnmCurrentSize.CurrentSize1440:
                                    this.Height = 600;
                                    this.Width = 1150;
                                    break;
                                case EnmCurrentSize.CurrentSize1920:
                                    this.Height = 650;
                                    this.Width = 1150;
                                    break;
                                default:
                                    break;
                            }
                            this.PAN_CONTENT.Controls.Add(pass_dataUC);
                            break;
                        case "PASSCANF":
                            this.PAN_CONTENT.Controls.Clear();
                            switch (this.defaultCurrentSizeType)
                            {
                                case EnmCurrentSize.CurrentSize1050:
                                    this.Height = 520;
                                    this.Width = 1150;
                                    break;
                                case EnmCurrentSize.CurrentSize1440:
                                    this.Height = 600;
                                    this.Width = 1150;
                                    break;
                                case EnmCurrentSize.CurrentSize1920:
                                    this.Height = 650;
                                    this.Width = 1150;
                                    break;
                                default:
                                    break;
                            }
                            this.PAN_CONTENT.Controls.Add(pass_canfUC);
                            break;
                    }
                }
            }
            catch (Exception)
            {
            }
            #endregion

            #region [Children - MENU_CHILDREN_ITEM]
            try
            {
                MENU_CHILDREN_ITEM item = sender as MENU_CHILDREN_ITEM;

                if (item != null)
                {
                    // The new child is checked before the previous one is unchecked, and it is
                    // then remembered for the next switch.
                    item.SetSelectedItemOperation();
                    this.lastMENU_CHILDREN_ITEM.SetUncheckSelectItemOperation();
                    this.lastMENU_CHILDREN_ITEM = item;

                    // Height 370 stays only when no case below sets a height. If the title matches
                    // nothing, the content area is also left empty.
                    this.PAN_CONTENT.Controls.Clear();
                    this.Height = 370;
                    this.navigation = item.GetLabTitle();
                    switch (this.navigation)
                    {
                        // UPD is the widest control, 1250 pixels in every profile against 1150
                        // elsewhere.
                        case "UPD":
                            switch (this.defaultCurrentSizeType)
                            {
                                case EnmCurrentSize.CurrentSize1050:
                                    this.Height = 480;
                                    this.Width = 1250;
                                    break;
                                case EnmCurrentSize.CurrentSize1440:
                                    this.Height = 480;
                                    this.Width = 1250;
                                    break;
                                case EnmCurrentSize.CurrentSize1920:
                                    this.Height = 480;
                                    this.Width = 1250;
                                    break;
                                default:
                                    break;
                            }
                            this.PAN_CONTENT.Controls.Add(updUC);
                            break;
                        case "UPC":
                            switch (this.defaultCurrentSizeType)
                            {
                                case EnmCurrentSize.CurrentSize1050:
                                    this.Height = 390;
                                    this.Width = 1150;
                                    break;
                                case EnmCurrentSize.CurrentSize1440:
                                    this.Height = 400;
                                    this.Width = 1150;
                                    break;
                                case EnmCurrentSize.CurrentSize1920:
                                    this.Height = 430;
                                    this.Width = 1150;
                                    break;
                                default:
                                    break;
                            }
                            this.PAN_CONTENT.Controls.Add(upcUC);
                            break;
                        case "GTC":
                            switch (this.defaultCurrentSizeType)
                            {
                                case EnmCurrentSize.CurrentSize1050:
                                    this.Height = 480;
                                    this.Width = 1150;
                                    break;
                                case EnmCurrentSize.CurrentSize1440:
                                    this.Height = 480;
                                    this.Width = 1150;
                                    break;
                                case EnmCurrentSize.CurrentSize1920:
                                    this.Height = 480;
                                    this.Width = 1150;
                                    break;
                                default:
                                    break;
                            }
                            this.PAN_CONTENT.Controls.Add(gtcUC);
                            break;
                    }
                }
            }
            catch (Exception)
            {
            }
            #endregion

            #region [设置 - 字体和控件大小]
            // Runs after both branches, even when neither matched the sender.
            setControls(this.PAN_CONTENT);
            #endregion
        }

        /// <summary>
        ///     摘要切换字体大小和控件大小。<br />
        ///     Abstract Switch font size and control size.
        /// </summary>
        /// <param name="control"></param>
        public void setControls(Control control)
        {
            // The 1050 and 1440 profiles use 15f and the 1920 profile uses 16f, while any other
            // profile leaves fonts unchanged. PAN_LEFT is formatted on every call, in addition to
            // the given control.
            switch (this.defaultCurrentSizeType)
            {
                case EnmCurrentSize.CurrentSize1050:
                    StaticPublicHelpers.SetControlsFont(control, EnmFamilyName.AlibabaSans, 15f, 15f);
                    StaticPublicHelpers.SetControlsFont(this.PAN_LEFT, EnmFamilyName.AlibabaSans, 15f, 15f);
                    break;
                case EnmCurrentSize.CurrentSize1440:
                    StaticPublicHelpers.SetControlsFont(control, EnmFamilyName.AlibabaSans, 15f, 15f);
                    StaticPublicHelpers.SetControlsFont(this.PAN_LEFT, EnmFamilyName.AlibabaSans, 15f, 15f);
                    break;
                case EnmCurrentSize.CurrentSize1920:
                    StaticPublicHelpers.SetControlsFont(control, EnmFamilyName.AlibabaSans, 16f, 16f);
                    StaticPublicHelpers.SetControlsFont(this.PAN_LEFT, EnmFamilyName.AlibabaSans, 16f, 16f);
                    break;
            }
        }

        #region [事件转发]
        /// <summary>
        /// Re-raises with this form as sender instead of the control, so subscribers read Command,
        /// Command_Context or CurrentUC from the form. Every wired control shares this handler, and
        /// the null check skips raising when nobody has subscribed.
        /// </summary>
        private void RealtimeOperation_CommandSendEvent(Object sender)
        {
            if (this.CommandSendEvent != null)
            {
                this.CommandSendEvent(this);    // 外侧使用者调用的地方通过此方法向上抛出事件
            }
        }
      
        /// <summary>
        /// Same forwarding pattern for CommandReadEvent, again passing the form as sender.
        /// </summary>
        private void RealtimeOperation_CommandReadEvent(Object sender)
        {
            if (this.CommandReadEvent != null)
            {
                this.CommandReadEvent(this);    // 外侧使用者调用的地方通过此方法向上抛出事件
            }
        }

        /// <summary>
        /// Forwards the upgrade control's CustomEvent, passing the form rather than the control.
        /// </summary>
        private void OperationCustomEvent(Object sender)
        {
            if (this.CustomEvent != null)
            {
                this.CustomEvent(this);    // 外侧使用者调用的地方通过此方法向上抛出事件
            }
        }

        /// <summary>
        /// Same forwarding pattern for CustomUpgradeEvent.
        /// </summary>
        private void RealtimeOperation_CustomUpgradeEvent(Object sender)
        {
            if (this.CustomUpgradeEvent != null)
            {
                this.CustomUpgradeEvent(this); //外侧使用者调用的地方通过此方法向上抛出事件
            }
        }

        /// <summary>
        ///     摘要关闭Aboot模式。<br />
        ///     Abstract Aboot mode is closed.
        /// </summary>
        public void aboot_close()
        {
            // Delegates to the upgrade control and does nothing when it is null.
            if (upgradeUC != null)
            {
                upgradeUC.aboot_close();
            }
        }
        #endregion

        #region [弹出模糊背景引用 - 助手方法]
        /// <summary>
        /// Each call replaces ol, so Remove_OpaqueLayer closes only the most recent overlay.
        /// </summary>
        private void Add_OpaqueLayer(Form control)
        {
            this.ol = new OpaqueLayer(control);
            this.ol.Show();
        }

        /// <summary>
        /// ol is not cleared after closing, so a second call invokes Close on the same overlay
        /// again.
        /// </summary>
        private void Remove_OpaqueLayer()
        {
            if (this.ol != null)
            {
                this.ol.Close();
            }
        }
        #endregion
    }
}
