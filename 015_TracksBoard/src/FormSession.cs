/*
 * Asks for session settings: a track count, shown only for a new session, and a speaker count,
 * each picked from a drop-down list. The caller sets m_bNewSession and audioDjStudio1 before
 * showing the form. Load seeds both lists from the tracks board's current values, and OK turns the
 * chosen indexes back into counts in the public fields for the caller to read. Nothing is applied
 * to the tracks board here.
 */
using System;
using System.Windows.Forms;

namespace TracksBoard
{
    public partial class FormSession : Form
    {
        public FormSession()
        {
            InitializeComponent();
        }

        public int m_nSessionTracks;
        public bool m_bNewSession;

        public int m_nSpeakers;

        internal AudioDjStudio.AudioDjStudio audioDjStudio1;

        private void CommandOK_Click(System.Object sender, System.EventArgs e)
        {

            // Index 0 means 1 track. When the track list is hidden it stays empty, so
            // SelectedIndex is -1 and this gives 0.
            this.m_nSessionTracks = this.ComboTracks.SelectedIndex + 1;
            // The items are 2, 4, 6 and 8, so index i means (i+1)*2 speakers; for example, index 3
            // gives 8.
            this.m_nSpeakers = (this.comboBoxSpeakers.SelectedIndex + 1) * 2;

            Close();

        }

        private void CommandCancel_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }

        private void FormSession_Load(System.Object sender, System.EventArgs e)
        {
            // Tracks
            if (this.m_bNewSession)
            {
                this.LabelTracks.Visible = true;
                this.ComboTracks.Visible = true;

                this.ComboTracks.Items.Add("1");
                this.ComboTracks.Items.Add("2");
                this.ComboTracks.Items.Add("3");
                this.ComboTracks.Items.Add("4");
                this.ComboTracks.Items.Add("5");
                this.ComboTracks.Items.Add("6");
                this.ComboTracks.Items.Add("7");
                this.ComboTracks.Items.Add("8");
                this.ComboTracks.Items.Add("9");
                this.ComboTracks.Items.Add("10");
                this.ComboTracks.Items.Add("11");
                this.ComboTracks.Items.Add("12");
                this.ComboTracks.Items.Add("13");
                this.ComboTracks.Items.Add("14");
                this.ComboTracks.Items.Add("15");

                // The reported count must be from 1 to 15 to map onto one of the items above; for
                // example, a count of 15 selects index 14.
                this.audioDjStudio1.DisplayTracksBoard.TracksCountGet(ref this.m_nSessionTracks);

                this.ComboTracks.SelectedIndex = this.m_nSessionTracks - 1;
            }
            else
            {
                this.LabelTracks.Visible = false;
                this.ComboTracks.Visible = false;
            }

            // Speakers
            this.comboBoxSpeakers.Items.Add("2");
            this.comboBoxSpeakers.Items.Add("4");
            this.comboBoxSpeakers.Items.Add("6");
            this.comboBoxSpeakers.Items.Add("8");

            this.audioDjStudio1.DisplayTracksBoard.SpeakersNumGet(ref this.m_nSpeakers);

            // This reverses the OK mapping with integer division: 2 gives index 0, 4 gives 1, 6
            // gives 2, and 8 gives 3 because 7/2 is 3.
            this.comboBoxSpeakers.SelectedIndex = (this.m_nSpeakers - 1) / 2;
        }
    }
}
