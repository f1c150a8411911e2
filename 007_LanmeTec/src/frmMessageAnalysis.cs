/*
 * Offers a small form where pasted device messages are split into a name and numbered fields.
 * Clicking Parse passes the whole text box to the static Parse method and replaces the result
 * box's text with its output. Parse keeps no state and touches no control, so it can be called
 * without the form. Each input line is handled on its own: it is trimmed, cut at its first ':' or
 * '=', split on commas, and written out as tab-separated index and value lines.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using CommandUC;

namespace LanmeTec
{
    /// <summary>
    /// The report parser (menu "Report Parser"): splits a device message as the AT protocol writes it
    /// ("+RESP:NAME,field1,...,fieldN$" or "AT@NAME=...$") into its name and numbered fields.
    /// </summary>
    public class frmMessageAnalysis : TForm
    {
        private readonly TextBox TB_MESSAGE = new TextBox();
        private readonly RichTextBox RTB_RESULT = new RichTextBox();
        private readonly TButton BTN_PARSE = new TButton();

        public frmMessageAnalysis()
        {
            Text = "Report Parser";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(720, 480);
            Panel top = new Panel { Dock = DockStyle.Top, Height = 80, Width = ClientSize.Width };
            TB_MESSAGE.Multiline = true;
            TB_MESSAGE.SetBounds(10, 10, 590, 60);
            TB_MESSAGE.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            BTN_PARSE.Text = "Parse";
            BTN_PARSE.SetBounds(610, 25, 100, 30);
            BTN_PARSE.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BTN_PARSE.Click += (sender, e) => RTB_RESULT.Text = Parse(TB_MESSAGE.Text);
            top.Controls.Add(TB_MESSAGE);
            top.Controls.Add(BTN_PARSE);
            RTB_RESULT.Dock = DockStyle.Fill;
            RTB_RESULT.ReadOnly = true;
            // The fill box is added before the top panel, so the panel is docked first and the box
            // fills only the space below it.
            Controls.Add(RTB_RESULT);
            Controls.Add(top);
        }

        /// <summary>
        /// One line per field: "0  NAME" for the message name, then "1  value" and so on. Several messages may be
        /// pasted, one per line.
        /// </summary>
        public static string Parse(string text)
        {
            StringBuilder sb = new StringBuilder();
            // Null input gives an empty result. Splitting on both CR and LF with empty entries
            // removed handles CRLF, LF and blank lines alike.
            foreach (string raw in (text ?? string.Empty).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Every trailing '$' is removed, not just one. A line that becomes empty is
                // skipped and leaves no blank line in the output.
                string message = raw.Trim().TrimEnd('$');
                if (message.Length == 0)
                    continue;
                string name = string.Empty;
                string fields = message;
                int colon = message.IndexOf(':');
                int equal = message.IndexOf('=');
                // The cut is at whichever separator comes first. In "+RESP:GTFRI,A,B" the colon
                // wins, giving name "+RESP" and fields "GTFRI,A,B". With neither separator, the
                // name stays empty and the whole line is fields.
                int split = colon >= 0 && (equal < 0 || colon < equal) ? colon : equal;
                if (split >= 0)
                {
                    name = message.Substring(0, split);
                    fields = message.Substring(split + 1);
                }
                string[] values = fields.Split(',');
                int start = 0;
                // Split always returns at least one element. For a '+' name, the first field joins
                // the name, e.g. "+RESP:GTFRI", and "A" becomes field 1.
                if (name.StartsWith("+") && values.Length > 0)
                {
                    name = name + ":" + values[0];
                    start = 1;
                }
                sb.AppendLine("0\t" + name);
                for (int i = start; i < values.Length; i++)
                {
                    // Subtracting start keeps numbering at 1 whether or not the first value went
                    // into the name.
                    sb.AppendLine((i - start + 1) + "\t" + values[i]);
                }
                sb.AppendLine();
            }
            return sb.ToString();
        }
    }
}
