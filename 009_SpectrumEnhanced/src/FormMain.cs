/*
 * Drives player 0 of the AudioDjStudio component, which loads, plays, pauses and stops a sound
 * while showing an enhanced spectrum and two vertical VU meter bars. FormMain_Load sets up the
 * sound system and creates the displays, then sets m_bCanAccessSpectrum. FormMain_Resize does
 * nothing until that flag is set, and then stretches the spectrum and meters to fill the client
 * area. Component events feed peak values into the bars and zero them on stop or end, and a timer
 * refreshes the position label. Three buttons open modal settings forms that share this form's
 * component instance.
 */
using System;
using System.Windows.Forms;
using AudioDjStudio;
using System.Drawing;

namespace SpectrumEnhanced
{
	public class FormMain: Form
	{
       

		/// <summary>
		/// Holds the designer image of PictureSpectrum; its GDI handle becomes the spectrum's back
		/// picture in Load.
		/// </summary>
		System.Drawing.Bitmap m_bmpBackImage = null;
		/// <summary>
		/// Handles returned by GraphicBarsManager.Create in Load; Resize and the event handlers
		/// address the bars through them, and they stay IntPtr.Zero until then.
		/// </summary>
		IntPtr m_hWndVuMeterLeft = IntPtr.Zero;
		IntPtr m_hWndVuMeterRight = IntPtr.Zero;	
		/// <summary>
		/// Set only as the last step of Load, so Resize never touches the spectrum or bars before
		/// they exist.
		/// </summary>
		bool m_bCanAccessSpectrum = false;

		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.PictureBox PictureSpectrum;
		public System.Windows.Forms.PictureBox PictureLeftChan;
		public System.Windows.Forms.PictureBox PictureRightChan;
		public System.Windows.Forms.Button CommandWave;
		public System.Windows.Forms.Button CommandRulers;
		public System.Windows.Forms.Button CommandGeneral;
		public System.Windows.Forms.Button CommandStop;
		public System.Windows.Forms.Button CommandPause;
		public System.Windows.Forms.Button CommandPlay;
		public System.Windows.Forms.Button CommandLoad;
		public System.Windows.Forms.Label LabelSoundPosition;
		public System.Windows.Forms.Label LabelSoundDuration;
		private AudioDjStudio.AudioDjStudio audioDjStudio1;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;

		public FormMain()
		{	
			InitializeComponent();
		}
		/// <summary>
		/// Creates a graphic bar over the picture box's bounds, with range 0 to 32767. It reads the
		/// bar's current settings, changes only the orientation and writes them back, so every
		/// other default is kept.
		/// </summary>
		private IntPtr CreateVuMeter(PictureBox   ctrlPosition, enumGraphicBarOrientations nOrientation)
		{
			IntPtr hWndCtrl;

			// The bar is a child of the form, so the picture box's form-relative Left/Top are
			// used; the designer keeps the box itself hidden, and it only marks the place.
			hWndCtrl = audioDjStudio1.GraphicBarsManager.Create(this.Handle, ctrlPosition.Left, ctrlPosition.Top, ctrlPosition.Width, ctrlPosition.Height);
			audioDjStudio1.GraphicBarsManager.SetRange(hWndCtrl, 0, 32767);

			GRAPHIC_BAR_SETTINGS      Settings = new GRAPHIC_BAR_SETTINGS();
			audioDjStudio1.GraphicBarsManager.GetGraphicalSettings(hWndCtrl, ref Settings);
		
			Settings.nOrientation = nOrientation;
			
			audioDjStudio1.GraphicBarsManager.SetGraphicalSettings(hWndCtrl, Settings);

			return hWndCtrl;
		}


		private void FormMain_Load(object sender, System.EventArgs e)
		{
			// With no output device a message is shown and Close is requested.
			if(audioDjStudio1.GetOutputDevicesCount() == 0)
			{
				MessageBox.Show("No output device detected and/or connected: the program will now close. If you are running under Windows Vista or higher, jack-sensing could disable an existing sound card if no speaker is physically connected so, if you are sure that a sound card is installed, try to plug a couple of speakers into the sound card before launching again this program.");
				Close();
			}
	
			// The sound system is initialised before any display is created, and every later call
			// addresses player 0.
			audioDjStudio1.InitSoundSystem(1, 0, 0, 0, 0, -1);

			// The VU meter gets no window of its own; its peaks arrive through VUMeterValueChange
			// and are drawn into the two bars created next.
			audioDjStudio1.DisplayVUMeter.Create(0, System.IntPtr.Zero);
			m_hWndVuMeterLeft = CreateVuMeter(PictureLeftChan, enumGraphicBarOrientations.GRAPHIC_BAR_VERTICAL);
			m_hWndVuMeterRight = CreateVuMeter(PictureRightChan, enumGraphicBarOrientations.GRAPHIC_BAR_VERTICAL);
			
			// The spectrum is drawn into PictureSpectrum's own window, so its coordinates are
			// relative to that box.
			audioDjStudio1.DisplaySpectrumEnh.Create(0, PictureSpectrum.Handle);
			audioDjStudio1.DisplaySpectrumEnh.Show(0, true);
			
			// Read-modify-write: only the graph type, back bitmap visibility and the 8192
			// resolution change.
			SPECTR_ENH_GENERAL_SETTINGS Settings = new SPECTR_ENH_GENERAL_SETTINGS();
			audioDjStudio1.DisplaySpectrumEnh.SettingsGeneralGet(0, ref Settings);
			Settings.nGraphType = enumSpectrumEnhTypes.SETT_BOLD_RECTANGLES;
			Settings.bBackBitmapVisible = false;
			Settings.nResolution = 8192;
			audioDjStudio1.DisplaySpectrumEnh.SettingsGeneralSet(0, Settings);

			// Cast to Bitmap because GetHbitmap is needed to pass a GDI handle to the spectrum.
			m_bmpBackImage = (Bitmap)PictureSpectrum.Image;
			audioDjStudio1.DisplaySpectrumEnh.SetBackPictureFromHandle(0, m_bmpBackImage.GetHbitmap());
			
			m_bCanAccessSpectrum = true;
      
		}

		private void FormMain_Resize(object sender, System.EventArgs e)
		{
			if(m_bCanAccessSpectrum == true)
			{
				int nWidth;
				int nHeight;

				// The spectrum runs from its fixed top-left corner to the client's right and
				// bottom edges; for example, a 651x397 client with the box at (16,148) gives
				// 635x249, the designer size.
				nWidth = ClientSize.Width - PictureSpectrum.Left;
				nHeight = ClientSize.Height - PictureSpectrum.Top;

				// When minimised, the client size drops to 0 and the result goes negative; any
				// side of 10 pixels or less leaves everything as it was.
				if(nWidth <= 10 || nHeight <= 10)
					return;

				PictureSpectrum.Width = nWidth;
				PictureSpectrum.Height = nHeight;

				// Placed at 0,0 inside its host box; only the size changes.
				audioDjStudio1.DisplaySpectrumEnh.Move(0, 0, 0, nWidth, nHeight);
				                                      												
				// The meter boxes only grow in height. The bars are separate windows, so they are
				// moved to the boxes' new bounds explicitly.
				PictureLeftChan.Height = nHeight;
                PictureRightChan.Height = nHeight;

				audioDjStudio1.GraphicBarsManager.Move(m_hWndVuMeterLeft, PictureLeftChan.Left,  PictureLeftChan.Top,  PictureLeftChan.Width, PictureLeftChan.Height);
				audioDjStudio1.GraphicBarsManager.Move(m_hWndVuMeterRight, PictureRightChan.Left,  PictureRightChan.Top,  PictureRightChan.Width, PictureRightChan.Height);

			}
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			long nPos;

			// While stopped, the label keeps its last text; the designer fires this timer every 80
			// ms.
			if(audioDjStudio1.GetPlayerStatus(0) == enumPlayerStatus.PLAYER_STOPPED)
				return;

			nPos = audioDjStudio1.GetCurrentPos(0);
			LabelSoundPosition.Text = "Sound position: " +  audioDjStudio1.FromMsToFormattedTime(nPos, true, true, ":", ".", 3);

		}


		private void CommandLoad_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.DialogResult nResult;
			enumErrorCodes nErrorCode;

			// Pairs of description|patterns: the first entry shows every supported type, and the
			// last shows all files.
			openFileDialog1.Filter = "Supported Sounds (*.mp3;*.mp2;*.wav;*.ogg;*.opus;*.aiff;*.wma;*.wmv;*.asx;*.asf;*.m4a;*.mp4;*.flac;*.aac;*.ac3;*.wv;*.au;*.aif;*.w64;*.voc;*.sf;*.paf;*.pvf;*.caf;*.svx ;*.it;*.xm;*.s3m;*.mod;*.mtm;*.mo3;*.cda)|*.mp3;*.mp2;*.wav;*.ogg;*.opus;*.aiff;*.wma;*.wmv;*.asx;*.asf;*.m4a;*.mp4;*.flac;*.aac;*.ac3;*.wv;*.au;*.aif;*.w64;*.voc;*.sf;*.paf;*.pvf;*.caf;*.svx ;*.it;*.xm;*.s3m;*.mod;*.mtm;*.mo3;*.cda|MP3 and MP2 sounds (*.mp3;*.mp2)|*.mp3;*.mp2|AAC and MP4 sounds (*.aac;*.mp4)|*.aac;*.mp4|WAV sounds (*.wav)|*.wav|OGG Vorbis sounds (*.ogg)|*.ogg|OPUS sounds (*.opus)|*.opus|AIFF sounds (*.aiff)|*.aiff|Windows Media sounds (*.wma;*.wmv;*.asx;*.asf)|*.wma;*.wmv;*.asx;*.asf|AC3 sounds (*.ac3)|*.ac3;|ALAC sounds (*.m4a)|*.m4a;|FLAC sounds (*.flac)|*.flac;|WavPack sounds (*.wv)|*.wv;|MOD music (*.it;*.xm;*.s3m;*.mod;*.mtm;*.mo3)|*.it;*.xm;*.s3m;*.mod;*.mtm;*.mo3|CD tracks (*.cda)|*.cda|All files (*.*)|*.*";
			openFileDialog1.InitialDirectory = audioDjStudio1.SoundsDirectory;

			nResult = openFileDialog1.ShowDialog();
			// Only Cancel skips loading.
			if(nResult == System.Windows.Forms.DialogResult.Cancel)
			{
				return;
			}

			// On success, the duration label is filled in by the SoundLoaded handler, not here.
			nErrorCode = audioDjStudio1.LoadSound(0, openFileDialog1.FileName);
			if(nErrorCode != enumErrorCodes.ERR_NOERROR)
			{
				MessageBox.Show("Cannot load file " + openFileDialog1.FileName, "Enhanced Spectrum");
			}

		}

		private void CommandPlay_Click(object sender, System.EventArgs e)
		{
			audioDjStudio1.PlaySound(0);
			// Keeps the toggle caption in step after playback starts.
			CommandPause.Text = "Pause";
		}

		private void CommandPause_Click(object sender, System.EventArgs e)
		{
            
			enumPlayerStatus nStatus;

			nStatus = audioDjStudio1.GetPlayerStatus(0);

			// Stopped does nothing; paused resumes; any other status pauses and switches the
			// caption to Resume.
			switch(nStatus)
			{
				case enumPlayerStatus.PLAYER_STOPPED:
					return;
				case enumPlayerStatus.PLAYER_PAUSED:
					audioDjStudio1.ResumeSound(0);
					CommandPause.Text = "Pause";
					return;
			}
			audioDjStudio1.PauseSound(0);
			CommandPause.Text = "Resume";

		}

		private void CommandStop_Click(object sender, System.EventArgs e)
		{
			audioDjStudio1.StopSound(0);
			// Resets the caption so the next Pause click pauses again.
			CommandPause.Text = "Pause";
		}

		private void audioDjStudio1_SoundLoaded(object sender, AudioDjStudio.SoundLoadedEventArgs e)
		{
			Single nDurationMs;
		
			// The duration is in milliseconds and is formatted the same way as the position label.
			nDurationMs = audioDjStudio1.GetSoundDuration(0);
			LabelSoundDuration.Text = "Sound duration: " + audioDjStudio1.FromMsToFormattedTime(nDurationMs, true, true, ":", ".", 3);
		
		}

		private void audioDjStudio1_SoundStopped(object sender, AudioDjStudio.PlayerEventArgs e)
		{
			// The bars change only through SetValue, so without this they would keep showing the
			// last peak after a stop.
			audioDjStudio1.GraphicBarsManager.SetValue(m_hWndVuMeterLeft, 0);
			audioDjStudio1.GraphicBarsManager.SetValue(m_hWndVuMeterRight, 0);

		}

		private void audioDjStudio1_SoundDone(object sender, AudioDjStudio.PlayerEventArgs e)
		{
			audioDjStudio1.GraphicBarsManager.SetValue(m_hWndVuMeterLeft, 0);
			audioDjStudio1.GraphicBarsManager.SetValue(m_hWndVuMeterRight, 0);

		}

		private void audioDjStudio1_VUMeterValueChange(object sender, AudioDjStudio.VUMeterValueChangeEventArgs e)
		{
			// Peaks are cast to int and set directly against the 0 to 32767 range from
			// CreateVuMeter.
			audioDjStudio1.GraphicBarsManager.SetValue(m_hWndVuMeterLeft, (int)e.nPeakLeft);
			audioDjStudio1.GraphicBarsManager.SetValue(m_hWndVuMeterRight, (int)e.nPeakRight);

		}

		private void CommandGeneral_Click(object sender, System.EventArgs e)
		{
			FormGeneral FormToCall;
			
			// Each settings form receives this same component, so its changes act on the live
			// spectrum; ShowDialog blocks until it closes.
			FormToCall = new FormGeneral();

			FormToCall.audioDjStudio1 = this.audioDjStudio1;
			
			FormToCall.ShowDialog();
		}

		private void CommandRulers_Click(object sender, System.EventArgs e)
		{
			FormRulers FormToCall;
			
			FormToCall = new FormRulers();
			
			FormToCall.audioDjStudio1 = this.audioDjStudio1;

			FormToCall.ShowDialog();
		}

		private void CommandWave_Click(object sender, System.EventArgs e)
		{
			FormWave FormToCall;
			
			FormToCall = new FormWave();

			FormToCall.audioDjStudio1 = this.audioDjStudio1;

			FormToCall.ShowDialog();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released, and only on an explicit dispose.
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
			this.PictureSpectrum = new System.Windows.Forms.PictureBox();
			this.PictureLeftChan = new System.Windows.Forms.PictureBox();
			this.PictureRightChan = new System.Windows.Forms.PictureBox();
			this.CommandWave = new System.Windows.Forms.Button();
			this.CommandRulers = new System.Windows.Forms.Button();
			this.CommandGeneral = new System.Windows.Forms.Button();
			this.CommandStop = new System.Windows.Forms.Button();
			this.CommandPause = new System.Windows.Forms.Button();
			this.CommandPlay = new System.Windows.Forms.Button();
			this.CommandLoad = new System.Windows.Forms.Button();
			this.LabelSoundPosition = new System.Windows.Forms.Label();
			this.LabelSoundDuration = new System.Windows.Forms.Label();
			this.audioDjStudio1 = new AudioDjStudio.AudioDjStudio();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.PictureSpectrum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PictureLeftChan)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PictureRightChan)).BeginInit();
			this.SuspendLayout();
			// 
			// PictureSpectrum
			// 
			this.PictureSpectrum.BackColor = System.Drawing.Color.Black;
			this.PictureSpectrum.Cursor = System.Windows.Forms.Cursors.Default;
			this.PictureSpectrum.ForeColor = System.Drawing.SystemColors.WindowText;
			this.PictureSpectrum.Image = ( (System.Drawing.Image)( resources.GetObject("PictureSpectrum.Image")));
			this.PictureSpectrum.Location = new System.Drawing.Point(16, 148);
			this.PictureSpectrum.Name = "PictureSpectrum";
			this.PictureSpectrum.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.PictureSpectrum.Size = new System.Drawing.Size(635, 249);
			this.PictureSpectrum.TabIndex = 24;
			this.PictureSpectrum.TabStop = false;
			this.PictureSpectrum.Visible = false;
			// 
			// PictureLeftChan
			// 
			this.PictureLeftChan.BackColor = System.Drawing.Color.Black;
			this.PictureLeftChan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PictureLeftChan.Cursor = System.Windows.Forms.Cursors.Default;
			this.PictureLeftChan.ForeColor = System.Drawing.SystemColors.WindowText;
			this.PictureLeftChan.Location = new System.Drawing.Point(0, 148);
			this.PictureLeftChan.Name = "PictureLeftChan";
			this.PictureLeftChan.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.PictureLeftChan.Size = new System.Drawing.Size(9, 249);
			this.PictureLeftChan.TabIndex = 22;
			this.PictureLeftChan.TabStop = false;
			this.PictureLeftChan.Visible = false;
			// 
			// PictureRightChan
			// 
			this.PictureRightChan.BackColor = System.Drawing.Color.Black;
			this.PictureRightChan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PictureRightChan.Cursor = System.Windows.Forms.Cursors.Default;
			this.PictureRightChan.ForeColor = System.Drawing.SystemColors.WindowText;
			this.PictureRightChan.Location = new System.Drawing.Point(8, 148);
			this.PictureRightChan.Name = "PictureRightChan";
			this.PictureRightChan.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.PictureRightChan.Size = new System.Drawing.Size(9, 249);
			this.PictureRightChan.TabIndex = 21;
			this.PictureRightChan.TabStop = false;
			this.PictureRightChan.Visible = false;
			// 
			// CommandWave
			// 
			this.CommandWave.BackColor = System.Drawing.SystemColors.Control;
			this.CommandWave.Cursor = System.Windows.Forms.Cursors.Default;
			this.CommandWave.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandWave.Location = new System.Drawing.Point(425, 116);
			this.CommandWave.Name = "CommandWave";
			this.CommandWave.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CommandWave.Size = new System.Drawing.Size(169, 25);
			this.CommandWave.TabIndex = 20;
			this.CommandWave.Text = "Change wave settings...";
			this.CommandWave.UseVisualStyleBackColor = false;
			this.CommandWave.Click += new System.EventHandler(this.CommandWave_Click);
			// 
			// CommandRulers
			// 
			this.CommandRulers.BackColor = System.Drawing.SystemColors.Control;
			this.CommandRulers.Cursor = System.Windows.Forms.Cursors.Default;
			this.CommandRulers.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandRulers.Location = new System.Drawing.Point(241, 116);
			this.CommandRulers.Name = "CommandRulers";
			this.CommandRulers.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CommandRulers.Size = new System.Drawing.Size(169, 25);
			this.CommandRulers.TabIndex = 19;
			this.CommandRulers.Text = "Change rulers settings...";
			this.CommandRulers.UseVisualStyleBackColor = false;
			this.CommandRulers.Click += new System.EventHandler(this.CommandRulers_Click);
			// 
			// CommandGeneral
			// 
			this.CommandGeneral.BackColor = System.Drawing.SystemColors.Control;
			this.CommandGeneral.Cursor = System.Windows.Forms.Cursors.Default;
			this.CommandGeneral.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandGeneral.Location = new System.Drawing.Point(57, 116);
			this.CommandGeneral.Name = "CommandGeneral";
			this.CommandGeneral.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CommandGeneral.Size = new System.Drawing.Size(169, 25);
			this.CommandGeneral.TabIndex = 18;
			this.CommandGeneral.Text = "Change general settings...";
			this.CommandGeneral.UseVisualStyleBackColor = false;
			this.CommandGeneral.Click += new System.EventHandler(this.CommandGeneral_Click);
			// 
			// CommandStop
			// 
			this.CommandStop.BackColor = System.Drawing.SystemColors.Control;
			this.CommandStop.Cursor = System.Windows.Forms.Cursors.Default;
			this.CommandStop.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandStop.Location = new System.Drawing.Point(419, 12);
			this.CommandStop.Name = "CommandStop";
			this.CommandStop.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CommandStop.Size = new System.Drawing.Size(81, 37);
			this.CommandStop.TabIndex = 16;
			this.CommandStop.Text = "Stop";
			this.CommandStop.UseVisualStyleBackColor = false;
			this.CommandStop.Click += new System.EventHandler(this.CommandStop_Click);
			// 
			// CommandPause
			// 
			this.CommandPause.BackColor = System.Drawing.SystemColors.Control;
			this.CommandPause.Cursor = System.Windows.Forms.Cursors.Default;
			this.CommandPause.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandPause.Location = new System.Drawing.Point(329, 12);
			this.CommandPause.Name = "CommandPause";
			this.CommandPause.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CommandPause.Size = new System.Drawing.Size(81, 37);
			this.CommandPause.TabIndex = 15;
			this.CommandPause.Text = "Pause";
			this.CommandPause.UseVisualStyleBackColor = false;
			this.CommandPause.Click += new System.EventHandler(this.CommandPause_Click);
			// 
			// CommandPlay
			// 
			this.CommandPlay.BackColor = System.Drawing.SystemColors.Control;
			this.CommandPlay.Cursor = System.Windows.Forms.Cursors.Default;
			this.CommandPlay.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandPlay.Location = new System.Drawing.Point(240, 12);
			this.CommandPlay.Name = "CommandPlay";
			this.CommandPlay.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CommandPlay.Size = new System.Drawing.Size(81, 37);
			this.CommandPlay.TabIndex = 14;
			this.CommandPlay.Text = "Play";
			this.CommandPlay.UseVisualStyleBackColor = false;
			this.CommandPlay.Click += new System.EventHandler(this.CommandPlay_Click);
			// 
			// CommandLoad
			// 
			this.CommandLoad.BackColor = System.Drawing.SystemColors.Control;
			this.CommandLoad.Cursor = System.Windows.Forms.Cursors.Default;
			this.CommandLoad.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandLoad.Location = new System.Drawing.Point(151, 12);
			this.CommandLoad.Name = "CommandLoad";
			this.CommandLoad.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CommandLoad.Size = new System.Drawing.Size(81, 37);
			this.CommandLoad.TabIndex = 13;
			this.CommandLoad.Text = "Load sound...";
			this.CommandLoad.UseVisualStyleBackColor = false;
			this.CommandLoad.Click += new System.EventHandler(this.CommandLoad_Click);
			// 
			// LabelSoundPosition
			// 
			this.LabelSoundPosition.BackColor = System.Drawing.SystemColors.Control;
			this.LabelSoundPosition.Cursor = System.Windows.Forms.Cursors.Default;
			this.LabelSoundPosition.ForeColor = System.Drawing.SystemColors.ControlText;
			this.LabelSoundPosition.Location = new System.Drawing.Point(207, 84);
			this.LabelSoundPosition.Name = "LabelSoundPosition";
			this.LabelSoundPosition.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.LabelSoundPosition.Size = new System.Drawing.Size(237, 17);
			this.LabelSoundPosition.TabIndex = 23;
			this.LabelSoundPosition.Text = "Sound position: -";
			this.LabelSoundPosition.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// LabelSoundDuration
			// 
			this.LabelSoundDuration.BackColor = System.Drawing.SystemColors.Control;
			this.LabelSoundDuration.Cursor = System.Windows.Forms.Cursors.Default;
			this.LabelSoundDuration.ForeColor = System.Drawing.SystemColors.ControlText;
			this.LabelSoundDuration.Location = new System.Drawing.Point(207, 60);
			this.LabelSoundDuration.Name = "LabelSoundDuration";
			this.LabelSoundDuration.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.LabelSoundDuration.Size = new System.Drawing.Size(237, 17);
			this.LabelSoundDuration.TabIndex = 17;
			this.LabelSoundDuration.Text = "Sound duration: -";
			this.LabelSoundDuration.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// audioDjStudio1
			// 
			this.audioDjStudio1.FaderSettings = "AQEAAJg6AACIEwAAuAsAAIgTAAAAAAAA6AMAAAAAAAAAAAAAAAAAAAAAAAAAAAAA";
			this.audioDjStudio1.LastError = AudioDjStudio.enumErrorCodes.ERR_NOERROR;
			this.audioDjStudio1.Location = new System.Drawing.Point(8, 12);
			this.audioDjStudio1.Name = "audioDjStudio1";
			this.audioDjStudio1.Size = new System.Drawing.Size(48, 48);
			this.audioDjStudio1.TabIndex = 25;
			this.audioDjStudio1.VUMeterValueChange += new AudioDjStudio.AudioDjStudio.VUMeterValueChangeEventHandler(this.audioDjStudio1_VUMeterValueChange);
			this.audioDjStudio1.SoundDone += new AudioDjStudio.AudioDjStudio.PlayerEventHandler(this.audioDjStudio1_SoundDone);
			this.audioDjStudio1.SoundLoaded += new AudioDjStudio.AudioDjStudio.SoundLoadedEventHandler(this.audioDjStudio1_SoundLoaded);
			this.audioDjStudio1.SoundStopped += new AudioDjStudio.AudioDjStudio.PlayerEventHandler(this.audioDjStudio1_SoundStopped);
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 80;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// FormMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(651, 397);
			this.Controls.Add(this.audioDjStudio1);
			this.Controls.Add(this.PictureSpectrum);
			this.Controls.Add(this.PictureLeftChan);
			this.Controls.Add(this.PictureRightChan);
			this.Controls.Add(this.CommandWave);
			this.Controls.Add(this.CommandRulers);
			this.Controls.Add(this.CommandGeneral);
			this.Controls.Add(this.CommandStop);
			this.Controls.Add(this.CommandPause);
			this.Controls.Add(this.CommandPlay);
			this.Controls.Add(this.CommandLoad);
			this.Controls.Add(this.LabelSoundPosition);
			this.Controls.Add(this.LabelSoundDuration);
			this.Icon = ( (System.Drawing.Icon)( resources.GetObject("$this.Icon")));
			this.Name = "FormMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Enhanced Spectrum sample";
			this.Load += new System.EventHandler(this.FormMain_Load);
			this.Resize += new System.EventHandler(this.FormMain_Resize);
			((System.ComponentModel.ISupportInitialize)(this.PictureSpectrum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PictureLeftChan)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PictureRightChan)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
