/*
 * Sets up UCStaticParams with a device whose protocol lists GEO, APF and CMD commands and QRC80
 * and QRCZZ reports, then runs Generate_CommandUC_1 once. It checks the pages and navigation names
 * it produces, the command strings of some pages, an index range that reaches the CMD page, and a
 * remark link raised through the static LinkCommandClickEvent. The device, the collections and the
 * event are all static, so the finally block puts them back for other tests.
 */
using System.Collections.Generic;
using CommandUC;
using CommandUC.Comm;
using CommandUC.Usercontrol;
using Xunit;

namespace Program.Tests
{
    public class CommandUCGenerateTests
    {
        [Fact]
        public void GenerateCommandUC1_CreatesAndWiresTheNamedPages_AndAnUnknownReportGetsUnsupported()
        {
            UCStaticParams.Current_Operation_Preset = OperationPreset.Preset0;
            UCStaticParams.Device_Password_Original = "pw";
            var device = new DeviceObj();
            // The later assertion expects this Left 1 to Right 3 range, with both bounds marked as
            // modified, to show up as three items in the CMD page's CB.
            var index = new FieldDefineClass { Left = 1, Right = 3 };
            index.List_Modifytypes.AddRange(new[] { FieldDefineClass.Modify_Type.Left, FieldDefineClass.Modify_Type.Right });
            device.Protocol_Obj.Dic_Commands_IdxDetails["GEO"] = new Dictionary<int, FieldDefineClass>();
            device.Protocol_Obj.Dic_Commands_IdxDetails["APF"] = new Dictionary<int, FieldDefineClass>();
            device.Protocol_Obj.Dic_Commands_IdxDetails["CMD"] = new Dictionary<int, FieldDefineClass> { { 1, index } };
            device.Protocol_Obj.Dic_Reports_IdxDetails["QRC80"] = new Dictionary<int, FieldDefineClass>();
            // QRCZZ has no page of its own, so the generator is expected to put an Unsupported
            // page under that name.
            device.Protocol_Obj.Dic_Reports_IdxDetails["QRCZZ"] = new Dictionary<int, FieldDefineClass>();
            // The device in place before the test is saved here so the finally block can restore
            // it.
            var previous = UCStaticParams.device_obj;
            UCStaticParams.device_obj = device;
            UCStaticParams.dic_command_uc_1.Clear();
            UCStaticParams.list_navigations_1.Clear();
            string linked = null;
            UCStaticParams.LinkCommandClickEventHandle onLink = (sender, target) => linked = target;
            UCStaticParams.LinkCommandClickEvent += onLink;
            try
            {
                UCStaticParams.Generate_CommandUC_1();
                var pages = UCStaticParams.dic_command_uc_1;

                Assert.IsType<Unsupported>(pages["QRCZZ"]);
                Assert.Contains("Geo-fence", UCStaticParams.list_navigations_1);
                var geo = Assert.IsType<GEO>(pages["GEO"]);
                Assert.Equal("AT@GEO=pw,,FFFF$", geo.Command_Context);
                // When ParseCommandContext returns true, the page's Command_Context reproduces the
                // parsed string exactly.
                Assert.True(geo.ParseCommandContext("AT@GEO=pw,1,0,30,FFFF$"));
                Assert.Equal("AT@GEO=pw,1,0,30,FFFF$", geo.Command_Context);
                Assert.Equal("AT@QRC=pw,80,,FFFF$", Assert.IsType<QRC80>(pages["QRC80"]).Command_Context);
                // The protocol's index range reached the CMD page (Update_UI_Reference).
                Assert.Equal(3, ((CB)pages["CMD"].Dic_Index_ControlObj[1].control).Items.Count);

                // The remark is added under its group and its link reaches the host's event.
                var remark = Assert.IsType<remark_APF>(pages["remark_APF"]);
                remark.Link_Command_Click(remark, "APF");
                Assert.Equal("APF", linked);
            }
            finally
            {
                // The handler is removed and the static collections are emptied so a later run of
                // the generator starts from nothing.
                UCStaticParams.LinkCommandClickEvent -= onLink;
                UCStaticParams.dic_command_uc_1.Clear();
                UCStaticParams.list_navigations_1.Clear();
                UCStaticParams.device_obj = previous;
            }
        }
    }
}
