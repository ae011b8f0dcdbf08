/*
 * Hosts an audio recording engine inside a WinForms UserControl, with all native work reached
 * through the DJ interop wrapper. The constructor picks the 64-bit or 32-bit wrapper from the
 * process pointer size, sets default field values and creates the child manager objects that the
 * control exposes as public fields. Dispose tears the engine down only while m_bInitialized is
 * true. It stops the clock, destroys graphic bars tied to m_hCtrlHandle and removes the players.
 * It then drives the recorder out of each active state bit by polling and finally calls
 * DotNetExit. The rest of the file declares the public events the control offers to host code.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace AudioSoundRecorder
{
    [ToolboxItem(true)]
    [ToolboxBitmap("C:\\Developments_sound_2006\\AudioSoundRecorder_11\\AudioSoundRecorder_bw.bmp")]
    [Designer(typeof(DesignTime))]
    public partial class AudioSoundRecorder : UserControl
    {
        // --- members -------------------------------------------
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Window handle shared with the native side; it starts as IntPtr.Zero and is the handle
        /// Dispose passes to GraphicBarsDestroyFromCtrl when it destroys graphic bars.
        /// </summary>
        internal IntPtr m_hCtrlHandle = IntPtr.Zero;
        /// <summary>
        /// The constructor assigns DJx64 when IntPtr.Size is 8, meaning a 64-bit process, and DJx86
        /// otherwise. Every native call in Dispose goes through this reference, so it must match
        /// the process bitness.
        /// </summary>
        internal AdjMmsEngWrapper.djWrapper DJ = null;
        /// <summary>
        /// Guards native teardown in Dispose. The constructor sets it to false. Dispose clears it
        /// before doing any work, so a second Dispose call skips the native calls and only disposes
        /// managed components.
        /// </summary>
        private Boolean m_bInitialized;
        /// <summary>
        /// Dispose passes this index to RemoveAllocatedPlayers without checking its sign. The
        /// recorder index, by contrast, is checked before use.
        /// </summary>
        internal Int16 m_nPlayerIndex;
        /// <summary>
        /// A value of -1 means no recorder exists. Dispose runs its recorder state polling and
        /// RemoveRecorder only when this is 0 or greater.
        /// </summary>
        internal Int16 m_nRecorderIndex;

        // error codes etc.
        internal enumErrorCodes m_errorLast;

        // visual controls
        public VUMeter DisplayVUMeter;
        public Spectrum DisplaySpectrum;
        public Oscilloscope DisplayOscilloscope;
        public Waveform DisplayWaveform;
        public RecordedSoundMan RecordedSound;
        /// <summary>
        /// EditorBrowsable Never hides this field from IntelliSense only. The constructor still
        /// creates it, and callers can still use it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public AudioComprMan AudioCompressionManager;
        public WaveformAnalyzer DisplayWaveformAnalyzer;
        public GraphicBarsMan GraphicBarsManager;
        public CustomDSPs CustomDSP;
        public EncodeFormatsMan EncodeFormats;
        public ASIOMan ASIO;
        public CoreAudioDevicesMan CoreAudioDevices;
        public WASAPIMan WASAPI;
        public WaveformScroller DisplayWaveformScroller;
        public SpectrumEnh DisplaySpectrumEnh;
        public ZipMan ZIP;
        public DownloaderRec Downloader;

        // settings
        internal Boolean m_bDiscardSilence;
        /// <summary>
        /// Silence-discarding defaults set in the constructor are: feature off, threshold 0 and
        /// minimum length 10.
        /// </summary>
        internal Int16 m_nSilenceThreshold;
        internal Int32 m_nSilenceMinLength;
        internal String m_strDiscardSilenceLogFile;
        internal Boolean m_bCddbAddTagOnCdRipping;


        // --- DLL entry point -------------------------------
        [DllImport("User32.Dll", EntryPoint = "PostMessage")]
        internal static extern IntPtr PostMessage(IntPtr hWnd, Int32 msg, Int32 wParam, Int32 lParam);
        /// <summary>
        /// Win32 IsWindow returns nonzero when the handle identifies an existing window and zero
        /// otherwise.
        /// </summary>
        [DllImport("user32.Dll", EntryPoint = "IsWindow")]
        internal static extern Int32 IsWindow(IntPtr hwnd);
        /// <summary>
        /// Win32 SleepEx returns 0 when the interval elapses, or WAIT_IO_COMPLETION when bAlertable
        /// is true and an APC or I/O completion ends the wait early.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "SleepEx")]
        private static extern UInt32 SleepEx(UInt32 dwMilliseconds, Boolean bAlertable);
        /// <summary>
        /// With CharSet.Auto and LPTStr this binds to the Unicode GetShortPathNameW on Windows NT
        /// systems. It writes the short form of path into shortPath and returns its length. If the
        /// buffer is too small, it returns the size it needs instead, and it returns 0 on failure.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        internal static extern Int32 GetShortPathName([MarshalAs(UnmanagedType.LPTStr)] string path,
                                                      [MarshalAs(UnmanagedType.LPTStr)] System.Text.StringBuilder shortPath,
                                                                                        Int32 shortPathLength);

        // --- object management functions -------------------------
        public AudioSoundRecorder()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // create interop wrapper object
            if (System.IntPtr.Size == 8) DJ = new AdjMmsEngWrapper.DJx64();
            else DJ = new AdjMmsEngWrapper.DJx86();

            // members initialization
            m_bInitialized = false;
            // Dispose tests this index with >= 0, so any negative value skips recorder teardown.
            m_nRecorderIndex = -1; // invalid index
            m_nPlayerIndex = -1;   // invalid index
            // Dispose resets this to the same value once native teardown finishes.
            m_errorLast = enumErrorCodes.ERR_NOERROR;
            // settings
            m_bDiscardSilence = false;
            // These settings values are plain defaults. Nothing in the constructor hands them to
            // the engine.
            m_nSilenceThreshold = (Int16)0;
            m_nSilenceMinLength = 10;
            m_strDiscardSilenceLogFile = "";
            m_bCddbAddTagOnCdRipping = false;

            // create children objects
            DisplayVUMeter = new VUMeter();
            // The child objects are created after DJ, so they already exist as soon as the
            // constructor returns.
            DisplaySpectrum = new Spectrum();
            DisplayOscilloscope = new Oscilloscope();
            DisplayWaveform = new Waveform();
            AudioCompressionManager = new AudioComprMan();
            RecordedSound = new RecordedSoundMan();
            DisplayWaveformAnalyzer = new WaveformAnalyzer();
            GraphicBarsManager = new GraphicBarsMan();
            CustomDSP = new CustomDSPs();
            EncodeFormats = new EncodeFormatsMan();
            ASIO = new ASIOMan();
            CoreAudioDevices = new CoreAudioDevicesMan();
            WASAPI = new WASAPIMan();
            DisplayWaveformScroller = new WaveformScroller();
            DisplaySpectrumEnh = new SpectrumEnh();
            ZIP = new ZipMan();
            Downloader = new DownloaderRec();
        }

        /// <summary>
        /// Runs native teardown on both the disposing and the finalizer paths whenever
        /// m_bInitialized is set. Managed components are released only when disposing is true, and
        /// base.Dispose always runs last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // stops and destroys players and audio recorder
            if (m_bInitialized == true)
            {
                // The flag is cleared before any native call, so if a later call throws, this
                // block will not run a second time.
                m_bInitialized = false;

                // Shutdown order is: clock, graphic bars for this control's handle, players,
                // recorder, and DotNetExit last of all.
                DJ.StopRealTimeClock();
                DJ.GraphicBarsDestroyFromCtrl(m_hCtrlHandle);
                // Player removal happens before recorder teardown, using the stored player index.
                DJ.RemoveAllocatedPlayers(m_nPlayerIndex, 1);

                if (m_nRecorderIndex >= 0)
                {
                    // One snapshot of the state bits drives the four checks below. Each polling
                    // loop refreshes nState, so a later check sees the state left by the step
                    // before it.
                    Int32 nState = DJ.RecorderGetState(m_nRecorderIndex);
                    // When bit 0x02 is set, the audio buffer is flushed and the code waits for
                    // that bit to clear before raising RecordingStopped.
                    if ((nState & 0x02) != 0)
                    {
                        DJ.RecorderFlushAudioBuffer(m_nRecorderIndex);
                        int a = 0;
                        // The code polls up to 500 times at 10 ms each, roughly 5 seconds. It
                        // leaves the loop early once the bit clears, or silently gives up at the
                        // limit.
                        while (a < 500)
                        {
                            // Thread.Sleep blocks the thread that called Dispose for each poll, so
                            // a stuck state can delay disposal by the full wait.
                            System.Threading.Thread.Sleep(10);
                            // Lets the wrapper process pending messages between polls, and then
                            // the state is read again.
                            DJ.ProcessMessages();
                            nState = DJ.RecorderGetState(m_nRecorderIndex);
                            // A timeout does not stop teardown. RecordingStopped is still raised
                            // after the loop, whether or not bit 0x02 cleared.
                            if ((nState & 0x02) == 0) break;
                            a++;
                        }
                        // raise the recording stopped event
                        if (RecordingStopped != null) RecordingStopped(this, new RecordingStoppedEventArgs());
                    }
                    // This check uses the nState from the flush loop if that loop ran, so a bit
                    // cleared during the flush is not acted on again.
                    if ((nState & 0x01) != 0)
                    {
                        // When bit 0x01 is set, RecorderStopRecording is called and the code waits
                        // on the same 500 by 10 ms budget for the bit to clear.
                        DJ.RecorderStopRecording(m_nRecorderIndex);
                        int a = 0;
                        // This wait is independent of the flush wait, so the worst case across all
                        // four loops is about 20 seconds.
                        while (a < 500)
                        {
                            System.Threading.Thread.Sleep(10);
                            DJ.ProcessMessages();
                            nState = DJ.RecorderGetState(m_nRecorderIndex);
                            // Falling through at the limit leaves nState with bit 0x01 still set,
                            // and the checks below still run.
                            if ((nState & 0x01) == 0) break;
                            a++;
                        }
                    }
                    // When bit 0x04 is set, RecorderStopPlaying is called and the code waits for
                    // that bit to clear.
                    if ((nState & 0x04) != 0)
                    {
                        DJ.RecorderStopPlaying(m_nRecorderIndex);
                        int a = 0;
                        // Same bounded poll: sleep, process messages, re-read state, and stop once
                        // bit 0x04 is clear or after 500 tries.
                        while (a < 500)
                        {
                            System.Threading.Thread.Sleep(10);
                            DJ.ProcessMessages();
                            nState = DJ.RecorderGetState(m_nRecorderIndex);
                            if ((nState & 0x04) == 0) break;
                            a++;
                        }
                    }
                    // When bit 0x08 is set, RecorderPausePlaying is called and the code waits for
                    // bit 0x08 to clear.
                    if ((nState & 0x08) != 0)
                    {
                        DJ.RecorderPausePlaying(m_nRecorderIndex);
                        int a = 0;
                        // Same bounded poll as above, now watching bit 0x08.
                        while (a < 500)
                        {
                            System.Threading.Thread.Sleep(10);
                            DJ.ProcessMessages();
                            nState = DJ.RecorderGetState(m_nRecorderIndex);
                            if ((nState & 0x08) == 0) break;
                            a++;
                        }
                    }

                    // The recorder is removed after the state checks, even if a wait above timed
                    // out with its bit still set.
                    DJ.RemoveRecorder(m_nRecorderIndex);
                }

                // Called last, after the players and the recorder are released, and only on the
                // initialized path.
                DJ.DotNetExit();
                m_errorLast = enumErrorCodes.ERR_NOERROR;
            }

            // On the finalizer path, disposing is false and other managed objects may already be
            // finalized, so the designer container is touched only here.
            if (disposing)
            {
                if (components != null) components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// The constructor calls this first. It gives the control its name and a default 56 by 56
        /// pixel size.
        /// </summary>
        private void InitializeComponent()
        {
            // 
            // AudioSoundRecorder
            // 
            this.Name = "AudioSoundRecorder";
            this.Size = new System.Drawing.Size(56, 56);
        }
        #endregion

        // --- events -------------------------------------------------------------
        public event AudioSoundRecorder.EventHandler DeviceChange;
        /// <summary>
        /// Plain notification events share the control's own EventHandler delegate type, so one
        /// handler method can serve several of them.
        /// </summary>
        public event AudioSoundRecorder.EventHandler RecordingStarted;
        public event AudioSoundRecorder.EventHandler RecordingAudibleData;
        public event AudioSoundRecorder.EventHandler RecordingSilentData;
        public event AudioSoundRecorder.EventHandler RecordingPaused;
        public event AudioSoundRecorder.EventHandler RecordingResumed;
        /// <summary>
        /// Browsable(false) hides the event from the Properties window, and EditorBrowsable Never
        /// hides it from IntelliSense. Code can still subscribe to it.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public event AudioSoundRecorder.CdPlayerEventHandler CdCoverURLsAvailable;
        public event AudioSoundRecorder.CdPlayerExEventHandler CdCoverURLsAvailableEx;
        public event AudioSoundRecorder.CddbInfoEventHandler CddbAlbumInfoAvailable;
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public event AudioSoundRecorder.CdCoverPictureFileAvailableEventHandler CdCoverPictureFileAvailable;
        public event AudioSoundRecorder.CdCoverPictureFileAvailableExEventHandler CdCoverPictureFileAvailableEx;
        public event AudioSoundRecorder.CdRippingEventHandler CdRippingStarted;
        public event AudioSoundRecorder.CdRippingStoppedEventHandler CdRippingStopped;
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public event AudioSoundRecorder.CdRippingSizeEventHandler CdRippingSize;
        public event AudioSoundRecorder.CdRippingSize64EventHandler CdRippingSize64;
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public event AudioSoundRecorder.CdRippingPercEventHandler CdRippingPerc;
        /// <summary>
        /// This event and the extract, normalize and encode percentage events share the
        /// CdRippingPercEventHandler type with the hidden CdRippingPerc.
        /// </summary>
        public event AudioSoundRecorder.CdRippingPercEventHandler CdRippingPercentage;
        public event AudioSoundRecorder.CdRippingPercEventHandler CdRippingTrackExtractPercentage;
        public event AudioSoundRecorder.CdRippingPercEventHandler CdRippingNormalizePercentage;
        public event AudioSoundRecorder.CdRippingPercEventHandler CdRippingEncodePercentage;
        public event AudioSoundRecorder.CddbServersListAvailableEventHandler CddbServersListAvailable;
        /// <summary>
        /// Dispose raises this event after the flush wait, passing a new RecordingStoppedEventArgs.
        /// Handlers may therefore run during disposal.
        /// </summary>
        public event AudioSoundRecorder.RecordingStoppedEventHandler RecordingStopped;
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public event AudioSoundRecorder.RecordingSizeEventHandler RecordingSize;
        public event AudioSoundRecorder.RecordingSize64EventHandler RecordingSize64;
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public event AudioSoundRecorder.RecordingDurationEventHandler RecordingDuration;
        public event AudioSoundRecorder.RecordingDuration64EventHandler RecordingDuration64;
        public event AudioSoundRecorder.RecordingDurationAfterSwitch64EventHandler RecordingDurationAfterSwitch64;
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public event AudioSoundRecorder.RecordingPositionEventHandler RecordingPosition;
        public event AudioSoundRecorder.RecordingPosition64EventHandler RecordingPosition64;
        public event AudioSoundRecorder.VUMeterValueChangeEventHandler VUMeterValueChange;
        public event AudioSoundRecorder.WaveformValueChangeEventHandler WaveformValueChange;
        public event AudioSoundRecorder.CdPlayerStatusChangedEventHandler CdPlayerStatusChanged;
        public event AudioSoundRecorder.EventHandler SpectrumValueChange;
        public event AudioSoundRecorder.EventHandler WaveAnalysisStart;
        public event AudioSoundRecorder.WaveAnalysisPercEventHandler WaveAnalysisPerc;
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public event AudioSoundRecorder.WaveAnalysisStopEventHandler WaveAnalysisStop;
        public event AudioSoundRecorder.WaveAnalysisDoneEventHandler WaveAnalysisDone;
        public event AudioSoundRecorder.SoundEditStartedEventHandler SoundEditStarted;
        public event AudioSoundRecorder.SoundEditDoneEventHandler SoundEditDone;
        public event AudioSoundRecorder.EventHandler RecordingFinalizationStarted;
        public event AudioSoundRecorder.RecordingFinalizationDoneEventHandler RecordingFinalizationDone;
        public event AudioSoundRecorder.WaveAnalyzerSelectionChangeEventHandler WaveAnalyzerSelectionChange;
        public event AudioSoundRecorder.WaveAnalyzerDisplayRangeChangeEventHandler WaveAnalyzerDisplayRangeChange;
        public event AudioSoundRecorder.WaveAnalyzerDisplayWidthChangeEventHandler WaveAnalyzerDisplayWidthChange;
        public event AudioSoundRecorder.EventHandler SoundExportStarted;
        public event AudioSoundRecorder.SoundExportDoneEventHandler SoundExportDone;
        public event AudioSoundRecorder.EventHandler SoundPlaybackDone;
        public event AudioSoundRecorder.EventHandler SoundPlaybackStopped;
        public event AudioSoundRecorder.EventHandler SoundPlaybackPaused;
        public event AudioSoundRecorder.EventHandler SoundPlaybackPlaying;
        public event AudioSoundRecorder.EventHandler ConnectionToUrlStarted;
        public event AudioSoundRecorder.ConnectionToUrlDoneEventHandler ConnectionToUrlDone;
        public event AudioSoundRecorder.EventHandler SoundUploadStarted;
        public event AudioSoundRecorder.SoundUploadPercEventHandler SoundUploadPerc;
        public event AudioSoundRecorder.SoundUploadDoneEventHandler SoundUploadDone;
        public event AudioSoundRecorder.RecordingPercEventHandler RecordingPerc;
        public event AudioSoundRecorder.SoundExportPercEventHandler SoundExportPerc;
        public event AudioSoundRecorder.EventHandler InputFormatsAvailable;
        public event AudioSoundRecorder.EventHandler WarnNoOutputDevice;
        public event AudioSoundRecorder.EventHandler WarnNoInputDevice;
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public event AudioSoundRecorder.WaveAnalyzerMouseActionEventHandler WaveAnalyzerMouseAction;
        public event AudioSoundRecorder.WaveAnalyzerMouseNotificationEventHandler WaveAnalyzerMouseNotification;
        public event AudioSoundRecorder.WavChunkSavedEventHandler WavChunkSaved;
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public event AudioSoundRecorder.WaveAnalyzerLineMovedEventHandler WaveAnalyzerLineMoved;
        public event AudioSoundRecorder.WaveAnalyzerLineMoveBeginEventHandler WaveAnalyzerLineMoveBegin;
        public event AudioSoundRecorder.WaveAnalyzerLineMovingEventHandler WaveAnalyzerLineMoving;
        public event AudioSoundRecorder.WaveAnalyzerLineMoveEndEventHandler WaveAnalyzerLineMoveEnd;
        public event AudioSoundRecorder.WaveAnalyzerLineReachedEventHandler WaveAnalyzerLineReached;
        public event AudioSoundRecorder.WaveAnalyzerHorzLineMoveBeginEventHandler WaveAnalyzerHorzLineMoveBegin;
        public event AudioSoundRecorder.WaveAnalyzerHorzLineMovingEventHandler WaveAnalyzerHorzLineMoving;
        public event AudioSoundRecorder.WaveAnalyzerHorzLineMoveEndEventHandler WaveAnalyzerHorzLineMoveEnd;
        public event AudioSoundRecorder.WaveAnalyzerHorzLineReachedEventHandler WaveAnalyzerHorzLineReached;
        public event AudioSoundRecorder.WaveAnalyzerHorzLineLeavedEventHandler WaveAnalyzerHorzLineLeaved;
        public event AudioSoundRecorder.WaveAnalyzerWaveRangeReachedEventHandler WaveAnalyzerWaveRangeReached;
        public event AudioSoundRecorder.WaveAnalyzerWaveRangeLeavedEventHandler WaveAnalyzerWaveRangeLeaved;
        public event AudioSoundRecorder.WaveAnalyzerPaintDoneEventHandler WaveAnalyzerPaintDone;
        /// <summary>
        /// Uses CdPlayerEventHandler, the same delegate type as the hidden CdCoverURLsAvailable.
        /// </summary>
        public event AudioSoundRecorder.CdPlayerEventHandler CdRippingAutomationStarted;
        public event AudioSoundRecorder.CdRippingAutomationTotalPercEventHandler CdRippingAutomationTotalPerc;
        public event AudioSoundRecorder.CdRippingAutomationStoppedEventHandler CdRippingAutomationStopped;
        public event AudioSoundRecorder.RecordingOutputFileSwitchEventHandler RecordingOutputFileSwitch;
        public event AudioSoundRecorder.CoreAudioDeviceVolumeChangeEventHandler CoreAudioDeviceVolumeChange;
        public event AudioSoundRecorder.CoreAudioDeviceVuMeterChangeEventHandler CoreAudioDeviceVuMeterChange;
        public event AudioSoundRecorder.CoreAudioDeviceStateChangeEventHandler CoreAudioDeviceStateChange;
        public event AudioSoundRecorder.CoreAudioDeviceDefaultChangeEventHandler CoreAudioDeviceDefaultChange;
        public event AudioSoundRecorder.EventHandler CoreAudioDeviceAdded;
        public event AudioSoundRecorder.EventHandler CoreAudioDeviceRemoved;
        /// <summary>
        /// Has its own delegate type, separate from the hidden RecordingSize and the visible
        /// RecordingSize64.
        /// </summary>
        public event AudioSoundRecorder.RecordingSizeSplitEventHandler RecordingSizeSplit;
        public event AudioSoundRecorder.EventHandler AudioExtractFromVideoStart;
        public event AudioSoundRecorder.AudioExtractFromVideoPercEventHandler AudioExtractFromVideoPerc;
        public event AudioSoundRecorder.AudioExtractFromVideoDoneEventHandler AudioExtractFromVideoDone;
        public event AudioSoundRecorder.WaveScrollerManualScrollEventHandler WaveScrollerManualScroll;
        public event AudioSoundRecorder.WaveScrollerMouseNotificationEventHandler WaveScrollerMouseNotification;
        public event AudioSoundRecorder.WaveAnalyzerGraphicItemClickEventHandler WaveAnalyzerGraphicItemClick;
        /// <summary>
        /// Shares its delegate type with WaveAnalyzerGraphicItemClick, so one handler can take both
        /// single and double clicks.
        /// </summary>
        public event AudioSoundRecorder.WaveAnalyzerGraphicItemClickEventHandler WaveAnalyzerGraphicItemDblClick;
        public event AudioSoundRecorder.EventHandler SoundClosed;
        public event AudioSoundRecorder.CdDriveReadErrorEventHandler CdDriveReadError;
        public event AudioSoundRecorder.CdDriveSpeedChangeEventHandler CdDriveSpeedChange;
        public event AudioSoundRecorder.WaveAnalyzerSpectralViewStartEventHandler WaveAnalyzerSpectralViewStart;
        public event AudioSoundRecorder.WaveAnalyzerSpectralViewPercEventHandler WaveAnalyzerSpectralViewPerc;
        public event AudioSoundRecorder.WaveAnalyzerSpectralViewDoneEventHandler WaveAnalyzerSpectralViewDone;
        public event AudioSoundRecorder.ZipOperationStartEventHandler ZipOperationStart;
        public event AudioSoundRecorder.ZipOperationPercEventHandler ZipOperationPerc;
        public event AudioSoundRecorder.ZipOperationDoneEventHandler ZipOperationDone;
        /// <summary>
        /// The started, stopped and completed downloader events share DownloaderEventHandler, while
        /// progress and failure events use their own types.
        /// </summary>
        public event AudioSoundRecorder.DownloaderEventHandler DownloaderSessionStarted;
        public event AudioSoundRecorder.DownloaderEventHandler DownloaderSessionStopped;
        public event AudioSoundRecorder.DownloaderEventHandler DownloaderSessionCompleted;
        public event AudioSoundRecorder.DownloaderSessionProgressEventHandler DownloaderSessionProgress;
        public event AudioSoundRecorder.DownloaderSessionFailedEventHandler DownloaderSessionFailed;
        public event AudioSoundRecorder.CoreAudioSessionVolumeChangeEventHandler CoreAudioSessionVolumeChange;
        public event AudioSoundRecorder.CoreAudioDevicePartVolumeChangeEventHandler CoreAudioDevicePartVolumeChange;
        /// <summary>
        /// Uses the control's EventHandler type, like the other notifications that carry no
        /// specific data.
        /// </summary>
        public event AudioSoundRecorder.EventHandler MetaTagChanged;
    }
}
