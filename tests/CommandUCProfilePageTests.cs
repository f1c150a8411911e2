/*
 * Builds a QRC2B page for profiles 0 and 1 and checks its per-profile commands. A QRY reply for
 * profile 1 should update that profile's stored command while profile 0 stays selected, and
 * selecting profile 1 then shows the parsed command.
 */
using System.Collections.Generic;
using CommandUC;
using CommandUC.Comm;
using CommandUC.Usercontrol;
using Xunit;

namespace Program.Tests
{
    public class CommandUCProfilePageTests
    {
        [Fact]
        public void QRC2B_KeepsOneCommandPerProfileAndFillsItFromAQryReply()
        {
            var page = new QRC2B(new List<int> { 0, 1 });
            var profile = (CB)page.Dic_Index_ControlObj[2].control;
            string pwd = StaticPublicHelpers.GetDevicePassword(false);
            Assert.Equal("AT@QRC=" + pwd + ",2B,1,,1,,0,0,FFFF$", page.Dic_Index_CommandContext["1"]);

            Assert.True(page.ParseCommand("+QRY:QRC,866000000000001,8201,1,,2,3,2B,1,,2,,60,1,,20261213000000,0001$"));

            Assert.Equal("0", profile.Real_Value);
            Assert.Equal("AT@QRC=" + pwd + ",2B,1,,2,,60,1,FFFF$", page.Dic_Index_CommandContext["1"]);
            profile.Real_Value = "1";
            Assert.Equal("AT@QRC=" + pwd + ",2B,1,,2,,60,1,FFFF$", page.Command_Context);
        }
    }
}
