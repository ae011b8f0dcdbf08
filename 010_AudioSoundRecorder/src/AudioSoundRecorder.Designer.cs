namespace AudioSoundRecorder
{
    using System.Windows.Forms;
    using System.ComponentModel;
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;

    [ToolboxItem(true),ToolboxBitmap(@"C:\Developments_sound_2006\AudioSoundRecorder_11\AudioSoundRecorder_bw.bmp")]
    [Designer(typeof(DesignTime))]
    public partial class AudioSoundRecorder : UserControl
    {
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == (int)DjMessages.WM_DESTROY && !base.DesignMode)
            {
                if (m_bInitialized == true)
                {
                    m_bInitialized = false;
                    DJ.StopRealTimeClock();
                    DJ.GraphicBarsDestroyFromCtrl(m_hCtrlHandle);
                    DJ.RemoveAllocatedPlayers(m_nPlayerIndex, 1);
                    DJ.RemoveRecorder(m_nRecorderIndex);
                    DJ.DotNetExit ();
                    this.m_errorLast = enumErrorCodes.ERR_NOERROR;
                }
                DJ.GraphicBarsDestroyFromCtrl(m_hCtrlHandle);
            }

            if (m.Msg == (int)DjMessages.WM_DEVICECHANGE)
            {
                DJ.EnumInputFormats();
            }
            else
            {
                int nFirstMsgParam, nSecondMsgParam;
                if (IntPtr.Size == 8)
                {
                    nFirstMsgParam = (int)((long)m.WParam << 32 >> 32);
                    nSecondMsgParam = (int)((long)m.LParam << 32 >> 32);
                }
                else
                {
                    nFirstMsgParam = m.WParam.ToInt32();
                    nSecondMsgParam = m.LParam.ToInt32();
                }

                DjMessages msgID = (DjMessages)m.Msg;

                switch (msgID)
                {
                    case DjMessages.UM_COREAUDIO_SESSION_VOLUME_CHANGE:
                        CoreAudioSessionVolumeChangeEventArgs args = new CoreAudioSessionVolumeChangeEventArgs();

                        DJ.GetSessionVolume(0, ref args.fVolumeLevel);
                        DJ.GetSessionMute(0, ref args.bMute);

                        if (CoreAudioSessionVolumeChange != null)
                            CoreAudioSessionVolumeChange(this, args);
                        break;

                    case DjMessages.UM_COREAUDIO_DEVICE_PART_CHANGE:
                        CoreAudioDevicePartVolumeChangeEventArgs partChangeArgs = new CoreAudioDevicePartVolumeChangeEventArgs();

                        partChangeArgs.nDeviceIndex = nFirstMsgParam;
                        partChangeArgs.nDataFlow = (enumCoreAudioDataFlows)(((int)nSecondMsgParam & 0x0000FFFF));
                        partChangeArgs.nPartIndex = (int)(((int)nSecondMsgParam & 0xFFFF0000) >> 16);

                        if (CoreAudioDevicePartVolumeChange != null)
                            CoreAudioDevicePartVolumeChange(this, partChangeArgs);
                        break;

                    case DjMessages.UM_DISPLAY_VU_METER_VALUE:
                        VUMeterValueChangeEventArgs argsVU = new VUMeterValueChangeEventArgs();

                        argsVU.nPeakLeft = (short)((int)nSecondMsgParam & 0x0000FFFF);
                        argsVU.nPeakRight = (short)(((int)nSecondMsgParam & 0xFFFF0000) >> 16);

                        if (VUMeterValueChange != null)
                            VUMeterValueChange(this, argsVU);
                        break;

                    case DjMessages.UM_DISPLAY_WAVEFORM_VALUE:
                        WaveformValueChangeEventArgs argsWAVE = new WaveformValueChangeEventArgs();

                        argsWAVE.nPeakMin = (short)((int)nSecondMsgParam & 0x0000FFFF);
                        argsWAVE.nPeakMax = (short)(((int)nSecondMsgParam & 0xFFFF0000) >> 16);

                        if (WaveformValueChange != null)
                            WaveformValueChange(this, argsWAVE);
                        break;

                    case DjMessages.UM_INPUT_SELECTION_CHANGED:
                        if (DeviceChange != null)
                            DeviceChange(this, new EventArgs());
                        break;

                    case DjMessages.UM_DISPLAY_ERROR_CODE:
                        m_errorLast = (enumErrorCodes)nSecondMsgParam;
                        break;

                    case DjMessages.UM_CDDRIVE_PLAYER_STATUS_CHANGED:
                        CdPlayerStatusChangedEventArgs cdPlayerStatusChanged = new CdPlayerStatusChangedEventArgs();

                        cdPlayerStatusChanged.nCdDriveIndex = (short)nFirstMsgParam;
                        cdPlayerStatusChanged.nStatus = (enumCdStatus)nSecondMsgParam;

                        if (CdPlayerStatusChanged != null)
                            CdPlayerStatusChanged(this, cdPlayerStatusChanged);
                        break;

                    case DjMessages.UM_CDDRIVE_RIPPING_START:
                        CdRippingEventArgs cdRippingStart = new CdRippingEventArgs();

                        cdRippingStart.nCdDriveIndex = (short)nFirstMsgParam;
                        cdRippingStart.nCdTrackIndex = (short)nSecondMsgParam;

                        if (CdRippingStarted != null)
                            CdRippingStarted(this, cdRippingStart);
                        break;

                    case DjMessages.UM_CDDRIVE_RIPPING_PERC:
                        CdRippingPercEventArgs cdRippingPerc = new CdRippingPercEventArgs();

                        cdRippingPerc.nCdDriveIndex = (short)nFirstMsgParam;
                        cdRippingPerc.nCdTrackIndex = (short)((int)nSecondMsgParam & 0x0000FFFF);
                        cdRippingPerc.nCdRippingPercentage = (short)(((int)nSecondMsgParam & 0xFFFF0000) >> 16);

                        if (CdRippingPerc != null)
                            CdRippingPerc(this, cdRippingPerc);

                        if (CdRippingPercentage != null)
                            CdRippingPercentage(this, cdRippingPerc);
                        break;

                    case DjMessages.UM_CDDRIVE_RIPPING_EXTRACT_PERC:
                        CdRippingPercEventArgs cdRippingTrackExtractPerc = new CdRippingPercEventArgs();

                        cdRippingTrackExtractPerc.nCdDriveIndex = (short)nFirstMsgParam;
                        cdRippingTrackExtractPerc.nCdTrackIndex = (short)((int)nSecondMsgParam & 0x0000FFFF);
                        cdRippingTrackExtractPerc.nCdRippingPercentage = (short)(((int)nSecondMsgParam & 0xFFFF0000) >> 16);

                        if (CdRippingTrackExtractPercentage != null)
                            CdRippingTrackExtractPercentage(this, cdRippingTrackExtractPerc);
                        break;

                    case DjMessages.UM_CDDRIVE_RIPPING_NORMALIZE_PERC:
                        CdRippingPercEventArgs cdRippingNormalizePerc = new CdRippingPercEventArgs();

                        cdRippingNormalizePerc.nCdDriveIndex = (short)nFirstMsgParam;
                        cdRippingNormalizePerc.nCdTrackIndex = (short)((int)nSecondMsgParam & 0x0000FFFF);
                        cdRippingNormalizePerc.nCdRippingPercentage = (short)(((int)nSecondMsgParam & 0xFFFF0000) >> 16);

                        if (CdRippingNormalizePercentage != null)
                            CdRippingNormalizePercentage(this, cdRippingNormalizePerc);
                        break;

                    case DjMessages.UM_CDDRIVE_RIPPING_ENCODE_PERC:
                        CdRippingPercEventArgs cdRippingEncodingPerc = new CdRippingPercEventArgs();

                        cdRippingEncodingPerc.nCdDriveIndex = (short)nFirstMsgParam;
                        cdRippingEncodingPerc.nCdTrackIndex = (short)((int)nSecondMsgParam & 0x0000FFFF);
                        cdRippingEncodingPerc.nCdRippingPercentage = (short)(((int)nSecondMsgParam & 0xFFFF0000) >> 16);

                        if (CdRippingEncodePercentage != null)
                            CdRippingEncodePercentage(this, cdRippingEncodingPerc);
                        break;

                    case DjMessages.UM_CDDRIVE_RIPPING_STOP:
                        CdRippingStoppedEventArgs cdRippingStop = new CdRippingStoppedEventArgs();

                        cdRippingStop.nCdDriveIndex = (short)nFirstMsgParam;
                        if ((((int)nSecondMsgParam & 0xFFFF0000) >> 16) > 0)
                            cdRippingStop.bCompleted = true;
                        else
                            cdRippingStop.bCompleted = false;
                        cdRippingStop.nCdTrackIndex = (short)((int)nSecondMsgParam & 0x0000FFFF);

                        if (CdRippingStopped != null)
                            CdRippingStopped(this, cdRippingStop);
                        break;

                    case DjMessages.UM_CDDRIVE_RIPPING_SIZE:
                        CdRippingSizeEventArgs cdRippingSize = new CdRippingSizeEventArgs();

                        cdRippingSize.nCdDriveIndex = (short)(((int)nFirstMsgParam & 0xFFFF0000) >> 16);
                        cdRippingSize.nCdTrackIndex = (short)((int)nFirstMsgParam & 0x0000FFFF);
                        cdRippingSize.nDataSize = nSecondMsgParam;

                        if (CdRippingSize != null)
                            CdRippingSize(this, cdRippingSize);

                        CdRippingSize64EventArgs cdRippingSize64 = new CdRippingSize64EventArgs();

                        cdRippingSize64.nCdDriveIndex = (short)(((int)nFirstMsgParam & 0xFFFF0000) >> 16);
                        cdRippingSize64.nCdTrackIndex = (short)((int)nFirstMsgParam & 0x0000FFFF);
                        cdRippingSize64.nDataSize = DJ.RecordedSoundGetSizeRealTime64((short)cdRippingSize64.nCdDriveIndex);

                        if (CdRippingSize64 != null)
                            CdRippingSize64(this, cdRippingSize64);
                        break;

                    case DjMessages.UM_CDCOVER_SERVERS_LIST_AVAILABLE:
                        CddbServersListAvailableEventArgs cddbServerlist = new CddbServersListAvailableEventArgs();

                        cddbServerlist.nServersCount = (short)nSecondMsgParam;

                        if (CddbServersListAvailable != null)
                            CddbServersListAvailable(this, cddbServerlist);
                        break;

                    case DjMessages.UM_CDCOVER_ALBUM_READY:
                        CddbInfoEventArgs cddbAlbumInfo = new CddbInfoEventArgs();

                        cddbAlbumInfo.nCdDriveIndex = (short)nFirstMsgParam;
                        if (nSecondMsgParam == 0)
                            cddbAlbumInfo.bSuccess = false;
                        else
                            cddbAlbumInfo.bSuccess = true;

                        if (CddbAlbumInfoAvailable != null)
                            CddbAlbumInfoAvailable(this, cddbAlbumInfo);
                        break;

                    case DjMessages.UM_RECORDER_STARTED:
                        if (RecordingStarted != null)
                            RecordingStarted(this, new EventArgs());
                        break;

                    case DjMessages.UM_RECORDER_STOPPED:
                        RecordingStoppedEventArgs recordingStopped = new RecordingStoppedEventArgs();

                        if (nSecondMsgParam != 0)
                            recordingStopped.bResult = true;
                        else
                        {
                            DJ.RecorderStop(m_nRecorderIndex, false);
                            recordingStopped.bResult = false;
                        }

                        if (RecordingStopped != null)
                            RecordingStopped(this, recordingStopped);
                        break;

                    case DjMessages.UM_RECORDER_AUDIBLE_DATA:
                        if (RecordingAudibleData != null)
                            RecordingAudibleData(this, new EventArgs());
                        break;

                    case DjMessages.UM_RECORDER_SILENT_DATA:
                        if (RecordingSilentData != null)
                            RecordingSilentData(this, new EventArgs());
                        break;

                    case DjMessages.UM_RECORDER_PAUSED:
                        if (RecordingPaused != null)
                            RecordingPaused(this, new EventArgs());
                        break;

                    case DjMessages.UM_RECORDER_RESUMED:
                        if (RecordingResumed != null)
                            RecordingResumed(this, new EventArgs());
                        break;
                     
                    case DjMessages.UM_RECORDER_SIZE:
                        if (RecordingSize != null)
                        {
                            RecordingSizeEventArgs recordingSize = new RecordingSizeEventArgs();
                            recordingSize.nDataSize = nSecondMsgParam;
                            RecordingSize(this, recordingSize);
                        }

                       if (RecordingSize64 != null)
                        {
                            RecordingSize64EventArgs recordingSize64 = new RecordingSize64EventArgs();
                            recordingSize64.nDataSize = DJ.RecordedSoundGetSizeRealTime64(m_nRecorderIndex);
                            RecordingSize64(this, recordingSize64);
                        }
                        break;

                    case DjMessages.UM_RECORDER_DURATION:
                        if (RecordingDuration != null)
                        {
                            RecordingDurationEventArgs recordingDuration = new RecordingDurationEventArgs();
                            recordingDuration.nDuration = nSecondMsgParam;
                            RecordingDuration(this, recordingDuration);
                        }

                        if (RecordingDuration64 != null)
                        {
                            RecordingDuration64EventArgs recordingDuration64 = new RecordingDuration64EventArgs();
                            recordingDuration64.nDuration = DJ.RecordedSoundGetDurationRealTime64(m_nRecorderIndex);
                            RecordingDuration64(this, recordingDuration64);
                        }

                        if (RecordingDurationAfterSwitch64 != null)
                        {
                            RecordingDuration64EventArgs recordSwitchDuration = new RecordingDuration64EventArgs();

                            recordSwitchDuration.nDuration = DJ.RecordedSoundSwitchGetDurationRealTime64(m_nRecorderIndex);
                            RecordingDurationAfterSwitch64(this, recordSwitchDuration);
                        }
                        break;

                    case DjMessages.UM_RECORDER_POSITION:
                        if (RecordingPosition != null)
                        {
                            RecordingPositionEventArgs recordPosition = new RecordingPositionEventArgs();
                            recordPosition.nPosition = nSecondMsgParam;
                            RecordingPosition(this, recordPosition);
                        }

                        if (RecordingPosition64 != null)
                        {
                            RecordingPosition64EventArgs recordingPosition64 = new RecordingPosition64EventArgs();
                            recordingPosition64.nPosition = DJ.RecordedSoundGetPositionRealTime64(m_nRecorderIndex);
                            RecordingPosition64(this, recordingPosition64);
                        }
                        break;

                    case DjMessages.UM_CDCOVER_URLS_AVAILABLE:
                        if (nSecondMsgParam == (int)enumErrorCodes.ERR_NOERROR)
                        {
                            CdPlayerEventArgs cdPlayerEx = new CdPlayerEventArgs();

                            cdPlayerEx.nCdDriveIndex = (short)nFirstMsgParam;
                            if (CdCoverURLsAvailable != null)
                                CdCoverURLsAvailable(this, cdPlayerEx);
                        }

                        CdPlayerExEventArgs cdPlayerExResult = new CdPlayerExEventArgs();

                        cdPlayerExResult.nCdDriveIndex = (short)nFirstMsgParam;
                        m_errorLast = (enumErrorCodes)nSecondMsgParam;
                        cdPlayerExResult.nResult = m_errorLast;

                        if (CdCoverURLsAvailableEx != null)
                            CdCoverURLsAvailableEx(this, cdPlayerExResult);
                        break;

                    case DjMessages.UM_CDCOVER_SMALL_PICTURE_FILE_AVAILABLE:
                        if (nSecondMsgParam == (int)enumErrorCodes.ERR_NOERROR)
                        {
                            CdCoverPictureFileAvailableEventArgs cdPlayerSmallEx = new CdCoverPictureFileAvailableEventArgs();
                            cdPlayerSmallEx.nCdDriveIndex = (short)nFirstMsgParam;
                            cdPlayerSmallEx.nSize = enumCdCoverSizes.CD_COVER_SIZE_SMALL;

                            if (CdCoverPictureFileAvailable != null)
                                CdCoverPictureFileAvailable(this, cdPlayerSmallEx);
                        }

                        CdCoverPictureFileAvailableExEventArgs cdPlayerSmallResult = new CdCoverPictureFileAvailableExEventArgs();

                        cdPlayerSmallResult.nCdDriveIndex = (short)nFirstMsgParam;
                        cdPlayerSmallResult.nSize = enumCdCoverSizes.CD_COVER_SIZE_SMALL;
                        m_errorLast = (enumErrorCodes)nSecondMsgParam;
                        cdPlayerSmallResult.nResult = m_errorLast;

                        if (CdCoverPictureFileAvailableEx != null)
                            CdCoverPictureFileAvailableEx(this, cdPlayerSmallResult);
                        break;

                    case DjMessages.UM_CDCOVER_MEDIUM_PICTURE_FILE_AVAILABLE:
                        if (nSecondMsgParam == (int)enumErrorCodes.ERR_NOERROR)
                        {
                            CdCoverPictureFileAvailableEventArgs cdPlayerMediumEx = new CdCoverPictureFileAvailableEventArgs();
                            cdPlayerMediumEx.nCdDriveIndex = (short)nFirstMsgParam;
                            cdPlayerMediumEx.nSize = enumCdCoverSizes.CD_COVER_SIZE_MEDIUM;

                            if (CdCoverPictureFileAvailable != null)
                                CdCoverPictureFileAvailable(this, cdPlayerMediumEx);
                        }

                        CdCoverPictureFileAvailableExEventArgs cdPlayerMediumResult = new CdCoverPictureFileAvailableExEventArgs();

                        cdPlayerMediumResult.nCdDriveIndex = (short)nFirstMsgParam;
                        cdPlayerMediumResult.nSize = enumCdCoverSizes.CD_COVER_SIZE_MEDIUM;
                        m_errorLast = (enumErrorCodes)nSecondMsgParam;
                        cdPlayerMediumResult.nResult = m_errorLast;

                        if (CdCoverPictureFileAvailableEx != null)
                            CdCoverPictureFileAvailableEx(this, cdPlayerMediumResult);
                        break;

                    case DjMessages.UM_CDCOVER_LARGE_PICTURE_FILE_AVAILABLE:
                        if (nSecondMsgParam == (int)enumErrorCodes.ERR_NOERROR)
                        {
                            CdCoverPictureFileAvailableEventArgs cdPlayerLargeEx = new CdCoverPictureFileAvailableEventArgs();
                            cdPlayerLargeEx.nCdDriveIndex = (short)nFirstMsgParam; ;
                            cdPlayerLargeEx.nSize = enumCdCoverSizes.CD_COVER_SIZE_LARGE;

                            if (CdCoverPictureFileAvailable != null)
                                CdCoverPictureFileAvailable(this, cdPlayerLargeEx);
                        }

                        CdCoverPictureFileAvailableExEventArgs cdPlayerLargeResult = new CdCoverPictureFileAvailableExEventArgs();

                        cdPlayerLargeResult.nCdDriveIndex = (short)nFirstMsgParam;
                        cdPlayerLargeResult.nSize = enumCdCoverSizes.CD_COVER_SIZE_LARGE;
                        m_errorLast = (enumErrorCodes)nSecondMsgParam;
                        cdPlayerLargeResult.nResult = m_errorLast;

                        if (CdCoverPictureFileAvailableEx != null)
                            CdCoverPictureFileAvailableEx(this, cdPlayerLargeResult);
                        break;

                    case DjMessages.UM_RECORDER_SPECTRUM_VALUE_CHANGE:
                        if (SpectrumValueChange != null)
                            SpectrumValueChange(this, new EventArgs());
                        break;

                    case DjMessages.UM_WAVE_ANALYSIS_START:
                        if (WaveAnalysisStart != null)
                            WaveAnalysisStart(this, new EventArgs());
                        break;

                    case DjMessages.UM_WAVE_ANALYSIS_PERC:
                        WaveAnalysisPercEventArgs waveAnalysisPerc = new WaveAnalysisPercEventArgs();
                        waveAnalysisPerc.nPercentage = (short)nSecondMsgParam;

                        if (WaveAnalysisPerc != null)
                            WaveAnalysisPerc(this, waveAnalysisPerc);
                        break;

                    case DjMessages.UM_WAVE_ANALYSIS_STOP:
                        WaveAnalysisStopEventArgs waveAnalysisStop = new WaveAnalysisStopEventArgs();

                        int nTotalPeaksDetected = nSecondMsgParam;
                        UInt32 nSize = DJ.GetSoundDuration((short)nFirstMsgParam);

                        float fPeakDurationInMs;

                        fPeakDurationInMs = (float)nSize / nTotalPeaksDetected;

                        waveAnalysisStop.nTotalPeaksDetected = nTotalPeaksDetected;
                        waveAnalysisStop.fPeakDurationInMs = fPeakDurationInMs;

                        if (WaveAnalysisStop != null)
                            WaveAnalysisStop(this, waveAnalysisStop);

                        // waveform analysis done
                        WaveAnalysisDoneEventArgs waveAnalysisDone = new WaveAnalysisDoneEventArgs();

                        waveAnalysisDone.nTotalPeaksDetected = nTotalPeaksDetected;
                        waveAnalysisDone.fPeakDurationInMs = fPeakDurationInMs;

                        short nPlayerIndex = (short)nFirstMsgParam;

                        if (nTotalPeaksDetected != 0)
                            DJ.GetSoundWaveformMaxPeaks(nPlayerIndex,
                                ref waveAnalysisDone.nMaxPeakLeft,
                                ref waveAnalysisDone.nMaxPeakRight
                            );

                        if (WaveAnalysisDone != null)
                            WaveAnalysisDone(this, waveAnalysisDone);
                        break;

                    case DjMessages.UM_SOUND_ERASE_MODE:
                        SoundEditStartedEventArgs soundEditStarted = new SoundEditStartedEventArgs();
                        soundEditStarted.nCommand = (enumSoundEditCommands)nFirstMsgParam;

                        if (SoundEditStarted != null)
                            SoundEditStarted(this, soundEditStarted);
                        break;

                    case DjMessages.UM_SOUND_ERASE_DONE:
                        SoundEditDoneEventArgs soundEditDone = new SoundEditDoneEventArgs();
                        Int32 nResult = (short)(((int)nSecondMsgParam & 0xFFFF0000) >> 16);

                        if (nResult == (short)enumErrorCodes.ERR_NOERROR)
                            soundEditDone.bResult = false;
                        else
                            soundEditDone.bResult = true;

                        soundEditDone.nCommand = (enumSoundEditCommands)(nSecondMsgParam & 0x0000FFFF);

                        if (SoundEditDone != null)
                            SoundEditDone(this, soundEditDone);
                        break;

                    case DjMessages.UM_RECORDER_FINALIZATION_START:
                        if (RecordingFinalizationStarted != null)
                            RecordingFinalizationStarted(this, new EventArgs());
                        break;

                    case DjMessages.UM_RECORDER_FINALIZATION_DONE:
                        RecordingFinalizationDoneEventArgs recordingFinalizationDone = new RecordingFinalizationDoneEventArgs();
                        recordingFinalizationDone.nResult = (enumErrorCodes)nSecondMsgParam;

                        if (RecordingFinalizationDone != null)
                            RecordingFinalizationDone(this, recordingFinalizationDone);
                        break;

                    case DjMessages.UM_WAVEFORM_ANALYZER_SELECTION_CHANGED:
                        WaveAnalyzerSelectionChangeEventArgs waveAnalyzerSelectionChange = new WaveAnalyzerSelectionChangeEventArgs();

                        short nPlayerIndexWavAnalyzer = (short)nFirstMsgParam;

                        enumErrorCodes ret = (enumErrorCodes)DJ.WaveformAnalyzerGetSelection(
                            nPlayerIndexWavAnalyzer,
                            ref waveAnalyzerSelectionChange.bSelectionAvailable,
                            ref waveAnalyzerSelectionChange.nBeginPosInMs,
                            ref waveAnalyzerSelectionChange.nEndPosInMs
                        );
                        if (ret != enumErrorCodes.ERR_NOERROR)
                            break;

                        if (WaveAnalyzerSelectionChange != null)
                            WaveAnalyzerSelectionChange(this, waveAnalyzerSelectionChange);
                        break;

                    case DjMessages.UM_WAVEFORM_ANALYZER_DISPLAY_RANGE_CHANGED:
                        WaveAnalyzerDisplayRangeChangeEventArgs waveAnalyzerDisplayRangeChanged = new WaveAnalyzerDisplayRangeChangeEventArgs();

                        nPlayerIndexWavAnalyzer = (short)nFirstMsgParam;

                        ret = (enumErrorCodes)DJ.WaveformAnalyzerGetDisplayRange(
                            nPlayerIndexWavAnalyzer,
                            ref waveAnalyzerDisplayRangeChanged.nBeginPosInMs,
                            ref waveAnalyzerDisplayRangeChanged.nEndPosInMs
                        );
                        if (ret != enumErrorCodes.ERR_NOERROR)
                            break;

                        if (WaveAnalyzerDisplayRangeChange != null)
                            WaveAnalyzerDisplayRangeChange(this, waveAnalyzerDisplayRangeChanged);
                        break;
                    case DjMessages.UM_WAVEFORM_ANALYZER_DISPLAY_WIDTH_CHANGED:
                        WaveAnalyzerDisplayWidthChangeEventArgs waveAnalyzerDisplayWidthChange = new WaveAnalyzerDisplayWidthChangeEventArgs();

                        nPlayerIndexWavAnalyzer = (short)nFirstMsgParam;

                        ret = (enumErrorCodes)DJ.WaveformAnalyzerGetDisplayWidth(
                            nPlayerIndexWavAnalyzer,
                            ref waveAnalyzerDisplayWidthChange.nWidthInMs,
                            ref waveAnalyzerDisplayWidthChange.nWidthInPixels
                        );
                        if (ret != enumErrorCodes.ERR_NOERROR)
                            break;

                        if (WaveAnalyzerDisplayWidthChange != null)
                            WaveAnalyzerDisplayWidthChange(this, waveAnalyzerDisplayWidthChange);
                        break;

                    case DjMessages.UM_SOUND_EXPORT_START:
                        if (SoundExportStarted != null)
                            SoundExportStarted(this, new EventArgs());
                        break;

                    case DjMessages.UM_SOUND_EXPORT_DONE:
                        SoundExportDoneEventArgs soundExportDone = new SoundExportDoneEventArgs();
                        soundExportDone.nResult = (enumErrorCodes)nSecondMsgParam;
                        if (SoundExportDone != null)
                            SoundExportDone(this, soundExportDone);
                        break;
                    case DjMessages.UM_SOUND_PLAYBACK_DONE:
                        if (SoundPlaybackDone != null)
                            SoundPlaybackDone(this, new EventArgs());
                        break;

                    case DjMessages.UM_SOUND_PLAYBACK_PLAYING:
                        if (SoundPlaybackPlaying != null)
                            SoundPlaybackPlaying(this, new EventArgs());
                        break;

                    case DjMessages.UM_SOUND_PLAYBACK_PAUSED:
                        if (SoundPlaybackPaused != null)
                            SoundPlaybackPaused(this, new EventArgs());
                        break;

                    case DjMessages.UM_SOUND_PLAYBACK_STOPPED:
                        if (SoundPlaybackStopped != null)
                            SoundPlaybackStopped(this, new EventArgs());
                        break;

                    case DjMessages.UM_SOUND_UPLOAD_START:
                        if (ConnectionToUrlStarted != null)
                            ConnectionToUrlStarted(this, new EventArgs());
                        break;

                    case DjMessages.UM_SOUND_UPLOAD_STOP:
                        ConnectionToUrlDoneEventArgs connectionToUrlDone = new ConnectionToUrlDoneEventArgs();

                        if (nSecondMsgParam == 0)
                            connectionToUrlDone.nResult = m_errorLast;
                        else
                            connectionToUrlDone.nResult = enumErrorCodes.ERR_NOERROR;

                        if (ConnectionToUrlDone != null)
                            ConnectionToUrlDone(this, connectionToUrlDone);
                        break;

                    case DjMessages.UM_SOUND_UPLOAD_STATUS_START:
                        if (SoundUploadStarted != null)
                            SoundUploadStarted(this, new EventArgs());
                        break;

                    case DjMessages.UM_SOUND_UPLOAD_STATUS_PERC:
                        SoundUploadPercEventArgs soundUploadPerc = new SoundUploadPercEventArgs();

                        soundUploadPerc.nPercentage = (short)(nSecondMsgParam);

                        if (SoundUploadPerc != null)
                            SoundUploadPerc(this, soundUploadPerc);
                        break;

                    case DjMessages.UM_SOUND_UPLOAD_STATUS_STOP:
                        SoundUploadDoneEventArgs soundUploadDone = new SoundUploadDoneEventArgs();

                        soundUploadDone.nResult = (enumErrorCodes)nSecondMsgParam;

                        if (SoundUploadDone != null)
                            SoundUploadDone(this, soundUploadDone);
                        break;

                    case DjMessages.UM_RECORDING_STATUS_PERCENTAGE:
                        RecordingPercEventArgs recordingPerc = new RecordingPercEventArgs();

                        recordingPerc.nPercentage = (short)(nSecondMsgParam);

                        if (RecordingPerc != null)
                            RecordingPerc(this, recordingPerc);
                        break;

                    case DjMessages.UM_SOUND_EXPORT_STATUS_PERCENTAGE:
                        SoundExportPercEventArgs soundExportPerc = new SoundExportPercEventArgs();

                        soundExportPerc.nPercentage = (short)(nSecondMsgParam);

                        if (SoundExportPerc != null)
                            SoundExportPerc(this, soundExportPerc);
                        break;

                    case DjMessages.UM_INPUT_FORMATS_AVAILABLE:
                        if (InputFormatsAvailable != null)
                            InputFormatsAvailable(this, new EventArgs());
                        break;

                    case DjMessages.UM_NO_OUTPUT_DEVICE_WARNING:
                        if (WarnNoOutputDevice != null)
                            WarnNoOutputDevice(this, new EventArgs());
                        break;

                    case DjMessages.UM_NO_INPUT_DEVICE_WARNING:
                        if (WarnNoInputDevice != null)
                            WarnNoInputDevice(this, new EventArgs());
                        break;

                    case DjMessages.UM_WAVEFORM_MOUSE_ACTION:
                        short nPlayerIndexWavAction = (short)(nFirstMsgParam);
                        int nPack = nSecondMsgParam;

                        AdjMmsEngWrapper.MOUSE_ACTION_DESC_2 mad = new AdjMmsEngWrapper.MOUSE_ACTION_DESC_2();

                        enumErrorCodes retWavAction = (enumErrorCodes)DJ.WaveformAnalyzerMouseActionGet2(nPlayerIndexWavAction, nPack, mad);
                        if (retWavAction != enumErrorCodes.ERR_NOERROR)
                            break;

                        WaveAnalyzerMouseActionEventArgs wAMouseAction = new WaveAnalyzerMouseActionEventArgs();

                        wAMouseAction.nAction = (enumMouseActions)mad.nAction;
                        wAMouseAction.nFlags = mad.nFlags;
                        wAMouseAction.nPressPosInPix = mad.nPressPosInPix;
                        wAMouseAction.nPressPosInMs = mad.nPressPosInMs;

                        if (WaveAnalyzerMouseAction != null)
                            WaveAnalyzerMouseAction(this, wAMouseAction);

                        WaveAnalyzerMouseNotificationEventArgs wANotify = new WaveAnalyzerMouseNotificationEventArgs();

                        wANotify.nAction = (enumMouseActions)mad.nAction;
                        wANotify.nFlags = mad.nFlags;
                        wANotify.xPos = mad.xPos;
                        wANotify.yPos = mad.yPos;
                        wANotify.nPressPosInPix = mad.nPressPosInPix;
                        wANotify.nPressPosInMs = mad.nPressPosInMs;

                        if (WaveAnalyzerMouseNotification != null)
                            WaveAnalyzerMouseNotification(this, wANotify);
                        break;

                    case DjMessages.UM_WAV_CHUNK_SAVED:
                        WavChunkSavedEventArgs wavChunk = new WavChunkSavedEventArgs();

                        wavChunk.nChunkNumber = (short)(nSecondMsgParam);

                        if (WavChunkSaved != null)
                            WavChunkSaved(this, wavChunk);
                        break;

                    case DjMessages.UM_RECORDER_DEVICE_INFORMATION:
                        DJ.RecorderStop(m_nRecorderIndex, true);
                        break;

                    case DjMessages.UM_WAVEFORM_LINE_MOVED:
                        WaveAnalyzerLineMovedEventArgs wavLineMovedEvtArgs = new WaveAnalyzerLineMovedEventArgs();

                        wavLineMovedEvtArgs.nUniqueID = (short)(nSecondMsgParam & 0x0000FFFF);
                        short nMovedByCode = (short)(((int)nSecondMsgParam & 0xFFFF0000) >> 16);
                        wavLineMovedEvtArgs.bMovedByCode = false;
                        if (nMovedByCode > 0)
                            wavLineMovedEvtArgs.bMovedByCode = true;
                        wavLineMovedEvtArgs.nPosInMs = DJ.WaveformAnalyzerVerticalLineGetPosition((short)nFirstMsgParam, wavLineMovedEvtArgs.nUniqueID);

                        if (WaveAnalyzerLineMoved != null)
                            WaveAnalyzerLineMoved(this, wavLineMovedEvtArgs);

                        WaveAnalyzerLineMovingEventArgs wavLinMovingEvtArgs = new WaveAnalyzerLineMovingEventArgs();

                        wavLinMovingEvtArgs.nUniqueID = wavLineMovedEvtArgs.nUniqueID;
                        wavLinMovingEvtArgs.bMovedByCode = wavLineMovedEvtArgs.bMovedByCode;
                        wavLinMovingEvtArgs.nPosInMs = wavLineMovedEvtArgs.nPosInMs;

                        if (WaveAnalyzerLineMoving != null)
                            WaveAnalyzerLineMoving(this, wavLinMovingEvtArgs);
                        break;

                    case DjMessages.UM_WAVEFORM_LINE_MOVE_BEGIN:
                        WaveAnalyzerLineEventArgs wavLineUmBegin = new WaveAnalyzerLineEventArgs();

                        wavLineUmBegin.nUniqueID = (short)(nSecondMsgParam & 0x0000FFFF);
                        wavLineUmBegin.nPosInMs = DJ.WaveformAnalyzerVerticalLineGetPosition((short)nFirstMsgParam, wavLineUmBegin.nUniqueID);

                        if (WaveAnalyzerLineMoveBegin != null)
                            WaveAnalyzerLineMoveBegin(this, wavLineUmBegin);
                        break;

                    case DjMessages.UM_WAVEFORM_LINE_MOVE_END:
                        WaveAnalyzerLineEventArgs wavLineUmEnd = new WaveAnalyzerLineEventArgs();

                        wavLineUmEnd.nUniqueID = (short)(nSecondMsgParam & 0x0000FFFF);
                        wavLineUmEnd.nPosInMs = DJ.WaveformAnalyzerVerticalLineGetPosition((short)nFirstMsgParam, wavLineUmEnd.nUniqueID);

                        if (WaveAnalyzerLineMoveEnd != null)
                            WaveAnalyzerLineMoveEnd(this, wavLineUmEnd);
                        break;

                    case DjMessages.UM_WAVEFORM_LINE_REACHED:
                        WaveAnalyzerLineEventArgs wavLineUmReached = new WaveAnalyzerLineEventArgs();

                        wavLineUmReached.nUniqueID = (short)(nSecondMsgParam & 0x0000FFFF);
                        wavLineUmReached.nPosInMs = DJ.WaveformAnalyzerVerticalLineGetPosition((short)nFirstMsgParam, wavLineUmReached.nUniqueID);

                        if (WaveAnalyzerLineReached != null)
                            WaveAnalyzerLineReached(this, wavLineUmReached);
                        break;

                    case DjMessages.UM_WAVEFORM_PAINT_DONE:
                        WaveAnalyzerPaintDoneEventArgs wavPaintDoneEvtArgs = new WaveAnalyzerPaintDoneEventArgs();

                        wavPaintDoneEvtArgs.hWnd = (IntPtr)nSecondMsgParam;

                        if (WaveAnalyzerPaintDone != null)
                            WaveAnalyzerPaintDone(this, wavPaintDoneEvtArgs);
                        break;

                    case DjMessages.UM_CDDRIVE_RIPPING_AUTOMATION_START:
                        CdPlayerEventArgs cdRipping = new CdPlayerEventArgs();
                        cdRipping.nCdDriveIndex = (short)nFirstMsgParam;

                        if (CdRippingAutomationStarted != null)
                            CdRippingAutomationStarted(this, cdRipping);
                        break;

                    case DjMessages.UM_CDDRIVE_RIPPING_AUTOMATION_TOTAL_PERC:
                        CdRippingAutomationTotalPercEventArgs cdRipPercentage = new CdRippingAutomationTotalPercEventArgs();
                        cdRipPercentage.nCdDriveIndex = (short)nFirstMsgParam;
                        cdRipPercentage.nPercentage = (short)((int)nSecondMsgParam & 0x0000FFFF);
                                                
                        if (CdRippingAutomationTotalPerc != null)
                            CdRippingAutomationTotalPerc(this, cdRipPercentage);
                        break;

                    case DjMessages.UM_CDDRIVE_RIPPING_AUTOMATION_STOP:
                        CdRippingAutomationStoppedEventArgs cdRippingAutomationStop = new CdRippingAutomationStoppedEventArgs();
                        
                        cdRippingAutomationStop.nCdDriveIndex = (short)nFirstMsgParam;
                        if (((int)nSecondMsgParam & 0x0000FFFF) > 0)
                            cdRippingAutomationStop.bCompleted = true;
                        else
                            cdRippingAutomationStop.bCompleted = false;
                        
                        if (CdRippingAutomationStopped != null)
                            CdRippingAutomationStopped(this, cdRippingAutomationStop);
                        break;

                    case DjMessages.UM_RECORDER_OUTPUT_FILE_SWITCH:
                        RecordingOutputFileSwitchEventArgs recordOutputFileSwitch = new RecordingOutputFileSwitchEventArgs();

                        recordOutputFileSwitch.nFileId = nSecondMsgParam;

                        if (RecordingOutputFileSwitch != null)
                            RecordingOutputFileSwitch(this, recordOutputFileSwitch);
                        break;

                    case DjMessages.UM_COREAUDIO_DEVICE_STATE_CHANGE:
                        CoreAudioDeviceStateChangeEventArgs coreAudioStateChange = new CoreAudioDeviceStateChangeEventArgs();

                        coreAudioStateChange.nDeviceIndex = (short)nFirstMsgParam;
                        coreAudioStateChange.nNewState = (enumCoreAudioDeviceStates)((int)nSecondMsgParam & 0x0000FFFF);
                        coreAudioStateChange.nDataFlow = (enumCoreAudioDataFlows)(((int)nSecondMsgParam & 0xFFFF0000) >> 16);

                        if (CoreAudioDeviceStateChange != null)
                            CoreAudioDeviceStateChange(this, coreAudioStateChange);
                        break;

                    case DjMessages.UM_COREAUDIO_DEVICE_ADDED:
                        if (CoreAudioDeviceAdded != null)
                            CoreAudioDeviceAdded(this, new EventArgs());
                        break;

                    case DjMessages.UM_COREAUDIO_DEVICE_REMOVED:
                        if (CoreAudioDeviceRemoved != null)
                            CoreAudioDeviceRemoved(this, new EventArgs());
                        break;

                    case DjMessages.UM_COREAUDIO_DEVICE_DEFAULT_CHANGE:
                        CoreAudioDeviceDefaultChangeEventArgs coreAudioDefaultChange = new CoreAudioDeviceDefaultChangeEventArgs();

                        coreAudioDefaultChange.nDeviceIndex = (short)nFirstMsgParam;
                        coreAudioDefaultChange.nRole = (enumCoreAudioRoles)((int)nSecondMsgParam & 0x0000FFFF);
                        coreAudioDefaultChange.nDataFlow = (enumCoreAudioDataFlows)(((int)nSecondMsgParam & 0xFFFF0000) >> 16);

                        if (CoreAudioDeviceDefaultChange != null)
                            CoreAudioDeviceDefaultChange(this, coreAudioDefaultChange);
                        break;

                    case DjMessages.UM_COREAUDIO_DEVICE_VOLUME_CHANGE:
                        CoreAudioDeviceEventArgs coreAudioVolumeChange = new CoreAudioDeviceEventArgs();

                        coreAudioVolumeChange.nDeviceIndex = (short)nFirstMsgParam;
                        coreAudioVolumeChange.nDataFlow = (enumCoreAudioDataFlows)nSecondMsgParam;

                        if (CoreAudioDeviceVolumeChange != null)
                            CoreAudioDeviceVolumeChange(this, coreAudioVolumeChange);
                        break;

                    case DjMessages.UM_COREAUDIO_DEVICE_VUMETER_CHANGE:
                        CoreAudioDeviceEventArgs coreAudioVuMeterChange = new CoreAudioDeviceEventArgs();

                        coreAudioVuMeterChange.nDeviceIndex = (short)nFirstMsgParam;
                        coreAudioVuMeterChange.nDataFlow = (enumCoreAudioDataFlows)nSecondMsgParam;

                        if (CoreAudioDeviceVuMeterChange != null)
                            CoreAudioDeviceVuMeterChange(this, coreAudioVuMeterChange);
                        break;

                    case DjMessages.UM_RECORDING_SIZE_SPLIT:
                        RecordingSizeSplitEventArgs size = new RecordingSizeSplitEventArgs();

                        DJ.GetRecordingSplitSize((short)nFirstMsgParam, ref size.nDataSizeLeft, ref size.nDataSizeRight);

                        if (RecordingSizeSplit != null)
                            RecordingSizeSplit(this, size);
                        break;

                    case DjMessages.UM_AUDIO_EXTRACT_FROM_VIDEO_START:
                        if (AudioExtractFromVideoStart != null)
                            AudioExtractFromVideoStart(this, new EventArgs());
                        break;

                    case DjMessages.UM_AUDIO_EXTRACT_FROM_VIDEO_PERC:
                        AudioExtractFromVideoPercEventArgs audioExtractPerc = new AudioExtractFromVideoPercEventArgs();

                        audioExtractPerc.nPercentage = (short)(nSecondMsgParam);

                        if (AudioExtractFromVideoPerc != null)
                            AudioExtractFromVideoPerc(this, audioExtractPerc);
                        break;

                    case DjMessages.UM_AUDIO_EXTRACT_FROM_VIDEO_DONE:
                        AudioExtractFromVideoDoneEventArgs audioExtractDone = new AudioExtractFromVideoDoneEventArgs();

                        short result = (short)nSecondMsgParam;

                        audioExtractDone.nResult = (enumErrorCodes)result;

                        if (AudioExtractFromVideoDone != null)
                            AudioExtractFromVideoDone(this, audioExtractDone);
                        break;

                    case DjMessages.UM_WAVEFORM_SCROLLER_MOUSE_ACTION:
                        short nPackScroller = (short)(nFirstMsgParam);
                        Int32 nPackScrollerMask = nSecondMsgParam;
                        IntPtr hWndWaveformScroller = IntPtr.Zero;
                        AdjMmsEngWrapper.MOUSE_ACTION_DESC_2 madWaveformScroller = new AdjMmsEngWrapper.MOUSE_ACTION_DESC_2();

                        enumErrorCodes retScroller = (enumErrorCodes)DJ.WaveformScrollerMouseActionGet(nPackScrollerMask, madWaveformScroller, ref hWndWaveformScroller);
                        if (retScroller != enumErrorCodes.ERR_NOERROR)
                            break;

                        WaveScrollerMouseNotificationEventArgs wSNotifyEventArgs = new WaveScrollerMouseNotificationEventArgs();

                        wSNotifyEventArgs.hWndWaveformScroller = hWndWaveformScroller;
                        wSNotifyEventArgs.nAction = (enumMouseActions)madWaveformScroller.nAction;
                        wSNotifyEventArgs.nFlags = madWaveformScroller.nFlags;
                        wSNotifyEventArgs.xPos = madWaveformScroller.xPos;
                        wSNotifyEventArgs.yPos = madWaveformScroller.yPos;
                        wSNotifyEventArgs.nPressPosInPix = madWaveformScroller.nPressPosInPix;
                        wSNotifyEventArgs.nPressPosInMs = madWaveformScroller.nPressPosInMs;

                        if (WaveScrollerMouseNotification != null)
                            WaveScrollerMouseNotification(this, wSNotifyEventArgs);
                        break;

                    case DjMessages.UM_WAVEFORM_SCROLLER_MANUAL_SCROLL:
                        short nPackWaveformScroller = (short)(nFirstMsgParam);
                        IntPtr hWndWaveformScroller2 = (IntPtr)nSecondMsgParam;

                        WaveScrollerMabualScrollEventArgs wSManScrollEventArgs = new WaveScrollerMabualScrollEventArgs();

                        wSManScrollEventArgs.hWndWaveformScroller = hWndWaveformScroller2;
                        wSManScrollEventArgs.nNewPosInMs = DJ.GetCurrentPos(nPackWaveformScroller);

                        if (WaveScrollerManualScroll != null)
                            WaveScrollerManualScroll(this, wSManScrollEventArgs);
                        break;


                    case DjMessages.UM_WAVEFORM_HORZ_LINE_MOVING:
                        WaveAnalyzerHorzLineMovingEventArgs hLMovingEvntArgs = new WaveAnalyzerHorzLineMovingEventArgs();

                        hLMovingEvntArgs.nUniqueID = (short)(nSecondMsgParam & 0x0000FFFF);
                        short nMoveByCode = (short)(((int)nSecondMsgParam & 0xFFFF0000) >> 16);
                        hLMovingEvntArgs.bMovedByCode = false;
                        if (nMoveByCode > 0)
                            hLMovingEvntArgs.bMovedByCode = true;
                        DJ.WaveformAnalyzerGraphicItemPositionGet((short)nFirstMsgParam, hLMovingEvntArgs.nUniqueID,
                            ref hLMovingEvntArgs.nStartPosInMs,
                            ref hLMovingEvntArgs.nEndPosInMs
                        );


                        if (WaveAnalyzerHorzLineMoving != null)
                            WaveAnalyzerHorzLineMoving(this, hLMovingEvntArgs);
                        break;

                    case DjMessages.UM_WAVEFORM_HORZ_LINE_MOVE_BEGIN:
                        WaveAnalyzerHorzLineEventArgs hLMovingBeginEvntArgs = new WaveAnalyzerHorzLineEventArgs();

                        hLMovingBeginEvntArgs.nUniqueID = (short)(nSecondMsgParam & 0x0000FFFF);
                        DJ.WaveformAnalyzerGraphicItemPositionGet((short)nFirstMsgParam, hLMovingBeginEvntArgs.nUniqueID,
                            ref hLMovingBeginEvntArgs.nStartPosInMs,
                            ref hLMovingBeginEvntArgs.nEndPosInMs
                        );

                        if (WaveAnalyzerHorzLineMoveBegin != null)
                            WaveAnalyzerHorzLineMoveBegin(this, hLMovingBeginEvntArgs);
                        break;

                    case DjMessages.UM_WAVEFORM_HORZ_LINE_MOVE_END:
                        WaveAnalyzerHorzLineEventArgs hLMovingEndEvntArgs = new WaveAnalyzerHorzLineEventArgs();

                        hLMovingEndEvntArgs.nUniqueID = (short)(nSecondMsgParam & 0x0000FFFF);
                        DJ.WaveformAnalyzerGraphicItemPositionGet((short)nFirstMsgParam, hLMovingEndEvntArgs.nUniqueID,
                            ref hLMovingEndEvntArgs.nStartPosInMs,
                            ref hLMovingEndEvntArgs.nEndPosInMs
                        );

                        if (WaveAnalyzerHorzLineMoveEnd != null)
                            WaveAnalyzerHorzLineMoveEnd(this, hLMovingEndEvntArgs);
                        break;

                    case DjMessages.UM_WAVEFORM_HORZ_LINE_REACHED:
                        WaveAnalyzerHorzLineEventArgs hLReachedEvntArgs = new WaveAnalyzerHorzLineEventArgs();

                        hLReachedEvntArgs.nUniqueID = (short)(nSecondMsgParam & 0x0000FFFF);
                        DJ.WaveformAnalyzerGraphicItemPositionGet((short)nFirstMsgParam, hLReachedEvntArgs.nUniqueID,
                            ref hLReachedEvntArgs.nStartPosInMs,
                            ref hLReachedEvntArgs.nEndPosInMs
                        );

                        if (WaveAnalyzerHorzLineReached != null)
                            WaveAnalyzerHorzLineReached(this, hLReachedEvntArgs);
                        break;

                    case DjMessages.UM_WAVEFORM_HORZ_LINE_LEAVED:
                        WaveAnalyzerHorzLineEventArgs hLLeavedEvntArgs = new WaveAnalyzerHorzLineEventArgs();

                        hLLeavedEvntArgs.nUniqueID = (short)(nSecondMsgParam & 0x0000FFFF);
                        DJ.WaveformAnalyzerGraphicItemPositionGet((short)nFirstMsgParam, hLLeavedEvntArgs.nUniqueID,
                            ref hLLeavedEvntArgs.nStartPosInMs,
                            ref hLLeavedEvntArgs.nEndPosInMs
                        );

                        if (WaveAnalyzerHorzLineLeaved != null)
                            WaveAnalyzerHorzLineLeaved(this, hLLeavedEvntArgs);
                        break;

                    case DjMessages.UM_WAVEFORM_WAVERANGE_REACHED:
                        WaveAnalyzerWaveRangeEventArgs wRReachedEvntArgs = new WaveAnalyzerWaveRangeEventArgs();

                        wRReachedEvntArgs.nUniqueID = (short)(nSecondMsgParam & 0x0000FFFF);
                        DJ.WaveformAnalyzerGraphicItemPositionGet((short)nFirstMsgParam, wRReachedEvntArgs.nUniqueID,
                            ref wRReachedEvntArgs.nStartPosInMs,
                            ref wRReachedEvntArgs.nEndPosInMs
                        );

                        if (WaveAnalyzerWaveRangeReached != null)
                            WaveAnalyzerWaveRangeReached(this, wRReachedEvntArgs);
                        break;

                    case DjMessages.UM_WAVEFORM_WAVERANGE_LEAVED:
                        WaveAnalyzerWaveRangeEventArgs wRLeavedEvntArgs = new WaveAnalyzerWaveRangeEventArgs();

                        wRLeavedEvntArgs.nUniqueID = (short)(nSecondMsgParam & 0x0000FFFF);
                        DJ.WaveformAnalyzerGraphicItemPositionGet((short)nFirstMsgParam, wRLeavedEvntArgs.nUniqueID,
                            ref wRLeavedEvntArgs.nStartPosInMs,
                            ref wRLeavedEvntArgs.nEndPosInMs
                        );

                        if (WaveAnalyzerWaveRangeLeaved != null)
                            WaveAnalyzerWaveRangeLeaved(this, wRLeavedEvntArgs);
                        break;

                    case DjMessages.UM_WAVEFORM_HORZ_LINE_CLICK:
                        short nPlayerIndexWavAction3 = (short)(nFirstMsgParam);
                        int nPack3 = nSecondMsgParam;

                        AdjMmsEngWrapper.MOUSE_ACTION_DESC_3 mad3 = new AdjMmsEngWrapper.MOUSE_ACTION_DESC_3();

                        enumErrorCodes retWavAction3 = (enumErrorCodes)DJ.WaveformAnalyzerMouseActionGet3(nPlayerIndexWavAction3, nPack3, mad3);
                        if (retWavAction3 != enumErrorCodes.ERR_NOERROR)
                            break;

                        WaveAnalyzerGraphItemClickEventArgs wAGrItemAction = new WaveAnalyzerGraphItemClickEventArgs();

                        wAGrItemAction.nButton = (enumMouseButtons)mad3.nAction;
                        wAGrItemAction.nUniqueID = mad3.nUniqueIdGraphItem;
                        wAGrItemAction.nFlags = mad3.nFlags;
                        wAGrItemAction.nUniqueID = mad3.nUniqueIdGraphItem;
                        wAGrItemAction.xPos = mad3.xPos;
                        wAGrItemAction.yPos = mad3.yPos;
                        short nItemType=0;
                        DJ.WaveformAnalyzerGraphicItemGetType((short) nFirstMsgParam,wAGrItemAction.nUniqueID,ref nItemType);
                        wAGrItemAction.nGraphicItemType = (enumGraphicItemType)nItemType;

                        if (WaveAnalyzerGraphicItemClick != null)
                            WaveAnalyzerGraphicItemClick(this, wAGrItemAction);
                        break;

                    case DjMessages.UM_WAVEFORM_HORZ_LINE_DBLCLICK:
                        short nPlayerIndexWavAction4 = (short)(nFirstMsgParam);
                        int nPack4 = nSecondMsgParam;

                        AdjMmsEngWrapper.MOUSE_ACTION_DESC_3 mad4 = new AdjMmsEngWrapper.MOUSE_ACTION_DESC_3();

                        enumErrorCodes retWavAction4 = (enumErrorCodes)DJ.WaveformAnalyzerMouseActionGet3(nPlayerIndexWavAction4, nPack4, mad4);
                        if (retWavAction4 != enumErrorCodes.ERR_NOERROR)
                            break;

                        WaveAnalyzerGraphItemClickEventArgs wAGrItemActionDbl = new WaveAnalyzerGraphItemClickEventArgs();

                        wAGrItemActionDbl.nButton = (enumMouseButtons)mad4.nAction;
                        wAGrItemActionDbl.nUniqueID = mad4.nUniqueIdGraphItem;
                        wAGrItemActionDbl.nFlags = mad4.nFlags;
                        wAGrItemActionDbl.nUniqueID = mad4.nUniqueIdGraphItem;
                        wAGrItemActionDbl.xPos = mad4.xPos;
                        wAGrItemActionDbl.yPos = mad4.yPos;
                        short nItemTypeDbl = 0;
                        DJ.WaveformAnalyzerGraphicItemGetType((short)nFirstMsgParam, wAGrItemActionDbl.nUniqueID, ref nItemTypeDbl);
                        wAGrItemActionDbl.nGraphicItemType = (enumGraphicItemType)nItemTypeDbl;

                        if (WaveAnalyzerGraphicItemDblClick != null)
                            WaveAnalyzerGraphicItemDblClick(this, wAGrItemActionDbl);
                        break;

                    case DjMessages.UM_SOUND_CLOSED:
                        if (SoundClosed != null)
                            SoundClosed(this, new EventArgs());
                        break;

                    case DjMessages.UM_CDDRIVE_READ_ERROR:
                        CdDriveReadErrorEventArgs cdDriveReadError = new CdDriveReadErrorEventArgs();
                        short nOpenedCdDriveIndex = (short)nFirstMsgParam;
                        cdDriveReadError.nPositionInBytes = nSecondMsgParam;
                        int nCdDriveIndex = 0;

                        DJ.CdRippingInfoGet(nOpenedCdDriveIndex, ref cdDriveReadError.nCdTrackIndex, ref nCdDriveIndex, ref cdDriveReadError.nPositionInMs);
                        cdDriveReadError.nCdDriveIndex = (short)nCdDriveIndex;

                        if (CdDriveReadError != null)
                            CdDriveReadError.Invoke(this, cdDriveReadError);
                        break;

                    case DjMessages.UM_CDDRIVE_SPEED_CHANGE:
                        CdDriveSpeedChangeEventArgs cdDriveSpdChange = new CdDriveSpeedChangeEventArgs();
                        short nOpenedCdDriveIndex2 = (short)nFirstMsgParam;
                        int nPosInMs = 0;
                        int nCdDrvIndex = 0;
                        short nCdTrackIndex = 0;

                        DJ.CdRippingInfoGet(nOpenedCdDriveIndex2, ref nCdTrackIndex, ref nCdDrvIndex, ref nPosInMs);
                        cdDriveSpdChange.nCdDriveIndex = (short)nCdDrvIndex;
                        cdDriveSpdChange.nNewSpeed = nSecondMsgParam;
                        
                        if (CdDriveSpeedChange != null)
                            CdDriveSpeedChange(this, cdDriveSpdChange);
                        break;

                    case DjMessages.UM_WAVEFORM_SPECTRAL_VIEW_START:
                        if (WaveAnalyzerSpectralViewStart != null)
                            WaveAnalyzerSpectralViewStart(this, new EventArgs());
                        break;

                    case DjMessages.UM_WAVEFORM_SPECTRAL_VIEW_PERC:
                        WaveAnalyzerSpectralViewPercEventArgs evtWavSpectralViewPerc = new WaveAnalyzerSpectralViewPercEventArgs();
                        evtWavSpectralViewPerc.nPercentage = (short)nSecondMsgParam;

                        if (WaveAnalyzerSpectralViewPerc != null)
                            WaveAnalyzerSpectralViewPerc(this, evtWavSpectralViewPerc);
                        break;
                  
                    case DjMessages.UM_WAVEFORM_SPECTRAL_VIEW_DONE:
                        WaveAnalyzerSpectralViewDoneEventArgs evtWavSpectralViewDone = new WaveAnalyzerSpectralViewDoneEventArgs();

                        evtWavSpectralViewDone.nResult = (enumErrorCodes)nSecondMsgParam;

                        if (WaveAnalyzerSpectralViewDone != null)
                            WaveAnalyzerSpectralViewDone(this, evtWavSpectralViewDone);
                        break;
                    
                    case DjMessages.UM_ZIP_OPERATION_START:
                        if (ZipOperationStart != null)
                            ZipOperationStart(this, new EventArgs());
                        break;

                    case DjMessages.UM_ZIP_OPERATION_PERC:
                        ZipOperationPercEventArgs evtZipPerc = new ZipOperationPercEventArgs();
                        evtZipPerc.nPercentage = (short)nSecondMsgParam;

                        if (ZipOperationPerc != null)
                            ZipOperationPerc(this, evtZipPerc);
                        break;

                    case DjMessages.UM_ZIP_OPERATION_DONE:
                        ZipOperationDoneEventArgs evtZipDone = new ZipOperationDoneEventArgs();

                        evtZipDone.nResult = (enumErrorCodes)nSecondMsgParam;

                        if (ZipOperationDone != null)
                            ZipOperationDone(this, evtZipDone);
                        break;

                    case DjMessages.UM_DOWNLOADER_SESSION_COMPLETED:
                        DownloaderEventArgs evtDownloadCompleted = new DownloaderEventArgs();
                        evtDownloadCompleted.nUniqueId =  nFirstMsgParam;

                        if(DownloaderSessionCompleted != null)
                            DownloaderSessionCompleted(this, evtDownloadCompleted);
                        break;

                    case DjMessages.UM_DOWNLOADER_SESSION_FAILED:
                        DownloaderSessionFailedEventArgs evtDownloadFailed = new DownloaderSessionFailedEventArgs();
                        evtDownloadFailed.nUniqueId = nFirstMsgParam;
                        evtDownloadFailed.nDjErrorCode = (enumErrorCodes)(Int16)(nSecondMsgParam & 0x0000FFFF);

                        bool bErrorCaught = false;

                        switch (evtDownloadFailed.nDjErrorCode)
                        {
                            case enumErrorCodes.ERR_DOWNLOADER_URL_EXCEPTION:
                                evtDownloadFailed.nExceptionCause = 0;
                                break;
                            case enumErrorCodes.ERR_DOWNLOADER_URL_EXCEPTION_DEVICE_CHANGE:
                                evtDownloadFailed.nExceptionCause = 0;
                                break;
                            case enumErrorCodes.ERR_DOWNLOADER_URL_EXCEPTION_FLUSHED:
                                evtDownloadFailed.nExceptionCause = (short)((nSecondMsgParam & 0xFFFF0000) >> 16);
                                break;
                            case enumErrorCodes.ERR_DOWNLOADER_URL_EXCEPTION_FLUSHED_FAILURE:
                                evtDownloadFailed.nExceptionCause = (short)((nSecondMsgParam & 0xFFFF0000) >> 16);
                                break;
                            default:
                                evtDownloadFailed.nExceptionCause = 0;
                                bErrorCaught = true;
                                break;
                        }

                        if (bErrorCaught)
                        {
                            evtDownloadFailed.nWinSdkErrorCode = nSecondMsgParam;

                            switch ((UInt32)evtDownloadFailed.nWinSdkErrorCode)
                            {
                                case WinDefs.ERROR_CANCELLED:
                                    DownloaderEventArgs evtArgs = new DownloaderEventArgs();
                                    evtArgs.nUniqueId = nFirstMsgParam;

                                    if (DownloaderSessionStopped != null)
                                        DownloaderSessionStopped(this, evtArgs);
                                    return;
                                case WinDefs.INTERNET_E_DNS_ERROR:
                                    evtDownloadFailed.nDjErrorCode = enumErrorCodes.ERR_DOWNLOADER_URL_NOT_FOUND;
                                    break;
                                case WinDefs.INTERNET_E_FILE_NOT_FOUND:
                                    evtDownloadFailed.nDjErrorCode = enumErrorCodes.ERR_DOWNLOADER_FILE_NOT_FOUND;
                                    break;
                                default:
                                    break;
                            }
                        }

                        if (DownloaderSessionFailed != null)
                            DownloaderSessionFailed(this, evtDownloadFailed);

                        DJ.DownloaderSessionStop(evtDownloadFailed.nUniqueId);

                        break;

                    case DjMessages.UM_DOWNLOADER_SESSION_PROGRESS:
                        DownloaderSessionProgressEventArgs evtDownloadProgress = new DownloaderSessionProgressEventArgs();

                        evtDownloadProgress.nUniqueId = nFirstMsgParam;
                        evtDownloadProgress.nProgressPerc = (short)nSecondMsgParam;
    
                        if (DownloaderSessionProgress != null)
                            DownloaderSessionProgress(this, evtDownloadProgress);
                        break;

                    case DjMessages.UM_DOWNLOADER_SESSION_STARTED:
                        DownloaderEventArgs evtDownloadStarted = new DownloaderEventArgs();
                        evtDownloadStarted.nUniqueId = nFirstMsgParam;

                        if (DownloaderSessionStarted != null)
                            DownloaderSessionStarted(this, evtDownloadStarted);
                        break;
                    case DjMessages.UM_SOUND_METATAG_CHECK:
                        short plInd = (short)nFirstMsgParam;
                        DJ.AnalyzeFile(plInd);

                        EventArgs evtArgsMetaTag = new EventArgs();

                        if (MetaTagChanged != null)
                            MetaTagChanged(this, evtArgsMetaTag);
                        break;

                    default:
                        base.WndProc(ref m);
                        break;
                }

            }
        }
    }
}
