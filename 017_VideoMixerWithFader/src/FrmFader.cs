/*
 * Plays a playlist of videos through two players that cross-fade, using the AudioDjStudio
 * control's fader, and blends both players on a video mixer drawn inside a separate FormMixer
 * window. The playlist lives on Player_1; the add, remove and move buttons change that library
 * playlist and then rebuild the list view from it. Fader events drive the volume trackbars, the
 * alpha and z-order of each player on the mixer, and the on-screen title text. A 500 ms timer
 * polls the player states and enables "Fade now" once the playlist has at least two items.
 * frmFader_Load must run before anything else works, because it sets up the sound system, fader,
 * mixer, OSD item and waveforms; timer2 then shows the mixer window once.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using AudioDjStudio;

namespace VideoMixerWithFader
{
	/// <summary>
	/// Summary description for frmFader.
	/// </summary>
	public class frmFader : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button buttonMoveDown1;
		private System.Windows.Forms.Button buttonMoveUp1;
		private System.Windows.Forms.Button buttonRemove1;
		private System.Windows.Forms.Button buttonAddFile1;
		private System.Windows.Forms.Button buttonLoad1;
		private System.Windows.Forms.ListView listViewPlaylist1;
		private System.Windows.Forms.ColumnHeader columnIndex1;
		private System.Windows.Forms.ColumnHeader columnDuration1;
		private System.Windows.Forms.ColumnHeader columnTitle1;
		private System.Windows.Forms.Button buttonStart;
		private System.Timers.Timer timer1;
		private System.Windows.Forms.Button buttonConfigureFader;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.ComponentModel.IContainer components;

		/// <summary>
		/// The configuration form receives this same instance in buttonConfigureFader_Click, so
		/// both forms drive one fader.
		/// </summary>
		internal AudioDjStudio.AudioDjStudio audioDjStudio1;

		/// <summary>
		/// Created once and reused: each Configure click shows this same instance, and it is closed
		/// in frmFader_FormClosing.
		/// </summary>
		FormConfig  m_frmConfig = new FormConfig();
		/// <summary>
		/// Its window handle and client size are used in frmFader_Load to create the mixer surface;
		/// timer2_Tick shows the window later.
		/// </summary>
		FormMixer   m_frmMixer  = new FormMixer();

		/// <summary>
		/// Player indices 0 and 1. The literal cases 0 and 1 in audioDjStudio1_FadingVolumeChanged
		/// rely on these values.
		/// </summary>
		internal Int16 Player_1 = 0;
		internal Int16 Player_2 = 1;
		/// <summary>
		/// Set by DisplayVideoMixer.Create in frmFader_Load; every later mixer call passes it.
		/// </summary>
		internal Int32 m_nMixerUniqueID;

		/// <summary>
		/// Handle of the OSD outline-text item. The font fields below are kept so that
		/// OSDItemOutlineTextChange can reuse the style the item was created with.
		/// </summary>
		Int32 m_TextUniqueId;
		String m_strFacename;
		ADJ_LOGFONT m_logfontText = new ADJ_LOGFONT();
		AudioDjStudio.enumTextAlignment m_nTextAlignment;

        /// <summary>
        /// Index of the player fading out, or -1 for none. FadeOutStarted sets it, FadeOutCompleted
        /// clears it, and FadingVolumeChanged only adjusts mixer alpha for this player.
        /// </summary>
        Int16 m_nPlayerFadingOut = -1;

		private System.Windows.Forms.Label labelWaveform2;
		private System.Windows.Forms.TrackBar trackBarVolume2;
		private System.Windows.Forms.Label labelWaveform1;
		private System.Windows.Forms.TrackBar trackBarVolume1;
		private System.Windows.Forms.ProgressBar progressBarLoading;
		private System.Windows.Forms.Label labelPlayer1;
		private System.Windows.Forms.Label labelPlayer2;
		private System.Windows.Forms.Timer timer2;
		private System.Windows.Forms.Label labelLoadingStatus;
		private System.Windows.Forms.CheckBox checkBoxEnable;
		private System.Windows.Forms.Button buttonLoadAutom;
		private System.Windows.Forms.Button buttonStopPlaylist;
		private System.Windows.Forms.CheckBox checkBoxKeepAspectRatio;

		public frmFader()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFader));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonLoadAutom = new System.Windows.Forms.Button();
            this.progressBarLoading = new System.Windows.Forms.ProgressBar();
            this.labelLoadingStatus = new System.Windows.Forms.Label();
            this.buttonMoveDown1 = new System.Windows.Forms.Button();
            this.buttonMoveUp1 = new System.Windows.Forms.Button();
            this.buttonRemove1 = new System.Windows.Forms.Button();
            this.buttonAddFile1 = new System.Windows.Forms.Button();
            this.buttonLoad1 = new System.Windows.Forms.Button();
            this.listViewPlaylist1 = new System.Windows.Forms.ListView();
            this.columnIndex1 = new System.Windows.Forms.ColumnHeader();
            this.columnDuration1 = new System.Windows.Forms.ColumnHeader();
            this.columnTitle1 = new System.Windows.Forms.ColumnHeader();
            this.buttonStart = new System.Windows.Forms.Button();
            this.timer1 = new System.Timers.Timer();
            this.buttonConfigureFader = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.audioDjStudio1 = new AudioDjStudio.AudioDjStudio();
            this.labelWaveform2 = new System.Windows.Forms.Label();
            this.trackBarVolume2 = new System.Windows.Forms.TrackBar();
            this.labelWaveform1 = new System.Windows.Forms.Label();
            this.trackBarVolume1 = new System.Windows.Forms.TrackBar();
            this.labelPlayer1 = new System.Windows.Forms.Label();
            this.labelPlayer2 = new System.Windows.Forms.Label();
            this.checkBoxKeepAspectRatio = new System.Windows.Forms.CheckBox();
            this.checkBoxEnable = new System.Windows.Forms.CheckBox();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.buttonStopPlaylist = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVolume2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVolume1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonLoadAutom);
            this.groupBox1.Controls.Add(this.progressBarLoading);
            this.groupBox1.Controls.Add(this.labelLoadingStatus);
            this.groupBox1.Controls.Add(this.buttonMoveDown1);
            this.groupBox1.Controls.Add(this.buttonMoveUp1);
            this.groupBox1.Controls.Add(this.buttonRemove1);
            this.groupBox1.Controls.Add(this.buttonAddFile1);
            this.groupBox1.Controls.Add(this.buttonLoad1);
            this.groupBox1.Controls.Add(this.listViewPlaylist1);
            this.groupBox1.Location = new System.Drawing.Point(8, 48);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(432, 253);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Playlist";
            // 
            // buttonLoadAutom
            // 
            this.buttonLoadAutom.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.buttonLoadAutom.Location = new System.Drawing.Point(232, 19);
            this.buttonLoadAutom.Name = "buttonLoadAutom";
            this.buttonLoadAutom.Size = new System.Drawing.Size(160, 32);
            this.buttonLoadAutom.TabIndex = 88;
            this.buttonLoadAutom.Text = "Load playlist with automation";
            this.buttonLoadAutom.Click += new System.EventHandler(this.buttonLoadAutom_Click);
            // 
            // progressBarLoading
            // 
            this.progressBarLoading.Location = new System.Drawing.Point(128, 222);
            this.progressBarLoading.Name = "progressBarLoading";
            this.progressBarLoading.Size = new System.Drawing.Size(176, 16);
            this.progressBarLoading.TabIndex = 87;
            this.progressBarLoading.Visible = false;
            // 
            // labelLoadingStatus
            // 
            this.labelLoadingStatus.Location = new System.Drawing.Point(96, 206);
            this.labelLoadingStatus.Name = "labelLoadingStatus";
            this.labelLoadingStatus.Size = new System.Drawing.Size(240, 16);
            this.labelLoadingStatus.TabIndex = 86;
            this.labelLoadingStatus.Text = "Loading playlist and analyzing contents ...";
            this.labelLoadingStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelLoadingStatus.Visible = false;
            // 
            // buttonMoveDown1
            // 
            this.buttonMoveDown1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.buttonMoveDown1.Location = new System.Drawing.Point(328, 69);
            this.buttonMoveDown1.Name = "buttonMoveDown1";
            this.buttonMoveDown1.Size = new System.Drawing.Size(64, 24);
            this.buttonMoveDown1.TabIndex = 82;
            this.buttonMoveDown1.Text = "Move down";
            this.buttonMoveDown1.Click += new System.EventHandler(this.buttonMoveDown1_Click);
            // 
            // buttonMoveUp1
            // 
            this.buttonMoveUp1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.buttonMoveUp1.Location = new System.Drawing.Point(232, 69);
            this.buttonMoveUp1.Name = "buttonMoveUp1";
            this.buttonMoveUp1.Size = new System.Drawing.Size(64, 24);
            this.buttonMoveUp1.TabIndex = 81;
            this.buttonMoveUp1.Text = "Move up";
            this.buttonMoveUp1.Click += new System.EventHandler(this.buttonMoveUp1_Click);
            // 
            // buttonRemove1
            // 
            this.buttonRemove1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.buttonRemove1.Location = new System.Drawing.Point(136, 69);
            this.buttonRemove1.Name = "buttonRemove1";
            this.buttonRemove1.Size = new System.Drawing.Size(64, 24);
            this.buttonRemove1.TabIndex = 80;
            this.buttonRemove1.Text = "Remove";
            this.buttonRemove1.Click += new System.EventHandler(this.buttonRemove1_Click);
            // 
            // buttonAddFile1
            // 
            this.buttonAddFile1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.buttonAddFile1.Location = new System.Drawing.Point(40, 69);
            this.buttonAddFile1.Name = "buttonAddFile1";
            this.buttonAddFile1.Size = new System.Drawing.Size(64, 24);
            this.buttonAddFile1.TabIndex = 79;
            this.buttonAddFile1.Text = "Add song";
            this.buttonAddFile1.Click += new System.EventHandler(this.buttonAddFile1_Click);
            // 
            // buttonLoad1
            // 
            this.buttonLoad1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.buttonLoad1.Location = new System.Drawing.Point(40, 19);
            this.buttonLoad1.Name = "buttonLoad1";
            this.buttonLoad1.Size = new System.Drawing.Size(160, 32);
            this.buttonLoad1.TabIndex = 77;
            this.buttonLoad1.Text = "Load playlist without automation";
            this.buttonLoad1.Click += new System.EventHandler(this.buttonLoad1_Click);
            // 
            // listViewPlaylist1
            // 
            this.listViewPlaylist1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnIndex1,
            this.columnDuration1,
            this.columnTitle1});
            this.listViewPlaylist1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.listViewPlaylist1.FullRowSelect = true;
            this.listViewPlaylist1.GridLines = true;
            this.listViewPlaylist1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewPlaylist1.HideSelection = false;
            this.listViewPlaylist1.Location = new System.Drawing.Point(8, 99);
            this.listViewPlaylist1.MultiSelect = false;
            this.listViewPlaylist1.Name = "listViewPlaylist1";
            this.listViewPlaylist1.Size = new System.Drawing.Size(416, 104);
            this.listViewPlaylist1.TabIndex = 76;
            this.listViewPlaylist1.UseCompatibleStateImageBehavior = false;
            this.listViewPlaylist1.View = System.Windows.Forms.View.Details;
            // 
            // columnIndex1
            // 
            this.columnIndex1.Text = "Index";
            this.columnIndex1.Width = 38;
            // 
            // columnDuration1
            // 
            this.columnDuration1.Text = "Length";
            this.columnDuration1.Width = 57;
            // 
            // columnTitle1
            // 
            this.columnTitle1.Text = "Title";
            this.columnTitle1.Width = 317;
            // 
            // buttonStart
            // 
            this.buttonStart.Enabled = false;
            this.buttonStart.Location = new System.Drawing.Point(140, 505);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(168, 32);
            this.buttonStart.TabIndex = 7;
            this.buttonStart.Text = "Fade now";
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 500;
            this.timer1.SynchronizingObject = this;
            this.timer1.Elapsed += new System.Timers.ElapsedEventHandler(this.timer1_Elapsed);
            // 
            // buttonConfigureFader
            // 
            this.buttonConfigureFader.Location = new System.Drawing.Point(140, 8);
            this.buttonConfigureFader.Name = "buttonConfigureFader";
            this.buttonConfigureFader.Size = new System.Drawing.Size(168, 32);
            this.buttonConfigureFader.TabIndex = 8;
            this.buttonConfigureFader.Text = "Configure Fader timings";
            this.buttonConfigureFader.Click += new System.EventHandler(this.buttonConfigureFader_Click);
            // 
            // audioDjStudio1
            // 
            this.audioDjStudio1.FaderSettings = "AQEAAJg6AACIEwAAuAsAAIgTAAAAAAAA6AMAAAAAAAAAAAAAAAAAAAAAAAAAAAAA";
            this.audioDjStudio1.LastError = ((AudioDjStudio.enumErrorCodes)(0));
            this.audioDjStudio1.Location = new System.Drawing.Point(1, 8);
            this.audioDjStudio1.Name = "audioDjStudio1";
            this.audioDjStudio1.Size = new System.Drawing.Size(48, 48);
            this.audioDjStudio1.TabIndex = 9;
            this.audioDjStudio1.PlayListLoadPerc += new AudioDjStudio.AudioDjStudio.PlayListLoadPercEventHandler(this.audioDjStudio1_PlayListLoadPerc);
            this.audioDjStudio1.FadeOutCompleted += new AudioDjStudio.AudioDjStudio.PlayerEventHandler(this.audioDjStudio1_FadeOutCompleted);
            this.audioDjStudio1.FadeOutStarted += new AudioDjStudio.AudioDjStudio.PlayerEventHandler(this.audioDjStudio1_FadeOutStarted);
            this.audioDjStudio1.FadingVolumeChanged += new AudioDjStudio.AudioDjStudio.FadingVolumeChangedEventHandler(this.audioDjStudio1_FadingVolumeChanged);
            this.audioDjStudio1.SoundLoaded += new AudioDjStudio.AudioDjStudio.SoundLoadedEventHandler(this.audioDjStudio1_SoundLoaded);
            this.audioDjStudio1.FadeInCompleted += new AudioDjStudio.AudioDjStudio.PlayerEventHandler(this.audioDjStudio1_FadeInCompleted);
            this.audioDjStudio1.PlayListLoadDone += new AudioDjStudio.AudioDjStudio.PlayListLoadDoneEventHandler(this.audioDjStudio1_PlayListLoadDone);
            this.audioDjStudio1.PlayListLoadStart += new AudioDjStudio.AudioDjStudio.PlayerEventHandler(this.audioDjStudio1_PlayListLoadStart);
            this.audioDjStudio1.FadingPointReached += new AudioDjStudio.AudioDjStudio.PlayerEventHandler(this.audioDjStudio1_FadingPointReached);
            this.audioDjStudio1.VolumeCurveDesignerChanged += new AudioDjStudio.AudioDjStudio.VolumeCurveDesignerChangedEventHandler(this.audioDjStudio1_VolumeCurveDesignerChanged);
            this.audioDjStudio1.FadeInStarted += new AudioDjStudio.AudioDjStudio.PlayerEventHandler(this.audioDjStudio1_FadeInStarted);
            // 
            // labelWaveform2
            // 
            this.labelWaveform2.BackColor = System.Drawing.Color.Black;
            this.labelWaveform2.Location = new System.Drawing.Point(60, 431);
            this.labelWaveform2.Name = "labelWaveform2";
            this.labelWaveform2.Size = new System.Drawing.Size(376, 64);
            this.labelWaveform2.TabIndex = 90;
            // 
            // trackBarVolume2
            // 
            this.trackBarVolume2.Location = new System.Drawing.Point(4, 423);
            this.trackBarVolume2.Maximum = 100;
            this.trackBarVolume2.Name = "trackBarVolume2";
            this.trackBarVolume2.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarVolume2.Size = new System.Drawing.Size(45, 80);
            this.trackBarVolume2.TabIndex = 89;
            this.trackBarVolume2.TickFrequency = 10;
            this.trackBarVolume2.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarVolume2.Scroll += new System.EventHandler(this.trackBarVolume2_Scroll);
            // 
            // labelWaveform1
            // 
            this.labelWaveform1.BackColor = System.Drawing.Color.Black;
            this.labelWaveform1.Location = new System.Drawing.Point(60, 335);
            this.labelWaveform1.Name = "labelWaveform1";
            this.labelWaveform1.Size = new System.Drawing.Size(376, 64);
            this.labelWaveform1.TabIndex = 92;
            // 
            // trackBarVolume1
            // 
            this.trackBarVolume1.Location = new System.Drawing.Point(4, 327);
            this.trackBarVolume1.Maximum = 100;
            this.trackBarVolume1.Name = "trackBarVolume1";
            this.trackBarVolume1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarVolume1.Size = new System.Drawing.Size(45, 80);
            this.trackBarVolume1.TabIndex = 91;
            this.trackBarVolume1.TickFrequency = 10;
            this.trackBarVolume1.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarVolume1.Scroll += new System.EventHandler(this.trackBarVolume1_Scroll);
            // 
            // labelPlayer1
            // 
            this.labelPlayer1.Location = new System.Drawing.Point(60, 315);
            this.labelPlayer1.Name = "labelPlayer1";
            this.labelPlayer1.Size = new System.Drawing.Size(256, 16);
            this.labelPlayer1.TabIndex = 93;
            this.labelPlayer1.Text = "Player 1: No sound";
            // 
            // labelPlayer2
            // 
            this.labelPlayer2.Location = new System.Drawing.Point(60, 411);
            this.labelPlayer2.Name = "labelPlayer2";
            this.labelPlayer2.Size = new System.Drawing.Size(216, 16);
            this.labelPlayer2.TabIndex = 94;
            this.labelPlayer2.Text = "Player 2: No sound";
            // 
            // checkBoxKeepAspectRatio
            // 
            this.checkBoxKeepAspectRatio.Location = new System.Drawing.Point(145, 610);
            this.checkBoxKeepAspectRatio.Name = "checkBoxKeepAspectRatio";
            this.checkBoxKeepAspectRatio.Size = new System.Drawing.Size(159, 16);
            this.checkBoxKeepAspectRatio.TabIndex = 163;
            this.checkBoxKeepAspectRatio.Text = "Keep aspect ratio on mixer";
            this.checkBoxKeepAspectRatio.CheckedChanged += new System.EventHandler(this.checkBoxKeepAspectRatio_CheckedChanged);
            // 
            // checkBoxEnable
            // 
            this.checkBoxEnable.Location = new System.Drawing.Point(145, 589);
            this.checkBoxEnable.Name = "checkBoxEnable";
            this.checkBoxEnable.Size = new System.Drawing.Size(159, 16);
            this.checkBoxEnable.TabIndex = 164;
            this.checkBoxEnable.Text = "Enable On-Screen-Display";
            this.checkBoxEnable.CheckedChanged += new System.EventHandler(this.checkBoxEnable_CheckedChanged);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // buttonStopPlaylist
            // 
            this.buttonStopPlaylist.Location = new System.Drawing.Point(140, 543);
            this.buttonStopPlaylist.Name = "buttonStopPlaylist";
            this.buttonStopPlaylist.Size = new System.Drawing.Size(168, 32);
            this.buttonStopPlaylist.TabIndex = 165;
            this.buttonStopPlaylist.Text = "Stop playlist execution";
            this.buttonStopPlaylist.Visible = false;
            this.buttonStopPlaylist.Click += new System.EventHandler(this.buttonStopPlaylist_Click);
            // 
            // frmFader
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(448, 640);
            this.Controls.Add(this.buttonStopPlaylist);
            this.Controls.Add(this.checkBoxEnable);
            this.Controls.Add(this.checkBoxKeepAspectRatio);
            this.Controls.Add(this.labelPlayer2);
            this.Controls.Add(this.labelPlayer1);
            this.Controls.Add(this.labelWaveform1);
            this.Controls.Add(this.trackBarVolume1);
            this.Controls.Add(this.labelWaveform2);
            this.Controls.Add(this.trackBarVolume2);
            this.Controls.Add(this.buttonConfigureFader);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.audioDjStudio1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmFader";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fader";
            this.Load += new System.EventHandler(this.frmFader_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmFader_Closing);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmFader_FormClosing);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVolume2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVolume1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Application.Run(new frmFader());
		}

		internal bool GetKeepAspectRatio()
		{
			return checkBoxKeepAspectRatio.Checked;
		}

		/// <summary>
		/// Clears the view, then adds one row per item in Player_1's playlist: index, formatted
		/// length and title. When the ID3 title is empty the row shows the filename instead. For
		/// example, a SONGLENGTH string of "185" becomes 185000 ms before formatting.
		/// </summary>
		private void FillPlayListView(ref System.Windows.Forms.ListView listViewPlaylist)
		{
			String	oFileInfo, oStringFormatted;

			int count = listViewPlaylist.Items.Count;
			if (count > 0)
			{
				// Removes from the last index down so the indices still to be removed do not
				// shift.
				for (int n = count - 1; n >= 0; n--)
					listViewPlaylist.Items.RemoveAt(n);
			}

			Int16 nFileNumber = audioDjStudio1.PlayListGetCount(Player_1);
			Int16 i;

			for (i = 0; i < nFileNumber; i++)
			{
				oStringFormatted = Convert.ToString(i);

				oFileInfo = audioDjStudio1.PlayListGetItemStringUnicode(Player_1, i, enumPlayListStrings.PLAYLIST_STRING_SONGLENGTH);
				// The playlist reports the length in seconds, but FromMsToFormattedTime expects
				// milliseconds, hence the factor of 1000.
				Int32 lengthInSec = Convert.ToInt32(oFileInfo);
				oFileInfo = audioDjStudio1.FromMsToFormattedTime((Int64)(lengthInSec*1000), true, false, ":", ".", 3);

				String t = audioDjStudio1.PlayListGetItemStringUnicode(Player_1, i, enumPlayListStrings.PLAYLIST_STRING_ID3_TITLE);
				if (t.Length == 0)
					t = audioDjStudio1.PlayListGetItemStringUnicode(Player_1, i, enumPlayListStrings.PLAYLIST_STRING_FILENAME);

				String[] aListItems = new String[]{oStringFormatted, oFileInfo, t}; 
				// Image index -1 means the row shows no icon.
				System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(aListItems, -1); 
				listViewPlaylist.Items.Add(item);
			}
		}

		/// <summary>
		/// Inserts the chosen file just after the last selected row, or appends it when nothing is
		/// selected. For example, with row 2 selected the file goes to index 3; with no selection
		/// and 5 rows it goes to index 5. A cancelled dialog changes nothing.
		/// </summary>
		private void AddFileToPlayList(Int16 nPlayer, ref System.Windows.Forms.ListView listViewPlaylist)
		{
			openFileDialog1.Filter = "All files (*.*)|*.*";

			openFileDialog1.InitialDirectory = audioDjStudio1.SoundsDirectory;
			DialogResult res = openFileDialog1.ShowDialog();
			if (res != DialogResult.OK)
				return;

			System.Windows.Forms.ListView.SelectedIndexCollection selItems = listViewPlaylist.SelectedIndices;
			Int16 nInsertHere;

			if (selItems.Count > 0)
				nInsertHere = Convert.ToInt16(selItems[selItems.Count - 1] + 1);
			else
				nInsertHere = Convert.ToInt16(listViewPlaylist.Items.Count);

			audioDjStudio1.PlayListAddItem(nPlayer, openFileDialog1.FileName, nInsertHere);

			FillPlayListView(ref listViewPlaylist);
		}

		private void RemoveFileFromPlayList(Int16 nPlayer, ref System.Windows.Forms.ListView listViewPlaylist)
		{
			System.Windows.Forms.ListView.SelectedIndexCollection	selItems;

			selItems = listViewPlaylist.SelectedIndices;
			if (selItems.Count == 0)
				return;

			// Walks the selection from the highest index down, so each removal leaves the indices
			// of the remaining selected items valid.
			for (int n = selItems.Count-1; n >= 0; n--)
				audioDjStudio1.PlayListRemoveItem(nPlayer, Convert.ToInt16(selItems[n]));

			FillPlayListView(ref listViewPlaylist);
		}

		/// <summary>
		/// Moves the single selected item one step up or down in the library playlist. It does
		/// nothing when zero or several items are selected. At the top or bottom edge it only
		/// refocuses the list. Example: moving index 3 up calls PlayListMoveItem(3, 2) and then
		/// reselects row 2.
		/// </summary>
		private void MovePlayListItem(Int16 nPlayer, ref System.Windows.Forms.ListView listViewPlaylist, Boolean bMoveUp)
		{
			System.Windows.Forms.ListView.SelectedIndexCollection	selItems;

			selItems = listViewPlaylist.SelectedIndices;
			if (selItems.Count > 1 || selItems.Count == 0)
				return;

			Int16 nMoveThis = Convert.ToInt16(selItems[0]);

			if (bMoveUp)
			{
				if (nMoveThis == 0)
				{
					// Refocusing the list keeps the unchanged selection highlighted.
					listViewPlaylist.Select();
					return;
				}
			}
			else
			{
				if (nMoveThis == listViewPlaylist.Items.Count - 1)
				{
					listViewPlaylist.Select();
					return;
				}
			}

			if (bMoveUp)
				audioDjStudio1.PlayListMoveItem(nPlayer, nMoveThis, Convert.ToInt16(nMoveThis-1));
			else
				audioDjStudio1.PlayListMoveItem(nPlayer, nMoveThis, Convert.ToInt16(nMoveThis+1));

			// The rebuild drops the selection, so the moved item is reselected at its new index
			// below.
			FillPlayListView(ref listViewPlaylist);

			if (bMoveUp)
				listViewPlaylist.Items[nMoveThis-1].Selected = true;
			else
				listViewPlaylist.Items[nMoveThis+1].Selected = true;

			listViewPlaylist.Select();
		}

		/// <summary>
		/// Order matters here: the sound system is initialised first, then the fader and renderer
		/// modes, then the mixer and OSD item. After that the players are attached, and last come
		/// the waveforms and the deferred mixer-window display.
		/// </summary>
		private void frmFader_Load(object sender, System.EventArgs e)
		{
			Int32 number = audioDjStudio1.GetOutputDevicesCount();
			if (number == 0)
			{
				MessageBox.Show("No output device detected and/or connected: the program will now close. If you are running under Windows Vista or higher, jack-sensing could disable an existing sound card if no speaker is physically connected so, if you are sure that a sound card is installed, try to plug a couple of speakers into the sound card before launching again this program.");
				Close();
			}

			// Runs before the fader, mixer and waveform setup below, all of which address players
			// 0 and 1.
			audioDjStudio1.InitSoundSystem(2, 0, 0, 0, 0);

			//
			// Initialize the Fader
			//
			audioDjStudio1.Fader.CheckItemsDurationOnStart = false;

			//	audioDjStudio1.Fader.CheckItemsDurationOnStart = FALSE because this sample application
			//	creates dynamically the fader from code, as opposite to most of our other samples,
			//	where there is a Load Playlist button with the
			//	audioDjStudio1.Fader.PlayListUseDirect call.
			//	When the application loads dynamically a playlist, we can not set 
			//	audioDjStudio1.Fader.CheckItemsDurationOnStart to TRUE, because this operation
			//	causes the InteractiveFader to immediately and automatically load the first playlist.

			audioDjStudio1.Fader.PlayListUseSingle(Player_1);
			//	fader will use the playlist from a specific player, so when we create the InteractiveFader
			//	DLL in the SetupFader..., we must call PlayListUseSingle...

			audioDjStudio1.Fader.Init(enumFadeTypes.FADER_STANDARD_OVERLAP, Player_1, Player_2);
			//	init the fader with the standard overlap-FX and the two players it will be using...

			audioDjStudio1.PlayListSetLoop(Player_1, true);

			// Both players get the VMR9 renderer mode before they are attached to the mixer
			// further down.
			audioDjStudio1.DisplayVideoPlayer.AudioRendererModeSet	(Player_1, enumAudioRendererModes.AUDIOMODE_VMR9);
			audioDjStudio1.DisplayVideoPlayer.AudioRendererModeSet	(Player_2, enumAudioRendererModes.AUDIOMODE_VMR9);

			//
			// Now create a mixer running in this application
			//
			m_nMixerUniqueID = audioDjStudio1.DisplayVideoMixer.Create(m_frmMixer.Handle, 0, 0, m_frmMixer.ClientSize.Width, m_frmMixer.ClientSize.Height, Color.Black);

			audioDjStudio1.DisplayVideoMixer.BackgroundColorSet(m_nMixerUniqueID, Color.Black);

			m_logfontText.lfHeight = 24;
			m_logfontText.lfWeight = 700;
			m_strFacename = "Arial";
			m_nTextAlignment = default(AudioDjStudio.enumTextAlignment);
			// The OSD text item starts empty at position 2,2; audioDjStudio1_SoundLoaded replaces
			// its text with each loaded item's title.
			m_TextUniqueId = audioDjStudio1.DisplayVideoMixer.OSDItemOutlineTextAdd(m_nMixerUniqueID, "", 2, 2, 0, 0, true, 
																											m_logfontText, 
																											m_strFacename, 
																											Color.Red,
																											Color.Black,
																											m_nTextAlignment, 2);
			// The designer leaves this box unchecked, so setting it here raises
			// checkBoxEnable_CheckedChanged, which turns the OSD on.
			checkBoxEnable.Checked = true;

			//
			// Attach the two players to the mixer...
			//
			audioDjStudio1.DisplayVideoPlayer.AttachToVideoMixer(Player_1, m_nMixerUniqueID);
			// With both players attached, the mixer can blend them; alpha and z-order are adjusted
			// later by the fade and load events.
			audioDjStudio1.DisplayVideoPlayer.AttachToVideoMixer(Player_2, m_nMixerUniqueID);

			//
			// Build the waveform controls
			//
			audioDjStudio1.BufferUpdateTime = 10;
			
			//	BufferUpdateTime is necessary for the waveform control too, because the
			//	main timer is always used to update the waveform control with
			//	the playing instant.
			audioDjStudio1.DisplayWaveform.Create(Player_1, labelWaveform1.Handle);
			// Each waveform is drawn into its own black label, player 1 above player 2.
			audioDjStudio1.DisplayWaveform.Show(Player_1, true);
			audioDjStudio1.DisplayWaveform.Create(Player_2, labelWaveform2.Handle);
			audioDjStudio1.DisplayWaveform.Show(Player_2, true);

			//
			// Build the volume controls
			//
			trackBarVolume1.Value = 0;
			// Both trackbars start at 0; during fades audioDjStudio1_FadingVolumeChanged moves
			// them.
			trackBarVolume2.Value = 0;

			// timer2 fires once after the form finishes loading, then disables itself.
			timer2.Enabled = true;
		}

		/// <summary>
		/// Hands over the library instance before each show; Show(this) makes the config form owned
		/// by this one.
		/// </summary>
		private void buttonConfigureFader_Click(object sender, System.EventArgs e)
		{
			m_frmConfig.audioDjStudio1 = audioDjStudio1;
			m_frmConfig.Show(this);
		}

		/// <summary>
		/// Shuts down the fader when the form closes; frmFader_FormClosing closes the config form
		/// separately.
		/// </summary>
		private void frmFader_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			audioDjStudio1.Fader.Exit();
			//	shuts down the DLL (and does all the necessary cleanup, like removing players previously added)
		}

		/// <summary>
		/// Starts a fade by hand. The stop button only appears once the fade started without error.
		/// </summary>
		private void buttonStart_Click(object sender, System.EventArgs e)
		{
			enumErrorCodes res = audioDjStudio1.Fader.StartManualFading();
			if (res != enumErrorCodes.ERR_NOERROR)
			{
				MessageBox.Show("Cannot start manual fading due to error " + res.ToString());
				return;
			}

			buttonStopPlaylist.Visible = true;
		}

		/// <summary>
		/// Loads a playlist file synchronously into Player_1 with PLAYLIST_MODE_IGNOREINFO. The
		/// list view is filled later by audioDjStudio1_PlayListLoadDone, not here.
		/// </summary>
		private void buttonLoad1_Click(object sender, System.EventArgs e)
		{
			openFileDialog1.Filter = "Playlist formats (*.m3u;*.pls;*.wpl;*.pdj)|*.m3u;*.pls;*.wpl;*.pdj" + "|M3U PlayList (*.m3u)|*.m3u" + "|PLS PlayList (*.pls)|*.pls" + "|WPL PlayList (*.wpl)|*.wpl" + "|PDJ PlayList (*.pdj)|*.pdj" + "|All files (*.*)|*.*";

			openFileDialog1.InitialDirectory = audioDjStudio1.SoundsDirectory;
			DialogResult res = openFileDialog1.ShowDialog();
			if (res == DialogResult.Cancel)
				return;

			enumErrorCodes nRes;
			if ((nRes = audioDjStudio1.PlayListLoadSync(Player_1, openFileDialog1.FileName, enumPlayListModes.PLAYLIST_MODE_IGNOREINFO)) != enumErrorCodes.ERR_NOERROR)
			{
				MessageBox.Show("Error loading playlist");
				return;
			}

			buttonConfigureFader.Enabled = true;
		}

		/// <summary>
		/// Loads a .pdj playlist in PLAYLIST_MODE_STANDARD and leaves "Configure Fader timings"
		/// disabled. timer1 re-enables that button only when the playlist is empty.
		/// </summary>
		private void buttonLoadAutom_Click(object sender, System.EventArgs e)
		{
			openFileDialog1.Filter = "PDJ PlayList (*.pdj)|*.pdj" + "|All files (*.*)|*.*";

			openFileDialog1.InitialDirectory = audioDjStudio1.SoundsDirectory;
			DialogResult res = openFileDialog1.ShowDialog();
			if (res == DialogResult.Cancel)
				return;

			enumErrorCodes nRes;
			if ((nRes = audioDjStudio1.PlayListLoadSync(Player_1, openFileDialog1.FileName, enumPlayListModes.PLAYLIST_MODE_STANDARD)) != enumErrorCodes.ERR_NOERROR)
			{
				MessageBox.Show("Error loading playlist");
				return;
			}

			buttonConfigureFader.Enabled = false;
		}

		private void buttonAddFile1_Click(object sender, System.EventArgs e)
		{
			AddFileToPlayList(Player_1, ref listViewPlaylist1);
		}

		private void buttonRemove1_Click(object sender, System.EventArgs e)
		{
			RemoveFileFromPlayList(Player_1, ref listViewPlaylist1);
		}

		private void buttonMoveUp1_Click(object sender, System.EventArgs e)
		{
			MovePlayListItem(Player_1, ref listViewPlaylist1, true);
		}

		private void buttonMoveDown1_Click(object sender, System.EventArgs e)
		{
			MovePlayListItem(Player_1, ref listViewPlaylist1, false);
		}

		/// <summary>
		/// The trackbar range is 0 to 100 and is passed directly on a linear scale.
		/// </summary>
		private void trackBarVolume1_Scroll(object sender, System.EventArgs e)
		{
			audioDjStudio1.StreamVolumeSet(Player_1, trackBarVolume1.Value, enumVolumeScales.SCALE_LINEAR);
		}

		private void trackBarVolume2_Scroll(object sender, System.EventArgs e)
		{
			audioDjStudio1.StreamVolumeSet(Player_2, trackBarVolume2.Value, enumVolumeScales.SCALE_LINEAR);
		}

		/// <summary>
		/// Runs every 500 ms. SynchronizingObject is this form, so the handler runs on the UI
		/// thread and can touch controls. Any player status other than the three handled leaves the
		/// label unchanged.
		/// </summary>
		private void timer1_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			if (audioDjStudio1.PlayListGetCount(Player_1) == 0)
				buttonConfigureFader.Enabled = true;

			// Fading needs at least two songs; with 0 or 1 items "Fade now" stays disabled.
			if (audioDjStudio1.PlayListGetCount(Player_1) < 2)
			{
				// Two songs needed for Fader
				buttonStart.Enabled = false;
			}
			else
			{
				if (buttonStart.Enabled == false)
				{
					buttonStart.Enabled = true;
				}
			}

			enumPlayerStatus nStatus = audioDjStudio1.GetPlayerStatus(Player_1);
			switch(nStatus)
			{
				case AudioDjStudio.enumPlayerStatus.PLAYER_PLAYING:
					labelPlayer1.Text = "Player 1: Playing " + audioDjStudio1.GetCurrentPosString(Player_1, false, true);
					break;
				case AudioDjStudio.enumPlayerStatus.PLAYER_STOPPED:
					labelPlayer1.Text = "Player 1: Stopped";
					break;
				case AudioDjStudio.enumPlayerStatus.PLAYER_IDLE:
					labelPlayer1.Text = "Player 1: No sound";
					break;
			}

			nStatus = audioDjStudio1.GetPlayerStatus(Player_2);
			switch(nStatus)
			{
				case AudioDjStudio.enumPlayerStatus.PLAYER_PLAYING:
					labelPlayer2.Text = "Player 2: Playing " + audioDjStudio1.GetCurrentPosString(Player_2, false, true);
					break;
				case AudioDjStudio.enumPlayerStatus.PLAYER_STOPPED:
					labelPlayer2.Text = "Player 2: Stopped";
					break;
				case AudioDjStudio.enumPlayerStatus.PLAYER_IDLE:
					labelPlayer2.Text = "Player 2: No sound";
					break;
			}
		}

		/// <summary>
		/// Mirrors the fader volume on the matching trackbar. For the player currently fading out,
		/// it sets mixer alpha to 100 minus the volume, so the fading video's alpha rises as its
		/// sound falls: volume 70 gives alpha 30, volume 0 gives alpha 100.
		/// </summary>
		private void audioDjStudio1_FadingVolumeChanged(object sender, AudioDjStudio.FadingEventArgs e)
		{
			switch (e.nPlayerIndex)
			{
				case 0:
					trackBarVolume1.Value = Convert.ToInt32(e.fCurrVolume);
					break;
				case 1:
					trackBarVolume2.Value = Convert.ToInt32(e.fCurrVolume);
					break;
			}

			if (audioDjStudio1.GetPlayerStatus(e.nPlayerIndex) == enumPlayerStatus.PLAYER_PLAYING && m_nPlayerFadingOut == e.nPlayerIndex)
			{
				audioDjStudio1.DisplayVideoMixer.PlayerAlphaSet(m_nMixerUniqueID, e.nPlayerIndex, (Int32)(100 - e.fCurrVolume));
			}
		}

		/// <summary>
		/// Resetting to -1 stops the alpha updates in audioDjStudio1_FadingVolumeChanged.
		/// </summary>
		private void audioDjStudio1_FadeOutCompleted(object sender, AudioDjStudio.PlayerEventArgs e)
		{
			System.Console.WriteLine("FadeOutCompleted for player {0}\n", e.nPlayerIndex);
			m_nPlayerFadingOut = -1;
		}

		private void audioDjStudio1_FadeInCompleted(object sender, AudioDjStudio.PlayerEventArgs e)
		{
			System.Console.WriteLine("FadeInCompleted for player {0}\n", e.nPlayerIndex);
            // A player that finished fading in gets z-order 0; newly loaded players get 100 in
            // audioDjStudio1_SoundLoaded.
            audioDjStudio1.DisplayVideoMixer.PlayerZOrderSet(m_nMixerUniqueID, e.nPlayerIndex, 0);
		}

		private void audioDjStudio1_FadeInStarted(object sender, AudioDjStudio.PlayerEventArgs e)
		{
			System.Console.WriteLine("FadeInStarted for player {0}\n", e.nPlayerIndex);
		}

		private void audioDjStudio1_FadeOutStarted(object sender, AudioDjStudio.PlayerEventArgs e)
		{
			System.Console.WriteLine("FadeOutStarted for player {0}\n", e.nPlayerIndex);
			m_nPlayerFadingOut = e.nPlayerIndex;
		}

		private void audioDjStudio1_FadingPointReached(object sender, AudioDjStudio.PlayerEventArgs e)
		{
	        System.Console.WriteLine("FadingPointReached for player {0}\n", e.nPlayerIndex);
		}

		/// <summary>
		/// Runs when the fader loads an item into a player. It sets that player's z-order, selects
		/// the item's row, and shows the title on the OSD. It also writes the measured duration
		/// into the row and applies the aspect-ratio choice. e.nItemIndex indexes listViewPlaylist1
		/// directly, so the view must already match the playlist.
		/// </summary>
		private void audioDjStudio1_SoundLoaded(object sender, AudioDjStudio.SoundLoadedEventArgs e)
		{
            audioDjStudio1.DisplayVideoMixer.PlayerZOrderSet(m_nMixerUniqueID, e.nPlayerIndex, 100);
		    String message; 
			message = String.Format("Loaded sound {0} for player {1}\n", e.nItemIndex, e.nPlayerIndex);
			System.Console.WriteLine(message);
			listViewPlaylist1.Items[e.nItemIndex].Selected = true;
			listViewPlaylist1.Items[e.nItemIndex].EnsureVisible();
			listViewPlaylist1.Select();

			// The title is always read from Player_1's playlist, even when e.nPlayerIndex is
			// Player_2, because the fader shares that single playlist. Unlike FillPlayListView,
			// there is no filename fallback here.
			String title = audioDjStudio1.PlayListGetItemStringUnicode(Player_1, e.nItemIndex, enumPlayListStrings.PLAYLIST_STRING_ID3_TITLE);
		    audioDjStudio1.DisplayVideoMixer.OSDItemOutlineTextChange(m_nMixerUniqueID, m_TextUniqueId, title, m_logfontText, m_strFacename, Color.Red, Color.Black, m_nTextAlignment, 2);

			// Convert sound duration to a formatted string and update sound duration on playlist item
			Int64 nMilliseconds = audioDjStudio1.GetSoundDuration(e.nPlayerIndex);
			String oFormattedOutString = audioDjStudio1.FromMsToFormattedTime(nMilliseconds, true, false, ":", ".", 3);
			// Column 1 is the Length column; it is overwritten with the duration of the loaded
			// sound.
			listViewPlaylist1.Items[e.nItemIndex].SubItems[1].Text = oFormattedOutString;

			if (checkBoxKeepAspectRatio.Checked)
			{
				audioDjStudio1.DisplayVideoPlayer.VideoStreamKeepAspectRatio(e.nPlayerIndex, true);
				audioDjStudio1.DisplayVideoMixer.PlayerNormalizedRectSetIdeal(m_nMixerUniqueID, e.nPlayerIndex);
			}
			else
			{
				audioDjStudio1.DisplayVideoPlayer.VideoStreamKeepAspectRatio(e.nPlayerIndex, false);
				// 0,0,100,100 stretches the player over the whole mixer area in normalized units.
				audioDjStudio1.DisplayVideoMixer.PlayerNormalizedRectSet(m_nMixerUniqueID, e.nPlayerIndex, 0, 0, 100, 100);
			}
		}

		/// <summary>
		/// Start, percentage and done events drive the loading label and progress bar while a
		/// playlist loads.
		/// </summary>
		private void audioDjStudio1_PlayListLoadStart(object sender, AudioDjStudio.PlayerEventArgs e)
		{
			labelLoadingStatus.Visible = true;
			progressBarLoading.Value = 0;
			progressBarLoading.Visible = true;
		}

		private void audioDjStudio1_PlayListLoadPerc(object sender, AudioDjStudio.PlayListLoadPercEventArgs e)
		{
			progressBarLoading.Value = e.nPercentage;
		}

		/// <summary>
		/// Hides the progress UI in every case; only on success does it rebuild the view and show
		/// "Fade now".
		/// </summary>
		private void audioDjStudio1_PlayListLoadDone(object sender, AudioDjStudio.PlayListLoadDoneEventArgs e)
		{
			labelLoadingStatus.Visible = false;
			progressBarLoading.Visible = false;
			if (!e.bSuccess)
			{
				MessageBox.Show("Error loading playlist");
				return;
			}

			FillPlayListView(ref listViewPlaylist1);
			buttonStart.Visible = true;
		}

		/// <summary>
		/// Forwards curve points from the volume-curve designer to the config form, identified by
		/// the designer's unique id.
		/// </summary>
		private void audioDjStudio1_VolumeCurveDesignerChanged(object sender, AudioDjStudio.VolumeCurveDesignerChangedEventArgs e)
		{
			m_frmConfig.UpdateCurvePoints(e.nDesignerUniqueId, e.nLeftX, e.nLeftY, e.nRightX, e.nRightY);
		}

		private void frmFader_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			m_frmConfig.Close();
		}

		/// <summary>
		/// Disables itself first so the mixer window is shown only once. It also gives the mixer
		/// form a back-reference to this form.
		/// </summary>
		private void timer2_Tick(object sender, System.EventArgs e)
		{
			timer2.Enabled = false;
			m_frmMixer.formMain = this;
			m_frmMixer.Show();
		}

		/// <summary>
		/// The first flag turns the OSD layer on or off; the same false third argument is passed in
		/// both branches.
		/// </summary>
		private void checkBoxEnable_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkBoxEnable.Checked)
			{
				audioDjStudio1.DisplayVideoMixer.OSDEnable(m_nMixerUniqueID, true, false);	
			}
			else
			{
				audioDjStudio1.DisplayVideoMixer.OSDEnable(m_nMixerUniqueID, false, false);
			}
		}

		/// <summary>
		/// Applies the choice to both players at once. audioDjStudio1_SoundLoaded applies the same
		/// rule to each player as it loads a new item.
		/// </summary>
		private void checkBoxKeepAspectRatio_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkBoxKeepAspectRatio.Checked)
			{
				audioDjStudio1.DisplayVideoPlayer.VideoStreamKeepAspectRatio(Player_1, true);
				audioDjStudio1.DisplayVideoPlayer.VideoStreamKeepAspectRatio(Player_2, true);
				audioDjStudio1.DisplayVideoMixer.PlayerNormalizedRectSetIdeal(m_nMixerUniqueID, Player_1);
				audioDjStudio1.DisplayVideoMixer.PlayerNormalizedRectSetIdeal(m_nMixerUniqueID, Player_2);
			}
			else
			{
				audioDjStudio1.DisplayVideoPlayer.VideoStreamKeepAspectRatio(Player_1, false);
				audioDjStudio1.DisplayVideoPlayer.VideoStreamKeepAspectRatio(Player_2, false);
				audioDjStudio1.DisplayVideoMixer.PlayerNormalizedRectSet(m_nMixerUniqueID, Player_1, 0, 0, 100, 100);
				audioDjStudio1.DisplayVideoMixer.PlayerNormalizedRectSet(m_nMixerUniqueID, Player_2, 0, 0, 100, 100);
			}
		}

		/// <summary>
		/// Stops Player_1's playlist and resets the mixer, then hides the button until the next
		/// successful manual fade.
		/// </summary>
		private void buttonStopPlaylist_Click(object sender, System.EventArgs e)
		{
			audioDjStudio1.PlayListStop(Player_1, true);
			audioDjStudio1.DisplayVideoMixer.Reset(m_nMixerUniqueID);
			buttonStopPlaylist.Visible = false;
		}
	}
}
