/*
 * Wraps a SerialPort for a device that speaks an AT-style text protocol and runs a probe query
 * whose reply is parsed into a ProbeArgs. The constructor configures the port and hooks
 * sp_DataReceived, and the send methods open the port on demand and close it when a write throws.
 * read_probe resets the shared state, sends the probe command and polls is_probe, which the
 * receive handler clears once a complete "+PROBE:" reply is parsed. Received text builds up in
 * recv_str across events, so a reply may arrive in several chunks.
 */
using LanmeTec.Models;
using System;
using System.Linq;
using System.IO.Ports;
using SharedClass.Models;
using CommandUC.Comm;
using Communication;
using SharedClass.Helpers;
using System.Windows;

namespace LanmeTec.Comm
{
    /// <summary>
    /// 串口辅助类
    /// </summary>
    public class UartHelper
    {
        public SerialPort sp;
        /// <summary>
        /// Set by read_probe and cleared by the receive handler after a successful parse; the
        /// polling loop in read_probe stops waiting when it turns false.
        /// </summary>
        bool is_probe = false;
        /// <summary>
        /// Collects received text until a complete probe reply is parsed; only that parse or
        /// read_probe empties it.
        /// </summary>
        string recv_str = string.Empty;
        /// <summary>
        /// The same instance is updated by every parsed reply, so values from earlier replies
        /// remain unless overwritten.
        /// </summary>
        private ProbeArgs tempProbeArgs = new ProbeArgs();
        public UartHelper(string portname, int baudrate = 115200, bool isNewLine = true)
        {
            recv_str = string.Empty;
            tempProbeArgs = new ProbeArgs();

            sp = new SerialPort();
            sp.PortName = portname;
            sp.BaudRate = baudrate;
            if (isNewLine == true)
            {
                // Makes WriteLine in sp_send end each command with CR LF; otherwise the SerialPort
                // default of "\n" stays.
                sp.NewLine = "\r\n";
            }
            // Removing before adding keeps the handler attached only once.
            sp.DataReceived -= new SerialDataReceivedEventHandler(sp_DataReceived);
            sp.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);
        }

        public ProbeArgs GetProbeArgs()
        {
            // Returns the shared instance, which later replies keep changing.
            return tempProbeArgs;
        }

        /// <summary>
        /// 打开串口
        /// </summary>
        /// <returns></returns>
        public bool sp_open()
        {
            try
            {
                // Any exception, such as a missing or busy port, is reported as false.
                sp.Open();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 关闭串口
        /// </summary>
        public bool sp_close(bool isEvent = true, bool isDispose = true)
        {
            try
            {
                try
                {
                    // A failure while disposing the stream is swallowed so Close is still
                    // attempted.
                    sp.BaseStream.Dispose();
                }
                catch (Exception)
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
                catch (Exception)
                {
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        public bool sp_dispose(bool isEvent = true)
        {
            try
            {
                try
                {
                    // Closing is skipped when the port is not open; Dispose runs either way, and a
                    // throw from it returns false.
                    if (sp.IsOpen)
                    {
                        try
                        {
                            sp.BaseStream.Dispose();
                        }
                        catch (Exception)
                        {
                        }
                        sp.Close();
                    }
                }
                catch (Exception)
                {
                }
                sp.Dispose();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// 发送数据
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public bool sp_send(string str, bool isEvent = true)
        {
            try
            {
                if (sp.IsOpen == false)
                {
                    // The result of sp_open is not checked; if opening failed, WriteLine throws
                    // and the catch closes the port and returns false.
                    sp_open();
                }
                sp.WriteLine(str);
                return true;
            }
            catch (Exception)
            {
                sp_close(isEvent);
                return false;
            }
        }

        public bool sp_send(byte[] bytes)
        {
            try
            {
                if (sp.IsOpen == false)
                {
                    sp_open();
                }
                // Raw bytes are written with no line terminator.
                sp.Write(bytes, 0, bytes.Length);
                return true;
            }
            catch (Exception)
            {
                sp_close();
                return false;
            }
        }
        public ProbeArgs read_probe()
        {
            // Resetting the flag and buffer stops data left from an earlier exchange from being
            // taken as this reply.
            is_probe = true;
            recv_str = string.Empty;

            string pwd = string.Empty;
            var seq = string.Format($"AT@PROBE?{pwd},,FFFF$");
            // Up to 10 sends, each followed by at most 20 waits of 100 ms (2 s), so an unanswered
            // probe takes about 20 s; a failed send ends the loop early.
            for (int num = 0; num < 10; num++)
            {
                if (sp_send(seq) == false)
                {
                    break;
                }

                for (int i = 0; i < 20; i++)
                {
                    if (is_probe == false)
                    {
                        break;
                    }
                    CommandUC.Comm.StaticPublicHelpers.Delay(100);
                }
            }
            // Returned even on timeout, holding whatever values it already had.
            return GetProbeArgs();
        }
        private void sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // ReadExisting returns only what is buffered now, which may be part of a reply.
            string buffer = sp.ReadExisting();
            recv_str += buffer;
            if (string.IsNullOrWhiteSpace(recv_str) == false)
            {
              var temp_recv = recv_str;

             
                try
                {
                    //读探针
                    if (temp_recv.Contains("+PROBE:"))
                    {
                        // Parsing waits until "$" followed by CR LF, LF or CR appears after
                        // "+PROBE:".
                        if (temp_recv.Substring(temp_recv.IndexOf("+PROBE:")).Contains("$\r\n") || temp_recv.Substring(temp_recv.IndexOf("+PROBE:")).Contains("$\n") || temp_recv.Substring(recv_str.IndexOf("+PROBE:")).Contains("$\r"))
                        {
                            // 7 is the length of "+PROBE:", so the payload starts right after it.
                            temp_recv = temp_recv.Substring(temp_recv.IndexOf("+PROBE:") + 7);

                            bool is_probe_head = false;
                            // Tried in the order CR LF, LF, CR, and the flag lets only the first
                            // match cut the payload; "0,T,P,R,V$\r\n" becomes "0,T,P,R,V".
                            if (temp_recv.Contains("$\r\n"))
                            {
                                temp_recv = temp_recv.Substring(0, temp_recv.IndexOf("$\r\n"));
                                is_probe_head = true;
                            }
                            if (temp_recv.Contains("$\n") && is_probe_head == false)
                            {
                                temp_recv = temp_recv.Substring(0, temp_recv.IndexOf("$\n"));
                                is_probe_head = true;
                            }
                            if (temp_recv.Contains("$\r") && is_probe_head == false)
                            {
                                temp_recv = temp_recv.Substring(0, temp_recv.IndexOf("$\r"));
                                is_probe_head = true;
                            }

                            var list = temp_recv.Split(',');
                            if (tempProbeArgs == null)
                            {
                                tempProbeArgs = new ProbeArgs();
                            }
                            // Field 0 equal to "0" marks a correct password; fields 1 to 4 are
                            // device type, protocol type, root and version. A reply with fewer
                            // than five fields throws here, is caught below, and leaves recv_str
                            // and is_probe unchanged.
                            tempProbeArgs.Is_Correct_Password = list[0].Equals("0");
                            tempProbeArgs.Device_Type = list[1];
                            tempProbeArgs.Protocol_Type = list[2];
                            tempProbeArgs.Protocol_Root = list[3];
                            tempProbeArgs.Protocol_Version = list[4];
                            is_probe = false;
                            // Entries run from index 5 to the second-to-last field; with 8 fields,
                            // i is 5 and 6 and list[7] is skipped.
                            if (list.Length > 6)
                            {
                                for (int i = 5; i < list.Length - 1; i++)
                                {
                                    int index = list[i].IndexOf("|");
                                    // The integer before "|" becomes the Info_Type key and the
                                    // rest the value, so "3|abc" stores "abc" under key 3,
                                    // replacing any earlier value.
                                    if (tempProbeArgs.Dic_InfoType_Value.ContainsKey((Info_Type)int.Parse(list[i].Substring(0, index))))
                                    {
                                        tempProbeArgs.Dic_InfoType_Value[(Info_Type)int.Parse(list[i].Substring(0, index))] = list[i].Substring(index + 1);
                                    }
                                    else
                                    {
                                        tempProbeArgs.Dic_InfoType_Value.Add((Info_Type)int.Parse(list[i].Substring(0, index)), list[i].Substring(index + 1));
                                    }
                                }
                            }
                            // Cleared only after a full parse; until then incoming text keeps
                            // accumulating.
                            recv_str = string.Empty;
                        }
                    }                    
                }
                catch (Exception)
                {
                }
            }
        }

        public void clearDataReceived()
        {
            // After this, incoming data is no longer read or parsed, so read_probe can only time
            // out.
            this.sp.DataReceived -= new SerialDataReceivedEventHandler(sp_DataReceived);
        }
    }
}
