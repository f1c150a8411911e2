/*
 * Runs a firmware upgrade of a serial-attached device over AT commands. The user, or a caller
 * through the constructor and auto trigger, picks a port, baud rate and image file, and Start
 * loads the file and opens the port. The run is a state machine in pStep that two paths share.
 * Replies arrive on the serial thread, are split into sentences and passed to the UI thread into
 * ParseOneLine (text image sent line by line) or ParseOneLineBle (binary image sent as hex chunks
 * with a CRC-8). sendTimer_Tick resends commands, enforces reply deadlines and ends or aborts the
 * run, while TimeOut acts as a separate watchdog. Status and progress go to a list view, a label
 * and two public events for a hosting form.
 */
using CommandUC.Comm;
using CommandUC.Component;
using SharedClass.Comm;
using SharedClass.Enums;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Management;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace CommandUC.ChildForms
{
    public partial class MultimodeUpgrade : Form
    {
        /// <summary>
        /// Raised from ShowMessage with a status text and the bar's current range and value, so a
        /// host can follow the run without reading the form's controls.
        /// </summary>
        public event AfterMultimodeUpgradeEventHandle After_Upgrade_Event;
        public delegate void AfterMultimodeUpgradeEventHandle(object sender, AfterMultimodeUpgradeEventArgsCustom e);
        /// <summary>
        /// Raised from ShowProgressBar each time the bar's value or range changes during loading,
        /// sending or flashing.
        /// </summary>
        public event AfterMultimodeUpgradeProgressBarEventHandle After_Upgrade_ProgressBar_Event;
        public delegate void AfterMultimodeUpgradeProgressBarEventHandle(object sender, AfterMultimodeUpgradeEventArgsCustom e);


        /// <summary>
        /// Args for After_Upgrade_Event, refilled by ShowMessage before each raise.
        /// </summary>
        AfterMultimodeUpgradeEventArgsCustom upgrade_arge = new AfterMultimodeUpgradeEventArgsCustom();

        /// <summary>
        /// Args for the progress event, refilled by ShowProgressBar before each raise.
        /// </summary>
        AfterMultimodeUpgradeEventArgsCustom upgrade_ProgressBar_arge = new AfterMultimodeUpgradeEventArgsCustom();

        /// <summary>
        /// Values given to the constructor; Bind copies each non-blank one into its control after
        /// the port list and default baud rate are filled in.
        /// </summary>
        string currentPort = string.Empty;
        string currentBaudrate = string.Empty;
        string currentFilePath = string.Empty;

        /// <summary>
        /// Log window opened by double-clicking the COM label; null while closed, and
        /// ShowMessageLog writes only while it is set.
        /// </summary>
        LogForm logForm;
        /// <summary>
        /// When true, Load starts the run without a click, using the constructor's port, baud rate
        /// and path.
        /// </summary>
        bool currentIsAutoTrigger = false;
        /// <summary>
        /// When true, FileLoad reads the image as text lines whatever its extension.
        /// </summary>
        bool currentIsMCU = false;

        /// <summary>
        /// Text image, one entry per file line, used when fileopenble is false; each entry goes to
        /// the device unchanged inside an AT+MCUBIN=1 command.
        /// </summary>
        private string[] lines;

        /// <summary>
        /// Binary image cut into 256-byte chunks by SplitArray, used when fileopenble is true; each
        /// chunk is sent as hex followed by its CRC-8.
        /// </summary>
        private List<byte[]> linesBLE;

        /// <summary>
        /// Set by FileLoad and read by OpenSerialPort, StartProcess and the timer to choose the
        /// text or binary path. FileLoad must run before the port opens so that the matching parser
        /// is bound.
        /// </summary>
        private bool fileopenble = false;

        /// <summary>
        /// Receives raw text from the port and hands back complete sentences, which
        /// spCom_DataReceived filters and forwards.
        /// </summary>
        MyParser myParser = new MyParser();

        /// <summary>
        /// ComDisposing makes the receive handler return at once while the port is torn down;
        /// ComListening is true while a receive call is running, and DisposeSerialPort waits for it
        /// to clear.
        /// </summary>
        private bool ComDisposing;
        private bool ComListening;
        /// <summary>
        /// Current port; null while closed, and recreated on each OpenSerialPort call.
        /// </summary>
        private ExSerialPort spCom;
        delegate void DataReceived(string str);
        /// <summary>
        /// Parser bound in OpenSerialPort and cleared in DisposeSerialPort; the receive handler
        /// runs it on the UI thread through Invoke.
        /// </summary>
        DataReceived dataReceived;

        /// <summary>
        /// Current step of the upgrade. Both parsers and sendTimer_Tick read and change it, and a
        /// tick in a step that has no case of its own in sendTimer_Tick stops the run.
        /// </summary>
        private ProcessStep pStep;

        /// <summary>
        /// Retry counters, zeroed by StartProcess and both StopProcess overloads: wakeupCnt counts
        /// wake-up sends, sendCnt download announces, reSendCnt line resends across the whole
        /// download.
        /// </summary>
        private int wakeupCnt = 0;
        private int sendCnt = 0;
        /// <summary>
        /// Zero-based index of the line or chunk awaiting acknowledgement; the protocol numbers
        /// lines from 1, so it is always sent as curLine + 1.
        /// </summary>
        private int curLine = 0;
        private int reSendCnt = 0;

        private string strMcuv = "";
        /// <summary>
        /// Message for a step that sets ERROR; the ERROR tick passes it to StopProcess and falls
        /// back to Stopped when it is empty.
        /// </summary>
        private string errStr = "";

        /// <summary>
        /// Firmware version taken from a reply in step CSUB; ENDUPDATE requires it to be non-empty
        /// and matches it against the image file name.
        /// </summary>
        private string fmVer = "";

        /// <summary>
        /// Version line read in TVBSMODE1 or CSUB; its part before the first underscore is compared
        /// with the file name's in ENDUPDATE.
        /// </summary>
        string mcuVer = string.Empty;
        /// <summary>
        /// bMcuv marks that a version line has arrived and bOk that an OK has; REOPEN moves on only
        /// when both are set, in either order.
        /// </summary>
        bool bMcuv = false;
        bool bOk = false;

        bool bSubEdition = false;

        /// <summary>
        /// Number of status checks sent in step CHK, capped at 100 by the timer.
        /// </summary>
        int wsRdyCnt = 0;

        string project = "";

        /// <summary>
        /// Whether the selected port was last seen present; DetectComPortPlugin and
        /// DetectComPortUnplug flip it so that each change is acted on once.
        /// </summary>
        bool PlugIn = true;

        /// <summary>
        /// Stores the optional settings for Load. With the defaults the form opens minimized and,
        /// since a true isShowInTaskbar sets ShowInTaskbar to false, without a taskbar button.
        /// </summary>
        public MultimodeUpgrade(string _port = "", string _baudrate = "", string _filePath = "", bool isAutoTrigger = false, bool isFormWindowStateMinimized = true, bool isShowInTaskbar = true, bool isMCU = false)
        {
            InitializeComponent();
            currentPort = _port;
            currentBaudrate = _baudrate;
            currentFilePath = _filePath;
            currentIsAutoTrigger = isAutoTrigger;
            currentIsMCU = isMCU;
            this.Load += MainForm_Load;
            this.FormClosed += MainForm_FormClosed;
            if (isFormWindowStateMinimized) { this.WindowState = FormWindowState.Minimized; }
            if (isShowInTaskbar) { this.ShowInTaskbar = false; }

        }

        /// <summary>
        /// Releases the port when the form closes, which also detaches the receive handler.
        /// </summary>
        void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            DisposeSerialPort();
        }

        /// <summary>
        /// Start stays disabled until a file is picked with Load. An auto-triggered run calls the
        /// click handler directly, so it runs with the button still disabled and uses the path
        /// given to the constructor.
        /// </summary>
        void MainForm_Load(object sender, EventArgs e)
        {
            ShowMessage("Please check the config", Color.Red);
            btnStart.Enabled = false;
            lbCom.DoubleClick += new EventHandler(lbCom_DoubleClick);
            // Bind runs before Start so the auto-triggered run sees the constructor's port, baud
            // rate and path in the controls.
            Bind();
            if (currentIsAutoTrigger)
            {
                Start();
            }
        }

        /// <summary>
        /// Refreshes the port list, which also selects 115200 baud, before applying constructor
        /// values, so those values override the defaults.
        /// </summary>
        public void Bind()
        {
            UpdateComInfo();
            if (!string.IsNullOrWhiteSpace(currentPort)) { cbComList.Text = currentPort; }
            if (!string.IsNullOrWhiteSpace(currentBaudrate)) { cbBaudrate.Text = currentBaudrate; }
            if (!string.IsNullOrWhiteSpace(currentFilePath)) { tbFilePath.Text = currentFilePath; }
        }

        /// <summary>
        /// Same as clicking the button: starts when its text is Start and stops when it is Stop.
        /// </summary>
        public void Start()
        {
            btnStart_Click(btnStart, null);
        }

        /// <summary>
        /// Queries WMI for every instance of the class named by hardType and examines captions that
        /// mention COM, contain an opening parenthesis and match none of the listed device
        /// descriptions. Any exception makes it return null instead of an array.
        /// </summary>
        private static String[] MulGetHardwareInfo(HardwareEnum hardType, string propKey)
        {
            List<string> strs = new List<string>();
            try
            {

                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("select * from " + hardType))
                {
                    foreach (var share in searcher.Get())
                    {
                        if (share.Properties[propKey].Value != null)
                        {
                            string caption = share.Properties[propKey].Value.ToString();
                            if (caption.Contains("COM") && !caption.Contains("Prolific USB-to-Serial Comm Port") && !caption.Contains("USB Port") && !caption.Contains("USB Modem Port")
                                && !caption.Contains("ASR Modem Device") && !caption.Contains("Quectel Download Port") && !caption.Contains("Marvell Serial Port") && !caption.Contains("ASR Serial Port")
                                && !caption.Contains("Torvanor Serial Port")
                                && !caption.Contains("Torvanor Modem Device") && caption.LastIndexOf('(') != -1)
                            {
                                int endIndex = caption.LastIndexOf(')');
                            }
                        }
                    }
                }
                // ToArray makes a new array, so clearing strs in finally leaves the returned value
                // intact.
                return strs.ToArray();
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                strs = null;
            }
        }

        /// <summary>
        /// Returns the given port names minus those reported by MulGetHardwareInfo, but COM1 is
        /// never removed. For ports {COM1, COM3, COM4} and a report of {COM1, COM3} the result is
        /// {COM1, COM4}. A null or empty report returns the input array itself.
        /// </summary>
        public static string[] GetATPortNames(string[] AllPorts)
        {
            List<string> finaStr = new List<string>();
            string[] atPorts = MulGetHardwareInfo(HardwareEnum.Win32_SerialPortConfiguration, "Name");

            foreach (var item in AllPorts)
            {
                finaStr.Add(item);
            }

            if (atPorts == null || atPorts.Length == 0)
            {
                return AllPorts;
            }

            foreach (var atPort in atPorts)
            {
                foreach (var port in AllPorts)
                {
                    // Exact, case-sensitive comparison; List.Remove drops only the first matching
                    // entry.
                    if (atPort == port && port != "COM1")
                    {
                        finaStr.Remove(port);
                    }
                }
            }

            return finaStr.ToArray();
        }

        /// <summary>
        /// Replaces the drop-down contents and selects the first entry when there is one.
        /// </summary>
        private void UpdateComList(string[] items)
        {
            cbComList.Items.Clear();
            foreach (string s in items) cbComList.Items.Add(s);
            if (cbComList.Items.Count > 0) cbComList.SelectedIndex = 0;
        }

        /// <summary>
        /// Closes any open port first, then lists ports. When none are found the drop-down keeps
        /// its previous items.
        /// </summary>
        private void UpdateComInfo()
        {
            DisposeSerialPort();
            string[] ports = GetATPortNames(SerialPort.GetPortNames());
            if (ports.Length > 0)
            {
                UpdateComList(ports);
                cbComList.SelectedIndex = 0;
            }
            // Index 12 of the designer's baud list is 115200.
            cbBaudrate.SelectedIndex = 12;
        }


        /// <summary>
        /// Picking a file here is the only way shown that enables Start for a manual run.
        /// </summary>
        private void btnLoadImage_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlgOpen = new OpenFileDialog();
            dlgOpen.Filter = "MCU升级文件|*.srec;*.gbl;*.bin";
            if (dlgOpen.ShowDialog() == DialogResult.OK)
            {
                tbFilePath.Text = dlgOpen.FileName;
                btnStart.Enabled = true;
                ShowMessage("Please click Start", Color.Red);
            }
        }

        /// <summary>
        /// Checks only that the file exists; read failures are caught later in FileLoad.
        /// </summary>
        private bool FileCheck()
        {
            if (!File.Exists(tbFilePath.Text))
            {
                ShowMessage("No Such File", Color.Red);
                return false;
            }
            return true;

        }

        /// <summary>
        /// Picks the image format. An extension containing .srec, matched case-sensitively as
        /// Path.GetExtension returns it, or the isMCU flag reads text lines; anything else is read
        /// as bytes and split into 256-byte chunks. The choice is recorded in fileopenble. A read
        /// error is reported, returns false and leaves fileopenble unchanged.
        /// </summary>
        private bool FileLoad()
        {
            try
            {
                if ((Path.GetExtension(tbFilePath.Text).Contains(".srec") || currentIsMCU))
                {
                    ShowMessage("Begin", Color.Red);
                    AddProsessInfo("Load Firmware", "Doing", "Begin to read file");
                    lines = File.ReadAllLines(tbFilePath.Text);
                    AddProsessInfo("Load Firmware", "Done", string.Format("Total {0} lines", lines.Length));
                    fileopenble = false;
                }
                else
                {
                    ShowMessage("Begin", Color.Red);
                    AddProsessInfo("Load Firmware", "Doing", "Begin to read file");
                    byte[] data = File.ReadAllBytes(tbFilePath.Text);
                    // A 600-byte file gives chunks of 256, 256 and 88 bytes, which the device
                    // receives as three numbered lines.
                    linesBLE = SplitArray<byte>(data, 256);
                    AddProsessInfo("Load Firmware", "Done", string.Format("Total {0} lines", linesBLE.Count));
                    fileopenble = true;
                }
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                ShowMessage("Read File Failed!", Color.Red);
                AddProsessInfo("Load Firmware", "Error", "Read File Failed");
                return false;
            }
        }

        /// <summary>
        /// Always starts from a closed port, rejects an empty name or a zero baud rate, and opens 8
        /// data bits, no parity and one stop bit. The combo boxes stay disabled while a port is
        /// held; a failed open re-enables them through DisposeSerialPort.
        /// </summary>
        private bool OpenSerialPort(string portName, int baudRate)
        {
            DisposeSerialPort();
            if (portName == "" || baudRate == 0) { return false; }
            cbComList.Enabled = false;
            cbBaudrate.Enabled = false;
            spCom = new ExSerialPort(portName, baudRate, Parity.None, 8, StopBits.One);
            spCom.Encoding = Encoding.ASCII;
            // WriteLine in spCom_SendData appends this, so every AT command ends with carriage
            // return and line feed.
            spCom.NewLine = "\r\n";
            spCom.RtsEnable = true;
            spCom.DtrEnable = true;
            spCom.DiscardNull = true;
            spCom.DataReceived += new SerialDataReceivedEventHandler(spCom_DataReceived);

            // The parser is chosen once per open from fileopenble, which FileLoad set before this
            // call.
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
                if (spCom.IsOpen == false)
                {
                    DisposeSerialPort();
                    return false;
                }
                return true;
            }
            catch (System.Exception ex)
            {
                DisposeSerialPort();
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Can run while the receive handler is mid-call on the serial thread. That handler reaches
        /// the UI through Invoke, so a plain blocking wait here would hold the UI thread it needs;
        /// DoEvents keeps messages flowing until ComListening clears. The port reference is cleared
        /// even if closing throws, and the combo boxes and parser are reset even when no port was
        /// open.
        /// </summary>
        private void DisposeSerialPort()
        {

            // The ComDisposing check makes a nested call, for example one reached through
            // DoEvents, skip the teardown already in progress.
            if (spCom != null && ComDisposing == false)
            {
                ComDisposing = true;
                while (ComListening == true)
                    Application.DoEvents();
                try
                {

                    // Detached before closing so no new receive call starts on this port.
                    spCom.DataReceived -= spCom_DataReceived;
                    if (spCom.IsOpen == true)
                    {
                        spCom.DiscardInBuffer();
                        spCom.DiscardOutBuffer();
                    }
                    spCom.Close();
                }
                catch (System.Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
                finally
                {
                    spCom = null;
                    ComDisposing = false;
                }
            }

            cbComList.Enabled = true;
            cbBaudrate.Enabled = true;
            dataReceived = null;
        }

        /// <summary>
        /// Sends one AT command followed by NewLine and logs it. Returns false for no port, an
        /// empty string, a closed port, teardown in progress or a write exception; most callers
        /// turn false into the ERROR step.
        /// </summary>
        private bool spCom_SendData(string str)
        {
            if (spCom == null) return false;
            if (str == "" || spCom.IsOpen == false || ComDisposing == true) return false;
            try
            {
                spCom.WriteLine(str);
                string s = string.Format("{0}\tWrite: {1}", DateTime.Now.ToString(), str);
                Console.WriteLine(s);
                ShowMessageLog(s);
                return true;
            }
            catch (System.Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 判断com口是否存在
        /// </summary>
        /// <param name="com">com</param>
        /// <returns>true不存在,false存在</returns>
        private bool isComDisconnect(string com)
        {
            // Names are compared exactly as SerialPort.GetPortNames returns them.
            string[] allString = System.IO.Ports.SerialPort.GetPortNames();
            foreach (string ew in allString)
            {
                if (ew == com)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Runs on a thread owned by SerialPort. It reads everything buffered, feeds the sentence
        /// parser and passes each complete sentence to the step parser with Invoke, which blocks
        /// until that parser returns. An exception thrown in the step parser comes back through
        /// Invoke and is caught and written to the console.
        /// </summary>
        private void spCom_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {

            if (ComDisposing == true)
            {
                return;
            }
            ComListening = true;
            try
            {
                string received = "";
                // Only character events are read; any other event type is ignored.
                if (e.EventType == SerialData.Chars)
                {
                    try
                    {
                        received = spCom.ReadExisting();
                        myParser.Write(received);
                        Sentence polledSentence = null;
                        while ((polledSentence = myParser.NextSentence()) != null)
                        {
                            // Line breaks and surrounding spaces are stripped so replies can be
                            // matched with StartsWith and Contains.
                            string sentenceText = polledSentence.ToString();
                            sentenceText = sentenceText.Replace("\r", "");
                            sentenceText = sentenceText.Replace("\n", "");
                            sentenceText = sentenceText.Trim();
                            Console.WriteLine(sentenceText);
                            // Case-sensitive filter: a sentence reaches the step parser only if it
                            // contains BLE, AT or Mcu and neither of the two excluded markers;
                            // anything else is written to the console only.
                            if ((sentenceText.Contains("BLE")
                                
                                ||sentenceText.Contains("AT") ||
                                sentenceText.Contains("Mcu"))
                                && !sentenceText.Contains("SENSOR ID")
                                && !sentenceText.Contains("BAT_CTRL_ON:")
                                )
                                this.Invoke(dataReceived, new object[] { sentenceText });
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Console.WriteLine(ex.ToString());
                    }
                }
            }
            finally
            {

                // Cleared in finally so the wait in DisposeSerialPort ends even after an
                // exception.
                ComListening = false;
                GC.Collect();
            }
        }


        /// <summary>
        /// 解析Mcu Mode接收到的数据
        /// </summary>
        /// <param name="dataRecv"></param>
        private void ParseOneLine(string dataRecv)
        {
            // Handles a text-image reply according to pStep: wake-up OK, echo on, optional status
            // check, version query, firmware version, file match, download announce, line-by-line
            // send with per-line acknowledgements, flashing, then reopen and confirm. Most
            // branches send the next command and restart sendTimer, whose tick then serves as the
            // deadline for the reply.
            dataRecv = dataRecv.Trim();
            string r = string.Format("{0}\tRecv: {1}", DateTime.Now.ToString(), dataRecv);
            Console.WriteLine(r);
            ShowMessageLog(r);

            string echoCommand = "";
            string versionCommand;
            string versionTask;
            string strTvbs;
            string strWT;
            string strWb;
            string strWd;

            switch (pStep)
            {


                // Reached while the timer keeps sending wake commands; the first reply starting
                // with OK ends that loop.
                case ProcessStep.WAKEUP:
                    {
                        if (dataRecv.StartsWith("OK"))
                        {
                            pStep = ProcessStep.WAITFORATE0;
                            AddProsessInfo("Wake up device", "Done", "Wake up success");
                            // Turns command echo on; step MCUV depends on seeing the echoed
                            // version query.
                            echoCommand = "ATE1";
                            if (spCom_SendData(echoCommand))
                            {
                                sendTimer.Stop();
                                sendTimer.Start();

                            }
                            else
                            {
                                pStep = ProcessStep.ERROR;
                            }
                        }
                        break;
                    }


                case ProcessStep.WAITFORATE0:
                    {
                        // Contains accepts any line with OK in it, unlike the StartsWith test in
                        // WAKEUP.
                        if (dataRecv.Contains("OK"))
                        {
                            AddProsessInfo("Wake up device", "Done", "Wake up success");
                            string strPath = Path.GetFileName(tbFilePath.Text);
                            versionCommand = "AT+MCUCMD=1";

                            versionTask = "MCU Version";
                            // An image whose file name contains this model token passes through
                            // CHK first, where the timer polls the device status until it reports
                            // ready.
                            if (strPath.Contains("GB100MGL"))
                            {
                                pStep = ProcessStep.CHK;
                            }
                            else
                            {
                                pStep = ProcessStep.MCUV;

                                if (spCom_SendData(versionCommand))
                                {
                                    sendTimer.Stop();
                                    AddProsessInfo(versionTask, "Doing", "Read Version");
                                    sendTimer.Start();
                                }
                                else
                                {
                                    pStep = ProcessStep.ERROR;
                                }
                            }
                        }
                        break;
                    }
                case ProcessStep.CHK:
                    {
                        if (dataRecv.Contains("MUPD READY"))
                        {
                            // The version query goes out only after the ready report.
                            pStep = ProcessStep.MCUV;
                            AddProsessInfo("Check Device Status", "Done", "Device status ready");
                            strTvbs = "AT+MCUCMD=1";
                            if (spCom_SendData(strTvbs))
                            {
                                sendTimer.Stop();
                                AddProsessInfo("MCU Version", "Doing", "Read Version");
                                sendTimer.Start();
                            }
                            else
                            {
                                pStep = ProcessStep.ERROR;
                            }
                        }
                        break;
                    }



                case ProcessStep.MCUV:
                    {
                        // Waits for the echo of the version query, enabled by ATE1, before reading
                        // version lines, so earlier output is not taken as the version.
                        if (dataRecv.StartsWith("AT+MCUCMD=1"))
                        {
                            pStep = ProcessStep.TVBSMODE1;
                            tbMcuVer.Text = "";
                        }
                        break;
                    }
                case ProcessStep.TVBSMODE1:
                    {
                        // Any of these four spellings marks a version line. The OK that follows
                        // moves to CSUB either way; the reply deadline is 200 ms when a version
                        // line was seen and 2000 ms when none was.
                        if (dataRecv.IndexOf("Mcuv") >= 0 || dataRecv.IndexOf("Mcub") >= 0 || dataRecv.IndexOf("MCUR") >= 0 || dataRecv.IndexOf("McuR") >= 0)
                        {
                            AddProsessInfo("MCU Version", "Done", dataRecv);
                            tbMcuVer.Text = dataRecv;
                            mcuVer = tbMcuVer.Text.Trim();
                            bMcuv = true;
                        }
                        else if (dataRecv.StartsWith("OK"))
                        {
                            bOk = true;

                            if (bOk == true && bMcuv == true)
                            {
                                bOk = false;
                                bMcuv = false;
                                pStep = ProcessStep.CSUB;
                                strWd = string.Format("AT+CSUB");
                                AddProsessInfo("Firmware Version", "Doing", "");
                                if (spCom_SendData(strWd))
                                {
                                    sendTimer.Stop();
                                    sendTimer.Interval = 200;
                                    sendTimer.Start();
                                }
                                else
                                {
                                    pStep = ProcessStep.ERROR;
                                }
                            }
                            else
                            {
                                bMcuv = false;
                                pStep = ProcessStep.CSUB;
                                strWd = string.Format("AT+CSUB");
                                AddProsessInfo("Firmware Version", "Doing", "");
                                if (spCom_SendData(strWd))
                                {
                                    sendTimer.Stop();
                                    sendTimer.Interval = 2000;
                                    sendTimer.Start();
                                }
                                else
                                {
                                    pStep = ProcessStep.ERROR;
                                }
                            }
                        }
                        break;
                    }

                case ProcessStep.CSUB:
                    {
                        // A version line in this step refreshes the shown version but does not
                        // advance.
                        if (dataRecv.IndexOf("Mcuv") >= 0 || dataRecv.IndexOf("Mcub") >= 0 || dataRecv.IndexOf("MCUR") >= 0 || dataRecv.IndexOf("McuR") >= 0)
                        {
                            AddProsessInfo("MCU Version", "Done", dataRecv);
                            tbMcuVer.Text = dataRecv;
                            mcuVer = tbMcuVer.Text.Trim();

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
                            pStep = ProcessStep.ENDUPDATE;
                        }
                        else if (dataRecv.StartsWith("OK"))
                        {
                            strWd = string.Format("ATI");
                            bSubEdition = false;
                            if (spCom_SendData(strWd))
                            {
                                sendTimer.Stop();
                                sendTimer.Interval = 200;
                                sendTimer.Start();
                            }
                            else
                            {
                                pStep = ProcessStep.ERROR;
                            }
                        }
                        break;
                    }
                case ProcessStep.ENDUPDATE:
                    {
                        // Runs on the OK after the firmware version. The file name up to its first
                        // underscore is the file's model; the image is accepted when the firmware
                        // version contains it, when the version line's prefix equals it, or under
                        // the fixed model rules below. For "AB12_v3.srec" the model is AB12, so
                        // firmware "AB12R05" passes. One token in the firmware version rejects the
                        // file, checked first.
                        if (dataRecv.StartsWith("OK"))
                        {
                            string fileTemp = Path.GetFileName(tbFilePath.Text).Split('_')[0].Trim();
                            string checkMu = mcuVer.Split('_')[0].Trim();
                            if (fmVer.Length > 0 && fmVer.Contains("CL10P"))
                            {
                                pStep = ProcessStep.ERROR;
                                errStr = "Upgrade file not support";
                            }
                            else if (fmVer.Length > 0 && (fmVer.Contains(fileTemp)
                                || fmVer.Contains("GV300CEU") || fmVer.Contains("CL10")
                                || checkMu.Equals(fileTemp)
                                || ((fmVer.IndexOf("GL530", StringComparison.OrdinalIgnoreCase) >= 0 || fmVer.IndexOf("TRA-520", StringComparison.OrdinalIgnoreCase) >= 0) && fileTemp.IndexOf("GL520", StringComparison.OrdinalIgnoreCase) >= 0)
                                || (fmVer.IndexOf("_UBI", StringComparison.OrdinalIgnoreCase) >= 0 && fileTemp.IndexOf("GL50B", StringComparison.OrdinalIgnoreCase) >= 0)
                                || fmVer.IndexOf("GL300W", StringComparison.OrdinalIgnoreCase) >= 0))
                            {
                                pStep = ProcessStep.WAITFORBINFILE;
                                // Announces the line count; the timer repeats the announce until
                                // Ready OK arrives or its retry cap is used up.
                                strWb = string.Format("AT+MCUBIN=0,{0}", lines.Length);
                                if (spCom_SendData(strWb))
                                {
                                    ShowMessage("Send firmware to device", Color.Red);
                                    sendTimer.Stop();
                                    sendTimer.Interval = 200;
                                    AddProsessInfo("Notice to begin", "Doing", string.Format("Data:{0}", lines.Length.ToString()));
                                    sendTimer.Start();
                                }
                                else
                                {
                                    pStep = ProcessStep.ERROR;
                                }
                            }
                            else
                            {
                                pStep = ProcessStep.ERROR;
                                errStr = "Upgrade file not support";
                            }
                        }
                        break;
                    }


                case ProcessStep.WAITFORBINFILE://等待提示发送升级文件
                    {
                        // Ready OK switches to DOWNLOADFILE and sends the first line with a 3000
                        // ms deadline; a reply containing ERROR ends the run because the device
                        // rejects the command.
                        if (dataRecv.IndexOf("Ready OK", StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            AddProsessInfo("Notice to begin", "Done", dataRecv);
                            pStep = ProcessStep.DOWNLOADFILE;
                            if (curLine < lines.Length)
                            {
                                string lineCommand = string.Format("AT+MCUBIN=1,{0},{1}", curLine + 1, lines[curLine]);
                                if (spCom_SendData(lineCommand))
                                {
                                    sendTimer.Stop();
                                    sendTimer.Interval = 3000;
                                    AddProsessInfo("Send data", "Doing", string.Format("Line: {0}", curLine + 1));
                                    sendTimer.Start();
                                }
                                else
                                {
                                    pStep = ProcessStep.ERROR;
                                }
                            }
                        }
                        else if (dataRecv.IndexOf("ERROR", StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            pStep = ProcessStep.ERROR;
                            errStr = "AT+MCUBIN Not Support";
                        }
                        break;
                    }

                case ProcessStep.DOWNLOADFILE:
                    {
                        // The acknowledgement must name the line just sent, numbered from 1: for
                        // curLine 4 the expected text is "+MCUBIN:Line5 OK", matched ignoring
                        // case. A reply naming another line changes nothing, and the timer later
                        // resends.
                        string expectedLineOk = string.Format("+MCUBIN:Line{0} OK", curLine + 1);
                        if (dataRecv.IndexOf(expectedLineOk, StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            curLine++;
                            if (curLine < lines.Length)
                            {
                                string ATquecbin = string.Format("AT+MCUBIN=1,{0},{1}", curLine + 1, lines[curLine]);
                                if (spCom_SendData(ATquecbin))
                                {
                                    sendTimer.Stop();
                                    AddProsessInfo("Send data", "Doing", string.Format("Line: {0}", curLine + 1));
                                    // The bar's maximum is the line count set in StartProcess, so
                                    // its value equals the number of acknowledged lines.
                                    pbProcess.Value = curLine;
                                    sendTimer.Interval = 2000;
                                    sendTimer.Start();
                                    ShowProgressBar();
                                }
                                else
                                {
                                    pStep = ProcessStep.ERROR;
                                    errStr = "Send Fail";
                                }
                            }
                            else
                            {
                                // After the last acknowledgement nothing is left to send; the
                                // restarted timer is the deadline for Download OK, and its tick
                                // with curLine past the end stops the run with Send TimeOut.
                                sendTimer.Stop();
                                sendTimer.Start();
                            }
                        }
                        else if (dataRecv.IndexOf("Download OK", StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            // Download OK starts flashing. sendTimer is stopped here, so from now
                            // on only replies and the TimeOut watchdog drive the run.
                            AddProsessInfo("Send data", "Done", dataRecv);
                            pStep = ProcessStep.UPDATE;
                            btnStart.Enabled = false;
                            string updateCommand = "AT+MCUBIN=2";
                            if (spCom_SendData(updateCommand))
                            {
                                ShowMessage("Upgrading", Color.Red);
                                sendTimer.Stop();
                                AddProsessInfo("Upgrading", "Doing", "Start Upgrade");
                                pbProcess.Value = 0;
                                ShowProgressBar();
                            }
                            else
                            {
                                pStep = ProcessStep.ERROR;
                                errStr = "Send Fail";
                            }
                        }
                        else if (dataRecv.IndexOf("Error", StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            // An Error reply resends the current line. reSendCnt is not reset per
                            // line, so the cap of 50 covers the whole download, timer resends
                            // included. Each resend also arms the 30-second TimeOut watchdog.
                            if (curLine < lines.Length)
                            {
                                string ATquecbin = string.Format("AT+MCUBIN=1,{0},{1}", curLine + 1, lines[curLine]);
                                if (reSendCnt < 50 && spCom_SendData(ATquecbin))
                                {
                                    sendTimer.Stop();
                                    string res = string.Format("Resend data {0} times", ++reSendCnt);

                                    AddProsessInfo("Send data", "Doing", string.Format("Line: {0} {1}", curLine + 1,res));
                                    pbProcess.Value = curLine;
                                    sendTimer.Start();
                                    ShowProgressBar();
                                    TimeOut.Stop();
                                    TimeOut.Interval = 30000;
                                    TimeOut.Start();

                                }
                                else
                                {
                                    pStep = ProcessStep.ERROR;
                                    errStr = "Send Fail";
                                }
                            }

                        }
                        else if (dataRecv.IndexOf("Failed", StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            errStr = "Upgrade file error!";
                            pStep = ProcessStep.ERROR;
                        }
                        break;
                    }

                case ProcessStep.UPDATE:
                    {
                        // The progress line naming the last line number only records completion;
                        // the bar moves through the later branch for the lines before it.
                        string expectedDone = string.Format("+MCUBIN:Updated Line{0}", lines.Length);
                        if (dataRecv.IndexOf(expectedDone, StringComparison.OrdinalIgnoreCase) >= 0 && dataRecv.IndexOf("OK", StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            AddProsessInfo("Upgrading", "Done", dataRecv);
                        }
                        else if (dataRecv.IndexOf("+MCUBIN:Update OK", StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            // Update OK moves to RUN with a one-second tick that reopens the port
                            // and arms a 30-second watchdog for the reboot.
                            pStep = ProcessStep.RUN;
                            btnStart.Enabled = true;
                            sendTimer.Stop();
                            sendTimer.Interval = 1000;
                            sendTimer.Start();
                            TimeOut.Stop();
                            TimeOut.Interval = 30000;
                            TimeOut.Start();
                        }
                        else if (dataRecv.IndexOf("+MCUBIN:Updated Line", StringComparison.OrdinalIgnoreCase) >= 0 && dataRecv.IndexOf("OK", StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            AddProsessInfo("Upgrading", "Doing", dataRecv);
                            // The prefix "+MCUBIN:Updated Line" is 20 characters, so
                            // "+MCUBIN:Updated Line37 OK" leaves "37 OK" and the bar is set to 37.
                            // A token that is not a number, or a value above the bar's maximum,
                            // throws and is caught here.
                            string[] ss = dataRecv.Remove(0, 20).Split(' ');
                            TimeOut.Stop();
                            TimeOut.Interval = 30000;
                            TimeOut.Start();
                            try
                            {
                                pbProcess.Value = Int32.Parse(ss[0]);
                                ShowProgressBar();
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine(ex.ToString());
                            }
                        }
                        else if (dataRecv.IndexOf("Error", StringComparison.OrdinalIgnoreCase) >= 0 || dataRecv.IndexOf("+MCUBIN:Update Failed", StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            // The 500 ms tick in ERROR ends the run with this message.
                            errStr = "Upgrade Fail";
                            pStep = ProcessStep.ERROR;
                            sendTimer.Stop();
                            sendTimer.Interval = 500;
                            sendTimer.Start();
                        }
                        break;
                    }

                case ProcessStep.RUN:
                    {
                        // Any reply while in RUN moves to REOPEN with a 500 ms tick, which reopens
                        // the port and queries the version.
                        sendTimer.Stop();
                        sendTimer.Interval = 500;
                        pStep = ProcessStep.REOPEN;
                        sendTimer.Start();
                        break;
                    }

                case ProcessStep.REOPEN:
                    {
                        // After reboot the run needs both a version line and an OK, in either
                        // order, before it moves on; a version line also stops the TimeOut
                        // watchdog.
                        if (dataRecv.IndexOf("Mcuv") >= 0 || dataRecv.IndexOf("Mcub") >= 0 || dataRecv.IndexOf("MCUR") >= 0 || dataRecv.IndexOf("McuR") >= 0)
                        {
                            AddProsessInfo("Upgraded", "Done", "Upgrade successful");
                            TimeOut.Stop();
                            bMcuv = true;
                            tbMcuVer.Text = dataRecv;
                            if (bMcuv == true && bOk == true)
                            {
                                bMcuv = false;
                                bOk = false;
                                pStep = ProcessStep.TVBS;
                            }
                        }
                        else if (dataRecv.StartsWith("OK"))
                        {
                            bOk = true;
                            if (bMcuv == true && bOk == true)
                            {
                                bMcuv = false;
                                bOk = false;
                                AddProsessInfo("Upgraded", "Done", "Upgrade successful");
                                pStep = ProcessStep.TVBS;
                            }
                        }
                        else if (!bOk && dataRecv.IndexOf("RDY", StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            sendTimer.Stop();
                            sendTimer.Interval = 2000;
                            AddProsessInfo("Wait for boot", "Done", "Boot up");
                            sendTimer.Start();
                        }
                        break;
                    }

                case ProcessStep.TVBS:
                    {
                        // Sent on the next reply once success is confirmed; NONE then ignores
                        // replies, and the timer's NONE tick reports Success.
                        strWT = "AT+MCUCMD=14";
                        spCom_SendData(strWT);
                        pStep = ProcessStep.NONE;
                        break;
                    }
                case ProcessStep.NONE:
                    break;


                // Any other step, IDLE included, is turned into ERROR.
                default:
                    {
                        pStep = ProcessStep.ERROR;
                        break;
                    }
            }
        }


        /// <summary>
        /// Handles a binary-image reply with the same steps and counters as ParseOneLine but the
        /// BLE command set. Version queries use AT+BLUENRG, and data goes out as AT+BLEBIN=1,n,hex,
        /// where hex is a chunk in uppercase hex followed by its CRC-8. Flash progress arrives as
        /// Transmitted lines instead of line numbers.
        /// </summary>
        private void ParseOneLineBle(string dataRecv)
        {
            dataRecv = dataRecv.Trim();
            string r = string.Format("{0}\tRecv: {1}", DateTime.Now.ToString(), dataRecv);
            Console.WriteLine(r);
            ShowMessageLog(r);

            string echoCommand = "";
            string versionCommand;
            string versionTask;
            string strTvbs;
            string strWT;
            string strWb;
            string strWd;

            switch (pStep)
            {


                case ProcessStep.WAKEUP:
                    {
                        if (dataRecv.StartsWith("OK"))
                        {
                            pStep = ProcessStep.WAITFORATE0;
                            AddProsessInfo("Wake up device", "Done", "Wake up success");
                            echoCommand = "ATE1";
                            if (spCom_SendData(echoCommand))
                            {
                                sendTimer.Stop();
                                sendTimer.Start();

                            }
                            else
                            {
                                pStep = ProcessStep.ERROR;
                            }
                        }
                        break;
                    }


                case ProcessStep.WAITFORATE0:
                    {
                        if (dataRecv.Contains("OK"))
                        {
                            AddProsessInfo("Wake up device", "Done", "Wake up success");
							string strPath = Path.GetFileName(tbFilePath.Text);
							// Sent first, then the UI thread sleeps one second before the version
							// query. The parser runs on the UI thread through Invoke, so the form
							// does not respond during that second. The version query is sent even
							// when this first command fails.
							versionCommand = "AT+BLUENRG=1";
							versionTask = "BLE Version";
							if (strPath.Contains("GB100MGL"))
							{
								pStep = ProcessStep.CHK;
							}
							else
							{
							
								if (spCom_SendData(versionCommand))
								{
									Thread.Sleep(1000);
								}
								pStep = ProcessStep.MCUV;
								versionCommand = "AT+BLUENRG=16";
								versionTask = "BLE Version";
								if (spCom_SendData(versionCommand))
								{
									sendTimer.Stop();
									AddProsessInfo(versionTask, "Doing", "Read Version");
									sendTimer.Start();
								}
								else
								{
									pStep = ProcessStep.ERROR;
								}
							}
						}
						break;
                    }
                case ProcessStep.CHK:
                    {
                        if (dataRecv.Contains("MUPD READY"))
                        {
                            pStep = ProcessStep.MCUV;
                            AddProsessInfo("Check Device Status", "Done", "Device status ready");
                            strTvbs = "AT+BLUENRG=16";
                            if (spCom_SendData(strTvbs))
                            {
                                sendTimer.Stop();
                                AddProsessInfo("BLE Version", "Doing", "Read Version");
                                sendTimer.Start();
                            }
                            else
                            {
                                pStep = ProcessStep.ERROR;
                            }
                        }
                        break;
                    }



                case ProcessStep.MCUV:
                    {
                        // Waits for the echoed query, as in the text flow.
                        if (dataRecv.StartsWith("AT+BLUENRG=16"))
                        {
                            pStep = ProcessStep.TVBSMODE1;
                            tbMcuVer.Text = "";
                        }
                        break;
                    }
                case ProcessStep.TVBSMODE1:
                    {
                        // A version line is recognised by any of these spellings of BLE.
                        if (dataRecv.IndexOf("ble") >= 0|| dataRecv.IndexOf("BLE") >= 0 || dataRecv.IndexOf("BLe") >= 0 || dataRecv.IndexOf("Ble") >= 0)
                        {
                            AddProsessInfo("BLE Version", "Done", dataRecv);
                            tbMcuVer.Text = dataRecv;
                            mcuVer = tbMcuVer.Text.Trim();
                            bMcuv = true;
                        }
                        else if (dataRecv.StartsWith("OK"))
                        {
                            bOk = true;

                            if (bOk == true && bMcuv == true)
                            {
                                bOk = false;
                                bMcuv = false;
                                pStep = ProcessStep.CSUB;
                                strWd = string.Format("AT+CSUB");
                                AddProsessInfo("Firmware Version", "Doing", "");
                                if (spCom_SendData(strWd))
                                {
                                    sendTimer.Stop();
                                    sendTimer.Interval = 200;
                                    sendTimer.Start();
                                }
                                else
                                {
                                    pStep = ProcessStep.ERROR;
                                }
                            }
                            else
                            {
                                bMcuv = false;
                                pStep = ProcessStep.CSUB;
                                strWd = string.Format("AT+CSUB");
                                AddProsessInfo("Firmware Version", "Doing", "");
                                if (spCom_SendData(strWd))
                                {
                                    sendTimer.Stop();
                                    sendTimer.Interval = 2000;
                                    sendTimer.Start();
                                }
                                else
                                {
                                    pStep = ProcessStep.ERROR;
                                }
                            }
                        }
                        break;
                    }

                case ProcessStep.CSUB:
                    {
                        // Version lines here only refresh the shown version; a line with R in
                        // either case is the firmware version, handled as in the text flow.
                        if (dataRecv.IndexOf("ble") >= 0 || dataRecv.IndexOf("BlE") >= 0 || dataRecv.IndexOf("BLE") >= 0 || dataRecv.IndexOf("BLe") >= 0 || dataRecv.IndexOf("Ble") >= 0)
                        {
                            AddProsessInfo("VERSION:", "Done", dataRecv);
                            tbMcuVer.Text = dataRecv;
                            mcuVer = tbMcuVer.Text.Trim();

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
                            pStep = ProcessStep.ENDUPDATE;
                        }
                        else if (dataRecv.StartsWith("OK"))
                        {
                            strWd = string.Format("ATI");
                            bSubEdition = false;
                            if (spCom_SendData(strWd))
                            {
                                sendTimer.Stop();
                                sendTimer.Interval = 200;
                                sendTimer.Start();
                            }
                            else
                            {
                                pStep = ProcessStep.ERROR;
                            }
                        }
                        break;
                    }
                case ProcessStep.ENDUPDATE:
                    {
                        if (dataRecv.StartsWith("OK"))
                        {
                            // Same acceptance rules as the text flow, with more fixed tokens, and
                            // one combined rule that also needs an extra token in the firmware
                            // version.
                            string fileTemp = Path.GetFileName(tbFilePath.Text).Split('_')[0].Trim();
                            string checkMu = mcuVer.Split('_')[0].Trim();
                            if (fmVer.Length > 0 && fmVer.Contains("CL10P"))
                            {
                                pStep = ProcessStep.ERROR;
                                errStr = "Upgrade file not support";
                            }
                            else if (fmVer.Length > 0 && (fmVer.Contains(fileTemp)
                                || fmVer.Contains("GV300CEU") || fmVer.Contains("GV310LAU") || fmVer.Contains("GV350CEU")
                                || fmVer.Contains("CL10")
                                || checkMu.Equals(fileTemp)
                                || ((fmVer.IndexOf("GL530", StringComparison.OrdinalIgnoreCase) >= 0 || fmVer.IndexOf("TRA-520", StringComparison.OrdinalIgnoreCase) >= 0) && fileTemp.IndexOf("GL520", StringComparison.OrdinalIgnoreCase) >= 0)
                                || (fmVer.IndexOf("GL50R", StringComparison.OrdinalIgnoreCase) >= 0 && fmVer.IndexOf("_UBI", StringComparison.OrdinalIgnoreCase) >= 0 && fileTemp.IndexOf("GL50B", StringComparison.OrdinalIgnoreCase) >= 0)
                                || fmVer.IndexOf("GL300W", StringComparison.OrdinalIgnoreCase) >= 0))
                            {
                                pStep = ProcessStep.WAITFORBINFILE;
                                // The announced count is the number of chunks, not bytes: 3 for a
                                // 600-byte file.
                                strWb = string.Format("AT+BLEBIN=0,{0}", linesBLE.Count);
                                if (spCom_SendData(strWb))
                                {
                                    ShowMessage("Send firmware to device", Color.Red);
                                    sendTimer.Stop();
                                    sendTimer.Interval = 200;
                                    AddProsessInfo("Notice to begin", "Doing", string.Format("Data:{0}", linesBLE.Count.ToString()));
                                    sendTimer.Start();
                                }
                                else
                                {
                                    pStep = ProcessStep.ERROR;
                                }
                            }
                            else
                            {
                                pStep = ProcessStep.ERROR;
                                errStr = "Upgrade file not support";
                            }
                        }
                        break;
                    }


                case ProcessStep.WAITFORBINFILE://等待提示发送升级文件
                    {
                        if (dataRecv.IndexOf("Ready OK", StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            AddProsessInfo("Notice to begin", "Done", dataRecv);
                            pStep = ProcessStep.DOWNLOADFILE;
                            if (curLine < linesBLE.Count)
                            {
                                // Each byte becomes two uppercase hex digits and the chunk's CRC-8
                                // is appended, so a full 256-byte chunk gives 514 characters;
                                // BleLineHex builds the same string.
                                StringBuilder sb = new StringBuilder();
                                for (int num = 0; num < linesBLE[curLine].Length; num++)
                                {
                                    sb.Append(linesBLE[curLine][num].ToString("X2"));
                                }
                                sb.Append(CRC8(linesBLE[curLine]).ToString("X2"));


                                string ATbleupdate = string.Format("AT+BLEBIN=1,{0},{1}", curLine + 1, sb);
                                if (spCom_SendData(ATbleupdate))
                                {
                                    sendTimer.Stop();
                                    sendTimer.Interval = 3000;
                                    AddProsessInfo("Send data", "Doing", string.Format("Line: {0}", curLine + 1));
                                    sendTimer.Start();
                                }
                                else
                                {
                                    pStep = ProcessStep.ERROR;
                                }
                            }
                        }
                        else if (dataRecv.IndexOf("ERROR", StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            pStep = ProcessStep.ERROR;
                            errStr = "AT+BLEBIN Not Support";
                        }
                        break;
                    }

                case ProcessStep.DOWNLOADFILE:
                    {
                        // Unlike the text flow, this branch leaves the interval unchanged, so each
                        // following chunk keeps the 3000 ms deadline set for the first.
                        string expectedLineOk = string.Format("+BLEBIN:Line{0} OK", curLine + 1);
                        if (dataRecv.IndexOf(expectedLineOk, StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            curLine++;
                            if (curLine < linesBLE.Count)
                            {
                                StringBuilder sb = new StringBuilder();
                                for (int num = 0; num < linesBLE[curLine].Length; num++)
                                {
                                    sb.Append(linesBLE[curLine][num].ToString("X2"));
                                }
                                sb.Append(CRC8(linesBLE[curLine]).ToString("X2"));
                                string ATbleupdate = string.Format("AT+BLEBIN=1,{0},{1}", curLine + 1, sb);
                                if (spCom_SendData(ATbleupdate))
                                {
                                    sendTimer.Stop();
                                    AddProsessInfo("Send data", "Doing", string.Format("Line: {0}", curLine + 1));
                                    pbProcess.Value = curLine;
                                    sendTimer.Start();
                                    ShowProgressBar();
                                }
                                else
                                {
                                    pStep = ProcessStep.ERROR;
                                    errStr = "Send Fail";
                                }
                            }
                            else
                            {
                                sendTimer.Stop();
                                sendTimer.Start();
                            }
                        }
                        else if (dataRecv.IndexOf("Download OK", StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            AddProsessInfo("Send data", "Done", dataRecv);
                            pStep = ProcessStep.UPDATE;
                            btnStart.Enabled = false;
                            string updateCommand = "AT+BLEBIN=2";
                            if (spCom_SendData(updateCommand))
                            {
                                ShowMessage("Upgrading", Color.Red);
                                sendTimer.Stop();
                                AddProsessInfo("Upgrading", "Doing", "Start Upgrade");
                                pbProcess.Value = 0;
                                ShowProgressBar();
                            }
                            else
                            {
                                pStep = ProcessStep.ERROR;
                                errStr = "Send Fail";
                            }
                        }
                        else if (dataRecv.IndexOf("Error", StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            // Resends share the 50-try budget with the timer, as in the text flow.
                            if (curLine < linesBLE.Count)
                            {
                                StringBuilder sb = new StringBuilder();
                                for (int num = 0; num < linesBLE[curLine].Length; num++)
                                {
                                    sb.Append(linesBLE[curLine][num].ToString("X2"));
                                }
                                sb.Append(CRC8(linesBLE[curLine]).ToString("X2"));
                                string ATbleupdate = string.Format("AT+BLEBIN=1,{0},{1}", curLine + 1, sb);
                                if (reSendCnt < 50 && spCom_SendData(ATbleupdate))
                                {
                                    sendTimer.Stop();
                                string res = string.Format("Resend data {0} times", ++reSendCnt);

                                    AddProsessInfo("Send data", "Doing", string.Format("Line: {0} {1}", curLine + 1,res));
                                    pbProcess.Value = curLine;
                                    sendTimer.Start();
                                    TimeOut.Stop();
                                    TimeOut.Interval = 30000;
                                    TimeOut.Start();
                                    ShowProgressBar();
                                    
                                }
                                else
                                {
                                    pStep = ProcessStep.ERROR;
                                    errStr = "Send Fail";
                                }
                            }

                        }
                        else if (dataRecv.IndexOf("Failed", StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            errStr = "Upgrade file error!";
                            pStep = ProcessStep.ERROR;
                        }
                        break;
                    }

                case ProcessStep.UPDATE:
                    {
                        // The line naming the last chunk number records completion; Update OK
                        // starts the reboot phase as in the text flow.
                        string expectedDone = string.Format("+BLEBIN:Updated Line{0}", linesBLE.Count);
                        if (dataRecv.IndexOf(expectedDone, StringComparison.OrdinalIgnoreCase) >= 0 && dataRecv.IndexOf("OK", StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            AddProsessInfo("Upgrading", "Done", dataRecv);
                        }
                        else if (dataRecv.IndexOf("+BLEBIN:Update OK", StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            pStep = ProcessStep.RUN;
                            btnStart.Enabled = true;
                            sendTimer.Stop();
                            sendTimer.Interval = 1000;
                            sendTimer.Start();
                            TimeOut.Stop();
                            TimeOut.Interval = 30000;
                            TimeOut.Start();
                        }
                        else if (dataRecv.IndexOf("Transmitted") >= 0)
                        {
                            AddProsessInfo("Upgrading", "Doing", dataRecv);
                            string[] fields = dataRecv.Split(',');
                            string doneDigits = Regex.Replace(fields[0], "[^0-9]+", "");
                            string totalDigits = Regex.Replace(fields[1], "[^0-9]+", "");
                            int percent = ((int.Parse(doneDigits) * 100) / (int.Parse(totalDigits)));
                            TimeOut.Stop();
                            TimeOut.Interval = 30000;
                            TimeOut.Start();
                            try
                            {
                                pbProcess.Value = percent*10;
                                ShowProgressBar();
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine(ex.ToString());
                            }
                        }
                        else if (dataRecv.IndexOf("Error", StringComparison.OrdinalIgnoreCase) >= 0 || dataRecv.IndexOf("+BLEBIN:Update Failed", StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            errStr = "Upgrade Fail";
                            pStep = ProcessStep.ERROR;
                            sendTimer.Stop();
                            sendTimer.Interval = 500;
                            sendTimer.Start();
                        }
                        break;
                    }

                case ProcessStep.RUN:
                    {
                        sendTimer.Stop();
                        sendTimer.Interval = 500;
                        pStep = ProcessStep.REOPEN;
                        sendTimer.Start();
                        break;
                    }

                case ProcessStep.REOPEN:
                    {
                        // Confirmation as in the text flow, with BLE spellings for the version
                        // line.
                        if (dataRecv.IndexOf("BLE") >= 0 || dataRecv.IndexOf("Ble") >= 0 || dataRecv.IndexOf("blE") >= 0 || dataRecv.IndexOf("BLe") >= 0)
                        {
                            AddProsessInfo("Upgraded", "Done", "Upgrade successful");
                            TimeOut.Stop();
                            bMcuv = true;
                            tbMcuVer.Text = dataRecv;
                            if (bMcuv == true && bOk == true)
                            {
                                bMcuv = false;
                                bOk = false;
                                pStep = ProcessStep.TVBS;
                            }
                        }
                        else if (dataRecv.StartsWith("OK"))
                        {
                            bOk = true;
                            if (bMcuv == true && bOk == true)
                            {
                                bMcuv = false;
                                bOk = false;
                                AddProsessInfo("Upgraded", "Done", "Upgrade successful");
                                pStep = ProcessStep.TVBS;
                            }
                        }
                        else if (!bOk && dataRecv.IndexOf("RDY", StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            sendTimer.Stop();
                            sendTimer.Interval = 2000;
                            AddProsessInfo("Wait for boot", "Done", "Boot up");
                            sendTimer.Start();
                        }
                        break;
                    }

                case ProcessStep.TVBS:
                    {
                        // Same final command as the text flow.
                        strWT = "AT+MCUCMD=14";
                        spCom_SendData(strWT);
                        pStep = ProcessStep.NONE;
                        break;
                    }
                case ProcessStep.NONE:
                    break;


                default:
                    {
                        pStep = ProcessStep.ERROR;
                        break;
                    }
            }
        }

        /// <summary>
        /// Hex form of one chunk followed by its CRC-8, used by the timer to resend the current
        /// chunk; index must be within linesBLE.
        /// </summary>
        private string BleLineHex(int index)
        {
            StringBuilder sb = new StringBuilder();
            for (int num = 0; num < linesBLE[index].Length; num++)
            {
                sb.Append(linesBLE[index][num].ToString("X2"));
            }
            sb.Append(CRC8(linesBLE[index]).ToString("X2"));
            return sb.ToString();
        }

        /// <summary>
        /// Routes a reply to the parser for the loaded image format, the same choice OpenSerialPort
        /// makes when it binds dataReceived.
        /// </summary>
        private void ParseRecvData(string dataRecv)
        {
            if (fileopenble)
            {
                ParseOneLineBle(dataRecv);
            }
            else
            {
                ParseOneLine(dataRecv);
            }
        }

        /// <summary>
        /// The button's text is Start while idle and Stop while a run is active; StartProcess and
        /// StopProcess set it.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            if (btnStart.Text == "Start")
            {
                StartProcess();
            }
            else
            {
                StopProcess(false);
            }
        }

        /// <summary>
        /// Order matters: the file is checked, then loaded so that fileopenble and the bar range
        /// are set, then the port is opened so the matching parser is bound. Counters are zeroed
        /// only after the port opens, and the first tick a second later begins the wake-up loop.
        /// With no port selected, Convert.ToString gives an empty name and the open fails with Open
        /// UART Failed!.
        /// </summary>
        private void StartProcess()
        {
            if (!FileCheck()) { return; }
            lvProcessInfo.Items.Clear();
            if (!FileLoad()) { return; }
            if (fileopenble)
            {
                pbProcess.Maximum = linesBLE.Count;
            }
            else
            {
                pbProcess.Maximum = lines.Length;
            }
            pbProcess.Value = 0;
            ShowProgressBar();
            if (OpenSerialPort(Convert.ToString(cbComList.SelectedItem), int.Parse(cbBaudrate.SelectedItem.ToString())))
            {
                pStep = ProcessStep.WAKEUP;
                AddProsessInfo("Wake up device", "Doing", "Begin");
                wakeupCnt = 0;
                sendCnt = 0;
                reSendCnt = 0;
                errStr = "";
                curLine = 0;
                wsRdyCnt = 0;
                // The designer already creates sendTimer; a new one is made only if the field is
                // null.
                if (sendTimer == null)
                {
                    sendTimer = new System.Windows.Forms.Timer();
                    sendTimer.Tick += new System.EventHandler(this.sendTimer_Tick);
                }
                sendTimer.Stop();
                sendTimer.Interval = 1000;
                sendTimer.Start();

            }
            else
            {
                ShowMessage("Open UART Failed!", Color.Red);
                return;
            }
            btnStart.Text = "Stop";
        }

        /// <summary>
        /// Stops on user request or success. It stops the watchdog and the port and resets counters
        /// but leaves sendTimer running; a pending tick then finds IDLE, falls to default and calls
        /// this again without re-arming.
        /// </summary>
        private void StopProcess(bool over)
        {
            TimeOut.Stop();

            DisposeSerialPort();

            wakeupCnt = 0;
            sendCnt = 0;
            reSendCnt = 0;
            curLine = 0;
            wsRdyCnt = 0;
            pStep = ProcessStep.IDLE;
            errStr = "";
            if (over)
            {
                ShowMessage("Success", Color.Green);
            }
            else
            {
                ShowMessage("Stopped", Color.Red);
            }

            btnStart.Text = "Start";
            btnStart.Enabled = true;
        }

        /// <summary>
        /// Stop with a custom message; unlike the overload above it also stops sendTimer, so no
        /// later tick fires.
        /// </summary>
        private void StopProcess(bool over, string str)
        {
            TimeOut.Stop();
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

            pStep = ProcessStep.IDLE;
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
            btnStart.Text = "Start";
            btnStart.Enabled = true;
        }



        /// <summary>
        /// Each tick stops the timer first, so the timer works as one-shot and each case decides
        /// whether to re-arm. Steps with no case here fall to default and stop the run, which is
        /// why restarting the timer after a send sets a reply deadline.
        /// </summary>
        private void sendTimer_Tick(object sender, EventArgs e)
        {
            sendTimer.Stop();
            switch (pStep)
            {
                case ProcessStep.WAKEUP:
                    {
                        string atStr = "AT+ESLP=0";
                        // The counter rises before the send is tried: ticks with counts 0 through
                        // 99 send, so 100 wake-up commands go out a second apart before Wakeup
                        // fail.
                        if (wakeupCnt++ < 100 && spCom_SendData(atStr))
                        {
                            AddProsessInfo("Wake up device", "Doing", string.Format("Send {0} times", wakeupCnt));
                            sendTimer.Start();
                        }
                        else
                        {
                            StopProcess(false, "Wakeup fail");
                        }
                        break;
                    }
                case ProcessStep.CHK:
                    {
                        string atStr = "AT+MCUCMD=98";
                        // Same cap of 100 polls while waiting for the device's ready report.
                        if (wsRdyCnt++ < 100 && spCom_SendData(atStr))
                        {
                            AddProsessInfo("Check Device Status", "Doing", string.Format("Send {0} times", wsRdyCnt));
                            sendTimer.Start();
                        }
                        else
                        {
                            StopProcess(false, "Send TimeOut");
                        }
                        break;
                    }
                case ProcessStep.WAITFORBINFILE:
                    {
                        string atStr="";
                        if (fileopenble)
                        {
                            atStr = string.Format("AT+BLEBIN=0,{0}", linesBLE.Count);
                        }
                        else
                        {
                            atStr = string.Format("AT+MCUBIN=0,{0}", lines.Length);
                        }
                        // Ticks with counts 0 to 3 resend the announce, so the fifth tick after
                        // the first announce stops the run with Send TimeOut.
                        if (sendCnt++ < 4 && spCom_SendData(atStr))
                        {

                            sendTimer.Start();
                        }
                        else
                        {
                            StopProcess(false, "Send TimeOut");
                        }

                        break;
                    }
                case ProcessStep.DOWNLOADFILE:
                    {
                        // A line with no reply within the interval is sent again under the same
                        // cap of 50, and the timer is restarted after the resend.
                        if (fileopenble ? (linesBLE != null && curLine < linesBLE.Count) : (lines != null && curLine < lines.Length))
                        {
                            string resendLine = fileopenble ? string.Format("AT+BLEBIN=1,{0},{1}", curLine + 1, BleLineHex(curLine)) : string.Format("AT+MCUBIN=1,{0},{1}", curLine + 1, lines[curLine]);
                            if (reSendCnt < 50 && spCom_SendData(resendLine))
                            {
                                sendTimer.Stop();
                                string res = string.Format("Resend data {0} times", ++reSendCnt);

                                AddProsessInfo("Send data", "Doing", string.Format("Line: {0} {1}", curLine + 1,res));
                                sendTimer.Start();
                            }
                            else
                            {
                                // ERROR is set and the timer restarted so the next tick reports
                                // Send Fail.
                                pStep = ProcessStep.ERROR;
                                errStr = "Send Fail";
                                sendTimer.Start();
                            }
                        }
                        else
                        {
                            // Reached when every line is acknowledged but Download OK did not
                            // arrive within the interval.
                            StopProcess(false, "Send TimeOut");
                        }

                        break;
                    }
                case ProcessStep.ERROR:
                    {
                        // Each parser branch that sets ERROR relies on this case to stop the run
                        // and show errStr.
                        if (errStr.Length > 0)
                            StopProcess(false, errStr);
                        else
                            StopProcess(false);
                        break;
                    }
                case ProcessStep.RUN:
                    {
                        // After Update OK, reopens the port, which OpenSerialPort closes first,
                        // and queries the version with the command for the loaded format, then
                        // ticks every 200 ms in REOPEN.
                        pStep = ProcessStep.REOPEN;

                        if (OpenSerialPort(cbComList.SelectedItem.ToString(), int.Parse(cbBaudrate.SelectedItem.ToString())))
                        {
                            string versionCommand = "AT+MCUCMD=1";
                            sendTimer.Stop();
                            if (fileopenble)
                            {
                                versionCommand = "AT+BLUENRG=17";
                            }

                            if (spCom_SendData(versionCommand))
                            {
                                AddProsessInfo("Upgraded", "Doing", "Upgrade");

                            }
                            else
                            {
                                pStep = ProcessStep.ERROR;
                            }
                        }
                        else
                        {
                            pStep = ProcessStep.ERROR;
                            errStr = "Reopen UART Error";
                        }
                        sendTimer.Interval = 200;
                        sendTimer.Start();
                        break;
                    }
                case ProcessStep.REOPEN:
                    {
                        sendTimer.Stop();
                        // Repeats the reopen and version query every second, two seconds for the
                        // tick after a boot notice, until the parser sees both the version and an
                        // OK; the 30-second watchdog armed at Update OK limits this loop.
                        if (OpenSerialPort(cbComList.SelectedItem.ToString(), int.Parse(cbBaudrate.SelectedItem.ToString())))
                        {
                            sendTimer.Stop();
                            string versionCommand = "AT+MCUCMD=1";
                            if (fileopenble)
                            {
                                versionCommand = "AT+BLUENRG=17";
                            }

                            if (spCom_SendData(versionCommand))
                            {
                                AddProsessInfo("Upgraded", "Doing", "Upgrade");
                            }
                            else
                            {
                                pStep = ProcessStep.ERROR;
                            }
                        }
                        else
                        {
                            pStep = ProcessStep.ERROR;
                            errStr = "Reopen UART Error";
                        }

                        sendTimer.Interval = 1000;
                        sendTimer.Start();
                        break;
                    }
                case ProcessStep.TVBS:
                    {
                        sendTimer.Stop();
                        // Sent here when no reply has triggered it in the parser; the 500 ms tick
                        // in NONE then reports success.
                        string tvbsCommand = "AT+MCUCMD=14";
                        spCom_SendData(tvbsCommand);
                        pStep = ProcessStep.NONE;
                        sendTimer.Interval = 500;
                        sendTimer.Start();
                        break;
                    }
                case ProcessStep.NONE:
                    {
                        // Successful end of a run: reports Success in green.
                        StopProcess(true);
                        break;
                    }
                default:
                    // Any other step, including IDLE after a user stop, ends the run with Stopped.
                    StopProcess(false);
                    break;
            }
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
        }

        /// <summary>
        /// Checks whether the selected port has come back after PlugIn was cleared; names are
        /// matched by substring. In RUN the port is closed and the REOPEN loop starts two seconds
        /// later.
        /// </summary>
        private void DetectComPortPlugin()
        {
            try
            {
                string[] strPorts = SerialPort.GetPortNames();

                bool bCurrentPortPlugIn = false;

                foreach (var str in strPorts)
                {
                    if (str.Contains(cbComList.SelectedItem.ToString()) && !PlugIn)
                    {
                        bCurrentPortPlugIn = true;
                        break;
                    }
                }

                Console.WriteLine("bCurrentPortPlugIn {0}, pStep {1}", bCurrentPortPlugIn, pStep);
                if (bCurrentPortPlugIn)
                {
                    PlugIn = true;
                    if (pStep == ProcessStep.RUN)
                    {
                        DisposeSerialPort();
                        sendTimer.Stop();
                        pStep = ProcessStep.REOPEN;
                        sendTimer.Interval = 2000;
                        sendTimer.Start();
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        private void DetectComPortUnplug()
        {

            try
            {
                string[] strPorts = SerialPort.GetPortNames();

                // The flag ends true when the selected port is absent or PlugIn was already false.
                // It then clears PlugIn and ends the run with Device Unplug, except in RUN, NONE,
                // IDLE and REOPEN.
                bool bCurrentPortPlugIn = true;
                bCurrentPortPlugIn = true;

                foreach (var str in strPorts)
                {
                    if (str.Contains(cbComList.SelectedItem.ToString()) && PlugIn)
                    {
                        bCurrentPortPlugIn = false;
                        break;
                    }
                }
                if (bCurrentPortPlugIn)
                {
                    PlugIn = false;
                    Console.WriteLine(pStep.ToString());
                    if (pStep != ProcessStep.RUN
                        && pStep != ProcessStep.NONE 
                        && pStep != ProcessStep.IDLE
                        && pStep != ProcessStep.REOPEN)
                    {
                        StopProcess(false, "Device Unplug");
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Updates the status label, then raises After_Upgrade_Event with the bar's current range
        /// and value.
        /// </summary>
        private void ShowMessage(string msg, Color color)
        {
            lbInfo.Text = msg;
            lbInfo.ForeColor = color;


            // ShowMessage always reports Upgrading as the step. Both event-args objects are
            // single instances reused for every raise, so a subscriber that keeps one sees later
            // values.
            upgrade_arge.Progress_Maximum = pbProcess.Maximum;
            upgrade_arge.Progress_Value = pbProcess.Value;
            upgrade_arge.UpgradeStep = Upgrade_Step_Custom.Upgrading;
            upgrade_arge.Tip_Message = msg;
            send_upgrade_event();
        }

        /// <summary>
        /// Raises the progress event with the bar's current range and value; callers invoke it
        /// after each bar change.
        /// </summary>
        private void ShowProgressBar()
        {
            upgrade_ProgressBar_arge.Progress_Maximum = pbProcess.Maximum;
            upgrade_ProgressBar_arge.Progress_Value = pbProcess.Value;
            send_transfer_progressbar();
        }

        /// <summary>
        /// Appends a line break; does nothing while the log window is closed.
        /// </summary>
        private void ShowMessageLog(string msg)
        {
            if (logForm != null)
                logForm.ShowLog(msg + "\r\n");
        }

        /// <summary>
        /// Keeps one row per run of the same task: when the last row has the same task text its
        /// status and detail are overwritten, otherwise a row is added. The many Send data updates
        /// therefore share one row. SubItems[0] is the item's own text.
        /// </summary>
        private void AddProsessInfo(string task, string statu, string process)
        {
            if (lvProcessInfo.Items.Count > 0)
            {
                ListViewItem v = lvProcessInfo.Items[lvProcessInfo.Items.Count - 1];
                if (v.Text != task)
                {
                    ListViewItem processInfoItem = new ListViewItem(task);

                    processInfoItem.SubItems.Add(statu);
                    processInfoItem.SubItems.Add(process);
                    lvProcessInfo.Items.Add(processInfoItem);
                }
                else
                {
                    v.SubItems[0].Text = task;
                    v.SubItems[1].Text = statu;
                    v.SubItems[2].Text = process;
                }
            }
            else
            {
                ListViewItem processInfoItem = new ListViewItem(task);

                processInfoItem.SubItems.Add(statu);
                processInfoItem.SubItems.Add(process);
                lvProcessInfo.Items.Add(processInfoItem);
            }
        }

        /// <summary>
        /// Opens at most one log window; Disposed clears the reference so a later double-click
        /// opens a new one.
        /// </summary>
        private void lbCom_DoubleClick(object sender, EventArgs e)
        {
            if (logForm == null)
            {
                logForm = new LogForm();
                logForm.Show();
                logForm.Disposed += new EventHandler(logForm_Disposed);
            }
        }

        void logForm_Disposed(object sender, EventArgs e)
        {
            logForm = null;
        }

        //触发事件;  
        private void send_transfer_progressbar()
        {
            // Callers run on the UI thread, the parsers through Invoke and the rest from Windows
            // Forms timers and events, so subscribers are called there too.
            if (After_Upgrade_ProgressBar_Event != null)
            {
                this.After_Upgrade_ProgressBar_Event(this, upgrade_ProgressBar_arge);
            }
        }

        //触发事件;  
        private void send_upgrade_event()
        {
            if (After_Upgrade_Event != null)
            {
                this.After_Upgrade_Event(this, upgrade_arge);
            }
        }

        /// <summary>
        /// The 30-second watchdog, armed on download resends and during flashing and reboot; firing
        /// ends the run with TimeOut.
        /// </summary>
        private void TimeOut_Tick(object sender, EventArgs e)
        {
            TimeOut.Stop();
            StopProcess(false, "TimeOut");
        }

        /// <summary>
        /// Cuts data into consecutive chunks of size elements, the last one shorter when the length
        /// is not a multiple of size. Empty input gives an empty list, and size must be positive or
        /// the division throws.
        /// </summary>
        static List<T[]> SplitArray<T>(T[] data, int size)
        {
            List<T[]> result = new List<T[]>();
            for (int i = 0; i < data.Length / size; i++)
            {
                T[] rect = new T[size];
                Array.Copy(data, i * size, rect, 0, size);
                result.Add(rect);
            }
            if (data.Length % size != 0)
            {
                T[] rect = new T[data.Length % size];
                Array.Copy(data, data.Length - data.Length % size, rect, 0, data.Length % size);
                result.Add(rect);
            }
            return result;
        }

        /// <summary>
        /// CRC-8, most significant bit first, with polynomial 0x07 (x^8 + x^2 + x + 1), start value
        /// 0 and no final XOR. For the single byte 0x01 the bit reaches the top after seven shifts;
        /// the eighth shift drops it and applies the polynomial, giving 0x07. An empty buffer gives
        /// 0.
        /// </summary>
        public byte CRC8(byte[] buffer)
        {
            byte xor = 0x00;
            for (int i = 0; i < buffer.Length; i++)
            {
                xor ^= buffer[i];
                for (int j = 0; j < 8; j++)
                {
                    if ((xor & 0x80) == 0x80)
                    {
                        // The compound shift keeps the value a byte, so bit 7 is dropped before
                        // the polynomial is applied.
                        xor <<= 1;
                        xor ^= 0x07;
                    }
                    else
                    {
                        xor <<= 1;
                    }
                }
            }
            return Convert.ToByte(xor & 0xFF);
        }
    }
}
