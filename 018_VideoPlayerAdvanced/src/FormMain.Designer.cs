namespace VideoPlayerAdvanced
{
  partial class FormMain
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
      this.panelVideo = new System.Windows.Forms.Panel();
      this.buttonLoad = new System.Windows.Forms.Button();
      this.buttonPlay = new System.Windows.Forms.Button();
      this.buttonOSD = new System.Windows.Forms.Button();
      this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
      this.audioDjStudio1 = new AudioDjStudio.AudioDjStudio();
      this.SuspendLayout();
      // 
      // panelVideo
      // 
      this.panelVideo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.panelVideo.Location = new System.Drawing.Point(12, 12);
      this.panelVideo.Name = "panelVideo";
      this.panelVideo.Size = new System.Drawing.Size(400, 300);
      this.panelVideo.TabIndex = 0;
      // 
      // buttonLoad
      // 
      this.buttonLoad.Location = new System.Drawing.Point(12, 324);
      this.buttonLoad.Name = "buttonLoad";
      this.buttonLoad.Size = new System.Drawing.Size(110, 28);
      this.buttonLoad.TabIndex = 1;
      this.buttonLoad.Text = "Load video...";
      this.buttonLoad.Click += new System.EventHandler(this.buttonLoad_Click);
      // 
      // buttonPlay
      // 
      this.buttonPlay.Enabled = false;
      this.buttonPlay.Location = new System.Drawing.Point(128, 324);
      this.buttonPlay.Name = "buttonPlay";
      this.buttonPlay.Size = new System.Drawing.Size(110, 28);
      this.buttonPlay.TabIndex = 2;
      this.buttonPlay.Text = "Play";
      this.buttonPlay.Click += new System.EventHandler(this.buttonPlay_Click);
      // 
      // buttonOSD
      // 
      this.buttonOSD.Enabled = false;
      this.buttonOSD.Location = new System.Drawing.Point(244, 324);
      this.buttonOSD.Name = "buttonOSD";
      this.buttonOSD.Size = new System.Drawing.Size(168, 28);
      this.buttonOSD.TabIndex = 3;
      this.buttonOSD.Text = "On Screen Display...";
      this.buttonOSD.Click += new System.EventHandler(this.buttonOSD_Click);
      // 
      // audioDjStudio1
      // 
      this.audioDjStudio1.Location = new System.Drawing.Point(418, 12);
      this.audioDjStudio1.Name = "audioDjStudio1";
      this.audioDjStudio1.Size = new System.Drawing.Size(48, 48);
      this.audioDjStudio1.TabIndex = 4;
      // 
      // FormMain
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(478, 364);
      this.Controls.Add(this.audioDjStudio1);
      this.Controls.Add(this.buttonOSD);
      this.Controls.Add(this.buttonPlay);
      this.Controls.Add(this.buttonLoad);
      this.Controls.Add(this.panelVideo);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.Name = "FormMain";
      this.Text = "Video player advanced";
      this.Load += new System.EventHandler(this.FormMain_Load);
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.Panel panelVideo;
    private System.Windows.Forms.Button buttonLoad;
    private System.Windows.Forms.Button buttonPlay;
    private System.Windows.Forms.Button buttonOSD;
    private System.Windows.Forms.OpenFileDialog openFileDialog1;
    internal AudioDjStudio.AudioDjStudio audioDjStudio1;
  }
}
