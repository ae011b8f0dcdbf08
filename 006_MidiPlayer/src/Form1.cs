/*
 * Drives one MIDI player, index 0, of an AudioDjStudio component from a Windows form. On load it
 * starts the sound system, lays two vertical meter bars over placeholder labels and reports the
 * default soundfont. Buttons load, play, pause or resume, stop, rewind and forward, and trackbars
 * set volume, tempo percent and seek position. Component events feed the display: SoundLoaded
 * fills the title and durations, clears the notification boxes and enables marker notifications,
 * which MidiMarkerNotification then appends, while VUMeterValueChange drives the bars. A 50 ms
 * timer polls percent, position and BPM whenever the player is not stopped, and
 * m_nSoundfontUniqueId lets a user-loaded soundfont be freed before it is replaced and when the
 * form closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using AudioDjStudio;

namespace MidiPlayer
{
	/// <summary>
	/// La classe del form principale che contiene la logica UI e la logica
	/// di utilizzo dei componenti AudioDJStudio.
	/// L'app dimostra:
	/// - Controllo del tempo MIDI in percento
	/// - Cambio del soundfont
	/// - Gestione delle notifiche dei Marker di tipo testo, copyright e lyric
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Container created in InitializeComponent that owns timer1, so disposing it also releases
		/// the timer.
		/// </summary>
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonForward;
        private System.Windows.Forms.Button buttonRewind;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TrackBar trackBarVolume1;
        private System.Windows.Forms.Button buttonPause;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Button buttonPlay;
        private System.Windows.Forms.Button buttonLoad;
        private System.Windows.Forms.Label labelLeft;
        private System.Windows.Forms.Label labelRight;
		private AudioDjStudio.AudioDjStudio audioDjStudio1;
		private System.Windows.Forms.Label labelTempo;
		private System.Windows.Forms.TrackBar trackBarTempo;
        private System.Windows.Forms.Label labelDurationOrig;
        private System.Windows.Forms.Label labelDuration;
        private System.Windows.Forms.Label labelPosition;
        private System.Windows.Forms.Label labelBPM;
        private System.Windows.Forms.Label labelPerformed;
        private System.Windows.Forms.TrackBar trackBarPerformed;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxMidiTextNotif;
        private System.Windows.Forms.TextBox textBoxMidiLyricNotif;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonChangeSoundfont;
        private System.Windows.Forms.Label labelSoundfont;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Timer timer1;
		
		/// <summary>
		/// Handles returned by CreateVuMeter in Form1_Load; audioDjStudio1_VUMeterValueChange
		/// writes peaks into them.
		/// </summary>
		private IntPtr m_hWndVuMeterLeft;
		private IntPtr m_hWndVuMeterRight;
		/// <summary>
		/// Id returned by SoundFontInit for the soundfont the user picked; 0 means this form has
		/// loaded none, and that is the test used before every SoundFontFree.
		/// </summary>
		private int m_nSoundfontUniqueId;
		/// <summary>
		/// Set by trackBarPerformed_MouseDown only when it stopped a sound that was playing, so
		/// that trackBarPerformed_MouseUp restarts playback just in that case.
		/// </summary>
		private bool m_bResumeOnMouseUp;

        private bool m_bClearDisplayOnNext;		// True: il riquadro lyrics viene pulito alla prossima lyric

		/// <summary>
		/// Dispose del form
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit Dispose, not from a finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Codice generato da Windows Form Designer
		/// <summary>
		/// Metodo richiesto per il supporto della finestra di progettazione. Non modificare
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.buttonForward = new System.Windows.Forms.Button();
            this.buttonRewind = new System.Windows.Forms.Button();
            this.labelTitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.trackBarVolume1 = new System.Windows.Forms.TrackBar();
            this.buttonPause = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.buttonPlay = new System.Windows.Forms.Button();
            this.buttonLoad = new System.Windows.Forms.Button();
            this.labelLeft = new System.Windows.Forms.Label();
            this.labelRight = new System.Windows.Forms.Label();
            this.audioDjStudio1 = new AudioDjStudio.AudioDjStudio();
            this.labelTempo = new System.Windows.Forms.Label();
            this.trackBarTempo = new System.Windows.Forms.TrackBar();
            this.labelDurationOrig = new System.Windows.Forms.Label();
            this.labelDuration = new System.Windows.Forms.Label();
            this.labelPosition = new System.Windows.Forms.Label();
            this.labelBPM = new System.Windows.Forms.Label();
            this.labelPerformed = new System.Windows.Forms.Label();
            this.trackBarPerformed = new System.Windows.Forms.TrackBar();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxMidiTextNotif = new System.Windows.Forms.TextBox();
            this.textBoxMidiLyricNotif = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonChangeSoundfont = new System.Windows.Forms.Button();
            this.labelSoundfont = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVolume1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTempo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPerformed)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonForward
            // 
            this.buttonForward.Location = new System.Drawing.Point(372, 29);
            this.buttonForward.Name = "buttonForward";
            this.buttonForward.Size = new System.Drawing.Size(72, 24);
            this.buttonForward.TabIndex = 56;
            this.buttonForward.Text = "Forward";
            this.buttonForward.Click += new System.EventHandler(this.buttonForward_Click);
            // 
            // buttonRewind
            // 
            this.buttonRewind.Location = new System.Drawing.Point(300, 29);
            this.buttonRewind.Name = "buttonRewind";
            this.buttonRewind.Size = new System.Drawing.Size(72, 24);
            this.buttonRewind.TabIndex = 55;
            this.buttonRewind.Text = "Rewind";
            this.buttonRewind.Click += new System.EventHandler(this.buttonRewind_Click);
            // 
            // labelTitle
            // 
            this.labelTitle.Location = new System.Drawing.Point(12, 13);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(424, 16);
            this.labelTitle.TabIndex = 54;
            this.labelTitle.Text = "-";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(9, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 16);
            this.label1.TabIndex = 53;
            this.label1.Text = "Volume";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trackBarVolume1
            // 
            this.trackBarVolume1.Location = new System.Drawing.Point(11, 85);
            this.trackBarVolume1.Maximum = 100;
            this.trackBarVolume1.Name = "trackBarVolume1";
            this.trackBarVolume1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarVolume1.Size = new System.Drawing.Size(45, 137);
            this.trackBarVolume1.TabIndex = 52;
            this.trackBarVolume1.TickFrequency = 10;
            this.trackBarVolume1.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarVolume1.Value = 100;
            this.trackBarVolume1.Scroll += new System.EventHandler(this.trackBarVolume1_Scroll);
            // 
            // buttonPause
            // 
            this.buttonPause.Location = new System.Drawing.Point(156, 29);
            this.buttonPause.Name = "buttonPause";
            this.buttonPause.Size = new System.Drawing.Size(72, 24);
            this.buttonPause.TabIndex = 51;
            this.buttonPause.Text = "Pause";
            this.buttonPause.Click += new System.EventHandler(this.buttonPause_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(228, 29);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(72, 24);
            this.buttonStop.TabIndex = 50;
            this.buttonStop.Text = "Stop";
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // buttonPlay
            // 
            this.buttonPlay.Location = new System.Drawing.Point(84, 29);
            this.buttonPlay.Name = "buttonPlay";
            this.buttonPlay.Size = new System.Drawing.Size(72, 24);
            this.buttonPlay.TabIndex = 49;
            this.buttonPlay.Text = "Play";
            this.buttonPlay.Click += new System.EventHandler(this.buttonPlay_Click);
            // 
            // buttonLoad
            // 
            this.buttonLoad.Location = new System.Drawing.Point(12, 29);
            this.buttonLoad.Name = "buttonLoad";
            this.buttonLoad.Size = new System.Drawing.Size(72, 24);
            this.buttonLoad.TabIndex = 48;
            this.buttonLoad.Text = "Load";
            this.buttonLoad.Click += new System.EventHandler(this.buttonLoad_Click);
            // 
            // labelLeft
            // 
            this.labelLeft.BackColor = System.Drawing.Color.Black;
            this.labelLeft.Location = new System.Drawing.Point(68, 71);
            this.labelLeft.Name = "labelLeft";
            this.labelLeft.Size = new System.Drawing.Size(10, 143);
            this.labelLeft.TabIndex = 81;
            // 
            // labelRight
            // 
            this.labelRight.BackColor = System.Drawing.Color.Black;
            this.labelRight.Location = new System.Drawing.Point(76, 71);
            this.labelRight.Name = "labelRight";
            this.labelRight.Size = new System.Drawing.Size(10, 143);
            this.labelRight.TabIndex = 80;
            // 
            // audioDjStudio1
            // 
            this.audioDjStudio1.FaderSettings = "AQEAAJg6AACIEwAAuAsAAIgTAAAAAAAA6AMAAAAAAAAAAAAAAAAAAAAAAAAAAAAA";
            this.audioDjStudio1.LastError = AudioDjStudio.enumErrorCodes.ERR_NOERROR;
            this.audioDjStudio1.Location = new System.Drawing.Point(536, 69);
            this.audioDjStudio1.Name = "audioDjStudio1";
            this.audioDjStudio1.Size = new System.Drawing.Size(48, 48);
            this.audioDjStudio1.TabIndex = 82;
            this.audioDjStudio1.VUMeterValueChange += new AudioDjStudio.AudioDjStudio.VUMeterValueChangeEventHandler(this.audioDjStudio1_VUMeterValueChange);
            this.audioDjStudio1.SoundDurationChanged += new AudioDjStudio.AudioDjStudio.SoundDurationChangedEventHandler(this.audioDjStudio1_SoundDurationChanged);
            this.audioDjStudio1.SoundLoaded += new AudioDjStudio.AudioDjStudio.SoundLoadedEventHandler(this.audioDjStudio1_SoundLoaded);
            this.audioDjStudio1.MidiMarkerNotification += new AudioDjStudio.AudioDjStudio.MidiMarkerNotificationEventHandler(this.audioDjStudio1_MidiMarkerNotification);
            // 
            // labelTempo
            // 
            this.labelTempo.Location = new System.Drawing.Point(92, 69);
            this.labelTempo.Name = "labelTempo";
            this.labelTempo.Size = new System.Drawing.Size(83, 16);
            this.labelTempo.TabIndex = 84;
            this.labelTempo.Text = "Tempo 0%";
            this.labelTempo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trackBarTempo
            // 
            this.trackBarTempo.Location = new System.Drawing.Point(111, 85);
            this.trackBarTempo.Maximum = 90;
            this.trackBarTempo.Minimum = -90;
            this.trackBarTempo.Name = "trackBarTempo";
            this.trackBarTempo.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarTempo.Size = new System.Drawing.Size(45, 137);
            this.trackBarTempo.TabIndex = 83;
            this.trackBarTempo.TickFrequency = 10;
            this.trackBarTempo.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarTempo.Scroll += new System.EventHandler(this.trackBarTempo_Scroll);
            // 
            // labelDurationOrig
            // 
            this.labelDurationOrig.AutoSize = true;
            this.labelDurationOrig.Location = new System.Drawing.Point(181, 71);
            this.labelDurationOrig.Name = "labelDurationOrig";
            this.labelDurationOrig.Size = new System.Drawing.Size(93, 13);
            this.labelDurationOrig.TabIndex = 85;
            this.labelDurationOrig.Text = "Original duration: ";
            // 
            // labelDuration
            // 
            this.labelDuration.AutoSize = true;
            this.labelDuration.Location = new System.Drawing.Point(181, 95);
            this.labelDuration.Name = "labelDuration";
            this.labelDuration.Size = new System.Drawing.Size(94, 13);
            this.labelDuration.TabIndex = 86;
            this.labelDuration.Text = "Current duration: ";
            // 
            // labelPosition
            // 
            this.labelPosition.AutoSize = true;
            this.labelPosition.Location = new System.Drawing.Point(181, 119);
            this.labelPosition.Name = "labelPosition";
            this.labelPosition.Size = new System.Drawing.Size(51, 13);
            this.labelPosition.TabIndex = 87;
            this.labelPosition.Text = "Position: ";
            // 
            // labelBPM
            // 
            this.labelBPM.AutoSize = true;
            this.labelBPM.Location = new System.Drawing.Point(181, 143);
            this.labelBPM.Name = "labelBPM";
            this.labelBPM.Size = new System.Drawing.Size(34, 13);
            this.labelBPM.TabIndex = 88;
            this.labelBPM.Text = "BPM: ";
            // 
            // labelPerformed
            // 
            this.labelPerformed.Location = new System.Drawing.Point(199, 171);
            this.labelPerformed.Name = "labelPerformed";
            this.labelPerformed.Size = new System.Drawing.Size(200, 18);
            this.labelPerformed.TabIndex = 89;
            this.labelPerformed.Text = "Performed: 0%";
            this.labelPerformed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trackBarPerformed
            // 
            this.trackBarPerformed.Location = new System.Drawing.Point(161, 192);
            this.trackBarPerformed.Maximum = 100;
            this.trackBarPerformed.Name = "trackBarPerformed";
            this.trackBarPerformed.Size = new System.Drawing.Size(276, 45);
            this.trackBarPerformed.TabIndex = 90;
            this.trackBarPerformed.TickFrequency = 5;
            this.trackBarPerformed.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarPerformed.Scroll += new System.EventHandler(this.trackBarPerformed_Scroll);
            this.trackBarPerformed.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackBarPerformed_MouseDown);
            this.trackBarPerformed.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBarPerformed_MouseUp);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 246);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 13);
            this.label3.TabIndex = 91;
            this.label3.Text = "Text notifications";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(303, 246);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 13);
            this.label4.TabIndex = 92;
            this.label4.Text = "Lyric notifications";
            // 
            // textBoxMidiTextNotif
            // 
            this.textBoxMidiTextNotif.Location = new System.Drawing.Point(12, 262);
            this.textBoxMidiTextNotif.Multiline = true;
            this.textBoxMidiTextNotif.Name = "textBoxMidiTextNotif";
            this.textBoxMidiTextNotif.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxMidiTextNotif.Size = new System.Drawing.Size(281, 205);
            this.textBoxMidiTextNotif.TabIndex = 93;
            // 
            // textBoxMidiLyricNotif
            // 
            this.textBoxMidiLyricNotif.Location = new System.Drawing.Point(303, 262);
            this.textBoxMidiLyricNotif.Multiline = true;
            this.textBoxMidiLyricNotif.Name = "textBoxMidiLyricNotif";
            this.textBoxMidiLyricNotif.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxMidiLyricNotif.Size = new System.Drawing.Size(281, 205);
            this.textBoxMidiLyricNotif.TabIndex = 94;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonChangeSoundfont);
            this.groupBox1.Controls.Add(this.labelSoundfont);
            this.groupBox1.Location = new System.Drawing.Point(11, 485);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(566, 99);
            this.groupBox1.TabIndex = 95;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Soundfont";
            // 
            // buttonChangeSoundfont
            // 
            this.buttonChangeSoundfont.Location = new System.Drawing.Point(9, 55);
            this.buttonChangeSoundfont.Name = "buttonChangeSoundfont";
            this.buttonChangeSoundfont.Size = new System.Drawing.Size(193, 25);
            this.buttonChangeSoundfont.TabIndex = 93;
            this.buttonChangeSoundfont.Text = "Change soundfont ...";
            this.buttonChangeSoundfont.UseVisualStyleBackColor = true;
            this.buttonChangeSoundfont.Click += new System.EventHandler(this.buttonChangeSoundfont_Click);
            // 
            // labelSoundfont
            // 
            this.labelSoundfont.AutoSize = true;
            this.labelSoundfont.Location = new System.Drawing.Point(6, 30);
            this.labelSoundfont.Name = "labelSoundfont";
            this.labelSoundfont.Size = new System.Drawing.Size(53, 13);
            this.labelSoundfont.TabIndex = 92;
            this.labelSoundfont.Text = "Default: -";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(597, 596);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.textBoxMidiLyricNotif);
            this.Controls.Add(this.textBoxMidiTextNotif);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.trackBarPerformed);
            this.Controls.Add(this.labelPerformed);
            this.Controls.Add(this.labelBPM);
            this.Controls.Add(this.labelPosition);
            this.Controls.Add(this.labelDuration);
            this.Controls.Add(this.labelDurationOrig);
            this.Controls.Add(this.labelTempo);
            this.Controls.Add(this.trackBarTempo);
            this.Controls.Add(this.audioDjStudio1);
            this.Controls.Add(this.labelLeft);
            this.Controls.Add(this.labelRight);
            this.Controls.Add(this.buttonForward);
            this.Controls.Add(this.buttonRewind);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.trackBarVolume1);
            this.Controls.Add(this.buttonPause);
            this.Controls.Add(this.buttonStop);
            this.Controls.Add(this.buttonPlay);
            this.Controls.Add(this.buttonLoad);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MIDI Player";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVolume1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTempo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPerformed)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Costruttore
		/// </summary>
		public Form1()
		{
			//
			// Necessario per il supporto del designer
			//
			InitializeComponent();
		}

		///////////////////////////////////////////////////////////////////////////////
		private IntPtr CreateVuMeter(Label ctrlPosition, enumGraphicBarOrientations nOrientation)
		{
			// Creates the bar as a child of this form at exactly the label's bounds, so the label
			// only marks where the meter goes.
			IntPtr hWnd = audioDjStudio1.GraphicBarsManager.Create(this.Handle,
										ctrlPosition.Left, ctrlPosition.Top,
										ctrlPosition.Width, ctrlPosition.Height);
			// Peak values later passed to SetValue are shown against this 0 to 32767 range.
			audioDjStudio1.GraphicBarsManager.SetRange(hWnd, 0, 32767);
			GRAPHIC_BAR_SETTINGS stGraph = new GRAPHIC_BAR_SETTINGS();
			// Current settings are read first so that only automatic drop and orientation change
			// and the other settings keep their values.
			audioDjStudio1.GraphicBarsManager.GetGraphicalSettings(hWnd, ref stGraph);
			stGraph.bAutomaticDrop = true;
			stGraph.nOrientation = nOrientation;
			audioDjStudio1.GraphicBarsManager.SetGraphicalSettings(hWnd, stGraph);
			return hWnd;
		}

        ///////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Inizializzazione dell'audio system e della UI
        /// </summary>
        private void Form1_Load(object sender, System.EventArgs e)
		{
			// With zero output devices the user is told why and Close is requested.
			int nDevices = audioDjStudio1.GetOutputDevicesCount();
			if (nDevices == 0)
			{
				MessageBox.Show("No output device detected and/or connected: the program will now close. If you are running under Windows Vista or higher, jack-sensing could disable an existing sound card if no speaker is physically connected so, if you are sure that a sound card is installed, try to plug a couple of speakers into the sound card before launching again this program.");
				Close();
			}

			// Inizializza il sound system
			audioDjStudio1.BufferLength = 150;
			audioDjStudio1.BufferUpdateTime = 10;
			// Every later call in this form addresses player 0.
			audioDjStudio1.InitSoundSystem(1, 0, 0, 0, 0, -1);
			
			// Crea gli indicatori VuMeter
			audioDjStudio1.DisplayVUMeter.Create(0, IntPtr.Zero);
			// Both meters are vertical, one over labelLeft and one over labelRight.
			m_hWndVuMeterLeft = CreateVuMeter(labelLeft, enumGraphicBarOrientations.GRAPHIC_BAR_VERTICAL);
			m_hWndVuMeterRight = CreateVuMeter(labelRight, enumGraphicBarOrientations.GRAPHIC_BAR_VERTICAL);

			// Ricava il soundfont di default
			m_nSoundfontUniqueId = 0;
			string strDefList = audioDjStudio1.MIDI.SoundFontDefaultGet();
			if (strDefList.Length > 0)
			{
				string strInfo = audioDjStudio1.MIDI.SoundFontInfoStringGet(0, enumMidiSoundFontStringInfo.MIDI_FONT_STRINGINFO_COPYRIGHT);
				if (strInfo.Length > 0)
					labelSoundfont.Text = "Default: " + strInfo + " (" + strDefList + ")";
				else
					labelSoundfont.Text = "No soundfont available, please select one before starting playback";
			}
			else
				labelSoundfont.Text = "No soundfont available, please select one before starting playback";
		}

		///////////////////////////////////////////////////////////////////////////////
		private void buttonChangeSoundfont_Click(object sender, System.EventArgs e)
		{
			// The same dialog serves buttonLoad_Click, so filter and file name are reset on every
			// use.
			openFileDialog1.Filter = "MIDI Soundfont files (*.sf2)|*.sf2|All files (*.*)|*.*";
			openFileDialog1.FileName = "";
			DialogResult nRes = openFileDialog1.ShowDialog();
			if( nRes == DialogResult.OK )
			{
				// Installa il soundfont selezionato: prima rimuove dal sistema l'eventuale soundfont
				// selezionato precedentemente
				if (m_nSoundfontUniqueId != 0)
				{
					audioDjStudio1.MIDI.SoundFontFree(m_nSoundfontUniqueId);
					m_nSoundfontUniqueId = 0;
				}
					
				// A result of 0 means loading failed; the id then stays 0, so a later change or
				// close frees nothing.
				m_nSoundfontUniqueId = audioDjStudio1.MIDI.SoundFontInit(openFileDialog1.FileName);
				if (m_nSoundfontUniqueId == 0)
					MessageBox.Show("Cannot load file " + openFileDialog1.FileName);
				else
				{
					// Imposta il file selezionato come soundfont di default
					audioDjStudio1.MIDI.SoundFontDefaultSet(openFileDialog1.FileName);
					// Applica il soundfont al player 0
					audioDjStudio1.MIDI.SoundFontApply(0, m_nSoundfontUniqueId);
					string strInfo = audioDjStudio1.MIDI.SoundFontInfoStringGet(m_nSoundfontUniqueId, enumMidiSoundFontStringInfo.MIDI_FONT_STRINGINFO_COPYRIGHT);
					if (strInfo.Length > 0)
						labelSoundfont.Text = "Default: " + strInfo + " (" + openFileDialog1.FileName + ")";
					else
						labelSoundfont.Text = "No soundfont available, please select one before starting playback";
				}
			}
		}

		///////////////////////////////////////////////////////////////////////////////
		private void buttonLoad_Click(object sender, System.EventArgs e)
		{
			// The dialog opens in the component's SoundsDirectory.
			openFileDialog1.Filter = "MIDI files (*.mid;*.midi;*.rmi;*.kar)|*.mid;*.midi;*.rmi;*.kar" +
									"|All files (*.*)|*.*";
			openFileDialog1.InitialDirectory = audioDjStudio1.SoundsDirectory;
			openFileDialog1.FileName = "";
			DialogResult nRes = openFileDialog1.ShowDialog();
			if (nRes == DialogResult.OK)
			{
				// Any result other than ERR_NOERROR shows a message; on success title, durations
				// and notifications are filled by audioDjStudio1_SoundLoaded, not here.
				if (audioDjStudio1.LoadSound(0, openFileDialog1.FileName) != enumErrorCodes.ERR_NOERROR)
					MessageBox.Show("Cannot load file " + openFileDialog1.FileName, "Mixer sample");
			}
		}

		///////////////////////////////////////////////////////////////////////////////
		private void buttonPlay_Click(object sender, System.EventArgs e)
		{
			// Resets the caption in case a previous pause left it showing Resume.
			audioDjStudio1.PlaySound(0);
			buttonPause.Text = "Pause";
		}

		///////////////////////////////////////////////////////////////////////////////
		private void buttonPause_Click(object sender, System.EventArgs e)
		{
			// Stopped does nothing, paused resumes, and playing or any other status pauses; the
			// caption always names the next action.
			enumPlayerStatus nStatus = audioDjStudio1.GetPlayerStatus(0);
			switch (nStatus)
			{
			case enumPlayerStatus.PLAYER_STOPPED:
				// Nulla
				break;
			case enumPlayerStatus.PLAYER_PLAYING:
			default:
				audioDjStudio1.PauseSound(0);
				buttonPause.Text = "Resume";
				break;
			case enumPlayerStatus.PLAYER_PAUSED:
				audioDjStudio1.ResumeSound(0);
				buttonPause.Text = "Pause";
				break;
			}
		}

		///////////////////////////////////////////////////////////////////////////////
		private void buttonStop_Click(object sender, System.EventArgs e)
		{
			audioDjStudio1.StopSound(0);
		}

		///////////////////////////////////////////////////////////////////////////////
		private void buttonRewind_Click(object sender, System.EventArgs e)
		{
			audioDjStudio1.RewindSound(0);
		}

		///////////////////////////////////////////////////////////////////////////////
		private void buttonForward_Click(object sender, System.EventArgs e)
		{
			audioDjStudio1.ForwardSound(0);	
		}

		///////////////////////////////////////////////////////////////////////////////
		private void trackBarVolume1_Scroll(object sender, System.EventArgs e)
		{
			// The trackbar runs 0 to 100 and its value is passed unchanged on a linear scale, e.g.
			// 60 becomes 60.0.
			audioDjStudio1.StreamVolumeSet(0,
							(float) trackBarVolume1.Value, enumVolumeScales.SCALE_LINEAR);
		}

		///////////////////////////////////////////////////////////////////////////////
		private void trackBarTempo_Scroll(object sender, System.EventArgs e)
		{
			// The trackbar runs -90 to 90. The value is set, then read back, so the label shows
			// what the player holds, rounded by Convert.ToInt32, e.g. 12.4 shows as 12.
			float fPerc = (float) trackBarTempo.Value;
			audioDjStudio1.MIDI.TempoPercSet(0, fPerc);
			audioDjStudio1.MIDI.TempoPercGet(0, ref fPerc);
			int nPerc = Convert.ToInt32(fPerc);
			labelTempo.Text = "Tempo " + nPerc.ToString() + "%";
		}

		///////////////////////////////////////////////////////////////////////////////
		private void trackBarPerformed_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Se il suono sta suonando lo ferma mantenendo la posizione corrente,
			// e lo fa ripartire al rilascio del mouse
			m_bResumeOnMouseUp = false;
			// StopSound alone would lose the place, so the position is read in ticks first and the
			// player is sought back to that same tick after stopping.
			enumPlayerStatus nStatus = audioDjStudio1.GetPlayerStatus(0);
			if (nStatus == enumPlayerStatus.PLAYER_PLAYING)
			{
				// Ferma il suono ma memorizza la posizione corrente
				double nMilliseconds = 0.0F;
				audioDjStudio1.MIDI.SoundPositionGet(0, ref nMilliseconds, enumMidiPositionUnits.POSITION_TIME_IN_TICKS);
				audioDjStudio1.StopSound(0);
				audioDjStudio1.MIDI.SeekToPosition(0, nMilliseconds, enumMidiPositionUnits.POSITION_TIME_IN_TICKS, false);
				m_bResumeOnMouseUp = true;
			}
		}

		///////////////////////////////////////////////////////////////////////////////
		private void trackBarPerformed_Scroll(object sender, System.EventArgs e)
		{
			// Se il suono sta suonando bisogna fermarlo, cambiare la posizione e poi ripartire

			enumPlayerStatus nStatus = audioDjStudio1.GetPlayerStatus(0);
			// After MouseDown has stopped the sound, dragging lands in the else branch and only
			// seeks; the stop, seek and play branch handles a scroll while still playing, e.g.
			// from the keyboard. The value is a percent, e.g. 25 seeks to a quarter of the song.
			if (nStatus == enumPlayerStatus.PLAYER_PLAYING)
			{
				// Ferma
				audioDjStudio1.StopSound(0);
				
				// Cambia la posizione di riproduzione
				audioDjStudio1.MIDI.SeekToPosition(0, (double) trackBarPerformed.Value, enumMidiPositionUnits.POSITION_TIME_IN_PERCENT, false);
				
				// Riparte
				audioDjStudio1.PlaySound(0);
			}
			else
				audioDjStudio1.MIDI.SeekToPosition(0, (double) trackBarPerformed.Value, enumMidiPositionUnits.POSITION_TIME_IN_PERCENT, false);
		}

		///////////////////////////////////////////////////////////////////////////////
		private void trackBarPerformed_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The seek made while dragging is already in place, so playback starts from the new
			// position.
			if (m_bResumeOnMouseUp)
				audioDjStudio1.PlaySound(0);
		}

		///////////////////////////////////////////////////////////////////////////////
		// Notifica dei Marker di tipo lyric, testo e copyright
		private void audioDjStudio1_MidiMarkerNotification(object sender, AudioDjStudio.MidiMarkerNotificationEventArgs e)
		{
			switch (e.nMarkerType)
			{
			case AudioDjStudio.enumMidiMarkerNotifications.MIDI_NOTIFICATION_LYRIC:
				if (m_bClearDisplayOnNext)
				{
					// La lyric precedente iniziava con \ : il riquadro lyrics viene pulito
					textBoxMidiLyricNotif.Text = "";
					m_bClearDisplayOnNext = false;
				}
				
				// Regole delle lyric notifications:
				//	- Sostituire i caratteri / con un <CR><LF>
				//	- Se il primo carattere trovato è un \ allora va scartato e il riquadro viene pulito alla lyric successiva
				string strLyric = e.strText.Replace("/", "\r\n");
				// An empty lyric gives an empty first character, so Substring is never called on
				// an empty string. Example: "\Hello/world" becomes "\Hello\r\nworld",
				// "Hello\r\nworld" is appended, and the box is cleared before the next lyric.
				string strFirstChar = strLyric.Length > 0 ? strLyric.Substring(0, 1) : "";
				if (strFirstChar == "\\")
				{
					textBoxMidiLyricNotif.Text = textBoxMidiLyricNotif.Text + strLyric.Substring(1, strLyric.Length - 1);
					m_bClearDisplayOnNext = true;
				}
				else
					textBoxMidiLyricNotif.Text = textBoxMidiLyricNotif.Text + strLyric;
				break;

			case AudioDjStudio.enumMidiMarkerNotifications.MIDI_NOTIFICATION_TEXT:
				textBoxMidiTextNotif.Text = textBoxMidiTextNotif.Text + 
									e.strText + "\r\n";
				break;

			case AudioDjStudio.enumMidiMarkerNotifications.MIDI_NOTIFICATION_COPYRIGHT:
				textBoxMidiTextNotif.Text = textBoxMidiTextNotif.Text + 
									e.strText + "\r\n";
				break;
			}
		}

		///////////////////////////////////////////////////////////////////////////////
		private void audioDjStudio1_SoundDurationChanged(object sender, AudioDjStudio.SoundDurationChangedEventArgs e)
		{
			// The new duration is treated as seconds, e.g. 2.5 gives 2500 ms before formatting.
			float fMilliseconds = e.fNewDuration * 1000.0f;
			labelDuration.Text = "Current duration: " + audioDjStudio1.FromMsToFormattedTime(fMilliseconds, false, true, ":", ".", 3);
		}

		///////////////////////////////////////////////////////////////////////////////
		private void audioDjStudio1_SoundLoaded(object sender, AudioDjStudio.SoundLoadedEventArgs e)
		{
			// Verifica se sono presenti tag di titolo della canzone ; nel caso di file MIDI, il titolo è nel
			// primo tag della traccia 0 del file
			short nNumberOfTags = 0;
			// The title comes from the first tag of track 0 when it exists and is not empty;
			// otherwise the loaded file name is shown.
			audioDjStudio1.MIDI.TrackTagsEnum(0, 0, ref nNumberOfTags);
			if( nNumberOfTags > 0 )
			{
				string strTagTitle = audioDjStudio1.MIDI.TrackTagsItemGet(0, 0);
				if( strTagTitle.Length > 0 )
					labelTitle.Text = strTagTitle;
				else
					labelTitle.Text = audioDjStudio1.GetLoadedSoundFile(0);
			}
			else
				labelTitle.Text = audioDjStudio1.GetLoadedSoundFile(0);
				
			// Calcola durata
			double nMilliseconds = 0;
			// Both labels start equal at load; afterwards only the current-duration label changes,
			// through audioDjStudio1_SoundDurationChanged.
			audioDjStudio1.MIDI.SoundDurationGet(0, ref nMilliseconds, enumMidiPositionUnits.POSITION_TIME_IN_MILLISECONDS);
			labelDurationOrig.Text = "Original duration: " + audioDjStudio1.FromMsToFormattedTime(nMilliseconds, false, true, ":", ".", 3);
			labelDuration.Text = "Current duration: " + audioDjStudio1.FromMsToFormattedTime(nMilliseconds, false, true, ":", ".", 3);
				
			// Resetta le text box delle notifiche
			textBoxMidiLyricNotif.Text = "";
            textBoxMidiTextNotif.Text = "";
            // Drops any clear still pending from the previous file, so the first lyric of the new
            // one is not wiped.
            m_bClearDisplayOnNext = false;

            // Abilita le notifiche sui Marker Text, Copyright e Lyric
			audioDjStudio1.MIDI.MarkersEnableNotifications(0, enumMidiMarkerNotifications.MIDI_NOTIFICATION_COPYRIGHT, true);
			// Notifications are enabled again after every load, for all three marker types handled
			// in audioDjStudio1_MidiMarkerNotification.
			audioDjStudio1.MIDI.MarkersEnableNotifications(0, enumMidiMarkerNotifications.MIDI_NOTIFICATION_LYRIC, true);
			audioDjStudio1.MIDI.MarkersEnableNotifications(0, enumMidiMarkerNotifications.MIDI_NOTIFICATION_TEXT, true);
		}

		///////////////////////////////////////////////////////////////////////////////
		private void audioDjStudio1_VUMeterValueChange(object sender, AudioDjStudio.VUMeterValueChangeEventArgs e)
		{
			// Left and right peaks go to the bars made by CreateVuMeter, on its 0 to 32767 range.
			audioDjStudio1.GraphicBarsManager.SetValue(m_hWndVuMeterLeft, e.nPeakLeft);
			audioDjStudio1.GraphicBarsManager.SetValue(m_hWndVuMeterRight, e.nPeakRight);
		}

		///////////////////////////////////////////////////////////////////////////////
		private void Form1_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Liberare il soundfont...non è obbligatorio ma nel caso di mancato unload potrebbero verificarsi memory leak in caso di applicazioni di lunga durata
			if (m_nSoundfontUniqueId != 0)
			{
				// Only a soundfont loaded through buttonChangeSoundfont_Click is freed; with id 0
				// nothing is released.
				audioDjStudio1.MIDI.SoundFontFree(m_nSoundfontUniqueId);
				m_nSoundfontUniqueId = 0;
			}
		}

		///////////////////////////////////////////////////////////////////////////////
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// Suono non fermo? Allora si aggiornano slider, posizione e BPM
			double nPercent = 0;
			// While stopped, the slider and labels keep their last values.
			enumPlayerStatus nStatus = audioDjStudio1.GetPlayerStatus(0);
			if (nStatus != enumPlayerStatus.PLAYER_STOPPED)
			{
				audioDjStudio1.MIDI.SoundPositionGet(0, ref nPercent, enumMidiPositionUnits.POSITION_TIME_IN_PERCENT);
				// A negative percent is clamped to 0 before it reaches the 0 to 100 trackbar, e.g.
				// 42.6 sets the slider to 43.
				if (nPercent < 0)
					nPercent = 0;
				int nIntPercent = Convert.ToInt32(nPercent);
				labelPerformed.Text = "Performed: " + nIntPercent.ToString() + " %";
				trackBarPerformed.Value = nIntPercent;

				// The same variable is reused here and now holds milliseconds for the position
				// label.
				audioDjStudio1.MIDI.SoundPositionGet(0, ref nPercent, enumMidiPositionUnits.POSITION_TIME_IN_MILLISECONDS);
				labelPosition.Text = "Position: " + audioDjStudio1.FromMsToFormattedTime(nPercent, false, true, ":", ".", 3);
				
				// Ricava BPM
				float nBpm = 0;
				// BPM is read as a float and shown with its default formatting.
				audioDjStudio1.MIDI.BpmGet(0, ref nBpm);
				labelBPM.Text = "BPM: " + nBpm.ToString();
			}
		}
	}
}
