using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace CdPlayerWithCddb
{
	/// <summary>
	/// Single-window CD player. Every playback call uses stream 0, and the list shows one row per
	/// disc track.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		///////////////////////////////////////////////////////////////
		//CONTROLS
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox comboBoxCDPlayers;
		private System.Windows.Forms.ListView listCdTracks;
		private System.Windows.Forms.ColumnHeader columnIndex1;
		private System.Windows.Forms.ColumnHeader columnDuration1;
		private System.Windows.Forms.ColumnHeader columnTitle1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button buttonOpenDoor;
		private System.Windows.Forms.Button buttonCloseDoor;
		private System.Windows.Forms.Label labelVuMeter1;
		private System.Windows.Forms.TrackBar trackBarVolume1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button buttonNext;
		private System.Windows.Forms.Button buttonPrev;
		private System.Windows.Forms.Button buttonPause;
		private System.Windows.Forms.Button buttonStop;
		private System.Windows.Forms.Button buttonPlay;
		private System.Windows.Forms.Label labelPosition;
		private System.Windows.Forms.Button buttonForward;
		private System.Windows.Forms.Button buttonRewind;
		/// <summary>
		/// SynchronizingObject is set to the form, so Elapsed runs on the UI thread and can update
		/// labels directly.
		/// </summary>
		private System.Timers.Timer timer1;
		private System.ComponentModel.Container components = null;
		private AudioDjStudio.AudioDjStudio audioDjStudio1;
		private System.Windows.Forms.Label labelYear;
		private System.Windows.Forms.Label labelGenre;
		private System.Windows.Forms.Label labelAlbum;
		private System.Windows.Forms.Label labelAuthor;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Button buttonGetCddbInfo;
		private System.Windows.Forms.Button buttonFillTracksList;
		///////////////////////////////////////////////////////////////
		//MEMBER VARIABLES
		private short m_currTrackIndex;
		/// <summary>
		/// When set, refills after a disc change use the CDDB track titles instead of the disc's
		/// own names.
		/// </summary>
		private bool m_bCddbInfoAvailable;
		/// <summary>
		/// Holds the status from the previous CdPlayerStatusChanged event. It starts at -1 before
		/// any event has arrived.
		/// </summary>
		private AudioDjStudio.enumCdStatus m_nCdStatusLast = (AudioDjStudio.enumCdStatus)(-1);
		///////////////////////////////////////////////////////////////
		//DEFAULT CODE
		public Form1()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.label1 = new System.Windows.Forms.Label();
			this.comboBoxCDPlayers = new System.Windows.Forms.ComboBox();
			this.listCdTracks = new System.Windows.Forms.ListView();
			this.columnIndex1 = new System.Windows.Forms.ColumnHeader();
			this.columnDuration1 = new System.Windows.Forms.ColumnHeader();
			this.columnTitle1 = new System.Windows.Forms.ColumnHeader();
			this.buttonNext = new System.Windows.Forms.Button();
			this.buttonPrev = new System.Windows.Forms.Button();
			this.buttonPause = new System.Windows.Forms.Button();
			this.buttonStop = new System.Windows.Forms.Button();
			this.buttonPlay = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.labelPosition = new System.Windows.Forms.Label();
			this.buttonOpenDoor = new System.Windows.Forms.Button();
			this.buttonCloseDoor = new System.Windows.Forms.Button();
			this.buttonForward = new System.Windows.Forms.Button();
			this.buttonRewind = new System.Windows.Forms.Button();
			this.labelVuMeter1 = new System.Windows.Forms.Label();
			this.trackBarVolume1 = new System.Windows.Forms.TrackBar();
			this.label3 = new System.Windows.Forms.Label();
			this.timer1 = new System.Timers.Timer();
			this.audioDjStudio1 = new AudioDjStudio.AudioDjStudio();
			this.labelYear = new System.Windows.Forms.Label();
			this.labelGenre = new System.Windows.Forms.Label();
			this.labelAlbum = new System.Windows.Forms.Label();
			this.labelAuthor = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.buttonGetCddbInfo = new System.Windows.Forms.Button();
			this.buttonFillTracksList = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.trackBarVolume1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.timer1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(112, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(208, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Select the CD player";
			// 
			// comboBoxCDPlayers
			// 
			this.comboBoxCDPlayers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCDPlayers.Location = new System.Drawing.Point(112, 32);
			this.comboBoxCDPlayers.Name = "comboBoxCDPlayers";
			this.comboBoxCDPlayers.Size = new System.Drawing.Size(328, 21);
			this.comboBoxCDPlayers.TabIndex = 1;
			this.comboBoxCDPlayers.SelectedIndexChanged += new System.EventHandler(this.comboBoxCDPlayers_SelectedIndexChanged);
			// 
			// listCdTracks
			// 
			this.listCdTracks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						   this.columnIndex1,
																						   this.columnDuration1,
																						   this.columnTitle1});
			this.listCdTracks.FullRowSelect = true;
			this.listCdTracks.GridLines = true;
			this.listCdTracks.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listCdTracks.HideSelection = false;
			this.listCdTracks.Location = new System.Drawing.Point(112, 232);
			this.listCdTracks.MultiSelect = false;
			this.listCdTracks.Name = "listCdTracks";
			this.listCdTracks.Size = new System.Drawing.Size(488, 136);
			this.listCdTracks.TabIndex = 77;
			this.listCdTracks.UseCompatibleStateImageBehavior = false;
			this.listCdTracks.View = System.Windows.Forms.View.Details;
			this.listCdTracks.DoubleClick += new System.EventHandler(this.listCdTracks_DoubleClick);
			// 
			// columnIndex1
			// 
			this.columnIndex1.Text = "Index";
			this.columnIndex1.Width = 38;
			// 
			// columnDuration1
			// 
			this.columnDuration1.Text = "Duration";
			this.columnDuration1.Width = 90;
			// 
			// columnTitle1
			// 
			this.columnTitle1.Text = "Title";
			this.columnTitle1.Width = 329;
			// 
			// buttonNext
			// 
			this.buttonNext.Location = new System.Drawing.Point(576, 376);
			this.buttonNext.Name = "buttonNext";
			this.buttonNext.Size = new System.Drawing.Size(24, 24);
			this.buttonNext.TabIndex = 91;
			this.buttonNext.Text = ">";
			this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
			// 
			// buttonPrev
			// 
			this.buttonPrev.Location = new System.Drawing.Point(544, 376);
			this.buttonPrev.Name = "buttonPrev";
			this.buttonPrev.Size = new System.Drawing.Size(24, 24);
			this.buttonPrev.TabIndex = 90;
			this.buttonPrev.Text = "<";
			this.buttonPrev.Click += new System.EventHandler(this.buttonPrev_Click);
			// 
			// buttonPause
			// 
			this.buttonPause.Location = new System.Drawing.Point(184, 376);
			this.buttonPause.Name = "buttonPause";
			this.buttonPause.Size = new System.Drawing.Size(64, 24);
			this.buttonPause.TabIndex = 89;
			this.buttonPause.Text = "Pause";
			this.buttonPause.Click += new System.EventHandler(this.buttonPause_Click);
			// 
			// buttonStop
			// 
			this.buttonStop.Location = new System.Drawing.Point(256, 376);
			this.buttonStop.Name = "buttonStop";
			this.buttonStop.Size = new System.Drawing.Size(64, 24);
			this.buttonStop.TabIndex = 88;
			this.buttonStop.Text = "Stop";
			this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
			// 
			// buttonPlay
			// 
			this.buttonPlay.Location = new System.Drawing.Point(112, 376);
			this.buttonPlay.Name = "buttonPlay";
			this.buttonPlay.Size = new System.Drawing.Size(64, 24);
			this.buttonPlay.TabIndex = 87;
			this.buttonPlay.Text = "Play";
			this.buttonPlay.Click += new System.EventHandler(this.buttonPlay_Click);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(112, 208);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(168, 16);
			this.label2.TabIndex = 92;
			this.label2.Text = "CD tracks";
			// 
			// labelPosition
			// 
			this.labelPosition.Location = new System.Drawing.Point(464, 376);
			this.labelPosition.Name = "labelPosition";
			this.labelPosition.Size = new System.Drawing.Size(72, 16);
			this.labelPosition.TabIndex = 93;
			this.labelPosition.Text = "-";
			this.labelPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// buttonOpenDoor
			// 
			this.buttonOpenDoor.Location = new System.Drawing.Point(160, 64);
			this.buttonOpenDoor.Name = "buttonOpenDoor";
			this.buttonOpenDoor.Size = new System.Drawing.Size(88, 24);
			this.buttonOpenDoor.TabIndex = 94;
			this.buttonOpenDoor.Text = "Open door";
			this.buttonOpenDoor.Click += new System.EventHandler(this.buttonOpenDoor_Click);
			// 
			// buttonCloseDoor
			// 
			this.buttonCloseDoor.Location = new System.Drawing.Point(272, 64);
			this.buttonCloseDoor.Name = "buttonCloseDoor";
			this.buttonCloseDoor.Size = new System.Drawing.Size(88, 24);
			this.buttonCloseDoor.TabIndex = 95;
			this.buttonCloseDoor.Text = "Close door";
			this.buttonCloseDoor.Click += new System.EventHandler(this.buttonCloseDoor_Click);
			// 
			// buttonForward
			// 
			this.buttonForward.Location = new System.Drawing.Point(400, 376);
			this.buttonForward.Name = "buttonForward";
			this.buttonForward.Size = new System.Drawing.Size(64, 24);
			this.buttonForward.TabIndex = 97;
			this.buttonForward.Text = "Forward";
			this.buttonForward.Click += new System.EventHandler(this.buttonForward_Click);
			// 
			// buttonRewind
			// 
			this.buttonRewind.Location = new System.Drawing.Point(328, 376);
			this.buttonRewind.Name = "buttonRewind";
			this.buttonRewind.Size = new System.Drawing.Size(64, 24);
			this.buttonRewind.TabIndex = 96;
			this.buttonRewind.Text = "Rewind";
			this.buttonRewind.Click += new System.EventHandler(this.buttonRewind_Click);
			// 
			// labelVuMeter1
			// 
			this.labelVuMeter1.BackColor = System.Drawing.Color.Black;
			this.labelVuMeter1.Location = new System.Drawing.Point(64, 8);
			this.labelVuMeter1.Name = "labelVuMeter1";
			this.labelVuMeter1.Size = new System.Drawing.Size(40, 216);
			this.labelVuMeter1.TabIndex = 99;
			// 
			// trackBarVolume1
			// 
			this.trackBarVolume1.Location = new System.Drawing.Point(8, 24);
			this.trackBarVolume1.Maximum = 100;
			this.trackBarVolume1.Name = "trackBarVolume1";
			this.trackBarVolume1.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBarVolume1.Size = new System.Drawing.Size(45, 208);
			this.trackBarVolume1.TabIndex = 98;
			this.trackBarVolume1.TickFrequency = 5;
			this.trackBarVolume1.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.trackBarVolume1.Scroll += new System.EventHandler(this.trackBarVolume1_Scroll);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(2, 8);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(56, 16);
			this.label3.TabIndex = 100;
			this.label3.Text = "Volume";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.SynchronizingObject = this;
			this.timer1.Elapsed += new System.Timers.ElapsedEventHandler(this.timer1_Elapsed);
			// 
			// audioDjStudio1
			// 
			this.audioDjStudio1.FaderSettings = "AQEAAJg6AACIEwAAuAsAAIgTAAAAAAAA6AMAAAAAAAAAAAAAAAAAAAAAAAAAAAAA";
			this.audioDjStudio1.LastError = AudioDjStudio.enumErrorCodes.ERR_NOERROR;
			this.audioDjStudio1.Location = new System.Drawing.Point(56, 210);
			this.audioDjStudio1.Name = "audioDjStudio1";
			this.audioDjStudio1.Size = new System.Drawing.Size(48, 48);
			this.audioDjStudio1.TabIndex = 101;
			this.audioDjStudio1.SoundPlaying += new AudioDjStudio.AudioDjStudio.PlayerEventHandler(this.audioDjStudio1_SoundPlaying);
			this.audioDjStudio1.CddbServersListAvailable += new AudioDjStudio.AudioDjStudio.CddbServersListAvailableEventHandler(this.audioDjStudio1_CddbServersListAvailable);
			this.audioDjStudio1.CddbAlbumInfoAvailable += new AudioDjStudio.AudioDjStudio.CddbInfoEventHandler(this.audioDjStudio1_CddbAlbumInfoAvailable);
			this.audioDjStudio1.CdCoverPictureFileAvailable += new AudioDjStudio.AudioDjStudio.CdCoverPictureFileAvailableEventHandler(this.audioDjStudio1_CdCoverPictureFileAvailable);
			this.audioDjStudio1.CdPlayerStatusChanged += new AudioDjStudio.AudioDjStudio.CdPlayerStatusChangedEventHandler(this.audioDjStudio1_CdPlayerStatusChanged);
			// 
			// labelYear
			// 
			this.labelYear.Location = new System.Drawing.Point(112, 184);
			this.labelYear.Name = "labelYear";
			this.labelYear.Size = new System.Drawing.Size(272, 16);
			this.labelYear.TabIndex = 112;
			this.labelYear.Text = "Year: -";
			// 
			// labelGenre
			// 
			this.labelGenre.Location = new System.Drawing.Point(112, 160);
			this.labelGenre.Name = "labelGenre";
			this.labelGenre.Size = new System.Drawing.Size(272, 16);
			this.labelGenre.TabIndex = 111;
			this.labelGenre.Text = "Genre: -";
			// 
			// labelAlbum
			// 
			this.labelAlbum.Location = new System.Drawing.Point(112, 120);
			this.labelAlbum.Name = "labelAlbum";
			this.labelAlbum.Size = new System.Drawing.Size(272, 40);
			this.labelAlbum.TabIndex = 110;
			this.labelAlbum.Text = "Album: -";
			// 
			// labelAuthor
			// 
			this.labelAuthor.Location = new System.Drawing.Point(112, 96);
			this.labelAuthor.Name = "labelAuthor";
			this.labelAuthor.Size = new System.Drawing.Size(272, 16);
			this.labelAuthor.TabIndex = 109;
			this.labelAuthor.Text = "Author: -";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(448, 8);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(160, 152);
			this.pictureBox1.TabIndex = 113;
			this.pictureBox1.TabStop = false;
			// 
			// buttonGetCddbInfo
			// 
			this.buttonGetCddbInfo.Enabled = false;
			this.buttonGetCddbInfo.Location = new System.Drawing.Point(8, 320);
			this.buttonGetCddbInfo.Name = "buttonGetCddbInfo";
			this.buttonGetCddbInfo.Size = new System.Drawing.Size(96, 48);
			this.buttonGetCddbInfo.TabIndex = 115;
			this.buttonGetCddbInfo.Text = "Retrieve album info from CDDB server";
			this.buttonGetCddbInfo.Click += new System.EventHandler(this.buttonGetCddbInfo_Click);
			// 
			// buttonFillTracksList
			// 
			this.buttonFillTracksList.Location = new System.Drawing.Point(8, 264);
			this.buttonFillTracksList.Name = "buttonFillTracksList";
			this.buttonFillTracksList.Size = new System.Drawing.Size(96, 48);
			this.buttonFillTracksList.TabIndex = 114;
			this.buttonFillTracksList.Text = "Refresh tracks list";
			this.buttonFillTracksList.Click += new System.EventHandler(this.buttonFillTracksList_Click);
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(616, 414);
			this.Controls.Add(this.buttonGetCddbInfo);
			this.Controls.Add(this.buttonFillTracksList);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.labelYear);
			this.Controls.Add(this.labelGenre);
			this.Controls.Add(this.labelAlbum);
			this.Controls.Add(this.labelAuthor);
			this.Controls.Add(this.audioDjStudio1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.labelVuMeter1);
			this.Controls.Add(this.trackBarVolume1);
			this.Controls.Add(this.buttonForward);
			this.Controls.Add(this.buttonRewind);
			this.Controls.Add(this.buttonCloseDoor);
			this.Controls.Add(this.buttonOpenDoor);
			this.Controls.Add(this.labelPosition);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.buttonNext);
			this.Controls.Add(this.buttonPrev);
			this.Controls.Add(this.buttonPause);
			this.Controls.Add(this.buttonStop);
			this.Controls.Add(this.buttonPlay);
			this.Controls.Add(this.listCdTracks);
			this.Controls.Add(this.comboBoxCDPlayers);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "CD player with CDDB infromation";
			this.Load += new System.EventHandler(this.Form1_Load);
			((System.ComponentModel.ISupportInitialize)(this.trackBarVolume1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.timer1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		///////////////////////////////////////////////////////////////
		//ENTRY POINT
		[STAThread]
		static void Main() 
		{
			Application.Run(new Form1());
		}
		///////////////////////////////////////////////////////////////
		private void Form1_Load(object sender, System.EventArgs e)
		{
			int nOutputDevicesCount = audioDjStudio1.GetOutputDevicesCount();

			if (nOutputDevicesCount == 0)
			{
				MessageBox.Show("No output device detected and/or connected: the program will now close. If you are running under Windows Vista or higher, jack-sensing could disable an existing sound card if no speaker is physically connected so, if you are sure that a sound card is installed, try to plug a couple of speakers into the sound card before launching again this program.");

				// Close does not end Load, so the return keeps the engine from being initialised
				// without an output device.
				Close();
				return;
			}

			// The engine is initialised only after at least one output device has been found. The
			// VU meter and volume set up below depend on it.
			audioDjStudio1.InitSoundSystem(1, 0, 0, 0, 0);
			// Sets the step used by ForwardSound and RewindSound on stream 0.
			audioDjStudio1.SetForwardRewindGranularity(0, 5000);
			// The meter draws into the label's window handle.
			audioDjStudio1.DisplayVUMeter.Create(0, labelVuMeter1.Handle);
			audioDjStudio1.DisplayVUMeter.Show(0, true);
			trackBarVolume1.Value = 100;

			short nCdDrivesCount = audioDjStudio1.GetCdDriveCount();

			if (nCdDrivesCount <= 0)
			{
				MessageBox.Show("No CD drive available, cannot continue");

				Close();
				return;
			}

			for (short nCdDriveIndex = 0; nCdDriveIndex < nCdDrivesCount; nCdDriveIndex++)
			{
				comboBoxCDPlayers.Items.Add(audioDjStudio1.GetCdDriveDesc(nCdDriveIndex));
			}

			// Setting the index raises SelectedIndexChanged, which fills the track list and resets
			// the album labels. The drive names must already be in the combo box.
			comboBoxCDPlayers.SelectedIndex = 0;
			audioDjStudio1.EnableCdMonitor(true);
			// The value -1 marks that no track is loaded. Prev, Next and Play rely on it.
			m_currTrackIndex = -1;

			// The Get info button stays disabled until CddbServersListAvailable reports at least
			// one server.
			audioDjStudio1.CddbRequestServersList();
		}

		private void EmptyTracksList()
		{
			int nItemsCount = listCdTracks.Items.Count;

			if (nItemsCount > 0)
			{
				// Rows are removed from the end so the remaining indices stay valid.
				for (int nItemIndex = nItemsCount -1; nItemIndex >= 0; nItemIndex--)
				{
					listCdTracks.Items.RemoveAt(nItemIndex);
				}
			}
		}

		/// <summary>
		/// Rebuilds the list from the selected drive's own track data, without CDDB titles.
		/// </summary>
		private void FillTracksList()
		{
			EmptyTracksList();

			short nCdTracksCount = audioDjStudio1.GetCdNumTracks((short)comboBoxCDPlayers.SelectedIndex);

			// The track count comes back as zero or negative when the disc cannot be read. Only
			// the not-ready code is reported. Any other case leaves the list empty without a
			// message.
			if (nCdTracksCount <= 0)
			{
				if (nCdTracksCount == (short)AudioDjStudio.enumErrorCodes.ERR_CD_NOT_READY)
				{
					MessageBox.Show("CD drive not ready");
				}

				return;
			}

			for (short nCdTrackIndex = 1; nCdTrackIndex <= nCdTracksCount; nCdTrackIndex++)
			{
				string strIndex = nCdTrackIndex.ToString();
				// The duration is multiplied by 1000 before formatting, so a returned 245 is
				// passed on as 245000.
				int nDuration = audioDjStudio1.GetCdTrackDuration((short)comboBoxCDPlayers.SelectedIndex, nCdTrackIndex) * 1000;
				string strDuration = audioDjStudio1.GetFormattedTime(nDuration, true, false);
				string strTitle = audioDjStudio1.GetCdTrackPathname((short)comboBoxCDPlayers.SelectedIndex, nCdTrackIndex);

				String[] strTrackDesc = {strIndex, strDuration, strTitle};
				ListViewItem trackItem = new ListViewItem(strTrackDesc, -1);

				listCdTracks.Items.Add(trackItem);
			}
		}

		/// <summary>
		/// Rebuilds the list for the given drive using the titles from the last CDDB lookup.
		/// </summary>
		private void FillNamedTracksList(short nCdDriveIndex)
		{
			EmptyTracksList();

			short nCdTracksCount = audioDjStudio1.GetCdNumTracks(nCdDriveIndex);

			if (nCdTracksCount <= 0)
			{
				if (nCdTracksCount == (short)AudioDjStudio.enumErrorCodes.ERR_CD_NOT_READY)
				{
					MessageBox.Show("CD drive not ready");
				}

				return;
			}

			for (short nCdTrackIndex = 1; nCdTrackIndex <= nCdTracksCount; nCdTrackIndex++)
			{
				string strIndex = nCdTrackIndex.ToString();
				int nDuration = audioDjStudio1.GetCdTrackDuration(nCdDriveIndex, nCdTrackIndex) * 1000;
				string strDuration = audioDjStudio1.GetFormattedTime(nDuration, false, false);
				string strTitle = audioDjStudio1.CddbGetTrackTitle(nCdDriveIndex, nCdTrackIndex);

				String[] strTrackDesc = {strIndex, strDuration, strTitle};
				ListViewItem trackItem = new ListViewItem(strTrackDesc, -1);

				listCdTracks.Items.Add(trackItem);
			}

			// Unlike FillTracksList, this selects row 0 so Play has a target right away. It is
			// reached only when at least one track was added.
			listCdTracks.Items[0].Selected = true;
			listCdTracks.Select();
		}
		///////////////////////////////////////////////////////////////
		//CONTROLS EVENT HANDLERS
		private void comboBoxCDPlayers_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			FillTracksList();
			labelAuthor.Text = "Author: -";
			labelAlbum.Text = "Album: -";
			labelGenre.Text = "Genre: -";
			labelYear.Text = "Year: -";
			pictureBox1.Image = null;

		}
		///////////////////////////////////////////////////////////////
		private void buttonOpenDoor_Click(object sender, System.EventArgs e)
		{
			// stop current file: we are leaving the CD
			audioDjStudio1.CloseSound(0);

			audioDjStudio1.PerformActionOnCd((short)comboBoxCDPlayers.SelectedIndex, AudioDjStudio.enumCdActions.CD_OPEN_DOOR);
		}
		///////////////////////////////////////////////////////////////
		private void buttonCloseDoor_Click(object sender, System.EventArgs e)
		{
			audioDjStudio1.PerformActionOnCd((short)comboBoxCDPlayers.SelectedIndex, AudioDjStudio.enumCdActions.CD_CLOSE_DOOR);
		}
		///////////////////////////////////////////////////////////////
		private void trackBarVolume1_Scroll(object sender, System.EventArgs e)
		{
			audioDjStudio1.StreamVolumeSet(0, (float)(short)trackBarVolume1.Value, AudioDjStudio.enumVolumeScales.SCALE_LINEAR);
		}
		///////////////////////////////////////////////////////////////
		private void buttonPlay_Click(object sender, System.EventArgs e)
		{
			if (listCdTracks.Items.Count == 0)
			{
				return;
			}

			ListView.SelectedIndexCollection trackSelectionIndexes = listCdTracks.SelectedIndices;

			if (trackSelectionIndexes.Count == 0)
			{
				listCdTracks.Items[0].Selected = true;
				listCdTracks.Items[0].EnsureVisible();
				listCdTracks.Select();
			}

			trackSelectionIndexes = listCdTracks.SelectedIndices;

			AudioDjStudio.enumPlayerStatus nPlayerStatus = audioDjStudio1.GetPlayerStatus(0);

			switch(nPlayerStatus)
			{
				case AudioDjStudio.enumPlayerStatus.PLAYER_IDLE:
					//load the selected track from CD
					m_currTrackIndex = (short)trackSelectionIndexes[0];
					// List rows are 0-based and disc tracks are 1-based, so row 0 loads track 1
					// and row 11 loads track 12.
					AudioDjStudio.enumErrorCodes nResult = audioDjStudio1.LoadTrackFromCd(0, 
						(short)comboBoxCDPlayers.SelectedIndex,
						(short)(m_currTrackIndex + 1));

					if (nResult != AudioDjStudio.enumErrorCodes.ERR_NOERROR)
					{
						if (nResult == AudioDjStudio.enumErrorCodes.ERR_CD_BUSY)
						{
							MessageBox.Show("CD drive is busy");
						}
						else
						{
							MessageBox.Show("Error reading CD track");
						}
					}

					//play the file
					audioDjStudio1.PlaySound(0);
					break;
				//IMPORTANT NOTICE:
				//	THIS WHOLE SAMPLE USES 0 AS THE STREAM ID. IT'S NOT MANDATORY OF COURSE
				//	ANY OTHER STREAM ID CAN BE USED. BUT THE STREAM ID MUST BE CONSISTENT THROUGHOUT
				//	THE COMPLETE PROJECT.
				case AudioDjStudio.enumPlayerStatus.PLAYER_PAUSED:
					audioDjStudio1.ResumeSound(0);
					break;
				case AudioDjStudio.enumPlayerStatus.PLAYER_PLAYING:
				case AudioDjStudio.enumPlayerStatus.PLAYER_STOPPED:
					//close the current file and retry playing
					audioDjStudio1.CloseSound(0); 
					// Lets pending messages, including engine events from the close, be handled
					// before the player status is read again.
					Application.DoEvents();
					// After CloseSound the status read on re-entry is expected to be IDLE, so this
					// second pass loads and plays the currently selected row. If the status stays
					// PLAYING or STOPPED, the method keeps calling itself.
					buttonPlay_Click(sender, e);
					break;
				default:
					//nothing to do
					break;
			}
		}
		///////////////////////////////////////////////////////////////
		private void buttonPause_Click(object sender, System.EventArgs e)
		{
			AudioDjStudio.enumPlayerStatus nPlayerStatus = audioDjStudio1.GetPlayerStatus(0);

			switch(nPlayerStatus)
			{
				//IMPORTANT NOTICE:
				//	THIS WHOLE SAMPLE USES 0 AS THE STREAM ID. IT'S NOT MANDATORY OF COURSE
				//	ANY OTHER STREAM ID CAN BE USED. BUT THE STREAM ID MUST BE CONSISTENT THROUGHOUT
				//	THE COMPLETE PROJECT.
				case AudioDjStudio.enumPlayerStatus.PLAYER_IDLE:
					//nothing to do
					return;
				case AudioDjStudio.enumPlayerStatus.PLAYER_PAUSED:
					audioDjStudio1.ResumeSound(0);
					buttonPause.Text = "Pause";
					break;
				default:
					// Any status other than IDLE or PAUSED is paused here. The caption is set back
					// to "Pause" by the SoundPlaying handler when a new track starts.
					audioDjStudio1.PauseSound(0);
					buttonPause.Text = "Resume";
					break;
			}
		}
		///////////////////////////////////////////////////////////////
		private void buttonStop_Click(object sender, System.EventArgs e)
		{
			//IMPORTANT NOTICE:
			//	THIS WHOLE SAMPLE USES 0 AS THE STREAM ID. IT'S NOT MANDATORY OF COURSE
			//	ANY OTHER STREAM ID CAN BE USED. BUT THE STREAM ID MUST BE CONSISTENT THROUGHOUT
			//	THE COMPLETE PROJECT.
			audioDjStudio1.StopSound(0);
		}
		///////////////////////////////////////////////////////////////
		private void buttonRewind_Click(object sender, System.EventArgs e)
		{
			//IMPORTANT NOTICE:
			//	THIS WHOLE SAMPLE USES 0 AS THE STREAM ID. IT'S NOT MANDATORY OF COURSE
			//	ANY OTHER STREAM ID CAN BE USED. BUT THE STREAM ID MUST BE CONSISTENT THROUGHOUT
			//	THE COMPLETE PROJECT.
			audioDjStudio1.RewindSound(0);
		}
		///////////////////////////////////////////////////////////////
		private void buttonForward_Click(object sender, System.EventArgs e)
		{
			//IMPORTANT NOTICE:
			//	THIS WHOLE SAMPLE USES 0 AS THE STREAM ID. IT'S NOT MANDATORY OF COURSE
			//	ANY OTHER STREAM ID CAN BE USED. BUT THE STREAM ID MUST BE CONSISTENT THROUGHOUT
			//	THE COMPLETE PROJECT.
			audioDjStudio1.ForwardSound(0);
		}
		///////////////////////////////////////////////////////////////
		private void buttonPrev_Click(object sender, System.EventArgs e)
		{
			// A value of -1 means no track has been loaded yet, and 0 is the first row. Neither
			// has a previous track.
			if (m_currTrackIndex <= 0)
			{
				return;
			}

			ListView.SelectedIndexCollection trackSelectionIndexes = listCdTracks.SelectedIndices;

			// Every selected row is cleared first, because buttonPlay_Click plays
			// SelectedIndices[0].
			foreach (int trackSelectionIndex in trackSelectionIndexes)
			{
				listCdTracks.Items[trackSelectionIndex].Selected = false; 
			}

			listCdTracks.Items[m_currTrackIndex - 1].Selected = true;
			listCdTracks.Items[m_currTrackIndex - 1].EnsureVisible();
			listCdTracks.Select();

			buttonPlay_Click(sender, e);
		}
		///////////////////////////////////////////////////////////////
		private void buttonNext_Click(object sender, System.EventArgs e)
		{
			short nTracksCount = audioDjStudio1.GetCdNumTracks((short)comboBoxCDPlayers.SelectedIndex);

			// Track count minus one is the last list row. With 12 tracks, rows run 0 to 11, so
			// nothing happens at row 11. While m_currTrackIndex is -1, this moves to row 0.
			if (m_currTrackIndex >= nTracksCount - 1)
			{
				return; //nothing to do
			}

			ListView.SelectedIndexCollection trackSelectionIndexes = listCdTracks.SelectedIndices;

			foreach (int trackSelectionIndex in trackSelectionIndexes)
			{
				listCdTracks.Items[trackSelectionIndex].Selected = false; 
			}

			listCdTracks.Items[m_currTrackIndex + 1].Selected = true;
			listCdTracks.Items[m_currTrackIndex + 1].EnsureVisible();
			listCdTracks.Select();

			buttonPlay_Click(sender, e);
		}
		///////////////////////////////////////////////////////////////
		private void timer1_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			//set a variable to compute current position in percent
			audioDjStudio1.ScaleUnits = AudioDjStudio.enumScaleUnits.SCALE_PERCENTAGE;

			//IMPORTANT NOTICE:
			//	THIS WHOLE SAMPLE USES 0 AS THE STREAM ID. IT'S NOT MANDATORY OF COURSE
			//	ANY OTHER STREAM ID CAN BE USED. BUT THE STREAM ID MUST BE CONSISTENT THROUGHOUT
			//	THE COMPLETE PROJECT.
			short nCurrentPosition = (short)audioDjStudio1.GetCurrentPos(0);

			// A negative reading, as when nothing is loaded, is shown as 0%.
			if (nCurrentPosition >= 0)
			{
				labelPosition.Text = nCurrentPosition.ToString() + "%";
			}
			else
			{
				labelPosition.Text = "0%";
			}

			audioDjStudio1.ScaleUnits = AudioDjStudio.enumScaleUnits.SCALE_MILLISECONDS;
		}
		///////////////////////////////////////////////////////////////
		private void listCdTracks_DoubleClick(object sender, System.EventArgs e)
		{
			buttonPlay_Click(sender, e);
		}
		///////////////////////////////////////////////////////////////
		//ENGINE EVENT HANDLERS
		private void audioDjStudio1_SoundPlaying(object sender, AudioDjStudio.PlayerEventArgs e)
		{
			//sets the "pause" button caption properly in case of track skipped by user
			buttonPause.Text = "Pause";
		}
		private void buttonFillTracksList_Click(object sender, System.EventArgs e)
		{
			FillTracksList();
		}
		///////////////////////////////////////////////////////////////
		private void buttonGetCddbInfo_Click(object sender, System.EventArgs e)
		{
			audioDjStudio1.CddbRequestAlbumInfo((short)comboBoxCDPlayers.SelectedIndex, 0 /*first CDDB server*/);
		}
		///////////////////////////////////////////////////////////////
		private void audioDjStudio1_CdCoverPictureFileAvailable(object sender, AudioDjStudio.CdCoverPictureFileAvailableEventArgs e)
		{
			//this event is fired after the album cover picture has been downloaded from the server
			//NOTE THAT SETTING YOUR CDDB SERVERS SETTINGS IS MANDATORY FOR GETTING PICTURE DOWNLOADED
			//AS THE CDDB SERVER IS THE PROVIDER OF THE PICTURE
				
			//ALBUM INFORMATION IS DOWNLOADED ONLY FOR THE CD DRIVE THAT YOU'RE LOOKING AT AT THE TIME
			//THE PROGRAM IS USING THE CDDB SERVER. WHENEVER YOU CHANGE TO ANOTHER CD DRIVE IN THE 
			//LIST OF CD DRIVES, PICTURE AND ALBUM INFORMATION WILL BE DEREFRESHED
			if (e.nCdDriveIndex != comboBoxCDPlayers.SelectedIndex)
			{
				// Data for a drive other than the one shown is ignored, and the shown drive is
				// treated as having no CDDB data.
				m_bCddbInfoAvailable = false;
				return;
			}

			//Display the picture in the picture box
			//We choose to load the full size CD cover picture but it's also possible to download the cover
			//thumbnail picture
			if (e.nSize == AudioDjStudio.enumCdCoverSizes.CD_COVER_SIZE_LARGE)
			{
				//retrieve the picture filepath
				string strImageFilepath = audioDjStudio1.GetCdCoverPictureFile((short)e.nCdDriveIndex, AudioDjStudio.enumCdCoverSizes.CD_COVER_SIZE_LARGE);

				//now load it
				Bitmap CoverFile = new Bitmap(strImageFilepath);
				// Only the 400x400 cover is displayed. Notifications for other sizes are ignored.
				pictureBox1.Image = CoverFile;
			}

		}
		private void audioDjStudio1_CddbAlbumInfoAvailable(object sender, AudioDjStudio.CddbInfoEventArgs e)
		{
			//this event is fired after the CD information has been downloaded from the CDDB
			//server. The goal of this event is to provide you with the CD information (artist
			//and CD title and also the tracks titles.

			//Note that this event gets CD information for a physical CD drive. Usually you
			//are playing content from only one CD. So just use the CD drive matching the one 
			//that's actually playing.

			//This event also provides information whether CD information could be downloaded.
			//If not, success is set to false

			//CD INFORMATION IS DOWNLOADED ONLY FOR THE CD DRIVE THAT YOU'RE LOOKING AT AT THE TIME
			//THE PROGRAM IS USING THE CDDB SERVER. WHENEVER YOU CHANGE TO ANOTHER CD DRIVE IN THE 
			//LIST OF CD DRIVES, ALBUM INFORMATION WILL BE DEREFRESHED
			if (e.nCdDriveIndex != comboBoxCDPlayers.SelectedIndex)
			{
				m_bCddbInfoAvailable = false;
				return;
			}

			if (e.bSuccess == false)
			{
				MessageBox.Show("Cannot actually retrieve CDDB info or CDDB info not available for this specific CD");
				return;
			}

			labelAuthor.Text = "Author: " + audioDjStudio1.CddbGetAlbumInfo(e.nCdDriveIndex, AudioDjStudio.enumCddbAlbumInfo.CALBUM_ARTIST);
			labelAlbum.Text = "Album: " + audioDjStudio1.CddbGetAlbumInfo(e.nCdDriveIndex, AudioDjStudio.enumCddbAlbumInfo.CALBUM_TITLE);
			labelGenre.Text = "Genre: " + audioDjStudio1.CddbGetAlbumInfo(e.nCdDriveIndex, AudioDjStudio.enumCddbAlbumInfo.CALBUM_GENRE);
			string strYear = audioDjStudio1.CddbGetAlbumInfo(e.nCdDriveIndex, AudioDjStudio.enumCddbAlbumInfo.CALBUM_YEAR); //>0 if set

			if (strYear == "0")
			{
				strYear = "Not available";
			}
				
			labelYear.Text = "Year: " + strYear;

			// The rows are rebuilt with CDDB titles. The flag is set only after this succeeds, so
			// later disc events reuse those titles.
			FillNamedTracksList(e.nCdDriveIndex);

			//mark album info as ok for other functions
			m_bCddbInfoAvailable = true;
		}
		///////////////////////////////////////////////////////////////
		private void audioDjStudio1_CddbServersListAvailable(object sender, AudioDjStudio.CddbServersListAvailableEventArgs e)
		{
			//this event is fired after the list of available CDDB servers has been retrieved.

			if (e.nServersCount == 0)
			{
				MessageBox.Show("Cannot actually retrieve CDDB servers");
				return;
			}

			//it's now possible to ask the engine for album information
			buttonGetCddbInfo.Enabled = true;
		}
		///////////////////////////////////////////////////////////////
		private void audioDjStudio1_CdPlayerStatusChanged(object sender, AudioDjStudio.CdPlayerStatusChangedEventArgs e)
		{
			//this event is fired when CD player status changes

			switch(e.nStatus)
			{
				case AudioDjStudio.enumCdStatus.CD_DOOR_CLOSED_CD_NOT_OK:
					// The list is refilled unless the previous event already reported
					// CD_DOOR_CLOSED_CD_OK, so repeated events do not rebuild it. The flag
					// decides whether CDDB titles or disc names are used.
					if (m_nCdStatusLast != AudioDjStudio.enumCdStatus.CD_DOOR_CLOSED_CD_OK)
					{
						if (m_bCddbInfoAvailable == false)
						{
							//use tracks information from CD
							FillTracksList();
						}
						else
						{
							//use tracks information from CDDB server
							FillNamedTracksList(e.nPlayerIndex);
						}
					}
					break;
				// Opening the door drops all album data and clears the CDDB flag, so the next
				// refill uses the disc's own track data.
				case AudioDjStudio.enumCdStatus.CD_DOOR_OPENED:
					// clear the list
					EmptyTracksList();
					labelAuthor.Text = "Author: -";
					labelAlbum.Text = "Album: -";
					labelGenre.Text = "Genre: -";
					labelYear.Text = "Year: -";
					pictureBox1.Image = null;
					m_bCddbInfoAvailable = false;
					break;
			}

			// This is stored after the switch, so the comparison above always sees the status from
			// the previous event.
			m_nCdStatusLast = e.nStatus;
		}
	}
}
