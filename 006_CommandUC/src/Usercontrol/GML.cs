/*
 * Edits the GML command, which pairs an action choice with a list of phone numbers and sends them
 * as "AT@GML=password,action,numbers,FFFF$", with the numbers joined by '|'. The numbers live in
 * list_numbers and change only through the edit dialog, ParseCommand or Refresh_Params, while the
 * action comes from CB_ACTION. Every path that builds the command text repeats the same steps:
 * join the numbers, turn a blank or placeholder action into an empty field, and format the string.
 */
using CommandUC.ChildForms;
using CommandUC.Properties;
using SharedClass.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using static CommandUC.Comm.PublicParams;
using CommandUC.Comm;
using System.Drawing;

namespace CommandUC.Usercontrol
{
    /*
     * Name:GML
     * Params Count: 2
     * Query Command: AT@GML?\password\,,FFFF$
     * */

    public class GML : UC
    {
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox BTN_EDIT;
        private List<string> list_numbers = new List<string>();
        private CB CB_ACTION;
        private System.Windows.Forms.Label label1;
        private CFlowLayoutPanel flowLayoutPanel_GML;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private System.ComponentModel.IContainer components = null;

        public GML()
        {
            InitializeComponent();
            //query default show following parameters
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1, new ControlObj(CB_ACTION, new List<Control> { label6 , flp_panel_1 }, "1") },
                { 2, new ControlObj(null, null, String.Empty) },
            };

            BTN_EDIT.Click += BTN_EDIT_Click;
            Refresh_CommandContext();
        }

        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            // Hands the current list to PWLForm. On confirm, the first list it returns replaces
            // list_numbers and the command text is rebuilt at once; here the action is taken
            // straight from Real_Value, without the placeholder check used in the other methods.
            PWLForm p = new PWLForm(list_numbers, "GML Settings", 0);
            p.ConfirmEvent += (new_list_numbers, new_list_mod_numbers) =>
                {
                    list_numbers = new_list_numbers;                    
                    string mobiles = String.Empty;
                    foreach (string str in list_numbers)
                    {
                        mobiles = mobiles + str + "|";
                    }
                    // Drops the trailing separator. ["123","456"] builds "123|" then "123|456|",
                    // which is trimmed to "123|456"; an empty list stays "".
                    if (mobiles.EndsWith("|"))
                    {
                        mobiles = mobiles.Substring(0, mobiles.Length - 1);
                    }

                    Command_Context = string.Format("AT@GML={0},{1},{2},FFFF$",
                    StaticPublicHelpers.GetDevicePassword(false),
                    CB_ACTION.Real_Value,                    
                    mobiles);
                };
            p.ShowDialog();
        }

        public override string GetCommandContext(Object sender, EventArgs e)
        {
            string mobiles = string.Empty;
            foreach (string str in list_numbers)
            {
                mobiles = mobiles + str + "|";
            }
            if (mobiles.EndsWith("|"))
            {
                mobiles = mobiles.Substring(0, mobiles.Length - 1);
            }

            var cb_action = CB_ACTION.Text;
            // Checks the displayed text. A blank, "-1" (the designer's initial Real_Value) or a
            // text containing "Empty-No" leaves the action field empty. Example: with no
            // selection, password P and numbers "123", the result is "AT@GML=P,,123,FFFF$".
            if (string.IsNullOrWhiteSpace(cb_action) || cb_action == "-1" || cb_action.Contains("Empty-No"))
            {
                cb_action = "";
            }
            else
            {
                cb_action = CB_ACTION.Real_Value;
            }

            return string.Format("AT@GML={0},{1},{2},FFFF$",
                StaticPublicHelpers.GetDevicePassword(false),
                cb_action,                
                mobiles);
        }

        public override bool ParseCommand(string str)
        {
            // The action and the numbers are read from fields 5 and 6, each offset by IndexAdd. A
            // reply with too few fields throws, is logged and returns false. If only the number
            // field is missing, the combo and the cleared list have already changed by the time it
            // throws.
            string[] parts = str.Split(',');
            try
            {
                string cb_action = parts[(5 + IndexAdd)];
                //赋值给CB
                if (string.IsNullOrWhiteSpace(cb_action) || cb_action == "-1" || cb_action.Contains("Empty-No"))
                {
                    // A blank or placeholder action selects the first item, "0-Append…", instead
                    // of leaving the combo empty.
                    CB_ACTION.SelectedIndex = 0;
                }
                else
                {
                    CB_ACTION.Real_Value = cb_action;
                }                                                
                list_numbers.Clear();
                // An empty number field leaves the list cleared. Otherwise each '|'-separated
                // entry becomes one number, so "123|456" gives two.
                if (!String.IsNullOrEmpty(parts[(6 + IndexAdd)]))
                {
                    string[] mobiles = parts[(6 + IndexAdd)].Split('|');
                    list_numbers = mobiles.ToList();
                }
                                
                // Re-reads the combo after the assignment so the rebuilt text matches what the
                // combo now shows. The number field is copied from the reply unchanged.
                var cb_action_new = CB_ACTION.Text;
                if (string.IsNullOrWhiteSpace(cb_action_new) || cb_action_new == "-1" || cb_action_new.Contains("Empty-No"))
                {
                    cb_action_new = "";
                }
                else
                {
                    cb_action_new = CB_ACTION.Real_Value;
                }

                //拼接
                Command_Context = string.Format("AT@GML={0},{1},{2},FFFF$",
                    StaticPublicHelpers.GetDevicePassword(false),
                    cb_action_new,                    
                    parts[(6 + IndexAdd)]);
                return true;
            }
            catch (Exception Ex)
            {
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + Ex.ToString(), "MT");
                return false;
            }
        }

        public override void Refresh_Params()
        {
            // The list is reset before the base refresh, so numbers from earlier edits or parses
            // are dropped. Unless something refills the list, the rebuilt command has an empty
            // number field.
            list_numbers = new List<string>();
            base.Refresh_Params();
            string mobiles = string.Empty;
            foreach (string str in list_numbers)
            {
                mobiles = mobiles + str + "|";
            }
            if (mobiles.EndsWith("|"))
            {
                mobiles = mobiles.Substring(0, mobiles.Length - 1);
            }

            var cb_action = CB_ACTION.Text;
            if (string.IsNullOrWhiteSpace(cb_action) || cb_action == "-1" || cb_action.Contains("Empty-No"))
            {
                cb_action = "";
            }
            else
            {
                cb_action = CB_ACTION.Real_Value;
            }

            Command_Context = string.Format("AT@GML={0},{1},{2},FFFF$",
                StaticPublicHelpers.GetDevicePassword(false),
                cb_action,                
                mobiles);
        }

        public override bool Check_Params_Valid()
        {
            // Always true; neither the action nor the numbers are checked.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GML));
            this.label6 = new System.Windows.Forms.Label();
            this.BTN_EDIT = new System.Windows.Forms.PictureBox();
            this.CB_ACTION = new CommandUC.CB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_GML = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).BeginInit();
            this.flowLayoutPanel_GML.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(39, 22);
            this.LB_COMMAND.Text = "GML";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(683, 16);
            this.LB_DESCRIPTION.Text = "Google Maps Hyperlink Phone List. Used to configure the mobile phone list for rece" +
    "iving the Location SMS.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_GML);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 100);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_GML, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(31, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Action";
            // 
            // BTN_EDIT
            // 
            this.BTN_EDIT.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT.Image")));
            this.BTN_EDIT.Location = new System.Drawing.Point(191, 4);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new System.Drawing.Size(25, 27);
            this.BTN_EDIT.TabIndex = 4;
            this.BTN_EDIT.TabStop = false;
            // 
            // CB_ACTION
            // 
            this.CB_ACTION.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_ACTION.FormattingEnabled = true;
            this.CB_ACTION.Items.AddRange(new object[] {
            "0-Append the phone numbers carried in the \'Phone Number List\' field to the ter" +
                "minal",
            "1-Replace the phone numbers in the terminal with the phone numbers carried by th" +
                "e \'Phone Number List\' field",
            "2-Clear the phone numbers carried in the \'Phone Number List\' field from the te" +
                "rminal"});
            this.CB_ACTION.Location = new System.Drawing.Point(89, 5);
            this.CB_ACTION.Name = "CB_ACTION";
            this.CB_ACTION.Real_Value = "-1";
            this.CB_ACTION.Size = new System.Drawing.Size(431, 30);
            this.CB_ACTION.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(47, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(138, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Phone Number List";
            // 
            // flowLayoutPanel_GML
            // 
            this.flowLayoutPanel_GML.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_GML.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_GML.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_GML.Location = new System.Drawing.Point(9, 40);
            this.flowLayoutPanel_GML.Name = "flowLayoutPanel_GML";
            this.flowLayoutPanel_GML.Size = new System.Drawing.Size(760, 50);
            this.flowLayoutPanel_GML.TabIndex = 6;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_ACTION);
            this.flp_panel_1.Controls.Add(this.label6);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(531, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.label1);
            this.flp_panel_2.Controls.Add(this.BTN_EDIT);
            this.flp_panel_2.Location = new System.Drawing.Point(531, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(229, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // GML
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "GML";
            this.Command_Descritpion = "Google Maps Hyperlink Phone List";
            this.Command_Query = "AT@GML?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "GML";
            this.Size = new System.Drawing.Size(780, 190);
            this.Size_1050 = new System.Drawing.Size(780, 190);
            this.Size_1440 = new System.Drawing.Size(780, 240);
            this.Size_1920 = new System.Drawing.Size(780, 265);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).EndInit();
            this.flowLayoutPanel_GML.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
