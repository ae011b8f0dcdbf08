/*
 * Turns the computer keyboard, the mouse on an on-screen piano and any MIDI input device into live
 * notes on MIDI stream 0 of the audioDjStudio1 component, with preset, soundfont, volume and
 * effect controls. Form1_Load must run first: it fills the key table, initialises the sound
 * system, creates the piano and VU bars, starts the stream and starts the first MIDI input. After
 * that, every control handler sends its change to stream 0. Stream notifications come back to move
 * the on-screen piano keys and the preset selection. The VU event feeds the two peak bars, and
 * closing the form stops the stream.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MidiSynthesizer
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Handles of the two bars drawn over labelLeft and labelRight; the VU handler writes the
        /// left and right peaks into them.
        /// </summary>
        private IntPtr m_hWndVuMeterLeft;
        private IntPtr m_hWndVuMeterRight;
        /// <summary>
        /// Soundfont in use: 0 stands for the default font queried at load, or for no font after a
        /// failed load; FillPresetsList treats -1 as none.
        /// </summary>
        private int m_nSoundfontUniqueId;
        /// <summary>
        /// Handle of the on-screen piano, which the stream note notifications drive.
        /// </summary>
        private IntPtr m_hWndPianoKeyboard;
        /// <summary>
        /// 0 or 1, set by the octave radio buttons; each step shifts the played note by 12
        /// semitones.
        /// </summary>
        private Int16 m_nOctave;
        /// <summary>
        /// Index of the running MIDI input device, or -1 when none is started, so the combo handler
        /// knows whether one must be stopped.
        /// </summary>
        private int m_nSelectedDevice;

        // up to 128 notes...
        private KEY_NOTES[] m_tMidiNotes = new KEY_NOTES[128];

        /// <summary>
        /// Only builds the controls; all audio setup waits for Form1_Load.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Index into m_tMidiNotes is the MIDI note number, so a key's position in the table is the
        /// note it plays before the octave shift.
        /// </summary>
        private void FillKeysTable()
        {
            // Every slot gets an entry, so the KeyDown and KeyUp scans over all 128 slots never
            // meet an empty one.
            for (int i = 0; i < 128; i++)
            {
                m_tMidiNotes[i] = new KEY_NOTES();
            }

            // first defined note is low C (number 36)...any 
            // subsequent notes are set one semi tone above
            m_tMidiNotes[36].Key = Keys.Z;
            // Bottom row Z..M gives notes 36 to 47; with the higher octave selected they play 48
            // to 59.
            m_tMidiNotes[36].bPressed = false;

            m_tMidiNotes[37].Key = Keys.S;
            m_tMidiNotes[37].bPressed = false;

            m_tMidiNotes[38].Key = Keys.X;
            m_tMidiNotes[38].bPressed = false;

            m_tMidiNotes[39].Key = Keys.D;
            m_tMidiNotes[39].bPressed = false;

            m_tMidiNotes[40].Key = Keys.C;
            m_tMidiNotes[40].bPressed = false;

            m_tMidiNotes[41].Key = Keys.V;
            m_tMidiNotes[41].bPressed = false;

            m_tMidiNotes[42].Key = Keys.G;
            m_tMidiNotes[42].bPressed = false;

            m_tMidiNotes[43].Key = Keys.B;
            m_tMidiNotes[43].bPressed = false;

            m_tMidiNotes[44].Key = Keys.H;
            m_tMidiNotes[44].bPressed = false;

            m_tMidiNotes[45].Key = Keys.N;
            m_tMidiNotes[45].bPressed = false;

            m_tMidiNotes[46].Key = Keys.J;
            m_tMidiNotes[46].bPressed = false;

            m_tMidiNotes[47].Key = Keys.M;
            m_tMidiNotes[47].bPressed = false;

            // we've just 'wasted' 1.5 octaves, now there's a 
            // different range...here the base note is C 60
            m_tMidiNotes[60].Key = Keys.Q;
            // Top row Q..U with digits 2, 3, 5, 6, 7 as the sharps gives 60 to 71, or 72 to 83 one
            // octave up, which is exactly the 36..83 range of the on-screen piano.
            m_tMidiNotes[60].bPressed = false;

            m_tMidiNotes[61].Key = Keys.D2;
            m_tMidiNotes[61].bPressed = false;

            m_tMidiNotes[62].Key = Keys.W;
            m_tMidiNotes[62].bPressed = false;

            m_tMidiNotes[63].Key = Keys.D3;
            m_tMidiNotes[63].bPressed = false;

            m_tMidiNotes[64].Key = Keys.E;
            m_tMidiNotes[64].bPressed = false;

            m_tMidiNotes[65].Key = Keys.R;
            m_tMidiNotes[65].bPressed = false;

            m_tMidiNotes[66].Key = Keys.D5;
            m_tMidiNotes[66].bPressed = false;

            m_tMidiNotes[67].Key = Keys.T;
            m_tMidiNotes[67].bPressed = false;

            m_tMidiNotes[68].Key = Keys.D6;
            m_tMidiNotes[68].bPressed = false;

            m_tMidiNotes[69].Key = Keys.Y;
            m_tMidiNotes[69].bPressed = false;

            m_tMidiNotes[70].Key = Keys.D7;
            m_tMidiNotes[70].bPressed = false;

            m_tMidiNotes[71].Key = Keys.U;
            m_tMidiNotes[71].bPressed = false;
        }

        /// <summary>
        /// Rebuilds the preset list so that item index equals program number; the preset and
        /// program handlers rely on this.
        /// </summary>
        private void FillPresetsList()
        {
            // Clearing and then setting SelectedIndex fires comboBoxPresets_SelectedIndexChanged,
            // which sends program 0 whenever the combo is enabled.
            comboBoxPresets.Items.Clear();

            // Disabled state keeps the single placeholder item from being sent as a program
            // change.
            if (m_nSoundfontUniqueId == -1)
            {
                comboBoxPresets.Enabled = false;

                comboBoxPresets.Items.Add("None available");
                comboBoxPresets.SelectedIndex = 0;

                return;
            }
            else
            {
                comboBoxPresets.Enabled = true;
            }
            
            // 0 for melodic instruments, 128 for drums
            Int16 nOffset;

            // Bank 128 is passed to the soundfont query when Drums is ticked, 0 otherwise.
            if (checkBoxDrums.Checked == false)
            {
                nOffset = 0;
            }
            else
            {
                nOffset = 128;
            }

            for (Int16 nInstrument = 0; nInstrument < 128; nInstrument++)
            {
                // One query per program 0..127; an empty name is shown as "Undefined", so program
                // 5 with no name becomes "005 - Undefined".
                String strName = audioDjStudio1.MIDI.SoundFontPresetDescGet(m_nSoundfontUniqueId, nInstrument, nOffset);
                if (strName.Length == 0)
                {
                    strName = "Undefined";
                }

                String strDesc = nInstrument.ToString("000") + " - " + strName;
                
                comboBoxPresets.Items.Add(strDesc);
            }

            comboBoxPresets.SelectedIndex = 0;
        }

        /// <summary>
        /// Places a graphic bar over the label's bounds, so the label in the designer only sets
        /// position and size.
        /// </summary>
        private IntPtr CreateVuMeter(Label ctrlPosition, AudioDjStudio.enumGraphicBarOrientations nOrientation)
        {
            IntPtr hWndVuMeter = audioDjStudio1.GraphicBarsManager.Create(this.Handle, ctrlPosition.Left, ctrlPosition.Top, ctrlPosition.Width, ctrlPosition.Height);
            // Peak values from the VU event are drawn against this 0..32767 range.
            audioDjStudio1.GraphicBarsManager.SetRange(hWndVuMeter, 0, 32767);
            AudioDjStudio.GRAPHIC_BAR_SETTINGS tGraphSettings = new AudioDjStudio.GRAPHIC_BAR_SETTINGS();
            // Reads the current settings first so that only automatic drop and orientation change.
            audioDjStudio1.GraphicBarsManager.GetGraphicalSettings(hWndVuMeter, ref tGraphSettings);
            tGraphSettings.bAutomaticDrop = true;
            tGraphSettings.nOrientation = nOrientation;
            audioDjStudio1.GraphicBarsManager.SetGraphicalSettings(hWndVuMeter, tGraphSettings);

            return hWndVuMeter;
        }

        /// <summary>
        /// Order matters here: the sound system must exist before the piano, VU bars and stream are
        /// created on it, and the stream must run before soundfont queries and notification setup
        /// use stream 0.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            int nNumDevices = audioDjStudio1.GetOutputDevicesCount();
            if (nNumDevices == 0)
            {
                MessageBox.Show("No output device detected and/or connected: the program will now close. If you are running under Windows Vista or higher, jack-sensing could disable an existing sound card if no speaker is physically connected so, if you are sure that a sound card is installed, try to plug a couple of speakers into the sound card before launching again this program.");
                Close();
            }

            // Must run before any key event, since the key handlers read the table.
            FillKeysTable();

            // Checking the radio fires radioOctaveLow_CheckedChanged, which sets the octave to 0.
            radioOctaveLow.Checked = true;

            audioDjStudio1.BufferLength = 150;
            audioDjStudio1.BufferUpdateTime = 10;
            audioDjStudio1.InitSoundSystem(1, 0, 0, 0, 0, -1);

            // Piano spans notes 36 to 83, the full range the two computer-keyboard rows reach
            // across both octaves.
            m_hWndPianoKeyboard = audioDjStudio1.MIDI.KeyboardCreate(0, this.Handle, pictureBoxPiano.Left, pictureBoxPiano.Top, pictureBoxPiano.Width, pictureBoxPiano.Height, 36, 83, false, AudioDjStudio.enumMidiKeyboardOrientations.MIDI_KEYBOARD_ORIENTATION_FLAT);

            AudioDjStudio.MIDI_KEYBOARD_SETTINGS tPianoSettings = new AudioDjStudio.MIDI_KEYBOARD_SETTINGS();
            
            audioDjStudio1.MIDI.KeyboardGraphicalSettingsGet(m_hWndPianoKeyboard, ref tPianoSettings);
            tPianoSettings.colorWhiteKeysPressed = Color.DarkGreen;
            tPianoSettings.colorBlackKeysPressed = Color.LightGreen;
            audioDjStudio1.MIDI.KeyboardGraphicalSettingsSet(m_hWndPianoKeyboard, tPianoSettings);

            // VU meter is created with no window of its own; its values reach the two graphic bars
            // through audioDjStudio1_VUMeterValueChange.
            audioDjStudio1.DisplayVUMeter.Create(0, IntPtr.Zero);
            m_hWndVuMeterLeft = CreateVuMeter(labelLeft, AudioDjStudio.enumGraphicBarOrientations.GRAPHIC_BAR_VERTICAL);
            m_hWndVuMeterRight = CreateVuMeter(labelRight, AudioDjStudio.enumGraphicBarOrientations.GRAPHIC_BAR_VERTICAL);

            audioDjStudio1.MIDI.StreamStart(0, 44100, 1, false, 16);

            // Default soundfont is addressed with id 0, which is why 0 is passed to the name query
            // below.
            m_nSoundfontUniqueId = 0;
            String strDefaultSoundfont = audioDjStudio1.MIDI.SoundFontDefaultGet();
            // An empty default path, or a default font with no name, leaves the preset list empty
            // and shows the prompt to pick a font.
            if (strDefaultSoundfont.Length != 0)
            {
                String strDefaultSoundfontName = audioDjStudio1.MIDI.SoundFontInfoStringGet(0, AudioDjStudio.enumMidiSoundFontStringInfo.MIDI_FONT_STRINGINFO_NAME);
                if (strDefaultSoundfontName.Length == 0)
                {
                    labelSoundfont.Text = "No soundfont available, please select one before starting playback";
                }
                else
                {
                    labelSoundfont.Text = "Default: " + strDefaultSoundfontName + " (" + strDefaultSoundfont + ")";
                    FillPresetsList();
                }
            }
            else
            {
                labelSoundfont.Text = "No soundfont available, please select one before starting playback";
            }

            // Note and program notifications are what audioDjStudio1_MidiStreamEventNotification
            // reacts to; without them the piano and preset combo would not follow the stream.
            audioDjStudio1.MIDI.StreamEventsEnableNotifications(0, AudioDjStudio.enumMidiStreamEvents.MIDIEVENT_NOTE, true);
            audioDjStudio1.MIDI.StreamEventsEnableNotifications(0, AudioDjStudio.enumMidiStreamEvents.MIDIEVENT_PROGRAM, true);
            
            // we enumerate the MIDI input devices: depending on available
            // devices, this could cause some delays during the synth initialization
            int nInDevicesCount = 0;
            audioDjStudio1.MIDI.InputDevicesEnum(ref nInDevicesCount);

            for (short nInDevice = 0; nInDevice < nInDevicesCount; nInDevice++)
            {
                int nReserved1 = 0, nReserved2 = 0;
                bool bReserved1 = false, bReserved2 = false;
                String strReserved1;

                strReserved1 = audioDjStudio1.MIDI.InputDevicesInfoGet(nInDevice, ref nReserved1, ref nReserved2, ref bReserved1, ref bReserved2);
                comboBoxMidiInputs.Items.Add(strReserved1);
            }

            if (nInDevicesCount > 0)
            {
                // Set -1 before selecting index 0, because that selection runs
                // comboBoxMidiInputs_SelectedIndexChanged and it must not try to stop a device
                // that never started.
                m_nSelectedDevice = -1;
                comboBoxMidiInputs.SelectedIndex = 0;
            }
            else
            {
                // With no devices no item is selected, so the input handler never runs.
                comboBoxMidiInputs.Enabled = false;
                comboBoxMidiInputs.Items.Add("None available");
            }

            m_nOctave = 0;
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            audioDjStudio1.MIDI.StreamStop(0);
        }

        /// <summary>
        /// Replaces the soundfont on stream 0 and rebuilds the preset list from it.
        /// </summary>
        private void buttonChangeSoundfont_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "MIDI Soundfont files (*.sf2)|*.sf2|All files (*.*)|*.*";
            openFileDialog1.FileName = "";
            DialogResult tDlgRes = openFileDialog1.ShowDialog();
            if (tDlgRes != DialogResult.OK)
            {
                return;
            }

            // Only a nonzero id was loaded here and needs freeing; id 0 refers to the default
            // font.
            if (m_nSoundfontUniqueId != 0)
            {
                audioDjStudio1.MIDI.SoundFontFree(m_nSoundfontUniqueId);
                m_nSoundfontUniqueId = 0;
            }

            m_nSoundfontUniqueId = audioDjStudio1.MIDI.SoundFontInit(openFileDialog1.FileName);
            // A zero id means the load failed; the earlier font is already freed at this point, so
            // the id stays 0.
            if (m_nSoundfontUniqueId == 0)
            {
                MessageBox.Show("Cannot load file " + openFileDialog1.FileName);
                return;
            }

            // The chosen file becomes the default and is applied to stream 0 before its name is
            // read back.
            audioDjStudio1.MIDI.SoundFontDefaultSet(openFileDialog1.FileName);
            audioDjStudio1.MIDI.SoundFontApply(0, m_nSoundfontUniqueId);

            String strSoundfontName = audioDjStudio1.MIDI.SoundFontInfoStringGet(m_nSoundfontUniqueId, AudioDjStudio.enumMidiSoundFontStringInfo.MIDI_FONT_STRINGINFO_NAME);
            if (strSoundfontName.Length == 0)
            {
                labelSoundfont.Text = "No soundfont available, please select one before starting playback";
                return;
            }
            else
            {                    
                labelSoundfont.Text = "Default: " + strSoundfontName + " (" + openFileDialog1.FileName + ")";
            }

            // Unticking Drums fires checkBoxDrums_CheckedChanged, which also refreshes the list;
            // the call below refreshes it again.
            checkBoxDrums.Checked = false;
            FillPresetsList();
        }

        private void checkBoxDrums_CheckedChanged(object sender, EventArgs e)
        {
            // With no presets loaded only the list is refreshed, so no event reaches the stream.
            if (comboBoxPresets.Enabled == false)
            {
                FillPresetsList();
                return;
            }

            int nOffset = 0;
            if (checkBoxDrums.Checked == true)
            {
                nOffset = 1;
            }

            // Sends 1 when Drums is ticked and 0 when not; the list refresh then also resends
            // program 0.
            audioDjStudio1.MIDI.StreamEventApply(0, AudioDjStudio.enumMidiStreamEvents.MIDIEVENT_CHANORNOTE, nOffset, 0, 0, false);
            FillPresetsList();
        }

        /// <summary>
        /// Only logs piano key changes to the console; sound is produced elsewhere.
        /// </summary>
        private void audioDjStudio1_MidiKeyboardNotification(object sender, AudioDjStudio.MidiKeyboardNotificationEventArgs e)
        {
            String strHow;
            if (e.bPressed == true)
            {
                strHow = "pressed";
            }
            else
            {
                strHow = "released";
            }

            String strWithClick;
            if (e.bSimulated == false)
            {
                strWithClick = " with the mouse";
            }
            else
            {
                strWithClick = " as a simulation from an external device";
            }

            Console.WriteLine("Note: " + e.nNote.ToString() + " was " + strHow + strWithClick);
        }

        private void audioDjStudio1_MidiStreamEventNotification(object sender, AudioDjStudio.MidiStreamEventNotificationEventArgs e)
        {
            // note_on / note_off messages are used to enable / disable keys
            // on the keyboard: feel free to process these messages 
            // differently
            if (e.nMidiEvent == AudioDjStudio.enumMidiStreamEvents.MIDIEVENT_NOTE)
            {
                // Mirrors every note event on the stream, from keys, mouse or MIDI input, onto the
                // on-screen piano.
                audioDjStudio1.MIDI.KeyboardNote(m_hWndPianoKeyboard, e.nMidiParam1, e.nMidiParam2, true);
            }
            else if (e.nMidiEvent == AudioDjStudio.enumMidiStreamEvents.MIDIEVENT_PROGRAM)
            {
                // Range check against the item count, which is 128 with a font loaded or 1 with
                // the placeholder.
                if (e.nMidiParam1 >= 0 && e.nMidiParam1 < comboBoxPresets.Items.Count)
                {
                    // Changing the selection fires comboBoxPresets_SelectedIndexChanged, so the
                    // program is applied to the stream again.
                    comboBoxPresets.SelectedIndex = e.nMidiParam1;
                }
            }
        }

        private void audioDjStudio1_VUMeterValueChange(object sender, AudioDjStudio.VUMeterValueChangeEventArgs e)
        {            
            audioDjStudio1.GraphicBarsManager.SetValue(m_hWndVuMeterLeft, e.nPeakLeft);
            audioDjStudio1.GraphicBarsManager.SetValue(m_hWndVuMeterRight, e.nPeakRight);
        }

        /// <summary>
        /// Stops the previous device first, then starts the selected one on player 0.
        /// </summary>
        private void comboBoxMidiInputs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_nSelectedDevice != -1)
            {
                audioDjStudio1.MIDI.InputDevicesStop(m_nSelectedDevice);
            }

            // each MIDI event received by the started device is forwarded
            // to the 'bound' player: in this simple sample, the same MIDI
            // events used with the mouse or keyboard are sent to the player
            // having 0 as a reference
            AudioDjStudio.enumErrorCodes nRes = audioDjStudio1.MIDI.InputDevicesStartOnPlayer(comboBoxMidiInputs.SelectedIndex, 0);
            // On failure -1 is stored so the next selection does not stop a device that is not
            // running.
            if (nRes != AudioDjStudio.enumErrorCodes.ERR_NOERROR)
            {
                m_nSelectedDevice = -1;
                MessageBox.Show("An error occurred while starting the given device");
            }
            else
            {
                m_nSelectedDevice = comboBoxMidiInputs.SelectedIndex;
            }
        }

        private void comboBoxPresets_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Disabled means the placeholder list, whose index is not a real program.
            if (comboBoxPresets.Enabled == true)
            {
                audioDjStudio1.MIDI.StreamEventApply(0, AudioDjStudio.enumMidiStreamEvents.MIDIEVENT_PROGRAM, comboBoxPresets.SelectedIndex, 0, 0, false);
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form gets these keys before the focused control does.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            for (Int16 nNote = 0; nNote < 128; nNote++)
            {
                // The bPressed flag drops the repeated KeyDown events of a held key, so each press
                // sends one note-on at velocity 100.
                if (e.KeyCode == m_tMidiNotes[nNote].Key && m_tMidiNotes[nNote].bPressed == false)
                {
                    // For example Z with the higher octave sends 36 + 1 * 12 = 48.
                    audioDjStudio1.MIDI.StreamEventApply(0, AudioDjStudio.enumMidiStreamEvents.MIDIEVENT_NOTE, nNote + (m_nOctave * 12), 100, 0, true);
                    m_tMidiNotes[nNote].bPressed = true;
                }
            }
        }

        private void Form1_KeyUp(object sender, KeyEventArgs e)
        {
            for (Int16 nNote = 0; nNote < 128; nNote++)
            {
                // Velocity 0 acts as the note-off, and the note number is recomputed from the
                // current m_nOctave.
                if (e.KeyCode == m_tMidiNotes[nNote].Key)
                {
                    audioDjStudio1.MIDI.StreamEventApply(0, AudioDjStudio.enumMidiStreamEvents.MIDIEVENT_NOTE, nNote + (m_nOctave * 12), 0, 0, true);
                    m_tMidiNotes[nNote].bPressed = false;
                }
            }
        }

        private void radioOctaveLow_CheckedChanged(object sender, EventArgs e)
        {
            if (radioOctaveLow.Checked == true)
            {
                m_nOctave = 0;
            }
        }

        private void radioOctaveHigh_CheckedChanged(object sender, EventArgs e)
        {
            if (radioOctaveHigh.Checked == true)
            {
                m_nOctave = 1;
            }
        }

        /// <summary>
        /// Trackbar runs 0..100 and its value is passed on a linear scale to stream 0.
        /// </summary>
        private void trackBarVolume1_Scroll(object sender, EventArgs e)
        {
            audioDjStudio1.StreamVolumeSet(0, (Int16)trackBarVolume1.Value, AudioDjStudio.enumVolumeScales.SCALE_LINEAR);
        }

        /// <summary>
        /// Each effect checkbox switches one effect on stream 0 on or off to match its tick state.
        /// </summary>
        private void checkBoxEcho_CheckedChanged(object sender, EventArgs e)
        {
            audioDjStudio1.SetDirectXEffect(0, AudioDjStudio.enumDirectXEffects.DXFX_FX_ECHO, checkBoxEcho.Checked);
        }

        private void checkBoxFlanger_CheckedChanged(object sender, EventArgs e)
        {
            audioDjStudio1.SetDirectXEffect(0, AudioDjStudio.enumDirectXEffects.DXFX_FX_FLANGER, checkBoxFlanger.Checked);
        }

        private void checkBoxChorus_CheckedChanged(object sender, EventArgs e)
        {
            audioDjStudio1.SetDirectXEffect(0, AudioDjStudio.enumDirectXEffects.DXFX_FX_CHORUS, checkBoxChorus.Checked);
        }

        private void checkBoxWavesReverb_CheckedChanged(object sender, EventArgs e)
        {
            audioDjStudio1.SetDirectXEffect(0, AudioDjStudio.enumDirectXEffects.DXFX_FX_WAVES_REVERB, checkBoxWavesReverb.Checked);
        }
    }
}
