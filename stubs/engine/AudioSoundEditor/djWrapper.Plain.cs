// Stand-in for the native engine (see README): the members that the control calls and that need
// no state. Results are success (0) or empty; a value given to a setter comes back from its getter.
using System;


namespace AdjRenvatecEngWrapper
{
	internal partial class djWrapper
	{
		public int BassPluginStreamCreateFunc(string strPluginPathname, string strFuncName, short nType)
		{
			return 0;
		}

		public int CallbackAppendAutomationFilePercSet(short nEditorIndex, AudioSoundEditor.CallbackAppendAutomationFilePerc function)
		{
			return 0;
		}

		public int CallbackConvertFileDoneSet(short nEditorIndex, AudioSoundEditor.CallbackConvertFileDone function)
		{
			return 0;
		}

		public int CallbackConvertFilePercSet(short nEditorIndex, AudioSoundEditor.CallbackConvertFilePerc function)
		{
			return 0;
		}

		public int CallbackCurveDesignerPointsChangeSet(short nEditorIndex, AudioSoundEditor.CallbackCurveDesignerPointsChange function)
		{
			return 0;
		}

		public int CallbackEditPercSet(short nEditorIndex, AudioSoundEditor.CallbackEditPerc function)
		{
			return 0;
		}

		public int CallbackEditorVuMeterValueChangeSet(short nEditorIndex, AudioSoundEditor.CallbackVuMeterValueChange function)
		{
			return 0;
		}

		public int CallbackForDownloaderEventsParamSet(System.IntPtr hWnd, AudioSoundEditor.CallbackForDownloaderEvents function)
		{
			return 0;
		}

		public int CallbackForVstEditorResizedEventsSet(short nEditorIndex, AudioSoundEditor.CallbackVstEditorResized function)
		{
			return 0;
		}

		public int CallbackForVstParamChangedEventsSet(short nEditorIndex, AudioSoundEditor.CallbackVstParamChanged function)
		{
			return 0;
		}

		public int CallbackForWAnalyzerSpectralViewStartEventsSet(short nEditorIndex, AudioSoundEditor.CallbackWaveAnalyzerSpectralViewStart function)
		{
			return 0;
		}

		public int CallbackForWAnalyzerSpectralViewStopEventsSet(short nEditorIndex, AudioSoundEditor.CallbackWaveAnalyzerSpectralViewDone function)
		{
			return 0;
		}

		public int CallbackManagerCreate(System.IntPtr hWnd)
		{
			return 0;
		}

		public int CallbackPercentageSet(short nEditorIndex, AudioSoundEditor.CallbackPercentage function)
		{
			return 0;
		}

		public int CallbackSoundComposerPercSet(short nEditorIndex, AudioSoundEditor.CallbackSoundComposerPerc function)
		{
			return 0;
		}

		public int CallbackSoundDoneSet(short nEditorIndex, AudioSoundEditor.CallbackSoundPlaybackDone function)
		{
			return 0;
		}

		public int CallbackSoundStatusChangedSet(short nEditorIndex, AudioSoundEditor.CallbackSoundPlaybackStatusChanged function)
		{
			return 0;
		}

		public int CallbackTracksBoardControlSet(short nEditorIndex, AudioSoundEditor.CallbackTracksboardControl function)
		{
			return 0;
		}

		public int CallbackTracksBoardDropFileSet(short nEditorIndex, AudioSoundEditor.CallbackTracksboardDropFile function)
		{
			return 0;
		}

		public int CallbackTracksBoardItemClickedSet(short nEditorIndex, AudioSoundEditor.CallbackTracksboardItemClicked function)
		{
			return 0;
		}

		public int CallbackTracksBoardItemDblClickedSet(short nEditorIndex, AudioSoundEditor.CallbackTracksboardItemDblClicked function)
		{
			return 0;
		}

		public int CallbackTracksBoardItemMovedSet(short nEditorIndex, AudioSoundEditor.CallbackTracksboardItemMoved function)
		{
			return 0;
		}

		public int CallbackTracksBoardItemSelectedSet(short nEditorIndex, AudioSoundEditor.CallbackTracksboardItemSelected function)
		{
			return 0;
		}

		public int CallbackTracksBoardItemVolumeChangedSet(short nEditorIndex, AudioSoundEditor.CallbackTracksboardItemVolumeChanged function)
		{
			return 0;
		}

		public int CallbackTracksBoardLineMovedSet(short nEditorIndex, AudioSoundEditor.CallbackTracksboardLineMoved function)
		{
			return 0;
		}

		public int CallbackTracksBoardLineReachedSet(short nEditorIndex, AudioSoundEditor.CallbackTracksboardLineReached function)
		{
			return 0;
		}

		public int CallbackTracksBoardMouseNotifSet(short nEditorIndex, AudioSoundEditor.CallbackTracksboardMouseNotif function)
		{
			return 0;
		}

		public int CallbackTracksBoardPaintDoneSet(short nEditorIndex, AudioSoundEditor.CallbackTracksboardPaintDone function)
		{
			return 0;
		}

		public int CallbackTracksBoardPlayHeadPositionSet(short nEditorIndex, AudioSoundEditor.CallbackTracksboardPlayHeadPos function)
		{
			return 0;
		}

		public int CallbackTracksBoardRangeSet(short nEditorIndex, AudioSoundEditor.CallbackTracksboardRange function)
		{
			return 0;
		}

		public int CallbackTracksBoardWidthSet(short nEditorIndex, AudioSoundEditor.CallbackTracksboardWidth function)
		{
			return 0;
		}

		public int CallbackWaveformAnalyzerGraphItemClickSet(short nEditorIndex, AudioSoundEditor.CallbackWaveformAnalyzerGraphicItemClick function)
		{
			return 0;
		}

		public int CallbackWaveformAnalyzerGraphItemDblClickSet(short nEditorIndex, AudioSoundEditor.CallbackWaveformAnalyzerGraphicItemDblClick function)
		{
			return 0;
		}

		public int CallbackWaveformAnalyzerHorzLineLeavedSet(short nEditorIndex, AudioSoundEditor.CallbackWaveformAnalyzerHorzLineLeaved function)
		{
			return 0;
		}

		public int CallbackWaveformAnalyzerHorzLineMovedSet(short nEditorIndex, AudioSoundEditor.CallbackWaveformAnalyzerHorzLineMoved function)
		{
			return 0;
		}

		public int CallbackWaveformAnalyzerHorzLineReachedSet(short nEditorIndex, AudioSoundEditor.CallbackWaveformAnalyzerHorzLineReached function)
		{
			return 0;
		}

		public int CallbackWaveformAnalyzerLineMovedSet(short nEditorIndex, AudioSoundEditor.CallbackWaveformAnalyzerLineMoved function)
		{
			return 0;
		}

		public int CallbackWaveformAnalyzerLineReachedSet(short nEditorIndex, AudioSoundEditor.CallbackWaveformAnalyzerLineReached function)
		{
			return 0;
		}

		public int CallbackWaveformAnalyzerMouseNotifSet(short nEditorIndex, AudioSoundEditor.CallbackWaveformAnalyzerMouseNotif function)
		{
			return 0;
		}

		public int CallbackWaveformAnalyzerPaintDoneSet(short nEditorIndex, AudioSoundEditor.CallbackWaveformAnalyzerPaintDone function)
		{
			return 0;
		}

		public int CallbackWaveformAnalyzerRangeSet(short nEditorIndex, AudioSoundEditor.CallbackWaveformAnalyzerRange function)
		{
			return 0;
		}

		public int CallbackWaveformAnalyzerSelectionSet(short nEditorIndex, AudioSoundEditor.CallbackWaveformAnalyzerSelection function)
		{
			return 0;
		}

		public int CallbackWaveformAnalyzerWaveRangeLeavedSet(short nEditorIndex, AudioSoundEditor.CallbackWaveformAnalyzerWaveRangeLeaved function)
		{
			return 0;
		}

		public int CallbackWaveformAnalyzerWaveRangeReachedSet(short nEditorIndex, AudioSoundEditor.CallbackWaveformAnalyzerWaveRangeReached function)
		{
			return 0;
		}

		public int CallbackWaveformAnalyzerWidthSet(short nEditorIndex, AudioSoundEditor.CallbackWaveformAnalyzerWidth function)
		{
			return 0;
		}

		public int CallbackWaveformScrollerManualScrollSet(short nEditorIndex, AudioSoundEditor.CallbackWaveformScrollerManualScroll function)
		{
			return 0;
		}

		public int CallbackWaveformScrollerMouseNotifSet(short nEditorIndex, AudioSoundEditor.CallbackWaveformScrollerMouseNotif function)
		{
			return 0;
		}

		public int DotNetExit()
		{
			return 0;
		}

		public int DownloaderSessionStop(int nUniqueId)
		{
			return 0;
		}

		public int EditorCancelJoinFilesFromDisk(short nEditorIndex)
		{
			return 0;
		}

		public int EditorCopyRangeToClipboard(short nEditorIndex, int nStartPosition, int nEndPosition)
		{
			return 0;
		}

		public int EditorDotNetInit(string strExtList)
		{
			return 0;
		}

		public int EditorEnableSoundPreloadForPlayback(short nEditorIndex, bool bEnable)
		{
			return 0;
		}

		public int EditorFillWithSilence(short nEditorIndex, int nSampleRate, short nChannels, int nSilenceMs)
		{
			return 0;
		}

		public long EditorGetMemoryPtr(short nEditorIndex)
		{
			return 0;
		}

		public long EditorGetMemorySize(short nEditorIndex)
		{
			return 0;
		}

		public int EditorJoinFilesFromDisk(short nEditorIndex, int nOutputFrequency, string strPathnameLeft, int nOffsetLeftInMs, string strPathnameRight, int nOffsetRightInMs, string strPathnameOutput)
		{
			return 0;
		}

		/// <summary>
		/// Like the other load calls in this file, this one reports success without loading
		/// anything, unlike the engine, which loads the sound into the editor. The session's sound
		/// stays null here, so later edits and exports through the stateful members give the
		/// sound-not-available error.
		/// </summary>
		public int EditorLoadFileChannelFromDisk(short nEditorIndex, string strPathname, short nChannel)
		{
			return 0;
		}

		public int EditorLoadFileChannelFromMemory(short nEditorIndex, byte[] pBuffer, int nBufferLength, short nChannel)
		{
			return 0;
		}

		public int EditorLoadFileChannelFromZipW(short nEditorIndex, string strZipPathname, string szPassword, string szEntryName, short nChannel, bool bFailOnLowMemory)
		{
			return 0;
		}

		public int EditorLoadFileChannelRawFromDisk(short nEditorIndex, string strPathname, short nChannel, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
		{
			return 0;
		}

		public int EditorLoadFileChannelRawFromMemory(short nEditorIndex, byte[] pBuffer, int nBufferLength, short nChannel, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
		{
			return 0;
		}

		/// <summary>
		/// Success is returned, yet nothing is taken from the clipboard, unlike the engine, which
		/// loads the clipboard's sound into the editor.
		/// </summary>
		public int EditorLoadFileFromClipboard(short nEditorIndex)
		{
			return 0;
		}

		public int EditorLoadFileFromZipW(short nEditorIndex, string strZipPathname, string szPassword, string szEntryName, bool bFailOnLowMemory)
		{
			return 0;
		}

		public int EditorMultiChannelLoadingModeGet(short nEditorIndex, ref int nTmp)
		{
			nTmp = Kept("EditorMultiChannelLoadingMode", 0, nTmp, nEditorIndex);
			return 0;
		}

		public int EditorMultiChannelLoadingModeSet(short nEditorIndex, short nMode)
		{
			Keep("EditorMultiChannelLoadingMode", new object[] { nMode }, nEditorIndex);
			return 0;
		}

		public int EditorRemoveSilence(short nEditorIndex, int nStartPosition, int nEndPosition, short nSilenceThreshold, int nSilenceMinLength)
		{
			return 0;
		}

		public int EditorRequestConvertToFile(short nEditorIndex, string strSourcePathname, bool p2, int p3, bool p4, int p5, int p6, int nStartPosition, int nEndPosition)
		{
			return 0;
		}

		public int EditorRequestSplitToFileW(short nEditorIndex, int nStartPosition, int nEndPosition, string strOutputPathLeft, string strOutputPathRight)
		{
			return 0;
		}

		public int EditorRequestTrimSilence(short nEditorIndex, short nSilenceThreshold)
		{
			return 0;
		}

		public int EditorRequestTrimSilenceEnh(short nEditorIndex, short nSilenceThresholdInitial, short nSilenceThresholdFinal)
		{
			return 0;
		}

		public int EditorSilenceDetectionGetPortion(short nEditorIndex, int p1, ref int nBeginMs, ref int nEndMs)
		{
			return 0;
		}

		public int EditorSilenceDetectionGetPortionsNum(short nEditorIndex)
		{
			return 0;
		}

		public int EditorStoreMemoryOnTempFile(string strPathname)
		{
			return 0;
		}

		public int EditorTracksDetectionCancel(short nEditorIndex)
		{
			return 0;
		}

		public int EditorTracksDetectionRangeGet(short nEditorIndex, int nTrackIndex, ref int nTrackStart, ref int nTrackEnd, ref int nTrackDuration)
		{
			return 0;
		}

		/// <summary>
		/// The count is left as the caller passed it, because this stub detects no tracks.
		/// </summary>
		public int EditorTracksDetectionRangeNumGet(short nEditorIndex, ref int nTracksCount)
		{
			return 0;
		}

		public int EditorTracksDetectionRangesAttachToNext(short nEditorIndex, int nTrackIndex)
		{
			return 0;
		}

		public int EditorTracksDetectionStart(short nEditorIndex, short nSilenceThreshold, int nSilenceMinLength)
		{
			return 0;
		}

		public int EnableInternalEncoders(bool p0)
		{
			return 0;
		}

		public int ExternalSoundLoadingPushData(short nEditorIndex, byte[] pBuffer, int nBufferLength)
		{
			return 0;
		}

		public int ExternalSoundLoadingStart(short nEditorIndex, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
		{
			return 0;
		}

		public int ExternalSoundLoadingStop(short nEditorIndex, bool bSuccess)
		{
			return 0;
		}

		public int GetBassModule(short nModule, ref int hModule)
		{
			return 0;
		}

		public int GetBassStream(short nEditorIndex, ref int hStream)
		{
			return 0;
		}

		public short GetDirectSoundVersion(short nEditorIndex)
		{
			return 0;
		}

		/// <summary>
		/// The result buffer is left untouched here, unlike the engine, which writes the formatted
		/// time text into it.
		/// </summary>
		public uint GetFormattedTime(int p0, uint nTimeInMs, char[] result, int p3, bool bShowHour, bool bShowMs)
		{
			return 0;
		}

		public int GetFormattedTimeFloat(double fTimeInMs, char[] charstr, int bufsize, bool bShowHour, bool bShowMs, string strHourSeparator, string strMsSeparator, short nNumberOfMsDigits)
		{
			return 0;
		}

		public int GetInitInfo(int p0, string asoednet)
		{
			return 0;
		}

		/// <summary>
		/// Every file gives a duration of zero in this stub, whatever it holds, unlike the engine,
		/// which reports the file's length.
		/// </summary>
		public int GetSoundFileDuration(string strPathname)
		{
			return 0;
		}

		public short GetSoundFileInfoString(string strPathname, short nInfo, char[] tInfo, int p3)
		{
			return 0;
		}

		public double GetSoundFileSizeAfterLoad(string strPathname)
		{
			return 0;
		}

		public int GraphicBarsDestroyFromCtrl(System.IntPtr hWnd)
		{
			return 0;
		}

		public int InitDriverType(short nDriverType)
		{
			return 0;
		}

		public int InitOutputsEx(int hWnd, int hWnd1, int p2)
		{
			return 0;
		}

		public int InitWithoutOutputs(int hWnd, int hWnd1)
		{
			return 0;
		}

		/// <summary>
		/// The result is fixed to false here, so callers never see a clipboard sound to load.
		/// </summary>
		public bool IsSoundAvailableInClipboard()
		{
			return false;
		}

		/// <summary>
		/// The result is fixed to false here, so any path that needs WMA support is never taken
		/// against this stub.
		/// </summary>
		public bool IsWmaAvailable()
		{
			return false;
		}

		public int LinkEditorToPlayer(short nEditorIndex, short nPlayerIndex)
		{
			return 0;
		}

		public int LoadSoundFast(short nEditorIndex, string strPathname)
		{
			return 0;
		}

		public int OutputDisconnectSyncEnable(short nOutputIndex, bool bEnable)
		{
			return 0;
		}

		public int ResetEngineDotNet(string strExtList)
		{
			return 0;
		}

		public int SapiVoiceGetAttribute(int nVoice, short nAttribute, char[] tAttribute, ref int nLength)
		{
			return 0;
		}

		public int SapiVoicesGetNum(ref int nVoices)
		{
			return 0;
		}

		public int SetCodecACM(short nEditorIndex, int nCodecIndex, int nCodecFormatIndex)
		{
			return 0;
		}

		public int SetEditorEncodingParameters(short nEditorIndex, AdjMmsEngWrapper.EDITOR_ENCODING_DESC editorEncDesc)
		{
			return 0;
		}

		public int SetEditorEncodingParametersAacPlus(short nEditorIndex, AdjMmsEngWrapper.EDITOR_ENCODING_AACP_DESC editorEncDescAacPlus)
		{
			return 0;
		}

		public int SetEditorEncodingParametersMp2(short nEditorIndex, AdjMmsEngWrapper.EDITOR_ENCODING_MP2_DESC editorEncDescMp2)
		{
			return 0;
		}

		public int SetEditorEncodingParametersOpus(short nEditorIndex, AdjMmsEngWrapper.EDITOR_ENCODING_OPUS_DESC editorEncDescOpus)
		{
			return 0;
		}

		public int SetFolderForTempFiles(string strPath)
		{
			return 0;
		}

		public int SetMiscEncodingModes(short nEditorIndex, AdjMmsEngWrapper.ENCODING_MODES_DESC encodingModes)
		{
			return 0;
		}

		public int SetRawEndianness(short nEditorIndex, short nRawBigEndian)
		{
			return 0;
		}

		public int StopRealTimeClock()
		{
			return 0;
		}

		public int StreamPeakLevelsGet(short nEditorIndex, System.IntPtr ptr, int nLengthInMs, bool bRms, bool bStereo, short nScaleType)
		{
			return 0;
		}

		public int TrackBoardGetDisplayRange(short nIdGraph, ref int nBeginPosInMs, ref int nEndPosInMs)
		{
			return 0;
		}

		public int TrackBoardGetDisplayWidth(short nIdGraph, ref int nWidthInMs, ref int nWidthInPixels)
		{
			return 0;
		}

		public int TrackBoardGetPlayHeadPosition(short nIdGraph, ref bool bPlayHeadAvailable, ref int nPosInMs)
		{
			return 0;
		}

		public int TrackBoardMouseActionGet(short nIdGraph, int nMask, AdjMmsEngWrapper.MOUSE_ACTION_DESC_2 desc)
		{
			return 0;
		}

		public int TrackBoardMouseActionGet3(short nIdGraph, int nMask, AdjMmsEngWrapper.MOUSE_ACTION_DESC_3 desc)
		{
			return 0;
		}

		public int TrackBoardVerticalLinePositionGet(short idGraph, short nUniqueID, ref int nPosInMs)
		{
			return 0;
		}

		public int VolumeCurveDesignerGetBezierPoints(int nDesignerUniqueId, ref short nBezierABx, ref short nBezierABy, ref short nBezierCDx, ref short nBezierCDy)
		{
			return 0;
		}

		public int VstIdGetAt(short nIndexVst)
		{
			return 0;
		}

		public int WaveformAnalyzerEnableSettings2()
		{
			return 0;
		}

		public int WaveformAnalyzerGetDisplayRange(short nIdGraph, ref int nBeginPosInMs, ref int nEndPosInMs)
		{
			return 0;
		}

		public int WaveformAnalyzerGetDisplayWidth(short nIdGraph, ref int nWidthInMs, ref int nWidthInPixels)
		{
			return 0;
		}

		public int WaveformAnalyzerGraphicItemGetType(short nIdGraph, short nUniqueID, ref short nItemType)
		{
			return 0;
		}

		public int WaveformAnalyzerGraphicItemPositionGet(short nIdGraph, short nUniqueID, ref int nStartPosInMs, ref int nEndPosInMs)
		{
			return 0;
		}

		public int WaveformAnalyzerGraphicItemVertPositionGet(short nIdGraph, short nUniqueID, ref int nVertPosInPerc)
		{
			return 0;
		}

		public int WaveformAnalyzerMouseActionGet2(short nIdGraph, int nMask, AdjMmsEngWrapper.MOUSE_ACTION_DESC_2 desc)
		{
			return 0;
		}

		public int WaveformAnalyzerMouseActionGet3(short nIdGraph, int nMask, AdjMmsEngWrapper.MOUSE_ACTION_DESC_3 desc)
		{
			return 0;
		}

		public int WaveformAnalyzerVerticalLineGetPosition(short nWParam, short nUniqueID)
		{
			return 0;
		}

		public int WaveformScrollerMouseActionGet(int nMask, AdjMmsEngWrapper.MOUSE_ACTION_DESC_2 desc, ref System.IntPtr hWndGraph)
		{
			return 0;
		}
	}
}
