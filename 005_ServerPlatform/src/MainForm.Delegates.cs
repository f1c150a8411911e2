/*
 * Holds MainForm's static color table, its three MQTT server event handlers and the delegate types
 * the form declares. Each MQTT handler passes its event arguments unchanged to the matching On...
 * method of the same partial class, so all the real handling lives there. The delegate types only
 * fix signatures. The map ones carry coordinates plus an IMEI and a Net_Type. The button ones take
 * a Button. The rest take a report group, a number, a string or an ArrayList.
 */
using Aspose.Cells;
using CefSharp;
using CefSharp.WinForms;
using MQTTnet;
using MQTTnet.Protocol;
using MQTTnet.Server;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using ServerPlatform.Comm;
using ServerPlatform.Controls;
using ServerPlatform.Models;
using SharedClass;
using SharedClass.Models;
using SuperSocket.SocketBase;
using SuperSocket.SocketBase.Config;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using static System.Windows.Forms.DataGridViewAutoSizeRowsMode;
using Timer = System.Windows.Forms.Timer;
using SuperSocket.Facility.Protocol;

namespace ServerPlatform
{
    public partial class MainForm : TForm
    {
        /// <summary>
        /// Keys run from 0 to 30, giving 31 hex color strings in #RRGGBB form, and being static the
        /// table is shared by every MainForm. Reading a key outside that range through the indexer
        /// throws KeyNotFoundException, so an index that keeps growing has to be wrapped, for
        /// example 33 % 31 = 2.
        /// </summary>
        private static Dictionary<int, string> dic_line_color = new Dictionary<int, string>()
        {
            {0,"#800080"},{1,"#008000"},{2,"#0000FF"},{3,"#FF0000"},{4,"#FFA500"},{5,"#00FFFF"},{6,"#0000A0"},
            {7,"#FFFF00"},{8,"#00FF00"},{9,"#FF00FF"},{10,"#808000"},{11,"#A52A2A"},{12,"#800000"},{13,"#736AFF"},
            {14,"#357EC7"},{15,"#3BB9FF"},{16,"#7FFFD4"},{17,"#728C00"},{18,"#EDDA74"},{19,"#FAEBD7"},{20,"#FFDB58"},
            {21,"#FFA62F"},{22,"#CC6600"},{23,"#F75D59"},{24,"#7F525D"},{25,"#FDD7E4"},{26,"#F778A1"},{27,"#F52887"},
            {28,"#7E587E"},{29,"#614051"},{30,"#E238EC"},
        };

        /// <summary>
        /// Passes the connect event straight through, with no filtering, logging or thread switch
        /// at this level.
        /// </summary>
        private void HandleMqttClientConnected(MQTTnet.Server.MqttServerClientConnectedEventArgs e)
        {
            OnMqttServerClientConnected(e);
        }

        /// <summary>
        /// Disconnects take the same direct path as connects, so both events reach their handlers
        /// in the order the server raises them.
        /// </summary>
        private void HandleMqttClientDisconnected(MQTTnet.Server.MqttServerClientDisconnectedEventArgs e)
        {
            OnMqttServerClientDisconnected(e);
        }

        /// <summary>
        /// Because this is a plain direct call, whichever thread raises the message event also runs
        /// OnMqttServer_ApplicationMessageReceived.
        /// </summary>
        private void HandleMqttMessageReceived(MQTTnet.MqttApplicationMessageReceivedEventArgs e)
        {
            OnMqttServer_ApplicationMessageReceived(e);
        }

        private delegate void DelegateLoadingClose();
        private delegate void DelegateSetCheckLock(bool check);
        public delegate void DelegateThreadLoading();
        private delegate void DelegateVoid();

        /// <summary>
        /// Differs from the realtime signature below only by the extra turn and countNumber
        /// strings.
        /// </summary>
        public delegate void DelegateWbMapAddMark(double longitude, double latitude, string context, string turn, string countNumber, string imei, Net_Type type);
        public delegate void DelegateWbMapAddMarkRealtime(double longitude, double latitude, string context, string imei, Net_Type type);
        public delegate void DelegateWbMapCenter(double longitude, double latitude, string imei, Net_Type type);
        public delegate void DelegateWbMapClear(string imei, Net_Type type);
        public delegate void DelegateWbMapRefreshMap(string imei, Net_Type type);
        public delegate void DelegateWbMapSetIsClear(string imei, Net_Type type);
        public delegate void DelegateWbMapSetIsClearState(string imei, Net_Type type);
        /// <summary>
        /// The latitude parameter is spelled latitudet, and any method bound to this delegate must
        /// match its types, not its names.
        /// </summary>
        public delegate void DelegateWbMapSetMarker(double longitude, double latitudet, string imei, Net_Type type);
        private delegate void InvokeDelegate(Report_Group report_group);
        public delegate void SetControlValue(Int64 value);
        private delegate void delegateAddBtn_TCP(Button obj);
        private delegate void delegateAddBtn_UDP(Button obj);
        private delegate void delegateAddDGV_TCP(Button obj);
        private delegate void delegateAddDGV_UDP(Button obj);
        private delegate void delegateAddUCBOTTOM_TCP(Button obj);
        private delegate void delegateAddUCBOTTOM_UDP(Button obj);
        public delegate void delegateAsyncSetCacheMap(string message);
        private delegate void delegateDeleteBtn_TCP(Button obj);
        private delegate void delegateDeleteBtn_UDP(Button obj);
        private delegate void delegateDeleteDGV_TCP(Button obj);
        private delegate void delegateDeleteDGV_UDP(Button obj);
        private delegate void delegateDeleteUCBOTTOM_TCP(Button obj);
        private delegate void delegateDeleteUCBOTTOM_UDP(Button obj);
        /// <summary>
        /// The optional isimport parameter defaults to false when a direct invocation leaves it
        /// out.
        /// </summary>
        private delegate void delegateLABBOTTOMCURRENTVIEW(bool isimport = false);
        private delegate void delegateSetMovePosition(int type);
        private delegate void delegateWEB(string str);
        /// <summary>
        /// Both WEBRT signatures take an untyped ArrayList, and the REAL variant adds the IMEI that
        /// the list belongs to.
        /// </summary>
        private delegate void delegateWEBRT(ArrayList list);
        private delegate void delegateWEBRTREAL(ArrayList list, string imei);
        private delegate void deleoperBtn_TCP(Button obj);
        private delegate void deleoperBtn_UDP(Button obj);
    }
}
