/*
 * Drives the CommandUC library with xUnit, control by control and page by page. ControlObj ties
 * one WinForms control to the text of one protocol field. UC pages build an "AT@" command from
 * their indexed ControlObjs and read "+QRY" replies back into them. Further tests cover caption
 * and menu controls, the two sentence parsers, port probing, version-gated fields and several
 * concrete pages. Static settings in UCStaticParams and StaticParams are read when a page is
 * built, so tests set them first, and most tests that change device or probe state put it back in
 * finally.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using CommandUC;
using CommandUC.Comm;
using Communication;
using CommandUC.Component;
using CommandUC.Models;
using Xunit;

namespace Program.Tests
{
    public class CommandUCTests
    {
        [Fact]
        public void ControlObj_ReadsAndWritesEachControlKind()
        {
            // The items mix a labelled form ("0-Disable", "1 – Enable" with an en dash) and a bare
            // value ("2"). The default "1" still selects "1 – Enable", so the match goes by the
            // leading value, not by the whole text.
            var cb = new CB();
            cb.Items.AddRange(new object[] { "0-Disable", "1 – Enable", "2" });
            var cbObj = new ControlObj(cb, null, "1");
            new ControlObj(cb, null); // no default: the control keeps what the page set
            // The second ControlObj got no default, so the selection made by the first one stays
            // in place.
            Assert.Equal("1 – Enable", cb.SelectedItem);
            Assert.True(cbObj.Parse_Control_Value("2"));
            Assert.Equal("2", cbObj.Get_Control_Value());
            // "-1" matches no item: parsing still succeeds but clears the selection, and reading
            // an unselected combo then gives an empty string.
            Assert.True(cbObj.Parse_Control_Value("-1"));
            Assert.Equal(-1, cb.SelectedIndex);
            Assert.Equal("", cbObj.Get_Control_Value());

            // The value stays 5 after both failed parses: "101" is above Maximum 100, and "x" is
            // not a number. Parse_Control_Value returns false and leaves the control as it was.
            var nudObj = new ControlObj(new NUD { Minimum = 0, Maximum = 100 }, null, "5");
            Assert.Equal("5", nudObj.Get_Control_Value());
            Assert.False(nudObj.Parse_Control_Value("101"));
            Assert.False(nudObj.Parse_Control_Value("x"));
            Assert.Equal("5", nudObj.Get_Control_Value());

            var tbObj = new ControlObj(new TB(), null, "");
            Assert.True(tbObj.Parse_Control_Value("abc"));
            Assert.Equal("abc", tbObj.Get_Control_Value());

            // Both toggle kinds map their checked state to "1" and "0", in both directions.
            foreach (Control toggle in new Control[] { new CHECK(), new SWITCH() })
            {
                var obj = new ControlObj(toggle, null, "1");
                Assert.Equal("1", obj.Get_Control_Value());
                obj.Parse_Control_Value("0");
                Assert.Equal("0", obj.Get_Control_Value());
            }
        }

        [Fact]
        public void ControlObj_AdaptsToTheProtocolFieldAndHidesAReservedOne()
        {
            // Set_Control_Adapt applies only the kinds named in List_Modifytypes. Here Left 1 and
            // Right 3 fill the combo with "1", "2" and "3", and Default "2" then selects the
            // middle item.
            var cb = new CB();
            var cbObj = new ControlObj(cb, null, "");
            var field = new FieldDefineClass { Left = 1, Right = 3, Default = "2" };
            field.List_Modifytypes.AddRange(new[] { FieldDefineClass.Modify_Type.Left, FieldDefineClass.Modify_Type.Right, FieldDefineClass.Modify_Type.Default });
            cbObj.Set_Control_Adapt(field);
            Assert.Equal(new object[] { "1", "2", "3" }, cb.Items.Cast<object>().ToArray());
            Assert.Equal("2", cbObj.Get_Control_Value());

            // A Len of zero hides the labels passed alongside the control. The field then reads as
            // empty even though the text box still holds "x".
            var label = new Label();
            var tbObj = new ControlObj(new TB { Text = "x" }, new List<Control> { label }, "");
            var len = new FieldDefineClass { Len = 0 };
            len.List_Modifytypes.Add(FieldDefineClass.Modify_Type.Len);
            tbObj.Set_Control_Adapt(len);
            Assert.False(label.Visible);
            Assert.Equal("", tbObj.Get_Control_Value());
        }

        /// <summary>
        /// A minimal page for the command "TST". The dictionary keys give the order of the
        /// parameters: Mode at index 1, then Time at index 2. Refresh_CommandContext is called
        /// after the dictionary is set, so Command_Context already holds the defaults "0" and "30".
        /// </summary>
        class Page : UC
        {
            public readonly CB Mode = new CB();
            public readonly NUD Time = new NUD { Maximum = 100 };

            public Page()
            {
                Command = "TST";
                Mode.Items.AddRange(new object[] { "0-Off", "1-On" });
                PANEL_CENTER.Controls.Add(Mode);
                PANEL_CENTER.Controls.Add(Time);
                Dic_Index_ControlObj = new Dictionary<int, ControlObj>
                {
                    { 1, new ControlObj(Mode, null, "0") },
                    { 2, new ControlObj(Time, null, "30") },
                };
                Refresh_CommandContext();
            }
        }

        [Fact]
        public void UC_BuildsItsCommandFromItsControlsAndFillsThemFromAReply()
        {
            // The password and the preset are read when the page is built, so they are set first.
            // The context is "AT@TST=", then the password, then each field in index order, then
            // ",FFFF$".
            UCStaticParams.Current_Operation_Preset = OperationPreset.Preset0;
            UCStaticParams.Device_Password_Original = "pw";
            var page = new Page();
            Assert.Equal("AT@TST=pw,0,30,FFFF$", page.Command_Context);

            // A change to the control alone updates Command_Context: Time 45 gives ",45,".
            page.Time.Value = 45;
            Assert.Equal("AT@TST=pw,0,45,FFFF$", page.Command_Context);

            // In a "+QRY" reply the six fields after the command name are skipped, so "1" and "7"
            // fill indices 1 and 2. In the next reply 700 exceeds Time's Maximum of 100, so
            // ParseCommand returns false.
            Assert.True(page.ParseCommand("+QRY:TST,a,b,c,d,e,f,1,7,FFFF,20260101,0001$"));
            Assert.Equal("AT@TST=pw,1,7,FFFF$", page.Command_Context);
            Assert.False(page.ParseCommand("+QRY:TST,a,b,c,d,e,f,1,700,FFFF,20260101,0001$"));
            // ParseCommandContext reads a command of the page's own "AT@" form back into its
            // controls. Here Mode becomes 0 and Time becomes 9.
            Assert.True(page.ParseCommandContext("AT@TST=pw,0,9,FFFF$", ",,,,,,"));
            Assert.Equal("AT@TST=pw,0,9,FFFF$", page.Command_Context);

            // The send button raises CommandSendEvent with the page itself as the argument.
            object sent = null;
            page.CommandSendEvent += s => sent = s;
            ((Button)page.Controls.Find("BTN_SEND", true)[0]).PerformClick();
            Assert.Same(page, sent);
        }

        /// <summary>
        /// Records the more-menu click and fakes a left click at client coordinates, so each
        /// caption button can be hit without a mouse.
        /// </summary>
        class CaptionForm : TForm
        {
            public bool MoreClicked;
            protected override void MoreMenuClick(object sender, EventArgs e) => MoreClicked = true;
            public void ClickAt(int x, int y) => OnMouseClick(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        [Fact]
        public void TForm_OpensWithItsCaptionButtonsWorking()
        {
            // MoreMenuIsHide false adds the more-menu button to the caption. Show, Refresh and
            // DoEvents let the caption paint before it is captured, and pixel (300, 2) lies in the
            // caption strip.
            var form = new CaptionForm { Text = "Caption", Width = 640, MoreMenuIsHide = false };
            Assert.NotNull(form.CloseButtonImage);
            form.Show();
            form.Refresh();
            Application.DoEvents();
            using (var bmp = new Bitmap(form.Width, form.Height))
            {
                form.DrawToBitmap(bmp, new Rectangle(0, 0, form.Width, form.Height));
                Assert.Equal(Color.FromArgb(6, 93, 162).ToArgb(), bmp.GetPixel(300, 2).ToArgb());
            }

            // Right to left, 25 pixels apart: close 615, maximise 590, minimise 565, more menu 540.
            form.ClickAt(545, 12);
            Assert.True(form.MoreClicked);
            // At 595 the maximise button maximises the form. SetWindowsMaxMin toggles it back to
            // Normal. At 620 the close button disposes the form.
            form.ClickAt(595, 12);
            Assert.Equal(FormWindowState.Maximized, form.WindowState);
            form.SetWindowsMaxMin();
            Assert.Equal(FormWindowState.Normal, form.WindowState);
            form.ClickAt(620, 12);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void RoundedCorners_KeepAControlDrawableAfterTheyPaintIt()
        {
            // Contact us's Send: the handler sets the Region its next paints are clipped to.
            using (var form = new Form { BackColor = Color.White })
            using (var button = new Button { FlatStyle = FlatStyle.Flat, BackColor = Color.Navy, Size = new Size(75, 30) })
            using (var bmp = new Bitmap(75, 30))
            {
                button.Paint += PublicHelpers.PAN_ROUNDED_CORNERS_1050_Paint;
                form.Controls.Add(button);
                // Drawing twice matters: the first paint sets the Region and the second is clipped
                // to it. The centre pixel (37, 15) must still show the Navy back colour.
                button.DrawToBitmap(bmp, button.ClientRectangle);
                button.DrawToBitmap(bmp, button.ClientRectangle);
                Assert.Equal(Color.Navy.ToArgb(), bmp.GetPixel(37, 15).ToArgb());
            }
            // A text box's border outline, drawn on a Paint handler's Graphics, leaves it usable.
            using (var panel = new Panel { Size = new Size(75, 30) })
            using (var bmp = new Bitmap(75, 30))
            {
                // Handlers run in the order they were added, so the fill comes after the outline.
                // Pixel (35, 15) lies inside the 10×10 square drawn at (30, 10).
                panel.Paint += (s, e) => PublicHelpers.SetWindowRegionCustomRoundedCorners(e.Graphics, Color.Gray, 75, 30);
                panel.Paint += (s, e) => e.Graphics.FillRectangle(Brushes.Navy, 30, 10, 10, 10);
                panel.DrawToBitmap(bmp, panel.ClientRectangle);
                Assert.Equal(Color.Navy.ToArgb(), bmp.GetPixel(35, 15).ToArgb());
            }
        }

        [Fact]
        public void Menu_OpensASectionsPagesAndPassesOnThePageClicked()
        {
            // Two sections, each with exactly one child page, so each section opens a panel with a
            // single item.
            var sections = new List<MenuItemModel>();
            foreach (string name in new[] { "Network", "Report" })
            {
                sections.Add(new MenuItemModel { Text = name, Childrens = new List<MenuItemModel> { new MenuItemModel { Text = name + " page" } } });
            }
            var menu = new MENU { Size = new Size(220, 400), DataSource = sections };
            object clicked = null;
            menu.SelectedItem += (sender, e) => clicked = sender;
            // MENU adds one MENU_PARENT_ITEM per section, in DataSource order.
            var parents = menu.Controls.OfType<MENU_PARENT_ITEM>().ToList();
            Assert.Equal(new[] { "Network", "Report" }, parents.Select(p => p.GetLabTitle()));

            // The mouse-down handler is called directly, with null event args. It raises
            // SelectedItem with the parent as sender and leaves exactly one panel visible, holding
            // that section's page below the parent item.
            parents[1].lblParentTitle_MouseDown(parents[1], null);
            Assert.Same(parents[1], clicked);
            var page = menu.Controls.OfType<Panel>().Single(p => p.Visible).Controls.OfType<MENU_CHILDREN_ITEM>().Single();
            Assert.Equal("Report page", page.GetLabTitle());
            Assert.True(page.Parent.Top >= parents[1].Bottom);
            // A click on a child page raises the same SelectedItem event, this time with the child
            // as sender.
            page.lblTitle_MouseDown(page, null);
            Assert.Same(page, clicked);
        }

        [Fact]
        public void MyParser_SplitsRepliesIntoLinesAndWaitsForTheRest()
        {
            // Write appends to a buffer, and NextSentence returns one line ending in "\r\n". It
            // returns null while the rest has no line end; once the next Write completes the line,
            // it is returned whole.
            var parser = new MyParser();
            parser.Write("AT+MCUV\r\nOK\r\n+ACK:MCUV,1.02");
            Assert.Equal("AT+MCUV\r\n", parser.NextSentence().ToString());
            Assert.Equal("OK\r\n", parser.NextSentence().ToString());
            Assert.Null(parser.NextSentence());
            parser.Write(",0001\r\n");
            Sentence reply = parser.NextSentence();
            Assert.Equal("+ACK:MCUV,1.02,0001\r\n", reply.ToString());
            // Fields split at commas: index 1 of "+ACK:MCUV,1.02,0001" is "1.02".
            Assert.Equal("1.02", reply[1]);
        }

        [Fact]
        public void CommParser_DropsSentencesWithABadChecksum()
        {
            // Sentences start with "$" and carry a "*" checksum in hex. The text before the first
            // "$" is skipped. "$AB*04" is dropped because its XOR is 03, while "$CD*07" passes:
            // 0x43 ^ 0x44 = 0x07.
            var parser = new Comm_Parser();
            // XOR of "AB" is 0x03.
            parser.Write("noise$AB*03\r\n$AB*04\r\n$CD*07\r\n");
            Assert.Equal("$AB*03\r\n", parser.NextSentence().ToString());
            Assert.Equal("$CD*07\r\n", parser.NextSentence().ToString());
            Assert.Null(parser.NextSentence());
        }

        [Fact]
        public void PortHelper_SeesListenersAndRefusesAMissingSerialPort()
        {
            // Port 0 lets the system pick a free port. PortInUse sees it taken while the listener
            // runs and free after Stop.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            Assert.True(PortHelper.PortInUse(port, PortType.TCP));
            listener.Stop();
            Assert.False(PortHelper.PortInUse(port, PortType.TCP));

            using (var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                // A bound UDP socket also counts as in use. IsPortOpen returns false for a serial
                // device path that does not exist.
                Assert.True(PortHelper.PortInUse(((IPEndPoint)udp.Client.LocalEndPoint).Port, PortType.UDP));
            }
            Assert.False(PortHelper.IsPortOpen("/dev/no-such-port"));
        }

        [Fact]
        public void FieldsHelper_HidesAFieldOnlyBelowTheModelsProtocolVersion()
        {
            // For device type "8001": "V15" hides the field, "v16" shows it (the case of the
            // letter does not matter), and "1.x", which is not a version number, hides it.
            StaticParams.probe_obj = new ProbeArgs { Device_Type = "8001" };
            try
            {
                StaticParams.login_protocolver = "V15";
                Assert.False(FieldsHelper.IsShow_BSS_Greater_Equal_P11());
                StaticParams.login_protocolver = "v16";
                Assert.True(FieldsHelper.IsShow_BSS_Greater_Equal_P11());
                StaticParams.login_protocolver = "1.x";
                Assert.False(FieldsHelper.IsShow_BSS_Greater_Equal_P11());

                // With device type "FFFF" the field shows even at version "1.x".
                StaticParams.probe_obj.Device_Type = "FFFF";
                Assert.True(FieldsHelper.IsShow_BSS_Greater_Equal_P11());

                UCStaticParams.device_obj = new DeviceObj();
                // IsShowFromRoot weighs the probe's Protocol_Root against the device's: "35" shows
                // the field and "34" hides it.
                UCStaticParams.device_obj.Protocol_Obj.Protocol_Root = "v40";
                StaticParams.probe_obj.Protocol_Root = "35";
                Assert.True(FieldsHelper.IsShowFromRoot("GTC", "Type99"));
                StaticParams.probe_obj.Protocol_Root = "34";
                Assert.False(FieldsHelper.IsShowFromRoot("GTC", "Type99"));
            }
            finally
            {
                // The statics go back to empty, so later tests build pages without this probe.
                StaticParams.probe_obj = null;
                StaticParams.login_protocolver = string.Empty;
                UCStaticParams.device_obj = null;
            }
        }

        [Fact]
        public void MultimodeUpgrade_KeepsEveryPortWhenTheHardwareQueryFails()
        {
            // Mono has no WMI: the hardware query fails, and every port stays offered.
            string[] ports = { "/dev/ttyS0", "/dev/ttyUSB0" };
            // When the hardware query fails, GetATPortNames returns the list it was given, in its
            // order.
            Assert.Equal(ports, CommandUC.ChildForms.MultimodeUpgrade.GetATPortNames(ports));
        }

        [Fact]
        public void BSS_ResetsTheDevicePortOfAn8101DeviceToItsMinimum()
        {
            StaticParams.probe_obj = new ProbeArgs { Device_Type = "8101" };
            UCStaticParams.device_obj = new DeviceObj();
            try
            {
                // Refresh_Params with device type "8101" sets NUD_DEVICEPORT to 1024.
                var bss = new CommandUC.Usercontrol.BSS(OperationPreset.Preset0);
                bss.Refresh_Params();
                Assert.Equal(1024m, ((NUD)bss.Controls.Find("NUD_DEVICEPORT", true)[0]).Value);
            }
            finally
            {
                StaticParams.probe_obj = null;
                UCStaticParams.device_obj = null;
            }
        }

        [Fact]
        public void DSSAndVOLUME_SendTheEventsTheirListsShow()
        {
            UCStaticParams.Current_Operation_Preset = OperationPreset.Preset0;
            UCStaticParams.Device_Password_Original = "pw";
            // Ticking the item at index 1 puts "2" into the command, so the event values run from
            // one past the list index.
            var dss = new CommandUC.Usercontrol.DSS();
            ((CheckedListBox)dss.Controls.Find("CLB_DSS_EventSelection", true)[0]).SetItemChecked(1, true);
            Assert.Equal("AT@DSS=pw,,0,,2,,,,,,,FFFF$", dss.Command_Context);
            // Several events in a reply come joined by "|", and "1|3" is copied into the command
            // as it is.
            Assert.True(dss.ParseCommand("+QRY:DSS,a,b,c,d,e,f,,1,,1|3,2,,,,,,FFFF,20260101,0001$"));
            Assert.Equal("AT@DSS=pw,,1,,1|3,2,,,,,,FFFF$", dss.Command_Context);
            // Empty event fields: none selected.
            Assert.True(dss.ParseCommand("+QRY:DSS,a,b,c,d,e,f,,1,,,,,,,,,FFFF,20260101,0001$"));
            Assert.Equal("AT@DSS=pw,,1,,,,,,,,,FFFF$", dss.Command_Context);

            // A new VOLUME page ticks every DSM and ADAS alert.
            var volume = new CommandUC.Usercontrol.VOLUME();
            Assert.Equal("AT@VOLUME=pw,,2,3,1,1|2|3|4,0,1|2|3|4|5,1|2|3,,FFFF$", volume.Command_Context);
            // The reply's alert lists replace the defaults: "1" and "0" stand where all the alerts
            // were ticked.
            Assert.True(volume.ParseCommand("+QRY:VOLUME,a,b,c,d,e,f,,2,3,1,1,0,,,,FFFF,20260101,0001$"));
            Assert.Equal("AT@VOLUME=pw,,2,3,1,1,0,,,,FFFF$", volume.Command_Context);
        }

        [Fact]
        public void DataIDForm_ChangesTheCallersIdsOnlyOnConfirm()
        {
            var previous = UCStaticParams.device_obj;
            // The form lists the device's data ids 1, 2 and 3, and the caller passes ids 3 and 1
            // as already chosen.
            UCStaticParams.device_obj = new DeviceObj();
            UCStaticParams.device_obj.Protocol_Obj.List_DataIds.AddRange(new[] { 1, 2, 3 });
            try
            {
                var ids = new List<int> { 3, 1 };
                List<int> confirmed = null;
                var form = new CommandUC.ChildForms.DataIDForm(null, ids);
                form.ConfirmEvent += list => confirmed = list;
                form.Show();
                // Ticking id 2 leaves the caller's list unchanged, so the form works on its own
                // copy until confirmed.
                form.Controls.Find("PANEL_SINGLE", true)[0].Controls.OfType<CHECK>().Single(c => (int)c.Tag == 2).Checked = true;
                Assert.Equal(new[] { 3, 1 }, ids);
                ((Button)form.Controls.Find("BTN_CONFIRM", true)[0]).PerformClick();
                // BTN_CONFIRM raises ConfirmEvent with the chosen ids, here in ascending order.
                Assert.Equal(new[] { 1, 2, 3 }, confirmed);
            }
            finally
            {
                UCStaticParams.device_obj = previous;
            }
        }

        [Fact]
        public void GetCurrentDeviceProtocols_FindsAModelByItsNameAlone()
        {
            // With no probe and no device, GetCurrentDeviceProtocols can only go by the name it is
            // given. Each name resolves to the dic_device_protocols entry it is compared with.
            StaticParams.probe_obj = null;
            UCStaticParams.device_obj = null;
            Assert.Equal(SharedClass.Comm.Shared_StaticParams.dic_device_protocols["0001"], CommandUC.Comm.StaticPublicHelpers.GetCurrentDeviceProtocols("FrameworkIoT"));
            Assert.Equal(SharedClass.Comm.Shared_StaticParams.dic_device_protocols["8041"], CommandUC.Comm.StaticPublicHelpers.GetCurrentDeviceProtocols("GB105CEU"));
        }

        [Fact]
        public void UPD_OpensWithTheProtocolTimeoutAndWithoutUpdateTypes()
        {
            UCStaticParams.Current_Operation_Preset = OperationPreset.Preset0;
            UCStaticParams.Device_Password_Original = "pw";
            var previous = UCStaticParams.device_obj;
            UCStaticParams.device_obj = new DeviceObj();
            try
            {
                // The protocol's timeout range 1..120 with default 5 (the designer's range is 10..60).
                var timeout = new FieldDefineClass { Left = 1, Right = 120, Default = "5" };
                var updating = UCStaticParams.device_obj.Protocol_Obj.Dic_Updating_IdxDetails;
                // The two builds differ only in whether the UPD details hold an entry at -1. With
                // it, index 5 takes the protocol's default "5". Without it, the combo at index 2
                // ends with no selection.
                updating["UPD"] = new Dictionary<int, FieldDefineClass> { { -1, new FieldDefineClass() }, { 5, timeout } };
                var page = new CommandUC.Usercontrol.UPD();
                Assert.Equal("5", page.Dic_Index_ControlObj[5].Get_Control_Value());

                updating["UPD"] = new Dictionary<int, FieldDefineClass> { { 5, timeout } };
                page = new CommandUC.Usercontrol.UPD();
                Assert.Equal(-1, ((CB)page.Dic_Index_ControlObj[2].control).SelectedIndex);
            }
            finally
            {
                UCStaticParams.device_obj = previous;
            }
        }

        [Fact]
        public void QRCPages_OfferTheLocationFirstModeOnlyFromTheVersionThatHasIt()
        {
            string version = StaticParams.login_protocolver;
            StaticParams.probe_obj = new ProbeArgs { Device_Type = "GV501LG" };
            try
            {
                // The same device type is tried at two versions: CB_MODE offers an item starting
                // "11-" at "V17" but not at "V16".
                foreach (var (ver, offered) in new[] { ("V16", false), ("V17", true) })
                {
                    StaticParams.login_protocolver = ver;
                    var page = new CommandUC.Usercontrol.QRC03();
                    var mode = (ComboBox)page.Controls.Find("CB_MODE", true)[0];
                    Assert.Equal(offered, mode.Items.Cast<string>().Any(item => item.StartsWith("11-")));
                }
            }
            finally
            {
                // The probe is cleared and the version restored, whatever the loop left behind.
                StaticParams.probe_obj = null;
                StaticParams.login_protocolver = version;
            }
        }
    }
}
