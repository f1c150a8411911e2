/*
 * Builds a read-only page that shows, as a two-column table of bold keys and plain values, whether
 * the tool is connected and what the last probe reported. The constructor enumerates Rows only
 * once, so the page is a snapshot of StaticParams.login_mode and StaticParams.probe_obj at the
 * time it is created and does not follow later changes.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CommandUC.Comm;
using Communication;

namespace LanmeTec
{
    /// <summary>
    /// The home page of a workspace: what the signed-in device reported at its probe (type, protocol, and every
    /// information item such as IMEI, SN and firmware versions), or that the tool works offline.
    /// </summary>
    public class UCHome : UserControl
    {
        /// <summary>
        /// Used only to decide the Connection row: a null connection shows Offline even when the
        /// login mode is Connected.
        /// </summary>
        private readonly UartConnection uart_connection;

        public UCHome(UartConnection _uart_connection)
        {
            uart_connection = _uart_connection;
            Name = "UCHome";
            // With two columns, the labels added in pairs below fill one row each. The first
            // column is fixed at 220 px for the keys, and the second column sizes to the value.
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 2, Padding = new Padding(20) };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 220));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            foreach (KeyValuePair<string, string> row in Rows())
            {
                // The bold font is derived from the control's own font, so it keeps the inherited
                // family and size.
                table.Controls.Add(new Label { Text = row.Key, AutoSize = true, Font = new Font(Font, FontStyle.Bold), Margin = new Padding(3, 6, 3, 6) });
                table.Controls.Add(new Label { Text = row.Value, AutoSize = true, Margin = new Padding(3, 6, 3, 6) });
            }
            Controls.Add(table);
        }

        private IEnumerable<KeyValuePair<string, string>> Rows()
        {
            ProbeArgs probe = StaticParams.probe_obj;
            bool connected = StaticParams.login_mode == LoginMode.Connected && uart_connection != null;
            yield return new KeyValuePair<string, string>("Connection", connected ? "Connected" : "Offline");
            // With no probe result, the page holds only the Connection row.
            if (probe == null)
                yield break;
            yield return new KeyValuePair<string, string>("Device Type", probe.Device_Type);
            // The three protocol parts are joined as "type / root / version".
            yield return new KeyValuePair<string, string>("Protocol", probe.Protocol_Type + " / " + probe.Protocol_Root + " / " + probe.Protocol_Version);
            if (!string.IsNullOrEmpty(probe.Conn_Portname))
                yield return new KeyValuePair<string, string>("Serial Port", probe.Conn_Portname + (probe.Conn_Baudrate > 0 ? " @ " + probe.Conn_Baudrate : ""));
            // Keys show as the Info_Type names, such as IMEI, in the dictionary's enumeration
            // order.
            foreach (KeyValuePair<Info_Type, string> item in probe.Dic_InfoType_Value)
                yield return new KeyValuePair<string, string>(item.Key.ToString(), item.Value);
        }
    }
}
