/*
 * Declares the enums and settings structs shared by the control's classes and its engine calls.
 * Values that cross to the engine are explicit where it matters: enumEncodingFormats numbers the
 * formats 0 to 16, enumErrorCodes uses 0 for success and negatives for failures, and several
 * encode-mode enums reserve -1 for unknown. Many enums have no members yet still carry any integer
 * through casts, and fields of these types start at 0.
 */
using System;
using System.Drawing;

namespace AudioSoundRecorder
{
	public enum enumAacEncodeModes
	{
		ENCODE_MODE_AAC_UNKNOWN = -1
	}

	public enum enumAacPlusEncodeModes
	{
	}

	public enum enumAcmCodecIndexes
	{
		ACMCD_WAV_CODEC
	}

	public enum enumAcmEncodeModes
	{
		ACM_ENCODE_USE_CODEC_INDEX,
		ACM_ENCODE_USE_WAV_FORMAT
	}

	public enum enumAIFFEncodeModes
	{
	}

	public enum enumAUEncodeModes
	{
	}

	public enum enumBassModules
	{
	}

	public enum enumBassPluginStreamCreateFuncs
	{
	}

	public enum enumCAFEncodeModes
	{
	}

	public enum enumCdActions
	{
	}

	public enum enumCdCoverSizes
	{
		CD_COVER_SIZE_SMALL,
		CD_COVER_SIZE_MEDIUM,
		CD_COVER_SIZE_LARGE
	}

	public enum enumCddbAlbumInfo
	{
	}

	public enum enumCdIdCodes
	{
	}

	public enum enumCdStatus
	{
	}

	public enum enumComponentTypes
	{
	}

	public enum enumCoreAudioDataFlows
	{
	}

	public enum enumCoreAudioDeviceStates
	{
	}

	public enum enumCoreAudioDeviceTypes
	{
	}

	public enum enumCoreAudioRoles
	{
	}

	public enum enumDriverTypes
	{
	}

	/// <summary>
	/// The numbers must follow the order of the formats array in EncodeFormatsMan.Init, whose index
	/// becomes each format's m_nFormat; for example index 16 gives FLAC, so reordering either side
	/// mislabels formats.
	/// </summary>
	public enum enumEncodingFormats
	{
		ENCODING_FORMAT_WAV = 0,
		ENCODING_FORMAT_MP3 = 1,
		ENCODING_FORMAT_WMA = 2,
		ENCODING_FORMAT_OGG = 3,
		ENCODING_FORMAT_AAC = 4,
		ENCODING_FORMAT_AIFF = 5,
		ENCODING_FORMAT_AU = 6,
		ENCODING_FORMAT_PAF = 7,
		ENCODING_FORMAT_SVX = 8,
		ENCODING_FORMAT_NIST = 9,
		ENCODING_FORMAT_VOC = 10,
		ENCODING_FORMAT_IRCAM = 11,
		ENCODING_FORMAT_W64 = 12,
		ENCODING_FORMAT_PVF = 13,
		ENCODING_FORMAT_CAF = 14,
		ENCODING_FORMAT_RAW = 15,
		ENCODING_FORMAT_FLAC = 16
	}

	public enum enumEqualizerPresets
	{
	}

	/// <summary>
	/// EncodeFormat.GetEncodeModeDesc casts the engine's int result to this enum and treats
	/// anything but ERR_NOERROR as failure.
	/// </summary>
	public enum enumErrorCodes
	{
		ERR_NOERROR = 0,
		ERR_VALUE_OUT_OF_RANGE = -1,
		ERR_ALREADY_INITIALIZED = -2,
		ERR_FILE_NOT_FOUND = -3,
		ERR_SOUND_NOT_AVAILABLE = -4,
		ERR_INVALID_FORMAT = -5,
		ERR_DOWNLOADER_URL_NOT_FOUND = -6,
		ERR_DOWNLOADER_FILE_NOT_FOUND = -7,
		ERR_INVALID_WINDOW = -8,
		ERR_RECORDER_BUSY = -9,
		ERR_RECORDER_NOT_RECORDING = -10,
		ERR_DOWNLOADER_UNKNOWN_WININET_FAILURE = -11,
		ERR_DOWNLOADER_SERVER_RESOURCE_ERR = -12,
		ERR_DOWNLOADER_WININET_LIB_MISSING = -13,
		ERR_DOWNLOADER_SSL_NOT_SUPPORTED = -14,
		ERR_DOWNLOADER_RUNTIME_EXCEPTION = -15,
		ERR_DOWNLOADER_RUNTIME_EXCEPTION_NO_HNDL = -16
	}

	/// <summary>
	/// InitRecordingSystem creates the "no feedback" with -1 where InitRecorder names FBK_NONE.
	/// </summary>
	public enum enumFeedbacks
	{
		/// <summary>
		/// Setting only the first member shifts the rest: FBK_SPECTRUM becomes 0 and FBK_VUMETER 1.
		/// </summary>
		FBK_NONE = -1,
		FBK_SPECTRUM,
		FBK_VUMETER
	}

	public enum enumFilterNames
	{
	}

	public enum enumFilterTypes
	{
	}

	public enum enumFLACEncodeModes
	{
	}

	public enum enumGraphicBarOrientations
	{
		GRAPHIC_BAR_VERTICAL = 0
	}

	public enum enumGraphicBarShapes
	{
	}

	public enum enumGraphicItemType
	{
	}

	public enum enumInputChannelTypes
	{
	}

	public enum enumIRCAMEncodeModes
	{
	}

	/// <summary>
	/// What the control posts to itself: MSG_BACK_SELECT_INPUT asks the WndProc to enumerate the
	/// input formats (its UM_ENUM_INPUT_FORMATS, WM_USER + 10000).
	/// </summary>
	internal enum enumMessages
	{
		/// <summary>
		/// 0x0400 is WM_USER, so the value is 11024.
		/// </summary>
		MSG_BACK_SELECT_INPUT = 0x0400 + 10000
	}

	public enum enumMouseActions
	{
	}

	public enum enumMouseButtons
	{
	}

	public enum enumMp2EncodeModes
	{
	}

	public enum enumMp3EncodeModes
	{
		/// <summary>
		/// A field of this type starts at 0, not at the -1 of ENCODE_MODE_MP3_UNKNOWN.
		/// </summary>
		ENCODE_MODE_MP3_UNKNOWN = -1
	}

	public enum enumMp3EncodePresets
	{
		/// <summary>
		/// With NONE at -1, a default-initialized preset field such as EncodeFormatMP3.m_nPreset
		/// reads as MP3_ENCODE_PRESET_NORMAL.
		/// </summary>
		ENCODE_PRESET_NONE = -1,
		MP3_ENCODE_PRESET_NORMAL = 0
	}

	public enum enumNISTEncodeModes
	{
	}

	public enum enumOggEncodeModes
	{
		ENCODE_MODE_OGG_UNKNOWN = -1
	}

	public enum enumOpusEncodeModes
	{
	}

	public enum enumPAFEncodeModes
	{
	}

	public enum enumPlaybackStatus
	{
		PLAYBACK_STATUS_IDLE = 0,
		PLAYBACK_STATUS_STOPPED = 1,
		PLAYBACK_STATUS_PLAYING = 2,
		PLAYBACK_STATUS_PAUSED = 3
	}

	public enum enumPVFEncodeModes
	{
	}

	public enum enumRAWEncodeModes
	{
	}

	public enum enumRecorderStates
	{
		/// <summary>
		/// Zero is idle, and stopped is a state of its own, numbered the same way as
		/// enumPlaybackStatus.
		/// </summary>
		RECORDER_STATE_IDLE = 0,
		RECORDER_STATE_STOPPED = 1,
		RECORDER_STATE_RECORDING = 2,
		RECORDER_STATE_PAUSED = 3
	}

	public enum enumRecordingModes
	{
		REC_MODE_APPEND_SOUND
	}

	public enum enumResampleModes
	{
		/// <summary>
		/// The zero value, so EncodeFormatsMan.m_nResampleMode starts in native format mode.
		/// </summary>
		RESAMPLE_MODE_NATIVE_FORMAT = 0
	}

	public enum enumScaleUnits
	{
		SCALE_MILLISECONDS = 0,
		SCALE_PERCENTAGE = 1
	}

	public enum enumSoundActivationSystemModes
	{
	}

	public enum enumSoundEditCommands
	{
	}

	public enum enumSVXEncodeModes
	{
	}

	public enum enumTagTypes
	{
	}

	public enum enumVOCEncodeModes
	{
	}

	public enum enumVolumeScales
	{
		SCALE_LINEAR = 0,
		SCALE_LOG = 1
	}

	public enum enumW64EncodeModes
	{
	}

	public enum enumWavEncodeModes
	{
	}

	public enum enumWaveformLineDashStyles
	{
		WFA_DASHSTYLE_SMALL
	}

	public enum enumWaveformStereoModes
	{
		WFA_STEREO_MODE_OVERLAPPED_OUTER
	}

	public enum enumWmaEncodeModes
	{
		ENCODE_MODE_WMA_UNKNOWN = -1
	}

	/// <summary>
	/// A struct, so assigning it copies all fields; a default instance has GRAPHIC_BAR_VERTICAL
	/// orientation, false flags and Color.Empty colors.
	/// </summary>
	public struct GRAPHIC_BAR_SETTINGS
	{
		public enumGraphicBarOrientations nOrientation;
		public bool bAppearance3d;
		public bool bSmoothing;
		public bool bAutomaticDrop;
		public Color colorStart;
		public Color colorEnd;
		public Color colorBackground;
		public enumGraphicBarShapes nShape;
	}

	// The graphical settings of the waveform analyzer (DisplayWaveformAnalyzer).
	public struct WAVEFORM_ANALYZER_SETTINGS
	{
		/// <summary>
		/// By default every visibility flag here is false and nStereoVisualizationMode is
		/// WFA_STEREO_MODE_OVERLAPPED_OUTER, the enum's implicit 0.
		/// </summary>
		public bool bRulerAmplitudeVisibleLeft;
		public bool bRulerAmplitudeVisibleRight;
		public bool bRulerTimeVisibleBottom;
		public bool bScrollbarVisibleTop;
		public bool bScrollbarVisibleBottom;
		public enumWaveformStereoModes nStereoVisualizationMode;
	}

	// How a vertical line of the waveform analyzer looks.
	public struct WANALYZER_VERTICAL_LINE
	{
		public Color color;
		public enumWaveformLineDashStyles nDashStyle;
		/// <summary>
		/// A default instance has width 0 and WFA_DASHSTYLE_SMALL, the dash-style enum's implicit
		/// 0.
		/// </summary>
		public int nWidth;
	}
}
