namespace VideoPlayerAdvanced
{
  partial class FormOSD
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      this.checkBoxEnableOSD = new System.Windows.Forms.CheckBox();
      this.buttonClose = new System.Windows.Forms.Button();
      this.groupBox3 = new System.Windows.Forms.GroupBox();
      this.checkBoxHideRectangle = new System.Windows.Forms.CheckBox();
      this.trackBarRectTransparency = new System.Windows.Forms.TrackBar();
      this.label8 = new System.Windows.Forms.Label();
      this.buttonChangeRectColor = new System.Windows.Forms.Button();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.checkBoxHideText = new System.Windows.Forms.CheckBox();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.radioButtonRight = new System.Windows.Forms.RadioButton();
      this.radioButtonCenter = new System.Windows.Forms.RadioButton();
      this.radioButtonLeft = new System.Windows.Forms.RadioButton();
      this.trackBarTextTransparency = new System.Windows.Forms.TrackBar();
      this.label3 = new System.Windows.Forms.Label();
      this.buttonChangeColor = new System.Windows.Forms.Button();
      this.buttonChangeFont = new System.Windows.Forms.Button();
      this.buttonUpdateText = new System.Windows.Forms.Button();
      this.textBox1 = new System.Windows.Forms.TextBox();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.buttonLoadPicture = new System.Windows.Forms.Button();
      this.groupBox6 = new System.Windows.Forms.GroupBox();
      this.checkBoxHidePicture = new System.Windows.Forms.CheckBox();
      this.trackBarBitmapTransparency = new System.Windows.Forms.TrackBar();
      this.label2 = new System.Windows.Forms.Label();
      this.buttonNextPicture = new System.Windows.Forms.Button();
      this.buttonPrevPicture = new System.Windows.Forms.Button();
      this.label1 = new System.Windows.Forms.Label();
      this.groupBox4 = new System.Windows.Forms.GroupBox();
      this.radioButtonRB = new System.Windows.Forms.RadioButton();
      this.radioButtonCB = new System.Windows.Forms.RadioButton();
      this.radioButtonLB = new System.Windows.Forms.RadioButton();
      this.radioButtonRM = new System.Windows.Forms.RadioButton();
      this.radioButtonCM = new System.Windows.Forms.RadioButton();
      this.radioButtonLM = new System.Windows.Forms.RadioButton();
      this.radioButtonRT = new System.Windows.Forms.RadioButton();
      this.radioButtonCT = new System.Windows.Forms.RadioButton();
      this.radioButtonLT = new System.Windows.Forms.RadioButton();
      this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
      this.fontDialog1 = new System.Windows.Forms.FontDialog();
      this.colorDialog1 = new System.Windows.Forms.ColorDialog();
      this.groupBox3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarRectTransparency)).BeginInit();
      this.groupBox2.SuspendLayout();
      this.groupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarTextTransparency)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.groupBox6.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarBitmapTransparency)).BeginInit();
      this.groupBox4.SuspendLayout();
      this.SuspendLayout();
      // 
      // checkBoxEnableOSD
      // 
      this.checkBoxEnableOSD.AutoSize = true;
      this.checkBoxEnableOSD.Location = new System.Drawing.Point(12, 12);
      this.checkBoxEnableOSD.Name = "checkBoxEnableOSD";
      this.checkBoxEnableOSD.Size = new System.Drawing.Size(150, 17);
      this.checkBoxEnableOSD.TabIndex = 1;
      this.checkBoxEnableOSD.Text = "Enable On Screen Display";
      this.checkBoxEnableOSD.UseVisualStyleBackColor = true;
      this.checkBoxEnableOSD.CheckedChanged += new System.EventHandler(this.checkBoxEnableOSD_CheckedChanged);
      // 
      // buttonClose
      // 
      this.buttonClose.Location = new System.Drawing.Point(272, 408);
      this.buttonClose.Name = "buttonClose";
      this.buttonClose.Size = new System.Drawing.Size(112, 40);
      this.buttonClose.TabIndex = 2;
      this.buttonClose.Text = "Close";
      this.buttonClose.UseVisualStyleBackColor = true;
      this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
      // 
      // groupBox3
      // 
      this.groupBox3.Controls.Add(this.checkBoxHideRectangle);
      this.groupBox3.Controls.Add(this.trackBarRectTransparency);
      this.groupBox3.Controls.Add(this.label8);
      this.groupBox3.Controls.Add(this.buttonChangeRectColor);
      this.groupBox3.Location = new System.Drawing.Point(371, 305);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new System.Drawing.Size(276, 88);
      this.groupBox3.TabIndex = 184;
      this.groupBox3.TabStop = false;
      this.groupBox3.Text = "Rectangle settings";
      // 
      // checkBoxHideRectangle
      // 
      this.checkBoxHideRectangle.AutoSize = true;
      this.checkBoxHideRectangle.Location = new System.Drawing.Point(155, 0);
      this.checkBoxHideRectangle.Name = "checkBoxHideRectangle";
      this.checkBoxHideRectangle.Size = new System.Drawing.Size(95, 17);
      this.checkBoxHideRectangle.TabIndex = 192;
      this.checkBoxHideRectangle.Text = "Hide rectangle";
      this.checkBoxHideRectangle.UseVisualStyleBackColor = true;
      this.checkBoxHideRectangle.CheckedChanged += new System.EventHandler(this.checkBoxHideRectangle_CheckedChanged);
      // 
      // trackBarRectTransparency
      // 
      this.trackBarRectTransparency.AutoSize = false;
      this.trackBarRectTransparency.Location = new System.Drawing.Point(8, 40);
      this.trackBarRectTransparency.Maximum = 100;
      this.trackBarRectTransparency.Name = "trackBarRectTransparency";
      this.trackBarRectTransparency.Size = new System.Drawing.Size(141, 32);
      this.trackBarRectTransparency.TabIndex = 179;
      this.trackBarRectTransparency.TickFrequency = 5;
      this.trackBarRectTransparency.Scroll += new System.EventHandler(this.trackBarRectTransparency_Scroll);
      // 
      // label8
      // 
      this.label8.Location = new System.Drawing.Point(16, 24);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(120, 16);
      this.label8.TabIndex = 178;
      this.label8.Text = "Transparency";
      // 
      // buttonChangeRectColor
      // 
      this.buttonChangeRectColor.Location = new System.Drawing.Point(155, 40);
      this.buttonChangeRectColor.Name = "buttonChangeRectColor";
      this.buttonChangeRectColor.Size = new System.Drawing.Size(104, 24);
      this.buttonChangeRectColor.TabIndex = 177;
      this.buttonChangeRectColor.Text = "Change color...";
      this.buttonChangeRectColor.Click += new System.EventHandler(this.buttonChangeRectColor_Click);
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.checkBoxHideText);
      this.groupBox2.Controls.Add(this.groupBox1);
      this.groupBox2.Controls.Add(this.trackBarTextTransparency);
      this.groupBox2.Controls.Add(this.label3);
      this.groupBox2.Controls.Add(this.buttonChangeColor);
      this.groupBox2.Controls.Add(this.buttonChangeFont);
      this.groupBox2.Controls.Add(this.buttonUpdateText);
      this.groupBox2.Controls.Add(this.textBox1);
      this.groupBox2.Location = new System.Drawing.Point(12, 35);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(353, 358);
      this.groupBox2.TabIndex = 186;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Text to display on the OSD";
      // 
      // checkBoxHideText
      // 
      this.checkBoxHideText.AutoSize = true;
      this.checkBoxHideText.Location = new System.Drawing.Point(160, 0);
      this.checkBoxHideText.Name = "checkBoxHideText";
      this.checkBoxHideText.Size = new System.Drawing.Size(68, 17);
      this.checkBoxHideText.TabIndex = 191;
      this.checkBoxHideText.Text = "Hide text";
      this.checkBoxHideText.UseVisualStyleBackColor = true;
      this.checkBoxHideText.CheckedChanged += new System.EventHandler(this.checkBoxHideText_CheckedChanged);
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.radioButtonRight);
      this.groupBox1.Controls.Add(this.radioButtonCenter);
      this.groupBox1.Controls.Add(this.radioButtonLeft);
      this.groupBox1.Location = new System.Drawing.Point(10, 272);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(332, 71);
      this.groupBox1.TabIndex = 189;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Alignment";
      // 
      // radioButtonRight
      // 
      this.radioButtonRight.Location = new System.Drawing.Point(228, 27);
      this.radioButtonRight.Name = "radioButtonRight";
      this.radioButtonRight.Size = new System.Drawing.Size(96, 26);
      this.radioButtonRight.TabIndex = 179;
      this.radioButtonRight.Text = "Align right";
      this.radioButtonRight.CheckedChanged += new System.EventHandler(this.radioButtonRight_CheckedChanged);
      // 
      // radioButtonCenter
      // 
      this.radioButtonCenter.Location = new System.Drawing.Point(120, 27);
      this.radioButtonCenter.Name = "radioButtonCenter";
      this.radioButtonCenter.Size = new System.Drawing.Size(96, 26);
      this.radioButtonCenter.TabIndex = 178;
      this.radioButtonCenter.Text = "Align center";
      this.radioButtonCenter.CheckedChanged += new System.EventHandler(this.radioButtonCenter_CheckedChanged);
      // 
      // radioButtonLeft
      // 
      this.radioButtonLeft.Checked = true;
      this.radioButtonLeft.Location = new System.Drawing.Point(12, 27);
      this.radioButtonLeft.Name = "radioButtonLeft";
      this.radioButtonLeft.Size = new System.Drawing.Size(96, 26);
      this.radioButtonLeft.TabIndex = 177;
      this.radioButtonLeft.TabStop = true;
      this.radioButtonLeft.Text = "Align left";
      this.radioButtonLeft.CheckedChanged += new System.EventHandler(this.radioButtonLeft_CheckedChanged);
      // 
      // trackBarTextTransparency
      // 
      this.trackBarTextTransparency.AutoSize = false;
      this.trackBarTextTransparency.Location = new System.Drawing.Point(6, 204);
      this.trackBarTextTransparency.Maximum = 100;
      this.trackBarTextTransparency.Name = "trackBarTextTransparency";
      this.trackBarTextTransparency.Size = new System.Drawing.Size(141, 32);
      this.trackBarTextTransparency.TabIndex = 188;
      this.trackBarTextTransparency.TickFrequency = 5;
      this.trackBarTextTransparency.Scroll += new System.EventHandler(this.trackBarTextTransparency_Scroll);
      // 
      // label3
      // 
      this.label3.Location = new System.Drawing.Point(14, 188);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(120, 16);
      this.label3.TabIndex = 187;
      this.label3.Text = "Transparency";
      // 
      // buttonChangeColor
      // 
      this.buttonChangeColor.Location = new System.Drawing.Point(238, 137);
      this.buttonChangeColor.Name = "buttonChangeColor";
      this.buttonChangeColor.Size = new System.Drawing.Size(104, 24);
      this.buttonChangeColor.TabIndex = 186;
      this.buttonChangeColor.Text = "Change color...";
      this.buttonChangeColor.Click += new System.EventHandler(this.buttonChangeColor_Click);
      // 
      // buttonChangeFont
      // 
      this.buttonChangeFont.Location = new System.Drawing.Point(124, 137);
      this.buttonChangeFont.Name = "buttonChangeFont";
      this.buttonChangeFont.Size = new System.Drawing.Size(104, 24);
      this.buttonChangeFont.TabIndex = 185;
      this.buttonChangeFont.Text = "Change font...";
      this.buttonChangeFont.Click += new System.EventHandler(this.buttonChangeFont_Click);
      // 
      // buttonUpdateText
      // 
      this.buttonUpdateText.Location = new System.Drawing.Point(10, 137);
      this.buttonUpdateText.Name = "buttonUpdateText";
      this.buttonUpdateText.Size = new System.Drawing.Size(104, 24);
      this.buttonUpdateText.TabIndex = 184;
      this.buttonUpdateText.Text = "Update text";
      this.buttonUpdateText.Click += new System.EventHandler(this.buttonUpdateText_Click);
      // 
      // textBox1
      // 
      this.textBox1.Location = new System.Drawing.Point(10, 19);
      this.textBox1.Multiline = true;
      this.textBox1.Name = "textBox1";
      this.textBox1.Size = new System.Drawing.Size(332, 112);
      this.textBox1.TabIndex = 183;
      // 
      // pictureBox1
      // 
      this.pictureBox1.BackColor = System.Drawing.Color.Black;
      this.pictureBox1.Location = new System.Drawing.Point(6, 19);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(120, 120);
      this.pictureBox1.TabIndex = 182;
      this.pictureBox1.TabStop = false;
      this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
      // 
      // buttonLoadPicture
      // 
      this.buttonLoadPicture.Location = new System.Drawing.Point(138, 68);
      this.buttonLoadPicture.Name = "buttonLoadPicture";
      this.buttonLoadPicture.Size = new System.Drawing.Size(115, 38);
      this.buttonLoadPicture.TabIndex = 183;
      this.buttonLoadPicture.Text = "Load another picture from file ...";
      this.buttonLoadPicture.Click += new System.EventHandler(this.buttonLoadPicture_Click);
      // 
      // groupBox6
      // 
      this.groupBox6.Controls.Add(this.checkBoxHidePicture);
      this.groupBox6.Controls.Add(this.trackBarBitmapTransparency);
      this.groupBox6.Controls.Add(this.label2);
      this.groupBox6.Controls.Add(this.buttonNextPicture);
      this.groupBox6.Controls.Add(this.buttonPrevPicture);
      this.groupBox6.Controls.Add(this.label1);
      this.groupBox6.Controls.Add(this.groupBox4);
      this.groupBox6.Controls.Add(this.buttonLoadPicture);
      this.groupBox6.Controls.Add(this.pictureBox1);
      this.groupBox6.Location = new System.Drawing.Point(371, 35);
      this.groupBox6.Name = "groupBox6";
      this.groupBox6.Size = new System.Drawing.Size(276, 264);
      this.groupBox6.TabIndex = 187;
      this.groupBox6.TabStop = false;
      this.groupBox6.Text = "Picture to display on the OSD";
      // 
      // checkBoxHidePicture
      // 
      this.checkBoxHidePicture.AutoSize = true;
      this.checkBoxHidePicture.Location = new System.Drawing.Point(160, 0);
      this.checkBoxHidePicture.Name = "checkBoxHidePicture";
      this.checkBoxHidePicture.Size = new System.Drawing.Size(83, 17);
      this.checkBoxHidePicture.TabIndex = 192;
      this.checkBoxHidePicture.Text = "Hide picture";
      this.checkBoxHidePicture.UseVisualStyleBackColor = true;
      this.checkBoxHidePicture.CheckedChanged += new System.EventHandler(this.checkBoxHidePicture_CheckedChanged);
      // 
      // trackBarBitmapTransparency
      // 
      this.trackBarBitmapTransparency.AutoSize = false;
      this.trackBarBitmapTransparency.Location = new System.Drawing.Point(138, 129);
      this.trackBarBitmapTransparency.Maximum = 100;
      this.trackBarBitmapTransparency.Name = "trackBarBitmapTransparency";
      this.trackBarBitmapTransparency.Size = new System.Drawing.Size(129, 32);
      this.trackBarBitmapTransparency.TabIndex = 191;
      this.trackBarBitmapTransparency.TickFrequency = 5;
      this.trackBarBitmapTransparency.Scroll += new System.EventHandler(this.trackBarBitmapTransparency_Scroll);
      // 
      // label2
      // 
      this.label2.Location = new System.Drawing.Point(138, 114);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(120, 16);
      this.label2.TabIndex = 190;
      this.label2.Text = "Transparency";
      // 
      // buttonNextPicture
      // 
      this.buttonNextPicture.Location = new System.Drawing.Point(197, 32);
      this.buttonNextPicture.Name = "buttonNextPicture";
      this.buttonNextPicture.Size = new System.Drawing.Size(31, 30);
      this.buttonNextPicture.TabIndex = 189;
      this.buttonNextPicture.Text = ">";
      this.buttonNextPicture.UseVisualStyleBackColor = true;
      this.buttonNextPicture.Click += new System.EventHandler(this.buttonNextPicture_Click);
      // 
      // buttonPrevPicture
      // 
      this.buttonPrevPicture.Location = new System.Drawing.Point(160, 32);
      this.buttonPrevPicture.Name = "buttonPrevPicture";
      this.buttonPrevPicture.Size = new System.Drawing.Size(31, 30);
      this.buttonPrevPicture.TabIndex = 188;
      this.buttonPrevPicture.Text = "<";
      this.buttonPrevPicture.UseVisualStyleBackColor = true;
      this.buttonPrevPicture.Click += new System.EventHandler(this.buttonPrevPicture_Click);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(138, 16);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(117, 13);
      this.label1.TabIndex = 187;
      this.label1.Text = "Pictures from resources";
      // 
      // groupBox4
      // 
      this.groupBox4.Controls.Add(this.radioButtonRB);
      this.groupBox4.Controls.Add(this.radioButtonCB);
      this.groupBox4.Controls.Add(this.radioButtonLB);
      this.groupBox4.Controls.Add(this.radioButtonRM);
      this.groupBox4.Controls.Add(this.radioButtonCM);
      this.groupBox4.Controls.Add(this.radioButtonLM);
      this.groupBox4.Controls.Add(this.radioButtonRT);
      this.groupBox4.Controls.Add(this.radioButtonCT);
      this.groupBox4.Controls.Add(this.radioButtonLT);
      this.groupBox4.Location = new System.Drawing.Point(11, 170);
      this.groupBox4.Name = "groupBox4";
      this.groupBox4.Size = new System.Drawing.Size(248, 88);
      this.groupBox4.TabIndex = 186;
      this.groupBox4.TabStop = false;
      this.groupBox4.Text = "Change picture alignment on the video frame";
      // 
      // radioButtonRB
      // 
      this.radioButtonRB.Location = new System.Drawing.Point(168, 64);
      this.radioButtonRB.Name = "radioButtonRB";
      this.radioButtonRB.Size = new System.Drawing.Size(16, 16);
      this.radioButtonRB.TabIndex = 8;
      this.radioButtonRB.Click += new System.EventHandler(this.radioButtonRB_Click);
      // 
      // radioButtonCB
      // 
      this.radioButtonCB.Location = new System.Drawing.Point(112, 64);
      this.radioButtonCB.Name = "radioButtonCB";
      this.radioButtonCB.Size = new System.Drawing.Size(16, 16);
      this.radioButtonCB.TabIndex = 7;
      this.radioButtonCB.Click += new System.EventHandler(this.radioButtonCB_Click);
      // 
      // radioButtonLB
      // 
      this.radioButtonLB.Location = new System.Drawing.Point(56, 64);
      this.radioButtonLB.Name = "radioButtonLB";
      this.radioButtonLB.Size = new System.Drawing.Size(16, 16);
      this.radioButtonLB.TabIndex = 6;
      this.radioButtonLB.Click += new System.EventHandler(this.radioButtonLB_Click);
      // 
      // radioButtonRM
      // 
      this.radioButtonRM.Location = new System.Drawing.Point(168, 44);
      this.radioButtonRM.Name = "radioButtonRM";
      this.radioButtonRM.Size = new System.Drawing.Size(16, 16);
      this.radioButtonRM.TabIndex = 5;
      this.radioButtonRM.Click += new System.EventHandler(this.radioButtonRM_Click);
      // 
      // radioButtonCM
      // 
      this.radioButtonCM.Location = new System.Drawing.Point(112, 44);
      this.radioButtonCM.Name = "radioButtonCM";
      this.radioButtonCM.Size = new System.Drawing.Size(16, 16);
      this.radioButtonCM.TabIndex = 4;
      this.radioButtonCM.Click += new System.EventHandler(this.radioButtonCM_Click);
      // 
      // radioButtonLM
      // 
      this.radioButtonLM.Location = new System.Drawing.Point(56, 44);
      this.radioButtonLM.Name = "radioButtonLM";
      this.radioButtonLM.Size = new System.Drawing.Size(16, 16);
      this.radioButtonLM.TabIndex = 3;
      this.radioButtonLM.Click += new System.EventHandler(this.radioButtonLM_Click);
      // 
      // radioButtonRT
      // 
      this.radioButtonRT.Location = new System.Drawing.Point(168, 24);
      this.radioButtonRT.Name = "radioButtonRT";
      this.radioButtonRT.Size = new System.Drawing.Size(16, 16);
      this.radioButtonRT.TabIndex = 2;
      this.radioButtonRT.Click += new System.EventHandler(this.radioButtonRT_Click);
      // 
      // radioButtonCT
      // 
      this.radioButtonCT.Location = new System.Drawing.Point(112, 24);
      this.radioButtonCT.Name = "radioButtonCT";
      this.radioButtonCT.Size = new System.Drawing.Size(16, 16);
      this.radioButtonCT.TabIndex = 1;
      this.radioButtonCT.Click += new System.EventHandler(this.radioButtonCT_Click);
      // 
      // radioButtonLT
      // 
      this.radioButtonLT.Location = new System.Drawing.Point(56, 24);
      this.radioButtonLT.Name = "radioButtonLT";
      this.radioButtonLT.Size = new System.Drawing.Size(16, 16);
      this.radioButtonLT.TabIndex = 0;
      this.radioButtonLT.Click += new System.EventHandler(this.radioButtonLT_Click);
      // 
      // openFileDialog1
      // 
      this.openFileDialog1.FileName = "openFileDialog1";
      // 
      // FormOSD
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(657, 456);
      this.ControlBox = false;
      this.Controls.Add(this.groupBox6);
      this.Controls.Add(this.groupBox2);
      this.Controls.Add(this.groupBox3);
      this.Controls.Add(this.buttonClose);
      this.Controls.Add(this.checkBoxEnableOSD);
      this.Name = "FormOSD";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "On Screen Display settings";
      this.Load += new System.EventHandler(this.FormOSD_Load);
      this.groupBox3.ResumeLayout(false);
      this.groupBox3.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarRectTransparency)).EndInit();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.trackBarTextTransparency)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.groupBox6.ResumeLayout(false);
      this.groupBox6.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarBitmapTransparency)).EndInit();
      this.groupBox4.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.CheckBox checkBoxEnableOSD;
    private System.Windows.Forms.Button buttonClose;
    private System.Windows.Forms.GroupBox groupBox3;
    private System.Windows.Forms.TrackBar trackBarRectTransparency;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Button buttonChangeRectColor;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.TextBox textBox1;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.RadioButton radioButtonRight;
    private System.Windows.Forms.RadioButton radioButtonCenter;
    private System.Windows.Forms.RadioButton radioButtonLeft;
    private System.Windows.Forms.TrackBar trackBarTextTransparency;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Button buttonChangeColor;
    private System.Windows.Forms.Button buttonChangeFont;
    private System.Windows.Forms.Button buttonUpdateText;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.Button buttonLoadPicture;
    private System.Windows.Forms.GroupBox groupBox6;
    private System.Windows.Forms.GroupBox groupBox4;
    private System.Windows.Forms.RadioButton radioButtonRB;
    private System.Windows.Forms.RadioButton radioButtonCB;
    private System.Windows.Forms.RadioButton radioButtonLB;
    private System.Windows.Forms.RadioButton radioButtonRM;
    private System.Windows.Forms.RadioButton radioButtonCM;
    private System.Windows.Forms.RadioButton radioButtonLM;
    private System.Windows.Forms.RadioButton radioButtonRT;
    private System.Windows.Forms.RadioButton radioButtonCT;
    private System.Windows.Forms.RadioButton radioButtonLT;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Button buttonNextPicture;
    private System.Windows.Forms.Button buttonPrevPicture;
    private System.Windows.Forms.TrackBar trackBarBitmapTransparency;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.CheckBox checkBoxHideText;
    private System.Windows.Forms.CheckBox checkBoxHideRectangle;
    private System.Windows.Forms.CheckBox checkBoxHidePicture;
    private System.Windows.Forms.OpenFileDialog openFileDialog1;
    private System.Windows.Forms.FontDialog fontDialog1;
    private System.Windows.Forms.ColorDialog colorDialog1;
    internal AudioDjStudio.AudioDjStudio audioDjStudio1;
  }
}
