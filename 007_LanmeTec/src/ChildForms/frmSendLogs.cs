/*
 * Collects an e-mail address and a log date option, zips the log folder with that option, mails
 * the zip and then deletes it. The e-mail box shows grey placeholder text that the Enter and Leave
 * handlers swap for an empty black field and back. Packing and mailing run inside the Send click
 * handler, so operation_is_scanninggif shows a "Please wait" toast on its own thread and closes it
 * before the result toast appears. Shared state is the is_customToast flag, the customToast form
 * and loading_thread, which must be driven in the order 0, 1, then 2.
 */
using CommandUC.Comm;
using LanmeTec.Comm;
using SharedClass;
using SharedClass.Comm;
using SharedClass.Enums;
using SharedClass.Helpers;
using SharedClass.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanmeTec.ChildForms
{
    public class frmSendLogs : CommandUC.TForm
    {
        //-标记下载动画是否启用
        private bool is_customToast = false;
        //-加载线程
        private Thread loading_thread;
        //-锁
        private object loading_thread_lock = new object();
        /// <summary>
        /// The toast opened by case 1 of operation_is_scanninggif, kept so case 0 or case 2 can
        /// close it later.
        /// </summary>
        private CustomToast customToast = null;
        /// <summary>
        /// Placeholder text; the Enter handler compares the box against this exact string, so typed
        /// text that happens to equal it is also cleared.
        /// </summary>
        string email = "Your E-mail*";

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private TextBox txtEmail;
        private CommandUC.TButton BTN_SEND;
        private Label label2;
        private Label label3;
        private CommandUC.CB CB_Date;

        public frmSendLogs()
        {
            InitializeComponent();
            PublicHelpers.SET_FORM_BORDER(this);
            txtEmail.ForeColor = Color.FromArgb(169, 169, 169);
            txtEmail.Text = email;
            txtEmail.Leave += TxtEmail_Leave;
            txtEmail.Enter += TxtEmail_Enter;
            BTN_SEND.Click += BTN_SEND_Click;
            Load += FrmSendLogs_Load;
        }

        private void FrmSendLogs_Load(object sender, EventArgs e)
        {
            // Each enum member becomes an item by name, except one spelled "ALL" or "All", so the
            // combo never offers that option.
            List<ModItem> lstModItem = EnmHelper.GetEnmList(typeof(EnmLogDateType));
            foreach(var mod in lstModItem)
            {
                if(mod.Name!="ALL" && mod.Name != "All")
                {
                    CB_Date.Items.Add(mod.Name);
                }
            }
            // Starts the combo on the first remaining name, so Send always has a date option to
            // convert.
            CB_Date.SelectedIndex = 0;
        }

        private void TxtEmail_Leave(object sender, EventArgs e)
        {
            // An emptied box gets the grey placeholder back; whitespace alone is not empty here
            // and stays in black.
            if (string.IsNullOrEmpty(txtEmail.Text))
            {
                txtEmail.ForeColor = Color.FromArgb(169, 169, 169);
                txtEmail.Text = email;
            }
        }

        private void TxtEmail_Enter(object sender, EventArgs e)
        {
            if (txtEmail.Text == email)
            {
                txtEmail.ForeColor = Color.FromArgb(0, 0, 0);
                txtEmail.Text = "";
            }
        }

        private void BTN_SEND_Click(object sender, EventArgs e)
        {
            string dateOption = CB_Date.Text.Trim();
            string tomail = txtEmail.Text.Trim();
            // The combo text is an enum name added in Load, turned back into the enum value that
            // the compressor receives.
            EnmLogDateType dateOptionEnm = EnmHelper.ConvertToEnm<EnmLogDateType>(dateOption);
            // The placeholder, if still present, is not blank and goes on to the format check
            // below.
            if (string.IsNullOrWhiteSpace(tomail))
            {
                new CustomToast("The your e-mail cannot be empty", 0, 0, 3).ShowDialog();
                // Brings this form back to the front after the modal toast closes.
                Activate();
                return;
            }
            if(!ValidationHelper.IsEmail(tomail))
            {
                new CustomToast("The e-mail format is incorrect", 0, 0, 3).ShowDialog();
                Activate();
                return;
            }
            // Case 0 closes any toast still open and sets is_customToast; case 1 does not set it,
            // so this call must come first or case 2 will not close the new toast.
            operation_is_scanninggif(0);
            // 600 is passed where the result toasts pass 3; this toast is closed explicitly by
            // case 2 once the work ends.
            operation_is_scanninggif(1, "Please wait...", 600);

            string subject = "MT Logs";
            string content = "";
            List<string> filenames = new List<string>();
            string folderName = PublicHelpers.LogFolderName();
            string logFolder = PublicHelpers.GetRootPath() + "\\" + folderName + "\\";
            string filename = "";
            // The zip is written next to the log folder, not inside it, so it is not packed into
            // itself; its name is the folder name, an underscore and a 14-digit local timestamp.
            filename = PublicHelpers.GetRootPath() + "\\" + folderName + "_" + DateTime.Now.ToString("yyyyMMddHHmmss")+".zip";
            var packResut=CompressionDecompressionHelper.CompressDirectory(logFolder, filename, 9, false, dateOptionEnm);
            if(packResut.IsSuccess)
            {
                filenames.Add(filename);
                OperationResult tmpResult_Mail = SendMailHelper.SendMail(tomail, subject, content, filenames, EnmSendEmailType.Receive);
                // The wait toast is closed before the result toast in both branches, so the two
                // never show at once.
                operation_is_scanninggif(2, "", 3);
                if (tmpResult_Mail.IsSuccess)
                {
                    new CustomToast("Send Successfully", 0, 0, 3).ShowDialog();
                }
                else
                {
                    new CustomToast(tmpResult_Mail.FailMessage, 0, 0, 3).ShowDialog();
                }
                Activate();
                // The temporary zip is deleted whether the mail succeeded or not; a delete failure
                // is ignored. When packing fails no delete is tried.
                try
                {
                    System.IO.File.Delete(filename);
                }
                catch (Exception) { }
            }
            else
            {
                operation_is_scanninggif(2, "", 3);
                new CustomToast("Packaging log fail", 0, 0, 3).ShowDialog();
                Activate();
            }
        }

        /// <summary>
        /// type 0 resets, 1 shows msg as a toast on a new background thread, and 2 closes it; any
        /// exception, such as customToast still being null, is swallowed by the outer catch.
        /// </summary>
        private void operation_is_scanninggif(int type = 0, string msg = "", int seconds = 3)
        {
            try
            {
                switch (type)
                {
                    case 0:
                        if (!is_customToast)
                        {
                            is_customToast = true;
                        }
                        else
                        {
                            customToast.Close();
                            is_customToast = true;
                            // The previous toast's thread is aborted only while it reports
                            // Running.
                            if (loading_thread.ThreadState == ThreadState.Running)
                            {
                                loading_thread.Abort();
                            }
                        }
                        break;
                    case 1:
                        try
                        {
                            // The toast runs modally on a separate thread because packing and
                            // mailing run on the UI thread. Otherwise the toast could not show
                            // while they run. It is made before the thread starts, so a close that
                            // comes first (a quick send) still finds it and ends it as it shows.
                            CustomToast toast = customToast = new CustomToast(msg, 0, 0, seconds);
                            toast.TopMost = true;
                            loading_thread = new Thread(() => {
                                // The thread waits on the one task until ShowDialog returns; the
                                // lock lets only one toast show at a time if calls overlap.
                                Task.WaitAny(new Task[] { Task.Factory.StartNew(() => {
                                    lock (loading_thread_lock)
                                    {
                                        toast.ShowDialog();
                                    }
                                }) });
                            });
                            // A background thread does not keep the process alive if the form
                            // closes with the toast still open.
                            loading_thread.IsBackground = true;
                            loading_thread.Name = "Thread_LoginLoding";
                            loading_thread.Start();
                        }
                        catch (Exception) { }
                        break;
                    case 2:
                        try
                        {
                            if (is_customToast)
                            {
                                // Closing the toast ends its ShowDialog, which lets the task and
                                // the thread finish; the flag is cleared so a second case 2 does
                                // nothing.
                                customToast.Close();
                                is_customToast = false;
                                loading_thread.Abort();
                            }
                        }
                        catch (Exception)
                        {
                            // If closing throws, the flag is still cleared so later calls start
                            // fresh.
                            is_customToast = false;
                        }
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new Label();
            this.txtEmail = new TextBox();
            this.BTN_SEND = new CommandUC.TButton();
            this.label2 = new Label();
            this.label3 = new Label();
            this.CB_Date = new CommandUC.CB(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Alibaba Sans", 10.13F);
            this.label1.Location = new Point(17, 160);
            this.label1.Name = "label1";
            this.label1.Size = new Size(54, 22);
            this.label1.TabIndex = 0;
            this.label1.Text = "E-mail";
            // 
            // txtEmail
            // 
            this.txtEmail.Font = new Font("Alibaba Sans", 10.13F);
            this.txtEmail.Location = new Point(78, 156);
            this.txtEmail.Margin = new Padding(3, 4, 3, 4);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new Size(305, 28);
            this.txtEmail.TabIndex = 1;
            // 
            // BTN_SEND
            // 
            this.BTN_SEND.EnterBackColor = Color.FromArgb(11, 82, 138);
            this.BTN_SEND.EnterForeColor = Color.White;
            this.BTN_SEND.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            this.BTN_SEND.FlatAppearance.BorderSize = 0;
            this.BTN_SEND.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.BTN_SEND.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.BTN_SEND.FlatStyle = FlatStyle.Flat;
            this.BTN_SEND.HoverBackColor = Color.FromArgb(0, 66, 119);
            this.BTN_SEND.HoverForeColor = Color.White;
            this.BTN_SEND.Location = new Point(297, 204);
            this.BTN_SEND.Margin = new Padding(3, 4, 3, 4);
            this.BTN_SEND.Name = "BTN_SEND";
            this.BTN_SEND.PressBackColor = Color.FromArgb(60, 163, 203);
            this.BTN_SEND.PressForeColor = Color.White;
            this.BTN_SEND.Radius = 4;
            this.BTN_SEND.Size = new Size(86, 29);
            this.BTN_SEND.TabIndex = 2;
            this.BTN_SEND.Text = "Send";
            this.BTN_SEND.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.Font = new Font("Alibaba Sans", 10.13F);
            this.label2.Location = new Point(19, 50);
            this.label2.Name = "label2";
            this.label2.Size = new Size(363, 56);
            this.label2.TabIndex = 3;
            this.label2.Text = "You can enter an e-mail here to receive all log files by simply one click:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(23, 117);
            this.label3.Name = "label3";
            this.label3.Size = new Size(41, 22);
            this.label3.TabIndex = 4;
            this.label3.Text = "Date";
            // 
            // CB_Date
            // 
            this.CB_Date.DropDownWidth = 121;
            this.CB_Date.FormattingEnabled = true;
            this.CB_Date.Location = new Point(78, 114);
            this.CB_Date.Name = "CB_Date";
            this.CB_Date.Real_Value = "0";
            this.CB_Date.Size = new Size(305, 28);
            this.CB_Date.TabIndex = 5;
            // 
            // frmSendLogs
            // 
            this.AutoScaleDimensions = new SizeF(8F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(408, 252);
            this.Controls.Add(this.CB_Date);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.BTN_SEND);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.label1);
            this.Font = new Font("Alibaba Sans", 10F);
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSendLogs";
            this.Padding = new Padding(0, 38, 0, 0);
            this.ShowIcon = false;
            this.ShowLogo = false;
            this.Text = "Log sender";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
