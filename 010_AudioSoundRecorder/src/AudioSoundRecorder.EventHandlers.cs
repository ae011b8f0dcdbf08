/*
 * Defines the shapes and numbers that the AudioSoundRecorder control's notifications rely on: an
 * internal block of numbered message identifiers, the delegate signatures for its events, and the
 * payload classes those delegates carry. Nothing in the file executes. It only fixes types, fields
 * and numeric values. The identifiers run as one contiguous sequence from 1125 to 1368 with a
 * single gap at 1129, so each value depends on where its member sits. The payload classes expose
 * public fields, not properties, and several derive from shared bases so that drive, device or
 * line identifiers carry through to the derived payloads. Size, duration and position delegates
 * come in 32-bit and 64-bit forms, and the 32-bit ones are hidden from code completion and the
 * property grid.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Permissions;


#pragma warning disable CS0649

namespace AudioSoundRecorder
{
	public partial class AudioSoundRecorder : UserControl
	{
        #region Enums

        /// <summary>
        /// Internal, so only code in this assembly can name these values, and the underlying type
        /// is the default int. Each member without an explicit value takes the previous member's
        /// value plus one. Inserting, deleting or reordering a member therefore renumbers every
        /// member after it. The enum holds 243 members in all: four starting at 1125 and 239
        /// starting at 1130.
        /// </summary>
        internal enum DjMessages
        {
            /// <summary>
            /// Starts the first run. UM_SOUNDFAILED, UM_PLAY_FROMTOEND and UM_SOUNDSTOP follow as
            /// 1126, 1127 and 1128, in that order.
            /// </summary>
            UM_SOUNDDONE = 1125,
            UM_SOUNDFAILED,
            UM_PLAY_FROMTOEND,
            UM_SOUNDSTOP,
            /// <summary>
            /// The explicit 1130 leaves 1129 unassigned, and counting restarts here. UM_SOUNDPAUSED
            /// is 1131, UM_RECORDING_START is 1169, UM_COREAUDIO_DEVICE_PART_CHANGE is 1361 and
            /// the last member, UM_SOUND_BROWSER_FILES_LIST_CREATED, is 1368. Changing this value
            /// shifts all of them.
            /// </summary>
            UM_SOUNDPLAYING = 1130,
            UM_SOUNDPAUSED,
            UM_SOUNDLOADED,
            UM_DEVICECHANGE,
            UM_METATAGCHANGED,
            UM_DLLCOMPLETE,
            UM_DLLBUFFERING,
            UM_STREAMLOADED,
            UM_PLAYLIST_DONE,
            UM_PLAYLIST_SOUND_LOADED,
            UM_PLAYLIST_STREAM_LOADED,
            UM_SET_LAST_ERROR,
            UM_SOUNDCLOSED,
            UM_OUTPUT_DEVICE_CHANGED,
            UM_SERVER_CLOSED,
            UM_DURATION_CHANGED,
            /// <summary>
            /// Counted from UM_SOUNDPLAYING, UM_VUMETER comes out as 1146.
            /// </summary>
            UM_VUMETER,
            UM_BMP_AVAILABLE,
            UM_FADING_VOLUME_CHANGED,
            UM_FADING_POINT_REACHED,
            UM_FADEIN_STARTED,
            UM_FADEIN_COMPLETED,
            UM_FADEOUT_STARTED,
            UM_FADEOUT_COMPLETED,
            UM_TRIGGER_REACHED,
            UM_CD_PLAYER_STATUS_CHANGED,
            UM_CD_READ_TRACK_START,
            UM_CD_READ_TRACK_PERC,
            UM_CD_READ_TRACK_STOP,
            UM_CD_RIPPING_START,
            UM_CD_RIPPING_PERC,
            UM_CD_RIPPING_STOP,
            UM_SILENCE_AVAIL,
            UM_WAVE_ANALYSIS_START,
            UM_WAVE_ANALYSIS_PERC,
            UM_WAVE_ANALYSIS_STOP,
            UM_LOOP_DONE,
            UM_CDDB_SERVERS_AVAIL,
            UM_CDDB_ALBUM_INFO_AVAIL,
            UM_RECORDING_START,
            UM_RECORDING_STOP,
            UM_RECORDING_AUDIBLE_DATA,
            UM_RECORDING_SILENT_DATA,
            /// <summary>
            /// Traced the same way, UM_RECORDING_SIZE is 1173. UM_RECORDING_DURATION below is 1194,
            /// and UM_RECORDING_POSITION is 1202.
            /// </summary>
            UM_RECORDING_SIZE,
            UM_CD_COVER_URLS_AVAIL,
            UM_CD_COVER_SMALL_FILE_AVAIL,
            UM_CD_COVER_MEDIUM_FILE_AVAIL,
            UM_CD_COVER_LARGE_FILE_AVAIL,
            UM_CD_RIPPING_SIZE,
            UM_SOUNDSYNCLOADED,
            UM_PCM_BUFFER_READ_SIZE,
            UM_WAV_EXPORT_START,
            UM_WAV_EXPORT_PERC,
            UM_WAV_EXPORT_COMPLETE,
            UM_RECORDING_PAUSED,
            UM_RECORDING_RESUMED,
            UM_SPECTRUM_CHANGE,
            UM_SOUND_EDIT_STARTED,
            UM_SOUND_EDIT_DONE,
            UM_REC_FINALIZATION_STARTED,
            UM_REC_FINALIZATION_DONE,
            /// <summary>
            /// UM_WAVEANALYZER_SELECTION is 1191. None of these values is written out, so moving a
            /// line between here and UM_SOUNDPLAYING changes it.
            /// </summary>
            UM_WAVEANALYZER_SELECTION,
            UM_WAVEANALYZER_RANGE,
            UM_WAVEANALYZER_WIDTH,
            UM_RECORDING_DURATION,
            UM_SOUND_EXPORT_STARTED,
            UM_SOUND_EXPORT_DONE,
            UM_CONNECTION_STARTED,
            UM_CONNECTION_DONE,
            UM_SOUND_UPLOAD_STARTED,
            UM_SOUND_UPLOAD_PERC,
            UM_SOUND_UPLOAD_DONE,
            UM_RECORDING_POSITION,
            UM_EQUALIZER_LOADED,
            UM_VST_PARAM_CHANGED,
            UM_VST_EDITOR_RESIZED,
            UM_EDITOR_LOADING_STARTED,
            UM_EDITOR_LOADING_DONE,
            UM_SOUND_EDIT_PERC,
            UM_SOUND_LOADING_PERC,
            UM_RECORDING_PERC,
            UM_SOUND_EXPORT_PERC,
            UM_INPUT_FORMATS_AVAILABLE,
            UM_NO_OUTPUT_DEVICE_AVAIL,
            UM_NO_INPUT_DEVICE_AVAIL,
            UM_WAVEANALYZER_MOUSE_ACTION,
            UM_BEATS_AVAILABLE,
            UM_BEAT_DETECTED,
            UM_PLAYLIST_LOAD_STARTED,
            UM_PLAYLIST_LOAD_PERC,
            UM_PLAYLIST_LOAD_DONE,
            UM_CUE_POINT_REACHED,
            UM_LRC_FILE_AVAILABLE,
            UM_LRC_ADVANCETIME_FULL_LINE,
            UM_LRC_REALTIME_FULL_LINE,
            UM_LRC_REALTIME_PORTION_LINE,
            UM_DURATION_CHANGED_FLOAT,
            UM_CODEC_DOWNLOAD_START,
            UM_CODEC_DOWNLOAD_DONE,
            UM_WAV_CHUNK_SAVED,
            UM_RECORDING_NEEDS_STOP,
            UM_CUE_POINTS_LOADED,
            UM_EDITOR_SILENCE_DETECTION_STARTED,
            UM_EDITOR_SILENCE_DETECTION_PERC,
            UM_EDITOR_SILENCE_DETECTION_DONE,
            UM_CASTING_PLAYER_START,
            UM_CASTING_PLAYER_PERC,
            UM_CASTING_PLAYER_DONE,
            UM_CASTING_STREAM_MIXER_START,
            UM_CASTING_STREAM_MIXER_STOP,
            UM_VOLUME_POINT_REACHED,
            UM_VOLUME_AUTOMATION_LOADED,
            UM_CURVE_DESIGNER_CHANGE,
            UM_LYRICS_AVAIL,
            UM_SOUND_STALLED,
            UM_WAVEANALYZER_LINE_MOVED,
            UM_EDITOR_APPEND_AUTOM_STARTED,
            UM_EDITOR_APPEND_AUTOM_FILE_PERC,
            UM_EDITOR_APPEND_AUTOM_TOTAL_PERC,
            UM_EDITOR_APPEND_AUTOM_DONE,
            UM_EDITOR_MIX_AUTOM_STARTED,
            UM_EDITOR_MIX_AUTOM_PERC,
            UM_EDITOR_MIX_AUTOM_DONE,
            UM_WAVEANALYZER_PAINT_DONE,
            UM_CD_RIPPING_AUTOMATION_START,
            UM_CD_RIPPING_AUTOMATION_TOTAL_PERC,
            UM_CD_RIPPING_AUTOMATION_STOP,
            /// <summary>
            /// UM_REC_OUTPUT_FILE_SWITCH comes out as 1257.
            /// </summary>
            UM_REC_OUTPUT_FILE_SWITCH,
            UM_CASTING_WMA_CLIENT_CONNECT,
            UM_AUDIO_EXTRACT_START,
            UM_AUDIO_EXTRACT_PERC,
            UM_AUDIO_EXTRACT_DONE,
            UM_CD_RIPPING_EXTRACTION_PERC,
            UM_CD_RIPPING_NORMALIZE_PERC,
            UM_CD_RIPPING_ENCODE_PERC,
            UM_DLLPERCENTAGE,
            UM_STREAM_CONNECTING,
            UM_STREAM_LOADED_FROM_INET_PLS,
            UM_SOUND_CONVERT_STARTED,
            UM_SOUND_CONVERT_PERC,
            UM_SOUND_CONVERT_DONE,
            UM_COREAUDIO_DEVICE_STATE_CHANGED,
            UM_COREAUDIO_DEVICE_ADDED,
            UM_COREAUDIO_DEVICE_REMOVED,
            UM_COREAUDIO_DEVICE_DEFAULT_CHANGE,
            UM_COREAUDIO_DEVICE_VOLUME_CHANGE,
            UM_COREAUDIO_DEVICE_VUMETER_CHANGE,
            /// <summary>
            /// UM_RECORDING_SIZE_SPLIT comes out as 1277, well apart from UM_RECORDING_SIZE at
            /// 1173.
            /// </summary>
            UM_RECORDING_SIZE_SPLIT,
            UM_WAVEANALYZER_LINE_MOVE_BEGIN,
            UM_WAVEANALYZER_LINE_MOVE_END,
            UM_WAVEANALYZER_LINE_REACHED,
            UM_JOIN_SOUNDS_STARTED,
            UM_JOIN_SOUNDS_PERC,
            UM_JOIN_SOUNDS_DONE,
            UM_MIDI_EVENT,
            UM_MIDI_CUE,
            UM_MIDI_LYRIC,
            UM_MIDI_TEXT,
            UM_MIDI_MARKER,
            UM_MIDI_TIMESIGN,
            UM_MIDI_KEY,
            UM_MIDI_TICK_POS,
            UM_MIDI_KEYBOARD_NOTIF,
            UM_VIDEO_TRANSFORM_FILTER,
            UM_VOLUME_SLIDE_COMPLETED,
            UM_MONITOR_CONFIG_CHANGE,
            UM_OUTPUT_DISCONNECTED,
            UM_CASTING_LOOPBACK_START,
            UM_CASTING_LOOPBACK_STOP,
            UM_WAVESCROLLER_MOUSE_ACTION,
            UM_WAVESCROLLER_MANUAL_SCROLL,
            UM_WAVEANALYZER_HORZLINE_REACHED,
            UM_WAVEANALYZER_HORZLINE_LEAVED,
            UM_WAVEANALYZER_WAVERANGE_REACHED,
            UM_WAVEANALYZER_WAVERANGE_LEAVED,
            UM_WAVEANALYZER_HORZLINE_MOVE_BEGIN,
            UM_WAVEANALYZER_HORZLINE_MOVED,
            UM_WAVEANALYZER_HORZLINE_MOVE_END,
            UM_WAVEANALYZER_GRAPHITEM_CLICK,
            UM_WAVEANALYZER_GRAPHITEM_DBLCLICK,
            UM_SILENCE_DETECTION,
            /// <summary>
            /// UM_RECORDER_SOUNDCLOSED is 1311, while UM_SOUNDCLOSED near the top is 1142.
            /// </summary>
            UM_RECORDER_SOUNDCLOSED,
            UM_MIDI_STREAM_EVENT,
            UM_MIDI_COPYRIGHT,
            UM_MIDI_TRACK,
            UM_MIDI_INSTRUMENT,
            UM_DOWNLOADER_SESSION_COMPLETED,
            UM_DOWNLOADER_SESSION_FAILED,
            UM_DOWNLOADER_SESSION_PROGRESS,
            UM_DOWNLOADER_INVALID_FILE,
            UM_DOWNLOADER_SESSION_STARTED,
            UM_CD_ERROR,
            UM_CD_SPEED_CHANGE,
            UM_SOUND_COMPOSER_STARTED,
            UM_SOUND_COMPOSER_PERC,
            UM_SOUND_COMPOSER_DONE,
            UM_WAVEANALYZER_SPECTRAL_START,
            UM_WAVEANALYZER_SPECTRAL_PERC,
            UM_WAVEANALYZER_SPECTRAL_STOP,
            UM_ZIP_OPERATION_START,
            UM_ZIP_OPERATION_PERC,
            UM_ZIP_OPERATION_STOP,
            UM_RECORDER_NOTIF,
            UM_EVENTCALLBACK,
            /// <summary>
            /// UM_WAVEFORM_CHANGE comes out as 1334, one above UM_EVENTCALLBACK.
            /// </summary>
            UM_WAVEFORM_CHANGE,
            UM_EDITOR_TRACKS_DETECTION_STARTED,
            UM_EDITOR_TRACKS_DETECTION_PERC,
            UM_EDITOR_TRACKS_DETECTION_DONE,
            UM_SOUNDCOMPOSER_SOUNDSTART,
            UM_SOUNDCOMPOSER_SOUNDDONE,
            UM_PEAK_AVAILABLE,
            UM_TRACKSBOARD_PLAYHEAD_POSITION,
            UM_TRACKSBOARD_RANGE,
            UM_TRACKSBOARD_WIDTH,
            UM_TRACKSBOARD_ITEM_MOVE_BEGIN,
            UM_TRACKSBOARD_ITEM_MOVED,
            UM_TRACKSBOARD_ITEM_MOVE_END,
            UM_TRACKSBOARD_ITEM_SELECTED,
            UM_TRACKSBOARD_ITEM_VOLUME_CHANGE,
            UM_TRACKSBOARD_MOUSE_ACTION,
            UM_TRACKSBOARD_PAINT_DONE,
            UM_TRACKSBOARD_ITEM_CLICK,
            UM_TRACKSBOARD_ITEM_DBLCLICK,
            UM_YOUTUBE_SEARCH_DONE,
            UM_SOUND_RECOGNIZE_STARTED,
            UM_SOUND_RECOGNIZE_DONE,
            UM_TRACKSBOARD_DROP_FILE,
            UM_TRACKSBOARD_CONTROL,
            UM_TRACKSBOARD_LINE_REACHED,
            UM_TRACKSBOARD_LINE_MOVED,
            UM_COREAUDIO_SESSION_VOLUME_CHANGE,
            UM_COREAUDIO_DEVICE_PART_CHANGE,
            UM_ZOOMAREA_REFRESH_IMG,
            UM_ZOOMAREA_MIC_ACCESS_DENIED,
            UM_ZOOMAREA_READY_TO_CLOSE,
            UM_IMAGEANALYZER_FILE_LOADED,
            UM_DOWNLOADER_SESSION_STOPPED,
            UM_DIST_PORT_TRIGGERED,
            UM_SOUND_BROWSER_FILES_LIST_CREATED,
        }

        #endregion

        #region Events

        /// <summary>
        /// This nested delegate has the same name as System.EventHandler. Inside this class and its
        /// nested types, the bare name EventHandler resolves to this delegate, so code here that
        /// needs the framework type must write System.EventHandler. A method can be bound to either
        /// type, but an instance of one cannot be assigned to the other without wrapping.
        /// </summary>
        public delegate void EventHandler(object sender, System.EventArgs e);

		/// <summary>
		/// The delegates are nested in the control class, and the namespace has the same name.
		/// Their fully qualified form is therefore
		/// AudioSoundRecorder.AudioSoundRecorder.VUMeterValueChangeEventHandler. The payload
		/// carries left and right peaks as shorts.
		/// </summary>
		public delegate void VUMeterValueChangeEventHandler(object sender, VUMeterValueChangeEventArgs e);
		/// <summary>
		/// Its payload holds nPeakMin and nPeakMax. WaveformChangeEventHandler below uses the same
		/// payload type.
		/// </summary>
		public delegate void WaveformValueChangeEventHandler(object sender, WaveformValueChangeEventArgs e);
		public delegate void RecordingStoppedEventHandler(object sender, RecordingStoppedEventArgs e);

		/// <summary>
		/// Hidden from code completion and the property grid. Its payload stores the size as an
		/// int, which cannot exceed 2,147,483,647. RecordingSize64EventHandler is the visible
		/// counterpart with a long.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public delegate void RecordingSizeEventHandler(object sender, RecordingSizeEventArgs e);
		public delegate void RecordingSize64EventHandler(object sender, RecordingSize64EventArgs e);
		/// <summary>
		/// The split payload reports left and right sizes as two separate longs, not one total.
		/// </summary>
		public delegate void RecordingSizeSplitEventHandler(object sender, RecordingSizeSplitEventArgs e);
		
		/// <summary>
		/// Hidden like the 32-bit size delegate, because its payload holds an int duration.
		/// RecordingDuration64EventHandler carries a long instead.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public delegate void RecordingDurationEventHandler(object sender, RecordingDurationEventArgs e);
		public delegate void RecordingDuration64EventHandler(object sender, RecordingDuration64EventArgs e);
		/// <summary>
		/// Reuses RecordingDuration64EventArgs, so handlers of this delegate and of
		/// RecordingDuration64EventHandler read the same nDuration field. The two differ only in
		/// delegate type.
		/// </summary>
		public delegate void RecordingDurationAfterSwitch64EventHandler(object sender, RecordingDuration64EventArgs e);

		/// <summary>
		/// Same pattern as size and duration: the int payload is hidden, and the long one is
		/// visible.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public delegate void RecordingPositionEventHandler(object sender, RecordingPositionEventArgs e);
		public delegate void RecordingPosition64EventHandler(object sender, RecordingPosition64EventArgs e);
		/// <summary>
		/// The payload identifies the new output file only by an int nFileId.
		/// </summary>
		public delegate void RecordingOutputFileSwitchEventHandler(object sender, RecordingOutputFileSwitchEventArgs e);

		public delegate void WaveAnalysisPercEventHandler(object sender, WaveAnalysisPercEventArgs e);
		/// <summary>
		/// WaveAnalysisDoneEventArgs derives from the stop payload. A done payload can be passed
		/// where this delegate's argument is expected, but a stop payload cannot be passed to
		/// WaveAnalysisDoneEventHandler.
		/// </summary>
		public delegate void WaveAnalysisStopEventHandler(object sender, WaveAnalysisStopEventArgs e);
		public delegate void WaveAnalysisDoneEventHandler(object sender, WaveAnalysisDoneEventArgs e);

		/// <summary>
		/// Done and started payloads both carry enumSoundEditCommands, and only the done payload
		/// adds a success flag.
		/// </summary>
		public delegate void SoundEditDoneEventHandler(object sender, SoundEditDoneEventArgs e);
		public delegate void SoundEditStartedEventHandler(object sender, SoundEditStartedEventArgs e);
		public delegate void RecordingFinalizationDoneEventHandler(object sender, RecordingFinalizationDoneEventArgs e);
		public delegate void WaveAnalyzerSelectionChangeEventHandler(object sender, WaveAnalyzerSelectionChangeEventArgs e);
		public delegate void SoundExportDoneEventHandler(object sender, SoundExportDoneEventArgs e);
		public delegate void SoundUploadDoneEventHandler(object sender, SoundUploadDoneEventArgs e);
		public delegate void SoundUploadPercEventHandler(object sender, SoundUploadPercEventArgs e);
		public delegate void RecordingPercEventHandler(object sender, RecordingPercEventArgs e);
		public delegate void SoundExportPercEventHandler(object sender, SoundExportPercEventArgs e);
		public delegate void WaveAnalyzerDisplayRangeChangeEventHandler(object sender, WaveAnalyzerDisplayRangeChangeEventArgs e);
		public delegate void WaveAnalyzerDisplayWidthChangeEventHandler(object sender, WaveAnalyzerDisplayWidthChangeEventArgs e);
		public delegate void WaveAnalyzerMouseActionEventHandler(object sender, WaveAnalyzerMouseActionEventArgs e);
		public delegate void WavChunkSavedEventHandler(object sender, WavChunkSavedEventArgs e);
		public delegate void WaveAnalyzerMouseNotificationEventHandler(object sender, WaveAnalyzerMouseNotificationEventArgs e);
		public delegate void WaveAnalyzerLineMovingEventHandler(object sender, WaveAnalyzerLineMovingEventArgs e);
		public delegate void WaveAnalyzerHorzLineMovingEventHandler(object sender, WaveAnalyzerHorzLineMovingEventArgs e);
		/// <summary>
		/// All four horizontal-line delegates from here on share WaveAnalyzerHorzLineEventArgs: an
		/// id plus start and end positions. Only WaveAnalyzerHorzLineMovingEventHandler above gets
		/// the derived payload with bMovedByCode.
		/// </summary>
		public delegate void WaveAnalyzerHorzLineMoveBeginEventHandler(object sender, WaveAnalyzerHorzLineEventArgs e);
		public delegate void WaveAnalyzerHorzLineMoveEndEventHandler(object sender, WaveAnalyzerHorzLineEventArgs e);
		public delegate void WaveAnalyzerHorzLineLeavedEventHandler(object sender, WaveAnalyzerHorzLineEventArgs e);
		public delegate void WaveAnalyzerHorzLineReachedEventHandler(object sender, WaveAnalyzerHorzLineEventArgs e);
		/// <summary>
		/// Reached and leaved both use WaveAnalyzerWaveRangeEventArgs, so one handler method fits
		/// either delegate.
		/// </summary>
		public delegate void WaveAnalyzerWaveRangeReachedEventHandler(object sender, WaveAnalyzerWaveRangeEventArgs e);
		public delegate void WaveAnalyzerGraphicItemClickEventHandler(object sender, WaveAnalyzerGraphItemClickEventArgs e);
		public delegate void WaveAnalyzerWaveRangeLeavedEventHandler(object sender, WaveAnalyzerWaveRangeEventArgs e);
		/// <summary>
		/// Begin, end and reached use the base WaveAnalyzerLineEventArgs. The moved delegate gets
		/// WaveAnalyzerLineMovedEventArgs, which adds bMovedByCode.
		/// </summary>
		public delegate void WaveAnalyzerLineMoveBeginEventHandler(object sender, WaveAnalyzerLineEventArgs e);
		public delegate void WaveAnalyzerLineMoveEndEventHandler(object sender, WaveAnalyzerLineEventArgs e);
		public delegate void WaveAnalyzerLineReachedEventHandler(object sender, WaveAnalyzerLineEventArgs e);
		public delegate void WaveAnalyzerLineMovedEventHandler(object sender, WaveAnalyzerLineMovedEventArgs e);
		/// <summary>
		/// Has no payload. Handlers receive a plain System.EventArgs, just as with
		/// ZipOperationStartEventHandler.
		/// </summary>
		public delegate void WaveAnalyzerSpectralViewStartEventHandler(object sender, System.EventArgs e);
		public delegate void WaveAnalyzerSpectralViewPercEventHandler(object sender, WaveAnalyzerSpectralViewPercEventArgs e);
		public delegate void WaveAnalyzerSpectralViewDoneEventHandler(object sender, WaveAnalyzerSpectralViewDoneEventArgs e);
		public delegate void WaveAnalyzerPaintDoneEventHandler(object sender, WaveAnalyzerPaintDoneEventArgs e);
		public delegate void ZipOperationStartEventHandler(object sender, System.EventArgs e);
		public delegate void ZipOperationPercEventHandler(object sender, ZipOperationPercEventArgs e);
		public delegate void ZipOperationDoneEventHandler(object sender, ZipOperationDoneEventArgs e);
		/// <summary>
		/// Same parameter list as WaveformValueChangeEventHandler, yet a distinct delegate type, so
		/// instances of the two are not assignable to each other.
		/// </summary>
		public delegate void WaveformChangeEventHandler(object sender, WaveformValueChangeEventArgs e);
		public delegate void WaveScrollerMouseNotificationEventHandler(object sender, WaveScrollerMouseNotificationEventArgs e);
		public delegate void WaveScrollerManualScrollEventHandler(object sender, WaveScrollerMabualScrollEventArgs e);
		/// <summary>
		/// The failed, general and progress downloader delegates each take their own payload type.
		/// </summary>
		public delegate void DownloaderSessionFailedEventHandler(object sender, DownloaderSessionFailedEventArgs e);
		public delegate void DownloaderEventHandler(object sender, DownloaderEventArgs e);
		public delegate void DownloaderSessionProgressEventHandler(object sender, DownloaderSessionProgressEventArgs e);
        #endregion
	}
    #region Events parameters

    public class VUMeterValueChangeEventArgs : System.EventArgs
	{
		public short nPeakLeft;
		public short nPeakRight;
	}

	public class WaveformValueChangeEventArgs : System.EventArgs
	{
		public short nPeakMin;
		public short nPeakMax;
    }

    /// <summary>
    /// Base for the CD payloads. Every class derived from it, directly or through
    /// CdRippingEventArgs, carries nCdDriveIndex.
    /// </summary>
    public class CdPlayerEventArgs : System.EventArgs
	{
		public int nCdDriveIndex;
	}

	/// <summary>
	/// Adds an enumErrorCodes result to the drive index.
	/// </summary>
	public class CdPlayerExEventArgs : CdPlayerEventArgs
	{
		public enumErrorCodes nResult;
	}

	/// <summary>
	/// The server count is a short, so it cannot exceed 32767.
	/// </summary>
	public class CddbServersListAvailableEventArgs : System.EventArgs
	{
		public short nServersCount;
	}

	public class RecordingStoppedEventArgs : System.EventArgs
	{
		public bool bResult;
	}

	/// <summary>
	/// The int size backs the hidden 32-bit delegate. RecordingSize64EventArgs below holds the same
	/// value as a long.
	/// </summary>
	public class RecordingSizeEventArgs : System.EventArgs
	{
		public int nDataSize;
	}

	public class RecordingSize64EventArgs : System.EventArgs
	{
		public long nDataSize;
	}

	/// <summary>
	/// Left and right channel sizes are kept apart as longs.
	/// </summary>
	public class RecordingSizeSplitEventArgs : System.EventArgs
	{
		public long nDataSizeLeft;
		public long nDataSizeRight;
	}

	/// <summary>
	/// The int form of the duration, paired with RecordingDuration64EventArgs below.
	/// </summary>
	public class RecordingDurationEventArgs : System.EventArgs
	{
		public int nDuration;
	}

	public class RecordingDuration64EventArgs : System.EventArgs
	{
		public long nDuration;
	}

	/// <summary>
	/// The int form of the position, paired with RecordingPosition64EventArgs.
	/// </summary>
	public class RecordingPositionEventArgs : System.EventArgs
	{
		public int nPosition;
	}

	public class RecordingPosition64EventArgs : System.EventArgs
	{
		public long nPosition;
	}

	/// <summary>
	/// Adds a short track index to the inherited drive index, so ripping payloads identify both.
	/// The stopped, size and percentage classes below extend it.
	/// </summary>
	public class CdRippingEventArgs : CdPlayerEventArgs
	{
		public short nCdTrackIndex;
	}

	public class CdRippingStoppedEventArgs : CdRippingEventArgs
	{
		public bool bCompleted;
	}

	/// <summary>
	/// The int size caps at 2,147,483,647. CdRippingSize64EventArgs carries the same field as a
	/// long.
	/// </summary>
	public class CdRippingSizeEventArgs : CdRippingEventArgs
	{
		public int nDataSize;
	}

	public class CdRippingSize64EventArgs : CdRippingEventArgs
	{
		public long nDataSize;
	}

	/// <summary>
	/// The percentage is a short.
	/// </summary>
	public class CdRippingPercEventArgs : CdRippingEventArgs
	{
		public short nCdRippingPercentage;
	}

	/// <summary>
	/// The cover size uses enumCdCoverSizes. The Ex form adds an enumErrorCodes result without
	/// changing the size field.
	/// </summary>
	public class CdCoverPictureFileAvailableEventArgs : CdPlayerEventArgs
	{
		public enumCdCoverSizes nSize;
	}

	public class CdCoverPictureFileAvailableExEventArgs : CdCoverPictureFileAvailableEventArgs
	{
		public enumErrorCodes nResult;
	}

	/// <summary>
	/// bSuccess is the only addition to the drive index.
	/// </summary>
	public class CddbInfoEventArgs : CdPlayerEventArgs
	{
		public bool bSuccess;
	}

	/// <summary>
	/// Pairs the drive index with an enumCdStatus value.
	/// </summary>
	public class CdPlayerStatusChangedEventArgs : CdPlayerEventArgs
	{
		public enumCdStatus nStatus;
	}

	public class WaveAnalysisPercEventArgs : System.EventArgs
	{
		public short nPercentage;
	}

	/// <summary>
	/// Carries a peak count and a float peak duration in milliseconds. The done payload below
	/// extends it.
	/// </summary>
	public class WaveAnalysisStopEventArgs : System.EventArgs
	{
		public int nTotalPeaksDetected;
		public float fPeakDurationInMs;
	}

	/// <summary>
	/// Adds maximum left and right peaks as ints, unlike the short peaks in the VU meter and
	/// waveform payloads.
	/// </summary>
	public class WaveAnalysisDoneEventArgs : WaveAnalysisStopEventArgs
	{
		public int nMaxPeakLeft;
		public int nMaxPeakRight;
	}

	public class SoundEditStartedEventArgs : System.EventArgs
	{
		public enumSoundEditCommands nCommand;
	}

	/// <summary>
	/// Repeats nCommand instead of deriving from SoundEditStartedEventArgs, so the two types are
	/// unrelated.
	/// </summary>
	public class SoundEditDoneEventArgs : System.EventArgs
	{
		public enumSoundEditCommands nCommand;
		public bool bResult;
	}

	/// <summary>
	/// Reports finalization only through an enumErrorCodes value.
	/// </summary>
	public class RecordingFinalizationDoneEventArgs : System.EventArgs
	{
		public enumErrorCodes nResult;
	}

	/// <summary>
	/// Begin and end are int milliseconds. Positions therefore top out at 2,147,483,647 ms, a
	/// little under 24.9 days.
	/// </summary>
	public class WaveAnalyzerSelectionChangeEventArgs : System.EventArgs
	{
		public bool bSelectionAvailable;
		public int nBeginPosInMs;
		public int nEndPosInMs;
	}

	/// <summary>
	/// Same int millisecond bounds as the selection payload, without the availability flag.
	/// </summary>
	public class WaveAnalyzerDisplayRangeChangeEventArgs : System.EventArgs
	{
		public int nBeginPosInMs;
		public int nEndPosInMs;
	}

	/// <summary>
	/// Gives the visible width in both milliseconds and pixels, each as an int.
	/// </summary>
	public class WaveAnalyzerDisplayWidthChangeEventArgs : System.EventArgs
	{
		public int nWidthInMs;
		public int nWidthInPixels;
	}

	public class SoundExportDoneEventArgs : System.EventArgs
	{
		public enumErrorCodes nResult;
	}

	public class ConnectionToUrlDoneEventArgs : System.EventArgs
	{
		public enumErrorCodes nResult;
	}

	public class SoundUploadPercEventArgs : System.EventArgs
	{
		public short nPercentage;
	}

	public class SoundUploadDoneEventArgs : System.EventArgs
	{
		public enumErrorCodes nResult;
	}

	public class RecordingPercEventArgs : System.EventArgs
	{
		public short nPercentage;
	}

	public class SoundExportPercEventArgs : System.EventArgs
	{
		public short nPercentage;
	}

	/// <summary>
	/// Reports the press position in both pixels and milliseconds, and keeps nFlags as a uint.
	/// </summary>
	public class WaveAnalyzerMouseActionEventArgs : System.EventArgs
	{
		public enumMouseActions nAction;
		public uint nFlags;
        public int nPressPosInPix;
		public int nPressPosInMs;
	}

	/// <summary>
	/// Same fields as WaveAnalyzerMouseActionEventArgs plus xPos and yPos. It is not derived from
	/// that class, so neither type can stand in for the other.
	/// </summary>
	public class WaveAnalyzerMouseNotificationEventArgs : System.EventArgs
	{
		public enumMouseActions nAction;
		public uint nFlags;
		public int xPos;
		public int yPos;
        public int nPressPosInPix;
		public int nPressPosInMs;
	}

	/// <summary>
	/// The chunk number is an int.
	/// </summary>
	public class WavChunkSavedEventArgs : System.EventArgs
	{
		public int nChunkNumber;
	}

	/// <summary>
	/// Derives from WaveAnalyzerLineEventArgs, which is declared a few lines below. C# allows a
	/// base class to appear later in the file. Moved and moving payloads have identical fields but
	/// are distinct types.
	/// </summary>
	public class WaveAnalyzerLineMovedEventArgs : WaveAnalyzerLineEventArgs
	{
		public bool bMovedByCode;
	}

	public class WaveAnalyzerLineMovingEventArgs : WaveAnalyzerLineEventArgs
	{
		public bool bMovedByCode;
	}
	/// <summary>
	/// Base line payload. The id is a short, so values range from -32768 to 32767.
	/// </summary>
	public class WaveAnalyzerLineEventArgs : System.EventArgs
	{
		public short nUniqueID;
		public int nPosInMs;
	}

	/// <summary>
	/// Shares its fields exactly with WaveAnalyzerWaveRangeEventArgs, but the two types are
	/// unrelated and cannot be converted.
	/// </summary>
	public class WaveAnalyzerHorzLineEventArgs : System.EventArgs
	{
		public short nUniqueID;
		public int nStartPosInMs;
		public int nEndPosInMs;
	}

	public class WaveAnalyzerWaveRangeEventArgs : System.EventArgs
	{
		public short nUniqueID;
		public int nStartPosInMs;
		public int nEndPosInMs;
	}

	/// <summary>
	/// Adds bMovedByCode to the horizontal-line fields, mirroring the vertical line's moving
	/// payload.
	/// </summary>
	public class WaveAnalyzerHorzLineMovingEventArgs : WaveAnalyzerHorzLineEventArgs
	{
		public bool bMovedByCode;
	}

	/// <summary>
	/// The window handle stays IntPtr.Zero until it is assigned.
	/// </summary>
	public class WaveAnalyzerPaintDoneEventArgs : System.EventArgs
	{
		public IntPtr hWnd;
	}

	/// <summary>
	/// Derives straight from CdPlayerEventArgs, not CdRippingEventArgs. It therefore reports a
	/// drive but no track index, and CdRippingAutomationStoppedEventArgs does the same.
	/// </summary>
	public class CdRippingAutomationTotalPercEventArgs : CdPlayerEventArgs
	{
		public short nPercentage;
	}

	public class CdRippingAutomationStoppedEventArgs : CdPlayerEventArgs
	{
		public bool bCompleted;
	}

	/// <summary>
	/// Identifies the output file by an int id, matching RecordingOutputFileSwitchEventHandler.
	/// </summary>
	public class RecordingOutputFileSwitchEventArgs : System.EventArgs
	{
		public int nFileId;
	}

	/// <summary>
	/// Base for the core audio device payloads. The state-change and default-change classes add
	/// nNewState or nRole to the short device index and the data flow.
	/// </summary>
	public class CoreAudioDeviceEventArgs : System.EventArgs
	{
		public short nDeviceIndex;
		public enumCoreAudioDataFlows nDataFlow;
	}

	public class CoreAudioDeviceStateChangeEventArgs : CoreAudioDeviceEventArgs
	{
		public enumCoreAudioDeviceStates nNewState;
	}

	public class CoreAudioDeviceDefaultChangeEventArgs : CoreAudioDeviceEventArgs
	{
		public enumCoreAudioRoles nRole;
	}

	/// <summary>
	/// The percentage is a short, as in the other progress payloads.
	/// </summary>
	public class AudioExtractFromVideoPercEventArgs : System.EventArgs
	{
		public short nPercentage;
	}

	public class AudioExtractFromVideoDoneEventArgs : System.EventArgs
	{
		public enumErrorCodes nResult;
	}

	/// <summary>
	/// Holds only the scroller's window handle, which is IntPtr.Zero until assigned.
	/// </summary>
	public class WaveScrollerEventArgs : System.EventArgs
	{
		public IntPtr hWndWaveformScroller;
    }
    #endregion
}
