/*
 * Edits the rulers settings and font of player 0's enhanced spectrum in a modal dialog. Load asks
 * audioDjStudio1 for the settings struct and the font, then copies each field into a check box or
 * into a colour button's back colour. Between Load and OK, those controls and m_fontText are the
 * only working copy, and the colour and font dialogs change them in place. OK builds a new struct
 * from the controls and passes it to the setter together with m_fontText. This means
 * audioDjStudio1 must be assigned before Load fires.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AudioDjStudio;

namespace SpectrumEnhanced
{
	/// <summary>
	/// Dialog that edits the rulers settings and font of player 0's enhanced spectrum: it shows
	/// them on load and writes them back on OK; Cancel changes nothing.
	/// </summary>
	public class FormRulers: Form
	{
		/// <summary>
		/// Set by FormMain before the dialog is shown: Load and OK both go through it.
		/// </summary>
		internal AudioDjStudio.AudioDjStudio audioDjStudio1;

		private System.ComponentModel.IContainer components = null;
		public System.Windows.Forms.CheckBox CheckLinearScale;
		public System.Windows.Forms.CheckBox CheckScaleTopVisible;
		public System.Windows.Forms.CheckBox CheckScaleBottomVisible;
		public System.Windows.Forms.CheckBox CheckScaleLeftVisible;
		public System.Windows.Forms.CheckBox CheckScaleRightVisible;
		public System.Windows.Forms.Label Label1;
		public System.Windows.Forms.Button CommandColorBackground;
		public System.Windows.Forms.Label Label2;
		public System.Windows.Forms.Button CommandColorTicks;
		public System.Windows.Forms.Label Label3;
		public System.Windows.Forms.Button CommandColorText;
		public System.Windows.Forms.Button CommandFont;
		public System.Windows.Forms.Label LabelFont;
		public System.Windows.Forms.Button CommandOK;
		public System.Windows.Forms.Button CommandCancel;
		/// <summary>
		/// One dialog serves all three colour buttons, and each click first sets its Color from the
		/// clicked button.
		/// </summary>
		private System.Windows.Forms.ColorDialog colorDialog1;
		private System.Windows.Forms.FontDialog fontDialog1;
		/// <summary>
		/// Null until Load fills it. ShowFont reads its Name, so ShowFont must not run before Load.
		/// </summary>
		private Font m_fontText;

		public FormRulers()
		{
			InitializeComponent();
		}

		private void FormRulers_Load(object sender, System.EventArgs e)
		{
			// An empty struct that the getter fills through the ref parameter. Its fields are only
			// meaningful after the call.
			SPECTR_ENH_RULERS_SETTINGS Settings = new SPECTR_ENH_RULERS_SETTINGS();
			// Fills m_fontText too. The same field is written back on OK and changed by
			// CommandFont_Click.
			audioDjStudio1.DisplaySpectrumEnh.SettingsRulersGet(0, ref Settings, ref m_fontText);

			CheckLinearScale.Checked = Settings.bLinearScale;
			CheckScaleTopVisible.Checked = Settings.bScaleTopVisible;
			CheckScaleBottomVisible.Checked = Settings.bScaleBottomVisible;
			CheckScaleLeftVisible.Checked = Settings.bScaleLeftVisible;
			CheckScaleRightVisible.Checked = Settings.bScaleRightVisible;
			// These buttons have no text, so their BackColor is the stored colour, and OK reads it
			// back from there.
			CommandColorBackground.BackColor = Settings.colorBackground;
			CommandColorTicks.BackColor = Settings.colorTicks;
			CommandColorText.BackColor = Settings.colorText;
			// This runs after SettingsRulersGet because it reads the font that call returned.
			ShowFont();
		}

		/// <summary>
		/// The label names the rulers font and is drawn with it.
		/// </summary>
		private void ShowFont()
		{
			LabelFont.Font = m_fontText;
			// For example, a 9 point Tahoma font reads "Tahoma, 9 Point", because Unit prints the
			// name of its GraphicsUnit value.
			LabelFont.Text = m_fontText.Name + ", " + m_fontText.Size.ToString() + " " + m_fontText.Unit.ToString();
		}

		/// <summary>
		/// Every field of the settings is taken from the controls and written back at once, with
		/// the font.
		/// </summary>
		private void CommandOK_Click(object sender, System.EventArgs e)
		{
			// The struct is built fresh rather than reused from Load, so every value written comes
			// from the current controls.
			SPECTR_ENH_RULERS_SETTINGS Settings = new SPECTR_ENH_RULERS_SETTINGS();

			Settings.bLinearScale = CheckLinearScale.Checked;
			Settings.bScaleTopVisible = CheckScaleTopVisible.Checked;
			Settings.bScaleBottomVisible = CheckScaleBottomVisible.Checked;
			Settings.bScaleLeftVisible = CheckScaleLeftVisible.Checked;
			Settings.bScaleRightVisible = CheckScaleRightVisible.Checked;
			Settings.colorBackground = CommandColorBackground.BackColor;
			Settings.colorTicks = CommandColorTicks.BackColor;
			Settings.colorText = CommandColorText.BackColor;

			// Player index 0 matches the one read in Load.
			audioDjStudio1.DisplaySpectrumEnh.SettingsRulersSet(0, Settings, m_fontText);
			Close();
		}

		private void CommandCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Each colour button shows its colour as its back colour, which OK writes back. If the
		/// colour dialog is cancelled, the colour stays unchanged.
		/// </summary>
		private void CommandColor_Click(object sender, System.EventArgs e)
		{
			// The cast holds because InitializeComponent attaches this handler only to the three
			// colour buttons.
			Button ButtonColor = (Button)sender;

			// The dialog opens on the current colour, so accepting it without a change keeps that
			// colour.
			colorDialog1.Color = ButtonColor.BackColor;
			if(colorDialog1.ShowDialog(this) != DialogResult.OK)
				return;
			ButtonColor.BackColor = colorDialog1.Color;
		}

		private void CommandFont_Click(object sender, System.EventArgs e)
		{
			// The dialog opens on the current font. m_fontText and the label change only if the
			// user accepts.
			fontDialog1.Font = m_fontText;
			if(fontDialog1.ShowDialog(this) != DialogResult.OK)
				return;
			m_fontText = fontDialog1.Font;
			ShowFont();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only on an explicit Dispose, which is the only case where the
			// container is released.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.fontDialog1 = new System.Windows.Forms.FontDialog();
			this.CheckLinearScale = new System.Windows.Forms.CheckBox();
			this.CheckScaleTopVisible = new System.Windows.Forms.CheckBox();
			this.CheckScaleBottomVisible = new System.Windows.Forms.CheckBox();
			this.CheckScaleLeftVisible = new System.Windows.Forms.CheckBox();
			this.CheckScaleRightVisible = new System.Windows.Forms.CheckBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.CommandColorBackground = new System.Windows.Forms.Button();
			this.Label2 = new System.Windows.Forms.Label();
			this.CommandColorTicks = new System.Windows.Forms.Button();
			this.Label3 = new System.Windows.Forms.Label();
			this.CommandColorText = new System.Windows.Forms.Button();
			this.CommandFont = new System.Windows.Forms.Button();
			this.LabelFont = new System.Windows.Forms.Label();
			this.CommandOK = new System.Windows.Forms.Button();
			this.CommandCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// CheckLinearScale
			// 
			this.CheckLinearScale.Location = new System.Drawing.Point(12, 12);
			this.CheckLinearScale.Name = "CheckLinearScale";
			this.CheckLinearScale.Size = new System.Drawing.Size(190, 20);
			this.CheckLinearScale.TabIndex = 0;
			this.CheckLinearScale.Text = "Linear scale";
			// 
			// CheckScaleTopVisible
			// 
			this.CheckScaleTopVisible.Location = new System.Drawing.Point(12, 36);
			this.CheckScaleTopVisible.Name = "CheckScaleTopVisible";
			this.CheckScaleTopVisible.Size = new System.Drawing.Size(190, 20);
			this.CheckScaleTopVisible.TabIndex = 1;
			this.CheckScaleTopVisible.Text = "Top scale visible";
			// 
			// CheckScaleBottomVisible
			// 
			this.CheckScaleBottomVisible.Location = new System.Drawing.Point(12, 60);
			this.CheckScaleBottomVisible.Name = "CheckScaleBottomVisible";
			this.CheckScaleBottomVisible.Size = new System.Drawing.Size(190, 20);
			this.CheckScaleBottomVisible.TabIndex = 2;
			this.CheckScaleBottomVisible.Text = "Bottom scale visible";
			// 
			// CheckScaleLeftVisible
			// 
			this.CheckScaleLeftVisible.Location = new System.Drawing.Point(12, 84);
			this.CheckScaleLeftVisible.Name = "CheckScaleLeftVisible";
			this.CheckScaleLeftVisible.Size = new System.Drawing.Size(190, 20);
			this.CheckScaleLeftVisible.TabIndex = 3;
			this.CheckScaleLeftVisible.Text = "Left scale visible";
			// 
			// CheckScaleRightVisible
			// 
			this.CheckScaleRightVisible.Location = new System.Drawing.Point(12, 108);
			this.CheckScaleRightVisible.Name = "CheckScaleRightVisible";
			this.CheckScaleRightVisible.Size = new System.Drawing.Size(190, 20);
			this.CheckScaleRightVisible.TabIndex = 4;
			this.CheckScaleRightVisible.Text = "Right scale visible";
			// 
			// Label1
			// 
			this.Label1.Location = new System.Drawing.Point(220, 16);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(100, 17);
			this.Label1.TabIndex = 5;
			this.Label1.Text = "Background";
			// 
			// CommandColorBackground
			// 
			this.CommandColorBackground.Location = new System.Drawing.Point(320, 12);
			this.CommandColorBackground.Name = "CommandColorBackground";
			this.CommandColorBackground.Size = new System.Drawing.Size(25, 21);
			this.CommandColorBackground.TabIndex = 6;
			this.CommandColorBackground.Click += new System.EventHandler(this.CommandColor_Click);
			// 
			// Label2
			// 
			this.Label2.Location = new System.Drawing.Point(220, 42);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(100, 17);
			this.Label2.TabIndex = 7;
			this.Label2.Text = "Ticks";
			// 
			// CommandColorTicks
			// 
			this.CommandColorTicks.Location = new System.Drawing.Point(320, 38);
			this.CommandColorTicks.Name = "CommandColorTicks";
			this.CommandColorTicks.Size = new System.Drawing.Size(25, 21);
			this.CommandColorTicks.TabIndex = 8;
			this.CommandColorTicks.Click += new System.EventHandler(this.CommandColor_Click);
			// 
			// Label3
			// 
			this.Label3.Location = new System.Drawing.Point(220, 68);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(100, 17);
			this.Label3.TabIndex = 9;
			this.Label3.Text = "Text";
			// 
			// CommandColorText
			// 
			this.CommandColorText.Location = new System.Drawing.Point(320, 64);
			this.CommandColorText.Name = "CommandColorText";
			this.CommandColorText.Size = new System.Drawing.Size(25, 21);
			this.CommandColorText.TabIndex = 10;
			this.CommandColorText.Click += new System.EventHandler(this.CommandColor_Click);
			// 
			// CommandFont
			// 
			this.CommandFont.Location = new System.Drawing.Point(220, 100);
			this.CommandFont.Name = "CommandFont";
			this.CommandFont.Size = new System.Drawing.Size(85, 25);
			this.CommandFont.TabIndex = 11;
			this.CommandFont.Text = "Font...";
			this.CommandFont.Click += new System.EventHandler(this.CommandFont_Click);
			// 
			// LabelFont
			// 
			this.LabelFont.Location = new System.Drawing.Point(12, 140);
			this.LabelFont.Name = "LabelFont";
			this.LabelFont.Size = new System.Drawing.Size(394, 40);
			this.LabelFont.TabIndex = 12;
			this.LabelFont.Text = "-";
			// 
			// CommandOK
			// 
			this.CommandOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.CommandOK.Location = new System.Drawing.Point(221, 192);
			this.CommandOK.Name = "CommandOK";
			this.CommandOK.Size = new System.Drawing.Size(85, 25);
			this.CommandOK.TabIndex = 13;
			this.CommandOK.Text = "OK";
			this.CommandOK.Click += new System.EventHandler(this.CommandOK_Click);
			// 
			// CommandCancel
			// 
			this.CommandCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CommandCancel.Location = new System.Drawing.Point(317, 192);
			this.CommandCancel.Name = "CommandCancel";
			this.CommandCancel.Size = new System.Drawing.Size(85, 25);
			this.CommandCancel.TabIndex = 14;
			this.CommandCancel.Text = "Cancel";
			this.CommandCancel.Click += new System.EventHandler(this.CommandCancel_Click);
			// 
			// FormRulers
			// 
			this.AcceptButton = this.CommandOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.CommandCancel;
			this.ClientSize = new System.Drawing.Size(418, 229);
			this.Controls.Add(this.CheckLinearScale);
			this.Controls.Add(this.CheckScaleTopVisible);
			this.Controls.Add(this.CheckScaleBottomVisible);
			this.Controls.Add(this.CheckScaleLeftVisible);
			this.Controls.Add(this.CheckScaleRightVisible);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.CommandColorBackground);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.CommandColorTicks);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.CommandColorText);
			this.Controls.Add(this.CommandFont);
			this.Controls.Add(this.LabelFont);
			this.Controls.Add(this.CommandOK);
			this.Controls.Add(this.CommandCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormRulers";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Enhanced spectrum rulers settings";
			this.Load += new System.EventHandler(this.FormRulers_Load);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
