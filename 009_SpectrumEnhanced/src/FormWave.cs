/*
 * Edits the wave settings of player 0's enhanced spectrum in a modal dialog. Load reads the
 * settings struct through audioDjStudio1 and spreads it over one numeric box, one check box and
 * nine colour buttons, each showing its colour as BackColor. Most colours come in left and right
 * channel pairs: left buttons sit at x 140 under "Left" and right buttons at x 180 under "Right".
 * One shared colour dialog edits any button in place. OK then copies every control back into a new
 * struct and hands it to SettingsWaveSet, so audioDjStudio1 must be set before Load fires.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AudioDjStudio;

namespace SpectrumEnhanced
{
	/// <summary>
	/// Dialog that edits the wave settings of player 0's enhanced spectrum: it shows them on load
	/// and writes them back on OK; Cancel changes nothing.
	/// </summary>
	public class FormWave: Form
	{
		/// <summary>
		/// Set by FormMain before the dialog is shown: Load and OK both go through it.
		/// </summary>
		internal AudioDjStudio.AudioDjStudio audioDjStudio1;

		private System.ComponentModel.IContainer components = null;
		public System.Windows.Forms.Label Label1;
		/// <summary>
		/// Its range is 0 to 255: Minimum keeps the NumericUpDown default of 0, and
		/// InitializeComponent sets Maximum to 255.
		/// </summary>
		public System.Windows.Forms.NumericUpDown NumericAreaTransparency;
		public System.Windows.Forms.CheckBox CheckClearSpectralViewOnEnd;
		public System.Windows.Forms.Label Label2;
		public System.Windows.Forms.Label Label3;
		public System.Windows.Forms.Label Label4;
		public System.Windows.Forms.Button CommandColorLineTopLeftChan;
		public System.Windows.Forms.Button CommandColorLineTopRightChan;
		public System.Windows.Forms.Label Label5;
		public System.Windows.Forms.Button CommandColorLineCoveredLeftChan;
		public System.Windows.Forms.Button CommandColorLineCoveredRightChan;
		public System.Windows.Forms.Label Label6;
		public System.Windows.Forms.Button CommandColorAreaLeftChan;
		public System.Windows.Forms.Button CommandColorAreaRightChan;
		public System.Windows.Forms.Label Label7;
		public System.Windows.Forms.Button CommandColorAreaCoveredLeftChan;
		public System.Windows.Forms.Button CommandColorAreaCoveredRightChan;
		public System.Windows.Forms.Label Label8;
		public System.Windows.Forms.Button CommandColorVertLineSpectralView;
		public System.Windows.Forms.Button CommandOK;
		public System.Windows.Forms.Button CommandCancel;
		/// <summary>
		/// One dialog is shared by all nine colour buttons, and each click seeds it from the
		/// clicked button.
		/// </summary>
		private System.Windows.Forms.ColorDialog colorDialog1;

		public FormWave()
		{
			InitializeComponent();
		}

		private void FormWave_Load(object sender, System.EventArgs e)
		{
			// The getter fills this empty struct through the ref parameter, which must happen
			// before any field is read.
			SPECTR_ENH_WAVE_SETTINGS Settings = new SPECTR_ENH_WAVE_SETTINGS();
			audioDjStudio1.DisplaySpectrumEnh.SettingsWaveGet(0, ref Settings);

			// NumericUpDown throws ArgumentOutOfRangeException for a value outside Minimum and
			// Maximum, so the stored transparency must be between 0 and 255 here.
			NumericAreaTransparency.Value = Settings.nAreaTransparency;
			CheckClearSpectralViewOnEnd.Checked = Settings.bClearSpectralViewOnEnd;
			// Each colour goes to the button that shows it, and OK reads the same button back into
			// the same field.
			CommandColorLineTopLeftChan.BackColor = Settings.colorLineTopLeftChan;
			CommandColorLineTopRightChan.BackColor = Settings.colorLineTopRightChan;
			CommandColorLineCoveredLeftChan.BackColor = Settings.colorLineCoveredLeftChan;
			CommandColorLineCoveredRightChan.BackColor = Settings.colorLineCoveredRightChan;
			CommandColorAreaLeftChan.BackColor = Settings.colorAreaLeftChan;
			CommandColorAreaRightChan.BackColor = Settings.colorAreaRightChan;
			CommandColorAreaCoveredLeftChan.BackColor = Settings.colorAreaCoveredLeftChan;
			CommandColorAreaCoveredRightChan.BackColor = Settings.colorAreaCoveredRightChan;
			CommandColorVertLineSpectralView.BackColor = Settings.colorVertLineSpectralView;
		}

		/// <summary>
		/// Every field of the settings is taken from the controls and written back at once.
		/// </summary>
		private void CommandOK_Click(object sender, System.EventArgs e)
		{
			// The struct is built fresh, so the values written come only from the controls as they
			// are now.
			SPECTR_ENH_WAVE_SETTINGS Settings = new SPECTR_ENH_WAVE_SETTINGS();

			// The decimal is always whole because DecimalPlaces stays at its default of 0, so 128m
			// becomes 128 and nothing is truncated.
			Settings.nAreaTransparency = (int)NumericAreaTransparency.Value;
			Settings.bClearSpectralViewOnEnd = CheckClearSpectralViewOnEnd.Checked;
			Settings.colorLineTopLeftChan = CommandColorLineTopLeftChan.BackColor;
			Settings.colorLineTopRightChan = CommandColorLineTopRightChan.BackColor;
			Settings.colorLineCoveredLeftChan = CommandColorLineCoveredLeftChan.BackColor;
			Settings.colorLineCoveredRightChan = CommandColorLineCoveredRightChan.BackColor;
			Settings.colorAreaLeftChan = CommandColorAreaLeftChan.BackColor;
			Settings.colorAreaRightChan = CommandColorAreaRightChan.BackColor;
			Settings.colorAreaCoveredLeftChan = CommandColorAreaCoveredLeftChan.BackColor;
			Settings.colorAreaCoveredRightChan = CommandColorAreaCoveredRightChan.BackColor;
			Settings.colorVertLineSpectralView = CommandColorVertLineSpectralView.BackColor;

			// Player index 0 matches the one read in Load.
			audioDjStudio1.DisplaySpectrumEnh.SettingsWaveSet(0, Settings);
			// The button's DialogResult of OK also ends a modal show. Close ends a modeless one as
			// well.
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
			// The cast holds because InitializeComponent attaches this handler only to the nine
			// colour buttons.
			Button ButtonColor = (Button)sender;

			// The dialog opens on the button's current colour, so accepting it without a change
			// leaves that colour as it was.
			colorDialog1.Color = ButtonColor.BackColor;
			if(colorDialog1.ShowDialog(this) != DialogResult.OK)
				return;
			ButtonColor.BackColor = colorDialog1.Color;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container is released only on an explicit Dispose, while the base class cleanup
			// always runs.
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
			this.Label1 = new System.Windows.Forms.Label();
			this.NumericAreaTransparency = new System.Windows.Forms.NumericUpDown();
			this.CheckClearSpectralViewOnEnd = new System.Windows.Forms.CheckBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.CommandColorLineTopLeftChan = new System.Windows.Forms.Button();
			this.CommandColorLineTopRightChan = new System.Windows.Forms.Button();
			this.Label5 = new System.Windows.Forms.Label();
			this.CommandColorLineCoveredLeftChan = new System.Windows.Forms.Button();
			this.CommandColorLineCoveredRightChan = new System.Windows.Forms.Button();
			this.Label6 = new System.Windows.Forms.Label();
			this.CommandColorAreaLeftChan = new System.Windows.Forms.Button();
			this.CommandColorAreaRightChan = new System.Windows.Forms.Button();
			this.Label7 = new System.Windows.Forms.Label();
			this.CommandColorAreaCoveredLeftChan = new System.Windows.Forms.Button();
			this.CommandColorAreaCoveredRightChan = new System.Windows.Forms.Button();
			this.Label8 = new System.Windows.Forms.Label();
			this.CommandColorVertLineSpectralView = new System.Windows.Forms.Button();
			this.CommandOK = new System.Windows.Forms.Button();
			this.CommandCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.NumericAreaTransparency)).BeginInit();
			this.SuspendLayout();
			// 
			// Label1
			// 
			this.Label1.Location = new System.Drawing.Point(12, 14);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(120, 17);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "Area transparency";
			// 
			// NumericAreaTransparency
			// 
			this.NumericAreaTransparency.Maximum = new decimal(new int[] {255, 0, 0, 0});
			this.NumericAreaTransparency.Location = new System.Drawing.Point(140, 12);
			this.NumericAreaTransparency.Name = "NumericAreaTransparency";
			this.NumericAreaTransparency.Size = new System.Drawing.Size(80, 20);
			this.NumericAreaTransparency.TabIndex = 1;
			// 
			// CheckClearSpectralViewOnEnd
			// 
			this.CheckClearSpectralViewOnEnd.Location = new System.Drawing.Point(12, 40);
			this.CheckClearSpectralViewOnEnd.Name = "CheckClearSpectralViewOnEnd";
			this.CheckClearSpectralViewOnEnd.Size = new System.Drawing.Size(230, 20);
			this.CheckClearSpectralViewOnEnd.TabIndex = 2;
			this.CheckClearSpectralViewOnEnd.Text = "Clear spectral view on end";
			// 
			// Label2
			// 
			this.Label2.Location = new System.Drawing.Point(140, 70);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(40, 17);
			this.Label2.TabIndex = 3;
			this.Label2.Text = "Left";
			// 
			// Label3
			// 
			this.Label3.Location = new System.Drawing.Point(180, 70);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(40, 17);
			this.Label3.TabIndex = 4;
			this.Label3.Text = "Right";
			// 
			// Label4
			// 
			this.Label4.Location = new System.Drawing.Point(12, 92);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(120, 17);
			this.Label4.TabIndex = 5;
			this.Label4.Text = "Top line";
			// 
			// CommandColorLineTopLeftChan
			// 
			this.CommandColorLineTopLeftChan.Location = new System.Drawing.Point(140, 88);
			this.CommandColorLineTopLeftChan.Name = "CommandColorLineTopLeftChan";
			this.CommandColorLineTopLeftChan.Size = new System.Drawing.Size(25, 21);
			this.CommandColorLineTopLeftChan.TabIndex = 6;
			this.CommandColorLineTopLeftChan.Click += new System.EventHandler(this.CommandColor_Click);
			// 
			// CommandColorLineTopRightChan
			// 
			this.CommandColorLineTopRightChan.Location = new System.Drawing.Point(180, 88);
			this.CommandColorLineTopRightChan.Name = "CommandColorLineTopRightChan";
			this.CommandColorLineTopRightChan.Size = new System.Drawing.Size(25, 21);
			this.CommandColorLineTopRightChan.TabIndex = 7;
			this.CommandColorLineTopRightChan.Click += new System.EventHandler(this.CommandColor_Click);
			// 
			// Label5
			// 
			this.Label5.Location = new System.Drawing.Point(12, 118);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(120, 17);
			this.Label5.TabIndex = 8;
			this.Label5.Text = "Covered line";
			// 
			// CommandColorLineCoveredLeftChan
			// 
			this.CommandColorLineCoveredLeftChan.Location = new System.Drawing.Point(140, 114);
			this.CommandColorLineCoveredLeftChan.Name = "CommandColorLineCoveredLeftChan";
			this.CommandColorLineCoveredLeftChan.Size = new System.Drawing.Size(25, 21);
			this.CommandColorLineCoveredLeftChan.TabIndex = 9;
			this.CommandColorLineCoveredLeftChan.Click += new System.EventHandler(this.CommandColor_Click);
			// 
			// CommandColorLineCoveredRightChan
			// 
			this.CommandColorLineCoveredRightChan.Location = new System.Drawing.Point(180, 114);
			this.CommandColorLineCoveredRightChan.Name = "CommandColorLineCoveredRightChan";
			this.CommandColorLineCoveredRightChan.Size = new System.Drawing.Size(25, 21);
			this.CommandColorLineCoveredRightChan.TabIndex = 10;
			this.CommandColorLineCoveredRightChan.Click += new System.EventHandler(this.CommandColor_Click);
			// 
			// Label6
			// 
			this.Label6.Location = new System.Drawing.Point(12, 144);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(120, 17);
			this.Label6.TabIndex = 11;
			this.Label6.Text = "Area";
			// 
			// CommandColorAreaLeftChan
			// 
			this.CommandColorAreaLeftChan.Location = new System.Drawing.Point(140, 140);
			this.CommandColorAreaLeftChan.Name = "CommandColorAreaLeftChan";
			this.CommandColorAreaLeftChan.Size = new System.Drawing.Size(25, 21);
			this.CommandColorAreaLeftChan.TabIndex = 12;
			this.CommandColorAreaLeftChan.Click += new System.EventHandler(this.CommandColor_Click);
			// 
			// CommandColorAreaRightChan
			// 
			this.CommandColorAreaRightChan.Location = new System.Drawing.Point(180, 140);
			this.CommandColorAreaRightChan.Name = "CommandColorAreaRightChan";
			this.CommandColorAreaRightChan.Size = new System.Drawing.Size(25, 21);
			this.CommandColorAreaRightChan.TabIndex = 13;
			this.CommandColorAreaRightChan.Click += new System.EventHandler(this.CommandColor_Click);
			// 
			// Label7
			// 
			this.Label7.Location = new System.Drawing.Point(12, 170);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(120, 17);
			this.Label7.TabIndex = 14;
			this.Label7.Text = "Covered area";
			// 
			// CommandColorAreaCoveredLeftChan
			// 
			this.CommandColorAreaCoveredLeftChan.Location = new System.Drawing.Point(140, 166);
			this.CommandColorAreaCoveredLeftChan.Name = "CommandColorAreaCoveredLeftChan";
			this.CommandColorAreaCoveredLeftChan.Size = new System.Drawing.Size(25, 21);
			this.CommandColorAreaCoveredLeftChan.TabIndex = 15;
			this.CommandColorAreaCoveredLeftChan.Click += new System.EventHandler(this.CommandColor_Click);
			// 
			// CommandColorAreaCoveredRightChan
			// 
			this.CommandColorAreaCoveredRightChan.Location = new System.Drawing.Point(180, 166);
			this.CommandColorAreaCoveredRightChan.Name = "CommandColorAreaCoveredRightChan";
			this.CommandColorAreaCoveredRightChan.Size = new System.Drawing.Size(25, 21);
			this.CommandColorAreaCoveredRightChan.TabIndex = 16;
			this.CommandColorAreaCoveredRightChan.Click += new System.EventHandler(this.CommandColor_Click);
			// 
			// Label8
			// 
			this.Label8.Location = new System.Drawing.Point(12, 196);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(120, 17);
			this.Label8.TabIndex = 17;
			this.Label8.Text = "Spectral view line";
			// 
			// CommandColorVertLineSpectralView
			// 
			this.CommandColorVertLineSpectralView.Location = new System.Drawing.Point(140, 192);
			this.CommandColorVertLineSpectralView.Name = "CommandColorVertLineSpectralView";
			this.CommandColorVertLineSpectralView.Size = new System.Drawing.Size(25, 21);
			this.CommandColorVertLineSpectralView.TabIndex = 18;
			this.CommandColorVertLineSpectralView.Click += new System.EventHandler(this.CommandColor_Click);
			// 
			// CommandOK
			// 
			this.CommandOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.CommandOK.Location = new System.Drawing.Point(66, 232);
			this.CommandOK.Name = "CommandOK";
			this.CommandOK.Size = new System.Drawing.Size(85, 25);
			this.CommandOK.TabIndex = 19;
			this.CommandOK.Text = "OK";
			this.CommandOK.Click += new System.EventHandler(this.CommandOK_Click);
			// 
			// CommandCancel
			// 
			this.CommandCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CommandCancel.Location = new System.Drawing.Point(162, 232);
			this.CommandCancel.Name = "CommandCancel";
			this.CommandCancel.Size = new System.Drawing.Size(85, 25);
			this.CommandCancel.TabIndex = 20;
			this.CommandCancel.Text = "Cancel";
			this.CommandCancel.Click += new System.EventHandler(this.CommandCancel_Click);
			// 
			// FormWave
			// 
			this.AcceptButton = this.CommandOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.CommandCancel;
			this.ClientSize = new System.Drawing.Size(259, 269);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.NumericAreaTransparency);
			this.Controls.Add(this.CheckClearSpectralViewOnEnd);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.CommandColorLineTopLeftChan);
			this.Controls.Add(this.CommandColorLineTopRightChan);
			this.Controls.Add(this.Label5);
			this.Controls.Add(this.CommandColorLineCoveredLeftChan);
			this.Controls.Add(this.CommandColorLineCoveredRightChan);
			this.Controls.Add(this.Label6);
			this.Controls.Add(this.CommandColorAreaLeftChan);
			this.Controls.Add(this.CommandColorAreaRightChan);
			this.Controls.Add(this.Label7);
			this.Controls.Add(this.CommandColorAreaCoveredLeftChan);
			this.Controls.Add(this.CommandColorAreaCoveredRightChan);
			this.Controls.Add(this.Label8);
			this.Controls.Add(this.CommandColorVertLineSpectralView);
			this.Controls.Add(this.CommandOK);
			this.Controls.Add(this.CommandCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormWave";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Enhanced spectrum wave settings";
			this.Load += new System.EventHandler(this.FormWave_Load);
			((System.ComponentModel.ISupportInitialize)(this.NumericAreaTransparency)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
