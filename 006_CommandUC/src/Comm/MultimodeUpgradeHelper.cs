/*
 * Runs a device firmware upgrade over a serial port with AT commands. A file whose extension
 * contains .srec is sent line by line with AT+MCUBIN, and any other file is sent as hex chunks
 * with a CRC8 using AT+BLEBIN. StartProcess loads the file, opens the port and sets pStep to
 * WakeUp. From then on spCom_DataReceived hands each received sentence to ParseOneLine or
 * ParseOneLineBle on the UI thread, and sendTimer_Tick resends or gives up when an awaited reply
 * is late; both read and move pStep, curLine and the retry counters. Parser failures only set
 * FailOrCancel, and the next tick closes the port through StopProcess.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Drawing;
using SharedClass;
using System.Threading;
using CommandUC.Component;
using System.Diagnostics;
using System.Text;
using System.Collections.Generic;
using SharedClass.Enums;
using SharedClass.Comm;
using System.Management;
using System.Text.RegularExpressions;

namespace CommandUC.Comm
{
    public partial class MultimodeUpgradeHelper
    {
        /// <summary>
        /// Port for the current run, or null between runs. OpenSerialPort replaces it, and
        /// DisposeSerialPort closes it and sets it back to null.
        /// </summary>
        private ExSerialPort spCom;

        public delegate void CustomOutputHandler(string text, int index = 0);

        public delegate void CustomOutputMessageInfoHandler(String strTxt = "", bool isColorRed = false);

        public delegate void CustomOutputProgressBarHandler(int progressValue);

        public delegate void AfterMultimodeUpgradeEventHandle(object sender, AfterMultimodeUpgradeEventArgsCustom e);

        /// <summary>
        /// Signature shared by the two line parsers. spCom_DataReceived calls whichever one the
        /// dataReceived field holds, through Invoke on the port list's thread.
        /// </summary>
        private delegate void DataReceived(string str);

        public event AfterMultimodeUpgradeEventHandle After_Upgrade_Event;
        /// <summary>
        /// Set by the host to show status text. ShowMessage calls it only when it is not null.
        /// </summary>
        public CustomOutputMessageInfoHandler CustomOutputMessageInfoMethod;
        public CustomOutputHandler CustomOutputMethod;
        public CustomOutputProgressBarHandler CustomOutputProgressBarMethod;
        private AfterMultimodeUpgradeEventArgsCustom upgrade_arge = new AfterMultimodeUpgradeEventArgsCustom();
        /// <summary>
        /// Step timer. Its tick resends the awaited command, closes the port after a parser
        /// failure, or moves the final steps on. Each handler restarts it with the interval the
        /// next wait needs, anywhere from 200 ms to 3000 ms.
        /// </summary>
        private System.Timers.Timer sendTimer = null;
        /// <summary>
        /// Watchdog that ends the run with TimeOut when it elapses. Every start in this class first
        /// sets its interval to 30 s, so the 200 ms set in the constructor is replaced before the
        /// timer ever runs.
        /// </summary>
        private System.Timers.Timer TimeOut = null;
        private ComboBox cbComList;
        private ComboBox cbBaudrate;
        private ProgressBar pbProcess;
        private ListView lvProcessInfo;
        private string filePath = string.Empty;
        /// <summary>
        /// The S-record file as text lines, used when fileopenble is false. Its length is the count
        /// sent in AT+MCUBIN=0 and is also the progress bar maximum.
        /// </summary>
        private string[] lines;
        /// <summary>
        /// The binary file as byte chunks from SplitArray with size 256, used when fileopenble is
        /// true. Each chunk becomes one AT+BLEBIN=1 command.
        /// </summary>
        private List<byte[]> linesBLE;
        /// <summary>
        /// Set by FileLoad from the file extension. It picks the parser that OpenSerialPort wires
        /// up and the command family the timer resends, so FileLoad must run before the port is
        /// opened.
        /// </summary>
        private bool fileopenble = false;
        /// <summary>
        /// Last version line read from the device. It is cleared when the echo of the version query
        /// arrives, so an older value is not kept into the new read.
        /// </summary>
        private string tbMcuVer = string.Empty;
        /// <summary>
        /// Starting sendTimer interval. StartProcess changes it to 1000 ms before the first wake-up
        /// tick.
        /// </summary>
        private int sendTimerInterval = 200;
        private int timeOutInterval = 200;
        /// <summary>
        /// Set while DisposeSerialPort is closing the port. While it is set, spCom_DataReceived and
        /// spCom_SendData return at once and a second dispose does not start.
        /// </summary>
        private bool ComDisposing = false;
        /// <summary>
        /// True while spCom_DataReceived runs, including the time it waits in Invoke for a parser
        /// to finish. DisposeSerialPort spins until it turns false.
        /// </summary>
        private bool ComListening = false;
        private DataReceived dataReceived;
        /// <summary>
        /// Current upgrade step. Both parsers and sendTimer_Tick read and change it, and all three
        /// run on the UI thread.
        /// </summary>
        private ProcessStep pStep = ProcessStep.Empty;
        /// <summary>
        /// Wake-up attempts in this run. The tick sends AT+ESLP=0 at most 100 times.
        /// </summary>
        private int wakeupCnt = 0;
        /// <summary>
        /// Resends of the size notice from the tick, capped at four.
        /// </summary>
        private int sendCnt = 0;
        private int curLine = 0;
        /// <summary>
        /// Resends of data lines across the whole transfer, counting error replies and timer ticks
        /// together. Only StartProcess and StopProcess reset it, so the limit of 50 applies to the
        /// run and not to each line.
        /// </summary>
        private int reSendCnt = 0;
        /// <summary>
        /// bMcuv and bOk record that a version line and an OK line have arrived in ReadMcuVer or
        /// ReopenUart. The two may come in either order, and the step advances once both are set.
        /// </summary>
        private bool bMcuv = false;
        private bool bOk = false;
        private bool bSubEdition = false;
        /// <summary>
        /// AT+MCUCMD=98 polls sent while in F3ChkDevice, capped at 100.
        /// </summary>
        private int wsRdyCnt = 0;
        private string strMcuv = "";
        /// <summary>
        /// Collects the received text. spCom_DataReceived writes into it and then drains whole
        /// sentences with NextSentence.
        /// </summary>
        private MyParser myParser = new MyParser();
        /// <summary>
        /// Reason a parser records when it sets FailOrCancel. The FailOrCancel tick passes it to
        /// StopProcess, or shows a plain stop when it is empty.
        /// </summary>
        private string errStr = "";
        /// <summary>
        /// Firmware version taken from the AT+CSUB or ATI reply. ChkUpgradeFileSupport matches it
        /// against the file name.
        /// </summary>
        private string fmVer = "";
        /// <summary>
        /// Trimmed version line. The part before its first underscore is compared with the device
        /// name taken from the file name.
        /// </summary>
        private string mcuVer = string.Empty;
        private string project = "";
        /// <summary>
        /// Last seen plug state of the selected port. DetectComPortPlugin uses it to react only
        /// after an unplug has been seen.
        /// </summary>
        private bool PlugIn = true;
        public MultimodeUpgradeHelper()
        {
        }

        /// <summary>
        /// 实例化对象，并配置相关信息，进度条和记录列表非必须配置。
        /// </summary>
        /// <param name="_cbComList">端口列表</param>
        /// <param name="_cbBaudrate">波特率列表</param>
        /// <param name="_filePath">文件地址</param>
        /// <param name="_lvProcessInfo">进度列表信息</param> 
        /// <param name="_pbProcess">进度条</param>
        public MultimodeUpgradeHelper(ComboBox _cbComList, ComboBox _cbBaudrate, string _filePath = "", string txtMcuVer = "", ListView _lvProcessInfo = null, ProgressBar _pbProcess = null)
        {
            // Both timers use AutoReset, so each tick handler stops its own timer first and
            // restarts it only when another tick is wanted.
            sendTimer = new System.Timers.Timer();
            sendTimer.Interval = sendTimerInterval;
            sendTimer.AutoReset = true;
            sendTimer.Elapsed += new System.Timers.ElapsedEventHandler(sendTimer_Tick);

            TimeOut = new System.Timers.Timer();
            TimeOut.Interval = timeOutInterval;
            TimeOut.AutoReset = true;
            TimeOut.Elapsed += new System.Timers.ElapsedEventHandler(TimeOut_Tick);

            cbComList = _cbComList;
            cbBaudrate = _cbBaudrate;
            // The ticks change controls, so they run on the port list's UI thread.
            sendTimer.SynchronizingObject = cbComList;
            TimeOut.SynchronizingObject = cbComList;
            // Blank arguments keep the defaults, so the path and MCU version can still be given
            // later through SetFilePath and SetMcuVer.
            if (!string.IsNullOrWhiteSpace(_filePath))
            {
                filePath = _filePath;
            }
            if (!string.IsNullOrWhiteSpace(txtMcuVer))
            {
                tbMcuVer = txtMcuVer;
            }
            // When the caller gives no list or progress bar, unattached controls take their place.
            // AddProsessInfo and the progress updates then work without null checks.
            if (_lvProcessInfo != null)
            {
                lvProcessInfo = _lvProcessInfo;
            }
            else
            {
                lvProcessInfo = new ListView();
            }
            if (_pbProcess != null)
            {
                pbProcess = _pbProcess;
            }
            else
            {
                pbProcess = new ProgressBar();
            }
            // Init fills the port list and selects the second baud rate, so cbBaudrate must
            // already hold at least two items at this point.
            Init();
        }
        #region public

        /// <summary>
        /// 升级按钮的功能
        /// </summary>
        /// <param name="operationStatus">Start or Stop</param>
        public void StartOrStop(EnmOperationStatus operationStatus)
        {
            // Any status other than Start stops the run and shows Stopped.
            if (operationStatus == EnmOperationStatus.Start)
            {
                StartProcess();
            }
            else
            {
                //Default is stop operation to exit
                StopProcess(false);
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public void Init()
        {
            // Clears both port flags. UpdateComInfo then closes any open port and refreshes the
            // port list from the system.
            ComDisposing = false;
            ComListening = false;
            ShowMessage("Please check the config", Color.Red);
            UpdateComInfo();
        }

        /// <summary>
        /// 设置升级文件路径
        /// </summary>
        /// <param name="_filePath"></param>
        public void SetFilePath(string _filePath)
        {
            // Takes effect at the next StartProcess, which checks the file and loads it again.
            filePath = _filePath;
        }

        /// <summary>
        /// 设置MCU版本号
        /// </summary>
        /// <param name="txtMcuVer"></param>
        public void SetMcuVer(string txtMcuVer)
        {
            tbMcuVer = txtMcuVer;
        }

        /// <summary>
        /// 设置端口选择下拉列表
        /// </summary>
        /// <param name="_cbComList"></param>
        public void SetCom(ComboBox _cbComList)
        {
            // Changes only the list reference. The timers keep marshalling to the list given to
            // the constructor, and the new list is not refilled here.
            cbComList = _cbComList;
        }

        /// <summary>
        /// 设置波特率选项下拉列表
        /// </summary>
        /// <param name="_cbBaudrate"></param>
        public void SetBaudrate(ComboBox _cbBaudrate)
        {
            cbBaudrate = _cbBaudrate;
        }

        #endregion


        #region private
        /// <summary>
        /// 根据硬件类型以及对应的属性的Key值，获取需要读取的属性，最后返回结果泛型。
        /// </summary>
        /// <param name="hardType">硬件类型</param>
        /// <param name="propKey">对应硬件的属性</param>
        /// <returns>结果泛型</returns>
        private static string[] MulGetHardwareInfo(HardwareEnum hardType, string propKey)
        {
            List<string> strs = new List<string>();
            try
            {
                // Asks WMI for every instance of the class named by hardType, such as
                // Win32_SerialPort, and reads propKey from each one.
                using (var searcher = new ManagementObjectSearcher("select * from " + hardType))
                {
                    foreach (var hardInfo in searcher.Get())
                    {
                        // Instances where the property has no value are skipped.
                        if (hardInfo.Properties[propKey].Value != null)
                        {
                            var strComName = hardInfo.Properties[propKey].Value;
                            var str = strComName.ToString();
                            // Keeps a description that mentions COM, contains brackets and names
                            // none of the excluded adapters. The text between the last ( and the
                            // last ) is taken, so Sample Device (COM7) yields COM7.
                            if (str.Contains("COM") && !str.Contains("Prolific USB-to-Serial Comm Port") && !str.Contains("USB Port") && !str.Contains("USB Modem Port") && !str.Contains("ASR Modem Device") && !str.Contains("Quectel Download Port") && !str.Contains("Marvell Serial Port") 
                                && !str.Contains("ASR Serial Port") && !str.Contains("Torvanor Serial Port") && !str.Contains("Torvanor Modem Device") && str.LastIndexOf('(') != -1 && str.LastIndexOf(')') != -1)
                            {
                                strs.Add(str.Substring(str.LastIndexOf('(') + 1, str.LastIndexOf(')') - str.LastIndexOf('(') - 1));
                            }
                        }
                    }
                }
                // Gives an empty array when nothing matched.
                return strs.ToArray();
            }
            catch
            {
                // Any WMI failure returns null. GetATPortNames treats that the same as an empty
                // result.
                return null;
            }
            finally
            {
                strs = null;
            }
        }

        /// <summary>
        /// 获取"全部端口列表"类中与"AT口词条依次比较相同的"元素，返回AT口数组
        /// </summary>
        /// <param name="AllPorts"></param>
        /// <returns></returns>
        public static string[] GetATPortNames(string[] AllPorts)
        {
            List<string> ATPorts = new List<string>();            //AT口列表
            // Port names reported by the WMI serial port class, already reduced to their COM part.
            string[] qrefVidpid = MulGetHardwareInfo(HardwareEnum.Win32_SerialPort, "Name");  //VIDPID集合     

            foreach (string i in AllPorts)
            {
                ATPorts.Add(i);
            }
            // With no WMI result, the input array is returned unchanged.
            if (qrefVidpid == null || qrefVidpid.Length == 0)
            {
                return AllPorts;
            }
            foreach (string vi in qrefVidpid) //遍历VIDPID集合，逐项比对，如果“AT口列表”存在则加到“已知AT口列表” 
            {
                foreach (string i in AllPorts)
                {
                    // Each port name that WMI also reports is removed, except COM1, which stays.
                    // For example, ports COM1, COM3 and COM7 with WMI names COM1 and COM7 leave
                    // COM1 and COM3.
                    if (vi == i && i != "COM1")
                    {
                        ATPorts.Remove(i);
                    }
                }
            }
            return ATPorts.ToArray();
        }

        /// <summary>
        /// 显示COM列表
        /// </summary>
        /// <param name="items"></param>
        private void UpdateComList(string[] items)
        {
            // Replaces the whole list and selects the first entry when there is one.
            this.cbComList.Items.Clear();
            foreach (string s in items)
            {
                this.cbComList.Items.Add(s);
            }
            if (this.cbComList.Items.Count > 0) this.cbComList.SelectedIndex = 0;
        }


        /// <summary>
        /// 更新串口信息
        /// </summary>
        private void UpdateComInfo()
        {
            // Closing the port first also re-enables both drop-down lists.
            DisposeSerialPort();
            var comNames = GetATPortNames(SerialPort.GetPortNames());
            // When no ports are found, the old list entries stay as they were.
            if (comNames.Length != 0)
            {
                UpdateComList(comNames);
                this.cbComList.SelectedIndex = 0;
            }
            // Selects the second baud rate in every case, which throws when the list holds fewer
            // than two items.
            this.cbBaudrate.SelectedIndex = 1;
        }

        /// <summary>
        /// 校验文件
        /// </summary>
        /// <returns></returns>
        private bool FileCheck()
        {
            //Check
            if (!System.IO.File.Exists(this.filePath))
            {
                // File.Exists is false for an empty path, so a run with no file path set stops
                // here as well.
                ShowMessage("No Such File", Color.Red);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 载入文件
        /// </summary>
        /// <returns></returns>
        private bool FileLoad()
        {
            try
            {
                // The test is a case-sensitive substring check on the extension. Only an extension
                // containing lowercase .srec takes the text path, and every other file, .SREC
                // included, is read as binary and sent with AT+BLEBIN commands.
                if (System.IO.Path.GetExtension(filePath).Contains(".srec"))
                {
                    //Load File
                    ShowMessage("Begin", Color.Red);
                    AddProsessInfo("Load Firmware", "Doing", "Begin to read file");
                    // Each text line goes out as-is inside one AT+MCUBIN=1 command, so the line
                    // count equals the number of data commands.
                    lines = System.IO.File.ReadAllLines(this.filePath);
                    AddProsessInfo("Load Firmware", "Done", string.Format("Total {0} lines", lines.Length));
                    this.fileopenble = false;
                }
                else
                {
                    //Load File
                    ShowMessage("Begin", Color.Red);
                    AddProsessInfo("Load Firmware", "Doing", "Begin to read file");
                    byte[] filedatas = System.IO.File.ReadAllBytes(this.filePath);
                    // On this path the chunk count takes the place of the line count for the
                    // progress bar, the size notice and the transfer loop.
                    linesBLE = SharedClass.Helpers.SharedPublicHelperExt.SplitArray(filedatas, 256);
                    AddProsessInfo("Load Firmware", "Done", string.Format("Total {0} lines", linesBLE.Count));
                    this.fileopenble = true;
                }
                return true;
            }
            catch (Exception ex)
            {
                // A read error is logged and shown, and StartProcess returns before the port is
                // opened.
                WriteLine(ex.ToString());
                //Load File Error
                ShowMessage("Read File Failed!", Color.Red);
                AddProsessInfo("Load Firmware", "Error", "Read File Failed");
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                return false;
            }
        }

        /// <summary>
        /// 打开串口
        /// </summary>
        /// <param name="portName"></param>
        /// <param name="baudRate"></param>
        /// <returns></returns>
        private bool OpenSerialPort(string portName, int baudRate)
        {
            // Closes any earlier port first, which lets the later steps use this method to reopen
            // the device after it restarts.
            this.DisposeSerialPort();
            // A blank name or a baud rate of zero fails, and the lists stay enabled because the
            // dispose above re-enabled them.
            if (portName == "" || baudRate == 0) return false;

            // The lists stay disabled while a port is open, so the user cannot change the port and
            // baud rate that the reopen steps use.
            cbComList.Enabled = false;
            cbBaudrate.Enabled = false;

            // 8 data bits, no parity and one stop bit. The CR LF NewLine ends each command that
            // spCom_SendData writes with WriteLine.
            spCom = new ExSerialPort(portName, baudRate, Parity.None, 8, StopBits.One);
            spCom.Encoding = Encoding.ASCII;
            spCom.NewLine = "\r\n";
            spCom.RtsEnable = true;
            spCom.DtrEnable = true;
            spCom.DiscardNull = true;
            spCom.DataReceived += new SerialDataReceivedEventHandler(spCom_DataReceived);

            // The parser is chosen here from fileopenble, so it matches the file that the last
            // FileLoad read.
            if (fileopenble)
            {
                dataReceived = new DataReceived(ParseOneLineBle);
            }
            else
            {
                dataReceived = new DataReceived(ParseOneLine);
            }

            try
            {
                spCom.Open();

                // A port that still reports closed after Open counts as a failure and is released.
                if (!spCom.IsOpen)
                {
                    DisposeSerialPort();
                    return false;
                }
                else return true;
            }
            catch (Exception ex)
            {
                DisposeSerialPort();
                WriteLine(ex.ToString());
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                return false;
            }
        }

        /// <summary>
        /// 断开串口
        /// </summary>
        private void DisposeSerialPort()
        {
            // The ComDisposing guard keeps a second dispose from starting while the DoEvents loop
            // below handles other UI messages, such as a timer tick.
            if (spCom != null && !ComDisposing)
            {
                ComDisposing = true;
                while (ComListening) Application.DoEvents();

                // The wait above pumps messages, so a data handler blocked in Invoke can run its
                // parser and clear ComListening. The handler is detached only after that.
                try
                {
                    spCom.DataReceived -= new SerialDataReceivedEventHandler(spCom_DataReceived);
                    if (spCom.IsOpen)
                    {
                        // The buffers are discarded only on an open port, because discarding on a
                        // closed port throws.
                        spCom.DiscardInBuffer();
                        spCom.DiscardOutBuffer();
                    }
                    spCom.Close();
                }
                catch (Exception ex)
                {
                    WriteLine(ex.ToString());
                    PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                }
                finally
                {
                    // The port reference is dropped and the guard cleared even when closing
                    // throws.
                    spCom = null;
                    ComDisposing = false;
                }
            }

            // The lists are re-enabled and the parser delegate cleared whether or not a port
            // existed.
            cbComList.Enabled = true;
            cbBaudrate.Enabled = true;
            dataReceived = null;
        }

        /// <summary>
        /// 发送数据
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private bool spCom_SendData(string str)
        {
            // Returns false without writing when there is no port, the command is empty, the port
            // is closed or a dispose is in progress. Callers treat false as a failed step.
            if (spCom == null || str == "" || !spCom.IsOpen || ComDisposing) return false;

            try
            {
                // WriteLine appends the NewLine set in OpenSerialPort. Each command written is
                // logged with a time stamp.
                spCom.WriteLine(str);
                string task = string.Format("{0}\tWrite: {1}", DateTime.Now.ToString(), str);
                WriteLine(task);
                return true;
            }
            catch (Exception ex)
            {
                WriteLine(ex.ToString());
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                return false;
            }
        }

        /// <summary>
        /// 检查串口是否断开
        /// </summary>
        /// <param name="com"></param>
        /// <returns></returns>
        private bool isComDisconnect(string com)
        {
            // Compares names exactly and case-sensitively against the current system list, and
            // returns true when com is not among them.
            foreach (string s in SerialPort.GetPortNames())
            {
                if (s == com)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 串口事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spCom_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // SerialPort raises this event on a worker thread, so each sentence is parsed on the
            // UI thread through Invoke. ComListening tells DisposeSerialPort that a handler is
            // still running.
            if (ComDisposing) return;
            ComListening = true;

            try
            {
                string dataRecv = "";

                // Only character data is read. Other event types pass through without a read.
                if (e.EventType == SerialData.Chars)
                {
                    try
                    {
                        // ReadExisting returns whatever is buffered now, which may stop partway
                        // through a line. The text therefore goes to myParser and is handled one
                        // sentence at a time as NextSentence returns them.
                        dataRecv = spCom.ReadExisting();

                        myParser.Write(dataRecv);
                        Sentence nextSentence = null;

                        while ((nextSentence = myParser.NextSentence()) != null)
                        {
                            String sentenceText = nextSentence.ToString();

                            // CR and LF are removed and the text trimmed before it is logged and
                            // matched.
                            sentenceText = sentenceText.Replace("\r", "").Replace("\n", "").Trim();
                            WriteLine(sentenceText);

                            // Sentences containing SENSOR ID or BAT_CTRL_ON: are not passed on.
                            // Each other sentence is parsed synchronously, because Invoke waits
                            // until the parser returns on the list's thread.
                            if (sentenceText.Contains("") && !sentenceText.Contains("SENSOR ID") && !sentenceText.Contains("BAT_CTRL_ON:"))
                            {
                                cbComList.Invoke(dataReceived, new object[] { sentenceText });
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        WriteLine(ex.ToString());
                        PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                    }
                }
            }
            finally
            {
                // Cleared in finally so that DisposeSerialPort is not left waiting after an
                // exception.
                ComListening = false;
                GC.Collect();
            }
        }

        /// <summary>
        /// 接受串口的内容
        /// </summary>
        /// <param name="dataRecv"></param>
        private void ParseOneLine(string dataRecv)
        {
            // Moves the S-record upgrade on by one received line. Each case matches the reply
            // pStep is waiting for, may send the next command and restart sendTimer for the next
            // wait, and sets FailOrCancel when a write fails. A line that matches nothing in its
            // case leaves the state as it was.
            dataRecv = dataRecv.Trim();
            String task = string.Format("{0}\tRecv: {1}", DateTime.Now.ToString(), dataRecv);
            WriteLine(task);

            string command = "", strTmp = "";
            #region

            switch (pStep)
            {
                case ProcessStep.WakeUp:
                    // The first reply starting with OK to the tick's AT+ESLP=0 ends the wake-up.
                    // ATE1 turns command echo on, and ChkMcuVer depends on that because it waits
                    // for the echoed query.
                    if (dataRecv.StartsWith("OK"))
                    {
                        pStep = ProcessStep.ChkEdition;
                        AddProsessInfo("Wake up device", "Done", "Wake up success");

                        command = "ATE1";
                        if (spCom_SendData(command))
                        {
                            // Stop then Start gives the ATE1 reply a full interval of 1000 ms.
                            // ChkEdition has no case in sendTimer_Tick, so a tick that comes
                            // before the reply falls to the default there and stops the run.
                            sendTimer.Stop();
                            sendTimer.Start();
                        }
                        else
                        {
                            pStep = ProcessStep.FailOrCancel;
                        }
                    }
                    break;
                case ProcessStep.ChkEdition:
                    // Uses Contains rather than StartsWith, so any line holding OK ends this step.
                    // A file name containing GB100MGL first goes through the MUPD READY poll, and
                    // any other file goes straight to the version query.
                    if (dataRecv.Contains("OK"))
                    {
                        AddProsessInfo("Wake up device", "Done", "Wake up success");
                        var fileName = Path.GetFileName(filePath);

                        command = "AT+MCUCMD=1";
                        strTmp = "MCU Version";

                        if (fileName.Contains("GB100MGL"))
                        {
                            pStep = ProcessStep.F3ChkDevice;
                            // break leaves the switch. The timer started after ATE1 keeps running,
                            // and the F3ChkDevice tick sends the AT+MCUCMD=98 polls.
                            break;
                        }
                        else
                        {
                            pStep = ProcessStep.ChkMcuVer;
                        }

                        command = "AT+MCUCMD=1";
                        strTmp = "MCU Version";

                        // The interval is still the 1000 ms set by StartProcess. The echo, the
                        // version line and OK must all arrive before that tick, because ChkMcuVer
                        // and ReadMcuVer fall to the tick's default stop.
                        if (spCom_SendData(command))
                        {
                            sendTimer.Stop();
                            AddProsessInfo(strTmp, "Doing", "Read Version");
                            sendTimer.Start();
                        }
                        else
                        {
                            pStep = ProcessStep.FailOrCancel;
                        }
                    }
                    break;
                case ProcessStep.F3ChkDevice:
                    // Once the device answers MUPD READY, the flow joins the normal path at the
                    // version query.
                    if (dataRecv.Contains("MUPD READY"))
                    {
                        pStep = ProcessStep.ChkMcuVer;
                        AddProsessInfo("Check Device Status", "Done", "Device status ready");

                        command = "AT+MCUCMD=1";

                        if (spCom_SendData(command))
                        {
                            sendTimer.Stop();
                            AddProsessInfo("MCU Version", "Doing", "Read Version");
                            sendTimer.Start();
                        }
                        else
                        {
                            pStep = ProcessStep.FailOrCancel;
                        }
                    }
                    break;
                case ProcessStep.ChkMcuVer:
                    // Waits for the echo of the query, so replies that arrive before it are
                    // ignored. Clearing tbMcuVer marks that a fresh version is expected.
                    if (dataRecv.StartsWith("AT+MCUCMD=1"))
                    {
                        pStep = ProcessStep.ReadMcuVer;
                        tbMcuVer = "";
                    }
                    break;
                case ProcessStep.ReadMcuVer:
                    // A version line is recognised by one of four fixed spellings. It is stored in
                    // tbMcuVer, and its trimmed form in mcuVer for the file name check.
                    if (dataRecv.IndexOf("Mcuv") >= 0 || dataRecv.IndexOf("Mcub") >= 0 || dataRecv.IndexOf("MCUR") >= 0 || dataRecv.IndexOf("McuR") >= 0)
                    {
                        AddProsessInfo("MCU Version", "Done", dataRecv);
                        tbMcuVer = dataRecv;
                        mcuVer = tbMcuVer.Trim();
                        bMcuv = true;
                    }
                    else if (dataRecv.StartsWith("OK"))
                    {
                        // With both the version line and OK seen, AT+CSUB is sent and the next
                        // wait is 200 ms. With OK but no version line, the wait is 2000 ms
                        // instead. Both routes lead to CheckSubEdition.
                        bOk = true;
                        if (bOk && bMcuv)
                        {
                            bOk = false;
                            bMcuv = false;

                            pStep = ProcessStep.CheckSubEdition;

                            command = string.Format("AT+CSUB");
                            AddProsessInfo("Firmware Version", "Doing", "");

                            if (spCom_SendData(command))
                            {
                                sendTimer.Stop();
                                sendTimer.Interval = 200;
                                sendTimer.Start();
                            }
                            else
                            {
                                pStep = ProcessStep.FailOrCancel;
                            }
                        }
                        else
                        {
                            bMcuv = false;
                            pStep = ProcessStep.CheckSubEdition;

                            command = string.Format("AT+CSUB");
                            AddProsessInfo("Firmware Version", "Doing", "");

                            if (spCom_SendData(command))
                            {
                                sendTimer.Stop();
                                sendTimer.Interval = 2000;
                                sendTimer.Start();
                            }
                            else
                            {
                                pStep = ProcessStep.FailOrCancel;
                            }
                        }
                    }
                    break;
                case ProcessStep.CheckSubEdition:
                    // Branch order matters. A version line is checked first, then any line with an
                    // R in any case is taken as the firmware version, and only a line with neither
                    // reaches the OK test. For SubEdition:XR01, the text after the first colon,
                    // XR01, becomes fmVer. A line without SubEdition is kept whole.
                    if (dataRecv.IndexOf("Mcuv") >= 0 || dataRecv.IndexOf("Mcub") >= 0 || dataRecv.IndexOf("MCUR") >= 0 || dataRecv.IndexOf("McuR") >= 0)
                    {
                        AddProsessInfo("MCU Version", "Done", dataRecv);
                        tbMcuVer = dataRecv;
                        mcuVer = tbMcuVer.Trim();
                    }
                    else if (dataRecv.IndexOf("R", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        bSubEdition = true;
                        AddProsessInfo("Firmware Version", "Done", dataRecv);
                        if(dataRecv.IndexOf("SubEdition", StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            fmVer = dataRecv.Split(':')[1];
                        }
                        else
                        {
                            fmVer = dataRecv;

                        }
                        // Nothing is sent here. The OK that closes the reply moves
                        // ChkUpgradeFileSupport on, and it must arrive before the pending tick,
                        // which has no case for these steps.
                        pStep = ProcessStep.ChkUpgradeFileSupport;
                    }
                    else if (dataRecv.StartsWith("OK"))
                    {
                        // An OK with no version reply yet sends ATI and stays in this step, so the
                        // same branches read ATI's answer.
                        command = string.Format("ATI");

                        bSubEdition = false;

                        if (spCom_SendData(command))
                        {
                            sendTimer.Stop();
                            sendTimer.Interval = 200;
                            sendTimer.Start();
                        }
                        else
                        {
                            pStep = ProcessStep.FailOrCancel;
                        }
                    }
                    break;
                case ProcessStep.ChkUpgradeFileSupport:
                    if (dataRecv.StartsWith("OK"))
                    {
                        // devName is the file name up to its first underscore, and mcuName is the
                        // version line up to its first underscore. For a file ABC_v2.srec, devName
                        // is ABC; an fmVer such as ABCR01 contains it, so the file is accepted.
                        var devName = Path.GetFileName(filePath).Split('_')[0].Trim();
                        var mcuName = this.mcuVer.Split('_')[0].Trim();
                        // An empty fmVer, or one containing CL10P, is refused outright. Otherwise
                        // the file passes on a name match or on one of the fixed model pairings
                        // tested next.
                        if (fmVer.Length > 0 && !fmVer.Contains("CL10P"))
                        {
                            if (fmVer.Contains(devName)|| fmVer.Contains("GV300CEU") || fmVer.Contains("CL10")  || mcuName.Equals(devName) || (((fmVer.IndexOf("GL530", StringComparison.OrdinalIgnoreCase) >= 0 || fmVer.IndexOf("TRA-520", StringComparison.OrdinalIgnoreCase) >= 0) && devName.IndexOf("GL520", StringComparison.OrdinalIgnoreCase) >= 0) || ((fmVer.IndexOf("_UBI", StringComparison.OrdinalIgnoreCase) >= 0 && devName.IndexOf("GL50B", StringComparison.OrdinalIgnoreCase) >= 0) || fmVer.IndexOf("GL300W", StringComparison.OrdinalIgnoreCase) >= 0)))
                            {
                                pStep = ProcessStep.GiveSize;
                                // The size notice carries the line count. For example, a file of
                                // 11679 lines sends AT+MCUBIN=0,11679, and the tick resends it if
                                // Ready OK is late.
                                command = string.Format("AT+MCUBIN=0,{0}", lines.Length);
                                if (spCom_SendData(command))
                                {
                                    ShowMessage("Send firmware to device", Color.Red);
                                    sendTimer.Stop();
                                    sendTimer.Interval = 200;
                                    AddProsessInfo("Notice to begin", "Doing", String.Format("Data:{0}", lines.Length.ToString()));
                                    sendTimer.Start();
                                }
                                else
                                {
                                    pStep = ProcessStep.FailOrCancel;
                                }
                            }
                            else
                            {
                                // A refused file only sets FailOrCancel and errStr. The next
                                // sendTimer tick shows Upgrade file not support and closes the
                                // port.
                                pStep = ProcessStep.FailOrCancel;
                                errStr = "Upgrade file not support";
                            }
                        }
                        else
                        {
                            pStep = ProcessStep.FailOrCancel;
                            errStr = "Upgrade file not support";

                        }
                    }
                    break;
                case ProcessStep.GiveSize:
                    // Ready OK starts the transfer with lines[0] and allows 3000 ms for its
                    // acknowledgement. ERROR means the device rejected the size notice.
                    if (dataRecv.IndexOf("Ready OK", StringComparison.OrdinalIgnoreCase) >= 0)//Ready OK
                    {
                        AddProsessInfo("Notice to begin", "Done", dataRecv);
                        pStep = ProcessStep.Transmitting;

                        // With an empty file nothing is sent here. The next Transmitting tick then
                        // finds no line left and stops with Send TimeOut.
                        if (curLine < lines.Length)
                        {
                            // Line numbers on the wire start at one: curLine 0 goes out as
                            // AT+MCUBIN=1,1 followed by the first file line.
                            command = String.Format("AT+MCUBIN=1,{0},{1}", curLine + 1, lines[curLine]);
                            if (spCom_SendData(command))
                            {
                                sendTimer.Stop();
                                sendTimer.Interval = 3000;
                                AddProsessInfo("Send data", "Doing", String.Format("Line: {0}", (curLine + 1)));
                                sendTimer.Start();
                            }
                            else
                            {
                                pStep = ProcessStep.FailOrCancel;
                            }
                        }
                    }
                    else if (dataRecv.IndexOf("ERROR", StringComparison.OrdinalIgnoreCase) >= 0)//ERROR
                    {
                        pStep = ProcessStep.FailOrCancel;

                        errStr = "AT+MCUBIN Not Support";
                    }
                    break;
                case ProcessStep.Transmitting:
                    var strOnly = string.Format("+MCUBIN:Line{0} OK", (curLine + 1));
                    if (dataRecv.IndexOf(strOnly, StringComparison.OrdinalIgnoreCase) >= 0)//Line response
                    {
                        // curLine counts acknowledged lines, so it also serves as the progress
                        // value. Every later line gets 2000 ms for its acknowledgement.
                        this.curLine++;

                        if (curLine < lines.Length)
                        {
                            command = String.Format("AT+MCUBIN=1,{0},{1}", curLine + 1, lines[curLine]);
                            if (spCom_SendData(command))
                            {
                                sendTimer.Stop();
                                AddProsessInfo("Send data", "Doing", String.Format("Line: {0}", (curLine + 1)));
                                pbProcess.Value = curLine;

                                sendTimer.Interval = 2000;
                                sendTimer.Start();
                            }
                            else
                            {
                                pStep = ProcessStep.FailOrCancel;
                                errStr = "Send Fail";
                            }
                        }
                        else
                        {
                            // Every line is acknowledged. The timer is restarted to wait for
                            // Download OK, and a tick that comes before it finds no line left and
                            // stops with Send TimeOut.
                            sendTimer.Stop();
                            sendTimer.Start();
                        }
                    }
                    else if (dataRecv.IndexOf("Download OK", StringComparison.OrdinalIgnoreCase) >= 0)//Download ok
                    {
                        // Download OK moves to the device-side upgrade with AT+MCUBIN=2. sendTimer
                        // is stopped, the bar is reset to count updated lines, and from here on
                        // the progress replies re-arm the 30 s TimeOut.
                        AddProsessInfo("Send data", "Done", dataRecv);
                        pStep = ProcessStep.BeginToUpgrade;
                        command = "AT+MCUBIN=2";
                        if (spCom_SendData(command))
                        {
                            ShowMessage("Upgrading", Color.Red);
                            sendTimer.Stop();
                            AddProsessInfo("Upgrading", "Doing", "Start Upgrade");
                            pbProcess.Value = 0;
                        }
                        else
                        {
                            pStep = ProcessStep.FailOrCancel;
                            errStr = "Send Fail";
                        }
                    }
                    else if (dataRecv.IndexOf("Error", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        // An error reply resends the same line. The budget of 50 resends is shared
                        // with the timer's resends for the whole run, and once it is spent the run
                        // fails with Send Fail. Each resend also re-arms the 30 s TimeOut.
                        if (curLine < lines.Length)
                        {
                            command = String.Format("AT+MCUBIN=1,{0},{1}", curLine + 1, lines[curLine]);
                            if (reSendCnt < 50)
                            {
                                if (spCom_SendData(command))
                                {
                                    sendTimer.Stop();
                                    String sctask = "Resend data {0} times";
                                    reSendCnt++;
                                    sctask = string.Format(sctask, reSendCnt);
                                    AddProsessInfo("Send data", "Doing", String.Format("Line: {0} {1}", (curLine + 1), sctask));
                                    pbProcess.Value = curLine;
                                    sendTimer.Start();

                                    TimeOut.Stop();
                                    TimeOut.Interval = 30 * 1000;
                                    TimeOut.Start();
                                }
                                else
                                {
                                    pStep = ProcessStep.FailOrCancel;
                                    errStr = "Send Fail";
                                }
                            }
                            else
                            {
                                pStep = ProcessStep.FailOrCancel;
                                errStr = "Send Fail";
                            }
                        }
                    }
                    else if (dataRecv.IndexOf("Failed", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        // Reached only for lines without Error in them, because that test comes
                        // first. The upgrade file is reported as faulty.
                        errStr = "Upgrade file error!";
                        pStep = ProcessStep.FailOrCancel;
                    }
                    break;
                case ProcessStep.BeginToUpgrade:
                    // The final count line is tested first, because the general Updated Line
                    // branch below would also match it. With 11679 lines, +MCUBIN:Updated
                    // Line11679 OK marks the Upgrading row as done.
                    var expectedDone = string.Format("+MCUBIN:Updated Line{0}", lines.Length);
                    if (dataRecv.IndexOf(expectedDone, StringComparison.OrdinalIgnoreCase) >= 0 && dataRecv.IndexOf("OK", StringComparison.OrdinalIgnoreCase) >= 0)//Updated Line11679 OK
                    {
                        AddProsessInfo("Upgrading", "Done", dataRecv);
                    }
                    else if (dataRecv.IndexOf("+MCUBIN:Update OK", StringComparison.OrdinalIgnoreCase) >= 0)//+MCUBIN:Update OK
                    {
                        // Update OK leads to a device restart. ChkStartApp waits 1000 ms for any
                        // line before the port is reopened, all inside a fresh 30 s TimeOut.
                        pStep = ProcessStep.ChkStartApp;
                        sendTimer.Stop();
                        sendTimer.Interval = 1000;
                        sendTimer.Start();

                        TimeOut.Stop();
                        TimeOut.Interval = 30 * 1000;
                        TimeOut.Start();
                    }
                    else if (dataRecv.IndexOf("+MCUBIN:Updated Line", StringComparison.OrdinalIgnoreCase) >= 0 && dataRecv.IndexOf("OK", StringComparison.OrdinalIgnoreCase) >= 0)//Updated Line 
                    {
                        AddProsessInfo("Upgrading", "Doing", dataRecv);

                        // The first 20 characters are exactly +MCUBIN:Updated Line, so the number
                        // comes next. +MCUBIN:Updated Line120 OK becomes 120 OK, and 120 goes to
                        // the bar.
                        string[] tmp = dataRecv.Remove(0, 20).Split(' ');

                        TimeOut.Stop();
                        TimeOut.Interval = 30 * 1000;
                        TimeOut.Start();

                        // A value above the bar maximum, which is the line count, or a part that
                        // is not a number throws here and is only logged.
                        try
                        {
                            pbProcess.Value = int.Parse(tmp[0]);
                        }
                        catch (Exception ex)
                        {
                            WriteLine(ex.ToString());
                            PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                        }
                    }
                    else if (dataRecv.IndexOf("Error", StringComparison.OrdinalIgnoreCase) >= 0 || dataRecv.IndexOf("+MCUBIN:Update Failed", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        // Failure replies set FailOrCancel and restart sendTimer at 500 ms, so its
                        // FailOrCancel case closes the port with Upgrade Fail.
                        errStr = "Upgrade Fail";
                        pStep = ProcessStep.FailOrCancel;

                        sendTimer.Stop();
                        sendTimer.Interval = 500;
                        sendTimer.Start();
                    }
                    break;
                case ProcessStep.ChkStartApp:
                    {
                        // Any line after Update OK moves to ReopenUart and schedules a reopen in
                        // 500 ms. If no line comes, the ChkStartApp tick reopens after 1000 ms
                        // instead.
                        sendTimer.Stop();
                        sendTimer.Interval = 500;
                        pStep = ProcessStep.ReopenUart;
                        sendTimer.Start();
                    }
                    break;
                case ProcessStep.ReopenUart:
                    // Each reopen tick sends AT+MCUCMD=1. A version line stops TimeOut and marks
                    // success, and the step moves to MonitorNetwork once both the version line and
                    // an OK have come, in either order.
                    if (dataRecv.IndexOf("Mcuv") >= 0 || dataRecv.IndexOf("Mcub") >= 0 || dataRecv.IndexOf("MCUR") >= 0 || dataRecv.IndexOf("McuR") >= 0)
                    {
                        AddProsessInfo("Upgraded", "Done", "Upgrade successful");
                        TimeOut.Stop();

                        bMcuv = true;
                        tbMcuVer = dataRecv;
                        if (bMcuv && bOk)
                        {
                            bMcuv = false;
                            bOk = false;
                            pStep = ProcessStep.MonitorNetwork;
                        }
                    }
                    else if (dataRecv.StartsWith("OK"))
                    {
                        bOk = true;
                        if (bMcuv && bOk)
                        {
                            bMcuv = false;
                            bOk = false;
                            AddProsessInfo("Upgraded", "Done", "Upgrade successful");
                            pStep = ProcessStep.MonitorNetwork;
                        }
                    }
                    else if (!bOk && dataRecv.IndexOf("RDY", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        // A boot notice that arrives before any OK pushes the next reopen tick
                        // back to 2000 ms.
                        sendTimer.Stop();
                        sendTimer.Interval = 2000;
                        AddProsessInfo("Wait for boot", "Done", "Boot up");
                        sendTimer.Start();
                    }
                    break;
                case ProcessStep.MonitorNetwork:
                    {
                        // Whichever runs first, this case or the MonitorNetwork tick, sends
                        // AT+MCUCMD=14. WaitForNetwork then ignores replies, and the next tick
                        // ends the run as a success.
                        command = "AT+MCUCMD=14";
                        spCom_SendData(command);
                        pStep = ProcessStep.WaitForNetwork;
                    }
                    break;
                case ProcessStep.WaitForNetwork:
                    {

                    }
                    break;
                default:
                    // Any step without its own case, Empty included, is turned into FailOrCancel.
                    pStep = ProcessStep.FailOrCancel;
                    break;
            }
            #endregion
        }
        private void ParseOneLineBle(string dataRecv)
        {
            // Follows the same step sequence as ParseOneLine for the binary file, using AT+BLUENRG
            // version queries and AT+BLEBIN transfers. The notes below cover only where it
            // differs.
            dataRecv = dataRecv.Trim();
            String task = string.Format("{0}\tRecv: {1}", DateTime.Now.ToString(), dataRecv);
            WriteLine(task);

            string command = "", strTmp = "";
            #region

            switch (pStep)
            {
                case ProcessStep.WakeUp:
                    if (dataRecv.StartsWith("OK"))
                    {
                        pStep = ProcessStep.ChkEdition;
                        AddProsessInfo("Wake up device", "Done", "Wake up success");

                        command = "ATE1";
                        if (spCom_SendData(command))
                        {
                            sendTimer.Stop();
                            sendTimer.Start();
                        }
                        else
                        {
                            pStep = ProcessStep.FailOrCancel;
                        }
                    }
                    break;
                case ProcessStep.ChkEdition:
                    if (dataRecv.Contains("OK"))
                    {
                        AddProsessInfo("Wake up device", "Done", "Wake up success");
                        var fileName = Path.GetFileName(filePath);

                        command = "AT+BLUENRG=1";
                        strTmp = "BLE Version";

                        if (fileName.Contains("GB100MGL"))
                        {
                            pStep = ProcessStep.F3ChkDevice;
                            break;
                        }
                        else
                        {
                            sendTimer.Stop();
                            if (spCom_SendData(command))
                            {
                                // After AT+BLUENRG=1 is written, the UI thread sleeps for 1000 ms,
                                // and the data handler that invoked this parser waits with it. The
                                // reply to that command is read later in ChkMcuVer, which skips
                                // it.
                                Thread.Sleep(1000);
                            }
                            pStep = ProcessStep.ChkMcuVer;
                        }

                        command = "AT+BLUENRG=16";
                        strTmp = "BLE Version";

                        if (spCom_SendData(command))
                        {
                            sendTimer.Stop();
                            AddProsessInfo(strTmp, "Doing", "Read Version");
                            sendTimer.Start();
                        }
                        else
                        {
                            pStep = ProcessStep.FailOrCancel;
                        }
                    }
                    break;
                case ProcessStep.F3ChkDevice:
                    if (dataRecv.Contains("MUPD READY"))
                    {
                        pStep = ProcessStep.ChkMcuVer;
                        AddProsessInfo("Check Device Status", "Done", "Device status ready");

                        command = "AT+BLUENRG=16";

                        if (spCom_SendData(command))
                        {
                            sendTimer.Stop();
                            AddProsessInfo("BLE Version", "Doing", "Read Version");
                            sendTimer.Start();
                        }
                        else
                        {
                            pStep = ProcessStep.FailOrCancel;
                        }
                    }
                    break;
                case ProcessStep.ChkMcuVer:
                    // Waits for the echoed AT+BLUENRG=16. Earlier lines, including the reply to
                    // AT+BLUENRG=1, are ignored.
                    if (dataRecv.StartsWith("AT+BLUENRG=16"))
                    {
                        pStep = ProcessStep.ReadMcuVer;
                        tbMcuVer = "";
                    }
                    break;
                case ProcessStep.ReadMcuVer:
                    // A version line is any line containing ble, BLE, BLe or Ble. Other casings,
                    // such as blE, do not match in this step.
                    if (dataRecv.IndexOf("ble") >= 0 || dataRecv.IndexOf("BLE") >= 0 || dataRecv.IndexOf("BLe") >= 0 || dataRecv.IndexOf("Ble") >= 0)
                    {
                        AddProsessInfo("BLE Version", "Done", dataRecv);
                        tbMcuVer = dataRecv;

                        mcuVer = tbMcuVer.Trim();

                        bMcuv = true;
                    }
                    else if (dataRecv.StartsWith("OK"))
                    {
                        bOk = true;
                        if (bOk && bMcuv)
                        {
                            bOk = false;
                            bMcuv = false;

                            pStep = ProcessStep.CheckSubEdition;

                            command = string.Format("AT+CSUB");
                            AddProsessInfo("Firmware Version", "Doing", "");

                            if (spCom_SendData(command))
                            {
                                sendTimer.Stop();
                                sendTimer.Interval = 200;
                                sendTimer.Start();
                            }
                            else
                            {
                                pStep = ProcessStep.FailOrCancel;
                            }
                        }
                        else
                        {
                            bMcuv = false;
                            pStep = ProcessStep.CheckSubEdition;

                            command = string.Format("AT+CSUB");
                            AddProsessInfo("Firmware Version", "Doing", "");

                            if (spCom_SendData(command))
                            {
                                sendTimer.Stop();
                                sendTimer.Interval = 2000;
                                sendTimer.Start();
                            }
                            else
                            {
                                pStep = ProcessStep.FailOrCancel;
                            }
                        }
                    }
                    break;
                case ProcessStep.CheckSubEdition:
                    // The version spellings here are ble, BlE, BLE, BLe and Ble, a different set
                    // from those in ReadMcuVer and ReopenUart.
                    if (dataRecv.IndexOf("ble") >= 0 || dataRecv.IndexOf("BlE") >= 0 || dataRecv.IndexOf("BLE") >= 0 || dataRecv.IndexOf("BLe") >= 0 || dataRecv.IndexOf("Ble") >= 0)
                    {
                        AddProsessInfo("VERSION:", "Done", dataRecv);
                        tbMcuVer = dataRecv;
                        mcuVer = tbMcuVer.Trim();
                    }
                    else if (dataRecv.IndexOf("R", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        bSubEdition = true;
                        AddProsessInfo("Firmware Version", "Done", dataRecv);
                        if (dataRecv.IndexOf("SubEdition", StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            fmVer = dataRecv.Split(':')[1];
                        }
                        else
                        {
                            fmVer = dataRecv;

                        }
                        pStep = ProcessStep.ChkUpgradeFileSupport;
                    }
                    else if (dataRecv.StartsWith("OK"))
                    {
                        command = string.Format("ATI");

                        bSubEdition = false;

                        if (spCom_SendData(command))
                        {
                            sendTimer.Stop();
                            sendTimer.Interval = 200;
                            sendTimer.Start();
                        }
                        else
                        {
                            pStep = ProcessStep.FailOrCancel;
                        }
                    }
                    break;
                case ProcessStep.ChkUpgradeFileSupport:
                    if (dataRecv.StartsWith("OK"))
                    {
                        var devName = Path.GetFileName(filePath).Split('_')[0].Trim();
                        var mcuName = this.mcuVer.Split('_')[0].Trim();
                        if (fmVer.Length > 0 && !fmVer.Contains("CL10P"))
                        {
                            // The accepted list differs from ParseOneLine. GV310LAU and GV350CEU
                            // also pass, and the _UBI pairing with GL50B also needs GL50R in
                            // fmVer.
                            if (fmVer.Contains(devName) || fmVer.Contains("GV300CEU") || fmVer.Contains("GV310LAU") || fmVer.Contains("GV350CEU") || fmVer.Contains("CL10") || mcuName.Equals(devName) || (((fmVer.IndexOf("GL530", StringComparison.OrdinalIgnoreCase) >= 0 || fmVer.IndexOf("TRA-520", StringComparison.OrdinalIgnoreCase) >= 0) && devName.IndexOf("GL520", StringComparison.OrdinalIgnoreCase) >= 0) || ((fmVer.IndexOf("GL50R", StringComparison.OrdinalIgnoreCase) >= 0 && fmVer.IndexOf("_UBI", StringComparison.OrdinalIgnoreCase) >= 0 && devName.IndexOf("GL50B", StringComparison.OrdinalIgnoreCase) >= 0) || fmVer.IndexOf("GL300W", StringComparison.OrdinalIgnoreCase) >= 0 )))
                            {
                                pStep = ProcessStep.GiveSize;
                                // The size notice carries the chunk count, not the byte count.
                                command = string.Format("AT+BLEBIN=0,{0}", linesBLE.Count);
                       
                                if (spCom_SendData(command))
                                {
                                    ShowMessage("Send firmware to device", Color.Red);
                                    sendTimer.Stop();
                                    sendTimer.Interval = 200;
                                    AddProsessInfo("Notice to begin", "Doing", String.Format("Data:{0}", linesBLE.Count.ToString()));
                                    sendTimer.Start();
                                }
                                else
                                {
                                    pStep = ProcessStep.FailOrCancel;
                                }
                            }
                            else
                            {
                                pStep = ProcessStep.FailOrCancel;
                                errStr = "Upgrade file not support";
                            }
                        }
                        else
                        {
                            pStep = ProcessStep.FailOrCancel;
                            errStr = "Upgrade file not support";

                        }
                    }
                    break;
                case ProcessStep.GiveSize:
                    if (dataRecv.IndexOf("Ready OK", StringComparison.OrdinalIgnoreCase) >= 0)//Ready OK
                    {
                        AddProsessInfo("Notice to begin", "Done", dataRecv);
                        pStep = ProcessStep.Transmitting;

                        if (curLine < linesBLE.Count)
                        {
                            // Each chunk is sent as uppercase hex, two digits per byte, followed
                            // by its CRC8 in X2 form. For example, bytes 0x01 0xAB become "01AB"
                            // plus the CRC digits. The same encoding is repeated for later lines
                            // and for resends, and all copies must stay identical.
                            StringBuilder strBil = new StringBuilder();

                            for (int i = 0; i < linesBLE[curLine].Length; i++)
                            {
                                strBil.Append(((int)linesBLE[curLine][i]).ToString("X2"));
                            }
                            SharedClass.Helpers.SharedPublicHelper sphelper = new SharedClass.Helpers.SharedPublicHelper();
                            strBil.Append((sphelper.CRC8(linesBLE[curLine])).ToString("X2"));

                            command = String.Format("AT+BLEBIN=1,{0},{1}", curLine + 1, strBil);

                            if (spCom_SendData(command))
                            {
                                sendTimer.Stop();
                                sendTimer.Interval = 3000;
                                AddProsessInfo("Send data", "Doing", String.Format("Line: {0}", (curLine + 1)));
                                sendTimer.Start();
                            }
                            else
                            {
                                pStep = ProcessStep.FailOrCancel;
                            }
                        }
                    }
                    else if (dataRecv.IndexOf("ERROR", StringComparison.OrdinalIgnoreCase) >= 0)//ERROR
                    {
                        pStep = ProcessStep.FailOrCancel;

                        errStr = "AT+BLEBIN Not Support";
                    }
                    break;
                case ProcessStep.Transmitting:
                    // Acknowledgements name the chunk just sent, numbered from one, as
                    // +BLEBIN:LineN OK.
                    var strOnly = string.Format("+BLEBIN:Line{0} OK", (curLine + 1));
                    if (dataRecv.IndexOf(strOnly, StringComparison.OrdinalIgnoreCase) >= 0)//Line response
                    {
                        this.curLine++;

                        if (curLine < linesBLE.Count)
                        {
                            StringBuilder strBil = new StringBuilder();

                            for (int i = 0; i < linesBLE[curLine].Length; i++)
                            {
                                strBil.Append(((int)linesBLE[curLine][i]).ToString("X2"));
                            }
                            SharedClass.Helpers.SharedPublicHelper sphelper = new SharedClass.Helpers.SharedPublicHelper();
                            strBil.Append((sphelper.CRC8(linesBLE[curLine])).ToString("X2"));

                            command = String.Format("AT+BLEBIN=1,{0},{1}", curLine + 1, strBil);
                            if (spCom_SendData(command))
                            {
                                sendTimer.Stop();
                                AddProsessInfo("Send data", "Doing", String.Format("Line: {0}", (curLine + 1)));
                                pbProcess.Value = curLine;

                                // The interval is not changed here, so each chunk keeps the 3000
                                // ms set for the first one. The text path uses 2000 ms instead.
                                sendTimer.Start();
                            }
                            else
                            {
                                pStep = ProcessStep.FailOrCancel;
                                errStr = "Send Fail";
                            }
                        }
                        else
                        {
                            sendTimer.Stop();
                            sendTimer.Start();
                        }
                    }
                    else if (dataRecv.IndexOf("Download OK", StringComparison.OrdinalIgnoreCase) >= 0)//Download ok
                    {
                        AddProsessInfo("Send data", "Done", dataRecv);
                        pStep = ProcessStep.BeginToUpgrade;
                        // AT+BLEBIN=2 starts the device-side upgrade. sendTimer is stopped, and
                        // the Transmitted progress lines then re-arm the 30 s TimeOut.
                        command = "AT+BLEBIN=2";
                        if (spCom_SendData(command))
                        {
                            ShowMessage("Upgrading", Color.Red);
                            sendTimer.Stop();
                            AddProsessInfo("Upgrading", "Doing", "Start Upgrade");
                            pbProcess.Value = 0;
                        }
                        else
                        {
                            pStep = ProcessStep.FailOrCancel;
                            errStr = "Send Fail";
                        }
                    }
                    else if (dataRecv.IndexOf("Error", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        // An error reply resends the current chunk in the same encoding, under the
                        // shared budget of 50 resends, and re-arms the 30 s TimeOut.
                        if (curLine < linesBLE.Count)
                        {
                            StringBuilder strBil = new StringBuilder();

                            for (int i = 0; i < linesBLE[curLine].Length; i++)
                            {
                                strBil.Append(((int)linesBLE[curLine][i]).ToString("X2"));
                            }
                            SharedClass.Helpers.SharedPublicHelper sphelper = new SharedClass.Helpers.SharedPublicHelper();
                            strBil.Append((sphelper.CRC8(linesBLE[curLine])).ToString("X2"));

                            command = String.Format("AT+BLEBIN=1,{0},{1}", curLine + 1, strBil);

                            if (reSendCnt < 50)
                            {
                                if (spCom_SendData(command))
                                {
                                    sendTimer.Stop();
                                    String sctask = "Resend data {0} times";
                                    reSendCnt++;
                                    sctask = string.Format(sctask, reSendCnt);
                                    AddProsessInfo("Send data", "Doing", String.Format("Line: {0} {1}", (curLine + 1), sctask));
                                    pbProcess.Value = curLine;
                                    sendTimer.Start();

                                    TimeOut.Stop();
                                    TimeOut.Interval = 30 * 1000;
                                    TimeOut.Start();
                                }
                                else
                                {
                                    pStep = ProcessStep.FailOrCancel;
                                    errStr = "Send Fail";
                                }
                            }
                            else
                            {
                                pStep = ProcessStep.FailOrCancel;
                                errStr = "Send Fail";
                            }
                        }
                    }
                    else if (dataRecv.IndexOf("Failed", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        errStr = "Upgrade file error!";
                        pStep = ProcessStep.FailOrCancel;
                    }
                    break;
                case ProcessStep.BeginToUpgrade:
                    // Tested before the Transmitted branch. With 40 chunks, +BLEBIN:Updated Line40
                    // OK marks the Upgrading row as done.
                    var expectedDone = string.Format("+BLEBIN:Updated Line{0}", linesBLE.Count);
                    if (dataRecv.IndexOf(expectedDone, StringComparison.OrdinalIgnoreCase) >= 0 && dataRecv.IndexOf("OK", StringComparison.OrdinalIgnoreCase) >= 0)//Updated Line11679 OK
                    {
                        AddProsessInfo("Upgrading", "Done", dataRecv);
                    }
                    else if (dataRecv.IndexOf("+BLEBIN:Update OK", StringComparison.OrdinalIgnoreCase) >= 0)//+BLEBIN:Update OK
                    {
                        pStep = ProcessStep.ChkStartApp;
                        sendTimer.Stop();
                        sendTimer.Interval = 1000;
                        sendTimer.Start();

                        TimeOut.Stop();
                        TimeOut.Interval = 30 * 1000;
                        TimeOut.Start();
                    }
                    else if(dataRecv.IndexOf("Transmitted") >= 0)//Updated Line 
                    {
                        AddProsessInfo("Upgrading", "Doing", dataRecv);
                        var stridx = dataRecv.Split(',');
                        // A "Transmitted" line carries a done count and a total, split by a comma,
                        // and only their digits are kept. With 30 and 120, percent is 30*100/120 = 25
                        // by integer division, and the bar is set to 250. Parsing and the division
                        // sit outside the try, so a part without digits or a zero total throws
                        // into the catch of spCom_DataReceived and is only logged.
                        var index = Regex.Replace(stridx[0], "[^0-9]+", "");
                        var count = Regex.Replace(stridx[1], "[^0-9]+", "");
                        var percent = (int.Parse(index) * 100) / int.Parse(count);


                        TimeOut.Stop();
                        TimeOut.Interval = 30 * 1000;
                        TimeOut.Start();

                        try
                        {
                            // A value outside the bar's range, whose maximum is the chunk count,
                            // throws here and is only logged.
                            pbProcess.Value = (percent * 10);
                        }
                        catch (Exception ex)
                        {
                            WriteLine(ex.ToString());
                            PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                        }
                    }
                    else if (dataRecv.IndexOf("Error", StringComparison.OrdinalIgnoreCase) >= 0 || dataRecv.IndexOf("+BLEBIN:Update Failed", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        errStr = "Upgrade Fail";
                        pStep = ProcessStep.FailOrCancel;

                        sendTimer.Stop();
                        sendTimer.Interval = 500;
                        sendTimer.Start();
                    }
                    break;
                case ProcessStep.ChkStartApp:
                    {
                        sendTimer.Stop();
                        sendTimer.Interval = 500;
                        pStep = ProcessStep.ReopenUart;
                        sendTimer.Start();
                    }
                    break;
                case ProcessStep.ReopenUart:
                    // The version spellings here are BLE, Ble, blE and BLe. The rest follows
                    // ParseOneLine's ReopenUart step, except that each reopen tick sends
                    // AT+BLUENRG=17.
                    if (dataRecv.IndexOf("BLE") >= 0 || dataRecv.IndexOf("Ble") >= 0 || dataRecv.IndexOf("blE") >= 0 || dataRecv.IndexOf("BLe") >= 0)
                    {
                        AddProsessInfo("Upgraded", "Done", "Upgrade successful");
                        TimeOut.Stop();
                        bMcuv = true;
                        tbMcuVer = dataRecv;
                        if (bMcuv && bOk)
                        {
                            bMcuv = false;
                            bOk = false;
                            pStep = ProcessStep.MonitorNetwork;
                        }
                    }
                    else if (dataRecv.StartsWith("OK"))
                    {
                        bOk = true;
                        if (bMcuv && bOk)
                        {
                            bMcuv = false;
                            bOk = false;
                            AddProsessInfo("Upgraded", "Done", "Upgrade successful");
                            pStep = ProcessStep.MonitorNetwork;
                        }
                    }
                    else if (!bOk  &&  dataRecv.IndexOf("RDY",StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        sendTimer.Stop();
                        sendTimer.Interval = 2000;
                        AddProsessInfo("Wait for boot", "Done", "Boot up");
                        sendTimer.Start();
                    }
                    break;
                case ProcessStep.MonitorNetwork:
                    {
                        // The binary path ends with the same AT+MCUCMD=14 as the text path.
                        command = "AT+MCUCMD=14";
                        spCom_SendData(command);
                        pStep = ProcessStep.WaitForNetwork;
                    }
                    break;
                case ProcessStep.WaitForNetwork:
                    {

                    }
                    break;
                default:
                    pStep = ProcessStep.FailOrCancel;
                    break;
            }
            #endregion
        }

        /// <summary>
        /// Picks the parser from fileopenble, the same way OpenSerialPort does when it sets
        /// dataReceived.
        /// </summary>
        private void ParseRecvData(string dataRecv)
        {
            if (this.fileopenble)
            {
                ParseOneLineBle(dataRecv);
            }
            else
            {
                ParseOneLine(dataRecv);
            }
        }

        /// <summary>
        /// 开始升级
        /// </summary>
        private void StartProcess()
        {
            // Order matters. The file is checked and loaded before the port opens, because
            // FileLoad sets fileopenble, which picks the parser, and fills the line or chunk list
            // that sizes the bar.
            if (!FileCheck()) return;

            // The process list is cleared only once the file is known to exist.
            lvProcessInfo.Items.Clear();
            if (!FileLoad()) return;

            if (fileopenble)
            {
                // The bar counts lines or chunks, which matches the curLine values written during
                // the transfer.
                pbProcess.Maximum = linesBLE.Count;
            }
            else
            {                
                pbProcess.Maximum = lines.Length;
            }

            pbProcess.Value = 0;

            // With no port selected the open fails. The baud rate must be selected and numeric,
            // or this throws here.
            if (OpenSerialPort(Convert.ToString(cbComList.SelectedItem), int.Parse(cbBaudrate.SelectedItem.ToString())))
            {
                // Counters and errStr are reset only after the port has opened. The first tick,
                // 1000 ms later, sends the first AT+ESLP=0.
                pStep = ProcessStep.WakeUp;
                AddProsessInfo("Wake up device", "Doing", "Begin");

                wakeupCnt = 0;
                sendCnt = 0;
                reSendCnt = 0;
                errStr = "";
                curLine = 0;
                wsRdyCnt = 0;

                // Creates the step timer when it does not exist, with the same interval,
                // marshalling and handler as the constructor uses.
                if (sendTimer == null)
                {
                    sendTimer = new System.Timers.Timer();
                    sendTimer.Interval = sendTimerInterval;
                    sendTimer.AutoReset = true;
                    sendTimer.SynchronizingObject = cbComList;
                    sendTimer.Elapsed += new System.Timers.ElapsedEventHandler(sendTimer_Tick);
                }
                sendTimer.Stop();
                sendTimer.Interval = 1000;
                sendTimer.Start();
            }
            else
            {
                // On failure nothing else changes: pStep keeps its value and no timer is started.
                ShowMessage("Open UART Failed!", Color.Red);
            }
        }

        /// <summary>
        /// 停止升级
        /// </summary>
        /// <param name="over"></param>
        private void StopProcess(bool over)
        {
            // Stops TimeOut, closes the port and resets the run state to Empty. sendTimer is left
            // running, so a later tick finds Empty and its default calls this again without
            // restarting the timer.
            if (TimeOut != null) TimeOut.Stop();
            DisposeSerialPort();
            wakeupCnt = 0;
            sendCnt = 0;
            reSendCnt = 0;
            curLine = 0;
            wsRdyCnt = 0;
            pStep = ProcessStep.Empty;
            errStr = "";

            // over set to true marks a finished upgrade and shows Success; false shows Stopped.
            if (over)
            {
                ShowMessage("Success", Color.Green);
            }
            else
            {
                ShowMessage("Stopped", Color.Red);
            }
        }

        /// <summary>
        /// 停止升级（显示错误信息）
        /// </summary>
        /// <param name="over"></param>
        /// <param name="str"></param>
        private void StopProcess(bool over, string str)
        {
            // Works like the overload above, but also stops sendTimer, leaves its interval at 500
            // ms and shows str as the final message.
            if (TimeOut != null) TimeOut.Stop();
            DisposeSerialPort();
            wakeupCnt = 0;
            sendCnt = 0;
            reSendCnt = 0;
            wsRdyCnt = 0;

            if (sendTimer != null)
            {
                sendTimer.Stop();
                sendTimer.Interval = 500;
            }

            pStep = ProcessStep.Empty;

            curLine = 0;
            errStr = "";

            if (over)
            {
                ShowMessage(str, Color.Green);
            }
            else
            {
                ShowMessage(str, Color.Red);
            }
        }


        /// <summary>
        /// Builds the AT+BLEBIN=1 command for one chunk, in the same encoding as the parser.
        /// </summary>
        private string BuildBleLine(int index)
        {
            // index starts at zero and is sent as index + 1. It must stay below linesBLE.Count.
            StringBuilder strBil = new StringBuilder();
            for (int i = 0; i < linesBLE[index].Length; i++)
            {
                strBil.Append(((int)linesBLE[index][i]).ToString("X2"));
            }
            SharedClass.Helpers.SharedPublicHelper sphelper = new SharedClass.Helpers.SharedPublicHelper();
            strBil.Append((sphelper.CRC8(linesBLE[index])).ToString("X2"));
            return String.Format("AT+BLEBIN=1,{0},{1}", index + 1, strBil);
        }

        /// <summary>
        /// Handles a wait that ran out: each case says what to do when the awaited reply did not
        /// arrive within the interval the parser or the previous tick set. Steps with no case here,
        /// such as ChkEdition, the version steps and BeginToUpgrade, fall to the default and stop
        /// the run.
        /// </summary>
        private void sendTimer_Tick(object sender, EventArgs e)
        {
           
                // Elapsed is queued to the UI thread, and AutoReset would queue it again during slow
                // work. So the timer is stopped first, and each branch restarts it only when
                // another tick is wanted.
                sendTimer.Stop();

                switch (pStep)
                {
                    case ProcessStep.WakeUp:
                        // wakeupCnt++ < 100 compares before it increments, so counts 0 to 99 send,
                        // giving 100 tries at 1000 ms apart. The 101st tick, or a failed write,
                        // stops the run with Wakeup fail.
                        if (wakeupCnt++ < 100 && spCom_SendData("AT+ESLP=0"))
                        {
                            AddProsessInfo("Wake up device", "Doing", String.Format("Send {0} times", wakeupCnt));
                            sendTimer.Start();
                        }
                        else
                        {
                            StopProcess(false, "Wakeup fail");
                        }
                        break;
                    case ProcessStep.F3ChkDevice:
                        // Polls once per interval, at most 100 times, until the parser sees MUPD
                        // READY.
                        if (wsRdyCnt++ < 100 && spCom_SendData("AT+MCUCMD=98"))
                        {
                            AddProsessInfo("Check Device Status", "Doing", String.Format("Send {0} times", wsRdyCnt));
                            sendTimer.Start();
                        }
                        else
                        {
                            StopProcess(false, "Send TimeOut");
                        }
                        break;
                    case ProcessStep.GiveSize:
                        string str = "";
                        if (fileopenble )
                        {
                             str = string.Format("AT+BLEBIN=0,{0}", linesBLE.Count);
                        }
                        else
                        {
                             str = string.Format("AT+MCUBIN=0,{0}", lines.Length);
                        }
                        // After the parser's first send, the size notice is resent up to four
                        // times at 200 ms, five sends in all, before the run stops with Send
                        // TimeOut.
                        if (sendCnt++ < 4 && spCom_SendData(str))
                        {
                            sendTimer.Start();
                        }
                        else
                        {
                            StopProcess(false, "Send TimeOut");
                        }
                        break;
                    // A tick here means no acknowledgement arrived within the line interval. The
                    // current line or chunk is resent against the same 50-resend budget as error
                    // replies. The timer is restarted after a successful resend.
                    case ProcessStep.Transmitting: //Send data error
                        if (curLine < (fileopenble ? linesBLE.Count : lines.Length))
                        {
                            // fileopenble picks either the chunk encoding from BuildBleLine or the
                            // raw S-record line, each carrying the line number counted from one.
                            str = fileopenble ? BuildBleLine(curLine) : String.Format("AT+MCUBIN=1,{0},{1}", curLine + 1, lines[curLine]);
                            if (reSendCnt < 50)
                            {
                                if (spCom_SendData(str))
                                {
                                    sendTimer.Stop();
                                    String sctask = "Resend data {0} times";
                                    reSendCnt++;
                                    sctask = string.Format(sctask, reSendCnt);
                                    AddProsessInfo("Send data", "Doing", String.Format("Line: {0} {1}", (curLine + 1), sctask));
                                    sendTimer.Start();
                                }
                                else
                                {
                                    // A failed write or a spent budget sets FailOrCancel and
                                    // restarts the timer, so the next tick closes the port with
                                    // Send Fail.
                                    pStep = ProcessStep.FailOrCancel;
                                    errStr = "Send Fail";
                                    sendTimer.Start();
                                }
                            }
                            else
                            {
                                pStep = ProcessStep.FailOrCancel;
                                errStr = "Send Fail";
                                sendTimer.Start();
                            }
                        }
                        else
                        {
                            // With every line acknowledged, reaching this tick means Download OK
                            // did not arrive in time.
                            StopProcess(false, "Send TimeOut");
                        }
                        break;
                    // Parser failures only set pStep to FailOrCancel and errStr, and the port is
                    // closed here in the timer tick. DisposeSerialPort spins until ComListening
                    // clears, and spCom_DataReceived keeps it set while the parser runs, so
                    // closing from inside the parser would never return.
                    case ProcessStep.FailOrCancel: //Send data error
                        {
                            if (errStr.Length > 0)
                            {
                                StopProcess(false, errStr);
                            }
                            else
                            {
                                StopProcess(false);
                            }
                        }
                        break;
                    case ProcessStep.ChkStartApp:
                        // No line came within 1000 ms of Update OK. The port is reopened now and
                        // the version query sent, and ReopenUart ticks then repeat the reopen and
                        // query until the parser moves on.
                        pStep = ProcessStep.ReopenUart;
                        if (OpenSerialPort(cbComList.SelectedItem.ToString(), int.Parse(cbBaudrate.SelectedItem.ToString())))
                        {
                            str = "";
                            if (fileopenble)
                            {
                                str = "AT+BLUENRG=17";
                            }
                            else
                            {
                                str = "AT+MCUCMD=1";
                            }                          
                            sendTimer.Stop();
                            if (spCom_SendData(str))
                            {
                                AddProsessInfo("Upgraded", "Doing", "Upgrade");
                            }
                            else
                            {
                                pStep = ProcessStep.FailOrCancel;
                            }
                        }
                        else
                        {
                            pStep = ProcessStep.FailOrCancel;
                            errStr = "Reopen UART Error";
                        }
                        sendTimer.Interval = 200;
                        sendTimer.Start();
                        break;
                    case ProcessStep.ReopenUart:
                        // Reopens the port and resends the version query every 1000 ms until the
                        // parser moves to MonitorNetwork. The 30 s TimeOut armed at Update OK
                        // bounds these retries, and a version reply stops it.
                        sendTimer.Stop();
                        if (OpenSerialPort(cbComList.SelectedItem.ToString(), int.Parse(cbBaudrate.SelectedItem.ToString())))
                        {
                            sendTimer.Stop();
                            str = "";
                            if (fileopenble)
                            {
                                str = "AT+BLUENRG=17";
                            }
                            else
                            {
                                str = "AT+MCUCMD=1";
                            }
                            if (spCom_SendData(str))
                            {
                                AddProsessInfo("Upgraded", "Doing", "Upgrade");
                            }
                            else
                            {
                                pStep = ProcessStep.FailOrCancel;
                            }
                        }
                        else
                        {
                            pStep = ProcessStep.FailOrCancel;
                            errStr = "Reopen UART Error";
                        }
                        sendTimer.Interval = 1000;
                        sendTimer.Start();
                        break;
                    case ProcessStep.MonitorNetwork:
                        // Sends AT+MCUCMD=14 without checking the write and waits 500 ms. The
                        // WaitForNetwork tick then ends the run as a success.
                        sendTimer.Stop();
                        {
                            str = "AT+MCUCMD=14";
                            spCom_SendData(str);
                            pStep = ProcessStep.WaitForNetwork;
                        }
                        sendTimer.Interval = 500;
                        sendTimer.Start();
                        break;
                    case ProcessStep.WaitForNetwork:
                        StopProcess(true);
                        break;
                    default:
                        // Steps with no case, Empty among them, stop the run without restarting
                        // the timer.
                        StopProcess(false);
                        break;
                }
          
            
        }

        #region utility
        /// <summary>
        /// 检测端口连接，插上事件
        /// </summary>
        private void DetectComPortPlugin()
        {
            try
            {
                // The port counts as plugged in only when a listed name contains the selected one
                // and PlugIn was false, so this reacts once per reconnect.
                var comPorts = SerialPort.GetPortNames();
                var bCurrentPortPlugIn = false;
                foreach (var com in comPorts)
                {
                    if (com.Contains(cbComList.SelectedItem.ToString()))
                    {
                        if(!PlugIn)
                        { 
                            bCurrentPortPlugIn = true;
                            break;
                        }
                    }
                }
                WriteLine("bCurrentPortPlugIn {0}, pStep {1}", bCurrentPortPlugIn, this.pStep);
                if (bCurrentPortPlugIn)
                {
                    PlugIn = true;
                    // If the device comes back while the run waits in ChkStartApp, the old port is
                    // closed and a reopen is scheduled 2000 ms later.
                    if (pStep == ProcessStep.ChkStartApp)
                    {
                        DisposeSerialPort();
                        sendTimer.Stop();
                        pStep = ProcessStep.ReopenUart;
                        sendTimer.Interval = 2000;
                        sendTimer.Start();
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLine(ex.ToString());
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
        }

        /// <summary>
        /// 检测端口连接，拔掉事件
        /// </summary>
        private void DetectComPortUnplug()
        {
            try
            {
                // The selected port counts as gone when no listed name contains it, and also
                // whenever PlugIn is already false.
                var comPorts = SerialPort.GetPortNames();
                var bCurrentPortPlugOut = true;
                bCurrentPortPlugOut = true;
                foreach (var com in comPorts)
                {
                    if (com.Contains(cbComList.SelectedItem.ToString()))
                    {
                        if(PlugIn)
                        {
                            bCurrentPortPlugOut = false;
                            break;
                        }
                    }
                }
                if (bCurrentPortPlugOut)
                {
                    PlugIn = false;
                    WriteLine(pStep.ToString());
                    // In ChkStartApp, ReopenUart, WaitForNetwork and Empty, the port may vanish
                    // without ending the run. In any other step the run stops with Device Unplug.
                    if (pStep != ProcessStep.ChkStartApp && 
                        pStep != ProcessStep.WaitForNetwork && 
                        pStep !=ProcessStep.Empty &&
                        pStep != ProcessStep.ReopenUart)
                    {                      
                        StopProcess(false, "Device Unplug");                        
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLine(ex.ToString());
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
        }

        /// <summary>
        /// 将调试信息输出到日志
        /// </summary>
        /// <param name="msg"></param>
        private void WriteLine(String msg)
        {
            // All debug output, including sent commands and received lines, goes to the error log
            // under the MT tag.
            PublicHelpers.SaveErrorLog(msg, "MT");
            return;
        }

        /// <summary>
        /// 将调试信息输出到日志
        /// </summary>
        /// <param name="format"></param>
        /// <param name="arg0"></param>
        /// <param name="arg1"></param>
        private void WriteLine(String format, Object arg0, Object arg1)
        {
            // Formats the two arguments into the message, then logs it through the overload above.
            WriteLine(String.Format(format, arg0, arg1));
        }

        private void ShowMessage(String msg, Color color)
        {
            // Nothing is shown when the host has set no callback.
            if (this.CustomOutputMessageInfoMethod != null)
            {
                CustomOutputMessageInfoMethod(msg);
            }
        }

        /// <summary>
        /// 添加进度条结果信息
        /// </summary>
        /// <param name="task"></param>
        /// <param name="statu"></param>
        /// <param name="process"></param>
        private void AddProsessInfo(string task, string statu, string process)
        {
            // Rows are keyed by task. A task equal to the last row's text overwrites that row, and
            // any other task adds a new one. So Send data with Line: 5 and then Line: 6 update a
            // single row, while Upgrading after it adds another.
            if (this.lvProcessInfo.Items.Count > 0)
            {
                var lastItem = this.lvProcessInfo.Items[this.lvProcessInfo.Items.Count - 1];
                if (lastItem.Text != task)
                {
                    ListViewItem lvi = new ListViewItem(task);
                    lvi.SubItems.Add(statu);
                    lvi.SubItems.Add(process);
                    this.lvProcessInfo.Items.Add(lvi);
                }
                else
                {
                    // SubItems[0] is the row's own text, so the row keeps task as its label.
                    lastItem.SubItems[0].Text = task;
                    lastItem.SubItems[1].Text = statu;
                    lastItem.SubItems[2].Text = process;
                }
            }
            else
            {
                ListViewItem lvi = new ListViewItem(task);
                lvi.SubItems.Add(statu);
                lvi.SubItems.Add(process);
                this.lvProcessInfo.Items.Add(lvi);
            }
            string clog = String.Format("Task Description:{0};Status:{1};Process:{2}", task, statu, process);
        }
        #endregion

        #region other method

        private void lbCom_DoubleClick(object sender, EventArgs e)
        {
        }

        private void logForm_Disposed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs on the port list's thread. The AutoReset watchdog is stopped first so it fires only
        /// once, and then the run ends with TimeOut. Exceptions are swallowed.
        /// </summary>
        private void TimeOut_Tick(Object sender, EventArgs e)
        {
            try
            {
                if (TimeOut != null)
                {
                    TimeOut.Stop();
                }
                StopProcess(false, "TimeOut");
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #endregion

    }
}
