using System;
using System.Drawing;
using System.Windows.Forms;

namespace AsioStreamMixer
{
	/// <summary>
	/// Main window: holds the two controls, the ASIO device and the output path label that the
	/// dialogs use. It chooses the output format, records from the recorder's input device into
	/// the chosen path and opens the ASIO control panel dialog.
	/// </summary>
	public class FormMain : Form
	{
		internal AudioDjStudio.AudioDjStudio audioDjStudio1;
		internal AudioSoundRecorder.AudioSoundRecorder audioSoundRecorder2;
		internal Label LabelPathname;
		private Button buttonOutputFormat;
		private Button buttonRecord;
		private Button buttonStop;
		private Button buttonAsioPanel;

		/// <summary>
		/// The ASIO device whose driver's panel FormASIOControlPanel opens.
		/// </summary>
		internal short m_nAsioDevice = 0;

		/// <summary>
		/// One instance for the whole run, shown without blocking the window: its Close only hides
		/// it, and it keeps the choice.
		/// </summary>
		private FormSaveMixing m_formSaveMixing = new FormSaveMixing();

		public FormMain()
		{
			InitializeComponent();
			m_formSaveMixing.frmMain = this;
			m_formSaveMixing.VisibleChanged += new System.EventHandler(this.formSaveMixing_VisibleChanged);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				m_formSaveMixing.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.audioDjStudio1 = new AudioDjStudio.AudioDjStudio();
			this.audioSoundRecorder2 = new AudioSoundRecorder.AudioSoundRecorder();
			this.LabelPathname = new Label();
			this.buttonOutputFormat = new Button();
			this.buttonRecord = new Button();
			this.buttonStop = new Button();
			this.buttonAsioPanel = new Button();
			this.SuspendLayout();
			// audioDjStudio1
			this.audioDjStudio1.Location = new Point(16, 16);
			this.audioDjStudio1.Name = "audioDjStudio1";
			this.audioDjStudio1.Size = new Size(48, 48);
			// audioSoundRecorder2
			this.audioSoundRecorder2.Location = new Point(72, 16);
			this.audioSoundRecorder2.Name = "audioSoundRecorder2";
			this.audioSoundRecorder2.Size = new Size(48, 48);
			// buttonOutputFormat
			this.buttonOutputFormat.Location = new Point(136, 16);
			this.buttonOutputFormat.Name = "buttonOutputFormat";
			this.buttonOutputFormat.Size = new Size(120, 28);
			this.buttonOutputFormat.Text = "Output format...";
			this.buttonOutputFormat.Click += new System.EventHandler(this.buttonOutputFormat_Click);
			// buttonRecord
			this.buttonRecord.Enabled = false;
			this.buttonRecord.Location = new Point(264, 16);
			this.buttonRecord.Name = "buttonRecord";
			this.buttonRecord.Size = new Size(80, 28);
			this.buttonRecord.Text = "Record";
			this.buttonRecord.Click += new System.EventHandler(this.buttonRecord_Click);
			// buttonStop
			this.buttonStop.Enabled = false;
			this.buttonStop.Location = new Point(352, 16);
			this.buttonStop.Name = "buttonStop";
			this.buttonStop.Size = new Size(80, 28);
			this.buttonStop.Text = "Stop";
			this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
			// buttonAsioPanel
			this.buttonAsioPanel.Location = new Point(440, 16);
			this.buttonAsioPanel.Name = "buttonAsioPanel";
			this.buttonAsioPanel.Size = new Size(140, 28);
			this.buttonAsioPanel.Text = "ASIO control panel...";
			this.buttonAsioPanel.Click += new System.EventHandler(this.buttonAsioPanel_Click);
			// LabelPathname
			this.LabelPathname.Location = new Point(136, 52);
			this.LabelPathname.Name = "LabelPathname";
			this.LabelPathname.Size = new Size(444, 20);
			this.LabelPathname.Text = "Output pathname: choose the output format first";
			// FormMain
			this.ClientSize = new Size(600, 84);
			this.Controls.Add(this.audioDjStudio1);
			this.Controls.Add(this.audioSoundRecorder2);
			this.Controls.Add(this.buttonOutputFormat);
			this.Controls.Add(this.buttonRecord);
			this.Controls.Add(this.buttonStop);
			this.Controls.Add(this.buttonAsioPanel);
			this.Controls.Add(this.LabelPathname);
			this.Name = "FormMain";
			this.Text = "ASIO stream mixer";
			this.Load += new System.EventHandler(this.FormMain_Load);
			this.ResumeLayout(false);
		}
		#endregion

		private void FormMain_Load(object sender, System.EventArgs e)
		{
			audioDjStudio1.InitSoundSystem(1, 0, 0, 0, 0);
			audioSoundRecorder2.InitRecordingSystem();
		}

		private void buttonOutputFormat_Click(object sender, System.EventArgs e)
		{
			m_formSaveMixing.Show(this);
		}

		// The dialog's Close only hides it: then its choice is applied.
		private void formSaveMixing_VisibleChanged(object sender, System.EventArgs e)
		{
			if (m_formSaveMixing.Visible)
				return;
			m_formSaveMixing.SetOutputFormatAndEncodeMode();
			LabelPathname.Text = "Output pathname: " + m_formSaveMixing.m_strOutputPathname;
			buttonRecord.Enabled = audioSoundRecorder2.Status != AudioSoundRecorder.enumRecorderStates.RECORDER_STATE_RECORDING;
		}

		// The code holds no stream mixer to record from: the recorder records its input device.
		private void buttonRecord_Click(object sender, System.EventArgs e)
		{
			if (audioSoundRecorder2.StartFromInputDevice(m_formSaveMixing.m_strOutputPathname) != AudioSoundRecorder.enumErrorCodes.ERR_NOERROR)
				return;
			buttonRecord.Enabled = false;
			buttonStop.Enabled = true;
		}

		private void buttonStop_Click(object sender, System.EventArgs e)
		{
			audioSoundRecorder2.Stop();
			buttonStop.Enabled = false;
			buttonRecord.Enabled = true;
		}

		private void buttonAsioPanel_Click(object sender, System.EventArgs e)
		{
			FormASIOControlPanel form = new FormASIOControlPanel();
			form.frmMain = this;
			form.ShowDialog(this);
			form.Dispose();
		}
	}
}
