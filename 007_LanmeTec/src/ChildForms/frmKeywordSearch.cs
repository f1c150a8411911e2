/*
 * A small keyword box with a Next button that forwards the trimmed keyword to the owning form's
 * KeywordSearch. The search type passed to the constructor selects the target. Only the Log type
 * is handled, so any other type, or a blank keyword, makes Next do nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommandUC;
using SharedClass.Enums;

namespace LanmeTec.ChildForms
{
    public class frmKeywordSearch : TForm
    {
        EnmKeywordSearchType currentKeywordSearchType;
        TForm currentForm;
        private System.ComponentModel.IContainer components;
        private TB TB_Keyword;
        private TButton BTN_NEXT;
        public frmKeywordSearch(TForm _form, EnmKeywordSearchType keywordSearchType = EnmKeywordSearchType.Unknown)
        {
            InitializeComponent();
            CommandUC.Comm.PublicHelpers.SET_FORM_BORDER(this);
            currentForm = _form;
            currentKeywordSearchType = keywordSearchType;
            BTN_NEXT.Click += BTN_NEXT_Click;
        }
        private void BTN_NEXT_Click(object sender, EventArgs e)
        {
            var keyword = TB_Keyword.Text.Trim();
            // The form is kept as a TForm and cast through object to Log, so it must be a Log
            // instance whenever the Log type is passed in.
            if (!string.IsNullOrWhiteSpace(keyword)&&currentKeywordSearchType== EnmKeywordSearchType.Log)
            {
                ((Log)(object)currentForm).KeywordSearch(keyword);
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
            components = new System.ComponentModel.Container();
            TB_Keyword = new TB(components);
            BTN_NEXT = new TButton();
            this.SuspendLayout();
            // TB_Keyword
            TB_Keyword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TB_Keyword.IsBanComma = true;
            TB_Keyword.Location = new Point(6, 39);
            TB_Keyword.Name = "TB_Keyword";
            TB_Keyword.Range_Format = "";
            TB_Keyword.Size = new Size(118, 23);
            TB_Keyword.TabIndex = 0;
            // BTN_NEXT
            BTN_NEXT.EnterBackColor = Color.FromArgb(11, 82, 138);
            BTN_NEXT.EnterForeColor = Color.White;
            BTN_NEXT.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            BTN_NEXT.FlatAppearance.BorderSize = 0;
            BTN_NEXT.FlatAppearance.MouseDownBackColor = Color.Transparent;
            BTN_NEXT.FlatAppearance.MouseOverBackColor = Color.Transparent;
            BTN_NEXT.FlatStyle = FlatStyle.Flat;
            BTN_NEXT.HoverBackColor = Color.FromArgb(0, 66, 119);
            BTN_NEXT.HoverForeColor = Color.White;
            BTN_NEXT.Location = new Point(130, 38);
            BTN_NEXT.Name = "BTN_NEXT";
            BTN_NEXT.PressBackColor = Color.FromArgb(60, 163, 203);
            BTN_NEXT.PressForeColor = Color.White;
            BTN_NEXT.Radius = 4;
            BTN_NEXT.Size = new Size(54, 23);
            BTN_NEXT.TabIndex = 1;
            BTN_NEXT.Text = "Next";
            BTN_NEXT.UseVisualStyleBackColor = true;
            // frmKeywordSearch
            this.AutoScaleDimensions = new SizeF(7f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(196, 71);
            this.Controls.Add(BTN_NEXT);
            this.Controls.Add(TB_Keyword);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKeywordSearch";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ShowLogo = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Keyword Search";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
