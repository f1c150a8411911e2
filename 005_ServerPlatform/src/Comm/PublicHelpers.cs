/*
 * Holds helpers for a network server and its WinForms windows. They split a received buffer that
 * carries several back-to-back frames, keep connection records in a list the caller owns, draw
 * panel and form borders, provide small text helpers and append logs to dated folders. Connection
 * records move from AddConnection (Connected, no IMEI) through UpdateConnection (IMEI set) to
 * ClosedConnection (Disconnected or removed), each matched by session ID and protocol type. The
 * class has no fields, so its methods share only the file system and the process current
 * directory. The two Platform_Logs methods move that directory to the parent of the startup
 * folder, which changes where every relative log path here is written afterwards.
 */
using SharedClass.Enums;
using SharedClass.Helpers;
using SharedClass.Models;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ServerPlatform.Comm
{
    /// <summary>
    /// 平台帮助类
    /// </summary>
    public class PublicHelpers
    {
        /// <summary>
        /// 多报文的处理方式
        /// </summary>
        /// <param name="hexData"></param>
        /// <returns></returns>
        public List<byte[]> GetByteHexList(byte[] hexData, string port = "")
        {
            // Splits a buffer that may hold several back-to-back frames into one byte array per
            // frame. Splitting is tried only when the hex text starts with 2B00, 2B1018 or 2D00,
            // ends with byte 24 and contains a marker more than once. Otherwise, or when splitting
            // fails, the list holds the input unchanged as its single entry, including a null or
            // empty input.
            List<byte[]> result = new List<byte[]>();
            string hexDataRec = string.Empty;
            List<string> hexList = new List<string>();
            if (hexData != null && hexData.Length > 0)
            {
                hexList = new List<string>();
                // The spaces are removed so the marker tests below work on one continuous digit
                // string; hexDataRec is also the text written to both logs.
                hexDataRec = StaticPublicHelpers.hexsplit(hexData).Replace(" ", "");//解析前数据
                //只对TLV格式的报文进行多报文处理
                if (!string.IsNullOrWhiteSpace(hexDataRec) && hexDataRec.EndsWith("24"))
                {
                    if (hexDataRec.StartsWith("2B00") || hexDataRec.StartsWith("2B1018") || hexDataRec.StartsWith("2D00"))
                    {
                        hexDataRec = hexDataRec.Trim();
                        var count = 0;
                        // Counts are substring matches in the joined text. The 2D00 and 2B1018
                        // counts replace the earlier count only while it is at most 1, so two 2B00
                        // markers are enough to split even if the other markers appear once. A
                        // single frame leaves count at 1 and the buffer passes through unsplit.
                        if (hexDataRec.Contains("2B00"))
                        {
                            count = new Regex("2B00", RegexOptions.Compiled).Matches(hexDataRec).Count;
                        }
                        if (count <= 1 && hexDataRec.Contains("2D00"))
                        {
                            count = new Regex("2D00", RegexOptions.Compiled).Matches(hexDataRec).Count;
                        }
                        if (count <= 1 && hexDataRec.Contains("2B1018"))
                        {
                            count = new Regex("2B1018", RegexOptions.Compiled).Matches(hexDataRec).Count;
                        }
                        if (count > 1)
                        {
                            try
                            {
                                // tlen is the index of the byte being read, nidx the index in
                                // hexData where the current frame starts, totalByte the offset of
                                // that frame's last byte from its start, and frameHex the hex text
                                // of the frame so far. Walking the raw bytes keeps these indexes
                                // aligned to whole bytes.
                                var totalByte = 0;
                                string frameHex = string.Empty;
                                string symbol = "24";
                                var tlen = 0;
                                var nidx = 0;
                                foreach (var item in hexData)
                                {
                                    frameHex += item.ToString("X2");
                                    // A first byte other than 2B or 2D can't start a frame, so it
                                    // is dropped and the expected frame start moves one byte on,
                                    // keeping nidx equal to the next tlen.
                                    if (frameHex.Length == 2 && frameHex != "2B" && frameHex != "2D")
                                    {
                                        frameHex = string.Empty;
                                        nidx++;
                                    }
                                    // These markers match only when frameHex holds exactly these
                                    // two bytes, that is right after a frame starts. The next two
                                    // bytes, joined as four hex digits, give the frame length
                                    // including marker and final 24; minus one gives the last
                                    // byte's offset. Example: 2B 00 00 10 gives 0x0010 = 16, so
                                    // totalByte is 15. A frame at the very end of the buffer reads
                                    // past it, which throws into the catch below.
                                    if (frameHex == "2B00" || frameHex == "2D00")
                                    {
                                        totalByte = ConversionHelper.HexadecimalToDecimalism(string.Format("{0}{1}",
                                        hexData[tlen + 1].ToString("X2"), hexData[tlen + 2].ToString("X2"))) - 1;
                                    }
                                    else if (frameHex == "2B1018")
                                    {
                                        // For 2B1018 the length comes from the current byte, the
                                        // 18 itself: 0x18 = 24, so totalByte is 23 and the frame
                                        // is expected to end 23 bytes after its start, a 24-byte
                                        // frame.
                                        totalByte = ConversionHelper.HexadecimalToDecimalism(hexData[tlen].ToString("X2")) - 1;
                                    }
                                    // A frame closes only at its computed last byte and only if
                                    // that byte is 24; totalByte > 0 stops a close at the frame's
                                    // first byte. frameHex then holds exactly bytes nidx to tlen,
                                    // and nidx moves past them, so a 16-byte frame at 0 sets nidx
                                    // to 16. If the byte there isn't 24, frameHex keeps growing
                                    // and no later frame in the buffer is split out.
                                    if (tlen == totalByte + nidx)
                                    {
                                        if (totalByte > 0 && item.ToString("X2") == symbol)
                                        {
                                            nidx = nidx + totalByte + 1;
                                            hexList.Add(frameHex);
                                            totalByte = 0;
                                            frameHex = string.Empty;
                                        }
                                    }
                                    tlen++;
                                }
                            }
                            catch (Exception ex)
                            {
                                // A null hexList skips the conversion step, discarding frames
                                // found before the exception, so the original buffer is returned
                                // whole.
                                hexList = null;
                                SaveErrorLog(string.Format("多报文处理PublicHelpers.GetByteHexList:【{0}】;{1}", hexDataRec, ex.ToString()), "Platform");
                            }
                        }
                    }
                }
                if (hexList != null && hexList.Count > 0)
                {
                    try
                    {
                        foreach (var there in hexList)
                        {
                            result.Add(StaticPublicHelpers.StringToByteArray(there));
                        }
                    }
                    catch (Exception ex)
                    {
                        // Clearing result makes the fallback below return the original buffer
                        // rather than a partial set of frames.
                        result = new List<byte[]>();
                        SaveErrorLog(string.Format("多报文处理PublicHelpers.GetByteHexList:【{0}】;{1}", hexDataRec, ex.ToString()), "Platform");
                    }
                }
            }
            // result has entries here only when splitting succeeded, so only split buffers are
            // logged, their frames joined by commas. The file name carries the hour, giving one
            // file per hour in a port subfolder; a logging failure is ignored and doesn't change
            // the returned list.
            if (result != null && result.Count > 0)
            {
                try
                {
                    string after = string.Empty;
                    foreach (var item in result)
                    {
                        after += StaticPublicHelpers.hexsplit(item).Replace(" ", "") + ",";
                    }
                    if (!string.IsNullOrWhiteSpace(after))
                    {
                        after = after.TrimEnd(',');
                    }
                    CustomSaveLog(string.Format("接收到多报文处理，解析前数据:【{0}】，解析后数据:【{1}】", hexDataRec, after), string.Format("{0}_ServerPlatform_MultiplePackets_Log", DateTime.Now.ToString("yyyyMMddHH")), "ServerPlatform_MultiplePackets_Logs", port);
                }
                catch (Exception ex)
                {
                }
            }
            else
            {
                // Every unsplit path ends here, so the returned list is never empty; for a null
                // input its single entry is null.
                result.Add(hexData);
            }
            return result;
        }

        /// <summary>
        /// 创建连接
        /// </summary>
        /// <returns></returns>
        public static OperationResult AddConnection(List<ConnectionModel> connectionList, MySession session, string port, string currentDate, string remarks, EnmProtocolType protocolType)
        {
            // Appends a new Connected record for the session, with a lowercase GUID as SysCode.
            // IMEI, ClientId and the IP fields start blank, and IMEI is filled in later by
            // UpdateConnection. Any exception, such as a null session or endpoint, comes back as
            // IsSuccess false with the exception message instead of being thrown.
            var operationResult = new OperationResult();
            try
            {
                if (connectionList == null)
                {
                    connectionList = new List<ConnectionModel>();
                }

                ConnectionModel connectionModel = new ConnectionModel();
                connectionModel.SysCode = Guid.NewGuid().ToString().ToLower();
                connectionModel.IMEI = "";
                connectionModel.SessionID = session.SessionID;
                connectionModel.ClientId = "";
                connectionModel.IP = "";
                connectionModel.IPv4 = "";
                connectionModel.IPv6 = "";
                connectionModel.Port = port;
                // IPAddress holds the server side's local address; the client's address appears
                // only in RemoteEndPoint and RemotePort.
                connectionModel.IPAddress = session.LocalEndPoint.Address.ToString();
                connectionModel.RemoteEndPoint = session.RemoteEndPoint.ToString();//客户端
                connectionModel.RemotePort = session.RemoteEndPoint.Port.ToString();//客户端
                connectionModel.LocalEndPoint = session.LocalEndPoint.ToString();//本地
                connectionModel.LocalPort = session.LocalEndPoint.Port.ToString();//本地
                connectionModel.ProtocolType = protocolType;
                connectionModel.Status = EnmConnectionStatus.Connected;
                connectionModel.Remarks = remarks;
                connectionModel.ConnectedDate = currentDate;
                connectionList.Add(connectionModel);
            }
            catch (Exception ex)
            {
                operationResult.IsSuccess = false;
                operationResult.FailMessage = ex.Message;
            }
            return operationResult;
        }

        /// <summary>
        /// 更新连接
        /// </summary>
        /// <returns></returns>
        public static OperationResult UpdateConnection(List<ConnectionModel> connectionList, MySession session, string port, string currentDate, string remarks, EnmProtocolType protocolType, string imei)
        {
            // Finds the session's record for this protocol, preferring one still Connected and
            // falling back to any status. It then stores the IMEI, sets the record Connected again
            // and returns the IMEI in Tag. With no match nothing changes and Tag stays as
            // constructed; a null list throws inside Where and is reported as IsSuccess false.
            var operationResult = new OperationResult();
            try
            {
                // FirstOrDefault takes the earliest match in list order, so with several records
                // for one session and protocol only the first matching one is changed.
                var connectionModel = connectionList.Where(w => w.SessionID == session.SessionID && w.ProtocolType == protocolType && w.Status == EnmConnectionStatus.Connected).FirstOrDefault();
                if (connectionModel == null)
                {
                    connectionModel = connectionList.Where(w => w.SessionID == session.SessionID && w.ProtocolType == protocolType).FirstOrDefault();
                }
                if (connectionModel != null)
                {
                    connectionModel.IMEI = imei;
                    connectionModel.Status = EnmConnectionStatus.Connected;
                    operationResult.Tag = connectionModel.IMEI;
                }
            }
            catch (Exception ex)
            {
                operationResult.IsSuccess = false;
                operationResult.FailMessage = ex.Message;
            }
            return operationResult;
        }

        /// <summary>
        /// 关闭连接
        /// </summary>
        /// <returns></returns>
        public static OperationResult ClosedConnection(List<ConnectionModel> connectionList, MySession session, string port, string currentDate, string remarks, EnmProtocolType protocolType, bool isDelete = false)
        {
            // Uses the same Connected-first lookup as UpdateConnection and returns the matched
            // record's IMEI in Tag. A null or empty list, or no match, returns the result without
            // touching the list.
            var operationResult = new OperationResult();
            try
            {
                if (connectionList != null && connectionList.Count > 0)
                {
                    var connectionModel = connectionList.Where(w => w.SessionID == session.SessionID && w.ProtocolType == protocolType && w.Status == EnmConnectionStatus.Connected).FirstOrDefault();
                    if (connectionModel == null)
                    {
                        connectionModel = connectionList.Where(w => w.SessionID == session.SessionID && w.ProtocolType == protocolType).FirstOrDefault();
                    }
                    if (connectionModel != null)
                    {
                        // The record is kept and marked Disconnected unless isDelete is true.
                        connectionModel.Status = EnmConnectionStatus.Disconnected;
                        operationResult.Tag = connectionModel.IMEI;
                        // Tag is read before removal, so it still carries the IMEI when the record
                        // is deleted.
                        if (isDelete)
                        {
                            connectionList.Remove(connectionModel);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                operationResult.IsSuccess = false;
                operationResult.FailMessage = ex.Message;
            }
            return operationResult;
        }

        /// <summary>
        /// 设置窗体边框
        /// </summary>
        /// <param name="form"></param>
        public static void SET_FORM_BORDER(TForm form)//必须在initialize()里面调用
        {
            // Sets the form's border properties and hooks FORM_BORDER_Paint to its Paint event.
            // The handler draws with its own fixed colour and width 3 and doesn't read these
            // properties, so changing the values here alone doesn't change the drawn frame. Each
            // call adds one more subscription.
            form.BorderColor = Color.FromArgb(0, 66, 119);
            form.BorderWidth = 3;
            form.BorderStyle = ButtonBorderStyle.Solid;
            form.Paint += new PaintEventHandler(FORM_BORDER_Paint);
        }

        /// <summary>
        /// 开始绘制
        /// </summary>
        private static void FORM_BORDER_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 3-pixel solid border in the same dark blue on all four sides of the client
            // area. sender is cast with as, so a sender that isn't a Control gives null and throws
            // on ClientRectangle.
            var control = sender as Control;
            //变量PaintEvnetAgrs一个对象，与用于绘图的图面相关的图形对象通过Graphics属性获得
            //绘制边框，颜色自定义
            var borderColor = Color.FromArgb(0, 66, 119);//定义边框颜色 
            ControlPaint.DrawBorder(e.Graphics, control.ClientRectangle, borderColor, 3, ButtonBorderStyle.Solid, borderColor, 3, ButtonBorderStyle.Solid, borderColor, 3, ButtonBorderStyle.Solid, borderColor, 3, ButtonBorderStyle.Solid);
            return;
        }

        /// <summary>
        /// 设置上边框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void PAN_SEPARATED_TOP_LINE_Paint(object sender, PaintEventArgs e)
        {
            // ControlPaint.DrawBorder takes colour, width and style for left, top, right and
            // bottom, in that order, and a width of 0 draws nothing on that side. Here only the
            // top width is 1, giving one light grey line along the top edge.
            var control = sender as Control;
            //变量PaintEvnetAgrs一个对象，与用于绘图的图面相关的图形对象通过Graphics属性获得
            //绘制边框，颜色自定义
            var borderColor = Color.FromArgb(220, 220, 220);//定义边框颜色
            ControlPaint.DrawBorder(e.Graphics, control.ClientRectangle, borderColor, 0, ButtonBorderStyle.Solid, borderColor, 1, ButtonBorderStyle.Solid, borderColor, 0, ButtonBorderStyle.Solid, borderColor, 0, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// 设置下边框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void PAN_SEPARATED_BOTTOM_LINE_Paint(object sender, PaintEventArgs e)
        {
            // Same argument order as above; only the fourth set, the bottom, has width 1.
            var control = sender as Control;
            //变量PaintEvnetAgrs一个对象，与用于绘图的图面相关的图形对象通过Graphics属性获得
            //绘制边框，颜色自定义
            var borderColor = Color.FromArgb(220, 220, 220);//定义边框颜色
            ControlPaint.DrawBorder(e.Graphics, control.ClientRectangle, borderColor, 0, ButtonBorderStyle.Solid, borderColor, 0, ButtonBorderStyle.Solid, borderColor, 0, ButtonBorderStyle.Solid, borderColor, 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// 设置左边框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void PAN_SEPARATED_LEFT_LINE_Paint(object sender, PaintEventArgs e)
        {
            // Only the first set, the left side, has width 1.
            var control = sender as Control;
            //变量PaintEvnetAgrs一个对象，与用于绘图的图面相关的图形对象通过Graphics属性获得
            //绘制边框，颜色自定义
            var borderColor = Color.FromArgb(220, 220, 220);//定义边框颜色
            ControlPaint.DrawBorder(e.Graphics, control.ClientRectangle, borderColor, 1, ButtonBorderStyle.Solid, borderColor, 0, ButtonBorderStyle.Solid, borderColor, 0, ButtonBorderStyle.Solid, borderColor, 0, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// 设置右边框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void PAN_SEPARATED_RIGHT_LINE_Paint(object sender, PaintEventArgs e)
        {
            // Only the third set, the right side, has width 1.
            var control = sender as Control;
            //变量PaintEvnetAgrs一个对象，与用于绘图的图面相关的图形对象通过Graphics属性获得
            //绘制边框，颜色自定义
            var borderColor = Color.FromArgb(220, 220, 220);//定义边框颜色
            ControlPaint.DrawBorder(e.Graphics, control.ClientRectangle, borderColor, 0, ButtonBorderStyle.Solid, borderColor, 0, ButtonBorderStyle.Solid, borderColor, 1, ButtonBorderStyle.Solid, borderColor, 0, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// 设置右下边框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void PAN_SEPARATED_RIGHT_BOTTOM_LINE_Paint(object sender, PaintEventArgs e)
        {
            // The third and fourth sets, right and bottom, have width 1, so the line turns the
            // lower right corner.
            var control = sender as Control;
            //变量PaintEvnetAgrs一个对象，与用于绘图的图面相关的图形对象通过Graphics属性获得
            //绘制边框，颜色自定义
            var borderColor = Color.FromArgb(220, 220, 220);//定义边框颜色
            ControlPaint.DrawBorder(e.Graphics, control.ClientRectangle, borderColor, 0, ButtonBorderStyle.Solid, borderColor, 0, ButtonBorderStyle.Solid, borderColor, 1, ButtonBorderStyle.Solid, borderColor, 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// 设置左右边框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void PAN_SEPARATED_LEFT_RIGHT_LINE_Paint(object sender, PaintEventArgs e)
        {
            // The first and third sets, left and right, have width 1.
            var control = sender as Control;
            //变量PaintEvnetAgrs一个对象，与用于绘图的图面相关的图形对象通过Graphics属性获得
            //绘制边框，颜色自定义
            var borderColor = Color.FromArgb(220, 220, 220);//定义边框颜色
            ControlPaint.DrawBorder(e.Graphics, control.ClientRectangle, borderColor, 1, ButtonBorderStyle.Solid, borderColor, 0, ButtonBorderStyle.Solid, borderColor, 1, ButtonBorderStyle.Solid, borderColor, 0, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// 设置上下边框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void PAN_SEPARATED_TOP_BOTTOM_LINE_Paint(object sender, PaintEventArgs e)
        {
            // The second and fourth sets, top and bottom, have width 1.
            var control = sender as Control;
            //变量PaintEvnetAgrs一个对象，与用于绘图的图面相关的图形对象通过Graphics属性获得
            //绘制边框，颜色自定义
            var borderColor = Color.FromArgb(220, 220, 220);//定义边框颜色
            ControlPaint.DrawBorder(e.Graphics, control.ClientRectangle, borderColor, 0, ButtonBorderStyle.Solid, borderColor, 1, ButtonBorderStyle.Solid, borderColor, 0, ButtonBorderStyle.Solid, borderColor, 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// 设置上下左右全部边框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void PAN_ALL_LINE_Paint(object sender, PaintEventArgs e)
        {
            // All four sets have width 1, giving a full 1-pixel light grey frame.
            var control = sender as Control;
            //变量PaintEvnetAgrs一个对象，与用于绘图的图面相关的图形对象通过Graphics属性获得
            //绘制边框，颜色自定义
            var borderColor = Color.FromArgb(220, 220, 220);//定义边框颜色
            ControlPaint.DrawBorder(e.Graphics, control.ClientRectangle, borderColor, 1, ButtonBorderStyle.Solid, borderColor, 1, ButtonBorderStyle.Solid, borderColor, 1, ButtonBorderStyle.Solid, borderColor, 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// 设置4个角为圆角
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void PAN_ROUNDED_CORNERS_Paint(object sender, PaintEventArgs e)
        {
            // Clips the control to a rounded rectangle by replacing its Region on every paint, so
            // a new size takes effect at the next paint. The 9 is used in GetRoundedRectPath as
            // each arc's bounding-box size, so the corners curve with a radius of 4.5 pixels.
            var ctl = sender as Control;
            //4个角设为圆角
            GraphicsPath path = new GraphicsPath();  //声明路径
            path = GetRoundedRectPath(new Rectangle(0, 0, ctl.Width, ctl.Height), 9); //指定大小和半径创建提示块
            ctl.Region = (new Region(path));  //设置控件为此形状
        }

        /// <summary>
        /// 用指定的矩形大小和半径创建图形路径
        /// </summary>
        /// <param name="rect"></param>
        /// <param name="radius"></param>
        /// <returns></returns>
        public static GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            // Builds one figure clockwise from the top edge, each straight edge ending where the
            // next 90-degree arc begins; GraphicsPath joins the segments in order. radius is the
            // width and height of each arc's box, and the top and left edges sit one pixel outside
            // rect. Example: rect 0,0,100,50 with radius 9 gives a top line from (8,-1) to
            // (91,-1), then an arc in the 9-by-9 box at (91,-1) sweeping from 270 to 360 degrees.
            GraphicsPath path = new GraphicsPath();
            path.AddLine(rect.Left + radius - 1, rect.Top - 1, rect.Right - radius, rect.Top - 1);
            path.AddArc(rect.Right - radius, rect.Top - 1, radius, radius, 270, 90);
            path.AddLine(rect.Right, rect.Top + radius, rect.Right, rect.Bottom - radius);
            path.AddArc(rect.Right - radius, rect.Bottom - radius, radius, radius, 0, 90);
            path.AddLine(rect.Right - radius, rect.Bottom, rect.Left + radius, rect.Bottom);
            path.AddArc(rect.Left - 1, rect.Bottom - radius, radius, radius, 90, 90);
            path.AddLine(rect.Left - 1, rect.Top + radius, rect.Left - 1, rect.Bottom - radius);
            path.AddArc(rect.Left - 1, rect.Top - 1, radius, radius, 180, 90);
            return path;
        }


        /// <summary>
        /// 转换16进度字符串
        /// <para>字符串 格式为：00 00 00</para>
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="idx">起始位置</param>
        /// <param name="len">长度</param>
        /// <returns></returns>
        public static string hexsplit(byte[] buffer, int idx, int len)
        {
            // Formats len bytes starting at idx as uppercase two-digit hex with single spaces,
            // then trims the trailing space. Example: bytes 2B 00 24 with idx 1 and len 2 give "00
            // 24"; len 0 gives an empty string; a range past the buffer end throws.
            string result = string.Empty;
            for (int i = 0; i < len; i++)
                result += (buffer[i + idx].ToString("X2") + " ");

            return result.Trim();
        }

        /// <summary>
        /// 解析JSON为字典表
        /// </summary>
        /// <param name="jsonstr"></param>
        /// <returns></returns>
        public static Dictionary<string, string> Parse_Json(string jsonstr)
        {
            // A flat, hand-written parse rather than a JSON library. It keeps the text after the
            // first { and before the next }, splits pairs on comma-quote, splits each pair at its
            // first colon and strips every double quote. Example: {"a":"1","b":null} gives a = 1
            // and b = "". Nested objects are cut at their first closing brace.
            Dictionary<string, string> result = new Dictionary<string, string>();
            try
            {
                if (jsonstr.Contains("{"))
                {
                    jsonstr = jsonstr.Substring(jsonstr.IndexOf("{") + 1);
                }
                if (jsonstr.Contains("}"))
                {
                    jsonstr = jsonstr.Substring(0, jsonstr.IndexOf("}"));
                }
                // Splitting on comma-quote rather than a bare comma keeps a comma that isn't
                // followed by a quote, as in "1,5", inside its value.
                foreach (string pair in jsonstr.Split(new string[] { ",\"" }, StringSplitOptions.None))
                {
                    // A split count of 2 keeps later colons in the value, so "12:30" stays whole;
                    // a piece with no colon throws on strArray[1].
                    string[] strArray = pair.Split(new char[] { ':' }, 2);
                    string key = strArray[0].Replace("\"", "");
                    string value = strArray[1].Replace("\"", "");
                    if (value.Equals("null"))
                    {
                        value = string.Empty;
                    }
                    // Add throws on a duplicate key. That, a null input or any other exception is
                    // swallowed by the empty catch, which returns the pairs added so far.
                    result.Add(key, value);
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// 获取Unknown
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string GetUnknown(string str = "")
        {
            // Null, empty or whitespace-only input becomes "Unknown". The log methods below use it
            // to build file names, so a missing id still gives a usable name.
            var result = str;
            if (string.IsNullOrWhiteSpace(result))
            {
                result = "Unknown";
            }
            return result;
        }

        /// <summary>
        /// 获取数据的方向类型字符串
        /// </summary>
        /// <param name="directionType"></param>
        /// <returns></returns>
        public static string GetDirection(DirectionType directionType)
        {
            var result = "";
            if (directionType == DirectionType.Received)
            {
                // "IN " has a trailing space so it is as wide as "OUT", keeping the log columns in
                // line; any other direction gives an empty string.
                result = "IN ";
            }
            else if (directionType == DirectionType.Write)
            {
                result = "OUT";
            }
            return result;
        }

        /// <summary>
        /// 保存访问日志
        /// </summary>
        /// <param name="msg">日志信息</param>
        public static void SaveLog(string msg)
        {
            try
            {
                // The path is relative, so it resolves against the current directory, which the
                // Platform_Logs methods below move. Each call appends a block with a millisecond
                // timestamp header and a separator line to one file per day.
                string filepath = "ServerPlatform_Logs\\" + DateTime.Now.ToString("yyyyMMdd");
                if (!Directory.Exists(filepath)) { Directory.CreateDirectory(filepath); }
                StreamWriter sw = new StreamWriter(new FileStream(filepath + "\\" + "_PlatformLog" + ".txt", FileMode.Append));
                var log = new StringBuilder();
                log.AppendLine(string.Format("---------------------- Date:{0} ----------------------", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")));
                log.AppendLine(msg);
                log.AppendLine("---------------------------------------------------------------------");
                sw.Write(log);
                sw.Close();
            }
            catch (Exception ex)
            {
                // A failed write goes to the error log together with the original message, so the
                // message text is still kept.
                SaveErrorLog(string.Format("异常信息：【{0}】；数据源：【{1}】", ex.ToString(), msg));
            }
        }

        /// <summary>
        /// 保存自定义访问日志
        /// </summary>
        /// <param name="msg">日志信息</param>
        /// <param name="fileName">自定义文件名</param>
        /// <param name="folderName">自定义文件夹名</param>
        public static void CustomSaveLog(string msg, string fileName = "ServerPlatform_Info_Log", string folderName = "ServerPlatform_Custom_Logs", string port = "")
        {
            try
            {
                // The folder is a date subfolder of folderName, with a port subfolder when one is
                // given. The file name is used as given, plus .txt.
                string filepath = Path.Combine(folderName, DateTime.Now.ToString("yyyyMMdd"));
                if (!string.IsNullOrWhiteSpace(port))
                {
                    filepath = Path.Combine(filepath, port);
                }
                if (!Directory.Exists(filepath)) { Directory.CreateDirectory(filepath); }
                // FileMode.Append creates the file if it is missing and writes at its end.
                // GetByteHexList passes an hour-stamped fileName, which gives one file per hour.
                StreamWriter sw = new StreamWriter(new FileStream(Path.Combine(filepath, fileName + ".txt"), FileMode.Append));
                var log = new StringBuilder();
                log.AppendLine(string.Format("---------------------- Date:{0} ----------------------", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")));
                log.AppendLine(msg);
                log.AppendLine("---------------------------------------------------------------------");
                sw.Write(log);
                sw.Close();
            }
            catch (Exception ex)
            {
                SaveErrorLog(string.Format("异常信息：【{0}】；数据源：【{1}】", ex.ToString(), msg));
            }
        }

        /// <summary>
        /// 保存日志
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="fileName"></param>
        public static void SaveLog(StringBuilder sb)
        {
            try
            {
                // Writes sb exactly as built, with no timestamp header, to the same file that
                // CustomSaveLog uses with its default names. Both kinds of entries therefore end
                // up interleaved in that file.
                string filepath = "ServerPlatform_Custom_Logs\\" + DateTime.Now.ToString("yyyyMMdd");
                if (!Directory.Exists(filepath)) { Directory.CreateDirectory(filepath); }
                StreamWriter sw = new StreamWriter(new FileStream(filepath + "\\" + "ServerPlatform_Info_Log" + ".txt", FileMode.Append));
                sw.Write(sb);
                sw.Close();
            }
            catch (Exception ex)
            {
                SaveErrorLog(string.Format("异常信息：【{0}】；数据源：【{1}】", ex.ToString(), sb.ToString()));
            }
        }

        /// <summary>
        /// 保存日志
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="unique_id"></param>
        public static void SaveLog(StringBuilder sb, string unique_id, string port)
        {
            try
            {
                ////平台日志保存目录从bin目录退到pickup上一级目录
                string basedir = Application.StartupPath;
                // SetCurrentDirectory changes the current directory for the whole process. The
                // parent is taken from StartupPath, not from the current directory, so repeated
                // calls land in the same place. From then on every relative log path in this class
                // resolves under that parent.
                Directory.SetCurrentDirectory(Directory.GetParent(basedir).FullName);
                basedir = Directory.GetCurrentDirectory();

                // Example: an empty unique_id and port 9000 give
                // Platform_Logs\<yyyyMMdd>\9000\Unknown_PlatformLog.txt under the parent folder.
                string filepath = basedir + "\\Platform_Logs\\" + DateTime.Now.ToString("yyyyMMdd");
                if (!string.IsNullOrWhiteSpace(port))
                {
                    filepath = filepath + "\\" + port;
                }
                if (!Directory.Exists(filepath)) { Directory.CreateDirectory(filepath); }
                StreamWriter sw = new StreamWriter(new FileStream(filepath + "\\" + GetUnknown(unique_id) + "_PlatformLog" + ".txt", FileMode.Append));
                sw.Write(sb);
                sw.Close();
            }
            catch (Exception ex)
            {
                SaveErrorLog(string.Format("异常信息：【{0}】；数据源：【{1}】", ex.ToString(), sb.ToString()));
            }
        }

        /// <summary>
        /// 获取保存日志的文件
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="unique_id"></param>
        public static string GetSaveLogLastFile(string unique_id, string port = "", string fileExtension = ".txt")
        {
            ////平台日志保存目录从bin目录退到pickup上一级目录
            string basedir = Application.StartupPath;
            // Builds the same path that SaveLog with unique_id and port writes to, and also moves
            // the process current directory, but creates nothing. The file name is appended only
            // if today's folder exists; otherwise the folder path itself is returned, so a caller
            // has to check which one it received.
            Directory.SetCurrentDirectory(Directory.GetParent(basedir).FullName);
            basedir = Directory.GetCurrentDirectory();

            string filepath = basedir + "\\Platform_Logs\\" + DateTime.Now.ToString("yyyyMMdd");
            if (!string.IsNullOrWhiteSpace(port))
            {
                filepath = filepath + "\\" + port;
            }
            if (Directory.Exists(filepath))
            {
                filepath = filepath + "\\" + GetUnknown(unique_id) + "_PlatformLog" + fileExtension;
            }
            return filepath;
        }

        /// <summary>
        /// 保存错误日志
        /// </summary>
        /// <param name="msg">日志信息</param>
        public static void SaveErrorLog(string msg, string type = "Platform")
        {
            try
            {
                // The fallback target of the other log methods, writing to
                // {type}_Error_Logs\<yyyyMMdd>\<yyyyMMdd>.txt relative to the current directory.
                // Its own failures are swallowed, because there is nowhere further to report them
                // and a call to itself could recurse.
                string filepath = Path.Combine(string.Format("{0}_Error_Logs", type), DateTime.Now.ToString("yyyyMMdd"));
                if (!Directory.Exists(filepath)) { Directory.CreateDirectory(filepath); }
                StreamWriter sw = new StreamWriter(new FileStream(Path.Combine(filepath, DateTime.Now.ToString("yyyyMMdd") + ".txt"), FileMode.Append));
                var log = new StringBuilder();
                log.AppendLine(string.Format("---------------------- Date:{0} ----------------------", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")));
                log.AppendLine(msg);
                log.AppendLine("---------------------------------------------------------------------");
                sw.Write(log);
                sw.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 保存信息日志
        /// </summary>
        /// <param name="msg">日志信息</param>
        public static void SaveInfoLog(string msg, string type = "Platform", DirectionType directionType = default(DirectionType), int format = 0)
        {
            try
            {
                // Writes to an hourly file under {type}_Info_Logs. format 1 writes the framed
                // block used elsewhere; any other value writes one line such as "[IN ] [timestamp]
                // msg". The default directionType is the enum's zero value, and GetDirection gives
                // empty brackets for anything but Received or Write.
                string filepath = Path.Combine(string.Format("{0}_Info_Logs", type), DateTime.Now.ToString("yyyyMMdd"));
                if (!Directory.Exists(filepath)) { Directory.CreateDirectory(filepath); }
                StreamWriter sw = new StreamWriter(new FileStream(Path.Combine(filepath, DateTime.Now.ToString("yyyyMMddHH") + ".txt"), FileMode.Append));
                var log = new StringBuilder();
                if (format == 1)
                {
                    log.AppendLine(string.Format("---------------------- Date:{0} ----------------------", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")));
                    log.AppendLine(msg);
                    log.AppendLine("---------------------------------------------------------------------");
                }
                else
                {
                    log.AppendLine(string.Format("[{0}] [{1}]   {2}", PublicHelpers.GetDirection(directionType), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"), msg));
                }
                sw.Write(log);
                sw.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 获取流水号的自动累加值（默认累加1）
        /// </summary>
        /// <returns></returns>
        public string GetSerialNumberAutoIncrement(string hex, int val = 1, int padleft = 4, char padleft_val = '0')
        {
            // Parses hex in base 16, adds val and formats the sum as uppercase hex, left-padded to
            // padleft characters. Example: "00FF" gives 255 + 1 = 256, then "100", then "0100".
            // PadLeft never truncates, so "FFFF" + 1 gives "10000". Text that isn't hex throws
            // FormatException, which isn't caught here.
            int tempVal = Convert.ToInt32(hex, 16);
            return string.Format("{0:X}", tempVal + val).PadLeft(padleft, padleft_val);
        }

        /// <summary>
        /// 删除文件夹，包括子目录（删除文件时，没有权限访问时捕捉可能会引常问题）
        /// </summary>
        public void DeleteFolder(string file)
        {
            try
            {
                // Deletes the files directly under the folder, empties and removes each subfolder
                // through DeleteSrcFolder1, then removes the folder itself with a recursive delete
                // to take anything left over. Every exception is swallowed, so a failure partway
                // through leaves the rest in place without notice.
                DirectoryInfo dir = new DirectoryInfo(file);
                dir.Attributes = FileAttributes.Normal & FileAttributes.Directory;
                File.SetAttributes(file, FileAttributes.Normal);
                if (Directory.Exists(file))
                {
                    foreach (string f in Directory.GetFileSystemEntries(file))
                    {
                        if (File.Exists(f))
                        {
                            File.Delete(f);
                        }
                        else
                        {
                            DeleteSrcFolder1(f);
                        }
                    }
                    Directory.Delete(file, true);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 删除文件夹，不包括子目录（删除文件时，没有权限访问时捕捉可能会引常问题）
        /// </summary>
        public void DeleteSrcFolder1(string file)
        {
            try
            {
                // Walks the folder the same way as DeleteFolder, recursing depth-first, but its
                // final Directory.Delete is non-recursive and succeeds only once the folder is
                // empty. A failure in a nested call is caught there, so the parent goes on with
                // its other entries. The parent's own delete then fails on the leftover, also
                // silently.
                DirectoryInfo dir = new DirectoryInfo(file);
                dir.Attributes = FileAttributes.Normal & FileAttributes.Directory;
                File.SetAttributes(file, FileAttributes.Normal);
                if (Directory.Exists(file))
                {
                    foreach (string f in Directory.GetFileSystemEntries(file))
                    {
                        if (File.Exists(f))
                        {
                            File.Delete(f);
                        }
                        else
                        {
                            DeleteSrcFolder1(f);
                        }
                    }
                    Directory.Delete(file);
                }
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// 获取一个秒表
        /// </summary>
        /// <returns></returns>
        public Stopwatch GetStartStopwatch()
        {
            // Returns a stopwatch that is already running; pass it to GetEndStopwatch to stop it
            // and get the elapsed time as text.
            var stopwatch = new Stopwatch();
            stopwatch.Start();
            return stopwatch;
        }

        /// <summary>
        /// 停止一个秒表
        /// </summary>
        /// <returns></returns>
        public string GetEndStopwatch(Stopwatch stopWatch)
        {
            // Stops the watch and formats the elapsed time as hh:mm:ss.cc, where milliseconds / 10
            // gives hundredths. Example: 1.234 s gives 00:00:01.23. ts.Hours is the hour within a
            // day, so whole days are not shown.
            stopWatch.Stop();
            TimeSpan ts = stopWatch.Elapsed;
            return string.Format("{0:00}:{1:00}:{2:00}.{3:00}", ts.Hours, ts.Minutes, ts.Seconds, ts.Milliseconds / 10);
        }
    }
}
