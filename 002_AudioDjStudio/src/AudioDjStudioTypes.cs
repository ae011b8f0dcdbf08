/*
 * Declares the enums and plain structs that the AudioDjStudio wrapper classes pass to and receive
 * from the native engine. Wrappers such as WASAPIMan cast these enums to short before calling the
 * engine, and cast the engine's integer results back to enumErrorCodes. Because of this, each
 * member's number is what crosses that boundary, and its name is not. Enums without explicit
 * values number their members from zero in declaration order, so inserting or reordering members
 * changes what the engine receives. The structs hold only public fields, with no methods or
 * checks, and their default values come from the zero member of each enum.
 */
using System;
using System.Drawing;

namespace AudioDjStudio
{
	public enum enumAacEncodeModes
	{
		eAacQuality = 0
	}

	public enum enumAacPlusEncodeModes
	{
		eAacPlusCbr = 0
	}

	public enum enumAudioRendererModes
	{
		AUDIOMODE_VMR9 = 0
	}

	public enum enumBextChunkBinaryField
	{
	}

	public enum enumBextChunkField
	{
	}

	public enum enumBitmapModes
	{
	}

	public enum enumCartChunkTextField
	{
	}

	public enum enumCartChunkTimeMarkerField
	{
	}

	/// <summary>
	/// The values are explicit, 0 opens the door and 1 closes it, so they stay fixed even if
	/// members are reordered.
	/// </summary>
	public enum enumCdActions
	{
		CD_OPEN_DOOR = 0,
		CD_CLOSE_DOOR = 1
	}

	/// <summary>
	/// No values are given, so LARGE is 0, MEDIUM is 1 and SMALL is 2. Adding a member before SMALL
	/// would shift its number.
	/// </summary>
	public enum enumCdCoverSizes
	{
		CD_COVER_SIZE_LARGE,
		CD_COVER_SIZE_MEDIUM,
		CD_COVER_SIZE_SMALL
	}

	public enum enumCdIdCodes
	{
	}

	/// <summary>
	/// A closed door is split into two states by whether the disc in the drive is usable, so three
	/// values are needed rather than an open or closed flag.
	/// </summary>
	public enum enumCdStatus
	{
		CD_DOOR_OPENED = 0,
		CD_DOOR_CLOSED_CD_OK = 1,
		CD_DOOR_CLOSED_CD_NOT_OK = 2
	}

	/// <summary>
	/// The explicit values 0 to 3 select which album field is requested, for example 2 for the
	/// genre.
	/// </summary>
	public enum enumCddbAlbumInfo
	{
		CALBUM_ARTIST = 0,
		CALBUM_TITLE = 1,
		CALBUM_GENRE = 2,
		CALBUM_YEAR = 3
	}

	public enum enumChannelMasks
	{
	}

	public enum enumCoreAudioDataFlows
	{
		feCoreAudioRender = 0,
		feCoreAudioCapture = 1
	}

	public enum enumCoreAudioDeviceNames
	{
		feCoreAudioDeviceFriendlyName = 0
	}

	/// <summary>
	/// Each value is a distinct power of two, so states can be combined with a bitwise OR. For
	/// example, Active | Unplugged gives 9. No member is 0, so a zero value has no name and
	/// ToString prints "0".
	/// </summary>
	[Flags]
	public enum enumCoreAudioDeviceStates
	{
		feCoreAudioDeviceState_Active = 1,
		feCoreAudioDeviceState_Disabled = 2,
		feCoreAudioDeviceState_NotPresent = 4,
		feCoreAudioDeviceState_Unplugged = 8
	}

	/// <summary>
	/// These roles are numbered 0 to 2, with Console at 0, so a default value of this type means
	/// the console role.
	/// </summary>
	public enum enumCoreAudioRoles
	{
		feCoreAudioRoleConsole = 0,
		feCoreAudioRoleMultimedia = 1,
		feCoreAudioRoleCommunications = 2
	}

	public enum enumDMOFlangerWavetype
	{
		DMO_FLANGER_WAVE_TRIANGLE = 0,
		DMO_FLANGER_WAVE_SIN = 1
	}

	public enum enumDMOGargleWaveType
	{
		DMO_GARGLE_WAVE_TRIANGLE = 0,
		DMO_GARGLE_WAVE_SQUARE = 1
	}

	public enum enumDataTypes
	{
	}

	public enum enumDecodePositionUnit
	{
	}

	/// <summary>
	/// The members are numbered implicitly: CHORUS is 0, ECHO is 1, FLANGER is 2 and WAVES_REVERB
	/// is 3.
	/// </summary>
	public enum enumDirectXEffects
	{
		DXFX_FX_CHORUS,
		DXFX_FX_ECHO,
		DXFX_FX_FLANGER,
		DXFX_FX_WAVES_REVERB
	}

	public enum enumEaxEffects
	{
	}

	/// <summary>
	/// The explicit values run from 0 to 7 without gaps, from uncompressed WAV at 0 to AAC+ at 7.
	/// Code that needs a dense index can therefore use them directly.
	/// </summary>
	public enum enumEncodingFormatsTracksBoard
	{
		eNoCompressionWav = 0,
		eMp3 = 1,
		eWma = 2,
		eOgg = 3,
		eOpus = 4,
		eFlac = 5,
		eMp4 = 6,
		eAacPlus = 7
	}

	public enum enumEqualizerPresets
	{
	}

	/// <summary>
	/// Success is 0 and every failure is negative, running from -1 to -18 without gaps. WASAPIMan
	/// casts raw engine results to this type, and a number outside this list still casts and keeps
	/// its value. Its ToString is then just the number. Callers such as DeviceGetDesc treat any
	/// value other than ERR_NOERROR as a failure.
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
		ERR_CONNECTION_ABORTED = -8,
		ERR_CONNECTION_REFUSED = -9,
		ERR_CONNECTION_RESET = -10,
		ERR_HOST_NOT_AVAILABLE = -11,
		ERR_NAME_RESOLUTION_FAILURE = -12,
		ERR_NETWORK_IS_DOWN = -13,
		ERR_OPERATION_TIMED_OUT = -14,
		ERR_CD_NOT_READY = -15,
		ERR_CD_BUSY = -16,
		ERR_COREAUDIO_NOT_SUPPORTED = -17,
		ERR_NOT_SUPPORTED = -18
	}

	public enum enumEventLoadStreamResults
	{
	}

	public enum enumEventStreaming
	{
	}

	/// <summary>
	/// The only member is 5, so a default value of this type is 0, which has no name here.
	/// </summary>
	public enum enumFLACEncodeModes
	{
		eQualityLevel5 = 5
	}

	public enum enumFadeOutModes
	{
		FADEOUT_LINEAR
	}

	public enum enumFadeTypes
	{
		FADER_STANDARD_OVERLAP = 0
	}

	/// <summary>
	/// The members are numbered implicitly from 0 to 4, so FBK_WAVEFORM is 4, and that is what
	/// Waveform.Create and Waveform.Show hand to CreateFeedback and ShowFeedback. Inserting a
	/// member before FBK_WAVEFORM would change that number.
	/// </summary>
	public enum enumFeedbacks
	{
		FBK_FADERDISPLAY,
		FBK_SPECTR_ENH,
		FBK_SPECTRUM,
		FBK_VUMETER,
		FBK_WAVEFORM
	}

	public enum enumFileTypes
	{
	}

	public enum enumFilterNames
	{
	}

	public enum enumFilterTypes
	{
	}

	public enum enumFramesSet
	{
	}

	/// <summary>
	/// The implicit values run from 0 for AutoWah to 6 for Phaser.
	/// </summary>
	public enum enumFxEffectTypes
	{
		BassFxAutoWah,
		BassFxChorus,
		BassFxComp,
		BassFxDistortion,
		BassFxEcho4,
		BassFxFreeverb,
		BassFxPhaser
	}

	public enum enumGranularityTypes
	{
		GRANUL_PERCENTAGE = 0
	}

	public enum enumGraphicBarOrientations
	{
		GRAPHIC_BAR_VERTICAL = 0
	}

	public enum enumGraphicBarShapes
	{
	}

	public enum enumGraphicFormats
	{
	}

	public enum enumGraphicItemMaskValues
	{
	}

	public enum enumId3v2CommercialInfo
	{
	}

	public enum enumId3v2EventTimingTypes
	{
	}

	public enum enumId3v2FrameInfo
	{
	}

	public enum enumId3v2OwnershipInfo
	{
	}

	public enum enumId3v2PictureType
	{
	}

	public enum enumId3v2ReceivedAsType
	{
	}

	public enum enumId3v2SyncLyricsType
	{
	}

	public enum enumId3v2TimeStampFormats
	{
	}

	public enum enumLineCaps
	{
		LINE_CAP_SQUARE = 0,
		LINE_CAP_ROUND = 1,
		LINE_CAP_TRIANGLE = 2,
		LINE_CAP_SQUARE_ANCHOR = 3,
		LINE_CAP_ROUND_ANCHOR = 4,
		LINE_CAP_DIAMOND_ANCHOR = 5,
		LINE_CAP_ARROW_ANCHOR = 6
	}

	public enum enumLineDashCaps
	{
		LINE_DASH_CAP_FLAT = 0,
		LINE_DASH_CAP_ROUND = 1,
		LINE_DASH_CAP_TRIANGLE = 2
	}

	public enum enumMediaTypes
	{
	}

	public enum enumMemoryMediaFormats
	{
	}

	/// <summary>
	/// The implicit values run from 0 for CONTROLLER to 11 for SCALE_TUNING. A new member must be
	/// appended to keep the existing numbers.
	/// </summary>
	public enum enumMidiEvents
	{
		MIDI_EVENTS_CONTROLLER,
		MIDI_EVENTS_DRUM_CHORUS,
		MIDI_EVENTS_DRUM_COARSE_TUNE,
		MIDI_EVENTS_DRUM_CUTOFF,
		MIDI_EVENTS_DRUM_FINE_TUNE,
		MIDI_EVENTS_DRUM_LEVEL,
		MIDI_EVENTS_DRUM_PAN,
		MIDI_EVENTS_DRUM_RESONANCE,
		MIDI_EVENTS_DRUM_REVERB,
		MIDI_EVENTS_KEY_PRESSURE,
		MIDI_EVENTS_NOTEON_OR_NOTEOFF,
		MIDI_EVENTS_SCALE_TUNING
	}

	public enum enumMidiKeyboardOrientations
	{
		MIDI_KEYBOARD_ORIENTATION_FLAT
	}

	public enum enumMidiMarkerNotifications
	{
		MIDI_NOTIFICATION_COPYRIGHT,
		MIDI_NOTIFICATION_CUE,
		MIDI_NOTIFICATION_INSTRUMENT,
		MIDI_NOTIFICATION_KEY_SIGNATURE,
		MIDI_NOTIFICATION_LYRIC,
		MIDI_NOTIFICATION_MARKER,
		MIDI_NOTIFICATION_TEXT,
		MIDI_NOTIFICATION_TIME_SIGNATURE,
		MIDI_NOTIFICATION_TRACK
	}

	public enum enumMidiPositionUnits
	{
		// GetMidiMarkerParams asks for marker positions in unit 1, milliseconds.
		POSITION_TIME_IN_TICKS = 0,
		POSITION_TIME_IN_MILLISECONDS = 1,
		POSITION_TIME_IN_PERCENT = 2
	}

	public enum enumMidiSoundFontNumInfo
	{
	}

	public enum enumMidiSoundFontStringInfo
	{
		MIDI_FONT_STRINGINFO_NAME,
		MIDI_FONT_STRINGINFO_COPYRIGHT
	}

	/// <summary>
	/// NOTE is 0, PROGRAM is 1 and CHANORNOTE is 2.
	/// </summary>
	public enum enumMidiStreamEvents
	{
		MIDIEVENT_NOTE,
		MIDIEVENT_PROGRAM,
		MIDIEVENT_CHANORNOTE
	}

	public enum enumMouseActions
	{
	}

	public enum enumMp3EncodeModes
	{
		eSpecifiedBitrateMp3EncodeMode = 0
	}

	public enum enumMp3EncodePresets
	{
		eLowQuality = 0
	}

	public enum enumMp4Frames
	{
	}

	public enum enumOSDAutoMoveDirection
	{
		OSDAutoMoveNone = 0,
		OSDAutoMoveRight = 1
	}

	public enum enumOggEncodeModes
	{
		eOggQuality = 0
	}

	public enum enumOggFrames
	{
	}

	public enum enumOpusEncodeModes
	{
		eOpusBitrate = 0
	}

	public enum enumPlayListFormats
	{
	}

	public enum enumPlayListItemType
	{
	}

	/// <summary>
	/// STANDARD is 0, so a default value means standard mode, and IGNOREINFO is 1.
	/// </summary>
	public enum enumPlayListModes
	{
		PLAYLIST_MODE_STANDARD = 0,
		PLAYLIST_MODE_IGNOREINFO = 1
	}

	/// <summary>
	/// The explicit values 0 to 2 select which string is read for a playlist item.
	/// </summary>
	public enum enumPlayListStrings
	{
		PLAYLIST_STRING_FILENAME = 0,
		PLAYLIST_STRING_ID3_TITLE = 1,
		PLAYLIST_STRING_SONGLENGTH = 2
	}

	/// <summary>
	/// The two composer inputs are numbered 0 for a text string and 1 for a path name.
	/// </summary>
	public enum enumPlayerSoundComposerTypes
	{
		TextStringToSpeech = 0,
		TextPathnameToSpeech = 1
	}

	/// <summary>
	/// The explicit values order the states as idle 0, stopped 1, playing 2 and paused 3. A default
	/// value of this type is PLAYER_IDLE.
	/// </summary>
	public enum enumPlayerStatus
	{
		PLAYER_IDLE = 0,
		PLAYER_STOPPED = 1,
		PLAYER_PLAYING = 2,
		PLAYER_PAUSED = 3
	}

	/// <summary>
	/// The explicit values run from 0 to 9 without gaps. The first six are PCM or float sample
	/// formats, and the last four are the G.711, GSM 6.10 and VOX codecs.
	/// </summary>
	public enum enumRAWEncodeModes
	{
		RAW_ENCODE_PCM_U8 = 0,
		RAW_ENCODE_PCM_S8 = 1,
		RAW_ENCODE_PCM_S16 = 2,
		RAW_ENCODE_PCM_S24 = 3,
		RAW_ENCODE_PCM_S32 = 4,
		RAW_ENCODE_FLOAT32 = 5,
		RAW_ENCODE_G711_ULAW = 6,
		RAW_ENCODE_G711_ALAW = 7,
		RAW_ENCODE_GSM_6_10 = 8,
		RAW_ENCODE_DIALOGIC_VOX = 9
	}

	public enum enumRecognizeSoundArtistInfo
	{
	}

	public enum enumRecognizeSoundInfo
	{
	}

	/// <summary>
	/// NONE is -1, outside the grid. The other values lay out a 3 by 3 grid row by row, where the
	/// value is row times 3 plus column. Top, middle and bottom are rows 0 to 2, and left, center
	/// and right are columns 0 to 2. For example, RIGHT_MIDDLE is 1*3+2 = 5.
	/// </summary>
	public enum enumRectAlignment
	{
		RECTALIGN_NONE = -1,
		RECTALIGN_LEFT_TOP = 0,
		RECTALIGN_CENTER_TOP = 1,
		RECTALIGN_RIGHT_TOP = 2,
		RECTALIGN_LEFT_MIDDLE = 3,
		RECTALIGN_CENTER_MIDDLE = 4,
		RECTALIGN_RIGHT_MIDDLE = 5,
		RECTALIGN_LEFT_BOTTOM = 6,
		RECTALIGN_CENTER_BOTTOM = 7,
		RECTALIGN_RIGHT_BOTTOM = 8
	}

	public enum enumRemapChannels
	{
	}

	/// <summary>
	/// The explicit values 0 to 4 select which attribute of a speech voice is requested.
	/// VoiceTokenIdString is 4.
	/// </summary>
	public enum enumSapiVoiceAttributes
	{
		SAPIVOICEATTRIBUTES_NAME = 0,
		SAPIVOICEATTRIBUTES_GENDER = 1,
		SAPIVOICEATTRIBUTES_LANGUAGE = 2,
		SAPIVOICEATTRIBUTES_MORETINFOS = 3,
		VoiceTokenIdString = 4
	}

	public enum enumScaleUnits
	{
		SCALE_MILLISECONDS = 0,
		SCALE_PERCENTAGE = 1
	}

	public enum enumSoundDirections
	{
	}

	public enum enumSoundGenNoiseTypes
	{
	}

	public enum enumSoundGenSlidingWaveTypes
	{
	}

	public enum enumSoundGenWaveTypes
	{
	}

	public enum enumSoundGeneratorTypes
	{
	}

	/// <summary>
	/// The explicit values run from 0 to 11 without gaps. A default value of this type is
	/// enumSpeakerFront.
	/// </summary>
	public enum enumSpeakers
	{
		enumSpeakerFront = 0,
		enumSpeakerRear = 1,
		enumSpeakerLFE = 2,
		enumSpeakerRearCenter = 3,
		enumSpeakerFrontLeft = 4,
		enumSpeakerFrontRight = 5,
		enumSpeakerRearLeft = 6,
		enumSpeakerRearRight = 7,
		enumSpeakerCenter = 8,
		enumSpeakerSubwoofer = 9,
		enumSpeakerRearCenterLeft = 10,
		enumSpeakerRearCenterRight = 11
	}

	public enum enumSpeakersConfig
	{
	}

	/// <summary>
	/// The graph types are 0 for bold rectangles, 1 for wave and 2 for spectral view. A default
	/// SPECTR_ENH_GENERAL_SETTINGS therefore draws bold rectangles.
	/// </summary>
	public enum enumSpectrumEnhTypes
	{
		SETT_BOLD_RECTANGLES = 0,
		SETT_WAVE = 1,
		SETT_SPECTRAL_VIEW = 2
	}

	/// <summary>
	/// These are the FFT window choices, numbered 0 to 3, with rectangular at 0.
	/// </summary>
	public enum enumSpectrumEnhWindowTypes
	{
		FFT_WINDOW_RECTANGULAR = 0,
		FFT_WINDOW_HANNING = 1,
		FFT_WINDOW_HAMMING = 2,
		FFT_WINDOW_BLACKMAN = 3
	}

	/// <summary>
	/// The implicit values run from 0 for APE to 6 for WMA.
	/// </summary>
	public enum enumStreamType
	{
		APE,
		FLAC,
		ID3V2,
		MP4,
		OGG,
		WAV_LISTINFO,
		WMA
	}

	public enum enumTagAvailable
	{
	}

	public enum enumTagFields
	{
	}

	public enum enumTagId3Versions
	{
	}

	public enum enumTagTypes
	{
	}

	/// <summary>
	/// Left is 0, center is 1 and right is 2, so a default value aligns text to the left.
	/// </summary>
	public enum enumTextAlignment
	{
		TEXTALIGN_LEFT = 0,
		TEXTALIGN_CENTER = 1,
		TEXTALIGN_RIGHT = 2
	}

	/// <summary>
	/// HIDDEN is 0, so a default TRACKSBOARD_ITEM_SETTINGS shows no title text.
	/// </summary>
	public enum enumTracksBoardTitleModes
	{
		TRACKSBOARD_TITLE_HIDDEN = 0,
		TRACKSBOARD_TITLE_OVER_RECT = 1,
		TRACKSBOARD_TITLE_UNDER_RECT = 2
	}

	/// <summary>
	/// NORMAL is 0, so a default TRACKSBOARD_WAVEFORM_SETTINGS uses the normal view.
	/// </summary>
	public enum enumTracksBoardViewModes
	{
		TRACKSBOARD_VIEW_NORMAL = 0,
		TRACKSBOARD_VIEW_ABSOLUTE = 1
	}

	public enum enumVideoGrabberStopTypes
	{
	}

	public enum enumVideoImageAdjustProps
	{
	}

	public enum enumVolumeAutomationPosUnits
	{
	}

	/// <summary>
	/// The explicit values 0 to 4 run from LINEAR to CUSTOM. A default value of this type is the
	/// linear curve.
	/// </summary>
	public enum enumVolumeCurves
	{
		VOLUME_CURVE_LINEAR = 0,
		VOLUME_CURVE_EXP = 1,
		VOLUME_CURVE_COSINE = 2,
		VOLUME_CURVE_SMOOTH = 3,
		VOLUME_CURVE_CUSTOM = 4
	}

	/// <summary>
	/// LINEAR is 0 and LOG is 1. This is the type of TRACKSBOARD_RULERS_SETTINGS.nAmplitudeScale,
	/// which is linear by default.
	/// </summary>
	public enum enumVolumeScales
	{
		SCALE_LINEAR = 0,
		SCALE_LOG = 1
	}

	public enum enumVstInfo
	{
	}

	public enum enumVstParamInfo
	{
	}

	public enum enumVstTypes
	{
	}

	public enum enumVuBandsMode
	{
	}

	/// <summary>
	/// The only member is RENDER, which is 0. WASAPIMan.DeviceGetCount and DeviceGetDesc cast it to
	/// short before passing it to the engine.
	/// </summary>
	public enum enumWasapiDeviceTypes
	{
		WASAPI_DEVICE_TYPE_RENDER = 0
	}

	public enum enumWavEncodeModes
	{
		eUncompressedPcmWavEncodeMode = 0
	}

	public enum enumWaveScrollerAutoUpdate
	{
	}

	/// <summary>
	/// The explicit values 0 to 4 go from solid to dash-dot-dot. Both the tracks board play head
	/// and the scroller position line use this type, and both default to solid.
	/// </summary>
	public enum enumWaveformLineDashStyles
	{
		WFA_DASHSTYLE_SOLID = 0,
		WFA_DASHSTYLE_DASH = 1,
		WFA_DASHSTYLE_DOT = 2,
		WFA_DASHSTYLE_DASHDOT = 3,
		WFA_DASHSTYLE_DASHDOTDOT = 4
	}

	public enum enumWaveformLineModes
	{
	}

	public enum enumWaveformStereoModes
	{
	}

	public enum enumWmaEncodeModes
	{
		eSpecifiedCOnstantWmaEncodeMode = 0
	}

	public enum enumYoutubeChannelItemsSearchInfo
	{
	}

	public enum enumYoutubeChannelsSearchInfo
	{
	}

	public enum enumYoutubeStreamInfo
	{
	}

	public enum enumYoutubeStreamType
	{
	}

	public enum enumYoutubeVideoSearchByIdInfo
	{
	}

	public enum enumYoutubeVideosSearchInfo
	{
	}

	/// <summary>
	/// The values start at 1 and run to 11, so a default value of this type, 0, matches no member.
	/// This is what a fresh KSJACK_DESCRIPTION holds.
	/// </summary>
	public enum EPcxConnectionType
	{
		ePcxConnectionType_3Point5mm = 1,
		ePcxConnectionType_Quarter = 2,
		ePcxConnectionType_AtapiInternal = 3,
		ePcxConnectionType_RCA = 4,
		ePcxConnectionType_Optical = 5,
		ePcxConnectionType_Digital = 6,
		ePcxConnectionType_Analog = 7,
		ePcxConnectionType_Din = 8,
		ePcxConnectionType_XlrProAudio = 9,
		ePcxConnectionType_Rj11Modem = 10,
		ePcxConnectionType_Combination = 11
	}

	/// <summary>
	/// The values start at 1 and run to 13, so 0 is unnamed here as well.
	/// </summary>
	public enum EPcxGeoLocation
	{
		ePcxGeoLocation_DIVIDER_1st = 1,
		ePcxGeoLocation_DIVIDER_Front = 2,
		ePcxGeoLocation_DIVIDER_Left = 3,
		ePcxGeoLocation_DIVIDER_Right = 4,
		ePcxGeoLocation_DIVIDER_Top = 5,
		ePcxGeoLocation_DIVIDER_Bottom = 6,
		ePcxGeoLocation_DIVIDER_Rear = 7,
		ePcxGeoLocation_DIVIDER_Riser = 8,
		ePcxGeoLocation_DIVIDER_IML = 9,
		ePcxGeoLocation_DIVIDER_DriveBay = 10,
		ePcxGeoLocation_DIVIDER_HDMI = 11,
		ePcxGeoLocation_DIVIDER_OML = 12,
		ePcxGeoLocation_DIVIDER_ATAPI = 13
	}

	/// <summary>
	/// Unlike the two types above, this one starts at 0, so a default value means a jack.
	/// </summary>
	public enum EPxcPortConnection
	{
		ePcxPortConnection_Jack = 0,
		ePcxPortConnection_IntegratedDevice = 1,
		ePcxPortConnection_BothIntegratedAndJack = 2
	}

	/// <summary>
	/// These are five int fields followed by eight byte fields, named after the Windows LOGFONT
	/// members. A C# struct lays its fields out sequentially by default, so this order is the
	/// memory order.
	/// </summary>
	public struct ADJ_LOGFONT
	{
		public int lfHeight;
		public int lfWidth;
		public int lfEscapement;
		public int lfOrientation;
		public int lfWeight;
		public byte lfItalic;
		public byte lfUnderline;
		public byte lfStrikeOut;
		public byte lfCharSet;
		public byte lfOutPrecision;
		public byte lfClipPrecision;
		public byte lfQuality;
		public byte lfPitchAndFamily;
	}

	/// <summary>
	/// Every Color field in these structs defaults to Color.Empty, whose alpha is 0, so a color
	/// left unset is fully transparent.
	/// </summary>
	public struct CURVE_DESIGNER_SETTINGS
	{
		public bool bAppearance3d;
		public bool bFadeIn;
		public Color colorCurveLine;
		public Color colorBackground;
		public Color colorHandles;
		public Color colorHandlesBorder;
		public Color colorHandleLines;
		public Color colorBorder;
		public int nCurveLineWidth;
		public bool bHandleLinesVisible;
	}

	/// <summary>
	/// Every effect parameter struct here uses only float fields, and each field starts at 0 in a
	/// default value. Waveform is stored as a float rather than an enum.
	/// </summary>
	public struct EffectsChorus
	{
		public float Phase;
		public float WetDryMix;
		public float Depth;
		public float Feedback;
		public float Frequency;
		public float Waveform;
		public float Delay;
	}

	public struct EffectsCompressor
	{
		public float Gain;
		public float Attack;
		public float Release;
		public float Threshold;
		public float Ratio;
		public float Predelay;
	}

	public struct EffectsDistortion
	{
		public float Gain;
		public float Edge;
		public float PostEqCenterFrequency;
		public float PostEqBandwidth;
		public float PreLowpassCutoff;
	}

	public struct EffectsEcho
	{
		public float WetDryMix;
		public float Feedback;
		public float LeftDelay;
		public float RightDelay;
		public float PanDelay;
	}

	public struct EffectsFlanger
	{
		public float WetDryMix;
		public float Depth;
		public float Feedback;
		public float Frequency;
		public float Waveform;
		public float Delay;
		public float Phase;
	}

	public struct EffectsGargle
	{
		public float RateHz;
		public float WaveShape;
	}

	public struct EffectsInteractive3DLevel2Reverb
	{
		public float DecayHfRatio;
		public float DecayTime;
		public float Density;
		public float Diffusion;
		public float HfReference;
		public float Reflections;
		public float ReflectionsDelay;
		public float Reverb;
		public float ReverbDelay;
		public float Room;
		public float RoomHf;
		public float RoomRolloffFactor;
	}

	public struct EffectsParamEq
	{
		public float Center;
		public float Bandwidth;
		public float Gain;
	}

	public struct EffectsWavesReverb
	{
		public float InGain;
		public float ReverbMix;
		public float ReverbTime;
		public float HighFrequencyRtRatio;
	}

	/// <summary>
	/// nOrientation defaults to 0, which is GRAPHIC_BAR_VERTICAL, so a new settings value describes
	/// a vertical bar.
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

	/// <summary>
	/// In a default value, ConnectionType and GeoLocation are 0, which has no member in their
	/// enums. PortConnection is 0, which is ePcxPortConnection_Jack.
	/// </summary>
	public struct KSJACK_DESCRIPTION
	{
		public Color color;
		public EPcxConnectionType ConnectionType;
		public EPcxGeoLocation GeoLocation;
		public EPxcPortConnection PortConnection;
	}

	public struct MIDI_KEYBOARD_SETTINGS
	{
		public Color colorBlackKeysBorders;
		public Color colorWhiteKeysPressed;
		public Color colorBlackKeysPressed;
		public Color colorWhiteKeysPressedBorders;
		public Color colorBlackKeysPressedBorders;
		public Color colorBackground;
		public Color colorWhiteKeys;
		public Color colorBlackKeys;
		public Color colorWhiteKeysBorders;
	}

	/// <summary>
	/// nResolution is a plain int with a default of 0. The graph type and the FFT window default to
	/// bold rectangles and rectangular.
	/// </summary>
	public struct SPECTR_ENH_GENERAL_SETTINGS
	{
		public bool bAppearance3d;
		public int nResolution;
		public enumSpectrumEnhTypes nGraphType;
		public enumSpectrumEnhWindowTypes nFFTWindowType;
		public bool bFreqGridVisible;
		public bool bDbGridVisible;
		public bool bSubGridVisible;
		public bool bBackBitmapVisible;
		public bool bBackBitmapStretch;
		public Color colorBackground;
		public Color colorFreqGrid;
		public Color colorDbGrid;
		public Color colorSubGrid;
	}

	public struct SPECTR_ENH_RULERS_SETTINGS
	{
		public bool bLinearScale;
		public bool bScaleTopVisible;
		public bool bScaleBottomVisible;
		public bool bScaleLeftVisible;
		public bool bScaleRightVisible;
		public Color colorBackground;
		public Color colorTicks;
		public Color colorText;
	}

	public struct SPECTR_ENH_WAVE_SETTINGS
	{
		public int nAreaTransparency;
		public bool bClearSpectralViewOnEnd;
		public Color colorLineTopLeftChan;
		public Color colorLineTopRightChan;
		public Color colorLineCoveredLeftChan;
		public Color colorLineCoveredRightChan;
		public Color colorAreaLeftChan;
		public Color colorAreaRightChan;
		public Color colorAreaCoveredLeftChan;
		public Color colorAreaCoveredRightChan;
		public Color colorVertLineSpectralView;
	}

	/// <summary>
	/// SoundInfo2 has the same fields in a different order, plus strWMACodecString. The two are
	/// separate types, so moving data between them needs a field-by-field copy. All string fields
	/// are null by default.
	/// </summary>
	public struct SoundInfo
	{
		public string strMP3Tag1Comment;
		public string strMP3Tag1GenreCode;
		public string strMP3Tag1GenreString;
		public string strMP3Tag1Title;
		public string strMP3Tag1Track;
		public string strMP3Tag1Year;
		public enumFileTypes nFileType;
		public int nChannels;
		public int nFrequency;
		public int nWAVBitsPerSample;
		public int nWAVBlockAlign;
		public int nWAVBytesPerSec;
		public int nWAVFormatTag;
		public int nMP3Frames;
		public int nMP3StreamTypeBitRate;
		public int nMP3StreamTypeLayer;
		public int nMP3StreamTypeLevel;
		public int nMP3StreamTypeMode;
		public enumTagId3Versions nMP3TagVersion;
		public string strWAVTagString;
		public string strMP3Tag1Album;
		public string strMP3Tag1Artist;
	}

	/// <summary>
	/// This holds every SoundInfo field, with the ID3v1 strings moved after strWAVTagString, and
	/// adds strWMACodecString at the end.
	/// </summary>
	public struct SoundInfo2
	{
		public enumFileTypes nFileType;
		public int nChannels;
		public int nFrequency;
		public int nWAVBitsPerSample;
		public int nWAVBlockAlign;
		public int nWAVBytesPerSec;
		public int nWAVFormatTag;
		public int nMP3Frames;
		public int nMP3StreamTypeBitRate;
		public int nMP3StreamTypeLayer;
		public int nMP3StreamTypeLevel;
		public int nMP3StreamTypeMode;
		public enumTagId3Versions nMP3TagVersion;
		public string strWAVTagString;
		public string strMP3Tag1Album;
		public string strMP3Tag1Artist;
		public string strMP3Tag1Comment;
		public string strMP3Tag1GenreCode;
		public string strMP3Tag1GenreString;
		public string strMP3Tag1Title;
		public string strMP3Tag1Track;
		public string strMP3Tag1Year;
		public string strWMACodecString;
	}

	/// <summary>
	/// In a default value, both play head caps are LINE_CAP_SQUARE, the dash style is solid, the
	/// dash cap is flat, and fHorizontalZoomFactor is 0.
	/// </summary>
	public struct TRACKSBOARD_GENERAL_SETTINGS
	{
		public bool bAppearance3d;
		public float fHorizontalZoomFactor;
		public Color colorPlayHeadLine;
		public enumWaveformLineDashStyles nPlayHeadLineDashStyle;
		public enumLineCaps nPlayHeadLineHighCap;
		public enumLineCaps nPlayHeadLineLowCap;
		public enumLineDashCaps nPlayHeadLineDashCap;
		public int nPlayHeadLineWidth;
		public int nPlayHeadLineTranspFactor;
		public bool bItemAutoRefresh;
	}

	public struct TRACKSBOARD_ITEM_SETTINGS
	{
		public enumTracksBoardTitleModes nShowTitleText;
		public Color colorRect;
		public Color colorRectBorder;
		public Color colorRectSelected;
		public Color colorRectSelectedBorder;
		public Color colorVolumePoints;
		public Color colorVolumePointsLine;
		public Color colorVolumePointsSelected;
		public Color colorAmplitudeLine;
		public Color colorTrackerPosition;
		public Color colorTrackerVolumePointPos;
		public Color colorTitleText;
		public Color colorTitleTextSel;
		public Color colorTitleTextBackground;
		public Color colorTitleTextBackgroundSel;
		public bool bDisplayVolumePoints;
		public bool bDisplayAmplitudeLine;
	}

	/// <summary>
	/// The three pixel sizes are plain ints with a default of 0, and nAmplitudeScale defaults to
	/// SCALE_LINEAR.
	/// </summary>
	public struct TRACKSBOARD_RULERS_SETTINGS
	{
		public Color colorBackground;
		public Color colorTicks;
		public Color colorText;
		public enumVolumeScales nAmplitudeScale;
		public bool bVisibleLeft;
		public bool bVisibleRight;
		public bool bVisibleTop;
		public bool bVisibleBottom;
		public bool bTicksLeft;
		public bool bTicksRight;
		public bool bTicksTop;
		public bool bTicksBottom;
		public int nVertRulerWidthInPix;
		public int nTopRulerHeightInPix;
		public int nBottomRulerHeightInPix;
	}

	public struct TRACKSBOARD_SCROLLBARS_SETTINGS
	{
		public Color colorBackground;
		public Color colorThumb;
		public bool bVisibleTop;
		public bool bVisibleBottom;
		public int nSizeInPixels;
	}

	public struct TRACKSBOARD_WAVEFORM_SETTINGS
	{
		public enumTracksBoardViewModes nViewMode;
		public Color colorWaveBackground;
		public Color colorWaveLineCenter;
		public Color colorWaveLinePeak;
		public Color colorWaveMuted;
		public Color colorVolumeLine;
		public Color colorTimeLine;
		public Color colorLockedTrackBackground;
		public Color colorLockedTrackForeground;
		public bool bUseHalfColorsForPeaks;
		public int nWaveLineIntensityFactor;
		public bool bDrawLinesOverWave;
	}

	public struct VstEditorInfo
	{
		public bool bIsEditorAvailable;
		public bool bIsEditorVisible;
		public int nEditorLeft;
		public int nEditorTop;
		public int nEditorWidth;
		public int nEditorHeight;
	}

	/// <summary>
	/// ptrUnderlyingAEffect is a raw pointer held as IntPtr and is IntPtr.Zero by default. The
	/// other fields are plain ints.
	/// </summary>
	public struct VstEffectInfo
	{
		public IntPtr ptrUnderlyingAEffect;
		public int nRegisteredUniqueID;
		public int nVersion;
		public int nVstVersion;
		public int nVstMaxSupportedVersion;
		public int nInputChannels;
		public int nOutputChannels;
		public int nInitialDelay;
	}

	/// <summary>
	/// The field names and widths match the Windows WAVEFORMATEX structure. For PCM, nBlockAlign is
	/// nChannels times wBitsPerSample divided by 8, and nAvgBytesPerSec is nSamplesPerSec times
	/// nBlockAlign. For example, 2 channels at 16 bits and 44100 Hz give 4 and 176400.
	/// </summary>
	public struct WAVEFORMATEX
	{
		public short wFormatTag;
		public short nChannels;
		public int nSamplesPerSec;
		public int nAvgBytesPerSec;
		public short nBlockAlign;
		public short wBitsPerSample;
		public short cbSize;
	}

	/// <summary>
	/// This shares several fields with WSCROLLER_SETTINGS but is a separate type with a different
	/// field set. One cannot be assigned to the other.
	/// </summary>
	public struct WAVEFORM_SCROLLER_SETTINGS
	{
		public bool bAppearance3d;
		public Color colorBackground;
		public Color colorWaveform;
		public Color colorPositionLine;
		public Color colorBorder;
		public int nPositionLineWidth;
		public enumWaveformLineModes nPositionLineType;
		public bool bUseHalfColorsForPeaks;
		public enumWaveformStereoModes nStereoVisualizationMode;
		public bool bPositionLineShow;
		public bool bVerticalLinesShow;
		public enumWaveScrollerAutoUpdate nUpdateSpeed;
	}

	/// <summary>
	/// The position line uses the same cap, dash and width types as the tracks board play head. In
	/// a default value the caps are square, the style is solid and fVerticalZoomFactor is 0.
	/// </summary>
	public struct WSCROLLER_SETTINGS
	{
		public enumWaveformStereoModes nStereoVisualizationMode;
		public Color colorWaveLinePeak;
		public Color colorWaveLineCenter;
		public int nWaveLineIntensityFactor;
		public Color colorWaveBackground;
		public bool bUseHalfColorsForPeaks;
		public bool bAppearance3d;
		public Color colorPositionLine;
		public Color colorBorder;
		public bool bPositionLineShow;
		public enumWaveformLineDashStyles nPositionLineDashStyle;
		public int nPositionLineWidth;
		public enumLineCaps nPositionLineHighCap;
		public enumLineCaps nPositionLineLowCap;
		public enumLineDashCaps nPositionLineDashCap;
		public int nPositionLineTranspFactor;
		public enumGraphicItemMaskValues nGraphicItemsMask;
		public enumWaveScrollerAutoUpdate nUpdateSpeed;
		public float fVerticalZoomFactor;
	}

}
