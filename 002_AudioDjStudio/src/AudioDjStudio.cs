/*
 * Hosts the audio engine as a WinForms user control. The constructor picks the 64-bit or 32-bit
 * native wrapper from the pointer size, sets the default settings and creates every feature
 * manager and the fader. Dispose does the engine teardown only while the initialized flag is set.
 * It stops the real-time clock, frees the allocated players, removes the media file decoder if one
 * was made, destroys the callback manager tied to the window handle and exits the engine. After
 * that it runs the usual component and base disposal.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using static AdjMmsEngWrapper.djWrapper;

namespace AudioDjStudio
{
    [ToolboxItem(true)]
    [ToolboxBitmap("C:\\Developments_sound_2006\\AudioDjStudio_11\\AudioDjStudio_bw.bmp")]
    [Designer(typeof(DesignTime))]
    public unsafe partial class AudioDjStudio: System.Windows.Forms.UserControl
    {

        
        // DLLs imports  

        // postMessage to Ocx
        [DllImport ("user32.Dll", EntryPoint = "PostMessage")]
        internal static extern IntPtr PostMessage(IntPtr hWnd, int msg, int wParam, int lParam);

        //  is Handle Valid ?
        [DllImport("user32", EntryPoint = "IsWindow")]
        internal static extern int IsWindow(IntPtr hwnd);

        //Sleep
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern void Sleep(int dwMilliseconds);

        // GetShortPathName() --> Convert long path to 8.3 format

        [System.Runtime.InteropServices.DllImport(@"kernel32.dll", CharSet = CharSet.Auto)]
        internal static extern int GetShortPathName(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPTStr)]
                        string path,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPTStr)]
                        System.Text.StringBuilder shortPath,
        int shortPathLength);


        /// <summary>
        /// Dispose checks this for null before disposing it.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private float m_fLastReportedVolume = -1f;
        /// <summary>
        /// -1 means no media file decoder exists. Dispose calls MediaFileDecoderRemove only when
        /// this holds some other ID.
        /// </summary>
        internal short m_idMediaFileDecoder = -1;
        internal char[] szBuffer = new char[20480];

        /// <summary>
        /// Native engine wrapper chosen in the constructor. Every DJ call in this class goes
        /// through it.
        /// </summary>
        internal AdjMmsEngWrapper.djWrapper DJ = null;


        //———————————————————————

        public AudioDjStudio()

        {


            InitializeComponent();
            // IntPtr.Size is 8 in a 64-bit process and 4 in a 32-bit one, so the wrapper that
            // matches the process bitness is created.
            if (IntPtr.Size == 8)
                DJ = new AdjMmsEngWrapper.DJx64();
            else
                DJ = new AdjMmsEngWrapper.DJx86();

            m_bInitialized = false;

            m_nFirstPlayerID = -1;
            m_nPlayersCreated = 0;

            m_errorLast = enumErrorCodes.ERR_NOERROR;
            m_strSoundDir = "";
            m_nPosUnits = enumScaleUnits.SCALE_MILLISECONDS;
            m_nFwRewGranularityType = enumGranularityTypes.GRANUL_PERCENTAGE;
            m_nFwRewGranularity = 5;
            m_nBufferLength = 500;
            m_nBufferUpdateTime = 100;
            m_bCheckOutputDevicesLatency = false;
            m_bEnableSpeakers = false;
            m_bEnableAutoEqualiz = false;
            m_bEnableMixingFeatures = true;

            // ======================= Init object managers ================ 
            DisplayVUMeter = new VUMeter();
            DisplaySpectrum = new Spectrum();
            DisplayOscilloscope = new Oscilloscope();
            DisplayWaveform = new Waveform();
            GraphicBarsManager = new GraphicBarsMan();
            DisplayVideoPlayer = new VideoPlayer();
            DisplayVideoMixer = new VideoMixer();
            CustomDSP = new CustomDSPs();
            VST = new VSTs();
            DelayedPlayback = new DelayedPlaybackMan();
            VolumeAutomation = new VolumeAutomationMan();
            ASIO = new ASIOMan();
            CoreAudioDevices = new CoreAudioDevicesMan();
            TagsReader = new TagsReaderMan();
            MIDI = new MIDIMan();
            WASAPI = new WASAPIMan();
            DisplayWaveformScroller = new WaveformScroller();
            Downloader = new DownloaderDj();
            MediaFileDecoder = new MediaFileDecoderMan();
            SoundGenerator = new SoundGeneratorMan();
            DisplaySpectrumEnh = new SpectrumEnh();
            ZIP = new ZipMan();
            Effects = new EffectsMan();
            SoundComposer = new SoundComposerMan();
            EncodeFormats = new EncodeFormatsMan();
            DisplayTracksBoard = new TracksBoard();
            Youtube = new YoutubeMan();
            SoundRecognizer = new SoundRecognizerMan();

            m_Fader = new FaderObject();
            m_Fader.Init(this);
        }

        //———————————————————————
        protected override void Dispose(bool disposing)
        {
            if (m_bInitialized)
            {
                m_bInitialized = false;


                // stop periodic reporting
                DJ.StopRealTimeClock();


                // The clock is stopped before the players are freed, and the callback manager is
                // destroyed only after both.
                DJ.RemoveAllocatedPlayers(m_nFirstPlayerID, m_nPlayersCreated);

                if (m_idMediaFileDecoder != -1)
                    DJ.MediaFileDecoderRemove(m_idMediaFileDecoder);

                // destroy callback manager
                DJ.CallbackManagerDestroy(this.Handle);
                // DotNetExit is the last engine call. The line before it passes this.Handle, and
                // reading Handle creates the window if it does not exist yet.
                DJ.DotNetExit();
                m_errorLast = enumErrorCodes.ERR_NOERROR;

            }

            // Managed components are disposed only when disposing is true, as the standard dispose
            // pattern expects. The native teardown above runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            // Base disposal runs last, so the window handle used above is still valid during the
            // engine teardown.
            base.Dispose(disposing);
        }


        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            //
            // AudioDJStudio
            //
            this.Name = "AudioDjStudio";
            this.Size = new System.Drawing.Size(56, 56);

        }
        #endregion
    }
}
