/*
 * A TextBox that draws its own border and filters what the user types according to Range_Format.
 * OnTextChanged checks Range_Format against fixed format strings. Character-class formats drop
 * disallowed characters. The hex and alphanumeric formats can also cap element length and count
 * through IsValidLengthAndGroupCount. A "min to max" format keeps only characters whose running
 * prefix parses within range. When anything is dropped, the box assigns the filtered Text, which
 * raises OnTextChanged again, and returns early; comma removal and the base notification then
 * happen in that nested call.
 */
using CommandUC.Comm;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CommandUC
{
    public class TB : TextBox
    {
        private bool isDataIDs = false;
        /// <summary>
        /// Zero turns the separator grouping check off. The check needs this field,
        /// filterBytesofanelement and a non-blank filterSeparator all set.
        /// </summary>
        private int filterMaxNumber = 0;
        private int filterBytesofanelement = 0;
        private IContainer components;
        /// <summary>
        /// Blank disables all format filtering. Only the exact strings tested in OnTextChanged, or
        /// a string containing "-", "+" and "to", are recognized.
        /// </summary>
        private string range_Format = string.Empty;
        /// <summary>
        /// True by default, so commas are stripped after any format filtering.
        /// </summary>
        private bool isBanComma = true;
        private string filterSeparator = string.Empty;

        public TB()
        {
            InitializeComponent();
            // FixedSingle must be set, because WndProc draws the custom border only for that
            // style.
            this.BorderStyle = BorderStyle.FixedSingle;
        }

        public TB(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
            this.BorderStyle = BorderStyle.FixedSingle;
        }

        protected override void WndProc(ref Message m)
        {
            //消息传递过程
            base.WndProc(ref m);
            //WM_PAINT = 0xF
            //WM_NCPAINT = 0x85
            //WM_ERASEBKGND = 0x14
            if (m.Msg == 15 || m.Msg == 20 || m.Msg == 133)
            {
                if (this.BorderStyle == BorderStyle.FixedSingle)
                {
                    //得到绘图图面
                    using (Graphics g = Graphics.FromHwnd(Handle))
                    {
                        using (Pen pen = new Pen(Color.White))
                        {
                            //绘制矩形
                            g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                        }
                        //设置窗体区域
                        PublicHelpers.SetWindowRegionCustomRoundedCorners(g, Color.FromArgb(153, 153, 153), Width, Height, PublicParams.PublicRoundedCornersRadius_1050, 2);
                    }
                }
            }
        }

        [Category("数据")]
        [Description("字符格式")]
        [Browsable(true)]
        public string Range_Format
        {
            get { return range_Format; }
            set { range_Format = value; }
        }

        [Category("数据")]
        [Description("是否禁止逗号")]
        [Browsable(true)]
        public bool IsBanComma
        {
            get { return isBanComma; }
            set { isBanComma = value; }
        }

        [Category("数据")]
        [Description("是否Data IDs")]
        [Browsable(true)]
        public bool IsDataIDs
        {
            get { return isDataIDs; }
            set { isDataIDs = value; }
        }

        [Category("数据")]
        [Description("Filter Max Number")]
        [Browsable(true)]
        public int FilterMaxNumber
        {
            get { return filterMaxNumber; }
            set { filterMaxNumber = value; }
        }

        [Category("数据")]
        [Description("Filter Bytes of an element")]
        [Browsable(true)]
        public int FilterBytesofanelement
        {
            get { return filterBytesofanelement; }
            set { filterBytesofanelement = value; }
        }

        [Category("数据")]
        [Description("分隔符")]
        [Browsable(true)]
        public string FilterSeparator
        {
            get { return filterSeparator; }
            set { filterSeparator = value; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // With a blank format or blank text, filtering is skipped and only the comma step
            // below applies.
            if (!string.IsNullOrWhiteSpace(range_Format) && !string.IsNullOrWhiteSpace(this.Text))
            {
                // Formats match by exact string, so added spaces or a different order are not
                // recognized.
                if (range_Format == "'0-9','a-z','A-Z','.','-'" || range_Format == "'0-9','a-z','A-Z','.','-','%'" || range_Format == "'0-9','a-z','A-Z','-','_','#'" || range_Format == "no,$")
                {
                    string formatstr = string.Empty;

                    if (range_Format == "no,$")
                    {
                        // This format is inverted: the class matches the characters to remove
                        // (comma and dollar), not the ones to keep.
                        formatstr = "[,$]";
                    }
                    else if (range_Format == "'0-9','a-z','A-Z','-','_','#'")
                    {
                        formatstr = @"[0-9a-zA-Z-_#]";
                    }
                    else if (range_Format == "'0-9','a-z','A-Z','.','-','%'")
                    {
                        formatstr = @"[0-9a-zA-Z.%\-]";
                    }
                    else
                    {
                        // A hyphen placed last in a character class is literal, so this keeps
                        // letters, digits, dot and hyphen.
                        formatstr = "[0-9a-zA-Z.-]";
                    }

                    System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(formatstr);
                    bool banDo = false;
                    string newStr = string.Empty;
                    // Each character is tested on its own. Example with "no,$": "ab$c" gives
                    // newStr "abc" and banDo true.
                    for (int i = 0; i < this.Text.Length; i++)
                    {
                        if (range_Format == "no,$")
                        {
                            if (r.IsMatch(this.Text[i].ToString()))
                            {
                                banDo = true;
                            }
                            else
                            {
                                newStr += this.Text[i].ToString();
                            }
                        }
                        else if (r.IsMatch(this.Text[i].ToString()))//当为英文、数字、小数点和横线杠组合使用
                        {
                            newStr += this.Text[i].ToString();
                        }
                        else
                        {
                            banDo = true;
                        }
                    }
                    // Assigning Text raises TextChanged again, and the nested call sees the
                    // already filtered text. Returning here means subscribers are notified only
                    // once, by that call. The caret is moved to the end because assigning Text
                    // resets the selection.
                    if (banDo)
                    {
                        if (this.Text.Length > 0)
                        {
                            this.Text = newStr;
                            this.Select(this.TextLength, 0);
                            this.ScrollToCaret();
                        }
                        return;
                    }
                }
                else if (range_Format == "'0-9','a-z','A-Z'" || range_Format == "'0-9','a-f','A-F'")
                {
                    //逗号不纳入
                    string formatstr = @"[0-9a-zA-Z]";
                    // The outer condition already matched this value exactly, so Contains acts as
                    // an equality test here.
                    if (range_Format.Contains("'0-9','a-f','A-F'"))
                    {
                        formatstr = @"[0-9a-fA-F]";
                    }

                    System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(formatstr);
                    bool banDo = false;
                    string newStr = string.Empty;

                    bool isDataIDsCondition = false;

                    // Grouping is active only with all three values set. Example: separator ",",
                    // max 3, bytes 4 allows "1A2B,00FF,12". If the separator is a comma,
                    // IsBanComma must be false, or the comma step strips the separators
                    // afterwards.
                    if (!string.IsNullOrWhiteSpace(FilterSeparator) && FilterMaxNumber > 0 && FilterBytesofanelement > 0)
                    {
                        isDataIDsCondition = true;
                    }

                    for (int i = 0; i < this.Text.Length; i++)
                    {
                        // The separator is compared with a single character, so a separator longer
                        // than one character is never accepted.
                        if (r.IsMatch(this.Text[i].ToString()) || (isDataIDsCondition && this.Text[i].ToString() == FilterSeparator))//当为英文、数字、逗号组合使用
                        {
                            if (isDataIDsCondition)
                            {
                                // Each candidate is checked against the kept prefix plus this
                                // character. A rejected character is skipped, so later ones can
                                // still be kept. Example: bytes 4 and separator ",": "12345,6"
                                // becomes "1234,6".
                                if (!IsValidLengthAndGroupCount(newStr + this.Text[i].ToString(), this.FilterSeparator, this.FilterBytesofanelement, this.FilterMaxNumber))
                                {
                                    banDo = true;
                                    continue;
                                }
                            }
                            newStr += this.Text[i].ToString();
                        }
                        else
                        {
                            banDo = true;
                        }
                    }
                    if (banDo)
                    {
                        if (this.Text.Length > 0)
                        {
                            this.Text = newStr;
                            this.Select(this.TextLength, 0);
                            this.ScrollToCaret();
                        }
                        return;
                    }
                }
                else if (range_Format.Contains("-") && range_Format.Contains("+") && range_Format.Contains("to"))
                {
                    bool banDo = true;
                    string newStr = string.Empty;
                    // An exception leaves banDo true, so Text is replaced with newStr as it stood,
                    // which is the space-stripped text if the failure came before the loop
                    // finished.
                    try
                    {
                        newStr = this.Text.Replace(" ", "").Trim();

                        // The text before "to" is used as the minimum and the text after it as the
                        // maximum. Spaces are removed first, so "-100 to +100" splits into "-100"
                        // and "+100".
                        string[] limitationStr = range_Format.Replace(" ", "").Split(new string[] { "to" }, StringSplitOptions.RemoveEmptyEntries);
                        int lessThan = StaticPublicHelpers.ToInt(limitationStr[0]);
                        int moreThan = StaticPublicHelpers.ToInt(limitationStr[1]);
                        string tempStr = string.Empty;
                        string springStr = string.Empty;

                        int allPass = 0;

                        for (int i = 0; i < this.Text.Length; i++)
                        {
                            // springStr collects every character, including rejected ones, so once
                            // a prefix goes out of range the later characters are tested against
                            // that longer prefix. Example with -100 to 100: "500" keeps "50", and
                            // "5a0" keeps "5".
                            springStr += this.Text[i].ToString();
                            // A non-numeric or overflowing prefix fails to parse, so its character
                            // is dropped.
                            int parsedValue;
                            // A lone sign is accepted so that a negative or explicitly positive
                            // number can be started.
                            if (springStr == "+" || springStr == "-" || (int.TryParse(springStr, out parsedValue) && parsedValue >= lessThan && parsedValue <= moreThan))
                            {
                                tempStr += this.Text[i].ToString();
                                allPass++;
                            }
                        }
                        newStr = tempStr;

                        // allPass reaches the length only when every character was kept. Any drop
                        // keeps banDo true and rewrites Text.
                        if (allPass >= this.Text.Length)
                        {
                            banDo = false;
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                    if (banDo)
                    {
                        if (this.Text.Length > 0)
                        {
                            this.Text = newStr;
                            this.Select(this.TextLength, 0);
                            this.ScrollToCaret();
                        }
                        return;
                    }
                }
            }

            // Reached for unrecognized formats, or when filtering removed nothing in this call.
            if (isBanComma && !string.IsNullOrWhiteSpace(this.Text))
            {
                this.Text = this.Text.Replace(",", "");
            }

            // Raises TextChanged for subscribers. It is reached only when this call dropped no
            // characters.
            base.OnTextChanged(e);
        }

        private bool IsValidLengthAndGroupCount(string input, string separator, int groupLength, int maxGroups = 0)
        {
            // 按分隔符分割
            string[] parts = input.Split(new string[] { separator }, StringSplitOptions.None);

            //个数限制
            if (parts.Length > maxGroups)
            {
                // With maxGroups left at 0 every input fails, because Split always returns at
                // least one part. The caller passes a positive value.
                return false;
            }

            // 检查所有部分的长度是否都匹配指定的长度
            return parts.All(part => part.Length <= groupLength);
        }

        protected override void Dispose(bool disposing)
        {
            // components is the container created in InitializeComponent.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// 
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// 
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
