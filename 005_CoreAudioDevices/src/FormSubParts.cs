/*
 * Lets the user inspect and adjust the subparts of one Core Audio device, chosen by the data flow
 * and device index in the fields below. On load the combo box is filled with part names, and
 * selecting a part reads that part's overall volume (linear and dB), mute state and per-channel
 * volumes into the controls. The mute box and the trackbars write their changes straight back
 * through audioDjStudio1.CoreAudioDevices, then re-read the dB value for the labels. UpdateValues
 * lets outside code refresh the display after the selected part changes elsewhere.
 */
using System;
using System.Windows.Forms;

using AudioDjStudio;

namespace CoreAudioDevices
{
    public partial class FormSubParts : Form
    {
        /// <summary>
        /// The creating code must set these three fields before the form loads, because Load and
        /// every handler pass them to each CoreAudioDevices call.
        /// </summary>
        internal AudioDjStudio.AudioDjStudio audioDjStudio1;
        internal int m_nDevice;
        internal enumCoreAudioDataFlows m_nDataFlow;

        public FormSubParts()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Ignores any notification that is not about this form's data flow and device and its
        /// currently selected part; a match re-runs the selection handler so every control is
        /// re-read.
        /// </summary>
        internal void UpdateValues(enumCoreAudioDataFlows nDataFlow, int nDeviceIndex, int nPartIndex)
        {
            if (nDataFlow == m_nDataFlow && nDeviceIndex == m_nDevice && nPartIndex == comboBoxSubParts.SelectedIndex)
            {
                EventArgs args = new EventArgs();
                comboBoxSubParts_SelectedIndexChanged(this, args);
            }
        }

        /// <summary>
        /// Asks for the part count, then adds one name per index, so combo index N is part N.
        /// Setting SelectedIndex to 0 raises SelectedIndexChanged, which fills the controls; with
        /// zero parts nothing is selected and the controls keep their designer defaults.
        /// </summary>
        private void FormSubParts_Load(object sender, EventArgs e)
        {
            int nPartsCount = 0;
            audioDjStudio1.CoreAudioDevices.PartsCountGet(m_nDataFlow, m_nDevice, ref nPartsCount);
            for (int nPart = 0; nPart < nPartsCount; nPart++)
            {
                comboBoxSubParts.Items.Add(audioDjStudio1.CoreAudioDevices.PartsNameGet(m_nDataFlow, m_nDevice, nPart));
            }
            if (comboBoxSubParts.Items.Count > 0)
                comboBoxSubParts.SelectedIndex = 0;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            comboBoxSubParts.Items.Clear();
            Close();
        }

        /// <summary>
        /// Uses channel argument -1 for the part as a whole. The linear value goes to the trackbar
        /// (range 0..100) truncated by the cast, so 57.9 becomes 57, while the dB value only goes
        /// into the label text.
        /// </summary>
        private void comboBoxSubParts_SelectedIndexChanged(object sender, EventArgs e)
        {
            float fVolumeLinear = 0f;
            audioDjStudio1.CoreAudioDevices.PartsVolumeGet(m_nDataFlow, m_nDevice, comboBoxSubParts.SelectedIndex, enumVolumeScales.SCALE_LINEAR, -1, ref fVolumeLinear);
            trackBarVolumeLevel.Value = (int)fVolumeLinear;

            float fVolumeDB = 0f;
            audioDjStudio1.CoreAudioDevices.PartsVolumeGet(m_nDataFlow, m_nDevice, comboBoxSubParts.SelectedIndex, enumVolumeScales.SCALE_LOG, -1, ref fVolumeDB);
            labelVolumeLevel.Text = "Volume Level: " + fVolumeDB.ToString("0.0") + " dB";

            bool bMuteAvailable = false;
            bool bMute = false;
            audioDjStudio1.CoreAudioDevices.PartsMuteGet(m_nDataFlow, m_nDevice, comboBoxSubParts.SelectedIndex, ref bMuteAvailable, ref bMute);
            // Setting Checked here raises checkBoxMute_CheckedChanged, which writes the same state
            // back. When mute is unavailable the box is only disabled, so it keeps whatever it
            // showed for the previous part.
            if (bMuteAvailable)
            {
                checkBoxMute.Enabled = true;
                checkBoxMute.Checked = bMute;
            }
            else
            {
                checkBoxMute.Enabled = false;
            }

            int nChannels = 0;
            audioDjStudio1.CoreAudioDevices.PartsChannelsCountGet(m_nDataFlow, m_nDevice, comboBoxSubParts.SelectedIndex, ref nChannels);
            // The balance group appears only for more than one channel. Every channel is read, but
            // only channels 0 and 1 reach the left and right controls; with 6 channels, channels 2
            // to 5 are read and not shown.
            if (nChannels > 1)
            {
                groupBoxBalance.Visible = true;
                for (int nChannel = 0; nChannel < nChannels; nChannel++)
                {
                    audioDjStudio1.CoreAudioDevices.PartsVolumeGet(m_nDataFlow, m_nDevice, comboBoxSubParts.SelectedIndex, enumVolumeScales.SCALE_LINEAR, nChannel, ref fVolumeLinear);
                    audioDjStudio1.CoreAudioDevices.PartsVolumeGet(m_nDataFlow, m_nDevice, comboBoxSubParts.SelectedIndex, enumVolumeScales.SCALE_LOG, nChannel, ref fVolumeDB);
                    if (nChannel == 0)
                    {
                        trackBarVolumeChanLeft.Value = (int)fVolumeLinear;
                        labelVolumeChanLeft.Text = "Volume chan left: " + fVolumeDB.ToString("0.0") + " dB";
                    }
                    else if (nChannel == 1)
                    {
                        trackBarVolumeChanRight.Value = (int)fVolumeLinear;
                        labelVolumeChanRight.Text = "Volume chan right: " + fVolumeDB.ToString("0.0") + " dB";
                    }
                }
            }
            else
            {
                groupBoxBalance.Visible = false;
            }
        }

        /// <summary>
        /// Applies the box state to the selected part.
        /// </summary>
        private void checkBoxMute_CheckedChanged(object sender, EventArgs e)
        {
            audioDjStudio1.CoreAudioDevices.PartsMuteSet(m_nDataFlow, m_nDevice, comboBoxSubParts.SelectedIndex, checkBoxMute.Checked);
        }

        /// <summary>
        /// With the proportional box checked, the channel argument is -2 instead of -1. Either way
        /// the overall dB is read back afterwards so the label shows the value the device now
        /// reports.
        /// </summary>
        private void trackBarVolumeLevel_Scroll(object sender, EventArgs e)
        {
            if (checkBoxProportionalChannelsVolume.Checked)
                audioDjStudio1.CoreAudioDevices.PartsVolumeSet(m_nDataFlow, m_nDevice, comboBoxSubParts.SelectedIndex, enumVolumeScales.SCALE_LINEAR, -2, (float)trackBarVolumeLevel.Value);
            else
                audioDjStudio1.CoreAudioDevices.PartsVolumeSet(m_nDataFlow, m_nDevice, comboBoxSubParts.SelectedIndex, enumVolumeScales.SCALE_LINEAR, -1, (float)trackBarVolumeLevel.Value);

            float fVolumeDB = 0f;
            audioDjStudio1.CoreAudioDevices.PartsVolumeGet(m_nDataFlow, m_nDevice, comboBoxSubParts.SelectedIndex, enumVolumeScales.SCALE_LOG, -1, ref fVolumeDB);
            labelVolumeLevel.Text = "Volume Level: " + fVolumeDB.ToString("0.0") + " dB";
        }

        /// <summary>
        /// Shared by both channel scroll handlers. It writes the trackbar's linear value for
        /// channel 0 or 1, then reads that channel's dB back for its label; any other index does
        /// nothing.
        /// </summary>
        private void trackBarVolumeChanChanged(int nChannel)
        {
            float fVolumeDB = 0f;
            if (nChannel == 0)
            {
                audioDjStudio1.CoreAudioDevices.PartsVolumeSet(m_nDataFlow, m_nDevice, comboBoxSubParts.SelectedIndex, enumVolumeScales.SCALE_LINEAR, nChannel, (float)trackBarVolumeChanLeft.Value);
                audioDjStudio1.CoreAudioDevices.PartsVolumeGet(m_nDataFlow, m_nDevice, comboBoxSubParts.SelectedIndex, enumVolumeScales.SCALE_LOG, nChannel, ref fVolumeDB);
                labelVolumeChanLeft.Text = "Volume chan left: " + fVolumeDB.ToString("0.0") + " dB";
            }
            else if (nChannel == 1)
            {
                audioDjStudio1.CoreAudioDevices.PartsVolumeSet(m_nDataFlow, m_nDevice, comboBoxSubParts.SelectedIndex, enumVolumeScales.SCALE_LINEAR, nChannel, (float)trackBarVolumeChanRight.Value);
                audioDjStudio1.CoreAudioDevices.PartsVolumeGet(m_nDataFlow, m_nDevice, comboBoxSubParts.SelectedIndex, enumVolumeScales.SCALE_LOG, nChannel, ref fVolumeDB);
                labelVolumeChanRight.Text = "Volume chan right: " + fVolumeDB.ToString("0.0") + " dB";
            }
        }

        private void trackBarVolumeChanLeft_Scroll(object sender, EventArgs e)
        {
            trackBarVolumeChanChanged(0);
        }

        private void trackBarVolumeChanRight_Scroll(object sender, EventArgs e)
        {
            trackBarVolumeChanChanged(1);
        }
    }
}
