/*
 * Holds the shared state, the public feature-manager objects and the public event list of the
 * AudioDjStudio user control. The private and internal fields hold engine settings, and the
 * constructor gives them their starting values. They also hold the first-player ID and the player
 * count that Dispose passes to the native engine to free players. The constructor creates each
 * public manager field once, but they are writable fields that callers can replace. The events are
 * field-like C# events grouped by feature, and a few of them are hidden from the designer and
 * IntelliSense.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AudioDjStudio
{
    public partial class AudioDjStudio
    {
        /// <summary>
        /// Guards the native teardown. Dispose runs the engine shutdown steps only while this is
        /// true, and it clears the flag before them, so a second Dispose call skips them. The
        /// constructor leaves it false.
        /// </summary>
        private bool m_bInitialized;
        /// <summary>
        /// Starts at -1 in the constructor. Dispose passes it together with m_nPlayersCreated to
        /// DJ.RemoveAllocatedPlayers, so the two values give the players to free. It is internal,
        /// so other classes in this assembly can read and change it.
        /// </summary>
        internal short m_nFirstPlayerID;
        /// <summary>
        /// Count of players taken from m_nFirstPlayerID onward. It starts at 0 in the constructor
        /// and is the count given to DJ.RemoveAllocatedPlayers on dispose.
        /// </summary>
        private short m_nPlayersCreated;

        /// <summary>
        /// Starts as an empty string rather than null, so code that reads it before it is set gets
        /// "".
        /// </summary>
        private string m_strSoundDir;
        /// <summary>
        /// The constructor sets this to GRANUL_PERCENTAGE in the same step that sets
        /// m_nFwRewGranularity to 5, so keep the two in mind together when changing either.
        /// </summary>
        private enumGranularityTypes m_nFwRewGranularityType;
        /// <summary>
        /// Starts at SCALE_MILLISECONDS in the constructor.
        /// </summary>
        private enumScaleUnits m_nPosUnits;
        private short m_nFwRewGranularity;
        /// <summary>
        /// The constructor default is 500, and m_nBufferUpdateTime below defaults to 100.
        /// </summary>
        private short m_nBufferLength;
        private short m_nBufferUpdateTime;
        /// <summary>
        /// These three flags start false in the constructor, while m_bEnableMixingFeatures starts
        /// true.
        /// </summary>
        private bool m_bCheckOutputDevicesLatency;
        private bool m_bEnableSpeakers;
        private bool m_bEnableAutoEqualiz;
        /// <summary>
        /// Internal, so other code in the assembly can read it.
        /// </summary>
        internal bool m_bEnableMixingFeatures;

        /// <summary>
        /// Last error code. It starts at ERR_NOERROR and is set back to ERR_NOERROR at the end of
        /// the Dispose teardown, after the engine exits.
        /// </summary>
        internal enumErrorCodes m_errorLast;

        /// <summary>
        /// Created and bound to this control with Init(this) as the last step of the constructor,
        /// after every manager field already exists.
        /// </summary>
        private FaderObject m_Fader;

        /// <summary>
        /// Not assigned in the constructor, so it holds null until some other code sets it.
        /// </summary>
        internal string m_strFaderSettings;


        /// <summary>
        /// Each public manager is built with a parameterless constructor in the control's
        /// constructor, so every one is non-null once construction finishes.
        /// </summary>
        public VUMeter DisplayVUMeter;
        public Spectrum DisplaySpectrum;

        public Oscilloscope DisplayOscilloscope;
        public Waveform DisplayWaveform;
        public GraphicBarsMan GraphicBarsManager;
        public VideoPlayer DisplayVideoPlayer;
        public VideoMixer DisplayVideoMixer;

        /// <summary>
        /// The processing and device managers are also created in the constructor. There TagsReader
        /// is created before MIDI, unlike the order here, which makes no difference because none of
        /// the constructors takes arguments.
        /// </summary>
        public CustomDSPs CustomDSP;
        public VSTs VST;
        public DelayedPlaybackMan DelayedPlayback;
        public VolumeAutomationMan VolumeAutomation;
        public ASIOMan ASIO;
        public CoreAudioDevicesMan CoreAudioDevices;
        public MIDIMan MIDI;
        public WASAPIMan WASAPI;
        /// <summary>
        /// The managers from here to the end are created in the constructor in this same order.
        /// </summary>
        public WaveformScroller DisplayWaveformScroller;
        public TagsReaderMan TagsReader;
        public DownloaderDj Downloader;
        public MediaFileDecoderMan MediaFileDecoder;
        public SoundGeneratorMan SoundGenerator;
        public SpectrumEnh DisplaySpectrumEnh;
        public ZipMan ZIP;
        public EffectsMan Effects;
        public SoundComposerMan SoundComposer;
        public EncodeFormatsMan EncodeFormats;
        public TracksBoard DisplayTracksBoard;
        public YoutubeMan Youtube;
        public SoundRecognizerMan SoundRecognizer;



        // ————————————————————————————————————————————————————————
        // events
        public event EventHandler DeviceChange;

        /// <summary>
        /// Field-like events stay null until a handler is added, so raising one needs a null check
        /// or ?.Invoke. This one and a few others use the standard EventHandler delegate, so their
        /// handlers take the usual (object, EventArgs) signature.
        /// </summary>
        public event EventHandler ServerClosed;
        /// <summary>
        /// Many events share PlayerEventHandler, so a single handler method can subscribe to
        /// several of them at once.
        /// </summary>
        public event PlayerEventHandler SoundDone;
        public event PlayerEventHandler SoundStopped;
        public event PlayerEventHandler SoundPaused;
        public event PlayerEventHandler SoundPlaying;
        public event PlayerEventHandler MetaTagChanged;
        public event PlayerEventHandler DownloadComplete;
        public event PlayerEventHandler PlayListDone;
        public event PlayerEventHandler SoundClosed;
        /// <summary>
        /// The five fade events share PlayerEventHandler, so one method can track every fade stage.
        /// </summary>
        public event PlayerEventHandler FadingPointReached;
        public event PlayerEventHandler FadeInStarted;
        public event PlayerEventHandler FadeOutStarted;
        public event PlayerEventHandler FadeInCompleted;
        public event PlayerEventHandler FadeOutCompleted;
        public event BPMAvailableEventHandler BPMAvailable;
        public event NormalizationPeakAvailableEventHandler NormalizationPeakAvailable;
        public event VUMeterValueChangeEventHandler VUMeterValueChange;
        public event WaveformValueChangeEventHandler WaveformValueChange;
        public event SoundComposerItemStartEventHandler SoundComposerItemStart;
        public event SoundComposerItemDoneEventHandler SoundComposerItemDone;
        /// <summary>
        /// SoundLoaded, PlayListSoundLoadFailure and PlayListStreamLoaded share
        /// SoundLoadedEventHandler, so one handler can serve all three. PlaylistSoundLoaded has its
        /// own delegate type.
        /// </summary>
        public event SoundLoadedEventHandler SoundLoaded;
        public event PlaylistSoundLoadedEventHandler PlaylistSoundLoaded;
        public event SoundLoadedEventHandler PlayListSoundLoadFailure;
        public event SoundLoadedEventHandler PlayListStreamLoaded;
        public event DownloadBufferingEventHandler DownloadBuffering;
        public event DownloadPercentageEventHandler DownloadPercentage;
        public event PlayerEventHandler StreamConnecting;
        public event StreamLoadedEventHandler StreamLoaded;
        public event StreamLoadedFromInetPlsEventHandler StreamLoadedFromInetPlaylist;
        public event OutputDeviceChangedEventHandler OutputDeviceChanged;

        /// <summary>
        /// EditorBrowsable(Never) hides this event from IntelliSense, and Browsable(false) hides it
        /// from the designer's Properties window. It stays public and usable from code.
        /// SoundDurationChanged is a separate event with its own delegate.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public event DurationChangedEventHandler DurationChanged;

        public event SoundDurationChangedEventHandler SoundDurationChanged;
        public event FadingVolumeChangedEventHandler FadingVolumeChanged;
        public event TriggerReachedEventHandler TriggerReached;
        public event CdPlayerStatusChangedEventHandler CdPlayerStatusChanged;
        public event SoundSyncLoadedEventHandler SoundSyncLoaded;
        public event RangeLoopDoneEventHandler RangeLoopDone;
        public event CdTrackEventHandler CdReadTrackStart;
        public event CdTrackEventHandler CdReadTrackStop;
        public event CdTrackPercEventHandler CdReadTrackPercentage;
        public event SilencePositionEventHandler SilencePositionAvailable;
        /// <summary>
        /// WaveAnalysisStart uses PlayerEventHandler, while the percentage, stop and done events
        /// each have their own delegate and argument types.
        /// </summary>
        public event PlayerEventHandler WaveAnalysisStart;
        public event WaveAnalysisPercEventHandler WaveAnalysisPerc;

        /// <summary>
        /// Hidden from IntelliSense and the designer in the same way as DurationChanged, but still
        /// raisable and subscribable from code.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public event WaveAnalysisStopEventHandler WaveAnalysisStop;
        public event WaveAnalysisDoneEventHandler WaveAnalysisDone;
        /// <summary>
        /// The export-to-WAV events follow the same start, percentage, stop pattern as the
        /// wave-analysis ones.
        /// </summary>
        public event PlayerEventHandler ExportToWavStart;
        public event ExportToWavPercEventHandler ExportToWavPerc;
        public event ExportToWavStopEventHandler ExportToWavStop;

        /// <summary>
        /// Hidden like DurationChanged. CdCoverURLsAvailableEx below has its own delegate type, so
        /// its handlers need a different signature.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public event CdPlayerEventHandler CdCoverURLsAvailable;
        public event CdPlayerExEventHandler CdCoverURLsAvailableEx;
        public event CddbInfoEventHandler CddbAlbumInfoAvailable;
        /// <summary>
        /// Hidden like DurationChanged. The Ex variant below uses a different delegate.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public event CdCoverPictureFileAvailableEventHandler CdCoverPictureFileAvailable;
        public event CdCoverPictureFileAvailableExEventHandler CdCoverPictureFileAvailableEx;
        public event CddbServersListAvailableEventHandler CddbServersListAvailable;
        public event PCMTotalSizeReadEventHandler PCMTotalSizeRead;
        public event PlayerEventHandler SpectrumValueChange;
        public event WaveAnalyzerSelectionChangeEventHandler WaveAnalyzerSelectionChange;
        public event WaveAnalyzerDisplayRangeChangeEventHandler WaveAnalyzerDisplayRangeChange;
        public event WaveAnalyzerDisplayWidthChangeEventHandler WaveAnalyzerDisplayWidthChange;
        public event PlayerEventHandler EqualizerLoaded;


        //———————————————————————
        public event PlayerEventHandler CuePointsLoaded;

        /// <summary>
        /// Hidden like DurationChanged. VstParamChangedValue has its own delegate and is not
        /// hidden.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public event VstParamChangedEventHandler VstParamChanged;
        public event VstParamChangedValueEventHandler VstParamChangedValue;
        public event VstEditorResizedEventHandler VstEditorResized;
        public event EventHandler WarnNoOutputDevice;
        public event BeatsAvailableOfflineEventHandler BeatsAvailableOffline;
        public event BeatDetectedRealTimeEventHandler BeatDetectedRealTime;
        /// <summary>
        /// The playlist load events follow a start, percentage, done pattern, with only the start
        /// event on PlayerEventHandler.
        /// </summary>
        public event PlayerEventHandler PlayListLoadStart;
        public event PlayListLoadPercEventHandler PlayListLoadPerc;
        public event PlayListLoadDoneEventHandler PlayListLoadDone;
        public event PlaylistDiskSpeedInfoEventHandler PlaylistDiskSpeedInfo;
        public event CuePointReachedEventHandler CuePointReached;
        public event LrcFileAvailableEventHandler LrcFileAvailable;
        public event LrcAdvanceTimeLineFullEventHandler LrcAdvanceTimeLineFull;
        public event LrcRealTimeLineFullEventHandler LrcRealTimeLineFull;
        public event LrcRealTimeLinePortionEventHandler LrcRealTimeLinePortion;
        /// <summary>
        /// The casting events use five separate delegate types, so each needs a handler with its
        /// own signature.
        /// </summary>
        public event CastingPlayerStartEventHandler CastingPlayerStart;
        public event CastingPlayerPercEventHandler CastingPlayerPerc;
        public event CastingPlayerDoneEventHandler CastingPlayerDone;
        public event CastingStreamMixerStartEventHandler CastingStreamMixerStart;
        public event CastingStreamMixerStopEventHandler CastingStreamMixerStop;
        public event VolumeAutomationPointReachedEventHandler VolumeAutomationPointReached;
        public event PlayerEventHandler VolumeAutomationLoaded;
        public event VolumeCurveDesignerChangedEventHandler VolumeCurveDesignerChanged;
        public event SoundLyricsAvailableEventHandler SoundLyricsAvailable;
        public event PlayerEventHandler StreamQueueStalled;
        public event WmaNetworkClientConnectEventHandler WmaNetworkClientConnect;
        public event PlayerEventHandler AudioExtractFromVideoStart;
        public event AudioExtractFromVideoPercEventHandler AudioExtractFromVideoPerc;
        public event AudioExtractFromVideoDoneEventHandler AudioExtractFromVideoDone;
        /// <summary>
        /// Volume, VU meter, state and default-change events each carry their own argument type,
        /// while device added and removed use plain EventHandler.
        /// </summary>
        public event CoreAudioDeviceVolumeChangeEventHandler CoreAudioDeviceVolumeChange;
        public event CoreAudioDeviceVuMeterChangeEventHandler CoreAudioDeviceVuMeterChange;
        public event CoreAudioDeviceStateChangeEventHandler CoreAudioDeviceStateChange;
        public event CoreAudioDeviceDefaultChangeEventHandler CoreAudioDeviceDefaultChange;
        public event EventHandler CoreAudioDeviceAdded;
        public event EventHandler CoreAudioDeviceRemoved;
        public event MidiMarkerNotificationEventHandler MidiMarkerNotification;

        /// <summary>
        /// Hidden like DurationChanged. MidiStreamEventNotification below has its own delegate and
        /// is not hidden.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public event MidiEventNotificationEventHandler MidiEventNotification;
        public event MidiStreamEventNotificationEventHandler MidiStreamEventNotification;
        public event MidiKeyboardNotificationEventHandler MidiKeyboardNotification;
        public event PlayerEventHandler VolumeSlideCompleted;
        public event EventHandler DisplayConfigurationChanged;
        public event PlayerEventHandler PlayerDisconnected;
        public event CastingWasapiLoopbackStartEventHandler CastingWasapiLoopbackStart;
        public event CastingWasapiLoopbackStopEventHandler CastingWasapiLoopbackStop;
        public event WaveScrollerManualScrollEventHandler WaveScrollerManualScroll;
        public event WaveScrollerMouseNotificationEventHandler WaveScrollerMouseNotification;
        public event SilenceDetectionStateChangeEventHandler SilenceDetectionStateChange;
        /// <summary>
        /// These four downloader events share DownloaderEventHandler, while progress, failure and
        /// pathname each have their own delegates.
        /// </summary>
        public event DownloaderEventHandler DownloaderSessionStarted;
        public event DownloaderEventHandler DownloaderSessionStopped;
        public event DownloaderEventHandler DownloaderSessionCompleted;
        public event DownloaderEventHandler DownloaderSessionInvalidFile;
        public event DownloaderSessionProgressEventHandler DownloaderSessionProgress;
        public event DownloaderSessionFailedEventHandler DownloaderSessionFailed;
        public event DownloaderSessionPathnameEventHandler DownloaderSessionPathname;
        /// <summary>
        /// The ZIP events follow a start, percentage, done pattern with separate delegate types.
        /// </summary>
        public event ZipOperationStartEventHandler ZipOperationStart;
        public event ZipOperationPercEventHandler ZipOperationPerc;
        public event ZipOperationDoneEventHandler ZipOperationDone;
        /// <summary>
        /// The tracks-board events mostly have one delegate each. Exceptions are
        /// TracksBoardItemClick and TracksBoardItemDblClick, which share a delegate, and the
        /// loading and export start events, which use plain EventHandler.
        /// </summary>
        public event TracksBoardPlayHeadPositionChangeEventHandler TracksBoardPlayHeadPositionChange;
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
        /// Shares TracksBoardItemClickEventHandler with TracksBoardItemClick, so one handler can
        /// serve both single and double clicks.
        /// </summary>
        public event TracksBoardItemClickEventHandler TracksBoardItemDblClick;
        public event EventHandler TracksBoardLoadingStarted;
        public event TracksBoardLoadingPercEventHandler TracksBoardLoadingPerc;
        public event TracksBoardLoadingDoneEventHandler TracksBoardLoadingDone;
        public event EventHandler TracksBoardExportStarted;
        public event TracksBoardExportPercEventHandler TracksBoardExportPerc;
        public event TracksBoardExportDoneEventHandler TracksBoardExportDone;
        public event YoutubeSearchDoneEventHandler YoutubeSearchDone;
        public event SoundRecognizerStartedEventHandler SoundRecognizerStarted;
        public event SoundRecognizerDoneEventHandler SoundRecognizerDone;
        public event TracksBoardDropFileEventHandler TracksBoardDropFile;
        public event TracksBoardControlPressedEventHandler TracksBoardControlPressed;
        public event TracksBoardLineReachedEventHandler TracksBoardLineReached;
        public event TracksBoardLineMovedEventHandler TracksBoardLineMoved;
        /// <summary>
        /// Session and device-part volume changes use different delegates from
        /// CoreAudioDeviceVolumeChange.
        /// </summary>
        public event CoreAudioSessionVolumeChangeEventHandler CoreAudioSessionVolumeChange;
        public event CoreAudioDevicePartVolumeChangeEventHandler CoreAudioDevicePartVolumeChange;

    }
}
