/*
 * Typed commands are trimmed and dispatched one at a time through one of two events, chosen by the
 * MQTT flag fixed at construction. The form holds no connection itself, so a send only takes
 * effect if its owner handles the matching event. The same flag hides the topic and QoS controls
 * for session devices.
 */
using ServerPlatform.Comm;
using ServerPlatform.Usercontrol;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ServerPlatform.ChildForms
{
    /// <summary>
    /// Command window of one device: commands are typed one per line and sent in order, each as it
    /// stands, over the device's session (mainuc_bottom_session_send) or, for an MQTT device, published
    /// to the typed topic with the chosen QoS (delegateSendMqtt). Sent commands are listed, and a
    /// double click sends a listed one again.
    /// </summary>
    public class CommandWindow : TForm
    {
        public delegate void DelegateSessionSend(string context, bool issavelog);

        public event DelegateSessionSend mainuc_bottom_session_send;

        public event MainUC_Bottom.DelegateSendMqtt delegateSendMqtt;

        private readonly MySession my_session;
        private readonly string unique_id;
        private readonly string port;
        private readonly bool is_mqtt;

        private TextBox TB_COMMANDS;
        private TextBox TB_TOPIC;
        private ComboBox CB_QOS;
        private ListBox LB_HISTORY;
        private TButton BTN_SEND;

        public CommandWindow(MySession session, string uniqueId, string port, bool isMqtt)
        {
            this.my_session = session;
            this.unique_id = uniqueId;
            this.port = port;
            // Assigned before InitializeComponent, which reads is_mqtt to set the visibility of
            // the topic and QoS controls; set later, the default false would leave those controls
            // hidden for MQTT devices too.
            this.is_mqtt = isMqtt;
            InitializeComponent();
            PublicHelpers.SET_FORM_BORDER(this);
            this.Text = "Command - " + uniqueId + (string.IsNullOrWhiteSpace(port) ? "" : " (" + port + ")");
            this.TB_TOPIC.Text = uniqueId;
            this.BTN_SEND.Click += (sender, e) => SendCommands();
            this.LB_HISTORY.DoubleClick += (sender, e) =>
            {
                if (LB_HISTORY.SelectedItem != null)
                {
                    Send(LB_HISTORY.SelectedItem.ToString());
                }
            };
        }

        private void SendCommands()
        {
            foreach (string line in TB_COMMANDS.Lines)
            {
                if (!string.IsNullOrWhiteSpace(line))
                {
                    // Blank lines are skipped and the rest go in line order, so "  abc  " is sent
                    // as "abc".
                    Send(line.Trim());
                }
            }
        }

        private void Send(string command)
        {
            if (is_mqtt)
            {
                // An empty topic returns before the history step, so the command is neither
                // published nor recorded.
                if (string.IsNullOrWhiteSpace(TB_TOPIC.Text))
                {
                    return;
                }
                // The index doubles as the QoS level because the items are "0", "1", "2" in that
                // order; it starts at 1.
                delegateSendMqtt?.Invoke(TB_TOPIC.Text, CB_QOS.SelectedIndex, command);
            }
            else
            {
                mainuc_bottom_session_send?.Invoke(command, true);
            }
            // Exact, case-sensitive match, so resending from the history adds no second entry.
            if (!LB_HISTORY.Items.Contains(command))
            {
                LB_HISTORY.Items.Add(command);
            }
        }

        private void InitializeComponent()
        {
            this.TB_COMMANDS = new TextBox { Name = "TB_COMMANDS", Multiline = true, ScrollBars = ScrollBars.Vertical, Location = new Point(12, 72), Size = new Size(456, 120), Font = new Font("Consolas", 10F) };
            this.TB_TOPIC = new TextBox { Name = "TB_TOPIC", Location = new Point(62, 40), Size = new Size(260, 23), Visible = is_mqtt };
            this.CB_QOS = new ComboBox { Name = "CB_QOS", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(388, 40), Size = new Size(80, 23), Visible = is_mqtt };
            this.CB_QOS.Items.AddRange(new object[] { "0", "1", "2" });
            this.CB_QOS.SelectedIndex = 1;
            Label topic = new Label { Text = "Topic", Location = new Point(12, 43), AutoSize = true, Visible = is_mqtt };
            Label qos = new Label { Text = "QoS", Location = new Point(346, 43), AutoSize = true, Visible = is_mqtt };
            this.BTN_SEND = new TButton { Name = "BTN_SEND", Text = "Send", Location = new Point(378, 198), Size = new Size(90, 28), BackColor = Color.FromArgb(0, 66, 119), ForeColor = Color.White };
            this.LB_HISTORY = new ListBox { Name = "LB_HISTORY", Location = new Point(12, 234), Size = new Size(456, 124) };
            this.ClientSize = new Size(480, 370);
            this.Controls.AddRange(new Control[] { topic, this.TB_TOPIC, qos, this.CB_QOS, this.TB_COMMANDS, this.BTN_SEND, this.LB_HISTORY });
            this.Name = "CommandWindow";
            this.ShowLogo = false;
            this.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
