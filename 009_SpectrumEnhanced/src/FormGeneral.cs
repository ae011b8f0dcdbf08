using System;
using System.Drawing;
using System.Windows.Forms;
using AudioDjStudio;

namespace SpectrumEnhanced
{
	/// <summary>
	/// Dialog that edits the general settings of player 0's enhanced spectrum: it shows them on
	/// load and writes them back on OK; Cancel changes nothing.
	/// </summary>
	public class FormGeneral: Form
	{
		/// <summary>
		/// Set by FormMain before the dialog is shown: Load and OK both go through it.
		/// </summary>
		internal AudioDjStudio.AudioDjStudio audioDjStudio1;

		private System.ComponentModel.IContainer components = null;
		public System.Windows.Forms.CheckBox CheckAppearance3d;
		public System.Windows.Forms.CheckBox CheckFreqGridVisible;
		public System.Windows.Forms.CheckBox CheckDbGridVisible;
		public System.Windows.Forms.CheckBox CheckSubGridVisible;
		public System.Windows.Forms.CheckBox CheckBackBitmapVisible;
		public System.Windows.Forms.CheckBox CheckBackBitmapStretch;
		public System.Windows.Forms.Label Label1;
		public System.Windows.Forms.NumericUpDown NumericResolution;
		public System.Windows.Forms.Label Label2;
		public System.Windows.Forms.ComboBox ComboGraphType;
		public System.Windows.Forms.Label Label3;
		public System.Windows.Forms.ComboBox ComboFFTWindowType;
		public System.Windows.Forms.Label Label4;
		public System.Windows.Forms.Button CommandColorBackground;
		public System.Windows.Forms.Label Label5;
		public System.Windows.Forms.Button CommandColorFreqGrid;
		public System.Windows.Forms.Label Label6;
		public System.Windows.Forms.Button CommandColorDbGrid;
		public System.Windows.Forms.Label Label7;
		public System.Windows.Forms.Button CommandColorSubGrid;
		public System.Windows.Forms.Button CommandOK;
		public System.Windows.Forms.Button CommandCancel;
		private System.Windows.Forms.ColorDialog colorDialog1;

		public FormGeneral()
		{
			InitializeComponent();
		}

		private void FormGeneral_Load(object sender, System.EventArgs e)
		{
			// Item order must match enumSpectrumEnhTypes and enumSpectrumEnhWindowTypes, since
			// SelectedIndex is cast to and from them. Items must be added before SelectedIndex is set.
			ComboGraphType.Items.Add("Bold rectangles");
			ComboGraphType.Items.Add("Wave");
			ComboGraphType.Items.Add("Spectral view");
			ComboFFTWindowType.Items.Add("Rectangular");
			ComboFFTWindowType.Items.Add("Hanning");
			ComboFFTWindowType.Items.Add("Hamming");
			ComboFFTWindowType.Items.Add("Blackman");

			SPECTR_ENH_GENERAL_SETTINGS Settings = new SPECTR_ENH_GENERAL_SETTINGS();
			// Player index 0 here must match the one in CommandOK_Click, or OK would write to a
			// different player than the one shown.
			audioDjStudio1.DisplaySpectrumEnh.SettingsGeneralGet(0, ref Settings);

			CheckAppearance3d.Checked = Settings.bAppearance3d;
			CheckFreqGridVisible.Checked = Settings.bFreqGridVisible;
			CheckDbGridVisible.Checked = Settings.bDbGridVisible;
			CheckSubGridVisible.Checked = Settings.bSubGridVisible;
			CheckBackBitmapVisible.Checked = Settings.bBackBitmapVisible;
			CheckBackBitmapStretch.Checked = Settings.bBackBitmapStretch;
			// NumericUpDown rejects a value outside 0 to 65536 with ArgumentOutOfRangeException,
			// so a stored resolution beyond that range makes Load fail.
			NumericResolution.Value = Settings.nResolution;
			// An enum value with no matching item, for example 3 against the three graph items,
			// throws ArgumentOutOfRangeException here.
			ComboGraphType.SelectedIndex = (int)Settings.nGraphType;
			ComboFFTWindowType.SelectedIndex = (int)Settings.nFFTWindowType;
			CommandColorBackground.BackColor = Settings.colorBackground;
			CommandColorFreqGrid.BackColor = Settings.colorFreqGrid;
			CommandColorDbGrid.BackColor = Settings.colorDbGrid;
			CommandColorSubGrid.BackColor = Settings.colorSubGrid;
		}

		/// <summary>
		/// Every field of the settings is taken from the controls and written back at once.
		/// </summary>
		private void CommandOK_Click(object sender, System.EventArgs e)
		{
			// This is a fresh instance, not the one read on Load, so any field not assigned below
			// is not carried over from the current settings.
			SPECTR_ENH_GENERAL_SETTINGS Settings = new SPECTR_ENH_GENERAL_SETTINGS();

			Settings.bAppearance3d = CheckAppearance3d.Checked;
			Settings.bFreqGridVisible = CheckFreqGridVisible.Checked;
			Settings.bDbGridVisible = CheckDbGridVisible.Checked;
			Settings.bSubGridVisible = CheckSubGridVisible.Checked;
			Settings.bBackBitmapVisible = CheckBackBitmapVisible.Checked;
			Settings.bBackBitmapStretch = CheckBackBitmapStretch.Checked;
			// With the default of no decimal places the value is already whole; the cast only
			// narrows decimal to int, and 65536 fits.
			Settings.nResolution = (int)NumericResolution.Value;
			Settings.nGraphType = (enumSpectrumEnhTypes)ComboGraphType.SelectedIndex;
			Settings.nFFTWindowType = (enumSpectrumEnhWindowTypes)ComboFFTWindowType.SelectedIndex;
			Settings.colorBackground = CommandColorBackground.BackColor;
			Settings.colorFreqGrid = CommandColorFreqGrid.BackColor;
			Settings.colorDbGrid = CommandColorDbGrid.BackColor;
			Settings.colorSubGrid = CommandColorSubGrid.BackColor;

			audioDjStudio1.DisplaySpectrumEnh.SettingsGeneralSet(0, Settings);
			// CommandOK's DialogResult is OK, so ShowDialog returns OK to the caller; Close ends
			// the modal loop either way.
			Close();
		}

		private void CommandCancel_Click(object sender, System.EventArgs e)
		{
			// Nothing is written here, and Load only reads, so the display keeps its settings.
			// Escape also lands here through CancelButton.
			Close();
		}

		/// <summary>
		/// Each colour button shows its colour as its back colour, which OK writes back. If the
		/// colour dialog is cancelled, the colour stays unchanged.
		/// </summary>
		private void CommandColor_Click(object sender, System.EventArgs e)
		{
			Button ButtonColor = (Button)sender;

			// Opening at the current colour means OK without a change writes back the same colour.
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
			this.CheckAppearance3d = new System.Windows.Forms.CheckBox();
			this.CheckFreqGridVisible = new System.Windows.Forms.CheckBox();
			this.CheckDbGridVisible = new System.Windows.Forms.CheckBox();
			this.CheckSubGridVisible = new System.Windows.Forms.CheckBox();
			this.CheckBackBitmapVisible = new System.Windows.Forms.CheckBox();
			this.CheckBackBitmapStretch = new System.Windows.Forms.CheckBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.NumericResolution = new System.Windows.Forms.NumericUpDown();
			this.Label2 = new System.Windows.Forms.Label();
			this.ComboGraphType = new System.Windows.Forms.ComboBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.ComboFFTWindowType = new System.Windows.Forms.ComboBox();
			this.Label4 = new System.Windows.Forms.Label();
			this.CommandColorBackground = new System.Windows.Forms.Button();
			this.Label5 = new System.Windows.Forms.Label();
			this.CommandColorFreqGrid = new System.Windows.Forms.Button();
			this.Label6 = new System.Windows.Forms.Label();
			this.CommandColorDbGrid = new System.Windows.Forms.Button();
			this.Label7 = new System.Windows.Forms.Label();
			this.CommandColorSubGrid = new System.Windows.Forms.Button();
			this.CommandOK = new System.Windows.Forms.Button();
			this.CommandCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.NumericResolution)).BeginInit();
			this.SuspendLayout();
			// 
			// CheckAppearance3d
			// 
			this.CheckAppearance3d.Location = new System.Drawing.Point(12, 12);
			this.CheckAppearance3d.Name = "CheckAppearance3d";
			this.CheckAppearance3d.Size = new System.Drawing.Size(190, 20);
			this.CheckAppearance3d.TabIndex = 0;
			this.CheckAppearance3d.Text = "3D appearance";
			// 
			// CheckFreqGridVisible
			// 
			this.CheckFreqGridVisible.Location = new System.Drawing.Point(12, 36);
			this.CheckFreqGridVisible.Name = "CheckFreqGridVisible";
			this.CheckFreqGridVisible.Size = new System.Drawing.Size(190, 20);
			this.CheckFreqGridVisible.TabIndex = 1;
			this.CheckFreqGridVisible.Text = "Frequency grid visible";
			// 
			// CheckDbGridVisible
			// 
			this.CheckDbGridVisible.Location = new System.Drawing.Point(12, 60);
			this.CheckDbGridVisible.Name = "CheckDbGridVisible";
			this.CheckDbGridVisible.Size = new System.Drawing.Size(190, 20);
			this.CheckDbGridVisible.TabIndex = 2;
			this.CheckDbGridVisible.Text = "dB grid visible";
			// 
			// CheckSubGridVisible
			// 
			this.CheckSubGridVisible.Location = new System.Drawing.Point(12, 84);
			this.CheckSubGridVisible.Name = "CheckSubGridVisible";
			this.CheckSubGridVisible.Size = new System.Drawing.Size(190, 20);
			this.CheckSubGridVisible.TabIndex = 3;
			this.CheckSubGridVisible.Text = "Sub grid visible";
			// 
			// CheckBackBitmapVisible
			// 
			this.CheckBackBitmapVisible.Location = new System.Drawing.Point(12, 108);
			this.CheckBackBitmapVisible.Name = "CheckBackBitmapVisible";
			this.CheckBackBitmapVisible.Size = new System.Drawing.Size(190, 20);
			this.CheckBackBitmapVisible.TabIndex = 4;
			this.CheckBackBitmapVisible.Text = "Background picture visible";
			// 
			// CheckBackBitmapStretch
			// 
			this.CheckBackBitmapStretch.Location = new System.Drawing.Point(12, 132);
			this.CheckBackBitmapStretch.Name = "CheckBackBitmapStretch";
			this.CheckBackBitmapStretch.Size = new System.Drawing.Size(190, 20);
			this.CheckBackBitmapStretch.TabIndex = 5;
			this.CheckBackBitmapStretch.Text = "Background picture stretched";
			// 
			// Label1
			// 
			this.Label1.Location = new System.Drawing.Point(220, 14);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(100, 17);
			this.Label1.TabIndex = 6;
			this.Label1.Text = "Resolution";
			// 
			// NumericResolution
			// 
			this.NumericResolution.Maximum = new decimal(new int[] {65536, 0, 0, 0});
			this.NumericResolution.Location = new System.Drawing.Point(320, 12);
			this.NumericResolution.Name = "NumericResolution";
			this.NumericResolution.Size = new System.Drawing.Size(80, 20);
			this.NumericResolution.TabIndex = 7;
			// 
			// Label2
			// 
			this.Label2.Location = new System.Drawing.Point(220, 40);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(100, 17);
			this.Label2.TabIndex = 8;
			this.Label2.Text = "Graph type";
			// 
			// ComboGraphType
			// 
			this.ComboGraphType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboGraphType.Location = new System.Drawing.Point(320, 38);
			this.ComboGraphType.Name = "ComboGraphType";
			this.ComboGraphType.Size = new System.Drawing.Size(130, 21);
			this.ComboGraphType.TabIndex = 9;
			// 
			// Label3
			// 
			this.Label3.Location = new System.Drawing.Point(220, 66);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(100, 17);
			this.Label3.TabIndex = 10;
			this.Label3.Text = "FFT window";
			// 
			// ComboFFTWindowType
			// 
			this.ComboFFTWindowType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboFFTWindowType.Location = new System.Drawing.Point(320, 64);
			this.ComboFFTWindowType.Name = "ComboFFTWindowType";
			this.ComboFFTWindowType.Size = new System.Drawing.Size(130, 21);
			this.ComboFFTWindowType.TabIndex = 11;
			// 
			// Label4
			// 
			this.Label4.Location = new System.Drawing.Point(220, 96);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(100, 17);
			this.Label4.TabIndex = 12;
			this.Label4.Text = "Background";
			// 
			// CommandColorBackground
			// 
			this.CommandColorBackground.Location = new System.Drawing.Point(320, 92);
			this.CommandColorBackground.Name = "CommandColorBackground";
			this.CommandColorBackground.Size = new System.Drawing.Size(25, 21);
			this.CommandColorBackground.TabIndex = 13;
			this.CommandColorBackground.Click += new System.EventHandler(this.CommandColor_Click);
			// 
			// Label5
			// 
			this.Label5.Location = new System.Drawing.Point(220, 122);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(100, 17);
			this.Label5.TabIndex = 14;
			this.Label5.Text = "Frequency grid";
			// 
			// CommandColorFreqGrid
			// 
			this.CommandColorFreqGrid.Location = new System.Drawing.Point(320, 118);
			this.CommandColorFreqGrid.Name = "CommandColorFreqGrid";
			this.CommandColorFreqGrid.Size = new System.Drawing.Size(25, 21);
			this.CommandColorFreqGrid.TabIndex = 15;
			this.CommandColorFreqGrid.Click += new System.EventHandler(this.CommandColor_Click);
			// 
			// Label6
			// 
			this.Label6.Location = new System.Drawing.Point(220, 148);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(100, 17);
			this.Label6.TabIndex = 16;
			this.Label6.Text = "dB grid";
			// 
			// CommandColorDbGrid
			// 
			this.CommandColorDbGrid.Location = new System.Drawing.Point(320, 144);
			this.CommandColorDbGrid.Name = "CommandColorDbGrid";
			this.CommandColorDbGrid.Size = new System.Drawing.Size(25, 21);
			this.CommandColorDbGrid.TabIndex = 17;
			this.CommandColorDbGrid.Click += new System.EventHandler(this.CommandColor_Click);
			// 
			// Label7
			// 
			this.Label7.Location = new System.Drawing.Point(220, 174);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(100, 17);
			this.Label7.TabIndex = 18;
			this.Label7.Text = "Sub grid";
			// 
			// CommandColorSubGrid
			// 
			this.CommandColorSubGrid.Location = new System.Drawing.Point(320, 170);
			this.CommandColorSubGrid.Name = "CommandColorSubGrid";
			this.CommandColorSubGrid.Size = new System.Drawing.Size(25, 21);
			this.CommandColorSubGrid.TabIndex = 19;
			this.CommandColorSubGrid.Click += new System.EventHandler(this.CommandColor_Click);
			// 
			// CommandOK
			// 
			this.CommandOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.CommandOK.Location = new System.Drawing.Point(269, 210);
			this.CommandOK.Name = "CommandOK";
			this.CommandOK.Size = new System.Drawing.Size(85, 25);
			this.CommandOK.TabIndex = 20;
			this.CommandOK.Text = "OK";
			this.CommandOK.Click += new System.EventHandler(this.CommandOK_Click);
			// 
			// CommandCancel
			// 
			this.CommandCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CommandCancel.Location = new System.Drawing.Point(365, 210);
			this.CommandCancel.Name = "CommandCancel";
			this.CommandCancel.Size = new System.Drawing.Size(85, 25);
			this.CommandCancel.TabIndex = 21;
			this.CommandCancel.Text = "Cancel";
			this.CommandCancel.Click += new System.EventHandler(this.CommandCancel_Click);
			// 
			// FormGeneral
			// 
			this.AcceptButton = this.CommandOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.CommandCancel;
			this.ClientSize = new System.Drawing.Size(462, 247);
			this.Controls.Add(this.CheckAppearance3d);
			this.Controls.Add(this.CheckFreqGridVisible);
			this.Controls.Add(this.CheckDbGridVisible);
			this.Controls.Add(this.CheckSubGridVisible);
			this.Controls.Add(this.CheckBackBitmapVisible);
			this.Controls.Add(this.CheckBackBitmapStretch);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.NumericResolution);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.ComboGraphType);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.ComboFFTWindowType);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.CommandColorBackground);
			this.Controls.Add(this.Label5);
			this.Controls.Add(this.CommandColorFreqGrid);
			this.Controls.Add(this.Label6);
			this.Controls.Add(this.CommandColorDbGrid);
			this.Controls.Add(this.Label7);
			this.Controls.Add(this.CommandColorSubGrid);
			this.Controls.Add(this.CommandOK);
			this.Controls.Add(this.CommandCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormGeneral";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Enhanced spectrum general settings";
			this.Load += new System.EventHandler(this.FormGeneral_Load);
			((System.ComponentModel.ISupportInitialize)(this.NumericResolution)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
