/*
 * Drives a form that records from an input device, shows the take as a waveform, loads it into an
 * editor for volume changes, and plays either version through one of two players. Work is chained
 * through component events: when the recorder finishes a take, a one-shot timer analyzes the
 * recorder waveform and loads the session into the editor. The editor's loading-done, edit-done
 * and analysis-done events then trigger further one-shot timers that reanalyze and redraw the
 * editor waveform. Player 0 serves the recorder session and player 1 the editor session, and a 50
 * ms timer moves a vertical line on the matching waveform while a player runs. The fields hold the
 * VU-meter bar handles, the two line ids and the selection to restore after an edit.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;


namespace ControlsIntegration
{
	/// <summary>
	/// Sample showing integration between AudioSoundRecorder, AudioDjStudio and AudioSoundEditor controls
	/// </summary>

	public class Form1 : System.Windows.Forms.Form
	{
		#region Controls declaration
		/// <summary>
		/// The three audio components are created in InitializeComponent and wired to the handlers
		/// below; Form1_Load initializes all three before the form is shown.
		/// </summary>
		private AudioDjStudio.AudioDjStudio audioDjStudio1;
		private AudioSoundRecorder.AudioSoundRecorder audioSoundRecorder1;
		private AudioSoundEditor.AudioSoundEditor audioSoundEditor1;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Both picture boxes stay hidden and only their bounds are used, as the places where
		/// Form1_Load creates the editor analyzer (pictureBox1) and the recorder analyzer
		/// (pictureBox2).
		/// </summary>
		public System.Windows.Forms.PictureBox pictureBox1;
		public System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// The four VU-meter labels are placeholders too: their position and size become the bounds
		/// of the bar windows created in Form1_Load.
		/// </summary>
		private System.Windows.Forms.Label labelVuMeterRightRec;
		private System.Windows.Forms.Label labelVuMeterLeftRec;
		private System.Windows.Forms.Label labelVuMeterRightPlayer;
		private System.Windows.Forms.Label labelVuMeterLeftPlayer;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Button buttonStartRecording;
		private System.Windows.Forms.Button buttonStopRecording;
		private System.Windows.Forms.Button buttonPlaySoundRec;
		private System.Windows.Forms.Button buttonPlaySelRec;
		private System.Windows.Forms.Button buttonStopSoundRec;
		private System.Windows.Forms.Button buttonStopSoundEdit;
		private System.Windows.Forms.Button buttonPlaySelEdit;
		private System.Windows.Forms.Button buttonPlaySoundEdit;
		private System.Windows.Forms.Button buttonEditorVolumeDouble;
		private System.Windows.Forms.Button buttonEditorVolumeHalf;
		/// <summary>
		/// Four of the five timers are one-shot: each tick handler first disables its own timer, so
		/// the follow-up step runs once, on a later pass of the message loop, rather than inside
		/// the component event that enabled it. timerPlayback instead keeps ticking every 50 ms
		/// while a player is playing.
		/// </summary>
		private System.Windows.Forms.Timer timerRecordingDone;
		private System.Windows.Forms.Timer timerEditorLoaded;
		private System.Windows.Forms.Timer timerWaveformEditor;
		private System.Windows.Forms.Timer timerWaveformRec;
		private System.Windows.Forms.Timer timerPlayback;
		/// <summary>
		/// Owns the timers, so disposing it in Dispose releases them as well.
		/// </summary>
		private System.ComponentModel.IContainer components;
		#endregion

		#region Local variables
		// Recorder VUMeters
		private IntPtr m_hWndVuMeterLeftRec;
		/// <summary>
		/// Both recorder handles, like the player pair below, come from GraphicBarsManager.Create
		/// in Form1_Load and are only ever passed back to SetValue.
		/// </summary>
		private IntPtr m_hWndVuMeterRightRec;

		// Player VUMeters
		private IntPtr m_hWndVuMeterLeftPlayer;
		private IntPtr m_hWndVuMeterRightPlayer;

		// Graphical items identifiers
		private Int16 m_idRecVertLine;
		/// <summary>
		/// Ids of the position lines added to the recorder and editor waveforms; timerPlayback_Tick
		/// moves them, and the SoundPlaying and SoundDone handlers show or hide them.
		/// </summary>
		private Int16 m_idEdtVertLine;

		// Tmp variables
		private int m_nPreviousBeginSelectionInMs = -1;
		/// <summary>
		/// Selection saved when an edit starts and reapplied after the edited sound is reanalyzed;
		/// -1 in both fields means nothing to restore, which is also their value after a new sound
		/// starts loading.
		/// </summary>
		private int m_nPreviousEndSelectionInMs = -1;
		#endregion

		public Form1()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container's components, including the timers, are released only on explicit
			// disposal, while the base call runs in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.audioDjStudio1 = new AudioDjStudio.AudioDjStudio();
			this.audioSoundRecorder1 = new AudioSoundRecorder.AudioSoundRecorder();
			this.audioSoundEditor1 = new AudioSoundEditor.AudioSoundEditor();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.labelVuMeterRightRec = new System.Windows.Forms.Label();
			this.labelVuMeterLeftRec = new System.Windows.Forms.Label();
			this.labelVuMeterRightPlayer = new System.Windows.Forms.Label();
			this.labelVuMeterLeftPlayer = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.buttonStopRecording = new System.Windows.Forms.Button();
			this.buttonStartRecording = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.buttonStopSoundRec = new System.Windows.Forms.Button();
			this.buttonPlaySelRec = new System.Windows.Forms.Button();
			this.buttonPlaySoundRec = new System.Windows.Forms.Button();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.buttonStopSoundEdit = new System.Windows.Forms.Button();
			this.buttonPlaySelEdit = new System.Windows.Forms.Button();
			this.buttonPlaySoundEdit = new System.Windows.Forms.Button();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.buttonEditorVolumeHalf = new System.Windows.Forms.Button();
			this.buttonEditorVolumeDouble = new System.Windows.Forms.Button();
			this.timerRecordingDone = new System.Windows.Forms.Timer(this.components);
			this.timerEditorLoaded = new System.Windows.Forms.Timer(this.components);
			this.timerWaveformEditor = new System.Windows.Forms.Timer(this.components);
			this.timerWaveformRec = new System.Windows.Forms.Timer(this.components);
			this.timerPlayback = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// audioDjStudio1
			// 
			this.audioDjStudio1.FaderSettings = "AQEAAJg6AACIEwAAuAsAAIgTAAAAAAAA6AMAAAAAAAAAAAAAAAAAAAAAAAAAAAAA";
			this.audioDjStudio1.LastError = AudioDjStudio.enumErrorCodes.ERR_NOERROR;
			this.audioDjStudio1.Location = new System.Drawing.Point(280, 339);
			this.audioDjStudio1.Name = "audioDjStudio1";
			this.audioDjStudio1.Size = new System.Drawing.Size(48, 48);
			this.audioDjStudio1.TabIndex = 0;
			this.audioDjStudio1.VUMeterValueChange += new AudioDjStudio.AudioDjStudio.VUMeterValueChangeEventHandler(this.audioDjStudio1_VUMeterValueChange);
			this.audioDjStudio1.SoundPlaying += new AudioDjStudio.AudioDjStudio.PlayerEventHandler(this.audioDjStudio1_SoundPlaying);
			this.audioDjStudio1.SoundDone += new AudioDjStudio.AudioDjStudio.PlayerEventHandler(this.audioDjStudio1_SoundDone);
			// 
			// audioSoundRecorder1
			// 
			this.audioSoundRecorder1.EncodeAacCustomString = null;
			this.audioSoundRecorder1.EncodeAacMode = AudioSoundRecorder.enumAacEncodeModes.ENCODE_MODE_AAC_UNKNOWN;
			this.audioSoundRecorder1.EncodeAacQuality = 0F;
			this.audioSoundRecorder1.EncodeAacWrapInMP4 = false;
			this.audioSoundRecorder1.EncodeFormatForCdRipping = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_WAV;
			this.audioSoundRecorder1.EncodeFormatForExporting = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_WAV;
			this.audioSoundRecorder1.EncodeFormatForRecording = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_WAV;
			this.audioSoundRecorder1.EncodeMp3ABR = 0;
			this.audioSoundRecorder1.EncodeMp3CBR = 0;
			this.audioSoundRecorder1.EncodeMp3CustomString = null;
			this.audioSoundRecorder1.EncodeMp3Downmix = false;
			this.audioSoundRecorder1.EncodeMp3Mode = AudioSoundRecorder.enumMp3EncodeModes.ENCODE_MODE_MP3_UNKNOWN;
			this.audioSoundRecorder1.EncodeMp3Presets = AudioSoundRecorder.enumMp3EncodePresets.ENCODE_PRESET_NONE;
			this.audioSoundRecorder1.EncodeOggBitrate = -1;
			this.audioSoundRecorder1.EncodeOggCustomString = "";
			this.audioSoundRecorder1.EncodeOggDownmix = false;
			this.audioSoundRecorder1.EncodeOggMode = AudioSoundRecorder.enumOggEncodeModes.ENCODE_MODE_OGG_UNKNOWN;
			this.audioSoundRecorder1.EncodeOggQuality = 3F;
			this.audioSoundRecorder1.EncodeOggResampleFreq = -1;
			this.audioSoundRecorder1.EncodeWmaCBR = -1;
			this.audioSoundRecorder1.EncodeWmaMode = AudioSoundRecorder.enumWmaEncodeModes.ENCODE_MODE_WMA_UNKNOWN;
			this.audioSoundRecorder1.EncodeWmaVBRQuality = 100;
			this.audioSoundRecorder1.Location = new System.Drawing.Point(280, 392);
			this.audioSoundRecorder1.Name = "audioSoundRecorder1";
			this.audioSoundRecorder1.SilenceThreshold = ((short)(0));
			this.audioSoundRecorder1.Size = new System.Drawing.Size(48, 48);
			this.audioSoundRecorder1.TabIndex = 1;
			this.audioSoundRecorder1.WaveAnalyzerSelectionChange += new AudioSoundRecorder.AudioSoundRecorder.WaveAnalyzerSelectionChangeEventHandler(this.audioSoundRecorder1_WaveAnalyzerSelectionChange);
			this.audioSoundRecorder1.WaveAnalysisDone += new AudioSoundRecorder.AudioSoundRecorder.WaveAnalysisDoneEventHandler(this.audioSoundRecorder1_WaveAnalysisDone);
			this.audioSoundRecorder1.RecordingFinalizationDone += new AudioSoundRecorder.AudioSoundRecorder.RecordingFinalizationDoneEventHandler(this.audioSoundRecorder1_RecordingFinalizationDone);
			this.audioSoundRecorder1.VUMeterValueChange += new AudioSoundRecorder.AudioSoundRecorder.VUMeterValueChangeEventHandler(this.audioSoundRecorder1_VUMeterValueChange);
			this.audioSoundRecorder1.WaveAnalyzerMouseAction += new AudioSoundRecorder.AudioSoundRecorder.WaveAnalyzerMouseActionEventHandler(this.audioSoundRecorder1_WaveAnalyzerMouseAction);
			// 
			// audioSoundEditor1
			// 
			this.audioSoundEditor1.Location = new System.Drawing.Point(280, 440);
			this.audioSoundEditor1.Name = "audioSoundEditor1";
			this.audioSoundEditor1.Size = new System.Drawing.Size(48, 48);
			this.audioSoundEditor1.TabIndex = 2;
			this.audioSoundEditor1.SoundEditStarted += new AudioSoundEditor.AudioSoundEditor.SoundEditStartedEventHandler(this.audioSoundEditor1_SoundEditStarted);
			this.audioSoundEditor1.WaveAnalyzerSelectionChange += new AudioSoundEditor.AudioSoundEditor.WaveAnalyzerSelectionChangeEventHandler(this.audioSoundEditor1_WaveAnalyzerSelectionChange);
			this.audioSoundEditor1.WaveAnalysisDone += new AudioSoundEditor.AudioSoundEditor.WaveAnalysisDoneEventHandler(this.audioSoundEditor1_WaveAnalysisDone);
			this.audioSoundEditor1.SoundEditDone += new AudioSoundEditor.AudioSoundEditor.SoundEditDoneEventHandler(this.audioSoundEditor1_SoundEditDone);
			this.audioSoundEditor1.SoundLoadingDone += new AudioSoundEditor.AudioSoundEditor.SoundLoadingDoneEventHandler(this.audioSoundEditor1_SoundLoadingDone);
			this.audioSoundEditor1.SoundLoadingStarted += new AudioSoundEditor.AudioSoundEditor.EventHandler(this.audioSoundEditor1_SoundLoadingStarted);
			this.audioSoundEditor1.WaveAnalyzerMouseAction += new AudioSoundEditor.AudioSoundEditor.WaveAnalyzerMouseActionEventHandler(this.audioSoundEditor1_WaveAnalyzerMouseAction);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Black;
			this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.pictureBox1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.pictureBox1.Location = new System.Drawing.Point(8, 200);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.pictureBox1.Size = new System.Drawing.Size(600, 88);
			this.pictureBox1.TabIndex = 14;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Visible = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackColor = System.Drawing.Color.Black;
			this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.pictureBox2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.pictureBox2.Location = new System.Drawing.Point(8, 88);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.pictureBox2.Size = new System.Drawing.Size(600, 88);
			this.pictureBox2.TabIndex = 15;
			this.pictureBox2.TabStop = false;
			this.pictureBox2.Visible = false;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(600, 56);
			this.label1.TabIndex = 16;
			this.label1.Text = resources.GetString("label1.Text");
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 72);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(184, 16);
			this.label2.TabIndex = 17;
			this.label2.Text = "Recording session waveform";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 184);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(184, 16);
			this.label3.TabIndex = 18;
			this.label3.Text = "Editing session waveform";
			// 
			// labelVuMeterRightRec
			// 
			this.labelVuMeterRightRec.BackColor = System.Drawing.Color.Black;
			this.labelVuMeterRightRec.Location = new System.Drawing.Point(8, 316);
			this.labelVuMeterRightRec.Name = "labelVuMeterRightRec";
			this.labelVuMeterRightRec.Size = new System.Drawing.Size(288, 20);
			this.labelVuMeterRightRec.TabIndex = 23;
			// 
			// labelVuMeterLeftRec
			// 
			this.labelVuMeterLeftRec.BackColor = System.Drawing.Color.Black;
			this.labelVuMeterLeftRec.Location = new System.Drawing.Point(8, 296);
			this.labelVuMeterLeftRec.Name = "labelVuMeterLeftRec";
			this.labelVuMeterLeftRec.Size = new System.Drawing.Size(288, 20);
			this.labelVuMeterLeftRec.TabIndex = 22;
			// 
			// labelVuMeterRightPlayer
			// 
			this.labelVuMeterRightPlayer.BackColor = System.Drawing.Color.Black;
			this.labelVuMeterRightPlayer.Location = new System.Drawing.Point(320, 316);
			this.labelVuMeterRightPlayer.Name = "labelVuMeterRightPlayer";
			this.labelVuMeterRightPlayer.Size = new System.Drawing.Size(288, 20);
			this.labelVuMeterRightPlayer.TabIndex = 25;
			// 
			// labelVuMeterLeftPlayer
			// 
			this.labelVuMeterLeftPlayer.BackColor = System.Drawing.Color.Black;
			this.labelVuMeterLeftPlayer.Location = new System.Drawing.Point(320, 296);
			this.labelVuMeterLeftPlayer.Name = "labelVuMeterLeftPlayer";
			this.labelVuMeterLeftPlayer.Size = new System.Drawing.Size(288, 20);
			this.labelVuMeterLeftPlayer.TabIndex = 24;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.buttonStopRecording);
			this.groupBox1.Controls.Add(this.buttonStartRecording);
			this.groupBox1.Location = new System.Drawing.Point(8, 352);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(112, 128);
			this.groupBox1.TabIndex = 26;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Recorder actions";
			// 
			// buttonStopRecording
			// 
			this.buttonStopRecording.Location = new System.Drawing.Point(16, 56);
			this.buttonStopRecording.Name = "buttonStopRecording";
			this.buttonStopRecording.Size = new System.Drawing.Size(80, 24);
			this.buttonStopRecording.TabIndex = 1;
			this.buttonStopRecording.Text = "Stop";
			this.buttonStopRecording.Click += new System.EventHandler(this.buttonStopRecording_Click);
			// 
			// buttonStartRecording
			// 
			this.buttonStartRecording.Location = new System.Drawing.Point(16, 24);
			this.buttonStartRecording.Name = "buttonStartRecording";
			this.buttonStartRecording.Size = new System.Drawing.Size(80, 24);
			this.buttonStartRecording.TabIndex = 0;
			this.buttonStartRecording.Text = "Start";
			this.buttonStartRecording.Click += new System.EventHandler(this.buttonStartRecording_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.buttonStopSoundRec);
			this.groupBox2.Controls.Add(this.buttonPlaySelRec);
			this.groupBox2.Controls.Add(this.buttonPlaySoundRec);
			this.groupBox2.Location = new System.Drawing.Point(128, 352);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(144, 128);
			this.groupBox2.TabIndex = 27;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Player linked to recorder";
			// 
			// buttonStopSoundRec
			// 
			this.buttonStopSoundRec.Location = new System.Drawing.Point(24, 88);
			this.buttonStopSoundRec.Name = "buttonStopSoundRec";
			this.buttonStopSoundRec.Size = new System.Drawing.Size(96, 24);
			this.buttonStopSoundRec.TabIndex = 2;
			this.buttonStopSoundRec.Text = "Stop";
			this.buttonStopSoundRec.Click += new System.EventHandler(this.buttonStopSoundRec_Click);
			// 
			// buttonPlaySelRec
			// 
			this.buttonPlaySelRec.Enabled = false;
			this.buttonPlaySelRec.Location = new System.Drawing.Point(24, 56);
			this.buttonPlaySelRec.Name = "buttonPlaySelRec";
			this.buttonPlaySelRec.Size = new System.Drawing.Size(96, 24);
			this.buttonPlaySelRec.TabIndex = 1;
			this.buttonPlaySelRec.Text = "Play selection";
			this.buttonPlaySelRec.Click += new System.EventHandler(this.buttonPlaySelRec_Click);
			// 
			// buttonPlaySoundRec
			// 
			this.buttonPlaySoundRec.Location = new System.Drawing.Point(24, 24);
			this.buttonPlaySoundRec.Name = "buttonPlaySoundRec";
			this.buttonPlaySoundRec.Size = new System.Drawing.Size(96, 24);
			this.buttonPlaySoundRec.TabIndex = 0;
			this.buttonPlaySoundRec.Text = "Play";
			this.buttonPlaySoundRec.Click += new System.EventHandler(this.buttonPlaySoundRec_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.buttonStopSoundEdit);
			this.groupBox3.Controls.Add(this.buttonPlaySelEdit);
			this.groupBox3.Controls.Add(this.buttonPlaySoundEdit);
			this.groupBox3.Location = new System.Drawing.Point(464, 352);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(144, 128);
			this.groupBox3.TabIndex = 29;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Player linked to editor";
			// 
			// buttonStopSoundEdit
			// 
			this.buttonStopSoundEdit.Location = new System.Drawing.Point(24, 88);
			this.buttonStopSoundEdit.Name = "buttonStopSoundEdit";
			this.buttonStopSoundEdit.Size = new System.Drawing.Size(96, 24);
			this.buttonStopSoundEdit.TabIndex = 5;
			this.buttonStopSoundEdit.Text = "Stop";
			this.buttonStopSoundEdit.Click += new System.EventHandler(this.buttonStopSoundEdit_Click);
			// 
			// buttonPlaySelEdit
			// 
			this.buttonPlaySelEdit.Enabled = false;
			this.buttonPlaySelEdit.Location = new System.Drawing.Point(24, 56);
			this.buttonPlaySelEdit.Name = "buttonPlaySelEdit";
			this.buttonPlaySelEdit.Size = new System.Drawing.Size(96, 24);
			this.buttonPlaySelEdit.TabIndex = 4;
			this.buttonPlaySelEdit.Text = "Play selection";
			this.buttonPlaySelEdit.Click += new System.EventHandler(this.buttonPlaySelEdit_Click);
			// 
			// buttonPlaySoundEdit
			// 
			this.buttonPlaySoundEdit.Location = new System.Drawing.Point(24, 24);
			this.buttonPlaySoundEdit.Name = "buttonPlaySoundEdit";
			this.buttonPlaySoundEdit.Size = new System.Drawing.Size(96, 24);
			this.buttonPlaySoundEdit.TabIndex = 3;
			this.buttonPlaySoundEdit.Text = "Play";
			this.buttonPlaySoundEdit.Click += new System.EventHandler(this.buttonPlaySoundEdit_Click);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.buttonEditorVolumeHalf);
			this.groupBox4.Controls.Add(this.buttonEditorVolumeDouble);
			this.groupBox4.Location = new System.Drawing.Point(344, 352);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(112, 128);
			this.groupBox4.TabIndex = 28;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Editor actions";
			// 
			// buttonEditorVolumeHalf
			// 
			this.buttonEditorVolumeHalf.Location = new System.Drawing.Point(16, 56);
			this.buttonEditorVolumeHalf.Name = "buttonEditorVolumeHalf";
			this.buttonEditorVolumeHalf.Size = new System.Drawing.Size(80, 24);
			this.buttonEditorVolumeHalf.TabIndex = 2;
			this.buttonEditorVolumeHalf.Text = "Volume / 2";
			this.buttonEditorVolumeHalf.Click += new System.EventHandler(this.buttonEditorVolumeHalf_Click);
			// 
			// buttonEditorVolumeDouble
			// 
			this.buttonEditorVolumeDouble.Location = new System.Drawing.Point(16, 24);
			this.buttonEditorVolumeDouble.Name = "buttonEditorVolumeDouble";
			this.buttonEditorVolumeDouble.Size = new System.Drawing.Size(80, 24);
			this.buttonEditorVolumeDouble.TabIndex = 1;
			this.buttonEditorVolumeDouble.Text = "Volume * 2";
			this.buttonEditorVolumeDouble.Click += new System.EventHandler(this.buttonEditorVolumeDouble_Click);
			// 
			// timerRecordingDone
			// 
			this.timerRecordingDone.Tick += new System.EventHandler(this.timerRecordingDone_Tick);
			// 
			// timerEditorLoaded
			// 
			this.timerEditorLoaded.Tick += new System.EventHandler(this.timerEditorLoaded_Tick);
			// 
			// timerWaveformEditor
			// 
			this.timerWaveformEditor.Tick += new System.EventHandler(this.timerWaveformEditor_Tick);
			// 
			// timerWaveformRec
			// 
			this.timerWaveformRec.Tick += new System.EventHandler(this.timerWaveformRec_Tick);
			// 
			// timerPlayback
			// 
			this.timerPlayback.Interval = 50;
			this.timerPlayback.Tick += new System.EventHandler(this.timerPlayback_Tick);
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(616, 494);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.labelVuMeterRightPlayer);
			this.Controls.Add(this.labelVuMeterLeftPlayer);
			this.Controls.Add(this.labelVuMeterRightRec);
			this.Controls.Add(this.labelVuMeterLeftRec);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.audioSoundEditor1);
			this.Controls.Add(this.audioSoundRecorder1);
			this.Controls.Add(this.audioDjStudio1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Sample of integration between audio related controls";
			this.Load += new System.EventHandler(this.Form1_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Windows Forms needs the single-threaded apartment set by STAThread; the timer ticks
			// and button clicks are handled on this thread.
			Application.Run(new Form1());
		}

		/// <summary>
		/// Creates a bar window on the form at the label's bounds and sets its range to 0..32767;
		/// the VU-meter handlers pass peak values to it unscaled.
		/// </summary>
		private IntPtr CreateRecorderVuMeter(System.Windows.Forms.Label ctrlPosition)
		{
			IntPtr hWnd = this.audioSoundRecorder1.GraphicBarsManager.Create(this.Handle, ctrlPosition.Left, ctrlPosition.Top, ctrlPosition.Width, ctrlPosition.Height);

			this.audioSoundRecorder1.GraphicBarsManager.SetRange(hWnd, 0, 32767);

			return hWnd;
		}

		/// <summary>
		/// Same as CreateRecorderVuMeter, including the use of the recorder's bar manager; the
		/// player VU-meter handler also writes through that manager.
		/// </summary>
		private IntPtr CreatePlayerVuMeter(System.Windows.Forms.Label ctrlPosition)
		{
			IntPtr hWnd = this.audioSoundRecorder1.GraphicBarsManager.Create(this.Handle, ctrlPosition.Left, ctrlPosition.Top, ctrlPosition.Width, ctrlPosition.Height);

			this.audioSoundRecorder1.GraphicBarsManager.SetRange(hWnd, 0, 32767);

			return hWnd;
		}

		private void Form1_Load(object sender, System.EventArgs e)
		{
			// Both device checks come before any initialization, and each failure path closes the
			// form and returns so nothing else in this method runs.
			Int32 nCount = this.audioDjStudio1.GetOutputDevicesCount();

			if (nCount == 0)
			{
				MessageBox.Show("No output device detected and/or connected: the program will now close. If you are running under Windows Vista or higher, jack-sensing could disable an existing sound card if no speaker is physically connected so, if you are sure that a sound card is installed, try to plug a couple of speakers into the sound card before launching again this program.");
				this.Close();
				return;
			}

			Int16 nCountRec = this.audioSoundRecorder1.GetInputDevicesCount();

			if (nCountRec == 0)
			{
				MessageBox.Show("No input device detected and/or connected: the program will now close. Please, try to plug a microphone into the sound card or an external audio device into the Line-In before launching again the program.");
				this.Close();
				return;
			}

			// Two players are requested because the code uses index 0 for the recorder session and
			// index 1 for the editor session, both on output device 0.
			this.audioDjStudio1.InitSoundSystem(2 /*PlayersCount, 2 is typically the desired value*/, 0 /*devId Player1*/, 0 /*devId Player2*/, 0 /*devId Player3*/, 0 /*devId Player4*/);
			this.audioSoundRecorder1.InitRecordingSystem();
			this.audioSoundEditor1.InitEditor();

			this.audioSoundRecorder1.EncodeFormatForRecording = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_WAV;

			// Initialize VUMeters frame (there is none in this sample customzed version so we
			// simply indicate a NULL handle)
			this.audioDjStudio1.DisplayVUMeter.Create(0, IntPtr.Zero);
			this.audioDjStudio1.DisplayVUMeter.Create(1, IntPtr.Zero);
			this.audioSoundRecorder1.DisplayVUMeter.Create(IntPtr.Zero);

			// Create GDI based stereo VUMeters over the placeholder labels
			this.m_hWndVuMeterLeftRec = CreateRecorderVuMeter(this.labelVuMeterLeftRec);
			this.m_hWndVuMeterRightRec = CreateRecorderVuMeter(this.labelVuMeterRightRec);
			this.m_hWndVuMeterLeftPlayer = CreatePlayerVuMeter(this.labelVuMeterLeftPlayer);
			this.m_hWndVuMeterRightPlayer = CreatePlayerVuMeter(this.labelVuMeterRightPlayer);

			// Create waveform analyzers over the hidden picture boxes
			this.audioSoundRecorder1.DisplayWaveformAnalyzer.Create(this.Handle, this.pictureBox2.Left, this.pictureBox2.Top, this.pictureBox2.Width, this.pictureBox2.Height);
			// The settings follow a read-modify-write pattern: the defaults are fetched, the
			// rulers and scrollbars are hidden and overlapped stereo is chosen, then the settings
			// are written back; the editor analyzer below gets the same treatment.
			AudioSoundRecorder.WAVEFORM_ANALYZER_SETTINGS wfaSettingsRec = new AudioSoundRecorder.WAVEFORM_ANALYZER_SETTINGS();

			// Get default graphical settings
			this.audioSoundRecorder1.DisplayWaveformAnalyzer.GetGraphicalSettings(ref wfaSettingsRec);

			// Modify the settings
			wfaSettingsRec.bRulerAmplitudeVisibleLeft = false;
			wfaSettingsRec.bRulerAmplitudeVisibleRight = false;
			wfaSettingsRec.bScrollbarVisibleBottom = false;
			wfaSettingsRec.bScrollbarVisibleTop = false;
			wfaSettingsRec.bRulerTimeVisibleBottom = false;
			wfaSettingsRec.nStereoVisualizationMode = AudioSoundRecorder.enumWaveformStereoModes.WFA_STEREO_MODE_OVERLAPPED_OUTER;

			// Set the settings back
			this.audioSoundRecorder1.DisplayWaveformAnalyzer.SetGraphicalSettings(wfaSettingsRec);

			// Create a vertical line
			AudioSoundRecorder.WANALYZER_VERTICAL_LINE vertLineRecSettings = new AudioSoundRecorder.WANALYZER_VERTICAL_LINE();
			vertLineRecSettings.color = System.Drawing.Color.White;
			vertLineRecSettings.nDashStyle = AudioSoundRecorder.enumWaveformLineDashStyles.WFA_DASHSTYLE_SMALL;
			vertLineRecSettings.nWidth = 1;
			// The line starts at position 0 and is hidden at once; it becomes visible only when
			// player 0 starts playing.
			this.m_idRecVertLine = this.audioSoundRecorder1.DisplayWaveformAnalyzer.GraphicItemVerticalLineAdd("", "", 0, vertLineRecSettings);
			this.audioSoundRecorder1.DisplayWaveformAnalyzer.GraphicItemShow(this.m_idRecVertLine, false);

			// The editor analyzer sits over pictureBox1, below the recorder analyzer over
			// pictureBox2, matching the two caption labels.
			this.audioSoundEditor1.DisplayWaveformAnalyzer.Create(this.Handle, this.pictureBox1.Left, this.pictureBox1.Top, this.pictureBox1.Width, this.pictureBox1.Height);
			AudioSoundEditor.WAVEFORM_ANALYZER_SETTINGS wfaSettingsEdt = new AudioSoundEditor.WAVEFORM_ANALYZER_SETTINGS();

			// Get default graphical settings
			this.audioSoundEditor1.DisplayWaveformAnalyzer.GetGraphicalSettings(ref wfaSettingsEdt);

			// Modify the settings
			wfaSettingsEdt.bRulerAmplitudeVisibleLeft = false;
			wfaSettingsEdt.bRulerAmplitudeVisibleRight = false;
			wfaSettingsEdt.bScrollbarVisibleBottom = false;
			wfaSettingsEdt.bScrollbarVisibleTop = false;
			wfaSettingsEdt.bRulerTimeVisibleBottom = false;
			wfaSettingsEdt.nStereoVisualizationMode = AudioSoundEditor.enumWaveformStereoModes.WFA_STEREO_MODE_OVERLAPPED_OUTER;

			// Set the settings back
			this.audioSoundEditor1.DisplayWaveformAnalyzer.SetGraphicalSettings(wfaSettingsEdt);

			// Create a vertical line
			AudioSoundEditor.WANALYZER_VERTICAL_LINE vertLineEdtSettings = new AudioSoundEditor.WANALYZER_VERTICAL_LINE();
			vertLineEdtSettings.color = System.Drawing.Color.White;
			vertLineEdtSettings.nDashStyle = AudioSoundEditor.enumWaveformLineDashStyles.WFA_DASHSTYLE_SMALL;
			vertLineEdtSettings.nWidth = 1;
			// Hidden until player 1 starts playing.
			this.m_idEdtVertLine = this.audioSoundEditor1.DisplayWaveformAnalyzer.GraphicItemVerticalLineAdd("", "", 0, vertLineEdtSettings);
			this.audioSoundEditor1.DisplayWaveformAnalyzer.GraphicItemShow(this.m_idEdtVertLine, false);
		}

		private void buttonStartRecording_Click(object sender, System.EventArgs e)
		{
			this.audioSoundRecorder1.SetRecordingMode(AudioSoundRecorder.enumRecordingModes.REC_MODE_APPEND_SOUND);
			this.audioSoundRecorder1.StartFromDirectSoundDevice(0 /*recording device 0 is typically the one corresponding to the audio card recorder*/, -1 /*opt: no limit*/, "");
		}

		private void buttonStopRecording_Click(object sender, System.EventArgs e)
		{
			// Once the recorder raises RecordingFinalizationDone, its handler starts the chain
			// that analyzes the take and loads it into the editor.
			this.audioSoundRecorder1.Stop();
		}

		private void buttonPlaySoundRec_Click(object sender, System.EventArgs e)
		{
			// The session is reloaded into player 0 on every click, so playback reflects the
			// recording as it stands now.
			this.audioDjStudio1.LoadSoundFromRecordingSession(0, this.audioSoundRecorder1.Handle);
			this.audioDjStudio1.PlaySound(0);
		}

		private void buttonPlaySelRec_Click(object sender, System.EventArgs e)
		{
			// Without a reported selection the session is still loaded into player 0 but nothing
			// plays; for example, a selection of 1500..4000 ms plays just that 2.5 s span. The
			// button itself is enabled only for a non-empty selection.
			this.audioDjStudio1.LoadSoundFromRecordingSession(0, this.audioSoundRecorder1.Handle);

			bool bSelAvail = false;
			Int32 nBeginSelectionInMs = 0;
			Int32 nEndSelectionInMs = 0;

			this.audioSoundRecorder1.DisplayWaveformAnalyzer.GetSelection(ref bSelAvail, ref nBeginSelectionInMs, ref nEndSelectionInMs);

			if (bSelAvail == true)
			{
				this.audioDjStudio1.PlaySound(0, nBeginSelectionInMs, nEndSelectionInMs);
			}
		}

		private void buttonStopSoundRec_Click(object sender, System.EventArgs e)
		{
			// Stops player 0 only; player 1 keeps going.
			this.audioDjStudio1.StopSound(0);
		}

		private void buttonEditorVolumeDouble_Click(object sender, System.EventArgs e)
		{
			bool bSelAvail = false;
			int nSelectionBegin = 0;
			int nSelectionEnd = 0;
			// Without a selection the change targets 0 to -1, the same pair SetDisplayRange
			// receives for the full view. The value 200 on the linear scale matches the "Volume *
			// 2" caption, and the SoundEditStarted and SoundEditDone handlers save and then
			// restore the selection around the change.
			this.audioSoundEditor1.DisplayWaveformAnalyzer.GetSelection(ref bSelAvail, ref nSelectionBegin, ref nSelectionEnd);

			if (bSelAvail == false)
			{
				nSelectionBegin = 0;
				nSelectionEnd = -1;
			}

			this.audioSoundEditor1.Effects.VolumeFlatApply(nSelectionBegin, nSelectionEnd, AudioSoundEditor.enumChannels.APPLY_TO_LEFT_AND_RIGHT_CHANNELS, 200.0f, AudioSoundEditor.enumVolumeScales.SCALE_LINEAR); 
		}

		private void buttonEditorVolumeHalf_Click(object sender, System.EventArgs e)
		{
			bool bSelAvail = false;
			int nSelectionBegin = 0;
			int nSelectionEnd = 0;
			// Same steps as the doubling handler but with 50, matching the "Volume / 2" caption.
			this.audioSoundEditor1.DisplayWaveformAnalyzer.GetSelection(ref bSelAvail, ref nSelectionBegin, ref nSelectionEnd);

			if (bSelAvail == false)
			{
				nSelectionBegin = 0;
				nSelectionEnd = -1;
			}

			this.audioSoundEditor1.Effects.VolumeFlatApply(nSelectionBegin, nSelectionEnd, AudioSoundEditor.enumChannels.APPLY_TO_LEFT_AND_RIGHT_CHANNELS, 50.0f, AudioSoundEditor.enumVolumeScales.SCALE_LINEAR); 
		}

		private void buttonPlaySoundEdit_Click(object sender, System.EventArgs e)
		{
			// Player 1 is reloaded from the editor session on each click, so it plays the latest
			// edits.
			this.audioDjStudio1.LoadSoundFromEditingSession(1, this.audioSoundEditor1.Handle);
			this.audioDjStudio1.PlaySound(1);
		}

		private void buttonPlaySelEdit_Click(object sender, System.EventArgs e)
		{
			// Mirrors buttonPlaySelRec_Click, using player 1 and the editor's selection.
			this.audioDjStudio1.LoadSoundFromEditingSession(1, this.audioSoundEditor1.Handle);

			bool bSelAvail = false;
			Int32 nBeginSelectionInMs = 0;
			Int32 nEndSelectionInMs = 0;

			this.audioSoundEditor1.DisplayWaveformAnalyzer.GetSelection(ref bSelAvail, ref nBeginSelectionInMs, ref nEndSelectionInMs);

			if (bSelAvail == true)
			{
				this.audioDjStudio1.PlaySound(1, nBeginSelectionInMs, nEndSelectionInMs);
			}		
		}

		private void buttonStopSoundEdit_Click(object sender, System.EventArgs e)
		{
			// Stops player 1 only.
			this.audioDjStudio1.StopSound(1);
		}

		private void audioSoundRecorder1_VUMeterValueChange(object sender, AudioSoundRecorder.VUMeterValueChangeEventArgs e)
		{
			// Left and right peaks go straight to the two recorder bars, whose 0..32767 range was
			// set when they were created.
			this.audioSoundRecorder1.GraphicBarsManager.SetValue(this.m_hWndVuMeterLeftRec, e.nPeakLeft);
			this.audioSoundRecorder1.GraphicBarsManager.SetValue(this.m_hWndVuMeterRightRec, e.nPeakRight);
		}

		private void audioDjStudio1_VUMeterValueChange(object sender, AudioDjStudio.VUMeterValueChangeEventArgs e)
		{
			// Player peaks are drawn through the recorder's bar manager, which also created these
			// two windows.
			this.audioSoundRecorder1.GraphicBarsManager.SetValue(this.m_hWndVuMeterLeftPlayer, e.nPeakLeft);
			this.audioSoundRecorder1.GraphicBarsManager.SetValue(this.m_hWndVuMeterRightPlayer, e.nPeakRight);
		}

		private void audioSoundRecorder1_WaveAnalysisDone(object sender, AudioSoundRecorder.WaveAnalysisDoneEventArgs e)
		{
			// Handed off to timerWaveformRec, which sets the full view after this event has
			// returned.
			this.timerWaveformRec.Enabled = true;
		}

		private void audioSoundEditor1_SoundEditStarted(object sender, AudioSoundEditor.SoundEditStartedEventArgs e)
		{
			// Records the current selection so timerWaveformEditor_Tick can reapply it after the
			// edited sound is reanalyzed. A zero-length selection counts as none: 2000..2000
			// stores -1 and -1, while 1000..3000 stores 1000 and 3000.
			bool bSelAvail = false;
			int nSelectionStartInMs = 0;
			int nSelectionEndInMs = 0;

			this.audioSoundEditor1.DisplayWaveformAnalyzer.GetSelection(ref bSelAvail, ref nSelectionStartInMs, ref nSelectionEndInMs);

			if(bSelAvail == true && (nSelectionEndInMs-nSelectionStartInMs != 0))
			{
				this.m_nPreviousBeginSelectionInMs = nSelectionStartInMs;
				this.m_nPreviousEndSelectionInMs = nSelectionEndInMs;
			}
			else
			{
				this.m_nPreviousBeginSelectionInMs = -1;
				this.m_nPreviousEndSelectionInMs = -1;
			}
		}

		private void audioSoundEditor1_SoundLoadingStarted(object sender, System.EventArgs e)
		{
			// A newly loading sound invalidates any saved selection, so nothing is restored over a
			// fresh recording.
			this.m_nPreviousBeginSelectionInMs = -1;
			this.m_nPreviousEndSelectionInMs = -1;
		}

		private void audioSoundEditor1_SoundLoadingDone(object sender, AudioSoundEditor.SoundLoadingDoneEventArgs e)
		{
			// Loading completion and edit completion both go to timerEditorLoaded, so the editor
			// waveform is reanalyzed in either case.
			this.timerEditorLoaded.Enabled = true;
		}

		private void audioSoundEditor1_SoundEditDone(object sender, AudioSoundEditor.SoundEditDoneEventArgs e)
		{
			this.timerEditorLoaded.Enabled = true;
		}

		private void audioSoundEditor1_WaveAnalysisDone(object sender, AudioSoundEditor.WaveAnalysisDoneEventArgs e)
		{
			// Analysis completion hands off to timerWaveformEditor, which resets the view and
			// restores the selection.
			this.timerWaveformEditor.Enabled = true;
		}

		private void audioSoundRecorder1_RecordingFinalizationDone(object sender, AudioSoundRecorder.RecordingFinalizationDoneEventArgs e)
		{
			// Starts the one-shot timer that analyzes the take and passes it to the editor.
			this.timerRecordingDone.Enabled = true;
		}

		private void audioSoundRecorder1_WaveAnalyzerSelectionChange(object sender, AudioSoundRecorder.WaveAnalyzerSelectionChangeEventArgs e)
		{
			// Same test as in SoundEditStarted: no selection, or one of zero length, disables
			// "Play selection".
			if(e.bSelectionAvailable == false || (e.nEndPosInMs-e.nBeginPosInMs == 0))
			{
				this.buttonPlaySelRec.Enabled = false;
			}
			else
			{
				this.buttonPlaySelRec.Enabled = true;
			}
		}

		private void audioSoundEditor1_WaveAnalyzerSelectionChange(object sender, AudioSoundEditor.WaveAnalyzerSelectionChangeEventArgs e)
		{
			// Editor counterpart of the recorder rule above.
			if(e.bSelectionAvailable == false || (e.nEndPosInMs-e.nBeginPosInMs == 0))
			{
				this.buttonPlaySelEdit.Enabled = false;
			}
			else
			{
				this.buttonPlaySelEdit.Enabled = true;
			}
		}

		private void timerEditorLoaded_Tick(object sender, System.EventArgs e)
		{
			// The timer is disabled first, so the analysis is requested once per enable.
			this.timerEditorLoaded.Enabled = false;
			this.audioSoundEditor1.DisplayWaveformAnalyzer.AnalyzeFullSound();
		}

		private void timerWaveformEditor_Tick(object sender, System.EventArgs e)
		{
			this.timerWaveformEditor.Enabled = false;
			// The full range is shown first; then the saved selection is reapplied unless either
			// bound holds the -1 marker.
			this.audioSoundEditor1.DisplayWaveformAnalyzer.SetDisplayRange(0, -1);

			if ((this.m_nPreviousBeginSelectionInMs != -1) && (this.m_nPreviousEndSelectionInMs != -1))
			{
				this.audioSoundEditor1.DisplayWaveformAnalyzer.SetSelection(true, this.m_nPreviousBeginSelectionInMs, this.m_nPreviousEndSelectionInMs);
			}
		}

		private void timerRecordingDone_Tick(object sender, System.EventArgs e)
		{
			this.timerRecordingDone.Enabled = false;
			// One tick starts two follow-ups: the recorder waveform is analyzed, and the same
			// session is loaded into the editor, which leads through SoundLoadingStarted and
			// SoundLoadingDone to the editor's own analysis.
			this.audioSoundRecorder1.DisplayWaveformAnalyzer.AnalyzeFullSound();

			// Load the recording session in the editor for further processing
			this.audioSoundEditor1.LoadSoundFromRecordingSession(this.audioSoundRecorder1.Handle);
		}

		private void timerWaveformRec_Tick(object sender, System.EventArgs e)
		{
			this.timerWaveformRec.Enabled = false;
			// Shows the whole recording once its analysis is done.
			this.audioSoundRecorder1.DisplayWaveformAnalyzer.SetDisplayRange(0, -1);
		}

		private void timerPlayback_Tick(object sender, System.EventArgs e)
		{
			// Shared by both player checks; each check overwrites it before using it.
			double fCurPosInMs = 0;

			// Player1 linked to recorder
			if(this.audioDjStudio1.GetPlayerStatus(0) == AudioDjStudio.enumPlayerStatus.PLAYER_PLAYING)
			{
				this.audioDjStudio1.SoundPositionGet(0, ref fCurPosInMs, false);
				// The position is truncated to whole milliseconds, so 1234.9 becomes 1234, and is
				// passed as both the begin and the end of the line item.
				this.audioSoundRecorder1.DisplayWaveformAnalyzer.GraphicItemHorzPositionSet(this.m_idRecVertLine, (int)fCurPosInMs, (int)fCurPosInMs);
			}

			// Player2 linked to editor
			if(this.audioDjStudio1.GetPlayerStatus(1) == AudioDjStudio.enumPlayerStatus.PLAYER_PLAYING)
			{
				// Player 1 is checked on its own, so both lines can move in the same tick.
				this.audioDjStudio1.SoundPositionGet(1, ref fCurPosInMs, false);
				this.audioSoundEditor1.DisplayWaveformAnalyzer.GraphicItemHorzPositionSet(this.m_idEdtVertLine, (int)fCurPosInMs, (int)fCurPosInMs);
			}
		}

		private void audioSoundRecorder1_WaveAnalyzerMouseAction(object sender, AudioSoundRecorder.WaveAnalyzerMouseActionEventArgs e)
		{
		}

		private void audioSoundEditor1_WaveAnalyzerMouseAction(object sender, AudioSoundEditor.WaveAnalyzerMouseActionEventArgs e)
		{
		}

		private void audioDjStudio1_SoundDone(object sender, AudioDjStudio.PlayerEventArgs e)
		{
			// The playback timer stops when either player finishes, and only the finished player's
			// line is hidden.
			this.timerPlayback.Enabled = false;

			if(e.nPlayerIndex == 0)
			{
				this.audioSoundRecorder1.DisplayWaveformAnalyzer.GraphicItemShow(this.m_idRecVertLine, false);
			}

			if(e.nPlayerIndex == 1)
			{
				this.audioSoundEditor1.DisplayWaveformAnalyzer.GraphicItemShow(this.m_idEdtVertLine, false);
			}
		}

		private void audioDjStudio1_SoundPlaying(object sender, AudioDjStudio.PlayerEventArgs e)
		{
			// Starting either player runs the 50 ms timer and shows that player's line; index 0
			// maps to the recorder waveform and index 1 to the editor waveform.
			this.timerPlayback.Enabled = true;

			if(e.nPlayerIndex == 0)
			{
				this.audioSoundRecorder1.DisplayWaveformAnalyzer.GraphicItemShow(this.m_idRecVertLine, true);
			}

			if(e.nPlayerIndex == 1)
			{
				this.audioSoundEditor1.DisplayWaveformAnalyzer.GraphicItemShow(this.m_idEdtVertLine, true);
			}
		}
	}
}
