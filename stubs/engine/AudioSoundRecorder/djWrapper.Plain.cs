// Stand-in for the native engine (see README): the members that the control calls and that need
// no state. Results are success (0) or empty; a value given to a setter comes back from its getter.
using System;


namespace AdjMmsEngWrapper
{
	internal partial class djWrapper
	{
		public int BassPluginStreamCreateFunc(string strPluginPathname, string strFuncName, short nType)
		{
			return 0;
		}

		public uint CDDBGetCdAlbumInfoUtf8DotNet(short nCdDriveIndex, short nInfo, char[] szUnicodeBuf, ref uint nBufSize)
		{
			return 0;
		}

		public uint CDDBGetCdTrackTitleUtf8DotNet(short nCdDriveIndex, short nTrackIndex, char[] szUnicodeBuf, ref uint nBufSize)
		{
			return 0;
		}

		public uint CDDBGetServerNameDotNet(short nServerIndex, char[] szNameBuf, int p2)
		{
			return 0;
		}

		public int CDDBRequestAlbumInfo(short nCdDriveIndex, System.IntPtr hCtrlHandle, short nServerIndex)
		{
			return 0;
		}

		public int CDDBRequestServersList(System.IntPtr hCtrlHandle)
		{
			return 0;
		}

		public int CallbackDeviceChangeSet(AudioSoundRecorder.CallbackDeviceChange function)
		{
			return 0;
		}

		public int CallbackEditorVuMeterValueChangeSet(short nRecorderIndex, AudioSoundRecorder.CallbackVuMeterValueChange function)
		{
			return 0;
		}

		public int CallbackForCoreAudioEventsSet(AudioSoundRecorder.CallbackForCoreAudioEvents function)
		{
			return 0;
		}

		public int CallbackForDownloaderEventsParamSet(System.IntPtr hWnd, AudioSoundRecorder.CallbackForDownloaderEvents function)
		{
			return 0;
		}

		public int CallbackForRecorderEventsSet(short nRecorderIndex, AudioSoundRecorder.CallbackForRecorderEvents function)
		{
			return 0;
		}

		public int CallbackForWAnalyzerSpectralViewStartEventsSet(short nRecorderIndex, AudioSoundRecorder.CallbackWaveAnalyzerSpectralViewStart function)
		{
			return 0;
		}

		public int CallbackForWAnalyzerSpectralViewStopEventsSet(short nRecorderIndex, AudioSoundRecorder.CallbackWaveAnalyzerSpectralViewDone function)
		{
			return 0;
		}

		public int CallbackForZipOperationPercSet(short nRecorderIndex, AudioSoundRecorder.CallbackZipOperationPerc function)
		{
			return 0;
		}

		public int CallbackSoundDoneSet(short nRecorderIndex, AudioSoundRecorder.CallbackSoundPlaybackDone function)
		{
			return 0;
		}

		public int CallbackSoundStatusChangedSet(short nRecorderIndex, AudioSoundRecorder.CallbackSoundPlaybackStatusChanged function)
		{
			return 0;
		}

		public int CallbackWaveformAnalyzerGraphItemClickSet(short nRecorderIndex, AudioSoundRecorder.CallbackWaveformAnalyzerGraphicItemClick function)
		{
			return 0;
		}

		public int CallbackWaveformAnalyzerGraphItemDblClickSet(short nRecorderIndex, AudioSoundRecorder.CallbackWaveformAnalyzerGraphicItemDblClick function)
		{
			return 0;
		}

		public int CallbackWaveformAnalyzerHorzLineLeavedSet(short nRecorderIndex, AudioSoundRecorder.CallbackWaveformAnalyzerHorzLineLeaved function)
		{
			return 0;
		}

		public int CallbackWaveformAnalyzerHorzLineMovedSet(short nRecorderIndex, AudioSoundRecorder.CallbackWaveformAnalyzerHorzLineMoved function)
		{
			return 0;
		}

		public int CallbackWaveformAnalyzerHorzLineReachedSet(short nRecorderIndex, AudioSoundRecorder.CallbackWaveformAnalyzerHorzLineReached function)
		{
			return 0;
		}

		public int CallbackWaveformAnalyzerLineMovedSet(short nRecorderIndex, AudioSoundRecorder.CallbackWaveformAnalyzerLineMoved function)
		{
			return 0;
		}

		public int CallbackWaveformAnalyzerLineReachedSet(short nRecorderIndex, AudioSoundRecorder.CallbackWaveformAnalyzerLineReached function)
		{
			return 0;
		}

		public int CallbackWaveformAnalyzerMouseNotifSet(short nRecorderIndex, AudioSoundRecorder.CallbackWaveformAnalyzerMouseNotif function)
		{
			return 0;
		}

		public int CallbackWaveformAnalyzerPaintDoneSet(short nRecorderIndex, AudioSoundRecorder.CallbackWaveformAnalyzerPaintDone function)
		{
			return 0;
		}

		public int CallbackWaveformAnalyzerRangeSet(short nRecorderIndex, AudioSoundRecorder.CallbackWaveformAnalyzerRange function)
		{
			return 0;
		}

		public int CallbackWaveformAnalyzerSelectionSet(short nRecorderIndex, AudioSoundRecorder.CallbackWaveformAnalyzerSelection function)
		{
			return 0;
		}

		public int CallbackWaveformAnalyzerWaveRangeLeavedSet(short nRecorderIndex, AudioSoundRecorder.CallbackWaveformAnalyzerWaveRangeLeaved function)
		{
			return 0;
		}

		public int CallbackWaveformAnalyzerWaveRangeReachedSet(short nRecorderIndex, AudioSoundRecorder.CallbackWaveformAnalyzerWaveRangeReached function)
		{
			return 0;
		}

		public int CallbackWaveformAnalyzerWidthSet(short nRecorderIndex, AudioSoundRecorder.CallbackWaveformAnalyzerWidth function)
		{
			return 0;
		}

		public int CallbackWaveformScrollerManualScrollSet(short nRecorderIndex, AudioSoundRecorder.CallbackWaveformScrollerManualScroll function)
		{
			return 0;
		}

		public int CallbackWaveformScrollerMouseNotifSet(short nRecorderIndex, AudioSoundRecorder.CallbackWaveformScrollerMouseNotif function)
		{
			return 0;
		}

		public int CallbackWaveformValueChangeSet(short nRecorderIndex, AudioSoundRecorder.CallbackWaveformValueChange function)
		{
			return 0;
		}

		public int CdAutoSpeedSet(bool bAutoSpeed)
		{
			return 0;
		}

		public int CdMaxSpeedGet(short nCdDriveIndex, ref int nMaxSpeed)
		{
			return 0;
		}

		public int CdReadMaxAllowedErrors(int nMaxErrors)
		{
			return 0;
		}

		public int CdReadOffsetSet(short nCdDriveIndex, int nOffset)
		{
			return 0;
		}

		public int CdReadRetryNumberSet(short nRetries)
		{
			return 0;
		}

		public int CdRequestAlbumInfo(System.IntPtr hCtrlHandle, string strArtist, string strAlbum, string strReserved)
		{
			return 0;
		}

		public int CdRippingAutomationExec(short nRecorderIndex)
		{
			return 0;
		}

		public int CdRippingAutomationInit(short nRecorderIndex, short nCdDriveIndex, bool bSingleOutputFile, int nSingleFileInterTrackSilence, string strSingleFileOutputPath)
		{
			return 0;
		}

		public int CdRippingAutomationTrackAdd(short nRecorderIndex, short nCdTrackIndex, string strOutputPath)
		{
			return 0;
		}

		public int CdRippingInfoGet(short nInputCdDrive, out short nCdTrackIndex, out int nCdDriveIndex, out int nPositionInMs)
		{
			nCdTrackIndex = 0;
			nCdDriveIndex = 0;
			nPositionInMs = 0;
			return 0;
		}

		public int CdRippingNormalizationEnable(short nRecorderIndex, bool bEnable, float fTargetLevelPerc, float fBelowLevelPerc, float fAboveLevelPerc)
		{
			return 0;
		}

		public int CdRippingSetRange(short nRecorderIndex, int nStartPosition, int nEndPosition, short nScaleUnits)
		{
			return 0;
		}

		public int CdRippingSetResampleParams(short nRecorderIndex, int nResampleFrequency, int nResampleChannels, short nResampleBitsPerSample)
		{
			return 0;
		}

		public int CdRippingStart(short nRecorderIndex, short nCdDriveIndex, short nTrackIndex, string strOutputPath)
		{
			return 0;
		}

		public int CdRippingStartACM(short nRecorderIndex, short nCdDriveIndex, short nTrackIndex, short nCodecIndex, short nCodecFormatIndex, string strOutputPath)
		{
			return 0;
		}

		public int CdRippingStartACMWithWavData(short nRecorderIndex, short nCdDriveIndex, short nTrackIndex, byte[] pWavData, int sizeWavData, string strOutputPath)
		{
			return 0;
		}

		public int CdRippingStop(short nRecorderIndex)
		{
			return 0;
		}

		public int CdSpeedGet(short nCdDriveIndex, ref int nSpeed)
		{
			nSpeed = Kept("CdSpeed", 0, nSpeed, nCdDriveIndex);
			return 0;
		}

		public int CdSpeedSet(short nCdDriveIndex, int nSpeed)
		{
			Keep("CdSpeed", new object[] { nSpeed }, nCdDriveIndex);
			return 0;
		}

		public int CreateFeedback(short nRecorderIndex, int nType, System.IntPtr hWndTarget)
		{
			return 0;
		}

		public int CreateFeedbackEx(short nRecorderIndex, short nType, System.IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight)
		{
			return 0;
		}

		public int EnableAutomaticGainController(short nRecorderIndex, bool bEnable)
		{
			return 0;
		}

		public int EnableCdMonitor(bool bEnable)
		{
			return 0;
		}

		public bool EnableFloatingPointQuality(bool bEnable)
		{
			return false;
		}

		public int EnableInputDevice(short nInputIndex, bool bEnable)
		{
			return 0;
		}

		public int EnableInternalEncoders(bool p0)
		{
			return 0;
		}

		public int EnableOutputDevice(short nOutputIndex, bool bEnable)
		{
			return 0;
		}

		public int ExtractAudioFromVideoFileParamW(short nRecorderIndex, int nResampleCustomFrequency, int nResampleCustomChannels, int p3, string strOutputPath, string strInputPath)
		{
			return 0;
		}

		public int FilterApplyRecorder(short nRecorderIndex, short nFilterName, short nFilterType, float fFrequency1, float fFrequency2, float f, float fTransitionTime)
		{
			return 0;
		}

		public int FilterGetParametersRecorder(short nRecorderIndex, ref int nFilterName1, ref int nFilterType1, ref float fFrequency1, ref float fFrequency2, ref float fGain, ref float fTransitionTime)
		{
			return 0;
		}

		public int FilterResetRecorder(short nRecorderIndex)
		{
			return 0;
		}

		public int FilterSetParametersRecorder(short nRecorderIndex, float fFrequency1, float fFrequency2, float f, float fTransitionTime)
		{
			return 0;
		}

		public int GetAutomaticGainControllerSettings(short nRecorderIndex, ref short nAmplificationTargetLevel, ref short nAmplificationQuietLevel, ref short nAmplificationAdjustmentRate, ref short nAmplificationGain)
		{
			nAmplificationTargetLevel = Kept("AutomaticGainControllerSettings", 0, nAmplificationTargetLevel, nRecorderIndex);
			nAmplificationQuietLevel = Kept("AutomaticGainControllerSettings", 1, nAmplificationQuietLevel, nRecorderIndex);
			nAmplificationAdjustmentRate = Kept("AutomaticGainControllerSettings", 2, nAmplificationAdjustmentRate, nRecorderIndex);
			nAmplificationGain = Kept("AutomaticGainControllerSettings", 3, nAmplificationGain, nRecorderIndex);
			return 0;
		}

		public int GetBassModule(short nModule, ref int hModule)
		{
			return 0;
		}

		public int GetBassStreamRecorder(short nRecorderIndex, bool bRecordingStream, ref int hStream)
		{
			return 0;
		}

		public uint GetCdCoverPictureFileDotNet(short nCdDriveIndex, short nCoverSize, char[] szNameBuf, int p3)
		{
			return 0;
		}

		public uint GetCdDriveDescDotNet(short nCdDriveIndex, char[] szNameBuf, int p2)
		{
			return 0;
		}

		public short GetCdDrivesCount()
		{
			return 0;
		}

		public short GetCdNumTracks(short nCdDriveIndex)
		{
			return 0;
		}

		public int GetCdStatus(short nCdDriveIndex)
		{
			return 0;
		}

		public int GetCdTrackDuration(short nCdDriveIndex, short nTrackIndex)
		{
			return 0;
		}

		public uint GetCdTrackPathnameDotNet(short nCdDriveIndex, short nTrackIndex, char[] szNameBuf, int p3)
		{
			return 0;
		}

		public int GetConfigOscilloscope(short nRecorderIndex, JalteBex.OSCILL_PARAMS_DESC config)
		{
			return Kept("ConfigOscilloscope", 0, 0, nRecorderIndex, config);
		}

		public int GetConfigSpectrum(short nRecorderIndex, JalteBex.SPECTR_PARAMS_DESC config)
		{
			return Kept("ConfigSpectrum", 0, 0, nRecorderIndex, config);
		}

		public int GetConfigVuMeter(short nRecorderIndex, JalteBex.VU_PARAMS_DESC config)
		{
			return Kept("ConfigVuMeter", 0, 0, nRecorderIndex, config);
		}

		public int GetConfigWaveform(short nRecorderIndex, JalteBex.WAVEFORM_DISPLAY_DESC config)
		{
			return Kept("ConfigWaveform", 0, 0, nRecorderIndex, config);
		}

		public short GetDirectSoundVersion(short nRecorderIndex)
		{
			return 0;
		}

		public int GetEncodingWmaBitrate(short nInputDevice, short nFormatIndex, short nBitrateIndex)
		{
			return 0;
		}

		public int GetEncodingWmaBitrateEx(int nFrequency, short nChannels, int nIndex)
		{
			return 0;
		}

		public short GetEncodingWmaBitratesCount(short nInputDevice, short nFormatIndex)
		{
			return 0;
		}

		public short GetEncodingWmaVBRQualitiesCount(short nInputDevice, short nFormatIndex)
		{
			return 0;
		}

		public int GetEncodingWmaVBRQuality(short nInputDevice, short nFormatIndex, short nBitrateIndex)
		{
			return 0;
		}

		public int GetEncodingWmaVBRQualityEx(int nFrequency, short nChannels, int nIndex)
		{
			return 0;
		}

		public int GetInitInfo(int p0, string asrecnet)
		{
			return 0;
		}

		public short GetInputDeviceChannelLevel(short nInputDevice, short nInputChannel)
		{
			return Kept("InputDeviceChannelLevel", 0, default(short), nInputDevice, nInputChannel);
		}

		public short GetInputDeviceChannelType(short nInputDevice, short nInputChannel)
		{
			return 0;
		}

		public short GetInputDeviceDriverType(short nInputIndex)
		{
			return 0;
		}

		public int GetInputDeviceType(short nInputDevice, ref int nType, ref bool bIsLoopback)
		{
			return 0;
		}

		public int GetLameEncodingBitrateEx(int nFrequency, short nBitrateIndex)
		{
			return 0;
		}

		public int GetRecordingSplitSize(short nParam1, out long nDataSizeLeft, out long nDataSizeRight)
		{
			nDataSizeLeft = 0;
			nDataSizeRight = 0;
			return 0;
		}

		public int GetSessionMute(int p0, out bool bMute)
		{
			bMute = false;
			return 0;
		}

		public int GetSessionVolume(int p0, out float fVolumeLevel)
		{
			fVolumeLevel = 0;
			return 0;
		}

		public string GetVersion()
		{
			return "";
		}

		public int InitDriverType(short nDriverType)
		{
			return 0;
		}

		public bool IsSoundAvailableInClipboard()
		{
			return false;
		}

		public int IsTagAvailable(short nRecorderIndex, short nTagType)
		{
			return 0;
		}

		public int LasciaAndare(short nFeatureIdentifier, int nUserIdentifier)
		{
			return 0;
		}

		public int LinkRecorderToPlayer(short nRecorderIndex, short nPlayerIndex)
		{
			return 0;
		}

		public int MixerMuteGet(short nIndex, short nComponentType, ref bool bMute)
		{
			bMute = Kept("MixerMute", 0, bMute, nIndex, nComponentType);
			return 0;
		}

		public int MixerMuteSet(short nIndex, short nComponentType, bool bMute)
		{
			Keep("MixerMute", new object[] { bMute }, nIndex, nComponentType);
			return 0;
		}

		public int MixerVolumeGet(short nIndex, short nComponentType, ref int nValue)
		{
			nValue = Kept("MixerVolume", 0, nValue, nIndex, nComponentType);
			return 0;
		}

		public int MixerVolumeSet(short nIndex, short nComponentType, int nValue)
		{
			Keep("MixerVolume", new object[] { nValue }, nIndex, nComponentType);
			return 0;
		}

		public int OutputDisconnectSyncEnable(short nOutputIndex, bool bEnable)
		{
			return 0;
		}

		public int PerformActionOnCd(short nCdDriveIndex, short nAction)
		{
			return 0;
		}

		public int PositionMarkerAdd(short nRecorderIndex, int nUniqueId, string strDescription)
		{
			return 0;
		}

		public int PositionMarkerAddOffline(short nRecorderIndex, int nUniqueId, string strDescription, int nPositionMs)
		{
			return 0;
		}

		public int PositionMarkerCountGet(short nRecorderIndex, ref short nCount)
		{
			return 0;
		}

		public short PositionMarkerDescGet(short nRecorderIndex, int nUniqueId, char[] chrMarkerDesc, ref int p3)
		{
			return 0;
		}

		public int PositionMarkerLoad(short nRecorderIndex, string strPathname)
		{
			return 0;
		}

		public int PositionMarkerPlayFromTo(short nRecorderIndex, int nUniqueIdStart, int nUniqueIdEnd)
		{
			return 0;
		}

		public int PositionMarkerPosGet(short nRecorderIndex, int nUniqueId, ref int nPositionInMs)
		{
			nPositionInMs = Kept("PositionMarkerPos", 0, nPositionInMs, nRecorderIndex, nUniqueId);
			return 0;
		}

		public int PositionMarkerPosSet(short nRecorderIndex, int nUniqueId, int nNewPositionInMs)
		{
			Keep("PositionMarkerPos", new object[] { nNewPositionInMs }, nRecorderIndex, nUniqueId);
			return 0;
		}

		public int PositionMarkerRemove(short nRecorderIndex, int nUniqueId)
		{
			return 0;
		}

		public int PositionMarkerSave(short nRecorderIndex, string strPathname)
		{
			return 0;
		}

		public int PositionMarkerSeekTo(short nRecorderIndex, int nUniqueId)
		{
			return 0;
		}

		public int PositionMarkerUniqueIdGet(short nRecorderIndex, short nIndex, ref int nUniqueId)
		{
			return 0;
		}

		public int ProcessMessages()
		{
			return 0;
		}

		public int RecFeedbacksWithDspFx(bool bEnable)
		{
			return 0;
		}

		public long RecordedSoundGetPositionRealTime64(short nRecorderIndex)
		{
			return 0;
		}

		public long RecordedSoundSwitchGetDurationRealTime64(short nRecorderIndex)
		{
			return 0;
		}

		public int RecorderDisableSecondaryThreads(short nRecorderIndex, bool bUseThreadsInSyncMode)
		{
			return 0;
		}

		public int RecorderDotNetInit(string strLicences)
		{
			return 0;
		}

		public int RecorderEnableSoundPreloadForPlayback(short nRecorderIndex, bool bEnable)
		{
			return 0;
		}

		public int RecorderEncryptCurrentSession(short nRecorderIndex, string strOutputPath, string strEncryptionKey, bool bFreeContents)
		{
			return 0;
		}

		public int RecorderEncryptFile(string strInputPath, string strOutputPath, string strEncryptionKey, bool bDeleteInputFile)
		{
			return 0;
		}

		public int RecorderEqualizerBandAdd(short nRecorderIndex, float fFrequency, float fBandwidth, float fGain)
		{
			return 0;
		}

		public int RecorderEqualizerBandGetCount(short nRecorderIndex)
		{
			return 0;
		}

		public int RecorderEqualizerBandGetFrequency(short nRecorderIndex, int nIndex)
		{
			return 0;
		}

		public int RecorderEqualizerBandGetParams(short nRecorderIndex, float fFrequency, ref float fBandWidth, ref float fGain)
		{
			return 0;
		}

		public int RecorderEqualizerBandRemove(short nRecorderIndex, float fFrequency)
		{
			return 0;
		}

		public int RecorderEqualizerBandSetGain(short nRecorderIndex, float fFrequency, float fGainDecibel)
		{
			return 0;
		}

		public int RecorderEqualizerBandSetParams(short nRecorderIndex, float fFrequency, float fBandwidth, float fGain)
		{
			return 0;
		}

		public int RecorderEqualizerEnable(short nRecorderIndex, bool bEnable)
		{
			return 0;
		}

		public int RecorderEqualizerIsEnabled(short nRecorderIndex, ref bool bEnabled)
		{
			return 0;
		}

		public int RecorderEqualizerLoad(short nRecorderIndex, string strPathname)
		{
			return 0;
		}

		public int RecorderEqualizerLoadFromBuffer(short nRecorderIndex, byte[] pp, int nLength)
		{
			return 0;
		}

		public int RecorderEqualizerLoadPresets(short nRecorderIndex, short nPreset)
		{
			return 0;
		}

		public int RecorderEqualizerReset(short nRecorderIndex)
		{
			return 0;
		}

		public int RecorderEqualizerSave(short nRecorderIndex, string strPathname)
		{
			return 0;
		}

		public int RecorderEqualizerSaveToBuffer(short nRecorderIndex, byte[] pp, int nLength)
		{
			return 0;
		}

		public int RecorderEqualizerSaveToBufferGetLength(short nRecorderIndex, ref int nTargetLength)
		{
			return 0;
		}

		public int RecorderFlushAudioBuffer(short nRecorderIndex)
		{
			return 0;
		}

		public int RecorderGetState(short nRecorderIndex)
		{
			return 0;
		}

		public int RecorderSendDataToQueue(short nRecorderIndex, byte[] pBuffer, int nBufferLength)
		{
			return 0;
		}

		public int RecorderSetDownmixFilterQuality(short nRecorderIndex, short nQuality)
		{
			return 0;
		}

		public int RecorderSetInsertionPos(short nRecorderIndex, int nPosition)
		{
			return 0;
		}

		public int RecorderSetMixingParams(short nRecorderIndex, int nStartPosition, int nEndPosition, int nNewSoundSeekPosition, bool bStopMixOnCompletion, bool bLoop, float fVolumeOriginalSound, float fVolumeNewSound, short nScaleType)
		{
			return 0;
		}

		public int RecorderSetMixingPos(short nRecorderIndex, int nPosition)
		{
			return 0;
		}

		public int RecorderSetOverwritePos(short nRecorderIndex, int nPosition)
		{
			return 0;
		}

		public int RecorderSetSoundMixingParams(short nRecorderIndex, int nStartPosition, int nEndPosition, bool bLoop, float fVolume, short nScaleType)
		{
			return 0;
		}

		public int RecorderStartACM(short nRecorderIndex, short nCodecIndex, short nCodecFormatIndex, string strOutputPath)
		{
			return 0;
		}

		public int RecorderStartACMWithWavData(short nRecorderIndex, byte[] pWavData, int sizeWavData, string strOutputPath)
		{
			return 0;
		}

		public int RecorderStartFromAsioDevice(short nRecorderIndex, short nResampleNativeFormat, short nDeviceIndex, short nFirstChannel, short nTotalChannels, string strOutputPath)
		{
			return 0;
		}

		public int RecorderStartFromAsioDeviceW(short nRecorderIndex, short nResampleNativeFormat, short nDeviceIndex, short nFirstChannel, int p4, string strOutputPath)
		{
			return 0;
		}

		public int RecorderStartFromClipboard(short nRecorderIndex, short nFormatIndex, string strOutputPath)
		{
			return 0;
		}

		public int RecorderStartFromClipboardW(short nRecorderIndex, short nResampleNativeFormat, string strCombinedPathnames)
		{
			return 0;
		}

		public int RecorderStartFromEditingSession(short nRecorderIndex, int hWndEditorCtrl, string strOutputPath)
		{
			return 0;
		}

		public int RecorderStartFromFile(short nRecorderIndex, short nFormatIndex, string strOutputPath, string strInputPath)
		{
			return 0;
		}

		public int RecorderStartFromFileEncrypted(short nRecorderIndex, short nResampleNativeFormat, string strOutputPath, string strInputPath, string strDecryptionKey)
		{
			return 0;
		}

		public int RecorderStartFromFileRaw(short nRecorderIndex, short nResampleNativeFormat, string strOutputPath, string strInputPath, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
		{
			return 0;
		}

		public int RecorderStartFromFileRawW(short nRecorderIndex, short nResampleNativeFormat, string strCombinedPathnames, string strInputPath, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
		{
			return 0;
		}

		public int RecorderStartFromFileW(short nRecorderIndex, short nResampleNativeFormat, string strCombinedPathnames, string strInputPath)
		{
			return 0;
		}

		public int RecorderStartFromMemory(short nRecorderIndex, short nFormatIndex, string strOutputPath, byte[] pBuffer, int nBufferLength)
		{
			return 0;
		}

		public int RecorderStartFromMemoryW(short nRecorderIndex, short nResampleNativeFormat, string strCombinedPathnames, byte[] pBuffer, int nBufferLength)
		{
			return 0;
		}

		public int RecorderStartFromPlayerW(short nRecorderIndex, int nPlayerHandle, bool bApplyBeforeEffects, short nResampleNativeFormat, string strOutputPath)
		{
			return 0;
		}

		public int RecorderStartFromStreamMixer(short nRecorderIndex, short nStreamMixerID, string strOutputPath)
		{
			return 0;
		}

		public int RecorderStartFromURL(short nRecorderIndex, short nFormatIndex, string strOutputPath, string strURL)
		{
			return 0;
		}

		public int RecorderStartFromURLW(short nRecorderIndex, short nResampleNativeFormat, string strCombinedPathnames, string strURL)
		{
			return 0;
		}

		public int RecorderStartFromYoutube(short nRecorderIndex, short nResampleNativeFormat, string strOutputPath, string strVideoId)
		{
			return 0;
		}

		public int RecorderStartFromYoutubeW(short nRecorderIndex, short nResampleNativeFormat, string strCombinedPathnames, string strVideoId)
		{
			return 0;
		}

		public int RecorderStartParamFromAsioDevice(short p0, int p1, int p2, int p3, short p4, short p5, short p6, string p7)
		{
			return 0;
		}

		public int RecorderStartParamFromAsioDeviceW(short nRecorderIndex, int nResampleCustomFrequency, int nResampleCustomChannels, int p3, short nDeviceIndex, short nFirstChannel, int p6, string strOutputPath)
		{
			return 0;
		}

		public int RecorderStartParamFromClipboard(short nRecorderIndex, int nFrequency, int nChannels, int nBits, string strOutputPath)
		{
			return 0;
		}

		public int RecorderStartParamFromClipboardW(short nRecorderIndex, int nResampleCustomFrequency, int nResampleCustomChannels, int p3, string strCombinedPathnames)
		{
			return 0;
		}

		public int RecorderStartParamFromFile(short nRecorderIndex, int nFrequency, int nChannels, int nBits, string strOutputPath, string strInputPath)
		{
			return 0;
		}

		public int RecorderStartParamFromFileEncrypted(short p0, int p1, int p2, int p3, string p4, string p5, string p6)
		{
			return 0;
		}

		public int RecorderStartParamFromFileRaw(short p0, int p1, int p2, int p3, string p4, string p5, short p6, bool p7, int p8, int p9)
		{
			return 0;
		}

		public int RecorderStartParamFromFileRawW(short p0, int p1, int p2, int p3, string p4, string p5, short p6, bool p7, int p8, int p9)
		{
			return 0;
		}

		public int RecorderStartParamFromFileW(short nRecorderIndex, int nResampleCustomFrequency, int nResampleCustomChannels, int p3, string strCombinedPathnames, string strInputPath)
		{
			return 0;
		}

		public int RecorderStartParamFromMemory(short nRecorderIndex, int nFrequency, int nChannels, int nBits, string strOutputPath, byte[] pBuffer, int nBufferLength)
		{
			return 0;
		}

		public int RecorderStartParamFromMemoryW(short nRecorderIndex, int nResampleCustomFrequency, int nResampleCustomChannels, int p3, string strCombinedPathnames, byte[] pBuffer, int nBufferLength)
		{
			return 0;
		}

		public int RecorderStartParamFromPlayerW(short nRecorderIndex, int nPlayerHandle, bool bApplyBeforeEffects, int nResampleCustomFrequency, int nResampleCustomChannels, int p5, string strOutputPath)
		{
			return 0;
		}

		public int RecorderStartParamFromQueue(short p0, int p1, int p2, string p3, short p4, bool p5, int p6, int p7)
		{
			return 0;
		}

		public int RecorderStartParamFromURL(short nRecorderIndex, int nFrequency, int nChannels, int nBits, string strOutputPath, string strURL)
		{
			return 0;
		}

		public int RecorderStartParamFromURLW(short nRecorderIndex, int nResampleCustomFrequency, int nResampleCustomChannels, int p3, string strCombinedPathnames, string strURL)
		{
			return 0;
		}

		public int RecorderStartParamFromWasapiDevice(short nRecorderIndex, int nResampleCustomFrequency, int nResampleCustomChannels, int p3, int p4, short nCaptureDevice, string strOutputPath)
		{
			return 0;
		}

		public int RecorderStartParamFromWasapiDeviceW(short nRecorderIndex, int nResampleCustomFrequency, int nResampleCustomChannels, int p3, int p4, short nCaptureDevice, string strCombinedPathnames)
		{
			return 0;
		}

		public int RecorderStartParamFromWasapiMixer(short nRecorderIndex, int nResampleCustomFrequency, int nResampleCustomChannels, int p3, string strOutputPath)
		{
			return 0;
		}

		public int RecorderStartParamFromYoutube(short p0, int p1, int p2, int p3, string p4, string p5)
		{
			return 0;
		}

		public int RecorderStartParamFromYoutubeW(short nRecorderIndex, int nResampleCustomFrequency, int nResampleCustomChannels, int p3, string strCombinedPathnames, string strVideoId)
		{
			return 0;
		}

		public int RecorderStartParamFromZipW(short nRecorderIndex, int nResampleCustomFrequency, int nResampleCustomChannels, int p3, string strOutputPath, string strZipPathname, string strPassword, string strEntryName)
		{
			return 0;
		}

		public int RecorderStartParamW(short nRecorderIndex, int nResampleCustomFrequency, int nResampleCustomChannels, int p3, string strCombinedPathnames)
		{
			return 0;
		}

		public int RecorderStartW(short nRecorderIndex, short nResampleNativeFormat, string strCombinedPathnames)
		{
			return 0;
		}

		public int RecorderStopRecording(short nRecorderIndex)
		{
			return 0;
		}

		public int RequestUploadFileToFTP(short nRecorderIndex, string strInputPathname, string strHost, string strUsername, string strPassword, int nPort, bool bPassiveMode, string strDirectory, string strFilename)
		{
			return 0;
		}

		public int ResetEngineDotNet(string strEncodersMode)
		{
			return 0;
		}

		public int SetAutomaticGainControllerSettings(short nRecorderIndex, short nAmplificationTargetLevel, short nAmplificationQuietLevel, short nAmplificationAdjustmentRate, short nAmplificationGain)
		{
			Keep("AutomaticGainControllerSettings", new object[] { nAmplificationTargetLevel, nAmplificationQuietLevel, nAmplificationAdjustmentRate, nAmplificationGain }, nRecorderIndex);
			return 0;
		}

		public int SetCodecACM(short nRecorderIndex, short nCodecIndex, short nCodecFormatIndex)
		{
			return 0;
		}

		public int SetConfigOscilloscope(short nRecorderIndex, JalteBex.OSCILL_PARAMS_DESC config)
		{
			Keep("ConfigOscilloscope", new object[] { config }, nRecorderIndex);
			return 0;
		}

		public int SetConfigSpectrum(short nRecorderIndex, JalteBex.SPECTR_PARAMS_DESC config)
		{
			Keep("ConfigSpectrum", new object[] { config }, nRecorderIndex);
			return 0;
		}

		public int SetConfigVuMeter(short nRecorderIndex, JalteBex.VU_PARAMS_DESC config)
		{
			Keep("ConfigVuMeter", new object[] { config }, nRecorderIndex);
			return 0;
		}

		public int SetConfigWaveform(short nRecorderIndex, JalteBex.WAVEFORM_DISPLAY_DESC config)
		{
			Keep("ConfigWaveform", new object[] { config }, nRecorderIndex);
			return 0;
		}

		public int SetInputDeviceChannelLevel(short nInputDevice, short nInputChannel, short nVolume)
		{
			Keep("InputDeviceChannelLevel", new object[] { nVolume }, nInputDevice, nInputChannel);
			return 0;
		}

		public int SetMiscEncodingModes(short nRecorderIndex, JalteBex.ENCODING_MODES_DESC modes)
		{
			return 0;
		}

		public int SetRawEndianness(short nRecorderIndex, short nBigEndian)
		{
			return 0;
		}

		public int SetRecorderDiscardSilence(short nRecorderIndex, bool bDiscardSilence)
		{
			return 0;
		}

		public int SetRecorderDiscardSilenceLogFile(short nRecorderIndex, string strDiscardSilenceLogFile)
		{
			return 0;
		}

		public int SetRecorderSilenceMinLength(short nRecorderIndex, int nSilenceMinLength)
		{
			return 0;
		}

		public int SetRecorderSilenceThreshold(short nRecorderIndex, short nSilenceThreshold)
		{
			return 0;
		}

		public int SetRecordingParameters(short nRecorderIndex, JalteBex.RECORDING_DESC recDesc)
		{
			return 0;
		}

		public int SetRecordingParametersAac(short nRecorderIndex, JalteBex.RECORDING_AAC_DESC recDesc2)
		{
			return 0;
		}

		public int SetRecordingParametersAacPlus(short nRecorderIndex, JalteBex.RECORDING_AACP_DESC recDesc5)
		{
			return 0;
		}

		public int SetRecordingParametersMp2(short nRecorderIndex, JalteBex.RECORDING_MP2_DESC recDesc3)
		{
			return 0;
		}

		public int SetRecordingParametersOpus(short nRecorderIndex, JalteBex.RECORDING_OPUS_DESC recDesc4)
		{
			return 0;
		}

		public int SetRecordingRange(short nRecorderIndex, int nStartPosition, int nEndPosition)
		{
			return 0;
		}

		public int ShowFeedback(short nRecorderIndex, short nType, bool bShow)
		{
			return 0;
		}

		public int SoundActivationSystemGet(short nRecorderIndex, ref short snMode, ref short snSilenceThreshold, ref int nSilenceMinLength)
		{
			snMode = Kept("SoundActivationSystem", 0, snMode, nRecorderIndex);
			snSilenceThreshold = Kept("SoundActivationSystem", 1, snSilenceThreshold, nRecorderIndex);
			nSilenceMinLength = Kept("SoundActivationSystem", 2, nSilenceMinLength, nRecorderIndex);
			return 0;
		}

		public int SoundActivationSystemSet(short nRecorderIndex, short nMode, short nSilenceThreshold, int nSilenceMinLength, string strLogFile)
		{
			Keep("SoundActivationSystem", new object[] { nMode, nSilenceThreshold, nSilenceMinLength, strLogFile }, nRecorderIndex);
			return 0;
		}

		public int SplitWavRecordingEnable(short nRecorderIndex, bool bEnable, int nChunkDurationInMs, string strChunkOutputPath, string strChunkFilenamePrefix)
		{
			return 0;
		}

		public int StreamPeakLevelsGet(short nRecorderIndex, System.IntPtr pPointer, int nLengthInMs, bool bRms, bool bStereo, short nScaleType)
		{
			return 0;
		}

		public int SwitchOutputFile(short nRecorderIndex, string strOutputPath)
		{
			return 0;
		}

		public int SwitchOutputFileEx(short nRecorderIndex, string strOutputPath, bool bResetEncoderCmdLine)
		{
			return 0;
		}

		public int SwitchOutputFileSplit(short nRecorderIndex, string strOutputPathLeft, string strOutputPathRight)
		{
			return 0;
		}

		public int SwitchedOutputFileGetCount(short nRecorderIndex)
		{
			return 0;
		}

		public int SwitchedOutputFileGetDuration(short nRecorderIndex, int nFileId)
		{
			return 0;
		}

		public short SwitchedOutputFileGetPathname(short nRecorderIndex, int nFileId, char[] arrayPathname, int p3)
		{
			return 0;
		}

		public int SwitchedOutputFileGetSize(short nRecorderIndex, int nFileId)
		{
			return 0;
		}

		public int TagInfoAddToRecSession(short nRecorderIndex, string strAuthor, string strTitle, string strAlbum, string strYear)
		{
			return 0;
		}

		public int WaveformAnalyzerEnableSettings2()
		{
			return 0;
		}

		public int WaveformAnalyzerGraphicItemGetType(short nUniqueIdOfScroller, short nUniqueID, out short nType)
		{
			nType = 0;
			return 0;
		}

		public int WaveformAnalyzerGraphicItemPositionGet(short nParam1, short nUniqueID, out int nStartPosInMs, out int nEndPosInMs)
		{
			nStartPosInMs = 0;
			nEndPosInMs = 0;
			return 0;
		}

		public int WaveformAnalyzerMouseActionGet2(short nUniqueIdOfScroller, int nNotifyParam, AdjMmsEngWrapper.MOUSE_ACTION_DESC_2 desc)
		{
			return 0;
		}

		public int WaveformAnalyzerMouseActionGet3(short nUniqueIdOfScroller, int nNotifyParam, AdjMmsEngWrapper.MOUSE_ACTION_DESC_3 desc)
		{
			return 0;
		}

		public int WaveformAnalyzerVerticalLineGetPosition(short nParam1, short nUniqueID)
		{
			return 0;
		}

		public int WaveformScrollerMouseActionGet(int nNotifyParam, AdjMmsEngWrapper.MOUSE_ACTION_DESC_2 desc, out System.IntPtr hWndWaveformScroller)
		{
			hWndWaveformScroller = System.IntPtr.Zero;
			return 0;
		}
	}
}
