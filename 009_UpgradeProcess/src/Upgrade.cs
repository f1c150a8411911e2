/*
 * Drives a device firmware upgrade over a serial link as a state machine keyed on upgradeStep.
 * start loads and checks a firmware file, then upgradeSend builds a framed command for each step
 * and hands it to the upgradeSendDataEvent handler. Incoming bytes arrive through syncReceivedData
 * and collect in listReceived, where upgradeRead parses the reply the current step expects,
 * advances upgradeStep and calls upgradeSend again. A timer armed by upgradeSend either resends
 * handshake frames or turns a missing reply into a timeout error. Reaching OK or ERROR raises
 * upgradeResultEvent with the elapsed seconds and clears isUpgrading.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Timers;

namespace UpgradeProcess
{
    /// <summary>
    /// 升级流程
    /// </summary>
    public class Upgrade
    {
        /// <summary>
        /// 升级结果事件所用到的委托(代理<转调者>)，事件名upgradeResultEvent
        /// </summary>
        /// <param name="sender">转调事件句柄</param>
        /// <param name="upgradeResult">升级结果</param>
        /// <param name="taskTime">耗时，单位s</param>
        public delegate void UpgradeResultEventHandler(object sender, UpgradeResult upgradeResult, double taskTime);
        /// <summary>
        /// 升级进度事件所用到的委托(代理<转调者>)，事件名upgradeFwProgressEvent
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="progress">进度 %</param>
        public delegate void UpgradeProgressEventHandler(object sender, int progress);
        /// <summary>
        /// 格式化进度事件所用到的委托(代理<转调者>)，事件名formatProgressEvent
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="flashType"></param>
        /// <param name="progress">进度 %</param>
        public delegate void FormatProgressEventHandler(object sender, FlashType flashType, int progress);
        /// <summary>
        /// 升级发送数据事件所用到的委托(代理<转调者>)，事件名upgradeSendDataEvent,返回bool:true=>发送正常，后续继续等待host的响应 false=>发送失败，后续执行终止动作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="bytes">要通过串口发送的数据</param>
        /// <returns></returns>
        public delegate bool UpgradeSendDataEventHandler(object sender, byte[] bytes);
        /// <summary>
        /// 切换波特率事件所用到的委托(代理<转调者>)，事件名upgradeSwitchBaudRateEvent
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="baudRate">要切换的波特率</param>
        public delegate void UpgradeSwitchBaudRateEventHandler(object sender, int baudRate);
        /// <summary>
        /// 当步骤变化时事件所用到的委托(代理<转调者>)，事件名$upgradeStepEvent
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="upgradeStep"></param>
        public delegate void UpgradeStepEventHandler(object sender, UpgradeStep upgradeStep);

        /// <summary> 
        /// 升级结果事件
        /// </summary>
        public event Upgrade.UpgradeResultEventHandler upgradeResultEvent;
        /// <summary> 
        /// 升级FW进度事件
        /// </summary>
        public event Upgrade.UpgradeProgressEventHandler upgradeFwProgressEvent;
        /// <summary> 
        /// 格式化进度事件
        /// </summary>
        public event Upgrade.FormatProgressEventHandler formatProgressEvent;
        /// <summary> 
        /// 升级发送数据时间
        /// </summary>
        public event Upgrade.UpgradeSendDataEventHandler upgradeSendDataEvent;
        /// <summary> 
        /// 切换波特率时间
        /// 如有此需求，外部需监听此时间
        /// </summary>
        public event Upgrade.UpgradeSwitchBaudRateEventHandler upgradeSwitchBaudRateEvent;
        /// <summary> 
        /// 当步骤变化时事件
        /// </summary>
        public event Upgrade.UpgradeStepEventHandler upgradeStepEvent;

        /// <summary>
        /// 操作结果
        /// </summary>
        private enum CheckResult
        {
            /// <summary>
            /// 正确
            /// </summary>
            OK,
            /// <summary>
            /// 错误
            /// </summary>
            ERROR,
            /// <summary>
            /// 空
            /// </summary>
            NULL
        }
        /// <summary>
        /// 校验结果
        /// </summary>
        private enum AckResult
        {
            /// <summary>
            /// ACK
            /// </summary>
            ACK,
            /// <summary>
            /// NACK
            /// </summary>
            NACK,
            /// <summary>
            /// 错误
            /// </summary>
            ERROR,
            /// <summary>
            /// 空
            /// </summary>
            NULL
        }

        /// <summary>定时器 重发 收不到正确响应的数据</summary>
        private System.Timers.Timer timeoutTimer;
        /// <summary>升级命令头，用于和其他流程的区分</summary>
        private const byte FrameFlag = 0x2B;
        /// <summary>响应码 ACK</summary>
        private const byte AckMsgId = 0x01;
        /// <summary>响应码 NACK</summary>
        private const byte NackMsgId = 0x02;
        /// <summary>格式化成功</summary>
        private const byte FormatSuccess = 0x00;
        /// <summary>单固件包大小</summary>
        private const int PackageSize = 4 * 1024;
        /// <summary>固件字节，标准格式.bin</summary>
        private byte[] fwBytes;
        /// <summary>固件头文件扩展信息，省电、boot升级信息，.hdrext内容</summary>
        private byte[] fwHeaderExt;
        /// <summary>固件头文件基本信息，.hdr内容</summary>
        private byte[] fwHeaderBasic;
        /// <summary>升级步骤</summary>
        private UpgradeStep upgradeStep;
        /// <summary>升级结果</summary>
        private UpgradeResult upgradeResult;
        /// <summary>流程切换到这个波特率</summary>
        private int upgradeBaudRate;
        /// <summary>是否需要切换波特率</summary>
        private bool isNewBaudRequired;
        /// <summary>
        /// 大端存储
        /// </summary>
        private uint hexToUint32BigEndian(byte[] buffer, int index, int len)
        {
            // Combines len bytes starting at index with the first byte most significant; bytes 10
            // 20 30 40 with len 4 give 0x10203040. Any len outside 1 to 4 leaves the value at 0.
            uint value = 0;
            if (len == 1)
                value = buffer[index];
            else if (len == 2)
                value = ((uint)(buffer[index]) << 8) + buffer[index + 1];
            else if (len == 3)
                value = ((uint)(buffer[index]) << 16) + ((uint)(buffer[index + 1]) << 8) + buffer[index + 2];
            else if (len == 4)
                value = ((uint)(buffer[index]) << 24) + ((uint)(buffer[index + 1]) << 16) + ((uint)(buffer[index + 2]) << 8) + buffer[index + 3];
            return value;
        }
        /// <summary>
        /// 小端存储
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="index"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        private uint hexToUint32LittleEndian(byte[] buffer, int index, int len)
        {
            // Same as the big-endian reader but the byte at index is least significant; bytes 10
            // 20 30 40 with len 4 give 0x40302010. checkFileVaild reads every header field through
            // this method, so the .hdr fields are little-endian. Any len outside 1 to 4 returns 0.
            uint value = 0;
            if (len == 1)
                value = buffer[index];
            else if (len == 2)
                value = ((uint)(buffer[index + 1]) << 8) + buffer[index];
            else if (len == 3)
                value = ((uint)(buffer[index + 2]) << 16) + ((uint)(buffer[index + 1]) << 8) + buffer[index];
            else if (len == 4)
                value = ((uint)(buffer[index + 3]) << 24) + ((uint)(buffer[index + 2]) << 16) + ((uint)(buffer[index + 1]) << 8) + buffer[index];
            return value;
        }
        /// <summary>查表计算CRC16</summary>
        private ushort[] crc_table = new ushort[16] { 0x0000, 0x1021, 0x2042, 0x3063, 0x4084, 0x50a5,
                                                  0x60c6, 0x70e7, 0x8108, 0x9129, 0xa14a, 0xb16b,
                                                  0xc18c, 0xd1ad, 0xe1ce, 0xf1ef };
        /// <summary>计算给定数组，长度的CRC16</summary>
        private ushort crc16(byte[] buf, int index, int len)
        {
            // Covers len bytes from index, starting from 0. Each byte is handled as two 4-bit
            // halves, high half first: the running value is shifted left four bits and XORed with
            // a crc_table entry chosen by the four bits shifted out XOR the data half.
            ushort crc = 0;
            byte da;
            uint ps = 0;
            while (len > 0)
            {
                len--;
                // The four bits about to be shifted out are 0 to 15, so together with a 4-bit data
                // half the table index always stays inside the 16 entries.
                da = (byte)(crc >> 12);
                crc <<= 4;
                // Dividing by 16 takes the high half of the byte; the second round below uses &
                // 0x0F for the low half.
                crc ^= crc_table[da ^ (buf[ps + index] / 16)];
                da = (byte)(crc >> 12);
                crc <<= 4;
                crc ^= crc_table[da ^ (buf[ps + index] & 0x0F)];
                ps++;
            }
            return crc;
        }
        /// <summary>计算整个字节数组的CRC16</summary>
        private ushort crc16(byte[] buf)
        {
            // Same nibble-wise calculation as the ranged overload, run over the whole array; an
            // empty array gives 0. checkFileVaild uses it for the firmware body.
            ushort crc = 0;
            byte da;
            uint ps = 0;
            int len = buf.Length;
            while (len > 0)
            {
                len--;
                da = (byte)(crc >> 12);
                crc <<= 4;
                crc ^= crc_table[da ^ (buf[ps] / 16)];
                da = (byte)(crc >> 12);
                crc <<= 4;
                crc ^= crc_table[da ^ (buf[ps] & 0x0F)];
                ps++;
            }
            return crc;
        }

        /// <summary>各步骤对应的 指令消息ID</summary>
        private Dictionary<UpgradeStep, byte> dicUpgradeStepMsgId = new Dictionary<UpgradeStep, byte> {  
            { UpgradeStep.CMM_SYNC1, 0x11 },  
            { UpgradeStep.CMM_SYNC2, 0x11 },
            { UpgradeStep.CMM_SYNC3, 0x11 },
            { UpgradeStep.CMM_SYNC4, 0x11 },
            { UpgradeStep.CMM_BAUD, 0x12 },
            { UpgradeStep.FW_HEADER_EXT, 0x22 }, 
            { UpgradeStep.FW_HEADER_BASIC, 0x21 },  
            { UpgradeStep.FMT_START, 0x31 },
            { UpgradeStep.FMT_HBD, 0x32 }, 
            { UpgradeStep.FMT_END, 0x33 },
            { UpgradeStep.FW_START, 0x41 },
            { UpgradeStep.FW_DATA, 0x42 },
            { UpgradeStep.FW_END, 0x43 }
        };
        /// <summary>是否正在升级</summary>
        private bool isUpgrading;
        /// <summary>收发固件数据</summary>
        private byte[] sendBytes;
        /// <summary>共用 所有接收到的保存在这里</summary>
        private List<byte> listReceived;
        /// <summary>固件数据指针</summary>
        int fwPointer;
        /// <summary>重发计数器</summary>
        int resendCounter = 0;
        /// <summary>随机数 握手用</summary>
        byte syncCode;
        /// <summary>开始时间 计算升级时间用</summary>
        TimeSpan tsStart;
        /// <summary>
        /// 构造函数
        /// </summary>
        public Upgrade()
        {
            //定时器赋值
            timeoutTimer = new System.Timers.Timer();
            // The elapsed handler drives both resends and timeouts. System.Timers.Timer keeps
            // AutoReset true unless changed, so it fires repeatedly until Stop, on a thread-pool
            // thread rather than the caller's thread.
            timeoutTimer.Elapsed += timeoutTimer_Elapsed;
            //变量初始化
            upgradeStep = UpgradeStep.CMM_SYNC1;
            // One receive buffer is shared by every step; each parser trims consumed or unusable
            // bytes from its front and leaves partial frames in place.
            listReceived = new List<byte>();
            isUpgrading = false;
        }

        /// <summary>
        /// 开始升级
        /// </summary>
        /// <param name="fwPath">给定的固件路径</param>
        /// <param name="baudRate">要切换到的波特率</param>
        /// <returns></returns>
        public bool start(string fwPath, int baudRate)
        {
            //如果正在升级中返回
            if (isUpgrading)
            {
                // A second start while isUpgrading is set reports IsUpgrading with zero seconds
                // and leaves the running upgrade untouched.
                if (upgradeResultEvent != null)
                {
                    upgradeResultEvent(this, UpgradeResult.IsUpgrading, 0);
                }
                return false;
            }
            //初始化部分变量
            upgradeBaudRate = baudRate;
            // Any rate other than 115200 inserts the CMM_BAUD step and a second handshake after
            // the first handshake; 115200 goes straight on to the headers.
            isNewBaudRequired = !baudRate.Equals(115200);
            // Reset so that a file without an extended header does not reuse one from an earlier
            // run; later steps test it for null to decide whether FW_HEADER_EXT is sent.
            fwHeaderExt = null;
            try
            {
                //读取固件
                using (FileStream fs = new FileStream(fwPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    // The whole file is loaded into memory and then split into an optional
                    // extended header, a 128-byte basic header and the body.
                    Byte[] byteFw = new byte[fs.Length];
                    fs.Read(byteFw, 0, (int)fs.Length);
                    //少量内存 提取头部文件
                    int detectLength = 0x100;
                    //扩展头部实际长度 由}结尾
                    int fwHeaderExtLen = 0;
                    //猜测较长头部为hdr_ext
                    string strDetectHeader = Encoding.ASCII.GetString(byteFw, 0, detectLength);
                    // The first 256 bytes are read as ASCII text, and the file counts as starting
                    // with an extended header only when both markers appear. A file shorter than
                    // 256 bytes makes GetString throw, and the catch below reports that as
                    // FwReadErr.
                    if (strDetectHeader.Contains("\"MagicNumber\"") && strDetectHeader.Contains("2009300590"))
                    {
                        // The extended header ends at the first 0x7D byte within those 256 bytes,
                        // and that byte is included; for example a match at index 183 gives a
                        // length of 184.
                        for (int i = 0; i < detectLength; i++)
                        {
                            if (byteFw[i] == 0x7D)
                            {
                                fwHeaderExtLen = i + 1;
                                break;
                            }
                        }
                        fwHeaderExt = byteFw.Skip(0).Take(fwHeaderExtLen).ToArray();
                    }
                    //切除基本头部固定 128
                    fwHeaderBasic = byteFw.Skip(fwHeaderExtLen).Take(128).ToArray();
                    // From here the variable holds the offset where the body starts. With a
                    // 184-byte extended header the basic header covers bytes 184 to 311 and the
                    // body starts at 312; without one the body starts at 128.
                    fwHeaderExtLen += 128;
                    //剩余的为正文
                    fwBytes = byteFw.Skip(fwHeaderExtLen).ToArray();
                }
                //校验FW和header
                if (!checkFileVaild(fwHeaderBasic, fwBytes))
                {
                    // A size or CRC mismatch ends the run here, before any serial traffic and
                    // without setting isUpgrading.
                    if (upgradeResultEvent != null)
                    {
                        upgradeResultEvent(this, UpgradeResult.FwCheckErr, 0);
                    }
                    return false;
                }
                //步骤初始化
                upgradeStep = UpgradeStep.CMM_SYNC1;
                // Leftover bytes from an earlier run are dropped so that the first parser does not
                // match stale frames.
                listReceived.Clear();
                // fwPointer counts the body bytes already sent and drives both the FW_DATA slicing
                // and the progress percentage.
                fwPointer = 0;
                resendCounter = 0;
                // Set before the first send so that syncReceivedData starts accepting replies at
                // once.
                isUpgrading = true;
                // Start time kept as ticks; upgradeSend subtracts it when the run reaches OK or
                // ERROR to report the elapsed seconds.
                tsStart = new TimeSpan(DateTime.Now.Ticks);
                //发送同步命令
                upgradeSend();
                // true only means the file passed the checks and the first sync frame was handed
                // out; the outcome arrives later through upgradeResultEvent.
                return true;
            }
            catch (Exception ex)
            {
                // Any exception from opening, reading, slicing, checking or the first send lands
                // here and is reported as FwReadErr.
                if (upgradeResultEvent != null)
                {
                    upgradeResultEvent(this, UpgradeResult.FwReadErr, 0);
                }
                return false;
            }
        }

        /// <summary>
        /// 程序终止
        /// </summary>
        public void stop()
        {
            //暂停计时
            timeoutTimer.Stop();
            //置错误与终止步骤
            upgradeStep = UpgradeStep.ERROR;
            // upgradeSend in the ERROR step raises upgradeResultEvent with ManualStop and the
            // elapsed time, then clears isUpgrading so that later received data is ignored.
            upgradeResult = UpgradeResult.ManualStop;
            //提交处理
            upgradeSend();
        }


        /// <summary>固件头文件校验</summary>
        private bool checkFileVaild(byte[] header, byte[] fwBuffer)
        {
            // The three checks run in order and each runs only if the earlier ones passed, so the
            // body CRC is not computed once the size is wrong.
            bool isValid = true;
            //检查文件大小
            if (isValid)
            {
                uint fwSize = (uint)fwBuffer.Length;
                // Bytes 2 to 5 of the basic header hold the body length; for example 00 10 00 00
                // there means 4096.
                isValid = fwSize == hexToUint32LittleEndian(header, 2, 4) ? true : false;
            }
            //检查头文件的CRC
            if (isValid)
            {
                // The header CRC covers bytes 0 to 125 of the basic header and is stored in bytes
                // 126 and 127.
                ushort calcHeaderCrc = crc16(header, 0, 126);
                isValid = calcHeaderCrc == hexToUint32LittleEndian(header, 126, 2) ? true : false;
            }
            //检查正文部分的CRC
            if (isValid)
            {
                // The body CRC is stored in bytes 0 and 1 of the basic header.
                ushort calcFwCrc = crc16(fwBuffer);
                isValid = calcFwCrc == hexToUint32LittleEndian(header, 0, 2) ? true : false;
            }
            return isValid;
        }

        /// <summary>发送命令</summary>
        private void upgradeSend()
        {
            // Cleared so that FMT_HBD, OK, ERROR and any unlisted step skip the send below.
            sendBytes = null;
            switch (upgradeStep)
            {
                // A fresh random byte is the handshake challenge. The device must answer with it
                // plus 1, and SYNC2 then sends it plus 2, with byte wrap-around. The 100 ms
                // interval is the resend period, not a failure limit.
                case UpgradeStep.CMM_SYNC1:
                    //构建发送命令
                    syncCode = (byte)(new Random().Next(0, 0xFF));
                    sendBytes = buildCommand(this.upgradeStep, new byte[] { syncCode });
                    //重设定时 100ms
                    timeoutTimer.Interval = 100;
                    break;
                // Example: with challenge 0x7F the device answered 0x80 and this frame carries
                // 0x81; with 0xFE the sum wraps to 0x00.
                case UpgradeStep.CMM_SYNC2:
                    //构建发送命令
                    sendBytes = buildCommand(this.upgradeStep, new byte[] { (byte)(syncCode + 0x02) });
                    //重设定时 500ms
                    timeoutTimer.Interval = 500;
                    break;
                // The payload is the rate as a 4-byte int in BitConverter order; 921600 gives 00
                // 10 0E 00 on a little-endian host.
                case UpgradeStep.CMM_BAUD:
                    //构建发送命令
                    sendBytes = buildCommand(this.upgradeStep, BitConverter.GetBytes(upgradeBaudRate));
                    //重设定时 500ms
                    timeoutTimer.Interval = 500;
                    break;
                // After the rate switch a new challenge is drawn, and the 50 ms interval is its
                // resend period at the new rate.
                case UpgradeStep.CMM_SYNC3:
                    //构建发送命令
                    syncCode = (byte)(new Random().Next(0, 0xFF));
                    sendBytes = buildCommand(this.upgradeStep, new byte[] { syncCode });
                    //重设定时 50ms
                    timeoutTimer.Interval = 50;
                    break;
                // Same confirmation as SYNC2, using the challenge drawn for SYNC3.
                case UpgradeStep.CMM_SYNC4:
                    //构建发送命令
                    sendBytes = buildCommand(this.upgradeStep, new byte[] { (byte)(syncCode + 0x02) });
                    //重设定时 500ms
                    timeoutTimer.Interval = 500;
                    break;
                // The extended header bytes go out unchanged as the payload; this step is only
                // reached when fwHeaderExt is not null.
                case UpgradeStep.FW_HEADER_EXT:
                    //构建发送命令
                    sendBytes = buildCommand(this.upgradeStep, fwHeaderExt);
                    //重设定时 500ms
                    timeoutTimer.Interval = 500;
                    break;
                case UpgradeStep.FW_HEADER_BASIC:
                    //构建发送命令
                    sendBytes = buildCommand(this.upgradeStep, fwHeaderBasic);
                    //重设定时 500ms
                    timeoutTimer.Interval = 500;
                    break;
                // FMT_START and FW_START carry no payload, so their frames are six bytes with a
                // zero length field.
                case UpgradeStep.FMT_START:
                    //构建发送命令
                    sendBytes = buildCommand(this.upgradeStep, null);
                    //重设定时 500ms
                    timeoutTimer.Interval = 500;
                    break;
                // Nothing is sent here. The device reports format progress on its own, and each
                // report restarts this 5 s window because upgradeRead calls upgradeSend again
                // while the step stays FMT_HBD.
                case UpgradeStep.FMT_HBD:
                    //重设定时 5000ms
                    timeoutTimer.Interval = 5000;
                    break;
                case UpgradeStep.FW_START:
                    //构建发送命令
                    sendBytes = buildCommand(this.upgradeStep, null);
                    //重设定时 500ms
                    timeoutTimer.Interval = 500;
                    break;
                // Each package holds at most 4096 body bytes, and the last one is shorter. A 0x00
                // byte is put in front of the slice, so a full package has a payload length of
                // 4097.
                case UpgradeStep.FW_DATA:
                    //计算此次传输的问价长度
                    int fwDataPackageLen = fwPointer + PackageSize <= fwBytes.Length ? PackageSize : fwBytes.Length - fwPointer;
                    List<byte> fwDataPackage = fwBytes.Skip(fwPointer).Take(fwDataPackageLen).ToList();
                    fwDataPackage.Insert(0, 0x00);
                    //构建发送命令
                    sendBytes = buildCommand(this.upgradeStep, fwDataPackage.ToArray());
                    //重设定时 2000ms
                    timeoutTimer.Interval = 2000;
                    //指针后移
                    fwPointer += fwDataPackageLen;
                    break;
                // No payload; the device has 5 s to acknowledge before the timer reports
                // FwEndTimeout.
                case UpgradeStep.FW_END:
                    //构建发送命令
                    sendBytes = buildCommand(this.upgradeStep, null);
                    //重设定时 5000ms 暂定
                    timeoutTimer.Interval = 5000;
                    break;
                // Elapsed time is the absolute tick difference between now and tsStart; a start
                // 95.5 s earlier reports 95.5.
                case UpgradeStep.OK:
                    DateTime ts1 = DateTime.Now;
                    TimeSpan ts2 = new TimeSpan(ts1.Ticks);
                    TimeSpan ts3 = ts2.Subtract(tsStart);
                    TimeSpan taskDuration = ts3.Duration();
                    double taskSeconds = taskDuration.TotalSeconds;
                    //抛出成功
                    if (upgradeResultEvent != null)
                    {
                        upgradeResultEvent(this, UpgradeResult.Success, taskSeconds);
                    }
                    // Cleared only after the event, so a handler that calls start from inside the
                    // event still finds isUpgrading set and gets IsUpgrading.
                    isUpgrading = false;
                    break;
                // Reports whatever upgradeResult was set before this step was entered, such as a
                // timeout, a NACK error, CommErr or ManualStop.
                case UpgradeStep.ERROR:
                    TimeSpan taskFailedDuration = new TimeSpan(DateTime.Now.Ticks).Subtract(tsStart).Duration();
                    double taskFailedSeconds = taskFailedDuration.TotalSeconds;
                    //抛出升级失败
                    if (upgradeResultEvent != null)
                    {
                        upgradeResultEvent(this, upgradeResult, taskFailedSeconds);
                    }
                    isUpgrading = false;
                    break;
                default:
                    break;
            }
            // With several subscribers the multicast delegate returns the last handler's result. A
            // false return turns the step into ERROR with CommErr and calls back in once to raise
            // the result. With no handler attached the frame is not sent, but the timer still
            // starts.
            if (sendBytes != null && upgradeSendDataEvent != null && !upgradeSendDataEvent(this, sendBytes))
            {
                upgradeStep = UpgradeStep.ERROR;
                upgradeResult = UpgradeResult.CommErr;
                upgradeSend();
            }
            else if (upgradeStep != UpgradeStep.OK && upgradeStep != UpgradeStep.ERROR)
            {
                // Each sent step resets the retry count, so the SYNC1 and SYNC3 limits count only
                // resends of the current frame.
                resendCounter = 0;
                // upgradeRead stops the timer before calling here, so this Start begins a fresh
                // countdown with the interval set above.
                timeoutTimer.Start();
                // The step event fires again each time a step is re-entered, including every
                // FW_DATA package and every format progress report.
                if (upgradeStepEvent != null)
                {
                    upgradeStepEvent(this, upgradeStep);
                }
            }
        }

        /// <summary>读取命令</summary>
        private void upgradeRead()
        {
            // Parses listReceived for the reply the current step expects. isFinished becomes true
            // only when a complete frame decided the outcome, good or bad. Partial or missing data
            // returns with the timer still running, so later bytes can complete the frame.
            var isFinished = false;
            switch (upgradeStep)
            {
                // The device answers the challenge with a SYNC frame carrying the challenge plus
                // 1.
                case UpgradeStep.CMM_SYNC1: //从机incremented the random number
                    var checkSyncCMM = checkSync(ref listReceived, syncCode);
                    if (checkSyncCMM == CheckResult.OK)
                    {
                        upgradeStep = UpgradeStep.CMM_SYNC2;
                        isFinished = true;
                    }
                    else if (checkSyncCMM == CheckResult.ERROR)
                    {
                        upgradeStep = UpgradeStep.ERROR;
                        // A failure in the first handshake is reported as HandShakeErr; the same
                        // failure after the baud switch is reported as ReHandShakeErr.
                        upgradeResult = UpgradeResult.HandShakeErr;
                        isFinished = true;
                    }
                    break;
                case UpgradeStep.CMM_SYNC2: //从机回响应
                    var checkAckCMM = checkAck(upgradeStep, ref listReceived);
                    if (checkAckCMM == AckResult.ACK)
                    {
                        // The next step depends on what start found: the baud switch if a new rate
                        // is needed, otherwise the extended header if one was found, otherwise the
                        // basic header.
                        if (isNewBaudRequired)
                        {
                            upgradeStep = UpgradeStep.CMM_BAUD;
                        }
                        else if (fwHeaderExt != null)
                        {
                            upgradeStep = UpgradeStep.FW_HEADER_EXT;
                        }
                        else
                        {
                            upgradeStep = UpgradeStep.FW_HEADER_BASIC;
                        }
                        isFinished = true;
                    }
                    else if (checkAckCMM == AckResult.ERROR || checkAckCMM == AckResult.NACK)
                    {
                        upgradeStep = UpgradeStep.ERROR;
                        upgradeResult = UpgradeResult.HandShakeErr;
                        isFinished = true;
                    }
                    break;
                case UpgradeStep.CMM_BAUD: //从机回响应
                    var checkAckBaudRate = checkAck(upgradeStep, ref listReceived);
                    if (checkAckBaudRate == AckResult.ACK)
                    {
                        //切换波特率
                        if (upgradeSwitchBaudRateEvent != null)
                        {
                            // The listener is called synchronously, after the ACK at the old rate
                            // and before upgradeSend sends SYNC3, so a port change made inside it
                            // applies to SYNC3.
                            upgradeSwitchBaudRateEvent(this, upgradeBaudRate);
                        }
                        //切换波特率完毕，进行同步
                        upgradeStep = UpgradeStep.CMM_SYNC3;
                        isFinished = true;
                    }
                    else if (checkAckBaudRate == AckResult.ERROR || checkAckBaudRate == AckResult.NACK)
                    {
                        upgradeStep = UpgradeStep.ERROR;
                        upgradeResult = UpgradeResult.SwitchBaudErr;
                        isFinished = true;
                    }
                    break;
                // Same check as SYNC1 against the new challenge, reported as ReHandShakeErr on
                // failure.
                case UpgradeStep.CMM_SYNC3: //从机incremented the random number
                    var checkSync3CMM = checkSync(ref listReceived, syncCode);
                    if (checkSync3CMM == CheckResult.OK)
                    {
                        upgradeStep = UpgradeStep.CMM_SYNC4;
                        isFinished = true;
                    }
                    else if (checkSync3CMM == CheckResult.ERROR)
                    {
                        upgradeStep = UpgradeStep.ERROR;
                        upgradeResult = UpgradeResult.ReHandShakeErr;
                        isFinished = true;
                    }
                    break;
                case UpgradeStep.CMM_SYNC4: //从机回响应
                    var checkAck4CMM = checkAck(upgradeStep, ref listReceived);
                    if (checkAck4CMM == AckResult.ACK)
                    {
                        if (fwHeaderExt != null)
                        {
                            upgradeStep = UpgradeStep.FW_HEADER_EXT;
                        }
                        else
                        {
                            upgradeStep = UpgradeStep.FW_HEADER_BASIC;
                        }
                        isFinished = true;
                    }
                    //这两个部分正常了才能捕获到错误响应
                    else if (checkAck4CMM == AckResult.ERROR || checkAck4CMM == AckResult.NACK)
                    {
                        upgradeStep = UpgradeStep.ERROR;
                        upgradeResult = UpgradeResult.ReHandShakeErr;
                        isFinished = true;
                    }
                    break;
                case UpgradeStep.FW_HEADER_EXT: //头文件
                    var checkAckExt = checkAck(upgradeStep, ref listReceived);
                    if (checkAckExt == AckResult.ACK)
                    {
                        upgradeStep = UpgradeStep.FW_HEADER_BASIC;
                        isFinished = true;
                    }
                    else if (checkAckExt == AckResult.ERROR || checkAckExt == AckResult.NACK)
                    {
                        upgradeStep = UpgradeStep.ERROR;
                        upgradeResult = UpgradeResult.FwHeaderExtErr;
                        isFinished = true;
                    }
                    break;
                case UpgradeStep.FW_HEADER_BASIC: //头文件
                    var checkAckBasic = checkAck(upgradeStep, ref listReceived);
                    if (checkAckBasic == AckResult.ACK)
                    {
                        upgradeStep = UpgradeStep.FMT_START;
                        isFinished = true;
                    }
                    else if (checkAckBasic == AckResult.ERROR || checkAckBasic == AckResult.NACK)
                    {
                        upgradeStep = UpgradeStep.ERROR;
                        upgradeResult = UpgradeResult.FwHeaderBasicErr;
                        isFinished = true;
                    }
                    break;
                case UpgradeStep.FMT_START: //格式化开始
                    var checkAckFmtStart = checkAck(upgradeStep, ref listReceived);
                    if (checkAckFmtStart == AckResult.ACK)
                    {
                        upgradeStep = UpgradeStep.FMT_HBD;
                        isFinished = true;
                    }
                    else if (checkAckFmtStart == AckResult.ERROR || checkAckFmtStart == AckResult.NACK)
                    {
                        upgradeStep = UpgradeStep.ERROR;
                        upgradeResult = UpgradeResult.FormatStartErr;
                        isFinished = true;
                    }
                    break;
                // Two frame types can arrive here: periodic progress frames and one final frame.
                // Progress keeps the step at FMT_HBD, and a successful final frame moves on to
                // FW_START.
                case UpgradeStep.FMT_HBD: //格式化进度
                    FmtHbd fmtHbd = new FmtHbd();
                    ///是否为最终进度报告
                    bool isFmtEnd = false;
                    ///成功 or 失败
                    bool isFmtSuccess = false;
                    // fmtHbd is replaced by the last valid progress frame found in the buffer, and
                    // isFmtEnd reflects the type of the last frame examined.
                    var checkFmt = checkFmtData(ref listReceived, ref isFmtEnd, ref fmtHbd, ref isFmtSuccess);
                    // NULL means no complete frame yet, so nothing changes and the 5 s timer keeps
                    // running.
                    if (checkFmt != CheckResult.NULL)
                    {
                        if (isFmtEnd)
                        {
                            if (checkFmt == CheckResult.OK)
                            {
                                if (isFmtSuccess)
                                {
                                    if (formatProgressEvent != null)
                                    {
                                        // The final frame carries no flash type, so the type sent
                                        // with 100 comes from fmtHbd as it stands after this
                                        // parse.
                                        formatProgressEvent(this, fmtHbd.flashType, 100);
                                    }
                                    upgradeStep = UpgradeStep.FW_START;
                                    isFinished = true;
                                }
                                else
                                {
                                    upgradeStep = UpgradeStep.ERROR;
                                    upgradeResult = UpgradeResult.FormatEndErr;
                                    isFinished = true;
                                }
                            }
                            else if (checkFmt == CheckResult.ERROR)
                            {
                                upgradeStep = UpgradeStep.ERROR;
                                upgradeResult = UpgradeResult.FormatEndErr;
                                isFinished = true;
                            }
                        }
                        else
                        {
                            if (checkFmt == CheckResult.OK)
                            {
                                // Example: section 3 of 12 gives 300 / 12 = 25 percent.
                                int progress = (int)(fmtHbd.currentSection * 100 / fmtHbd.totalSection);
                                if (formatProgressEvent != null)
                                {
                                    formatProgressEvent(this, fmtHbd.flashType, progress);
                                }
                                // Marking finished with the step unchanged makes upgradeSend run
                                // FMT_HBD again, which restarts the 5 s window after every
                                // progress report.
                                isFinished = true;
                            }
                            else if (checkFmt == CheckResult.ERROR)
                            {
                                upgradeStep = UpgradeStep.ERROR;
                                upgradeResult = UpgradeResult.FormatHbdErr;
                                isFinished = true;
                            }
                        }
                    }
                    break;
                case UpgradeStep.FW_START:
                    var checkAckFwStart = checkAck(upgradeStep, ref listReceived);
                    if (checkAckFwStart == AckResult.ACK)
                    {
                        upgradeStep = UpgradeStep.FW_DATA;
                        isFinished = true;
                    }
                    else if (checkAckFwStart == AckResult.ERROR || checkAckFwStart == AckResult.NACK)
                    {
                        upgradeStep = UpgradeStep.ERROR;
                        upgradeResult = UpgradeResult.FwStartErr;
                        isFinished = true;
                    }
                    break;
                // Each ACK either sends the next package, because the step stays FW_DATA, or moves
                // on to FW_END once the pointer reaches the body length.
                case UpgradeStep.FW_DATA:
                    var checkAckFwData = checkAck(upgradeStep, ref listReceived);
                    if (checkAckFwData == AckResult.ACK)
                    {
                        //固件传输进度
                        if (upgradeFwProgressEvent != null)
                        {
                            // fwPointer already includes the acknowledged package, so a 10000-byte
                            // body reports 40, 81 and 100.
                            int progress = fwPointer * 100 / fwBytes.Length;
                            upgradeFwProgressEvent(this, progress);
                        }
                        // Exact equality is reached because the last package is cut to exactly the
                        // remaining length.
                        if (fwPointer == fwBytes.Length)
                        {
                            //进入固件升级成功
                            upgradeStep = UpgradeStep.FW_END;
                        }
                        isFinished = true;
                    }
                    else if (checkAckFwData == AckResult.ERROR || checkAckFwData == AckResult.NACK)
                    {
                        upgradeStep = UpgradeStep.ERROR;
                        upgradeResult = UpgradeResult.FwDataErr;
                        isFinished = true;
                    }
                    break;
                case UpgradeStep.FW_END:
                    var checkAckFwEnd = checkAck(upgradeStep, ref listReceived);
                    if (checkAckFwEnd == AckResult.ACK)
                    {
                        upgradeStep = UpgradeStep.OK;
                        isFinished = true;
                    }
                    else if (checkAckFwEnd == AckResult.ERROR || checkAckFwEnd == AckResult.NACK)
                    {
                        upgradeStep = UpgradeStep.ERROR;
                        upgradeResult = UpgradeResult.FwEndErr;
                        isFinished = true;
                    }
                    break;
                default:
                    break;
            }
            //收到正常的响应才会发送下一个指令
            if (isFinished)
            {
                // Stopping first means the Start in upgradeSend begins a fresh countdown with the
                // next step's interval.
                timeoutTimer.Stop();
                upgradeSend();
            }
        }

        /// <summary> 构建指定指令</summary>
        private byte[] buildCommand(UpgradeStep upgradeStep, byte[] payload)
        {
            // Frame layout: the 0x2B flag, the step's message ID, a 2-byte payload length, the
            // payload, then a 2-byte CRC16 over everything after the flag. Example: FMT_START
            // gives 2B 31 00 00 followed by the CRC of 31 00 00. Length and CRC use BitConverter,
            // so they are in machine byte order, little-endian on common hosts.
            List<byte> sendBytes = new List<byte>();
            //FRAME FLAG
            sendBytes.Add(FrameFlag);
            //MSG ID
            sendBytes.Add(dicUpgradeStepMsgId[upgradeStep]);
            //PAYLOAD LENGTH
            if (payload == null || payload.Length == 0)
            {
                // A null or empty payload is written as a zero length with no payload bytes.
                sendBytes.AddRange(new byte[2]);
            }
            else
            {
                // The length field holds up to 65535; a full data payload of 4097 bytes is written
                // as 01 10 on a little-endian host.
                sendBytes.AddRange(BitConverter.GetBytes((ushort)payload.Length));
                //PAYLOAD
                sendBytes.AddRange(payload);
            }
            //CRC16
            sendBytes.AddRange(BitConverter.GetBytes(crc16(sendBytes.Skip(1).Take(sendBytes.Count - 1).ToArray())));
            return sendBytes.ToArray();
        }

        /// <summary> 解析响应  ACK</summary>
        private AckResult checkAck(UpgradeStep upgradeStep, ref List<byte> listBytes)
        {
            // The expected reply is a 7-byte frame: the flag, 0x01 for ACK or any other ID for
            // NACK, two length bytes, the echoed command ID and a CRC16 over bytes 1 to 4. The
            // loop runs at most once per flag byte present on entry, because each pass consumes at
            // least the flag it starts on.
            var count = listBytes.Count(item => item == FrameFlag);
            if (count == 0)
            {
                // With no flag byte anywhere the whole buffer is noise and is dropped.
                listBytes.Clear();
                return AckResult.NULL;
            }
            var result = AckResult.NULL;
            for (int i = 0; i < count; i++)
            {
                // Each pass finds the first flag and drops every byte before it.
                var index = listBytes.FindIndex(item => item == FrameFlag);
                if (index < 0)
                {
                    break;
                }
                //不等于-1或不等于0 说明中间和头部有丢失数据 把丢失数据的部分删除
                listBytes.RemoveRange(0, index);
                //lackbytes
                if (listBytes.Count < 7)
                {
                    // Fewer than 7 bytes from the flag onward: the partial frame stays in the
                    // buffer for the next call, and the result so far is returned.
                    break;
                }
                byte[] packageEsp = listBytes.ToArray();
                //检测响应ACK是否是指定命令的响应输入正确
                bool isPackageCorrect = packageEsp[0].Equals(FrameFlag);
                if (isPackageCorrect)
                {
                    // The echoed command ID must match the current step's ID, so a late reply to
                    // an earlier command is rejected.
                    isPackageCorrect = packageEsp[4].Equals(dicUpgradeStepMsgId[upgradeStep]);
                }
                if (isPackageCorrect)
                {
                    // The stored CRC is read with BitConverter from bytes 5 and 6 and compared
                    // with the CRC of bytes 1 to 4.
                    isPackageCorrect = crc16(packageEsp.Skip(1).Take(4).ToArray()).Equals(BitConverter.ToUInt16(packageEsp, 5));
                }
                //完整的响应
                if (isPackageCorrect)
                {
                    //移除此响应的部分
                    listBytes.RemoveRange(0, 7);
                    //正确响应
                    result = packageEsp[1].Equals(AckMsgId) ? AckResult.ACK : AckResult.NACK;
                }
                else
                {
                    // On a bad frame only the flag byte is dropped, so a real frame that starts
                    // inside the rejected bytes can still be found on a later pass.
                    listBytes.RemoveAt(0);
                }
            }
            // When several valid frames are in the buffer, the last one decides the result.
            return result;
        }

        /// <summary> 解析请求  SYNC</summary>
        private CheckResult checkSync(ref List<byte> listBytes, byte code)
        {
            // Same scanning as checkAck, here for a 7-byte SYNC frame: the flag, 0x11, two length
            // bytes that are not checked, the challenge plus 1 in byte 4, and the CRC of bytes 1
            // to 4.
            var count = listBytes.Count(item => item == FrameFlag);
            if (count == 0)
            {
                listBytes.Clear();
                return CheckResult.NULL;
            }
            var result = CheckResult.NULL;
            for (int i = 0; i < count; i++)
            {
                var index = listBytes.FindIndex(item => item == FrameFlag);
                if (index < 0)
                {
                    break;
                }
                //不等于-1或不等于0 说明中间和头部有丢失数据 把丢失数据的部分删除
                listBytes.RemoveRange(0, index);
                //lackbytes
                if (listBytes.Count < 7)
                {
                    break;
                }
                byte[] packageEsp = listBytes.ToArray();
                //检测请求SYNC是否是指定命令的响应输入正确
                bool isPackageCorrect = packageEsp[0].Equals(FrameFlag);
                if (isPackageCorrect)
                {
                    isPackageCorrect = packageEsp[1].Equals(dicUpgradeStepMsgId[UpgradeStep.CMM_SYNC1]);
                }
                if (isPackageCorrect)
                {
                    // Byte arithmetic wraps; challenge 0x41 expects 0x42, and 0xFF would expect
                    // 0x00.
                    isPackageCorrect = packageEsp[4].Equals((byte)(code + 0x01));
                }
                if (isPackageCorrect)
                {
                    isPackageCorrect = crc16(packageEsp.Skip(1).Take(4).ToArray()).Equals(BitConverter.ToUInt16(packageEsp, 5));
                }
                //完整的响应
                if (isPackageCorrect)
                {
                    //移除此响应的部分
                    listBytes.RemoveRange(0, 7);
                    //正确响应
                    result = CheckResult.OK;
                }
                else
                {
                    listBytes.RemoveAt(0);
                }
            }
            return result;
        }

        /// <summary>解析开始格式化的响应</summary>
        private CheckResult checkFmtData(ref List<byte> listBytes, ref bool isFmtEnd, ref FmtHbd fmtHbd, ref bool isFmtSuccess)
        {
            // Uses the same flag scanning for two frame types. A progress frame is 15 bytes: ID
            // 0x32, length 9, a flash type byte, two 32-bit values and a CRC over bytes 1 to 12.
            // An end frame is 7 bytes: ID 0x33, length 1, a result byte and a CRC over bytes 1 to
            // 4. Any other ID loses its flag byte and scanning continues.
            var count = listBytes.Count(item => item == FrameFlag);
            if (count == 0)
            {
                listBytes.Clear();
                return CheckResult.NULL;
            }
            var result = CheckResult.NULL;
            //给定的数个FrameFlag 最多可能有count个合乎要求的 从中寻觅
            //把头头部的void数据全部删掉，只取FrameFlag至FrameFlag
            for (int i = 0; i < count; i++)
            {
                //从所有数据中寻找FrameFlag
                var index = listBytes.FindIndex(item => item == FrameFlag);
                if (index < 0)
                {
                    break;
                }
                //不等于-1或不等于0 说明中间和头部有丢失数据 把丢失数据的部分删除
                listBytes.RemoveRange(0, index);
                //至此八成是：FrameFlag137F00FD000004000100C0001F50650000000001D511 
                //推进去的方式是
                //00 	00 	00 	00 	00 	00 	FrameFlag 	13 	7F 	00 	FD 	00 	00 	 04 	00 	01 	00 	C0 	00 	1F 	50 	65 	00 	00 	00 	00 	01 	D5 	11
                //lackbytes
                if (listBytes.Count < 7)
                {
                    break;
                }
                // The snapshot covers everything from the flag to the end of the buffer, so the
                // size checks below test how much has arrived, not the frame's own length.
                byte[] packageEsp = listBytes.ToArray();
                //响应命令 16
                //空闲容量1296409 bytes
                //要擦除的数据byte数64640
                //要擦除的起始地址0x65001F50
                //格式化结果
                ///类型（哪个区域）;
                if (packageEsp[1].Equals(dicUpgradeStepMsgId[UpgradeStep.FMT_HBD]))
                {
                    isFmtEnd = false;
                    //格式化数据所需响应最少是 15
                    if (packageEsp.Length < 15)
                    {
                        // A progress frame that has not fully arrived stays in the buffer until
                        // more bytes come in.
                        break;
                    }
                    //停留在第二位验证长度 为9
                    bool isPackageCorrect = BitConverter.ToUInt16(packageEsp, 2).Equals(0x09);
                    // A length field other than 9 rejects the frame before its CRC is checked.
                    if (isPackageCorrect)
                    {
                        //去除crc外进行验证
                        isPackageCorrect = crc16(packageEsp.Skip(1).Take(12).ToArray()).Equals(BitConverter.ToUInt16(packageEsp, 13));
                    }
                    //完整的响应
                    if (isPackageCorrect)
                    {
                        // The two 32-bit values at offsets 5 and 9 are read with BitConverter in
                        // machine byte order and passed to FmtHbd together with the flash type
                        // byte at offset 4.
                        fmtHbd = new FmtHbd(packageEsp[4], BitConverter.ToUInt32(packageEsp, 5), BitConverter.ToUInt32(packageEsp, 9));
                        //移除此响应的部分
                        listBytes.RemoveRange(0, 15);
                        //正确响应
                        result = CheckResult.OK;
                    }
                    else
                    {
                        listBytes.RemoveAt(0);
                    }
                }
                //格式化完成
                else if (packageEsp[1].Equals(dicUpgradeStepMsgId[UpgradeStep.FMT_END]))
                {
                    // isFmtEnd is set before the size check, so it can be true while the result
                    // stays NULL; upgradeRead tests the result first.
                    isFmtEnd = true;
                    if (packageEsp.Length < 7)
                    {
                        break;
                    }
                    //停留 验证长度1
                    bool isPackageCorrect = BitConverter.ToUInt16(packageEsp, 2).Equals(0x01);
                    if (isPackageCorrect)
                    {
                        // The result byte at offset 4 is the only payload: 0x00 means the format
                        // succeeded, and any other value ends the upgrade with FormatEndErr.
                        isPackageCorrect = crc16(packageEsp.Skip(1).Take(4).ToArray()).Equals(BitConverter.ToUInt16(packageEsp, 5));
                    }
                    //完整的响应
                    if (isPackageCorrect)
                    {
                        //0=>FormatSuccess,其他=>Failed
                        isFmtSuccess = packageEsp[4].Equals(FormatSuccess);
                        //移除此响应的部分
                        listBytes.RemoveRange(0, 7);
                        //正确响应
                        result = CheckResult.OK;
                    }
                    else
                    {
                        listBytes.RemoveAt(0);
                    }
                }
                else
                {
                    // Frames with any other ID, including stray ACKs, lose only their flag byte.
                    listBytes.RemoveAt(0);
                }
            }
            return result;
        }

        /// <summary>数据接收部分</summary>
        public void syncReceivedData(byte[] bytes)
        {
            // Entry point for bytes received from the port. Data that arrives when no upgrade is
            // running, or after OK or ERROR, is dropped; otherwise the bytes are parsed at once on
            // the caller's thread.
            if (isUpgrading && bytes != null)
            {
                //同步接收到的数据
                listReceived.AddRange(bytes);
                //检测各指令的响应
                upgradeRead();
            }
        }

        /// <summary>当定时器到期使用定时器自动重新发送信号</summary>
        void timeoutTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Runs on each timer tick for the current step. Only the two challenge steps resend.
            // Every other step treats the first tick as a timeout, and resend then means calling
            // upgradeSend in ERROR to raise the result.
            var resend = false;
            switch (upgradeStep)
            {
                // Resends the stored frame every 100 ms. On the 100th tick, about 10 s after the
                // first send, it gives up with HandShakeTimeout, so the frame goes out 100 times
                // in all.
                case UpgradeStep.CMM_SYNC1:
                    resendCounter++;
                    if (resendCounter >= 100)
                    {
                        timeoutTimer.Stop();
                        upgradeResult = UpgradeResult.HandShakeTimeout;
                        upgradeStep = UpgradeStep.ERROR;
                        resend = true;
                    }
                    else if (upgradeSendDataEvent != null && !upgradeSendDataEvent(this, sendBytes))
                    {
                        // A failed resend ends the run with CommErr instead of waiting for the
                        // retry limit.
                        upgradeStep = UpgradeStep.ERROR;
                        upgradeResult = UpgradeResult.CommErr;
                        resend = true;
                    }
                    break;
                // From the confirm step onward there is no retry: one missed 500 ms window ends
                // the run.
                case UpgradeStep.CMM_SYNC2:
                    timeoutTimer.Stop();
                    upgradeResult = UpgradeResult.HandShakeTimeout;
                    upgradeStep = UpgradeStep.ERROR;
                    resend = true;
                    break;
                case UpgradeStep.CMM_BAUD:
                    timeoutTimer.Stop();
                    upgradeResult = UpgradeResult.SwitchBaudTimeout;
                    upgradeStep = UpgradeStep.ERROR;
                    resend = true;
                    break;
                // Ticks every 50 ms with a limit of 20 give about 1 s and 20 sends in total before
                // ReHandShakeTimeout.
                case UpgradeStep.CMM_SYNC3:
                    resendCounter++;
                    if (resendCounter >= 20)
                    {
                        timeoutTimer.Stop();
                        upgradeResult = UpgradeResult.ReHandShakeTimeout;
                        upgradeStep = UpgradeStep.ERROR;
                        resend = true;
                    }
                    else if (upgradeSendDataEvent != null && !upgradeSendDataEvent(this, sendBytes))
                    {
                        upgradeStep = UpgradeStep.ERROR;
                        upgradeResult = UpgradeResult.CommErr;
                        resend = true;
                    }
                    break;
                case UpgradeStep.CMM_SYNC4:
                    timeoutTimer.Stop();
                    upgradeResult = UpgradeResult.ReHandShakeTimeout;
                    upgradeStep = UpgradeStep.ERROR;
                    resend = true;
                    break;
                case UpgradeStep.FW_HEADER_EXT:
                    timeoutTimer.Stop();
                    upgradeResult = UpgradeResult.FwHeaderExtTimeout;
                    upgradeStep = UpgradeStep.ERROR;
                    resend = true;
                    break;
                case UpgradeStep.FW_HEADER_BASIC:
                    timeoutTimer.Stop();
                    upgradeResult = UpgradeResult.FwHeaderBasicTimeout;
                    upgradeStep = UpgradeStep.ERROR;
                    resend = true;
                    break;
                case UpgradeStep.FMT_START:
                    timeoutTimer.Stop();
                    upgradeResult = UpgradeResult.FormatStartTimeout;
                    upgradeStep = UpgradeStep.ERROR;
                    resend = true;
                    break;
                // Each progress report restarts the timer, so this fires only after 5 s with no
                // valid format frame.
                case UpgradeStep.FMT_HBD:
                    timeoutTimer.Stop();
                    upgradeResult = UpgradeResult.FormatHbdTimeout;
                    upgradeStep = UpgradeStep.ERROR;
                    resend = true;
                    break;
                case UpgradeStep.FW_START:
                    timeoutTimer.Stop();
                    upgradeResult = UpgradeResult.FwStartTimeout;
                    upgradeStep = UpgradeStep.ERROR;
                    resend = true;
                    break;
                // A package gets no resend: one missing ACK within 2 s ends the run.
                case UpgradeStep.FW_DATA:
                    timeoutTimer.Stop();
                    upgradeResult = UpgradeResult.FwDataTimeout;
                    upgradeStep = UpgradeStep.ERROR;
                    resend = true;
                    break;
                case UpgradeStep.FW_END:
                    timeoutTimer.Stop();
                    upgradeResult = UpgradeResult.FwEndTimeout;
                    upgradeStep = UpgradeStep.ERROR;
                    resend = true;
                    break;
                default:
                    break;
            }
            if (resend)
            {
                upgradeSend();
            }
        }
    }
}
