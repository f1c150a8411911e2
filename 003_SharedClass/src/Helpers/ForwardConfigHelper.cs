/*
 * Stores per-port forwarding targets as XML files under the startup folder and keeps one socket
 * per target in the shared Shared_StaticParams.dictClient map, which Redirect uses to send each
 * byte buffer to every target. SaveSettingList writes a list and can rebuild the map through
 * InitClient. InitClient closes and clears the old sockets and, only while
 * platform_message_forwarding is on, creates a socket for each enabled target. TCP sockets are
 * connected by Redirect and recreated there when found unconnected or readable; UDP sockets send
 * with SendTo. Errors are logged under the Platform tag rather than thrown.
 */
using SharedClass.Comm;
using SharedClass.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SharedClass.Helpers
{
    public class ForwardConfigHelper
    {
        /// <summary>
        /// 获取转发的文件根目录
        /// </summary>
        /// <returns></returns>
        public static string GetForwardFileRootPath()
        {
            // The folder is created on any call that finds it missing, so callers can write into
            // it directly.
            string currentPath = SharedPublicHelper.GetStartupPath();
            currentPath = SharedPublicHelper.SharedCombinePath(currentPath, "ForwardSetting");
            if (!Directory.Exists(currentPath))
            {
                Directory.CreateDirectory(currentPath);
            }
            return currentPath;
        }

        /// <summary>
        /// 获取转发的文件路径
        /// </summary>
        /// <param name="port">串口号</param>
        /// <returns></returns>
        public static string GetForwardFilePath(string port = "")
        {
            string currentPath = GetForwardFileRootPath();
            if (!string.IsNullOrWhiteSpace(port))
            {
                // A non-blank port gets its own file, e.g. port 1 gives PortForward_1.conf; a
                // blank or omitted port uses the shared PortForward.conf.
                currentPath = SharedPublicHelper.SharedCombinePath(currentPath, string.Format("PortForward_{0}.conf", port));
            }
            else
            {
                currentPath = SharedPublicHelper.SharedCombinePath(currentPath, "PortForward.conf");
            }
            return currentPath;
        }

        /// <summary>
        /// 获取文件配置
        /// </summary>
        /// <param name="port">串口号</param>
        /// <returns></returns>
        public static List<RedirectConfigModel> GetSettingList(string port = "")
        {
            // Stays an empty list when the file is missing or empty, or when reading fails before
            // the assignment.
            List<RedirectConfigModel> settingList = new List<RedirectConfigModel>();
            string filePath = GetForwardFilePath(port);
            try
            {
                if (File.Exists(filePath))
                {
                    // Read with Encoding.Default, the encoding SaveSettingList writes with, so the
                    // two must change together.
                    string xmlString = File.ReadAllText(filePath, Encoding.Default);
                    if(xmlString != null && !string.IsNullOrEmpty(xmlString))
                    {
                        // The as-cast yields null when the deserialized result is not such a list,
                        // and that null is returned.
                        settingList = XmlUtil.Deserialize(typeof(List<RedirectConfigModel>), xmlString) as List<RedirectConfigModel>;
                    }
                }
            }
            catch (Exception ex)
            {
                SharedPublicHelper.SaveErrorLog(ex.ToString(), "Platform");
            }

            return settingList;
        }

        /// <summary>
        /// 保存转发配置
        /// </summary>
        /// <param name="port">串口号</param>
        /// <returns></returns>
        public static OperationResult SaveSettingList(List<RedirectConfigModel> settingList, string port = "", bool resetInitClient = false)
        {
            OperationResult operation = new OperationResult();
            try
            {
                string xmlString = XmlUtil.Serializer(typeof(List<RedirectConfigModel>), settingList);

                // Overwrites the whole file for that port.
                File.WriteAllText(GetForwardFilePath(port), xmlString, Encoding.Default);
                if(resetInitClient)
                {
                    // Rebuilds the sockets from the list just saved; the returned result does not
                    // include this call's outcome.
                    InitClient(settingList, port);
                }
                //操作成功！
            }
            catch (Exception ex)
            {
                operation.IsSuccess = false;
                operation.FailMessage = "Error exception";
                SharedPublicHelper.SaveErrorLog(ex.ToString(), "Platform");
                //操作异常
            }
            return operation;
        }

        /// <summary>
        /// 初始化客户端集合
        /// </summary>
        /// <returns></returns>
        public static OperationResult InitClient(List<RedirectConfigModel> settingList = null, string port = "")
        {
            OperationResult operation = new OperationResult();
            try
            {
                // Each old socket is handled in its own try, so one failing close does not stop
                // the rest.
                foreach (KeyValuePair<IPEndPoint, Socket> keyValue in Shared_StaticParams.dictClient)
                {
                    try
                    {
                        if (keyValue.Value.Connected)
                        {
                            // Poll waits 5 microseconds and is false when nothing is readable, so
                            // only a connected socket with no pending data and no close from the
                            // peer is closed here; the Clear below drops every entry regardless.
                            if (!keyValue.Value.Poll(5, SelectMode.SelectRead))
                            {
                                keyValue.Value.Close();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        SharedPublicHelper.SaveErrorLog("Init Close Client ERROR!!\r\n" + ex.ToString(), "Platform");
                    }
                }
                Shared_StaticParams.dictClient.Clear();

                // With forwarding off the map stays empty, so Redirect has no targets.
                if (!Shared_StaticParams.platform_message_forwarding)
                {
                    return operation;
                }

                // Load the setting.
                if (settingList == null)
                {
                    // With no list passed, the saved file for the port is loaded.
                    settingList = GetSettingList(port);
                }

                foreach (RedirectConfigModel item in settingList)
                {
                    try
                    {
                        if (!item.Enable)//如果不可用
                        {
                            continue;
                        }
                        Socket client = null;
                        // Sockets are created but not connected here; a TCP one connects in
                        // Redirect on first use.
                        System.Net.Sockets.ProtocolType serverType = item.ToProtocolType();
                        IPEndPoint server = item.ToIPEndPoint();
                        
                        // Only the exact text TCP picks a stream socket; any other value gives a
                        // datagram socket with the item's protocol type.
                        if (item.ProtocolType == "TCP")
                        {
                            client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, serverType);
                        }
                        else
                        {
                            client = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, serverType);
                        }
                        // Add throws for an endpoint already in the map, so a duplicate target is
                        // logged and skipped and the first one kept.
                        Shared_StaticParams.dictClient.Add(server, client);
                    }
                    catch(Exception ex)
                    {
                        // A bad item is logged and skipped without stopping the remaining items.
                        SharedPublicHelper.SaveErrorLog("Init Client ERROR!!\r\n" + ex.ToString(), "Platform");
                    }
                }
            }
            catch (Exception ex)
            {
                operation.IsSuccess = false;
                operation.FailMessage = "Start Server Failed";
                SharedPublicHelper.SaveErrorLog(ex.ToString(), "Platform");
                //操作异常
            }
            //操作成功！
            return operation;
        }

        /// <summary>
        /// 执行转发操作
        /// </summary>
        /// <param name="buff"></param>
        /// <returns></returns>
        public static OperationResult Redirect(byte[] buff)
        {
            OperationResult operation = new OperationResult();
            // The result is never marked failed; send errors reach only the log.
            if (!Shared_StaticParams.platform_message_forwarding)
            {
                return operation;
            }
            if(Shared_StaticParams.dictClient == null)
            {
                return operation;
            }
            //操作成功！

            try
            {
                // Keys are copied first so the loop can put new sockets into entries without
                // enumerating the dictionary it changes.
                List<IPEndPoint> dictClientKeys = new List<IPEndPoint>(Shared_StaticParams.dictClient.Keys);
                for (int i = 0; i < dictClientKeys.Count; i++)
                {
                    IPEndPoint key = dictClientKeys[i];
                    try
                    {
                        if (Shared_StaticParams.dictClient[key].ProtocolType == System.Net.Sockets.ProtocolType.Tcp)
                        {
                            // For TCP, Poll returning true means data is waiting or the peer
                            // closed; in that case, or when not connected, the socket is replaced
                            // and connected again to the same endpoint.
                            if (!Shared_StaticParams.dictClient[key].Connected
                            || Shared_StaticParams.dictClient[key].Poll(5, SelectMode.SelectRead))
                            {
                                //reset client
                                Shared_StaticParams.dictClient[key].Close();
                                Shared_StaticParams.dictClient[key] = new Socket(AddressFamily.InterNetwork, SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                                // Connect blocks until it succeeds or throws; a failure goes to
                                // the catch below and skips this target's send.
                                Shared_StaticParams.dictClient[key].Connect(key);
                            }
                        }

                        if (Shared_StaticParams.dictClient[key].ProtocolType == System.Net.Sockets.ProtocolType.Tcp)
                        {
                            Shared_StaticParams.dictClient[key].Send(buff);
                        }
                        else
                        {
                            // UDP sockets send each buffer to the endpoint that is their key.
                            Shared_StaticParams.dictClient[key].SendTo(buff, key); //暂时修改改成单播
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure closes the socket; a UDP entry gets a fresh datagram socket,
                        // while a TCP entry stays closed until the next call finds it unconnected
                        // and reconnects.
                        Shared_StaticParams.dictClient[key].Close();
                        if (Shared_StaticParams.dictClient[key].ProtocolType != System.Net.Sockets.ProtocolType.Tcp)
                        {
                            Shared_StaticParams.dictClient[key] = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, Shared_StaticParams.dictClient[key].ProtocolType);
                        }
                        SharedPublicHelper.SaveErrorLog(ex.ToString(), "Platform");
                    }
                }
            }
            catch (Exception ex)
            {
                SharedPublicHelper.SaveErrorLog(ex.ToString(), "Platform");
            }

            return operation;
        }
    }

}
