/*
 * Shows the tracks board's waveform drawing settings in a dialog and writes them back on OK. On
 * load it reads a settings struct from audioDjStudio1.DisplayTracksBoard and spreads it over the
 * controls. Each color is held only as the BackColor of a small bordered label, which its click
 * handler edits through colorDialog1. OK checks the intensity text, reads the struct again,
 * overwrites it from the controls and hands it back to SettingsWaveSet. Cancel closes without
 * writing, so any edits held in the controls are dropped.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace TracksBoard
{
    public class FormWaveformSettings : System.Windows.Forms.Form
    {
        /// <summary>
        /// Win32 index passed to GetWindowLong and SetWindowLong to read and write a window's style
        /// bits.
        /// </summary>
        private const int GWL_STYLE = -16;
        /// <summary>
        /// Win32 edit-control style that lets only digits be typed, so a minus sign or letters
        /// cannot be keyed into the intensity box.
        /// </summary>
        private const int ES_NUMBER = 0x2000;

        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.GroupBox Frame2;
        public System.Windows.Forms.Label Label5;
        public System.Windows.Forms.Label LabelTimeLines;
        public System.Windows.Forms.Label Label17;
        public System.Windows.Forms.Label LabelVolumeLines;
        public System.Windows.Forms.GroupBox Frame3;
        /// <summary>
        /// The selected index is cast straight to the view-mode enum, so item order matters.
        /// </summary>
        public System.Windows.Forms.ComboBox ComboViewMode;
        public System.Windows.Forms.CheckBox CheckLinesOverWave;
        /// <summary>
        /// Holds the waveform line intensity factor as text; OK accepts only whole numbers from 0
        /// to 100.
        /// </summary>
        public System.Windows.Forms.TextBox TextWaveIntensity;
        public System.Windows.Forms.Label Label6;
        public System.Windows.Forms.Label Label4;
        public System.Windows.Forms.GroupBox Frame1;
        /// <summary>
        /// Maps to the flag that draws peaks with half colors; it is loaded and saved like the
        /// other settings.
        /// </summary>
        public System.Windows.Forms.CheckBox CheckUseHalfColor;
        public System.Windows.Forms.Label LabelLockedBack;
        public System.Windows.Forms.Label Label8;
        public System.Windows.Forms.Label LabelLockedFore;
        public System.Windows.Forms.Label Label2;
        public System.Windows.Forms.Label Label12;
        public System.Windows.Forms.Label LabelWaveformLinePeaks;
        public System.Windows.Forms.Label Label7;
        public System.Windows.Forms.Label LabelWaveformMuted;
        public System.Windows.Forms.Label Label3;
        public System.Windows.Forms.Label LabelWaveformBackground;
        public System.Windows.Forms.Label LabelWaveformLineCenter;
        public System.Windows.Forms.Label Label1;
        public System.Windows.Forms.Button CommandOK;
        public System.Windows.Forms.Button CommandCancel;
        private System.Windows.Forms.ColorDialog colorDialog1;
        /// <summary>
        /// Load and OK both dereference this field, and nothing in this class assigns it, so it
        /// must be set before the form is shown.
        /// </summary>
        internal AudioDjStudio.AudioDjStudio audioDjStudio1;

        /// <summary>
        /// Native style accessors used in Load to add ES_NUMBER to the intensity text box.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        public static extern int SetWindowLong(IntPtr window, int index, int value);
        [DllImport("user32.dll", EntryPoint = "GetWindowLong")]
        public static extern int GetWindowLong(IntPtr window, int index);

        /// <summary>
        /// Releases the components container when disposing, if one exists, then lets the base form
        /// release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three group boxes: waveform colors, other colors, and visualization. It also
        /// wires each color swatch's Click event to its handler. The control box is off, so the
        /// form closes only through OK, Cancel, or Escape, which CancelButton maps to Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.Frame2 = new System.Windows.Forms.GroupBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.LabelTimeLines = new System.Windows.Forms.Label();
            this.Label17 = new System.Windows.Forms.Label();
            this.LabelVolumeLines = new System.Windows.Forms.Label();
            this.Frame3 = new System.Windows.Forms.GroupBox();
            this.ComboViewMode = new System.Windows.Forms.ComboBox();
            this.CheckLinesOverWave = new System.Windows.Forms.CheckBox();
            this.TextWaveIntensity = new System.Windows.Forms.TextBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Frame1 = new System.Windows.Forms.GroupBox();
            this.CheckUseHalfColor = new System.Windows.Forms.CheckBox();
            this.LabelLockedBack = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.LabelLockedFore = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.LabelWaveformLinePeaks = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.LabelWaveformMuted = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.LabelWaveformBackground = new System.Windows.Forms.Label();
            this.LabelWaveformLineCenter = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.CommandOK = new System.Windows.Forms.Button();
            this.CommandCancel = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.Frame2.SuspendLayout();
            this.Frame3.SuspendLayout();
            this.Frame1.SuspendLayout();
            this.SuspendLayout();
            //
            //Frame2
            //
            this.Frame2.BackColor = System.Drawing.SystemColors.Control;
            this.Frame2.Controls.Add((System.Windows.Forms.Control)this.Label5);
            this.Frame2.Controls.Add((System.Windows.Forms.Control)this.LabelTimeLines);
            this.Frame2.Controls.Add((System.Windows.Forms.Control)this.Label17);
            this.Frame2.Controls.Add((System.Windows.Forms.Control)this.LabelVolumeLines);
            this.Frame2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame2.Location = new System.Drawing.Point(292, 12);
            this.Frame2.Name = "Frame2";
            this.Frame2.Padding = new System.Windows.Forms.Padding(0);
            this.Frame2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Frame2.Size = new System.Drawing.Size(297, 89);
            this.Frame2.TabIndex = 25;
            this.Frame2.TabStop = false;
            this.Frame2.Text = "Other colors (click color rectangle to edit)";
            //
            //Label5
            //
            this.Label5.BackColor = System.Drawing.SystemColors.Control;
            this.Label5.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label5.Location = new System.Drawing.Point(48, 56);
            this.Label5.Name = "Label5";
            this.Label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label5.Size = new System.Drawing.Size(193, 17);
            this.Label5.TabIndex = 24;
            this.Label5.Text = "Time lines";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            //LabelTimeLines
            //
            this.LabelTimeLines.BackColor = System.Drawing.SystemColors.Window;
            this.LabelTimeLines.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelTimeLines.Cursor = System.Windows.Forms.Cursors.Default;
            this.LabelTimeLines.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelTimeLines.Location = new System.Drawing.Point(248, 56);
            this.LabelTimeLines.Name = "LabelTimeLines";
            this.LabelTimeLines.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LabelTimeLines.Size = new System.Drawing.Size(17, 17);
            this.LabelTimeLines.TabIndex = 23;
            this.LabelTimeLines.Click += new System.EventHandler(this.LabelTimeLines_Click);
            //
            //Label17
            //
            this.Label17.BackColor = System.Drawing.SystemColors.Control;
            this.Label17.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label17.Location = new System.Drawing.Point(48, 24);
            this.Label17.Name = "Label17";
            this.Label17.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label17.Size = new System.Drawing.Size(193, 17);
            this.Label17.TabIndex = 22;
            this.Label17.Text = "Volume level lines";
            this.Label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            //LabelVolumeLines
            //
            this.LabelVolumeLines.BackColor = System.Drawing.SystemColors.Window;
            this.LabelVolumeLines.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelVolumeLines.Cursor = System.Windows.Forms.Cursors.Default;
            this.LabelVolumeLines.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelVolumeLines.Location = new System.Drawing.Point(248, 24);
            this.LabelVolumeLines.Name = "LabelVolumeLines";
            this.LabelVolumeLines.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LabelVolumeLines.Size = new System.Drawing.Size(17, 17);
            this.LabelVolumeLines.TabIndex = 21;
            this.LabelVolumeLines.Click += new System.EventHandler(this.LabelVolumeLines_Click);
            //
            //Frame3
            //
            this.Frame3.BackColor = System.Drawing.SystemColors.Control;
            this.Frame3.Controls.Add((System.Windows.Forms.Control)this.ComboViewMode);
            this.Frame3.Controls.Add((System.Windows.Forms.Control)this.CheckLinesOverWave);
            this.Frame3.Controls.Add((System.Windows.Forms.Control)this.TextWaveIntensity);
            this.Frame3.Controls.Add((System.Windows.Forms.Control)this.Label6);
            this.Frame3.Controls.Add((System.Windows.Forms.Control)this.Label4);
            this.Frame3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame3.Location = new System.Drawing.Point(292, 116);
            this.Frame3.Name = "Frame3";
            this.Frame3.Padding = new System.Windows.Forms.Padding(0);
            this.Frame3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Frame3.Size = new System.Drawing.Size(297, 145);
            this.Frame3.TabIndex = 24;
            this.Frame3.TabStop = false;
            this.Frame3.Text = "Visualization";
            //
            //ComboViewMode
            //
            this.ComboViewMode.BackColor = System.Drawing.SystemColors.Window;
            this.ComboViewMode.Cursor = System.Windows.Forms.Cursors.Default;
            this.ComboViewMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboViewMode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboViewMode.Location = new System.Drawing.Point(16, 104);
            this.ComboViewMode.Name = "ComboViewMode";
            this.ComboViewMode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ComboViewMode.Size = new System.Drawing.Size(169, 21);
            this.ComboViewMode.TabIndex = 25;
            //
            //CheckLinesOverWave
            //
            this.CheckLinesOverWave.BackColor = System.Drawing.SystemColors.Control;
            this.CheckLinesOverWave.Cursor = System.Windows.Forms.Cursors.Default;
            this.CheckLinesOverWave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CheckLinesOverWave.Location = new System.Drawing.Point(16, 56);
            this.CheckLinesOverWave.Name = "CheckLinesOverWave";
            this.CheckLinesOverWave.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CheckLinesOverWave.Size = new System.Drawing.Size(257, 17);
            this.CheckLinesOverWave.TabIndex = 15;
            this.CheckLinesOverWave.Text = "Volume level and time lines drawn over waveform";
            this.CheckLinesOverWave.UseVisualStyleBackColor = false;
            //
            //TextWaveIntensity
            //
            this.TextWaveIntensity.AcceptsReturn = true;
            this.TextWaveIntensity.BackColor = System.Drawing.SystemColors.Window;
            this.TextWaveIntensity.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TextWaveIntensity.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TextWaveIntensity.Location = new System.Drawing.Point(200, 24);
            this.TextWaveIntensity.MaxLength = 0;
            this.TextWaveIntensity.Name = "TextWaveIntensity";
            this.TextWaveIntensity.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TextWaveIntensity.Size = new System.Drawing.Size(49, 20);
            this.TextWaveIntensity.TabIndex = 11;
            //
            //Label6
            //
            this.Label6.BackColor = System.Drawing.SystemColors.Control;
            this.Label6.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label6.Location = new System.Drawing.Point(16, 88);
            this.Label6.Name = "Label6";
            this.Label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label6.Size = new System.Drawing.Size(137, 17);
            this.Label6.TabIndex = 26;
            this.Label6.Text = "View mode";
            //
            //Label4
            //
            this.Label4.BackColor = System.Drawing.SystemColors.Control;
            this.Label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label4.Location = new System.Drawing.Point(16, 24);
            this.Label4.Name = "Label4";
            this.Label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label4.Size = new System.Drawing.Size(177, 17);
            this.Label4.TabIndex = 10;
            this.Label4.Text = "Waveform line intensity factor";
            //
            //Frame1
            //
            this.Frame1.BackColor = System.Drawing.SystemColors.Control;
            this.Frame1.Controls.Add((System.Windows.Forms.Control)this.CheckUseHalfColor);
            this.Frame1.Controls.Add((System.Windows.Forms.Control)this.LabelLockedBack);
            this.Frame1.Controls.Add((System.Windows.Forms.Control)this.Label8);
            this.Frame1.Controls.Add((System.Windows.Forms.Control)this.LabelLockedFore);
            this.Frame1.Controls.Add((System.Windows.Forms.Control)this.Label2);
            this.Frame1.Controls.Add((System.Windows.Forms.Control)this.Label12);
            this.Frame1.Controls.Add((System.Windows.Forms.Control)this.LabelWaveformLinePeaks);
            this.Frame1.Controls.Add((System.Windows.Forms.Control)this.Label7);
            this.Frame1.Controls.Add((System.Windows.Forms.Control)this.LabelWaveformMuted);
            this.Frame1.Controls.Add((System.Windows.Forms.Control)this.Label3);
            this.Frame1.Controls.Add((System.Windows.Forms.Control)this.LabelWaveformBackground);
            this.Frame1.Controls.Add((System.Windows.Forms.Control)this.LabelWaveformLineCenter);
            this.Frame1.Controls.Add((System.Windows.Forms.Control)this.Label1);
            this.Frame1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame1.Location = new System.Drawing.Point(12, 12);
            this.Frame1.Name = "Frame1";
            this.Frame1.Padding = new System.Windows.Forms.Padding(0);
            this.Frame1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Frame1.Size = new System.Drawing.Size(265, 249);
            this.Frame1.TabIndex = 23;
            this.Frame1.TabStop = false;
            this.Frame1.Text = "Waveform colors (click color rectangle to edit)";
            //
            //CheckUseHalfColor
            //
            this.CheckUseHalfColor.BackColor = System.Drawing.SystemColors.Control;
            this.CheckUseHalfColor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CheckUseHalfColor.Cursor = System.Windows.Forms.Cursors.Default;
            this.CheckUseHalfColor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CheckUseHalfColor.Location = new System.Drawing.Point(72, 216);
            this.CheckUseHalfColor.Name = "CheckUseHalfColor";
            this.CheckUseHalfColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CheckUseHalfColor.Size = new System.Drawing.Size(153, 17);
            this.CheckUseHalfColor.TabIndex = 14;
            this.CheckUseHalfColor.Text = "Use half color for peaks";
            this.CheckUseHalfColor.UseVisualStyleBackColor = false;
            //
            //LabelLockedBack
            //
            this.LabelLockedBack.BackColor = System.Drawing.SystemColors.Window;
            this.LabelLockedBack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelLockedBack.Cursor = System.Windows.Forms.Cursors.Default;
            this.LabelLockedBack.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelLockedBack.Location = new System.Drawing.Point(208, 154);
            this.LabelLockedBack.Name = "LabelLockedBack";
            this.LabelLockedBack.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LabelLockedBack.Size = new System.Drawing.Size(17, 17);
            this.LabelLockedBack.TabIndex = 19;
            this.LabelLockedBack.Click += new System.EventHandler(this.LabelLockedBack_Click);
            //
            //Label8
            //
            this.Label8.BackColor = System.Drawing.SystemColors.Control;
            this.Label8.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label8.Location = new System.Drawing.Point(8, 154);
            this.Label8.Name = "Label8";
            this.Label8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label8.Size = new System.Drawing.Size(193, 17);
            this.Label8.TabIndex = 18;
            this.Label8.Text = "Waveform locked background";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            //LabelLockedFore
            //
            this.LabelLockedFore.BackColor = System.Drawing.SystemColors.Window;
            this.LabelLockedFore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelLockedFore.Cursor = System.Windows.Forms.Cursors.Default;
            this.LabelLockedFore.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelLockedFore.Location = new System.Drawing.Point(208, 185);
            this.LabelLockedFore.Name = "LabelLockedFore";
            this.LabelLockedFore.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LabelLockedFore.Size = new System.Drawing.Size(17, 17);
            this.LabelLockedFore.TabIndex = 17;
            this.LabelLockedFore.Click += new System.EventHandler(this.LabelLockedFore_Click);
            //
            //Label2
            //
            this.Label2.BackColor = System.Drawing.SystemColors.Control;
            this.Label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label2.Location = new System.Drawing.Point(8, 185);
            this.Label2.Name = "Label2";
            this.Label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label2.Size = new System.Drawing.Size(193, 17);
            this.Label2.TabIndex = 16;
            this.Label2.Text = "Waveform locked foreground";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            //Label12
            //
            this.Label12.BackColor = System.Drawing.SystemColors.Control;
            this.Label12.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label12.Location = new System.Drawing.Point(8, 92);
            this.Label12.Name = "Label12";
            this.Label12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label12.Size = new System.Drawing.Size(193, 17);
            this.Label12.TabIndex = 13;
            this.Label12.Text = "Waveform line peaks";
            this.Label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            //LabelWaveformLinePeaks
            //
            this.LabelWaveformLinePeaks.BackColor = System.Drawing.SystemColors.Window;
            this.LabelWaveformLinePeaks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelWaveformLinePeaks.Cursor = System.Windows.Forms.Cursors.Default;
            this.LabelWaveformLinePeaks.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWaveformLinePeaks.Location = new System.Drawing.Point(208, 92);
            this.LabelWaveformLinePeaks.Name = "LabelWaveformLinePeaks";
            this.LabelWaveformLinePeaks.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LabelWaveformLinePeaks.Size = new System.Drawing.Size(17, 17);
            this.LabelWaveformLinePeaks.TabIndex = 12;
            this.LabelWaveformLinePeaks.Click += new System.EventHandler(this.LabelWaveformLinePeaks_Click);
            //
            //Label7
            //
            this.Label7.BackColor = System.Drawing.SystemColors.Control;
            this.Label7.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label7.Location = new System.Drawing.Point(8, 123);
            this.Label7.Name = "Label7";
            this.Label7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label7.Size = new System.Drawing.Size(193, 17);
            this.Label7.TabIndex = 8;
            this.Label7.Text = "Waveform muted";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            //LabelWaveformMuted
            //
            this.LabelWaveformMuted.BackColor = System.Drawing.SystemColors.Window;
            this.LabelWaveformMuted.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelWaveformMuted.Cursor = System.Windows.Forms.Cursors.Default;
            this.LabelWaveformMuted.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWaveformMuted.Location = new System.Drawing.Point(208, 123);
            this.LabelWaveformMuted.Name = "LabelWaveformMuted";
            this.LabelWaveformMuted.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LabelWaveformMuted.Size = new System.Drawing.Size(17, 17);
            this.LabelWaveformMuted.TabIndex = 7;
            this.LabelWaveformMuted.Click += new System.EventHandler(this.LabelWaveformMuted_Click);
            //
            //Label3
            //
            this.Label3.BackColor = System.Drawing.SystemColors.Control;
            this.Label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label3.Location = new System.Drawing.Point(8, 29);
            this.Label3.Name = "Label3";
            this.Label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label3.Size = new System.Drawing.Size(193, 17);
            this.Label3.TabIndex = 6;
            this.Label3.Text = "Waveform background";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            //LabelWaveformBackground
            //
            this.LabelWaveformBackground.BackColor = System.Drawing.SystemColors.Window;
            this.LabelWaveformBackground.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelWaveformBackground.Cursor = System.Windows.Forms.Cursors.Default;
            this.LabelWaveformBackground.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWaveformBackground.Location = new System.Drawing.Point(208, 29);
            this.LabelWaveformBackground.Name = "LabelWaveformBackground";
            this.LabelWaveformBackground.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LabelWaveformBackground.Size = new System.Drawing.Size(17, 17);
            this.LabelWaveformBackground.TabIndex = 5;
            this.LabelWaveformBackground.Click += new System.EventHandler(this.LabelWaveformBackground_Click);
            //
            //LabelWaveformLineCenter
            //
            this.LabelWaveformLineCenter.BackColor = System.Drawing.SystemColors.Window;
            this.LabelWaveformLineCenter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelWaveformLineCenter.Cursor = System.Windows.Forms.Cursors.Default;
            this.LabelWaveformLineCenter.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWaveformLineCenter.Location = new System.Drawing.Point(208, 61);
            this.LabelWaveformLineCenter.Name = "LabelWaveformLineCenter";
            this.LabelWaveformLineCenter.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LabelWaveformLineCenter.Size = new System.Drawing.Size(17, 17);
            this.LabelWaveformLineCenter.TabIndex = 4;
            this.LabelWaveformLineCenter.Click += new System.EventHandler(this.LabelWaveformLineCenter_Click);
            //
            //Label1
            //
            this.Label1.BackColor = System.Drawing.SystemColors.Control;
            this.Label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label1.Location = new System.Drawing.Point(8, 61);
            this.Label1.Name = "Label1";
            this.Label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label1.Size = new System.Drawing.Size(193, 17);
            this.Label1.TabIndex = 3;
            this.Label1.Text = "Waveform line center";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            //CommandOK
            //
            this.CommandOK.BackColor = System.Drawing.SystemColors.Control;
            this.CommandOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.CommandOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CommandOK.Location = new System.Drawing.Point(206, 292);
            this.CommandOK.Name = "CommandOK";
            this.CommandOK.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CommandOK.Size = new System.Drawing.Size(85, 21);
            this.CommandOK.TabIndex = 22;
            this.CommandOK.Text = "OK";
            this.CommandOK.UseVisualStyleBackColor = false;
            this.CommandOK.Click += new System.EventHandler(this.CommandOK_Click);
            //
            //CommandCancel
            //
            this.CommandCancel.BackColor = System.Drawing.SystemColors.Control;
            this.CommandCancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.CommandCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CommandCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CommandCancel.Location = new System.Drawing.Point(302, 292);
            this.CommandCancel.Name = "CommandCancel";
            this.CommandCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CommandCancel.Size = new System.Drawing.Size(85, 21);
            this.CommandCancel.TabIndex = 21;
            this.CommandCancel.Text = "Cancel";
            this.CommandCancel.UseVisualStyleBackColor = false;
            this.CommandCancel.Click += new System.EventHandler(this.CommandCancel_Click);
            //
            //FormWaveformSettings
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CommandCancel;
            this.ClientSize = new System.Drawing.Size(602, 328);
            this.ControlBox = false;
            this.Controls.Add((System.Windows.Forms.Control)this.Frame2);
            this.Controls.Add((System.Windows.Forms.Control)this.Frame3);
            this.Controls.Add((System.Windows.Forms.Control)this.Frame1);
            this.Controls.Add((System.Windows.Forms.Control)this.CommandOK);
            this.Controls.Add((System.Windows.Forms.Control)this.CommandCancel);
            this.Name = "FormWaveformSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tracksboard waveform settings";
            this.Load += new System.EventHandler(this.FormWaveformSettings_Load);
            this.Frame2.ResumeLayout(false);
            this.Frame3.ResumeLayout(false);
            this.Frame3.PerformLayout();
            this.Frame1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public FormWaveformSettings()
        {
            InitializeComponent();
        }

        private void FormWaveformSettings_Load(object sender, System.EventArgs e)
        {
            // Items must be added before SelectedIndex is set below, or that assignment would be
            // out of range. Index 0 and index 1 are cast to the enum values 0 and 1.
            ComboViewMode.Items.Add("Normal view");
            ComboViewMode.Items.Add("Absolute values view");

            // A fresh struct is filled in place by SettingsWaveGet through the ref parameter.
            AudioDjStudio.TRACKSBOARD_WAVEFORM_SETTINGS tbWaveSettings = new AudioDjStudio.TRACKSBOARD_WAVEFORM_SETTINGS();
            audioDjStudio1.DisplayTracksBoard.SettingsWaveGet(ref tbWaveSettings);

            // Each swatch label's BackColor becomes the stored color, so the labels are the form's
            // only copy of the colors until OK.
            LabelWaveformBackground.BackColor = tbWaveSettings.colorWaveBackground;
            LabelWaveformLineCenter.BackColor = tbWaveSettings.colorWaveLineCenter;
            LabelWaveformLinePeaks.BackColor = tbWaveSettings.colorWaveLinePeak;
            LabelWaveformMuted.BackColor = tbWaveSettings.colorWaveMuted;
            LabelVolumeLines.BackColor = tbWaveSettings.colorVolumeLine;
            LabelTimeLines.BackColor = tbWaveSettings.colorTimeLine;

            LabelLockedBack.BackColor = tbWaveSettings.colorLockedTrackBackground;
            LabelLockedFore.BackColor = tbWaveSettings.colorLockedTrackForeground;

            CheckUseHalfColor.Checked = tbWaveSettings.bUseHalfColorsForPeaks;

            TextWaveIntensity.Text = System.Convert.ToString(tbWaveSettings.nWaveLineIntensityFactor);
            CheckLinesOverWave.Checked = tbWaveSettings.bDrawLinesOverWave;
            // The enum value is used as an index, so a value outside 0..1 would throw here.
            ComboViewMode.SelectedIndex = (int)tbWaveSettings.nViewMode;

            // The existing style is read first and ES_NUMBER is ORed in, so the text box keeps all
            // its other style bits. This needs the control's Handle, which exists once the form is
            // loading.
            int lStyle;
            lStyle = GetWindowLong(this.TextWaveIntensity.Handle, GWL_STYLE);
            SetWindowLong(this.TextWaveIntensity.Handle, GWL_STYLE, lStyle | ES_NUMBER);
        }

        private void CommandOK_Click(object sender, System.EventArgs e)
        {
            short nWaveLineIntensity;

            // Non-short-circuit | evaluates all three tests. On a failed parse the out value is 0,
            // so the range tests do no harm. For example, "150" parses but is over 100, while ""
            // fails the parse; both are rejected.
            if (!short.TryParse(this.TextWaveIntensity.Text, out nWaveLineIntensity) | (nWaveLineIntensity < 0) | (nWaveLineIntensity > 100))
            {
                // Selecting the text before the message lets the user retype the value at once
                // after dismissing it.
                this.TextWaveIntensity.Focus();
                this.TextWaveIntensity.SelectAll();
                MessageBox.Show("The specified value is not within the supported range. Please, enter a number between 0 and 100");
                return;
            }

            // The current settings are fetched again rather than reusing the loaded copy, so any
            // fields not assigned below go back with their present values.
            AudioDjStudio.TRACKSBOARD_WAVEFORM_SETTINGS tbWaveSettings = new AudioDjStudio.TRACKSBOARD_WAVEFORM_SETTINGS();
            audioDjStudio1.DisplayTracksBoard.SettingsWaveGet(ref tbWaveSettings);

            tbWaveSettings.colorWaveBackground = LabelWaveformBackground.BackColor;
            tbWaveSettings.colorWaveLineCenter = LabelWaveformLineCenter.BackColor;
            tbWaveSettings.colorWaveLinePeak = LabelWaveformLinePeaks.BackColor;
            tbWaveSettings.colorWaveMuted = LabelWaveformMuted.BackColor;
            tbWaveSettings.colorVolumeLine = LabelVolumeLines.BackColor;
            tbWaveSettings.colorTimeLine = LabelTimeLines.BackColor;
            tbWaveSettings.colorLockedTrackBackground = LabelLockedBack.BackColor;
            tbWaveSettings.colorLockedTrackForeground = LabelLockedFore.BackColor;
            tbWaveSettings.bUseHalfColorsForPeaks = CheckUseHalfColor.Checked;
            // This re-parses text that already passed the 0..100 check above, so the conversion
            // cannot fail here.
            tbWaveSettings.nWaveLineIntensityFactor = Convert.ToInt16(TextWaveIntensity.Text);
            tbWaveSettings.bDrawLinesOverWave = CheckLinesOverWave.Checked;
            // The index is cast without a lookup, so it depends on the item order set in Load.
            tbWaveSettings.nViewMode = (AudioDjStudio.enumTracksBoardViewModes)ComboViewMode.SelectedIndex;

            // The whole struct is written back in one call, and only after validation has passed.
            audioDjStudio1.DisplayTracksBoard.SettingsWaveSet(tbWaveSettings);

            this.Close();
        }

        private void CommandCancel_Click(object sender, System.EventArgs e)
        {
            // Nothing is written back, so color or option changes made in this dialog are lost.
            this.Close();
        }

        /// <summary>
        /// The dialog opens on the swatch's current color with the custom-color panel expanded.
        /// Only an OK result replaces the swatch color, and the stored setting changes only when
        /// the form's OK button is pressed.
        /// </summary>
        private void LabelWaveformBackground_Click(object sender, System.EventArgs e)
        {
            colorDialog1.Color = LabelWaveformBackground.BackColor;
            colorDialog1.FullOpen = true;
            DialogResult result = colorDialog1.ShowDialog();

            if (DialogResult.OK != result) { return; }

            LabelWaveformBackground.BackColor = colorDialog1.Color;
        }

        /// <summary>
        /// Same pattern as the background swatch, applied to the center line color.
        /// </summary>
        private void LabelWaveformLineCenter_Click(object sender, System.EventArgs e)
        {
            colorDialog1.Color = LabelWaveformLineCenter.BackColor;
            colorDialog1.FullOpen = true;
            DialogResult result = colorDialog1.ShowDialog();

            if (DialogResult.OK != result) { return; }

            LabelWaveformLineCenter.BackColor = colorDialog1.Color;
        }

        /// <summary>
        /// Same pattern, for the peak line color.
        /// </summary>
        private void LabelWaveformLinePeaks_Click(object sender, System.EventArgs e)
        {
            colorDialog1.Color = LabelWaveformLinePeaks.BackColor;
            colorDialog1.FullOpen = true;
            DialogResult result = colorDialog1.ShowDialog();

            if (DialogResult.OK != result) { return; }

            LabelWaveformLinePeaks.BackColor = colorDialog1.Color;
        }

        /// <summary>
        /// Same pattern, for the muted waveform color.
        /// </summary>
        private void LabelWaveformMuted_Click(object sender, System.EventArgs e)
        {
            colorDialog1.Color = LabelWaveformMuted.BackColor;
            colorDialog1.FullOpen = true;
            DialogResult result = colorDialog1.ShowDialog();

            if (DialogResult.OK != result) { return; }

            LabelWaveformMuted.BackColor = colorDialog1.Color;
        }

        /// <summary>
        /// Same pattern, for the locked track background color.
        /// </summary>
        private void LabelLockedBack_Click(object sender, System.EventArgs e)
        {
            colorDialog1.Color = LabelLockedBack.BackColor;
            colorDialog1.FullOpen = true;
            DialogResult result = colorDialog1.ShowDialog();

            if (DialogResult.OK != result) { return; }

            LabelLockedBack.BackColor = colorDialog1.Color;
        }

        /// <summary>
        /// Same pattern, for the locked track foreground color.
        /// </summary>
        private void LabelLockedFore_Click(object sender, System.EventArgs e)
        {
            colorDialog1.Color = LabelLockedFore.BackColor;
            colorDialog1.FullOpen = true;
            DialogResult result = colorDialog1.ShowDialog();

            if (DialogResult.OK != result) { return; }

            LabelLockedFore.BackColor = colorDialog1.Color;
        }

        /// <summary>
        /// Same pattern, for the volume level line color.
        /// </summary>
        private void LabelVolumeLines_Click(object sender, System.EventArgs e)
        {
            colorDialog1.Color = LabelVolumeLines.BackColor;
            colorDialog1.FullOpen = true;
            DialogResult result = colorDialog1.ShowDialog();

            if (DialogResult.OK != result) { return; }

            LabelVolumeLines.BackColor = colorDialog1.Color;
        }

        /// <summary>
        /// Same pattern, for the time line color; canceling the color dialog leaves the swatch
        /// unchanged.
        /// </summary>
        private void LabelTimeLines_Click(object sender, System.EventArgs e)
        {
            colorDialog1.Color = LabelTimeLines.BackColor;
            colorDialog1.FullOpen = true;
            DialogResult result = colorDialog1.ShowDialog();

            if (DialogResult.OK != result) { return; }

            LabelTimeLines.BackColor = colorDialog1.Color;
        }
    }
}
