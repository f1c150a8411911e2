/*
 * Shows a searchable grid of device cards, lets the user import protocol XML files, and starts a
 * protocol download. On Load the form runs setWindowsText, Init and Bind in that order: Init fills
 * list_xmlinfo, and Bind turns that list into one card per entry inside PAN_CONTENT_LIST. Search
 * input re-runs Bind with a keyword. Hover handlers find a card's parts by the shared name prefix
 * Bind gives them. Import hands the chosen files to SystemConfigHelper.CombineXML, then raises
 * ConfirmEvent on success.
 */
using CommandUC;
using CommandUC.Comm;
using LanmeTec.Comm;
using LanmeTec.Properties;
using SharedClass.Helpers;
using SharedClass.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace LanmeTec.ChildForms
{
    /// <summary>
    /// Window that lists device projects as cards and offers import, search and download actions.
    /// </summary>
    public class frmDeviceList : TForm
    {
        public delegate void ConfirmEventHandler(string val);
        /// <summary>
        /// Raised only after an import where every file merged; the argument is the chosen file
        /// paths joined with ';'.
        /// </summary>
        public event ConfirmEventHandler ConfirmEvent = null;

        /// <summary>
        /// One tooltip instance is shared by the import button, the search box and the download
        /// icon of every card Bind creates.
        /// </summary>
        private ToolTip tooltip;

        //Base XmlInfo
        private List<SystemConfigHelper.XmlInfo> list_xmlinfo = new List<SystemConfigHelper.XmlInfo>();

        /// <summary>
        /// Size type used when Bind looks up product images; SizeChanged updates it, but existing
        /// cards keep their images until Bind runs again.
        /// </summary>
        private EnmCurrentSize defaultCurrentSizeType = EnmCurrentSize.CurrentSize1050;

        //响应式窗体的一个前提条件：不能把窗体的Anchor属性设置成Bottom或者Right，默认是Top和Left
        public frmDeviceList()
        {
            //初始化
            InitializeComponent();

            //设置窗体可以拉伸
            PublicHelpers.SET_FORM_BORDER(this);

            // Builds the window icon from the Logo resource bitmap.
            this.Icon = Icon.FromHandle(Resources.Logo.GetHicon());

            //设置头部圆弧,底部分割线
            PAN_HEAD.Paint += new PaintEventHandler(PublicHelpers.PAN_ROUNDED_CORNERS_1050_Paint);
            //设置内容区域圆弧
            PAN_CONTENT_LIST.Paint += new PaintEventHandler(PublicHelpers.PAN_ROUNDED_CORNERS_1050_Paint);
            PAN_Search.Paint += new PaintEventHandler(PublicHelpers.PAN_ROUNDED_CORNERS_1050_Paint);
            PAN_Search.Paint += new PaintEventHandler(PublicHelpers.PAN_SEPARATED_LINE_V12_Paint);
            panel7.Paint += new PaintEventHandler(PublicHelpers.PAN_SEPARATED_LINE_V15_Paint);
            panel8.Paint += new PaintEventHandler(PublicHelpers.PAN_SEPARATED_LINE_V16_Paint);

            //Search_Click
            this.PIC_Search.Click += new EventHandler(this.Search_Click);
            this.KeyDown += new KeyEventHandler(this.SearchEnter_KeyDown);
            this.TXT_Search.KeyDown += new KeyEventHandler(this.SearchEnter_KeyDown);

            //Events
            this.Load += new EventHandler(this.frmDeviceList_Load);
            this.Shown += new EventHandler(this.frmDeviceList_Shown);
            this.SizeChanged += new EventHandler(this.frmDeviceList_SizeChanged);
            tooltip = new ToolTip();
            // Mono's tool tip window refuses a transparent back colour (ArgumentException); it keeps its own there.
            if (Type.GetType("Mono.Runtime") == null)
                tooltip.BackColor = Color.Transparent;
            tooltip.ForeColor = Color.Green;
            //设置显示时间，默认是5000，即5秒，设置为30000为30秒    
            tooltip.AutoPopDelay = 30000;
            //设置提示出现间隔时间    
            tooltip.InitialDelay = 100;
            //设置提示消息框再现时间    
            tooltip.ReshowDelay = 50;

            //Import
            PAN_Import.Paint += new PaintEventHandler(PublicHelpers.PAN_ROUNDED_CORNERS_1050_Paint);
            PAN_Import.Click += Import_Click;
            pictureBox6.Click += Import_Click;
            label12.Click += Import_Click;
            tooltip.SetToolTip(this.PAN_Import, "IMPORT");
            tooltip.SetToolTip(this.pictureBox6, "IMPORT");
            tooltip.SetToolTip(this.label12, "IMPORT");

            tooltip.SetToolTip(this.TXT_Search, "Please Enter A Name...");
        }

        /// <summary>
        /// Form Load
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void frmDeviceList_Load(object sender, EventArgs e)
        {
            // Order matters: Bind reads list_xmlinfo, which Init fills, so Init must run first.
            this.setWindowsText();
            this.Init();
            this.Bind();
        }

        private void frmDeviceList_Shown(object sender, EventArgs e)
        {
            // Asks for focus on the header label once the form is first displayed.
            label1.Focus();
        }

        /// <summary>
        /// 窗体改变大小事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void frmDeviceList_SizeChanged(object sender, EventArgs e)
        {
            // Only a change of size type is acted on; resizes within the same type do nothing.
            var currentType = StaticPublicHelpers.GetCurrentSizeType(this);
            if (this.defaultCurrentSizeType != currentType)
            {
                //替换显示内容
                this.ResetForm(currentType);
            }
        }

        private void ResetForm(EnmCurrentSize currentSizeType)
        {
            // Records the new size type only; no controls are rebuilt here.
            this.defaultCurrentSizeType = currentSizeType;
        }

        /// <summary>
        /// 版本
        /// </summary>
        private void setWindowsText()
        {
            this.Text = "CyviNia | V" + Assembly.GetExecutingAssembly().GetName().Version.Major.ToString() + "." + Assembly.GetExecutingAssembly().GetName().Version.Minor.ToString() + "." + Assembly.GetExecutingAssembly().GetName().Version.Build.ToString();
        }

        /// <summary>
        /// Init
        /// </summary>
        private void Init()
        {
            // Clearing first keeps repeated Init calls from adding the same entry twice.
            this.list_xmlinfo.Clear();

            #region CopyDefaultSystemFile
            // Makes sure a SystemConfig folder exists under the startup path; nothing else in this
            // form reads it.
            var SystemConfigPath = SharedPublicHelper.SharedCombinePath(SharedPublicHelper.GetStartupPath(), "SystemConfig");
            if (!Directory.Exists(SystemConfigPath))
                Directory.CreateDirectory(SystemConfigPath);
            #endregion

            // The list is filled with one hard-coded entry, so a fresh form shows exactly one
            // card.
            SystemConfigHelper.XmlInfo xmlinfo = new SystemConfigHelper.XmlInfo("");
            xmlinfo.device_type = "8001";
            xmlinfo.project_name = "GV501LG";
            xmlinfo.protocol_version = "0";
            xmlinfo.project_description = new List<string>() { "OBD", "GNSS" };
            this.list_xmlinfo.Add(xmlinfo);
        }

        /// <summary>
        /// Bind
        /// </summary>
        private void Bind(string keyword = "")
        {
            //清空
            this.PAN_CONTENT_LIST.Controls.Clear();

            // The "No data" branch tests the unfiltered list, so a keyword that matches nothing
            // leaves the panel empty rather than showing the label.
            if (this.list_xmlinfo != null && this.list_xmlinfo.Count > 0)
            {
                //记录列数
                int i = 0;
                //规定每行多少列
                int maxOneRownum = 4;

                //规定列名起始位置X起始坐标
                int col_X = 15;
                //记录行名起始位置X起始坐标
                int col_X_temp = 15;
                //规定行名起始位置Y起始坐标
                int col_Y = 16;

                List<SystemConfigHelper.XmlInfo> xmlinfos = new List<SystemConfigHelper.XmlInfo>();
                // Contains is case-sensitive, so "gv" does not match "GV501LG"; a blank or
                // whitespace keyword shows every entry.
                if (!string.IsNullOrWhiteSpace(keyword))
                    xmlinfos = this.list_xmlinfo.Where(w => w.project_name.Contains(keyword)).ToList();
                else
                    xmlinfos = this.list_xmlinfo;

                // Sorts by protocol_version as an integer after removing "V", "v" and "A", newest
                // first, then by name. For example "V12" becomes 12 and "3A" becomes 3, so the V12
                // card comes first. The remaining text must parse as an integer, or
                // Convert.ToInt32 throws.
                List<SystemConfigHelper.XmlInfo> querylist = xmlinfos.OrderByDescending(o => Convert.ToInt32(o.protocol_version.Replace("V", "").Replace("v", "").Replace("A", "")))
                               .ThenBy(o => o.project_name).ToList();

                foreach (var item in querylist)
                {
                    // Counts cards placed in the current row; it is reset once the row holds
                    // maxOneRownum cards.
                    i++;

                    //项目版本
                    var ProjectVersion = item.protocol_version.Replace("V", "").Replace("v", "").Replace("A", "");

                    //行名Key
                    string rowName = "rowName_" + Guid.NewGuid().ToString().Replace("-", "");

                    //设备1
                    Panel body = new Panel();
                    // Every control of a card shares the prefix "rowName_<guid>". A hyphen-free
                    // Guid has no '_' in it, so splitting any of these names on '_' gives
                    // "rowName" and the guid as its first two parts, which the hover handlers rely
                    // on.
                    body.Name = rowName + "_body_" + Guid.NewGuid().ToString().Replace("-", "");
                    body.Size = new Size(210, 125);
                    body.Location = new Point(col_X, col_Y);
                    //设置内容区域圆弧
                    body.Paint += new PaintEventHandler(PublicHelpers.PAN_ROUNDED_CORNERS_1050_Paint);
                    //设置分割线
                    body.Paint += new PaintEventHandler(PublicHelpers.PAN_SEPARATED_LINE_V12_Paint);
                    //表体点击事件、鼠标悬浮事件等
                    body.MouseMove += ROW_MouseMove;
                    body.MouseLeave += ROW_MouseLeave;

                    //商品图片
                    Image productimages = null;
                    productimages = Resources.home_default_1050;
                    // Starts from the default image and swaps in a project-specific PNG for the
                    // current size type when one exists; any error while loading keeps the
                    // default.
                    if (!string.IsNullOrWhiteSpace(item.device_type))
                    {
                        try
                        {
                            var _path = SharedPublicHelper.GetProductFilePath(item.project_name.ToLower(), ".png", (SharedClass.Enums.EnmCurrentSizeShared)defaultCurrentSizeType);
                            if (!string.IsNullOrWhiteSpace(_path) && SharedPublicHelper.FileExists(_path))
                                productimages = Image.FromFile(_path);
                        }
                        catch (Exception) { }

                    }
                    PictureBox pictureBox1 = new PictureBox();
                    pictureBox1.Name = rowName + "_productimages_" + Guid.NewGuid().ToString().Replace("-", "");
                    pictureBox1.Size = new Size(75, 75);
                    pictureBox1.Location = new Point(12, 13);
                    pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
                    pictureBox1.Image = productimages;
                    //表体点击事件、鼠标悬浮事件等
                    pictureBox1.MouseMove += ROW_MouseMove;
                    pictureBox1.MouseLeave += ROW_MouseLeave;

                    //商品标题
                    Label titlelabel = new Label();
                    titlelabel.Name = rowName + "_producttitle_" + Guid.NewGuid().ToString().Replace("-", "");
                    titlelabel.Font = new Font("Arial", 12F, FontStyle.Bold);
                    titlelabel.Size = new Size(110, 19);
                    titlelabel.Location = new Point(93, 13);
                    titlelabel.Text = item.project_name;
                    //表体点击事件、鼠标悬浮事件等
                    titlelabel.MouseMove += ROW_MouseMove;
                    titlelabel.MouseLeave += ROW_MouseLeave;

                    //商品简介
                    Label contentlabel = new Label();
                    contentlabel.Name = rowName + "_productcontent_" + Guid.NewGuid().ToString().Replace("-", "");
                    contentlabel.AutoSize = false;
                    contentlabel.Size = new Size(108, 48);
                    contentlabel.Location = new Point(94, 40);
                    string _str = string.Empty;
                    // Joins the description items with '、', e.g. {"OBD","GNSS"} becomes "OBD、GNSS"
                    // once the trailing separator is trimmed.
                    foreach (var valitem in item.project_description)
                    {
                        _str += valitem + "、";
                    }
                    if (!string.IsNullOrWhiteSpace(_str))
                        _str = _str.TrimEnd('、');
                    contentlabel.Text = _str;
                    //表体点击事件、鼠标悬浮事件等
                    contentlabel.MouseMove += ROW_MouseMove;
                    contentlabel.MouseLeave += ROW_MouseLeave;

                    //表体底部
                    Panel downlodPanel = new Panel();
                    downlodPanel.Name = rowName + "_bottom_" + Guid.NewGuid().ToString().Replace("-", "");
                    downlodPanel.Size = new Size(208, 25);
                    downlodPanel.Location = new Point(1, 99);
                    // Anchoring left and right lets the footer stretch with the card, while the
                    // icon stays pinned to its right edge.
                    downlodPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                    //设置分割线
                    downlodPanel.Paint += new PaintEventHandler(PublicHelpers.PAN_SEPARATED_LINE_V14_Paint);
                    //表体点击事件、鼠标悬浮事件等
                    downlodPanel.MouseMove += ROW_MouseMove;
                    downlodPanel.MouseLeave += ROW_MouseLeave;

                    //下载
                    Label downlodnamelabel = new Label();
                    downlodnamelabel.Name = rowName + "_downlodname_" + Guid.NewGuid().ToString().Replace("-", "");
                    downlodnamelabel.Size = new Size(60, 16);
                    downlodnamelabel.Location = new Point(4, 4);
                    downlodnamelabel.ForeColor = Color.FromArgb(0, 66, 119);
                    downlodnamelabel.Text = "downlod";
                    //表体点击事件、鼠标悬浮事件等
                    downlodnamelabel.MouseMove += ROW_MouseMove;
                    downlodnamelabel.MouseLeave += ROW_MouseLeave;

                    Image downlodimages = null;
                    downlodimages = Resources.download_2;
                    PictureBox downlodpic = new PictureBox();
                    downlodpic.Name = rowName + "_downlodimages_" + Guid.NewGuid().ToString().Replace("-", "");
                    downlodpic.Size = new Size(18, 18);
                    downlodpic.Location = new Point(183, 4);
                    downlodpic.SizeMode = PictureBoxSizeMode.Zoom;
                    downlodpic.Image = downlodimages;
                    downlodpic.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                    downlodpic.Cursor = Cursors.Hand;
                    // The entry is stored on the icon, but Downlod_Click does not read it.
                    downlodpic.Tag = item;
                    //点击事件
                    downlodpic.Click += Downlod_Click;
                    //表体点击事件、鼠标悬浮事件等
                    downlodpic.MouseMove += ROW_MouseMove;
                    downlodpic.MouseLeave += ROW_MouseLeave;
                    //设置提示
                    tooltip.SetToolTip(downlodpic, "downlod");

                    //挂载底部
                    downlodPanel.Controls.Add(downlodnamelabel);
                    downlodPanel.Controls.Add(downlodpic);

                    //挂载设备
                    body.Controls.Add(pictureBox1);
                    body.Controls.Add(titlelabel);
                    body.Controls.Add(contentlabel);
                    body.Controls.Add(downlodPanel);

                    //找到每个设备行的目标容器
                    PAN_CONTENT_LIST.Controls.Add(body);

                    // Cards are 210 wide with a 10-pixel gap, so a row's x positions are 15, 235,
                    // 455 and 675. After the fourth card x returns to 15 and y moves from 16 to 16
                    // + 125 + 10 = 151.
                    if (i == maxOneRownum)
                    {
                        col_X = col_X_temp;
                        col_Y = col_Y + body.Height + 10;
                        i = 0;
                    }
                    else
                        col_X = col_X + body.Width + 10;
                }
            }
            else
            {
                // Fixed position inside the content panel, near its middle at the designer size of
                // 922 by 425.
                Label nolabelmsg = new Label();
                nolabelmsg.Location = new Point(429, 189);
                nolabelmsg.Text = "No data";
                nolabelmsg.ForeColor = Color.FromArgb(169, 169, 169);

                PAN_CONTENT_LIST.Controls.Add(nolabelmsg);
            }
        }

        /// <summary>
        /// Highlights the whole card under the pointer: light-blue body, blue footer, white
        /// download text and the alternate download icon. Any control of the card can trigger it,
        /// because the card is found by name prefix rather than by sender.
        /// </summary>
        private void ROW_MouseMove(object sender, MouseEventArgs e)
        {
            if (sender == null)
                return;

            var _name = string.Empty;
            if (sender is Label)
                _name = (sender as Label).Name;
            else if (sender is Panel)
                _name = (sender as Panel).Name;
            else if (sender is PictureBox)
                _name = (sender as PictureBox).Name;

            if (!string.IsNullOrWhiteSpace(_name))
            {
                var _arr = _name.Split('_');

                // Rebuilds the card prefix from the first two '_' parts. This handler is attached
                // only to controls Bind names, and each of those names has at least four parts.
                var tempName = _arr[0] + "_" + _arr[1] + "_body_";
                var tempBottom = _arr[0] + "_" + _arr[1] + "_bottom_";
                var tempDownlodName = _arr[0] + "_" + _arr[1] + "_downlodname_";
                var tempDownlodImages = _arr[0] + "_" + _arr[1] + "_downlodimages_";

                // The body is searched only among direct children of PAN_CONTENT_LIST, and the
                // footer only inside the body, which matches how Bind nests them.
                var fplet = PAN_CONTENT_LIST.Controls.OfType<Panel>().FirstOrDefault(c => c.Name.Contains(tempName));
                if (fplet != null)
                {
                    //改变颜色
                    fplet.BackColor = Color.FromArgb(241, 247, 252);

                    var fpletDown = fplet.Controls.OfType<Panel>().FirstOrDefault(c => c.Name.Contains(tempBottom));
                    if (fpletDown != null)
                    {
                        //改变颜色
                        fpletDown.BackColor = Color.FromArgb(26, 126, 211);

                        var lblDownName = fpletDown.Controls.OfType<Label>().FirstOrDefault(c => c.Name.Contains(tempDownlodName));
                        if (lblDownName != null)
                        {
                            //改变字体颜色
                            lblDownName.ForeColor = Color.FromArgb(255, 255, 255);
                        }
                        var pictureDownImg = fpletDown.Controls.OfType<PictureBox>().FirstOrDefault(c => c.Name.Contains(tempDownlodImages));
                        if (pictureDownImg != null)
                        {
                            //改变图片
                            pictureDownImg.Image = Resources.download_1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Undoes ROW_MouseMove with the same lookup, restoring the colours and icon Bind first
        /// gave the card.
        /// </summary>
        private void ROW_MouseLeave(object sender, EventArgs e)
        {
            if (sender == null)
                return;

            var _name = string.Empty;
            if (sender is Label)
                _name = (sender as Label).Name;
            else if (sender is Panel)
                _name = (sender as Panel).Name;
            else if (sender is PictureBox)
                _name = (sender as PictureBox).Name;

            if (!string.IsNullOrWhiteSpace(_name))
            {
                var _arr = _name.Split('_');

                var tempName = _arr[0] + "_" + _arr[1] + "_body_";
                var tempBottom = _arr[0] + "_" + _arr[1] + "_bottom_";
                var tempDownlodName = _arr[0] + "_" + _arr[1] + "_downlodname_";
                var tempDownlodImages = _arr[0] + "_" + _arr[1] + "_downlodimages_";

                var fplet = PAN_CONTENT_LIST.Controls.OfType<Panel>().FirstOrDefault(c => c.Name.Contains(tempName));
                if (fplet != null)
                {
                    //改变颜色
                    fplet.BackColor = Color.FromArgb(255, 255, 255);

                    var fpletDown = fplet.Controls.OfType<Panel>().FirstOrDefault(c => c.Name.Contains(tempBottom));
                    if (fpletDown != null)
                    {
                        //改变颜色
                        fpletDown.BackColor = Color.FromArgb(255, 255, 255);

                        var lblDownName = fpletDown.Controls.OfType<Label>().FirstOrDefault(c => c.Name.Contains(tempDownlodName));
                        if (lblDownName != null)
                        {
                            //改变字体颜色
                            lblDownName.ForeColor = Color.FromArgb(0, 66, 119);
                        }
                        var pictureDownImg = fpletDown.Controls.OfType<PictureBox>().FirstOrDefault(c => c.Name.Contains(tempDownlodImages));
                        if (pictureDownImg != null)
                        {
                            //改变图片
                            pictureDownImg.Image = Resources.download_2;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Attached to both the form and the search box, so Enter runs the same search as clicking
        /// the magnifier; a null EventArgs is passed because Search_Click ignores it.
        /// </summary>
        private void SearchEnter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.Search_Click(sender, null);
            }
        }

        /// <summary>
        /// Rebuilds the grid from list_xmlinfo filtered by the raw box text; the text is not
        /// trimmed.
        /// </summary>
        private void Search_Click(object sender, EventArgs e)
        {
            var keyword = this.TXT_Search.Text;
            this.Bind(keyword);
        }

        /// <summary>
        /// Shared by the import panel, its icon and its label, so a click anywhere on the button
        /// opens the same dialog.
        /// </summary>
        private void Import_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    dialog.Filter = "(*.xml)|*.xml";
                    dialog.Multiselect = true;
                    // Cancelling the dialog skips the whole import, with no message and no event.
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        string dpath = "";
                        for (int i = 0; i < dialog.FileNames.Length; i++)
                        {
                            // Paths are joined with ';' and the string is turned back into a list
                            // by StringHelper.GetStringList; the joined form is also what
                            // ConfirmEvent receives.
                            dpath += dialog.FileNames[i].ToString() + ";";
                        }
                        if (!string.IsNullOrWhiteSpace(dpath))
                            dpath = dpath.TrimEnd(';');

                        //combine
                        var xmlpath = dpath;

                        var result = new OperationResult();
                        var pathlist = StringHelper.GetStringList(xmlpath);
                        // Every file is merged. The first failure is kept, so the message
                        // reports success only when every file merged.
                        foreach (var path in pathlist)
                        {
                            var pathResult = SystemConfigHelper.CombineXML(path);
                            if (result.IsSuccess == true)
                                result = pathResult;
                        }

                        //error
                        if (result.IsSuccess == true)
                        {
                            //刷新
                            if (this.ConfirmEvent != null)
                                this.ConfirmEvent(xmlpath);

                            // ConfirmEvent subscribers run before this message box appears.
                            new CustomMessageBox(this, true, OperationType.Upgrade, "Import successfully", -1).ShowDialog();
                        }
                        else
                        {
                            new CustomMessageBox(this, false, OperationType.Upgrade, "Import fail", -1).ShowDialog();
                        }

                        // Brings this form back to the front after the modal message box closes.
                        this.Activate();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in the dialog or the merge is written to the error log under "MT"
                // and reported as a failed import.
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                new CustomMessageBox(this, false, OperationType.Upgrade, "File exception import failed.", -1).ShowDialog();
            }
        }

        private void Downlod_Click(object sender, EventArgs e)
        {
            // The download is for the fixed model EnmProjectModel.GV50CNA, with the
            // whole list_xmlinfo.
            var result = new SystemConfigHelper().DownlodRemoteProtocol(EnmProjectModel.GV50CNA, this.list_xmlinfo);
            // A failure shows the helper's own FailMessage rather than fixed text.
            if (result.IsSuccess)
            {
                new CustomMessageBox(this, true, OperationType.Upgrade
                   , "Download successfully", -1).ShowDialog();
            }
            else
            {
                new CustomMessageBox(this, false, OperationType.Upgrade, result.FailMessage, -1).ShowDialog();
            }
        }

        /// <summary>
        /// Container for designer components; TXT_Search is created with it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Disposes the designer container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout of the header, search box, import button and four sample cards. The
        /// sample cards sit at the same grid positions Bind uses, and the Controls.Clear at the
        /// start of Bind removes them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.PAN_HEAD = new Panel();
            this.PAN_Import = new Panel();
            this.label12 = new Label();
            this.pictureBox6 = new PictureBox();
            this.panel2 = new Panel();
            this.label1 = new Label();
            this.PAN_CONTENT_LIST = new Panel();
            this.panel5 = new Panel();
            this.label8 = new Label();
            this.label9 = new Label();
            this.pictureBox4 = new PictureBox();
            this.panel4 = new Panel();
            this.label6 = new Label();
            this.label7 = new Label();
            this.pictureBox3 = new PictureBox();
            this.panel3 = new Panel();
            this.label4 = new Label();
            this.label5 = new Label();
            this.pictureBox2 = new PictureBox();
            this.panel1 = new Panel();
            this.panel6 = new Panel();
            this.pictureBox5 = new PictureBox();
            this.label10 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.pictureBox1 = new PictureBox();
            this.PAN_Search = new Panel();
            this.PIC_Search = new PictureBox();
            this.panel8 = new Panel();
            this.panel7 = new Panel();
            this.TXT_Search = new PlaceholderTextBox(this.components);
            this.label11 = new Label();
            this.PAN_HEAD.SuspendLayout();
            this.PAN_Import.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.PAN_CONTENT_LIST.SuspendLayout();
            this.panel5.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panel4.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel6.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.PAN_Search.SuspendLayout();
            ((ISupportInitialize)(this.PIC_Search)).BeginInit();
            this.SuspendLayout();
            // 
            // PAN_HEAD
            // 
            this.PAN_HEAD.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.PAN_HEAD.BackColor = Color.White;
            this.PAN_HEAD.Controls.Add(this.PAN_Search);
            this.PAN_HEAD.Controls.Add(this.PAN_Import);
            this.PAN_HEAD.Controls.Add(this.panel2);
            this.PAN_HEAD.Controls.Add(this.label1);
            this.PAN_HEAD.Location = new Point(14, 43);
            this.PAN_HEAD.Name = "PAN_HEAD";
            this.PAN_HEAD.Size = new Size(922, 51);
            this.PAN_HEAD.TabIndex = 0;
            // 
            // PAN_Import
            // 
            this.PAN_Import.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.PAN_Import.BackColor = Color.FromArgb(0, 66, 119);
            this.PAN_Import.Controls.Add(this.label12);
            this.PAN_Import.Controls.Add(this.pictureBox6);
            this.PAN_Import.Cursor = Cursors.Hand;
            this.PAN_Import.Location = new Point(821, 12);
            this.PAN_Import.Name = "PAN_Import";
            this.PAN_Import.Size = new Size(88, 29);
            this.PAN_Import.TabIndex = 13;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = Color.Transparent;
            this.label12.Cursor = Cursors.Hand;
            this.label12.ForeColor = Color.White;
            this.label12.Location = new Point(24, 6);
            this.label12.Name = "label12";
            this.label12.Size = new Size(61, 16);
            this.label12.TabIndex = 3;
            this.label12.Text = "IMPORT";
            // 
            // pictureBox6
            // 
            this.pictureBox6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pictureBox6.BackColor = Color.Transparent;
            this.pictureBox6.Cursor = Cursors.Hand;
            this.pictureBox6.Image = Resources.download_1;
            this.pictureBox6.Location = new Point(6, 6);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new Size(18, 18);
            this.pictureBox6.TabIndex = 2;
            this.pictureBox6.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(0, 66, 119);
            this.panel2.Location = new Point(16, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(4, 15);
            this.panel2.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.label1.Location = new Point(25, 18);
            this.label1.Name = "label1";
            this.label1.Size = new Size(87, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "Device list";
            // 
            // PAN_CONTENT_LIST
            // 
            this.PAN_CONTENT_LIST.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.PAN_CONTENT_LIST.AutoScroll = true;
            this.PAN_CONTENT_LIST.BackColor = Color.White;
            this.PAN_CONTENT_LIST.Controls.Add(this.panel5);
            this.PAN_CONTENT_LIST.Controls.Add(this.panel4);
            this.PAN_CONTENT_LIST.Controls.Add(this.panel3);
            this.PAN_CONTENT_LIST.Controls.Add(this.panel1);
            this.PAN_CONTENT_LIST.Location = new Point(14, 109);
            this.PAN_CONTENT_LIST.Name = "PAN_CONTENT_LIST";
            this.PAN_CONTENT_LIST.Size = new Size(922, 425);
            this.PAN_CONTENT_LIST.TabIndex = 1;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label8);
            this.panel5.Controls.Add(this.label9);
            this.panel5.Controls.Add(this.pictureBox4);
            this.panel5.Location = new Point(675, 16);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(210, 100);
            this.panel5.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.Font = new Font("Arial", 10F);
            this.label8.Location = new Point(94, 40);
            this.label8.Name = "label8";
            this.label8.Size = new Size(108, 48);
            this.label8.TabIndex = 3;
            this.label8.Text = "lab el3la bel3l abel 3la be l3l abel 3 lab el3l abel3l abel3 label3label3label3label3label3label3label3label3label3lalabel3label3label3l abe l3bel3la bel3";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.label9.Location = new Point(93, 13);
            this.label9.Name = "label9";
            this.label9.Size = new Size(59, 19);
            this.label9.TabIndex = 1;
            this.label9.Text = "GV500";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new Point(12, 13);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(75, 75);
            this.pictureBox4.TabIndex = 0;
            this.pictureBox4.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.label7);
            this.panel4.Controls.Add(this.pictureBox3);
            this.panel4.Location = new Point(455, 16);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(210, 100);
            this.panel4.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.Font = new Font("Arial", 10F);
            this.label6.Location = new Point(94, 40);
            this.label6.Name = "label6";
            this.label6.Size = new Size(108, 48);
            this.label6.TabIndex = 3;
            this.label6.Text = "lab el3la bel3l abel 3la be l3l abel 3 lab el3l abel3l abel3 label3label3label3label3label3label3label3label3label3lalabel3label3label3l abe l3bel3la bel3";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.label7.Location = new Point(93, 13);
            this.label7.Name = "label7";
            this.label7.Size = new Size(59, 19);
            this.label7.TabIndex = 1;
            this.label7.Text = "GV500";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new Point(12, 13);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(75, 75);
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.pictureBox2);
            this.panel3.Location = new Point(235, 16);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(210, 100);
            this.panel3.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.Font = new Font("Arial", 10F);
            this.label4.Location = new Point(94, 40);
            this.label4.Name = "label4";
            this.label4.Size = new Size(108, 48);
            this.label4.TabIndex = 3;
            this.label4.Text = "lab el3la bel3l abel 3la be l3l abel 3 lab el3l abel3l abel3 label3label3label3label3label3label3label3label3label3lalabel3label3label3l abe l3bel3la bel3";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.label5.Location = new Point(93, 13);
            this.label5.Name = "label5";
            this.label5.Size = new Size(85, 19);
            this.label5.TabIndex = 1;
            this.label5.Text = "GB130MG";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new Point(12, 13);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(75, 75);
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new Point(15, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(210, 125);
            this.panel1.TabIndex = 0;
            // 
            // panel6
            // 
            this.panel6.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel6.Controls.Add(this.pictureBox5);
            this.panel6.Controls.Add(this.label10);
            this.panel6.Location = new Point(1, 99);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(209, 25);
            this.panel6.TabIndex = 3;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pictureBox5.Location = new Point(182, 4);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new Size(18, 18);
            this.pictureBox5.TabIndex = 1;
            this.pictureBox5.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = Color.FromArgb(0, 66, 119);
            this.label10.Location = new Point(4, 4);
            this.label10.Name = "label10";
            this.label10.Size = new Size(60, 16);
            this.label10.TabIndex = 0;
            this.label10.Text = "downlod";
            // 
            // label3
            // 
            this.label3.Font = new Font("Arial", 10F);
            this.label3.Location = new Point(94, 40);
            this.label3.Name = "label3";
            this.label3.Size = new Size(108, 48);
            this.label3.TabIndex = 2;
            this.label3.Text = "lab el3la bel3l abel 3la be l3l abel 3 lab el3l abel3l abel3 label3label3label3label3label3label3label3label3label3lalabel3label3label3l abe l3bel3la bel3";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.label2.Location = new Point(93, 13);
            this.label2.Name = "label2";
            this.label2.Size = new Size(59, 19);
            this.label2.TabIndex = 1;
            this.label2.Text = "GV500";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new Point(12, 13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(75, 75);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // PAN_Search
            // 
            this.PAN_Search.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.PAN_Search.Controls.Add(this.PIC_Search);
            this.PAN_Search.Controls.Add(this.panel8);
            this.PAN_Search.Controls.Add(this.panel7);
            this.PAN_Search.Controls.Add(this.TXT_Search);
            this.PAN_Search.Controls.Add(this.label11);
            this.PAN_Search.Location = new Point(548, 13);
            this.PAN_Search.Name = "PAN_Search";
            this.PAN_Search.Size = new Size(264, 28);
            this.PAN_Search.TabIndex = 14;
            // 
            // PIC_Search
            // 
            this.PIC_Search.Cursor = Cursors.Hand;
            this.PIC_Search.Image = Resources.search1;
            this.PIC_Search.Location = new Point(243, 5);
            this.PIC_Search.Name = "PIC_Search";
            this.PIC_Search.Size = new Size(18, 18);
            this.PIC_Search.TabIndex = 5;
            this.PIC_Search.TabStop = false;
            // 
            // panel8
            // 
            this.panel8.Location = new Point(235, 1);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(5, 26);
            this.panel8.TabIndex = 6;
            // 
            // panel7
            // 
            this.panel7.Location = new Point(61, 1);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(5, 26);
            this.panel7.TabIndex = 5;
            // 
            // TXT_Search
            // 
            this.TXT_Search.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TXT_Search.ForeColor = SystemColors.GrayText;
            this.TXT_Search.Location = new Point(66, 6);
            this.TXT_Search.Margin = new Padding(0);
            this.TXT_Search.Name = "TXT_Search";
            this.TXT_Search.Placeholder = "";
            this.TXT_Search.Size = new Size(169, 16);
            this.TXT_Search.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(5, 5);
            this.label11.Name = "label11";
            this.label11.Size = new Size(53, 16);
            this.label11.TabIndex = 0;
            this.label11.Text = "Search";
            // 
            // frmDeviceList
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = Color.FromArgb(244, 245, 245);
            this.ClientSize = new Size(950, 550);
            this.Controls.Add(this.PAN_CONTENT_LIST);
            this.Controls.Add(this.PAN_HEAD);
            this.Name = "frmDeviceList";
            this.ShowIcon = false;
            this.ShowLogo = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Device List";
            this.PAN_HEAD.ResumeLayout(false);
            this.PAN_HEAD.PerformLayout();
            this.PAN_Import.ResumeLayout(false);
            this.PAN_Import.PerformLayout();
            ((ISupportInitialize)(this.pictureBox6)).EndInit();
            this.PAN_CONTENT_LIST.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((ISupportInitialize)(this.pictureBox5)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.PAN_Search.ResumeLayout(false);
            this.PAN_Search.PerformLayout();
            ((ISupportInitialize)(this.PIC_Search)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer-created controls; only the header, search, import and content-list fields are
        /// used outside InitializeComponent.
        /// </summary>
        private Panel PAN_HEAD;
        private Label label1;
        private Panel panel2;
        private Panel PAN_CONTENT_LIST;
        private Panel panel1;
        private Label label2;
        private PictureBox pictureBox1;
        private Label label3;
        private Panel panel5;
        private Label label9;
        private PictureBox pictureBox4;
        private Panel panel4;
        private Label label7;
        private PictureBox pictureBox3;
        private Panel panel3;
        private Label label5;
        private PictureBox pictureBox2;
        private Label label8;
        private Label label6;
        private Label label4;
        private Panel panel6;
        private PictureBox pictureBox5;
        private Label label10;
        private Panel PAN_Import;
        private Label label12;
        private PictureBox pictureBox6;
        private Panel PAN_Search;
        private PictureBox PIC_Search;
        private Panel panel8;
        private Panel panel7;
        private PlaceholderTextBox TXT_Search;
        private Label label11;
    }
}
