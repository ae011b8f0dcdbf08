/*
 * Runs a dialog that adds a text-to-speech item to a sound composer session, or edits an existing
 * one, through audioDjStudio1. The caller sets m_nUniqueId, m_nUniqueIdAppendTo and
 * m_nSessionChannels before the form loads. FormSpeech_Load fills the voice and channel lists,
 * then either prepares a new or appended item or copies an existing item's settings into the
 * controls. CommandOK_Click writes the controls back, creating the item or updating it.
 * CheckDownmix_CheckedChanged rebuilds the channel list whenever the downmix flag changes, and
 * m_bResetChannel decides whether that rebuild keeps the stored channel.
 */
using System;
using System.Windows.Forms;

namespace SoundComposer
{
    public partial class FormSpeech : System.Windows.Forms.Form
	{

		/// <summary>
		/// -1 means a new item is being created; any other value is the id of the item being
		/// edited.
		/// </summary>
		public int m_nUniqueId = -1;
		/// <summary>
		/// Only read when m_nUniqueId is -1; any value other than -1 is the id of the item the new
		/// one is appended after.
		/// </summary>
		public int m_nUniqueIdAppendTo = -1;
		/// <summary>
		/// Session channel count; the list shows one entry per channel when downmixing and
		/// m_nSessionChannels / 2 stereo pairs otherwise.
		/// </summary>
		public int m_nSessionChannels = 0;
		/// <summary>
		/// Only assigned when editing; it decides whether OK updates the pathname or the string.
		/// </summary>
		private AudioDjStudio.enumPlayerSoundComposerTypes m_nType;
		private int m_nChannel = 0;
		/// <summary>
		/// When true, CheckDownmix_CheckedChanged zeroes m_nChannel; Load clears it around its own
		/// calls so a channel read from an item survives the list rebuild.
		/// </summary>
		private bool m_bResetChannel = true;

		public FormSpeech()
		{
			InitializeComponent();
		}

		private void FormSpeech_Load(System.Object sender, System.EventArgs e)
		{
			int nCount = 0, idx = 0;
			int nOffset = 0, nSamples = 0, nItemChannel = 0;
			string sFileName = null;
			bool bDownmix = false;
			EventArgs ev = new EventArgs();

			//read all installed SAPI voices into the voices combo box
			//
			audioDjStudio1.SoundGenerator.SpeechVoicesNumGet(ref nCount);
			// With no voices OK stays disabled, since every add and set call passes a voice index.
			if (nCount > 0) {
				for (idx = 0; idx < nCount; idx++)
					ComboVoice.Items.Add(audioDjStudio1.SoundGenerator.SpeechVoiceAttributeGet(idx, AudioDjStudio.enumSapiVoiceAttributes.VoiceTokenIdString));
				ComboVoice.SelectedIndex = 0;
				CommandOK.Enabled = true;
			}
			else {
				System.Windows.Forms.MessageBox.Show("No Speech API voice is installed inside the system");
				CommandOK.Enabled = false;
			}

			//fill up in destination channel numbers
			//
			for (idx = 0; idx < m_nSessionChannels; idx++)
				ComboChannel.Items.Add(idx.ToString());
			// Setting index 0 needs at least one entry, so m_nSessionChannels must be at least 1
			// here.
			ComboChannel.SelectedIndex = 0;

			if (m_nUniqueId == -1) {
				if (m_nUniqueIdAppendTo != -1) {  //appending to an existing sound composer item
					this.Text = "Append a sound file item to an existing one inside the sound composer session";
					audioDjStudio1.SoundComposer.ItemOffsetGet(0, m_nUniqueIdAppendTo, ref nOffset);
					audioDjStudio1.SoundComposer.ItemInfoGet(0, m_nUniqueIdAppendTo, ref nSamples, ref nItemChannel);
					textBoxOffset.Enabled = false;
					// The appended item starts where the existing one ends: an offset of 1000 plus
					// 44100 samples gives 45100.
					textBoxOffset.Text = (nOffset + nSamples).ToString();
					nItemChannel = 0;
					bDownmix = false;
					// The new item inherits the channel and downmix flag of the item it follows,
					// and both controls are then locked.
					audioDjStudio1.SoundComposer.ItemChannelGet(0, m_nUniqueIdAppendTo, ref nItemChannel, ref bDownmix);
					m_bResetChannel = false;
					CheckDownmix.Checked = bDownmix;
					CheckDownmix_CheckedChanged(this, ev);
					m_bResetChannel = true;
					ComboChannel.SelectedIndex = nItemChannel;
					CheckDownmix.Enabled = false;
					ComboChannel.Enabled = false;
				}
				else {
					textBoxOffset.Text = "0";
				}
				//force the installation of the channel number based on the downmix flag
				//
				m_bResetChannel = false;
				// Rebuilds the list for the current downmix flag; for a plain new item
				// nItemChannel is 0, so the first entry is selected.
				CheckDownmix_CheckedChanged(this, ev);
				m_bResetChannel = true;
				ComboChannel.SelectedIndex = nItemChannel;
				return;
			}

			//just editing an existing item, so display the item's content
			//
			TextFriendlyName.Text = audioDjStudio1.SoundComposer.ItemFriendlyNameGet(0, m_nUniqueId);
			// Holds either a pathname or the spoken string, depending on the item type read next.
			sFileName = audioDjStudio1.SoundComposer.ItemContentGet(0, m_nUniqueId);
			audioDjStudio1.SoundComposer.ItemTypeGet(0, m_nUniqueId, ref m_nType);
			if (m_nType == AudioDjStudio.enumPlayerSoundComposerTypes.TextPathnameToSpeech) {
				TextPathname.Text = sFileName;
				CommandBrowse.Enabled = true;
				TextSpeechString.Text = "";
				TextSpeechString.Enabled = false;
			}
			else {
				TextPathname.Text = "";
				TextPathname.Enabled = false;
				CommandBrowse.Enabled = false;
				TextSpeechString.Text = sFileName;
				TextSpeechString.Enabled = true;
			}
			idx = 0;
			audioDjStudio1.SoundComposer.ItemSpeechVoiceGet(0, m_nUniqueId, ref idx);
			ComboVoice.SelectedIndex = idx;
			float fAmp = 0.0f;
			audioDjStudio1.SoundComposer.ItemAmplitudeGet(0, m_nUniqueId, ref fAmp);
			// Amplitude is stored as a fraction and shown as a percentage, so 0.5 appears as 50.
			TextAmplitude.Text = System.Convert.ToString(fAmp * 100);
			audioDjStudio1.SoundComposer.ItemOffsetGet(0, m_nUniqueId, ref nOffset);
			textBoxOffset.Text = System.Convert.ToString(nOffset);
			CheckDownmix.Enabled = true;
			audioDjStudio1.SoundComposer.ItemChannelGet(0, m_nUniqueId, ref m_nChannel, ref bDownmix);
			ComboChannel.SelectedIndex = m_nChannel;
			m_bResetChannel = false;
			// Changing Checked can raise the handler on its own; with m_bResetChannel false, each
			// call reselects m_nChannel instead of zeroing it.
			CheckDownmix.Checked = bDownmix;
			CheckDownmix_CheckedChanged(this, ev);
			m_bResetChannel = true;
		}

		private void CommandBrowse_Click(System.Object sender, System.EventArgs e)
		{
			openFileDialog1.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
			openFileDialog1.Title = "Load a text file to speech";
			System.Windows.Forms.DialogResult nStatus = openFileDialog1.ShowDialog();

			if (nStatus == System.Windows.Forms.DialogResult.Cancel) {
				return;
			}
			TextPathname.Text = openFileDialog1.FileName;
			// Clearing the string matters because OK tries the string before the pathname.
			TextSpeechString.Text = "";
		}

		private void CommandOK_Click(System.Object sender, System.EventArgs e)
		{
			// Converts the percentage back to a fraction, so "100" becomes 1.0.
			float fAmp = System.Convert.ToSingle(TextAmplitude.Text) / 100;     //get amplitude value
			int nOffset = System.Convert.ToInt32(textBoxOffset.Text);           //get offset value
			int nUniqueId = 0;                  //returning unique ids method parameter
			AudioDjStudio.enumErrorCodes nError;    //returning error method parameter
			string sFriendlyName = TextFriendlyName.Text;
			string sSpeechString = TextSpeechString.Text;
			string sSpeechPathname = TextPathname.Text;

			if (m_nUniqueId == -1) {	//new item
				//update the sample offset values in case appending to an existing sound composer item
				//
				if (m_nUniqueIdAppendTo != -1) {
					// Called before the new item is added.
					audioDjStudio1.SoundComposer.ItemAppendNext(0, m_nUniqueIdAppendTo, 0);
				}
				//create a sound file speech item
				//
				nError = AudioDjStudio.enumErrorCodes.ERR_NOERROR;
				// A non-empty string wins over a pathname when both are filled.
				if (sSpeechString.Length > 0) {
					nError = audioDjStudio1.SoundComposer.ItemSpeechFromStringAdd(0, sFriendlyName, ComboChannel.SelectedIndex,
						sSpeechString, ComboVoice.SelectedIndex, true, CheckDownmix.Checked, nOffset, ref nUniqueId);
				}
				else if (sSpeechPathname.Length > 0) {
					nError = audioDjStudio1.SoundComposer.ItemSpeechFromFileAdd(0, sFriendlyName, ComboChannel.SelectedIndex,
						sSpeechPathname, ComboVoice.SelectedIndex, true, CheckDownmix.Checked, nOffset, ref nUniqueId);
				}
				else {
					System.Windows.Forms.MessageBox.Show("Please enter a string of text to speech or a pathname");
					// The OK button carries DialogResult.OK, so resetting it to None keeps the
					// dialog open for correction.
					DialogResult = System.Windows.Forms.DialogResult.None;
					return;
				}

				//check for any creation error
				//
				if (nError == AudioDjStudio.enumErrorCodes.ERR_NOERROR) {
					// Amplitude is applied after creation because the add calls take no amplitude.
					audioDjStudio1.SoundComposer.ItemAmplitudeSet(0, nUniqueId, fAmp);
					Close();
				}
				else {
					System.Windows.Forms.MessageBox.Show("Cannot create the stream due to error " + nError.ToString());
					DialogResult = System.Windows.Forms.DialogResult.None;
				}
				return;
			}
			//editing an existing item
			//
			audioDjStudio1.SoundComposer.ItemFriendlyNameSet(0, m_nUniqueId, sFriendlyName);
			// An edit keeps the item's original type; only the matching source field is accepted.
			if (m_nType == AudioDjStudio.enumPlayerSoundComposerTypes.TextPathnameToSpeech) {
				if (sSpeechPathname.Length > 0) {
					audioDjStudio1.SoundComposer.ItemSpeechFileSet(0, m_nUniqueId, sSpeechPathname);
				}
				else {
					System.Windows.Forms.MessageBox.Show("Please enter a pathname");
					DialogResult = System.Windows.Forms.DialogResult.None;
					return;
				}
			}
			else {
				if (sSpeechString.Length > 0) {
					audioDjStudio1.SoundComposer.ItemSpeechStringSet(0, m_nUniqueId, sSpeechString);
				}
				else {
					System.Windows.Forms.MessageBox.Show("Please enter a string of text to speech");
					DialogResult = System.Windows.Forms.DialogResult.None;
					return;
				}
			}
			// Channel, voice, amplitude and offset are written only after the content passes its
			// check.
			audioDjStudio1.SoundComposer.ItemChannelSet(0, m_nUniqueId, ComboChannel.SelectedIndex, CheckDownmix.Checked);
			audioDjStudio1.SoundComposer.ItemSpeechVoiceSet(0, m_nUniqueId, ComboVoice.SelectedIndex);
			audioDjStudio1.SoundComposer.ItemAmplitudeSet(0, m_nUniqueId, fAmp);
			audioDjStudio1.SoundComposer.ItemOffsetSet(0, m_nUniqueId, nOffset);
			Close();
		}

		private void CommandCancel_Click(System.Object sender, System.EventArgs e)
		{
			Close();
		}

		private void CheckDownmix_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// The list holds channels when downmixing and stereo pairs when not, so the selected
			// index means a channel or a pair number.
			// A mono session has no stereo pair: its items are downmixed to its one channel.
			if (m_nSessionChannels == 1 && CheckDownmix.Checked == false) {
				// Setting Checked to true raises this handler again, which builds the mono list,
				// so this call stops here.
				CheckDownmix.Checked = true;
				return;
			}
			ComboChannel.Items.Clear();
			if (m_bResetChannel) {
				m_nChannel = 0;
			}
			if (CheckDownmix.Checked == false) {
				LabelDestChannel.Text = "Destination stereo channels pair";
				// Eight channels give four pairs, "0 - 1" to "6 - 7"; an odd count drops the last
				// channel, so 5 gives two pairs.
				int nCount = m_nSessionChannels / 2;
				for (int idx = 0; idx < nCount; idx++) {
					string sPair = null;
					switch (idx) {
						case 0:
							sPair = "0 - 1";
							break;
						case 1:
							sPair = "2 - 3";
							break;
						case 2:
							sPair = "4 - 5";
							break;
						default:
							sPair = "6 - 7";
							break;
					}
					ComboChannel.Items.Add(sPair);
				}
			}
			else {
				LabelDestChannel.Text = "Destination mono channel";
				for (int idx = 0; idx < m_nSessionChannels; idx++)
					ComboChannel.Items.Add(idx.ToString());
			}
			// New items start on the first entry; edits reselect m_nChannel, which must exist in
			// the rebuilt list.
			if (m_nUniqueId == -1) {
				ComboChannel.SelectedIndex = 0;
			}
			else {
				ComboChannel.SelectedIndex = m_nChannel;
			}
		}

    }
}
