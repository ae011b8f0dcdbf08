// Stand-in for the native engine (see README): the members that the control calls and that need
// no state. Results are success (0) or empty; a value given to a setter comes back from its getter.
using System;


namespace AdjMmsEngWrapper
{
	internal partial class djWrapper
	{
		/// <summary>
		/// Like the other tag-field readers in this file, this reports success but writes nothing
		/// into the buffer and leaves nBufferLength as passed, so the caller gets back the length
		/// it gave; the engine fills the buffer with the field's text and its length.
		/// </summary>
		public int APEGetTextField(short nField, System.IntPtr p1, ref int nBufferLength)
		{
			return 0;
		}

		public int APEGetTextField(short nField, char[] buffer, ref int nBufferLength)
		{
			return 0;
		}

		public int APEGetUserField(string strFrameId, System.IntPtr p1, ref int nBufferLength)
		{
			return 0;
		}

		public int APEGetUserField(string strFrameId, char[] buffer, ref int nBufferLength)
		{
			return 0;
		}

		/// <summary>
		/// No trigger is stored, so reaching nTriggerPos during playback posts nothing; the engine
		/// notifies the container when playback reaches a trigger's position.
		/// </summary>
		public int AddTrigger(short nPlayerIndex, short nTriggerID, int nTriggerPos)
		{
			return 0;
		}

		public int AnalizeId3v1Tag(short nPlayerIndex)
		{
			return 0;
		}

		/// <summary>
		/// No file is analysed, and the three ref values stay as the caller set them; the engine
		/// returns the detected silence limits and the sound's duration in them.
		/// </summary>
		public int AnalyseFileSoundSilenceSync(string strPathname, int nThresholdInitial, int nThresholdFinal, ref int nInitialPosition, ref int nFinalPosition, ref int nSoundDuration)
		{
			return 0;
		}

		/// <summary>
		/// No analysis runs, so no BPM result is ever produced for the player; the engine detects
		/// the loaded sound's beats per minute.
		/// </summary>
		public int AnalyseSoundBPM(short nPlayerIndex)
		{
			return 0;
		}

		public int AnalyseSoundSilence(short nPlayerIndex, int nThresholdInitial, int nThresholdFinal)
		{
			return 0;
		}

		public int AnalyseSoundSilenceSync(short nPlayerIndex, int nThresholdInitial, int nThresholdFinal, ref int nInitialPosition, ref int nFinalPosition)
		{
			return 0;
		}

		public int BassBoostApply(short nPlayerIndex, int nFrequencyInHz, float fBoostLevelIndB, short nPriority)
		{
			return 0;
		}

		/// <summary>
		/// bApplied is left as passed even after BassBoostApply, which stores nothing; the engine
		/// reports whether a bass boost is on the player.
		/// </summary>
		public int BassBoostIsApplied(short nPlayerIndex, ref bool bApplied)
		{
			return 0;
		}

		public int BassBoostReset(short nPlayerIndex)
		{
			return 0;
		}

		public int CallbackManagerDestroy(System.IntPtr hWnd)
		{
			return 0;
		}

		public int CastingWmaLastIP(int nCastingUniqueId, bool bConnected, char[] buffer, int nBufferLength)
		{
			return 0;
		}

		public int ChangeOutputSpeaker(short nPlayerIndex, short nSpeaker)
		{
			return 0;
		}

		public int ChannelsRemapApply(short nPlayerIndex, int[] nMapChans, short nChannelsToMap)
		{
			return 0;
		}

		public int ChannelsRemapIsApplied(short nPlayerIndex, ref bool bApplied)
		{
			return 0;
		}

		public int ChannelsRemapReset(short nPlayerIndex)
		{
			return 0;
		}

		public int CopyMemoryExportedWav(short nPlayerIndex, byte[] pBuffer, int nBufferLength)
		{
			return 0;
		}

		/// <summary>
		/// No sound is created from the PCM data, though success is returned; the engine builds a
		/// playable sound from the buffer.
		/// </summary>
		public int CreateSoundFromPCMBuffer(short nPlayerIndex, AdjMmsEngWrapper.WAVEFORMATEX_DLL wavFormat2, byte[] pBuffer, int nBufferLength, bool bRoundBuffer)
		{
			return 0;
		}

		public int CuePointsGetNameByPos(short nPlayerIndex, int nAuxPos, char[] buffer, int nBufferLength)
		{
			return 0;
		}

		public int CuePointsGetPos(short nPlayerIndex, string strCuePointName)
		{
			return 0;
		}

		public int DcOffsetRemovalIsEnabledOnPlayer(short nPlayerIndex, ref bool bEnabled)
		{
			return 0;
		}

		public int DelayedPlaybackAddToList(short nPlayerIndex, int nDelay)
		{
			return 0;
		}

		public int DelayedPlaybackAddToListByDate(short nPlayerIndex, int nYear, int nMonth, int nDay, int nHour, int nMinute, int nSecond)
		{
			return 0;
		}

		public int DelayedPlaybackAllowOverlapping(bool bAllowOverlapping)
		{
			return 0;
		}

		public int DelayedPlaybackFileAddToList(short nPlayerIndex, string strPathname, int nDelay, bool bEnableMixingFeatures)
		{
			return 0;
		}

		public int DelayedPlaybackFileAddToListByDate(short p0, string p1, int p2, int p3, int p4, int p5, int p6, int p7, bool p8)
		{
			return 0;
		}

		/// <summary>
		/// A fixed 0: the DelayedPlayback and DelayedPlaybackFile add calls keep nothing, so the
		/// list always reads as empty, whereas the engine counts the files waiting to play.
		/// </summary>
		public int DelayedPlaybackFileGetCount()
		{
			return 0;
		}

		public int DelayedPlaybackFileGetDuration(int nFileUniqueID)
		{
			return 0;
		}

		public int DelayedPlaybackFileRemoveAllFromList()
		{
			return 0;
		}

		public int DelayedPlaybackFileRemoveFromList(int nFileUniqueID)
		{
			return 0;
		}

		/// <summary>
		/// Both fade lengths stay as the caller passed them, since DelayedPlaybackSetFadeTime
		/// stores nothing; the engine returns the lengths set for that file.
		/// </summary>
		public int DelayedPlaybackGetFadeTime(int nFileUniqueID, ref int nFadeInLength, ref int nFadeOutLength)
		{
			return 0;
		}

		public int DelayedPlaybackGetLoopCount(int nFileUniqueID, ref int nLoopCount)
		{
			return 0;
		}

		public int DelayedPlaybackGetRange(int nFileUniqueID, ref int nStartPos, ref int nEndPos)
		{
			return 0;
		}

		public int DelayedPlaybackPlayNow(int nFileUniqueID, bool bRemoveFromList)
		{
			return 0;
		}

		public int DelayedPlaybackResetDelay(int nFileUniqueID, int nDelay)
		{
			return 0;
		}

		public int DelayedPlaybackSetFadeTime(int nFileUniqueID, int nFadeInLength, int nFadeOutLength)
		{
			return 0;
		}

		public int DelayedPlaybackSetLoopCount(int nFileUniqueID, int nLoopCount)
		{
			return 0;
		}

		public int DelayedPlaybackSetRange(int nFileUniqueID, int nStartPos, int nEndPos)
		{
			return 0;
		}

		public int DownloaderExit()
		{
			return 0;
		}

		public int DownloaderInit(int nTimeoutConnectionInMs, int nTimeoutDataInMs)
		{
			return 0;
		}

		/// <summary>
		/// Nothing is fetched: nDataSize, nSdkError and nChars come back unchanged; the engine
		/// connects to the URL and reports the size of the data there.
		/// </summary>
		public int DownloaderSessionGetDataSize(int hWnd, string strURL, string strUsername, string strPassword, ref int nDataSize, ref int nSdkError, byte[] pBuffer, ref int nChars)
		{
			return 0;
		}

		public int DownloaderSessionPathnameGet(int nUniqueId, char[] buffer, ref int nChars)
		{
			return 0;
		}

		public int DownloaderSessionStartToFile(int hWnd, string strURL, string strUsername, string strPassword, int p4, string strDestinationPath, bool bDisableCache, ref int nDllSessionUniqueId, ref short nFileExceptionCause)
		{
			return 0;
		}

		public int DownloaderSessionStartToMemory(int hWnd, string strURL, string strUsername, string strPassword, int p4, char[] pBuffer, int nBufferLength, bool bDisableCache, ref int nDllSessionUniqueId, ref short nFileExceptionCause)
		{
			return 0;
		}

		/// <summary>
		/// No download starts and nDllSessionUniqueId stays as passed, so no session id comes back;
		/// the engine starts a download into the player and gives the session an id.
		/// </summary>
		public int DownloaderSessionStartToPlayer(short nPlayerIndex, string strURL, string strUsername, string strPassword, short nMediaType, string strDecryptionKey, bool bDisableCache, ref int nDllSessionUniqueId, ref short nFileExceptionCause)
		{
			return 0;
		}

		public int DownloaderSetMode(bool bEnableParallelDownload)
		{
			return 0;
		}

		public int DownloaderSetTimeouts(int nTimeoutConnectionInMs, int nTimeoutDataInMs)
		{
			return 0;
		}

		public int EnableDcOffsetRemovalOnPlayer(short nPlayerIndex, bool bEnable)
		{
			return 0;
		}

		public int EnableDirectShowErrors(bool bEnable)
		{
			return 0;
		}

		public int EnableLoop(short nPlayerIndex, int nFromPosition, int nToPosition, int nLoopCount)
		{
			return 0;
		}

		public int EnableNormalizationOnPlayer(short nPlayerIndex, bool bEnable, float fTargetLevelPerc, float fBelowLevelPerc, float fAboveLevelPerc)
		{
			return 0;
		}

		public int EnablePreAmplifier(short nPlayerIndex, bool bEnable)
		{
			return 0;
		}

		public int ExportSoundToWav(short nPlayerIndex, string strPathname, int nStartPosInMs, int nFinalPosInMs)
		{
			return 0;
		}

		public int FLACGetUserField(string strFrameId, System.IntPtr p1, ref int nBufferLength)
		{
			return 0;
		}

		public int FLACGetUserField(string strFrameId, char[] buffer, ref int nBufferLength)
		{
			return 0;
		}

		public int FLACPictureFrameBitmapGet(short nIndex, ref int pHBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
		{
			return 0;
		}

		public short FLACPictureFrameCount()
		{
			return 0;
		}

		public int FLACPictureFrameFileGet(short nIndex, string strPathname, short nFormat, int nFormatParameter)
		{
			return 0;
		}

		public int FLACPictureFrameInfoGet(short nIndex, short nInfo, char[] buffer, ref int nBufferLength)
		{
			return 0;
		}

		public int FLACPictureFrameMemoryFileGet(short nIndex, byte[] buffer, int nBufferLength)
		{
			return 0;
		}

		public int FLACPictureFrameSizeGet(short nIndex, ref int nSize)
		{
			return 0;
		}

		public int FLACPictureFrameTypeGet(short nIndex, ref int picType)
		{
			return 0;
		}

		public int FaderCheckItemsDurationOnStartGet(short nFaderID, ref bool bCheckItems)
		{
			bCheckItems = Kept("FaderCheckItemsDurationOnStart", 0, bCheckItems, nFaderID);
			return 0;
		}

		public int FaderCheckItemsDurationOnStartSet(short nFaderID, bool value)
		{
			Keep("FaderCheckItemsDurationOnStart", new object[] { value }, nFaderID);
			return 0;
		}

		public int FilterApply(short nPlayerIndex, short nFilterName, short nFilterType, float fFrequency1, float fFrequency2, float fGain, float fTransitionTime)
		{
			return 0;
		}

		public int FilterIsApplied(short nPlayerIndex, ref bool bApplied)
		{
			return 0;
		}

		public int FilterReset(short nPlayerIndex)
		{
			return 0;
		}

		public int FilterVocalRemoverApply(short nPlayerIndex, short nVoiceAttenuation, short nSoundGain, int nCutoffFrequency)
		{
			return 0;
		}

		public int FilterVocalRemoverIsApplied(short nPlayerIndex, ref bool bApplied)
		{
			return 0;
		}

		public int FilterVocalRemoverReset(short nPlayerIndex)
		{
			return 0;
		}

		public int ForceSpeakersAssignment(short nOutputIndex)
		{
			return 0;
		}

		public int ForwardVideo(short nPlayerIndex)
		{
			return 0;
		}

		public int FreeMemoryExportedWav(short nPlayerIndex)
		{
			return 0;
		}

		public int FxEffectApply(short nPlayerIndex, short nAffectedChannel, int BassFxChorus, System.IntPtr pCfx, short nPriority)
		{
			return 0;
		}

		public int FxEffectIsApplied(short nPlayerIndex, int BassFxChorus, ref bool bApplied)
		{
			return 0;
		}

		public int FxEffectReset(short nPlayerIndex, int BassFxChorus)
		{
			return 0;
		}

		public int GetConfigFaderDisplay(short nFaderID, ref AdjMmsEngWrapper.FADER_DISPLAY_DESC config)
		{
			config = Kept("ConfigFaderDisplay", 0, config, nFaderID);
			return 0;
		}

		public int GetConfigSpectrum(short nPlayerIndex, ref AdjRenvatecEngWrapper.SPECTR_PARAMS_DESC config)
		{
			config = Kept("ConfigSpectrum", 0, config, nPlayerIndex);
			return 0;
		}

		public int GetConfigVuMeter(short nPlayerIndex, ref AdjRenvatecEngWrapper.VU_PARAMS_DESC config)
		{
			config = Kept("ConfigVuMeter", 0, config, nPlayerIndex);
			return 0;
		}

		public int GetDMOChorusParameters(short nPlayerIndex, ref AdjMmsEngWrapper.EffectsChorus_DLL stru)
		{
			stru = Kept("DMOChorusParameters", 0, stru, nPlayerIndex);
			return 0;
		}

		public int GetDMOChorusParameters(short nPlayerIndex, ref AdjRenvatecEngWrapper.EffectsChorus_DLL oa)
		{
			oa = Kept("DMOChorusParameters", 0, oa, nPlayerIndex);
			return 0;
		}

		public int GetDMOCompressorParameters(short nPlayerIndex, ref AdjMmsEngWrapper.EffectsCompressor_DLL stru)
		{
			stru = Kept("DMOCompressorParameters", 0, stru, nPlayerIndex);
			return 0;
		}

		public int GetDMOCompressorParameters(short nPlayerIndex, ref AdjRenvatecEngWrapper.EffectsCompressor_DLL oa)
		{
			oa = Kept("DMOCompressorParameters", 0, oa, nPlayerIndex);
			return 0;
		}

		public int GetDMODistortionParameters(short nPlayerIndex, ref AdjRenvatecEngWrapper.EffectsDistortion_DLL fx2)
		{
			fx2 = Kept("DMODistortionParameters", 0, fx2, nPlayerIndex);
			return 0;
		}

		public int GetDMOEchoParameters(short nPlayerIndex, ref AdjRenvatecEngWrapper.EffectsEcho_DLL fx2)
		{
			fx2 = Kept("DMOEchoParameters", 0, fx2, nPlayerIndex);
			return 0;
		}

		public int GetDMOFlangerParameters(short nPlayerIndex, ref AdjRenvatecEngWrapper.EffectsFlanger_DLL fx2)
		{
			fx2 = Kept("DMOFlangerParameters", 0, fx2, nPlayerIndex);
			return 0;
		}

		public int GetDMOGargleParameters(short nPlayerIndex, ref AdjRenvatecEngWrapper.EffectsGargle_DLL fx2)
		{
			fx2 = Kept("DMOGargleParameters", 0, fx2, nPlayerIndex);
			return 0;
		}

		public int GetDMOI3DL2Parameters(short nPlayerIndex, ref AdjRenvatecEngWrapper.EffectsInteractive3DLevel2Reverb_DLL fx2)
		{
			fx2 = Kept("DMOI3DL2Parameters", 0, fx2, nPlayerIndex);
			return 0;
		}

		public int GetDMOParamEqParameters(short nPlayerIndex, ref AdjRenvatecEngWrapper.EffectsParamEq_DLL fx2)
		{
			fx2 = Kept("DMOParamEqParameters", 0, fx2, nPlayerIndex);
			return 0;
		}

		public int GetDMOWavesReverbParameters(short nPlayerIndex, ref AdjMmsEngWrapper.EffectsWavesReverb_DLL info)
		{
			info = Kept("DMOWavesReverbParameters", 0, info, nPlayerIndex);
			return 0;
		}

		public int GetDMOWavesReverbParameters(short nPlayerIndex, ref AdjRenvatecEngWrapper.EffectsWavesReverb_DLL oa)
		{
			oa = Kept("DMOWavesReverbParameters", 0, oa, nPlayerIndex);
			return 0;
		}

		public short GetDirectXEffect(short nPlayerIndex, short nEffect)
		{
			return Kept("DirectXEffect", 0, default(short), nPlayerIndex, nEffect);
		}

		public int GetEAXEffectParameters(AdjMmsEngWrapper.EAX_PARAMS_DESC EaxParams)
		{
			return Kept("EAXEffectParameters", 0, 0, EaxParams);
		}

		public int GetEAXEffectWetDryMix(short nPlayerIndex, ref float fWetDryMixRatio)
		{
			fWetDryMixRatio = Kept("EAXEffectWetDryMix", 0, fWetDryMixRatio, nPlayerIndex);
			return 0;
		}

		public float GetFaderTargetVolume(short nFaderID, short nScaleType)
		{
			return Kept("FaderTargetVolume", 0, default(float), nFaderID, nScaleType);
		}

		public int GetInternetStreamFromPlaylist(short nPlayerIndex, short nHiCount, char[] buffer, int nBufferLength)
		{
			return 0;
		}

		public int GetMp3Tag2DataDotNet(short nPlayerIndex, byte[] pBuffer, int nBufferLength)
		{
			return 0;
		}

		public int GetMp3Tag2Size(short nPlayerIndex)
		{
			return 0;
		}

		/// <summary>
		/// A fixed 0 for every output; the engine reports the latency measured for that output
		/// device.
		/// </summary>
		public short GetOutputDeviceLatency(short nOutputIndex)
		{
			return 0;
		}

		public short GetOutputDeviceMinBufferLength(short nOutputIndex)
		{
			return 0;
		}

		public short GetOutputSpeaker(short nPlayerIndex)
		{
			return 0;
		}

		public short GetOutputSpeakersConfig(short nOutputIndex)
		{
			return Kept("OutputSpeakersConfig", 0, default(short), nOutputIndex);
		}

		public short GetOutputSpeakersCount(short nOutputIndex)
		{
			return 0;
		}

		public uint GetOutputUniqueIDDotNet(short nOutputIndex, char[] buffer, uint u)
		{
			return 0;
		}

		public short GetPitch(short nPlayerIndex)
		{
			return Kept("Pitch", 0, default(short), nPlayerIndex);
		}

		public float GetPitchFloat(short nPlayerIndex)
		{
			return Kept("PitchFloat", 0, default(float), nPlayerIndex);
		}

		public int GetPlayerPreAmplifierValue(short nPlayerIndex, ref float fValue, short nScaleType)
		{
			fValue = Kept("PlayerPreAmplifierValue", 0, fValue, nPlayerIndex, nScaleType);
			return 0;
		}

		public short GetPlayerSpeakersCount(short nPlayerIndex)
		{
			return 0;
		}

		public float GetRatePerc(short nPlayerIndex)
		{
			return Kept("RatePerc", 0, default(float), nPlayerIndex);
		}

		public int GetSampleRate(short nPlayerIndex)
		{
			return Kept("SampleRate", 0, 0, nPlayerIndex);
		}

		/// <summary>
		/// The volume comes back as 0 and the mute flag as false whatever the system session holds;
		/// the engine reports the session's last volume and mute state.
		/// </summary>
		public int GetSessionVolumeAndMuteLast(out float fVolumeLevel, out bool bIsMute)
		{
			fVolumeLevel = 0;
			bIsMute = false;
			return 0;
		}

		/// <summary>
		/// A fixed 0, so no silence position is ever found, where the engine returns the position
		/// detected in the loaded sound.
		/// </summary>
		public int GetSoundSilencePos(short wParam, bool p1)
		{
			return 0;
		}

		public int GetSpeakerPreAmplifierValue(short nPlayerIndex, short nSpeaker, ref float fValue, short nScaleType)
		{
			fValue = Kept("SpeakerPreAmplifierValue", 0, fValue, nPlayerIndex, nSpeaker, nScaleType);
			return 0;
		}

		public float GetTempoPerc(short nPlayerIndex)
		{
			return Kept("TempoPerc", 0, default(float), nPlayerIndex);
		}

		public int ID3V1GetTextFrame(short nField, char[] buffer, ref int nBufferLength)
		{
			return 0;
		}

		public int ID3V2CommentFrameGet(short nIndex, System.IntPtr p1, ref int nBufferLength)
		{
			return 0;
		}

		public int ID3V2CommentFrameGet(short nIndex, char[] buffer, ref int nBufferLength)
		{
			return 0;
		}

		public int ID3V2CommentFrameInfoGet(short nIndex, short nInfo, char[] buffer, ref int nBufferLength)
		{
			return 0;
		}

		public int ID3V2CommercialFrameInfoGet(short nIndex, short nInfo, char[] buffer, ref int nBufferLength)
		{
			return 0;
		}

		public int ID3V2CommercialFramePictureBitmapGet(short nIndex, ref int pHBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
		{
			return 0;
		}

		public int ID3V2CommercialFramePictureFileGet(short nIndex, string strPathname, short nFormat, int nFormatParameter)
		{
			return 0;
		}

		public int ID3V2CommercialFramePictureMemoryFileGet(short nIndex, byte[] buffer, int nBufferLength)
		{
			return 0;
		}

		public int ID3V2CommercialFramePictureSizeGet(short nIndex, ref int nSize)
		{
			return 0;
		}

		public int ID3V2CommercialFrameReceivedAsGet(short nIndex, ref int receivedAs)
		{
			return 0;
		}

		public int ID3V2EventTimingsFrameEventCountGet(ref short count, ref int timeStampFormat)
		{
			return 0;
		}

		public int ID3V2EventTimingsFrameEventInfoGet(short nIndex, ref int timingType, ref int nPositionInMs)
		{
			return 0;
		}

		public int ID3V2GeneralObjectFrameFileGet(short nIndex, string strPathname)
		{
			return 0;
		}

		public int ID3V2GeneralObjectFrameInfoGet(short nIndex, short nInfo, char[] buffer, ref int nBufferLength)
		{
			return 0;
		}

		public int ID3V2GeneralObjectFrameMemoryFileGet(short nIndex, byte[] buffer, int nBufferLength)
		{
			return 0;
		}

		public int ID3V2GeneralObjectFrameSizeGet(short nIndex, ref int nSize)
		{
			return 0;
		}

		/// <summary>
		/// Every frame count reads 0, so code that loops over ID3v2 frames finds none; the engine
		/// counts the frames of that id in the analysed tag.
		/// </summary>
		public short ID3V2GetSpecificFrameCount(string strFrameId)
		{
			return 0;
		}

		public int ID3V2GetTextFrame(string strFrameId, System.IntPtr p1, ref int nBufferLength)
		{
			return 0;
		}

		public int ID3V2GetTextFrame(string strFrameId, char[] buffer, ref int nBufferLength)
		{
			return 0;
		}

		public int ID3V2GetUrlFrame(string strFrameId, char[] buffer, ref int nBufferLength)
		{
			return 0;
		}

		public int ID3V2MusicCdIdentifierFrameGet(byte[] buffer, int nBufferLength)
		{
			return 0;
		}

		public int ID3V2MusicCdIdentifierFrameSizeGet(ref int nSize)
		{
			return 0;
		}

		public int ID3V2OwnershipFrameInfoGet(short nInfo, char[] buffer, ref int nBufferLength)
		{
			return 0;
		}

		public int ID3V2PictureFrameBitmapGet(short nIndex, ref int pHBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
		{
			return 0;
		}

		public int ID3V2PictureFrameFileGet(short nIndex, string strPathname, short nFormat, int nFormatParameter)
		{
			return 0;
		}

		public int ID3V2PictureFrameInfoGet(short nIndex, short nInfo, char[] buffer, ref int nBufferLength)
		{
			return 0;
		}

		public int ID3V2PictureFrameMemoryFileGet(short nIndex, byte[] buffer, int nBufferLength)
		{
			return 0;
		}

		public int ID3V2PictureFrameSizeGet(short nIndex, ref int nSize)
		{
			return 0;
		}

		public int ID3V2PictureFrameTypeGet(short nIndex, ref int picType)
		{
			return 0;
		}

		public int ID3V2PlayCounterFrameCountGet(ref int nCount)
		{
			return 0;
		}

		public int ID3V2PopularimeterFrameCounterGet(short nIndex, ref int nCounter)
		{
			return 0;
		}

		public int ID3V2PopularimeterFrameEmailGet(short nIndex, char[] buffer, ref int nBufferLength)
		{
			return 0;
		}

		public int ID3V2PopularimeterFrameRatingGet(short nIndex, ref short nRating)
		{
			return 0;
		}

		public int ID3V2PrivateFrameDataGet(short nIndex, string strPathname)
		{
			return 0;
		}

		public int ID3V2PrivateFrameMemoryFileGet(short nIndex, byte[] buffer, int nBufferLength)
		{
			return 0;
		}

		public int ID3V2PrivateFrameSizeGet(short nIndex, ref int nSize)
		{
			return 0;
		}

		public int ID3V2PrivateFrameUrlGet(short nIndex, char[] buffer, ref int nBufferLength)
		{
			return 0;
		}

		public int ID3V2SynchLyricsFrameGet(short nIndex, System.IntPtr p1, ref int nBufferLength)
		{
			return 0;
		}

		public int ID3V2SynchLyricsFrameGet(short nIndex, char[] buffer, ref int nBufferLength)
		{
			return 0;
		}

		public int ID3V2SynchLyricsFrameInfoGet(short nIndex, short nInfo, char[] buffer, ref int nBufferLength)
		{
			return 0;
		}

		public int ID3V2SynchLyricsFrameInfoNumGet(short nIndex, ref int lyricsType, ref int timeStampFormat)
		{
			return 0;
		}

		public int ID3V2TermsOfUseFrameGet(short nIndex, System.IntPtr p1, ref int nBufferLength)
		{
			return 0;
		}

		public int ID3V2TermsOfUseFrameGet(short nIndex, char[] buffer, ref int nBufferLength)
		{
			return 0;
		}

		public int ID3V2TermsOfUseFrameLanguageGet(short nIndex, char[] buffer, ref int nBufferLength)
		{
			return 0;
		}

		public int ID3V2UnsynchLyricsFrameGet(short nIndex, System.IntPtr p1, ref int nBufferLength)
		{
			return 0;
		}

		public int ID3V2UnsynchLyricsFrameGet(short nIndex, char[] buffer, ref int nBufferLength)
		{
			return 0;
		}

		public int ID3V2UnsynchLyricsFrameInfoGet(short nIndex, short nInfo, char[] buffer, ref int nBufferLength)
		{
			return 0;
		}

		public int ID3V2UserTextFrameDescriptionGet(short nIndex, char[] buffer, ref int nBufferLength)
		{
			return 0;
		}

		public int ID3V2UserTextFrameGet(short nIndex, System.IntPtr p1, ref int nBufferLength)
		{
			return 0;
		}

		public int ID3V2UserTextFrameGet(short nIndex, char[] buffer, ref int nBufferLength)
		{
			return 0;
		}

		public int ID3V2UserURLFrameDescriptionGet(short nIndex, char[] buffer, ref int nBufferLength)
		{
			return 0;
		}

		public int ID3V2UserURLFrameGet(short nIndex, char[] buffer, ref int nBufferLength)
		{
			return 0;
		}

		/// <summary>
		/// Always false, whatever the player holds; the engine reports whether the loaded media has
		/// an audio stream.
		/// </summary>
		public bool IsAudioStreamAvailable(short nPlayerIndex)
		{
			return false;
		}

		public bool IsDX8Available(int p0)
		{
			return false;
		}

		/// <summary>
		/// Always false, so code that needs DirectShow takes its path for a system without it,
		/// whatever the machine has.
		/// </summary>
		public bool IsDirectShowAvailable()
		{
			return false;
		}

		public bool IsEaxAvailable(short nPlayerIndex)
		{
			return false;
		}

		public bool IsEaxAvailableOnOutput(short nOutputIndex)
		{
			return false;
		}

		public uint IsFromInternet(short nPlayerIndex)
		{
			return 0;
		}

		public int IsNormalizationEnabledOnPlayer(short nPlayerIndex, ref bool bEnabled)
		{
			return 0;
		}

		public uint IsShoutcast(short nPlayerIndex)
		{
			return 0;
		}

		/// <summary>
		/// A fixed 0 for every tag type, whether or not the loaded file carries that tag; the
		/// engine checks the file for it.
		/// </summary>
		public int IsTagAvailable(short nPlayerIndex, AdjMmsEngWrapper.djWrapper.eTagTypes TAG_ID3v1)
		{
			return 0;
		}

		public int IsTagAvailable(short nPlayerIndex, short nTagType)
		{
			return 0;
		}

		public bool IsVideoStreamAvailable(short nPlayerIndex)
		{
			return false;
		}

		public int LYRICS3GetLyrics(char[] buffer, ref int nBufferLength)
		{
			return 0;
		}

		public short LYRICS3GetLyricsSize(ref int nBufferLength)
		{
			return 0;
		}

		public int LYRICS3GetTextField(short nField, System.IntPtr p1, ref int nBufferLength)
		{
			return 0;
		}

		public int LYRICS3GetTextField(short nField, char[] buffer, ref int nBufferLength)
		{
			return 0;
		}

		/// <summary>
		/// Nothing is read or decrypted, yet success is returned and the player's sound is left as
		/// it was; the engine loads the decrypted file into the player.
		/// </summary>
		public int LoadEncryptedSound(short nPlayerIndex, string strPathname, string strDecriptionKey)
		{
			return 0;
		}

		public int LoadEncryptedSoundForMixing(short nPlayerIndex, string strPathname, string strDecriptionKey)
		{
			return 0;
		}

		public int LoadEncryptedSoundSync(short nPlayerIndex, string strPathname, string strDecriptionKey)
		{
			return 0;
		}

		public int LoadEncryptedSoundSyncForMixing(short nPlayerIndex, string strPathname, string strDecriptionKey)
		{
			return 0;
		}

		/// <summary>
		/// No stream is opened, though success is returned; the engine connects to the URL and
		/// plays the stream on the player.
		/// </summary>
		public int LoadInternetStream(short nPlayerIndex, string strURL)
		{
			return 0;
		}

		public int LoadInternetStreamWithFallback(short nPlayerIndex, string strUrlMain, string strUrlFallback1, string strUrlFallback2, short nRetries, short nRetryDelay)
		{
			return 0;
		}

		public int LoadInternetStreamWithFormat(short nPlayerIndex, string strURL, short nFormat)
		{
			return 0;
		}

		public int LoadSoundFromUrl(short nPlayerIndex, string strURL, short nFormat, int nOffsetInSizePerc)
		{
			return 0;
		}

		/// <summary>
		/// Success is returned without loading anything, so the player keeps whatever sound it had;
		/// the engine loads the file before it returns.
		/// </summary>
		public int LoadSoundSync(short nPlayerIndex, string strPathname)
		{
			return 0;
		}

		public int LoadSoundSyncForMixing(short nPlayerIndex, string strPathname)
		{
			return 0;
		}

		public int LoadVideoFromMemory(short nPlayerIndex, byte[] pBuffer, int nBufferLength, bool p3, short nMediaFormat)
		{
			return 0;
		}

		public int LoadVideoFromMemoryForMixing(short nPlayerIndex, byte[] pBuffer, int nBufferLength, bool p3, short nMediaFormat)
		{
			return 0;
		}

		public int LoadVideoFromMemoryForMixingSync(short nPlayerIndex, byte[] pBuffer, int nBufferLength, bool p3, short nMediaFormat)
		{
			return 0;
		}

		public int LoadVideoFromMemorySync(short nPlayerIndex, byte[] pBuffer, int nBufferLength, bool p3, short nMediaFormat)
		{
			return 0;
		}

		/// <summary>
		/// nPosition and nDuration come back as 0 and the buffer stays untouched for every line
		/// index; the engine returns the text and timing of that line of the lyrics file.
		/// </summary>
		public int LrcFileTimeEnhancedTagsGetAt(short nPlayerIndex, int nLineIndex, char[] buffer, int nBufferLength, out int nPosition, out int nDuration)
		{
			nPosition = 0;
			nDuration = 0;
			return 0;
		}

		public int LrcFileTimeTagsGetAt(short nPlayerIndex, int nLineIndex, char[] buffer, int nBufferLength, out int nPosition)
		{
			nPosition = 0;
			return 0;
		}

		public int MP4GetTextField(short nFrameId, string p1, System.IntPtr p2, ref int nBufferLength)
		{
			return 0;
		}

		public int MP4GetTextField(short nFrameId, string p1, char[] buffer, ref int nBufferLength)
		{
			return 0;
		}

		public int MP4PictureFrameBitmapGet(short nIndex, ref int pHBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
		{
			return 0;
		}

		public short MP4PictureFrameCount()
		{
			return 0;
		}

		public int MP4PictureFrameFileGet(short nIndex, string strPathname, short nFormat, int nFormatParameter)
		{
			return 0;
		}

		public int MP4PictureFrameMemoryFileGet(short nIndex, byte[] buffer, int nBufferLength)
		{
			return 0;
		}

		public int MP4PictureFrameMimeGet(short nIndex, char[] buffer, ref int nBufferLength)
		{
			return 0;
		}

		public int MP4PictureFrameSizeGet(short nIndex, ref int nSize)
		{
			return 0;
		}

		public int MPXEnable(short nPlayerIndex, bool bEnable)
		{
			return 0;
		}

		public int MPXInvertChannels(short nPlayerIndex, bool bInvertChannels)
		{
			return 0;
		}

		public int MPXIsEnabled(short nPlayerIndex, ref bool bEnabled)
		{
			return 0;
		}

		public int MPXSetVocalAttenuation(short nPlayerIndex, short nAttenuation)
		{
			return 0;
		}

		/// <summary>
		/// Returns 0 for every call, where the engine gives each new decoder its own id.
		/// </summary>
		public short MediaFileDecoderAdd(System.IntPtr hWnd)
		{
			return 0;
		}

		public int MediaFileDecoderFileChunkLengthGet(short idMediaFileDecoder, long nStartPosition, long nEndPosition, ref long nLength)
		{
			return 0;
		}

		public int MediaFileDecoderFileClose(short idMediaFileDecoder)
		{
			return 0;
		}

		public int MediaFileDecoderFileDataGet(short idMediaFileDecoder, byte[] pBuffer, int nBufferLength, short nDataType, ref int nBytesRead)
		{
			return 0;
		}

		public int MediaFileDecoderFileDurationGet(short idMediaFileDecoder, ref long nDuration)
		{
			return 0;
		}

		public int MediaFileDecoderFileInfoGet(short idMediaFileDecoder, ref int nFrequency, ref int nChannels, ref int nMode)
		{
			return 0;
		}

		public int MediaFileDecoderFileLengthGet(short idMediaFileDecoder, ref long nLength)
		{
			return 0;
		}

		public int MediaFileDecoderFileOpen(short idMediaFileDecoder, string strPathname)
		{
			return 0;
		}

		public int MediaFileDecoderFileOpenCancel(short idMediaFileDecoder)
		{
			return 0;
		}

		public int MediaFileDecoderFileOpenRaw(short idMediaFileDecoder, string strPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
		{
			return 0;
		}

		/// <summary>
		/// The position comes back as last set by MediaFileDecoderFilePositionSet; reading data
		/// does not move it, because MediaFileDecoderFileDataGet reads nothing, unlike the engine's
		/// decoder, which advances as it decodes.
		/// </summary>
		public int MediaFileDecoderFilePositionGet(short idMediaFileDecoder, ref long nPosition, short nPositionUnit)
		{
			nPosition = Kept("MediaFileDecoderFilePosition", 0, nPosition, idMediaFileDecoder, nPositionUnit);
			return 0;
		}

		public int MediaFileDecoderFilePositionSet(short idMediaFileDecoder, long nPosition, short nPositionUnit)
		{
			Keep("MediaFileDecoderFilePosition", new object[] { nPosition }, idMediaFileDecoder, nPositionUnit);
			return 0;
		}

		public int MediaFileDecoderRemove(short idMediaFileDecoder)
		{
			return 0;
		}

		/// <summary>
		/// fBpm is ignored, so MidiBpmGet in djWrapper.Midi.cs keeps reporting the tempo written in
		/// the file; the engine changes the playback tempo to match.
		/// </summary>
		public int MidiBpmSet(short nPlayerIndex, float fBpm)
		{
			return 0;
		}

		public int MidiChannelsGet(short nPlayerIndex, ref short nChannels)
		{
			nChannels = Kept("MidiChannels", 0, nChannels, nPlayerIndex);
			return 0;
		}

		public int MidiChannelsSet(short nPlayerIndex, short nChannels)
		{
			Keep("MidiChannels", new object[] { nChannels }, nPlayerIndex);
			return 0;
		}

		public int MidiDecayModeSet(short nPlayerIndex, bool bLetDecayOnEnd, bool bLetDecayOnSeek)
		{
			return 0;
		}

		/// <summary>
		/// No event reaches any synthesizer, and bSendEventNotif posts nothing; the engine sends
		/// the event to the player's MIDI output.
		/// </summary>
		public int MidiEventApply(short nPlayerIndex, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel, bool bSendEventNotif)
		{
			return 0;
		}

		public int MidiEventDataGet(short nPlayerIndex, int nFlag, out short nMidiEvent, out int nMidiParam1, out int nMidiChannel, out float fPositionInMs)
		{
			nMidiEvent = 0;
			nMidiParam1 = 0;
			nMidiChannel = 0;
			fPositionInMs = 0;
			return 0;
		}

		public int MidiEventValueGet(short nPlayerIndex, short nMidiEvent, short nOptionalKeyNoteValue, short nMidiChannel, ref int nCurrValue)
		{
			return 0;
		}

		public int MidiEventsEnableNotification(short nPlayerIndex, short nMidiEvent, bool bEnable)
		{
			return 0;
		}

		public int MidiEventsEnum(short nPlayerIndex, short nTrack, short nMidiEvent, ref int nCount)
		{
			return 0;
		}

		public int MidiEventsEnumItemGet(short p0, int p1, ref int p2, ref int p3, ref int p4, ref double p5, short p6)
		{
			return 0;
		}

		public int MidiEventsInRangeEnum(short p0, short p1, short p2, double p3, double p4, short p5, ref int p6)
		{
			return 0;
		}

		public int MidiEventsListApply(short nPlayerIndex, bool bSendEventNotif)
		{
			return 0;
		}

		public int MidiEventsListItemAdd(short nPlayerIndex, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel)
		{
			return 0;
		}

		public int MidiEventsListItemCountGet(short nPlayerIndex, ref int nCount)
		{
			return 0;
		}

		public int MidiEventsListItemGet(short nPlayerIndex, int nUniqueId, ref short retEvent, ref int nMidiParam1, ref int nMidiParam2, ref short nMidiChannel)
		{
			return 0;
		}

		public int MidiEventsListItemModify(short nPlayerIndex, int nUniqueId, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel)
		{
			return 0;
		}

		public int MidiEventsListItemRemove(short nPlayerIndex, int nUniqueId)
		{
			return 0;
		}

		public int MidiEventsListItemUniqueIdGet(short nPlayerIndex, short nIndex, ref int nUniqueId)
		{
			return 0;
		}

		public int MidiEventsRawApply(short nPlayerIndex, char[] pBuffer, int nBufferLength, bool bSendEventNotif)
		{
			return 0;
		}

		public int MidiInputDevicesStart(short nIndex, AdjMmsEngWrapper.MidiCallbackFunction function, int nUserData)
		{
			return 0;
		}

		public int MidiKeyboardGetSettings(System.IntPtr hWndKeyboard, ref AdjMmsEngWrapper.MIDI_KEYBOARD_SETTINGS_DLL nativeSettings)
		{
			return 0;
		}

		public int MidiKeyboardRangeSet(System.IntPtr hWndKeyboard, short nLowNote, short nHighNote)
		{
			return 0;
		}

		public int MidiKeyboardRefresh(System.IntPtr hWndKeyboard)
		{
			return 0;
		}

		public int MidiKeyboardSetSettings(System.IntPtr hWndKeyboard, ref AdjMmsEngWrapper.MIDI_KEYBOARD_SETTINGS_DLL nativeSettings)
		{
			return 0;
		}

		public int MidiNotificationsEnum(short nPlayerIndex, short nMarkerType, ref int nCount)
		{
			return 0;
		}

		public short MidiNotificationsEnumItemGet(short p0, short p1, int p2, ref double p3, short p4, ref int p5, char[] p6, int p7)
		{
			return 0;
		}

		/// <summary>
		/// fPPQN stays as passed, though the loaded file's ticks per quarter note are read in
		/// djWrapper.Midi.cs for tick conversions; the engine returns that value here.
		/// </summary>
		public int MidiPulsesPerQuarterNoteGet(short nPlayerIndex, ref float fPPQN)
		{
			return 0;
		}

		/// <summary>
		/// The soundfont is not applied, so playback stays as it was; the engine renders the
		/// player's MIDI sound with the given soundfont.
		/// </summary>
		public int MidiSoundFontApply(short nPlayerIndex, int nUniqueId)
		{
			return 0;
		}

		public int MidiSoundFontDefaultConfigGet(ref int nUniqueId, ref int nPreset, ref int nBank)
		{
			return 0;
		}

		public int MidiSoundFontInfoNumGet(int nUniqueId, short nInfo, ref int nValue)
		{
			return 0;
		}

		/// <summary>
		/// Always 0, the value MidiSoundFontInit gives when no font could be read, so a soundfont
		/// from memory always reads as not loaded.
		/// </summary>
		public int MidiSoundFontInitFromMemory(byte[] pBuffer, int nBufferLength)
		{
			return 0;
		}

		/// <summary>
		/// Always 0, the value MidiSoundFontInit gives when no font could be read, so a soundfont
		/// from a zip archive always reads as not loaded.
		/// </summary>
		public int MidiSoundFontInitFromZip(short p0, string strZipPathname, string szPassword, string szEntryName, bool bReserved)
		{
			return 0;
		}

		public int MidiSoundFontListApply(short nPlayerIndex)
		{
			return 0;
		}

		public int MidiSoundFontListApplyAsDefault(short nPlayerIndex)
		{
			return 0;
		}

		public int MidiSoundFontListItemAdd(short nPlayerIndex, int nUniqueId, short nPreset, short nBank)
		{
			return 0;
		}

		public int MidiSoundFontListItemCountGet(short nPlayerIndex, ref short nCount)
		{
			return 0;
		}

		public int MidiSoundFontListItemRemove(short nPlayerIndex, int nUniqueId)
		{
			return 0;
		}

		public int MidiSoundFontListItemUniqueIdGet(short nPlayerIndex, short nIndex, ref int nUniqueId)
		{
			return 0;
		}

		public int MidiSoundFontLoad(int nUniqueId, int nPreset, int nBank)
		{
			return 0;
		}

		public int MidiSoundFontUnload(int nUniqueId, int nPreset, int nBank)
		{
			return 0;
		}

		public int MidiSoundFontVolumeGet(int nUniqueId, ref float fValue)
		{
			fValue = Kept("MidiSoundFontVolume", 0, fValue, nUniqueId);
			return 0;
		}

		public int MidiSoundFontVolumeSet(int nUniqueId, float fValue)
		{
			Keep("MidiSoundFontVolume", new object[] { fValue }, nUniqueId);
			return 0;
		}

		public int MidiSoundFontsInStreamEnum(short nPlayerIndex, ref int nCount)
		{
			return 0;
		}

		public int MidiSoundFontsInStreamItemGet(short nPlayerIndex, int nFontIndex, ref int nUniqueId, ref short nPreset, ref short nBank)
		{
			return 0;
		}

		public int MidiStreamEventValueGet(short nPlayerIndex, short nMidiEvent, short nOptionalKeyNoteValue, short nMidiChannel, ref int nCurrValue)
		{
			return 0;
		}

		public int MidiStreamEventsEnum(short nPlayerIndex, short nTrack, short nMidiEvent, ref int nCount)
		{
			return 0;
		}

		public int MidiStreamEventsEnumItemGet(short p0, int p1, ref int p2, ref int p3, ref int p4, ref int p5, ref double p6, short p7)
		{
			return 0;
		}

		public int MidiStreamEventsInRangeEnum(short p0, short p1, short p2, double p3, double p4, short p5, ref int p6)
		{
			return 0;
		}

		public int MidiStreamEventsListApply(short nPlayerIndex, bool bSendEventNotif)
		{
			return 0;
		}

		public int MidiStreamEventsListItemAdd(short nPlayerIndex, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel)
		{
			return 0;
		}

		public int MidiStreamEventsListItemCountGet(short nPlayerIndex, ref int nCount)
		{
			return 0;
		}

		public int MidiStreamEventsListItemGet(short nPlayerIndex, int nUniqueId, ref int nMidiEventTemp, ref int nMidiParam1, ref int nMidiParam2, ref short nMidiChannel)
		{
			return 0;
		}

		public int MidiStreamEventsListItemModify(short nPlayerIndex, int nUniqueId, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel)
		{
			return 0;
		}

		public int MidiStreamEventsListItemRemove(short nPlayerIndex, int nUniqueId)
		{
			return 0;
		}

		public int MidiStreamEventsListItemUniqueIdGet(short nPlayerIndex, short nIndex, ref int nUniqueId)
		{
			return 0;
		}

		public int MidiStreamEventsRawApply(short nPlayerIndex, char[] pBuffer, int nBufferLength, bool bSendEventNotif)
		{
			return 0;
		}

		public int MidiStreamPreloadSamples(short nPlayerIndex)
		{
			return 0;
		}

		/// <summary>
		/// nTracks stays as passed, though MidiTrackTagsEnum checks nTrack against the loaded
		/// file's real track count; the engine reports that count here.
		/// </summary>
		public int MidiTrackCountGet(short nPlayerIndex, ref short nTracks)
		{
			return 0;
		}

		public int MidiTrackVolumeGet(short nPlayerIndex, short nTrack, ref float fTrackVolume)
		{
			fTrackVolume = Kept("MidiTrackVolume", 0, fTrackVolume, nPlayerIndex, nTrack);
			return 0;
		}

		public int MidiTrackVolumeSet(short nPlayerIndex, short nTrack, float fTrackVolume)
		{
			Keep("MidiTrackVolume", new object[] { fTrackVolume }, nPlayerIndex, nTrack);
			return 0;
		}

		public int MidiTriggerAdd(short nPlayerIndex, short nTriggerID, double fPosition, short nPositionUnit)
		{
			return 0;
		}

		public int MidiTriggerSetPos(short nPlayerIndex, short nTriggerID, double fPosition, short nPositionUnit)
		{
			return 0;
		}

		public int MidiVoicesDefaultGet(ref short nVoices)
		{
			nVoices = Kept("MidiVoicesDefault", 0, nVoices, null);
			return 0;
		}

		public int MidiVoicesDefaultSet(short nVoices)
		{
			Keep("MidiVoicesDefault", new object[] { nVoices }, null);
			return 0;
		}

		public int MidiVoicesGet(short nPlayerIndex, ref short nVoices)
		{
			nVoices = Kept("MidiVoices", 0, nVoices, nPlayerIndex);
			return 0;
		}

		public int MidiVoicesSet(short nPlayerIndex, short nVoices)
		{
			Keep("MidiVoices", new object[] { nVoices }, nPlayerIndex);
			return 0;
		}

		public int OGGGetTextField(short nFrameId, System.IntPtr p1, ref int nBufferLength)
		{
			return 0;
		}

		public int OGGGetTextField(short nFrameId, char[] buffer, ref int nBufferLength)
		{
			return 0;
		}

		public int OGGGetUserField(string strFrameId, System.IntPtr p1, ref int nBufferLength)
		{
			return 0;
		}

		public int OGGGetUserField(string strFrameId, char[] buffer, ref int nBufferLength)
		{
			return 0;
		}

		/// <summary>
		/// No item is added, so PlayListExecute, PlayListExecNext and the item getters find an
		/// empty list; the engine adds the file to the player's playlist.
		/// </summary>
		public int PlayListAddItemEx(short nPlayerIndex, string strPathname, short nIndex, short nItemType)
		{
			return 0;
		}

		public int PlayListAddItemWithTag(short nPlayerIndex, string strPathname, short nIndex, string strTag)
		{
			return 0;
		}

		public int PlayListExecAt(short nPlayerIndex, short nIndex)
		{
			return 0;
		}

		public int PlayListExecNext(short nPlayerIndex)
		{
			return 0;
		}

		public int PlayListExecPrev(short nPlayerIndex)
		{
			return 0;
		}

		public int PlayListExecute(short nPlayerIndex, short bFromBegin)
		{
			return 0;
		}

		public uint PlayListGetItemStringDotNet(short nPlayerIndex, short nItemIndex, short nString, char[] buffer, int p4)
		{
			return 0;
		}

		public int PlayListItemCuePointAdd(short nPlayerIndex, short nItemIndex, string strCuePointName, short nPositionUnit, float fPosition)
		{
			return 0;
		}

		public int PlayListItemCuePointCountGet(short nPlayerIndex, short nItemIndex, ref short nCount)
		{
			return 0;
		}

		public short PlayListItemCuePointGet(short nPlayerIndex, short nItemIndex, short nCuePointIndex, char[] buffer, ref int nLen, short nPositionUnit, ref float fPosition)
		{
			return 0;
		}

		public int PlayListItemCuePointRemove(short nPlayerIndex, short nItemIndex, string strCuePointName)
		{
			return 0;
		}

		public int PlayListItemVolAutomGetMixPos(short nPlayerIndex, short nItemIndex, short nPositionUnit, ref float fStartPos, ref float fMixPos, ref float fEndPos)
		{
			return 0;
		}

		public int PlayListItemVolAutomPointAdd(short nPlayerIndex, short nItemIndex, string strVolumePointName, short nPositionUnit, float fPosition, short nVolumeScaleType, float fVolumeLevel, short nCurveType, int nDesignerUniqueId)
		{
			return 0;
		}

		public int PlayListItemVolAutomPointCountGet(short nPlayerIndex, short nItemIndex, ref short nCount)
		{
			return 0;
		}

		public int PlayListItemVolAutomPointModify(short nPlayerIndex, short nItemIndex, string strVolumePointName, short nPositionUnit, float fPosition, short nVolumeScaleType, float fVolumeLevel, short nCurveType, int nDesignerUniqueId)
		{
			return 0;
		}

		public short PlayListItemVolAutomPointNameGet(short nPlayerIndex, short nItemIndex, short nPointIndex, char[] buffer, ref int nLen)
		{
			return 0;
		}

		public int PlayListItemVolAutomPointParamsGet(short p0, short p1, string p2, short p3, ref float p4, short p5, ref float p6, ref short p7, ref short p8, ref short p9, ref short p10, ref short p11)
		{
			return 0;
		}

		public int PlayListItemVolAutomPointRemove(short nPlayerIndex, short nItemIndex, string strVolumePointName)
		{
			return 0;
		}

		public int PlayListItemVolAutomSetMixPos(short nPlayerIndex, short nItemIndex, short nPositionUnit, float fStartPos, float fMixPos, float fEndPos)
		{
			return 0;
		}

		public int PlayListLoad(short nPlayerIndex, string strPathname, short nMode)
		{
			return 0;
		}

		public int PlayListLoadFromCd(short nPlayerIndex, short nDrive)
		{
			return 0;
		}

		public int PlayListSave(short nPlayerIndex, string strPathname, short nFormat)
		{
			return 0;
		}

		public int PlayListSaveAutomation(short nPlayerIndex, string strPathname, short nPosUnit, short nScaleType)
		{
			return 0;
		}

		public int PlayListSetForMixing(short nPlayerIndex, bool p1)
		{
			return 0;
		}

		public int PlayListSetMode(short nPlayerIndex, short p1)
		{
			return 0;
		}

		public int PlayListSetShuffle(short nPlayerIndex, bool bShuffle)
		{
			return 0;
		}

		public int PlaySoundFromRecorder(short nPlayerIndex, int hWndRecorderCtrl, bool bMono)
		{
			return 0;
		}

		public int PlaySoundFromRecorderEx(short nPlayerIndex, int hWndRecorderCtrl, bool bMono, short nInputDevice, short nInputChannel)
		{
			return 0;
		}

		public int PlaySoundFromToMoveEnd(short nPlayerIndex, int nToPosition)
		{
			return 0;
		}

		/// <summary>
		/// fRatio stays as passed; SetRatePerc and SetTempoPerc only store their values, so nothing
		/// here changes the ratio the engine would report.
		/// </summary>
		public int PlaybackRateRatioGet(short nPlayerIndex, ref float fRatio)
		{
			return 0;
		}

		public int PlayerEqualizerBandAdd(short nPlayerIndex, float fFrequency, float fBandwidth, float fGain)
		{
			return 0;
		}

		/// <summary>
		/// A fixed 0 even after PlayerEqualizerBandAdd, which keeps no band; the engine counts the
		/// bands added to the player's equalizer.
		/// </summary>
		public int PlayerEqualizerBandGetCount(short nPlayerIndex)
		{
			return 0;
		}

		public int PlayerEqualizerBandGetFrequency(short nPlayerIndex, int nIndex)
		{
			return 0;
		}

		public int PlayerEqualizerBandGetParams(short nPlayerIndex, float fFrequency, ref float fBandWidth, ref float fGain)
		{
			return 0;
		}

		public int PlayerEqualizerBandRemove(short nPlayerIndex, float fFrequency)
		{
			return 0;
		}

		public int PlayerEqualizerBandSetGain(short nPlayerIndex, float fFrequency, float fGainDecibel)
		{
			return 0;
		}

		public int PlayerEqualizerBandSetParams(short nPlayerIndex, float fFrequency, float fBandwidth, float fGain)
		{
			return 0;
		}

		public int PlayerEqualizerEnable(short nPlayerIndex, bool bEnable)
		{
			return 0;
		}

		public int PlayerEqualizerIsEnabled(short nPlayerIndex, ref bool bEnabled)
		{
			return 0;
		}

		public int PlayerEqualizerLoad(short nPlayerIndex, string strPathname)
		{
			return 0;
		}

		public int PlayerEqualizerLoadFromBuffer(short nPlayerIndex, byte[] buffer, int nBufferLen)
		{
			return 0;
		}

		public int PlayerEqualizerLoadPresets(short nPlayerIndex, short nPreset)
		{
			return 0;
		}

		public int PlayerEqualizerReset(short nPlayerIndex)
		{
			return 0;
		}

		public int PlayerEqualizerSave(short nPlayerIndex, string strPathname)
		{
			return 0;
		}

		public int PlayerEqualizerSaveToBuffer(short nPlayerIndex, byte[] buffer, int nBufferLength)
		{
			return 0;
		}

		public int PlayerEqualizerSaveToBufferGetLength(short nPlayerIndex, ref int nBufferLength)
		{
			return 0;
		}

		public int PlaylistItemGetTagDotNet(short nSourcePlayerIndex, short nItemIndex, char[] buffer, int nBufferLength)
		{
			return 0;
		}

		public int PreAmplifierIsEnabled(short nPlayerIndex, ref bool bEnabled)
		{
			return 0;
		}

		public int RecognizeByFileInMemory(System.IntPtr hWnd, char[] pBuffer, int nBufferLength, bool bWaitCompletion, ref int nUniqueId)
		{
			return 0;
		}

		/// <summary>
		/// No recognition runs and nUniqueId stays as passed, so the RecognizeResult getters have
		/// no results to return.
		/// </summary>
		public int RecognizeByFileW(System.IntPtr hWnd, string strPathname, bool bWaitCompletion, ref int nUniqueId)
		{
			return 0;
		}

		public int RecognizeByPlayer(System.IntPtr hWnd, short nPlayerIndex, bool bWaitCompletion, ref int nUniqueId)
		{
			return 0;
		}

		public int RecognizeByWasapiDevice(System.IntPtr hWnd, short nDeviceIndex, short nDeviceType, ref int nUniqueId)
		{
			return 0;
		}

		public int RecognizeInitInfo(string strAccessKey, string strAccessSecret, short nSnippetStartSec, short nSnippetStopSec)
		{
			return 0;
		}

		public int RecognizeInitInfoWithHost(string strAcrCloudHost, string strAccessKey, string strAccessSecret, short nSnippetStartSec, short nSnippetStopSec)
		{
			return 0;
		}

		public int RecognizeResultArtistInfoGet(int nUniqueId, short nResultIndex, short nArtistIndex, short nInfo, char[] buffer, ref int nTextLength)
		{
			return 0;
		}

		public int RecognizeResultArtistRoleInfoGet(int nUniqueId, short nResultIndex, short nArtistIndex, short nRoleIndex, char[] buffer, ref int nTextLength)
		{
			return 0;
		}

		public int RecognizeResultArtistRolesCountGet(int nUniqueId, short nResultIndex, short nArtistIndex, ref short nVal)
		{
			return 0;
		}

		public int RecognizeResultArtistsCountGet(int nUniqueId, short nResultIndex, ref short nVal)
		{
			return 0;
		}

		public int RecognizeResultGenreGet(int nUniqueId, short nResultIndex, short nGenreIndex, char[] buffer, ref int nTextLength)
		{
			return 0;
		}

		public int RecognizeResultGenresCountGet(int nUniqueId, short nResultIndex, ref short nVal)
		{
			return 0;
		}

		public int RecognizeResultInfoGet(int nUniqueId, short nResultIndex, short nInfo, char[] buffer, ref int nTextLength)
		{
			return 0;
		}

		public int RecognizeResultsCountGet(int nUniqueId, ref short nVal)
		{
			return 0;
		}

		public int RecognizeResultsDelete(int nUniqueId)
		{
			return 0;
		}

		public int RemoveLoop(short nPlayerIndex)
		{
			return 0;
		}

		public int RemoveTrigger(short nPlayerIndex, short nTriggerID)
		{
			return 0;
		}

		public int RewindVideo(short nPlayerIndex)
		{
			return 0;
		}

		/// <summary>
		/// The position does not move, unlike MidiSeekToPosition in djWrapper.Midi.cs, which calls
		/// the player's Seek; the engine seeks by the given offset.
		/// </summary>
		public int SeekSoundDouble(short nPlayerIndex, double fOffset)
		{
			return 0;
		}

		public int SetAutomaticBPM(bool bAutoBPM)
		{
			return 0;
		}

		public int SetAutomaticSilenceDetection(short bAutomatic2, int nThresholdInitial, int nThresholdFinal)
		{
			return 0;
		}

		public int SetBufferLength(short nBufferLength)
		{
			return 0;
		}

		public int SetCheckOutputDevicesLatency(bool bCheckOutputDevicesLatency)
		{
			return 0;
		}

		public int SetConfigFaderDisplay(short nFaderID, ref AdjMmsEngWrapper.FADER_DISPLAY_DESC config)
		{
			Keep("ConfigFaderDisplay", new object[] { config }, nFaderID);
			return 0;
		}

		public int SetConfigSpectrum(short nPlayerIndex, ref AdjRenvatecEngWrapper.SPECTR_PARAMS_DESC config)
		{
			Keep("ConfigSpectrum", new object[] { config }, nPlayerIndex);
			return 0;
		}

		public int SetConfigVuMeter(short nPlayerIndex, ref AdjRenvatecEngWrapper.VU_PARAMS_DESC config)
		{
			Keep("ConfigVuMeter", new object[] { config }, nPlayerIndex);
			return 0;
		}

		public int SetDMOChorusParameters(short nPlayerIndex, ref AdjMmsEngWrapper.EffectsChorus_DLL stru)
		{
			Keep("DMOChorusParameters", new object[] { stru }, nPlayerIndex);
			return 0;
		}

		public int SetDMOChorusParameters(short nPlayerIndex, ref AdjRenvatecEngWrapper.EffectsChorus_DLL oa)
		{
			Keep("DMOChorusParameters", new object[] { oa }, nPlayerIndex);
			return 0;
		}

		public int SetDMOCompressorParameters(short nPlayerIndex, ref AdjRenvatecEngWrapper.EffectsCompressor_DLL fx2)
		{
			Keep("DMOCompressorParameters", new object[] { fx2 }, nPlayerIndex);
			return 0;
		}

		public int SetDMODistortionParameters(short nPlayerIndex, ref AdjRenvatecEngWrapper.EffectsDistortion_DLL fx2)
		{
			Keep("DMODistortionParameters", new object[] { fx2 }, nPlayerIndex);
			return 0;
		}

		public int SetDMOEchoParameters(short nPlayerIndex, ref AdjRenvatecEngWrapper.EffectsEcho_DLL fx2)
		{
			Keep("DMOEchoParameters", new object[] { fx2 }, nPlayerIndex);
			return 0;
		}

		public int SetDMOFlangerParameters(short nPlayerIndex, ref AdjRenvatecEngWrapper.EffectsFlanger_DLL fx2)
		{
			Keep("DMOFlangerParameters", new object[] { fx2 }, nPlayerIndex);
			return 0;
		}

		public int SetDMOGargleParameters(short nPlayerIndex, ref AdjRenvatecEngWrapper.EffectsGargle_DLL fx2)
		{
			Keep("DMOGargleParameters", new object[] { fx2 }, nPlayerIndex);
			return 0;
		}

		public int SetDMOI3DL2Parameters(short nPlayerIndex, ref AdjMmsEngWrapper.EffectsInteractive3DLevel2Reverb_DLL info)
		{
			Keep("DMOI3DL2Parameters", new object[] { info }, nPlayerIndex);
			return 0;
		}

		public int SetDMOI3DL2Parameters(short nPlayerIndex, ref AdjRenvatecEngWrapper.EffectsInteractive3DLevel2Reverb_DLL fx2)
		{
			Keep("DMOI3DL2Parameters", new object[] { fx2 }, nPlayerIndex);
			return 0;
		}

		public int SetDMOParamEqParameters(short nPlayerIndex, ref AdjRenvatecEngWrapper.EffectsParamEq_DLL fx2)
		{
			Keep("DMOParamEqParameters", new object[] { fx2 }, nPlayerIndex);
			return 0;
		}

		public int SetDMOWavesReverbParameters(short nPlayerIndex, ref AdjMmsEngWrapper.EffectsWavesReverb_DLL info)
		{
			Keep("DMOWavesReverbParameters", new object[] { info }, nPlayerIndex);
			return 0;
		}

		public int SetDMOWavesReverbParameters(short nPlayerIndex, ref AdjRenvatecEngWrapper.EffectsWavesReverb_DLL oa)
		{
			Keep("DMOWavesReverbParameters", new object[] { oa }, nPlayerIndex);
			return 0;
		}

		public int SetDirectSoundBufferUpdateTiming(short nBufferUpdateTime)
		{
			return 0;
		}

		public int SetDirectXEffect(short nPlayerIndex, short nEffect, bool bSet)
		{
			Keep("DirectXEffect", new object[] { bSet }, nPlayerIndex, nEffect);
			return 0;
		}

		public int SetDirectXEffectEx(short nPlayerIndex, short nEffect, bool bSet, int nPriority)
		{
			return 0;
		}

		public int SetEAXEffect(short nPlayerIndex, short nEffect)
		{
			return 0;
		}

		public int SetEAXEffectParameters(AdjMmsEngWrapper.EAX_PARAMS_DESC EaxParams)
		{
			Keep("EAXEffectParameters", new object[] { EaxParams }, null);
			return 0;
		}

		public int SetEAXEffectPresets(short nOutputIndex, short nEffect)
		{
			return 0;
		}

		public int SetEAXEffectWetDryMix(short nPlayerIndex, float fWetDryMixRatio)
		{
			Keep("EAXEffectWetDryMix", new object[] { fWetDryMixRatio }, nPlayerIndex);
			return 0;
		}

		public int SetEqualizerBand(short nPlayerIndex, short nBandIndex, uint dwFrequency, short nBandwidthHz, bool bSet)
		{
			return 0;
		}

		public int SetEqualizerBandGain(short nPlayerIndex, short nBandIndex, short nGainDecibel)
		{
			return 0;
		}

		public int SetFaderTargetVolume(short nFaderID, float fTargetVolume, short nScaleType)
		{
			Keep("FaderTargetVolume", new object[] { fTargetVolume }, nFaderID, nScaleType);
			return 0;
		}

		public int SetFaderVolumeCurve(short nFaderID, bool p1, short nCurveType, short nLeftX, short nLeftY, short nRightX, short nRightY)
		{
			return 0;
		}

		public int SetFaderVolumeCurveDes(short nFaderID, bool p1, short nCurveType, int nDesignerUniqueId)
		{
			return 0;
		}

		public int SetOutputSpeakersConfig(short nOutputIndex, short nNewConfig)
		{
			Keep("OutputSpeakersConfig", new object[] { nNewConfig }, nOutputIndex);
			return 0;
		}

		public int SetPeakForNormalizationOnPlayer(short nPlayerIndex, float fPeak)
		{
			return 0;
		}

		/// <summary>
		/// The pitch is only stored for GetPitch; the sound plays as before, whereas the engine
		/// shifts the player's pitch.
		/// </summary>
		public int SetPitch(short nPlayerIndex, short nPitch)
		{
			Keep("Pitch", new object[] { nPitch }, nPlayerIndex);
			return 0;
		}

		public int SetPitchFloat(short nPlayerIndex, float fPitch)
		{
			Keep("PitchFloat", new object[] { fPitch }, nPlayerIndex);
			return 0;
		}

		public int SetPlayerBalance(short nPlayerIndex, short nValue)
		{
			return 0;
		}

		public int SetPlayerPreAmplifierValue(short nPlayerIndex, float fValue, short nScaleType)
		{
			Keep("PlayerPreAmplifierValue", new object[] { fValue }, nPlayerIndex, nScaleType);
			return 0;
		}

		/// <summary>
		/// The rate is only stored for GetRatePerc; playback speed stays the same, whereas the
		/// engine changes the player's playback rate.
		/// </summary>
		public int SetRatePerc(short nPlayerIndex, float fRatePerc)
		{
			Keep("RatePerc", new object[] { fRatePerc }, nPlayerIndex);
			return 0;
		}

		public int SetRewindOnEOF(short i, bool bRewind)
		{
			return 0;
		}

		public int SetSampleRate(short nPlayerIndex, int nSampleRate)
		{
			Keep("SampleRate", new object[] { nSampleRate }, nPlayerIndex);
			return 0;
		}

		public int SetSmoothingTimeLength(short playerId, int p1)
		{
			return 0;
		}

		public int SetSmoothingTimeLength2(short nPlayerIndex, int nTimeLengthOnPlay, int nTimeLengthOnStop)
		{
			return 0;
		}

		public int SetSoundsDir(short playerId, string strSoundDir)
		{
			return 0;
		}

		public int SetSpeakerPreAmplifierValue(short nPlayerIndex, short nSpeaker, float fValue, short nScaleType)
		{
			Keep("SpeakerPreAmplifierValue", new object[] { fValue }, nPlayerIndex, nSpeaker, nScaleType);
			return 0;
		}

		public int SetSpectrumNumberOfBands(short nPlayerIndex, short nBands)
		{
			return 0;
		}

		/// <summary>
		/// The tempo is only stored for GetTempoPerc; playback is unchanged, unlike
		/// MidiTempoPercSet in djWrapper.Midi.cs, which rescales the player's duration.
		/// </summary>
		public int SetTempoPerc(short nPlayerIndex, float fTempoPerc)
		{
			Keep("TempoPerc", new object[] { fTempoPerc }, nPlayerIndex);
			return 0;
		}

		public int SetTotalPCMSize(short nPlayerIndex, int nTotalSize)
		{
			return 0;
		}

		public short SilentEventGet(int lParam, out AdjMmsEngWrapper.SILENT_EVENT_DESC_DLL changeEvent)
		{
			changeEvent = default(AdjMmsEngWrapper.SILENT_EVENT_DESC_DLL);
			return 0;
		}

		public int SoundDirectionEnable(short nPlayerIndex, bool bEnable)
		{
			return 0;
		}

		public int SoundDirectionGet(short nPlayerIndex)
		{
			return Kept("SoundDirection", 0, 0, nPlayerIndex);
		}

		public int SoundDirectionIsEnabled(short nPlayerIndex, ref bool bEnabled)
		{
			return 0;
		}

		public int SoundDirectionSet(short nPlayerIndex, short nDirection)
		{
			Keep("SoundDirection", new object[] { nDirection }, nPlayerIndex);
			return 0;
		}

		public int SoundGeneratorStreamChannelAddDtmfString(short nPlayerIndex, short nChannel, string strDtmf, int nToneDurationMs, int nSilenceMs, int nOffsetMs, int nFadeInMs, int nFadeOutMs, float fAmplitude, ref int nUniqueId)
		{
			return 0;
		}

		public int SoundGeneratorStreamChannelAddNoise(short nPlayerIndex, short nChannel, short nNoiseType, float fReserved, float fAmplitude, int nDurationMs, int nOffsetMs, ref int nUniqueId)
		{
			return 0;
		}

		public int SoundGeneratorStreamChannelAddSlidingTone(short p0, short p1, short p2, float p3, float p4, float p5, float p6, bool p7, int p8, int p9, int p10, int p11, ref int p12)
		{
			return 0;
		}

		public int SoundGeneratorStreamChannelAddSpeechFromFileW(short nPlayerIndex, short nChannel, string strPathname, int nVoice, float fAmplitude, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId)
		{
			return 0;
		}

		public int SoundGeneratorStreamChannelAddSpeechFromString(short nPlayerIndex, short nChannel, string strTextToSpeech, int nVoice, float fAmplitude, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId)
		{
			return 0;
		}

		public int SoundGeneratorStreamChannelAddTone(short nPlayerIndex, short nChannel, short nWaveType, float fFrequency, float fAmplitude, int nDurationMs, int nOffsetMs, ref int nUniqueId)
		{
			return 0;
		}

		public int SoundGeneratorStreamChannelAmplitudeGet(short nPlayerIndex, int nUniqueId, ref float fAmplitude)
		{
			fAmplitude = Kept("SoundGeneratorStreamChannelAmplitude", 0, fAmplitude, nPlayerIndex, nUniqueId);
			return 0;
		}

		public int SoundGeneratorStreamChannelAmplitudeSet(short nPlayerIndex, int nUniqueId, float fAmplitude)
		{
			Keep("SoundGeneratorStreamChannelAmplitude", new object[] { fAmplitude }, nPlayerIndex, nUniqueId);
			return 0;
		}

		public int SoundGeneratorStreamChannelElementUniqueIdGet(short nPlayerIndex, short nChannel, int nElement, ref int nUniqueId)
		{
			return 0;
		}

		public int SoundGeneratorStreamChannelElementsCountGet(short nPlayerIndex, short nChannel, ref int nElements)
		{
			return 0;
		}

		public int SoundGeneratorStreamChannelEmpty(short nPlayerIndex, short nChannel)
		{
			return 0;
		}

		public int SoundGeneratorStreamChannelFrequencyGet(short nPlayerIndex, int nUniqueId, ref float fFrequency)
		{
			fFrequency = Kept("SoundGeneratorStreamChannelFrequency", 0, fFrequency, nPlayerIndex, nUniqueId);
			return 0;
		}

		public int SoundGeneratorStreamChannelFrequencySet(short nPlayerIndex, int nUniqueId, float fFrequency)
		{
			Keep("SoundGeneratorStreamChannelFrequency", new object[] { fFrequency }, nPlayerIndex, nUniqueId);
			return 0;
		}

		public int SoundGeneratorStreamChannelIsEmpty(short nPlayerIndex, short nChannel, ref bool bVal)
		{
			return 0;
		}

		/// <summary>
		/// No generator stream is created, so the channel add calls leave their nUniqueId unchanged
		/// and the element getters report nothing.
		/// </summary>
		public int SoundGeneratorStreamCreate(short nPlayerIndex, int nSampleRate, short nChannels)
		{
			return 0;
		}

		public int SoundGeneratorStreamCreateDtmfString(short nPlayerIndex, int nSampleRate, bool bMono, string strDtmf, int nToneDurationMs, int nSilenceMs, int nFadeInMs, int nFadeOutMs, float fAmplitude)
		{
			return 0;
		}

		public int SoundGeneratorStreamCreateNoise(short nPlayerIndex, int nSampleRate, bool bMono, short nNoiseType, float fReserved, float fAmplitude, int nDurationMs, int nFadeInMs, int nFadeOutMs)
		{
			return 0;
		}

		public int SoundGeneratorStreamCreateSlidingTone(short p0, int p1, bool p2, short p3, float p4, float p5, float p6, float p7, bool p8, int p9, int p10, int p11)
		{
			return 0;
		}

		public int SoundGeneratorStreamCreateSpeechFromFileW(short nPlayerIndex, int nSampleRate, bool bMono, string strPathname, int nVoice, float fAmplitude, bool bRemoveFinalSilence)
		{
			return 0;
		}

		public int SoundGeneratorStreamCreateSpeechFromString(short nPlayerIndex, int nSampleRate, bool bMono, string strTextToSpeech, int nVoice, float fAmplitude, bool bRemoveFinalSilence)
		{
			return 0;
		}

		public int SoundGeneratorStreamCreateTone(short nPlayerIndex, int nSampleRate, bool bMono, short nWaveType, float fFrequency, float fAmplitude, int nDurationMs, int nFadeInMs, int nFadeOutMs)
		{
			return 0;
		}

		public int SoundGeneratorStreamElementDtmfStringGet(short nPlayerIndex, int nUniqueId, char[] charArray, int nLength, ref int nToneDurationMs, ref int nSilenceMs, ref int nFadeInMs, ref int nFadeOutMs)
		{
			return 0;
		}

		public int SoundGeneratorStreamElementDtmfStringGetLength(short nPlayerIndex, int nUniqueId, ref int nLength)
		{
			return 0;
		}

		public int SoundGeneratorStreamElementDurationGet(short nPlayerIndex, int nUniqueId, ref int nDurationMs)
		{
			return 0;
		}

		public int SoundGeneratorStreamElementNoiseTypeGet(short nPlayerIndex, int nUniqueId, ref int nVal)
		{
			return 0;
		}

		public int SoundGeneratorStreamElementOffsetGet(short nPlayerIndex, int nUniqueId, ref int nOffsetMs)
		{
			return 0;
		}

		public int SoundGeneratorStreamElementSlidingToneLimitsGet(short nPlayerIndex, int nUniqueId, ref float fFrequencyStart, ref float fFrequencyEnd, ref float fAmplitudeStart, ref float fAmplitudeEnd)
		{
			return 0;
		}

		public int SoundGeneratorStreamElementSlidingToneTypeGet(short nPlayerIndex, int nUniqueId, ref int nVal)
		{
			return 0;
		}

		public int SoundGeneratorStreamElementSpeechTextGet(short nPlayerIndex, int nUniqueId, ref int nIsFile, char[] charArray, ref int nLength)
		{
			return 0;
		}

		public int SoundGeneratorStreamElementSpeechTextGetLength(short nPlayerIndex, int nUniqueId, ref int nLength)
		{
			return 0;
		}

		public int SoundGeneratorStreamElementSpeechVoiceGet(short nPlayerIndex, int nUniqueId, ref int nVoice)
		{
			return 0;
		}

		public int SoundGeneratorStreamElementToneTypeGet(short nPlayerIndex, int nUniqueId, ref int nVal)
		{
			return 0;
		}

		public int SoundGeneratorStreamElementTypeGet(short nPlayerIndex, int nUniqueId, ref int nVal)
		{
			return 0;
		}

		public int SoundGeneratorStreamRemoveElement(short nPlayerIndex, int nUniqueId)
		{
			return 0;
		}

		public int SpectrumUseLogarithmicGet(short nPlayerIndex, ref bool bUseUseLogarithmic)
		{
			bUseUseLogarithmic = Kept("SpectrumUseLogarithmic", 0, bUseUseLogarithmic, nPlayerIndex);
			return 0;
		}

		public int SpectrumUseLogarithmicSet(short nPlayerIndex, bool bUseUseLogarithmic)
		{
			Keep("SpectrumUseLogarithmic", new object[] { bUseUseLogarithmic }, nPlayerIndex);
			return 0;
		}

		public int StopSoundFromRecorder(short nPlayerIndex, int hWndRecorderCtrl)
		{
			return 0;
		}

		public int StreamCloneOutputSpeakerSet(short nPlayerIndex, int nUniqueId, short nSpeaker)
		{
			return 0;
		}

		public int StreamCloneRemove(short nPlayerIndex, int nUniqueId)
		{
			return 0;
		}

		public int SwapOutputSpeakers(short nPlayerIndex1, short nPlayerIndex2)
		{
			return 0;
		}

		public int SwapSpeakersRearAndCenter(short nPlayerIndex)
		{
			return 0;
		}

		public short TagsAnalyzeFile(string strPathname)
		{
			return 0;
		}

		public short TagsAnalyzeFromPlayer(short nPlayerIndex)
		{
			return 0;
		}

		public short TagsGetAllFramesCount(short p0)
		{
			return 0;
		}

		public int TagsGetCommonField(short nField, char[] buffer, ref int nBufferLength)
		{
			return 0;
		}

		public int TagsGetUniqueFrame(short p0, short nFrameIndex, char[] buffer, int p3)
		{
			return 0;
		}

		public int TrackBoardVerticalLinePositionGet(short nIdPlayer3, short nUniqueID, out int nPosInMs)
		{
			nPosInMs = 0;
			return 0;
		}

		public int UseDspVolumePlayer(short i, bool bEnableMixingFeatures)
		{
			return 0;
		}

		public int VSTCreateMidiInstrument(short nPlayerIndex, string strPathname, int nFrequency, short nChannels)
		{
			return 0;
		}

		public int VSTEditorGetInfo(short nPlayerIndex, int nIdVST, ref AdjRenvatecEngWrapper.VstEditorInfo_DLL _Info)
		{
			return 0;
		}

		public int VSTEditorMove(short nPlayerIndex, int nIdVST, int leftPos, int topPos)
		{
			return 0;
		}

		public int VSTEditorShow(short nPlayerIndex, int nIdVST, bool bShow, long hWndParent, int leftPos, int topPos)
		{
			return 0;
		}

		public int VSTEffectLoad(short nPlayerIndex, string strPathname, bool bEnable)
		{
			return 0;
		}

		public int VSTEnable(short nPlayerIndex, int nIdVST, bool bEnable, int nPriority)
		{
			return 0;
		}

		public int VSTFlush(short nPlayerIndex, int nIdVST)
		{
			return 0;
		}

		public int VSTFree(int nIdVST)
		{
			return 0;
		}

		public int VSTFreeMidiInstrument(short nPlayerIndex)
		{
			return 0;
		}

		public int VSTGetInfo(short nPlayerIndex, int nIdVST, ref AdjRenvatecEngWrapper.VstEffectInfo_DLL _Info)
		{
			return 0;
		}

		public long VSTGetInfoStringDotNet(short nPlayerIndex, int nIdVST, short nInfo, char[] str, int p4)
		{
			return 0;
		}

		public int VSTGetType(int nIdVST, ref int iType)
		{
			return 0;
		}

		public int VSTInstrumentEventApply(short nPlayerIndex, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel)
		{
			return 0;
		}

		public int VSTInstrumentEventRawApply(short nPlayerIndex, byte nByte0, byte nByte1, byte nByte2)
		{
			return 0;
		}

		public int VSTInstrumentEventSysExRawApply(short nPlayerIndex, char[] pBuffer, int nBufferLength)
		{
			return 0;
		}

		public int VSTInstrumentStreamEventApply(short nPlayerIndex, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel)
		{
			return 0;
		}

		public int VSTLoad(short nPlayerIndex, string strPathname)
		{
			return 0;
		}

		public int VSTProgramGetCurrent(short nPlayerIndex, int nIdVST)
		{
			return 0;
		}

		public long VSTProgramNameGetDotNet(short nPlayerIndex, int nIdVST, short nProgramIndex, char[] str, int p4)
		{
			return (long)WriteString(str, Kept("VSTProgramName", 0, "", nPlayerIndex, nIdVST, nProgramIndex, p4));
		}

		public int VSTProgramNameSet(short nPlayerIndex, int nIdVST, short nProgramIndex, string strName)
		{
			Keep("VSTProgramName", new object[] { strName }, nPlayerIndex, nIdVST, nProgramIndex);
			return 0;
		}

		public int VSTProgramParamGetDefaultValue(short nPlayerIndex, int nIdVST, short nProgramIndex, short nParamIndex, ref float fValue)
		{
			return 0;
		}

		public long VSTProgramParamGetInfoDotNet(short nPlayerIndex, int nIdVST, short nProgramIndex, short nParamIndex, short nInfo, char[] str, int p6)
		{
			return 0;
		}

		public int VSTProgramParamGetValue(short nPlayerIndex, int nIdVST, short nProgramIndex, short nParamIndex, ref float fValue)
		{
			return 0;
		}

		public int VSTProgramParamSetValue(short nPlayerIndex, int nIdVST, short nProgramIndex, short nParamIndex, float fValue)
		{
			return 0;
		}

		public int VSTProgramParamsGetCount(short nPlayerIndex, int nIdVST, short nProgramIndex)
		{
			return 0;
		}

		public int VSTProgramSetCurrent(short nPlayerIndex, int nIdVST, short nProgramIndex)
		{
			return 0;
		}

		public int VSTProgramsGetCount(short nPlayerIndex, int nIdVST)
		{
			return 0;
		}

		public short VideoAudioRendererCustomModeGet(short nPlayerIndex)
		{
			return Kept("VideoAudioRendererCustomMode", 0, default(short), nPlayerIndex);
		}

		public int VideoAudioRendererCustomModeSet(short nPlayerIndex, short nMode)
		{
			Keep("VideoAudioRendererCustomMode", new object[] { nMode }, nPlayerIndex);
			return 0;
		}

		public short VideoAudioRendererDsDeviceGet(short nPlayerIndex)
		{
			return Kept("VideoAudioRendererDsDevice", 0, default(short), nPlayerIndex);
		}

		public short VideoAudioRendererDsDeviceGetCount()
		{
			return 0;
		}

		public short VideoAudioRendererDsDeviceGetDesc(short nIndex, char[] lpNewPathName, int p2)
		{
			return 0;
		}

		public int VideoAudioRendererDsDeviceSet(short nPlayerIndex, short nIndex)
		{
			Keep("VideoAudioRendererDsDevice", new object[] { nIndex }, nPlayerIndex);
			return 0;
		}

		public short VideoAudioRendererModeGet(short nPlayerIndex)
		{
			return Kept("VideoAudioRendererMode", 0, default(short), nPlayerIndex);
		}

		public int VideoAudioRendererModeSet(short nPlayerIndex, short nMode)
		{
			Keep("VideoAudioRendererMode", new object[] { nMode }, nPlayerIndex);
			return 0;
		}

		public int VideoAudioTrackExtract(short nPlayerIndex, bool bStoreInMemory)
		{
			return 0;
		}

		public int VideoAudioTrackFree(short nPlayerIndex)
		{
			return 0;
		}

		public long VideoAudioTrackGetMemoryPtr(short nPlayerIndex)
		{
			return 0;
		}

		public long VideoAudioTrackGetMemorySize(short nPlayerIndex)
		{
			return 0;
		}

		public uint VideoAudioTrackGetTempFilePathname(short nPlayerIndex, char[] lpNewPathName, int p2)
		{
			return 0;
		}

		public int VideoAudioTrackGetTempFileSize(short nPlayerIndex)
		{
			return 0;
		}

		public int VideoDisableVMR7(bool bDisable)
		{
			return 0;
		}

		public int VideoFilterHasPropPage(short nPlayerIndex, short nFilterIndex, ref bool bHasPropertyPage)
		{
			return 0;
		}

		public int VideoFilterShowPropPage(short nPlayerIndex, short nFilterIndex)
		{
			return 0;
		}

		public int VideoFrameGrabberExecToFile(short nPlayerIndex, short nStopType, int nStartPosition, int nStopPosition, int nNumberOfFrames, string strOutputPath, string strOutputFilenamePrefix, short nFormat, int nFormatParameter)
		{
			return 0;
		}

		public int VideoFrameGrabberExecToMemory(short nPlayerIndex, short nStopType, int nStartPosition, int nStopPosition, int nNumberOfFrames)
		{
			return 0;
		}

		public int VideoFrameGrabberExit(short nPlayerIndex)
		{
			return 0;
		}

		public int VideoFrameGrabberInit(short nPlayerIndex)
		{
			return 0;
		}

		public int VideoFrameGrabberOutputResizeSet(short nPlayerIndex, int nOutputWidth, int nOutputHeight)
		{
			return 0;
		}

		public short VideoFrameGrabberResultsGetAvailableType(short nPlayerIndex)
		{
			return 0;
		}

		public int VideoFrameGrabberResultsGetBitmap(short nPlayerIndex, int nFrameIndex, ref int nBitmap)
		{
			return 0;
		}

		public int VideoFrameGrabberResultsGetBitmapsCount(short nPlayerIndex)
		{
			return 0;
		}

		public int VideoFrameGrabberResultsGetFilePathname(short nPlayerIndex, int nFrameIndex, char[] lpNewName, int p3)
		{
			return 0;
		}

		public int VideoFrameGrabberResultsGetFilesCount(short nPlayerIndex)
		{
			return 0;
		}

		public int VideoFrameGrabberResultsGetPixelColor(short nPlayerIndex, int nFrameIndex, int p2, int p3, ref int nRGBValue)
		{
			return 0;
		}

		public int VideoFullscreenMonitorActivate(short nPlayerIndex, short nMonitorIndex, bool bActivate)
		{
			return 0;
		}

		public int VideoFullscreenMonitorCountGet(ref short nShortCount)
		{
			return 0;
		}

		public int VideoFullscreenMonitorIsActivated(short nPlayerIndex, short nMonitorIndex, ref bool bRetVal)
		{
			return 0;
		}

		public int VideoFullscreenMonitorNameGet(short nMonitorIndex, char[] lpNewName, int p2)
		{
			return 0;
		}

		public int VideoFullscreenMonitorPositionGet(short nMonitorIndex, ref int nLeft, ref int nTop, ref int nWidth, ref int nHeight)
		{
			return 0;
		}

		public int VideoFullscreenMonitorPredispose(short nPlayerIndex, short nMonitorIndex, int hWndTarget)
		{
			return 0;
		}

		public int VideoFullscreenMonitorRemove(short nPlayerIndex, short nMonitorIndex)
		{
			return 0;
		}

		public int VideoGetAspectRatio(short nPlayerIndex, ref int nAspectX, ref int nAspectY)
		{
			return 0;
		}

		public int VideoGetAudioCodecDescr(short nPlayerIndex, char[] lpNewName, int p2)
		{
			return 0;
		}

		public int VideoGetAudioDelay(short nPlayerIndex)
		{
			return 0;
		}

		public int VideoGetAudioDelayEx(short nPlayerIndex, ref int nDelay)
		{
			return 0;
		}

		public int VideoGetAudioMultiStreamCount(short nPlayerIndex)
		{
			return 0;
		}

		public int VideoGetAudioMultiStreamName(short nPlayerIndex, int nStreamIndex, char[] lpNewName, int p3)
		{
			return 0;
		}

		/// <summary>
		/// A fixed 0 for every player, where the engine returns the loaded video's duration.
		/// </summary>
		public int VideoGetDuration(short nPlayerIndex)
		{
			return 0;
		}

		public int VideoGetFilterClsid(short nPlayerIndex, short nFilterIndex, char[] lpNewName, int p3)
		{
			return 0;
		}

		public int VideoGetFilterName(short nPlayerIndex, short nFilterIndex, char[] lpNewName, int p3)
		{
			return 0;
		}

		public short VideoGetFiltersCount(short nPlayerIndex)
		{
			return 0;
		}

		public int VideoGetFramesInfo(short nPlayerIndex, ref int nFrames, ref float fRate)
		{
			return 0;
		}

		public int VideoGetNativeSize(short nPlayerIndex, ref int nWidth, ref int nHeight)
		{
			return 0;
		}

		public int VideoGetPosition(short nPlayerIndex)
		{
			return 0;
		}

		public int VideoGetVideoCodecDescr(short nPlayerIndex, char[] lpNewName, int p2)
		{
			return 0;
		}

		public int VideoGoWideScreen(short nPlayerIndex)
		{
			return 0;
		}

		public int VideoImageAdjustEnable(short nPlayerIndex, bool bEnable)
		{
			return 0;
		}

		public int VideoImageAdjustIsEnabled(short nPlayerIndex, ref bool bEnabled)
		{
			return 0;
		}

		public int VideoImageAdjustPropertyGet(short nPlayerIndex, short nProperty, ref int nValue)
		{
			nValue = Kept("VideoImageAdjustProperty", 0, nValue, nPlayerIndex, nProperty);
			return 0;
		}

		public int VideoImageAdjustPropertyRangeGet(short nPlayerIndex, short nProperty, ref int nValueMin, ref int nValueMax, ref int nValueDefault, ref int nValueStepping)
		{
			return 0;
		}

		public int VideoImageAdjustPropertySet(short nPlayerIndex, short nProperty, int nValue)
		{
			Keep("VideoImageAdjustProperty", new object[] { nValue }, nPlayerIndex, nProperty);
			return 0;
		}

		public short VideoIsAudioMultiStream(short nPlayerIndex)
		{
			return 0;
		}

		/// <summary>
		/// Always false, so every video reads as not seekable, whatever is loaded.
		/// </summary>
		public bool VideoIsSeekable(short nPlayerIndex)
		{
			return false;
		}

		public int VideoKeepAspectRatio(short nPlayerIndex, bool bKeepAspectRatio)
		{
			return 0;
		}

		public int VideoLoopDisable(short nPlayerIndex)
		{
			return 0;
		}

		public int VideoMixerGetHWND(int nMixerUniqueId, ref int nHWND)
		{
			return 0;
		}

		public int VideoMixerGraphicItemAddBitmap(int nMixerUniqueId, int hBitmap, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow)
		{
			return 0;
		}

		public int VideoMixerGraphicItemAddText(int nMixerUniqueId, string strText, int nColor, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow, ref AdjMmsEngWrapper.ADJ_LOGFONT_DLL logfont, string strFacename, short nAlignment)
		{
			return 0;
		}

		public int VideoMixerGraphicItemChangeBitmap(int nMixerUniqueId, int nItemUniqueId, int hBitmap)
		{
			return 0;
		}

		public int VideoMixerGraphicItemChangeText(int nMixerUniqueId, int nItemUniqueId, string strText, int nColor, ref AdjMmsEngWrapper.ADJ_LOGFONT_DLL logfont, string strFacename, short nAlignment)
		{
			return 0;
		}

		public int VideoMixerGraphicItemMove(int nMixerUniqueId, int nItemUniqueId, float fLeftPos, float fTopPos)
		{
			return 0;
		}

		public int VideoMixerGraphicItemScrollByPixels(int nMixerUniqueId, int nItemUniqueId, int xOffset, int yOffset)
		{
			return 0;
		}

		public int VideoMixerGraphicOverlaySetBackBitmap(int nMixerUniqueId, int hBitmap, bool bKeepAspectRatio)
		{
			return 0;
		}

		public int VideoMixerGraphicOverlaySetBackPictureFile(int nMixerUniqueId, string strPathname, bool bKeepAspectRatio)
		{
			return 0;
		}

		public int VideoMixerPlayerAttach(int nMixerUniqueId, short nPlayerIndex)
		{
			return 0;
		}

		public int VideoMixerPlayerDetach(int nMixerUniqueId, short nPlayerIndex)
		{
			return 0;
		}

		public int VideoMixerReset(int nMixerUniqueId)
		{
			return 0;
		}

		public int VideoMixerScreenshotTake(int nMixerUniqueId, string strPathname, short nFormat, int nFormatParameter)
		{
			return 0;
		}

		public int VideoOverlayItemAddBitmap(short nPlayerIndex, int hBitmap, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow)
		{
			return 0;
		}

		public int VideoOverlayItemChangeBitmap(short nPlayerIndex, int nItemUniqueId, int hBitmap)
		{
			return 0;
		}

		public int VideoOverlayItemChangeText(short nPlayerIndex, int nItemUniqueId, string strText, int intColor, ref AdjRenvatecEngWrapper.ADJ_LOGFONT_DLL lfont, string strFacename, short nAlignment)
		{
			return 0;
		}

		public int VideoOverlayItemMove(short nPlayerIndex, int nItemUniqueId, float fLeftPos, float fTopPos)
		{
			return 0;
		}

		public int VideoOverlayItemMovementSet(short nPlayerIndex, int nItemUniqueId, short nDirection, short nSpeedInPixPerSec)
		{
			return 0;
		}

		public int VideoOverlayItemScrollByPixels(short nPlayerIndex, int nItemUniqueId, int xOffset, int yOffset)
		{
			return 0;
		}

		public int VideoOverlayItemTextAdd(short nPlayerIndex, string strText, int intColor, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow, ref AdjRenvatecEngWrapper.ADJ_LOGFONT_DLL lfont, string strFacename, short nAlignment)
		{
			return 0;
		}

		public int VideoRenderVideoOnActiveMovieWin(short nPlayerIndex, bool bSend)
		{
			return 0;
		}

		public int VideoScreenshotTake(short nPlayerIndex, int nUniqueID, string strPathname, short nFormat, int nFormatParameter)
		{
			return 0;
		}

		public int VideoSeekToFrame(short nPlayerIndex, int nFrame)
		{
			return 0;
		}

		public int VideoSeekToNextFrame(short nPlayerIndex)
		{
			return 0;
		}

		public int VideoSeekToPreviousFrame(short nPlayerIndex)
		{
			return 0;
		}

		public int VideoSelectAudioMultiStream(short nPlayerIndex, int nStreamIndex)
		{
			return 0;
		}

		public int VideoSetAudioDelay(short nPlayerIndex, int nDelay)
		{
			return 0;
		}

		public int VideoTempoEnable(short nPlayerIndex, bool p1)
		{
			return 0;
		}

		public int VideoTransformIsAvailable(short nPlayerIndex, ref bool bAvailable)
		{
			return 0;
		}

		public int VideoWindowChangeHost(short nPlayerIndex, int nUniqueID, int hWndTarget)
		{
			return 0;
		}

		/// <summary>
		/// No window is created, though success is returned; the engine opens a video window inside
		/// hWndTarget.
		/// </summary>
		public int VideoWindowCreate(short nPlayerIndex, int hWndTarget, int nLeft, int nTop, int nWidth, int nHeight)
		{
			return 0;
		}

		public int VideoWindowGetHWND(short nPlayerIndex, int nUniqueID, ref int iTmp)
		{
			return 0;
		}

		public int VideoWindowMove(short nPlayerIndex, int nLeft, int nTop, int nWidth, int nHeight)
		{
			return 0;
		}

		public int VideoWindowShow(short nPlayerIndex, bool bShow)
		{
			return 0;
		}

		public int VolumeAutomationAddPointEx(short nPlayerIndex, string strVolumePointName, short nPosUnit, float fPosition, float fVolumeLevel, short nScaleType, short nCurveType, int nDesignerUniqueId)
		{
			return 0;
		}

		public int VolumeAutomationGetNextPoint(short nPlayerIndex, ref int nIndexVolumePoint)
		{
			return 0;
		}

		public int VolumeAutomationGetPointParamsEx(short nPlayerIndex, string strVolumePointName, short nPosUnit, ref float fTimePos, ref float fValue, int p5, ref short nCurve)
		{
			return 0;
		}

		public int VolumeAutomationGetPoints(short nPlayerIndex)
		{
			return 0;
		}

		public short VolumeAutomationIsSliding(short nPlayerIndex)
		{
			return 0;
		}

		public int VolumeAutomationLoad(short nPlayerIndex, string strPathname)
		{
			return 0;
		}

		public int VolumeAutomationLoadFromBuffer(short nPlayerIndex, byte[] btabBuffer, int nLength)
		{
			return 0;
		}

		public int VolumeAutomationPointEnable(short nPlayerIndex, string strVolumePointName, bool bEnable)
		{
			return 0;
		}

		public short VolumeAutomationPointIsEnabled(short nPlayerIndex, string strVolumePointName)
		{
			return 0;
		}

		public int VolumeAutomationRemovePointEx(short nPlayerIndex, string strVolumePointName)
		{
			return 0;
		}

		public int VolumeAutomationReset(short nPlayerIndex)
		{
			return 0;
		}

		public int VolumeAutomationSave(short nPlayerIndex, string strPathname)
		{
			return 0;
		}

		public int VolumeAutomationSaveToBuffer(short nPlayerIndex, byte[] btabBuffer, int nLength)
		{
			return 0;
		}

		public int VolumeAutomationSaveToBufferGetLength(short nPlayerIndex, ref int nLength)
		{
			return 0;
		}

		public int VolumeAutomationSetPointParamsEx(short nPlayerIndex, string strVolumePointName, short nPosUnit, float fPosition, float fVolumeLevel, short nScaleType, short nCurveType, int nDesignerUniqueId)
		{
			return 0;
		}

		public int VolumeCurveDesignerDestroy(int nDesignerUniqueId)
		{
			return 0;
		}

		public int VolumeCurveDesignerGetSettings(int nDesignerUniqueId, ref AdjMmsEngWrapper.CURVE_DESIGNER_SETTINGS_DLL settingsDll)
		{
			return 0;
		}

		public int VolumeCurveDesignerMove(int nDesignerUniqueId, int nLeft, int nTop, int nWidth, int nHeight)
		{
			return 0;
		}

		public int VolumeCurveDesignerRefresh(int nDesignerUniqueId)
		{
			return 0;
		}

		public int VolumeCurveDesignerResetBezierPoints(int nDesignerUniqueId)
		{
			return 0;
		}

		public int VolumeCurveDesignerSetBackPictureFromFile(int nDesignerUniqueId, string strPathname, short nMode)
		{
			return 0;
		}

		public int VolumeCurveDesignerSetBackPictureFromHandle(int nDesignerUniqueId, int hBitmap, short nMode)
		{
			return 0;
		}

		public int VolumeCurveDesignerSetSettings(int nDesignerUniqueId, ref AdjMmsEngWrapper.CURVE_DESIGNER_SETTINGS_DLL settingsDll)
		{
			return 0;
		}

		public int VolumeCurveDesignerShow(int nDesignerUniqueId, bool bShow)
		{
			return 0;
		}

		public int VolumePointsGetNameByPos(short nPlayerIndex, int nPos, char[] buffer, int nBufferLength)
		{
			return 0;
		}

		public short VolumePointsGetNameByPosNoSubPoints(short nPlayerIndex, int nIndex, char[] buffer, uint u)
		{
			return 0;
		}

		public int VuMeterKeepCountOfVolume(short nPlayerIndex, bool bKeepCountOfVolume)
		{
			return 0;
		}

		public int WAVBextChunkGetBinaryField(short nField, byte[] buffer, ref int nBufferLength)
		{
			return 0;
		}

		public int WAVBextChunkGetTextField(short nFieldId, System.IntPtr p1, ref int nBufferLength)
		{
			return 0;
		}

		public int WAVBextChunkGetTextField(short nFieldId, char[] buffer, ref int nBufferLength)
		{
			return 0;
		}

		public int WAVCartChunkGetTextField(short nFieldId, System.IntPtr p1, ref int nBufferLength)
		{
			return 0;
		}

		public int WAVCartChunkGetTextField(short nFieldId, char[] buffer, ref int nBufferLength)
		{
			return 0;
		}

		public int WAVCartChunkGetTimerField(short nField, ref int nPositionInSamples, char[] buffer, ref int nBufferLength)
		{
			return 0;
		}

		public int WAVDisplayChunkGetText(System.IntPtr p0, ref int nBufferLength)
		{
			return 0;
		}

		public int WAVDisplayChunkGetText(char[] buffer, ref int nBufferLength)
		{
			return 0;
		}

		public int WAVListInfoChunkGetTextField(string strFrameId, System.IntPtr p1, ref int nBufferLength)
		{
			return 0;
		}

		public int WAVListInfoChunkGetTextField(string strFrameId, char[] buffer, ref int nBufferLength)
		{
			return 0;
		}

		public int WMAGetTextField(string strFrameId, System.IntPtr p1, ref int nBufferLength)
		{
			return 0;
		}

		public int WMAGetTextField(string strFrameId, char[] buffer, ref int nBufferLength)
		{
			return 0;
		}

		public int WMAPictureFrameBitmapGet(short nIndex, ref int pHBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
		{
			return 0;
		}

		public short WMAPictureFrameCount()
		{
			return 0;
		}

		public int WMAPictureFrameFileGet(short nIndex, string strPathname, short nFormat, int nFormatParameter)
		{
			return 0;
		}

		public int WMAPictureFrameInfoGet(short nIndex, short nInfo, char[] buffer, ref int nBufferLength)
		{
			return 0;
		}

		public int WMAPictureFrameMemoryFileGet(short nIndex, byte[] buffer, int nBufferLength)
		{
			return 0;
		}

		public int WMAPictureFrameSizeGet(short nIndex, ref int nSize)
		{
			return 0;
		}

		public int WMAPictureFrameTypeGet(short nIndex, ref int picType)
		{
			return 0;
		}

		public int WaveformAnalyzerGetSelection(short p0, out bool p1, out int p2, out int p3)
		{
			p1 = false;
			p2 = 0;
			p3 = 0;
			return 0;
		}

		public System.IntPtr WaveformScrollerCreateDotNet(short nPlayerIndex, System.IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight, int parentBackColor)
		{
			// No window is created, and the zero handle returned here is what callers pass to
			// every other WaveformScroller call.
			return System.IntPtr.Zero;
		}

		public int WaveformScrollerDestroy(System.IntPtr hWndWaveformScroller)
		{
			return 0;
		}

		public int WaveformScrollerGetDisplayDuration(System.IntPtr hWndWaveformScroller, ref int nLengthInMs)
		{
			return 0;
		}

		public int WaveformScrollerGetSettings(System.IntPtr hWndWaveformScroller, ref AdjMmsEngWrapper.WAVEFORM_SCROLLER_SETTINGS_DLL waveFormScrollerSettings_Dll)
		{
			return 0;
		}

		public int WaveformScrollerMouseActionGet(int nMsgTB, AdjMmsEngWrapper.MOUSE_ACTION_DESC_2 mouseActionDesc, ref System.IntPtr hWnd)
		{
			return 0;
		}

		public int WaveformScrollerMove(System.IntPtr hWndWaveformScroller, int nLeft, int nTop, int nWidth, int nHeight)
		{
			return 0;
		}

		public int WaveformScrollerPlaybackOnScrollEnable(System.IntPtr hWndWaveformScroller, bool bEnable, short nScrollSensitivity)
		{
			return 0;
		}

		public int WaveformScrollerPlaybackOnScrollInfoGet(System.IntPtr hWndWaveformScroller, ref bool bEnable, ref short nScrollSensitivity_Short)
		{
			return 0;
		}

		public int WaveformScrollerPlayerGet(System.IntPtr hWndWaveformScroller, ref short nPlayerIndex)
		{
			return 0;
		}

		public int WaveformScrollerRefresh(System.IntPtr hWndWaveformScroller)
		{
			return 0;
		}

		public int WaveformScrollerSetBackPictureFromFile(System.IntPtr hWndWaveformScroller, string strPathname, short nMode)
		{
			return 0;
		}

		public int WaveformScrollerSetBackPictureFromHandle(System.IntPtr hWndWaveformScroller, int hBitmap, short nMode)
		{
			return 0;
		}

		public int WaveformScrollerSetDisplayDuration(System.IntPtr hWndWaveformScroller, int nLengthInMs)
		{
			return 0;
		}

		public int WaveformScrollerSetSettings(System.IntPtr hWndWaveformScroller, ref AdjMmsEngWrapper.WAVEFORM_SCROLLER_SETTINGS_DLL waveFormScrollerSettings_Dll)
		{
			return 0;
		}

		public int WaveformScrollerSettingsGet(System.IntPtr hWndWaveformScroller, ref AdjMmsEngWrapper.WSCROLLER_SETTINGS_DLL waveformScrollerSettings_Dll)
		{
			waveformScrollerSettings_Dll = Kept("WaveformScrollerSettings", 0, waveformScrollerSettings_Dll, hWndWaveformScroller);
			return 0;
		}

		public int WaveformScrollerSettingsSet(System.IntPtr hWndWaveformScroller, ref AdjMmsEngWrapper.WSCROLLER_SETTINGS_DLL waveformScrollerSettings_Dll)
		{
			Keep("WaveformScrollerSettings", new object[] { waveformScrollerSettings_Dll }, hWndWaveformScroller);
			return 0;
		}

		public int WaveformScrollerShow(System.IntPtr hWndWaveformScroller, bool bShow)
		{
			return 0;
		}

		public int YoutubeChannelItemsListSearchItemInfoGet(short nIndexItem, short nInfo, char[] buffer, ref int lenBuffer_Dll)
		{
			return 0;
		}

		public int YoutubeChannelItemsListSearchItemThumbnailGet(short nIndexItem, char[] buffer, ref int lenBuffer_Dll)
		{
			return 0;
		}

		public int YoutubeChannelItemsListSearchItemsCountGet(ref short nCount_Short)
		{
			return 0;
		}

		public int YoutubeChannelItemsListSearchSync(System.IntPtr hWnd, string strChannelID, short nMaxItems)
		{
			return 0;
		}

		public int YoutubeChannelsListSearchItemInfoGet(short nIndexItem, short nInfo, char[] buffer, ref int lenBuffer_Dll)
		{
			return 0;
		}

		public int YoutubeChannelsListSearchItemThumbnailGet(short nIndexItem, char[] buffer, ref int lenBuffer_Dll)
		{
			return 0;
		}

		public int YoutubeChannelsListSearchItemsCountGet(ref short nCount_Short)
		{
			return 0;
		}

		/// <summary>
		/// No search runs; the matching count getters leave their counts as passed, so no result is
		/// ever listed.
		/// </summary>
		public int YoutubeChannelsListSearchSync(System.IntPtr hWnd, string strSearchString, short nMaxPages)
		{
			return 0;
		}

		public int YoutubeSearchSync(System.IntPtr hWnd, string strSearchString, short nMaxPages)
		{
			return 0;
		}

		public int YoutubeSearchThumbnailGet(short nIndexItem, char[] buffer, ref int lenBuffer_Dll)
		{
			return 0;
		}

		public int YoutubeVideoListSearchCountGet(ref short nCount_Short)
		{
			return 0;
		}

		public int YoutubeVideoListSearchItemInfoGet(short nIndexItem, short nInfo, char[] buffer, ref int lenBuffer_Dll)
		{
			return 0;
		}

		public int YoutubeVideoSearchByIDDownloadStreamStop(int nDownloadUniqueId)
		{
			return 0;
		}

		public int YoutubeVideoSearchByIDDownloadStreamToFile(System.IntPtr hWnd, short nType, short nIndex, string strDestinationPath, string strDestinationFilename, ref int nDownloadUniqueId)
		{
			return 0;
		}

		public int YoutubeVideoSearchByIDDownloadStreamToMemory(System.IntPtr hWnd, short nType, short nIndex, byte[] pBuffer, int nBufferLength, ref int nDownloadUniqueId)
		{
			return 0;
		}

		public int YoutubeVideoSearchByIDDownloadStreamToPlayer(System.IntPtr hWnd, short nPlayerIndex, short nMediaType, short nType, short nIndex, ref int nDownloadUniqueId)
		{
			return 0;
		}

		public int YoutubeVideoSearchByIDInfoGet(short nInfo, char[] buffer, ref int lenBuffer_Dll)
		{
			return 0;
		}

		public int YoutubeVideoSearchByIDLoadInternetStream(System.IntPtr hWnd, bool bLoadAsAudio, short nType, short nIndex, short nPlayerIndex)
		{
			return 0;
		}

		public int YoutubeVideoSearchByIDStreamCountGet(short nType, ref short nCount_Short)
		{
			return 0;
		}

		public int YoutubeVideoSearchByIDStreamInfoGet(short nType, short nIndex, short nInfo, char[] buffer, ref int lenBuffer_Dll)
		{
			return 0;
		}

		public int YoutubeVideoSearchByIDSync(System.IntPtr hWnd, string strVideoId)
		{
			return 0;
		}

		public int YoutubeVideoSearchByIDThumbnailGet(short nThumbSize, char[] buffer, ref int lenBuffer_Dll)
		{
			return 0;
		}

		public int YoutubeWorksSync(bool bNewValue)
		{
			return 0;
		}
	}
}
