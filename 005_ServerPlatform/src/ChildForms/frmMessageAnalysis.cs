/*
 * Hex text is normalised, validated and turned into bytes, then handed to Analyse as a TCP receipt
 * on a new, empty session. Each JSON string in the result is re-indented. AnalyseText is static,
 * so the same conversion works without the form.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ServerPlatform.Comm;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ServerPlatform.ChildForms
{
    /// <summary>
    /// The menu's report parser: a report frame typed or pasted as hex ("2B 00 1E ..." or "2B001E...")
    /// is parsed as the server parses received data (Analyse) and shown as indented JSON.
    /// </summary>
    public class frmMessageAnalysis : TForm
    {
        private TextBox TB_MESSAGE;
        private TextBox TB_RESULT;
        private TButton BTN_ANALYSIS;

        public frmMessageAnalysis()
        {
            InitializeComponent();
            PublicHelpers.SET_FORM_BORDER(this);
            this.BTN_ANALYSIS.Click += (sender, e) => TB_RESULT.Text = AnalyseText(TB_MESSAGE.Text);
        }

        /// <summary>The parsed frame of the hex text as indented JSON, or why it could not be parsed.</summary>
        public static string AnalyseText(string hex)
        {
            // Whitespace and hyphens are dropped, so "2B-00-1E" and "2B 00\r\n1E" both become
            // "2B001E"; null reads as empty.
            string digits = new string((hex ?? "").Where(c => !char.IsWhiteSpace(c) && c != '-').ToArray());
            // Empty, odd-length ("2B0") or non-hex input gets the usage hint instead of being
            // parsed.
            if (digits.Length == 0 || digits.Length % 2 != 0 || !digits.All(Uri.IsHexDigit))
            {
                return "Please enter the report as hex, e.g. 2B 00 1E ...";
            }
            byte[] data = StaticPublicHelpers.StringToByteArray(digits);
            Report_Group report_group = Analyse.analyse(new Received_Group(Net_Type.TCP, new MySession(), data), false);
            if (report_group.Report_Status == Report_Status.UNFINISHED)
            {
                // The CRC description is appended only when a CRC check exists and failed;
                // otherwise the message stands alone.
                return "Failed to analyse" + (report_group.Crc8Check != null && !report_group.Crc8Check.Crc8Check ? ": " + report_group.Crc8Check.Des : "");
            }
            // Several parsed entries are shown one after another, separated by line breaks.
            return string.Join(Environment.NewLine, report_group.List_ascii_data.Select(j => JToken.Parse(j).ToString(Formatting.Indented)));
        }

        private void InitializeComponent()
        {
            this.TB_MESSAGE = new TextBox { Name = "TB_MESSAGE", Multiline = true, ScrollBars = ScrollBars.Vertical, Location = new Point(12, 40), Size = new Size(676, 90), Font = new Font("Consolas", 10F) };
            this.BTN_ANALYSIS = new TButton { Name = "BTN_ANALYSIS", Text = "Analysis", Location = new Point(598, 136), Size = new Size(90, 28), BackColor = Color.FromArgb(0, 66, 119), ForeColor = Color.White };
            this.TB_RESULT = new TextBox { Name = "TB_RESULT", Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Location = new Point(12, 170), Size = new Size(676, 360), Font = new Font("Consolas", 10F) };
            this.ClientSize = new Size(700, 542);
            this.Controls.AddRange(new Control[] { this.TB_MESSAGE, this.BTN_ANALYSIS, this.TB_RESULT });
            this.Name = "frmMessageAnalysis";
            this.Text = "Report Parser";
            this.ShowLogo = false;
            this.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
