/*
 * Builds BTTPC pages under a fixed preset and password. It checks that the AT command is assembled
 * from the page's controls, and that QRY replies for several Bind IDs land in separate stored
 * commands that the controls switch between.
 */
using System.Linq;
using CommandUC;
using CommandUC.Comm;
using CommandUC.Usercontrol;
using Xunit;

namespace Program.Tests
{
    public class CommandUCPagesTests
    {
        // The same password state as CommandUCTests sets, so tests running side by side agree.
        private static T NewPage<T>() where T : UC, new()
        {
            UCStaticParams.Current_Operation_Preset = OperationPreset.Preset0;
            UCStaticParams.Device_Password_Original = "pw";
            return new T();
        }

        private static string Values(UC page)
        {
            // The controls are sorted by index, so the result follows field order, for example
            // "3,5,2,A1B2,7,2,0".
            return string.Join(",", page.Dic_Index_ControlObj.OrderBy(p => p.Key).Select(p => p.Value.Get_Control_Value()));
        }

        [Fact]
        public void BTTPC_BuildsItsAtCommandFromItsControls()
        {
            var page = NewPage<BTTPC>();
            var c = page.Dic_Index_ControlObj;
            ((CB)c[1].control).Real_Value = "3";
            ((NUD)c[2].control).Value = 5;
            ((NUD)c[3].control).Value = 2;
            ((TB)c[4].control).Text = "A1B2";
            ((NUD)c[5].control).Value = 7;
            ((NUD)c[6].control).Value = 2;

            // Index 7 is never set, so it contributes its default of 0 before the FFFF$ tail.
            string expected = "AT@BTTPC=pw,3,5,2,A1B2,7,2,0,FFFF$";
            Assert.Equal(expected, page.Command_Context);
            Assert.Equal(expected, page.GetCommandContext(null, null));
        }

        [Fact]
        public void BTTPC_FillsEachBindIdFromAQryReply()
        {
            var page = NewPage<BTTPC>();
            var bind = (CB)page.Dic_Index_ControlObj[1].control;
            bind.Real_Value = "3";

            // The two records are joined into one string, and each ends at its $. Their Bind ID
            // fields are 3 and 5.
            Assert.True(page.ParseCommand("+QRY:BTTPC,866000000000001,8201,1,,2,3,3,5,2,A1B2,7,2,0,,20261213000000,0001$"
                + "+QRY:BTTPC,866000000000001,8201,1,,2,5,5,9,1,FF,4,1,0,,20261213000000,0001$"));

            // The shown Bind ID stays; each record went into its own Bind ID's command.
            Assert.Equal("3,5,2,A1B2,7,2,0", Values(page));
            Assert.Equal("AT@BTTPC=pw,5,9,1,FF,4,1,0,FFFF$", page.Dic_Index_CommandContext["5"]);

            // Choosing Bind ID 5 loads that ID's stored values into the controls. Switching back
            // to 3 restores the first record.
            bind.Real_Value = "5";
            Assert.Equal("5,9,1,FF,4,1,0", Values(page));
            bind.Real_Value = "3";
            Assert.Equal("3,5,2,A1B2,7,2,0", Values(page));
        }
    }
}
