using System;
using System.Windows.Forms;

namespace SoundComposer
{
	/// <summary>
	/// Main window: one player (index 0) holds the sound composer session. Edit and Append act on
	/// the last item whose start the control reported.
	/// </summary>
	public partial class FormMain : System.Windows.Forms.Form
	{

		// The session settings last chosen in FormSession; 0 channels means no session yet.
		private int m_nSessionSamplerate = 0;
		private short m_nSessionChannels = 0;
		private bool m_bAutoStop = false;

		// The id of the last item whose start was notified; -1 while none.
		private int m_nUniqueId = -1;

		public FormMain() : base()
		{
			InitializeComponent();
		}

		private void FormMain_Load(System.Object sender, System.EventArgs e)
		{
			audioDjStudio1.InitSoundSystem(1, 0, 0, 0, 0);
		}

		private void CommandNewSession_Click(System.Object sender, System.EventArgs e)
		{
			FormSession frmSession = new FormSession();
			if (frmSession.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) {
				return;
			}
			m_nSessionSamplerate = frmSession.m_nSessionSamplerate;
			m_nSessionChannels = frmSession.m_nSessionChannels;
			m_bAutoStop = frmSession.m_bAutoStop;
			audioDjStudio1.SoundComposer.SessionCreate(0, m_nSessionSamplerate, m_nSessionChannels, m_bAutoStop);
			LabelSession.Text = "Session: " + m_nSessionSamplerate + " Hz, " + m_nSessionChannels + " channels" + (m_bAutoStop ? ", auto-stop" : "");

			// The items of the previous session are gone.
			m_nUniqueId = -1;
			LabelItem.Text = "";
			CommandAddSpeech.Enabled = true;
			CommandEditItem.Enabled = false;
			CommandAppendItem.Enabled = false;
			CommandPlay.Enabled = true;
			CommandStop.Enabled = true;
		}

		// FormSpeech needs a session: with 0 channels its channel list is empty and its Load throws.
		private void ShowSpeech(int nUniqueId, int nUniqueIdAppendTo)
		{
			FormSpeech frmSpeech = new FormSpeech();
			frmSpeech.audioDjStudio1 = audioDjStudio1;
			frmSpeech.m_nSessionChannels = m_nSessionChannels;
			frmSpeech.m_nUniqueId = nUniqueId;
			frmSpeech.m_nUniqueIdAppendTo = nUniqueIdAppendTo;
			frmSpeech.ShowDialog(this);
		}

		private void CommandAddSpeech_Click(System.Object sender, System.EventArgs e)
		{
			ShowSpeech(-1, -1);
		}

		private void CommandEditItem_Click(System.Object sender, System.EventArgs e)
		{
			ShowSpeech(m_nUniqueId, -1);
		}

		private void CommandAppendItem_Click(System.Object sender, System.EventArgs e)
		{
			ShowSpeech(-1, m_nUniqueId);
		}

		private void CommandPlay_Click(System.Object sender, System.EventArgs e)
		{
			audioDjStudio1.PlaySound(0);
		}

		private void CommandStop_Click(System.Object sender, System.EventArgs e)
		{
			audioDjStudio1.StopSound(0);
		}

		private void audioDjStudio1_SoundComposerItemStart(object sender, AudioDjStudio.SoundComposerItemEventArgs e)
		{
			m_nUniqueId = e.nUniqueId;
			LabelItem.Text = "Playing item " + e.nUniqueId + ": " + audioDjStudio1.SoundComposer.ItemFriendlyNameGet(e.nPlayerIndex, e.nUniqueId);
			CommandEditItem.Enabled = true;
			CommandAppendItem.Enabled = true;
		}

		private void audioDjStudio1_SoundComposerItemDone(object sender, AudioDjStudio.SoundComposerItemEventArgs e)
		{
			LabelItem.Text = "Item " + e.nUniqueId + " done";
		}
	}
}
