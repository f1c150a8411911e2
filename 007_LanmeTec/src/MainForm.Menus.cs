/*
 * Shows and hides popup menus over the main window and rebuilds the home view. Add_Menu and
 * Add_ConfigureMenuStrip each put a new OpaqueLayer over the given form and then show a menu strip
 * placed in screen coordinates. Closing that layer hides the strip, and Remove_Menu closes the
 * layer. HomeDefault runs itself on the UI thread, refreshes the probe object over the UART
 * connection, and puts a new UCHome in the command panel that matches the preset. Each Add call
 * overwrites opaque_layer, so Remove_Menu closes only the most recent layer.
 */
using Communication;
using CommandUC;
using CommandUC.ChildForms;
using CommandUC.Comm;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System;
using System.Drawing;
using System.Net.Http;
using System.IO.Ports;
using System.Windows.Forms;
using LanmeTec.ChildForms;
using LanmeTec.Controls;
using SharedClass.Helpers;
using System.Collections.Concurrent;

namespace LanmeTec
{
    partial class MainForm : TForm
    {
        #region Methods
        private void Add_Menu(Form control, bool isTopMenu = false)
        {
            #region init opaque layer
            // Errors from creating the layer are swallowed, so the menu is still shown. The
            // FormClosed handler ties the strip's visibility to the layer's lifetime.
            try
            {
                this.opaque_layer = new OpaqueLayer(control);
                this.opaque_layer.FormClosed += (object sender, FormClosedEventArgs e) =>
                {
                    this.mainmenu_strip.Visible = false;
                };
                this.opaque_layer.Show();
            }
            catch (Exception ex) { }
            #endregion
            // The strip is built once and reused, so the click handler is attached only once.
            if (mainmenu_strip == null)
            {
                mainmenu_strip = new MainMenuStrip(MainMenu_Type.Home);
                mainmenu_strip.MainMenuItem_Click += mainmenu_strip_MenuItem_Click;
                mainmenu_strip.Visible = false;
            }
            mainmenu_strip.Visible = false;
            // Offline login shows the Login item set; every other mode shows the Home set.
            if (StaticParams.login_mode == LoginMode.Offline)
            {
                mainmenu_strip.SetIsVisible(MainMenu_Type.Login);
            }
            else
            {
                mainmenu_strip.SetIsVisible(MainMenu_Type.Home);
            }
            mainmenu_strip.SetAutoSizeAdaptive(defaultCurrentSizeType);
            // The strip's right edge lines up with the right edge of the anchor, just below it.
            // For example, an anchor at x 500 and width 40 with a strip width of 200 gives x =
            // 340.
            if (isTopMenu)
            {
                this.mainmenu_strip.Location = this.PointToScreen(new Point(MoreMenuImageLocationX + this.MoreMenuButtonImage.Width - this.mainmenu_strip.Width, CaptionHeight + MoreMenuButtonImage.Height));
            }
            else
            {
                this.mainmenu_strip.Location = this.PointToScreen(new Point(PAN_HOME.Location.X + PAN_HOME.Width - this.mainmenu_strip.Width, CaptionHeight + PAN_HOME.Height));
            }
            mainmenu_strip.Visible = true;
            mainmenu_strip.Show();
            // Mono maps a shown-again window where it was, under the layer made since.
            mainmenu_strip.BringToFront();
        }
        /// <summary>
        /// Closing the layer already hides the strip through its FormClosed handler. Hiding it here
        /// also covers a null layer. Any exception, including a null strip, is swallowed.
        /// </summary>
        private void Remove_Menu()
        {
            try
            {
                if (this.opaque_layer != null)
                {
                    this.opaque_layer.Close();
                }
                this.mainmenu_strip.Visible = false;
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Unlike Add_Menu, layer errors are not caught here, and frm_configuremenu_strip must
        /// already be non-null.
        /// </summary>
        private void Add_ConfigureMenuStrip(Form control)
        {
            //configuremenustrip

            #region init opaque layer
            this.opaque_layer = new OpaqueLayer(control);
            this.opaque_layer.FormClosed += (object sender, FormClosedEventArgs e) =>
            {
                this.frm_configuremenu_strip.Visible = false;
            };
            this.opaque_layer.Show();
            #endregion
            // Preset0 passes false to SetIsVisible; every other preset passes true.
            if (this.preset == OperationPreset.Preset0)
            {
                frm_configuremenu_strip.SetIsVisible(false);
            }
            else
            {
                frm_configuremenu_strip.SetIsVisible(true);
            }

            // Placed at a fixed 18 px from the client's left edge, just below PAN_HOME.
            this.frm_configuremenu_strip.Location = this.PointToScreen(new Point(18, CaptionHeight + PAN_HOME.Height));
            this.frm_configuremenu_strip.Show();
        }

        #region HomeDefault
        public void HomeDefault()
        {
            // Controls may only be touched on the UI thread. Invoke blocks the caller until the
            // call re-entered there has finished.
            if (this.InvokeRequired)
            {
                DelegateHomeDefault d = new DelegateHomeDefault(HomeDefault);
                this.Invoke(d);
                return;
            }
            // Does nothing unless the home view is active.
            if (!isHome)
            {
                return;
            }
            #region set homedefault
            try
            {
                // If the read fails, it is logged and the old probe_obj is kept, so the view still
                // rebuilds.
                StaticParams.probe_obj = uart_connection.read_probe_list(StaticParams.probe_obj.Device_Password, StaticParams.probe_obj);
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), Pre_errormsg);
            }
            Panel contentPanel = new Panel();
            // Each preset owns one command panel. A preset outside these four clears nothing, and
            // the new content is added nowhere.
            switch (preset)
            {
                case OperationPreset.Preset0:
                    this.PANEL_COMMAND.Controls.Clear();
                    break;
                case OperationPreset.Preset1:
                    this.PANEL_COMMAND2.Controls.Clear();
                    break;
                case OperationPreset.Preset2:
                    this.PANEL_COMMAND3.Controls.Clear();
                    break;
                case OperationPreset.Preset3:
                    this.PANEL_COMMAND4.Controls.Clear();
                    break;
            }
            // A new UCHome is made on every call, and homeUC always points to the latest one.
            homeUC = new UCHome(this.uart_connection);
            homeUC.Dock = DockStyle.Fill;
            homeUC.AutoScroll = true;
            contentPanel.Dock = DockStyle.Fill;
            contentPanel.Controls.Add(homeUC);
            this.PAN_HOME.AutoScroll = true;
            switch (preset)
            {
                case OperationPreset.Preset0:
                    this.PANEL_COMMAND.Controls.Add(contentPanel);
                    break;
                case OperationPreset.Preset1:
                    this.PANEL_COMMAND2.Controls.Add(contentPanel);
                    break;
                case OperationPreset.Preset2:
                    this.PANEL_COMMAND3.Controls.Add(contentPanel);
                    break;
                case OperationPreset.Preset3:
                    this.PANEL_COMMAND4.Controls.Add(contentPanel);
                    break;
            }
            SetFormIMEI();
            #endregion
        }
        #endregion

        #endregion
    }
}
