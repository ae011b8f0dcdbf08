/*
 * Runs a two-deck video mixer window. Each deck loads a video file into its own player of an
 * AudioDjStudio control, shows a preview and stereo level bars, and feeds one shared video mixer
 * drawn on a separate FormMixer window. Form1_Load sets up sound, previews, level bars and the
 * mixer, and stores the mixer id that every later mixer call needs. Sliders push z-order, alpha,
 * volume, seek position and each player's normalized rectangle to the library. Timers and library
 * events flow the other way, updating labels, pause captions, level bars and sliders. Deck 1
 * always drives Player_A and deck 2 drives Player_B.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VideoMixer
{
	public class Form1: System.Windows.Forms.Form
	{
		private System.Windows.Forms.OpenFileDialog openFileDialog1;

        /// <summary>
        /// Single library instance that owns both players, the level bars, the VU meter and the
        /// video mixer; every deck control talks to it.
        /// </summary>
        internal AudioDjStudio.AudioDjStudio audioDjStudio1;
        /// <summary>
        /// Player index of deck 1; left at its default of 0, so it equals the index passed as a
        /// literal 0 in Form1_Load.
        /// </summary>
        internal short Player_A;
        /// <summary>
        /// Player index of deck 2; any player index other than Player_A is treated as deck 2 by the
        /// event handlers.
        /// </summary>
        internal short Player_B = 1;
        /// <summary>
        /// Id returned by DisplayVideoMixer.Create in Form1_Load; it is meaningful only after Load
        /// has run, and all mixer calls pass it.
        /// </summary>
        internal int m_nMixerUniqueID;
        /// <summary>
        /// Window the mixer renders into; it is created here so its Handle and ClientSize are
        /// available when Form1_Load creates the mixer on it.
        /// </summary>
        private FormMixer frmMixer = new FormMixer();
        /// <summary>
        /// On-screen-display settings window, shown on demand and given a back-reference to this
        /// form.
        /// </summary>
        private FormOSD frmOSD = new FormOSD();
		private System.Windows.Forms.GroupBox groupBoxVideo1;
		private System.Windows.Forms.Label labelVideoPosition1;
		private System.Windows.Forms.Label labelMeterLeft1;
		private System.Windows.Forms.Label labelMeterRight1;
		private System.Windows.Forms.Label labelVolume;
		private System.Windows.Forms.TrackBar trackBarVolume1;
		private System.Windows.Forms.Button buttonStopVideo1;
		private System.Windows.Forms.Button buttonPauseVideo1;
		private System.Windows.Forms.Button buttonPlayVideo1;
		private System.Windows.Forms.Button buttonLoadVideo1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TrackBar trackBarZOrder1;
		private System.Windows.Forms.TrackBar trackBarTransparency1;
		private System.Windows.Forms.TrackBar trackBarLeft1;
		private System.Windows.Forms.TrackBar trackBarTop1;
		private System.Windows.Forms.TrackBar trackBarRight1;
		private System.Windows.Forms.TrackBar trackBarBottom1;
		private System.Windows.Forms.TrackBar trackBarPosition1;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.GroupBox groupBoxVideo2;
		private System.Windows.Forms.TrackBar trackBarBottom2;
		private System.Windows.Forms.TrackBar trackBarRight2;
		private System.Windows.Forms.TrackBar trackBarTop2;
		private System.Windows.Forms.TrackBar trackBarLeft2;
		private System.Windows.Forms.TrackBar trackBarTransparency2;
		private System.Windows.Forms.TrackBar trackBarZOrder2;
		private System.Windows.Forms.Label labelVideoPosition2;
		private System.Windows.Forms.TrackBar trackBarPosition2;
		private System.Windows.Forms.Label labelMeterLeft2;
		private System.Windows.Forms.Label labelMeterRight2;
		private System.Windows.Forms.TrackBar trackBarVolume2;
		private System.Windows.Forms.Button buttonStopVideo2;
		private System.Windows.Forms.Button buttonPauseVideo2;
		private System.Windows.Forms.Button buttonPlayVideo2;
		private System.Windows.Forms.Button buttonLoadVideo2;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label labelPlayPosition1;
		private System.Windows.Forms.Label labelPlayPosition2;
		/// <summary>
		/// Polls deck 1 status and position; enabled from the start, so it ticks even before any
		/// file is loaded.
		/// </summary>
		private System.Windows.Forms.Timer timerPosition1;
		private System.Windows.Forms.Label labelDuration1;
		private System.Windows.Forms.Label labelDuration2;
		private System.Windows.Forms.CheckBox checkBoxKeepAspectRatio;
		private System.Windows.Forms.Button buttonConfigureOSD;
		private System.Windows.Forms.Timer timerPosition2;

		/// <summary>
		/// One-shot timer, enabled only at the end of Form1_Load, whose first tick shows the mixer
		/// window.
		/// </summary>
		private System.Windows.Forms.Timer timer1;

		private System.ComponentModel.Container components = null;

		public Form1()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Releases the components container, which holds the three timers, before the base form is
        /// disposed.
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
		/// Builds both decks with identical layouts. The edge, z-order and transparency sliders use
		/// 0..100, and so do position and volume, with volume starting at 100. The Play buttons
		/// start disabled and are enabled by audioDjStudio1_SoundSyncLoaded once a file loads.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof(Form1));
			this.audioDjStudio1 = new AudioDjStudio.AudioDjStudio();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.timerPosition1 = new System.Windows.Forms.Timer(this.components);
			this.groupBoxVideo1 = new System.Windows.Forms.GroupBox();
			this.labelDuration1 = new System.Windows.Forms.Label();
			this.labelPlayPosition1 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.trackBarBottom1 = new System.Windows.Forms.TrackBar();
			this.label7 = new System.Windows.Forms.Label();
			this.trackBarRight1 = new System.Windows.Forms.TrackBar();
			this.label6 = new System.Windows.Forms.Label();
			this.trackBarTop1 = new System.Windows.Forms.TrackBar();
			this.label5 = new System.Windows.Forms.Label();
			this.trackBarLeft1 = new System.Windows.Forms.TrackBar();
			this.label4 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.trackBarTransparency1 = new System.Windows.Forms.TrackBar();
			this.label3 = new System.Windows.Forms.Label();
			this.trackBarZOrder1 = new System.Windows.Forms.TrackBar();
			this.label2 = new System.Windows.Forms.Label();
			this.labelVideoPosition1 = new System.Windows.Forms.Label();
			this.trackBarPosition1 = new System.Windows.Forms.TrackBar();
			this.labelMeterLeft1 = new System.Windows.Forms.Label();
			this.labelMeterRight1 = new System.Windows.Forms.Label();
			this.labelVolume = new System.Windows.Forms.Label();
			this.trackBarVolume1 = new System.Windows.Forms.TrackBar();
			this.buttonStopVideo1 = new System.Windows.Forms.Button();
			this.buttonPauseVideo1 = new System.Windows.Forms.Button();
			this.buttonPlayVideo1 = new System.Windows.Forms.Button();
			this.buttonLoadVideo1 = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBoxVideo2 = new System.Windows.Forms.GroupBox();
			this.labelDuration2 = new System.Windows.Forms.Label();
			this.labelPlayPosition2 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.trackBarBottom2 = new System.Windows.Forms.TrackBar();
			this.label8 = new System.Windows.Forms.Label();
			this.trackBarRight2 = new System.Windows.Forms.TrackBar();
			this.label9 = new System.Windows.Forms.Label();
			this.trackBarTop2 = new System.Windows.Forms.TrackBar();
			this.label10 = new System.Windows.Forms.Label();
			this.trackBarLeft2 = new System.Windows.Forms.TrackBar();
			this.label11 = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.trackBarTransparency2 = new System.Windows.Forms.TrackBar();
			this.label12 = new System.Windows.Forms.Label();
			this.trackBarZOrder2 = new System.Windows.Forms.TrackBar();
			this.label13 = new System.Windows.Forms.Label();
			this.labelVideoPosition2 = new System.Windows.Forms.Label();
			this.trackBarPosition2 = new System.Windows.Forms.TrackBar();
			this.labelMeterLeft2 = new System.Windows.Forms.Label();
			this.labelMeterRight2 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.trackBarVolume2 = new System.Windows.Forms.TrackBar();
			this.buttonStopVideo2 = new System.Windows.Forms.Button();
			this.buttonPauseVideo2 = new System.Windows.Forms.Button();
			this.buttonPlayVideo2 = new System.Windows.Forms.Button();
			this.buttonLoadVideo2 = new System.Windows.Forms.Button();
			this.timerPosition2 = new System.Windows.Forms.Timer(this.components);
			this.checkBoxKeepAspectRatio = new System.Windows.Forms.CheckBox();
			this.buttonConfigureOSD = new System.Windows.Forms.Button();
			this.timer1 = new System.Windows.Forms.Timer(this.components);

			this.groupBoxVideo1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarBottom1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarRight1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarTop1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarLeft1)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarTransparency1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarZOrder1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarPosition1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarVolume1)).BeginInit();
			this.groupBoxVideo2.SuspendLayout();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarBottom2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarRight2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarTop2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarLeft2)).BeginInit();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarTransparency2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarZOrder2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarPosition2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarVolume2)).BeginInit();
			this.SuspendLayout();
			// 
			// audioDjStudio1
			// 
			this.audioDjStudio1.FaderSettings = "AQEAAJg6AACIEwAAuAsAAIgTAAAAAAAA6AMAAAAAAAAAAAAAAAAAAAAAAAAAAAAA";
			this.audioDjStudio1.LastError = AudioDjStudio.enumErrorCodes.ERR_NOERROR;
			this.audioDjStudio1.Location = new System.Drawing.Point(736, 48);
			this.audioDjStudio1.Name = "audioDjStudio1";
			this.audioDjStudio1.Size = new System.Drawing.Size(48, 48);
			this.audioDjStudio1.TabIndex = 0;
			this.audioDjStudio1.VUMeterValueChange += new AudioDjStudio.AudioDjStudio.VUMeterValueChangeEventHandler(this.audioDjStudio1_VUMeterValueChange);
			this.audioDjStudio1.SoundSyncLoaded += new AudioDjStudio.AudioDjStudio.SoundSyncLoadedEventHandler(this.audioDjStudio1_SoundSyncLoaded);

			this.timerPosition1.Enabled = true;
			this.timerPosition1.Tick += new System.EventHandler(this.timerPosition1_Tick);
			// 
			// groupBoxVideo1
			// 
			this.groupBoxVideo1.Controls.Add(this.labelDuration1);
			this.groupBoxVideo1.Controls.Add(this.labelPlayPosition1);
			this.groupBoxVideo1.Controls.Add(this.label14);
			this.groupBoxVideo1.Controls.Add(this.groupBox2);
			this.groupBoxVideo1.Controls.Add(this.groupBox1);
			this.groupBoxVideo1.Controls.Add(this.labelVideoPosition1);
			this.groupBoxVideo1.Controls.Add(this.trackBarPosition1);
			this.groupBoxVideo1.Controls.Add(this.labelMeterLeft1);
			this.groupBoxVideo1.Controls.Add(this.labelMeterRight1);
			this.groupBoxVideo1.Controls.Add(this.labelVolume);
			this.groupBoxVideo1.Controls.Add(this.trackBarVolume1);
			this.groupBoxVideo1.Controls.Add(this.buttonStopVideo1);
			this.groupBoxVideo1.Controls.Add(this.buttonPauseVideo1);
			this.groupBoxVideo1.Controls.Add(this.buttonPlayVideo1);
			this.groupBoxVideo1.Controls.Add(this.buttonLoadVideo1);
			this.groupBoxVideo1.Location = new System.Drawing.Point(16, 88);
			this.groupBoxVideo1.Name = "groupBoxVideo1";
			this.groupBoxVideo1.Size = new System.Drawing.Size(376, 552);
			this.groupBoxVideo1.TabIndex = 159;
			this.groupBoxVideo1.TabStop = false;
			this.groupBoxVideo1.Text = "Video deck 1";
			// 
			// labelDuration1
			// 
			this.labelDuration1.Location = new System.Drawing.Point(16, 288);
			this.labelDuration1.Name = "labelDuration1";
			this.labelDuration1.Size = new System.Drawing.Size(128, 16);
			this.labelDuration1.TabIndex = 173;
			this.labelDuration1.Text = "Duration: 00:00:00.000";
			// 
			// labelPlayPosition1
			// 
			this.labelPlayPosition1.Location = new System.Drawing.Point(160, 288);
			this.labelPlayPosition1.Name = "labelPlayPosition1";
			this.labelPlayPosition1.Size = new System.Drawing.Size(128, 16);
			this.labelPlayPosition1.TabIndex = 172;
			this.labelPlayPosition1.Text = "Position: 00:00:00.000";
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(16, 56);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(80, 16);
			this.label14.TabIndex = 171;
			this.label14.Text = "Video preview";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.trackBarBottom1);
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Controls.Add(this.trackBarRight1);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.trackBarTop1);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.trackBarLeft1);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Location = new System.Drawing.Point(16, 400);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(344, 144);
			this.groupBox2.TabIndex = 170;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Positioning inside the video mixer";
			// 
			// trackBarBottom1
			// 
			this.trackBarBottom1.AutoSize = false;
			this.trackBarBottom1.Location = new System.Drawing.Point(184, 104);
			this.trackBarBottom1.Maximum = 100;
			this.trackBarBottom1.Name = "trackBarBottom1";
			this.trackBarBottom1.Size = new System.Drawing.Size(128, 32);
			this.trackBarBottom1.TabIndex = 180;
			this.trackBarBottom1.TickFrequency = 5;
			this.trackBarBottom1.Scroll += new System.EventHandler(this.trackBarBottom1_Scroll);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(192, 88);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(120, 16);
			this.label7.TabIndex = 179;
			this.label7.Text = "Bottom";
			// 
			// trackBarRight1
			// 
			this.trackBarRight1.AutoSize = false;
			this.trackBarRight1.Location = new System.Drawing.Point(16, 104);
			this.trackBarRight1.Maximum = 100;
			this.trackBarRight1.Name = "trackBarRight1";
			this.trackBarRight1.Size = new System.Drawing.Size(128, 32);
			this.trackBarRight1.TabIndex = 178;
			this.trackBarRight1.TickFrequency = 5;
			this.trackBarRight1.Scroll += new System.EventHandler(this.trackBarRight1_Scroll);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(24, 88);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(120, 16);
			this.label6.TabIndex = 177;
			this.label6.Text = "Right";
			// 
			// trackBarTop1
			// 
			this.trackBarTop1.AutoSize = false;
			this.trackBarTop1.Location = new System.Drawing.Point(184, 40);
			this.trackBarTop1.Maximum = 100;
			this.trackBarTop1.Name = "trackBarTop1";
			this.trackBarTop1.Size = new System.Drawing.Size(128, 32);
			this.trackBarTop1.TabIndex = 176;
			this.trackBarTop1.TickFrequency = 5;
			this.trackBarTop1.Scroll += new System.EventHandler(this.trackBarTop1_Scroll);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(192, 24);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(120, 16);
			this.label5.TabIndex = 175;
			this.label5.Text = "Top";
			// 
			// trackBarLeft1
			// 
			this.trackBarLeft1.AutoSize = false;
			this.trackBarLeft1.Location = new System.Drawing.Point(16, 40);
			this.trackBarLeft1.Maximum = 100;
			this.trackBarLeft1.Name = "trackBarLeft1";
			this.trackBarLeft1.Size = new System.Drawing.Size(128, 32);
			this.trackBarLeft1.TabIndex = 174;
			this.trackBarLeft1.TickFrequency = 5;
			this.trackBarLeft1.Scroll += new System.EventHandler(this.trackBarLeft1_Scroll);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(24, 24);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(120, 16);
			this.label4.TabIndex = 173;
			this.label4.Text = "Left";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.trackBarTransparency1);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.trackBarZOrder1);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Location = new System.Drawing.Point(16, 312);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(344, 80);
			this.groupBox1.TabIndex = 169;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Appearance inside the video mixer";
			// 
			// trackBarTransparency1
			// 
			this.trackBarTransparency1.AutoSize = false;
			this.trackBarTransparency1.Location = new System.Drawing.Point(184, 40);
			this.trackBarTransparency1.Maximum = 100;
			this.trackBarTransparency1.Name = "trackBarTransparency1";
			this.trackBarTransparency1.Size = new System.Drawing.Size(128, 32);
			this.trackBarTransparency1.TabIndex = 176;
			this.trackBarTransparency1.TickFrequency = 5;
			this.trackBarTransparency1.Scroll += new System.EventHandler(this.trackBarTransparency1_Scroll);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(192, 24);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(120, 16);
			this.label3.TabIndex = 175;
			this.label3.Text = "Transparency";
			// 
			// trackBarZOrder1
			// 
			this.trackBarZOrder1.AutoSize = false;
			this.trackBarZOrder1.Location = new System.Drawing.Point(24, 40);
			this.trackBarZOrder1.Maximum = 100;
			this.trackBarZOrder1.Name = "trackBarZOrder1";
			this.trackBarZOrder1.Size = new System.Drawing.Size(128, 32);
			this.trackBarZOrder1.TabIndex = 174;
			this.trackBarZOrder1.TickFrequency = 5;
			this.trackBarZOrder1.Scroll += new System.EventHandler(this.trackBarZOrder1_Scroll);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(32, 24);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(120, 16);
			this.label2.TabIndex = 173;
			this.label2.Text = "Z-Order";
			// 
			// labelVideoPosition1
			// 
			this.labelVideoPosition1.BackColor = System.Drawing.Color.Black;
			this.labelVideoPosition1.Location = new System.Drawing.Point(16, 72);
			this.labelVideoPosition1.Name = "labelVideoPosition1";
			this.labelVideoPosition1.Size = new System.Drawing.Size(248, 173);
			this.labelVideoPosition1.TabIndex = 168;
			// 
			// trackBarPosition1
			// 
			this.trackBarPosition1.AutoSize = false;
			this.trackBarPosition1.Location = new System.Drawing.Point(16, 248);
			this.trackBarPosition1.Maximum = 100;
			this.trackBarPosition1.Name = "trackBarPosition1";
			this.trackBarPosition1.Size = new System.Drawing.Size(264, 32);
			this.trackBarPosition1.TabIndex = 167;
			this.trackBarPosition1.TickFrequency = 5;
			this.trackBarPosition1.Scroll += new System.EventHandler(this.trackBarPosition1_Scroll);
			this.trackBarPosition1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackBarPosition1_MouseDown);
			this.trackBarPosition1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBarPosition1_MouseUp);
			// 
			// labelMeterLeft1
			// 
			this.labelMeterLeft1.BackColor = System.Drawing.Color.Black;
			this.labelMeterLeft1.Location = new System.Drawing.Point(280, 72);
			this.labelMeterLeft1.Name = "labelMeterLeft1";
			this.labelMeterLeft1.Size = new System.Drawing.Size(16, 173);
			this.labelMeterLeft1.TabIndex = 166;
			// 
			// labelMeterRight1
			// 
			this.labelMeterRight1.BackColor = System.Drawing.Color.Black;
			this.labelMeterRight1.Location = new System.Drawing.Point(296, 72);
			this.labelMeterRight1.Name = "labelMeterRight1";
			this.labelMeterRight1.Size = new System.Drawing.Size(16, 173);
			this.labelMeterRight1.TabIndex = 165;
			// 
			// labelVolume
			// 
			this.labelVolume.Location = new System.Drawing.Point(320, 56);
			this.labelVolume.Name = "labelVolume";
			this.labelVolume.Size = new System.Drawing.Size(48, 24);
			this.labelVolume.TabIndex = 164;
			this.labelVolume.Text = "Volume";
			this.labelVolume.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// trackBarVolume1
			// 
			this.trackBarVolume1.Location = new System.Drawing.Point(320, 72);
			this.trackBarVolume1.Maximum = 100;
			this.trackBarVolume1.Name = "trackBarVolume1";
			this.trackBarVolume1.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBarVolume1.Size = new System.Drawing.Size(45, 181);
			this.trackBarVolume1.TabIndex = 163;
			this.trackBarVolume1.TickFrequency = 5;
			this.trackBarVolume1.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.trackBarVolume1.Value = 100;
			this.trackBarVolume1.Scroll += new System.EventHandler(this.trackBarVolume1_Scroll);
			// 
			// buttonStopVideo1
			// 
			this.buttonStopVideo1.Location = new System.Drawing.Point(280, 24);
			this.buttonStopVideo1.Name = "buttonStopVideo1";
			this.buttonStopVideo1.Size = new System.Drawing.Size(80, 24);
			this.buttonStopVideo1.TabIndex = 162;
			this.buttonStopVideo1.Text = "Stop";
			this.buttonStopVideo1.Click += new System.EventHandler(this.buttonStopVideo1_Click);
			// 
			// buttonPauseVideo1
			// 
			this.buttonPauseVideo1.Location = new System.Drawing.Point(192, 24);
			this.buttonPauseVideo1.Name = "buttonPauseVideo1";
			this.buttonPauseVideo1.Size = new System.Drawing.Size(80, 24);
			this.buttonPauseVideo1.TabIndex = 161;
			this.buttonPauseVideo1.Text = "Pause";
			this.buttonPauseVideo1.Click += new System.EventHandler(this.buttonPauseVideo1_Click);
			// 
			// buttonPlayVideo1
			// 
			this.buttonPlayVideo1.Enabled = false;
			this.buttonPlayVideo1.Location = new System.Drawing.Point(104, 24);
			this.buttonPlayVideo1.Name = "buttonPlayVideo1";
			this.buttonPlayVideo1.Size = new System.Drawing.Size(80, 24);
			this.buttonPlayVideo1.TabIndex = 160;
			this.buttonPlayVideo1.Text = "Play";
			this.buttonPlayVideo1.Click += new System.EventHandler(this.buttonPlayVideo1_Click);
			// 
			// buttonLoadVideo1
			// 
			this.buttonLoadVideo1.Location = new System.Drawing.Point(16, 24);
			this.buttonLoadVideo1.Name = "buttonLoadVideo1";
			this.buttonLoadVideo1.Size = new System.Drawing.Size(80, 24);
			this.buttonLoadVideo1.TabIndex = 159;
			this.buttonLoadVideo1.Text = "Load video...";
			this.buttonLoadVideo1.Click += new System.EventHandler(this.buttonLoadVideo1_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(48, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(696, 40);
			this.label1.TabIndex = 160;
			this.label1.Text = resources.GetString("label1.Text");
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupBoxVideo2
			// 
			this.groupBoxVideo2.Controls.Add(this.labelDuration2);
			this.groupBoxVideo2.Controls.Add(this.labelPlayPosition2);
			this.groupBoxVideo2.Controls.Add(this.label15);
			this.groupBoxVideo2.Controls.Add(this.groupBox4);
			this.groupBoxVideo2.Controls.Add(this.groupBox5);
			this.groupBoxVideo2.Controls.Add(this.labelVideoPosition2);
			this.groupBoxVideo2.Controls.Add(this.trackBarPosition2);
			this.groupBoxVideo2.Controls.Add(this.labelMeterLeft2);
			this.groupBoxVideo2.Controls.Add(this.labelMeterRight2);
			this.groupBoxVideo2.Controls.Add(this.label17);
			this.groupBoxVideo2.Controls.Add(this.trackBarVolume2);
			this.groupBoxVideo2.Controls.Add(this.buttonStopVideo2);
			this.groupBoxVideo2.Controls.Add(this.buttonPauseVideo2);
			this.groupBoxVideo2.Controls.Add(this.buttonPlayVideo2);
			this.groupBoxVideo2.Controls.Add(this.buttonLoadVideo2);
			this.groupBoxVideo2.Location = new System.Drawing.Point(408, 88);
			this.groupBoxVideo2.Name = "groupBoxVideo2";
			this.groupBoxVideo2.Size = new System.Drawing.Size(376, 552);
			this.groupBoxVideo2.TabIndex = 161;
			this.groupBoxVideo2.TabStop = false;
			this.groupBoxVideo2.Text = "Video deck 2";
			// 
			// labelDuration2
			// 
			this.labelDuration2.Location = new System.Drawing.Point(16, 288);
			this.labelDuration2.Name = "labelDuration2";
			this.labelDuration2.Size = new System.Drawing.Size(128, 16);
			this.labelDuration2.TabIndex = 174;
			this.labelDuration2.Text = "Duration: 00:00:00.000";
			// 
			// labelPlayPosition2
			// 
			this.labelPlayPosition2.Location = new System.Drawing.Point(160, 288);
			this.labelPlayPosition2.Name = "labelPlayPosition2";
			this.labelPlayPosition2.Size = new System.Drawing.Size(128, 16);
			this.labelPlayPosition2.TabIndex = 173;
			this.labelPlayPosition2.Text = "Position: 00:00:00.000";
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(16, 56);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(80, 16);
			this.label15.TabIndex = 172;
			this.label15.Text = "Video preview";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.trackBarBottom2);
			this.groupBox4.Controls.Add(this.label8);
			this.groupBox4.Controls.Add(this.trackBarRight2);
			this.groupBox4.Controls.Add(this.label9);
			this.groupBox4.Controls.Add(this.trackBarTop2);
			this.groupBox4.Controls.Add(this.label10);
			this.groupBox4.Controls.Add(this.trackBarLeft2);
			this.groupBox4.Controls.Add(this.label11);
			this.groupBox4.Location = new System.Drawing.Point(16, 400);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(344, 144);
			this.groupBox4.TabIndex = 170;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Positioning inside the video mixer";
			// 
			// trackBarBottom2
			// 
			this.trackBarBottom2.AutoSize = false;
			this.trackBarBottom2.Location = new System.Drawing.Point(184, 104);
			this.trackBarBottom2.Maximum = 100;
			this.trackBarBottom2.Name = "trackBarBottom2";
			this.trackBarBottom2.Size = new System.Drawing.Size(128, 32);
			this.trackBarBottom2.TabIndex = 180;
			this.trackBarBottom2.TickFrequency = 5;
			this.trackBarBottom2.Scroll += new System.EventHandler(this.trackBarBottom2_Scroll);
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(192, 88);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(120, 16);
			this.label8.TabIndex = 179;
			this.label8.Text = "Bottom";
			// 
			// trackBarRight2
			// 
			this.trackBarRight2.AutoSize = false;
			this.trackBarRight2.Location = new System.Drawing.Point(16, 104);
			this.trackBarRight2.Maximum = 100;
			this.trackBarRight2.Name = "trackBarRight2";
			this.trackBarRight2.Size = new System.Drawing.Size(128, 32);
			this.trackBarRight2.TabIndex = 178;
			this.trackBarRight2.TickFrequency = 5;
			this.trackBarRight2.Scroll += new System.EventHandler(this.trackBarRight2_Scroll);
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(24, 88);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(120, 16);
			this.label9.TabIndex = 177;
			this.label9.Text = "Right";
			// 
			// trackBarTop2
			// 
			this.trackBarTop2.AutoSize = false;
			this.trackBarTop2.Location = new System.Drawing.Point(184, 40);
			this.trackBarTop2.Maximum = 100;
			this.trackBarTop2.Name = "trackBarTop2";
			this.trackBarTop2.Size = new System.Drawing.Size(128, 32);
			this.trackBarTop2.TabIndex = 176;
			this.trackBarTop2.TickFrequency = 5;
			this.trackBarTop2.Scroll += new System.EventHandler(this.trackBarTop2_Scroll);
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(192, 24);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(120, 16);
			this.label10.TabIndex = 175;
			this.label10.Text = "Top";
			// 
			// trackBarLeft2
			// 
			this.trackBarLeft2.AutoSize = false;
			this.trackBarLeft2.Location = new System.Drawing.Point(16, 40);
			this.trackBarLeft2.Maximum = 100;
			this.trackBarLeft2.Name = "trackBarLeft2";
			this.trackBarLeft2.Size = new System.Drawing.Size(128, 32);
			this.trackBarLeft2.TabIndex = 174;
			this.trackBarLeft2.TickFrequency = 5;
			this.trackBarLeft2.Scroll += new System.EventHandler(this.trackBarLeft2_Scroll);
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(24, 24);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(120, 16);
			this.label11.TabIndex = 173;
			this.label11.Text = "Left";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.trackBarTransparency2);
			this.groupBox5.Controls.Add(this.label12);
			this.groupBox5.Controls.Add(this.trackBarZOrder2);
			this.groupBox5.Controls.Add(this.label13);
			this.groupBox5.Location = new System.Drawing.Point(16, 312);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(344, 80);
			this.groupBox5.TabIndex = 169;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Appearance inside the video mixer";
			// 
			// trackBarTransparency2
			// 
			this.trackBarTransparency2.AutoSize = false;
			this.trackBarTransparency2.Location = new System.Drawing.Point(184, 40);
			this.trackBarTransparency2.Maximum = 100;
			this.trackBarTransparency2.Name = "trackBarTransparency2";
			this.trackBarTransparency2.Size = new System.Drawing.Size(128, 32);
			this.trackBarTransparency2.TabIndex = 176;
			this.trackBarTransparency2.TickFrequency = 5;
			this.trackBarTransparency2.Scroll += new System.EventHandler(this.trackBarTransparency2_Scroll);
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(192, 24);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(120, 16);
			this.label12.TabIndex = 175;
			this.label12.Text = "Transparency";
			// 
			// trackBarZOrder2
			// 
			this.trackBarZOrder2.AutoSize = false;
			this.trackBarZOrder2.Location = new System.Drawing.Point(24, 40);
			this.trackBarZOrder2.Maximum = 100;
			this.trackBarZOrder2.Name = "trackBarZOrder2";
			this.trackBarZOrder2.Size = new System.Drawing.Size(128, 32);
			this.trackBarZOrder2.TabIndex = 174;
			this.trackBarZOrder2.TickFrequency = 5;
			this.trackBarZOrder2.Scroll += new System.EventHandler(this.trackBarZOrder2_Scroll);
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(32, 24);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(120, 16);
			this.label13.TabIndex = 173;
			this.label13.Text = "Z-Order";
			// 
			// labelVideoPosition2
			// 
			this.labelVideoPosition2.BackColor = System.Drawing.Color.Black;
			this.labelVideoPosition2.Location = new System.Drawing.Point(16, 72);
			this.labelVideoPosition2.Name = "labelVideoPosition2";
			this.labelVideoPosition2.Size = new System.Drawing.Size(248, 173);
			this.labelVideoPosition2.TabIndex = 168;
			// 
			// trackBarPosition2
			// 
			this.trackBarPosition2.AutoSize = false;
			this.trackBarPosition2.Location = new System.Drawing.Point(16, 248);
			this.trackBarPosition2.Maximum = 100;
			this.trackBarPosition2.Name = "trackBarPosition2";
			this.trackBarPosition2.Size = new System.Drawing.Size(264, 32);
			this.trackBarPosition2.TabIndex = 167;
			this.trackBarPosition2.TickFrequency = 5;
			this.trackBarPosition2.Scroll += new System.EventHandler(this.trackBarPosition2_Scroll);
			this.trackBarPosition2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackBarPosition2_MouseDown);
			this.trackBarPosition2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBarPosition2_MouseUp);
			// 
			// labelMeterLeft2
			// 
			this.labelMeterLeft2.BackColor = System.Drawing.Color.Black;
			this.labelMeterLeft2.Location = new System.Drawing.Point(272, 72);
			this.labelMeterLeft2.Name = "labelMeterLeft2";
			this.labelMeterLeft2.Size = new System.Drawing.Size(16, 173);
			this.labelMeterLeft2.TabIndex = 166;
			// 
			// labelMeterRight2
			// 
			this.labelMeterRight2.BackColor = System.Drawing.Color.Black;
			this.labelMeterRight2.Location = new System.Drawing.Point(288, 72);
			this.labelMeterRight2.Name = "labelMeterRight2";
			this.labelMeterRight2.Size = new System.Drawing.Size(16, 173);
			this.labelMeterRight2.TabIndex = 165;
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(312, 56);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(48, 16);
			this.label17.TabIndex = 164;
			this.label17.Text = "Volume";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// trackBarVolume2
			// 
			this.trackBarVolume2.Location = new System.Drawing.Point(312, 72);
			this.trackBarVolume2.Maximum = 100;
			this.trackBarVolume2.Name = "trackBarVolume2";
			this.trackBarVolume2.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBarVolume2.Size = new System.Drawing.Size(45, 181);
			this.trackBarVolume2.TabIndex = 163;
			this.trackBarVolume2.TickFrequency = 5;
			this.trackBarVolume2.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.trackBarVolume2.Value = 100;
			this.trackBarVolume2.Scroll += new System.EventHandler(this.trackBarVolume2_Scroll);
			// 
			// buttonStopVideo2
			// 
			this.buttonStopVideo2.Location = new System.Drawing.Point(280, 24);
			this.buttonStopVideo2.Name = "buttonStopVideo2";
			this.buttonStopVideo2.Size = new System.Drawing.Size(80, 24);
			this.buttonStopVideo2.TabIndex = 162;
			this.buttonStopVideo2.Text = "Stop";
			this.buttonStopVideo2.Click += new System.EventHandler(this.buttonStopVideo2_Click);
			// 
			// buttonPauseVideo2
			// 
			this.buttonPauseVideo2.Location = new System.Drawing.Point(192, 24);
			this.buttonPauseVideo2.Name = "buttonPauseVideo2";
			this.buttonPauseVideo2.Size = new System.Drawing.Size(80, 24);
			this.buttonPauseVideo2.TabIndex = 161;
			this.buttonPauseVideo2.Text = "Pause";
			this.buttonPauseVideo2.Click += new System.EventHandler(this.buttonPauseVideo2_Click);
			// 
			// buttonPlayVideo2
			// 
			this.buttonPlayVideo2.Enabled = false;
			this.buttonPlayVideo2.Location = new System.Drawing.Point(104, 24);
			this.buttonPlayVideo2.Name = "buttonPlayVideo2";
			this.buttonPlayVideo2.Size = new System.Drawing.Size(80, 24);
			this.buttonPlayVideo2.TabIndex = 160;
			this.buttonPlayVideo2.Text = "Play";
			this.buttonPlayVideo2.Click += new System.EventHandler(this.buttonPlayVideo2_Click);
			// 
			// buttonLoadVideo2
			// 
			this.buttonLoadVideo2.Location = new System.Drawing.Point(16, 24);
			this.buttonLoadVideo2.Name = "buttonLoadVideo2";
			this.buttonLoadVideo2.Size = new System.Drawing.Size(80, 24);
			this.buttonLoadVideo2.TabIndex = 159;
			this.buttonLoadVideo2.Text = "Load video...";
			this.buttonLoadVideo2.Click += new System.EventHandler(this.buttonLoadVideo2_Click);
			// 
			// timerPosition2
			// 
			this.timerPosition2.Enabled = true;
			this.timerPosition2.Tick += new System.EventHandler(this.timerPosition2_Tick);
			// 
			// checkBoxKeepAspectRatio
			// 
			this.checkBoxKeepAspectRatio.Location = new System.Drawing.Point(280, 56);
			this.checkBoxKeepAspectRatio.Name = "checkBoxKeepAspectRatio";
			this.checkBoxKeepAspectRatio.Size = new System.Drawing.Size(232, 16);
			this.checkBoxKeepAspectRatio.TabIndex = 162;
			this.checkBoxKeepAspectRatio.Text = "Keep aspect ratio on mixer and previews";
			this.checkBoxKeepAspectRatio.CheckedChanged += new System.EventHandler(this.checkBoxKeepAspectRatio_CheckedChanged);
			// 
			// buttonConfigureOSD
			// 
			this.buttonConfigureOSD.Location = new System.Drawing.Point(16, 48);
			this.buttonConfigureOSD.Name = "buttonConfigureOSD";
			this.buttonConfigureOSD.Size = new System.Drawing.Size(224, 32);
			this.buttonConfigureOSD.TabIndex = 163;
			this.buttonConfigureOSD.Text = "Configure On Screen Display (OSD) ...";
			this.buttonConfigureOSD.Click += new System.EventHandler(this.buttonConfigureOSD_Click);
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(792, 646);
			this.Controls.Add(this.buttonConfigureOSD);
			this.Controls.Add(this.checkBoxKeepAspectRatio);
			this.Controls.Add(this.groupBoxVideo2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.groupBoxVideo1);
			this.Controls.Add(this.audioDjStudio1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Video Mixer sample";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Form1_Closing);
			this.groupBoxVideo1.ResumeLayout(false);
			this.groupBoxVideo1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.trackBarBottom1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarRight1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarTop1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarLeft1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.trackBarTransparency1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarZOrder1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarPosition1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarVolume1)).EndInit();
			this.groupBoxVideo2.ResumeLayout(false);
			this.groupBoxVideo2.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.trackBarBottom2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarRight2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarTop2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarLeft2)).EndInit();
			this.groupBox5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.trackBarTransparency2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarZOrder2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarPosition2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarVolume2)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// WinForms and its common dialogs, such as OpenFileDialog, need a single-threaded
		/// apartment on the UI thread.
		/// </summary>
		[STAThread]
		private static void Main()
		{
            System.Windows.Forms.Application.Run( new Form1() );
		}

		/// <summary>
		/// Handles returned by CreateVuMeter, filled in Form1_Load and fed by
		/// audioDjStudio1_VUMeterValueChange.
		/// </summary>
		private System.IntPtr m_hWndVuMeterLeft1;
		private System.IntPtr m_hWndVuMeterRight1;
		private System.IntPtr m_hWndVuMeterLeft2;
		private System.IntPtr m_hWndVuMeterRight2;
		/// <summary>
		/// Creates a level bar as a child of this form, placed over a black placeholder label. The
		/// label's coordinates are relative to its group box, so the box offset is added:
		/// labelMeterLeft1 at (280,72) in groupBoxVideo1 at (16,88) gives (296,160), size 16x173.
		/// </summary>
		private System.IntPtr CreateVuMeter( System.Windows.Forms.GroupBox ctrlGroupBox, System.Windows.Forms.Label ctrlPosition, AudioDjStudio.enumGraphicBarOrientations nOrientation)
		{
			System.IntPtr hyRetVal = audioDjStudio1.GraphicBarsManager.Create( this.Handle, ctrlGroupBox.Left + ctrlPosition.Left, ctrlGroupBox.Top + ctrlPosition.Top, ctrlPosition.Width, ctrlPosition.Height);
			// 0..32767 matches the peak values the VU meter event passes straight to SetValue.
			audioDjStudio1.GraphicBarsManager.SetRange( hyRetVal, 0, 32767);
			AudioDjStudio.GRAPHIC_BAR_SETTINGS sGraphicSettings = new AudioDjStudio.GRAPHIC_BAR_SETTINGS();
			// Reads the current settings first so only the drop behaviour and orientation change.
			audioDjStudio1.GraphicBarsManager.GetGraphicalSettings( hyRetVal, ref sGraphicSettings);
			sGraphicSettings.bAutomaticDrop = true;
			sGraphicSettings.nOrientation = nOrientation;
			audioDjStudio1.GraphicBarsManager.SetGraphicalSettings( hyRetVal, sGraphicSettings);
			return hyRetVal;
		}

		/// <summary>
		/// Re-sends to the mixer every edge slider that has moved from its full-frame default (0
		/// for left and top, 100 for right and bottom). Each call re-reads the rectangle and
		/// changes one edge, so the edges accumulate.
		/// </summary>
		internal void ApplyNormalizedPositions()
		{
			if(trackBarLeft1.Value != 0)
				UpdatePosTrackbarControl( trackBarLeft1, true, Player_A);
			if(trackBarTop1.Value != 0)
				UpdatePosTrackbarControl( trackBarTop1, true, Player_A);
			if(trackBarRight1.Value != 100)
				UpdatePosTrackbarControl( trackBarRight1, true, Player_A);
			if(trackBarBottom1.Value != 100)
				UpdatePosTrackbarControl( trackBarBottom1, true, Player_A);
			if(trackBarLeft2.Value != 0)
				UpdatePosTrackbarControl( trackBarLeft2, true, Player_B);
			if(trackBarTop2.Value != 0)
				UpdatePosTrackbarControl( trackBarTop2, true, Player_B);
			if(trackBarRight2.Value != 100)
				UpdatePosTrackbarControl( trackBarRight2, true, Player_B);
			if(trackBarBottom2.Value != 100)
				UpdatePosTrackbarControl( trackBarBottom2, true, Player_B);
		}

		/// <summary>
		/// Exposes the checkbox state to other forms that hold a reference to this one.
		/// </summary>
		internal bool GetKeepAspectRatio()
		{
			return checkBoxKeepAspectRatio.Checked;
		}

		/// <summary>
		/// Syncs one edge slider with the player's normalized rectangle. With bDirection false it
		/// copies the matching edge from the mixer into the slider. With true it reads the whole
		/// rectangle, replaces only the edge named by the slider, and writes it back so the other
		/// three edges are kept.
		/// </summary>
		private void UpdatePosTrackbarControl( System.Windows.Forms.TrackBar ctrlTrackBar, bool bDirection, short nPlayerIndex)
		{
			float fLeft = 0.0f;
			float fTop = 0.0f;
			float fRight = 0.0f;
			float fBottom = 0.0f;
			// Values are normalized to 0..100, as the full-frame call with 0, 0, 100, 100 shows.
			audioDjStudio1.DisplayVideoMixer.PlayerNormalizedRectGet( m_nMixerUniqueID, nPlayerIndex, ref fLeft, ref fTop, ref fRight, ref fBottom);
			float fValue;
			// The slider is chosen by its Name string, so renaming a control silently stops it
			// from updating. A slider that does not belong to the given player matches no case,
			// and nothing changes.
			if(bDirection==false)
				if(nPlayerIndex == Player_A)
					switch(ctrlTrackBar.Name)
					{
						case "trackBarLeft1":
							// Convert.ToInt32 rounds to the nearest integer, with halves going to
							// even: 12.5 becomes 12 and 13.5 becomes 14.
							trackBarLeft1.Value = Convert.ToInt32(fLeft);
							break;
						case "trackBarTop1":
							trackBarTop1.Value = Convert.ToInt32(fTop);
							break;
						case "trackBarRight1":
							trackBarRight1.Value = Convert.ToInt32(fRight);
							break;
						case "trackBarBottom1":
							trackBarBottom1.Value = Convert.ToInt32(fBottom);
							break;
					}
				else
					switch(ctrlTrackBar.Name)
					{
						case "trackBarLeft2":
							trackBarLeft2.Value = Convert.ToInt32(fLeft);
							break;
						case "trackBarTop2":
							trackBarTop2.Value = Convert.ToInt32(fTop);
							break;
						case "trackBarRight2":
							trackBarRight2.Value = Convert.ToInt32(fRight);
							break;
						case "trackBarBottom2":
							trackBarBottom2.Value = Convert.ToInt32(fBottom);
							break;
					}
			else
				{
					// The slider's integer value becomes the edge directly, since both use the
					// same 0..100 scale.
					fValue = ctrlTrackBar.Value;
					if(nPlayerIndex == Player_A)
						switch(ctrlTrackBar.Name)
						{
							case "trackBarLeft1":
								fLeft = fValue;
								break;
							case "trackBarTop1":
								fTop = fValue;
								break;
							case "trackBarRight1":
								fRight = fValue;
								break;
							case "trackBarBottom1":
								fBottom = fValue;
								break;
						}
					else
						switch(ctrlTrackBar.Name)
						{
							case "trackBarLeft2":
								fLeft = fValue;
								break;
							case "trackBarTop2":
								fTop = fValue;
								break;
							case "trackBarRight2":
								fRight = fValue;
								break;
							case "trackBarBottom2":
								fBottom = fValue;
								break;
						}
					// When no case matched, the rectangle that was read is written back unchanged.
					audioDjStudio1.DisplayVideoMixer.PlayerNormalizedRectSet( m_nMixerUniqueID, nPlayerIndex, fLeft, fTop, fRight, fBottom);
				}
		}

		/// <summary>
		/// Loads a chosen file into one player. Cancelling the dialog does nothing. Errors can be
		/// reported twice: here from the code LoadSync returns, and again from the SoundSyncLoaded
		/// event.
		/// </summary>
		private void LoadInPlayer( short nPlayerIndex)
		{
			openFileDialog1.Filter=
                "Some video formats (*.avi;*.mpg;*.mpeg;*.wmv;*.asx;*.asf;*.mp4;*.vob;*.flv)|*.avi;*.mpg;*.mpeg;*.wmv;*.asx;*.asf;*.mp4;*.vob;*.flv|" + 
				"All files (*.*)|*.*";
			openFileDialog1.InitialDirectory = audioDjStudio1.SoundsDirectory;
            System.Windows.Forms.DialogResult nDlgResult = openFileDialog1.ShowDialog();
            if ( nDlgResult == System.Windows.Forms.DialogResult.OK)
            {
                // The rest of the deck setup, including enabling Play, is done only in
                // audioDjStudio1_SoundSyncLoaded.
                AudioDjStudio.enumErrorCodes hyErr = audioDjStudio1.DisplayVideoPlayer.LoadSync( nPlayerIndex, openFileDialog1.FileName);
				if(nPlayerIndex == Player_A)
				{
					// Stored so the load-event handler can name the file in its error message.
					m_strPathname1 = openFileDialog1.FileName;
					labelPlayPosition1.Text = "Position: 00:00:00.000";
				}
				else
				{
					m_strPathname2 = openFileDialog1.FileName;
					labelPlayPosition2.Text = "Position: 00:00:00.000";
				}

                if ( hyErr != AudioDjStudio.enumErrorCodes.ERR_NOERROR)
                {
                    System.Windows.Forms.MessageBox.Show( "Cannot load file "+openFileDialog1.FileName+".\r\nThe related codec is probably missing inside the system", "Video player sample");
                }
            }
		}
		
		/// <summary>
		/// The order matters: the sound system is set up first, then each player gets a preview
		/// window, a VU meter and two level bars. Next the mixer is created on frmMixer and both
		/// players are attached to it. Showing the mixer window is left to timer1.
		/// </summary>
		private void Form1_Load(object sender, System.EventArgs e)
		{
			int nNumDevice = audioDjStudio1.GetOutputDevicesCount();
			if(nNumDevice == 0)
			{
				System.Windows.Forms.MessageBox.Show( "No output device detected and/or connected: the program will now close. If you are running under Windows Vista or higher, jack-sensing could disable an existing sound card if no speaker is physically connected so, if you are sure that a sound card is installed, try to plug a couple of speakers into the sound card before launching again this program.");
				// Close is requested, but the rest of this handler still runs.
				Close();
			}
			audioDjStudio1.InitSoundSystem( 2, 0, 0, 0, 0, -1);
			audioDjStudio1.DisplayVideoPlayer.VideoWindowAdd( Player_A, 0, labelVideoPosition1.Handle, 0, 0, labelVideoPosition1.Width, labelVideoPosition1.Height);
            //Create VUMeter
			audioDjStudio1.DisplayVUMeter.Create( Player_A, System.IntPtr.Zero);
            //Create Graphic bars
			m_hWndVuMeterLeft1 = CreateVuMeter( groupBoxVideo1, labelMeterLeft1, AudioDjStudio.enumGraphicBarOrientations.GRAPHIC_BAR_VERTICAL);
			m_hWndVuMeterRight1 = CreateVuMeter( groupBoxVideo1, labelMeterRight1, AudioDjStudio.enumGraphicBarOrientations.GRAPHIC_BAR_VERTICAL);

			audioDjStudio1.DisplayVideoPlayer.VideoWindowAdd( (short)Player_B, 0, labelVideoPosition2.Handle, 0, 0, labelVideoPosition2.Width, labelVideoPosition2.Height);
			audioDjStudio1.DisplayVUMeter.Create( (short)Player_B, System.IntPtr.Zero);
			m_hWndVuMeterLeft2 = CreateVuMeter( groupBoxVideo2, labelMeterLeft2, AudioDjStudio.enumGraphicBarOrientations.GRAPHIC_BAR_VERTICAL);
			m_hWndVuMeterRight2 = CreateVuMeter( groupBoxVideo2, labelMeterRight2, AudioDjStudio.enumGraphicBarOrientations.GRAPHIC_BAR_VERTICAL);
			
			//Create Video mixer
			m_nMixerUniqueID = audioDjStudio1.DisplayVideoMixer.Create( frmMixer.Handle, 0, 0, frmMixer.ClientSize.Width, frmMixer.ClientSize.Height, Color.Black);
			audioDjStudio1.DisplayVideoPlayer.AttachToVideoMixer( Player_A, m_nMixerUniqueID);
			audioDjStudio1.DisplayVideoPlayer.AttachToVideoMixer( Player_B, m_nMixerUniqueID);
			// Index 0 here is Player_A's index.
			audioDjStudio1.DisplayVideoPlayer.AudioDelaySet( 0, -200);

            // Lets timer1_Tick show the mixer window from the message loop once Load has returned.
            timer1.Enabled = true;
		}

		/// <summary>
		/// Status captured when dragging starts, so MouseUp can tell whether to resume.
		/// </summary>
		private AudioDjStudio.enumPlayerStatus m_nPlayerStatusA;
		/// <summary>
		/// While true, timerPosition1_Tick stops moving the slider, so it does not fight the user's
		/// drag.
		/// </summary>
		bool m_bIsSliding1 = false;
		/// <summary>
		/// Forces the player into the paused state for the drag: a stopped player is started and
		/// paused at once, and a playing one is paused.
		/// </summary>
		private void trackBarPosition1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			m_bIsSliding1 = true;
			m_nPlayerStatusA = audioDjStudio1.GetPlayerStatus( Player_A);
			if ( m_nPlayerStatusA == AudioDjStudio.enumPlayerStatus.PLAYER_STOPPED)
				audioDjStudio1.DisplayVideoPlayer.Play( Player_A, 0, -1);
			audioDjStudio1.DisplayVideoPlayer.Pause( Player_A);
		}

		/// <summary>
		/// Same role as m_nPlayerStatusA, for deck 2.
		/// </summary>
		private AudioDjStudio.enumPlayerStatus m_nPlayerStatusB;
		/// <summary>
		/// Same role as m_bIsSliding1, for deck 2.
		/// </summary>
		bool m_bIsSliding2 = false;
		/// <summary>
		/// Same as trackBarPosition1_MouseDown, for Player_B.
		/// </summary>
		private void trackBarPosition2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			m_bIsSliding2 = true;
			m_nPlayerStatusB = audioDjStudio1.GetPlayerStatus( Player_B);
			if ( m_nPlayerStatusB == AudioDjStudio.enumPlayerStatus.PLAYER_STOPPED)
				audioDjStudio1.DisplayVideoPlayer.Play( Player_B, 0, -1);
			audioDjStudio1.DisplayVideoPlayer.Pause( Player_B);
		}


		/// <summary>
		/// Resumes only if the player was playing when the drag began; a player that was stopped or
		/// paused stays paused where it was dropped.
		/// </summary>
		private void trackBarPosition1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if ( m_nPlayerStatusA == AudioDjStudio.enumPlayerStatus.PLAYER_PLAYING)
				audioDjStudio1.DisplayVideoPlayer.Resume( Player_A);
			m_bIsSliding1 = false;
		}

		/// <summary>
		/// Same as trackBarPosition1_MouseUp, for Player_B.
		/// </summary>
		private void trackBarPosition2_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if ( m_nPlayerStatusB == AudioDjStudio.enumPlayerStatus.PLAYER_PLAYING)
				audioDjStudio1.DisplayVideoPlayer.Resume( Player_B);
			m_bIsSliding2 = false;
		}

		/// <summary>
		/// Refreshes deck 1 on each tick. Idle means nothing is loaded, so labels and slider are
		/// left alone. The Pause button caption set here is read by buttonPauseVideo1_Click to
		/// choose between pausing and resuming.
		/// </summary>
		private void timerPosition1_Tick(object sender, System.EventArgs e)
		{
			AudioDjStudio.enumPlayerStatus nStatus = audioDjStudio1.GetPlayerStatus( Player_A);
			switch(nStatus)
			{
				case AudioDjStudio.enumPlayerStatus.PLAYER_IDLE:
					return;
				case AudioDjStudio.enumPlayerStatus.PLAYER_PLAYING:
					buttonPauseVideo1.Text = "Pause";
					break;
				case AudioDjStudio.enumPlayerStatus.PLAYER_PAUSED:
					buttonPauseVideo1.Text = "Resume";
					break;
				case AudioDjStudio.enumPlayerStatus.PLAYER_STOPPED:
					buttonPauseVideo1.Text = "Pause";
					break;
			}
			if(m_bIsSliding1 == false)
			{
				double dbPosition = 0.0;
				audioDjStudio1.DisplayVideoPlayer.PositionGet( Player_A, ref dbPosition, false);
				labelPlayPosition1.Text = "Position: "+audioDjStudio1.FromMsToFormattedTime( dbPosition, true, true, ":", ".", 3);
				double dbDuration = 0.0;
				audioDjStudio1.DisplayVideoPlayer.DurationGet( Player_A, ref dbDuration, false);
				// Converts position to percent: 30000 ms into a 120000 ms video gives 25. Zero
				// duration is skipped to avoid dividing by it.
				if(dbDuration>0.0)
					trackBarPosition1.Value = (int)(100*dbPosition/dbDuration);
			}
		}
		/// <summary>
		/// Same as timerPosition1_Tick, for Player_B and deck 2's controls.
		/// </summary>
		private void timerPosition2_Tick(object sender, System.EventArgs e)
		{
			AudioDjStudio.enumPlayerStatus nStatus = audioDjStudio1.GetPlayerStatus( Player_B);
			switch(nStatus)
			{
				case AudioDjStudio.enumPlayerStatus.PLAYER_IDLE:
					return;
				case AudioDjStudio.enumPlayerStatus.PLAYER_PLAYING:
					buttonPauseVideo2.Text = "Pause";
					break;
				case AudioDjStudio.enumPlayerStatus.PLAYER_PAUSED:
					buttonPauseVideo2.Text = "Resume";
					break;
				case AudioDjStudio.enumPlayerStatus.PLAYER_STOPPED:
					buttonPauseVideo2.Text = "Pause";
					break;
			}
			if(m_bIsSliding2 == false)
			{
				double dbPosition = 0.0;
				audioDjStudio1.DisplayVideoPlayer.PositionGet( Player_B, ref dbPosition, false);
				labelPlayPosition2.Text = "Position: "+audioDjStudio1.FromMsToFormattedTime( dbPosition, true, true, ":", ".", 3);
				double dbDuration = 0.0;
				audioDjStudio1.DisplayVideoPlayer.DurationGet( Player_B, ref dbDuration, false);
				if(dbDuration>0.0)
					trackBarPosition2.Value = (int)(100*dbPosition/dbDuration);
			}
		}

		/// <summary>
		/// Last file chosen for each deck, used only in the load error message.
		/// </summary>
		string m_strPathname1;
		string m_strPathname2;
		/// <summary>
		/// Closes the child windows and releases the mixer created in Form1_Load.
		/// </summary>
		private void Form1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			frmMixer.Close();
			frmOSD.Close();
			audioDjStudio1.DisplayVideoMixer.Destroy( m_nMixerUniqueID);
		}

		private void buttonLoadVideo1_Click(object sender, System.EventArgs e)
		{
			LoadInPlayer( Player_A);
		}

		private void buttonLoadVideo2_Click(object sender, System.EventArgs e)
		{
			LoadInPlayer( Player_B);
		}

		/// <summary>
		/// Completes a load. On failure it reports the stored file name and leaves the deck
		/// unchanged. On success it applies the aspect-ratio mode and enables Play. It then shows
		/// the duration, copies the player's rectangle into the edge sliders, and puts the newly
		/// loaded player on top (z-order 100) with the other at 0.
		/// </summary>
		private void audioDjStudio1_SoundSyncLoaded(object sender, AudioDjStudio.SoundSyncLoadedEventArgs e)
		{
			if ( e.nResult != AudioDjStudio.enumErrorCodes.ERR_NOERROR)
            {
				string strFilename;
				if(e.nPlayerIndex == Player_A)
					strFilename = m_strPathname1;
				else
					strFilename = m_strPathname2;
                System.Windows.Forms.MessageBox.Show( "Cannot load file "+strFilename+".\r\nThe related codec is probably missing inside the system or the file doesn't contain a video stream.", "Video mixer sample");
                return;
            }
			if(checkBoxKeepAspectRatio.Checked)
			{
				audioDjStudio1.DisplayVideoPlayer.VideoStreamKeepAspectRatio( e.nPlayerIndex, true);
				// The library chooses the rectangle here, so the edge sliders are read back from
				// the mixer below instead of being assumed.
				audioDjStudio1.DisplayVideoMixer.PlayerNormalizedRectSetIdeal( m_nMixerUniqueID, e.nPlayerIndex); //Set ideal rect size and position
			}
			else
			{
				audioDjStudio1.DisplayVideoPlayer.VideoStreamKeepAspectRatio( e.nPlayerIndex, false);
				audioDjStudio1.DisplayVideoMixer.PlayerNormalizedRectSet( m_nMixerUniqueID, e.nPlayerIndex, 0, 0, 100, 100); //Full screen settings
			}
			if(e.nPlayerIndex == Player_A)
			{
				buttonPlayVideo1.Enabled = true;
				double dbDuration = 0.0;
				audioDjStudio1.DisplayVideoPlayer.DurationGet( Player_A, ref dbDuration, false);
				labelDuration1.Text = "Duration: "+audioDjStudio1.FromMsToFormattedTime( dbDuration, true, true, ":", ".", 3);
				UpdatePosTrackbarControl( trackBarLeft1, false, e.nPlayerIndex);
				UpdatePosTrackbarControl( trackBarTop1, false, e.nPlayerIndex);
				UpdatePosTrackbarControl( trackBarRight1, false, e.nPlayerIndex);
				UpdatePosTrackbarControl( trackBarBottom1, false, e.nPlayerIndex);
				audioDjStudio1.DisplayVideoMixer.PlayerZOrderSet( m_nMixerUniqueID, Player_A, 100);
				audioDjStudio1.DisplayVideoMixer.PlayerZOrderSet( m_nMixerUniqueID, Player_B, 0);
				// Setting Value in code does not raise Scroll, so the sliders only mirror the
				// z-order just sent to the mixer.
				trackBarZOrder2.Value = 0;
				trackBarZOrder1.Value = 100;
			}
			else
			{
				buttonPlayVideo2.Enabled = true;
				double dbDuration = 0.0;
				audioDjStudio1.DisplayVideoPlayer.DurationGet( Player_B, ref dbDuration, false);
				labelDuration2.Text = "Duration: "+audioDjStudio1.FromMsToFormattedTime( dbDuration, true, true, ":", ".", 3);
				UpdatePosTrackbarControl( trackBarLeft2, false, e.nPlayerIndex);
				UpdatePosTrackbarControl( trackBarTop2, false, e.nPlayerIndex);
				UpdatePosTrackbarControl( trackBarRight2, false, e.nPlayerIndex);
				UpdatePosTrackbarControl( trackBarBottom2, false, e.nPlayerIndex);
				audioDjStudio1.DisplayVideoMixer.PlayerZOrderSet( m_nMixerUniqueID, Player_B, 100);
				audioDjStudio1.DisplayVideoMixer.PlayerZOrderSet( m_nMixerUniqueID, Player_A, 0);
				trackBarZOrder2.Value = 100;
				trackBarZOrder1.Value = 0;
			}
		}

		private void buttonPlayVideo1_Click(object sender, System.EventArgs e)
		{
			audioDjStudio1.DisplayVideoPlayer.Play( Player_A, 0, -1);
		}
		private void buttonPlayVideo2_Click(object sender, System.EventArgs e)
		{
			audioDjStudio1.DisplayVideoPlayer.Play( Player_B, 0, -1);
		}

		/// <summary>
		/// Pauses or resumes depending on the caption that the position timer keeps in step with
		/// the player status.
		/// </summary>
		private void buttonPauseVideo1_Click(object sender, System.EventArgs e)
		{
			if(buttonPauseVideo1.Text == "Pause")
				audioDjStudio1.DisplayVideoPlayer.Pause( Player_A);
			else
				audioDjStudio1.DisplayVideoPlayer.Resume( Player_A);
		}
		private void buttonPauseVideo2_Click(object sender, System.EventArgs e)
		{
			if(buttonPauseVideo2.Text == "Pause")
				audioDjStudio1.DisplayVideoPlayer.Pause( Player_B);
			else
				audioDjStudio1.DisplayVideoPlayer.Resume( Player_B);
		}

		private void buttonStopVideo1_Click(object sender, System.EventArgs e)
		{
			audioDjStudio1.DisplayVideoPlayer.Stop( Player_A);
		}
		private void buttonStopVideo2_Click(object sender, System.EventArgs e)
		{
			audioDjStudio1.DisplayVideoPlayer.Stop( Player_B);
		}

		/// <summary>
		/// The slider's 0..100 value is passed unchanged as the player's z-order in the mixer.
		/// </summary>
		private void trackBarZOrder1_Scroll(object sender, System.EventArgs e)
		{
			audioDjStudio1.DisplayVideoMixer.PlayerZOrderSet( m_nMixerUniqueID, Player_A, trackBarZOrder1.Value);
		}
		private void trackBarZOrder2_Scroll(object sender, System.EventArgs e)
		{
			audioDjStudio1.DisplayVideoMixer.PlayerZOrderSet( m_nMixerUniqueID, Player_B, trackBarZOrder2.Value);
		}

		/// <summary>
		/// The slider's 0..100 value is passed unchanged as the player's alpha in the mixer.
		/// </summary>
		private void trackBarTransparency1_Scroll(object sender, System.EventArgs e)
		{
			audioDjStudio1.DisplayVideoMixer.PlayerAlphaSet( m_nMixerUniqueID, Player_A, trackBarTransparency1.Value);
		}
		private void trackBarTransparency2_Scroll(object sender, System.EventArgs e)
		{
			audioDjStudio1.DisplayVideoMixer.PlayerAlphaSet( m_nMixerUniqueID, Player_B, trackBarTransparency2.Value);
		}

		/// <summary>
		/// Each edge slider sends only its own edge; UpdatePosTrackbarControl keeps the other
		/// three.
		/// </summary>
		private void trackBarLeft1_Scroll(object sender, System.EventArgs e)
		{
			UpdatePosTrackbarControl( trackBarLeft1, true, Player_A);
		}
		private void trackBarLeft2_Scroll(object sender, System.EventArgs e)
		{
			UpdatePosTrackbarControl( trackBarLeft2, true, Player_B);
		}

		private void trackBarTop1_Scroll(object sender, System.EventArgs e)
		{
			UpdatePosTrackbarControl( trackBarTop1, true, Player_A);
		}
		private void trackBarTop2_Scroll(object sender, System.EventArgs e)
		{
			UpdatePosTrackbarControl( trackBarTop2, true, Player_B);
		}

		private void trackBarRight1_Scroll(object sender, System.EventArgs e)
		{
			UpdatePosTrackbarControl( trackBarRight1, true, Player_A);
		}
		private void trackBarRight2_Scroll(object sender, System.EventArgs e)
		{
			UpdatePosTrackbarControl( trackBarRight2, true, Player_B);
		}

		private void trackBarBottom1_Scroll(object sender, System.EventArgs e)
		{
			UpdatePosTrackbarControl( trackBarBottom1, true, Player_A);
		}
		private void trackBarBottom2_Scroll(object sender, System.EventArgs e)
		{
			UpdatePosTrackbarControl( trackBarBottom2, true, Player_B);
		}

		/// <summary>
		/// Volume 0..100 on a linear scale; the slider starts at 100.
		/// </summary>
		private void trackBarVolume1_Scroll(object sender, System.EventArgs e)
		{
			audioDjStudio1.StreamVolumeSet( Player_A, trackBarVolume1.Value, AudioDjStudio.enumVolumeScales.SCALE_LINEAR);
		}
		private void trackBarVolume2_Scroll(object sender, System.EventArgs e)
		{
			audioDjStudio1.StreamVolumeSet( Player_B, trackBarVolume2.Value, AudioDjStudio.enumVolumeScales.SCALE_LINEAR);
		}

		/// <summary>
		/// Seeks to a share of the duration: slider 25 on a 120000 ms video gives 30000 ms. During
		/// a mouse drag the player is already paused, so only Seek runs. When the slider moves
		/// without a drag, for example by keyboard, a playing video is paused, seeked and resumed.
		/// </summary>
		private void trackBarPosition1_Scroll(object sender, System.EventArgs e)
		{
			double dbDuration = 0.0;
			audioDjStudio1.DisplayVideoPlayer.DurationGet( Player_A, ref dbDuration, false);
			double dbPosition = dbDuration*trackBarPosition1.Value/100;
			AudioDjStudio.enumPlayerStatus nStatus = audioDjStudio1.GetPlayerStatus( Player_A);
			if ( nStatus == AudioDjStudio.enumPlayerStatus.PLAYER_PLAYING)
			{
				audioDjStudio1.DisplayVideoPlayer.Pause( Player_A);
				audioDjStudio1.DisplayVideoPlayer.Seek( Player_A, (int)dbPosition);
				audioDjStudio1.DisplayVideoPlayer.Resume( Player_A);
			}
			else
				audioDjStudio1.DisplayVideoPlayer.Seek( Player_A, (int)dbPosition);
		}
		/// <summary>
		/// Same as trackBarPosition1_Scroll, for Player_B.
		/// </summary>
		private void trackBarPosition2_Scroll(object sender, System.EventArgs e)
		{
			double dbDuration = 0.0;
			audioDjStudio1.DisplayVideoPlayer.DurationGet( Player_B, ref dbDuration, false);
			double dbPosition = dbDuration*trackBarPosition2.Value/100;
			AudioDjStudio.enumPlayerStatus nStatus = audioDjStudio1.GetPlayerStatus( Player_B);
			if ( nStatus == AudioDjStudio.enumPlayerStatus.PLAYER_PLAYING)
			{
				audioDjStudio1.DisplayVideoPlayer.Pause( Player_B);
				audioDjStudio1.DisplayVideoPlayer.Seek( Player_B, (int)dbPosition);
				audioDjStudio1.DisplayVideoPlayer.Resume( Player_B);
			}
			else
				audioDjStudio1.DisplayVideoPlayer.Seek( Player_B, (int)dbPosition);
		}

		/// <summary>
		/// Routes peak levels to the level bars of the deck whose player raised the event; any
		/// index other than Player_A goes to deck 2.
		/// </summary>
		private void audioDjStudio1_VUMeterValueChange(object sender, AudioDjStudio.VUMeterValueChangeEventArgs e)
		{
			if(e.nPlayerIndex == Player_A)
			{
				audioDjStudio1.GraphicBarsManager.SetValue( m_hWndVuMeterLeft1, (int)e.nPeakLeft);
				audioDjStudio1.GraphicBarsManager.SetValue( m_hWndVuMeterRight1, (int)e.nPeakRight);
			}
			else
			{
				audioDjStudio1.GraphicBarsManager.SetValue( m_hWndVuMeterLeft2, (int)e.nPeakLeft);
				audioDjStudio1.GraphicBarsManager.SetValue( m_hWndVuMeterRight2, (int)e.nPeakRight);
			}
		}

		/// <summary>
		/// Applies the mode to both players at once. With aspect ratio kept, each player gets the
		/// library's ideal rectangle; otherwise both fill the mixer. The edge sliders are then
		/// reset to their full-frame defaults.
		/// </summary>
		private void checkBoxKeepAspectRatio_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBoxKeepAspectRatio.Checked)
			{
				audioDjStudio1.DisplayVideoPlayer.VideoStreamKeepAspectRatio( Player_A, true);
				audioDjStudio1.DisplayVideoPlayer.VideoStreamKeepAspectRatio( Player_B, true);
				audioDjStudio1.DisplayVideoMixer.PlayerNormalizedRectSetIdeal( m_nMixerUniqueID, Player_A); //Set ideal rect size and position
				audioDjStudio1.DisplayVideoMixer.PlayerNormalizedRectSetIdeal( m_nMixerUniqueID, Player_B); //Set ideal rect size and position
			}
			else
			{
				audioDjStudio1.DisplayVideoPlayer.VideoStreamKeepAspectRatio( Player_A, false);
				audioDjStudio1.DisplayVideoPlayer.VideoStreamKeepAspectRatio( Player_B, false);
				audioDjStudio1.DisplayVideoMixer.PlayerNormalizedRectSet( m_nMixerUniqueID, Player_A, 0, 0, 100, 100); //Full screen settings
				audioDjStudio1.DisplayVideoMixer.PlayerNormalizedRectSet( m_nMixerUniqueID, Player_B, 0, 0, 100, 100); //Full screen settings
			}
			// reset trackbars
			trackBarLeft1.Value = 0;
			trackBarTop1.Value = 0;
			trackBarRight1.Value = 100;
			trackBarBottom1.Value = 100;
			trackBarLeft2.Value = 0;
			trackBarTop2.Value = 0;
			trackBarRight2.Value = 100;
			trackBarBottom2.Value = 100;
		}

		/// <summary>
		/// The back-reference lets the OSD window reach this form.
		/// </summary>
		private void buttonConfigureOSD_Click(object sender, System.EventArgs e)
		{
			frmOSD.formMain = this;
			frmOSD.Show();
			frmOSD.BringToFront();
		}

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabled first so the mixer window is shown only once.
            timer1.Enabled = false;
			frmMixer.formMain = this;
            frmMixer.Show();
        }
    }
}
