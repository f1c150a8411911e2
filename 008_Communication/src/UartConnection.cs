/*
 * Talks to a device over a single SerialPort, with a Bluetooth path for firmware and file
 * transfer. It opens ports, finds a working baud rate by sending a probe query, and runs queued
 * AT-style commands through a step state machine on a worker thread. It also pushes firmware
 * images or files through timer-driven resend loops. Every operation shares the field sp; each
 * long operation removes sp_DataReceived, attaches its own receive handler and puts
 * sp_DataReceived back when it finishes. The port must be open with sp_DataReceived attached
 * (Connect or ResetDataReceived does this) before Command, because fun_command only sees replies
 * that sp_DataReceived appends to command_log.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Communication.Bluetooth;
using UpgradeProcess;

namespace Communication
{
    /// <summary>
    /// 提供串口的打开、关闭、发送、读取操作
    /// </summary>
    public class UartConnection
    {
        /// <summary>
        /// Serial number appended to every Execute-step command; it is incremented once per send
        /// and never reset in this class, and is formatted as at least four upper-case hex digits,
        /// so 26 becomes "001A" and 65536 becomes "10000".
        /// </summary>
        private int count_number;

        /// <summary>
        /// The port object is replaced with a new SerialPort on every sp_open(portname, baudrate),
        /// so DataReceived handlers attached to an earlier instance stay on that instance and must
        /// be attached again to the new one.
        /// </summary>
        public SerialPort sp;

        /// <summary>
        /// Holds the BaseStream of the last successful open; sp_open disposes it before opening
        /// again, and GetStream returns it when sp is not open.
        /// </summary>
        public Stream portBaseStream;

        /// <summary>
        /// The timeout timer handler is wired once here and reused by every Command run; the
        /// Bluetooth helper exists only when both the Windows-version check and the Bluetooth flag
        /// allow it, and the Bluetooth wrapper methods further down dereference it.
        /// </summary>
        public UartConnection()
        {
            command_timeout_timer.Elapsed += new ElapsedEventHandler(command_timeout_timer_Elapsed);
            sp = new SerialPort();
            if (!StaticReference.IsWindowsLowerThan8 && StaticReference.Enable_Bluetooth)
            {
                bluetoothHelper = new BluetoothHelper();
                // Removing before adding keeps exactly one subscription per handler; on a freshly
                // created helper the removal does nothing.
                bluetoothHelper.CustomBluetoothEvent -= new BluetoothHelper.CustomBluetoothEventHandle(Bluetooth_CustomBluetoothEventHandle);
                bluetoothHelper.CustomBluetoothEvent += new BluetoothHelper.CustomBluetoothEventHandle(Bluetooth_CustomBluetoothEventHandle);

                bluetoothHelper.After_Bluetooth_Received_Event -= new BluetoothHelper.AfterBluetoothReceivedEventHandle(Bluetooth_After_Bluetooth_Received_Event);
                bluetoothHelper.After_Bluetooth_Received_Event += new BluetoothHelper.AfterBluetoothReceivedEventHandle(Bluetooth_After_Bluetooth_Received_Event);
            }
        }

        /// <summary>
        /// 设置是否执行完整的指令流程
        /// </summary>
        /// <param name="_isfullstep"></param>
        public void Set_Procedure(bool _isfullstep)
        {
            // When true, fun_command goes from WakeUp through the version-reading steps before
            // Execute; when false it jumps from WakeUp straight to Execute.
            is_full_step = _isfullstep;
        }

        #region 串口本体

        #region 变量申明

        /// <summary>
        /// SDK版本
        /// </summary>
        public string ConnLib_Version = Assembly.GetExecutingAssembly().GetName().Version.ToString();

        private bool is_full_step;

        /// <summary>
        /// Timer ticks since the last successful send in fun_command; it is reset on each send and
        /// compared with the per-step retry count in command_timeout_timer_Elapsed.
        /// </summary>
        private int command_timer_counter = 0;
        private BluetoothHelper bluetoothHelper;
        /// <summary>
        /// Read by Bluetooth_After_Bluetooth_Received_Event to route incoming Bluetooth bytes to
        /// the upgrade parser (0) or the transfer parser (1); Upgrade and Transfer set it.
        /// </summary>
        private int ble_update_type; // 0：固件升级；1：文件传输
        /// <summary>
        /// Filled by Command and drained one Command object at a time by fun_command in the Execute
        /// step.
        /// </summary>
        private Queue<Command> queue_commands = new Queue<Command>();
        /// <summary>
        /// Drives resends and timeouts for fun_command; its Interval is set per step before each
        /// send.
        /// </summary>
        private System.Timers.Timer command_timeout_timer = new System.Timers.Timer();
        /// <summary>
        /// sp_DataReceived appends to command_log only while this is true, that is between Command
        /// and the end of fun_command.
        /// </summary>
        private bool is_commandlog_enable;
        /// <summary>
        /// Cleared before each send in fun_command, so reply matching only ever looks at traffic
        /// received after the current command went out.
        /// </summary>
        private string command_log = string.Empty;
        /// <summary>
        /// Set by the timer handler once a step has used up its retries or a resend failed; the
        /// wait loop in fun_command spins until this or a matching reply.
        /// </summary>
        private bool is_command_timeout;
        /// <summary>
        /// Stays set across several passes while its list_context entries are sent one by one;
        /// fun_command sets it back to null when the last entry is done so the next pass dequeues.
        /// </summary>
        private Command current_command;
        /// <summary>
        /// Gate for multi-record reads: it must be false before a +QRY reply is accepted, and is
        /// put back to true after each accepted reply.
        /// </summary>
        private bool isWait = true;

        /// <summary>
        /// Keeps a reference to the list given to Command; fun_command looks up command_is_multi in
        /// it.
        /// </summary>
        private List<Command> listCommand = new List<Command>();

        /// <summary>
        /// 用于管理指令流程
        /// </summary>
        private Command_Step command_step;

        /// <summary>
        /// 发送的指令
        /// </summary>
        private string send_string;

        /// <summary>
        /// 用于预设指令
        /// </summary>
        private int preset = 1;

        /// <summary>
        /// 用于识别是否跳过发送预设指令
        /// </summary>
        private bool isSkipPreset;

        /// <summary>
        /// 用于识别是否跳过发送 AT@SLEEP=1
        /// </summary>
        private bool isSkipSleep;

        /// <summary>
        /// 用于识别是否跳过第一次 Read CSUB 流程
        /// </summary>
        private bool isSkipCSUB = true;

        public string Communication_Code = "00";

        /// <summary>
        /// Shared between read_command_list, read_probe_list and sp_DataReceived, so a +PROBE reply
        /// that the event handler consumes still lands in the caller's ProbeArgs object.
        /// </summary>
        private ProbeArgs tempProbeArgs = new ProbeArgs();
        /// <summary>
        /// 用于记录发送 AT+ESLP=0 成功
        /// 0：未开始发送
        /// 1：开始发送指令 ESLP
        /// 2：探针参数读取完毕
        /// </summary>
        private int isReadProbe = 0;

        /// <summary>
        /// 接收到的数据
        /// </summary>
        private string recv_str = string.Empty;

        /// <summary>
        /// 用于保存读取的 AT+CVER 数据，停止搜索串口
        /// </summary>
        private string test_recv_str = string.Empty;

        /// <summary>
        /// 停止获取 AT+CVER 数据
        /// </summary>
        private bool stop_test_recv_str = false;

        #region 文件升级变量

        /// <summary>
        /// ack mid baud for upgradeing.
        /// </summary>
        private const byte ACK_MIDBAUD = 0x32;

        /// <summary>
        /// ACK for upgradeing.
        /// </summary>
        private const byte ACK = 0x33;

        /// <summary>
        /// ack high baud for upgradeing.
        /// </summary>
        private const byte ACK_HIBAUD = 0x34;

        /// <summary>
        /// 数据重传定时器
        /// </summary>
        private System.Timers.Timer upgrade_resend_timer;

        /// <summary>
        /// 固件数据
        /// </summary>
        private byte[] upgrade_file_buf;

        /// <summary>
        /// 发送给模块的数据
        /// </summary>
        private byte[] upgrade_send_data;

        /// <summary>
        /// 百分之一的文件数据
        /// </summary>
        private byte[] upgrade_send_data1;

        /// <summary>
        /// 接收到的数据
        /// </summary>
        private byte[] upgrade_receive_data = new byte[1024 * 100];

        /// <summary>
        /// 接收到的数据计数
        /// </summary>
        private int upgrade_receive_count;

        /// <summary>
        /// 固件升级状态
        /// </summary>
        private Upgrade_Status upgrade_status;

        /// <summary>
        /// 用于判断是否需要发送数据
        /// </summary>
        private bool upgrade_next_status;

        /// <summary>
        /// 返回固件升级状态
        /// </summary>
        private AfterUpgradeEventArgs upgrade_arge = new AfterUpgradeEventArgs();

        /// <summary>
        /// 1：ota加密文件；0：非ota加密文件
        /// </summary>
        private Boolean is_ota_file_header = false;

        /// <summary>
        /// 报头长度
        /// </summary>
        private int ota_file_header_len = 0;

        /// <summary>
        /// 推送数据计数
        /// </summary>
        private int upgrade_file_pointer;

        /// <summary>
        /// 固件升级信息
        /// </summary>
        private string upgrade_device_name;

        /// <summary>
        /// 固件升级信息
        /// </summary>
        private string upgrade_device_filename;

        /// <summary>
        /// 用于进度条
        /// </summary>
        private int upgrade_last_pgbvalue;

        /// <summary>
        /// 进度条间隔
        /// </summary>
        private int upgrade_pgb_interval;

        /// <summary>
        /// 每一次数据重发计数
        /// </summary>
        private int upgrade_timer_counter;

        /// <summary>
        /// 设置波特率
        /// </summary>
        private int upgrade_baud_select;

        /// <summary>
        /// Turned on by Upgrade for any file name containing '_', and turned off again when a file
        /// named enc_upgrade.txt exists in the application folder, which skips the version
        /// comparison.
        /// </summary>
        private Boolean isVerifyVersion = false;

        #endregion 文件升级变量

        #region 文件传输变量

        /// <summary>
        /// Ticks of transfer_resend_timer in the File_WakeUp state; the transfer fails when it
        /// reaches 20.
        /// </summary>
        private int transfer_timer_counter = 0;

        /// <summary>
        /// crc16校验
        /// </summary>
        private ushort transfer_file_crc;

        /// <summary>
        /// 文件大小
        /// </summary>
        private int transfer_file_length;

        /// <summary>
        /// 数据包大小
        /// </summary>
        private int transfer_packet_size;

        /// <summary>
        /// 数据包个数
        /// </summary>
        private int transfer_packet_num;

        /// <summary>
        /// 用于进度条
        /// </summary>
        private int transfer_pgb_interval;

        /// <summary>
        /// CRC16校验码表
        /// </summary>
        private ushort[] crc_table = new ushort[]{
                                        0x0000,0x1021,0x2042,0x3063,
                                        0x4084,0x50a5,0x60c6,0x70e7,
                                        0x8108,0x9129,0xa14a,0xb16b,
                                        0xc18c,0xd1ad,0xe1ce,0xf1ef};

        /// <summary>
        /// 文件数据
        /// </summary>
        private byte[] transfer_file_buf;

        /// <summary>
        /// 发送给模块的数据
        /// </summary>
        private byte[] transfer_send_data;

        /// <summary>
        /// 推送数据计数
        /// </summary>
        private int transfer_file_pointer;

        /// <summary>
        /// 用于判断是否需要发送数据
        /// </summary>
        private bool transfer_next_status;

        /// <summary>
        /// 数据重传定时器
        /// </summary>
        private System.Timers.Timer transfer_resend_timer;

        /// <summary>
        /// 文件传输状态
        /// </summary>
        private Trans_Status trans_state;

        /// <summary>
        /// 返回文件传输状态
        /// </summary>
        private AfterTransferEventArgs transfer_arge = new AfterTransferEventArgs();

        /// <summary>
        /// 用于进度条
        /// </summary>
        private int transfer_last_pgbvalue;

        /// <summary>
        /// 文件类型
        /// </summary>
        private string transfer_file_type = string.Empty;

        /// <summary>
        /// 文件名
        /// </summary>
        private string transfer_file_name = string.Empty;

        /// <summary>
        /// 报头长度
        /// </summary>
        private int transfer_ota_file_header_len;

        /// <summary>
        /// 接收的数据
        /// </summary>
        private string transfer_recv_data = string.Empty;

        #endregion 文件传输变量

        #region 更新APK

        /// <summary>
        /// Single instance reused for every APK_Upgrade; the timer and the worker thread both raise
        /// it through send_apk_upgrade_event.
        /// </summary>
        private AfterApkUpgradeEventArgs apk_upgrade_arge = new AfterApkUpgradeEventArgs();

        /// <summary>
        /// APK文件的路径
        /// </summary>
        private string apk_path = string.Empty;

        /// <summary>
        /// 复制到临时目录下的文件的路径
        /// </summary>
        private string copy_apk_path = string.Empty;

        /// <summary>
        /// Replaced with a new timer on each APK_Upgrade; it raises the progress event once per
        /// second until apk_fun or install_apk stops it.
        /// </summary>
        private System.Timers.Timer app_timer = new System.Timers.Timer();

        /// <summary>
        /// app升级计时器
        /// </summary>
        private int app_timer_counter = 0;

        #endregion 更新APK

        #endregion 变量申明

        #region 回调函数

        /// <summary>
        /// The list holds at most one entry, because fun_autoscan stops at the first port that
        /// answers; an empty list means no port answered.
        /// </summary>
        public delegate void AfterAutoScanEventHandle(object sender, List<ProbeArgs> e);
        /// <summary>
        /// 自动扫描完成后触发的事件
        /// </summary>
        public event AfterAutoScanEventHandle After_AutoScan_Event;

        /// <summary>
        /// Raised on the connecting thread (or the caller's thread for ConnectSynchronous) with
        /// Conn_Status holding the last result of the baud-rate loop.
        /// </summary>
        public delegate void AfterConnectEventHandle(object sender, ProbeArgs e);
        /// <summary>
        /// 连接完成后触发的事件
        /// </summary>
        public event AfterConnectEventHandle After_Connect_Event;

        /// <summary>
        /// Raised once when fun_command leaves its loop, whether at Finish or after a send failure;
        /// an exception inside fun_command is only logged and raises nothing.
        /// </summary>
        public delegate void AfterCommandEventHandle(object sender, AfterCommandEventArgs e);
        /// <summary>
        /// 指令完成后触发的事件
        /// </summary>
        public event AfterCommandEventHandle After_Command_Event;

        /// <summary>
        /// The handler's return value counts: returning false marks the current command as failed
        /// and adds its shown name to List_Failed_Items.
        /// </summary>
        public delegate Boolean AfterReadEventHandle(object sender, AfterReadEventArgs e);
        /// <summary>
        /// 读取指令完成后触发的事件
        /// </summary>
        public event AfterReadEventHandle After_Read_Event;

        /// <summary>
        /// Raised only when more than one command was queued, once per Execute pass, before the
        /// command line is built.
        /// </summary>
        public delegate void AfterExecCmdChangedEventHandle(object sender, AfterExecCmdChangedEventArgs e);
        /// <summary>
        /// 发送指令时，如果指令有变更回调显示到界面
        /// </summary>
        public event AfterExecCmdChangedEventHandle After_ExecCmdChanged_Event;

        /// <summary>
        /// Raised by the string and string-list writes when their isEvent argument is true;
        /// byte-array writes and Bluetooth writes do not raise it.
        /// </summary>
        public delegate void AfterWriteEventHandle(object sender, AfterWriteEventArgs e);
        /// <summary>
        /// 发送指令后触发的事件
        /// </summary>
        public event AfterWriteEventHandle After_Write_Event;

        /// <summary>
        /// Raised on the serial port's event thread for each complete chunk that sp_DataReceived
        /// assembles.
        /// </summary>
        public delegate void AfterReceivedEventHandle(object sender, AfterReceivedEventArgs e);
        /// <summary>
        /// 接收数据后触发的事件
        /// </summary>
        public event AfterReceivedEventHandle After_Received_Event;

        /// <summary>
        /// Shared by both upgrade paths: Upgrade raises it with upgrade_arge, and Upgrade_V2 raises
        /// it with upgrade_v2_arge.
        /// </summary>
        public delegate void AfterUpgradeEventHandle(object sender, AfterUpgradeEventArgs e);
        /// <summary>
        /// 固件升级后触发的事件
        /// </summary>
        public event AfterUpgradeEventHandle After_Upgrade_Event;

        /// <summary>
        /// Raised with the same AfterTransferEventArgs instance each time, so a handler sees the
        /// latest step, tip text and progress.
        /// </summary>
        public delegate void AfterTransferEventHandle(object sender, AfterTransferEventArgs e);
        /// <summary>
        /// 文件传输后触发的事件
        /// </summary>
        public event AfterTransferEventHandle After_Transfer_Event;

        /// <summary>
        /// Raised every second by app_timer while an APK install runs, and by apk_fun for the final
        /// result.
        /// </summary>
        public delegate void AfterApkUpgradeEventHandle(object sender, AfterApkUpgradeEventArgs e);
        /// <summary>
        /// APK升级后触发的事件
        /// </summary>
        public event AfterApkUpgradeEventHandle After_Apk_Upgrade_Event;

        /// <summary>
        /// 端口意外关闭后触发的事件
        /// </summary>
        public event EventHandler After_ConnInterrupted_Event;

        #endregion 回调函数
        #endregion 串口本体

        #region 串口体

        #region 探针匹配

        /// <summary>
        /// 探针自动匹配
        /// </summary>
        /// <param name="portnames">端口名数组</param>
        public void AutoScan(String[] portnames)
        {
            // Returns at once; the result comes later through After_AutoScan_Event on the
            // background thread, so a WinForms handler has to marshal to the UI thread itself.
            new Thread(fun_autoscan)
            {
                Name = "AutoScanThread",
                IsBackground = true,
                ApartmentState = ApartmentState.STA
            }.Start(portnames);
        }

        /// <summary>
        /// For each port name in order, tries every baud rate in StaticReference.list_baud with an
        /// empty password until a probe query succeeds, then reports the first working port.
        /// </summary>
        private void fun_autoscan(Object obj)
        {
            String[] portnames = (String[])obj;

            // Closes any port left open so the first sp_open below starts from a closed state.
            if (sp.IsOpen)
            {
                sp.Close();
            }
            List<ProbeArgs> lists = new List<ProbeArgs>();
            foreach (String port in portnames)
            {
                // A fresh result object per port, so a failure on one port does not carry over
                // into the next.
                ProbeArgs arge = new ProbeArgs();

                for (int i = 0; i < StaticReference.list_baud.Count; i++)// 循环当前端口的波特率
                {
                    // An open failure means the port cannot be used at any baud rate, so the
                    // remaining rates are skipped and the scan moves to the next port.
                    if (!sp_open(port, StaticReference.list_baud[i]))
                    {
                        arge.Conn_Status = Command_Status.Uart_Error;
                        break;
                    }
                    // Uses an empty password; the device still answers with its type fields, and
                    // Is_Correct_Password comes out of the first reply field.
                    arge.Conn_Status = read_command_list(string.Empty, ref arge);
                    // A port error is treated as fatal for this port; read_command_list has
                    // already closed the port when sp_send or sp_read failed.
                    if (arge.Conn_Status == Command_Status.Uart_Error || arge.Conn_Status == Command_Status.SerialPort_Error)
                    {
                        break;
                    }
                    else
                    {
                        if (arge.Conn_Status == Command_Status.Command_Ok)
                        {
                            arge.Conn_Portname = port;
                            arge.Conn_Baudrate = StaticReference.list_baud[i];
                            // The port is closed again even on success, with the interruption
                            // event raised; callers reconnect later with the reported name and
                            // baud rate.
                            sp_close(true, true);
                            break;
                        }
                        else
                        {
                            if (arge.Conn_Status == Command_Status.Command_Fail || arge.Conn_Status == Command_Status.Parameter_Error)
                            {
                                // Closing here lets the next pass open the same port again at the
                                // next baud rate in the list.
                                sp_close(true, true);
                            }
                        }
                    }
                }
                // The first port that answers ends the scan, so later port names are never tried.
                if (arge.Conn_Status == Command_Status.Command_Ok)
                {
                    lists.Add(arge);
                    break;
                }
            }
            // Raised even when no port answered, with an empty list.
            if (After_AutoScan_Event != null)
            {
                After_AutoScan_Event(this, lists);
            }
        }
        #endregion

        #region 探针连接
        /// <summary>
        /// 探针连接
        /// </summary>
        /// <param name="probe_obj"></param>
        public void Connect(ProbeArgs probe_obj)
        {
            // Returns at once; the outcome arrives through After_Connect_Event on the
            // UartConnectThread background thread.
            new Thread(fun_connect)
            {
                Name = "UartConnectThread",
                IsBackground = true,
                ApartmentState = ApartmentState.STA
            }.Start(probe_obj);
        }
        /// <summary>
        /// 探针连接(同步方式)
        /// </summary>
        /// <param name="probe_obj"></param>
        public void ConnectSynchronous(ProbeArgs probe_obj)
        {
            // Blocks the caller: each baud rate costs up to three probe attempts of about half a
            // second each, so with three baud rates and a silent device this takes roughly 4.5
            // seconds.
            fun_connect(probe_obj);
        }

        /// <summary>
        /// Walks the baud list until the device answers, leaving the port open on success for later
        /// commands. A failed read closes the port, so the next pass reopens it at the next baud
        /// rate.
        /// </summary>
        private void fun_connect(Object obj)
        {
            // Works on the caller's ProbeArgs object, so Conn_Status and Conn_Baudrate are written
            // into it directly.
            ProbeArgs arge = (ProbeArgs)obj;
            // Starting from a closed port makes the first pass open at the first baud rate in the
            // list.
            if (sp.IsOpen)
            {
                sp.Close();
            }
            for (int i = 0; i < StaticReference.list_baud.Count; i++)
            {
                // After a failed read the port is closed below, so this reopens it at the next
                // rate; after a success the loop has already ended.
                if (!sp.IsOpen)
                {
                    if (!sp_open(arge.Conn_Portname, StaticReference.list_baud[i]))
                    {
                        arge.Conn_Status = Command_Status.Uart_Error;
                        break;
                    }
                }
                // The password is sent in the probe query; a wrong password still parses and only
                // sets Is_Correct_Password to false.
                arge.Conn_Status = read_command_list(arge.Device_Password, ref arge);
                if (arge.Conn_Status == Command_Status.Uart_Error || arge.Conn_Status == Command_Status.SerialPort_Error)
                {
                    break;
                }
                else
                {
                    if (arge.Conn_Status == Command_Status.Command_Ok)
                    {
                        // The port stays open at this rate for the commands that follow.
                        arge.Conn_Baudrate = StaticReference.list_baud[i];
                        break;
                    }
                    else if (arge.Conn_Status == Command_Status.Command_Fail || arge.Conn_Status == Command_Status.Parameter_Error)
                    {
                        // isEvent is false so cycling through baud rates does not raise
                        // After_ConnInterrupted_Event.
                        sp_close(false, true);
                    }
                }
            }
            // Raised before the receive handler is attached, so data arriving while the handler
            // runs is not yet added to command_log.
            if (After_Connect_Event != null)
            {
                After_Connect_Event(this, arge);
            }
            // Attached to whatever SerialPort instance sp holds now, even when the connection
            // failed; repeated Connect calls on the same instance would add it again.
            sp.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);
        }

        /// <summary>
        /// 防止某些应用程序会主动跳过某些事件，所以提供此方法
        /// </summary>
        public void ResetDataReceived()
        {
            // Removing one subscription and adding one leaves the count unchanged when the handler
            // was already attached, and attaches it when it was missing.
            sp.DataReceived -= new SerialDataReceivedEventHandler(sp_DataReceived);
            sp.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);
        }
        #endregion

        #region 执行指令

        /// <summary>
        /// 执行指令
        /// 在探针连接界面：
        /// 1，沟通码的执行，为DebugEx脚本执行。执行时逐条发送并接收，直到最后一条，然后再次重复第一条的指令，进行发送，接收，如果不是第一条指令，直接重复改指令，进行发送，接收
        /// 2，使用沟通码时，缺乏合适的判断点。流程为：发送第一条指令，接收，再次发送第一条指令，接收，发送第二条指令
        ///    因此，在检查结束前，跳过第一次发送预置指令。
        /// </summary>
        /// <param name="list_commands">需要发送的指令列表</param>
        public void Command(List<Command> list_commands)
        {
            // Copies the caller's commands into the queue and starts fun_command on its own
            // thread; it returns before any command is sent.
            try
            {
                // The per-list flags below are overwritten by each item in turn, so after the loop
                // they hold the values of the last item in the list.
                preset = 1;
                current_command = null;
                // Drops any commands left over from an earlier run before the new ones are queued.
                queue_commands.Clear();
                foreach (Command item in list_commands)
                {
                    preset = item.command_preset;
                    isSkipPreset = item.isSkipPreset;
                    isSkipCSUB = item.isSkipCSUB;
                    isSkipSleep = item.isSkipSleep;

                    queue_commands.Enqueue(item);
                }

                // From here on sp_DataReceived appends every complete chunk to command_log, which
                // fun_command polls.
                is_commandlog_enable = true;
                command_step = Command_Step.WakeUp;//指令开始
                // Keeps the caller's list object, not a copy, for the command_is_multi lookups in
                // fun_command.
                listCommand = list_commands;
                new Thread(fun_command)
                {
                    Name = "CommandThread",
                    IsBackground = true,
                    ApartmentState = ApartmentState.STA
                }.Start();
            }
            catch (Exception e)
            {
                // Only logs; neither the thread nor any event is started when queuing throws.
                Uart_SaveErrorLog(String.Format("Communication.UartConnection.Command 异常, Error Reason:{0}", e.ToString()));
            }
        }

        /// <summary>
        /// Each pass of the do-loop picks the text and timeout for the current step, sends it and
        /// starts the timer, then spins over command_log until the step's expected reply moves
        /// command_step on or the timer reports a timeout. On a timeout a fallback table picks the
        /// next step. The loop ends at Finish or on a send failure, and the collected versions,
        /// base info, failures and NACK cause are reported through After_Command_Event.
        /// </summary>
        private void fun_command()
        {
            try
            {
                string software_version = "";
                string hardware_version = "";
                string imei = "";
                string device_type = "";
                string protocol_ver = "";
                // Base info is taken only from the first accepted ACK or QRY reply of the whole
                // run.
                bool is_get_baseinfo = false;//用来判断第1次CSQ预置指令的时候获取探针基础信息

                // Stays -1 unless a NACK reply carries a cause field; an ACK or accepted QRY later
                // in the run sets it back to -1.
                int nACKCause = -1; //NACK Cause值

                // Stays true only if no send fails, no NACK arrives, no Execute step times out and
                // no After_Read_Event handler returns false.
                bool is_executestatus = true;
                List<string> list_failedit = new List<string>();

                Command_Type command_type = Command_Type.Read;

                // Decided before anything is dequeued, from the number of queued commands.
                bool is_single_operation = queue_commands.Count == 1;
                string single_shown_command = string.Empty;

                bool isCommandMulti = false;

                do
                {
                    switch (command_step)
                    {
                        case Command_Step.WakeUp:
                            // The step texts come from StaticReference.dic_step_command; the wait
                            // loop below matches the same texts in the echo.
                            send_string = StaticReference.dic_step_command[Command_Step.WakeUp];
                            command_timeout_timer.Interval = StaticReference.wakeup_interval;
                            break;

                        case Command_Step.CSUB:
                            send_string = StaticReference.dic_step_command[Command_Step.CSUB];
                            command_timeout_timer.Interval = StaticReference.readcsub_interval;
                            break;

                        case Command_Step.ReadSw:
                            send_string = StaticReference.dic_step_command[Command_Step.ReadSw];
                            command_timeout_timer.Interval = StaticReference.readsw_interval;
                            break;

                        case Command_Step.ReadHw:
                            send_string = StaticReference.dic_step_command[Command_Step.ReadHw];
                            command_timeout_timer.Interval = StaticReference.readhw_interval;
                            break;

                        case Command_Step.Preset:
                            // The preset template has "$" replaced by the preset number, so with
                            // preset 3 every "$" in the template becomes "3".
                            send_string = StaticReference.dic_step_command[Command_Step.Preset].Replace("$", preset.ToString());
                            command_timeout_timer.Interval = StaticReference.readhw_interval;
                            break;

                        case Command_Step.Execute:
                            // A command is dequeued only after the previous one finished all its
                            // lines; an empty queue makes Dequeue throw, which the outer catch
                            // logs without raising After_Command_Event.
                            if (current_command == null)
                            {
                                current_command = queue_commands.Dequeue();
                            }

                            command_type = current_command.command_type;
                            single_shown_command = current_command.shown_command;
                            // Lets the UI show which command is running when several are queued.
                            if (!is_single_operation)
                            {
                                if (After_ExecCmdChanged_Event != null)
                                {
                                    AfterExecCmdChangedEventArgs execArge = new AfterExecCmdChangedEventArgs();
                                    execArge.CommandType = command_type;
                                    execArge.CurrentCommand = single_shown_command;

                                    After_ExecCmdChanged_Event(this, execArge);
                                }
                            }

                            // Keeps the entry up to and including its last comma and appends the
                            // serial number and "$": "A,B,C" with count_number 26 becomes
                            // "A,B,001A$", and an entry with no comma becomes just "001A$".
                            if (current_command.command_index < current_command.list_context.Count)
                            {
                                send_string = current_command.list_context[current_command.command_index];
                                send_string = send_string.Substring(0, send_string.LastIndexOf(',') + 1) + (count_number++).ToString("X4") + "$";
                                command_timeout_timer.Interval = StaticReference.command_interval;
                            }
                            else
                            {
                                // With no line left nothing is sent on this pass.
                                send_string = string.Empty;
                            }
                            break;

                        case Command_Step.Sleep:
                            send_string = StaticReference.dic_step_command[Command_Step.Sleep];
                            command_timeout_timer.Interval = StaticReference.sleep_interval;
                            break;

                        case Command_Step.Finish:
                            break;

                        default:
                            break;
                    }

                    if (!String.IsNullOrEmpty(send_string))
                    {
                        // The log and timeout flag are reset only when something is actually sent.
                        command_log = string.Empty;
                        is_command_timeout = false;
                        // After a successful write the timer keeps resending the same text on each
                        // tick until a reply matches or the step's retry count runs out.
                        if (sp_send(send_string))
                        {
                            command_timer_counter = 0;
                            command_timeout_timer.Start();
                        }
                        else
                        {
                            //当指令发送异常后，跳出do{}循环
                            is_executestatus = false;
                            // On a failed write the failing command is looked up only for
                            // reporting; an empty queue makes Dequeue throw, which is caught here.
                            try
                            {
                                if (current_command == null)
                                {
                                    current_command = queue_commands.Dequeue();
                                }
                            }
                            catch (Exception ex)
                            {
                            }
                            if (current_command != null)
                            {
                                command_type = current_command.command_type;
                                single_shown_command = current_command.shown_command;
                                list_failedit.Add(current_command.shown_command);
                            }

                            // A failed write ends the whole run at once; sp_send has already
                            // closed the port.
                            break;
                        }
                    }

                    // 新增判断：单个执行的指令如果为多选，在等待指令的时候进行点击，则继续保持等待指令到最后，因为此时已经不是单个指令，而是组合指令
                    // 新增判断：组合指令，在执行的时候进行下拉操作时判断，如果此时的组合指令中，有单选项，则代表组合操作中存在单选项，此时继续保持等待这个组合指令执行完毕
                    if (!is_single_operation || (listCommand.Count == 1 && listCommand.Select(s => s.command_is_multi).FirstOrDefault()))
                    {
                        if (!string.IsNullOrWhiteSpace(single_shown_command) && queue_commands.Count > 1)
                        {
                            isCommandMulti = listCommand.Where(w => w.shown_command == single_shown_command).Select(s => s.command_is_multi).FirstOrDefault();
                        }
                        else
                        {
                            isCommandMulti = listCommand.Select(s => s.command_is_multi).FirstOrDefault();
                        }
                    }

                    Boolean is_break_point = false;

                    #region 等待指令

                    // Busy-waits without sleeping; command_log and is_command_timeout are written
                    // by the port thread and the timer thread.
                    while (!is_command_timeout)
                    {
                        switch (command_step)
                        {
                            case Command_Step.WakeUp:
                                // The step counts as answered once the echoed wake text is
                                // followed by "OK" anywhere after it in the log.
                                if (command_log.Contains(StaticReference.dic_step_command[Command_Step.WakeUp]))
                                {
                                    if (command_log.Substring(command_log.IndexOf(StaticReference.dic_step_command[Command_Step.WakeUp])).Contains("OK"))
                                    {
                                        if (is_full_step)
                                        {
                                            // isSkipCSUB starts as true and is overwritten by
                                            // Command, so the CSUB step runs only when the last
                                            // queued item clears it.
                                            if (isSkipCSUB)
                                            {
                                                command_step = Command_Step.ReadSw;
                                            }
                                            else
                                            {
                                                command_step = Command_Step.CSUB;
                                            }
                                        }
                                        else
                                        {
                                            command_step = Command_Step.Execute;
                                        }
                                        is_break_point = true;
                                    }
                                }
                                break;

                            case Command_Step.CSUB:
                                if (command_log.Contains(StaticReference.dic_step_command[Command_Step.CSUB]))
                                {
                                    if (command_log.Substring(command_log.IndexOf(StaticReference.dic_step_command[Command_Step.CSUB])).Contains("OK"))
                                    {
                                        // software_version is parsed here and again in ReadSw,
                                        // whose result replaces this one.
                                        software_version = get_software_version(command_log);
                                        command_step = Command_Step.ReadSw;
                                        is_break_point = true;
                                    }
                                }
                                break;

                            case Command_Step.ReadSw:
                                if (command_log.Contains(StaticReference.dic_step_command[Command_Step.ReadSw]))
                                {
                                    if (command_log.Substring(command_log.IndexOf(StaticReference.dic_step_command[Command_Step.ReadSw])).Contains("OK"))
                                    {
                                        software_version = get_software_version(command_log);
                                        command_step = Command_Step.ReadHw;
                                        is_break_point = true;
                                    }
                                }
                                break;

                            case Command_Step.ReadHw:
                                if (command_log.Contains(StaticReference.dic_step_command[Command_Step.ReadHw]))
                                {
                                    if (command_log.Substring(command_log.IndexOf(StaticReference.dic_step_command[Command_Step.ReadHw])).Contains("OK"))
                                    {
                                        hardware_version = get_hardware_version(command_log);
                                        
                                        // With isSkipPreset the preset command is never sent and
                                        // Execute follows the hardware read directly.
                                        if (isSkipPreset)
                                        {
                                            command_step = Command_Step.Execute;
                                        }
                                        else
                                        {
                                            command_step = Command_Step.Preset;
                                        }
                                        is_break_point = true;
                                    }
                                }
                                break;

                            case Command_Step.Preset:
                                // Matches with the same "$" substitution that was used when
                                // sending, so the preset number must not change between send and
                                // reply.
                                if (command_log.Contains(StaticReference.dic_step_command[Command_Step.Preset].Replace("$", preset.ToString())))
                                {
                                    if (command_log.Substring(command_log.IndexOf(StaticReference.dic_step_command[Command_Step.Preset].Replace("$", preset.ToString()))).Contains("OK"))
                                    {
                                        command_step = Command_Step.Execute;
                                        is_break_point = true;
                                    }
                                }
                                break;

                            case Command_Step.Execute:
                                bool is_jump_while = false;

                                // Special and SpecialSend commands succeed on "+ACK:" followed by
                                // the command name and fail on "+NACK:" followed by it.
                                if (current_command.command_type == Command_Type.Special || current_command.command_type == Command_Type.SpecialSend)
                                {
                                    if (command_log.Contains("+ACK:" + current_command.command))
                                    {
                                        is_jump_while = true;

                                        if (!is_get_baseinfo)
                                        {
                                            // Passes the log from the ACK tag onward;
                                            // get_base_info reads fields 1 to 3 of that text after
                                            // splitting on commas.
                                            get_base_info(command_log.Substring(command_log.IndexOf("+ACK:" + current_command.command)), out imei, out device_type, out protocol_ver);
                                            is_get_baseinfo = true;
                                        }
                                        nACKCause = -1;
                                    }
                                    else if (command_log.Contains("+NACK:" + current_command.command))
                                    {
                                        is_jump_while = true;
                                        list_failedit.Add(current_command.shown_command);
                                        is_executestatus = false;
                                        // Reads the cause from the NACK text; -1 when it cannot be
                                        // found or parsed.
                                        nACKCause = getNACKCause(command_log, current_command.command);
                                    }
                                }
                                else if (current_command.command_type == Command_Type.Read)
                                {
                                    // For multi-record reads the expected record count is taken
                                    // from the first +QRY line, and the reply is accepted only
                                    // once enough records have arrived.
                                    if (isCommandMulti)
                                    {
                                        if (!string.IsNullOrWhiteSpace(command_log) && command_log.Contains("+QRY:" + current_command.command))
                                        {
                                            // Cuts the first record at its first line break,
                                            // trying "\r\n", then "\n", then "\r".
                                            string tempValue = command_log.Substring(command_log.IndexOf("+QRY:" + current_command.command));
                                            if (tempValue.IndexOf("\r\n") != -1)
                                            {
                                                tempValue = tempValue.Substring(0, tempValue.IndexOf("\r\n"));
                                            }
                                            else if (tempValue.IndexOf("\n") != -1)
                                            {
                                                tempValue = tempValue.Substring(0, tempValue.IndexOf("\n")).Replace("\r", "");
                                            }
                                            else if (tempValue.IndexOf("\r") != -1)
                                            {
                                                tempValue = tempValue.Substring(0, tempValue.IndexOf("\r"));
                                            }
                                            if (!string.IsNullOrWhiteSpace(tempValue))
                                            {
                                                // The sixth comma field of the first record is the
                                                // expected record count; when it is missing or not a
                                                // number the count stays 1.
                                                string[] tempArray = tempValue.Split(',');
                                                int len = 1;
                                                try
                                                {
                                                    len = int.Parse(tempArray[5]);
                                                }
                                                catch (Exception)
                                                {
                                                }
                                                // Every '+' in the whole log counts as a record, so
                                                // an expected count of 3 is met once the log holds
                                                // at least three '+' characters.
                                                if (command_log.Count(ch => ch == '+') >= len)
                                                {
                                                    isWait = false;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A single-record read is accepted as soon as its +QRY tag
                                        // appears.
                                        isWait = false;
                                    }
                                    if (command_log.Contains("+QRY:" + current_command.command) && !isWait)
                                    {
                                        // Resetting the gate makes the next multi-record read wait
                                        // again.
                                        isWait = true;
                                        // Line breaks are removed first so records that were split
                                        // across chunks join up; the text starts at the first +QRY
                                        // tag for this command.
                                        string temp_command_log = command_log.Replace("\r\n", "").Replace("\r", "").Replace("\n", "");
                                        string read_command = temp_command_log.Substring(temp_command_log.IndexOf("+QRY:" + current_command.command));
                                        nACKCause = -1;

                                        if (After_Read_Event != null)
                                        {
                                            if (!string.IsNullOrWhiteSpace(read_command))
                                            {
                                                List<string> qryRecords = new List<string>();
                                                List<string> rebuiltRecords = new List<string>();
                                                // Splitting on '+' turns "+QRY:A,1$+QRY:A,2$" into
                                                // an empty piece and "QRY:A,1$" and "QRY:A,2$";
                                                // pieces containing "QRY" and "$" are put back
                                                // together with a leading '+', and other pieces are
                                                // dropped.
                                                string[] plusParts = read_command.Split('+');
                                                if (plusParts.Length > 1)
                                                {
                                                    foreach (var item in plusParts)
                                                    {
                                                        if (!string.IsNullOrWhiteSpace(item))
                                                        {
                                                            if (item.Contains("QRY") && item.Contains("$") && !item.Contains("+"))
                                                            {
                                                                qryRecords.Add("+" + item);
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    qryRecords.Add(read_command);
                                                }
                                                foreach (var item in qryRecords)
                                                {
                                                    // Each record is then split on '$'; "+QRY:A,1$"
                                                    // gives "+QRY:A,1" and an empty piece, and the first
                                                    // becomes "+QRY:A,1$" again, while a trailing piece
                                                    // without "+QRY" such as the "x" in "+QRY:A,1$x" is
                                                    // dropped.
                                                    string[] dollarParts = item.Split('$');
                                                    try
                                                    {
                                                        // Records starting with "+QRY:CMD" that contain more
                                                        // than one '$' are kept whole, because their payload
                                                        // itself contains '$'.
                                                        if (item.StartsWith("+QRY:CMD"))
                                                        {
                                                            char charToCount = '$';
                                                            if (item.Count(c => c == charToCount) > 1)
                                                            {
                                                                dollarParts = new string[] { item };
                                                            }
                                                        }
                                                    }
                                                    catch (Exception)
                                                    {
                                                    }
                                                    if (dollarParts.Length > 1)
                                                    {
                                                        foreach (var part in dollarParts)
                                                        {
                                                            if (!string.IsNullOrWhiteSpace(part))
                                                            {
                                                                if (part.Contains("+QRY") && !part.Contains("$"))
                                                                {
                                                                    rebuiltRecords.Add(part + "$");
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        rebuiltRecords.Add(item);
                                                    }
                                                }
                                                // If nothing survived the rebuild, the handler gets
                                                // the unfiltered text starting at the +QRY tag.
                                                if (rebuiltRecords.Count > 0)
                                                {
                                                    read_command = string.Join("", rebuiltRecords.ToArray());
                                                }
                                            }

                                            AfterReadEventArgs readArge = new AfterReadEventArgs();
                                            readArge.ShownCommand = current_command.shown_command;
                                            readArge.Read_String = read_command;

                                            // A false return from the handler counts as a failure
                                            // for this command, but the run still continues with
                                            // the next line.
                                            if (!After_Read_Event(this, readArge))
                                            {
                                                is_executestatus = false;
                                                list_failedit.Add(current_command.shown_command);
                                            }
                                            if (!is_get_baseinfo)
                                            {
                                                // Base info comes from the first accepted read
                                                // reply, from the +QRY tag onward.
                                                get_base_info(command_log.Substring(command_log.IndexOf("+QRY:" + current_command.command)), out imei, out device_type, out protocol_ver);
                                                is_get_baseinfo = true;
                                            }
                                        }
                                        is_jump_while = true;
                                    }
                                    else if (command_log.Contains("+NACK:" + current_command.command))
                                    {
                                        is_executestatus = false;
                                        list_failedit.Add(current_command.shown_command);
                                        is_jump_while = true;
                                        nACKCause = getNACKCause(command_log, current_command.command);
                                    }
                                }

                                if (is_jump_while)
                                {
                                    // Moves to the next line of the same command; the step decided
                                    // below selects whether a preset goes before it.
                                    current_command.command_index = current_command.command_index + 1;

                                    // When the last line is done the command is released, and the
                                    // step then depends on whether more commands are queued.
                                    if (current_command.command_index == current_command.list_context.Count)
                                    {
                                        String verifyStr = String.Empty;
                                        bool isVerify = false;

                                        try
                                        {
                                            if (current_command != null)
                                            { 
                                                if (String.IsNullOrWhiteSpace(verifyStr))
                                                {
                                                    // The text is built from the finished command's
                                                    // password before current_command is cleared below.
                                                    verifyStr = String.Format("AT@GTC={0},0,,", current_command.command_password);
                                                    isVerify = current_command.isVerify;
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                        }

                                        current_command = null;

                                        // With the queue empty the run ends: straight at Finish
                                        // when isSkipSleep is set, otherwise after the Sleep
                                        // command.
                                        if (queue_commands.Count == 0)
                                        {
                                            if (isSkipSleep)
                                            {
                                                if (command_log.Contains(verifyStr) & isVerify)
                                                {
                                                    command_step = Command_Step.Finish;
                                                    is_break_point = true;
                                                }
                                                else
                                                {
                                                    command_step = Command_Step.Finish;
                                                    is_break_point = true;
                                                }
                                            }
                                            else
                                            {
                                                command_step = Command_Step.Sleep;
                                            }
                                        }
                                        else
                                        {
                                            // With more commands queued, Preset goes before the
                                            // next one; when presets are skipped the step stays
                                            // Execute and the next pass dequeues.
                                            if (!isSkipPreset)
                                            {
                                                command_step = Command_Step.Preset;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Each further line of the same command gets its own
                                        // preset unless presets are skipped.
                                        if (!isSkipPreset)
                                        {
                                            command_step = Command_Step.Preset;
                                        }
                                    }
                                    // Set for every reply that ends the wait, even when the step
                                    // stays Execute, so the outer loop sends the next line.
                                    is_break_point = true;
                                }

                                break;

                            case Command_Step.Sleep:
                                // The Sleep step is answered by the echoed sleep text followed by
                                // "OK".
                                if (command_log.Contains(StaticReference.dic_step_command[Command_Step.Sleep]))
                                {
                                    if (command_log.Substring(command_log.IndexOf(StaticReference.dic_step_command[Command_Step.Sleep])).Contains("OK"))
                                    {
                                        command_step = Command_Step.Finish;
                                        is_break_point = true;
                                    }
                                }
                                break;

                            case Command_Step.Finish:
                                break;

                            default:
                                break;
                        }
                        // Leaves the wait loop as soon as any step accepted a reply; otherwise it
                        // keeps spinning until the timer sets the timeout.
                        if (is_break_point)
                        {
                            break;
                        }
                    }
                    // Stopping the timer here keeps it from resending the old text after the step
                    // has changed.
                    command_timeout_timer.Stop();
                    #endregion 等待指令

                    // Fallbacks on timeout: a silent WakeUp fails the run, the version and preset
                    // steps are skipped, Execute counts the line as failed and moves on, and a
                    // silent Sleep still finishes.
                    if (!is_break_point && is_command_timeout)
                    {
                        switch (command_step)
                        {
                            case Command_Step.WakeUp:
                                // A wake-up with no answer ends the run and reports the first
                                // queued command as failed.
                                command_step = Command_Step.Finish;
                                is_executestatus = false;
                                try
                                {
                                    if (current_command == null)
                                    {
                                        current_command = queue_commands.Dequeue();
                                    }
                                }
                                catch (Exception ex)
                                {
                                }

                                // With an empty queue current_command is still null here, so this
                                // throws and the outer catch logs it without raising
                                // After_Command_Event.
                                command_type = current_command.command_type;
                                single_shown_command = current_command.shown_command;
                                list_failedit.Add(current_command.shown_command);
                                break;

                            case Command_Step.CSUB:
                                // The version steps are optional; their version strings simply
                                // stay empty.
                                command_step = Command_Step.ReadSw;
                                break;

                            case Command_Step.ReadSw:
                                command_step = Command_Step.ReadHw;
                                break;

                            case Command_Step.ReadHw:
                                if (isSkipPreset)
                                {
                                    command_step = Command_Step.Execute;
                                }
                                else
                                {
                                    command_step = Command_Step.Preset;
                                }
                                break;

                            case Command_Step.Preset:
                                command_step = Command_Step.Execute;
                                break;

                            case Command_Step.Execute:
                                // Records the failure and advances exactly as a reply would, so
                                // the remaining lines and commands still run.
                                is_executestatus = false;
                                list_failedit.Add(current_command.shown_command);
                                current_command.command_index = current_command.command_index + 1;

                                if (current_command.command_index == current_command.list_context.Count)
                                {
                                    current_command = null;
                                    if (queue_commands.Count() == 0)
                                    {
                                        // After a timed-out last command the step becomes Sleep
                                        // whether or not isSkipSleep is set.
                                        command_step = Command_Step.Sleep;
                                    }
                                    else
                                    {
                                        if (!isSkipPreset)
                                        {
                                            command_step = Command_Step.Preset;
                                        }
                                    }
                                }
                                else
                                {
                                    if (!isSkipPreset)
                                    {
                                        command_step = Command_Step.Preset;
                                    }
                                }
                                break;

                            case Command_Step.Sleep:
                                command_step = Command_Step.Finish;
                                break;

                            case Command_Step.Finish:
                                break;

                            default:
                                break;
                        }
                    }
                    // Finish is the only way out of the loop apart from a send failure.
                    if (command_step == Command_Step.Finish)
                    {
                        break;
                    }
                } while (true);

                // Stops command_log from growing once the run is over, and empties it for the next
                // run.
                is_commandlog_enable = false;
                command_log = string.Empty;
                // Reports the last command type and shown name, which for a multi-command run are
                // those of the last command touched.
                if (After_Command_Event != null)
                {
                    AfterCommandEventArgs arge = new AfterCommandEventArgs();
                    arge.Software_Version = software_version;
                    arge.Hardware_Version = hardware_version;
                    arge.IMEI = imei;
                    arge.Device_Type = device_type;
                    arge.Protocol_Version = protocol_ver;

                    arge.Command_Result = is_executestatus;
                    arge.Command_Result_Cause = nACKCause;
                    arge.CommandType = command_type;
                    arge.Is_Single_Operation = is_single_operation;
                    arge.Single_Shown_Command = single_shown_command;

                    arge.List_Failed_Items = list_failedit;

                    After_Command_Event(this, arge);
                }
            }
            catch (Exception e)
            {
                Uart_SaveErrorLog(String.Format("Communication.UartConnection.fun_command 异常, Error Reason:{0}", e.ToString()));
            }
        }
        #endregion

        #region 时间定时器
        /// <summary>
        /// Takes the text from the first "+NACK:&lt;command&gt;" up to the last '$' in the whole
        /// log, splits it on commas and reads the fourth field from the end:
        /// "+NACK:X,a,b,5,c,d,0001$" gives 5. Fewer than four fields, no '$', or a non-number gives
        /// -1.
        /// </summary>
        private int getNACKCause(string commandLog, string currentCommand)
        {
            int returnCause = -1;
            try
            {
                if (!string.IsNullOrWhiteSpace(commandLog) && commandLog.Contains("+NACK:" + currentCommand))
                {
                    if (commandLog.Contains("$"))
                    {
                        int start = commandLog.IndexOf("+NACK:" + currentCommand);
                        int end = commandLog.LastIndexOf("$");
                        string ss = commandLog.Substring(start, end - start + 1);
                        if (!string.IsNullOrWhiteSpace(ss) && ss.Contains("+NACK:") && ss.Contains("$"))
                        {
                            string[] commandArray = ss.Split(',');
                            string causeValue = commandArray[commandArray.Length - 4];
                            if (!string.IsNullOrWhiteSpace(causeValue))
                            {
                                returnCause = Convert.ToInt32(causeValue);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return returnCause;
        }
        /// <summary>
        /// Runs on a thread-pool thread on every Interval tick: it counts the tick and resends the
        /// same text until the step's count is reached. With a count of 3 the text goes out once at
        /// the start, is resent on ticks 1 and 2, and tick 3 sets the timeout, so a step waits
        /// about count × Interval.
        /// </summary>
        private void command_timeout_timer_Elapsed(object sender, EventArgs e)
        {
            command_timer_counter++;
            switch (command_step)
            {
                case Command_Step.WakeUp:
                    if (command_timer_counter >= StaticReference.wakeup_count)
                    {
                        is_command_timeout = true;
                    }
                    else
                    {
                        // A failed resend ends the wait at once instead of using up the remaining
                        // ticks; sp_send has already closed the port.
                        if (!sp_send(send_string))
                        {
                            is_command_timeout = true;
                        }
                    }
                    break;

                case Command_Step.CSUB:
                    if (command_timer_counter >= StaticReference.readcsub_count)
                    {
                        is_command_timeout = true;
                    }
                    else
                    {
                        if (!sp_send(send_string))
                        {
                            is_command_timeout = true;
                        }
                    }
                    break;

                case Command_Step.ReadSw:
                    if (command_timer_counter >= StaticReference.readsw_count)
                    {
                        is_command_timeout = true;
                    }
                    else
                    {
                        if (!sp_send(send_string))
                        {
                            is_command_timeout = true;
                        }
                    }
                    break;

                case Command_Step.ReadHw:
                    if (command_timer_counter >= StaticReference.readhw_count)
                    {
                        is_command_timeout = true;
                    }
                    else
                    {
                        if (!sp_send(send_string))
                        {
                            is_command_timeout = true;
                        }
                    }
                    break;

                case Command_Step.Preset:
                    // The preset step reuses the hardware-read retry count, just as it reuses the
                    // hardware-read interval when sending.
                    if (command_timer_counter >= StaticReference.readhw_count)
                    {
                        is_command_timeout = true;
                    }
                    else
                    {
                        if (!sp_send(send_string))
                        {
                            is_command_timeout = true;
                        }
                    }

                    break;

                case Command_Step.Execute:
                    // The limit comes from each command's own command_count, so commands can wait
                    // for different lengths of time.
                    if (command_timer_counter >= current_command.command_count)
                    {
                        is_command_timeout = true;
                    }
                    else
                    {
                        if (!sp_send(send_string))
                        {
                            is_command_timeout = true;
                        }
                    }
                    break;

                case Command_Step.Sleep:
                    if (command_timer_counter >= StaticReference.sleep_count)
                    {
                        is_command_timeout = true;
                    }
                    else
                    {
                        if (!sp_send(send_string))
                        {
                            is_command_timeout = true;
                        }
                    }
                    break;

                default:
                    // Finish and any other step end the wait on the first tick.
                    is_command_timeout = true;
                    break;
            }
        }
        #endregion

        #region 获取探针信息
        /// <summary>
        /// Splits the reply on commas and returns fields 1, 2 and 3; "+ACK:X,111,T,V,9$" gives
        /// "111", "T" and "V", and a reply with fewer than four fields gives three empty strings.
        /// </summary>
        private void get_base_info(string str, out string imei, out string device_type, out string protocol_ver)
        {
            string[] arrays = str.Split(',');
            if (arrays.Length > 3)
            {
                imei = arrays[1];
                device_type = arrays[2];
                protocol_ver = arrays[3];
            }
            else
            {
                imei = string.Empty;
                device_type = string.Empty;
                protocol_ver = string.Empty;
            }
        }
        #endregion

        #region 串口指令
        /// <summary>
        /// 发送指令
        /// </summary>
        /// <param name="str">指令</param>
        public void User_Send(string str, bool isEvent = true)
        {
            // Writes through WriteLine, so the port's NewLine text is appended; a failed write
            // closes the port.
            sp_send(str, isEvent);
        }

        /// <summary>
        /// 打开串口
        /// </summary>
        /// <param name="portname">串口名</param>
        /// <param name="baudrate">波特率</param>
        /// <returns></returns>
        public bool User_Open(string portname, int baudrate, bool isNewLine = true)
        {
            // Goes through sp_open, which creates a new SerialPort, so receive handlers must be
            // attached again afterwards, for example with ResetDataReceived.
            return sp_open(portname, baudrate, isNewLine);
        }

        /// <summary>
        /// 打开串口
        /// </summary>
        public bool User_Open()
        {
            // Reopens the existing instance with the settings it already has; a failure returns
            // false without logging.
            return sp_open();
        }

        /// <summary>
        /// 关闭串口
        /// </summary>
        /// <param name="isEvent">默认true，激发用户绑定的端口关闭事件</param>
        public void User_Close(bool isEvent = true, bool isDispose = true)
        {
            // With the default arguments the interruption event is raised and the port object is
            // disposed.
            sp_close(isEvent, isDispose);
        }

        /// <summary>
        /// 释放串口对象
        /// </summary>
        /// <param name="isEvent">默认true，激发用户绑定的端口关闭事件</param>
        public void User_Dispose(bool isEvent = true)
        {
            sp_dispose(isEvent);
        }

        /// <summary>
        /// 获取探针基础信息
        /// </summary>
        /// <param name="portname">端口名</param>
        /// <returns></returns>
        public ProbeArgs GetProbeInfo(string portname, bool isClose = true)
        {
            // Opens at the first baud rate in the list only when the port is closed; an already
            // open port is used at whatever rate it has, and portname is then used only to fill
            // Conn_Portname.
            ProbeArgs arge = new ProbeArgs();

            int baudtate = StaticReference.list_baud[0];
            if (!sp.IsOpen)
            {
                sp_open(portname, baudtate);
            }

            // The status is not returned; callers judge success from the filled fields, and an
            // open failure shows up as empty fields.
            read_command_list(string.Empty, ref arge);
            if (arge != null)
            {
                if (string.IsNullOrWhiteSpace(arge.Conn_Portname))
                {
                    arge.Conn_Portname = portname;
                }
            }
            if (isClose)
            {
                if (sp.IsOpen)
                {
                    // Closes with the interruption event raised and the port object disposed.
                    sp_close();
                }
            }
            return arge;
        }

        /// <summary>
        /// 获取探针的状态
        /// </summary>
        /// <param name="password">探针的访问密码</param>
        /// <param name="arge">指令类直接绑定到相关界面</param>
        /// <returns>返回具体状态</returns>
        public Command_Status GetCommandStatus(String password, ref ProbeArgs arge)
        {
            // Shares the caller's ProbeArgs object, so the parsed fields land in it directly.
            return read_command_list(password, ref arge);
        }

        #region 读取PROBE列表
        /// <summary>
        /// 读指定指令集
        /// 1. 发送指令 AT@PROBE?
        /// 2. 接收指令 +PROBE:0,865914041709101,GV55LAF,0102,R03
        /// </summary>
        /// <param name="password"></param>
        /// <param name="isManualReading">人为手动方式读取</param>
        /// <returns></returns>
        Command_Status read_command_list(String password, ref ProbeArgs arge, bool isManualReading = false, bool isSleep = false)
        {
            // Sends the probe query and polls the port ten times at 50 ms intervals per attempt,
            // with up to three attempts (one when read manually); a reply counts once "+PROBE:" is
            // followed by '$' and a line break.
            String str = String.Empty;
            // This local shadows the field of the same name, so the buffer used by sp_DataReceived
            // is not touched here.
            String recv_str = String.Empty;

            #region 添加PROBE的超时重试机制

            //  AT@PROBE?3744,,FFFF$
            String tempStr = String.Format("AT@PROBE?{0},,FFFF$", password);
            int try_count = 3;
            if (isManualReading)
            {
                try_count = 1;
            }
            for (int j = 0; j < try_count; j++)
            {
                // Only on the first attempt of a sleep read: sends the wake command, then marks
                // isReadProbe as 1 and shares arge with sp_DataReceived, because the event handler
                // may take the reply before sp_read sees it.
                if (j == 0 & isSleep == true)
                {
                    if (sp_send("AT+ESLP=0\r\n"))
                    {
                        Thread.Sleep(20);
                    }
                    isReadProbe = 1;
                    tempProbeArgs = arge;
                }
                // sp_send closes the port on failure, so callers see Uart_Error with the port
                // already closed.
                if (!sp_send(tempStr))
                {
                    return Command_Status.Uart_Error;
                }
                for (int i = 0; i < 10; i++)
                {
                    Thread.Sleep(50);
                    if (!sp_read(out recv_str))
                    {
                        return Command_Status.Uart_Error;
                    }
                    // Text accumulates across polls and across attempts, so a reply split over
                    // several reads or attempts is still found.
                    str = str + recv_str;

                    if (str.Contains("+PROBE:"))
                    {
                        if (str.Substring(str.IndexOf("+PROBE:")).Contains("$\r\n") || str.Substring(str.IndexOf("+PROBE:")).Contains("$\n") || str.Substring(str.IndexOf("+PROBE:")).Contains("$\r"))
                        {
                            try
                            {
                                // Keeps only the text between the tag and the first '$', looking
                                // for "$\r\n" first, then "$\n", then "$\r".
                                str = str.Substring(str.IndexOf("+PROBE:") + "+PROBE:".Length);
                                Boolean isend = false;

                                if (str.Contains("$\r\n"))
                                {
                                    str = str.Substring(0, str.IndexOf("$\r\n"));
                                    isend = true;
                                }
                                if (str.Contains("$\n") && !isend)
                                {
                                    str = str.Substring(0, str.IndexOf("$\n"));
                                    isend = true;
                                }
                                if (str.Contains("$\r") && !isend)
                                {
                                    str = str.Substring(0, str.IndexOf("$\r"));
                                    isend = true;
                                }
                                // Field 0 "0" means the password was accepted; fields 1 to 4 fill
                                // the type and protocol properties, so "0,A,B,C,D" sets
                                // Device_Type "A" and Protocol_Version "D". Fewer than five fields
                                // throws and gives Parameter_Error.
                                string[] arrStr = str.Split(',');
                                arge.Is_Correct_Password = arrStr[0].Equals("0");
                                arge.Device_Type = arrStr[1];
                                arge.Protocol_Type = arrStr[2];
                                arge.Protocol_Root = arrStr[3];
                                arge.Protocol_Version = arrStr[4];
                                // With more than six fields, fields 5 up to the second-to-last are
                                // "key|value" pairs stored under the key's number:
                                // "0,A,B,C,D,1|80,2|x,E" stores 1→"80" and 2→"x", and the last
                                // field "E" is skipped. A pair without '|' throws and gives
                                // Parameter_Error.
                                if (arrStr.Length > 6)  //增加电量与状态的上报，或者其它在协议阶新加的信息项，再续此处加上赋值语句即可
                                {
                                    for (int nIndex = 5; nIndex < arrStr.Length - 1; nIndex++)
                                    {
                                        int nPosition = arrStr[nIndex].IndexOf("|");
                                        if (arge.Dic_InfoType_Value.ContainsKey((Info_Type)int.Parse(arrStr[nIndex].Substring(0, nPosition))))
                                        {
                                            arge.Dic_InfoType_Value[(Info_Type)int.Parse(arrStr[nIndex].Substring(0, nPosition))] = arrStr[nIndex].Substring(nPosition + 1);
                                        }
                                        else
                                        {
                                            arge.Dic_InfoType_Value.Add((Info_Type)int.Parse(arrStr[nIndex].Substring(0, nPosition)), arrStr[nIndex].Substring(nPosition + 1));
                                        }
                                    }
                                }
                                // Marks the read as complete so read_probe_list does not repeat
                                // it.
                                isReadProbe = 2;
                                tempProbeArgs = arge;
                                return Command_Status.Command_Ok;
                            }
                            catch (Exception ex)
                            {
                                Uart_SaveErrorLog(String.Format("+PROBE:【{0}】;Error:{1}", str, ex.ToString()));
                                return Command_Status.Parameter_Error;
                            }
                        }
                    }
                }
            }

            #endregion 添加PROBE的超时重试机制

            // Reached only when no attempt produced a complete +PROBE reply.
            return Command_Status.Command_Fail;
        }

        /// <summary>
        /// Runs the probe read and repeats it once when isReadProbe is still 1, meaning a wake was
        /// sent but no reply was parsed; when it is 2 the shared tempProbeArgs is returned. With
        /// isSleep false, isReadProbe keeps whatever an earlier call left.
        /// </summary>
        public ProbeArgs read_probe_list(string password, ProbeArgs arge, bool isManualReading = false, bool isSleep = false)
        {
            tempProbeArgs = arge;
            read_command_list(password, ref arge, isManualReading, isSleep);
            if (isReadProbe == 1)
            {
                read_command_list(password, ref arge, isManualReading, isSleep);
            }
            else
            {
                if (isReadProbe == 2)
                {
                    arge = tempProbeArgs;
                }
            }
            return arge;
        }
        #endregion

        #region 进入生产模式

        /// <summary>
        /// 设置探针进入生产模式
        /// </summary>
        /// <param name="mode">设置生产模式的子模式，1：默认发射功率 0：强制最大发射功率</param>
        /// <returns></returns>
        public bool set_fct_mode(int mode = 1, bool isEvent = true)
        {
            // Only modes 0 and 1 map to a command; any other value returns false without sending
            // anything.
            bool is_ok = false;
            string str = string.Empty;
            if (mode == 0)
            {
                str = "AT+QFCT=0103";
            }
            else if (mode == 1)
            {
                str = "AT+QFCT=0104";
            }
            else
            {
                return is_ok;
            }

            if (!string.IsNullOrWhiteSpace(str))
            {
                is_ok = sp_send(str, isEvent);
            }

            return is_ok;
        }

        /// <summary>
        /// 关闭探针低功耗
        /// </summary>
        /// <returns></returns>
        public bool at_eslp_0(bool isEvent = true)
        {
            string str = "AT+ESLP=0";
            return sp_send(str, isEvent);
        }

        /// <summary>
        /// 打开探针低功耗
        /// </summary>
        /// <returns></returns>
        public bool at_eslp_1(bool isEvent = true)
        {
            string str = "AT+ESLP=1";
            return sp_send(str, isEvent);
        }

        /// <summary>
        /// 重启探针
        /// </summary>
        /// <returns></returns>
        public bool restarting_device(bool isEvent = true)
        {
            // Only sends the command; no reply is awaited, and a failed write closes the port.
            string str = "AT+QFCT=0803";
            return sp_send(str, isEvent);
        }

        /// <summary>
        /// 清除探针console buffer数据
        /// </summary>
        /// <param name="portname">端口名</param>
        /// <returns></returns>
        public bool clear_buffer(string portname = "", bool isEvent = true)
        {
            // Sends the three buffer commands in order on the main port; if that write fails,
            // which also closes the main port, it retries them on a separately opened port with
            // the given name. An empty name makes the retry return false.
            bool is_ok = false;
            List<string> lists = new List<string>();
            lists.Add("AT+QFSBUF=98");
            lists.Add("AT+QFSBUF=0");
            lists.Add("AT+QFSBUF=90");

            is_ok = sp_send(lists, isEvent);
            Uart_SaveInfoLog(string.Format("send {0} {1}", string.Join(";", lists), is_ok ? "successfully" : "fail"), directionType: Uart_DirectionType.Write);	

            if (!is_ok)
            {
                is_ok = sp_independently_send(portname, lists);
                Uart_SaveInfoLog(string.Format("send {0} {1}", string.Join(";", lists), is_ok ? "successfully" : "fail"), directionType: Uart_DirectionType.Write);
            }
            return is_ok;
        }
		
		/// <summary>
        /// 清除探针Count number 98开关的数据
        /// </summary>
        /// <param name="portname">端口名</param>
        /// <returns></returns>
        public bool clear_buffer_countnumber(string portname = "", bool isEvent = true)
        {
            // Same main-port-then-separate-port scheme as clear_buffer, for a single command.
            bool is_ok = false;

            string command_countnumber = "AT+QFSBUF=98";
            is_ok = sp_send(command_countnumber, isEvent);
            Uart_SaveInfoLog(string.Format("send {0} {1}", command_countnumber, is_ok ? "successfully" : "fail"), directionType: Uart_DirectionType.Write);

            if (!is_ok)
            {			
                is_ok = sp_independently_send(portname, command_countnumber);
                Uart_SaveInfoLog(string.Format("send {0} {1}", command_countnumber, is_ok ? "successfully" : "fail"), directionType: Uart_DirectionType.Write);
            }
            return is_ok;
        }

        /// <summary>
        /// 清除探针Tracker console buffer数据
        /// </summary>
        /// <param name="portname">端口名</param>
        /// <returns></returns>
        public bool clear_tracker_buffer(string portname = "", bool isEvent = true)
        {
            // Same fallback scheme as clear_buffer_countnumber, with a different command.
            bool is_ok = false;

            string command_tracker = "AT+QFSBUF=0";
            is_ok = sp_send(command_tracker, isEvent);
            Uart_SaveInfoLog(string.Format("send {0} {1}", command_tracker, is_ok ? "successfully" : "fail"), directionType: Uart_DirectionType.Write);

            if (!is_ok)
            {
                is_ok = sp_independently_send(portname, command_tracker);
                Uart_SaveInfoLog(string.Format("send {0} {1}", command_tracker, is_ok ? "successfully" : "fail"), directionType: Uart_DirectionType.Write);
            }

            return is_ok;
        }

        public bool clear_qms_buffer(string portname = "", bool isEvent = true)
        {
            // Same fallback scheme again, with a third buffer command.
            bool is_ok = false;

            string command_tracker = "AT+QFSBUF=90";
            is_ok = sp_send(command_tracker, isEvent);
            Uart_SaveInfoLog(string.Format("send {0} {1}", command_tracker, is_ok ? "successfully" : "fail"), directionType: Uart_DirectionType.Write);

            if (!is_ok)
            {
                is_ok = sp_independently_send(portname, command_tracker);
                Uart_SaveInfoLog(string.Format("send {0} {1}", command_tracker, is_ok ? "successfully" : "fail"), directionType: Uart_DirectionType.Write);
            }

            return is_ok;
        }
        #endregion 进入生产模式

        #endregion 串口指令

        #region 事件函数

        /// <summary>
        /// 接收到数据之后激发的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sp_DataReceived(object sender, EventArgs e)
        {
            // Collects port data in recv_str and passes on only the part up to the last line
            // break, plus a '}' that directly follows it; the rest waits for the next event. Text
            // with no line break is passed on only once it ends with '$'.
            string str = string.Empty;
            if (sp_read(out str))
            {
                recv_str = recv_str + str;
                Uart_SaveInfoLog(str, "Test", directionType: Uart_DirectionType.Received, format: 2);
                string is_echo_normal = string.Empty;
                if (recv_str.Contains('\r') || recv_str.Contains('\n'))
                {
                    try
                    {
                        // 分组发送中会出现回显的数据不完整，回显数据可能需要根据`\n`和`\r`进行分块
                        int last_newline = recv_str.LastIndexOf('\n');
                        int last_carriage = recv_str.LastIndexOf('\r');

                        int end_index = -1;

                        if (last_newline > last_carriage)
                        {
                            end_index = last_newline;
                        }
                        else if (last_carriage > last_newline)
                        {
                            end_index = last_carriage;
                        }

                        if (end_index != -1)
                        {
                            // For "...}\r\n}" the trailing brace is moved into the part passed on,
                            // so a JSON object split after its line break stays whole.
                            if (end_index + 1 < recv_str.Length && recv_str[end_index + 1] == '}')
                            {
                                // 补齐json格式的右大括号
                                end_index++;
                            }
                            // 截取有效数据，并且将剩余数据保留直到新的数据到来
                            string temp_recevie_str = recv_str.Substring(0, end_index + 1);
                            is_echo_normal = (end_index + 1 < recv_str.Length) ? recv_str.Substring(end_index + 1) : string.Empty;
                            recv_str = temp_recevie_str;
                        }
                        else
                        {
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        if (!recv_str.EndsWith("\r\n") && !recv_str.EndsWith("\r") && !recv_str.EndsWith("\n"))
                        {
                            //也有可能是以$格式完成的
                            if (!recv_str.EndsWith("$"))
                            {
                                return;
                            }
                        }
                    }
                }
                else
                {
                    //截取$为结尾的字符串
                    if (!recv_str.EndsWith("$"))
                    {
                        return;
                    }
                }

                // command_log receives only the complete parts, so the wait loop in fun_command
                // never matches half a line.
                if (is_commandlog_enable)
                {
                    command_log = command_log + recv_str;
                }

                // The handler receives the complete part only, timestamped when it was assembled.
                if (After_Received_Event != null)
                {
                    AfterReceivedEventArgs arge = new AfterReceivedEventArgs();
                    arge.Received_Data = recv_str;
                    arge.Datetime = DateTime.Now;
                    After_Received_Event(this, arge);
                }

                #region 普通指令-OK

                // While a sleep probe read is pending, a +PROBE reply seen here fills
                // tempProbeArgs and marks the read as done; unlike read_command_list, empty fields
                // and empty keys are skipped.
                if (isReadProbe == 1)
                {
                    if (!string.IsNullOrWhiteSpace(recv_str))
                    {
                        string probeText = recv_str;
                        string receivedText = recv_str;
                        try
                        {
                            if (probeText.Contains("+PROBE:"))
                            {
                                if (probeText.Substring(probeText.IndexOf("+PROBE:")).Contains("$\r\n") || probeText.Substring(probeText.IndexOf("+PROBE:")).Contains("$\n") || probeText.Substring(recv_str.IndexOf("+PROBE:")).Contains("$\r"))
                                {
                                    isReadProbe = 2;
                                    probeText = probeText.Substring(probeText.IndexOf("+PROBE:") + "+PROBE:".Length);
                                    Boolean isend = false;

                                    if (probeText.Contains("$\r\n"))
                                    {
                                        probeText = probeText.Substring(0, probeText.IndexOf("$\r\n"));
                                        isend = true;
                                    }
                                    if (probeText.Contains("$\n") && !isend)
                                    {
                                        probeText = probeText.Substring(0, probeText.IndexOf("$\n"));
                                        isend = true;
                                    }
                                    if (probeText.Contains("$\r") && !isend)
                                    {
                                        probeText = probeText.Substring(0, probeText.IndexOf("$\r"));
                                        isend = true;
                                    }
                                    string[] arrStr = probeText.Split(',');
                                    if (tempProbeArgs == null)
                                    {
                                        tempProbeArgs = new ProbeArgs();
                                    }
                                    if (arrStr.Length > 0)
                                    {
                                        // Writes into the object shared with read_command_list,
                                        // which is the caller's own ProbeArgs when it was passed
                                        // in.
                                        tempProbeArgs.Is_Correct_Password = arrStr[0].Equals("0");
                                        tempProbeArgs.Device_Type = arrStr[1];
                                        tempProbeArgs.Protocol_Type = arrStr[2];
                                        tempProbeArgs.Protocol_Root = arrStr[3];
                                        tempProbeArgs.Protocol_Version = arrStr[4];
                                        if (arrStr.Length > 6)  //增加电量与状态的上报，或者其它在协议阶新加的信息项，再续此处加上赋值语句即可
                                        {
                                            for (int nIndex = 5; nIndex < arrStr.Length - 1; nIndex++)
                                            {
                                                if (!String.IsNullOrWhiteSpace(arrStr[nIndex]))
                                                {
                                                    int nPosition = arrStr[nIndex].IndexOf("|");
                                                    if (!String.IsNullOrWhiteSpace(arrStr[nIndex].Substring(0, nPosition)))
                                                    {
                                                        if (tempProbeArgs.Dic_InfoType_Value.ContainsKey((Info_Type)int.Parse(arrStr[nIndex].Substring(0, nPosition))))
                                                        {
                                                            tempProbeArgs.Dic_InfoType_Value[(Info_Type)int.Parse(arrStr[nIndex].Substring(0, nPosition))] = arrStr[nIndex].Substring(nPosition + 1);
                                                        }
                                                        else
                                                        {
                                                            tempProbeArgs.Dic_InfoType_Value.Add((Info_Type)int.Parse(arrStr[nIndex].Substring(0, nPosition)), arrStr[nIndex].Substring(nPosition + 1));
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Parse errors are only logged; isReadProbe has already been set to 2
                            // by then.
                            Uart_SaveErrorLog(String.Format("+PROBE:【{0}】;【{1}】;Error:{2}", probeText, receivedText, ex.ToString()));
                        }
                    }
                }

                #endregion 普通指令-OK

                // The unfinished tail becomes the new buffer; on the '$'-terminated path it is
                // empty, so the buffer is cleared.
                recv_str = is_echo_normal;
            }
        }

        /// <summary>
        /// 探针意外发生错误时激发的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sp_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
        }

        /// <summary>
        /// 探针意外掉线时激发的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sp_PinChanged(object sender, SerialPinChangedEventArgs e)
        {
        }

        #endregion

        #region 串口方法

        /// <summary>
        /// 打开串口
        /// </summary>
        /// <param name="portname">串口名</param>
        /// <param name="baudrate">波特率</param>
        /// <returns></returns>
        private bool sp_open(string portname, int baudrate, bool isNewLine = true)
        {
            // Always builds a new SerialPort; with isNewLine false the SerialPort default NewLine
            // of "\n" applies to WriteLine.
            sp = new SerialPort();
            sp.PortName = portname;
            sp.BaudRate = baudrate;
            if (isNewLine)
            {
                sp.NewLine = "\r\n";
            }
            try
            {
                try
                {
                    // Disposes the stream cached from the previous open before this instance
                    // opens.
                    if (!sp.IsOpen)
                    {
                        if (portBaseStream != null)
                            portBaseStream.Dispose();
                    }
                }
                catch (Exception ex)
                {
                }
                sp.Open();
                SerialPortDataReceived.Watch(sp);
                try
                {
                    // Cached so GetStream can still return a stream after sp has been replaced or
                    // closed.
                    portBaseStream = sp.BaseStream;
                }
                catch (Exception ex)
                {
                }
                Uart_SaveInfoLog(string.Format("Serial port【{0}】 open successfully", sp.PortName), directionType: Uart_DirectionType.Write);
                return true;
            }
            catch (Exception ex)
            {
                // Logs and returns false; sp keeps the new, unopened instance.
                Uart_SaveInfoLog(string.Format("Serial port【{0}】 open fail - exception ：【{1}】", sp.PortName, ex.Message), directionType: Uart_DirectionType.Write);
                return false;
            }
        }

        /// <summary>
        /// 打开串口
        /// </summary>
        private bool sp_open()
        {
            // Reopens the current instance with its existing name and baud rate, as used for
            // reconnecting before byte writes.
            try
            {
                try
                {
                    if (!sp.IsOpen)
                    {
                        if (portBaseStream != null)
                            portBaseStream.Dispose();
                    }
                }
                catch (Exception ex)
                {
                }
                sp.Open();
                SerialPortDataReceived.Watch(sp);
                try
                {
                    portBaseStream = sp.BaseStream;
                }
                catch (Exception ex)
                {
                }
                Uart_SaveInfoLog(string.Format("Serial port【{0}】 open successfully", sp.PortName), directionType: Uart_DirectionType.Write);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 关闭串口
        /// </summary>
        /// <param name="isEvent">默认true，激发用户绑定的端口关闭事件</param>
        /// <param name="isDispose">默认true</param>
        private bool sp_close(bool isEvent = true, bool isDispose = true)
        {
            // Disposes the base stream first, then closes, and disposes the port object only when
            // isDispose is set. The finally block raises After_ConnInterrupted_Event whenever
            // isEvent is true, even if closing failed.
            try
            {
                // 分解步骤
                try
                {
                    sp.BaseStream.Dispose();
                }
                catch (Exception ex)
                {

                }
                sp.Close();
                try
                {
                    if (isDispose)
                    {
                        sp.Dispose();
                    }
                }
                catch (Exception ex)
                {
                }
                Uart_SaveInfoLog(string.Format("Serial port【{0}】 close successfully", sp.PortName), directionType: Uart_DirectionType.Write);
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
            finally
            {
                if (After_ConnInterrupted_Event != null & isEvent)
                {
                    After_ConnInterrupted_Event(this, null);
                }
            }
        }

        /// <summary>
        /// 释放串口对象
        /// </summary>
        /// <param name="isEvent">默认true，激发用户绑定的端口关闭事件</param>
        private bool sp_dispose(bool isEvent = true)
        {
            // Closes only an open port but always disposes it, and the finally block raises the
            // interruption event when isEvent is true.
            try
            {
                try
                {
                    if (sp.IsOpen)
                    {
                        try
                        {
                            sp.BaseStream.Dispose();
                        }
                        catch (Exception ex)
                        {

                        }
                        sp.Close();
                    }
                }
                catch (Exception ex)
                {
                }
                sp.Dispose();
                Uart_SaveInfoLog(string.Format("Serial port【{0}】 dispose successfully", sp.PortName), directionType: Uart_DirectionType.Write);
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
            finally
            {
                if (After_ConnInterrupted_Event != null & isEvent)
                {
                    After_ConnInterrupted_Event(this, null);
                }
            }
        }

        /// <summary>
        /// 发送指令
        /// </summary>
        /// <param name="str">指令</param>
        private bool sp_send(List<string> str, bool isEvent = true)
        {
            // Writes each item with its own NewLine but logs them as one line joined with ';'; any
            // write error closes and disposes the port, so later sends need a reopen.
            try
            {
                foreach (var item in str)
                {
                    sp.WriteLine(item);
                }				
                Uart_SaveInfoLog(string.Join(";", str), directionType: Uart_DirectionType.Write);
                if (After_Write_Event != null & isEvent)
                {
                    AfterWriteEventArgs arge = new AfterWriteEventArgs();
                    arge.Datetime = DateTime.Now;
                    arge.Write_Data = string.Join(";", str);
                    After_Write_Event(this, arge);
                }
                return true;
            }
            catch (Exception ex)
            {
                Uart_SaveInfoLog(string.Format("send {0} fail - exception ：【{1}】", string.Join(";", str), ex.Message), directionType: Uart_DirectionType.Write);
                sp_close(isEvent, true);
                return false;
            }
        }

        /// <summary>
        /// Any write error closes and disposes the port with the same isEvent, so a false return
        /// means the port must be opened again before further use.
        /// </summary>
        private bool sp_send(String str, bool isEvent = true)
        {
            try
            {
                sp.WriteLine(str);
                Uart_SaveInfoLog(str, directionType: Uart_DirectionType.Write);	
                if (After_Write_Event != null & isEvent)
                {
                    AfterWriteEventArgs arge = new AfterWriteEventArgs();
                    arge.Datetime = DateTime.Now;
                    arge.Write_Data = str;
                    After_Write_Event(this, arge);
                }
                return true;
            }
            catch (Exception ex)
            {
                Uart_SaveInfoLog(string.Format("send {0} fail - exception ：【{1}】", str, ex.Message), directionType: Uart_DirectionType.Write);
                sp_close(isEvent, true);
                return false;
            }
        }

        /// <summary>
        /// Reopens the port first when it is closed and isReconnect is set; raises no
        /// After_Write_Event, and on failure closes the port with the interruption event raised.
        /// </summary>
        private bool sp_send(byte[] bytes, bool isReconnect = true)
        {
            try
            {
                try
                {
                    if (isReconnect && !sp.IsOpen)
                    {
                        sp_open();
                    }
                }
                catch (Exception ex)
                {
                }
                sp.Write(bytes, 0, bytes.Length);
                try
                {
                    Uart_SaveInfoLog(bytes, directionType: Uart_DirectionType.Write);
                }
                catch (Exception ex)
                {

                }
                return true;
            }
            catch (Exception ex)
            {
                Uart_SaveInfoLog(string.Format("send fail - exception ：【{0}】", ex.Message), directionType: Uart_DirectionType.Write);
                sp_close();
                return false;
            }
        }

        /// <summary>
        /// Opens a second SerialPort at the first listed baud rate with CRLF line endings, writes
        /// and closes it, without touching sp and without reading any reply.
        /// </summary>
        private bool sp_independently_send(string portname, List<string> str, bool isEvent = true)
        {
            if (string.IsNullOrWhiteSpace(portname))
            {
                return false;
            }
            SerialPort independentPort = new SerialPort();
            independentPort.PortName = portname;
            independentPort.BaudRate = StaticReference.list_baud[0];
            independentPort.NewLine = "\r\n";
            try
            {
                independentPort.Open();
                Uart_SaveInfoLog(string.Format("Independently - Serial port【{0}】 open successfully", independentPort.PortName), directionType: Uart_DirectionType.Write);
                foreach (var item in str)
                {
                    independentPort.WriteLine(item);
                }				
                Uart_SaveInfoLog(string.Join(";", str), directionType: Uart_DirectionType.Write);
                if (After_Write_Event != null & isEvent)
                {
                    AfterWriteEventArgs arge = new AfterWriteEventArgs();
                    arge.Datetime = DateTime.Now;
                    arge.Write_Data = string.Join(";", str);
                    After_Write_Event(this, arge);
                }
                if (independentPort.IsOpen)
                {
                    independentPort.Close();
                    Uart_SaveInfoLog(string.Format("Independently - Serial port【{0}】 close successfully", independentPort.PortName), directionType: Uart_DirectionType.Write);
                }
                return true;
            }
            catch (Exception ex)
            {
                Uart_SaveInfoLog(string.Format("Independently - Serial port【{0}】 open exception ：【{1}】", independentPort.PortName, ex.Message), directionType: Uart_DirectionType.Write);
                if (independentPort.IsOpen)
                {
                    independentPort.Close();
                    Uart_SaveInfoLog(string.Format("Independently - Serial port【{0}】 close successfully", independentPort.PortName), directionType: Uart_DirectionType.Write);
                }
                return false;
            }
        }

        /// <summary>
        /// Single-command version of the separate-port send, with the same open-write-close
        /// sequence.
        /// </summary>
        private bool sp_independently_send(string portname, string str, bool isEvent = true)
        {
            if (string.IsNullOrWhiteSpace(portname))
            {
                return false;
            }
            SerialPort independentPort = new SerialPort();
            independentPort.PortName = portname;
            independentPort.BaudRate = StaticReference.list_baud[0];
            independentPort.NewLine = "\r\n";
            try
            {
                independentPort.Open();
                Uart_SaveInfoLog(string.Format("Independently - Serial port【{0}】 open successfully", independentPort.PortName), directionType: Uart_DirectionType.Write);
                independentPort.WriteLine(str);
                Uart_SaveInfoLog(str, directionType: Uart_DirectionType.Write);
                if (After_Write_Event != null & isEvent)
                {
                    AfterWriteEventArgs arge = new AfterWriteEventArgs();
                    arge.Datetime = DateTime.Now;
                    arge.Write_Data = str;
                    After_Write_Event(this, arge);
                }
                if (independentPort.IsOpen)
                {
                    independentPort.Close();
                    Uart_SaveInfoLog(string.Format("Independently - Serial port【{0}】 close successfully", independentPort.PortName), directionType: Uart_DirectionType.Write);
                }
                return true;
            }
            catch (Exception ex)
            {
                Uart_SaveInfoLog(string.Format("Independently - Serial port【{0}】 open exception ：【{1}】", independentPort.PortName, ex.Message), directionType: Uart_DirectionType.Write);
                if (independentPort.IsOpen)
                {
                    independentPort.Close();
                    Uart_SaveInfoLog(string.Format("Independently - Serial port【{0}】 close successfully", independentPort.PortName), directionType: Uart_DirectionType.Write);
                }
                return false;
            }
        }

        /// <summary>
        /// 读取已经缓存的指令
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private bool sp_read(out string str)
        {
            // Returns true with an empty string when nothing is buffered; a read error closes the
            // port and returns false.
            str = string.Empty;
            try
            {
                // Mono's ReadExisting waits while nothing is buffered; .NET's returns "" at once.
                if (sp.BytesToRead == 0) return true;
                str = sp.ReadExisting();
                Uart_SaveInfoLog(str, directionType: Uart_DirectionType.Received);
                return true;
            }
            catch (Exception e)
            {
                sp_close();
                return false;
            }
        }

        /// <summary>
        /// The array is sized to the bytes buffered at the moment of the call; a read error closes
        /// the port and returns false.
        /// </summary>
        private bool sp_read(out byte[] bytes)
        {
            bytes = null;
            try
            {
                int count = sp.BytesToRead;
                bytes = new byte[count];
                sp.Read(bytes, 0, count);
                Uart_SaveInfoLog(bytes, directionType: Uart_DirectionType.Received);
                return true;
            }
            catch (Exception e)
            {
                sp_close();
                return false;
            }
        }

        /// <summary>
        /// Changes the rate of the open port in place; a rejected rate returns false and keeps the
        /// old one.
        /// </summary>
        private bool sp_switchBaudRate(int baudRate)
        {
            try
            {
                sp.BaudRate = baudRate;
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        private bool switchBaudRate(int baudRate)
        {
            return sp_switchBaudRate(baudRate);
        }

        /// <summary>
        /// Prefers the live stream of an open port and falls back to the cached stream otherwise.
        /// </summary>
        protected Stream GetStream()
        {
            if (sp != null && sp.IsOpen)
            {
                return sp.BaseStream;
            }
            else
            {
                return portBaseStream;
            }
        }

        #endregion 串口方法
        #endregion 串口体

        #region 升级固件

        #region 版本参数

        /// <summary>
        /// 探针的CVER ,3秒抓取取探针的最新版本信息
        /// </summary>
        /// <param name="software_revision"></param>
        /// <param name="hardware_revision"></param>
        /// <returns></returns>
        public bool get_cver(ref string software_revision, ref string hardware_revision)
        {
            // Sends the version query up to three times and polls 10 × 50 ms after each send, so
            // it gives up after about 1.5 seconds; text accumulates across polls and sends.
            bool is_read = false;
            string sTr = @"AT+CVER";
            string str_recv = string.Empty;
            string recv_str = string.Empty;
            test_recv_str = string.Empty;
            stop_test_recv_str = false;
            for (int i = 0; i < 3; i++)
            {
                if (!sp_send(sTr))
                {
                    return is_read;
                }
                for (int j = 0; j < 10; j++)
                {
                    Thread.Sleep(50);
                    if (!sp_read(out recv_str))
                    {
                        return is_read;
                    }
                    str_recv = str_recv + recv_str;

                    // The first "OK" seen ends the read, and the version fields are parsed from
                    // everything collected so far.
                    if (str_recv.Contains("OK"))
                    {
                        is_read = get_cver_value(str_recv, ref software_revision, ref hardware_revision);
                        stop_test_recv_str = true;
                        return is_read;
                    }
                    if (test_recv_str.Contains("OK"))
                    {
                        is_read = get_cver_value(test_recv_str, ref software_revision, ref hardware_revision);
                        stop_test_recv_str = true;
                        test_recv_str = null;
                        return is_read;
                    }
                }
            }
            return is_read;
        }
        /// <summary>
        /// Needs at least one of the two labels; splits on "\n" and takes the trimmed text after
        /// each label, so "Device Software Revision: 1.2\r\n" gives "1.2". Text without any '\n'
        /// throws inside the try and returns false.
        /// </summary>
        public bool get_cver_value(string recv_string, ref string software_revision, ref string hardware_revision)
        {
            bool is_read = false;
            string sw = "Device Software Revision:";
            string hw = "Device Hardware Revision:";

            if (!recv_string.Contains(sw) && !recv_string.Contains(hw))
            {
                return is_read;
            }
            else
            {
                try
                {
                    string[] strs = null;
                    if (recv_string.Contains("\n"))
                    {
                        strs = recv_string.Split(new[] { "\n" }, StringSplitOptions.None);
                    }
                    String str_sw = String.Empty;
                    String str_hw = String.Empty;
                    foreach (string line in strs)
                    {
                        if (line.Contains(sw))
                        {
                            int start = line.IndexOf(sw) + sw.Length;
                            str_sw = line.Substring(start).Trim().Replace("\r", "").Replace("\n", "");
                        }
                        if (line.Contains(hw))
                        {
                            int start = line.IndexOf(hw) + hw.Length;
                            str_hw = line.Substring(start).Trim().Replace("\r", "").Replace("\n", "");
                        }
                    }
                    // A label that is missing from the text leaves its result as an empty string
                    // while still returning true.
                    software_revision = str_sw;
                    hardware_revision = str_hw;
                    is_read = true;
                }
                catch (Exception ex)
                {
                }
            }
            return is_read;
        }
        public bool get_cmver()
        {
            return false;
        }

        #endregion 版本参数

        #region 解析版本

        /// <summary>
        /// 通过CSUB/READSW获取当前探针的软件版本
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private string get_software_version(string str)
        {
            // Returns the trimmed line after the one containing the software-read command text; a
            // match on the last line throws IndexOutOfRangeException to the caller.
            string[] lines = str.Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                if (lines[i].Contains(StaticReference.dic_step_command[Command_Step.ReadSw]))
                {
                    return lines[i + 1].Trim();
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 通过READHW获取当前探针的硬件版本
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private string get_hardware_version(string str)
        {
            // Same line-after-the-command scheme for the hardware-read text.
            string[] lines = str.Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                if (lines[i].Contains(StaticReference.dic_step_command[Command_Step.ReadHw]))
                {
                    return lines[i + 1].Trim();
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 通过READ@SN/READQSN获取当前探针的SN
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private string get_sn(string str)
        {
            // Takes the text between the first pair of quotes after "+SN:" and drops its last two
            // characters: +SN:"ABCD12" gives "ABCD"; two characters or fewer give an empty string.
            if (str.Contains("+SN:\""))
            {
                string substr = str.Substring(str.IndexOf("+SN:")).Split('"')[1];
                if (substr.Length > 2)
                {
                    return substr.Substring(0, substr.Length - 2);
                }
                else
                {
                    return string.Empty;
                }
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 通过READ@SN/READCCID获取当前探针的iccid
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private string get_iccid(string str)
        {
            // Returns the text inside the first pair of quotes after the tag.
            if (str.Contains("pICCID:\""))
            {
                return str.Substring(str.IndexOf("pICCID:")).Split('"')[1];
            }
            else
            {
                return string.Empty;
            }
        }
        #endregion 解析版本

        #region 升级固件

        /// <summary>
        /// 恢复波特率
        /// </summary>
        private void change_baudrate()
        {
            // Puts the port back to the first listed baud rate after a rate switch during
            // upgrading.
            try
            {
                upgrade_baud_select = 0;
                sp.BaudRate = StaticReference.list_baud[0];
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 激发固件升级后触发的事件
        /// </summary>
        private void send_upgrade_event()
        {
            if (After_Upgrade_Event != null)
            {
                After_Upgrade_Event(this, upgrade_arge);
            }
        }

        /// <summary>
        /// 启动固件升级
        /// </summary>
        /// <param name="file_path"></param>
        public void Upgrade(string file_path)
        {
            // Reads the whole file, strips an optional header, checks the embedded device name,
            // swaps in upgrade_DataReceived and starts the App_WakeUp step. Each call creates a
            // new resend timer.
            ble_update_type = 0;
            upgrade_resend_timer = new System.Timers.Timer();
            upgrade_resend_timer.Elapsed += new ElapsedEventHandler(upgrade_resend_timer_Elapsed);

            FileStream fs = new FileStream(file_path, FileMode.Open, FileAccess.Read, FileShare.Read);
            int file_length = (int)fs.Length;

            #region 判断是否该文件是否是有报头部分
            upgrade_file_buf = new Byte[file_length];
            fs.Read(upgrade_file_buf, 0, file_length);
            fs.Close();

            ota_file_header_len = 0;
            try
            {
                // The header ends at the first 0x7D byte; up to 256 bytes from the start (count +
                // 1 bytes when shorter) are checked for both marker texts, and when both are
                // found, count + 1 bytes are cut off the front. A byte 0x7D at index 40 removes a
                // 41-byte header.
                int count = Array.IndexOf<byte>(upgrade_file_buf, 0x7D);
                if (count != -1)
                {
                    String ss = Encoding.Default.GetString(upgrade_file_buf, 0, count > 256 ? 256 : count + 1);
                    if (!String.IsNullOrWhiteSpace(ss))
                    {
                        if (ss.Contains("MagicNumber") && ss.Contains("2009300590"))
                        {
                            ota_file_header_len = count + 1;
                            is_ota_file_header = true;

                            //截取，将报头部分截取掉
                            int index = ota_file_header_len;
                            int bodyLength = upgrade_file_buf.Length - index;
                            Array.Copy(upgrade_file_buf, index, upgrade_file_buf, 0, bodyLength);
                            Array.Resize<byte>(ref upgrade_file_buf, bodyLength);
                        }
                    }
                }
            }
            catch (Exception e)
            {
            }
            #endregion 判断是否该文件是否是有报头部分

            #region 进度条
            // Progress limits come from the length read from disk, header included: a 10,000-byte
            // file gives a maximum of 10,000 and an event about every 100 bytes.
            upgrade_pgb_interval = file_length / 100;
            upgrade_arge.Progress_Maximum = file_length;
            upgrade_arge.Progress_Value = 0;
            upgrade_arge.UpgradeStep = Upgrade_Step.Prepare;
            upgrade_arge.Tip_Message = @"Preparing...";
            send_upgrade_event();
            #endregion 进度条

            #region 获取固件类型
            // The device name is read from offset 6 up to the first zero byte before offset 70; a
            // zero at offset 20 gives a 14-character name, and a file shorter than 70 bytes with
            // no zero there throws to the caller.
            int i = 0;
            i = 6;
            for (; i < 70; i++)
            {
                if (upgrade_file_buf[i] == 0x00)
                {
                    break;
                }
            }
            upgrade_device_name = Encoding.Default.GetString(upgrade_file_buf, 6, i - 6);
            // A name without '_' is rejected before the port is touched.
            if (!upgrade_device_name.Contains(@"_"))
            {
                upgrade_arge.UpgradeStep = Upgrade_Step.Fail;
                upgrade_arge.Error_Message = @"Invalid ENC File";
                upgrade_arge.Tip_Message = @"Invalid ENC File";
                send_upgrade_event();
                return;
            }
            else
            {
                //GV350MA_R02A01V03
                isVerifyVersion = true;
                upgrade_device_filename = upgrade_device_name;
                if (File.Exists(Path.Combine(Application.StartupPath, "enc_upgrade.txt")))
                {
                    isVerifyVersion = false;
                }
                // Keeps the name up to "_R" plus two more characters: "ABC_R02A01V03" becomes
                // "ABC_R02"; the full name stays in upgrade_device_filename for the version check.
                upgrade_device_name = upgrade_device_name.Substring(0, upgrade_device_name.IndexOf("_R") + 4);
                // For this one name prefix the comparison name ends right before "_R".
                if (upgrade_device_name.StartsWith("GL601"))
                {
                    //GL601M_R0112
                    upgrade_device_name = upgrade_device_name.Substring(0, upgrade_device_name.IndexOf("_R"));
                }

            }
            #endregion 获取固件类型
            // A 100-byte block of 0x5A that the handshake sends in turn with the 0x55 block.
            upgrade_send_data1 = new Byte[0x64];
            for (i = 0; i < 0x64; i++)
            {
                upgrade_send_data1[i] = 0x5A;
            }
            // Taking sp_DataReceived off keeps upgrade traffic out of command_log and the received
            // event while the upgrade runs.
            sp.DataReceived -= new SerialDataReceivedEventHandler(sp_DataReceived);
            sp.DataReceived += new SerialDataReceivedEventHandler(upgrade_DataReceived);
            upgrade_timer_counter = 0;
            upgrade_next_status = true;
            upgrade_receive_count = 0;
            // Sending starts at offset 0x80 (128), so the first 128 bytes of the possibly stripped
            // buffer are never sent as packets.
            upgrade_file_pointer = 0x80;
            upgrade_last_pgbvalue = 0;
            upgrade_baud_select = 0;
            upgrade_status = Upgrade_Status.App_WakeUp;
            upgrade_send();
        }

        /// <summary>
        /// 固件升级下发指令定时器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void upgrade_resend_timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Runs on each resend tick: App_WakeUp resends every 500 ms and falls through to
            // Hand_Shake after ten ticks, Hand_Shake alternates the two 100-byte blocks every 50
            // ms for up to 1200 ticks (about 60 seconds), and in every other state a single tick
            // means no answer came and the upgrade fails.
            switch (upgrade_status)
            {
                case Upgrade_Status.App_WakeUp:
                    upgrade_timer_counter++;
                    // After about 5 seconds with no "OK", the version check and reset steps are
                    // skipped and the handshake starts directly.
                    if (upgrade_timer_counter == 0x0A)
                    {
                        upgrade_timer_counter = 0;
                        upgrade_status = Upgrade_Status.Hand_Shake;
                        upgrade_next_status = true;
                        upgrade_send();
                        // Clears received bytes so the handshake parser only sees data arriving
                        // after the first handshake block.
                        upgrade_receive_count = 0;
                    }
                    else
                    {
                        if (StaticReference.connection_method == EnmConnectionMethod.Bluetooth)
                        {
                            bluetooth_send(upgrade_send_data);
                        }
                        else
                        {
                            sp_send(upgrade_send_data);
                        }
                    }
                    break;

                case Upgrade_Status.App_Version:
                    upgrade_resend_timer.Stop();
                    upgrade_status = Upgrade_Status.Status_Fail;
                    upgrade_arge.Error_Message = @"Firmware doesn't math terminal";
                    upgrade_arge.Tip_Message = @"Firmware doesn't math terminal";
                    break;

                case Upgrade_Status.App_Reset:
                    upgrade_resend_timer.Stop();
                    upgrade_status = Upgrade_Status.Status_Fail;
                    break;

                case Upgrade_Status.Hand_Shake:
                    //等待模块升级准备好的时间
                    upgrade_timer_counter++;
                    if (upgrade_timer_counter == 1200)
                    {
                        upgrade_status = Upgrade_Status.Status_Fail;
                        upgrade_timer_counter = 0;
                    }
                    else
                    {
                        if (((upgrade_timer_counter) % 2) == 0)
                        {
                            if (StaticReference.connection_method == EnmConnectionMethod.Bluetooth)
                            {
                                bluetooth_send(upgrade_send_data);
                            }
                            else
                            {
                                sp_send(upgrade_send_data);
                            }
                        }
                        else
                        {
                            if (StaticReference.connection_method == EnmConnectionMethod.Bluetooth)
                            {
                                bluetooth_send(upgrade_send_data1);
                            }
                            else
                            {
                                sp_send(upgrade_send_data1);
                            }
                        }
                    }

                    break;

                case Upgrade_Status.Wait_Ready:
                    upgrade_resend_timer.Stop();
                    upgrade_status = Upgrade_Status.Status_Fail;
                    break;

                case Upgrade_Status.Send_Packet:
                    upgrade_resend_timer.Stop();
                    upgrade_status = Upgrade_Status.Status_Fail;
                    break;
            }
            // Any failure set in this tick is reported through upgrade_send, which restores the
            // receive handler and baud rate.
            if (upgrade_status == Upgrade_Status.Status_Fail)
            {
                upgrade_next_status = true;
                upgrade_send();
            }
        }

        /// <summary>
        /// 接收到数据时激发的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void upgrade_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // 蓝牙升级不支持解析
            if (StaticReference.connection_method != EnmConnectionMethod.Bluetooth)
            {
                // Appends the port's bytes to the 102,400-byte receive buffer; when a chunk would
                // not fit, the buffer restarts at 0 and earlier bytes are dropped.
                byte[] buf = new byte[1024];
                if (sp_read(out buf))
                {
                    if ((buf.Length + upgrade_receive_count) > 102400)
                    {
                        upgrade_receive_count = 0;
                    }
                    Buffer.BlockCopy(buf, 0, upgrade_receive_data, upgrade_receive_count, buf.Length);
                    upgrade_receive_count = upgrade_receive_count + buf.Length;
                    // Parses first, then sends; upgrade_send acts only when the parser set
                    // upgrade_next_status.
                    upgrade_receive();
                    upgrade_send();
                }
            }
        }

        /// <summary>
        /// 发送固件数据
        /// </summary>
        private void upgrade_send()
        {
            // Acts only when upgrade_next_status is set and clears it at once, so each state
            // change sends exactly one new message; the shared tail below writes upgrade_send_data
            // and resets the tick counter.
            if (upgrade_next_status)
            {
                upgrade_next_status = false;
                string sTr;
                Int32 size;
                switch (upgrade_status)
                {
                    case Upgrade_Status.App_WakeUp:
                        upgrade_arge.Tip_Message = @"Waiting...";
                        sTr = string.Format("AT+ESLP=0{0}", "\r\n");
                        upgrade_send_data = new Byte[sTr.Length];
                        Encoding.Default.GetBytes(sTr, 0, sTr.Length, upgrade_send_data, 0);
                        // Half-second ticks for the wake resends, counted up to ten by the timer
                        // handler.
                        upgrade_resend_timer.Interval = 500;
                        upgrade_resend_timer.Start();
                        break;

                    case Upgrade_Status.App_Version:
                        sTr = string.Format("AT+MCUCMD=1{0}", "\r\n");
                        upgrade_send_data = new Byte[sTr.Length];
                        Encoding.Default.GetBytes(sTr, 0, sTr.Length, upgrade_send_data, 0);
                        // The version query gets a single 200 ms window; the first tick without a
                        // matching reply fails the upgrade.
                        upgrade_resend_timer.Interval = 200;
                        upgrade_resend_timer.Start();
                        break;

                    case Upgrade_Status.App_Reset:
                        sTr = "AT+QFCT=0803\r\n";
                        upgrade_send_data = new Byte[sTr.Length];
                        Encoding.Default.GetBytes(sTr, 0, sTr.Length, upgrade_send_data, 0);
                        // Ten seconds are allowed for the device to reset into its bootloader
                        // before failing.
                        upgrade_resend_timer.Interval = 10000;
                        upgrade_resend_timer.Start();
                        break;

                    case Upgrade_Status.Hand_Shake:
                        upgrade_arge.Tip_Message = @"Upgrading...";
                        // The handshake always runs at 115200 baud, whatever rate the connection
                        // used before.
                        sp.BaudRate = 115200;
                        upgrade_send_data = new Byte[0x64];
                        for (int i = 0; i < 0x64; i++)
                        {
                            upgrade_send_data[i] = 0x55;
                        }
                        upgrade_resend_timer.Interval = 50;
                        upgrade_resend_timer.Start();
                        break;

                    case Upgrade_Status.Wait_Ready:
                        // Switches to the higher rate that the handshake reply asked for, then
                        // sends nothing and waits up to 20 seconds for one ACK byte.
                        if (upgrade_baud_select == 2)
                        {
                            upgrade_baud_select = 0;
                            sp.BaudRate = 460800;
                        }
                        else if (upgrade_baud_select == 1)
                        {
                            upgrade_baud_select = 0;
                            sp.BaudRate = 230400;
                        }
                        upgrade_send_data = null;
                        upgrade_resend_timer.Interval = 20000;
                        upgrade_resend_timer.Start();
                        break;

                    case Upgrade_Status.Send_Packet:
                        if (upgrade_file_pointer == 0x80)
                        {
                            // A 200 ms pause before the first packet only.
                            Thread.Sleep(200);
                        }
                        // Each packet starts with a two-byte big-endian length and is sent
                        // together with that prefix: bytes 0x01 0x00 give 256, so 258 bytes go out
                        // and the pointer moves on by 258.
                        size = (upgrade_file_buf[upgrade_file_pointer] * 256) + upgrade_file_buf[upgrade_file_pointer + 1];
                        upgrade_send_data = new Byte[size + 2];
                        Buffer.BlockCopy(upgrade_file_buf, upgrade_file_pointer, upgrade_send_data, 0, (size + 2));
                        upgrade_file_pointer = upgrade_file_pointer + (size + 2);
                        // Each packet must be acknowledged within 500 ms or the upgrade fails.
                        upgrade_resend_timer.Interval = 500;
                        upgrade_resend_timer.Start();
                        break;

                    // On success the normal receive handler is restored, the result is reported
                    // and the baud rate is reset.
                    case Upgrade_Status.Status_Ok:
                        upgrade_arge.Tip_Message = @"Success";
                        upgrade_send_data = null;
                        upgrade_status = Upgrade_Status.Status_Null;
                        sp.DataReceived -= new SerialDataReceivedEventHandler(upgrade_DataReceived);
                        sp.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);
                        upgrade_arge.UpgradeStep = Upgrade_Step.Ok;
                        send_upgrade_event();
                        change_baudrate();
                        break;

                    case Upgrade_Status.Status_Fail:
                        // Keeps the version-failure text so the user sees why the upgrade stopped;
                        // any other failure reads "Fail".
                        if (upgrade_arge.Tip_Message == @"Fail. Version verification failed")
                        {
                            upgrade_arge.Tip_Message = upgrade_arge.Tip_Message;
                        }
                        else
                        {
                            upgrade_arge.Tip_Message = @"Fail";
                        }
                        upgrade_send_data = null;
                        upgrade_status = Upgrade_Status.Status_Null;
                        sp.DataReceived -= new SerialDataReceivedEventHandler(upgrade_DataReceived);
                        sp.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);
                        upgrade_arge.UpgradeStep = Upgrade_Step.Fail;
                        send_upgrade_event();
                        change_baudrate();
                        break;

                    case Upgrade_Status.Status_Null:
                        upgrade_send_data = null;
                        break;
                }
                // A failed write switches to Status_Fail and reports it at once through a
                // recursive call.
                if (upgrade_send_data != null)
                {
                    upgrade_timer_counter = 0;
                    // 升级固件升级中模式
                    if (StaticReference.connection_method == EnmConnectionMethod.Bluetooth)
                    {
                        if (!bluetooth_send(upgrade_send_data))
                        {
                            upgrade_status = Upgrade_Status.Status_Fail;
                            upgrade_next_status = true;
                            upgrade_send();
                        }
                    }
                    else
                    {
                        if (!sp_send(upgrade_send_data))
                        {
                            upgrade_status = Upgrade_Status.Status_Fail;
                            upgrade_next_status = true;
                            upgrade_send();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 接收并处理数据
        /// </summary>
        private void upgrade_receive()
        {
            // Each state looks at the received bytes decoded as text, or at single bytes, and sets
            // upgrade_next_status when it can move on; the buffer is cleared only when a move
            // happens.
            switch (upgrade_status)
            {
                case Upgrade_Status.App_WakeUp:
                    // "OK" to the wake command leads to the version query; a password error ends
                    // the upgrade.
                    if (Encoding.Default.GetString(upgrade_receive_data, 0, upgrade_receive_count).Contains("OK"))
                    {
                        upgrade_status = Upgrade_Status.App_Version;
                        upgrade_next_status = true;
                    }
                    else
                    {
                        if (Encoding.Default.GetString(upgrade_receive_data, 0, upgrade_receive_count).Contains("Password error"))
                        {
                            upgrade_status = Upgrade_Status.Status_Fail;
                            upgrade_next_status = true;
                        }
                    }
                    break;

                case Upgrade_Status.App_Version:
                    // Waits until the reply contains the short device name taken from the file.
                    if (Encoding.Default.GetString(upgrade_receive_data, 0, upgrade_receive_count).Contains(upgrade_device_name))
                    {
                        bool is_ver = false;
                        if (isVerifyVersion)
                        {
                            switch (VerifyContent())
                            {
                                case EnmVerifyVersion.Skip:
                                    break;
                                case EnmVerifyVersion.KeepWaiting:
                                    // Returns without moving on; the 200 ms version timer then
                                    // fails the upgrade unless the awaited reply completes first.
                                    return;
                                case EnmVerifyVersion.NoPass:
                                    is_ver = true;
                                    break;
                                case EnmVerifyVersion.Pass:
                                    break;
                                default:
                                    break;
                            }
                        }
                        //GL601_R01 < GL601_R02 不复位，进入升级模式
                        if (is_ver)
                        {
                            upgrade_status = Upgrade_Status.Status_Fail;
                            upgrade_arge.Tip_Message = @"Fail. Version verification failed";
                        }
                        else
                        {
                            upgrade_status = Upgrade_Status.App_Reset;
                        }
                        upgrade_next_status = true;
                    }
                    break;

                case Upgrade_Status.App_Reset:
                    // The reset is confirmed by the bootloader-jump text in the reply.
                    if (Encoding.Default.GetString(upgrade_receive_data, 0, upgrade_receive_count).Contains("mcu_jump_to_bootloader"))
                    {
                        upgrade_status = Upgrade_Status.Hand_Shake;
                        upgrade_next_status = true;
                        upgrade_timer_counter = 0;
                    }
                    break;

                case Upgrade_Status.Hand_Shake:
                    // The ACK bytes 0x33, 0x34 and 0x32 are the ASCII codes of '3', '4' and '2',
                    // so the text is cut to start at the first run of them; with no such run the
                    // handler waits for more data.
                    string sTr = Encoding.Default.GetString(upgrade_receive_data, 0, upgrade_receive_count);
                    if (sTr.Contains("3333333333"))
                    {
                        sTr = sTr.Substring(sTr.IndexOf("3333333333"));
                    }
                    else if (sTr.Contains("4444444444"))
                    {
                        sTr = sTr.Substring(sTr.IndexOf("4444444444"));
                    }
                    else if (sTr.Contains("22222222"))
                    {
                        sTr = sTr.Substring(sTr.IndexOf("22222222"));
                    }
                    else
                    {
                        return;
                    }

                    upgrade_receive_count = sTr.Length;
                    Encoding.Default.GetBytes(sTr, 0, sTr.Length, upgrade_receive_data, 0);
                    // At least 100 bytes are needed; the first ACK-type byte with 100 bytes after
                    // it opens a window, and all 100 must match. 120 bytes with '4' from index 5
                    // to 104 give count 100 and baud selection 2.
                    if (upgrade_receive_count >= 0x64)
                    {
                        int count = 0;
                        for (int i = 0; i < upgrade_receive_count; i++)
                        {
                            if (upgrade_receive_data[i] == ACK && i + 0x64 <= upgrade_receive_count)
                            {
                                for (int j = i; j < i + 0x64; j++)
                                {
                                    if (upgrade_receive_data[j] == ACK)
                                    {
                                        count++;
                                    }
                                }
                                break;
                            }
                            else if (upgrade_receive_data[i] == ACK_HIBAUD && i + 0x64 <= upgrade_receive_count)
                            {
                                for (int j = i; j < i + 0x64; j++)
                                {
                                    if (upgrade_receive_data[j] == ACK_HIBAUD)
                                    {
                                        count++;
                                    }
                                }
                                upgrade_baud_select = 2;
                                break;
                            }
                            else if (upgrade_receive_data[i] == ACK_MIDBAUD && i + 0x64 <= upgrade_receive_count)
                            {
                                for (int j = i; j < i + 0x64; j++)
                                {
                                    if (upgrade_receive_data[j] == ACK_MIDBAUD)
                                    {
                                        count++;
                                    }
                                }
                                upgrade_baud_select = 1;
                                break;
                            }
                        }
                        // Only a full run of 100 identical ACK bytes moves on to Wait_Ready.
                        if (count == 0x64)
                        {
                            upgrade_status = Upgrade_Status.Wait_Ready;
                            upgrade_next_status = true;
                        }
                    }
                    break;

                case Upgrade_Status.Wait_Ready:
                    // Because the buffer is cleared on every move, index 0 is the first byte
                    // received after the previous step.
                    if (upgrade_receive_data[0] == ACK)
                    {
                        upgrade_status = Upgrade_Status.Send_Packet;
                        upgrade_arge.UpgradeStep = Upgrade_Step.Upgrading;
                        send_upgrade_event();
                    }
                    else
                    {
                        upgrade_status = Upgrade_Status.Status_Fail;
                    }
                    upgrade_next_status = true;
                    break;

                case Upgrade_Status.Send_Packet:
                    if (upgrade_receive_data[0] == ACK)
                    {
                        // Success needs the pointer to land exactly on the end of the buffer after
                        // an ACK, so the length prefixes must add up to the file size.
                        if (upgrade_file_pointer == upgrade_file_buf.Length)
                        {
                            upgrade_status = Upgrade_Status.Status_Ok;
                            upgrade_last_pgbvalue = 0;
                        }
                    }
                    else
                    {
                        upgrade_status = Upgrade_Status.Status_Fail;
                    }
                    upgrade_next_status = true;
                    // Progress goes out whenever the pointer has moved at least one interval since
                    // the last event.
                    if ((upgrade_file_pointer - upgrade_last_pgbvalue) >= upgrade_pgb_interval)
                    {
                        upgrade_last_pgbvalue = upgrade_file_pointer;
                        upgrade_arge.Progress_Value = upgrade_file_pointer;
                        send_upgrade_event();
                    }
                    break;
            }
            // Moving on clears the buffer and stops the resend timer; upgrade_send starts it again
            // with the next interval.
            if (upgrade_next_status)
            {
                upgrade_receive_count = 0;
                upgrade_resend_timer.Stop();
            }
        }

        #endregion 升级固件
        #region 升级固件(新)

        private AfterUpgradeEventArgs upgrade_v2_arge = new AfterUpgradeEventArgs();

        private UpgradeProcess.Upgrade upgrade = new UpgradeProcess.Upgrade();

        /// <summary>
        /// 激发固件升级后触发的事件
        /// </summary>
        private void send_upgrade_v2_event()
        {
            if (After_Upgrade_Event != null)
            {
                After_Upgrade_Event(this, upgrade_v2_arge);
            }
        }

        /// <summary>
        /// Type 1 sends a reboot text on the port before the Upgrade object starts; the Upgrade
        /// object then drives the port through the event handlers below.
        /// </summary>
        private void upgrade_v2_start(string file_path, int baudRate = 115200, int type = 0)
        {
            //升级引入新方式，硬件计数报错的方式，导致升级失败，reboot后让硬件恢复正常，可以进行升级
            if (type == 1)
            {
                sp_send(Encoding.ASCII.GetBytes("reboot\r\n"));
            }
            // Delegates the whole protocol to the UpgradeProcess.Upgrade object.
            upgrade.start(file_path, baudRate);
        }

        private void upgrade_v2_stop()
        {
            upgrade.stop();
        }

        private System.Timers.Timer timer = new System.Timers.Timer();

        /// <summary>
        /// 启动固件升级
        /// </summary>
        /// <param name="file_path"></param>
        public void Upgrade_V2(string file_path, int type = 0)
        {
            timer.Elapsed += new ElapsedEventHandler(timer_Elapsed);

            // Routes all incoming bytes to the Upgrade object instead of the command parser; each
            // event is removed and then added so repeated calls keep a single subscription.
            sp.DataReceived -= new SerialDataReceivedEventHandler(sp_DataReceived);
            sp.DataReceived += new SerialDataReceivedEventHandler(upgrade_v2_DataReceived);

            upgrade.formatProgressEvent -= new UpgradeProcess.Upgrade.FormatProgressEventHandler(upgrade_formatProgressEvent);
            upgrade.formatProgressEvent += new UpgradeProcess.Upgrade.FormatProgressEventHandler(upgrade_formatProgressEvent);

            upgrade.upgradeFwProgressEvent -= new UpgradeProcess.Upgrade.UpgradeProgressEventHandler(upgradeProcess_upgradeFwProgressEvent);
            upgrade.upgradeFwProgressEvent += new UpgradeProcess.Upgrade.UpgradeProgressEventHandler(upgradeProcess_upgradeFwProgressEvent);

            upgrade.upgradeResultEvent -= new UpgradeProcess.Upgrade.UpgradeResultEventHandler(upgradeProcess_upgradeResultEvent);
            upgrade.upgradeResultEvent += new UpgradeProcess.Upgrade.UpgradeResultEventHandler(upgradeProcess_upgradeResultEvent);

            upgrade.upgradeSendDataEvent -= new UpgradeProcess.Upgrade.UpgradeSendDataEventHandler(upgradeProcess_upgradeSendDataEvent);
            upgrade.upgradeSendDataEvent += new UpgradeProcess.Upgrade.UpgradeSendDataEventHandler(upgradeProcess_upgradeSendDataEvent);

            upgrade.upgradeSwitchBaudRateEvent -= new UpgradeProcess.Upgrade.UpgradeSwitchBaudRateEventHandler(upgradeProcess_upgradeSwitchBaudRateEvent);
            upgrade.upgradeSwitchBaudRateEvent += new UpgradeProcess.Upgrade.UpgradeSwitchBaudRateEventHandler(upgradeProcess_upgradeSwitchBaudRateEvent);

            upgrade.upgradeStepEvent -= new UpgradeProcess.Upgrade.UpgradeStepEventHandler(upgradeProcess_upgradeStepEvent);
            upgrade.upgradeStepEvent += new UpgradeProcess.Upgrade.UpgradeStepEventHandler(upgradeProcess_upgradeStepEvent);

            // Always starts at 115200 baud; the Upgrade object can ask for another rate through
            // upgradeSwitchBaudRateEvent.
            upgrade_v2_start(file_path, 115200, type);
        }
        /// <summary>
        /// Reads everything buffered and hands it to the Upgrade object; errors are written to the
        /// console only.
        /// </summary>
        private void upgrade_v2_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                int count = sp.BytesToRead;
                byte[] myReadBuffer = new byte[count];
                sp.Read(myReadBuffer, 0, count);
                upgrade.syncReceivedData(myReadBuffer);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
            finally
            {
            }
        }

        void upgradeProcess_upgradeSwitchBaudRateEvent(object sender, int baudRate)
        {
            switchBaudRate(baudRate);
        }

        /// <summary>
        /// Byte writes reopen a closed port before writing, as sp_send(byte[]) does.
        /// </summary>
        bool upgradeProcess_upgradeSendDataEvent(object sender, byte[] bytes)
        {
            return sp_send(bytes);
        }

        private void upgrade_formatProgressEvent(object sender, UpgradeProcess.FlashType flashType, int progress)
        {
        }

        void upgradeProcess_upgradeFwProgressEvent(object sender, int progress)
        {
            upgrade_v2_arge.UpgradeStep = Upgrade_Step.Upgrading;
            upgrade_v2_arge.Progress_Value = progress;
            send_upgrade_v2_event();
        }

        void upgradeProcess_upgradeStepEvent(object sender, UpgradeProcess.UpgradeStep upgradeStep)
        {
            upgrade_v2_arge.Tip_Message = "Step:" + upgradeStep.ToString();
            send_upgrade_v2_event();
        }

        /// <summary>
        /// Restores the normal receive handler, resets the baud rate and closes the port with the
        /// interruption event, whether the result was success or failure.
        /// </summary>
        void upgradeProcess_upgradeResultEvent(object sender, UpgradeProcess.UpgradeResult upgradeResult, double taskTime)
        {
            upgrade_v2_arge.Tip_Message = upgradeResult == UpgradeResult.Success ? "Success" : "Fail";

            sp.DataReceived -= new SerialDataReceivedEventHandler(upgrade_v2_DataReceived);
            sp.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);
            upgrade_v2_arge.UpgradeStep = upgradeResult == UpgradeResult.Success ? Upgrade_Step.Ok : Upgrade_Step.Fail;
            send_upgrade_v2_event();
            change_baudrate();
            sp_close();        //type 1方式，[升级完成后需要关闭端口]
        }

        /// <summary>
        /// Writes a fixed 15-byte frame through sp_send each time this timer elapses.
        /// </summary>
        void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            byte[] b = new byte[] { 0x2b, 0x32, 0x09, 0, 2, 0xf0, 1, 0, 0, 0xdc, 0, 0, 0, 0x67, 0xf1 };
            sp_send(b);
        }

        #endregion 升级固件(新)

        #endregion 升级固件

        #region 传输文件

        /// <summary>
        /// 获取文件的CRC16校验
        /// </summary>
        /// <param name="buf">文件数据</param>
        /// <param name="len">数据长度</param>
        /// <returns>CRC</returns>
        private ushort crc16(Byte[] buf, UInt32 len)
        {
            // Table-driven CRC-16 that starts at 0 and processes each byte as two 4-bit halves,
            // high half first, shifting the running value four bits per step; empty input gives 0.
            ushort crc = 0;
            Byte da;
            UInt32 z = 0;
            while (len-- > 0)
            {
                da = (Byte)(crc >> 12);
                crc <<= 4;
                crc ^= crc_table[da ^ (buf[z] / 16)];
                da = (Byte)(crc >> 12);
                crc <<= 4;
                crc ^= crc_table[da ^ (buf[z] & 0x0f)];
                z++;
            }
            return crc;
        }

        /// <summary>
        /// 激发文件传输后触发的事件
        /// </summary>
        private void send_transfer_event()
        {
            if (After_Transfer_Event != null)
            {
                After_Transfer_Event(this, transfer_arge);
            }
        }

        /// <summary>
        /// 启动文件传输
        /// </summary>
        /// <param name="file_path"></param>
        public void Transfer(string file_path, string _file_type)
        {
            // Reads the file, strips the same optional header as Upgrade, splits the body into
            // 512-byte packets, computes its CRC, swaps in transfer_DataReceived and starts at
            // File_WakeUp.
            ble_update_type = 1;
            transfer_resend_timer = new System.Timers.Timer();
            transfer_resend_timer.Elapsed += new ElapsedEventHandler(transfer_resend_timer_Elapsed);

            transfer_file_name = Path.GetFileName(file_path);
            FileStream fs = new FileStream(file_path, FileMode.Open, FileAccess.Read, FileShare.Read);
            transfer_file_length = (int)fs.Length;

            #region 判断是否该文件是否是有报头部分
            transfer_file_buf = new Byte[transfer_file_length];
            fs.Read(transfer_file_buf, 0, transfer_file_length);
            fs.Close();

            transfer_ota_file_header_len = 0;
            try
            {
                // Same header check as Upgrade. A removed header shortens the buffer, and
                // transfer_file_length follows the shortened size.
                int count = Array.IndexOf<byte>(transfer_file_buf, 0x7D);
                if (count != -1)
                {
                    String ss = Encoding.Default.GetString(transfer_file_buf, 0, count > 256 ? 256 : count + 1);
                    if (!String.IsNullOrWhiteSpace(ss))
                    {
                        if (ss.Contains("MagicNumber") && ss.Contains("2009300590"))
                        {
                            transfer_ota_file_header_len = count + 1;
                            is_ota_file_header = true;

                            //截取，将报头部分截取掉
                            int index = transfer_ota_file_header_len;
                            int bodyLength = transfer_file_buf.Length - index;
                            Array.Copy(transfer_file_buf, index, transfer_file_buf, 0, bodyLength);
                            Array.Resize<byte>(ref transfer_file_buf, bodyLength);
                            transfer_file_length = bodyLength;
                        }
                    }
                }
            }
            catch (Exception e)
            {
            }
            #endregion 判断是否该文件是否是有报头部分

            #region 进度条
            // With a 1,300-byte body the progress interval is 13 bytes; a body under 100 bytes
            // gives 0, so every acknowledged packet raises progress.
            transfer_pgb_interval = transfer_file_length / 100;
            transfer_arge.Progress_Maximum = transfer_file_length;
            transfer_arge.Progress_Value = 0;
            transfer_arge.TransferStep = Transfer_Step.Prepare;
            transfer_arge.Tip_Message = @"Preparing...";
            send_transfer_event();
            #endregion 进度条

            transfer_file_type = _file_type;
            transfer_packet_size = 512;//数据包512 bytes
            // Rounds up: 1,300 bytes give 2 full packets plus one of 276 bytes, so 3 packets.
            transfer_packet_num = transfer_file_length / transfer_packet_size;
            if ((transfer_file_length % transfer_packet_size) != 0)
            {
                transfer_packet_num += 1;
            }

            // Taking sp_DataReceived off keeps transfer replies out of command_log while the
            // transfer runs.
            sp.DataReceived -= new SerialDataReceivedEventHandler(sp_DataReceived);
            sp.DataReceived += new SerialDataReceivedEventHandler(transfer_DataReceived);
            transfer_timer_counter = 0;
            transfer_next_status = true;
            transfer_file_pointer = 0x00;
            transfer_last_pgbvalue = 0;
            trans_state = Trans_Status.File_WakeUp;

            // The CRC covers the body after header removal, which is also what gets sent.
            transfer_file_crc = crc16(transfer_file_buf, (uint)transfer_file_length);
            transfer_send();
        }

        /// <summary>
        /// 文件传输下发指令定时器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void transfer_resend_timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // File_WakeUp resends the wake command on each 200 ms tick and fails after 20 ticks
            // (about 4 seconds); in every other state one tick means the device did not answer in
            // time.
            if (trans_state == Trans_Status.File_WakeUp)
            {
                transfer_timer_counter++;
                if (transfer_timer_counter == 20)
                {
                    transfer_timer_counter = 0;
                    trans_state = Trans_Status.File_Fail;
                }
                else
                {
                    if (StaticReference.connection_method == EnmConnectionMethod.Bluetooth)
                    {
                        bluetooth_send(transfer_send_data);
                    }
                    else
                    {
                        sp_send(transfer_send_data);
                    }
                }
            }
            else
            {
                trans_state = Trans_Status.File_Fail;
            }
            if (trans_state == Trans_Status.File_Fail)
            {
                transfer_resend_timer.Stop();
                transfer_next_status = true;
                transfer_send();
            }
        }

        /// <summary>
        /// 接收到数据时激发的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void transfer_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // 蓝牙文件传输不支持解析方法
            if (StaticReference.connection_method != EnmConnectionMethod.Bluetooth)
            {
                // Collects text until it ends with a line break, then parses it and sends the next
                // step; over Bluetooth this handler does nothing and the Bluetooth receive event
                // takes over.
                String str = string.Empty;
                if (sp_read(out str))
                {
                    transfer_recv_data = transfer_recv_data + str;
                    if (transfer_recv_data.EndsWith("\r\n") || transfer_recv_data.EndsWith("\n") || transfer_recv_data.EndsWith("\r"))
                    {
                        transfer_receive();
                        transfer_send();
                    }
                }
            }
        }

        /// <summary>
        /// 发送文件数据
        /// </summary>
        private void transfer_send()
        {
            // Acts only when transfer_next_status is set: wake, file type, file size, packet count
            // and size, raw packets, then the CRC; the shared tail writes the data and starts the
            // timer.
            if (transfer_next_status)
            {
                transfer_next_status = false;
                string sTr = string.Empty;
                int size;
                switch (trans_state)
                {
                    case Trans_Status.File_WakeUp:
                        transfer_arge.Tip_Message = @"Waiting...";
                        sTr = @"AT+ESLP=0" + "\r\n";
                        transfer_send_data = Encoding.Default.GetBytes(sTr);
                        transfer_resend_timer.Interval = 200;
                        break;

                    case Trans_Status.File_Type:
                        // Type "81" also carries the file name, giving "AT+FTP=0,81,name.bin$"
                        // plus CRLF; other types send only the type.
                        if (transfer_file_type == "81")
                        {
                            sTr = string.Format("AT+FTP=0,{0},{1}${2}", transfer_file_type, transfer_file_name, "\r\n");
                        }
                        else
                        {
                            sTr = string.Format("AT+FTP=0,{0}${1}", transfer_file_type, "\r\n");
                        }
                        transfer_send_data = Encoding.Default.GetBytes(sTr);
                        transfer_resend_timer.Interval = 1000;
                        break;

                    case Trans_Status.File_Size:
                        transfer_arge.Tip_Message = @"Start...";
                        sTr = string.Format("AT+FTP=1,{0}${1}", transfer_file_length, "\r\n");
                        transfer_send_data = Encoding.Default.GetBytes(sTr);
                        // The device gets 30 seconds to accept the file size.
                        transfer_resend_timer.Interval = 30 * 1000;
                        break;

                    case Trans_Status.Packet_Size:
                        sTr = string.Format("AT+FTP=2,{0},{1}${2}", transfer_packet_num, transfer_packet_size, "\r\n");
                        transfer_send_data = Encoding.Default.GetBytes(sTr);
                        transfer_resend_timer.Interval = 1000;
                        break;

                    case Trans_Status.Packet_Context:
                        // Packets are 512 bytes except the last: 1,300 bytes go out as 512, 512
                        // and 276.
                        if (transfer_file_pointer < transfer_file_length)
                        {
                            size = 0;
                            if ((transfer_file_pointer + transfer_packet_size) <= transfer_file_length)
                            {
                                size = transfer_packet_size;
                            }
                            else
                            {
                                size = transfer_file_length - transfer_file_pointer;
                            }
                            transfer_send_data = new Byte[size];
                            Buffer.BlockCopy(transfer_file_buf, transfer_file_pointer, transfer_send_data, 0, size);
                            transfer_file_pointer = transfer_file_pointer + size;
                            transfer_resend_timer.Interval = 1000;
                        }
                        break;

                    case Trans_Status.File_Crc:
                        // Waits 2 seconds before the CRC and then allows 10 minutes for the
                        // verdict; a CRC of 0x1A2B is sent as "AT+FTP=3,1A2B$".
                        Thread.Sleep(2000);
                        transfer_arge.Tip_Message = @"Checking CRC...";
                        sTr = string.Format("AT+FTP=3,{0}$" + "\r\n", transfer_file_crc.ToString("X4"));
                        transfer_send_data = Encoding.Default.GetBytes(sTr);
                        transfer_resend_timer.Interval = 10 * 60 * 1000;
                        send_transfer_event();
                        break;

                    case Trans_Status.File_Fail:
                        transfer_arge.Tip_Message = @"Fail";
                        transfer_send_data = null;
                        trans_state = Trans_Status.File_Null;
                        // Both end states put sp_DataReceived back and report through
                        // After_Transfer_Event.
                        sp.DataReceived -= new SerialDataReceivedEventHandler(transfer_DataReceived);
                        sp.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);
                        transfer_arge.TransferStep = Transfer_Step.Fail;
                        send_transfer_event();
                        break;

                    case Trans_Status.File_Ok:
                        transfer_arge.Tip_Message = @"Success";
                        transfer_send_data = null;
                        trans_state = Trans_Status.File_Null;
                        sp.DataReceived -= new SerialDataReceivedEventHandler(transfer_DataReceived);
                        sp.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);
                        transfer_arge.TransferStep = Transfer_Step.Ok;
                        send_transfer_event();
                        break;

                    case Trans_Status.File_Null:
                        transfer_send_data = null;
                        break;
                }

                #region if the data is not null,then send the command and start the timer
                // A failed write switches to File_Fail and reports it at once through a recursive
                // call.
                if (transfer_send_data != null)
                {
                    if (StaticReference.connection_method == EnmConnectionMethod.Bluetooth)
                    {
                        if (bluetooth_send(transfer_send_data))
                        {
                            transfer_timer_counter = 0;
                            transfer_resend_timer.Start();
                        }
                        else
                        {
                            trans_state = Trans_Status.File_Fail;
                            transfer_next_status = true;
                            transfer_send();
                        }
                    }
                    else
                    {
                        if (sp_send(transfer_send_data))
                        {
                            transfer_timer_counter = 0;
                            transfer_resend_timer.Start();
                        }
                        else
                        {
                            trans_state = Trans_Status.File_Fail;
                            transfer_next_status = true;
                            transfer_send();
                        }
                    }
                }
                #endregion if the data is not null,then send the command and start the timer
            }
        }

        /// <summary>
        /// 接收并处理数据
        /// </summary>
        private void transfer_receive()
        {
            // Every setup step and every packet is confirmed by "+ACK:READY"; only the CRC step
            // looks for SUCCESS or FAILED.
            switch (trans_state)
            {
                case Trans_Status.File_WakeUp:
                    if (transfer_recv_data.Contains("OK"))
                    {
                        trans_state = Trans_Status.File_Type;
                        transfer_next_status = true;
                    }
                    break;

                case Trans_Status.File_Type:
                    if (transfer_recv_data.Contains("+ACK:READY"))
                    {
                        trans_state = Trans_Status.File_Size;

                        transfer_next_status = true;
                    }
                    break;

                case Trans_Status.File_Size:
                    if (transfer_recv_data.Contains("+ACK:READY"))
                    {
                        trans_state = Trans_Status.Packet_Size;

                        transfer_next_status = true;
                    }
                    break;

                case Trans_Status.Packet_Size:
                    if (transfer_recv_data.Contains("+ACK:READY"))
                    {
                        transfer_arge.Tip_Message = @"Transferring...";
                        trans_state = Trans_Status.Packet_Context;
                        transfer_next_status = true;

                        transfer_arge.TransferStep = Transfer_Step.Transferring;
                        send_transfer_event();
                    }
                    break;

                case Trans_Status.Packet_Context:
                    if (transfer_recv_data.Contains("+ACK:READY"))
                    {
                        // After the last packet is acknowledged, the next send is the CRC command.
                        if (transfer_file_pointer == transfer_file_length)
                        {
                            trans_state = Trans_Status.File_Crc;
                            transfer_arge.Progress_Value = transfer_file_pointer;

                            transfer_arge.TransferStep = Transfer_Step.Checking;
                            send_transfer_event();
                        }
                        if ((transfer_file_pointer - transfer_last_pgbvalue) >= transfer_pgb_interval)
                        {
                            transfer_last_pgbvalue = transfer_file_pointer;
                            transfer_arge.Progress_Value = transfer_file_pointer;
                            send_transfer_event();
                        }
                        transfer_next_status = true;
                    }
                    break;

                case Trans_Status.File_Crc:
                    if (transfer_recv_data.Contains("+ACK:SUCCESS$"))
                    {
                        trans_state = Trans_Status.File_Ok;
                        transfer_next_status = true;
                    }
                    else
                    {
                        if (transfer_recv_data.Contains("+ACK:FAILED$"))
                        {
                            trans_state = Trans_Status.File_Fail;
                            transfer_next_status = true;
                        }
                    }
                    break;
            }
            // Moving on clears the text buffer and stops the timer; otherwise text keeps
            // accumulating until a match.
            if (transfer_next_status)
            {
                transfer_recv_data = string.Empty;
                transfer_resend_timer.Stop();
            }
        }
        #endregion 传输文件

        #region 升级APK

        /// <summary>
        /// 激发APK升级后触发的事件
        /// </summary>
        private void send_apk_upgrade_event()
        {
            if (After_Apk_Upgrade_Event != null)
            {
                After_Apk_Upgrade_Event(this, apk_upgrade_arge);
            }
        }

        /// <summary>
        /// 启动APK升级
        /// </summary>
        /// <param name="file_path"></param>
        public void APK_Upgrade(string file_path)
        {
            #region 进度条
            // Copies the APK to the temp folder, overwriting any older copy, starts the one-second
            // progress timer and runs apk_fun on a background thread.
            apk_upgrade_arge.Progress_Maximum = 100;
            apk_upgrade_arge.Progress_Value = 0;
            apk_upgrade_arge.UpgradeStep = Upgrade_Step.Prepare;
            apk_upgrade_arge.Tip_Message = @"Preparing...";
            #endregion 进度条

            apk_path = file_path;
            copy_apk_path = Path.GetTempPath() + Path.GetFileName(apk_path);
            File.Copy(apk_path, Path.GetTempPath() + Path.GetFileName(apk_path), true);

            // The command text is "AT+ADB=1," followed by the getUtc value and a signature
            // computed from that text by the native Encypt export.
            string AT_Start = "AT+ADB=1," + getUtc().ToString() + ",";
            string Sig_Start = Encypt(AT_Start, (uint)AT_Start.Length);
            string AT_End = AT_Start + Sig_Start;
            Thread.Sleep(1000);

            app_timer = new System.Timers.Timer();
            app_timer.Interval = 1000;
            app_timer.Elapsed += new ElapsedEventHandler(app_timer_Elapsed);
            app_timer_counter = 0;
            app_timer.Start();

            Thread thr = new Thread(apk_fun);
            thr.IsBackground = true;
            thr.Start();
        }

        /// <summary>
        /// 检查ADB设备
        /// </summary>
        /// <param name="str_read"></param>
        /// <returns></returns>
        private bool check_adb(ref string str_read)
        {
            // Runs adb.exe from the application folder with "devices" and reports ready when the
            // output contains the fixed serial text and the word "device".
            string adbPath = Application.StartupPath + "\\adb.exe";
            Process proc = new Process();
            proc.StartInfo.FileName = adbPath;
            proc.StartInfo.Arguments = @"devices";
            proc.StartInfo.UseShellExecute = false;
            proc.StartInfo.RedirectStandardInput = true;
            proc.StartInfo.RedirectStandardOutput = true;
            proc.StartInfo.RedirectStandardError = true;
            proc.StartInfo.CreateNoWindow = true;
            proc.Start();

            str_read = String.Empty;
            str_read += proc.StandardOutput.ReadToEnd();
            Thread.Sleep(1000);
            proc.WaitForExit();
            proc.Close();
            return str_read.Contains("0123456789ABCDEF") && str_read.Contains("device");
        }

        /// <summary>
        /// APK升级启动计数器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void app_timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            send_apk_upgrade_event();
            app_timer_counter++;
        }

        /// <summary>
        /// Polls for the device up to 15 times, 2 seconds apart plus about a second inside each
        /// check, then validates the APK copy, installs it and finally deletes the copy.
        /// </summary>
        private void apk_fun()
        {
            string str_read = string.Empty;
            string str_data = string.Empty;
            bool isOk = false;
            for (int i = 0; i < 15; i++)
            {
                if (check_adb(ref str_read))
                {
                    isOk = true;
                    break;
                }
                else
                {
                    Thread.Sleep(2000);
                }
            }
            // A device that never appears ends with a "Fail" message; Progress_Value stays 0.
            if (!isOk)
            {
                app_timer.Stop();
                apk_upgrade_arge.Error_Message = isOk ? "Success" : "Fail";
                apk_upgrade_arge.Tip_Message = isOk ? "Success" : "Fail";
                send_apk_upgrade_event();
            }
            else
            {
                if (isOk)
                {
                    isOk = check_apk(copy_apk_path);
                    if (!isOk)
                    {
                        app_timer.Stop();
                        apk_upgrade_arge.Error_Message = "Invalid APK";
                        apk_upgrade_arge.Tip_Message = "Invalid APK";
                        send_apk_upgrade_event();
                    }
                }
                if (isOk)
                {
                    // install_apk stops app_timer itself, so on success only the final event
                    // follows.
                    isOk = install_apk(copy_apk_path, ref str_data);
                    if (isOk)
                    {
                        apk_upgrade_arge.Progress_Value = 100;
                        apk_upgrade_arge.Error_Message = "Success";
                        apk_upgrade_arge.Tip_Message = "Success";
                        send_apk_upgrade_event();
                    }
                    else
                    {
                        app_timer.Stop();
                        apk_upgrade_arge.Error_Message = "Fail";
                        apk_upgrade_arge.Tip_Message = "Fail";
                        send_apk_upgrade_event();
                    }
                }
            }

            string AT_End = "AT+ADB=0," + getUtc().ToString() + ",";
            string Sig_End = Encypt(AT_End, (uint)AT_End.Length);
            AT_End = AT_End + Sig_End;
            Thread.Sleep(1000);

            File.Delete(copy_apk_path);
        }

        [DllImport("EncryptUA.dll", EntryPoint = "quec_ua_encypt")]
        private static extern string Encypt(string s1, uint nLength);

        /// <summary>
        /// 获取13位时间戳
        /// </summary>
        /// <returns>13位时间戳</returns>
        private UInt64 getUtc()
        {
            // Milliseconds since the Unix epoch multiplied by 3 plus 1: 1,000 ms gives 3,001.
            UInt64 utc = Convert.ToUInt64((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds);
            return utc * 3 + 1;
        }

        /// <summary>
        /// 转成UTF8
        /// </summary>
        /// <param name="unicodeString"></param>
        /// <returns></returns>
        private string get_uft8(string unicodeString)
        {
            // Round-trips through UTF-8, which leaves ordinary text unchanged.
            UTF8Encoding utf8 = new UTF8Encoding();
            Byte[] encodedBytes = utf8.GetBytes(unicodeString);
            return utf8.GetString(encodedBytes);
        }

        /// <summary>
        /// 安装APK
        /// </summary>
        /// <param name="path"></param>
        /// <param name="str_read"></param>
        /// <returns></returns>
        private bool install_apk(string path, ref string str_read)
        {
            // Runs "adb install -r" on the copied file; success is judged only by "Success" in
            // standard output, and the progress timer is stopped before waiting for the process to
            // exit.
            bool is_ok = true;
            string adbPath = Application.StartupPath + "\\adb.exe";
            Process proc = new Process();
            proc.StartInfo.FileName = adbPath;
            proc.StartInfo.Arguments = string.Format(@"install -r ""{0}""", path);
            proc.StartInfo.UseShellExecute = false;
            proc.StartInfo.RedirectStandardInput = true;
            proc.StartInfo.RedirectStandardOutput = true;
            proc.StartInfo.RedirectStandardError = true;
            proc.StartInfo.CreateNoWindow = true;
            proc.Start();

            str_read = string.Empty;
            is_ok = false;
            str_read += proc.StandardOutput.ReadToEnd();
            if (str_read.Contains("Success"))
            {
                is_ok = true;
            }
            else
            {
                is_ok = false;
            }

            app_timer.Stop();
            proc.WaitForExit();
            proc.Close();

            return is_ok;
        }

        /// <summary>
        /// 重启
        /// </summary>
        /// <returns></returns>
        private bool adb_reboot()
        {
            // Waits for "adb reboot" to exit and returns true whatever the outcome.
            bool is_ok = true;
            string adbPath = Application.StartupPath + "\\adb.exe";
            Process proc = new Process();
            proc.StartInfo.FileName = adbPath;
            proc.StartInfo.Arguments = @"reboot";
            proc.StartInfo.UseShellExecute = false;
            proc.StartInfo.RedirectStandardInput = true;
            proc.StartInfo.RedirectStandardOutput = true;
            proc.StartInfo.RedirectStandardError = true;
            proc.StartInfo.CreateNoWindow = true;
            proc.Start();

            proc.WaitForExit();
            proc.Close();

            return is_ok;
        }

        /// <summary>
        /// 检查APK文件内容的格式
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private bool check_apk(string path)
        {
            // Runs the aapt tool from the application folder with "dump badging" and accepts the
            // APK only when the output contains one fixed package name.
            string adbPath = Application.StartupPath + "\\aapt-30.0.3.exe";
            Process proc = new Process();
            proc.StartInfo.FileName = adbPath;
            proc.StartInfo.Arguments = string.Format(@"dump badging ""{0}""", path);
            proc.StartInfo.UseShellExecute = false;
            proc.StartInfo.RedirectStandardInput = true;
            proc.StartInfo.RedirectStandardOutput = true;
            proc.StartInfo.RedirectStandardError = true;
            proc.StartInfo.CreateNoWindow = true;
            proc.Start();

            string str_read = proc.StandardOutput.ReadToEnd();

            System.Diagnostics.Trace.WriteLine(str_read);

            bool is_ok = str_read.Contains("com.cn.torvanor.cv100.android");

            proc.WaitForExit();
            proc.Close();

            return is_ok;
        }
        #endregion

        #region 蓝牙
        /// <summary>
        /// 初始化蓝牙的变量
        /// </summary>
        public void bluetooth_init()
        {
            // This and the following wrappers forward to the Bluetooth helper, which exists only
            // when the constructor created it.
            bluetoothHelper.Init();
        }
        public void SetListView(ListView listView)
        {
            bluetoothHelper.SetListView(listView);
        }

        public void SetRichTextBox(RichTextBox richTextBox)
        {
            bluetoothHelper.SetRichTextBox(richTextBox);
        }

        public void SetCBHShowHidden(bool chbShowHidden)
        {
            bluetoothHelper.SetCBHShowHidden(chbShowHidden);
        }

        public void SetCBHShowUnconnectableDevice(bool chbShowUnconnectableDevice)
        {
            bluetoothHelper.SetCBHShowUnconnectableDevice(chbShowUnconnectableDevice);
        }

        public void lv_device_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            bluetoothHelper.lv_device_ColumnClick(sender, e);
        }

        public void SetCmbService(ComboBox cmbService)
        {
            bluetoothHelper.SetCmbService(cmbService);
        }

        public void SetCmbCharacteristic(ComboBox cmbCharacteristic)
        {
            bluetoothHelper.SetCmbCharacteristic(cmbCharacteristic);
        }

        public void SetWrite(ComboBox txtWrite)
        {
            bluetoothHelper.SetWrite(txtWrite);
        }

        public void SetWriteDec(RadioButton radWriteDec)
        {
            bluetoothHelper.SetWriteDec(radWriteDec);
        }

        public void SetWriteUTF8(RadioButton radWriteUTF8)
        {
            bluetoothHelper.SetWriteUTF8(radWriteUTF8);
        }

        public void SetWriteHex(RadioButton radWriteHex)
        {
            bluetoothHelper.SetWriteHex(radWriteHex);
        }

        public void SetDevicename(TextBox txtDevicename)
        {
            bluetoothHelper.SetDevicename(txtDevicename);
        }

        public void SetDeviceID(TextBox txtDeviceID)
        {
            bluetoothHelper.SetDeviceID(txtDeviceID);
        }

        public void SetRssi(TextBox txtRssi)
        {
            bluetoothHelper.SetRssi(txtRssi);
        }

        public void SetLabelConnection(Label labConnection)
        {
            bluetoothHelper.SetLabelConnection(labConnection);
        }

        public void SetHexResult(TextBox txtHexResult)
        {
            bluetoothHelper.SetHexResult(txtHexResult);
        }

        public void SetUTF8Result(TextBox txtUTF8Result)
        {
            bluetoothHelper.SetUTF8Result(txtUTF8Result);
        }

        public void SetDecResult(TextBox txtDecResult)
        {
            bluetoothHelper.SetDecResult(txtDecResult);
        }

        public void SetRadHex(RadioButton radHex)
        {
            bluetoothHelper.SetRadHex(radHex);
        }

        public void SetRadUTF8(RadioButton radUTF8)
        {
            bluetoothHelper.SetRadUTF8(radUTF8);
        }

        public void SetRadDec(RadioButton radDec)
        {
            bluetoothHelper.SetRadDec(radDec);
        }

        public void ClearRichTextBox()
        {
            bluetoothHelper.ClearRichTextBox();
        }

        public void Search()
        {
            bluetoothHelper.Search();
        }

        public void Stop()
        {
            bluetoothHelper.Stop();
        }

        public void Refresh()
        {
            bluetoothHelper.Refresh();
        }

        public void pair()
        {
            bluetoothHelper.pair();
        }

        /// <summary>
        /// 通过蓝牙发送数据
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public bool bluetooth_send(byte[] bytes)
        {
            // Writes with a null first argument; any exception is logged and turned into false.
            try
            {
                bluetoothHelper.Write(null, bytes);
                return true;
            }
            catch (Exception ex)
            {
                Uart_SaveErrorLog(ex.ToString());
                return false;
            }
        }
        #region 自定义事件
        public void Bluetooth_CustomBluetoothEventHandle(object sender, CustomBluetoothEventArgs e)
        {
        }
        /// <summary>
        /// 处理蓝牙收到的数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Bluetooth_After_Bluetooth_Received_Event(object sender, AfterBluetoothReceivedEventArgs e)
        {
            // Firmware bytes go into the same receive buffer and parser as the serial upgrade
            // path; file-transfer bytes are decoded as UTF-8 and collected until a line break,
            // just as transfer_DataReceived does.
            if (ble_update_type == 0)// 固件升级
            {
                //为兼容升级过程添加的处理；
                byte[] buf = e.Received_Data_Byte;

                if ((buf.Length + upgrade_receive_count) > 102400)
                {
                    upgrade_receive_count = 0;
                }
                Buffer.BlockCopy(buf, 0, upgrade_receive_data, upgrade_receive_count, buf.Length);
                upgrade_receive_count = upgrade_receive_count + buf.Length;

                upgrade_receive();
                upgrade_send();
            }
            else// File transfer
            {
                String str = Encoding.UTF8.GetString(e.Received_Data_Byte);
                transfer_recv_data = transfer_recv_data + str;
                if (transfer_recv_data.EndsWith("\r\n") || transfer_recv_data.EndsWith("\n") || transfer_recv_data.EndsWith("\r"))
                {
                    transfer_receive();
                    transfer_send();
                }
            }
        }
        #endregion

        #endregion 蓝牙
        #region 其它方法

        /// <summary>
        /// 版本校验结果
        /// </summary>
        private enum EnmVerifyVersion
        {
            /// <summary>
            /// Skip and Pass both let the upgrade continue to the reset step, NoPass fails it, and
            /// KeepWaiting returns to wait for more of the version reply.
            /// </summary>
            Skip = 1,
            KeepWaiting = 2,
            NoPass = 3,
            Pass = 4,
        }

        /// <summary>
        /// 内容检查
        /// 是否需要升级版本
        /// </summary>
        /// <returns></returns>
        private EnmVerifyVersion VerifyContent()
        {
            // Finds the device version in the version reply and compares it with the file name.
            // For the one special name prefix, certain reply markers skip the check; otherwise the
            // reply must contain "_R" followed by text holding 'R', 'A' and 'V', with the 'V' not
            // among the last two characters.
            EnmVerifyVersion is_ok = EnmVerifyVersion.KeepWaiting;

            try
            {
                string str_verifyver = string.Empty;
                //Signal SIM Echo Test 回显中，XX. 相对版本信息，
                // H/W: v2.0, Release: _GL355A_R07A10V35\nGL355AAAB09A01M0G_OCPU_13C_PRJGL_01.163+GL355AAAF04M0R_OCPU_PRJGL_00.115 
                string replyText = Encoding.Default.GetString(upgrade_receive_data, 0, upgrade_receive_count);

                //如果是基带升级的文件是GL601的开头的，那么判断版本更新时，只要_R在末尾的，都可以更新
                if (upgrade_device_name.StartsWith("GL601") || upgrade_device_name.StartsWith("GL601_R"))
                {
                    if (replyText.Contains("GL601M_R") || replyText.Contains("GL601CEU_R"))
                    { return EnmVerifyVersion.Skip; }
                }

                {
                    //基带升级中，判断是否升级成功时，升级版本file name中包含设备名，但_后续的版本信息比较特殊，需要查找包，解析处相应名称

                    int index = replyText.IndexOf("_R");

                    if (index != -1)
                    {
                        // "X_R02A01V05\r\nY" gives "R02A01V05\r\nY", which passes the checks, and
                        // its first line "R02A01V05" is the device version.
                        string apkStr = replyText.Substring(index + 1);
                        int rIndex = apkStr.IndexOf('R');
                        int aIndex = apkStr.IndexOf('A');
                        int vIndex = apkStr.IndexOf('V');

                        if (rIndex != -1 && aIndex != -1 && vIndex != -1 && vIndex < apkStr.Length - 2)
                        {

                            str_verifyver = apkStr.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[0];
                        }
                        else
                        {
                            return is_ok;
                        }
                    }
                    else
                    {
                        return is_ok;
                    }
                }

                if (!string.IsNullOrWhiteSpace(str_verifyver))
                {
                    if (VerifyVersion(upgrade_device_filename, str_verifyver))
                        is_ok = EnmVerifyVersion.Pass;
                    else
                        is_ok = EnmVerifyVersion.NoPass;
                }
                else
                {
                    // An empty version string counts as a failed check.
                    is_ok = EnmVerifyVersion.NoPass;
                }
            }
            catch (Exception ex)
            {
                is_ok = EnmVerifyVersion.NoPass;
                Uart_SaveErrorLog(ex.ToString());
            }

            return is_ok;
        }

        /// <summary>
        /// 校验文件版本是否需要更新
        /// </summary>
        /// <param name="localVersion"></param>
        /// <param name="deviceVersion"></param>
        /// <returns></returns>
        private Boolean VerifyVersion(string localVersion, string deviceVersion)
        {
            // Keeps the part after the first '_' in both names, takes three digit groups from each
            // and compares them as dotted versions: a file with "R02A01V03" against a device with
            // "R02A01V02" compares "02.01.03" with "02.01.02" and returns true.
            if (String.IsNullOrWhiteSpace(localVersion))
            {
                return false;
            }
            if (String.IsNullOrWhiteSpace(deviceVersion))
            {
                return false;
            }

            //再次截取，只保留版本信息
            if (localVersion.Contains("_"))
            {
                // "ABC_R02A01V03_EN" becomes "R02A01V03", so any suffix after a second '_' is
                // dropped.
                localVersion = localVersion.Split('_')[1];
                //GL601_R01
                //GL601M_R01
                //GL601CEU_R01
            }
            if (deviceVersion.Contains("_"))
            {
                //R03A04V58
                //GL601_R01A01V15
                deviceVersion = deviceVersion.Split('_')[1];
                //GL601_R0106 例外情况
            }
            //File:GL355A_R02A01V03_EN
            //File:GL355A_R02A05V07_EN


            string localFirst = InterceptCharacters(localVersion, 1);
            string localSecond = InterceptCharacters(localVersion, 2);
            string localThird = InterceptCharacters(localVersion, 3);
            //R02A01V03
            //File:GL601_R0106 例外情况


            string deviceFirst = InterceptCharacters(deviceVersion, 1);
            string deviceSecond = InterceptCharacters(deviceVersion, 2);
            string deviceThird = InterceptCharacters(deviceVersion, 3);

            string localDottedVersion = localFirst + "." + localSecond + "." + localThird;
            string deviceDottedVersion = deviceFirst + "." + deviceSecond + "." + deviceThird;

            return CheckVer(localDottedVersion, deviceDottedVersion);
        }

        /// <summary>
        /// 核实本地文件与模块回显是否一致
        /// </summary>
        /// <param name="localVer">本地文件的版本</param>
        /// <param name="releaseVersion">探针返回的版本</param>
        /// <returns>true:本地文件版本大于探针版本，false：非升级版本</returns>
        private bool CheckVer(string localVer, string releaseVersion)
        {

            // Equal strings pass; otherwise the fields are compared left to right as integers, so
            // the first larger local field gives true and the first smaller one gives false.
            // "02.01.03" against "02.01.05" gives false, and fields that cannot be parsed are
            // skipped.
            bool isRet = false;

            if (localVer == releaseVersion)
            {
                return true;
            }

            String[] localFields = localVer.Split('.');
            String[] releaseFields = releaseVersion.Split('.');

            for (int i = 0; i < localFields.Length; i++)
            {
                try
                {
                    if (int.Parse(localFields[i]) > int.Parse(releaseFields[i]))
                    {
                        isRet = true;
                        break;
                    }
                    else
                    {
                        if (int.Parse(localFields[i]) == int.Parse(releaseFields[i]))
                        {
                            continue;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    continue;
                }
            }

            return isRet;
        }

        /// <summary>
        /// 截取字符串中第几段数字字符串
        /// </summary>
        /// <param name="str">版本字符串</param>
        /// <param name="type">需要截取的第几个数字</param>
        /// <returns></returns>
        private string InterceptCharacters(string str, int type = 1)
        {
            // Counts non-digit characters and collects the digits seen while that count equals
            // type, stopping at the next non-digit: for "R02A01V03", type 1 gives "02", type 2
            // gives "01" and type 3 gives "03".
            string val = string.Empty;
            //记录已经遇到的非数字字符个数
            int j = 0;
            string oristr = str;

            for (int i = 0; i < oristr.Length; i++)
            {
                string b = oristr[i].ToString();
                if (IsIntValidation(b) == false)
                {
                    j++;
                }
                else
                {
                    if (j == type)
                    {
                        val = val + b;
                    }
                }
                if (j == type + 1)
                {
                    break;
                }
            }
            return val;
        }


        /// <summary>
        /// 判断字符串是否为数字
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private bool IsIntValidation(string str)
        {
            // For a one-character string, digits parse and return true, while a letter such as 'R'
            // throws and returns false.
            try
            {
                Convert.ToInt32(str);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 程序延时指定的毫秒数
        /// </summary>
        /// <param name="millSeconds"></param>
        public void Delay(int millSeconds)
        {
            // Spins on the wall clock while pumping the Windows message loop, so the UI keeps
            // repainting; event handlers can run again inside this call.
            DateTime current = DateTime.Now;
            while (current.AddMilliseconds(millSeconds) > DateTime.Now)
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// 产生错误日志
        /// </summary>
        /// <param name="msg"></param>
        public static void Uart_SaveErrorLog(String msg, String type = "MT")
        {
            // Appends to one file per day under a relative "<type>_Error_Logs" folder, so the
            // location depends on the current directory; any error while logging is swallowed.
            try
            {
                String path = Path.Combine(type + "_Error_Logs", DateTime.Now.ToString("yyyyMMdd"));
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                StreamWriter writer = new StreamWriter(new FileStream(Path.Combine(path, DateTime.Now.ToString("yyyyMMdd") + ".txt"), FileMode.Append));
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(String.Format("---------------------- Date:{0} ----------------------", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")));
                sb.AppendLine(msg);
                sb.AppendLine("---------------------------------------------------------------------");
                writer.Write(sb);
                writer.Close();
            }
            catch (Exception e)
            {
            }
        }
        /// <summary>
        /// Unknown and any other direction give an empty tag.
        /// </summary>
        private static String GetDirection(Uart_DirectionType directionType)
        {
            String str = "";
            switch (directionType)
            {
                case Uart_DirectionType.Received:
                    str = "IN ";
                    break;
                case Uart_DirectionType.Write:
                    str = "OUT";
                    break;
            }
            return str;
        }

        /// <summary>
        /// 产生普通日志
        /// </summary>
        /// <param name="msg"></param>
        public static void Uart_SaveInfoLog(String msg, String type = "MT", Uart_DirectionType directionType = Uart_DirectionType.Unknown, int format = 0)
        {
            // Appends to one file per hour; format 1 wraps the message in a dated banner, format 2
            // writes it with \r, \n and \t shown as visible escapes and no timestamp, and any
            // other value writes direction, timestamp and message on one line.
            try
            {
                String path = Path.Combine(type + "_Info_Logs", DateTime.Now.ToString("yyyyMMdd"));
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                StreamWriter writer = new StreamWriter(new FileStream(Path.Combine(path, DateTime.Now.ToString("yyyyMMddHH") + ".txt"), FileMode.Append));
                StringBuilder sb = new StringBuilder();
                //回显中的转义字符不再显示\r\n\t，且增加时间戳区分
                if (format == 1)
                {
                    sb.AppendLine(String.Format("---------------------- Date:{0} ----------------------", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")));
                    sb.AppendLine(msg);
                    sb.AppendLine("---------------------------------------------------------------------");
                }
                else if (format == 2)
                {
                    sb.AppendLine(msg.Replace("\r", "\\r").Replace("\n", "\\n").Replace("\t", "\\t"));
                }
                else
                {
                    sb.AppendLine(String.Format("[{0}] [{1}]   {2}", GetDirection(directionType), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"), msg));
                }
                writer.Write(sb);
                writer.Close();
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// 产生普通日志(Byte)
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="type"></param>
        public static void Uart_SaveInfoLog(byte[] bytes, String type = "MT", Uart_DirectionType directionType = Uart_DirectionType.Unknown,int format=0)
        {
            // Logs the bytes three ways: {0x4F, 0x4B} gives String "OK", Hex "4F4B" and Byte
            // "79,75".
            string str = string.Empty;
            try
            {
                str = Encoding.UTF8.GetString(bytes);// 转字符串
                string hex = string.Empty;
                foreach (var item in bytes)
                {
                    hex += item.ToString("X2");
                }
                Uart_SaveInfoLog(String.Format("String:【{0}】；Hex:【{1}】；Byte:【{2}】", str, hex, string.Join<byte>(",", bytes)), type, directionType, format);
            }
            catch (Exception ex)
            {
            }
        }
        #endregion

    }
}
