/*
 * Edits the PWL command, which pairs an action chosen in CB_ACTION with a phone number list kept
 * in list_numbers. The list changes only through PWLForm, ParseCommand or Refresh_Params. Every
 * path that builds the command joins the numbers with '|' into AT@PWL= followed by the device
 * password, the action, the numbers and FFFF$. BTN_EDIT_Click, ParseCommand and Refresh_Params
 * store that string in Command_Context, while GetCommandContext only returns it.
 */
using CommandUC.ChildForms;
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public class PWL : UC
    {
        #region 公共参数

        /// <summary>
        /// Replaced, never edited in place, by the dialog, ParseCommand and Refresh_Params.
        /// </summary>
        List<string> list_numbers = new List<string>();

        #endregion

        #region Ctor

        public PWL()
        {
            InitializeComponent();

            // Entry 1 binds CB_ACTION with label6 and flp_panel_1; entry 2 carries no controls.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1,new ControlObj(CB_ACTION,new List<Control>(){label6,flp_panel_1},"0")}
                ,{2,new ControlObj()}
            };

            BTN_EDIT.Click += BTN_EDIT_Click;

            Refresh_CommandContext();
            // Guarded because setting SelectedIndex to 0 on an empty combo box throws.
            if (CB_ACTION.Items.Count > 0)
                CB_ACTION.SelectedIndex = 0;
        }

        /// <summary>
        /// Opens PWLForm modally with the current list. On confirm, the handler replaces
        /// list_numbers with the returned list, ignores the second list and stores the rebuilt
        /// command.
        /// </summary>
        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            PWLForm form = new PWLForm(list_numbers);
            form.ConfirmEvent += new PWLForm.ConfirmEventHandler((List<string> new_list_numbers, List<SharedClass.Models.ModItem> new_list_mod_numbers) =>
            {
                list_numbers = new_list_numbers;
                string strNumbers = string.Empty;
                // Example: numbers 111 and 222 give "111|222"; an empty list gives an empty field.
                foreach (string strnumber in list_numbers)
                {
                    strNumbers += strnumber + "|";
                }

                if (strNumbers.EndsWith("|"))
                {
                    strNumbers = strNumbers.Substring(0, strNumbers.Length - 1);
                }

                string strAction = CB_ACTION.Text;
                // A blank action, "-1" or an "Empty-No" entry leaves the action field empty. Any
                // other choice sends Real_Value, not the visible text.
                if (string.IsNullOrWhiteSpace(strAction) || strAction == "-1" || strAction.Contains("Empty-No"))
                {
                    strAction = "";
                }
                else
                {
                    strAction = CB_ACTION.Real_Value;
                }

                base.Command_Context = string.Format("AT@PWL={0},{1},{2},FFFF$",
                 StaticPublicHelpers.GetDevicePassword(),
                 strAction,
                 strNumbers
                 );
            });
            form.ShowDialog();
        }

        #endregion



        #region Function

        /// <summary>
        /// GetCommandContext
        /// </summary>
        /// <returns></returns>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            // Built afresh from list_numbers and CB_ACTION on each call; nothing is stored.
            string strNumbers = string.Empty;
            foreach (string strnumber in list_numbers)
            {
                strNumbers += strnumber + "|";
            }


            if (strNumbers.EndsWith("|"))
            {
                strNumbers = strNumbers.Substring(0, strNumbers.Length - 1);
            }

            string strAction = CB_ACTION.Text;
            if (string.IsNullOrWhiteSpace(strAction) || strAction == "-1" || strAction.Contains("Empty-No"))
            {
                strAction = "";
            }
            else
            {
                strAction = CB_ACTION.Real_Value;
            }
            return string.Format("AT@PWL={0},{1},{2},FFFF$",
               StaticPublicHelpers.GetDevicePassword(),
               strAction,
               strNumbers
               );
        }

        /// <summary>
        /// 解析命令
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public override bool ParseCommand(string str)
        {
            // Fields 5 and 6 are shifted by PublicParams.IndexAdd. A reply too short for them
            // throws, is logged, and returns false.
            string[] list_get = str.Split(','); //多个配置拿出来

            try
            {
                string strAction = list_get[5 + PublicParams.IndexAdd];
                if (string.IsNullOrWhiteSpace(strAction) || strAction == "-1" || strAction.Contains("Empty-No"))
                {
                    CB_ACTION.SelectedIndex = 0;
                }
                else
                {
                    CB_ACTION.Real_Value = strAction;
                }

                // Cleared after the action is applied. If field 6 is missing, the exception comes
                // after this line and the list stays empty.
                list_numbers.Clear();

                if (!string.IsNullOrEmpty(list_get[6 + PublicParams.IndexAdd]))
                {
                    string[] list_temp = list_get[6 + PublicParams.IndexAdd].Split('|');
                    // Only a non-empty field is split, so an empty field leaves no blank number in
                    // the list.
                    list_numbers = list_temp.ToList();
                }

                string strAction1 = CB_ACTION.Text;
                if (string.IsNullOrWhiteSpace(strAction1) || strAction1 == "-1" || strAction1.Contains("Empty-No"))
                {
                    strAction1 = "";
                }
                else
                {
                    strAction1 = CB_ACTION.Real_Value;
                }

                // Uses the raw field 6 text, which equals the '|' join of the list just read.
                base.Command_Context = string.Format("AT@PWL={0},{1},{2},FFFF$",
                 StaticPublicHelpers.GetDevicePassword(),
                 strAction1,
                 list_get[6 + PublicParams.IndexAdd]
                 );

                return true;
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
                return false;
            }

        }

        /// <summary>
        /// the invoker is used when open a control's own Properties form
        /// </summary>
        public override void Refresh_Params()
        {
            // Dropped before the base reset, so the stored command carries only the action and an
            // empty number field.
            list_numbers = new List<string>();

            base.Refresh_Params();
            string strNumbers = string.Empty;
            foreach (string strnumber in list_numbers)
            {
                strNumbers += strnumber + "|";
            }


            if (strNumbers.EndsWith("|"))
            {
                strNumbers = strNumbers.Substring(0, strNumbers.Length - 1);
            }

            string strAction = CB_ACTION.Text;
            if (string.IsNullOrWhiteSpace(strAction) || strAction == "-1" || strAction.Contains("Empty-No"))
            {
                strAction = "";
            }
            else
            {
                strAction = CB_ACTION.Real_Value;
            }

            base.Command_Context = string.Format("AT@PWL={0},{1},{2},FFFF$",
             StaticPublicHelpers.GetDevicePassword(),
             strAction,
             strNumbers
             );
        }

        /// <summary>
        ///  the invoker is used when open sending form
        /// </summary>
        /// <returns></returns>
        public override bool Check_Params_Valid()
        {
            // Always passes; no action or number check is made before sending.
            return true;
        }

        /// <summary>
        /// this function is carried out when Father save size changed
        /// </summary>
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PWL));
            this.label6 = new System.Windows.Forms.Label();
            this.BTN_EDIT = new System.Windows.Forms.PictureBox();
            this.CB_ACTION = new CB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_PWL = new CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CPanel(this.components);
            this.flp_panel_2 = new CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).BeginInit();
            this.flowLayoutPanel_PWL.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(39, 22);
            this.LB_COMMAND.Text = "PWL";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(399, 16);
            this.LB_DESCRIPTION.Text = "Phone Allow List. Used to configure the mobile phone allowlist.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_PWL);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 92);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_PWL, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(42, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Action";
            // 
            // BTN_EDIT
            // 
            this.BTN_EDIT.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT.Image")));
            this.BTN_EDIT.Location = new System.Drawing.Point(162, 11);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new System.Drawing.Size(16, 18);
            this.BTN_EDIT.TabIndex = 4;
            this.BTN_EDIT.TabStop = false;
            // 
            // CB_ACTION
            // 
            this.CB_ACTION.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_ACTION.FormattingEnabled = true;
            this.CB_ACTION.Items.AddRange(new object[] {
            "0-Append the phone numbers carried in the 'Phone Number List' field to the terminal",
            "1-Replace the phone numbers in the terminal with the phone numbers carried by the 'Phone Number List' field",
            "2-Clear the phone numbers carried in the 'Phone Number List' field from the terminal"});
            this.CB_ACTION.Location = new System.Drawing.Point(100, 5);
            this.CB_ACTION.Name = "CB_ACTION";
            this.CB_ACTION.Real_Value = "-1";
            this.CB_ACTION.Size = new System.Drawing.Size(431, 30);
            this.CB_ACTION.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(18, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(138, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Phone Number List";
            // 
            // flowLayoutPanel_PWL
            // 
            this.flowLayoutPanel_PWL.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_PWL.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_PWL.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_PWL.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_PWL.Name = "flowLayoutPanel_PWL";
            this.flowLayoutPanel_PWL.Size = new System.Drawing.Size(760, 47);
            this.flowLayoutPanel_PWL.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_ACTION);
            this.flp_panel_1.Controls.Add(this.label6);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(549, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.label1);
            this.flp_panel_2.Controls.Add(this.BTN_EDIT);
            this.flp_panel_2.Location = new System.Drawing.Point(549, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(209, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // PWL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "PWL";
            this.Command_Descritpion = "Phone Allow List";
            this.Command_Query = "AT@PWL?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "PWL";
            this.Size = new System.Drawing.Size(780, 182);
            this.Size_1050 = new System.Drawing.Size(780, 182);
            this.Size_1440 = new System.Drawing.Size(780, 232);
            this.Size_1920 = new System.Drawing.Size(780, 252);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).EndInit();
            this.flowLayoutPanel_PWL.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label6;
        /// <summary>
        /// A picture box used as the edit button; its Click handler is wired in the constructor.
        /// </summary>
        private System.Windows.Forms.PictureBox BTN_EDIT;
        private CB CB_ACTION;
        private System.Windows.Forms.Label label1;
        private CFlowLayoutPanel flowLayoutPanel_PWL;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;

        #endregion

    }
}
