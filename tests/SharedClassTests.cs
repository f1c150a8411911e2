/*
 * Exercises the shared library through xUnit facts: parsing a binary heartbeat frame into
 * comma-joined text, joining split frames per session, loading and writing INI settings, saving
 * forwarding targets and sending bytes to loopback TCP and UDP listeners, DES round trips,
 * bit-mask formatting, error-log placement and tree-node search. Several tests change static state
 * in Shared_StaticParams or ForwardConfigHelper. They undo it in finally blocks so that later
 * tests are not affected: temp folders and files are deleted, and the forwarding clients are reset
 * with an empty list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using SharedClass.Comm;
using SharedClass.Enums;
using SharedClass.Helpers;
using SharedClass.Models;
using SharedClass.Report;
using Xunit;

namespace Program.Tests
{
    public class SharedClassTests
    {
        // +HBD, mask 0x27 (length, device type, protocol version, generated time), length 30, type 41,
        // protocol 0102, unique ID, time 2026-12-13 13:05:09, count 0001, checksum ABCD, CR LF.
        static readonly byte[] Hbd = new byte[] { 0x2B, 0x48, 0x42, 0x44, 0x27, 30, 0x41, 0x01, 0x02,
            86, 23, 45, 67, 89, 1, 23, 4, 0x07, 0xEA, 12, 13, 13, 5, 9, 0x00, 0x01, 0xAB, 0xCD, 0x0D, 0x0A };

        [Fact]
        public void Gb200sLiteReport_TurnsHeartbeatFrameIntoText()
        {
            // The whole frame arrives in one call with no session object. The result carries a
            // state, the rebuilt text and the parsed unique ID and count.
            AnalyseData res = GB200SLITE_Report.report_analyse(false, Hbd, null);

            Assert.Equal(Analyse_State.State_OK, res.anaylse_state);
            // Fields come back comma-separated and end in a single newline. The frame's trailing
            // CR LF bytes do not appear in the text.
            Assert.Equal("+HBD,27,30,41,0102,862345678901234,20261213130509,0001,ABCD\n", res.analysed_ascii.ToString());
            Assert.Equal("862345678901234", res.unique_id);
            Assert.Equal("0001", res.count_number);
        }

        [Fact]
        public void Gb200sLiteReport_JoinsChunksOfOneSessionAndFailsOnATruncatedFrame()
        {
            // Only the identity of this object matters. Passing the same instance on each call
            // links the chunks into one frame.
            object session = new object();
            // The first ten bytes are not yet a full frame, so the state is Unfinished rather than
            // Fail.
            Assert.Equal(Analyse_State.State_Unfinished, GB200SLITE_Report.hex_analyse(Hbd.Take(10).ToArray(), session).anaylse_state);
            // The other twenty bytes, sent with the same session, complete the frame and give the
            // same result as a single call.
            AnalyseData res = GB200SLITE_Report.hex_analyse(Hbd.Skip(10).ToArray(), session);
            Assert.Equal(Analyse_State.State_OK, res.anaylse_state);
            Assert.Equal("862345678901234", res.unique_id);

            // A short frame with a null session is reported as Fail, not Unfinished.
            Assert.Equal(Analyse_State.State_Fail, GB200SLITE_Report.hex_analyse(Hbd.Take(20).ToArray(), null).anaylse_state);
        }

        [Fact]
        public void Ini_WritesDefaultsThenReadsSettingsBack()
        {
            // A fresh folder per run means no Sys.ini exists yet, so the first load takes the
            // missing-file path.
            string dir = Path.Combine(Path.GetTempPath(), "sc-ini-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                // A missing file gets the defaults written; a second load reads them back.
                Shared_Ini ini = new SharedPublicHelper().Shared_LoadConfiguration(dir, "Sys.ini");
                // The map type is written to the file that the first load created.
                Assert.True(SharedPublicHelper.Shared_WriteValue_MapType(ini, "2").IsSuccess);
                // The flags are set opposite to the expected stored values. The asserts after the
                // reload then prove the file overwrote them.
                Shared_StaticParams.is_datagridview_columns_no = false;
                Shared_StaticParams.is_datagridview_columns_speed = true;

                // This second load reads the existing file instead of creating one.
                ini = new SharedPublicHelper().Shared_LoadConfiguration(dir, "Sys.ini");

                Assert.Equal("2", Shared_StaticParams.platform_maptype);
                Assert.True(Shared_StaticParams.is_datagridview_columns_no);
                Assert.False(Shared_StaticParams.is_datagridview_columns_speed);
                Assert.Equal("0", ini.ReadValue("system", "excellogs"));
                // An unknown key yields an empty string, not null or an exception.
                Assert.Equal("", ini.ReadValue("System", "NoSuchKey"));
            }
            finally
            {
                // The recursive delete runs even when an assert fails.
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ReplaceJsonValue_KeepsAQuotedTimeWithColons()
        {
            // A value that is already a time, not a number, is written back whole.
            Assert.Equal("{\"UTCTime\": \"2026-12-13 13:05:09\",\"Speed\": 60}",
                SharedPublicHelper.ReplaceJsonValue("{\"UTCTime\": \"2026-12-13 13:05:09\",\"Speed\": 60}", "UTCTime"));
        }

        [Fact]
        public void ForwardConfig_SavesReloadsAndRedirectsToTcpTarget()
        {
            // Port 0 lets the OS pick a free port; the real port is read back from LocalEndpoint.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // This random string keys the saved settings and names their file, so runs do not
            // share a file.
            string port = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            try
            {
                var target = new RedirectConfigModel { SysCode = "1", Name = "t", ToIPAddress = "127.0.0.1", ToPort = ((IPEndPoint)listener.LocalEndpoint).Port, ProtocolType = "TCP", Enable = true };
                Shared_StaticParams.platform_message_forwarding = true;
                Assert.True(ForwardConfigHelper.SaveSettingList(new List<RedirectConfigModel> { target }, port).IsSuccess);

                List<RedirectConfigModel> loaded = ForwardConfigHelper.GetSettingList(port);
                Assert.Equal(target.ToPort, Assert.Single(loaded).ToPort);
                // A null list with the same key is enough for the later Redirect to reach the
                // saved target.
                Assert.True(ForwardConfigHelper.InitClient(null, port).IsSuccess);

                // The client can connect before AcceptTcpClient runs because the listener queues
                // the pending connection.
                ForwardConfigHelper.Redirect(new byte[] { 1, 2, 3 });
                using (TcpClient peer = listener.AcceptTcpClient())
                {
                    peer.ReceiveTimeout = 5000;
                    byte[] buf = new byte[3];
                    int n = 0;
                    while (n < 3) n += peer.GetStream().Read(buf, n, 3 - n);
                    Assert.Equal(new byte[] { 1, 2, 3 }, buf);
                }
            }
            finally
            {
                listener.Stop();
                // An empty list clears the static clients so no later test sends to this stopped
                // listener.
                ForwardConfigHelper.InitClient(new List<RedirectConfigModel>());
                File.Delete(ForwardConfigHelper.GetForwardFilePath(port));
            }
        }

        [Fact]
        public void ForwardConfig_KeepsForwardingToUdpTargetAfterAFailedSend()
        {
            using (UdpClient listener = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                try
                {
                    var target = new RedirectConfigModel { SysCode = "1", Name = "u", ToIPAddress = "127.0.0.1", ToPort = ((IPEndPoint)listener.Client.LocalEndPoint).Port, ProtocolType = "UDP", Enable = true };
                    Shared_StaticParams.platform_message_forwarding = true;
                    Assert.True(ForwardConfigHelper.InitClient(new List<RedirectConfigModel> { target }).IsSuccess);

                    // A message too long for one datagram fails to send; the next one must still go out.
                    ForwardConfigHelper.Redirect(new byte[70000]);
                    ForwardConfigHelper.Redirect(new byte[] { 4, 5, 6 });
                    listener.Client.ReceiveTimeout = 5000;
                    IPEndPoint from = null;
                    // The first datagram received is the three-byte one, which shows the client
                    // survived the failed send.
                    Assert.Equal(new byte[] { 4, 5, 6 }, listener.Receive(ref from));
                }
                finally
                {
                    ForwardConfigHelper.InitClient(new List<RedirectConfigModel>());
                }
            }
        }

        [Fact]
        public void Des_RoundTripsWithTheDefaultKey()
        {
            // DES-CBC with key and IV "276E5AE3", the start of the upper-case MD5 of the default key.
            Assert.Equal("96634542DE0C30A6", "123456".ToDESEncrypt());
            Assert.Equal("123456", "96634542DE0C30A6".ToDESDecrypt());
            // A non-ASCII plaintext with a custom key decrypts back to the same string.
            Assert.Equal("pässwörd", SecretHelper.DESDecrypt(SecretHelper.DESEncrypt("pässwörd", "k"), "k"));
        }

        [Fact]
        public void CustomBitMask_GivesTheRequestedWidthWhenTheTopBitIsSet()
        {
            var mask = new CustomBitMask(8);
            mask.SetBit(7, true);
            // With bit 7 set in an 8-bit mask, two hex digits give "80".
            Assert.Equal("80", mask.GetMask(2));
            // A default mask asked for width 0 still yields one digit.
            Assert.Equal("0", new CustomBitMask().GetMask(0));
        }

        [Fact]
        public void SaveErrorLog_WritesUnderTheWorkingDirectory()
        {
            string day = DateTime.Now.ToString("yyyyMMdd");
            SharedPublicHelper.SaveErrorLog("boom", "SharedClassTest");
            try
            {
                // The relative path resolves against the current working directory, where the log
                // folder is expected.
                Assert.Contains("boom", File.ReadAllText(Path.Combine("SharedClassTest_Error_Logs", day, day + ".txt")));
            }
            finally
            {
                Directory.Delete("SharedClassTest_Error_Logs", true);
            }
        }

        [Fact]
        public void TreeView_FindsANodeAfterADeeperBranchAndReturnsNullForAMissingName()
        {
            var tree = new System.Windows.Forms.TreeView();
            var root = new System.Windows.Forms.TreeNode("R");
            var a = root.Nodes.Add("A");
            a.Nodes.Add("B").Nodes.Add("C");
            var d = a.Nodes.Add("D");
            // The tree is R, then A, whose children are B (which has child C) and D. Finding D
            // requires leaving the deeper B branch first.
            tree.Nodes.Add(root);

            Assert.Same(d, TreeViewHelper.GetNodeOfName(tree, "D"));
            // With D gone, each node is its parent's last, so a search for a missing name climbs back to the root.
            d.Remove();
            Assert.Null(TreeViewHelper.GetNodeOfName(tree, "Z"));
        }
    }
}
