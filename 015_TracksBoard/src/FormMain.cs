/*
 * Wraps the control's tracks board in a menu-driven window: the board is created on Load, and
 * every menu works on it through the control. The selected item lives in m_nSelectedItem and is
 * set only through SelectItem, which board drops, control presses and successful adds all call.
 * The item menus check it with ItemSelected before opening a dialog that gets the control and the
 * id. Some dialogs hand values back for this form to apply, while others write to the board
 * themselves. Export runs on after its dialog, and the control's export events then update the
 * status label.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using AudioDjStudio;

namespace TracksBoard
{
	/// <summary>
	/// Main window: hosts the control and its tracks board, keeps the selected item and opens the
	/// dialogs that make the session, change its items and the board's settings, and export it.
	/// </summary>
	public class FormMain : System.Windows.Forms.Form
	{
		internal AudioDjStudio.AudioDjStudio audioDjStudio1;
		private MenuStrip menuStrip1;
		private Label labelSelected;
		private Label labelExport;
		private Label labelStatus;
		/// <summary>
		/// Shared by the sound file and RAW menus, so each sets its own Filter right before showing
		/// it and never inherits the previous one.
		/// </summary>
		private OpenFileDialog openFileDialog1;

		/// <summary>
		/// The item the item dialogs work on; -1 while none is selected. The board's item notices
		/// and adding an item select it.
		/// </summary>
		internal int m_nSelectedItem = -1;

		/// <summary>
		/// The file of the last export, read back from FormExport.
		/// </summary>
		internal string m_strExportPathname = "";

		public FormMain()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.audioDjStudio1 = new AudioDjStudio.AudioDjStudio();
			this.menuStrip1 = new MenuStrip();
			this.labelSelected = new Label();
			this.labelExport = new Label();
			this.labelStatus = new Label();
			this.openFileDialog1 = new OpenFileDialog();
			this.SuspendLayout();
			// menuStrip1
			this.menuStrip1.Items.Add(MenuEntry("Session",
				MenuEntry("New session...", this.menuNewSession_Click),
				MenuEntry("Session settings...", this.menuSessionSettings_Click),
				MenuEntry("Export...", this.menuExport_Click),
				MenuEntry("Open RAW file...", this.menuRawFile_Click)));
			this.menuStrip1.Items.Add(MenuEntry("Items",
				MenuEntry("Add speech item...", this.menuAddSpeech_Click),
				MenuEntry("Add sound file item...", this.menuAddSoundFile_Click),
				MenuEntry("Edit speech item...", this.menuEditSpeech_Click),
				MenuEntry("Speakers...", this.menuSpeakers_Click),
				MenuEntry("Colors...", this.menuItemColors_Click),
				MenuEntry("Stretch duration...", this.menuStretchDuration_Click)));
			this.menuStrip1.Items.Add(MenuEntry("Settings",
				MenuEntry("General...", this.menuGeneralSettings_Click),
				MenuEntry("Items...", this.menuItemSettings_Click),
				MenuEntry("Rulers...", this.menuRulersSettings_Click),
				MenuEntry("Scrollbars...", this.menuScrollbarsSettings_Click),
				MenuEntry("Waveform...", this.menuWaveformSettings_Click)));
			// audioDjStudio1
			this.audioDjStudio1.Location = new Point(744, 336);
			this.audioDjStudio1.Name = "audioDjStudio1";
			this.audioDjStudio1.Size = new Size(48, 48);
			this.audioDjStudio1.TracksBoardDropFile += new AudioDjStudio.AudioDjStudio.TracksBoardDropFileEventHandler(this.audioDjStudio1_TracksBoardDropFile);
			this.audioDjStudio1.TracksBoardControlPressed += new AudioDjStudio.AudioDjStudio.TracksBoardControlPressedEventHandler(this.audioDjStudio1_TracksBoardControlPressed);
			this.audioDjStudio1.TracksBoardExportStarted += new AudioDjStudio.AudioDjStudio.EventHandler(this.audioDjStudio1_TracksBoardExportStarted);
			this.audioDjStudio1.TracksBoardExportPerc += new AudioDjStudio.AudioDjStudio.TracksBoardExportPercEventHandler(this.audioDjStudio1_TracksBoardExportPerc);
			this.audioDjStudio1.TracksBoardExportDone += new AudioDjStudio.AudioDjStudio.TracksBoardExportDoneEventHandler(this.audioDjStudio1_TracksBoardExportDone);
			// labelSelected
			this.labelSelected.Location = new Point(8, 336);
			this.labelSelected.Name = "labelSelected";
			this.labelSelected.Size = new Size(720, 16);
			// labelExport
			this.labelExport.Location = new Point(8, 352);
			this.labelExport.Name = "labelExport";
			this.labelExport.Size = new Size(720, 16);
			// labelStatus
			this.labelStatus.Location = new Point(8, 368);
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.Size = new Size(720, 16);
			// FormMain
			this.ClientSize = new Size(800, 392);
			this.Controls.Add(this.audioDjStudio1);
			this.Controls.Add(this.labelSelected);
			this.Controls.Add(this.labelExport);
			this.Controls.Add(this.labelStatus);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "FormMain";
			this.Text = "Tracks board";
			this.Load += new System.EventHandler(this.FormMain_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// A leaf entry that runs a handler. Overload resolution picks this one for a method group
		/// and the params overload below for child entries.
		/// </summary>
		private static ToolStripMenuItem MenuEntry(string strText, System.EventHandler click)
		{
			ToolStripMenuItem entry = new ToolStripMenuItem(strText);
			entry.Click += click;
			return entry;
		}

		/// <summary>
		/// A submenu holding the given entries, in order.
		/// </summary>
		private static ToolStripMenuItem MenuEntry(string strText, params ToolStripItem[] entries)
		{
			ToolStripMenuItem entry = new ToolStripMenuItem(strText);
			entry.DropDownItems.AddRange(entries);
			return entry;
		}
		#endregion

		private void FormMain_Load(object sender, System.EventArgs e)
		{
			// The sound system is initialised before the board is created on index 0.
			audioDjStudio1.InitSoundSystem(1, 0, 0, 0, 0);
			// The board fills the window between the menu and the labels.
			audioDjStudio1.DisplayTracksBoard.Create(0, this.Handle, 8, 32, 784, 296);
			// Fills labelSelected, which starts out empty.
			SelectItem(-1);
		}

		/// <summary>
		/// -1 is the no-selection value. Any other id is shown with the friendly name the board
		/// gives at the moment of selection.
		/// </summary>
		private void SelectItem(int nUniqueId)
		{
			m_nSelectedItem = nUniqueId;
			if (nUniqueId == -1)
				labelSelected.Text = "Selected item: none";
			else
				labelSelected.Text = "Selected item: " + nUniqueId + " - " + audioDjStudio1.DisplayTracksBoard.ItemFriendlyNameGet(nUniqueId);
		}

		// The item dialogs need a selected item.
		private bool ItemSelected()
		{
			if (m_nSelectedItem == -1)
				MessageBox.Show("Please select an item first");
			// Returns true only with a selection. The message is the only feedback, and callers
			// just return.
			return m_nSelectedItem != -1;
		}

		// A file dropped on the board has become this item.
		private void audioDjStudio1_TracksBoardDropFile(object sender, TracksBoardItemEventArgs e)
		{
			SelectItem(e.nUniqueID);
		}

		private void audioDjStudio1_TracksBoardControlPressed(object sender, TracksBoardControlEventArgs e)
		{
			// Pressing an item's control selects it, the same way a drop does.
			SelectItem(e.nUniqueID);
		}

		private void menuNewSession_Click(object sender, System.EventArgs e)
		{
			FormSession formSession = new FormSession();
			formSession.audioDjStudio1 = this.audioDjStudio1;
			formSession.m_bNewSession = true;
			DialogResult modalResult = formSession.ShowDialog();
			// Only Cancel aborts; any other result applies the dialog's values.
			if (modalResult == DialogResult.Cancel)
				return;
			// Old items are removed before the new track count is set, and the selection is reset
			// because their ids no longer exist.
			audioDjStudio1.DisplayTracksBoard.ItemRemoveAll();
			audioDjStudio1.DisplayTracksBoard.TracksCountSet(formSession.m_nSessionTracks);
			audioDjStudio1.DisplayTracksBoard.SpeakersNumSet(formSession.m_nSpeakers);
			SelectItem(-1);
		}

		// The session's settings leave its tracks as they are.
		private void menuSessionSettings_Click(object sender, System.EventArgs e)
		{
			FormSession formSession = new FormSession();
			formSession.audioDjStudio1 = this.audioDjStudio1;
			DialogResult modalResult = formSession.ShowDialog();
			if (modalResult == DialogResult.Cancel)
				return;
			// Only the speaker count is applied; tracks and items stay.
			audioDjStudio1.DisplayTracksBoard.SpeakersNumSet(formSession.m_nSpeakers);
		}

		private void menuAddSpeech_Click(object sender, System.EventArgs e)
		{
			ShowFormSpeech(-1);
		}

		private void menuEditSpeech_Click(object sender, System.EventArgs e)
		{
			// Only a speech item has a text: the board refuses the others.
			bool bIsFile = false;
			// Called only for its error status. The text is discarded and LastError decides
			// whether the item is speech.
			audioDjStudio1.DisplayTracksBoard.ItemSpeechTextGet(m_nSelectedItem, ref bIsFile);
			if (audioDjStudio1.LastError != enumErrorCodes.ERR_NOERROR)
			{
				MessageBox.Show("Please select a speech item first");
				return;
			}
			ShowFormSpeech(m_nSelectedItem);
		}

		private void ShowFormSpeech(int nUniqueId)
		{
			FormSpeech formSpeech = new FormSpeech();
			formSpeech.audioDjStudio1 = this.audioDjStudio1;
			// The dialog gets the current track count by ref and a start offset of 0.
			audioDjStudio1.DisplayTracksBoard.TracksCountGet(ref formSpeech.m_nSessionTracks);
			formSpeech.m_nSessionOffsetMs = 0;
			// -1 asks for a new item; a real id edits that item.
			formSpeech.m_nUniqueId = nUniqueId;
			DialogResult modalResult = formSpeech.ShowDialog();
			if (modalResult == DialogResult.Cancel)
				return;
			// On add, the dialog hands back the new item's id.
			SelectItem(formSpeech.m_nUniqueId);
		}

		private void menuAddSoundFile_Click(object sender, System.EventArgs e)
		{
			openFileDialog1.Filter = "Sound files (*.wav;*.mid)|*.wav;*.mid|All files (*.*)|*.*";
			if (openFileDialog1.ShowDialog() == DialogResult.Cancel)
				return;
			int nUniqueId = 0;
			// The item is named after the file name without its folder, and the full path is the
			// source. The new id arrives by ref and is used only on success.
			enumErrorCodes result = audioDjStudio1.DisplayTracksBoard.ItemSoundFileAdd(Path.GetFileName(openFileDialog1.FileName), 0, openFileDialog1.FileName, 0, ref nUniqueId);
			if (result != enumErrorCodes.ERR_NOERROR)
			{
				MessageBox.Show("Cannot add the sound file due to error " + result.ToString());
				return;
			}
			// A new sound file item becomes the selection, as a dropped file does.
			SelectItem(nUniqueId);
		}

		private void menuSpeakers_Click(object sender, System.EventArgs e)
		{
			if (!ItemSelected())
				return;
			FormSpeakers formSpeakers = new FormSpeakers();
			formSpeakers.audioDjStudio1 = this.audioDjStudio1;
			// The dialog starts from the item's current speaker, which is written back only if the
			// dialog is not cancelled.
			audioDjStudio1.DisplayTracksBoard.ItemSpeakerGet(m_nSelectedItem, ref formSpeakers.m_nSpeaker);
			DialogResult modalResult = formSpeakers.ShowDialog();
			if (modalResult == DialogResult.Cancel)
				return;
			audioDjStudio1.DisplayTracksBoard.ItemSpeakerSet(m_nSelectedItem, formSpeakers.m_nSpeaker);
		}

		// The colours dialog applies its choice itself.
		private void menuItemColors_Click(object sender, System.EventArgs e)
		{
			if (!ItemSelected())
				return;
			FormItemColors formItemColors = new FormItemColors();
			formItemColors.audioDjStudio1 = this.audioDjStudio1;
			formItemColors.m_nUniqueId = m_nSelectedItem;
			// The dialog result is ignored.
			formItemColors.ShowDialog();
		}

		private void menuStretchDuration_Click(object sender, System.EventArgs e)
		{
			if (!ItemSelected())
				return;
			FormStretchDuration formStretchDuration = new FormStretchDuration();
			formStretchDuration.audioDjStudio1 = this.audioDjStudio1;
			formStretchDuration.m_nUniqueId = m_nSelectedItem;
			DialogResult modalResult = formStretchDuration.ShowDialog();
			if (modalResult == DialogResult.Cancel)
				return;
			// The duration is read from the dialog after it closes and is shown only on success.
			labelStatus.Text = "Item " + m_nSelectedItem + " lasts " + formStretchDuration.m_nDurationMs + " ms";
		}

		// The settings dialogs read the board's settings and write them back on OK.
		private void menuGeneralSettings_Click(object sender, System.EventArgs e)
		{
			FormGeneralSettings formGeneralSettings = new FormGeneralSettings();
			formGeneralSettings.audioDjStudio1 = this.audioDjStudio1;
			// The result is ignored here; any change is made by the dialog.
			formGeneralSettings.ShowDialog();
		}

		private void menuItemSettings_Click(object sender, System.EventArgs e)
		{
			FormItemSettings formItemSettings = new FormItemSettings();
			formItemSettings.audioDjStudio1 = this.audioDjStudio1;
			formItemSettings.ShowDialog();
		}

		private void menuRulersSettings_Click(object sender, System.EventArgs e)
		{
			FormRulersSettings formRulersSettings = new FormRulersSettings();
			formRulersSettings.audioDjStudio1 = this.audioDjStudio1;
			formRulersSettings.ShowDialog();
		}

		private void menuScrollbarsSettings_Click(object sender, System.EventArgs e)
		{
			FormScrollbarsSettings formScrollbarsSettings = new FormScrollbarsSettings();
			formScrollbarsSettings.audioDjStudio1 = this.audioDjStudio1;
			formScrollbarsSettings.ShowDialog();
		}

		private void menuWaveformSettings_Click(object sender, System.EventArgs e)
		{
			FormWaveformSettings formWaveformSettings = new FormWaveformSettings();
			formWaveformSettings.audioDjStudio1 = this.audioDjStudio1;
			formWaveformSettings.ShowDialog();
		}

		// The export itself goes on after the dialog: its notices tell how it goes.
		private void menuExport_Click(object sender, System.EventArgs e)
		{
			FormExport formExport = new FormExport();
			formExport.audioDjStudio1 = this.audioDjStudio1;
			// Only the file path comes back; progress and outcome arrive later through the events
			// below.
			DialogResult modalResult = formExport.ShowDialog();
			if (modalResult == DialogResult.Cancel)
				return;
			m_strExportPathname = formExport.m_strExportPathname;
			// The path is kept and shown only when the dialog is not cancelled.
			labelExport.Text = "Export file: " + m_strExportPathname;
		}

		private void audioDjStudio1_TracksBoardExportStarted(object sender, System.EventArgs e)
		{
			labelStatus.Text = "Exporting";
		}

		private void audioDjStudio1_TracksBoardExportPerc(object sender, PercEventArgs e)
		{
			// The percentage is shown as the control reports it.
			labelStatus.Text = "Exporting: " + e.nPercentage + "%";
		}

		private void audioDjStudio1_TracksBoardExportDone(object sender, DoneEventArgs e)
		{
			// bResult alone picks between the two messages.
			labelStatus.Text = e.bResult ? "Export done" : "Export failed";
		}

		// The RAW decoder of the control opens the file with the format chosen in the dialog.
		private void menuRawFile_Click(object sender, System.EventArgs e)
		{
			openFileDialog1.Filter = "RAW files (*.raw;*.pcm)|*.raw;*.pcm|All files (*.*)|*.*";
			if (openFileDialog1.ShowDialog() == DialogResult.Cancel)
				return;
			// Cancelling either dialog leaves the decoder untouched.
			FormRawCodecSettings formRawCodecSettings = new FormRawCodecSettings();
			formRawCodecSettings.audioDjStudio1 = this.audioDjStudio1;
			DialogResult modalResult = formRawCodecSettings.ShowDialog();
			if (modalResult == DialogResult.Cancel)
				return;
			// The decoder is initialised before every RAW open.
			audioDjStudio1.MediaFileDecoder.Initialize();
			enumErrorCodes result = audioDjStudio1.MediaFileDecoder.FileOpenRaw(openFileDialog1.FileName, formRawCodecSettings.m_nRawEncodeMode,
				formRawCodecSettings.m_bRawIsBigEndian, formRawCodecSettings.m_nRawSamplerate, formRawCodecSettings.m_nRawChannels);
			// The outcome goes to the status label, with the error code on failure, rather than to
			// a message box.
			labelStatus.Text = "RAW file " + openFileDialog1.FileName + (result == enumErrorCodes.ERR_NOERROR ? " opened" : " not opened: " + result.ToString());
		}
	}
}
