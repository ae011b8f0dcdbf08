/*
 * Edits the tracks board's ruler settings through the AudioDjStudio control. On load it reads the
 * current settings and font from audioDjStudio1.DisplayTracksBoard into colour swatches, check
 * boxes, a scale combo and three size boxes. The swatches and the font button open common dialogs
 * and update both the swatch and the ticks sample label. OK checks the sizes, then reads the
 * current settings again, overwrites the fields this form edits and writes them back with the
 * chosen font. The caller must assign audioDjStudio1 before the form loads, because Load uses it
 * at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using AudioDjStudio;

namespace TracksBoard
{
	public class FormRulersSettings : System.Windows.Forms.Form
	{
		
		/// <summary>
		/// These are the Win32 window-style index and the edit-control style that accepts only
		/// typed digits; Load uses them on the three size boxes.
		/// </summary>
		const int GWL_STYLE = -16;
		const int ES_NUMBER = 0x2000;
		/// <summary>
		/// This is never created here; Load reads through it and OK writes through it, so a null
		/// value throws on load.
		/// </summary>
		internal AudioDjStudio.AudioDjStudio audioDjStudio1;
		/// <summary>
		/// Holds the ruler text font: Load fills it from the library, the font dialog replaces it,
		/// and OK passes it to SettingsRulersSet. It is public, so the caller can read it after the
		/// dialog closes.
		/// </summary>
		public Font m_fontText;
		/// <summary>
		/// Declared for Load, which reads each size box's style, adds ES_NUMBER and writes the
		/// style back.
		/// </summary>
		[DllImport("user32.dll")]
		public static extern int SetWindowLong(IntPtr window, int index, int value);
		[DllImport("user32.dll")]
		public static extern int GetWindowLong(IntPtr window, int index);
		#region " Windows Form Designer generated code "
		
		public FormRulersSettings() : base()
		{
			
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}
		
		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.Button CommandChangeFont;
		public System.Windows.Forms.GroupBox Frame3;
		public System.Windows.Forms.TextBox TextBottomTimeHeight;
		public System.Windows.Forms.TextBox TextTopTimeHeight;
		public System.Windows.Forms.TextBox TextAmplitudeWidth;
		public System.Windows.Forms.Label Label3;
		public System.Windows.Forms.Label Label1;
		public System.Windows.Forms.Label Label4;
		public System.Windows.Forms.GroupBox Frame2;
		public System.Windows.Forms.ComboBox ComboScale;
		public System.Windows.Forms.CheckBox CheckTicksBottom;
		public System.Windows.Forms.CheckBox CheckTicksTop;
		public System.Windows.Forms.CheckBox CheckTicksRight;
		public System.Windows.Forms.CheckBox CheckTicksLeft;
		public System.Windows.Forms.CheckBox CheckRulerBottom;
		public System.Windows.Forms.CheckBox CheckRulerTop;
		public System.Windows.Forms.CheckBox CheckRulerRight;
		public System.Windows.Forms.CheckBox CheckRulerLeft;
		public System.Windows.Forms.Label Label2;
		public System.Windows.Forms.GroupBox Frame1;
		public System.Windows.Forms.Label Label11;
		public System.Windows.Forms.Label LabelRulersText;
		public System.Windows.Forms.Label Label9;
		public System.Windows.Forms.Label LabelRulersLines;
		public System.Windows.Forms.Label Label7;
		public System.Windows.Forms.Label LabelRulersBackground;
		public System.Windows.Forms.Button CommandOK;
		/// <summary>
		/// Because this button has DialogResult.Cancel and is also the form's CancelButton, Escape
		/// closes the form the same way a click does, and nothing is written back.
		/// </summary>
		public System.Windows.Forms.Button CommandCancel;
		public System.Windows.Forms.Label LabelTicksSample;
		private System.Windows.Forms.ColorDialog colorDialog1;
		private System.Windows.Forms.FontDialog fontDialog1;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			this.CommandChangeFont = new System.Windows.Forms.Button();
			this.Frame3 = new System.Windows.Forms.GroupBox();
			this.TextBottomTimeHeight = new System.Windows.Forms.TextBox();
			this.TextTopTimeHeight = new System.Windows.Forms.TextBox();
			this.TextAmplitudeWidth = new System.Windows.Forms.TextBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.Frame2 = new System.Windows.Forms.GroupBox();
			this.ComboScale = new System.Windows.Forms.ComboBox();
			this.CheckTicksBottom = new System.Windows.Forms.CheckBox();
			this.CheckTicksTop = new System.Windows.Forms.CheckBox();
			this.CheckTicksRight = new System.Windows.Forms.CheckBox();
			this.CheckTicksLeft = new System.Windows.Forms.CheckBox();
			this.CheckRulerBottom = new System.Windows.Forms.CheckBox();
			this.CheckRulerTop = new System.Windows.Forms.CheckBox();
			this.CheckRulerRight = new System.Windows.Forms.CheckBox();
			this.CheckRulerLeft = new System.Windows.Forms.CheckBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.Frame1 = new System.Windows.Forms.GroupBox();
			this.Label11 = new System.Windows.Forms.Label();
			this.LabelRulersText = new System.Windows.Forms.Label();
			this.Label9 = new System.Windows.Forms.Label();
			this.LabelRulersLines = new System.Windows.Forms.Label();
			this.Label7 = new System.Windows.Forms.Label();
			this.LabelRulersBackground = new System.Windows.Forms.Label();
			this.CommandOK = new System.Windows.Forms.Button();
			this.CommandCancel = new System.Windows.Forms.Button();
			this.LabelTicksSample = new System.Windows.Forms.Label();
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.fontDialog1 = new System.Windows.Forms.FontDialog();
			this.Frame3.SuspendLayout();
			this.Frame2.SuspendLayout();
			this.Frame1.SuspendLayout();
			this.SuspendLayout();
			// 
			// CommandChangeFont
			// 
			this.CommandChangeFont.BackColor = System.Drawing.SystemColors.Control;
			this.CommandChangeFont.Cursor = System.Windows.Forms.Cursors.Default;
			this.CommandChangeFont.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandChangeFont.Location = new System.Drawing.Point(249, 300);
			this.CommandChangeFont.Name = "CommandChangeFont";
			this.CommandChangeFont.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CommandChangeFont.Size = new System.Drawing.Size(137, 21);
			this.CommandChangeFont.TabIndex = 33;
			this.CommandChangeFont.Text = "Change font...";
			this.CommandChangeFont.UseVisualStyleBackColor = false;
			this.CommandChangeFont.Click += new System.EventHandler(this.CommandChangeFont_Click);
			// 
			// Frame3
			// 
			this.Frame3.BackColor = System.Drawing.SystemColors.Control;
			this.Frame3.Controls.Add(this.TextBottomTimeHeight);
			this.Frame3.Controls.Add(this.TextTopTimeHeight);
			this.Frame3.Controls.Add(this.TextAmplitudeWidth);
			this.Frame3.Controls.Add(this.Label3);
			this.Frame3.Controls.Add(this.Label1);
			this.Frame3.Controls.Add(this.Label4);
			this.Frame3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame3.Location = new System.Drawing.Point(12, 132);
			this.Frame3.Name = "Frame3";
			this.Frame3.Padding = new System.Windows.Forms.Padding(0);
			this.Frame3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Frame3.Size = new System.Drawing.Size(209, 105);
			this.Frame3.TabIndex = 31;
			this.Frame3.TabStop = false;
			this.Frame3.Text = "Dimensions";
			// 
			// TextBottomTimeHeight
			// 
			this.TextBottomTimeHeight.AcceptsReturn = true;
			this.TextBottomTimeHeight.BackColor = System.Drawing.SystemColors.Window;
			this.TextBottomTimeHeight.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.TextBottomTimeHeight.ForeColor = System.Drawing.SystemColors.WindowText;
			this.TextBottomTimeHeight.Location = new System.Drawing.Point(144, 72);
			this.TextBottomTimeHeight.MaxLength = 0;
			this.TextBottomTimeHeight.Name = "TextBottomTimeHeight";
			this.TextBottomTimeHeight.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.TextBottomTimeHeight.Size = new System.Drawing.Size(49, 20);
			this.TextBottomTimeHeight.TabIndex = 27;
			this.TextBottomTimeHeight.Text = "Text1";
			// 
			// TextTopTimeHeight
			// 
			this.TextTopTimeHeight.AcceptsReturn = true;
			this.TextTopTimeHeight.BackColor = System.Drawing.SystemColors.Window;
			this.TextTopTimeHeight.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.TextTopTimeHeight.ForeColor = System.Drawing.SystemColors.WindowText;
			this.TextTopTimeHeight.Location = new System.Drawing.Point(144, 48);
			this.TextTopTimeHeight.MaxLength = 0;
			this.TextTopTimeHeight.Name = "TextTopTimeHeight";
			this.TextTopTimeHeight.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.TextTopTimeHeight.Size = new System.Drawing.Size(49, 20);
			this.TextTopTimeHeight.TabIndex = 23;
			this.TextTopTimeHeight.Text = "Text1";
			// 
			// TextAmplitudeWidth
			// 
			this.TextAmplitudeWidth.AcceptsReturn = true;
			this.TextAmplitudeWidth.BackColor = System.Drawing.SystemColors.Window;
			this.TextAmplitudeWidth.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.TextAmplitudeWidth.ForeColor = System.Drawing.SystemColors.WindowText;
			this.TextAmplitudeWidth.Location = new System.Drawing.Point(144, 24);
			this.TextAmplitudeWidth.MaxLength = 0;
			this.TextAmplitudeWidth.Name = "TextAmplitudeWidth";
			this.TextAmplitudeWidth.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.TextAmplitudeWidth.Size = new System.Drawing.Size(49, 20);
			this.TextAmplitudeWidth.TabIndex = 21;
			this.TextAmplitudeWidth.Text = "Text1";
			// 
			// Label3
			// 
			this.Label3.BackColor = System.Drawing.SystemColors.Control;
			this.Label3.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label3.Location = new System.Drawing.Point(8, 72);
			this.Label3.Name = "Label3";
			this.Label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label3.Size = new System.Drawing.Size(129, 17);
			this.Label3.TabIndex = 28;
			this.Label3.Text = "Bottom time ruler height";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Label1
			// 
			this.Label1.BackColor = System.Drawing.SystemColors.Control;
			this.Label1.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label1.Location = new System.Drawing.Point(32, 48);
			this.Label1.Name = "Label1";
			this.Label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label1.Size = new System.Drawing.Size(105, 17);
			this.Label1.TabIndex = 24;
			this.Label1.Text = "Top time ruler height";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Label4
			// 
			this.Label4.BackColor = System.Drawing.SystemColors.Control;
			this.Label4.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label4.Location = new System.Drawing.Point(32, 24);
			this.Label4.Name = "Label4";
			this.Label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label4.Size = new System.Drawing.Size(105, 17);
			this.Label4.TabIndex = 22;
			this.Label4.Text = "Amplitude ruler width";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Frame2
			// 
			this.Frame2.BackColor = System.Drawing.SystemColors.Control;
			this.Frame2.Controls.Add(this.ComboScale);
			this.Frame2.Controls.Add(this.CheckTicksBottom);
			this.Frame2.Controls.Add(this.CheckTicksTop);
			this.Frame2.Controls.Add(this.CheckTicksRight);
			this.Frame2.Controls.Add(this.CheckTicksLeft);
			this.Frame2.Controls.Add(this.CheckRulerBottom);
			this.Frame2.Controls.Add(this.CheckRulerTop);
			this.Frame2.Controls.Add(this.CheckRulerRight);
			this.Frame2.Controls.Add(this.CheckRulerLeft);
			this.Frame2.Controls.Add(this.Label2);
			this.Frame2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame2.Location = new System.Drawing.Point(228, 12);
			this.Frame2.Name = "Frame2";
			this.Frame2.Padding = new System.Windows.Forms.Padding(0);
			this.Frame2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Frame2.Size = new System.Drawing.Size(401, 225);
			this.Frame2.TabIndex = 30;
			this.Frame2.TabStop = false;
			this.Frame2.Text = "Visualization";
			// 
			// ComboScale
			// 
			this.ComboScale.BackColor = System.Drawing.SystemColors.Window;
			this.ComboScale.Cursor = System.Windows.Forms.Cursors.Default;
			this.ComboScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboScale.ForeColor = System.Drawing.SystemColors.WindowText;
			this.ComboScale.Location = new System.Drawing.Point(16, 168);
			this.ComboScale.Name = "ComboScale";
			this.ComboScale.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ComboScale.Size = new System.Drawing.Size(169, 21);
			this.ComboScale.TabIndex = 18;
			// 
			// CheckTicksBottom
			// 
			this.CheckTicksBottom.BackColor = System.Drawing.SystemColors.Control;
			this.CheckTicksBottom.Cursor = System.Windows.Forms.Cursors.Default;
			this.CheckTicksBottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CheckTicksBottom.Location = new System.Drawing.Point(192, 96);
			this.CheckTicksBottom.Name = "CheckTicksBottom";
			this.CheckTicksBottom.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CheckTicksBottom.Size = new System.Drawing.Size(153, 17);
			this.CheckTicksBottom.TabIndex = 17;
			this.CheckTicksBottom.Text = "Display ticks on ruler bottom";
			this.CheckTicksBottom.UseVisualStyleBackColor = false;
			// 
			// CheckTicksTop
			// 
			this.CheckTicksTop.BackColor = System.Drawing.SystemColors.Control;
			this.CheckTicksTop.Cursor = System.Windows.Forms.Cursors.Default;
			this.CheckTicksTop.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CheckTicksTop.Location = new System.Drawing.Point(192, 72);
			this.CheckTicksTop.Name = "CheckTicksTop";
			this.CheckTicksTop.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CheckTicksTop.Size = new System.Drawing.Size(153, 17);
			this.CheckTicksTop.TabIndex = 16;
			this.CheckTicksTop.Text = "Display ticks on ruler top";
			this.CheckTicksTop.UseVisualStyleBackColor = false;
			// 
			// CheckTicksRight
			// 
			this.CheckTicksRight.BackColor = System.Drawing.SystemColors.Control;
			this.CheckTicksRight.Cursor = System.Windows.Forms.Cursors.Default;
			this.CheckTicksRight.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CheckTicksRight.Location = new System.Drawing.Point(192, 48);
			this.CheckTicksRight.Name = "CheckTicksRight";
			this.CheckTicksRight.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CheckTicksRight.Size = new System.Drawing.Size(153, 17);
			this.CheckTicksRight.TabIndex = 15;
			this.CheckTicksRight.Text = "Display ticks on ruler right";
			this.CheckTicksRight.UseVisualStyleBackColor = false;
			// 
			// CheckTicksLeft
			// 
			this.CheckTicksLeft.BackColor = System.Drawing.SystemColors.Control;
			this.CheckTicksLeft.Cursor = System.Windows.Forms.Cursors.Default;
			this.CheckTicksLeft.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CheckTicksLeft.Location = new System.Drawing.Point(192, 24);
			this.CheckTicksLeft.Name = "CheckTicksLeft";
			this.CheckTicksLeft.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CheckTicksLeft.Size = new System.Drawing.Size(153, 17);
			this.CheckTicksLeft.TabIndex = 14;
			this.CheckTicksLeft.Text = "Display ticks on ruler left";
			this.CheckTicksLeft.UseVisualStyleBackColor = false;
			// 
			// CheckRulerBottom
			// 
			this.CheckRulerBottom.BackColor = System.Drawing.SystemColors.Control;
			this.CheckRulerBottom.Cursor = System.Windows.Forms.Cursors.Default;
			this.CheckRulerBottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CheckRulerBottom.Location = new System.Drawing.Point(16, 96);
			this.CheckRulerBottom.Name = "CheckRulerBottom";
			this.CheckRulerBottom.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CheckRulerBottom.Size = new System.Drawing.Size(169, 17);
			this.CheckRulerBottom.TabIndex = 13;
			this.CheckRulerBottom.Text = "Display time ruler bottom";
			this.CheckRulerBottom.UseVisualStyleBackColor = false;
			// 
			// CheckRulerTop
			// 
			this.CheckRulerTop.BackColor = System.Drawing.SystemColors.Control;
			this.CheckRulerTop.Cursor = System.Windows.Forms.Cursors.Default;
			this.CheckRulerTop.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CheckRulerTop.Location = new System.Drawing.Point(16, 72);
			this.CheckRulerTop.Name = "CheckRulerTop";
			this.CheckRulerTop.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CheckRulerTop.Size = new System.Drawing.Size(169, 17);
			this.CheckRulerTop.TabIndex = 12;
			this.CheckRulerTop.Text = "Display time ruler top";
			this.CheckRulerTop.UseVisualStyleBackColor = false;
			// 
			// CheckRulerRight
			// 
			this.CheckRulerRight.BackColor = System.Drawing.SystemColors.Control;
			this.CheckRulerRight.Cursor = System.Windows.Forms.Cursors.Default;
			this.CheckRulerRight.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CheckRulerRight.Location = new System.Drawing.Point(16, 48);
			this.CheckRulerRight.Name = "CheckRulerRight";
			this.CheckRulerRight.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CheckRulerRight.Size = new System.Drawing.Size(169, 17);
			this.CheckRulerRight.TabIndex = 11;
			this.CheckRulerRight.Text = "Display amplitude ruler right";
			this.CheckRulerRight.UseVisualStyleBackColor = false;
			// 
			// CheckRulerLeft
			// 
			this.CheckRulerLeft.BackColor = System.Drawing.SystemColors.Control;
			this.CheckRulerLeft.Cursor = System.Windows.Forms.Cursors.Default;
			this.CheckRulerLeft.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CheckRulerLeft.Location = new System.Drawing.Point(16, 24);
			this.CheckRulerLeft.Name = "CheckRulerLeft";
			this.CheckRulerLeft.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CheckRulerLeft.Size = new System.Drawing.Size(169, 17);
			this.CheckRulerLeft.TabIndex = 10;
			this.CheckRulerLeft.Text = "Display amplitude ruler left";
			this.CheckRulerLeft.UseVisualStyleBackColor = false;
			// 
			// Label2
			// 
			this.Label2.BackColor = System.Drawing.SystemColors.Control;
			this.Label2.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label2.Location = new System.Drawing.Point(16, 152);
			this.Label2.Name = "Label2";
			this.Label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label2.Size = new System.Drawing.Size(137, 17);
			this.Label2.TabIndex = 19;
			this.Label2.Text = "Scale for amplitude rulers";
			// 
			// Frame1
			// 
			this.Frame1.BackColor = System.Drawing.SystemColors.Control;
			this.Frame1.Controls.Add(this.Label11);
			this.Frame1.Controls.Add(this.LabelRulersText);
			this.Frame1.Controls.Add(this.Label9);
			this.Frame1.Controls.Add(this.LabelRulersLines);
			this.Frame1.Controls.Add(this.Label7);
			this.Frame1.Controls.Add(this.LabelRulersBackground);
			this.Frame1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame1.Location = new System.Drawing.Point(12, 12);
			this.Frame1.Name = "Frame1";
			this.Frame1.Padding = new System.Windows.Forms.Padding(0);
			this.Frame1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Frame1.Size = new System.Drawing.Size(209, 113);
			this.Frame1.TabIndex = 29;
			this.Frame1.TabStop = false;
			this.Frame1.Text = "Colors (click color rectangle to edit)";
			// 
			// Label11
			// 
			this.Label11.BackColor = System.Drawing.SystemColors.Control;
			this.Label11.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label11.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label11.Location = new System.Drawing.Point(40, 86);
			this.Label11.Name = "Label11";
			this.Label11.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label11.Size = new System.Drawing.Size(129, 17);
			this.Label11.TabIndex = 8;
			this.Label11.Text = "Rulers text";
			this.Label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// LabelRulersText
			// 
			this.LabelRulersText.BackColor = System.Drawing.SystemColors.Window;
			this.LabelRulersText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LabelRulersText.Cursor = System.Windows.Forms.Cursors.Default;
			this.LabelRulersText.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRulersText.Location = new System.Drawing.Point(176, 86);
			this.LabelRulersText.Name = "LabelRulersText";
			this.LabelRulersText.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.LabelRulersText.Size = new System.Drawing.Size(17, 17);
			this.LabelRulersText.TabIndex = 7;
			this.LabelRulersText.Click += new System.EventHandler(this.LabelRulersText_Click);
			// 
			// Label9
			// 
			this.Label9.BackColor = System.Drawing.SystemColors.Control;
			this.Label9.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label9.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label9.Location = new System.Drawing.Point(40, 57);
			this.Label9.Name = "Label9";
			this.Label9.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label9.Size = new System.Drawing.Size(129, 17);
			this.Label9.TabIndex = 6;
			this.Label9.Text = "Rulers lines";
			this.Label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// LabelRulersLines
			// 
			this.LabelRulersLines.BackColor = System.Drawing.SystemColors.Window;
			this.LabelRulersLines.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LabelRulersLines.Cursor = System.Windows.Forms.Cursors.Default;
			this.LabelRulersLines.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRulersLines.Location = new System.Drawing.Point(176, 57);
			this.LabelRulersLines.Name = "LabelRulersLines";
			this.LabelRulersLines.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.LabelRulersLines.Size = new System.Drawing.Size(17, 17);
			this.LabelRulersLines.TabIndex = 5;
			this.LabelRulersLines.Click += new System.EventHandler(this.LabelRulersLines_Click);
			// 
			// Label7
			// 
			this.Label7.BackColor = System.Drawing.SystemColors.Control;
			this.Label7.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label7.Location = new System.Drawing.Point(40, 28);
			this.Label7.Name = "Label7";
			this.Label7.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label7.Size = new System.Drawing.Size(129, 17);
			this.Label7.TabIndex = 4;
			this.Label7.Text = "Rulers background";
			this.Label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// LabelRulersBackground
			// 
			this.LabelRulersBackground.BackColor = System.Drawing.SystemColors.Window;
			this.LabelRulersBackground.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LabelRulersBackground.Cursor = System.Windows.Forms.Cursors.Default;
			this.LabelRulersBackground.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRulersBackground.Location = new System.Drawing.Point(176, 28);
			this.LabelRulersBackground.Name = "LabelRulersBackground";
			this.LabelRulersBackground.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.LabelRulersBackground.Size = new System.Drawing.Size(17, 17);
			this.LabelRulersBackground.TabIndex = 3;
			this.LabelRulersBackground.Click += new System.EventHandler(this.LabelRulersBackground_Click);
			// 
			// CommandOK
			// 
			this.CommandOK.BackColor = System.Drawing.SystemColors.Control;
			this.CommandOK.Cursor = System.Windows.Forms.Cursors.Default;
			this.CommandOK.DialogResult = System.Windows.Forms.DialogResult.None;
			this.CommandOK.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandOK.Location = new System.Drawing.Point(227, 356);
			this.CommandOK.Name = "CommandOK";
			this.CommandOK.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CommandOK.Size = new System.Drawing.Size(85, 21);
			this.CommandOK.TabIndex = 28;
			this.CommandOK.Text = "OK";
			this.CommandOK.UseVisualStyleBackColor = false;
			this.CommandOK.Click += new System.EventHandler(this.CommandOK_Click);
			// 
			// CommandCancel
			// 
			this.CommandCancel.BackColor = System.Drawing.SystemColors.Control;
			this.CommandCancel.Cursor = System.Windows.Forms.Cursors.Default;
			this.CommandCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CommandCancel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandCancel.Location = new System.Drawing.Point(323, 356);
			this.CommandCancel.Name = "CommandCancel";
			this.CommandCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CommandCancel.Size = new System.Drawing.Size(85, 21);
			this.CommandCancel.TabIndex = 27;
			this.CommandCancel.Text = "Cancel";
			this.CommandCancel.UseVisualStyleBackColor = false;
			this.CommandCancel.Click += new System.EventHandler(this.CommandCancel_Click);
			// 
			// LabelTicksSample
			// 
			this.LabelTicksSample.BackColor = System.Drawing.SystemColors.Control;
			this.LabelTicksSample.Cursor = System.Windows.Forms.Cursors.Default;
			this.LabelTicksSample.ForeColor = System.Drawing.SystemColors.ControlText;
			this.LabelTicksSample.Location = new System.Drawing.Point(209, 260);
			this.LabelTicksSample.Name = "LabelTicksSample";
			this.LabelTicksSample.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.LabelTicksSample.Size = new System.Drawing.Size(217, 33);
			this.LabelTicksSample.TabIndex = 32;
			this.LabelTicksSample.Text = "Ticks sample - 0123456789";
			this.LabelTicksSample.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// FormRulersSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.CommandCancel;
			this.ClientSize = new System.Drawing.Size(644, 391);
			this.ControlBox = false;
			this.Controls.Add(this.CommandChangeFont);
			this.Controls.Add(this.Frame3);
			this.Controls.Add(this.Frame2);
			this.Controls.Add(this.Frame1);
			this.Controls.Add(this.CommandOK);
			this.Controls.Add(this.CommandCancel);
			this.Controls.Add(this.LabelTicksSample);
			this.Name = "FormRulersSettings";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Tracksboard rulers settings";
			this.Load += new System.EventHandler(this.FormRulersSettings_Load);
			this.Frame3.ResumeLayout(false);
			this.Frame3.PerformLayout();
			this.Frame2.ResumeLayout(false);
			this.Frame1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
		
		/// <summary>
		/// Fills the controls from the library's current settings; no changes reach the library
		/// until OK.
		/// </summary>
		private void FormRulersSettings_Load(object sender, System.EventArgs e)
		{
			// The selected index is cast straight to enumVolumeScales here and in OK, so the item
			// order must match that enum's values.
			this.ComboScale.Items.Add("Linear");
			this.ComboScale.Items.Add("Logarithmic");
			AudioDjStudio.TRACKSBOARD_RULERS_SETTINGS tsRulersSettings = new AudioDjStudio.TRACKSBOARD_RULERS_SETTINGS();
			// The font is passed by ref so the library can hand back its current ruler font into
			// m_fontText.
			this.audioDjStudio1.DisplayTracksBoard.SettingsRulersGet(ref tsRulersSettings, ref this.m_fontText);
			this.LabelRulersBackground.BackColor = tsRulersSettings.colorBackground;
			this.LabelRulersLines.BackColor = tsRulersSettings.colorTicks;
			this.LabelRulersText.BackColor = tsRulersSettings.colorText;
			this.ComboScale.SelectedIndex = (int) tsRulersSettings.nAmplitudeScale;
			this.CheckRulerLeft.Checked = tsRulersSettings.bVisibleLeft;
			this.CheckRulerRight.Checked = tsRulersSettings.bVisibleRight;
			this.CheckRulerTop.Checked = tsRulersSettings.bVisibleTop;
			this.CheckRulerBottom.Checked = tsRulersSettings.bVisibleBottom;
			this.CheckTicksLeft.Checked = tsRulersSettings.bTicksLeft;
			this.CheckTicksRight.Checked = tsRulersSettings.bTicksRight;
			this.CheckTicksTop.Checked = tsRulersSettings.bTicksTop;
			this.CheckTicksBottom.Checked = tsRulersSettings.bTicksBottom;
			this.TextAmplitudeWidth.Text = tsRulersSettings.nVertRulerWidthInPix.ToString();
			this.TextTopTimeHeight.Text = tsRulersSettings.nTopRulerHeightInPix.ToString();
			this.TextBottomTimeHeight.Text = tsRulersSettings.nBottomRulerHeightInPix.ToString();
			// The sample previews the background colour, the text colour and the font; the lines
			// colour is not shown in it.
			this.LabelTicksSample.BackColor = this.LabelRulersBackground.BackColor;
			this.LabelTicksSample.ForeColor = this.LabelRulersText.BackColor;
			this.LabelTicksSample.Font = this.m_fontText;
			// Reading Handle forces creation of the native edit control before its style is
			// changed. Only typed non-digits are blocked, and the box can still be empty, so OK
			// parses the text again.
			int n = FormRulersSettings.GetWindowLong(this.TextAmplitudeWidth.Handle, FormRulersSettings.GWL_STYLE);
			n = n | FormRulersSettings.ES_NUMBER;
			FormRulersSettings.SetWindowLong(this.TextAmplitudeWidth.Handle, FormRulersSettings.GWL_STYLE, n);
			
			n = FormRulersSettings.GetWindowLong(this.TextTopTimeHeight.Handle, FormRulersSettings.GWL_STYLE);
			n = n | FormRulersSettings.ES_NUMBER;
			FormRulersSettings.SetWindowLong(this.TextTopTimeHeight.Handle, FormRulersSettings.GWL_STYLE, n);
			
			n = FormRulersSettings.GetWindowLong(this.TextBottomTimeHeight.Handle, FormRulersSettings.GWL_STYLE);
			n = n | FormRulersSettings.ES_NUMBER;
			FormRulersSettings.SetWindowLong(this.TextBottomTimeHeight.Handle, FormRulersSettings.GWL_STYLE, n);
		}
		
		/// <summary>
		/// The OK button's DialogResult is None, so a click doesn't close the form by itself; the
		/// form closes only after all three checks pass.
		/// </summary>
		private void CommandOK_Click(object sender, System.EventArgs e)
		{
			short nValue;
			// The checks run top, bottom, then width, and the first failure stops. TryParse fails
			// on empty text or values over 32767: "40000" is rejected, "14" fails the minimum of
			// 15, and "15" passes. The box with the error gets focus and its text is selected, and
			// the dialog stays open.
			if (!short.TryParse(this.TextTopTimeHeight.Text, out nValue) || nValue < 15)
			{
				this.TextTopTimeHeight.Focus();
				this.TextTopTimeHeight.SelectAll();
				System.Windows.Forms.MessageBox.Show("The specified value is not within the supported range. Please, enter a number higher than 15");
				return;
			}
			if (!short.TryParse(this.TextBottomTimeHeight.Text, out nValue) || nValue < 15)
			{
				this.TextBottomTimeHeight.Focus();
				this.TextBottomTimeHeight.SelectAll();
				System.Windows.Forms.MessageBox.Show("The specified value is not within the supported range. Please, enter a number higher than 15");
				return;
			}
			if (!short.TryParse(this.TextAmplitudeWidth.Text, out nValue) || nValue < 35)
			{
				this.TextAmplitudeWidth.Focus();
				this.TextAmplitudeWidth.SelectAll();
				System.Windows.Forms.MessageBox.Show("The specified value is not within the supported range. Please, enter a number higher than 35");
				return;
			}
			// Reading the current settings first keeps any struct fields this form doesn't edit.
			// The separate local f takes the returned font, so m_fontText keeps the user's choice.
			AudioDjStudio.TRACKSBOARD_RULERS_SETTINGS tsRulersSettings = new AudioDjStudio.TRACKSBOARD_RULERS_SETTINGS();
			Font f = this.m_fontText;
			this.audioDjStudio1.DisplayTracksBoard.SettingsRulersGet(ref tsRulersSettings, ref f);
			tsRulersSettings.colorBackground = this.LabelRulersBackground.BackColor;
			tsRulersSettings.colorTicks = this.LabelRulersLines.BackColor;
			tsRulersSettings.colorText = this.LabelRulersText.BackColor;
			tsRulersSettings.nAmplitudeScale = (enumVolumeScales)this.ComboScale.SelectedIndex;
			tsRulersSettings.bVisibleLeft = this.CheckRulerLeft.Checked;
			tsRulersSettings.bVisibleRight = this.CheckRulerRight.Checked;
			tsRulersSettings.bVisibleTop = this.CheckRulerTop.Checked;
			tsRulersSettings.bVisibleBottom = this.CheckRulerBottom.Checked;
			tsRulersSettings.bTicksLeft = this.CheckTicksLeft.Checked;
			tsRulersSettings.bTicksRight = this.CheckTicksRight.Checked;
			tsRulersSettings.bTicksTop = this.CheckTicksTop.Checked;
			tsRulersSettings.bTicksBottom = this.CheckTicksBottom.Checked;
			// Each string here already passed short.TryParse above, so these conversions give the
			// same checked values.
			tsRulersSettings.nVertRulerWidthInPix = Convert.ToInt16(this.TextAmplitudeWidth.Text);
			tsRulersSettings.nTopRulerHeightInPix = Convert.ToInt16(this.TextTopTimeHeight.Text);
			tsRulersSettings.nBottomRulerHeightInPix = Convert.ToInt16(this.TextBottomTimeHeight.Text);
			this.audioDjStudio1.DisplayTracksBoard.SettingsRulersSet(tsRulersSettings, this.m_fontText);
			// This lets the code that called ShowDialog tell a confirmed OK apart from a cancel.
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}
		
		/// <summary>
		/// Closes without writing anything back, so the library keeps its earlier settings.
		/// </summary>
		private void CommandCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		
		/// <summary>
		/// The swatch's BackColor is the stored value, and the dialog opens seeded with it. If the
		/// dialog is cancelled, nothing changes; otherwise the new colour also becomes the sample's
		/// background.
		/// </summary>
		private void LabelRulersBackground_Click(object sender, System.EventArgs e)
		{
			this.colorDialog1.Color = this.LabelRulersBackground.BackColor;
			this.colorDialog1.FullOpen = true;
			System.Windows.Forms.DialogResult dialogResult = this.colorDialog1.ShowDialog();
			if (dialogResult != System.Windows.Forms.DialogResult.OK)
			{
				return;
			}
			this.LabelRulersBackground.BackColor = this.colorDialog1.Color;
			this.LabelTicksSample.BackColor = this.LabelRulersBackground.BackColor;
		}
		
		/// <summary>
		/// Only the swatch is updated, because the sample label doesn't preview the lines colour.
		/// </summary>
		private void LabelRulersLines_Click(object sender, System.EventArgs e)
		{
			this.colorDialog1.Color = this.LabelRulersLines.BackColor;
			this.colorDialog1.FullOpen = true;
			System.Windows.Forms.DialogResult dialogResult = this.colorDialog1.ShowDialog();
			if (dialogResult != System.Windows.Forms.DialogResult.OK)
			{
				return;
			}
			this.LabelRulersLines.BackColor = colorDialog1.Color;
		}
		
		/// <summary>
		/// The chosen text colour is kept on the swatch and also applied as the sample's
		/// foreground.
		/// </summary>
		private void LabelRulersText_Click(object sender, System.EventArgs e)
		{
			this.colorDialog1.Color = this.LabelRulersText.BackColor;
			this.colorDialog1.FullOpen = true;
			System.Windows.Forms.DialogResult dialogResult = this.colorDialog1.ShowDialog();
			if (dialogResult != System.Windows.Forms.DialogResult.OK)
			{
				return;
			}
			this.LabelRulersText.BackColor = colorDialog1.Color;
			this.LabelTicksSample.ForeColor = this.LabelRulersText.BackColor;
		}
		
		/// <summary>
		/// The new font is held only in m_fontText and shown on the sample; it reaches the library
		/// only if OK succeeds.
		/// </summary>
		private void CommandChangeFont_Click(object sender, System.EventArgs e)
		{
			this.fontDialog1.Font = this.m_fontText;
			System.Windows.Forms.DialogResult dialogResult = this.fontDialog1.ShowDialog(this);
			if (dialogResult != System.Windows.Forms.DialogResult.OK)
			{
				return;
			}
			this.m_fontText = this.fontDialog1.Font;
			this.LabelTicksSample.Font = this.m_fontText;
		}
	}
}
