using System;

namespace AudioSoundEditor
{
	public enum enumAcmEncodeModes
	{
		ACM_ENCODE_USE_CODEC_INDEX,
		ACM_ENCODE_USE_WAV_FORMAT,
		ACM_ENCODE_USE_WAV_FORMAT_FROM_URL
	}

	public enum enumBassModules
	{
	}

	public enum enumBassPluginStreamCreateFuncs
	{
	}

	public enum enumChannels
	{
		APPLY_TO_LEFT_AND_RIGHT_CHANNELS
	}

	public enum enumDriverTypes
	{
	}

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
		ERR_PLAYER_NOT_AVAILABLE = -8,
		ERR_EXCEPTION = -9,
		ERR_WINSDK_CALL = -10
	}

	public enum enumGraphicItemType
	{
	}

	public enum enumMouseActions
	{
	}

	public enum enumMouseButtons
	{
	}

	public enum enumMultiChanDownmixModes
	{
	}

	public enum enumPlaybackStatus
	{
	}

	public enum enumRAWEncodeModes
	{
	}

	public enum enumSapiVoiceAttributes
	{
	}

	public enum enumScaleUnits
	{
		SCALE_MILLISECONDS = 0,
		SCALE_PERCENTAGE = 1
	}

	// The edit commands that the notices of an edit carry.
	public enum enumSoundEditCommands
	{
		EDIT_CMD_REDUCE_TO_RANGE,
		EDIT_CMD_DELETE_RANGE,
		EDIT_CMD_INSERT_SILENCE,
		EDIT_CMD_VOLUME_FLAT
	}

	// What SoundFileInfoGet and SoundLoadedInfoGet tell of a sound.
	public enum enumSoundFileInfo
	{
		SOUND_INFO_FREQUENCY,
		SOUND_INFO_CHANNELS,
		SOUND_INFO_BITS_PER_SAMPLE
	}

	public enum enumVolumeScales
	{
		SCALE_LINEAR = 0,
		SCALE_LOG = 1
	}

	public enum enumWaveformLineDashStyles
	{
		WFA_DASHSTYLE_SMALL
	}

	public enum enumWaveformStereoModes
	{
		WFA_STEREO_MODE_OVERLAPPED_OUTER
	}

	// The graphical settings of the waveform analyzer (DisplayWaveformAnalyzer).
	public struct WAVEFORM_ANALYZER_SETTINGS
	{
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
		public System.Drawing.Color color;
		public enumWaveformLineDashStyles nDashStyle;
		public int nWidth;
	}

	public enum OnMsgCallBackFunctionMsgWrapper
	{
		WM_DESTROY = 0x0002
	}

	// Functions that the engine calls back (CallbackXxxSet); each gets the data of its notice.
	public delegate void CallbackSoundPlaybackDone();
	public delegate void CallbackSoundPlaybackStatusChanged(short nStatus);
	public delegate void CallbackPercentage(short nPercentage);
	public delegate void CallbackEditPerc(enumSoundEditCommands nCommand, short nPercentage);
	public delegate void CallbackAppendAutomationFilePerc(short nFileCounter, short nPercentage);
	public delegate void CallbackConvertFilePerc(int nFileIndex, short nPercentage);
	public delegate void CallbackConvertFileDone(int nFileIndex, enumErrorCodes nResult);
	public delegate void CallbackWaveformAnalyzerSelection(bool bSelectionAvailable, int nBeginPosInMs, int nEndPosInMs);
	public delegate void CallbackWaveformAnalyzerRange(int nBeginPosInMs, int nEndPosInMs);
	public delegate void CallbackWaveformAnalyzerWidth(int nWidthInMs, int nWidthInPixels);
	public delegate void CallbackWaveformAnalyzerMouseNotif(enumMouseActions nAction, uint nFlags, int xPos, int yPos, int nPressPosInPix, int nPressPosInMs);
	public delegate void CallbackWaveformAnalyzerLineMoved(short nUniqueID, int nPosInMs, bool bMovedByCode);
	public delegate void CallbackWaveformAnalyzerLineReached(short nUniqueID, int nPosInMs);
	public delegate void CallbackWaveformAnalyzerPaintDone(IntPtr hWnd);
	public delegate void CallbackCurveDesignerPointsChange(int nDesignerUniqueId);
	public delegate void CallbackWaveformScrollerMouseNotif(IntPtr hWndWaveformScroller, enumMouseActions nAction, uint nFlags, int xPos, int yPos, int nPressPosInPix, int nPressPosInMs);
	public delegate void CallbackWaveformScrollerManualScroll(IntPtr hWndWaveformScroller, long nNewPosInMs);
	public delegate void CallbackWaveformAnalyzerHorzLineMoved(short nUniqueID, int nStartPosInMs, int nEndPosInMs, int nVertPosInPerc, bool bMovedByCode);
	public delegate void CallbackWaveformAnalyzerHorzLineReached(short nUniqueID, int nStartPosInMs, int nEndPosInMs, int nVertPosInPerc);
	public delegate void CallbackWaveformAnalyzerHorzLineLeaved(short nUniqueID, int nStartPosInMs, int nEndPosInMs, int nVertPosInPerc);
	public delegate void CallbackWaveformAnalyzerWaveRangeReached(short nUniqueID, int nStartPosInMs, int nEndPosInMs);
	public delegate void CallbackWaveformAnalyzerWaveRangeLeaved(short nUniqueID, int nStartPosInMs, int nEndPosInMs);
	public delegate void CallbackWaveformAnalyzerGraphicItemClick(short nUniqueID, enumMouseButtons nButton, uint nFlags, int xPos, int yPos);
	public delegate void CallbackWaveformAnalyzerGraphicItemDblClick(short nUniqueID, enumMouseButtons nButton, uint nFlags, int xPos, int yPos);
	public delegate void CallbackSoundComposerPerc(short nPercentage);
	public delegate void CallbackVuMeterValueChange(short nPeakLeft, short nPeakRight);
	public delegate void CallbackVstParamChanged(int nIdVst);
	public delegate void CallbackVstEditorResized(int nIdVst, short nWidth, short nHeight);
	public delegate void CallbackWaveAnalyzerSpectralViewStart();
	public delegate void CallbackWaveAnalyzerSpectralViewDone(enumErrorCodes nResult);
	public delegate void CallbackTracksboardPlayHeadPos(bool bPlayHeadAvailable, int nPosInMs);
	public delegate void CallbackTracksboardRange(int nBeginPosInMs, int nEndPosInMs);
	public delegate void CallbackTracksboardWidth(int nWidthInMs, int nWidthInPixels);
	public delegate void CallbackTracksboardMouseNotif(enumMouseActions nAction, uint nFlags, int xPos, int yPos, int nPressPosInPix, int nPressPosInMs);
	public delegate void CallbackTracksboardItemMoved(short nUniqueID, bool bMovedByCode);
	public delegate void CallbackTracksboardItemSelected(short nUniqueID, int nVolumePoint);
	public delegate void CallbackTracksboardItemVolumeChanged(short nUniqueID, int nVolumePoint);
	public delegate void CallbackTracksboardItemClicked(short nUniqueID, enumMouseButtons nButton, int nPressPosInMs);
	public delegate void CallbackTracksboardItemDblClicked(short nUniqueID, enumMouseButtons nButton, int nPressPosInMs);
	public delegate void CallbackTracksboardPaintDone(IntPtr hWnd);
	public delegate void CallbackForDownloaderEvents(int nUniqueId, short nProgressPerc, enumErrorCodes nResult);
	public delegate void CallbackTracksboardDropFile(short nUniqueID);
	public delegate void CallbackTracksboardControl(short nUniqueID, short nTrack);
	public delegate void CallbackTracksboardLineMoved(short nUniqueID, int nPosInMs);
	public delegate void CallbackTracksboardLineReached(short nUniqueID, int nPosInMs);
}
