/*
 * Drives a full firmware upgrade against a simulated device. The test builds a temporary image
 * file with its header checksums, and answers every frame the upgrader sends right away through
 * syncReceivedData, from inside the send callback. It then checks the last result raised by the
 * result event and the format progress values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UpgradeProcess;
using Xunit;

namespace Program.Tests
{
    public class UpgradeProcessTests
    {
        // CRC16 of the 0x2B protocol: polynomial 0x1021, initial value 0, no final XOR.
        static ushort Crc(IEnumerable<byte> bytes)
        {
            ushort crc = 0;
            foreach (byte b in bytes)
                for (int i = 7; i >= 0; i--)
                    crc = (ushort)((((crc >> 15) ^ (b >> i)) & 1) != 0 ? (crc << 1) ^ 0x1021 : crc << 1);
            return crc;
        }

        static byte[] Frame(params byte[] body) // 2B + body + CRC16 of body (LE)
        {
            return new byte[] { 0x2B }.Concat(body).Concat(BitConverter.GetBytes(Crc(body))).ToArray();
        }

        [Theory]
        [InlineData(0x00, UpgradeResult.Success)]
        [InlineData(0x42, UpgradeResult.FwDataErr)]
        public void Start_RunsTheHandshakeToTheEnd(int nackMsgId, UpgradeResult expected)
        {
            // 5000 bytes cycling through 0..250, so the image is not one repeated value; for
            // example i = 36 gives 252 % 251 = 1.
            byte[] body = Enumerable.Range(0, 5000).Select(i => (byte)(i * 7 % 251)).ToArray();
            byte[] header = new byte[128];
            // Header layout: bytes 0-1 hold the body CRC, 2-5 the body length (5000 = 88 13 00 00
            // on a little-endian host), and 126-127 the CRC of the first 126 header bytes.
            BitConverter.GetBytes(Crc(body)).CopyTo(header, 0);
            BitConverter.GetBytes(body.Length).CopyTo(header, 2);
            BitConverter.GetBytes(Crc(header.Take(126))).CopyTo(header, 126);
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, header.Concat(body).ToArray());

            var upgrade = new Upgrade();
            var result = UpgradeResult.IsUpgrading;
            var formatProgress = new List<int>();
            bool synced = false;
            upgrade.upgradeResultEvent += (s, r, t) => result = r;
            upgrade.formatProgressEvent += (s, type, p) => formatProgress.Add(p);
            upgrade.upgradeSendDataEvent += (s, f) =>
            {
                // f[0] is 0x2B and f[2..3] the little-endian payload length, as in Frame, so f[4]
                // is the first payload byte.
                byte msgId = f[1];
                if (msgId == 0x11 && !synced)
                {
                    synced = true;
                    // Only the first sync is answered in kind, echoing its first payload byte plus
                    // one; later 0x11 frames fall through to the plain reply below.
                    upgrade.syncReceivedData(Frame(0x11, 1, 0, (byte)(f[4] + 1)));
                    return true;
                }
                // The reply is 0x01 carrying the sent id, or 0x02 when the id equals nackMsgId;
                // the 0x42 case must end with FwDataErr.
                upgrade.syncReceivedData(Frame(msgId == nackMsgId ? (byte)0x02 : (byte)0x01, 1, 0, msgId));
                if (msgId == 0x31)
                {
                    // format progress: flash type 1, 8 sections in all, 4 done; then format end OK
                    upgrade.syncReceivedData(Frame(new byte[] { 0x32, 9, 0, 1 }.Concat(BitConverter.GetBytes(8u)).Concat(BitConverter.GetBytes(4u)).ToArray()));
                    // Format end with status 0; after 4 of 8 sections gave 50, this yields the
                    // expected progress list 50, 100.
                    upgrade.syncReceivedData(Frame(0x33, 1, 0, 0x00));
                }
                return true;
            };

            Assert.True(upgrade.start(path, 115200));
            Assert.Equal(expected, result);
            Assert.Equal(new[] { 50, 100 }, formatProgress);
            File.Delete(path);
        }
    }
}
