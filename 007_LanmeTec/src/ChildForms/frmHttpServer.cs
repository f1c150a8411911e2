/*
 * Runs a small HTTP server from a form. The user enters an IP and port, and Start creates a
 * MyHttpServer bound to them. Its respNotice callback routes requests into dataHandle, and its
 * output callback feeds text into Add_RTB. The Start button's caption doubles as the running
 * state: while it contains Start no server runs, and closing the form shuts the server down only
 * when the caption shows Stop. Output text is shown in the rich text box and also buffered in a
 * StringBuilder, which SaveLog hands to PublicHelpers and then empties; closing the form flushes
 * any remainder.
 */
using CommandUC;
using CommandUC.Comm;
using Newtonsoft.Json;
using SharedClass.Http;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using SharedClass.Models;

namespace LanmeTec.ChildForms
{
    public class frmHttpServer : TForm
    {
        private MyHttpServer httpServer;
        private int lines_counter;
        private System.ComponentModel.IContainer components;
        private Label label1;
        private TButton BTN_START;
        private TextBox TXT_IP;
        private TextBox TXT_PORT;
        private Label label2;
        private RichTextBox RTB_INFO;
        private TButton BTN_CLEAR;
        /// <summary>
        /// Maps request routes to the controller names used by dataHandle; only /Index is known,
        /// and every other route is answered with 404.
        /// </summary>
        Dictionary<string, string> routes = new Dictionary<string, string>() { { "/Index", "IndexController" } };
        private bool is_log_enabled = true;
        /// <summary>
        /// Line count above which the output box is wiped; lines_counter tracks the CRLF pairs
        /// appended since the last clear.
        /// </summary>
        private int max_lines = 10000;
        private StringBuilder stringbuilder_log = new StringBuilder();
        private delegate void delegateSetRTB(string text);
        public frmHttpServer()
        {
            InitializeComponent();
            PublicHelpers.SET_FORM_BORDER(this);
            this.Load += FrmHttpServer_Load;
            this.FormClosing += FrmHttpServer_FormClosing;
            BTN_START.Click += BTN_START_Click;
            // Resetting the counter along with the box makes the next automatic clear count from
            // zero again.
            BTN_CLEAR.Click += (sender, e) =>
            {
                RTB_INFO.Clear();
                lines_counter = 0;
            };
        }
        private void FrmHttpServer_Load(object sender, EventArgs e)
        {
            string strIP = "";
            IPAddress[] AddressList = Dns.GetHostAddresses(Dns.GetHostName());
            // The loop stops at the first IPv4 address and skips IPv6 entries; if the host has no
            // IPv4 address, the IP box is left empty.
            foreach (IPAddress ip in AddressList)
            {
                switch (ip.AddressFamily)
                {
                    case System.Net.Sockets.AddressFamily.InterNetwork:
                        strIP = ip.ToString();
                        break;
                    case System.Net.Sockets.AddressFamily.InterNetworkV6:
                        break;
                }
                if (!string.IsNullOrWhiteSpace(strIP)) break;
            }
            TXT_IP.Text = strIP;
        }

        private void FrmHttpServer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a running server, shown by the Stop caption, has its handlers detached and is
            // closed; a server that was never started is null and is skipped.
            if (httpServer != null && !BTN_START.Text.Contains("Start"))
            {
                httpServer.respNotice -= new MyHttpServer.respNoticeDelegate(dataHandle);
                httpServer.customOutputHandler -= Add_RTB;
                httpServer.Close();
            }
            SaveLog();
        }

        private void BTN_START_Click(object sender, EventArgs e)
        {
            var ip = TXT_IP.Text.Trim();
            var port = TXT_PORT.Text.Trim();
            if (string.IsNullOrWhiteSpace(ip))
            {
                new CustomMessageBox(this, false, OperationType.Warning, "The ip cannot be empty").ShowDialog();
                Activate();
                return;
            }
            if (string.IsNullOrWhiteSpace(port))
            {
                new CustomMessageBox(this, false, OperationType.Warning, "The port cannot be empty").ShowDialog();
                Activate();
                return;
            }
            Start();
        }

        private void Start()
        {
            var ip = TXT_IP.Text.Trim();
            var port = TXT_PORT.Text.Trim();

            OperationResult r = new OperationResult();
            // A fresh server is created on every start so the handlers attach to the new instance;
            // stopping closes the existing one. Caption and read-only state change only on
            // success, so a failed call leaves the form as it was.
            if (BTN_START.Text.Contains("Start"))
            {
                httpServer = new MyHttpServer(routes);
                httpServer.respNotice += new MyHttpServer.respNoticeDelegate(dataHandle);
                httpServer.customOutputHandler += Add_RTB;
                r = httpServer.Start(port, ip);
                if (r.IsSuccess)
                {
                    BTN_START.Text = "Stop";
                    TXT_IP.ReadOnly = true;
                    TXT_PORT.ReadOnly = true;
                }
                else
                {
                    new CustomMessageBox(this, false, OperationType.Warning, r.FailMessage).ShowDialog();
                    Activate();
                }
            }
            else
            {
                r = httpServer.Close();
                if (r.IsSuccess)
                {
                    BTN_START.Text = "Start";
                    TXT_IP.ReadOnly = false;
                    TXT_PORT.ReadOnly = false;
                }
                else
                {
                    new CustomMessageBox(this, false, OperationType.Warning, r.FailMessage).ShowDialog();
                    Activate();
                }
            }
        }
        public void dataHandle(Dictionary<string, string> data, HttpListenerResponse resp, string route = "", string request_type = "get")
        {
            string output = string.Empty;
            // An unknown route maps to an empty name and falls to the 404 branch; for /Index the
            // reply is a newly created OperationResult with default values, serialized as JSON.
            var controllerName = routes.ContainsKey(route) ? routes[route] : "";
            OperationResult result = new OperationResult();
            switch (controllerName)
            {
                case "IndexController":
                    output = JsonConvert.SerializeObject(result);
                    httpServer.responData(output, resp);
                    break;

                default:
                    httpServer.responData("404", resp);
                    break;
            }
        }
        public void Add_RTB(string text)
        {
            // Server output can arrive on another thread, so the call is re-posted to the UI
            // thread through Invoke and this same method runs again there to take the else branch.
            if (RTB_INFO.InvokeRequired)
            {
                delegateSetRTB setdel = new delegateSetRTB(Add_RTB);
                this.RTB_INFO.Invoke(setdel, new object[] { text });
            }
            else
            {
                if (is_log_enabled)
                {
                    RTB_INFO.AppendText(text);
                    RTB_INFO.ScrollToCaret();
                    // Only CRLF pairs are counted, e.g. text ending in one CRLF adds 1; once the
                    // running total passes 10000, the box is cleared.
                    lines_counter += Regex.Matches(text, "\r\n").Count;
                    if (lines_counter > max_lines)
                    {
                        RTB_INFO.Clear();
                        lines_counter = 0;
                    }
                }
                var customId = "";
                var port = "";
                try
                {
                    customId = TXT_IP.Text.Trim().Replace(".", "_") + "_" + TXT_PORT.Text.Trim();
                    port = TXT_PORT.Text.Trim();
                }
                catch (Exception)
                {
                }
                // Text is buffered and saved even when the on-screen log is off, and because
                // SaveLog runs on every call, the buffer is written and emptied after each
                // message.
                stringbuilder_log.Append(text);
                SaveLog(customId,port);
            }
        }

        private void SaveLog(string customName = "",string port = "")
        {
            // An empty buffer writes nothing, so the call made on closing does nothing when every
            // message was already flushed.
            if (stringbuilder_log.Length > 0)
            {
                PublicHelpers.SaveHttpServerLog(stringbuilder_log, customName, port);
                stringbuilder_log.Clear();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            BTN_START = new TButton();
            TXT_IP = new TextBox();
            TXT_PORT = new TextBox();
            label2 = new Label();
            RTB_INFO = new RichTextBox();
            BTN_CLEAR = new TButton();
            this.SuspendLayout();
            // label1
            label1.AutoSize = true;
            label1.Location = new Point(32, 51);
            label1.Name = "label1";
            label1.Size = new Size(24, 16);
            label1.TabIndex = 0;
            label1.Text = "IP:";
            // BTN_START
            BTN_START.EnterBackColor = Color.FromArgb(11, 82, 138);
            BTN_START.EnterForeColor = Color.White;
            BTN_START.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            BTN_START.FlatAppearance.BorderSize = 0;
            BTN_START.FlatAppearance.MouseDownBackColor = Color.Transparent;
            BTN_START.FlatAppearance.MouseOverBackColor = Color.Transparent;
            BTN_START.FlatStyle = FlatStyle.Flat;
            BTN_START.HoverBackColor = Color.FromArgb(0, 66, 119);
            BTN_START.HoverForeColor = Color.White;
            BTN_START.Location = new Point(357, 48);
            BTN_START.Name = "BTN_START";
            BTN_START.PressBackColor = Color.FromArgb(60, 163, 203);
            BTN_START.PressForeColor = Color.White;
            BTN_START.Radius = 4;
            BTN_START.Size = new Size(75, 23);
            BTN_START.TabIndex = 1;
            BTN_START.Text = "Start";
            BTN_START.UseVisualStyleBackColor = true;
            // TXT_IP
            TXT_IP.Location = new Point(59, 48);
            TXT_IP.Name = "TXT_IP";
            TXT_IP.Size = new Size(137, 23);
            TXT_IP.TabIndex = 2;
            // TXT_PORT
            TXT_PORT.Location = new Point(253, 48);
            TXT_PORT.Name = "TXT_PORT";
            TXT_PORT.Size = new Size(92, 23);
            TXT_PORT.TabIndex = 3;
            // label2
            label2.AutoSize = true;
            label2.Location = new Point(209, 51);
            label2.Name = "label2";
            label2.Size = new Size(38, 16);
            label2.TabIndex = 4;
            label2.Text = "Port:";
            // RTB_INFO
            RTB_INFO.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            RTB_INFO.BackColor = Color.White;
            RTB_INFO.Location = new Point(14, 88);
            RTB_INFO.Name = "RTB_INFO";
            RTB_INFO.ReadOnly = true;
            RTB_INFO.Size = new Size(506, 278);
            RTB_INFO.TabIndex = 5;
            RTB_INFO.Text = "";
            // BTN_CLEAR
            BTN_CLEAR.EnterBackColor = Color.FromArgb(11, 82, 138);
            BTN_CLEAR.EnterForeColor = Color.White;
            BTN_CLEAR.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            BTN_CLEAR.FlatAppearance.BorderSize = 0;
            BTN_CLEAR.FlatAppearance.MouseDownBackColor = Color.Transparent;
            BTN_CLEAR.FlatAppearance.MouseOverBackColor = Color.Transparent;
            BTN_CLEAR.FlatStyle = FlatStyle.Flat;
            BTN_CLEAR.HoverBackColor = Color.FromArgb(0, 66, 119);
            BTN_CLEAR.HoverForeColor = Color.White;
            BTN_CLEAR.Location = new Point(438, 48);
            BTN_CLEAR.Name = "BTN_CLEAR";
            BTN_CLEAR.PressBackColor = Color.FromArgb(60, 163, 203);
            BTN_CLEAR.PressForeColor = Color.White;
            BTN_CLEAR.Radius = 4;
            BTN_CLEAR.Size = new Size(75, 23);
            BTN_CLEAR.TabIndex = 6;
            BTN_CLEAR.Text = "Clear";
            BTN_CLEAR.UseVisualStyleBackColor = true;
            // frmHttpServer
            this.AutoScaleDimensions = new SizeF(7f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(537, 379);
            this.Controls.Add(BTN_CLEAR);
            this.Controls.Add(RTB_INFO);
            this.Controls.Add(label2);
            this.Controls.Add(TXT_PORT);
            this.Controls.Add(TXT_IP);
            this.Controls.Add(BTN_START);
            this.Controls.Add(label1);
            this.MaximizeBox = false;
            this.Name = "frmHttpServer";
            this.ShowIcon = false;
            this.ShowLogo = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Http Server";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
