using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SoundComposer
{
	public partial class FormSession : System.Windows.Forms.Form
	{

		// The sample rate value selected by the user in the session settings dialog.
		public int m_nSessionSamplerate;

		// The channel configuration identifier value selected by the user in the session settings dialog.
		public short m_nSessionChannels;

		// This boolean indicates whether the composer should automatically stop the audio stream
		// when the last item has completed its playback.
		public bool m_bAutoStop;

		public FormSession() : base()
		{

			//This call is required by the Windows Form Designer.
			InitializeComponent();

		}

		private void CommandOK_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Determine which sample rate was selected by the user

			if (Option48000.Checked) {
				m_nSessionSamplerate = 48000;
			} else if (Option44100.Checked) {
				m_nSessionSamplerate = 44100;
			} else if (Option22050.Checked) {
				m_nSessionSamplerate = 22050;
			} else {
				// Also the fallback when no rate option is checked.
				m_nSessionSamplerate = 11025;
			}

			// Determine which speakers configuration was selected by the user

			if (OptionMono.Checked) {
				m_nSessionChannels = 1;
			} else if (OptionStereo.Checked) {
				m_nSessionChannels = 2;
			} else if (OptionSurround31.Checked) {
				// The value counts every speaker, the .1 included: 3.1 gives 3 + 1 = 4, 5.1 gives
				// 6, 7.1 gives 8.
				m_nSessionChannels = 4;
			} else if (OptionSurround51.Checked) {
				m_nSessionChannels = 6;
			} else {
				// Also reached if no channel option is checked.
				m_nSessionChannels = 8;
			}

			// Determine whether or not the user wants the composer to automatically stop
			// the audio stream when the last item has completed its playback

			m_bAutoStop = checkBoxAutoStop.Checked;
			
			this.Close();

		}

		private void CommandCancel_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Cancel leaves all three fields unchanged, so before any OK they read 0, 0 and false.
			this.Close();
		}
	}
}
