using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace TracksBoard
{
    partial class FormItemSettings : System.Windows.Forms.Form
    {
        private const int GWL_STYLE = -16;
        private const int ES_NUMBER = 8192;

        public Font m_fontText;        // Yet another way to have the font value available outside of a function

        [DllImport("user32.dll")]
        public static extern int SetWindowLong(IntPtr window, int index, int value);

        [DllImport("user32.dll")]
        public static extern int GetWindowLong(IntPtr window, int index);

        ///////////////////////////////////////////////////////////////////////////
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

		#region Generated Windows Forms Designer Code

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
        internal AudioDjStudio.AudioDjStudio audioDjStudio1;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Button CommandCancel;
        public System.Windows.Forms.Button CommandChangeFont;
        public System.Windows.Forms.GroupBox Frame1;
        public System.Windows.Forms.Label Label27;
        public System.Windows.Forms.Label Label28;
        public System.Windows.Forms.Label LabelTitleTextSelColor;
        public System.Windows.Forms.Label Label24;
        public System.Windows.Forms.Label LabelTitleTextColor;
        public System.Windows.Forms.Label Label22;
        public System.Windows.Forms.Label LabelTitleBackColor;
        public System.Windows.Forms.Label LabelTitleBackSelColor;
        public System.Windows.Forms.GroupBox Frame4;
        public System.Windows.Forms.Label Label2;
        public System.Windows.Forms.Label LabelTrackerColor;
        public System.Windows.Forms.Label LabelVolumePointsColor;
        public System.Windows.Forms.Label Label18;
        public System.Windows.Forms.Label LabelVolumePointsSelColor;
        public System.Windows.Forms.Label Label20;
        public System.Windows.Forms.Label LabelSelRectBorderColor;
        public System.Windows.Forms.Label LabelAmplitudeColor;
        public System.Windows.Forms.Label Label15;
        public System.Windows.Forms.Label LabelVolumePointsLineColor;
        public System.Windows.Forms.Label Label11;
        public System.Windows.Forms.Label LabelRectBorderColor;
        public System.Windows.Forms.Label Label13;
        public System.Windows.Forms.Label LabelRectColor;
        public System.Windows.Forms.Label Label10;
        public System.Windows.Forms.Label LabelSelRectColor;
        public System.Windows.Forms.Label Label9;
        public System.Windows.Forms.Label Label6;
        public System.Windows.Forms.GroupBox Frame3;
        public System.Windows.Forms.ComboBox ComboTitlePos;
        public System.Windows.Forms.CheckBox CheckAmplitudeLine;
        public System.Windows.Forms.CheckBox CheckVolumePoints;
        public System.Windows.Forms.Label Label1;
        public System.Windows.Forms.Button CommandOK;
        public System.Windows.Forms.Label LabelTicksSample;
        private System.Windows.Forms.ColorDialog colorDialog1;
        public System.Windows.Forms.Label LabelVolumePointTrackerColor;
        private System.Windows.Forms.FontDialog fontDialog1;

        private void InitializeComponent()
        {
            this.CommandCancel = new System.Windows.Forms.Button();
            this.CommandChangeFont = new System.Windows.Forms.Button();
            this.Frame1 = new System.Windows.Forms.GroupBox();
            this.Label27 = new System.Windows.Forms.Label();
            this.Label28 = new System.Windows.Forms.Label();
            this.LabelTitleTextSelColor = new System.Windows.Forms.Label();
            this.Label24 = new System.Windows.Forms.Label();
            this.LabelTitleTextColor = new System.Windows.Forms.Label();
            this.Label22 = new System.Windows.Forms.Label();
            this.LabelTitleBackColor = new System.Windows.Forms.Label();
            this.LabelTitleBackSelColor = new System.Windows.Forms.Label();
            this.Frame4 = new System.Windows.Forms.GroupBox();
            label3 = new System.Windows.Forms.Label();
            this.LabelVolumePointTrackerColor = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.LabelTrackerColor = new System.Windows.Forms.Label();
            this.LabelVolumePointsColor = new System.Windows.Forms.Label();
            this.Label18 = new System.Windows.Forms.Label();
            this.LabelVolumePointsSelColor = new System.Windows.Forms.Label();
            this.Label20 = new System.Windows.Forms.Label();
            this.LabelSelRectBorderColor = new System.Windows.Forms.Label();
            this.LabelAmplitudeColor = new System.Windows.Forms.Label();
            this.Label15 = new System.Windows.Forms.Label();
            this.LabelVolumePointsLineColor = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.LabelRectBorderColor = new System.Windows.Forms.Label();
            this.Label13 = new System.Windows.Forms.Label();
            this.LabelRectColor = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.LabelSelRectColor = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.Frame3 = new System.Windows.Forms.GroupBox();
            this.ComboTitlePos = new System.Windows.Forms.ComboBox();
            this.CheckAmplitudeLine = new System.Windows.Forms.CheckBox();
            this.CheckVolumePoints = new System.Windows.Forms.CheckBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.CommandOK = new System.Windows.Forms.Button();
            this.LabelTicksSample = new System.Windows.Forms.Label();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.Frame1.SuspendLayout();
            this.Frame4.SuspendLayout();
            this.Frame3.SuspendLayout();
            this.SuspendLayout();
            // 
            // CommandCancel
            // 
            this.CommandCancel.BackColor = System.Drawing.SystemColors.Control;
            this.CommandCancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.CommandCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CommandCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CommandCancel.Location = new System.Drawing.Point(263, 452);
            this.CommandCancel.Name = "CommandCancel";
            this.CommandCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CommandCancel.Size = new System.Drawing.Size(85, 21);
            this.CommandCancel.TabIndex = 43;
            this.CommandCancel.Text = "Cancel";
            this.CommandCancel.UseVisualStyleBackColor = false;
            this.CommandCancel.Click += new System.EventHandler(this.CommandCancel_Click);
            // 
            // CommandChangeFont
            // 
            this.CommandChangeFont.BackColor = System.Drawing.SystemColors.Control;
            this.CommandChangeFont.Cursor = System.Windows.Forms.Cursors.Default;
            this.CommandChangeFont.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CommandChangeFont.Location = new System.Drawing.Point(189, 404);
            this.CommandChangeFont.Name = "CommandChangeFont";
            this.CommandChangeFont.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CommandChangeFont.Size = new System.Drawing.Size(137, 21);
            this.CommandChangeFont.TabIndex = 41;
            this.CommandChangeFont.Text = "Change font...";
            this.CommandChangeFont.UseVisualStyleBackColor = false;
            this.CommandChangeFont.Click += new System.EventHandler(this.CommandChangeFont_Click);
            // 
            // Frame1
            // 
            this.Frame1.BackColor = System.Drawing.SystemColors.Control;
            this.Frame1.Controls.Add(this.Label27);
            this.Frame1.Controls.Add(this.Label28);
            this.Frame1.Controls.Add(this.LabelTitleTextSelColor);
            this.Frame1.Controls.Add(this.Label24);
            this.Frame1.Controls.Add(this.LabelTitleTextColor);
            this.Frame1.Controls.Add(this.Label22);
            this.Frame1.Controls.Add(this.LabelTitleBackColor);
            this.Frame1.Controls.Add(this.LabelTitleBackSelColor);
            this.Frame1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame1.Location = new System.Drawing.Point(268, 12);
            this.Frame1.Name = "Frame1";
            this.Frame1.Padding = new System.Windows.Forms.Padding(0);
            this.Frame1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Frame1.Size = new System.Drawing.Size(233, 153);
            this.Frame1.TabIndex = 40;
            this.Frame1.TabStop = false;
            this.Frame1.Text = "Item title colors (click color rectangle to edit)";
            // 
            // Label27
            // 
            this.Label27.BackColor = System.Drawing.SystemColors.Control;
            this.Label27.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label27.Location = new System.Drawing.Point(16, 92);
            this.Label27.Name = "Label27";
            this.Label27.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label27.Size = new System.Drawing.Size(169, 17);
            this.Label27.TabIndex = 31;
            this.Label27.Text = "Selected item title text";
            this.Label27.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Label28
            // 
            this.Label28.BackColor = System.Drawing.SystemColors.Control;
            this.Label28.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label28.Location = new System.Drawing.Point(16, 123);
            this.Label28.Name = "Label28";
            this.Label28.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label28.Size = new System.Drawing.Size(169, 17);
            this.Label28.TabIndex = 30;
            this.Label28.Text = "Selected item title background";
            this.Label28.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LabelTitleTextSelColor
            // 
            this.LabelTitleTextSelColor.BackColor = System.Drawing.SystemColors.Window;
            this.LabelTitleTextSelColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelTitleTextSelColor.Cursor = System.Windows.Forms.Cursors.Default;
            this.LabelTitleTextSelColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelTitleTextSelColor.Location = new System.Drawing.Point(192, 92);
            this.LabelTitleTextSelColor.Name = "LabelTitleTextSelColor";
            this.LabelTitleTextSelColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LabelTitleTextSelColor.Size = new System.Drawing.Size(17, 17);
            this.LabelTitleTextSelColor.TabIndex = 29;
            this.LabelTitleTextSelColor.Click += new System.EventHandler(this.LabelTitleTextSelColor_Click);
            // 
            // Label24
            // 
            this.Label24.BackColor = System.Drawing.SystemColors.Control;
            this.Label24.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label24.Location = new System.Drawing.Point(16, 29);
            this.Label24.Name = "Label24";
            this.Label24.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label24.Size = new System.Drawing.Size(169, 17);
            this.Label24.TabIndex = 28;
            this.Label24.Text = "Item title text";
            this.Label24.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LabelTitleTextColor
            // 
            this.LabelTitleTextColor.BackColor = System.Drawing.SystemColors.Window;
            this.LabelTitleTextColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelTitleTextColor.Cursor = System.Windows.Forms.Cursors.Default;
            this.LabelTitleTextColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelTitleTextColor.Location = new System.Drawing.Point(192, 29);
            this.LabelTitleTextColor.Name = "LabelTitleTextColor";
            this.LabelTitleTextColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LabelTitleTextColor.Size = new System.Drawing.Size(17, 17);
            this.LabelTitleTextColor.TabIndex = 27;
            this.LabelTitleTextColor.Click += new System.EventHandler(this.LabelTitleTextColor_Click);
            // 
            // Label22
            // 
            this.Label22.BackColor = System.Drawing.SystemColors.Control;
            this.Label22.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label22.Location = new System.Drawing.Point(16, 60);
            this.Label22.Name = "Label22";
            this.Label22.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label22.Size = new System.Drawing.Size(169, 17);
            this.Label22.TabIndex = 26;
            this.Label22.Text = "Item title background";
            this.Label22.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LabelTitleBackColor
            // 
            this.LabelTitleBackColor.BackColor = System.Drawing.SystemColors.Window;
            this.LabelTitleBackColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelTitleBackColor.Cursor = System.Windows.Forms.Cursors.Default;
            this.LabelTitleBackColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelTitleBackColor.Location = new System.Drawing.Point(192, 60);
            this.LabelTitleBackColor.Name = "LabelTitleBackColor";
            this.LabelTitleBackColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LabelTitleBackColor.Size = new System.Drawing.Size(17, 17);
            this.LabelTitleBackColor.TabIndex = 25;
            this.LabelTitleBackColor.Click += new System.EventHandler(this.LabelTitleBackColor_Click);
            // 
            // LabelTitleBackSelColor
            // 
            this.LabelTitleBackSelColor.BackColor = System.Drawing.SystemColors.Window;
            this.LabelTitleBackSelColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelTitleBackSelColor.Cursor = System.Windows.Forms.Cursors.Default;
            this.LabelTitleBackSelColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelTitleBackSelColor.Location = new System.Drawing.Point(192, 123);
            this.LabelTitleBackSelColor.Name = "LabelTitleBackSelColor";
            this.LabelTitleBackSelColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LabelTitleBackSelColor.Size = new System.Drawing.Size(17, 17);
            this.LabelTitleBackSelColor.TabIndex = 24;
            this.LabelTitleBackSelColor.Click += new System.EventHandler(this.LabelTitleBackSelColor_Click);
            // 
            // Frame4
            // 
            this.Frame4.BackColor = System.Drawing.SystemColors.Control;
            this.Frame4.Controls.Add(label3);
            this.Frame4.Controls.Add(this.LabelVolumePointTrackerColor);
            this.Frame4.Controls.Add(this.Label2);
            this.Frame4.Controls.Add(this.LabelTrackerColor);
            this.Frame4.Controls.Add(this.LabelVolumePointsColor);
            this.Frame4.Controls.Add(this.Label18);
            this.Frame4.Controls.Add(this.LabelVolumePointsSelColor);
            this.Frame4.Controls.Add(this.Label20);
            this.Frame4.Controls.Add(this.LabelSelRectBorderColor);
            this.Frame4.Controls.Add(this.LabelAmplitudeColor);
            this.Frame4.Controls.Add(this.Label15);
            this.Frame4.Controls.Add(this.LabelVolumePointsLineColor);
            this.Frame4.Controls.Add(this.Label11);
            this.Frame4.Controls.Add(this.LabelRectBorderColor);
            this.Frame4.Controls.Add(this.Label13);
            this.Frame4.Controls.Add(this.LabelRectColor);
            this.Frame4.Controls.Add(this.Label10);
            this.Frame4.Controls.Add(this.LabelSelRectColor);
            this.Frame4.Controls.Add(this.Label9);
            this.Frame4.Controls.Add(this.Label6);
            this.Frame4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame4.Location = new System.Drawing.Point(12, 12);
            this.Frame4.Name = "Frame4";
            this.Frame4.Padding = new System.Windows.Forms.Padding(0);
            this.Frame4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Frame4.Size = new System.Drawing.Size(233, 339);
            this.Frame4.TabIndex = 39;
            this.Frame4.TabStop = false;
            this.Frame4.Text = "Item colors (click color rectangle to edit)";
            // 
            // label3
            // 
            label3.BackColor = System.Drawing.SystemColors.Control;
            label3.Cursor = System.Windows.Forms.Cursors.Default;
            label3.ForeColor = System.Drawing.SystemColors.ControlText;
            label3.Location = new System.Drawing.Point(16, 312);
            label3.Name = "label3";
            label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label3.Size = new System.Drawing.Size(169, 17);
            label3.TabIndex = 24;
            label3.Text = "Volume point\'s tracker position";
            label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LabelVolumePointTrackerColor
            // 
            this.LabelVolumePointTrackerColor.BackColor = System.Drawing.SystemColors.Window;
            this.LabelVolumePointTrackerColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelVolumePointTrackerColor.Cursor = System.Windows.Forms.Cursors.Default;
            this.LabelVolumePointTrackerColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelVolumePointTrackerColor.Location = new System.Drawing.Point(192, 312);
            this.LabelVolumePointTrackerColor.Name = "LabelVolumePointTrackerColor";
            this.LabelVolumePointTrackerColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LabelVolumePointTrackerColor.Size = new System.Drawing.Size(17, 17);
            this.LabelVolumePointTrackerColor.TabIndex = 23;
            this.LabelVolumePointTrackerColor.Click += new System.EventHandler(this.LabelVolumePointTrackerColor_Click);
            // 
            // Label2
            // 
            this.Label2.BackColor = System.Drawing.SystemColors.Control;
            this.Label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label2.Location = new System.Drawing.Point(16, 280);
            this.Label2.Name = "Label2";
            this.Label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label2.Size = new System.Drawing.Size(169, 17);
            this.Label2.TabIndex = 22;
            this.Label2.Text = "Item\'s tracker position";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LabelTrackerColor
            // 
            this.LabelTrackerColor.BackColor = System.Drawing.SystemColors.Window;
            this.LabelTrackerColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelTrackerColor.Cursor = System.Windows.Forms.Cursors.Default;
            this.LabelTrackerColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelTrackerColor.Location = new System.Drawing.Point(192, 280);
            this.LabelTrackerColor.Name = "LabelTrackerColor";
            this.LabelTrackerColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LabelTrackerColor.Size = new System.Drawing.Size(17, 17);
            this.LabelTrackerColor.TabIndex = 21;
            this.LabelTrackerColor.Click += new System.EventHandler(this.LabelTrackerColor_Click);
            // 
            // LabelVolumePointsColor
            // 
            this.LabelVolumePointsColor.BackColor = System.Drawing.SystemColors.Window;
            this.LabelVolumePointsColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelVolumePointsColor.Cursor = System.Windows.Forms.Cursors.Default;
            this.LabelVolumePointsColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelVolumePointsColor.Location = new System.Drawing.Point(192, 154);
            this.LabelVolumePointsColor.Name = "LabelVolumePointsColor";
            this.LabelVolumePointsColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LabelVolumePointsColor.Size = new System.Drawing.Size(17, 17);
            this.LabelVolumePointsColor.TabIndex = 20;
            this.LabelVolumePointsColor.Click += new System.EventHandler(this.LabelVolumePointsColor_Click);
            // 
            // Label18
            // 
            this.Label18.BackColor = System.Drawing.SystemColors.Control;
            this.Label18.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label18.Location = new System.Drawing.Point(16, 154);
            this.Label18.Name = "Label18";
            this.Label18.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label18.Size = new System.Drawing.Size(169, 17);
            this.Label18.TabIndex = 19;
            this.Label18.Text = "Volume points";
            this.Label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LabelVolumePointsSelColor
            // 
            this.LabelVolumePointsSelColor.BackColor = System.Drawing.SystemColors.Window;
            this.LabelVolumePointsSelColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelVolumePointsSelColor.Cursor = System.Windows.Forms.Cursors.Default;
            this.LabelVolumePointsSelColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelVolumePointsSelColor.Location = new System.Drawing.Point(192, 186);
            this.LabelVolumePointsSelColor.Name = "LabelVolumePointsSelColor";
            this.LabelVolumePointsSelColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LabelVolumePointsSelColor.Size = new System.Drawing.Size(17, 17);
            this.LabelVolumePointsSelColor.TabIndex = 18;
            this.LabelVolumePointsSelColor.Click += new System.EventHandler(this.LabelVolumePointsSelColor_Click);
            // 
            // Label20
            // 
            this.Label20.BackColor = System.Drawing.SystemColors.Control;
            this.Label20.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label20.Location = new System.Drawing.Point(16, 186);
            this.Label20.Name = "Label20";
            this.Label20.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label20.Size = new System.Drawing.Size(169, 17);
            this.Label20.TabIndex = 17;
            this.Label20.Text = "Selected volume point";
            this.Label20.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LabelSelRectBorderColor
            // 
            this.LabelSelRectBorderColor.BackColor = System.Drawing.SystemColors.Window;
            this.LabelSelRectBorderColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelSelRectBorderColor.Cursor = System.Windows.Forms.Cursors.Default;
            this.LabelSelRectBorderColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSelRectBorderColor.Location = new System.Drawing.Point(192, 123);
            this.LabelSelRectBorderColor.Name = "LabelSelRectBorderColor";
            this.LabelSelRectBorderColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LabelSelRectBorderColor.Size = new System.Drawing.Size(17, 17);
            this.LabelSelRectBorderColor.TabIndex = 16;
            this.LabelSelRectBorderColor.Click += new System.EventHandler(this.LabelSelRectBorderColor_Click);
            // 
            // LabelAmplitudeColor
            // 
            this.LabelAmplitudeColor.BackColor = System.Drawing.SystemColors.Window;
            this.LabelAmplitudeColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelAmplitudeColor.Cursor = System.Windows.Forms.Cursors.Default;
            this.LabelAmplitudeColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmplitudeColor.Location = new System.Drawing.Point(192, 248);
            this.LabelAmplitudeColor.Name = "LabelAmplitudeColor";
            this.LabelAmplitudeColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LabelAmplitudeColor.Size = new System.Drawing.Size(17, 17);
            this.LabelAmplitudeColor.TabIndex = 15;
            this.LabelAmplitudeColor.Click += new System.EventHandler(this.LabelAmplitudeColor_Click);
            // 
            // Label15
            // 
            this.Label15.BackColor = System.Drawing.SystemColors.Control;
            this.Label15.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label15.Location = new System.Drawing.Point(16, 248);
            this.Label15.Name = "Label15";
            this.Label15.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label15.Size = new System.Drawing.Size(169, 17);
            this.Label15.TabIndex = 14;
            this.Label15.Text = "Amplitude line";
            this.Label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LabelVolumePointsLineColor
            // 
            this.LabelVolumePointsLineColor.BackColor = System.Drawing.SystemColors.Window;
            this.LabelVolumePointsLineColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelVolumePointsLineColor.Cursor = System.Windows.Forms.Cursors.Default;
            this.LabelVolumePointsLineColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelVolumePointsLineColor.Location = new System.Drawing.Point(192, 217);
            this.LabelVolumePointsLineColor.Name = "LabelVolumePointsLineColor";
            this.LabelVolumePointsLineColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LabelVolumePointsLineColor.Size = new System.Drawing.Size(17, 17);
            this.LabelVolumePointsLineColor.TabIndex = 13;
            this.LabelVolumePointsLineColor.Click += new System.EventHandler(this.LabelVolumePointsLineColor_Click);
            // 
            // Label11
            // 
            this.Label11.BackColor = System.Drawing.SystemColors.Control;
            this.Label11.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label11.Location = new System.Drawing.Point(16, 217);
            this.Label11.Name = "Label11";
            this.Label11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label11.Size = new System.Drawing.Size(169, 17);
            this.Label11.TabIndex = 12;
            this.Label11.Text = "Volume points line";
            this.Label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LabelRectBorderColor
            // 
            this.LabelRectBorderColor.BackColor = System.Drawing.SystemColors.Window;
            this.LabelRectBorderColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelRectBorderColor.Cursor = System.Windows.Forms.Cursors.Default;
            this.LabelRectBorderColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRectBorderColor.Location = new System.Drawing.Point(192, 60);
            this.LabelRectBorderColor.Name = "LabelRectBorderColor";
            this.LabelRectBorderColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LabelRectBorderColor.Size = new System.Drawing.Size(17, 17);
            this.LabelRectBorderColor.TabIndex = 11;
            this.LabelRectBorderColor.Click += new System.EventHandler(this.LabelRectBorderColor_Click);
            // 
            // Label13
            // 
            this.Label13.BackColor = System.Drawing.SystemColors.Control;
            this.Label13.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label13.Location = new System.Drawing.Point(16, 60);
            this.Label13.Name = "Label13";
            this.Label13.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label13.Size = new System.Drawing.Size(169, 17);
            this.Label13.TabIndex = 10;
            this.Label13.Text = "Item rectangle border";
            this.Label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LabelRectColor
            // 
            this.LabelRectColor.BackColor = System.Drawing.SystemColors.Window;
            this.LabelRectColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelRectColor.Cursor = System.Windows.Forms.Cursors.Default;
            this.LabelRectColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRectColor.Location = new System.Drawing.Point(192, 29);
            this.LabelRectColor.Name = "LabelRectColor";
            this.LabelRectColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LabelRectColor.Size = new System.Drawing.Size(17, 17);
            this.LabelRectColor.TabIndex = 9;
            this.LabelRectColor.Click += new System.EventHandler(this.LabelRectColor_Click);
            // 
            // Label10
            // 
            this.Label10.BackColor = System.Drawing.SystemColors.Control;
            this.Label10.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label10.Location = new System.Drawing.Point(16, 29);
            this.Label10.Name = "Label10";
            this.Label10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label10.Size = new System.Drawing.Size(169, 17);
            this.Label10.TabIndex = 8;
            this.Label10.Text = "Item rectangle";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LabelSelRectColor
            // 
            this.LabelSelRectColor.BackColor = System.Drawing.SystemColors.Window;
            this.LabelSelRectColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelSelRectColor.Cursor = System.Windows.Forms.Cursors.Default;
            this.LabelSelRectColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSelRectColor.Location = new System.Drawing.Point(192, 92);
            this.LabelSelRectColor.Name = "LabelSelRectColor";
            this.LabelSelRectColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LabelSelRectColor.Size = new System.Drawing.Size(17, 17);
            this.LabelSelRectColor.TabIndex = 7;
            this.LabelSelRectColor.Click += new System.EventHandler(this.LabelSelRectColor_Click);
            // 
            // Label9
            // 
            this.Label9.BackColor = System.Drawing.SystemColors.Control;
            this.Label9.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label9.Location = new System.Drawing.Point(16, 123);
            this.Label9.Name = "Label9";
            this.Label9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label9.Size = new System.Drawing.Size(169, 17);
            this.Label9.TabIndex = 6;
            this.Label9.Text = "Selected item rectangle border";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Label6
            // 
            this.Label6.BackColor = System.Drawing.SystemColors.Control;
            this.Label6.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label6.Location = new System.Drawing.Point(16, 92);
            this.Label6.Name = "Label6";
            this.Label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label6.Size = new System.Drawing.Size(169, 17);
            this.Label6.TabIndex = 5;
            this.Label6.Text = "Selected item rectangle";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Frame3
            // 
            this.Frame3.BackColor = System.Drawing.SystemColors.Control;
            this.Frame3.Controls.Add(this.ComboTitlePos);
            this.Frame3.Controls.Add(this.CheckAmplitudeLine);
            this.Frame3.Controls.Add(this.CheckVolumePoints);
            this.Frame3.Controls.Add(this.Label1);
            this.Frame3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame3.Location = new System.Drawing.Point(268, 172);
            this.Frame3.Name = "Frame3";
            this.Frame3.Padding = new System.Windows.Forms.Padding(0);
            this.Frame3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Frame3.Size = new System.Drawing.Size(233, 179);
            this.Frame3.TabIndex = 38;
            this.Frame3.TabStop = false;
            this.Frame3.Text = "Visualization";
            // 
            // ComboTitlePos
            // 
            this.ComboTitlePos.BackColor = System.Drawing.SystemColors.Window;
            this.ComboTitlePos.Cursor = System.Windows.Forms.Cursors.Default;
            this.ComboTitlePos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboTitlePos.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboTitlePos.Location = new System.Drawing.Point(16, 40);
            this.ComboTitlePos.Name = "ComboTitlePos";
            this.ComboTitlePos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ComboTitlePos.Size = new System.Drawing.Size(169, 21);
            this.ComboTitlePos.TabIndex = 32;
            // 
            // CheckAmplitudeLine
            // 
            this.CheckAmplitudeLine.BackColor = System.Drawing.SystemColors.Control;
            this.CheckAmplitudeLine.Cursor = System.Windows.Forms.Cursors.Default;
            this.CheckAmplitudeLine.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CheckAmplitudeLine.Location = new System.Drawing.Point(16, 112);
            this.CheckAmplitudeLine.Name = "CheckAmplitudeLine";
            this.CheckAmplitudeLine.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CheckAmplitudeLine.Size = new System.Drawing.Size(137, 17);
            this.CheckAmplitudeLine.TabIndex = 3;
            this.CheckAmplitudeLine.Text = "Display amplitude line";
            this.CheckAmplitudeLine.UseVisualStyleBackColor = false;
            // 
            // CheckVolumePoints
            // 
            this.CheckVolumePoints.BackColor = System.Drawing.SystemColors.Control;
            this.CheckVolumePoints.Cursor = System.Windows.Forms.Cursors.Default;
            this.CheckVolumePoints.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CheckVolumePoints.Location = new System.Drawing.Point(16, 88);
            this.CheckVolumePoints.Name = "CheckVolumePoints";
            this.CheckVolumePoints.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CheckVolumePoints.Size = new System.Drawing.Size(137, 17);
            this.CheckVolumePoints.TabIndex = 2;
            this.CheckVolumePoints.Text = "Display volume points";
            this.CheckVolumePoints.UseVisualStyleBackColor = false;
            // 
            // Label1
            // 
            this.Label1.BackColor = System.Drawing.SystemColors.Control;
            this.Label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label1.Location = new System.Drawing.Point(16, 24);
            this.Label1.Name = "Label1";
            this.Label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label1.Size = new System.Drawing.Size(137, 17);
            this.Label1.TabIndex = 33;
            this.Label1.Text = "Title text position";
            // 
            // CommandOK
            // 
            this.CommandOK.BackColor = System.Drawing.SystemColors.Control;
            this.CommandOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.CommandOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.CommandOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CommandOK.Location = new System.Drawing.Point(167, 452);
            this.CommandOK.Name = "CommandOK";
            this.CommandOK.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CommandOK.Size = new System.Drawing.Size(85, 21);
            this.CommandOK.TabIndex = 37;
            this.CommandOK.Text = "OK";
            this.CommandOK.UseVisualStyleBackColor = false;
            this.CommandOK.Click += new System.EventHandler(this.CommandOK_Click);
            // 
            // LabelTicksSample
            // 
            this.LabelTicksSample.BackColor = System.Drawing.SystemColors.Control;
            this.LabelTicksSample.Cursor = System.Windows.Forms.Cursors.Default;
            this.LabelTicksSample.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LabelTicksSample.Location = new System.Drawing.Point(149, 364);
            this.LabelTicksSample.Name = "LabelTicksSample";
            this.LabelTicksSample.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LabelTicksSample.Size = new System.Drawing.Size(217, 33);
            this.LabelTicksSample.TabIndex = 42;
            this.LabelTicksSample.Text = "Title text sample - 0123456789";
            this.LabelTicksSample.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // FormItemSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CommandCancel;
            this.ClientSize = new System.Drawing.Size(513, 489);
            this.ControlBox = false;
            this.Controls.Add(this.CommandCancel);
            this.Controls.Add(this.CommandChangeFont);
            this.Controls.Add(this.Frame1);
            this.Controls.Add(this.Frame4);
            this.Controls.Add(this.Frame3);
            this.Controls.Add(this.CommandOK);
            this.Controls.Add(this.LabelTicksSample);
            this.Name = "FormItemSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tracksboard item settings";
            this.Load += new System.EventHandler(this.FormItemSettings_Load);
            this.Frame1.ResumeLayout(false);
            this.Frame4.ResumeLayout(false);
            this.Frame3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
