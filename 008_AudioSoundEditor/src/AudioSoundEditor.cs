/*
 * Hosts a native audio engine inside a Windows Forms user control. The constructor picks a 64-bit
 * or 32-bit engine wrapper from the process pointer size, stores it in DJ, and creates one manager
 * or display object per feature area. Dispose tears down the native player, editor and graphic
 * bars only while m_bInitialized is set. The control also declares the events its clients
 * subscribe to for progress, playback, analyzer, tracks board and downloader notifications.
 */
using System;
using System.Text;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;
using System.Media;

namespace AudioSoundEditor
{
    [ToolboxItem(true),
    ToolboxBitmap("C:\\Developments_sound_2006\\AudioSoundEditor_8\\AudioSoundEditor_bw.bmp"),
    Designer(typeof(AudioSoundEditor.DesignTime))]

    public partial class AudioSoundEditor : System.Windows.Forms.UserControl
    {
        #region Declaration zone
        /// <summary>
        /// Designer container; it stays null unless designer code adds components, which is why
        /// Dispose checks it before disposing.
        /// </summary>
        private System.ComponentModel.Container components = null;
        internal nint m_hCtrlHandle = System.IntPtr.Zero;
        /// <summary>
        /// Engine wrapper that every native call goes through; the constructor assigns it before
        /// anything else can use it.
        /// </summary>
        internal AdjRenvatecEngWrapper.djWrapper DJ = null;
        /// <summary>
        /// Guards the native teardown in Dispose; clearing it before that teardown makes a second
        /// Dispose call skip it.
        /// </summary>
        private bool m_bInitialized;
        /// <summary>
        /// Engine index of the player this control owns; -1 means none has been allocated, and
        /// Dispose passes the value to RemoveAllocatedPlayers as it stands.
        /// </summary>
        internal short m_nPlayerIndex;
        /// <summary>
        /// Engine index of the editor this control owns; -1 means none, and Dispose passes it to
        /// RemoveEditor.
        /// </summary>
        internal short m_nEditorIndex;
        /// <summary>
        /// Last error code recorded for this control; the constructor and a successful teardown
        /// both reset it to ERR_NOERROR.
        /// </summary>
        internal enumErrorCodes m_errorLast;

        /// <summary>
        /// Public feature objects are created once in the constructor, so they are non-null after
        /// construction unless a caller reassigns these public fields.
        /// </summary>
        public WaveformAnalyzer DisplayWaveformAnalyzer;
        public EffectsMan Effects;
        public EncodeFormatsMan EncodeFormats;
        public TagsEditorMan TagsEditor;
        public WaveformScroller DisplayWaveformScroller;
        public WASAPIMan WASAPI;
        public SoundGeneratorMan SoundGenerator;
        public SoundComposerMan SoundComposer;
        public GraphicBarsMan GraphicBarsManager;
        public SpectrumEnh DisplaySpectrumEnh;
        public ZipMan ZIP;
        public TracksBoard DisplayTracksBoard;
        public DownloaderEd Downloader;

        /// <summary>
        /// Win32 PostMessage queues the message on the target window's thread and returns at once;
        /// a nonzero result means it was queued, not that it was handled.
        /// </summary>
        [DllImport("User32.Dll")]
        internal static extern nint PostMessage(
                        nint hWnd,			// Handle to window receiving the message
                        int msg, 			// Message to be posted
                        int wParam, 			// First message parameter
                        int lParam); 			// Second message parameter

        /// <summary>
        /// Win32 IsWindow returns nonzero only while the handle names an existing window.
        /// </summary>
        [DllImport("user32.Dll")]
        internal static extern int IsWindow(
                        nint hwnd);            // handle to window

        /// <summary>
        /// With bAlertable set to true, SleepEx can return before the interval ends if a queued APC
        /// or I/O completion runs on this thread.
        /// </summary>
        [DllImport("kernel32.dll")]
        static extern uint SleepEx(uint dwMilliseconds, bool bAlertable);

        /// <summary>
        /// Win32 GetShortPathName writes the short form of an existing path into shortPath and
        /// returns its length; if shortPathLength is too small it returns the required size
        /// including the terminator, and it returns 0 on failure.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        internal static extern int GetShortPathName(
           [MarshalAs(UnmanagedType.LPTStr)]
           string path, [MarshalAs(UnmanagedType.LPTStr)] StringBuilder shortPath, int shortPathLength);

        public AudioSoundEditor()
        {
            // Runs before the fields below are set, so designer code must not rely on DJ or the
            // feature objects.
            InitializeComponent();

            // IntPtr.Size is 8 in a 64-bit process and 4 in a 32-bit one; for example, an AnyCPU
            // build on a 64-bit OS gets 8 and uses DJx64, matching the bitness of the native code
            // it loads.
            if(IntPtr.Size == 8)
                 DJ = new AdjRenvatecEngWrapper.DJx64();
            else
                 DJ = new AdjRenvatecEngWrapper.DJx86();
 
            // Starts with no engine resources held: not initialized, no editor or player index,
            // and no error.
            m_bInitialized = false;
            m_nEditorIndex = -1;
            m_nPlayerIndex = -1;
            m_errorLast = enumErrorCodes.ERR_NOERROR;

            DisplayWaveformAnalyzer = new WaveformAnalyzer();
            Effects = new EffectsMan();
            EncodeFormats = new EncodeFormatsMan();
            TagsEditor = new TagsEditorMan();
            DisplayWaveformScroller = new WaveformScroller();
            WASAPI = new WASAPIMan();
            SoundGenerator = new SoundGeneratorMan();
            SoundComposer = new SoundComposerMan();
            GraphicBarsManager = new GraphicBarsMan();
            DisplaySpectrumEnh = new SpectrumEnh();
            ZIP = new ZipMan();
            DisplayTracksBoard = new TracksBoard();
            Downloader = new DownloaderEd();
            
        }

        #endregion

        #region Protected operations zone
        /// <summary>
        /// Runs native teardown on both the Dispose() path and the finalizer path, but disposes
        /// managed components only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (m_bInitialized)
            {
                // Cleared first so re-entry or a repeated Dispose cannot free the same native
                // player and editor twice.
                m_bInitialized = false;

                // Releases in a fixed order: the real-time clock, then the graphic bars bound to
                // this control, the player, the editor, and finally DotNetExit after all
                // per-control resources are gone.
                DJ.StopRealTimeClock();
                // Reading Handle here creates the window handle if it does not exist yet, since
                // the Control.Handle property does that on access.
                DJ.GraphicBarsDestroyFromCtrl(Handle);
                DJ.RemoveAllocatedPlayers(m_nPlayerIndex, 1);
                DJ.RemoveEditor(m_nEditorIndex);
                DJ.DotNetExit();

                m_errorLast = enumErrorCodes.ERR_NOERROR;
            }

            // disposing is false when called from the finalizer, where other managed objects may
            // already be finalized and must not be touched.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            // Lets UserControl release its own window and child controls after this control's
            // resources are gone.
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Sets the design-time name and a default 56x56 size; ResumeLayout(false) resumes layout
        /// without forcing an immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // AudioSoundEditor
            // 
            Name = "AudioSoundEditor";
            Size = new System.Drawing.Size(56, 56);
            ResumeLayout(false);

        }
        #endregion

        #region Events
        /// <summary>
        /// Field-like events stay null until a handler subscribes, so code raising them must check
        /// for null first.
        /// </summary>
        public event EventHandler WaveAnalysisStart;
        public event WaveAnalysisPercEventHandler WaveAnalysisPerc;
        /// <summary>
        /// Hidden from the Properties window and IntelliSense, but code can still subscribe to it.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public event WaveAnalysisStopEventHandler WaveAnalysisStop;
        public event WaveAnalysisDoneEventHandler WaveAnalysisDone;
        public event SoundEditStartedEventHandler SoundEditStarted;
        public event SoundEditPercEventHandler SoundEditPerc;
        public event SoundEditDoneEventHandler SoundEditDone;
        public event WaveAnalyzerSelectionChangeEventHandler WaveAnalyzerSelectionChange;
        public event WaveAnalyzerDisplayRangeChangeEventHandler WaveAnalyzerDisplayRangeChange;
        public event WaveAnalyzerDisplayWidthChangeEventHandler WaveAnalyzerDisplayWidthChange;
        public event EventHandler SoundExportStarted;
        public event SoundExportPercEventHandler SoundExportPerc;
        public event SoundExportDoneEventHandler SoundExportDone;
        public event EventHandler SoundPlaybackDone;
        public event EventHandler SoundPlaybackStopped;
        public event EventHandler SoundPlaybackPaused;
        public event EventHandler SoundPlaybackPlaying;
        public event EventHandler SoundLoadingStarted;
        public event SoundLoadingPercEventHandler SoundLoadingPerc;
        public event SoundLoadingDoneEventHandler SoundLoadingDone;
        public event EventHandler WarnNoOutputDevice;
        /// <summary>
        /// Hidden from the designer like WaveAnalysisStop, though it stays public and subscribable.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public event WaveAnalyzerMouseActionEventHandler WaveAnalyzerMouseAction;
        public event WaveAnalyzerMouseNotificationEventHandler WaveAnalyzerMouseNotification;
        public event VstParamChangedEventHandler VstParamChanged;
        public event VstEditorResizedEventHandler VstEditorResized;
        public event EventHandler SoundClosed;
        public event VolumeCurveDesignerChangedEventHandler VolumeCurveDesignerChanged;
        /// <summary>
        /// Hidden from the designer and IntelliSense; the LineMoveBegin, LineMoving and LineMoveEnd
        /// events below are the visible ones for line movement.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public event WaveAnalyzerLineMovedEventHandler WaveAnalyzerLineMoved;
        public event WaveAnalyzerLineMoveBeginEventHandler WaveAnalyzerLineMoveBegin;
        public event WaveAnalyzerLineMovingEventHandler WaveAnalyzerLineMoving;
        public event WaveAnalyzerLineMoveEndEventHandler WaveAnalyzerLineMoveEnd;
        public event WaveAnalyzerLineReachedEventHandler WaveAnalyzerLineReached;
        public event WaveAnalyzerHorzLineMoveBeginEventHandler WaveAnalyzerHorzLineMoveBegin;
        public event WaveAnalyzerHorzLineMovingEventHandler WaveAnalyzerHorzLineMoving;
        public event WaveAnalyzerHorzLineMoveEndEventHandler WaveAnalyzerHorzLineMoveEnd;
        public event WaveAnalyzerHorzLineReachedEventHandler WaveAnalyzerHorzLineReached;
        public event WaveAnalyzerHorzLineLeavedEventHandler WaveAnalyzerHorzLineLeaved;
        public event WaveAnalyzerWaveRangeReachedEventHandler WaveAnalyzerWaveRangeReached;
        public event WaveAnalyzerWaveRangeLeavedEventHandler WaveAnalyzerWaveRangeLeaved;
        public event WaveAnalyzerPaintDoneEventHandler WaveAnalyzerPaintDone;
        public event EventHandler AppendAutomationStarted;
        public event AppendAutomationFilePercEventHandler AppendAutomationFilePerc;
        public event AppendAutomationTotalPercEventHandler AppendAutomationTotalPerc;
        public event AppendAutomationDoneEventHandler AppendAutomationDone;
        public event EventHandler MixAutomationStarted;
        public event MixAutomationPercEventHandler MixAutomationPerc;
        public event MixAutomationDoneEventHandler MixAutomationDone;
        public event EventHandler SilencePosDetectionStarted;
        public event SilencePosDetectionPercEventHandler SilencePosDetectionPerc;
        public event SilencePosDetectionDoneEventHandler SilencePosDetectionDone;
        public event AudibleRangeDetectedEventHandler AudibleRangeDetected;
        public event ConvertSoundFileStartedEventHandler ConvertSoundFileStarted;
        public event ConvertSoundFilePercEventHandler ConvertSoundFilePerc;	
        public event ConvertSoundFileDoneEventHandler ConvertSoundFileDone;	
        public event EventHandler AudioExtractFromVideoStart;
        public event AudioExtractFromVideoPercEventHandler AudioExtractFromVideoPerc;
        public event AudioExtractFromVideoDoneEventHandler AudioExtractFromVideoDone;
        public event EventHandler SoundUploadStarted;
        public event SoundUploadPercEventHandler SoundUploadPerc;
        public event SoundUploadDoneEventHandler SoundUploadDone;
        public event EventHandler SoundsJoinStarted;
        public event SoundsJoinPercEventHandler SoundsJoinPerc;
        public event SoundsJoinDoneEventHandler SoundsJoinDone;
        public event WaveScrollerManualScrollEventHandler WaveScrollerManualScroll;
        public event WaveScrollerMouseNotificationEventHandler WaveScrollerMouseNotification;
        public event WaveAnalyzerGraphicItemClickEventHandler WaveAnalyzerGraphicItemClick;
        /// <summary>
        /// Double-clicks reuse the single-click delegate type, so one handler method can serve both
        /// events.
        /// </summary>
        public event WaveAnalyzerGraphicItemClickEventHandler WaveAnalyzerGraphicItemDblClick;
        public event EventHandler SoundComposerStarted;
        public event SoundComposerPercEventHandler SoundComposerPerc;
        public event SoundComposerDoneEventHandler SoundComposerDone;
        public event VUMeterValueChangeEventHandler VUMeterValueChange;
        public event WaveAnalyzerSpectralViewStartEventHandler WaveAnalyzerSpectralViewStart;
        public event WaveAnalyzerSpectralViewPercEventHandler WaveAnalyzerSpectralViewPerc;
        public event WaveAnalyzerSpectralViewDoneEventHandler WaveAnalyzerSpectralViewDone;
        public event ZipOperationStartEventHandler ZipOperationStart;
        public event ZipOperationPercEventHandler ZipOperationPerc;
        public event ZipOperationDoneEventHandler ZipOperationDone;
        public event TracksPosDetectionStartedEventHandler TracksPosDetectionStarted;
        public event TracksPosDetectionPercEventHandler TracksPosDetectionPerc;
        public event TracksPosDetectionDoneEventHandler TracksPosDetectionDone;
        /// <summary>
        /// Carries the tracks board's play head position changes; the events after it report
        /// display range, width, item moves, selection and volume for the same board.
        /// </summary>
        public event TracksBoardPlayHeadPositionChangeEventHandler TracksBoardPlayHeadPositionChange ;
        public event TracksBoardDisplayRangeChangeEventHandler TracksBoardDisplayRangeChange;
        public event TracksBoardDisplayWidthChangeEventHandler TracksBoardDisplayWidthChange;
        public event TracksBoardItemMoveBeginEventHandler TracksBoardItemMoveBegin;
        public event TracksBoardItemMovingEventHandler TracksBoardItemMoving;
        public event TracksBoardItemMoveEndEventHandler TracksBoardItemMoveEnd;
        public event TracksBoardItemSelectedEventHandler TracksBoardItemSelected;
        public event TracksBoardItemVolumeChangedEventHandler TracksBoardItemVolumeChanged;
        public event TracksBoardMouseNotificationEventHandler TracksBoardMouseNotification;
        public event TracksBoardPaintDoneEventHandler TracksBoardPaintDone;
        public event TracksBoardItemClickEventHandler TracksBoardItemClick;
        /// <summary>
        /// Shares its delegate type with TracksBoardItemClick, as the analyzer click pair above
        /// does.
        /// </summary>
        public event TracksBoardItemClickEventHandler TracksBoardItemDblClick;

        /// <summary>
        /// Started, stopped and completed share DownloaderEventHandler, while progress and failure
        /// use their own delegate types.
        /// </summary>
        public event DownloaderEventHandler DownloaderSessionStarted;
        public event DownloaderEventHandler DownloaderSessionStopped;
        public event DownloaderEventHandler DownloaderSessionCompleted;
        public event DownloaderSessionProgressEventHandler DownloaderSessionProgress;
        public event DownloaderSessionFailedEventHandler DownloaderSessionFailed;

        /// <summary>
        /// Drop-file and control-pressed notifications for the tracks board use their own delegate
        /// types.
        /// </summary>
        public event TracksBoardDropFileEventHandler TracksBoardDropFile;
        public event TracksBoardControlPressedEventHandler TracksBoardControlPressed;

        /// <summary>
        /// Line reached and line moved events for the tracks board, separate from the analyzer's
        /// line events above.
        /// </summary>
        public event TracksBoardLineReachedEventHandler TracksBoardLineReached;
        public event TracksBoardLineMovedEventHandler TracksBoardLineMoved;
        #endregion
    }
}
