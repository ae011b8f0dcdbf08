/*
 * Declares the delegate signatures that the AudioSoundEditor control's notifications use, an
 * internal enumeration that gives a fixed integer code to each notification kind, and the
 * EventArgs classes that carry each notification's data. Every data class exposes public mutable
 * fields instead of properties. Each class has a parameterless constructor that sets every field
 * to zero, false or IntPtr.Zero, so an instance holds only those values until a caller assigns its
 * fields. Several classes extend a shared base (wave analysis, vertical line, horizontal line,
 * file conversion, wave scroller), so related begin, moving, end, percentage and done
 * notifications carry the same identifying fields. Positions named InMs are int, except the wave
 * scroller's manual-scroll position, which is long.
 */
using System;


namespace AudioSoundEditor
{
    public partial class AudioSoundEditor : System.Windows.Forms.UserControl
	{
		#region Events (Class Events )

		/// <summary>
		/// Inside AudioSoundEditor this nested delegate owns the simple name EventHandler, so
		/// within the class that name resolves to it and not to System.EventHandler from the using
		/// directive. Code outside the class must write AudioSoundEditor.EventHandler to reach it.
		/// Its parameter list matches System.EventHandler's, but the two delegate types are
		/// distinct and do not convert into each other.
		/// </summary>
		public delegate void EventHandler(object sender, System.EventArgs e);
		public delegate void VUMeterValueChangeEventHandler(object sender, VUMeterValueChangeEventArgs e);
		public delegate void WaveAnalysisPercEventHandler(object sender, WaveAnalysisPercEventArgs e);
		/// <summary>
		/// WaveAnalysisDoneEventArgs derives from WaveAnalysisStopEventArgs. By delegate parameter
		/// contravariance, one handler method written for the stop signature can also be bound to
		/// WaveAnalysisDoneEventHandler and read the shared peak count and duration.
		/// </summary>
		public delegate void WaveAnalysisStopEventHandler(object sender, WaveAnalysisStopEventArgs e);
		public delegate void WaveAnalysisDoneEventHandler(object sender, WaveAnalysisDoneEventArgs e);
		public delegate void SoundEditStartedEventHandler(object sender, SoundEditStartedEventArgs e);
		public delegate void SoundEditDoneEventHandler(object sender, SoundEditDoneEventArgs e);
		public delegate void WaveAnalyzerSelectionChangeEventHandler(object sender, WaveAnalyzerSelectionChangeEventArgs e);
		public delegate void WaveAnalyzerDisplayRangeChangeEventHandler(object sender, WaveAnalyzerDisplayRangeChangeEventArgs e);
		public delegate void WaveAnalyzerDisplayWidthChangeEventHandler(object sender, WaveAnalyzerDisplayWidthChangeEventArgs e);
		public delegate void SoundExportDoneEventHandler(object sender, SoundExportDoneEventArgs e);
		public delegate void SoundExportPercEventHandler(object sender, SoundExportPercEventArgs e);
		public delegate void SoundEditPercEventHandler(object sender, SoundEditPercEventArgs e);
		public delegate void SoundLoadingPercEventHandler(object sender, SoundLoadingPercEventArgs e);
		public delegate void SoundLoadingDoneEventHandler(object sender, SoundLoadingDoneEventArgs e);
		public delegate void WaveAnalyzerMouseActionEventHandler(object sender, WaveAnalyzerMouseActionEventArgs e);
		public delegate void WaveAnalyzerMouseNotificationEventHandler(object sender, WaveAnalyzerMouseNotificationEventArgs e);
		public delegate void VstParamChangedEventHandler(object sender, VstParamChangedEventArgs e);
		public delegate void VstEditorResizedEventHandler(object sender, VstEditorResizedEventArgs e);
		public delegate void VolumeCurveDesignerChangedEventHandler(object sender, VolumeCurveDesignerChangedEventArgs e);
		/// <summary>
		/// The moving and moved delegates take subclasses of WaveAnalyzerLineEventArgs that add
		/// bMovedByCode. The begin, end and reached delegates below take the base class, so their
		/// handlers see only the line ID and position.
		/// </summary>
		public delegate void WaveAnalyzerLineMovingEventHandler(object sender, WaveAnalyzerLineMovingEventArgs e);
		public delegate void WaveAnalyzerLineMovedEventHandler(object sender, WaveAnalyzerLineMovedEventArgs e);
		public delegate void WaveAnalyzerLineMoveBeginEventHandler(object sender, WaveAnalyzerLineEventArgs e);
		public delegate void WaveAnalyzerLineMoveEndEventHandler(object sender, WaveAnalyzerLineEventArgs e);
		public delegate void WaveAnalyzerLineReachedEventHandler(object sender, WaveAnalyzerLineEventArgs e);
		/// <summary>
		/// The horizontal-line delegates follow the same split: only the moving notification gets
		/// the subclass with bMovedByCode, and begin, end, reached and leaved get the plain
		/// WaveAnalyzerHorzLineEventArgs.
		/// </summary>
		public delegate void WaveAnalyzerHorzLineMovingEventHandler(object sender, WaveAnalyzerHorzLineMovingEventArgs e);
		public delegate void WaveAnalyzerHorzLineMoveBeginEventHandler(object sender, WaveAnalyzerHorzLineEventArgs e);
		public delegate void WaveAnalyzerHorzLineMoveEndEventHandler(object sender, WaveAnalyzerHorzLineEventArgs e);
		public delegate void WaveAnalyzerHorzLineReachedEventHandler(object sender, WaveAnalyzerHorzLineEventArgs e);
		public delegate void WaveAnalyzerHorzLineLeavedEventHandler(object sender, WaveAnalyzerHorzLineEventArgs e);
		public delegate void WaveAnalyzerWaveRangeReachedEventHandler(object sender, WaveAnalyzerWaveRangeEventArgs e);
		public delegate void WaveAnalyzerWaveRangeLeavedEventHandler(object sender, WaveAnalyzerWaveRangeEventArgs e);
		public delegate void WaveAnalyzerPaintDoneEventHandler(object sender, WaveAnalyzerPaintDoneEventArgs e);
		public delegate void MixAutomationPercEventHandler(object sender, MixAutomationPercEventArgs e);
		public delegate void MixAutomationDoneEventHandler(object sender, MixAutomationDoneEventArgs e);
		public delegate void SilencePosDetectionDoneEventHandler(object sender, SilencePosDetectionDoneEventArgs e);
		public delegate void SilencePosDetectionPercEventHandler(object sender, SilencePosDetectionPercEventArgs e);
		public delegate void SoundUploadPercEventHandler(object sender, SoundUploadPercEventArgs e);
		public delegate void SoundUploadDoneEventHandler(object sender, SoundUploadDoneEventArgs e);
		public delegate void SoundsJoinPercEventHandler(object sender, SoundsJoinPercEventArgs e);
		public delegate void SoundsJoinDoneEventHandler(object sender, SoundsJoinDoneEventArgs e);
		/// <summary>
		/// This start notification, like the zip start and tracks-position-detection start below,
		/// carries plain System.EventArgs, so its handlers receive no data beyond the sender.
		/// </summary>
		public delegate void WaveAnalyzerSpectralViewStartEventHandler(object sender, System.EventArgs e);
		public delegate void WaveAnalyzerSpectralViewPercEventHandler(object sender, WaveAnalyzerSpectralViewPercEventArgs e);
		public delegate void WaveAnalyzerSpectralViewDoneEventHandler(object sender, WaveAnalyzerSpectralViewDoneEventArgs e);
		public delegate void ZipOperationStartEventHandler(object sender, System.EventArgs e);
		public delegate void ZipOperationPercEventHandler(object sender, ZipOperationPercEventArgs e);
		public delegate void ZipOperationDoneEventHandler(object sender, ZipOperationDoneEventArgs e);
		public delegate void SoundComposerPercEventHandler(object sender, SoundComposerPercEventArgs e);
		public delegate void SoundComposerDoneEventHandler(object sender, SoundComposerDoneEventArgs e);
		public delegate void TracksBoardPlayHeadPositionChangeEventHandler(object sender, TracksBoardPlayHeadPositionChangeEventArgs e);
		public delegate void TracksBoardDisplayRangeChangeEventHandler(object sender, TracksBoardDisplayRangeChangeEventArgs e);
		public delegate void TracksBoardDisplayWidthChangeEventHandler(object sender, TracksBoardDisplayWidthChangeEventArgs e);
		public delegate void TracksBoardItemMoveBeginEventHandler(object sender, TracksBoardItemEventArgs e);
		public delegate void TracksBoardItemMovingEventHandler(object sender, TracksBoardItemMovingEventArgs e);
		public delegate void TracksBoardItemMoveEndEventHandler(object sender, TracksBoardItemEventArgs e);
		public delegate void TracksBoardItemSelectedEventHandler(object sender, TracksBoardItemSelectedEventArgs e);
		/// <summary>
		/// Volume changes reuse TracksBoardItemSelectedEventArgs, so a volume handler gets the same
		/// fields as a selection handler and cannot tell the two apart from the arguments alone.
		/// </summary>
		public delegate void TracksBoardItemVolumeChangedEventHandler(object sender, TracksBoardItemSelectedEventArgs e);
		/// <summary>
		/// The tracks-board mouse and paint notifications reuse the wave analyzer's argument
		/// classes. One handler method with the matching parameter type can therefore be attached
		/// to both the wave analyzer and the tracks board delegate.
		/// </summary>
		public delegate void TracksBoardMouseNotificationEventHandler(object sender, WaveAnalyzerMouseNotificationEventArgs e);
		public delegate void TracksBoardPaintDoneEventHandler(object sender, WaveAnalyzerPaintDoneEventArgs e);
		public delegate void TracksBoardItemClickEventHandler(object sender, TracksBoardItemClickEventArgs e);
		public delegate void WaveAnalyzerGraphicItemClickEventHandler(object sender, WaveAnalyzerGraphItemClickEventArgs e);
		public delegate void TracksBoardControlPressedEventHandler(object sender, TracksBoardControlEventArgs e);
		public delegate void TracksBoardLineReachedEventHandler(object sender, TracksBoardLineEventArgs e);
		public delegate void TracksBoardLineMovedEventHandler(object sender, TracksBoardLineEventArgs e);
		/// <summary>
		/// Dropping a file reuses TracksBoardItemEventArgs, the same class the item move begin and
		/// end delegates take.
		/// </summary>
		public delegate void TracksBoardDropFileEventHandler(object sender, TracksBoardItemEventArgs e);
		public delegate void DownloaderEventHandler(object sender, DownloaderEventArgs e);
    	public delegate void DownloaderSessionProgressEventHandler(object sender, DownloaderSessionProgressEventArgs e);
    	public delegate void DownloaderSessionFailedEventHandler(object sender, DownloaderSessionFailedEventArgs e);
    	public delegate void TracksPosDetectionPercEventHandler(object sender, TracksPosDetectionPercEventArgs e);
    	public delegate void TracksPosDetectionDoneEventHandler(object sender, TracksPosDetectionDoneEventArgs e);
    	public delegate void TracksPosDetectionStartedEventHandler(object sender, System.EventArgs e);
    	/// <summary>
    	/// The manual-scroll argument class carries a long position, unlike the int positions used
    	/// by the wave analyzer and tracks board classes.
    	/// </summary>
    	public delegate void WaveScrollerManualScrollEventHandler(object sender, WaveScrollerMabualScrollEventArgs e);
    	public delegate void WaveScrollerMouseNotificationEventHandler(object sender, WaveScrollerMouseNotificationEventArgs e);
		#endregion Events (Class Events )

		/// <summary>
		/// Every member states its value explicitly, so reordering members changes no code, while
		/// changing a number changes that code. The 234 members run from 1125 to 1359, each one
		/// above the previous, except that no member takes 1129. The lowest number above the range
		/// is 1360. A cast such as (int)DjMessages.UM_SOUNDDONE gives 1125.
		/// </summary>
		internal enum DjMessages : int
		{
			UM_SOUNDDONE = 1125,
			UM_SOUNDFAILED = 1126,
			UM_PLAY_FROMTOEND = 1127,
			UM_SOUNDSTOP = 1128,
			/// <summary>
			/// The sequence jumps here from 1128 to 1130, so 1129 has no name in this enumeration
			/// and a cast of 1129 to DjMessages gives an unnamed value.
			/// </summary>
			UM_SOUNDPLAYING = 1130,
			UM_SOUNDPAUSED = 1131,
			UM_SOUNDLOADED = 1132,
			UM_DEVICECHANGE = 1133,
			UM_METATAGCHANGED = 1134,
			UM_DLLCOMPLETE = 1135,
			UM_DLLBUFFERING = 1136,
			UM_STREAMLOADED = 1137,
			UM_PLAYLIST_DONE = 1138,
			UM_PLAYLIST_SOUND_LOADED = 1139,
			UM_PLAYLIST_STREAM_LOADED = 1140,
			UM_SET_LAST_ERROR = 1141,
			UM_SOUNDCLOSED = 1142,
			UM_OUTPUT_DEVICE_CHANGED = 1143,
			UM_SERVER_CLOSED = 1144,
			UM_DURATION_CHANGED = 1145,
			UM_VUMETER = 1146,
			UM_BMP_AVAILABLE = 1147,
			UM_FADING_VOLUME_CHANGED = 1148,
			UM_FADING_POINT_REACHED = 1149,
			UM_FADEIN_STARTED = 1150,
			UM_FADEIN_COMPLETED = 1151,
			UM_FADEOUT_STARTED = 1152,
			UM_FADEOUT_COMPLETED = 1153,
			UM_TRIGGER_REACHED = 1154,
			UM_CD_PLAYER_STATUS_CHANGED = 1155,
			UM_CD_READ_TRACK_START = 1156,
			UM_CD_READ_TRACK_PERC = 1157,
			UM_CD_READ_TRACK_STOP = 1158,
			UM_CD_RIPPING_START = 1159,
			UM_CD_RIPPING_PERC = 1160,
			UM_CD_RIPPING_STOP = 1161,
			UM_SILENCE_AVAIL = 1162,
			/// <summary>
			/// Start, percentage and stop codes occupy three consecutive numbers (1163 to 1165).
			/// The same pattern repeats for export, upload, join, spectral and zip operations
			/// further down.
			/// </summary>
			UM_WAVE_ANALYSIS_START = 1163,
			UM_WAVE_ANALYSIS_PERC = 1164,
			UM_WAVE_ANALYSIS_STOP = 1165,
			UM_LOOP_DONE = 1166,
			UM_CDDB_SERVERS_AVAIL = 1167,
			UM_CDDB_ALBUM_INFO_AVAIL = 1168,
			UM_RECORDING_START = 1169,
			UM_RECORDING_STOP = 1170,
			UM_RECORDING_AUDIBLE_DATA = 1171,
			UM_RECORDING_SILENT_DATA = 1172,
			UM_RECORDING_SIZE = 1173,
			UM_CD_COVER_URLS_AVAIL = 1174,
			UM_CD_COVER_SMALL_FILE_AVAIL = 1175,
			UM_CD_COVER_MEDIUM_FILE_AVAIL = 1176,
			UM_CD_COVER_LARGE_FILE_AVAIL = 1177,
			UM_CD_RIPPING_SIZE = 1178,
			UM_SOUNDSYNCLOADED = 1179,
			UM_PCM_BUFFER_READ_SIZE = 1180,
			UM_WAV_EXPORT_START = 1181,
			UM_WAV_EXPORT_PERC = 1182,
			UM_WAV_EXPORT_COMPLETE = 1183,
			UM_RECORDING_PAUSED = 1184,
			UM_RECORDING_RESUMED = 1185,
			UM_SPECTRUM_CHANGE = 1186,
			UM_SOUND_EDIT_STARTED = 1187,
			UM_SOUND_EDIT_DONE = 1188,
			UM_REC_FINALIZATION_STARTED = 1189,
			UM_REC_FINALIZATION_DONE = 1190,
			UM_WAVEANALYZER_SELECTION = 1191,
			UM_WAVEANALYZER_RANGE = 1192,
			UM_WAVEANALYZER_WIDTH = 1193,
			UM_RECORDING_DURATION = 1194,
			UM_SOUND_EXPORT_STARTED = 1195,
			UM_SOUND_EXPORT_DONE = 1196,
			UM_CONNECTION_STARTED = 1197,
			UM_CONNECTION_DONE = 1198,
			UM_SOUND_UPLOAD_STARTED = 1199,
			UM_SOUND_UPLOAD_PERC = 1200,
			UM_SOUND_UPLOAD_DONE = 1201,
			UM_RECORDING_POSITION = 1202,
			UM_EQUALIZER_LOADED = 1203,
			UM_VST_PARAM_CHANGED = 1204,
			UM_VST_EDITOR_RESIZED = 1205,
			UM_EDITOR_LOADING_STARTED = 1206,
			UM_EDITOR_LOADING_DONE = 1207,
			UM_SOUND_EDIT_PERC = 1208,
			UM_SOUND_LOADING_PERC = 1209,
			UM_RECORDING_PERC = 1210,
			UM_SOUND_EXPORT_PERC = 1211,
			UM_INPUT_FORMATS_AVAILABLE = 1212,
			UM_NO_OUTPUT_DEVICE_AVAIL = 1213,
			UM_NO_INPUT_DEVICE_AVAIL = 1214,
			UM_WAVEANALYZER_MOUSE_ACTION = 1215,
			UM_BEATS_AVAILABLE = 1216,
			UM_BEAT_DETECTED = 1217,
			UM_PLAYLIST_LOAD_STARTED = 1218,
			UM_PLAYLIST_LOAD_PERC = 1219,
			UM_PLAYLIST_LOAD_DONE = 1220,
			UM_CUE_POINT_REACHED = 1221,
			UM_LRC_FILE_AVAILABLE = 1222,
			UM_LRC_ADVANCETIME_FULL_LINE = 1223,
			UM_LRC_REALTIME_FULL_LINE = 1224,
			UM_LRC_REALTIME_PORTION_LINE = 1225,
			UM_DURATION_CHANGED_FLOAT = 1226,
			UM_CODEC_DOWNLOAD_START = 1227,
			UM_CODEC_DOWNLOAD_DONE = 1228,
			UM_WAV_CHUNK_SAVED = 1229,
			UM_RECORDING_NEEDS_STOP = 1230,
			UM_CUE_POINTS_LOADED = 1231,
			UM_EDITOR_SILENCE_DETECTION_STARTED = 1232,
			UM_EDITOR_SILENCE_DETECTION_PERC = 1233,
			UM_EDITOR_SILENCE_DETECTION_DONE = 1234,
			UM_CASTING_PLAYER_START = 1235,
			UM_CASTING_PLAYER_PERC = 1236,
			UM_CASTING_PLAYER_DONE = 1237,
			UM_CASTING_STREAM_MIXER_START = 1238,
			UM_CASTING_STREAM_MIXER_STOP = 1239,
			UM_VOLUME_POINT_REACHED = 1240,
			UM_VOLUME_AUTOMATION_LOADED = 1241,
			UM_CURVE_DESIGNER_CHANGE = 1242,
			UM_LYRICS_AVAIL = 1243,
			UM_SOUND_STALLED = 1244,
			UM_WAVEANALYZER_LINE_MOVED = 1245,
			UM_EDITOR_APPEND_AUTOM_STARTED = 1246,
			UM_EDITOR_APPEND_AUTOM_FILE_PERC = 1247,
			UM_EDITOR_APPEND_AUTOM_TOTAL_PERC = 1248,
			UM_EDITOR_APPEND_AUTOM_DONE = 1249,
			UM_EDITOR_MIX_AUTOM_STARTED = 1250,
			UM_EDITOR_MIX_AUTOM_PERC = 1251,
			UM_EDITOR_MIX_AUTOM_DONE = 1252,
			UM_WAVEANALYZER_PAINT_DONE = 1253,
			UM_CD_RIPPING_AUTOMATION_START = 1254,
			UM_CD_RIPPING_AUTOMATION_TOTAL_PERC = 1255,
			UM_CD_RIPPING_AUTOMATION_STOP = 1256,
			UM_REC_OUTPUT_FILE_SWITCH = 1257,
			UM_CASTING_WMA_CLIENT_CONNECT = 1258,
			UM_AUDIO_EXTRACT_START = 1259,
			UM_AUDIO_EXTRACT_PERC = 1260,
			UM_AUDIO_EXTRACT_DONE = 1261,
			UM_CD_RIPPING_EXTRACTION_PERC = 1262,
			UM_CD_RIPPING_NORMALIZE_PERC = 1263,
			UM_CD_RIPPING_ENCODE_PERC = 1264,
			UM_DLLPERCENTAGE = 1265,
			UM_STREAM_CONNECTING = 1266,
			UM_STREAM_LOADED_FROM_INET_PLS = 1267,
			UM_SOUND_CONVERT_STARTED = 1268,
			UM_SOUND_CONVERT_PERC = 1269,
			UM_SOUND_CONVERT_DONE = 1270,
			UM_COREAUDIO_DEVICE_STATE_CHANGED = 1271,
			UM_COREAUDIO_DEVICE_ADDED = 1272,
			UM_COREAUDIO_DEVICE_REMOVED = 1273,
			UM_COREAUDIO_DEVICE_DEFAULT_CHANGE = 1274,
			UM_COREAUDIO_DEVICE_VOLUME_CHANGE = 1275,
			UM_COREAUDIO_DEVICE_VUMETER_CHANGE = 1276,
			UM_RECORDING_SIZE_SPLIT = 1277,
			UM_WAVEANALYZER_LINE_MOVE_BEGIN = 1278,
			UM_WAVEANALYZER_LINE_MOVE_END = 1279,
			UM_WAVEANALYZER_LINE_REACHED = 1280,
			UM_JOIN_SOUNDS_STARTED = 1281,
			UM_JOIN_SOUNDS_PERC = 1282,
			UM_JOIN_SOUNDS_DONE = 1283,
			UM_MIDI_EVENT = 1284,
			UM_MIDI_CUE = 1285,
			UM_MIDI_LYRIC = 1286,
			UM_MIDI_TEXT = 1287,
			UM_MIDI_MARKER = 1288,
			UM_MIDI_TIMESIGN = 1289,
			UM_MIDI_KEY = 1290,
			UM_MIDI_TICK_POS = 1291,
			UM_MIDI_KEYBOARD_NOTIF = 1292,
			UM_VIDEO_TRANSFORM_FILTER = 1293,
			UM_VOLUME_SLIDE_COMPLETED = 1294,
			UM_MONITOR_CONFIG_CHANGE = 1295,
			UM_OUTPUT_DISCONNECTED = 1296,
			UM_CASTING_LOOPBACK_START = 1297,
			UM_CASTING_LOOPBACK_STOP = 1298,
			UM_WAVESCROLLER_MOUSE_ACTION = 1299,
			UM_WAVESCROLLER_MANUAL_SCROLL = 1300,
			UM_WAVEANALYZER_HORZLINE_REACHED = 1301,
			UM_WAVEANALYZER_HORZLINE_LEAVED = 1302,
			UM_WAVEANALYZER_WAVERANGE_REACHED = 1303,
			UM_WAVEANALYZER_WAVERANGE_LEAVED = 1304,
			UM_WAVEANALYZER_HORZLINE_MOVE_BEGIN = 1305,
			UM_WAVEANALYZER_HORZLINE_MOVED = 1306,
			UM_WAVEANALYZER_HORZLINE_MOVE_END = 1307,
			UM_WAVEANALYZER_GRAPHITEM_CLICK = 1308,
			UM_WAVEANALYZER_GRAPHITEM_DBLCLICK = 1309,
			UM_SILENCE_DETECTION = 1310,
			UM_RECORDER_SOUNDCLOSED = 1311,
			UM_MIDI_STREAM_EVENT = 1312,
			UM_MIDI_COPYRIGHT = 1313,
			UM_MIDI_TRACK = 1314,
			UM_MIDI_INSTRUMENT = 1315,
			UM_DOWNLOADER_SESSION_COMPLETED = 1316,
			UM_DOWNLOADER_SESSION_FAILED = 1317,
			UM_DOWNLOADER_SESSION_PROGRESS = 1318,
			UM_DOWNLOADER_INVALID_FILE = 1319,
			UM_DOWNLOADER_SESSION_STARTED = 1320,
			UM_CD_ERROR = 1321,
			UM_CD_SPEED_CHANGE = 1322,
			UM_SOUND_COMPOSER_STARTED = 1323,
			UM_SOUND_COMPOSER_PERC = 1324,
			UM_SOUND_COMPOSER_DONE = 1325,
			UM_WAVEANALYZER_SPECTRAL_START = 1326,
			UM_WAVEANALYZER_SPECTRAL_PERC = 1327,
			UM_WAVEANALYZER_SPECTRAL_STOP = 1328,
			UM_ZIP_OPERATION_START = 1329,
			UM_ZIP_OPERATION_PERC = 1330,
			UM_ZIP_OPERATION_STOP = 1331,
			UM_RECORDER_NOTIF = 1332,
			UM_EVENTCALLBACK = 1333,
			UM_WAVEFORM_CHANGE = 1334,
			UM_EDITOR_TRACKS_DETECTION_STARTED = 1335,
			UM_EDITOR_TRACKS_DETECTION_PERC = 1336,
			UM_EDITOR_TRACKS_DETECTION_DONE = 1337,
			UM_SOUNDCOMPOSER_SOUNDSTART = 1338,
			UM_SOUNDCOMPOSER_SOUNDDONE = 1339,
			UM_PEAK_AVAILABLE = 1340,
			UM_TRACKSBOARD_PLAYHEAD_POSITION = 1341,
			UM_TRACKSBOARD_RANGE = 1342,
			UM_TRACKSBOARD_WIDTH = 1343,
			UM_TRACKSBOARD_ITEM_MOVE_BEGIN = 1344,
			UM_TRACKSBOARD_ITEM_MOVED = 1345,
			UM_TRACKSBOARD_ITEM_MOVE_END = 1346,
			UM_TRACKSBOARD_ITEM_SELECTED = 1347,
			UM_TRACKSBOARD_ITEM_VOLUME_CHANGE = 1348,
			UM_TRACKSBOARD_MOUSE_ACTION = 1349,
			UM_TRACKSBOARD_PAINT_DONE = 1350,
			UM_TRACKSBOARD_ITEM_CLICK = 1351,
			UM_TRACKSBOARD_ITEM_DBLCLICK = 1352,
			UM_YOUTUBE_SEARCH_DONE = 1353,
			UM_SOUND_RECOGNIZE_STARTED = 1354,
			UM_SOUND_RECOGNIZE_DONE = 1355,
			UM_TRACKSBOARD_DROP_FILE = 1356,
			UM_TRACKSBOARD_CONTROL = 1357,
			UM_TRACKSBOARD_LINE_REACHED = 1358,
			/// <summary>
			/// This is the highest value in the enumeration. A new member placed after it with the
			/// next number would take 1360.
			/// </summary>
			UM_TRACKSBOARD_LINE_MOVED = 1359
		}
	}

	/// <summary>
	/// The percentage is a short, so it holds any value from -32768 to 32767. Nothing in this class
	/// limits it to 0–100.
	/// </summary>
	public class WaveAnalysisPercEventArgs : System.EventArgs
	{
		public short nPercentage;

		public WaveAnalysisPercEventArgs()
		{
			this.nPercentage = 0;
		}
	}


	public class WaveAnalysisStopEventArgs : System.EventArgs
	{
		/// <summary>
		/// Holds a count of detected peaks as an int and a peak duration as a float in
		/// milliseconds. Both start at 0.
		/// </summary>
		public int nTotalPeaksDetected;
		public float fPeakDurationInMs;

		public WaveAnalysisStopEventArgs()
		{
			this.nTotalPeaksDetected = 0;
			this.fPeakDurationInMs = 0;
		}
	}


	/// <summary>
	/// The base constructor runs before this one and sets the peak count and duration to 0. This
	/// constructor then zeroes the two channel maxima, so a new instance has all four fields at 0.
	/// </summary>
	public class WaveAnalysisDoneEventArgs : WaveAnalysisStopEventArgs
	{
		public int nMaxPeakLeft;
		public int nMaxPeakRight;

		public WaveAnalysisDoneEventArgs()
		{
			this.nMaxPeakLeft = 0;
			this.nMaxPeakRight = 0;
		}
	}


	public class SoundEditStartedEventArgs : System.EventArgs
	{
		/// <summary>
		/// Assigning the literal 0 compiles because C# converts the constant 0 to any enum type.
		/// The field gets numeric value 0 whether or not enumSoundEditCommands names a member with
		/// that value.
		/// </summary>
		public enumSoundEditCommands nCommand;

		public SoundEditStartedEventArgs()
		{
			this.nCommand = 0;
		}
	}


	public class SoundEditDoneEventArgs : System.EventArgs
	{
		public enumSoundEditCommands nCommand;
		/// <summary>
		/// Starts false, so a default instance reads as a failed edit until bResult is set to true.
		/// </summary>
		public bool bResult;

		public SoundEditDoneEventArgs()
		{
			this.nCommand = 0;
			this.bResult = false;
		}
	}


	public class WaveAnalyzerSelectionChangeEventArgs : System.EventArgs
	{
		/// <summary>
		/// A new instance has the flag false and both positions 0. A default instance therefore
		/// reads as no selection over the empty range 0–0.
		/// </summary>
		public bool bSelectionAvailable;
		public int nBeginPosInMs;
		public int nEndPosInMs;

		public WaveAnalyzerSelectionChangeEventArgs()
		{
			this.bSelectionAvailable = false;
			this.nBeginPosInMs = 0;
			this.nEndPosInMs = 0;
		}
	}


	public class WaveAnalyzerDisplayRangeChangeEventArgs : System.EventArgs
	{
		/// <summary>
		/// Begin and end are int milliseconds, so the largest position that fits is 2,147,483,647
		/// ms, about 24.8 days.
		/// </summary>
		public int nBeginPosInMs;
		public int nEndPosInMs;

		public WaveAnalyzerDisplayRangeChangeEventArgs()
		{
			this.nBeginPosInMs = 0;
			this.nEndPosInMs = 0;
		}
	}




	public class WaveAnalyzerDisplayWidthChangeEventArgs : System.EventArgs
	{
		/// <summary>
		/// A handler can derive the scale from the two widths, for example 60000 ms over 1200
		/// pixels gives 50 ms per pixel. Both fields start at 0, so that division throws
		/// DivideByZeroException on an instance whose pixel width was never set.
		/// </summary>
		public int nWidthInMs;
		public int nWidthInPixels;

		public WaveAnalyzerDisplayWidthChangeEventArgs()
		{
			this.nWidthInMs = 0;
			this.nWidthInPixels = 0;
		}
	}


	public class SoundExportDoneEventArgs : System.EventArgs
	{
		/// <summary>
		/// The result starts at enum value 0 through the same constant-zero conversion used for the
		/// command fields.
		/// </summary>
		public enumErrorCodes nResult;

		public SoundExportDoneEventArgs()
		{
			this.nResult = 0;
		}
	}


	public class SoundExportPercEventArgs : System.EventArgs
	{
		public short nPercentage;

		public SoundExportPercEventArgs()
		{
			this.nPercentage = 0;
		}
	}

	public class SoundEditPercEventArgs : System.EventArgs
	{
		/// <summary>
		/// The command travels with the percentage, so one handler can tell apart progress reports
		/// from different edit commands.
		/// </summary>
		public enumSoundEditCommands nCommand;
		public short nPercentage;

		public SoundEditPercEventArgs()
		{
			this.nCommand = 0;
			this.nPercentage = 0;
		}
	}



	public class SoundLoadingPercEventArgs : System.EventArgs
	{
		/// <summary>
		/// Progress of loading, held as a short that starts at 0.
		/// </summary>
		public short nPercentage;

		public SoundLoadingPercEventArgs()
		{
			this.nPercentage = 0;
		}
	}


	public class SoundLoadingDoneEventArgs : System.EventArgs
	{
		/// <summary>
		/// Starts false, so success must be set explicitly before a handler reads it.
		/// </summary>
		public bool bResult;

		public SoundLoadingDoneEventArgs()
		{
			this.bResult = false;
		}
	}


	public class WaveAnalyzerMouseActionEventArgs : System.EventArgs
	{
		public enumMouseActions nAction;
		/// <summary>
		/// The flags field is unsigned, so it holds bit masks up to 32 bits wide without a sign.
		/// </summary>
		public uint nFlags;
		/// <summary>
		/// The press position is given twice, in pixels and in milliseconds.
		/// </summary>
		public int nPressPosInPix;
		public int nPressPosInMs;

		public WaveAnalyzerMouseActionEventArgs()
		{
			this.nAction = 0;
			this.nFlags = 0;
			this.nPressPosInPix = 0;
			this.nPressPosInMs = 0;
		}
	}


	/// <summary>
	/// Holds the same action, flags and press positions as WaveAnalyzerMouseActionEventArgs, plus
	/// xPos and yPos. The two classes share no base, so neither converts to the other.
	/// </summary>
	public class WaveAnalyzerMouseNotificationEventArgs : System.EventArgs
	{
		public enumMouseActions nAction;
		public uint nFlags;
		public int xPos;
		public int yPos;
		public int nPressPosInPix;
		public int nPressPosInMs;

		public WaveAnalyzerMouseNotificationEventArgs()
		{
			this.nAction = 0;
			this.nFlags = 0;
			this.xPos = 0;
			this.yPos = 0;
			this.nPressPosInPix = 0;
			this.nPressPosInMs = 0;
		}
	}

	public class VstParamChangedEventArgs : System.EventArgs
	{
		/// <summary>
		/// An int identifier that starts at 0.
		/// </summary>
		public int nIdVst;

		public VstParamChangedEventArgs()
		{
			this.nIdVst = 0;
		}
	}

	public class VstEditorResizedEventArgs : System.EventArgs
	{
		public int nIdVst;
		/// <summary>
		/// Width and height are shorts, so sizes above 32767 do not fit.
		/// </summary>
		public short nWidth;
		public short nHeight;

		public VstEditorResizedEventArgs()
		{
			this.nIdVst = 0;
			this.nWidth = 0;
			this.nHeight = 0;
		}
	}

	public class VolumeCurveDesignerChangedEventArgs : System.EventArgs
	{
		/// <summary>
		/// An int designer ID plus two points, left and right, each given as short X and Y
		/// coordinates. All five fields start at 0.
		/// </summary>
		public int nDesignerUniqueId;
		public short nLeftX;
		public short nLeftY;
		public short nRightX;
		public short nRightY;

		public VolumeCurveDesignerChangedEventArgs()
		{
			this.nDesignerUniqueId = 0;
			this.nLeftX = 0;
			this.nLeftY = 0;
			this.nRightX = 0;
			this.nRightY = 0;
		}
	}


	/// <summary>
	/// Extends WaveAnalyzerLineEventArgs, which is declared further down. C# does not need the base
	/// declared first. The base constructor zeroes the ID and position before this one clears the
	/// flag.
	/// </summary>
	public class WaveAnalyzerLineMovedEventArgs : WaveAnalyzerLineEventArgs
	{
		public bool bMovedByCode;

		public WaveAnalyzerLineMovedEventArgs()
		{
			this.bMovedByCode = false;
		}
	}


	/// <summary>
	/// Same shape as the moved class: base ID and position plus bMovedByCode. It is a separate
	/// type, so a handler for one cannot take the other directly.
	/// </summary>
	public class WaveAnalyzerLineMovingEventArgs : WaveAnalyzerLineEventArgs
	{
		public bool bMovedByCode;

		public WaveAnalyzerLineMovingEventArgs()
		{
			this.bMovedByCode = false;
		}
	}


	public class WaveAnalyzerLineEventArgs : System.EventArgs
	{
		/// <summary>
		/// The ID is a short, while the position is an int in milliseconds.
		/// </summary>
		public short nUniqueID;
		public int nPosInMs;

		public WaveAnalyzerLineEventArgs()
		{
			this.nUniqueID = 0;
			this.nPosInMs = 0;
		}
	}

	/// <summary>
	/// Describes a horizontal line by a start and end in milliseconds plus a vertical position.
	/// Unlike the short percentages in the progress classes, nVertPosInPerc is an int.
	/// </summary>
	public class WaveAnalyzerHorzLineEventArgs : System.EventArgs
	{
		public short nUniqueID;
		public int nStartPosInMs;
		public int nEndPosInMs;
		public int nVertPosInPerc;

		public WaveAnalyzerHorzLineEventArgs()
		{
			this.nUniqueID = 0;
			// The end is cleared before the start here. The order has no effect, because the
			// constructor only assigns constants.
			this.nEndPosInMs = 0;
			this.nStartPosInMs = 0;
			this.nVertPosInPerc = 0;
		}
	}


	public class WaveAnalyzerWaveRangeEventArgs : System.EventArgs
	{
		/// <summary>
		/// Same ID, start and end fields as the horizontal-line class, without the vertical
		/// position. The two classes share no base.
		/// </summary>
		public short nUniqueID;
		public int nStartPosInMs;
		public int nEndPosInMs;

		public WaveAnalyzerWaveRangeEventArgs()
		{
			this.nUniqueID = 0;
			this.nStartPosInMs = 0;
			this.nEndPosInMs = 0;
		}
	}


	/// <summary>
	/// Adds bMovedByCode to the horizontal-line fields. The base constructor runs first, so all
	/// five fields start at 0 or false.
	/// </summary>
	public class WaveAnalyzerHorzLineMovingEventArgs : WaveAnalyzerHorzLineEventArgs
	{
		public bool bMovedByCode;

		public WaveAnalyzerHorzLineMovingEventArgs()
		{
			this.bMovedByCode = false;
		}
	}


	public class WaveAnalyzerPaintDoneEventArgs : System.EventArgs
	{
		/// <summary>
		/// Starts as IntPtr.Zero and holds a window handle only once a caller assigns one.
		/// </summary>
		public IntPtr hWnd;

		public WaveAnalyzerPaintDoneEventArgs()
		{
			this.hWnd = IntPtr.Zero;
		}
	}

	public class AppendAutomationFilePercEventArgs : System.EventArgs
	{
		public short nPercentage;
		/// <summary>
		/// Pairs a per-file percentage with a file counter, so progress can be reported per file of
		/// a multi-file operation.
		/// </summary>
		public short nFileCounter;

		public AppendAutomationFilePercEventArgs()
		{
			this.nPercentage = 0;
			this.nFileCounter = 0;
		}
	}


	public class AppendAutomationTotalPercEventArgs : System.EventArgs
	{
		/// <summary>
		/// Holds only an overall percentage, separate from the per-file class above.
		/// </summary>
		public short nPercentage;

		public AppendAutomationTotalPercEventArgs()
		{
			this.nPercentage = 0;
		}
	}


	public class AppendAutomationDoneEventArgs : System.EventArgs
	{
		/// <summary>
		/// The outcome of the append operation as an enumErrorCodes value, starting at 0.
		/// </summary>
		public enumErrorCodes nResult;

		public AppendAutomationDoneEventArgs()
		{
			this.nResult = 0;
		}
	}


	public class MixAutomationPercEventArgs : System.EventArgs
	{
		/// <summary>
		/// Progress of the mix operation, held as a short.
		/// </summary>
		public short nPercentage;

		public MixAutomationPercEventArgs()
		{
			this.nPercentage = 0;
		}
	}


	public class MixAutomationDoneEventArgs : System.EventArgs
	{
		/// <summary>
		/// The outcome of the mix operation, in the same error-code form as the other done classes.
		/// </summary>
		public enumErrorCodes nResult;

		public MixAutomationDoneEventArgs()
		{
			this.nResult = 0;
		}
	}


	public class SilencePosDetectionDoneEventArgs : System.EventArgs
	{
		/// <summary>
		/// The outcome of silence-position detection, starting at enum value 0.
		/// </summary>
		public enumErrorCodes nResult;

		public SilencePosDetectionDoneEventArgs()
		{
			this.nResult = 0;
		}
	}


	public class SilencePosDetectionPercEventArgs : System.EventArgs
	{
		/// <summary>
		/// Progress of silence-position detection, held as a short.
		/// </summary>
		public short nPercentage;

		public SilencePosDetectionPercEventArgs()
		{
			this.nPercentage = 0;
		}
	}


	public class AudibleRangeDetectedEventArgs : System.EventArgs 
	{
		/// <summary>
		/// Two int positions with no unit in their names. Both start at 0, so a default instance
		/// describes an empty range.
		/// </summary>
		public int nPosAudibleStart;
		public int nPosAudibleEnd;

		public AudibleRangeDetectedEventArgs()
		{
			this.nPosAudibleStart = 0;
			this.nPosAudibleEnd = 0;
		}
	}


	public class ConvertSoundFileEventArgs : System.EventArgs
	{
		/// <summary>
		/// The shared base for conversion progress and completion. Both derived classes carry
		/// nFileIndex, so a percentage and a done notification for the same file can be matched by
		/// index.
		/// </summary>
		public int nFileIndex;

		public ConvertSoundFileEventArgs()
		{
			this.nFileIndex = 0;
		}
	}

	public class ConvertSoundFilePercEventArgs : ConvertSoundFileEventArgs
	{
		/// <summary>
		/// The base constructor sets nFileIndex to 0 before this one sets the percentage.
		/// </summary>
		public short nPercentage;

		public ConvertSoundFilePercEventArgs()
		{
			this.nPercentage = 0;
		}
	}

	public class ConvertSoundFileDoneEventArgs : ConvertSoundFileEventArgs
	{
		/// <summary>
		/// The base constructor sets nFileIndex to 0 before this one sets the result code to 0.
		/// </summary>
		public enumErrorCodes nResult;

		public ConvertSoundFileDoneEventArgs()
		{
			this.nResult = 0;
		}
	}


	public class AudioExtractFromVideoPercEventArgs : System.EventArgs
	{
		/// <summary>
		/// Progress of audio extraction, held as a short.
		/// </summary>
		public short nPercentage;

		public AudioExtractFromVideoPercEventArgs()
		{
			this.nPercentage = 0;
		}
	}


	public class AudioExtractFromVideoDoneEventArgs : System.EventArgs
	{
		/// <summary>
		/// The outcome of audio extraction as an enumErrorCodes value.
		/// </summary>
		public enumErrorCodes nResult;

		public AudioExtractFromVideoDoneEventArgs()
		{
			this.nResult = 0;
		}
	}


	public class SoundUploadPercEventArgs : System.EventArgs
	{
		/// <summary>
		/// Progress of an upload, held as a short.
		/// </summary>
		public short nPercentage;

		public SoundUploadPercEventArgs()
		{
			this.nPercentage = 0;
		}
	}


	public class SoundUploadDoneEventArgs : System.EventArgs
	{
		/// <summary>
		/// The outcome of an upload, starting at enum value 0.
		/// </summary>
		public enumErrorCodes nResult;

		public SoundUploadDoneEventArgs()
		{
			this.nResult = 0;
		}
	}


	public class SoundsJoinPercEventArgs : System.EventArgs
	{
		/// <summary>
		/// Progress of a join, held as a short.
		/// </summary>
		public short nPercentage;

		public SoundsJoinPercEventArgs()
		{
			this.nPercentage = 0;
		}
	}


	public class SoundsJoinDoneEventArgs : System.EventArgs
	{
		/// <summary>
		/// The outcome of a join as an enumErrorCodes value.
		/// </summary>
		public enumErrorCodes nResult;

		public SoundsJoinDoneEventArgs()
		{
			this.nResult = 0;
		}
	}

	/// <summary>
	/// Carries the scroller's window handle. Both scroller argument classes inherit it, so every
	/// scroller handler can tell which scroller raised the notification.
	/// </summary>
	public class WaveScrollerEventArgs : System.EventArgs
	{
		public IntPtr hWndWaveformScroller;

		public WaveScrollerEventArgs()
		{
			this.hWndWaveformScroller = IntPtr.Zero;
		}
	}

	public class WaveScrollerMabualScrollEventArgs : WaveScrollerEventArgs
	{
		/// <summary>
		/// This is the only long position among these classes. Passing it to int positions needs an
		/// explicit cast, which in an unchecked context wraps any value above 2,147,483,647.
		/// </summary>
		public long nNewPosInMs;

		public WaveScrollerMabualScrollEventArgs()
		{
			this.nNewPosInMs = 0;
		}
	}

	/// <summary>
	/// Holds the same six fields as WaveAnalyzerMouseNotificationEventArgs plus the inherited
	/// scroller handle. Because the two classes share no base, a handler written for one does not
	/// accept the other.
	/// </summary>
	public class WaveScrollerMouseNotificationEventArgs : WaveScrollerEventArgs
	{
		public enumMouseActions nAction;
		public uint nFlags;
		public int xPos;
		public int yPos;
		public int nPressPosInPix;
		public int nPressPosInMs;

		public WaveScrollerMouseNotificationEventArgs()
		{
			this.nAction = 0;
			this.nFlags = 0;
			this.xPos = 0;
			this.yPos = 0;
			this.nPressPosInPix = 0;
			this.nPressPosInMs = 0;
		}
	}
}
