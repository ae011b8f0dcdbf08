/*
 * Forwards a few control-level requests to DJ, converting the caller's player index where one is
 * given. Each forwarding method casts the returned integer to enumErrorCodes, stores it in
 * m_errorLast and returns it, so that field holds the code from whichever of these methods ran
 * last. The rest of the file declares the numbers in DjMessages, public delegate types that pair a
 * sender with one argument class each, and the argument classes those delegates name. The argument
 * classes are plain public fields with no constructors or checks. Of those declared here, only
 * CdTrackEventArgs, CdTrackPercEventArgs and diskSpeedInfoEventArgs lack nPlayerIndex.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace AudioDjStudio
{
    public partial class AudioDjStudio : UserControl
    {
        /// <summary>
        /// Sets the output speaker for a clone identified by nPlayerIndex and nUniqueId. The
        /// caller's index goes through GetInternalPlayerIndex before it is forwarded, and the
        /// result comes back through m_errorLast like every other method in this file.
        /// </summary>
        public enumErrorCodes StreamCloneOutputSpeakerSet(	short nPlayerIndex,
															enumSpeakers nSpeaker,
															int nUniqueId)
		{
            // The call receives nUniqueId before the speaker, the reverse of this method's own
            // parameter order, and enumSpeakers is narrowed to short. An integer result that
            // matches no enumErrorCodes member still casts without error and is returned as that
            // raw value.
            m_errorLast = (enumErrorCodes)DJ.StreamCloneOutputSpeakerSet(GetInternalPlayerIndex(nPlayerIndex), nUniqueId, (short)nSpeaker);
            // Storing before returning lets a caller ignore the return value and read m_errorLast
            // afterwards, until the next forwarding method overwrites it.
            return m_errorLast;
        }

        /// <summary>
        /// Forwards a clone removal using the same index translation as
        /// StreamCloneOutputSpeakerSet. nUniqueId is passed unchanged, with no range or existence
        /// check at this level.
        /// </summary>
        public enumErrorCodes StreamCloneRemove(short nPlayerIndex,
                                                int nUniqueId)
        {
            // GetInternalPlayerIndex is applied on every call, so callers always pass their own
            // index and never the translated one.
            m_errorLast = (enumErrorCodes)DJ.StreamCloneRemove(GetInternalPlayerIndex(nPlayerIndex), nUniqueId);
            return m_errorLast;
        }

		/// <summary>
		/// Takes no player index, so nothing is translated. strPath is forwarded as given, with no
		/// null, empty or existence check here, and whatever code DJ returns for such input is what
		/// the caller gets.
		/// </summary>
		public enumErrorCodes SetFolderForTempFiles(string strPath)
		{
			// The result is recorded in m_errorLast even though this call has no player context,
			// so it replaces any code left by a player-level call.
			m_errorLast = (enumErrorCodes)DJ.SetFolderForTempFiles(strPath);
			return m_errorLast;
		}

		/// <summary>
		/// Forwards the main URL, both fallback URLs and the two retry values in the same order
		/// they arrive. None of them is checked here, so empty fallbacks or zero retries reach DJ
		/// as given.
		/// </summary>
		public enumErrorCodes LoadInternetStreamWithFallback(	short nPlayerIndex,
																string strUrlMain,
																string strUrlFallback1,
																string strUrlFallback2,
																short nRetries,
																short nRetryDelay)
		{
			// The internal index is formed here by adding m_nFirstPlayerID to nPlayerIndex inline.
			// For example, an m_nFirstPlayerID of 2 and an nPlayerIndex of 3 forward 5. The sum is
			// computed in int or wider and then cast to short. In an unchecked context, a sum
			// above 32767 would be truncated rather than raise an error.
			m_errorLast = (enumErrorCodes)DJ.LoadInternetStreamWithFallback(	(short)(m_nFirstPlayerID + nPlayerIndex),
																				strUrlMain,
																				strUrlFallback1,
																				strUrlFallback2,
																				nRetries,
																				nRetryDelay);
			// Returns the same value just stored, so the return value and m_errorLast always agree
			// right after this call.
			return m_errorLast;
		}

        // internal used messages for callback notifications
        internal enum DjMessages
        {
            /// <summary>
            /// Members are numbered explicitly, so their order in the list does not matter. The
            /// compiler accepts two members with the same value without complaint, and both names
            /// would then match the same notification. A new member needs a number not already
            /// used; the highest so far is 1457.
            /// </summary>
            UM_SOUNDDONE = 1125,
            /// <summary>
            /// Values rise by one per member from 1125. The only unused number between 1125 and
            /// 1457 is 1129, so a lookup by number for 1129 matches no member.
            /// </summary>
            UM_SOUNDFAILED = 1126,
            UM_PLAY_FROMTOEND = 1127,
            UM_SOUNDSTOP = 1128,
            /// <summary>
            /// The jump from 1128 to 1130 leaves 1129 unassigned. This member is the first after
            /// that gap.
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

			/// <summary>
			/// Blank lines between groups have no effect on numbering. This group of MIDI names
			/// takes 1284 through 1292 simply because those numbers are written out.
			/// </summary>
			UM_MIDI_EVENT = 1284,
			UM_MIDI_CUE = 1285,
			UM_MIDI_LYRIC = 1286,
			UM_MIDI_TEXT = 1287,
			UM_MIDI_MARKER = 1288,
			UM_MIDI_TIMESIGN = 1289,
			UM_MIDI_KEY = 1290,
			UM_MIDI_TICK_POS = 1291,
			UM_MIDI_KEYBOARD_NOTIF = 1292,

			/// <summary>
			/// Members are grouped only by blank lines. A cast from an int outside the listed
			/// values still yields a DjMessages value, just one with no name.
			/// </summary>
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

			/// <summary>
			/// A second run of MIDI names sits at 1312 through 1315, apart from the first run at
			/// 1284 through 1292. Code matching MIDI notices by range has to cover both.
			/// </summary>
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

			/// <summary>
			/// Tracks board names appear in several runs: 1341 through 1352 here, 1356 through 1359
			/// further down, and 1376 through 1387 without the UM_ prefix. Matching them by one
			/// numeric range would miss some.
			/// </summary>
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
			UM_TRACKSBOARD_LINE_MOVED = 1359,

			UM_COREAUDIO_SESSION_VOLUME_CHANGE = 1360,
			UM_COREAUDIO_DEVICE_PART_CHANGE = 1361,

			/// <summary>
			/// From here on the names drop the UM_ prefix, but numbering continues from 1361
			/// without a gap. The prefix therefore says nothing about a member's value.
			/// </summary>
			TEST_NOTIFY = 1362,
			FADING_1_PERCENT = 1363,
			FADE_BARRIER_REACHED = 1364,
			PLAYBACK_TIME_OUT = 1365,
			AB_LOOP_SET = 1366,
			CDDB_ADD_ALBUM_INFO_FINISHED = 1367,
			CD_COVER_URLS_RESULTS_AVAILABLE = 1368,
			CD_COVER_URLS_AVAILABLE = 1369,
			SINE_BUFFER_AVAILABLE = 1370,
			SINE_WAVEFORM_ENDED = 1371,
			SOUND_FORMAT_IS_VBR = 1372,
			SOUND_FORMAT_IS_CBR = 1373,
			SOUND_FORMAT_IS_FLAC = 1374,
			WAVEFORM_ANALYZER_WIDTH_CHANGE = 1375,
			TRACKS_BOARD_EXPORT_TO_WAV_START = 1376,
			TRACKS_BOARD_EXPORT_TO_WAV_STOP = 1377,
			TRACKS_BOARD_EXPORT_TO_WAV_PROGRESS = 1378,
			TRACKS_BOARD_ITEM_EXPAND = 1379,
			TRACKS_BOARD_ITEM_COLLAPSE = 1380,
			TRACKS_BOARD_LOADING_STARTED = 1381,
			TRACKS_BOARD_LOADING_STOPPED = 1382,
			TRACKS_BOARD_MODIFY_CONTENTS = 1383,
			TRACKS_BOARD_LOADING_PROGRESS = 1384,
			TRACKS_BOARD_MODIFY_SIZE = 1385,
			TRACKS_BOARD_EXPORT_PROGRESS = 1386,
			TRACKS_BOARD_RESIZE = 1387,
			PLAYLIST_SHIFT_SECOND_HAS_FINISHED = 1388,
			PLAYLIST_NEW_ITEM = 1389,
			PLAYLIST_NEW_NEXT_ASSIGNED = 1390,
			PLAYLIST_SPEED_READ = 1391,
			PLAYLIST_SCALE_READ = 1392,
			PLAYLIST_SCAN_STARTED = 1393,
			PLAYLIST_SCAN_PROGRESS = 1394,
			PLAYLIST_SCAN_STOPPED = 1395,
			PLAYLIST_LENGTH_CHANGED = 1396,
			STREAM_QUEUE_OPERATION_FAILED = 1397,
			STREAM_QUEUE_ALL_DONE = 1398,
			STREAM_QUEUE_NEW_ITEM_PLAYING = 1399,
			WAVEFORM_ANALYSIS_READ_ONLY_SCAN = 1400,
			SESSION_SUCCESFULLY_FINISHED = 1401,
			VIDEO_FILE_COVERTER_PROGRESS = 1402,
			VIDEO_FILE_CONVERTER_FINISH = 1403,
			CASTING_PLAYER_SPEED_PROGRESS = 1404,
			CASTING_PLAYER_SPEED_RESULT = 1405,
			AUTO_PAN_LOAD_COMPLETE = 1406,
			COLOR_BY_DATA_DONE = 1407,
			SPECTRAL_ANALYSIS_COMPLETE = 1408,
			SPECTRAL_CACHE_ON_GOING = 1409,
			TRACKS_BOARD_CACHED = 1410,
			PATH_URL_PARSING_COMPLETE = 1411,
			DOWNLOADER_WRITE_CALLBACK = 1412,
			WRITE_PLAYER_LIST_TO_FILE_DONE = 1413,
			DOWNLOADER_HEADER_CALLBACK = 1414,
			CPU_TEST_ITEM_COMPLETED = 1415,
			DELAY_LINES_SIZE_SET = 1416,
			METRONOME_FILE_LOAD_COMPLETE = 1417,
			STREAMING_FILE_LOAD_COMPLETE = 1418,
			CORE_AUDIO_DEVICE_FORMAT_CHANGE = 1419,
			CORE_AUDIO_SERVICE_PROBLEM = 1420,
			CORE_AUDIO_STREAM_REDIRECT_ZOMBIE = 1421,
			AUDIO_STREAM_CHANGE = 1422,
			ASIO_SYSTEM_AXIS_CHANGE = 1423,
			ASIO_RESTART = 1424,
			MIDI_MARKER_BITMAP_INSTRUMENT_NOTIFICATION = 1425,
			METRONOME_BLINK = 1426,
			TRACKS_BOARD_GET_KEEP_CONNECTED = 1427,
			TRIGGER_CAN_START_NOTIFICATION = 1428,
			NORMALIZATION_LVL_NOTIFICATION = 1429,
			ENERGY_CHANGED = 1430,
			SET_UP_STARTED = 1431,
			SET_UP_COMPLETED = 1432,
			SET_UP_BINARY_NOT_FOUND = 1433,
			DOWNLOADER_DHCP_EXTENSION_FILENAME = 1434,
			/// <summary>
			/// Names containing ADOS begin with this member at 1435 and run through 1457. They are
			/// kept as they stand.
			/// </summary>
			THREAD_GET_ADOS_BUFFER_NOTIFICATION = 1435,
			ADOS_EXTRA_LATENCY_ERROR = 1436,
			DISK_READ_NOTIFICATION = 1437,
			BLOCK_READ_NOTIFICATION = 1438,
			BLOCK_READ_AVAILABLE_CUE_POINT = 1439,
			BLOCK_READ_PERCENTAGE = 1440,
			BLOCK_READ_ADVANCE_NOTIFICATION = 1441,
			ALLOCATE_NEW_PLAYER_NOTIFICATION = 1442,
			ADOS_EVENTING_MTR_ELAPSED = 1443,
			ADOS_MTR_STREAM_REPORT = 1444,
			ADOS_MTR_HANDLE_REPORT = 1445,
			ADOS_AAC_ENCODE_STREAM_REPORT = 1446,
			ADOS_CDA_EXTRACTION_REPORT_TRACK = 1447,
			ADOS_FREEZE_NOTIFICATION_TIMEOUT = 1448,
			ADOS_STREAM_ATTACH_VOICE_NOTIFICATION = 1449,
			ADOS_STREAM_DURATION_CHANGED = 1450,
			ADOS_CC_NOTIFICATION_ABOUT_TO_PLAY = 1451,
			ADOS_CC_NOTIFICATION_PLAYING_NEW_SOUND = 1452,
			ADOS_ASIO_UNDERFLOW = 1453,
			ADOS_ASIO_RESET_REQUEST = 1454,
			ADOS_ASIO_RESYNC_REQUEST = 1455,
			ADOS_ASIO_LATENCIES_CHANGED = 1456,
			/// <summary>
			/// This last member carries no trailing comma, so appending another member means adding
			/// one here first.
			/// </summary>
			ADOS_ASIO_OVERLOAD = 1457
        }

		/// <summary>
		/// Because this delegate is nested in AudioDjStudio, an unqualified EventHandler inside the
		/// class refers to it rather than to System.EventHandler. The two are distinct types with
		/// the same signature.
		/// </summary>
		public delegate void EventHandler(object sender, EventArgs e);
		/// <summary>
		/// Each delegate below names one argument class. Two delegates with identical signatures
		/// are still different types, so an instance of one cannot be assigned to the other,
		/// although the same method can be used to create either.
		/// </summary>
		public delegate void AudioExtractFromVideoDoneEventHandler(object sender, AudioExtractFromVideoDoneEventArgs e);
		public delegate void AudioExtractFromVideoPercEventHandler(object sender, AudioExtractFromVideoPercEventArgs e);
		public delegate void BPMAvailableEventHandler(object sender, BPMAvailableEventArgs e);
		public delegate void BeatDetectedRealTimeEventHandler(object sender, BeatDetectedRealTimeEventArgs e);
		public delegate void BeatsAvailableOfflineEventHandler(object sender, BeatsAvailableOfflineEventArgs e);
		/// <summary>
		/// CastingResultEventArgs is shared by CastingPlayerDone, CastingStreamMixerStop and
		/// CastingWasapiLoopbackStop, so one handler method can serve all three.
		/// </summary>
		public delegate void CastingPlayerDoneEventHandler(object sender, CastingResultEventArgs e);
		public delegate void CastingPlayerPercEventHandler(object sender, CastingPercEventArgs e);
		/// <summary>
		/// CastingEventArgs is shared by the player, stream mixer and loopback start delegates.
		/// </summary>
		public delegate void CastingPlayerStartEventHandler(object sender, CastingEventArgs e);
		public delegate void CastingStreamMixerStartEventHandler(object sender, CastingEventArgs e);
		public delegate void CastingStreamMixerStopEventHandler(object sender, CastingResultEventArgs e);
		public delegate void CastingWasapiLoopbackStartEventHandler(object sender, CastingEventArgs e);
		public delegate void CastingWasapiLoopbackStopEventHandler(object sender, CastingResultEventArgs e);
		public delegate void CdCoverPictureFileAvailableEventHandler(object sender, CdCoverPictureFileAvailableEventArgs e);
		public delegate void CdCoverPictureFileAvailableExEventHandler(object sender, CdCoverPictureFileAvailableExEventArgs e);
		public delegate void CdPlayerEventHandler(object sender, CdPlayerEventArgs e);
		public delegate void CdPlayerExEventHandler(object sender, CdPlayerExEventArgs e);
		public delegate void CdPlayerStatusChangedEventHandler(object sender, CdPlayerStatusChangedEventArgs e);
		public delegate void CdTrackEventHandler(object sender, CdTrackEventArgs e);
		public delegate void CdTrackPercEventHandler(object sender, CdTrackPercEventArgs e);
		public delegate void CddbInfoEventHandler(object sender, CddbInfoEventArgs e);
		public delegate void CddbServersListAvailableEventHandler(object sender, CddbServersListAvailableEventArgs e);
		public delegate void CoreAudioDeviceDefaultChangeEventHandler(object sender, CoreAudioDeviceDefaultChangeEventArgs e);
		public delegate void CoreAudioDevicePartVolumeChangeEventHandler(object sender, CoreAudioDevicePartVolumeChangeEventArgs e);
		public delegate void CoreAudioDeviceStateChangeEventHandler(object sender, CoreAudioDeviceStateChangeEventArgs e);
		/// <summary>
		/// The volume and VU meter change delegates both take CoreAudioDeviceEventArgs, so the
		/// argument type alone does not tell a handler which of the two raised it.
		/// </summary>
		public delegate void CoreAudioDeviceVolumeChangeEventHandler(object sender, CoreAudioDeviceEventArgs e);
		public delegate void CoreAudioDeviceVuMeterChangeEventHandler(object sender, CoreAudioDeviceEventArgs e);
		public delegate void CoreAudioSessionVolumeChangeEventHandler(object sender, CoreAudioSessionVolumeChangeEventArgs e);
		public delegate void CuePointReachedEventHandler(object sender, CuePointReachedEventArgs e);
		public delegate void DownloadBufferingEventHandler(object sender, DownloadBufferingEventArgs e);
		public delegate void DownloadPercentageEventHandler(object sender, DownloadPercentageEventArgs e);
		public delegate void DownloaderEventHandler(object sender, DownloaderEventArgs e);
		public delegate void DownloaderSessionFailedEventHandler(object sender, DownloaderSessionFailedEventArgs e);
		public delegate void DownloaderSessionPathnameEventHandler(object sender, DownloaderSessionPathnameEventArgs e);
		public delegate void DownloaderSessionProgressEventHandler(object sender, DownloaderSessionProgressEventArgs e);
		public delegate void DurationChangedEventHandler(object sender, DurationChangedEventArgs e);
		public delegate void ExportToWavPercEventHandler(object sender, ExportToWavPercEventArgs e);
		public delegate void ExportToWavStopEventHandler(object sender, ExportToWavStopEventArgs e);
		public delegate void FadingVolumeChangedEventHandler(object sender, FadingEventArgs e);
		/// <summary>
		/// The advance-time and real-time full-line delegates share LrcLineFullEventArgs. A method
		/// written for one signature fits both.
		/// </summary>
		public delegate void LrcAdvanceTimeLineFullEventHandler(object sender, LrcLineFullEventArgs e);
		public delegate void LrcFileAvailableEventHandler(object sender, LrcFileAvailableEventArgs e);
		public delegate void LrcRealTimeLineFullEventHandler(object sender, LrcLineFullEventArgs e);
		public delegate void LrcRealTimeLinePortionEventHandler(object sender, LrcLinePortionEventArgs e);
		public delegate void MidiEventNotificationEventHandler(object sender, MidiEventNotificationEventArgs e);
		public delegate void MidiKeyboardNotificationEventHandler(object sender, MidiKeyboardNotificationEventArgs e);
		public delegate void MidiMarkerNotificationEventHandler(object sender, MidiMarkerNotificationEventArgs e);
		public delegate void MidiStreamEventNotificationEventHandler(object sender, MidiStreamEventNotificationEventArgs e);
		public delegate void NormalizationPeakAvailableEventHandler(object sender, NormalizationPeakAvailableEventArgs e);
		public delegate void OutputDeviceChangedEventHandler(object sender, OutputDeviceChangedEventArgs e);
		public delegate void PCMTotalSizeReadEventHandler(object sender, PCMTotalSizeReadEventArgs e);
		public delegate void PlayListLoadDoneEventHandler(object sender, PlayListLoadDoneEventArgs e);
		public delegate void PlayListLoadPercEventHandler(object sender, PlayListLoadPercEventArgs e);
		/// <summary>
		/// Method group conversion in C# allows parameter contravariance for reference types. A
		/// method taking PlayerEventArgs can therefore be used for any delegate here whose argument
		/// class derives from PlayerEventArgs, such as BPMAvailableEventHandler, and it will see
		/// only nPlayerIndex.
		/// </summary>
		public delegate void PlayerEventHandler(object sender, PlayerEventArgs e);
		/// <summary>
		/// diskSpeedInfoEventArgs derives from EventArgs, so a general PlayerEventArgs handler
		/// cannot be used for this delegate.
		/// </summary>
		public delegate void PlaylistDiskSpeedInfoEventHandler(object sender, diskSpeedInfoEventArgs e);
		public delegate void PlaylistSoundLoadedEventHandler(object sender, PlaylistSoundLoadedEventArgs e);
		public delegate void RangeLoopDoneEventHandler(object sender, RangeLoopDoneEventArgs e);
		public delegate void SilenceDetectionStateChangeEventHandler(object sender, SilenceDetectionStateChangeEventArgs e);
		public delegate void SilencePositionEventHandler(object sender, SilencePositionEventArgs e);
		/// <summary>
		/// The composer start and done delegates share SoundComposerItemEventArgs, which carries
		/// the player index and nUniqueId.
		/// </summary>
		public delegate void SoundComposerItemDoneEventHandler(object sender, SoundComposerItemEventArgs e);
		public delegate void SoundComposerItemStartEventHandler(object sender, SoundComposerItemEventArgs e);
		public delegate void SoundDurationChangedEventHandler(object sender, SoundDurationChangedEventArgs e);
		public delegate void SoundLoadedEventHandler(object sender, SoundLoadedEventArgs e);
		public delegate void SoundLyricsAvailableEventHandler(object sender, SoundLyricsAvailableEventArgs e);
		public delegate void SoundRecognizerDoneEventHandler(object sender, SoundRecognizerDoneEventArgs e);
		public delegate void SoundRecognizerStartedEventHandler(object sender, SoundRecognizerEventArgs e);
		public delegate void SoundSyncLoadedEventHandler(object sender, SoundSyncLoadedEventArgs e);
		public delegate void StreamLoadedEventHandler(object sender, StreamLoadedEventArgs e);
		public delegate void StreamLoadedFromInetPlsEventHandler(object sender, StreamLoadedFromInetPlsEventArgs e);
		public delegate void TracksBoardControlPressedEventHandler(object sender, TracksBoardControlEventArgs e);
		public delegate void TracksBoardDisplayRangeChangeEventHandler(object sender, TracksBoardDisplayRangeChangeEventArgs e);
		public delegate void TracksBoardDisplayWidthChangeEventHandler(object sender, TracksBoardDisplayWidthChangeEventArgs e);
		public delegate void TracksBoardDropFileEventHandler(object sender, TracksBoardItemEventArgs e);
		/// <summary>
		/// The export and loading delegates of the tracks board share DoneEventArgs, and their
		/// percentage counterparts share PercEventArgs.
		/// </summary>
		public delegate void TracksBoardExportDoneEventHandler(object sender, DoneEventArgs e);
		public delegate void TracksBoardExportPercEventHandler(object sender, PercEventArgs e);
		public delegate void TracksBoardItemClickEventHandler(object sender, TracksBoardItemClickEventArgs e);
		/// <summary>
		/// TracksBoardItemEventArgs is shared by the drop file, move begin and move end delegates.
		/// </summary>
		public delegate void TracksBoardItemMoveBeginEventHandler(object sender, TracksBoardItemEventArgs e);
		public delegate void TracksBoardItemMoveEndEventHandler(object sender, TracksBoardItemEventArgs e);
		public delegate void TracksBoardItemMovingEventHandler(object sender, TracksBoardItemMovingEventArgs e);
		public delegate void TracksBoardItemSelectedEventHandler(object sender, TracksBoardItemSelectedEventArgs e);
		/// <summary>
		/// Volume changes reuse TracksBoardItemSelectedEventArgs rather than a class of their own.
		/// </summary>
		public delegate void TracksBoardItemVolumeChangedEventHandler(object sender, TracksBoardItemSelectedEventArgs e);
		public delegate void TracksBoardLineMovedEventHandler(object sender, TracksBoardLineEventArgs e);
		public delegate void TracksBoardLineReachedEventHandler(object sender, TracksBoardLineEventArgs e);
		public delegate void TracksBoardLoadingDoneEventHandler(object sender, DoneEventArgs e);
		public delegate void TracksBoardLoadingPercEventHandler(object sender, PercEventArgs e);
		public delegate void TracksBoardMouseNotificationEventHandler(object sender, TracksBoardMouseNotificationEventArgs e);
		public delegate void TracksBoardPaintDoneEventHandler(object sender, TracksBoardPaintDoneEventArgs e);
		public delegate void TracksBoardPlayHeadPositionChangeEventHandler(object sender, TracksBoardPlayHeadPositionChangeEventArgs e);
		public delegate void TriggerReachedEventHandler(object sender, TriggerReachedEventArgs e);
		public delegate void VUMeterValueChangeEventHandler(object sender, VUMeterValueChangeEventArgs e);
		public delegate void VolumeAutomationPointReachedEventHandler(object sender, VolumeAutomationPointReachedEventArgs e);
		public delegate void VolumeCurveDesignerChangedEventHandler(object sender, VolumeCurveDesignerChangedEventArgs e);
		public delegate void VstEditorResizedEventHandler(object sender, VstEditorResizedEventArgs e);
		public delegate void VstParamChangedEventHandler(object sender, VstParamChangedEventArgs e);
		public delegate void VstParamChangedValueEventHandler(object sender, VstParamChangedValueEventArgs e);
		public delegate void WaveAnalysisDoneEventHandler(object sender, WaveAnalysisDoneEventArgs e);
		public delegate void WaveAnalysisPercEventHandler(object sender, WaveAnalysisPercEventArgs e);
		public delegate void WaveAnalysisStopEventHandler(object sender, WaveAnalysisStopEventArgs e);
		public delegate void WaveAnalyzerDisplayRangeChangeEventHandler(object sender, WaveAnalyzerDisplayRangeChangeEventArgs e);
		public delegate void WaveAnalyzerDisplayWidthChangeEventHandler(object sender, WaveAnalyzerDisplayWidthChangeEventArgs e);
		public delegate void WaveAnalyzerSelectionChangeEventHandler(object sender, WaveAnalyzerSelectionChangeEventArgs e);
		public delegate void WaveScrollerManualScrollEventHandler(object sender, WaveScrollerMabualScrollEventArgs e);
		public delegate void WaveScrollerMouseNotificationEventHandler(object sender, WaveScrollerMouseNotificationEventArgs e);
		public delegate void WaveformValueChangeEventHandler(object sender, WaveformValueChangeEventArgs e);
		public delegate void WmaNetworkClientConnectEventHandler(object sender, WmaNetworkClientConnectEventArgs e);
		public delegate void YoutubeSearchDoneEventHandler(object sender, YoutubeSearchDoneEventArgs e);
		public delegate void ZipOperationDoneEventHandler(object sender, ZipOperationDoneEventArgs e);
		public delegate void ZipOperationPercEventHandler(object sender, ZipOperationPercEventArgs e);
		/// <summary>
		/// Takes plain EventArgs, so a handler for zip start receives no data beyond the sender.
		/// </summary>
		public delegate void ZipOperationStartEventHandler(object sender, EventArgs e);
	}

	/// <summary>
	/// Carries nPlayerIndex as a public field with no initializer, so a new instance holds 0 until
	/// it is assigned. Most argument classes below inherit this field.
	/// </summary>
	public class PlayerEventArgs : EventArgs
	{
		public short nPlayerIndex;
	}

	public class BPMAvailableEventArgs : PlayerEventArgs
	{
		/// <summary>
		/// A float, unlike the integer fields of most sibling classes.
		/// </summary>
		public float fBPM;
	}

	public class RangeLoopDoneEventArgs : PlayerEventArgs
	{
		/// <summary>
		/// An int field that defaults to 0 when it is not set.
		/// </summary>
		public int nRemainingLoops;
	}

	/// <summary>
	/// Both peaks are shorts, so each value is limited to -32768 through 32767.
	/// </summary>
	public class VUMeterValueChangeEventArgs : PlayerEventArgs
	{
		public short nPeakLeft;
		public short nPeakRight;
	}

	/// <summary>
	/// Shares the shape of VUMeterValueChangeEventArgs, with two shorts, but the classes are
	/// unrelated and one cannot be passed where the other is expected.
	/// </summary>
	public class WaveformValueChangeEventArgs : PlayerEventArgs
	{
		public short nPeakMin;
		public short nPeakMax;
	}

	public class SoundComposerItemEventArgs : PlayerEventArgs
	{
		/// <summary>
		/// nUniqueId is an int, the same type the clone methods above take for their unique id
		/// parameter.
		/// </summary>
		public int nUniqueId;
	}

	public class SoundLoadedEventArgs : PlayerEventArgs
	{
		/// <summary>
		/// Adds an item index on top of the player index inherited from PlayerEventArgs.
		/// </summary>
		public short nItemIndex;
	}

	/// <summary>
	/// Derives from SoundLoadedEventArgs, so an instance carries nPlayerIndex, nItemIndex and
	/// strTag. It can be passed to a SoundLoadedEventHandler, where a cast reaches strTag.
	/// </summary>
	public class PlaylistSoundLoadedEventArgs : SoundLoadedEventArgs
	{
		/// <summary>
		/// A string field with no initializer, so it is null unless assigned.
		/// </summary>
		public string strTag;
	}

	public class DownloadBufferingEventArgs : PlayerEventArgs
	{
		/// <summary>
		/// Typed as enumEventStreaming. A raw integer stored through a cast need not match a named
		/// member.
		/// </summary>
		public enumEventStreaming nState;
	}

	public class DownloadPercentageEventArgs : PlayerEventArgs
	{
		public short nPercentage;
	}

	public class StreamLoadedEventArgs : PlayerEventArgs 
	{
		/// <summary>
		/// The result is an enumEventLoadStreamResults, not enumErrorCodes, so it cannot be
		/// compared directly with m_errorLast.
		/// </summary>
		public enumEventLoadStreamResults nResult;
	}

	public class StreamLoadedFromInetPlsEventArgs : PlayerEventArgs
	{
		/// <summary>
		/// bSuccess and strItemURL are independent fields. Nothing here ties one to the other, and
		/// strItemURL defaults to null.
		/// </summary>
		public bool bSuccess;
		public string strItemURL;
	}

	public class OutputDeviceChangedEventArgs : PlayerEventArgs 
	{
		public short nOutput;
	}

	public class DurationChangedEventArgs : PlayerEventArgs 
	{
		/// <summary>
		/// An int duration. SoundDurationChangedEventArgs below carries a float instead.
		/// </summary>
		public int nNewDuration;
	}

	public class SoundDurationChangedEventArgs : PlayerEventArgs 
	{
		/// <summary>
		/// A float counterpart of DurationChangedEventArgs. The two classes are unrelated apart
		/// from sharing PlayerEventArgs.
		/// </summary>
		public float fNewDuration;
	}

	public class FadingEventArgs : PlayerEventArgs 
	{
		/// <summary>
		/// Holds the current volume as a float, defaulting to 0 if it is not assigned.
		/// </summary>
		public float fCurrVolume;
	}

	public class TriggerReachedEventArgs : PlayerEventArgs 
	{
		/// <summary>
		/// A short identifier, so values range from -32768 to 32767.
		/// </summary>
		public short nTriggerID;
	}

	public class CdPlayerStatusChangedEventArgs : PlayerEventArgs 
	{
		/// <summary>
		/// Adds an enumCdStatus to the player index, unlike CdTrackEventArgs, which carries drive
		/// and track indexes but no player.
		/// </summary>
		public enumCdStatus nStatus;
	}

	public class SoundSyncLoadedEventArgs : PlayerEventArgs 
	{
		/// <summary>
		/// Uses enumErrorCodes, the same type the forwarding methods above return, so it can be
		/// compared with m_errorLast.
		/// </summary>
		public enumErrorCodes nResult;
	}

	/// <summary>
	/// Derives from EventArgs rather than PlayerEventArgs, so it carries a CD drive index and a
	/// track index but no player index.
	/// </summary>
	public class CdTrackEventArgs : EventArgs 
	{
		public short nCdDriveIndex;
		public short nCdTrackIndex;
	}

	/// <summary>
	/// Adds a percentage to the drive and track indexes. A CdTrackEventHandler can therefore accept
	/// an instance of this class as well.
	/// </summary>
	public class CdTrackPercEventArgs : CdTrackEventArgs 
	{
		public short nPercentage;
	}

	public class SilencePositionEventArgs : PlayerEventArgs 
	{
		/// <summary>
		/// Two int positions with no relationship enforced. Nothing here requires the final
		/// position to be at or after the initial one.
		/// </summary>
		public int nInitialSilencePos;
		public int nFinalSilencePos;
	}

	public class WaveAnalysisPercEventArgs : PlayerEventArgs 
	{
		/// <summary>
		/// A short percentage, with no clamping to 0 through 100 at this level.
		/// </summary>
		public short nPercentage;
	}

	public class WaveAnalysisStopEventArgs : PlayerEventArgs 
	{
		/// <summary>
		/// The count is an int and the duration a float. WaveAnalysisDoneEventArgs inherits both
		/// fields.
		/// </summary>
		public int nTotalPeaksDetected;
		public float fPeakDurationInMs;
	}

	/// <summary>
	/// Derives from WaveAnalysisStopEventArgs, so an instance carries the peak count, the peak
	/// duration, the player index and the two maximum peaks. It can also be passed to a
	/// WaveAnalysisStopEventHandler.
	/// </summary>
	public class WaveAnalysisDoneEventArgs : WaveAnalysisStopEventArgs 
	{
		public int nMaxPeakLeft;
		public int nMaxPeakRight;
	}

	public class PlayListLoadPercEventArgs : PlayerEventArgs
	{
		/// <summary>
		/// Same field as WaveAnalysisPercEventArgs, but a separate class, so one cannot stand in
		/// for the other.
		/// </summary>
		public short nPercentage;
	}

	public class PlayListLoadDoneEventArgs : PlayerEventArgs
	{
		/// <summary>
		/// bSuccess and nResult are set separately. Nothing in this class keeps them consistent, so
		/// a handler may read either one.
		/// </summary>
		public bool bSuccess;
		public enumErrorCodes nResult;
	}

	/// <summary>
	/// Derives directly from EventArgs: the disk speed notice names no player.
	/// </summary>
	public class diskSpeedInfoEventArgs : EventArgs
	{
		/// <summary>
		/// Both are ints that default to 0. No unit or range is enforced here.
		/// </summary>
		public int nReadSpeed;
		public int nReadTime;
	}
}
