/*
 * Builds the editor for the SSR command: a mode combo box and four numeric inputs, each in its own
 * panel with a caption and, for the numbers, a unit label. The constructor lays out the controls
 * first, then registers them by integer index in Dic_Index_ControlObj, and only then calls
 * Refresh_CommandContext, so the map exists before that call. Parsing, text building and parameter
 * refresh pass straight to the base class; only validation is replaced.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
  public class SSR : UC
  {
    private IContainer components = null;
    private CB CB_SSR_MODE;
    private NUD NUD_START_SPEED;
    private Label label5;
    private Label label4;
    private Label label3;
    private Label label2;
    private Label label1;
    private NUD NUD_LongStop;
    private NUD NUD_TimetoStop;
    private NUD NUD_TimetoStart;
    private Label label6;
    private Label label9;
    private Label label8;
    private Label label7;
    private CFlowLayoutPanel flowLayoutPanel_SSR;
    private CPanel flp_panel_1;
    private CPanel flp_panel_2;
    private CPanel flp_panel_3;
    private CPanel flp_panel_4;
    private CPanel flp_panel_5;

    public SSR()
    {
      this.InitializeComponent();
      // Indices 1, 3, 8 and 9 get entries with no control, while 2 and 4 to 7 each pair an input
      // with the labels and panel shown beside it, plus a string.
      this.Dic_Index_ControlObj = new System.Collections.Generic.Dictionary<int, ControlObj>()
      {
        {
          1,
          new ControlObj(null, null, string.Empty)
        },
        {
          2,
          new ControlObj(this.CB_SSR_MODE, new System.Collections.Generic.List<Control>()
          {
            this.label1,
            this.flp_panel_1
          }, "0")
        },
        {
          3,
          new ControlObj(null, null, string.Empty)
        },
        {
          4,
          new ControlObj(this.NUD_START_SPEED, new System.Collections.Generic.List<Control>()
          {
            this.label2,
            this.label6,
            this.flp_panel_2
          }, "5")
        },
        {
          5,
          new ControlObj(this.NUD_TimetoStart, new System.Collections.Generic.List<Control>()
          {
            this.label3,
            this.label7,
            this.flp_panel_3
          }, "60")
        },
        {
          6,
          new ControlObj(this.NUD_TimetoStop, new System.Collections.Generic.List<Control>()
          {
            this.label4,
            this.label8,
            this.flp_panel_4
          }, "120")
        },
        {
          7,
          new ControlObj(this.NUD_LongStop, new System.Collections.Generic.List<Control>()
          {
            this.label5,
            this.label9,
            this.flp_panel_5
          }, "0")
        },
        {
          8,
          new ControlObj(null, null, string.Empty)
        },
        {
          9,
          new ControlObj(null, null, string.Empty)
        }
      };
      this.Refresh_CommandContext();
    }

    public override string GetCommandContext(object sender, EventArgs e)
    {
      return base.GetCommandContext(sender, e);
    }

    public override bool ParseCommand(string str)
    {
      return base.ParseCommand(str);
    }

    public override void Refresh_Params()
    {
      base.Refresh_Params();
    }

    /// <summary>
    /// Returns true for any input without calling the base check, so the only limits here are the
    /// NUD bounds set below, e.g. Start Speed 1 to 10.
    /// </summary>
    public override bool Check_Params_Valid()
    {
      return true;
    }

    public override void Update_UI_Reference(object[] args)
    {
      base.Update_UI_Reference(args);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Each flp_panel is 380 wide with zero margin, so two fit per row in the 760-wide flow panel:
    /// panels 1 and 2 at y 0, 3 and 4 at y 40, and 5 at y 80, within its height of 128.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new Container();
      this.CB_SSR_MODE = new CB(this.components);
      this.label1 = new Label();
      this.label2 = new Label();
      this.label3 = new Label();
      this.label4 = new Label();
      this.label5 = new Label();
      this.NUD_START_SPEED = new NUD(this.components);
      this.NUD_TimetoStart = new NUD(this.components);
      this.NUD_TimetoStop = new NUD(this.components);
      this.NUD_LongStop = new NUD(this.components);
      this.label6 = new Label();
      this.label7 = new Label();
      this.label8 = new Label();
      this.label9 = new Label();
      this.flowLayoutPanel_SSR = new CFlowLayoutPanel(this.components);
      this.flp_panel_1 = new CPanel(this.components);
      this.flp_panel_2 = new CPanel(this.components);
      this.flp_panel_3 = new CPanel(this.components);
      this.flp_panel_4 = new CPanel(this.components);
      this.flp_panel_5 = new CPanel(this.components);
      this.PANEL_CENTER.SuspendLayout();
      this.NUD_START_SPEED.BeginInit();
      this.NUD_TimetoStart.BeginInit();
      this.NUD_TimetoStop.BeginInit();
      this.NUD_LongStop.BeginInit();
      this.flowLayoutPanel_SSR.SuspendLayout();
      this.flp_panel_1.SuspendLayout();
      this.flp_panel_2.SuspendLayout();
      this.flp_panel_3.SuspendLayout();
      this.flp_panel_4.SuspendLayout();
      this.flp_panel_5.SuspendLayout();
      this.SuspendLayout();
      this.LB_COMMAND.Size = new System.Drawing.Size(35, 22);
      this.LB_COMMAND.Text = "SSR";
      this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
      this.LB_DESCRIPTION.Size = new System.Drawing.Size(440, 16);
      this.LB_DESCRIPTION.Text = "Start-Stop Detection. Used to detect the Start/Stop status of vehicle. ";
      this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_SSR);
      this.PANEL_CENTER.Size = new System.Drawing.Size(780, 200);
      this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
      this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_SSR, 0);
      this.CB_SSR_MODE.DropDownWidth = 121;
      this.CB_SSR_MODE.FormattingEnabled = true;
      this.CB_SSR_MODE.Items.AddRange(new object[2]
      {
        "0-Disable this function",
        "1-Enable this function"
      });
      this.CB_SSR_MODE.Location = new System.Drawing.Point(122, 5);
      this.CB_SSR_MODE.Name = "CB_SSR_MODE";
      this.CB_SSR_MODE.Real_Value = "-1";
      this.CB_SSR_MODE.Size = new System.Drawing.Size(178, 30);
      this.CB_SSR_MODE.TabIndex = 2;
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(67, 9);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(48, 22);
      this.label1.TabIndex = 3;
      this.label1.Text = "Mode";
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(26, 9);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(88, 22);
      this.label2.TabIndex = 4;
      this.label2.Text = "Start Speed";
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(19, 9);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(96, 22);
      this.label3.TabIndex = 5;
      this.label3.Text = "Time to Start";
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(19, 9);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(95, 22);
      this.label4.TabIndex = 6;
      this.label4.Text = "Time to Stop";
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(36, 7);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(79, 22);
      this.label5.TabIndex = 7;
      this.label5.Text = "Long Stop";
      this.NUD_START_SPEED.BorderStyle = BorderStyle.FixedSingle;
      this.NUD_START_SPEED.Invalid_Range = "";
      this.NUD_START_SPEED.Location = new System.Drawing.Point(120, 7);
      this.NUD_START_SPEED.Maximum = new Decimal(new int[4]
      {
        10,
        0,
        0,
        0
      });
      this.NUD_START_SPEED.Minimum = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.NUD_START_SPEED.Name = "NUD_START_SPEED";
      this.NUD_START_SPEED.Size = new System.Drawing.Size(178, 28);
      this.NUD_START_SPEED.TabIndex = 8;
      this.NUD_START_SPEED.Value = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.NUD_TimetoStart.BorderStyle = BorderStyle.FixedSingle;
      this.NUD_TimetoStart.Invalid_Range = "";
      this.NUD_TimetoStart.Location = new System.Drawing.Point(122, 7);
      this.NUD_TimetoStart.Maximum = new Decimal(new int[4]
      {
        300,
        0,
        0,
        0
      });
      this.NUD_TimetoStart.Name = "NUD_TimetoStart";
      this.NUD_TimetoStart.Size = new System.Drawing.Size(178, 28);
      this.NUD_TimetoStart.TabIndex = 9;
      this.NUD_TimetoStop.BorderStyle = BorderStyle.FixedSingle;
      this.NUD_TimetoStop.Invalid_Range = "";
      this.NUD_TimetoStop.Location = new System.Drawing.Point(120, 7);
      this.NUD_TimetoStop.Maximum = new Decimal(new int[4]
      {
        1800,
        0,
        0,
        0
      });
      this.NUD_TimetoStop.Name = "NUD_TimetoStop";
      this.NUD_TimetoStop.Size = new System.Drawing.Size(178, 28);
      this.NUD_TimetoStop.TabIndex = 10;
      this.NUD_LongStop.BorderStyle = BorderStyle.FixedSingle;
      this.NUD_LongStop.Invalid_Range = "";
      this.NUD_LongStop.Location = new System.Drawing.Point(122, 5);
      this.NUD_LongStop.Maximum = new Decimal(new int[4]
      {
        43200,
        0,
        0,
        0
      });
      this.NUD_LongStop.Name = "NUD_LongStop";
      this.NUD_LongStop.Size = new System.Drawing.Size(178, 28);
      this.NUD_LongStop.TabIndex = 11;
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(306, 8);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(46, 22);
      this.label6.TabIndex = 12;
      this.label6.Text = "km/h";
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(307, 9);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(66, 22);
      this.label7.TabIndex = 13;
      this.label7.Text = "seconds";
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point(306, 9);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(66, 22);
      this.label8.TabIndex = 14;
      this.label8.Text = "seconds";
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point(306, 7);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(65, 22);
      this.label9.TabIndex = 15;
      this.label9.Text = "minutes";
      this.flowLayoutPanel_SSR.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.flowLayoutPanel_SSR.Controls.Add(this.flp_panel_1);
      this.flowLayoutPanel_SSR.Controls.Add(this.flp_panel_2);
      this.flowLayoutPanel_SSR.Controls.Add(this.flp_panel_3);
      this.flowLayoutPanel_SSR.Controls.Add(this.flp_panel_4);
      this.flowLayoutPanel_SSR.Controls.Add(this.flp_panel_5);
      this.flowLayoutPanel_SSR.Location = new System.Drawing.Point(10, 40);
      this.flowLayoutPanel_SSR.Name = "flowLayoutPanel_SSR";
      this.flowLayoutPanel_SSR.Size = new System.Drawing.Size(760, 128);
      this.flowLayoutPanel_SSR.TabIndex = 20;
      this.flp_panel_1.Controls.Add(this.CB_SSR_MODE);
      this.flp_panel_1.Controls.Add(this.label1);
      this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
      this.flp_panel_1.Margin = new Padding(0);
      this.flp_panel_1.Name = "flp_panel_1";
      this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
      this.flp_panel_1.TabIndex = 0;
      this.flp_panel_2.Controls.Add(this.NUD_START_SPEED);
      this.flp_panel_2.Controls.Add(this.label6);
      this.flp_panel_2.Controls.Add(this.label2);
      this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
      this.flp_panel_2.Margin = new Padding(0);
      this.flp_panel_2.Name = "flp_panel_2";
      this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
      this.flp_panel_2.TabIndex = 1;
      this.flp_panel_3.Controls.Add(this.label7);
      this.flp_panel_3.Controls.Add(this.label3);
      this.flp_panel_3.Controls.Add(this.NUD_TimetoStart);
      this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
      this.flp_panel_3.Margin = new Padding(0);
      this.flp_panel_3.Name = "flp_panel_3";
      this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
      this.flp_panel_3.TabIndex = 2;
      this.flp_panel_4.Controls.Add(this.NUD_TimetoStop);
      this.flp_panel_4.Controls.Add(this.label8);
      this.flp_panel_4.Controls.Add(this.label4);
      this.flp_panel_4.Location = new System.Drawing.Point(380, 40);
      this.flp_panel_4.Margin = new Padding(0);
      this.flp_panel_4.Name = "flp_panel_4";
      this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
      this.flp_panel_4.TabIndex = 3;
      this.flp_panel_5.Controls.Add(this.NUD_LongStop);
      this.flp_panel_5.Controls.Add(this.label9);
      this.flp_panel_5.Controls.Add(this.label5);
      this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
      this.flp_panel_5.Margin = new Padding(0);
      this.flp_panel_5.Name = "flp_panel_5";
      this.flp_panel_5.Size = new System.Drawing.Size(380, 40);
      this.flp_panel_5.TabIndex = 4;
      this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 18f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Command = "SSR";
      this.Command_Descritpion = "Start-Stop Detection";
      this.Command_Query = "AT@SSR?\\password\\,,FFFF$";
      this.Font = new System.Drawing.Font("Alibaba Sans", 9f);
      this.Name = nameof (SSR);
      this.Size = new System.Drawing.Size(780, 290);
      this.Size_1050 = new System.Drawing.Size(780, 290);
      this.Size_1440 = new System.Drawing.Size(780, 390);
      this.Size_1920 = new System.Drawing.Size(780, 410);
      this.PANEL_CENTER.ResumeLayout(false);
      this.PANEL_CENTER.PerformLayout();
      this.NUD_START_SPEED.EndInit();
      this.NUD_TimetoStart.EndInit();
      this.NUD_TimetoStop.EndInit();
      this.NUD_LongStop.EndInit();
      this.flowLayoutPanel_SSR.ResumeLayout(false);
      this.flp_panel_1.ResumeLayout(false);
      this.flp_panel_1.PerformLayout();
      this.flp_panel_2.ResumeLayout(false);
      this.flp_panel_2.PerformLayout();
      this.flp_panel_3.ResumeLayout(false);
      this.flp_panel_3.PerformLayout();
      this.flp_panel_4.ResumeLayout(false);
      this.flp_panel_4.PerformLayout();
      this.flp_panel_5.ResumeLayout(false);
      this.flp_panel_5.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
