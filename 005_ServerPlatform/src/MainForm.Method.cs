/*
 * Ties MainForm's receive path, navigation buttons and map view together. Incoming text enters
 * through mainFormSetBody and appendDisconnected, which pick a grid control (MainUC) or a bottom
 * control (MainUC_Bottom) from paired TCP and UDP dictionaries keyed by button, session or unique
 * id. Delete_Navigation_Tcp and Delete_Navigation_Udp drop a button together with the dictionary
 * entries that point to its controls. Positions go through mainFormSetMapTrack, which converts,
 * plots and caches them under "MAP"; AsyncSetCacheMap replays that cache after SettingMapDisplay
 * has loaded a map page. Methods that can be called off the UI thread re-enter themselves through
 * Invoke, and file import parses on a background thread behind a modal loading form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using ServerPlatform.ChildForms;
using ServerPlatform.Comm;
using ServerPlatform.Usercontrol;

using FormTimer = System.Windows.Forms.Timer;
using TimerClass = System.Timers.Timer;

namespace ServerPlatform
{
    public partial class MainForm : TForm
    {
        #region Delegates
        #region 根据行号，设置导航按钮为选中状态
        /// <summary>
        /// 根据行号，设置导航按钮为选中状态
        /// </summary>
        /// <param name="sbtn">导航按钮</param>
        private void BTN_Perform_Tcp_Click(Button sbtn)
        {
            // Called from worker threads as well as the UI. When off the UI thread, the method
            // re-calls itself through the delegate on PAN_UC_DGV's thread. Invoke blocks until the
            // click has run.
            if (PAN_UC_DGV.InvokeRequired)
            {
                deleoperBtn_TCP d = BTN_Perform_Tcp_Click;
                PAN_UC_DGV.Invoke(d, new object[] { sbtn });
            }
            else
            {
                // PerformClick raises the button's Click handler, so selecting a navigation entry
                // goes through the same code path as a user click.
                sbtn.PerformClick();
            }
        }
        /// <summary>
        /// 根据行号，设置导航按钮为选中状态
        /// </summary>
        /// <param name="sbtn">导航按钮</param>
        private void BTN_Perform_Udp_Click(Button sbtn)
        {
            // Same marshalling as the TCP variant. The UDP delegate type is used, but the target
            // thread is still PAN_UC_DGV's.
            if (PAN_UC_DGV.InvokeRequired)
            {
                deleoperBtn_UDP d = BTN_Perform_Udp_Click;
                PAN_UC_DGV.Invoke(d, new object[] { sbtn });
            }
            else
            {
                sbtn.PerformClick();
            }
        }
        #endregion

        #region 删除，导航按钮和，导航按钮指向的控件数据
        /// <summary>
        /// 删除，导航按钮和，导航按钮指向的控件数据
        /// </summary>
        /// <param name="sbtn">导航按钮</param>
        private void Delete_Navigation_Tcp(Button sbtn)
        {
            // Re-enters itself on the UI thread, because it removes controls and edits
            // dictionaries that UI code also reads.
            if (PAN_TCP_TREE.InvokeRequired)
            {
                delegateDeleteBtn_TCP d = Delete_Navigation_Tcp;
                PAN_TCP_TREE.Invoke(d, new object[] { sbtn });
            }
            else
            {
                // These two removals must run before the button's entries leave the dictionaries
                // below, because both look up their control through dic_button_uc_tcp[sbtn].
                Delete_PAN_UC_DGV_TCP(sbtn);
                Delete_PAN_UC_BOTTOM_TCP(sbtn);

                // The grid control is taken from the button map, then used to find the matching
                // entries in the session and unique-id maps, which are keyed the other way round.
                MainUC muc = dic_button_uc_tcp[sbtn];
                dic_button_uc_tcp.Remove(sbtn);
                // Reverse lookup by value. Only the first entry holding this control is removed,
                // and the break is required: removing from a Dictionary while enumerating its Keys
                // makes the next iteration throw InvalidOperationException.
                foreach (MySession m in dic_session_uc_tcp.Keys)
                {
                    if (dic_session_uc_tcp[m] == muc)
                    {
                        dic_session_uc_tcp.Remove(m);
                        break;
                    }
                }

                // Same reverse lookup for the unique-id map, again stopping after the first match
                // so the enumeration is never continued after a removal.
                foreach (string k in dic_uniqueid_uc_tcp.Keys)
                {
                    if (dic_uniqueid_uc_tcp[k] == muc)
                    {
                        dic_uniqueid_uc_tcp.Remove(k);
                        break;
                    }
                }

                // The bottom control gets the same three-map cleanup as the grid control: first
                // the button map, then reverse lookups in the session and unique-id maps.
                MainUC_Bottom mucbottom = dic_button_uc_bottom_tcp[sbtn];
                dic_button_uc_bottom_tcp.Remove(sbtn);
                foreach (MySession m in dic_session_uc_bottom_tcp.Keys)
                {
                    if (dic_session_uc_bottom_tcp[m] == mucbottom)
                    {
                        dic_session_uc_bottom_tcp.Remove(m);
                        break;
                    }
                }

                foreach (string k in dic_uniqueid_uc_bottom_tcp.Keys)
                {
                    if (dic_uniqueid_uc_bottom_tcp[k] == mucbottom)
                    {
                        dic_uniqueid_uc_bottom_tcp.Remove(k);
                        break;
                    }
                }

                // Removing the button from the tree panel is the last step, so every earlier
                // lookup can still use sbtn as a key.
                PAN_TCP_TREE.Controls.Remove(sbtn);

                // tcpTreeCount tracks the buttons in the TCP tree. SetMovePosition(2) then re-lays
                // out the remaining navigation buttons.
                tcpTreeCount--;

                //设置导航按钮的位置
                SetMovePosition(2);
            }
        }
        /// <summary>
        /// 删除，导航按钮和，导航按钮指向的控件数据
        /// </summary>
        /// <param name="sbtn">导航按钮</param>
        private void Delete_Navigation_Udp(Button sbtn)
        {
            // UDP counterpart of Delete_Navigation_Tcp, marshalled through PAN_UDP_TREE.
            if (PAN_UDP_TREE.InvokeRequired)
            {
                delegateDeleteBtn_UDP d = Delete_Navigation_Udp;
                PAN_UDP_TREE.Invoke(d, new object[] { sbtn });
            }
            else
            {
                // Panel removals first, while dic_button_uc_udp and dic_button_uc_bottom_udp still
                // hold sbtn.
                Delete_PAN_UC_DGV_UDP(sbtn);
                Delete_PAN_UC_BOTTOM_UDP(sbtn);

                // Reverse lookups in the UDP session and unique-id maps. Each removes only the
                // first entry holding the control, and breaks before the enumerator would move on.
                MainUC muc = dic_button_uc_udp[sbtn];
                dic_button_uc_udp.Remove(sbtn);
                foreach (MySession m in dic_session_uc_udp.Keys)
                {
                    if (dic_session_uc_udp[m] == muc)
                    {
                        dic_session_uc_udp.Remove(m);
                        break;
                    }
                }

                foreach (string k in dic_uniqueid_uc_udp.Keys)
                {
                    if (dic_uniqueid_uc_udp[k] == muc)
                    {
                        dic_uniqueid_uc_udp.Remove(k);
                        break;
                    }
                }

                MainUC_Bottom mucbottom = dic_button_uc_bottom_udp[sbtn];
                dic_button_uc_bottom_udp.Remove(sbtn);
                foreach (MySession m in dic_session_uc_bottom_udp.Keys)
                {
                    if (dic_session_uc_bottom_udp[m] == mucbottom)
                    {
                        dic_session_uc_bottom_udp.Remove(m);
                        break;
                    }
                }

                foreach (string k in dic_uniqueid_uc_bottom_udp.Keys)
                {
                    if (dic_uniqueid_uc_bottom_udp[k] == mucbottom)
                    {
                        dic_uniqueid_uc_bottom_udp.Remove(k);
                        break;
                    }
                }

                // This path changes no counter and triggers no re-layout; it only takes the button
                // out of the UDP tree panel.
                PAN_UDP_TREE.Controls.Remove(sbtn);
            }
        }
        #endregion 

        #region 删除，数据面板中，导航按钮指向的控件
        /// <summary>
        /// 删除，数据面板中，导航按钮指向的控件
        /// </summary>
        /// <param name="sbtn">导航按钮</param>
        private void Delete_PAN_UC_DGV_TCP(Button sbtn)
        {
            // Called directly from Delete_Navigation_Tcp, which is already on the UI thread, so
            // the Invoke branch only matters for other callers.
            if (PAN_UC_DGV.InvokeRequired)
            {
                delegateDeleteDGV_TCP d = Delete_PAN_UC_DGV_TCP;
                PAN_UC_DGV.Invoke(d, new object[] { sbtn });
            }
            else
            {
                // Expects sbtn to still be registered in dic_button_uc_tcp; the caller guarantees
                // this by removing the key afterwards.
                PAN_UC_DGV.Controls.Remove(dic_button_uc_tcp[sbtn]);
            }
        }
        /// <summary>
        /// 删除，数据面板中，导航按钮指向的控件
        /// </summary>
        /// <param name="sbtn">导航按钮</param>
        private void Delete_PAN_UC_DGV_UDP(Button sbtn)
        {
            if (PAN_UC_DGV.InvokeRequired)
            {
                delegateDeleteDGV_UDP d = Delete_PAN_UC_DGV_UDP;
                PAN_UC_DGV.Invoke(d, new object[] { sbtn });
            }
            else
            {
                // Same precondition as the TCP variant, using dic_button_uc_udp.
                PAN_UC_DGV.Controls.Remove(dic_button_uc_udp[sbtn]);
            }
        }
        #endregion

        #region 删除，数据面板(对应导航内容)最底部数据控制区中，导航按钮指向的控件
        /// <summary>
        /// 删除，数据面板(对应导航内容)最底部数据控制区中，导航按钮指向的控件
        /// </summary>
        /// <param name="sbtn">导航按钮</param>
        private void Delete_PAN_UC_BOTTOM_TCP(Button sbtn)
        {
            if (PAN_UC_BOTTOM.InvokeRequired)
            {
                delegateDeleteUCBOTTOM_TCP d = Delete_PAN_UC_BOTTOM_TCP;
                PAN_UC_BOTTOM.Invoke(d, new object[] { sbtn });
            }
            else
            {
                // Removes the bottom control that the button maps to. The dictionary entry itself
                // is left for the caller to clear.
                PAN_UC_BOTTOM.Controls.Remove(dic_button_uc_bottom_tcp[sbtn]);
            }
        }
        /// <summary>
        /// 删除，数据面板(对应导航内容)最底部数据控制区中，导航按钮指向的控件
        /// </summary>
        /// <param name="sbtn">导航按钮</param>
        private void Delete_PAN_UC_BOTTOM_UDP(Button sbtn)
        {
            if (PAN_UC_BOTTOM.InvokeRequired)
            {
                delegateDeleteUCBOTTOM_UDP d = Delete_PAN_UC_BOTTOM_UDP;
                PAN_UC_BOTTOM.Invoke(d, new object[] { sbtn });
            }
            else
            {
                // UDP bottom control removal; dic_button_uc_bottom_udp must still contain sbtn.
                PAN_UC_BOTTOM.Controls.Remove(dic_button_uc_bottom_udp[sbtn]);
            }
        }
        #endregion
        #endregion

        #region mainform逻辑
        /// <summary>
        /// mainform逻辑
        /// </summary>
        /// <param name="messages">信息</param>
        /// <param name="uniqueID">唯一标识</param>
        /// <param name="mySession">Session</param>
        /// <param name="isview">是否可见</param>
        /// <param name="isqry">是否返回消息类型</param>
        /// <param name="length">消息长度</param>
        public void mainFormSetBody(
            string messages,
            string uniqueID = "",
            MySession mySession = null,
            bool isview = false,
            bool isqry = false,
            int length = 0,
            PortType portType = PortType.TCP,
            string fromPortNumber = "",
            string longitude = "", string latitude = "")
        {
            // Holds the text handed to BindBody as its stream argument. It stays empty when
            // messages is blank and is not a query or reply.
            string streamMessages = "";

            // Substituting a new session keeps the session lookups below from being given a null
            // key.
            if (mySession == null)
            {
                mySession = new MySession();
            }

            // A known source port overrides the portType argument. For example, fromPortNumber
            // "9000" equal to CurrentPortNumberUdp, with the TCP port different, forces UDP. An
            // unmatched port leaves the argument unchanged.
            if (!string.IsNullOrWhiteSpace(fromPortNumber))
            {
                try
                {
                    // Each comparison also requires the current port to be non-blank, so an unset
                    // port number can never match a blank-looking source.
                    if (fromPortNumber == CurrentPortNumberTcp && !string.IsNullOrWhiteSpace(CurrentPortNumberTcp))
                    {
                        portType = PortType.TCP;
                    }
                    else if (fromPortNumber == CurrentPortNumberUdp && !string.IsNullOrWhiteSpace(CurrentPortNumberUdp))
                    {
                        portType = PortType.UDP;
                    }
                }
                catch (Exception)
                { }
            }

            // Query traffic and replies (+QRY, +RESP, +ACK, +NACK) pass through unconverted. All
            // other non-blank text goes through GetStringMessage.
            if (isqry || messages.StartsWith("+QRY") || messages.StartsWith("+RESP") || messages.StartsWith("+ACK") || messages.StartsWith("+NACK"))
            {
                streamMessages = messages;
                // Only an explicit isqry call adds a "Receive" row to the grid. A message that
                // merely starts with one of the prefixes is shown on the bottom control only.
                if (isqry)
                {
                    // The grid of the port's own protocol is searched first, then the other one. A
                    // unique id registered under either protocol still gets its row.
                    if (portType == PortType.UDP)
                    {
                        if (dic_uniqueid_uc_udp.Keys.Contains(uniqueID))
                        {
                            // The row carries the received length and a second-resolution
                            // timestamp, with the raw message passed as both text arguments.
                            dic_uniqueid_uc_udp[uniqueID].DGV_Append("Receive", length.ToString(), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "", messages, messages, false);
                        }
                        else if (dic_uniqueid_uc_tcp.Keys.Contains(uniqueID))
                        {
                            dic_uniqueid_uc_tcp[uniqueID].DGV_Append("Receive", length.ToString(), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "", messages, messages, false);
                        }
                    }
                    else
                    {
                        if (dic_uniqueid_uc_tcp.Keys.Contains(uniqueID))
                        {
                            dic_uniqueid_uc_tcp[uniqueID].DGV_Append("Receive", length.ToString(), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "", messages, messages, false);
                        }
                        else if (dic_uniqueid_uc_udp.Keys.Contains(uniqueID))
                        {
                            dic_uniqueid_uc_udp[uniqueID].DGV_Append("Receive", length.ToString(), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "", messages, messages, false);
                        }
                    }
                }
            }
            else
            {
                // Blank input skips conversion, leaving streamMessages as "".
                if (!string.IsNullOrWhiteSpace(messages))
                {
                    streamMessages = StaticPublicHelpers.GetStringMessage(messages);
                }
            }

            if (portType == PortType.UDP)
            {
                #region 监听信息设置
                // When the message belongs to a client other than the currently selected UDP one,
                // re-clicking current_button re-runs its selection handler. Any failure here is
                // swallowed, so the message is still bound below.
                try
                {
                    //判断客户端为
                    if (!string.IsNullOrWhiteSpace(uniqueID) && uniqueID != cuur_unique_id_udp && current_button != null)
                    {
                        BTN_Perform_Udp_Click(current_button);
                    }
                }
                catch (Exception)
                { }
                #endregion

                // Bottom-control lookup order: UDP by unique id, UDP by session, TCP by unique id,
                // TCP by session. Only the first hit receives the message; with no hit, nothing is
                // bound but the map call still runs.
                if (dic_uniqueid_uc_bottom_udp.Keys.Contains(uniqueID))
                {
                    // Besides messages, streamMessages, isview and the source port, the call
                    // passes only empty strings, null and false. The protocol argument follows
                    // portType, not the dictionary that matched.
                    dic_uniqueid_uc_bottom_udp[uniqueID].BindBody(
                        "",
                        "",
                        "",
                        "",
                        messages,
                        messages,
                        null,
                        streamMessages,
                        false,
                        isview,
                        false,
                        false,
                        fromPortNumber, Net_Type.UDP);
                }
                else if (dic_session_uc_bottom_udp.Keys.Contains(mySession))
                {
                    dic_session_uc_bottom_udp[mySession].BindBody(
                        "",
                        "",
                        "",
                        "",
                        messages,
                        messages,
                        null,
                        streamMessages,
                        false,
                        isview,
                        false,
                        false,
                        fromPortNumber, Net_Type.UDP);
                }
                else if (dic_uniqueid_uc_bottom_tcp.Keys.Contains(uniqueID))
                {
                    dic_uniqueid_uc_bottom_tcp[uniqueID].BindBody(
                        "",
                        "",
                        "",
                        "",
                        messages,
                        messages,
                        null,
                        streamMessages,
                        false,
                        isview,
                        false,
                        false,
                        fromPortNumber, Net_Type.UDP);
                }
                else if (dic_session_uc_bottom_tcp.Keys.Contains(mySession))
                {
                    dic_session_uc_bottom_tcp[mySession].BindBody(
                        "",
                        "",
                        "",
                        "",
                        messages,
                        messages,
                        null,
                        streamMessages,
                        false,
                        isview,
                        false,
                        false,
                        fromPortNumber, Net_Type.UDP);
                }
                // 逻辑处理 到这里结束
                change_map_center_onmap(messages, longitude, latitude, uniqueID, Net_Type.UDP);
            }
            else
            {
                #region 监听信息设置
                try
                {
                    // TCP variant of the selection check. It compares against cuur_unique_id
                    // rather than the UDP field cuur_unique_id_udp.
                    if (!string.IsNullOrWhiteSpace(uniqueID) && uniqueID != cuur_unique_id && current_button != null)
                    {
                        BTN_Perform_Tcp_Click(current_button);
                    }
                }
                catch (Exception)
                { }
                #endregion

                // Mirror of the UDP branch: TCP maps first (unique id, then session), then the UDP
                // maps. Only the first hit is bound, always with Net_Type.TCP.
                if (dic_uniqueid_uc_bottom_tcp.Keys.Contains(uniqueID))
                {
                    dic_uniqueid_uc_bottom_tcp[uniqueID].BindBody(
                        "",
                        "",
                        "",
                        "",
                        messages,
                        messages,
                        null,
                        streamMessages,
                        false,
                        isview,
                        false,
                        false,
                        fromPortNumber, Net_Type.TCP);
                }
                else if (dic_session_uc_bottom_tcp.Keys.Contains(mySession))
                {
                    dic_session_uc_bottom_tcp[mySession].BindBody(
                        "",
                        "",
                        "",
                        "",
                        messages,
                        messages,
                        null,
                        streamMessages,
                        false,
                        isview,
                        false,
                        false,
                        fromPortNumber, Net_Type.TCP);
                }
                else if (dic_uniqueid_uc_bottom_udp.Keys.Contains(uniqueID))
                {
                    dic_uniqueid_uc_bottom_udp[uniqueID].BindBody(
                        "",
                        "",
                        "",
                        "",
                        messages,
                        messages,
                        null,
                        streamMessages,
                        false,
                        isview,
                        false,
                        false,
                        fromPortNumber, Net_Type.TCP);
                }
                else if (dic_session_uc_bottom_udp.Keys.Contains(mySession))
                {
                    dic_session_uc_bottom_udp[mySession].BindBody(
                        "",
                        "",
                        "",
                        "",
                        messages,
                        messages,
                        null,
                        streamMessages,
                        false,
                        isview,
                        false,
                        false,
                        fromPortNumber, Net_Type.TCP);
                }
                // 逻辑处理 到这里结束
                change_map_center_onmap(messages, longitude, latitude, uniqueID, Net_Type.TCP);
            }
        }

        /// <summary>
        /// 追加，断开连接信息
        /// </summary>
        /// <param name="messages">追加的信息</param>
        /// <param name="uniqueID">唯一标识</param>
        /// <param name="mySession">Session</param>
        /// <param name="netType">网络类型</param>
        /// <param name="clientId">客户端标识</param>
        public void appendDisconnected(string messages, string uniqueID = "", MySession mySession = null, Net_Type netType = Net_Type.TCP, string clientId = "")
        {
            // A placeholder session keeps the session lookup below from receiving null.
            if (mySession == null)
            {
                mySession = new MySession();
            }

            // Only the maps of the given protocol are searched. A client registered under the
            // other protocol gets no disconnect row.
            if (netType == Net_Type.TCP)
            {
                // Priority is clientId (only when non-blank), then uniqueID, then session. The
                // first hit gets the row and the method returns. For example, clientId "" and a
                // known uniqueID go straight to the second branch.
                if (dic_uniqueid_uc_tcp.Keys.Contains(clientId) && !string.IsNullOrWhiteSpace(clientId))
                {
                    dic_uniqueid_uc_tcp[clientId].DGV_Append_Disconnected(messages);
                    return;
                }
                if (dic_uniqueid_uc_tcp.Keys.Contains(uniqueID))
                {
                    dic_uniqueid_uc_tcp[uniqueID].DGV_Append_Disconnected(messages);
                    return;
                }
                if (dic_session_uc_tcp.Keys.Contains(mySession))
                {
                    dic_session_uc_tcp[mySession].DGV_Append_Disconnected(messages);
                    return;
                }
            }
            else
            {
                // UDP side of the same three-step lookup.
                if (dic_uniqueid_uc_udp.Keys.Contains(clientId) && !string.IsNullOrWhiteSpace(clientId))
                {
                    dic_uniqueid_uc_udp[clientId].DGV_Append_Disconnected(messages);
                    return;
                }
                if (dic_uniqueid_uc_udp.Keys.Contains(uniqueID))
                {
                    dic_uniqueid_uc_udp[uniqueID].DGV_Append_Disconnected(messages);
                    return;
                }
                if (dic_session_uc_udp.Keys.Contains(mySession))
                {
                    dic_session_uc_udp[mySession].DGV_Append_Disconnected(messages);
                    return;
                }
            }
        }
        #endregion

        #region mainform地图处理逻辑

        #region 清空真实轨迹地图
        /// <summary>
        /// 清空真实轨迹地图
        /// </summary>
        /// <param name="uniqueID"></param>
        public void mainFormSetClearMap(string uniqueID)
        {
            // The cached track is dropped only for a real id. The map is cleared either way.
            if (!string.IsNullOrWhiteSpace(uniqueID))
            {
                Cache.TxtCache.deleteCache("MAP", uniqueID);
            }

            // Net_Type.Unknown is passed, so the clear is not tied to either protocol.
            set_clear_onmap(uniqueID, Net_Type.Unknown);
        }
        #endregion

        #region 设置在地图中设置点显示
        /// <summary>
        /// 设置在地图中设置点显示
        /// </summary>
        /// <param name="model">位置信息</param>
        /// <param name="imei">IMEI信息</param>
        /// <param name="net_Type">网络类型</param>
        public void mainFormSetMapTrack(SharedClass.Models.MapInfoModel model, string imei = "", Net_Type net_Type = Net_Type.Unknown)
        {
            // Plots one position report. Coordinates are converted to the loaded map's system, the
            // point is marked and centred according to MapShowType, and it is cached so a reloaded
            // map can redraw it.
            try
            {
                if (model != null)
                {
                    // Coordinate inputs are read from the model; altitude is carried through to
                    // the cache unchanged.
                    double old_longitude = model.Longitude;
                    double old_latitude = model.Latitude;
                    double altitude = model.Altitude;
                    double latitude = 0;
                    double altitude_ = 0;
                    double bd_lat = 0;
                    double bd_lng = 0;
                    // OpenStreetMap pages take the coordinates as received. Any other map type
                    // goes through the two-step conversion below.
                    if (CurrentMapType == MapType.OpenStreetMap)
                    {
                        bd_lng = old_longitude;
                        bd_lat = old_latitude;
                    }
                    else
                    {
                        //WGS-84 To GCJ-02
                        transform(old_latitude, old_longitude, out latitude, out altitude_);
                        //GCJ-02 To bd-09
                        bd_encrypt(latitude, altitude_, out bd_lat, out bd_lng);
                    }

                    // The popup text is built once and reused for both the marker and the cache
                    // entry.
                    string mapContent = GetMapContent(model, "");
                    // GetUnknown is applied to both ids before the Single-mode comparison, so the
                    // comparison is made between the values it returns.
                    string currImei = PublicHelpers.GetUnknown(model.IMEI);
                    string curruniqueID = PublicHelpers.GetUnknown(cuur_unique_id);

                    // Positions rejected by SkipLongitudeLatitude are neither drawn nor cached.
                    // The same test on the raw coordinates also decides whether the KML save below
                    // runs.
                    if (!new SharedClass.Helpers.SharedPublicHelper().SkipLongitudeLatitude(old_longitude, old_latitude))
                    {
                        // ALL draws every device. Single draws only the device whose IMEI equals
                        // the current unique id. The point is cached in both cases.
                        if (Comm.ConstantComm.MapShowType == EnmMapShowType.ALL)
                        {
                            add_mark_onmap(bd_lng, bd_lat, mapContent, "", model.CountNumber, currImei, net_Type);
                            set_center_onmap(bd_lng, bd_lat, currImei, net_Type);
                        }
                        else if (Comm.ConstantComm.MapShowType == EnmMapShowType.Single && currImei == curruniqueID)
                        {
                            add_mark_onmap(bd_lng, bd_lat, mapContent, "", model.CountNumber, currImei, net_Type);
                            set_center_onmap(bd_lng, bd_lat, currImei, net_Type);
                        }

                        #region 缓存当前数据用于刷新地图
                        // The cache holds coordinates after conversion, so AsyncSetCacheMap can
                        // redraw them without converting again. Entries are stored under "MAP" and
                        // the IMEI, the same key that mainFormSetClearMap deletes.
                        try
                        {
                            Cache.TxtCache.setCache(new Models.CacheParameterModel()
                            {
                                IMEI = currImei,
                                Longitude = bd_lng.ToString(),
                                Latitude = bd_lat.ToString(),
                                Altitude = altitude.ToString(),
                                Content = mapContent,
                                CountNumber = model.CountNumber,
                                GeneratedTime = model.GeneratedTime
                            }, "MAP", currImei);
                        }
                        catch (Exception ex)
                        {
                            // A cache failure is logged and does not stop the save step below.
                            PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
                        }
                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
            }

            #region 保存
            // Runs after the drawing block and has its own catch, so drawing or caching errors
            // never prevent the GNSS record from being written.
            try
            {
                //保存
                if (!new SharedClass.Helpers.SharedPublicHelper().SkipLongitudeLatitude(model.Longitude, model.Latitude))
                {
                    // The save receives the model itself, whose coordinates were never converted;
                    // only drawing and caching use the converted pair.
                    KMLHelpers.GenerateGNSS(model, "", true);
                }
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
            }
            #endregion
        }
        #endregion

        #region 获取数据面板的宽度
        /// <summary>
        /// 获取数据面板的宽度
        /// </summary>
        /// <returns>返回宽度</returns>
        public int mainFormDGVWidth()
        {
            // Any exception while reading the panel size yields 0, so callers get 0 rather than an
            // error.
            int size = 0;
            try
            {
                size = PAN_UC_DGV.Width;
            }
            catch (Exception)
            { }
            return size;
        }
        #endregion

        #region 获取数据面板的长度
        /// <summary>
        /// 获取数据面板的长度
        /// </summary>
        /// <returns>返回长度</returns>
        public int mainFormDGVHeight()
        {
            // Same rule as mainFormDGVWidth: failure returns 0.
            int size = 0;
            try
            {
                size = PAN_UC_DGV.Height;
            }
            catch (Exception)
            { }
            return size;
        }
        #endregion
        #endregion

        #region 设置MQTT面板中切换，设置控件的可用或不可用 
        /// <summary>
        /// 设置控件的可用或不可用
        /// </summary>
        public void UpdateEnabledMQTT()
        {
            // A positive isEnabledMQTT disables the check box; zero or less enables it.
            CHECK_MQTT.Enabled = isEnabledMQTT > 0 ? false : true;
        }
        /// <summary>
        /// 设置SSL控件的可用或不可用
        /// </summary>
        public void UpdateEnabledSSL()
        {
            CHECK_SSL.Enabled = isEnabledSSL > 0 ? false : true;
        }
        /// <summary>
        /// 设置SHBD控件的可用或不可用
        /// </summary>
        public void UpdateEnabledSHBD()
        {
            // Enabled only when the SHBD and MQTT counters are both positive and CurrentIsMqtt is
            // false. Otherwise the box is also unchecked, so a greyed-out option never stays
            // selected.
            CHECK_SHBD.Enabled = (isEnabledSHBD > 0 && isEnabledMQTT > 0 && !CurrentIsMqtt) ? true : false;
            if (!CHECK_SHBD.Enabled)
            {
                CHECK_SHBD.Checked = false;
            }
        }
        /// <summary>
        /// 设置SACK_TCP控件的可用或不可用
        /// </summary>
        public void UpdateEnabledSACK_TCP()
        {
            // Same rule as SHBD, applied to the TCP SACK option.
            CHECK_SACK_TCP.Enabled = (isEnabledSACK_TCP > 0 && isEnabledMQTT > 0 && !CurrentIsMqtt) ? true : false;
            if (!CHECK_SACK_TCP.Enabled)
            {
                CHECK_SACK_TCP.Checked = false;
            }
        }
        /// <summary>
        /// 设置SACK_UPD控件的可用或不可用
        /// </summary>
        public void UpdateEnabledSACK_UPD()
        {
            // Same rule, applied to the UDP SACK option.
            CHECK_SACK_UDP.Enabled = (isEnabledSACK_UDP > 0 && isEnabledMQTT > 0 && !CurrentIsMqtt) ? true : false;
            if (!CHECK_SACK_UDP.Enabled)
            {
                CHECK_SACK_UDP.Checked = false;
            }
        }
        /// <summary>
        /// 设置IPv6控件的可用或不可用
        /// </summary>
        public void UpdateEnabledIPv6()
        {
            // Inverted like MQTT and SSL: a positive counter disables IPv6 selection.
            CHECK_IPv6.Enabled = isEnabledIPv6 > 0 ? false : true;
        }
        #endregion

        #region 当前视图
        /// <summary>
        /// 当前视图
        /// </summary>
        public void CurrentView(bool isimport = false)
        {
            // Marshals to the label's thread; the bool is boxed into Invoke's argument array.
            if (LAB_BOTTOM_CURRENT_VIEW.InvokeRequired)
            {
                delegateLABBOTTOMCURRENTVIEW d = CurrentView;
                LAB_BOTTOM_CURRENT_VIEW.Invoke(d, isimport);
            }
            else
            {
                if (isimport)
                {
                    // An import resets currentViewCount, so a later non-import call shows "NA"
                    // until the count rises above zero again.
                    currentViewCount = 0;
                    LAB_BOTTOM_CURRENT_VIEW.Text = "Import File";
                }
                else
                {
                    LAB_BOTTOM_CURRENT_VIEW.Text = currentViewCount > 0 ? "Current View：Real-time message" : "Current View：NA";
                }
            }
        }
        #endregion

        #region 当前状态(Modbus的连接状态)
        /// <summary>
        /// 当前状态(Modbus的连接状态)
        /// </summary>
        public void ShowConnectionStatus()
        {
            // Sets the label directly without marshalling, so it must be called on the UI thread.
            LB_UART_STATUS.Text = isConnected > 0 ? "Connected" : "Disconnected";
        }
        #endregion

        #region 当前时间处理
        #region TCP计时器方法
        /// <summary>
        /// TCP计时器方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TcpTimer_Tick(object sender, ElapsedEventArgs e)
        {
            // System.Timers.Timer raises Elapsed on a thread-pool thread. Skipping ticks once the
            // form is disposed or has no handle avoids an Invoke that would throw.
            if (this.IsDisposed || !this.IsHandleCreated)
            {
                return;
            }

            // Invoke runs the label update on the UI thread and waits for it. The value shown is
            // the count before this tick's increment.
            this.Invoke(new SetControlValue(TcpShowTime), tcpTimeCount);
            tcpTimeCount++;
        }
        /// <summary>
        /// UDP计时器方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UdpTimer_Tick(object sender, ElapsedEventArgs e)
        {
            // UDP tick. It uses the same Invoke-then-increment order as the TCP tick, but without
            // the disposed/handle check.
            this.Invoke(new SetControlValue(UdpShowTime), udpTimeCount);
            udpTimeCount++;
        }
        /// <summary>
        /// TCP显示运行时间
        /// </summary>
        /// <param name="t">计数</param>
        private void TcpShowTime(long t)
        {
            try
            {
                // The count is taken as elapsed seconds. For example, t = 90061 becomes 1 day,
                // 01:01:01 and renders as "(running 1 day 01:01:01)"; under a day, the day part is
                // omitted.
                TimeSpan ts = new TimeSpan(0, 0, (int)t);
                // The fixed part is the recorded TCP start time; only the running span changes per
                // tick.
                string showTime = string.Format("TCP:{0}", startTcp.ToString("yyyy/MM/dd HH:mm:ss"));
                LAB_BOTTOM_TCP_TIPS.Text = string.Format("{0} (running {1}{2:00}:{3:00}:{4:00})",
                    showTime, ts.Days > 0 ? ts.Days.ToString() + " day " : "", ts.Hours, ts.Minutes, ts.Seconds);
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
            }
        }
        /// <summary>
        /// UDP显示运行时间
        /// </summary>
        /// <param name="t">计数</param>
        private void UdpShowTime(long t)
        {
            try
            {
                // Same seconds-to-span formatting as the TCP label, prefixed with the UDP start
                // time.
                TimeSpan ts = new TimeSpan(0, 0, (int)t);
                string showTime = string.Format("UDP:{0}", startUdp.ToString("yyyy/MM/dd HH:mm:ss"));
                LAB_BOTTOM_UDP_TIPS.Text = string.Format("{0} (running {1}{2:00}:{3:00}:{4:00})",
                    showTime, ts.Days > 0 ? ts.Days.ToString() + " day " : "", ts.Hours, ts.Minutes, ts.Seconds);
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
            }
        }
        #endregion
        #endregion

        #region 设置排序值
        /// <summary>
        /// 设置排序值
        /// </summary>
        private void BindSort()
        {
            // Every EnmSort name except "Default" is listed, and the first becomes the selection.
            // The KML import therefore always sends a concrete sort rather than Default.
            var sortList = SharedClass.Helpers.EnmHelper.GetEnmList(typeof(EnmSort)).Where(w => w.Name != "Default");
            foreach (var it in sortList)
            {
                CB_Sort.Items.Add(it.Name);
            }
            if (CB_Sort.Items.Count > 0)
            {
                CB_Sort.SelectedIndex = 0;
            }

            // Same filling rule for the ascending/descending choice.
            var sortList_AscDesc = SharedClass.Helpers.EnmHelper.GetEnmList(typeof(EnmSortAscDesc)).Where(w => w.Name != "Default");
            foreach (var it in sortList_AscDesc)
            {
                CB_Sort_AscDesc.Items.Add(it.Name);
            }
            if (CB_Sort_AscDesc.Items.Count > 0)
            {
                CB_Sort_AscDesc.SelectedIndex = 0;
            }
        }
        #endregion

        #region 设置地图显示
        /// <summary>
        /// 设置地图显示
        /// </summary>
        /// <param name="mapType">地图类型</param>
        private void SettingMapDisplay(MapType mapType)
        {
            try
            {
                // CurrentMapType is set here, and mainFormSetMapTrack and resultMapContent use it
                // later to decide coordinate conversion and line-break handling.
                string mapfile = "";
                //加载地图
                if (mapType == MapType.OpenStreetMap)
                {
                    CurrentMapType = MapType.OpenStreetMap;
                    mapfile = "OpenStreetMap.htm";
                    // The OpenStreetMap page path is passed to LoadUrl as a plain file path, with
                    // no escaping.
                    string f = Path.Combine(Application.StartupPath, mapfile);
                    ChromiumWB_MAP_MAINFORM.LoadUrl(f);
                }
                else
                {
                    CurrentMapType = MapType.Baidu;
                    mapfile = "BaiduMap.htm";
                    // With the file name set just above, this test is false, so this method always
                    // sets maptype to 2. resultMapContent uses that value to pick which line break
                    // to replace.
                    if (mapfile.Contains("BaiduMap_old"))
                    {
                        maptype = 1;
                    }
                    else
                    {
                        maptype = 2;
                    }

                    string f = Path.Combine(Application.StartupPath, mapfile);
                    // Percent-escapes characters that would break the path as a URL. The
                    // full-width parentheses become their UTF-8 byte sequences EF BC 88 and EF BC
                    // 89.
                    f = f.Replace("[", "%5B").Replace("]", "%5D").Replace("\"", "%22").Replace("#", "%23").Replace("$", "%24").Replace("(", "%28").Replace(")", "%29").Replace("@", "%40").Replace("{", "%7B").Replace("}", "%7D").Replace("&", "%26").Replace("=", "%3D").Replace(" ", "%20").Replace("（", "%EF%BC%88").Replace("）", "%EF%BC%89");
                    ChromiumWB_MAP_MAINFORM.LoadUrl(f);
                }
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
            }
        }
        #endregion

        #region 加载完地图后异步绑定地图数据
        /// <summary>
        /// 加载完地图后异步绑定地图数据
        /// </summary>
        public void AsyncBindCacheMap()
        {
            try
            {
                // A background delay. The returned year is only a value for the callback to pass
                // on.
                Func<int> func = () =>
                {
                    StaticPublicHelpers.Delay(800, 10);
                    return DateTime.Now.Year;
                };

                // The callback runs off the UI thread. EndInvoke completes the call, and the
                // form's BeginInvoke queues AsyncSetCacheMap on the UI thread without waiting for
                // it.
                AsyncCallback resultFunc = new AsyncCallback((x) =>
                {
                    var returnValue = func.EndInvoke(x);
                    delegateAsyncSetCacheMap d = AsyncSetCacheMap;
                    BeginInvoke(d, returnValue.ToString());
                });

                // Delegate BeginInvoke runs func asynchronously; this method returns immediately.
                func.BeginInvoke(resultFunc, null);
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
            }
        }
        /// <summary>
        /// 异步绑定地图
        /// </summary>
        /// <param name="message"></param>
        public void AsyncSetCacheMap(string message)
        {
            // The message argument is not read; it only satisfies the delegate signature.
            try
            {
                // When real-time tracking is off, the cache is left untouched and the map is not
                // cleared.
                if (real_time_track_map)
                {
                    // Clears all markers first, so replaying the cache does not draw duplicates
                    // over earlier points.
                    set_clear_onmap("", Net_Type.Unknown);
                    var cache = Cache.TxtCache.getCache("MAP", unique_id);
                    foreach (var it in cache)
                    {
                        // Cached coordinates are already in the map's system, so they are drawn
                        // directly. Each point is also centred, so the view ends on the last
                        // cached entry.
                        add_mark_onmap(Convert.ToDouble(it.Longitude), Convert.ToDouble(it.Latitude), resultMapContent(it.Content), "", it.CountNumber, unique_id, Net_Type.Unknown);
                        set_center_onmap(Convert.ToDouble(it.Longitude), Convert.ToDouble(it.Latitude), unique_id, Net_Type.Unknown);
                    }
                }
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
            }
        }

        /// <summary>
        /// Adapts cached popup text to the current map page. OpenStreetMap and Baidu with maptype 2
        /// replace newlines; Baidu with any other maptype replaces "&lt;br/&gt;". Blank text, or
        /// any other map type, is returned unchanged.
        /// </summary>
        public string resultMapContent(string content)
        {
            if (!string.IsNullOrWhiteSpace(content) && CurrentMapType == MapType.OpenStreetMap)
            {
                content = content.Replace("\n", getLineBreak());
            }
            else if (!string.IsNullOrWhiteSpace(content) && CurrentMapType == MapType.Baidu)
            {
                if (maptype == 2)
                {
                    content = content.Replace("\n", getLineBreak());
                }
                else
                {
                    content = content.Replace("<br/>", getLineBreak());
                }
            }
            return content;
        }
        #endregion

        #region 设置控件按钮事件处理方法

        #region 级别和日志点击事件处理方法
        #region 设置按钮
        /// <summary>
        /// 设置按钮
        /// </summary>
        private void BTN_SETTINGS_Click(object sender, EventArgs e)
        {
            // Toggles the settings panel; the close label only hides it.
            PAN_SETTINGS.Visible = !PAN_SETTINGS.Visible;
        }
        #endregion
        #region 设置面板的关闭按钮
        /// <summary>
        /// 设置面板的关闭按钮
        /// </summary>
        private void LAB_SETTINGS_CLOSE_Click(object sender, EventArgs e)
        {
            PAN_SETTINGS.Visible = false;
        }
        #endregion
        #endregion

        #region KML文件选择
        /// <summary>
        /// KML文件选择
        /// </summary>
        private void BTN_KML_FILE_Click(object sender, EventArgs e)
        {
            // Several files may be chosen; only .json, .txt and .kml are offered.
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Multiselect = true;
            dlg.Filter = "(*.json;*.txt;*.kml)|*.json;*.txt;*.kml";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Guards the case where OK returns no file name.
                if (string.IsNullOrWhiteSpace(dlg.FileName))
                {
                    new MyMessageBox(this, OperationType.Fail, "Please select file").ShowDialog();
                    return;
                }
                string str = "";
                TB_KML_FILE.Text = "";
                // File paths are joined with commas. For example, a.kml and b.json give
                // "a.kml,b.json" once the trailing comma is trimmed. The same string is shown in
                // the text box and passed on for parsing.
                for (int i = 0; i < dlg.FileNames.Length; i++)
                {
                    str += dlg.FileNames[i].ToString() + ",";
                }
                if (!string.IsNullOrWhiteSpace(str))
                    str = str.TrimEnd(',');

                TB_KML_FILE.Text = str;

                // A date bound is sent only when its check box is ticked; otherwise it stays
                // empty.
                string startDate = string.Empty;
                string endDate = string.Empty;
                if (CHECK_StartDate.Checked)
                {
                    startDate = DTP_StartDate.Text;
                }
                if (CHECK_EndDate.Checked)
                {
                    endDate = DTP_EndDate.Text;
                }

                // The combo boxes hold enum names, which are converted back to EnmSort and
                // EnmSortAscDesc values.
                EnmSort sort = SharedClass.Helpers.EnmHelper.ConvertToEnm<EnmSort>(CB_Sort.SelectedItem.ToString());
                EnmSortAscDesc sortAscDesc = SharedClass.Helpers.EnmHelper.ConvertToEnm<EnmSortAscDesc>(CB_Sort_AscDesc.SelectedItem.ToString());

                AnalyzeFileData(str, CHECK_SHOW_KML_TRACK.Checked, startDate, endDate, sort, sortAscDesc);
            }
        }

        /// <summary>
        /// 解析导入的kml文件
        /// </summary>
        private void AnalyzeFileData(
            string fileName,
            bool isShowMap,
            string startDate = "",
            string endDate = "",
            EnmSort sort = EnmSort.Default,
            EnmSortAscDesc sortAscDesc = EnmSortAscDesc.Default)
        {
            // A blank list means no parsing thread is started and no loading form is shown.
            if (string.IsNullOrWhiteSpace(fileName))
            {
                return;
            }

            // The flag is set before the worker starts, so code that checks it sees the import as
            // running.
            is_loading = true;
            frmLoading = new Loading(this);
            if (import_thread != null)
            {
                // Clearing the reference does not stop a previous thread. Overlapping parses are
                // kept apart by the lock on threadParsing.
                import_thread = null;
            }
            import_thread = new Thread(delegate ()
            {
                // The thread blocks on a single parsing task until it finishes.
                Task.WaitAny(new Task[]
                {
                    Task.Factory.StartNew(() =>
                    {
                        // Holding threadParsing makes parse runs sequential: a second import waits
                        // here until the first one releases the lock.
                        lock (threadParsing)
                        {
                            TaskParsingKML(fileName, isShowMap, startDate, endDate, "", Net_Type.Unknown, sort, sortAscDesc);
                        }
                    })
                });
            });
            // As a background thread, the parse does not keep the process alive when the
            // application exits.
            import_thread.IsBackground = true;
            import_thread.Name = "Thread_TaskParsingKML";
            import_thread.Start();
            // ShowDialog blocks the UI thread in a modal loop, so the user cannot interact with
            // the form while the worker thread parses.
            frmLoading.ShowDialog();
        }
        #endregion
        #endregion
    }
}
