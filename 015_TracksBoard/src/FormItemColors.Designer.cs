using System;
using System.Windows.Forms;
using System.Drawing;

namespace TracksBoard
{
	public partial class FormItemColors : Form
	{
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.Button CommandCancel;
		public System.Windows.Forms.GroupBox Frame4;
		public System.Windows.Forms.Label Label1;
		public System.Windows.Forms.Label LabelVolumePointsColor;
		public System.Windows.Forms.Label Label18;
		public System.Windows.Forms.Label LabelVolumePointsSelColor;
		public System.Windows.Forms.Label Label20;
		public System.Windows.Forms.Label LabelWavePeaksColor;
		public System.Windows.Forms.Label LabelAmplitudeColor;
		public System.Windows.Forms.Label Label15;
		public System.Windows.Forms.Label LabelVolumePointsLineColor;
		public System.Windows.Forms.Label Label11;
		public System.Windows.Forms.Label LabelWaveCenterColor;
		public System.Windows.Forms.Label Label9;
		public System.Windows.Forms.Label Label6;
		public System.Windows.Forms.Button CommandOK;
		private System.Windows.Forms.ColorDialog colorDialog1;
		internal AudioDjStudio.AudioDjStudio audioDjStudio1;
		internal int m_nUniqueId;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.CommandCancel = new System.Windows.Forms.Button();
			this.Frame4 = new System.Windows.Forms.GroupBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.LabelVolumePointsColor = new System.Windows.Forms.Label();
			this.Label18 = new System.Windows.Forms.Label();
			this.LabelVolumePointsSelColor = new System.Windows.Forms.Label();
			this.Label20 = new System.Windows.Forms.Label();
			this.LabelWavePeaksColor = new System.Windows.Forms.Label();
			this.LabelAmplitudeColor = new System.Windows.Forms.Label();
			this.Label15 = new System.Windows.Forms.Label();
			this.LabelVolumePointsLineColor = new System.Windows.Forms.Label();
			this.Label11 = new System.Windows.Forms.Label();
			this.LabelWaveCenterColor = new System.Windows.Forms.Label();
			this.Label9 = new System.Windows.Forms.Label();
			this.Label6 = new System.Windows.Forms.Label();
			this.CommandOK = new System.Windows.Forms.Button();
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.Frame4.SuspendLayout();
			this.SuspendLayout();
			// 
			// CommandCancel
			// 
			this.CommandCancel.BackColor = System.Drawing.SystemColors.Control;
			this.CommandCancel.Cursor = System.Windows.Forms.Cursors.Default;
			this.CommandCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CommandCancel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandCancel.Location = new System.Drawing.Point(149, 340);
			this.CommandCancel.Name = "CommandCancel";
			this.CommandCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CommandCancel.Size = new System.Drawing.Size(85, 21);
			this.CommandCancel.TabIndex = 17;
			this.CommandCancel.Text = "Cancel";
			this.CommandCancel.UseVisualStyleBackColor = false;
			this.CommandCancel.Click += new System.EventHandler(this.CommandCancel_Click);
			// 
			// Frame4
			// 
			this.Frame4.BackColor = System.Drawing.SystemColors.Control;
			this.Frame4.Controls.Add(this.Label1);
			this.Frame4.Controls.Add(this.LabelVolumePointsColor);
			this.Frame4.Controls.Add(this.Label18);
			this.Frame4.Controls.Add(this.LabelVolumePointsSelColor);
			this.Frame4.Controls.Add(this.Label20);
			this.Frame4.Controls.Add(this.LabelWavePeaksColor);
			this.Frame4.Controls.Add(this.LabelAmplitudeColor);
			this.Frame4.Controls.Add(this.Label15);
			this.Frame4.Controls.Add(this.LabelVolumePointsLineColor);
			this.Frame4.Controls.Add(this.Label11);
			this.Frame4.Controls.Add(this.LabelWaveCenterColor);
			this.Frame4.Controls.Add(this.Label9);
			this.Frame4.Controls.Add(this.Label6);
			this.Frame4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame4.Location = new System.Drawing.Point(31, 12);
			this.Frame4.Name = "Frame4";
			this.Frame4.Padding = new System.Windows.Forms.Padding(0);
			this.Frame4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Frame4.Size = new System.Drawing.Size(225, 297);
			this.Frame4.TabIndex = 16;
			this.Frame4.TabStop = false;
			this.Frame4.Text = "Item colors";
			// 
			// Label1
			// 
			this.Label1.BackColor = System.Drawing.SystemColors.Control;
			this.Label1.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label1.Location = new System.Drawing.Point(32, 24);
			this.Label1.Name = "Label1";
			this.Label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label1.Size = new System.Drawing.Size(177, 33);
			this.Label1.TabIndex = 15;
			this.Label1.Text = "Click rectangle to edit and set color to black for using default color";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// LabelVolumePointsColor
			// 
			this.LabelVolumePointsColor.BackColor = System.Drawing.Color.Black;
			this.LabelVolumePointsColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LabelVolumePointsColor.Cursor = System.Windows.Forms.Cursors.Default;
			this.LabelVolumePointsColor.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelVolumePointsColor.Location = new System.Drawing.Point(160, 154);
			this.LabelVolumePointsColor.Name = "LabelVolumePointsColor";
			this.LabelVolumePointsColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.LabelVolumePointsColor.Size = new System.Drawing.Size(17, 17);
			this.LabelVolumePointsColor.TabIndex = 13;
			this.LabelVolumePointsColor.Click += new System.EventHandler(this.LabelVolumePointsColor_Click);
			// 
			// Label18
			// 
			this.Label18.BackColor = System.Drawing.SystemColors.Control;
			this.Label18.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label18.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label18.Location = new System.Drawing.Point(24, 154);
			this.Label18.Name = "Label18";
			this.Label18.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label18.Size = new System.Drawing.Size(121, 17);
			this.Label18.TabIndex = 12;
			this.Label18.Text = "Volume points";
			this.Label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// LabelVolumePointsSelColor
			// 
			this.LabelVolumePointsSelColor.BackColor = System.Drawing.Color.Black;
			this.LabelVolumePointsSelColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LabelVolumePointsSelColor.Cursor = System.Windows.Forms.Cursors.Default;
			this.LabelVolumePointsSelColor.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelVolumePointsSelColor.Location = new System.Drawing.Point(160, 186);
			this.LabelVolumePointsSelColor.Name = "LabelVolumePointsSelColor";
			this.LabelVolumePointsSelColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.LabelVolumePointsSelColor.Size = new System.Drawing.Size(17, 17);
			this.LabelVolumePointsSelColor.TabIndex = 11;
			this.LabelVolumePointsSelColor.Click += new System.EventHandler(this.LabelVolumePointsSelColor_Click);
			// 
			// Label20
			// 
			this.Label20.BackColor = System.Drawing.SystemColors.Control;
			this.Label20.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label20.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label20.Location = new System.Drawing.Point(24, 186);
			this.Label20.Name = "Label20";
			this.Label20.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label20.Size = new System.Drawing.Size(121, 17);
			this.Label20.TabIndex = 10;
			this.Label20.Text = "Selected volume point";
			this.Label20.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// LabelWavePeaksColor
			// 
			this.LabelWavePeaksColor.BackColor = System.Drawing.Color.Black;
			this.LabelWavePeaksColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LabelWavePeaksColor.Cursor = System.Windows.Forms.Cursors.Default;
			this.LabelWavePeaksColor.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWavePeaksColor.Location = new System.Drawing.Point(160, 123);
			this.LabelWavePeaksColor.Name = "LabelWavePeaksColor";
			this.LabelWavePeaksColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.LabelWavePeaksColor.Size = new System.Drawing.Size(17, 17);
			this.LabelWavePeaksColor.TabIndex = 9;
			this.LabelWavePeaksColor.Click += new System.EventHandler(this.LabelWavePeaksColor_Click);
			// 
			// LabelAmplitudeColor
			// 
			this.LabelAmplitudeColor.BackColor = System.Drawing.Color.Black;
			this.LabelAmplitudeColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LabelAmplitudeColor.Cursor = System.Windows.Forms.Cursors.Default;
			this.LabelAmplitudeColor.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelAmplitudeColor.Location = new System.Drawing.Point(160, 248);
			this.LabelAmplitudeColor.Name = "LabelAmplitudeColor";
			this.LabelAmplitudeColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.LabelAmplitudeColor.Size = new System.Drawing.Size(17, 17);
			this.LabelAmplitudeColor.TabIndex = 8;
			this.LabelAmplitudeColor.Click += new System.EventHandler(this.LabelAmplitudeColor_Click);
			// 
			// Label15
			// 
			this.Label15.BackColor = System.Drawing.SystemColors.Control;
			this.Label15.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label15.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label15.Location = new System.Drawing.Point(24, 248);
			this.Label15.Name = "Label15";
			this.Label15.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label15.Size = new System.Drawing.Size(121, 17);
			this.Label15.TabIndex = 7;
			this.Label15.Text = "Amplitude line";
			this.Label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// LabelVolumePointsLineColor
			// 
			this.LabelVolumePointsLineColor.BackColor = System.Drawing.Color.Black;
			this.LabelVolumePointsLineColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LabelVolumePointsLineColor.Cursor = System.Windows.Forms.Cursors.Default;
			this.LabelVolumePointsLineColor.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelVolumePointsLineColor.Location = new System.Drawing.Point(160, 216);
			this.LabelVolumePointsLineColor.Name = "LabelVolumePointsLineColor";
			this.LabelVolumePointsLineColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.LabelVolumePointsLineColor.Size = new System.Drawing.Size(17, 17);
			this.LabelVolumePointsLineColor.TabIndex = 6;
			this.LabelVolumePointsLineColor.Click += new System.EventHandler(this.LabelVolumePointsLineColor_Click);
			// 
			// Label11
			// 
			this.Label11.BackColor = System.Drawing.SystemColors.Control;
			this.Label11.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label11.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label11.Location = new System.Drawing.Point(24, 217);
			this.Label11.Name = "Label11";
			this.Label11.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label11.Size = new System.Drawing.Size(121, 17);
			this.Label11.TabIndex = 5;
			this.Label11.Text = "Volume points line";
			this.Label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// LabelWaveCenterColor
			// 
			this.LabelWaveCenterColor.BackColor = System.Drawing.Color.Black;
			this.LabelWaveCenterColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LabelWaveCenterColor.Cursor = System.Windows.Forms.Cursors.Default;
			this.LabelWaveCenterColor.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWaveCenterColor.Location = new System.Drawing.Point(160, 92);
			this.LabelWaveCenterColor.Name = "LabelWaveCenterColor";
			this.LabelWaveCenterColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.LabelWaveCenterColor.Size = new System.Drawing.Size(17, 17);
			this.LabelWaveCenterColor.TabIndex = 4;
			this.LabelWaveCenterColor.Click += new System.EventHandler(this.LabelWaveCenterColor_Click);
			// 
			// Label9
			// 
			this.Label9.BackColor = System.Drawing.SystemColors.Control;
			this.Label9.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label9.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label9.Location = new System.Drawing.Point(24, 123);
			this.Label9.Name = "Label9";
			this.Label9.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label9.Size = new System.Drawing.Size(121, 17);
			this.Label9.TabIndex = 3;
			this.Label9.Text = "Waveform peaks";
			this.Label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Label6
			// 
			this.Label6.BackColor = System.Drawing.SystemColors.Control;
			this.Label6.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label6.Location = new System.Drawing.Point(24, 92);
			this.Label6.Name = "Label6";
			this.Label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label6.Size = new System.Drawing.Size(121, 17);
			this.Label6.TabIndex = 2;
			this.Label6.Text = "Waveform center";
			this.Label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// CommandOK
			// 
			this.CommandOK.BackColor = System.Drawing.SystemColors.Control;
			this.CommandOK.Cursor = System.Windows.Forms.Cursors.Default;
			this.CommandOK.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandOK.Location = new System.Drawing.Point(53, 340);
			this.CommandOK.Name = "CommandOK";
			this.CommandOK.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CommandOK.Size = new System.Drawing.Size(85, 21);
			this.CommandOK.TabIndex = 15;
			this.CommandOK.Text = "OK";
			this.CommandOK.UseVisualStyleBackColor = false;
			this.CommandOK.Click += new System.EventHandler(this.CommandOK_Click);
			// 
			// FormItemColors
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.CommandCancel;
			this.ClientSize = new System.Drawing.Size(287, 377);
			this.ControlBox = false;
			this.Controls.Add(this.CommandCancel);
			this.Controls.Add(this.Frame4);
			this.Controls.Add(this.CommandOK);
			this.Name = "FormItemColors";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Item colors";
			this.Load += new System.EventHandler(this.FormItemColors_Load);
			this.Frame4.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
