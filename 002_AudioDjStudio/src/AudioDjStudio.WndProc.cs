/*
 * Turns the window messages that reach this control's handle into the control's public .NET
 * events. For most messages wParam carries a player index, which is rebased against
 * m_nFirstPlayerID. lParam carries either a plain value, two packed 16-bit halves, or a key that
 * is passed back to DJ to fetch fuller data such as tag text, names, positions or structures. Text
 * comes back through the szBuffer char array and is cut at its first NUL. Several cases also
 * record the engine's result in m_errorLast, and WM_DESTROY releases the engine resources the
 * control holds. Each path, including the early return for an aborted download, hands the message
 * on to the base UserControl.WndProc exactly once.
 */
using System;
using System.ComponentModel.Design;
using System.Drawing;
using System.Security.Permissions;
using System.Windows.Forms;



namespace AudioDjStudio
{
    public partial class AudioDjStudio : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// A Demand makes the runtime check, on each call, that every caller higher in the stack
        /// holds the FullTrust permission set before the body runs.
        /// </summary>
        [PermissionSetAttribute(SecurityAction.Demand, Name = "FullTrust")]
        protected override void WndProc(ref Message m)
        {
            // Standard Win32 value of the message a window receives while its handle is being
            // destroyed.
            const int WM_DESTROY = 0x0002;
            // Value of m_idMediaFileDecoder meaning no decoder was created, so teardown skips
            // MediaFileDecoderRemove.
            const int INVALID_MEDIA_FILE_DECODER = -1;
            // Threshold on the raw 16-bit wParam: indexes below it are rebased by
            // m_nFirstPlayerID, and indexes at or above it are passed through as they are.
            const short INVALID_PLAYER = 1000;
            // Offset added to the high word of UM_PLAYLIST_SOUND_LOADED to mark that the tag must
            // be read from another player. For example, a high word of 20003 means player 3.
            const short PLAYLIST_OFFLINE_INDEX = 20000;
            // Low-word value of UM_STREAM_LOADED_FROM_INET_PLS that is reported as bSuccess =
            // true; every other value is reported as false.
            const short PLAYLIST_STREAM_INET_LOAD_SUCCESFULLY_ENDED = 1;
            // Code in UM_AUDIO_EXTRACT_DONE that is turned into a success result with
            // bOutputSwitchedToFile set, not into an error.
            const short CONVERTER_FILE_TOO_BIG = 3;
            // Capacity in characters that is passed to each DJ call that fills szBuffer.
            const int BUFFER_LARGE_CHARS = 20480;
            // The standard COM HRESULT for an aborted operation. A downloader failure carrying it
            // is reported as a stopped session instead of a failure.
            const uint E_ABORT = 0x80004004;
            // Standard URL-moniker HRESULT, mapped below to ERR_DOWNLOADER_URL_NOT_FOUND.
            const uint INET_E_RESOURCE_NOT_FOUND = 0x800C0005;
            // Standard URL-moniker HRESULT, mapped below to ERR_DOWNLOADER_FILE_NOT_FOUND.
            const uint INET_E_OBJECT_NOT_FOUND = 0x800C0006;

            // True only when the message is WM_DESTROY and the control is running outside the
            // designer. Any other message, or any message received at design time, leaves it false
            // and skips the teardown.
            bool bIsNotInDesigner = (m.Msg == WM_DESTROY) && (!DesignMode);
            int wParam, lParam;
            PlayerEventArgs eParams;
            if (bIsNotInDesigner)
            {
                // m_bInitialized guards the engine teardown, so a second WM_DESTROY, or one
                // arriving before initialization finished, does not release players or the
                // callback manager twice.
                if (m_bInitialized)
                {
                    // Cleared before any release call, so the teardown block cannot run again for
                    // this instance even if one of the calls below fails.
                    m_bInitialized = false;
                    // The real-time clock is stopped before the players are removed, so it no
                    // longer drives players that are being freed.
                    DJ.StopRealTimeClock();
                    // Releases the players this control allocated, identified by the first ID and
                    // the count created.
                    DJ.RemoveAllocatedPlayers(m_nFirstPlayerID, m_nPlayersCreated);

                    // The decoder is released only when one was created; the -1 sentinel marks the
                    // case where none exists.
                    if (m_idMediaFileDecoder != INVALID_MEDIA_FILE_DECODER)
                    {
                        DJ.MediaFileDecoderRemove(m_idMediaFileDecoder);
                    }

                    // Unregisters this window handle from the callback manager. It must run while
                    // Handle is still valid, which is why this work is done on WM_DESTROY and not
                    // after it.
                    DJ.CallbackManagerDestroy(this.Handle);
                    // Engine-wide shutdown for the .NET wrapper. It runs after the per-player and
                    // per-handle resources above have been released.
                    DJ.DotNetExit();
                    // After teardown the last-error state is reset, so a later query does not
                    // report an error left over from before.
                    m_errorLast = enumErrorCodes.ERR_NOERROR;

                }
                // Runs on every run-time WM_DESTROY, whether or not the engine was initialized,
                // and tears down any graphic bars attached to this control's handle.
                DJ.GraphicBarsDestroyFromCtrl(Handle);
            }
            // On a 64-bit process the message parameters are pointer-sized. IntPtr.ToInt32 throws
            // OverflowException there when the value does not fit in 32 bits, so the low 32 bits
            // are taken by shifting instead.
            if (IntPtr.Size == 8)
            {
                // Shifting left by 32 and then arithmetically right by 32 keeps the low 32 bits
                // and sign-extends them. For example, 0x00000000FFFFFFFF becomes -1 instead of
                // overflowing, and the same applies to lParam on the next line.
                wParam = (int)(m.WParam.ToInt64() << 32 >> 32);
                lParam = (int)(m.LParam.ToInt64() << 32 >> 32);
            }
            else
            {
                // On a 32-bit process the pointer already fits in an int, so ToInt32 cannot
                // overflow.
                wParam = m.WParam.ToInt32();
                lParam = m.LParam.ToInt32();
            }


            // One PlayerEventArgs is built for every message, even those that are not about a
            // player, and the simple cases raise it as it is. Cases with richer args copy its
            // nPlayerIndex.
            eParams = new PlayerEventArgs();
            // Only the low 16 bits of wParam are kept. Messages that carry something other than a
            // player index in wParam read wParam again themselves.
            short nPlayerIndex = (short)wParam;
            // Values below 1000 are treated as engine player IDs and rebased to the control's own
            // numbering. For example, with m_nFirstPlayerID = 4, a wParam of 6 is reported as
            // player 2. A wParam below m_nFirstPlayerID gives a negative index.
            if (nPlayerIndex < INVALID_PLAYER)
            {
                eParams.nPlayerIndex = (short)(nPlayerIndex - m_nFirstPlayerID);
            }
            else
            {
                // Indexes of 1000 or more, and negative ones, are already in caller numbering and
                // are passed on unchanged.
                eParams.nPlayerIndex = nPlayerIndex;
            }




            // The message number is cast to DjMessages without validation. Numbers that match no
            // case, ordinary Windows messages among them, reach the default branch and go straight
            // to base.WndProc.
            DjMessages nMsg = (DjMessages)m.Msg;

            switch (nMsg)
            {
                // Messages that only announce a state change of a player raise their event with
                // the shared eParams, which carries nothing beyond the rebased player index.
                case DjMessages.UM_SOUNDDONE:

                    if (SoundDone != null)
                    {
                        SoundDone(this, eParams);
                    }

                    break;
                // A playlist item that failed to load is reported with the item index taken from
                // the low 16 bits of lParam.
                case DjMessages.UM_SOUNDFAILED:
                    SoundLoadedEventArgs eArgsAuxSnd = new SoundLoadedEventArgs();
                    eArgsAuxSnd.nPlayerIndex = eParams.nPlayerIndex;
                    eArgsAuxSnd.nItemIndex = (short)lParam;

                    if (PlayListSoundLoadFailure != null)
                    {
                        PlayListSoundLoadFailure(this, eArgsAuxSnd);
                    }

                    break;
                case DjMessages.UM_SOUNDSTOP:

                    if (SoundStopped != null)
                    {
                        SoundStopped(this, eParams);
                    }
                    break;
                // Notifications that are only acknowledged: they raise no event and are passed
                // straight on to base.WndProc.
                case DjMessages.TEST_NOTIFY:
                    break;
                case DjMessages.UM_SOUNDPLAYING:

                    if (SoundPlaying != null)
                    {
                        SoundPlaying(this, eParams);
                    }
                    break;
                case DjMessages.UM_SOUNDPAUSED:

                    if (SoundPaused != null)
                    {
                        SoundPaused(this, eParams);
                    }
                    break;
                // The low 16 bits of lParam give the item index. The same SoundLoaded event is
                // also raised by UM_PLAYLIST_SOUND_LOADED below, so handlers see both kinds of
                // load through one event.
                case DjMessages.UM_SOUNDLOADED:

                    SoundLoadedEventArgs eArgsPlayListStream = new SoundLoadedEventArgs();
                    eArgsPlayListStream.nPlayerIndex = eParams.nPlayerIndex;
                    eArgsPlayListStream.nItemIndex = (short)lParam;

                    if (SoundLoaded != null)
                    {
                        SoundLoaded(this, eArgsPlayListStream);
                    }

                    break;
                // lParam is cast directly to an error code, so handlers receive whatever result
                // the engine reported for the synchronous load.
                case DjMessages.UM_SOUNDSYNCLOADED:
                    SoundSyncLoadedEventArgs eArgsSoundSyncLoaded = new SoundSyncLoadedEventArgs();
                    eArgsSoundSyncLoaded.nPlayerIndex = eParams.nPlayerIndex;
                    eArgsSoundSyncLoaded.nResult = (enumErrorCodes)lParam;
                    if (SoundSyncLoaded != null)
                    {
                        SoundSyncLoaded(this, eArgsSoundSyncLoaded);
                    }
                    break;
                // The device change carries no data; handlers have to query the devices
                // themselves.
                case DjMessages.UM_DEVICECHANGE:

                    EventArgs eArgsDeviceChange = new EventArgs();
                    if (DeviceChange != null)
                    {
                        DeviceChange(this, eArgsDeviceChange);
                    }

                    break;
                case DjMessages.UM_METATAGCHANGED:

                    if (MetaTagChanged != null)
                    {
                        MetaTagChanged(this, eParams);
                    }

                    break;
                // When an ID3v1 tag is present it is analysed before DownloadComplete is raised,
                // so handlers already find the tag data processed when they run.
                case DjMessages.UM_DLLCOMPLETE:

                    if (DJ.IsTagAvailable(eParams.nPlayerIndex, AdjMmsEngWrapper.djWrapper.eTagTypes.TAG_ID3v1) != AdjMmsEngWrapper.djWrapper.FALSE)
                    {
                        DJ.AnalizeId3v1Tag(eParams.nPlayerIndex);
                    }

                    if (DownloadComplete != null)
                    {
                        DownloadComplete(this, eParams);
                    }
                    break;
                // lParam is cast directly to the streaming state enum. A value with no named
                // member still passes through as a number.
                case DjMessages.UM_DLLBUFFERING:

                    DownloadBufferingEventArgs DownloadStateArgs = new DownloadBufferingEventArgs();

                    DownloadStateArgs.nPlayerIndex = eParams.nPlayerIndex;
                    DownloadStateArgs.nState = (enumEventStreaming)lParam;

                    if (DownloadBuffering != null)
                    {
                        DownloadBuffering(this, DownloadStateArgs);
                    }

                    break;
                // The load outcome arrives as the whole of lParam, cast to the stream load result
                // enum.
                case DjMessages.UM_STREAMLOADED:
                    StreamLoadedEventArgs eArgsStreamLoadPlaylist = new StreamLoadedEventArgs();
                    eArgsStreamLoadPlaylist.nPlayerIndex = eParams.nPlayerIndex;
                    eArgsStreamLoadPlaylist.nResult = (enumEventLoadStreamResults)lParam;
                    if (StreamLoaded != null)
                    {
                        StreamLoaded(this, eArgsStreamLoadPlaylist);
                    }

       

                    break;
                case DjMessages.UM_PLAYLIST_DONE:

                    if (PlayListDone != null)
                    {
                        PlayListDone(this, eParams);
                    }

                    break;
                // Raises two events in order: the general SoundLoaded, with the item index from
                // the low 16 bits of lParam, and then PlaylistSoundLoaded, which also carries the
                // item's tag text read back from the engine.
                case DjMessages.UM_PLAYLIST_SOUND_LOADED:

                    SoundLoadedEventArgs eArgsPlayList = new SoundLoadedEventArgs();
                    eArgsPlayList.nPlayerIndex = eParams.nPlayerIndex;
                    eArgsPlayList.nItemIndex = (short)lParam;

                    if (SoundLoaded != null)
                    {
                        SoundLoaded(this, eArgsPlayList);
                    }


                    PlaylistSoundLoadedEventArgs eArgsPlayListSoundLoaded = new PlaylistSoundLoadedEventArgs();
                    eArgsPlayListSoundLoaded.nPlayerIndex = eParams.nPlayerIndex;
                    // Masking with 0xFFFF keeps the low word as 0..65535, and the cast to short
                    // wraps values above 32767 to negative.
                    eArgsPlayListSoundLoaded.nItemIndex = (short)(lParam & 0x0000FFFF);

                    // The int is widened to long for the uint mask, so the high word comes out as
                    // 0..65535 before the cast. For example, lParam 0x4E230005 gives item 5 and
                    // high word 20003.
                    short nSourcePlayerIndex = (short)((lParam & 0xFFFF0000) >> 16);
                    // A high word of 20000 or more names another source player, here 20003 - 20000
                    // = 3. That index is used as it stands, without the m_nFirstPlayerID rebasing.
                    // Any smaller high word means the tag is read from the notifying player
                    // itself.
                    if (nSourcePlayerIndex >= PLAYLIST_OFFLINE_INDEX)
                    {
                        nSourcePlayerIndex = (short)(nSourcePlayerIndex - PLAYLIST_OFFLINE_INDEX);
                    }
                    else
                    {
                        nSourcePlayerIndex = eParams.nPlayerIndex;
                    }

                    // Fills szBuffer with up to BUFFER_LARGE_CHARS characters of the item's tag.
                    // The return code is not consulted, so the text is read from the buffer either
                    // way.
                    int nResult = DJ.PlaylistItemGetTagDotNet(nSourcePlayerIndex, eArgsPlayListSoundLoaded.nItemIndex, szBuffer, BUFFER_LARGE_CHARS);

                    // The string ends at the first NUL, and the Trim afterwards strips
                    // surrounding whitespace.
                    eArgsPlayListSoundLoaded.strTag = new string(szBuffer).Split(new char[] { '\0' }, 2)[0];

                    // Trim removes leading and trailing whitespace from the text that precedes the
                    // first NUL.
                    eArgsPlayListSoundLoaded.strTag = eArgsPlayListSoundLoaded.strTag.Trim();
                    if (PlaylistSoundLoaded != null)
                    {
                        PlaylistSoundLoaded(this, eArgsPlayListSoundLoaded);
                    }
                    break;
                // Stream items in a playlist are reported through their own event, with the item
                // index in the low 16 bits of lParam.
                case DjMessages.UM_PLAYLIST_STREAM_LOADED:
                    SoundLoadedEventArgs eArgsPlayListStreaming = new SoundLoadedEventArgs();
                    eArgsPlayListStreaming.nPlayerIndex = eParams.nPlayerIndex;
                    eArgsPlayListStreaming.nItemIndex = (short)lParam;

                    if (PlayListStreamLoaded != null)
                    {
                        PlayListStreamLoaded(this, eArgsPlayListStreaming);
                    }
                    break;
                // Only records the engine's latest error code for later queries; no event is
                // raised.
                case DjMessages.UM_SET_LAST_ERROR:
                    m_errorLast = (enumErrorCodes)lParam;
                    break;
                case DjMessages.UM_SOUNDCLOSED:
                    if (SoundClosed != null)
                    {
                        SoundClosed(this, eParams);
                    }
                    break;
                // The new output number is the low 16 bits of lParam.
                case DjMessages.UM_OUTPUT_DEVICE_CHANGED:
                    OutputDeviceChangedEventArgs eArgs = new OutputDeviceChangedEventArgs();
                    eArgs.nPlayerIndex = eParams.nPlayerIndex;
                    eArgs.nOutput = (short)lParam;
                    if (OutputDeviceChanged != null)
                    {
                        OutputDeviceChanged(this, eArgs);
                    }
                    break;
                case DjMessages.UM_SERVER_CLOSED:
                    if (ServerClosed != null)
                    {
                        ServerClosed(this, eParams);
                    }
                    break;
                // The new duration is passed on as the raw 32-bit lParam without scaling; the
                // float variant UM_DURATION_CHANGED_FLOAT below divides by 1000.
                case DjMessages.UM_DURATION_CHANGED:
                    DurationChangedEventArgs eArgs1 = new DurationChangedEventArgs();
                    eArgs1.nPlayerIndex = eParams.nPlayerIndex;
                    eArgs1.nNewDuration = lParam;
                    if (DurationChanged != null)
                    {
                        DurationChanged(this, eArgs1);
                    }
                    break;
                // Both peaks are packed in lParam, left in the low word and right in the high
                // word. For example, 0x12340567 gives left 0x0567 and right 0x1234.
                case DjMessages.UM_VUMETER:
                    VUMeterValueChangeEventArgs eArgsVuMeter = new VUMeterValueChangeEventArgs();
                    eArgsVuMeter.nPlayerIndex = eParams.nPlayerIndex;
                    eArgsVuMeter.nPeakLeft = (short)(lParam & 0x0000FFFF);
                    eArgsVuMeter.nPeakRight = (short)((lParam & 0xFFFF0000) >> 16);
                    if (VUMeterValueChange != null)
                    {
                        VUMeterValueChange(this, eArgsVuMeter);
                    }
                    break;
                // The BPM value is packed as whole beats in the low word and hundredths in the
                // high word. For example, lParam 0x00320078 gives 120 + 50/100 = 120.5.
                case DjMessages.UM_BMP_AVAILABLE:
                    BPMAvailableEventArgs eArgsBPM = new BPMAvailableEventArgs();
                    eArgsBPM.nPlayerIndex = eParams.nPlayerIndex;
                    int nIntegral, nFractional;
                    nIntegral = lParam & 0x0000FFFF;
                    nFractional = (int)((lParam & 0xFFFF0000) >> 16);

                    // The high word is added as hundredths, so a high word of 5 means 0.05 and a
                    // high word above 99 runs over into the whole part.
                    eArgsBPM.fBPM = (float)nIntegral + ((float)nFractional / 100);

                    if (BPMAvailable != null)
                    {
                        BPMAvailable(this, eArgsBPM);
                    }

                    break;
                // The message carries no volume. The current linear volume is read from the
                // player, and the event fires only when it differs from the last reported value.
                case DjMessages.UM_FADING_VOLUME_CHANGED:

                    FadingEventArgs eArgsFadingVolume = new FadingEventArgs();
                    eArgsFadingVolume.nPlayerIndex = eParams.nPlayerIndex;
                    eArgsFadingVolume.fCurrVolume = GetPlayerVolume(eArgsFadingVolume.nPlayerIndex, enumVolumeScales.SCALE_LINEAR);

                    // m_fLastReportedVolume is a single field shared by all players, so the
                    // comparison is against the last value reported for any player. The floats are
                    // compared exactly.
                    if (eArgsFadingVolume.fCurrVolume != m_fLastReportedVolume)
                    {
                        if (FadingVolumeChanged != null)
                        {
                            FadingVolumeChanged(this, eArgsFadingVolume);
                        }
                        // Updated whenever the value changes, even with no handler attached, so
                        // attaching a handler later does not replay an old value.
                        m_fLastReportedVolume = eArgsFadingVolume.fCurrVolume;
                    }
                    break;
                case DjMessages.UM_FADING_POINT_REACHED:

                    if (FadingPointReached != null)
                    {
                        FadingPointReached(this, eParams);
                    }
                    break;
                case DjMessages.UM_FADEIN_STARTED:

                    if (FadeInStarted != null)
                    {
                        FadeInStarted(this, eParams);
                    }
                    break;
                case DjMessages.UM_FADEIN_COMPLETED:

                    if (FadeInCompleted != null)
                    {
                        FadeInCompleted(this, eParams);
                    }
                    break;
                case DjMessages.UM_FADEOUT_STARTED:

                    if (FadeOutStarted != null)
                    {
                        FadeOutStarted(this, eParams);
                    }
                    break;
                case DjMessages.UM_FADEOUT_COMPLETED:

                    if (FadeOutCompleted != null)
                    {
                        FadeOutCompleted(this, eParams);
                    }
                    break;
                // The trigger ID is the low 16 bits of lParam.
                case DjMessages.UM_TRIGGER_REACHED:


                    TriggerReachedEventArgs eArgsTriggerReached = new TriggerReachedEventArgs();
                    eArgsTriggerReached.nPlayerIndex = eParams.nPlayerIndex;
                    eArgsTriggerReached.nTriggerID = (short)lParam;

                    if (TriggerReached != null)
                    {
                        TriggerReached(this, eArgsTriggerReached);
                    }
                    break;
                // lParam is cast directly to the CD status enum.
                case DjMessages.UM_CD_PLAYER_STATUS_CHANGED:

                    CdPlayerStatusChangedEventArgs eArgsCdStatus = new CdPlayerStatusChangedEventArgs();
                    eArgsCdStatus.nPlayerIndex = eParams.nPlayerIndex;
                    eArgsCdStatus.nStatus = (enumCdStatus)lParam;

                    if (CdPlayerStatusChanged != null)
                    {
                        CdPlayerStatusChanged(this, eArgsCdStatus);
                    }

                    break;
                // CD track messages carry the drive index in the raw wParam, not a player index,
                // so the rebased eParams index is not used here.
                case DjMessages.UM_CD_READ_TRACK_START:


                    CdTrackEventArgs eCdReadTrackStart = new CdTrackEventArgs();

                    eCdReadTrackStart.nCdDriveIndex = (short)wParam;
                    eCdReadTrackStart.nCdTrackIndex = (short)lParam;

                    if (CdReadTrackStart != null)
                    {
                        CdReadTrackStart(this, eCdReadTrackStart);
                    }




                    break;
                // The read progress packs the track index in the low word and the percentage in
                // the high word. For example, 0x00320002 means track 2 at 50 percent.
                case DjMessages.UM_CD_READ_TRACK_PERC:

                    CdTrackPercEventArgs eCdReadTrackProgress = new CdTrackPercEventArgs();
                    eCdReadTrackProgress.nCdDriveIndex = (short)wParam;
                    eCdReadTrackProgress.nCdTrackIndex = (short)(lParam & 0x0000FFFF);
                    eCdReadTrackProgress.nPercentage = (short)((lParam & 0xFFFF0000) >> 16);

                    if (CdReadTrackPercentage != null)
                    {
                        CdReadTrackPercentage(this, eCdReadTrackProgress);
                    }
                    break;

                // Mirrors the start message: drive from the raw wParam, track from the low 16 bits
                // of lParam.
                case DjMessages.UM_CD_READ_TRACK_STOP:

                    CdTrackEventArgs eCdReadTrackStop = new CdTrackEventArgs();

                    eCdReadTrackStop.nCdDriveIndex = (short)wParam;
                    eCdReadTrackStop.nCdTrackIndex = (short)lParam;

                    if (CdReadTrackStop != null)
                    {
                        CdReadTrackStop(this, eCdReadTrackStop);
                    }

                    break;
                case DjMessages.FADING_1_PERCENT:

                    //not reported
                    break;
                case DjMessages.FADE_BARRIER_REACHED:

                    //not reported
                    break;
                case DjMessages.PLAYBACK_TIME_OUT:


                    //not reported
                    break;
                // The silence positions are queried with the raw 16-bit wParam, while the event
                // carries the rebased index. Both DJ calls are made; the boolean selects the
                // initial or the final position.
                case DjMessages.UM_SILENCE_AVAIL:
                    SilencePositionEventArgs eArgsGetSilence = new SilencePositionEventArgs();
                    eArgsGetSilence.nPlayerIndex = eParams.nPlayerIndex;
                    eArgsGetSilence.nInitialSilencePos = DJ.GetSoundSilencePos((short)wParam, false);
                    eArgsGetSilence.nFinalSilencePos = DJ.GetSoundSilencePos((short)wParam, true);

                    if (SilencePositionAvailable != null)
                    {
                        SilencePositionAvailable(this, eArgsGetSilence);
                    }
                    break;
                // The start carries no data beyond the player index.
                case DjMessages.UM_WAVE_ANALYSIS_START:
                    if (WaveAnalysisStart != null)
                    {
                        WaveAnalysisStart(this, eParams);
                    }
                    break;
                // The percentage is the low 16 bits of lParam.
                case DjMessages.UM_WAVE_ANALYSIS_PERC:

                    WaveAnalysisPercEventArgs eArgsWaveEvent = new WaveAnalysisPercEventArgs();
                    eArgsWaveEvent.nPlayerIndex = eParams.nPlayerIndex;
                    eArgsWaveEvent.nPercentage = (short)lParam;
                    if (WaveAnalysisPerc != null)
                    {
                        WaveAnalysisPerc(this, eArgsWaveEvent);
                    }
                    break;
                // Raises WaveAnalysisStop and then WaveAnalysisDone, both built from the same
                // figures. lParam is the number of peaks detected, and the original duration is
                // read from the engine using the raw wParam.
                case DjMessages.UM_WAVE_ANALYSIS_STOP:
                    WaveAnalysisStopEventArgs eArgsWaveStopProgress = new WaveAnalysisStopEventArgs();




                    int nTotalPeaksDetectedStopProgress;
                    UInt32 nOriginalDurationInMsStopProgress;
                    float fPeakInMsStopProgress;

                    nTotalPeaksDetectedStopProgress = lParam;
                    nOriginalDurationInMsStopProgress = DJ.GetSoundOriginalDuration((short)wParam);
                    // Average span of one peak in milliseconds. For example, 180000 ms over 3000
                    // peaks gives 60 ms.
                    fPeakInMsStopProgress = (float)nOriginalDurationInMsStopProgress / (float)nTotalPeaksDetectedStopProgress;

                    eArgsWaveStopProgress.nPlayerIndex = eParams.nPlayerIndex;
                    eArgsWaveStopProgress.nTotalPeaksDetected = nTotalPeaksDetectedStopProgress;
                    eArgsWaveStopProgress.fPeakDurationInMs = fPeakInMsStopProgress;


                    if (WaveAnalysisStop != null)
                    {
                        WaveAnalysisStop(this, eArgsWaveStopProgress);
                    }

                    //report too if analysis was completed

                    WaveAnalysisDoneEventArgs eArgsWaveStop = new WaveAnalysisDoneEventArgs();

                    int nTotalPeaksDetectedStop;
                    UInt32 nOriginalDurationInMsStop;
                    float fPeakInMsStop;


                    nTotalPeaksDetectedStop = lParam;
                    nOriginalDurationInMsStop = DJ.GetSoundOriginalDuration((short)wParam);
                    // Recomputed with the same inputs as the stop event, so both events report
                    // equal values.
                    fPeakInMsStop = (float)nOriginalDurationInMsStop / (float)nTotalPeaksDetectedStop;


                    eArgsWaveStop.nPlayerIndex = eParams.nPlayerIndex;
                    eArgsWaveStop.nTotalPeaksDetected = nTotalPeaksDetectedStop;
                    eArgsWaveStop.fPeakDurationInMs = fPeakInMsStop;


                    // The maximum peaks are fetched only when at least one peak was detected, here
                    // with the rebased player index. Otherwise nMaxPeakLeft and nMaxPeakRight keep
                    // whatever the new args object started with.
                    if (nTotalPeaksDetectedStop != 0)
                    {
                        DJ.GetSoundWaveformMaxPeaks(eParams.nPlayerIndex, out eArgsWaveStop.nMaxPeakLeft, out eArgsWaveStop.nMaxPeakRight);
                    }



                    if (WaveAnalysisDone != null)
                    {
                        WaveAnalysisDone(this, eArgsWaveStop);
                    }

                    break;
                case DjMessages.AB_LOOP_SET:
                    break;
                // nRemainingLoops is the full 32-bit lParam, passed on unchanged.
                case DjMessages.UM_LOOP_DONE:


                    RangeLoopDoneEventArgs eArgsRangeLoopEnd = new RangeLoopDoneEventArgs();

                    eArgsRangeLoopEnd.nPlayerIndex = eParams.nPlayerIndex;
                    eArgsRangeLoopEnd.nRemainingLoops = lParam;

                    if (RangeLoopDone != null)
                    {
                        RangeLoopDone(this, eArgsRangeLoopEnd);
                    }

                    break;
                // The server count is the low 16 bits of lParam; the message carries no player.
                case DjMessages.UM_CDDB_SERVERS_AVAIL:


                    CddbServersListAvailableEventArgs eArgsCddbServers = new CddbServersListAvailableEventArgs();

                    eArgsCddbServers.nServersCount = (short)lParam;

                    if (CddbServersListAvailable != null)
                    {
                        CddbServersListAvailable(this, eArgsCddbServers);
                    }

                    break;
                // The drive index comes from the raw wParam, and success is any nonzero lParam.
                // Only zero counts as failure.
                case DjMessages.UM_CDDB_ALBUM_INFO_AVAIL:



                    CddbInfoEventArgs eArgsCddbInfo = new CddbInfoEventArgs();

                    eArgsCddbInfo.nCdDriveIndex = (short)wParam;

                    if (lParam == 0)
                    {
                        eArgsCddbInfo.bSuccess = false;
                    }
                    else
                    {
                        eArgsCddbInfo.bSuccess = true;
                    }

                    if (CddbAlbumInfoAvailable != null)
                    {
                        CddbAlbumInfoAvailable(this, eArgsCddbInfo);
                    }


                    break;
                case DjMessages.CDDB_ADD_ALBUM_INFO_FINISHED:


                    //not reported to client
                    break;
                case DjMessages.CD_COVER_URLS_RESULTS_AVAILABLE:

                    //not reported to client
                    break;
                case DjMessages.CD_COVER_URLS_AVAILABLE:


                    //not reported to client
                    break;

                // The cover URL result raises up to two events. CdCoverURLsAvailable fires only
                // when lParam equals ERR_NOERROR. CdCoverURLsAvailableEx always fires after it
                // with the result code, which is also stored in m_errorLast.
                case DjMessages.UM_CD_COVER_URLS_AVAIL:

                    if (lParam == (int)enumErrorCodes.ERR_NOERROR)
                    {

                        CdPlayerEventArgs eCdCoverList = new CdPlayerEventArgs();
                        eCdCoverList.nCdDriveIndex = (short)wParam;
                        if (CdCoverURLsAvailable != null)
                        {
                            CdCoverURLsAvailable(this, eCdCoverList);
                        }

                    }

                    CdPlayerExEventArgs eCdCoverListEx = new CdPlayerExEventArgs();
                    eCdCoverListEx.nCdDriveIndex = (short)wParam;
                    // Storing the result here means a failed cover lookup also shows up in the
                    // control's last-error state, not only in the event.
                    m_errorLast = (enumErrorCodes)lParam;
                    eCdCoverListEx.nResult = m_errorLast;
                    if (CdCoverURLsAvailableEx != null)
                    {
                        CdCoverURLsAvailableEx(this, eCdCoverListEx);
                    }



                    break;
                // Same pattern as the URL case for the small picture: the plain event only on
                // success, then the Ex event always, with the size fixed to small and the result
                // stored in m_errorLast.
                case DjMessages.UM_CD_COVER_SMALL_FILE_AVAIL:

                    if (lParam == (int)enumErrorCodes.ERR_NOERROR)
                    {

                        CdCoverPictureFileAvailableEventArgs eCdCoverPictureSmallEx = new CdCoverPictureFileAvailableEventArgs();
                        eCdCoverPictureSmallEx.nCdDriveIndex = (short)wParam;
                        eCdCoverPictureSmallEx.nSize = enumCdCoverSizes.CD_COVER_SIZE_SMALL;

                        if (CdCoverPictureFileAvailable != null)
                        {
                            CdCoverPictureFileAvailable(this, eCdCoverPictureSmallEx);
                        }
                    }

                    CdCoverPictureFileAvailableExEventArgs eCdCoverPictureSmall = new CdCoverPictureFileAvailableExEventArgs();
                    eCdCoverPictureSmall.nCdDriveIndex = (short)wParam;
                    eCdCoverPictureSmall.nSize = enumCdCoverSizes.CD_COVER_SIZE_SMALL;
                    m_errorLast = (enumErrorCodes)lParam;
                    eCdCoverPictureSmall.nResult = m_errorLast;
                    if (CdCoverPictureFileAvailableEx != null)
                    {
                        CdCoverPictureFileAvailableEx(this, eCdCoverPictureSmall);
                    }



                    break;
                // Medium-size variant of the cover picture notification, with the same success
                // gate and the same unconditional Ex event.
                case DjMessages.UM_CD_COVER_MEDIUM_FILE_AVAIL:

                    if (lParam == (int)enumErrorCodes.ERR_NOERROR)
                    {
                        CdCoverPictureFileAvailableEventArgs eCdCoverMediumEx = new CdCoverPictureFileAvailableEventArgs();
                        eCdCoverMediumEx.nCdDriveIndex = (short)wParam;
                        eCdCoverMediumEx.nSize = enumCdCoverSizes.CD_COVER_SIZE_MEDIUM;
                        if (CdCoverPictureFileAvailable != null)
                        {
                            CdCoverPictureFileAvailable(this, eCdCoverMediumEx);
                        }
                    }

                    CdCoverPictureFileAvailableExEventArgs eCdCoverMedium = new CdCoverPictureFileAvailableExEventArgs();
                    eCdCoverMedium.nCdDriveIndex = (short)wParam;
                    eCdCoverMedium.nSize = enumCdCoverSizes.CD_COVER_SIZE_MEDIUM;
                    m_errorLast = (enumErrorCodes)lParam;
                    eCdCoverMedium.nResult = m_errorLast;
                    if (CdCoverPictureFileAvailableEx != null)
                    {
                        CdCoverPictureFileAvailableEx(this, eCdCoverMedium);
                    }


                    break;
                // Large-size variant of the cover picture notification, with the same success gate
                // and the same unconditional Ex event.
                case DjMessages.UM_CD_COVER_LARGE_FILE_AVAIL:

                    if (lParam == (int)enumErrorCodes.ERR_NOERROR)
                    {
                        CdCoverPictureFileAvailableEventArgs eCdCoverLargeEx = new CdCoverPictureFileAvailableEventArgs();
                        eCdCoverLargeEx.nCdDriveIndex = (short)wParam;
                        eCdCoverLargeEx.nSize = enumCdCoverSizes.CD_COVER_SIZE_LARGE;
                        if (CdCoverPictureFileAvailable != null)
                        {
                            CdCoverPictureFileAvailable(this, eCdCoverLargeEx);
                        }
                    }

                    CdCoverPictureFileAvailableExEventArgs eCdCoverLarge = new CdCoverPictureFileAvailableExEventArgs();
                    eCdCoverLarge.nCdDriveIndex = (short)wParam;
                    eCdCoverLarge.nSize = enumCdCoverSizes.CD_COVER_SIZE_LARGE;
                    m_errorLast = (enumErrorCodes)lParam;
                    eCdCoverLarge.nResult = m_errorLast;
                    if (CdCoverPictureFileAvailableEx != null)
                    {
                        CdCoverPictureFileAvailableEx(this, eCdCoverLarge);
                    }


                    break;

                // This and the next two messages feed the PlayListLoad events, which
                // PLAYLIST_SCAN_STARTED, PLAYLIST_SCAN_PROGRESS and PLAYLIST_SCAN_STOPPED further
                // down also raise.
                case DjMessages.UM_PLAYLIST_LOAD_STARTED:


                    PlayerEventArgs eArgsPlayListScanStart = new PlayerEventArgs();
                    eArgsPlayListScanStart.nPlayerIndex = eParams.nPlayerIndex;

                    if (PlayListLoadStart != null)
                    {
                        PlayListLoadStart(this, eArgsPlayListScanStart);
                    }
                    break;
                case DjMessages.UM_PLAYLIST_LOAD_PERC:


                    PlayListLoadPercEventArgs eArgsPlayListScanPerc = new PlayListLoadPercEventArgs();
                    eArgsPlayListScanPerc.nPlayerIndex = eParams.nPlayerIndex;
                    // The percentage is the low 16 bits of lParam.
                    eArgsPlayListScanPerc.nPercentage = (short)lParam;

                    if (PlayListLoadPerc != null)
                    {
                        PlayListLoadPerc(this, eArgsPlayListScanPerc);
                    }

                    break;
                case DjMessages.UM_PLAYLIST_LOAD_DONE:

                    PlayListLoadDoneEventArgs eArgsPlayListScanStop = new PlayListLoadDoneEventArgs();
                    eArgsPlayListScanStop.nPlayerIndex = eParams.nPlayerIndex;
                    eArgsPlayListScanStop.nResult = (enumErrorCodes)lParam;
                    // bSuccess is derived from the result, so it is true exactly when the engine
                    // reported ERR_NOERROR.
                    eArgsPlayListScanStop.bSuccess = (eArgsPlayListScanStop.nResult == enumErrorCodes.ERR_NOERROR);
                    if (PlayListLoadDone != null)
                    {
                        PlayListLoadDone(this, eArgsPlayListScanStop);
                    }
                    break;
                // The size read is the full 32-bit lParam; any larger total would not fit.
                case DjMessages.UM_PCM_BUFFER_READ_SIZE:



                    PCMTotalSizeReadEventArgs eArgsPCMDataTotal = new PCMTotalSizeReadEventArgs();
                    eArgsPCMDataTotal.nPlayerIndex = eParams.nPlayerIndex;
                    eArgsPCMDataTotal.nDataSize = lParam;


                    if (PCMTotalSizeRead != null)
                    {
                        PCMTotalSizeRead(this, eArgsPCMDataTotal);
                    }


                    break;
                case DjMessages.UM_WAV_EXPORT_START:
                    if (ExportToWavStart != null)
                    {
                        ExportToWavStart(this, eParams);
                    }
                    break;
                // The export percentage is the low 16 bits of lParam.
                case DjMessages.UM_WAV_EXPORT_PERC:

                    ExportToWavPercEventArgs eExportPerc = new ExportToWavPercEventArgs();
                    eExportPerc.nPlayerIndex = eParams.nPlayerIndex;
                    eExportPerc.nPercentage = (short)lParam;

                    if (ExportToWavPerc != null)
                    {
                        ExportToWavPerc(this, eExportPerc);
                    }

                    break;
                case DjMessages.UM_WAV_EXPORT_COMPLETE:


                    ExportToWavStopEventArgs eExportToWavStopped = new ExportToWavStopEventArgs();
                    eExportToWavStopped.nPlayerIndex = eParams.nPlayerIndex;
                    // The total size is the full 32-bit lParam.
                    eExportToWavStopped.nTotalSize = lParam;

                    if (ExportToWavStop != null)
                    {
                        ExportToWavStop(this, eExportToWavStopped);
                    }
                    break;
                case DjMessages.SINE_BUFFER_AVAILABLE:

                    break;

                case DjMessages.SINE_WAVEFORM_ENDED:

                    break;
                // Spectrum changes carry no values; handlers receive only the player index.
                case DjMessages.UM_SPECTRUM_CHANGE:

                    if (SpectrumValueChange != null)
                    {
                        SpectrumValueChange(this, eParams);
                    }
                    break;
                case DjMessages.SOUND_FORMAT_IS_VBR:

                    break;
                case DjMessages.SOUND_FORMAT_IS_CBR:

                    break;
                case DjMessages.SOUND_FORMAT_IS_FLAC:

                    break;
                // For each of the three waveform analyzer notifications, wParam is used directly
                // as the player index without rebasing. The values are read back from the engine,
                // and a non-success result skips the event.
                case DjMessages.UM_WAVEANALYZER_SELECTION:

                    WaveAnalyzerSelectionChangeEventArgs EventArgsAnalyzerSelection = new WaveAnalyzerSelectionChangeEventArgs();
                    EventArgsAnalyzerSelection.nPlayerIndex = (short)wParam;

                    enumErrorCodes errAnalyzerSelection = (enumErrorCodes)DJ.WaveformAnalyzerGetSelection(EventArgsAnalyzerSelection.nPlayerIndex,
                                                                                    out EventArgsAnalyzerSelection.bSelectionAvailable,
                                                                                    out EventArgsAnalyzerSelection.nBeginPosInMs,
                                                                                    out EventArgsAnalyzerSelection.nEndPosInMs);

                    if (errAnalyzerSelection != enumErrorCodes.ERR_NOERROR)
                    {
                        // This break leaves the switch, so no event is raised but base.WndProc
                        // still runs.
                        break;
                    }

                    if (WaveAnalyzerSelectionChange != null)
                    {
                        WaveAnalyzerSelectionChange(this, EventArgsAnalyzerSelection);
                    }

                    break;
                // The display range is fetched from the engine; on error the event is skipped in
                // the same way.
                case DjMessages.UM_WAVEANALYZER_RANGE:
                    WaveAnalyzerDisplayRangeChangeEventArgs EventArgsAnalyzerDisplayRange = new WaveAnalyzerDisplayRangeChangeEventArgs();
                    EventArgsAnalyzerDisplayRange.nPlayerIndex = (short)wParam;

                    enumErrorCodes errAnalyzerDisplayRange = (enumErrorCodes)DJ.WaveformAnalyzerGetDisplayRange(EventArgsAnalyzerDisplayRange.nPlayerIndex,
                                                                                    out EventArgsAnalyzerDisplayRange.nBeginPosInMs,
                                                                                    out EventArgsAnalyzerDisplayRange.nEndPosInMs);

                    if (errAnalyzerDisplayRange != enumErrorCodes.ERR_NOERROR)
                    {
                        break;
                    }

                    if (WaveAnalyzerDisplayRangeChange != null)
                    {
                        WaveAnalyzerDisplayRangeChange(this, EventArgsAnalyzerDisplayRange);
                    }

                    break;
                // The display width is fetched in both milliseconds and pixels; on error the event
                // is skipped.
                case DjMessages.UM_WAVEANALYZER_WIDTH:

                    WaveAnalyzerDisplayWidthChangeEventArgs EventArgsAnalyzerDisplayWidth = new WaveAnalyzerDisplayWidthChangeEventArgs();
                    EventArgsAnalyzerDisplayWidth.nPlayerIndex = (short)wParam;

                    enumErrorCodes errAnalyzerDisplayWidth = (enumErrorCodes)DJ.WaveformAnalyzerGetDisplayWidth(EventArgsAnalyzerDisplayWidth.nPlayerIndex,
                                                                                    out EventArgsAnalyzerDisplayWidth.nWidthInMs,
                                                                                    out EventArgsAnalyzerDisplayWidth.nWidthInPixels);

                    if (errAnalyzerDisplayWidth != enumErrorCodes.ERR_NOERROR)
                    {
                        break;
                    }

                    if (WaveAnalyzerDisplayWidthChange != null)
                    {
                        WaveAnalyzerDisplayWidthChange(this, EventArgsAnalyzerDisplayWidth);
                    }

                    break;
                case DjMessages.WAVEFORM_ANALYZER_WIDTH_CHANGE:

                    break;
                // Tracks board messages carry no player index. The start notification raises a
                // plain EventArgs.
                case DjMessages.TRACKS_BOARD_EXPORT_TO_WAV_START:

                    EventArgs eArgsTrackExportStarted = new EventArgs();

                    if (TracksBoardExportStarted != null)
                    {
                        TracksBoardExportStarted(this, eArgsTrackExportStarted);
                    }
                    break;
                // bResult is true when the low 16 bits of lParam are nonzero, while nResult is the
                // whole lParam cast to an error code. For example, lParam 1 gives bResult true and
                // nResult with numeric value 1.
                case DjMessages.TRACKS_BOARD_EXPORT_TO_WAV_STOP:



                    DoneEventArgs eArgsTrackExportDone = new DoneEventArgs();

                    short nFlag1 = (short)lParam;

                    if (nFlag1 == 0)
                    {
                        eArgsTrackExportDone.bResult = false;
                    }
                    else
                    {
                        eArgsTrackExportDone.bResult = true;
                    }

                    eArgsTrackExportDone.nResult = (enumErrorCodes)lParam;

                    if (TracksBoardExportDone != null)
                    {
                        TracksBoardExportDone(this, eArgsTrackExportDone);
                    }
                    break;
                case DjMessages.TRACKS_BOARD_EXPORT_TO_WAV_PROGRESS:
                    break;
                case DjMessages.TRACKS_BOARD_ITEM_EXPAND:
                    break;
                case DjMessages.TRACKS_BOARD_ITEM_COLLAPSE:
                    break;
                case DjMessages.UM_TRACKSBOARD_ITEM_SELECTED:
                    break;
                case DjMessages.UM_TRACKSBOARD_ITEM_MOVE_BEGIN:
                    break;
                case DjMessages.UM_TRACKSBOARD_ITEM_MOVED:
                    break;
                case DjMessages.UM_TRACKSBOARD_ITEM_MOVE_END:
                    break;
                case DjMessages.UM_TRACKSBOARD_ITEM_VOLUME_CHANGE:
                    break;
                case DjMessages.TRACKS_BOARD_LOADING_STARTED:


                    EventArgs eArgsTracksBoardLoadStarted = new EventArgs();

                    if (TracksBoardLoadingStarted != null)
                    {
                        TracksBoardLoadingStarted(this, eArgsTracksBoardLoadStarted);
                    }

                    break;
                // The loading outcome follows the same rule: a nonzero low word gives bResult
                // true. No error code is passed on.
                case DjMessages.TRACKS_BOARD_LOADING_STOPPED:

                    DoneEventArgs eArgsTrackBoardLoadDone = new DoneEventArgs();

                    short nFlag2 = (short)lParam;

                    if (nFlag2 == 0)
                    {
                        eArgsTrackBoardLoadDone.bResult = false;
                    }
                    else
                    {
                        eArgsTrackBoardLoadDone.bResult = true;
                    }

                    if (TracksBoardLoadingDone != null)
                    {
                        TracksBoardLoadingDone(this, eArgsTrackBoardLoadDone);
                    }

                    break;
                case DjMessages.TRACKS_BOARD_MODIFY_CONTENTS:
                    break;
                // The loading percentage is the low 16 bits of lParam.
                case DjMessages.TRACKS_BOARD_LOADING_PROGRESS:

                    PercEventArgs eArgsTracksBoardLoadPerc = new PercEventArgs();
                    eArgsTracksBoardLoadPerc.nPercentage = (short)lParam;

                    if (TracksBoardLoadingPerc != null)
                    {
                        TracksBoardLoadingPerc(this, eArgsTracksBoardLoadPerc);
                    }

                    break;
                case DjMessages.TRACKS_BOARD_MODIFY_SIZE:
                    break;
                // Export progress uses the same low-word percentage as loading progress but raises
                // its own event.
                case DjMessages.TRACKS_BOARD_EXPORT_PROGRESS:
                    PercEventArgs eArgsTracksBoardExportPerc = new PercEventArgs();
                    eArgsTracksBoardExportPerc.nPercentage = (short)lParam;

                    if (TracksBoardExportPerc != null)
                    {
                        TracksBoardExportPerc(this, eArgsTracksBoardExportPerc);
                    }

                    break;
                case DjMessages.TRACKS_BOARD_RESIZE:
                    break;
                // A warning with no data, raised with a plain EventArgs.
                case DjMessages.UM_NO_OUTPUT_DEVICE_AVAIL:


                    EventArgs eArgsOutputDevice = new EventArgs();

                    if (WarnNoOutputDevice != null)
                    {
                        WarnNoOutputDevice(this, eArgsOutputDevice);
                    }


                    break;
                case DjMessages.UM_TRACKSBOARD_ITEM_CLICK:
                    break;
                case DjMessages.UM_TRACKSBOARD_ITEM_DBLCLICK:
                    break;
                // lParam carries the number of beats found by the offline analysis, passed on
                // unchanged.
                case DjMessages.UM_BEATS_AVAILABLE:

                    BeatsAvailableOfflineEventArgs eArgsBeatAnalysisDone = new BeatsAvailableOfflineEventArgs();

                    eArgsBeatAnalysisDone.nPlayerIndex = eParams.nPlayerIndex;
                    eArgsBeatAnalysisDone.nBeatsDetected = lParam;

                    if (BeatsAvailableOffline != null)
                    {
                        BeatsAvailableOffline(this, eArgsBeatAnalysisDone);
                    }

                    break;
                // lParam carries the beat position as a full 32-bit value.
                case DjMessages.UM_BEAT_DETECTED:

                    BeatDetectedRealTimeEventArgs eArgsBeatDetected = new BeatDetectedRealTimeEventArgs();
                    eArgsBeatDetected.nPlayerIndex = eParams.nPlayerIndex;
                    eArgsBeatDetected.nBeatPosition = lParam;

                    if (BeatDetectedRealTime != null)
                    {
                        BeatDetectedRealTime(this, eArgsBeatDetected);
                    }
                    break;
                // Both raw 32-bit parameters are passed on as they are: wParam as the read time
                // and lParam as the read speed. No player rebasing applies.
                case DjMessages.PLAYLIST_SHIFT_SECOND_HAS_FINISHED:


                    diskSpeedInfoEventArgs eArgsDisk = new diskSpeedInfoEventArgs();
                    eArgsDisk.nReadTime = wParam;
                    eArgsDisk.nReadSpeed = lParam;

                    if (PlaylistDiskSpeedInfo != null)
                    {
                        PlaylistDiskSpeedInfo(this, eArgsDisk);
                    }

                    break;
                case DjMessages.PLAYLIST_NEW_ITEM:
                    //not reported (just an internal thing from DLL)
                    break;
                case DjMessages.PLAYLIST_NEW_NEXT_ASSIGNED:
                    break;
                case DjMessages.PLAYLIST_SPEED_READ:
                    break;
                case DjMessages.PLAYLIST_SCALE_READ:
                    break;
                // Playlist scan messages are raised through the same PlayListLoad events as the
                // UM_PLAYLIST_LOAD messages above, so handlers cannot tell which of the two
                // produced a notification.
                case DjMessages.PLAYLIST_SCAN_STARTED:

                    PlayerEventArgs eArgsPlaylistScanStart = new PlayerEventArgs();
                    eArgsPlaylistScanStart.nPlayerIndex = eParams.nPlayerIndex;

                    if (PlayListLoadStart != null)
                    {
                        PlayListLoadStart(this, eArgsPlaylistScanStart);
                    }

                    break;
                case DjMessages.PLAYLIST_SCAN_PROGRESS:

                    PlayListLoadPercEventArgs eArgsPlaylistScanPerc = new PlayListLoadPercEventArgs();
                    eArgsPlaylistScanPerc.nPlayerIndex = eParams.nPlayerIndex;
                    eArgsPlaylistScanPerc.nPercentage = (short)lParam;

                    if (PlayListLoadPerc != null)
                    {
                        PlayListLoadPerc(this, eArgsPlaylistScanPerc);
                    }
                    break;
                // As with UM_PLAYLIST_LOAD_DONE, bSuccess is true only for ERR_NOERROR.
                case DjMessages.PLAYLIST_SCAN_STOPPED:

                    PlayListLoadDoneEventArgs eArgsPlaylistScanStop = new PlayListLoadDoneEventArgs();
                    eArgsPlaylistScanStop.nPlayerIndex = eParams.nPlayerIndex;
                    eArgsPlaylistScanStop.nResult = (enumErrorCodes)lParam;
                    eArgsPlaylistScanStop.bSuccess = (eArgsPlaylistScanStop.nResult == enumErrorCodes.ERR_NOERROR);
                    if (PlayListLoadDone != null)
                    {
                        PlayListLoadDone(this, eArgsPlaylistScanStop);
                    }
                    break;
                case DjMessages.PLAYLIST_LENGTH_CHANGED:
                    break;
                // Resolves the cue point in two round trips: the position in lParam gives the cue
                // point's name, and that name is then used to read back the stored position
                // reported in the event.
                case DjMessages.UM_CUE_POINT_REACHED:

                    CuePointReachedEventArgs eArgsMusicMark = new CuePointReachedEventArgs();

                    eArgsMusicMark.nPlayerIndex = eParams.nPlayerIndex;

                    int nAuxPos = lParam;

                    // nAuxPos has got the matched position
                    // lets take the name using the position
                    int nRet = DJ.CuePointsGetNameByPos(eArgsMusicMark.nPlayerIndex, nAuxPos, szBuffer, BUFFER_LARGE_CHARS);

                    // Everything from the first NUL onwards, including leftovers from earlier,
                    // longer strings in the buffer, is dropped.
                    eArgsMusicMark.strCuePointName = new string(szBuffer).Split(new char[] { '\0' }, 2)[0];

                    eArgsMusicMark.strCuePointName = eArgsMusicMark.strCuePointName.Trim();

                    // The reported position comes from this lookup by name, not from lParam. If
                    // two cue points share the name, it gives whichever one the engine returns for
                    // that name.
                    eArgsMusicMark.nPosition = DJ.CuePointsGetPos(eArgsMusicMark.nPlayerIndex, eArgsMusicMark.strCuePointName);

                    if (CuePointReached != null)
                    {
                        CuePointReached(this, eArgsMusicMark);
                    }
                    break;

                // The enhanced flag is true only when lParam is exactly 1; zero or any other value
                // gives false.
                case DjMessages.UM_LRC_FILE_AVAILABLE:
                    LrcFileAvailableEventArgs eArgsLyricsFile = new LrcFileAvailableEventArgs();
                    eArgsLyricsFile.nPlayerIndex = eParams.nPlayerIndex;

                    int nEnhancedFlag = lParam;

                    if (nEnhancedFlag == 1)
                    {
                        eArgsLyricsFile.bIsEnhanced = true;
                    }
                    else
                    {
                        eArgsLyricsFile.bIsEnhanced = false;
                    }


                    if (LrcFileAvailable != null)
                    {
                        LrcFileAvailable(this, eArgsLyricsFile);
                    }

                    break;
                // lParam is a line index into the lyrics file. The line's text and position are
                // fetched from the engine, and the position is written straight into the args.
                case DjMessages.UM_LRC_ADVANCETIME_FULL_LINE:

                    LrcLineFullEventArgs eArgsLyricsLineAdv = new LrcLineFullEventArgs();
                    eArgsLyricsLineAdv.nPlayerIndex = eParams.nPlayerIndex;
                    eArgsLyricsLineAdv.nLineIndex = lParam;

                    int nRet2 = DJ.LrcFileTimeTagsGetAt(eArgsLyricsLineAdv.nPlayerIndex, eArgsLyricsLineAdv.nLineIndex, szBuffer, BUFFER_LARGE_CHARS, out eArgsLyricsLineAdv.nPosition);

                    eArgsLyricsLineAdv.strLine = new string(szBuffer).Split(new char[] { '\0' }, 2)[0];
                    eArgsLyricsLineAdv.strLine = eArgsLyricsLineAdv.strLine.Trim();

                    if (LrcAdvanceTimeLineFull != null)
                    {
                        LrcAdvanceTimeLineFull(this, eArgsLyricsLineAdv);
                    }
                    break;
                // Same lookup as the advance-time case, but it raises the real-time event instead.
                case DjMessages.UM_LRC_REALTIME_FULL_LINE:


                    LrcLineFullEventArgs eArgsLyricsLine = new LrcLineFullEventArgs();
                    eArgsLyricsLine.nPlayerIndex = eParams.nPlayerIndex;
                    eArgsLyricsLine.nLineIndex = lParam;

                    int nRet3 = DJ.LrcFileTimeTagsGetAt(eArgsLyricsLine.nPlayerIndex, eArgsLyricsLine.nLineIndex, szBuffer, BUFFER_LARGE_CHARS, out eArgsLyricsLine.nPosition);

                    eArgsLyricsLine.strLine = new string(szBuffer).Split(new char[] { '\0' }, 2)[0];
                    eArgsLyricsLine.strLine = eArgsLyricsLine.strLine.Trim();

                    if (LrcRealTimeLineFull != null)
                    {
                        LrcRealTimeLineFull(this, eArgsLyricsLine);
                    }
                    break;
                // Enhanced lyrics report a portion of a line. The enhanced lookup also returns the
                // portion's duration.
                case DjMessages.UM_LRC_REALTIME_PORTION_LINE:


                    LrcLinePortionEventArgs eArgsLyricsPiece = new LrcLinePortionEventArgs();
                    eArgsLyricsPiece.nPlayerIndex = eParams.nPlayerIndex;
                    eArgsLyricsPiece.nLineIndex = lParam;

                    int nRet4 = DJ.LrcFileTimeEnhancedTagsGetAt(eArgsLyricsPiece.nPlayerIndex, eArgsLyricsPiece.nLineIndex, szBuffer, BUFFER_LARGE_CHARS, out eArgsLyricsPiece.nPosition, out eArgsLyricsPiece.nDuration);

                    eArgsLyricsPiece.strLine = new string(szBuffer).Split(new char[] { '\0' }, 2)[0];
                    eArgsLyricsPiece.strLine = eArgsLyricsPiece.strLine.Trim();

                    // The replacement runs after Trim, so a '£' at either end of the text becomes
                    // a space that stays in the reported string.
                    eArgsLyricsPiece.strLine = eArgsLyricsPiece.strLine.Replace("£", " ");

                    if (LrcRealTimeLinePortion != null)
                    {
                        LrcRealTimeLinePortion(this, eArgsLyricsPiece);
                    }
                    break;
                // The duration is lParam divided by 1000. For example, 215500 becomes 215.5.
                case DjMessages.UM_DURATION_CHANGED_FLOAT:


                    SoundDurationChangedEventArgs eArgs2 = new SoundDurationChangedEventArgs();
                    eArgs2.nPlayerIndex = eParams.nPlayerIndex;
                    eArgs2.fNewDuration = (float)lParam / 1000.0f;
                    if (SoundDurationChanged != null)
                    {
                        SoundDurationChanged(this, eArgs2);
                    }
                    break;
                case DjMessages.STREAM_QUEUE_OPERATION_FAILED:
                    break;
                case DjMessages.STREAM_QUEUE_ALL_DONE:
                    break;
                case DjMessages.STREAM_QUEUE_NEW_ITEM_PLAYING:
                    break;
                // Raised with just the player index once the cue points are loaded.
                case DjMessages.UM_CUE_POINTS_LOADED:


                    if (CuePointsLoaded != null)
                    {
                        CuePointsLoaded(this, eParams);
                    }
                    break;
                case DjMessages.WAVEFORM_ANALYSIS_READ_ONLY_SCAN:
                    break;
                case DjMessages.SESSION_SUCCESFULLY_FINISHED:
                    break;
                case DjMessages.VIDEO_FILE_COVERTER_PROGRESS:
                    break;
                case DjMessages.VIDEO_FILE_CONVERTER_FINISH:
                    break;
                // Casting messages put the casting session's unique ID in the raw 32-bit wParam,
                // not a player index.
                case DjMessages.UM_CASTING_PLAYER_START:

                    CastingEventArgs eArgsCastingPlayerStarted = new CastingEventArgs();

                    eArgsCastingPlayerStarted.nCastingUniqueId = wParam;

                    if (CastingPlayerStart != null)
                    {
                        CastingPlayerStart(this, eArgsCastingPlayerStarted);
                    }
                    break;
                case DjMessages.UM_CASTING_PLAYER_PERC:

                    CastingPercEventArgs eArgsCastingPlayerProgress = new CastingPercEventArgs();

                    eArgsCastingPlayerProgress.nCastingUniqueId = wParam;
                    // The percentage is the low 16 bits of lParam.
                    eArgsCastingPlayerProgress.nPercentage = (short)lParam;


                    if (CastingPlayerPerc != null)
                    {
                        CastingPlayerPerc(this, eArgsCastingPlayerProgress);
                    }

                    break;
                case DjMessages.UM_CASTING_PLAYER_DONE:

                    CastingResultEventArgs eArgsCastingPlayerStop = new CastingResultEventArgs();
                    eArgsCastingPlayerStop.nCastingUniqueId = wParam;
                    // The casting result is stored as the control's last error before the event is
                    // raised, so handlers that query the last error see the same value.
                    m_errorLast = (enumErrorCodes)lParam;
                    eArgsCastingPlayerStop.nResult = m_errorLast;


                    if (CastingPlayerDone != null)
                    {
                        CastingPlayerDone(this, eArgsCastingPlayerStop);
                    }
                    break;
                // Stream mixer casting follows the same pattern as player casting: the ID comes
                // from wParam, and on stop the result goes both to m_errorLast and to the event.
                case DjMessages.UM_CASTING_STREAM_MIXER_START:

                    CastingEventArgs eArgsCastingStreamMixerStarted = new CastingEventArgs();

                    eArgsCastingStreamMixerStarted.nCastingUniqueId = wParam;

                    if (CastingStreamMixerStart != null)
                    {
                        CastingStreamMixerStart(this, eArgsCastingStreamMixerStarted);
                    }
                    break;
                case DjMessages.UM_CASTING_STREAM_MIXER_STOP:
                    CastingResultEventArgs eArgsCastingStreamMixerStop = new CastingResultEventArgs();
                    eArgsCastingStreamMixerStop.nCastingUniqueId = wParam;
                    m_errorLast = (enumErrorCodes)lParam;
                    eArgsCastingStreamMixerStop.nResult = m_errorLast;

                    if (CastingStreamMixerStop != null)
                    {
                        CastingStreamMixerStop(this, eArgsCastingStreamMixerStop);
                    }

                    break;
                case DjMessages.CASTING_PLAYER_SPEED_PROGRESS:


                    break;
                case DjMessages.CASTING_PLAYER_SPEED_RESULT:




                    break;
                // The volume point is found by name from the position in lParam. Its time position
                // is then read back in the unit VolumeAutomation.m_nPosUnit currently selects.
                case DjMessages.UM_VOLUME_POINT_REACHED:

                    VolumeAutomationPointReachedEventArgs eArgsVolMark = new VolumeAutomationPointReachedEventArgs();

                    eArgsVolMark.nPlayerIndex = eParams.nPlayerIndex;

                    // auxiliar position
                    int nPos = lParam;

                    // nPos has got the matched position
                    // lets take the name using the position
                    int nRet5 = DJ.VolumePointsGetNameByPos(eArgsVolMark.nPlayerIndex, nPos, szBuffer, BUFFER_LARGE_CHARS);

                    eArgsVolMark.strVolumePointName = new string(szBuffer).Split(new char[] { '\0' }, 2)[0];

                    eArgsVolMark.strVolumePointName = eArgsVolMark.strVolumePointName.Trim();


                    // The ref arguments need initial values. Only fTimePos is copied to the event
                    // afterwards; fValue and nCurve are discarded.
                    float fTimePos = 0.0f;
                    float fValue = 100.0f;
                    short nCurve = 0;



                    DJ.VolumeAutomationGetPointParamsEx(eArgsVolMark.nPlayerIndex, eArgsVolMark.strVolumePointName, (short)VolumeAutomation.m_nPosUnit, ref fTimePos, ref fValue, 0, ref nCurve);

                    eArgsVolMark.fPosition = fTimePos;


                    if (VolumeAutomationPointReached != null)
                    {
                        VolumeAutomationPointReached(this, eArgsVolMark);
                    }
                    break;
                case DjMessages.UM_VOLUME_AUTOMATION_LOADED:


                    if (VolumeAutomationLoaded != null)
                    {
                        VolumeAutomationLoaded(this, eParams);
                    }
                    break;
                // lParam is the designer's unique ID. The four Bezier control coordinates are read
                // back from the engine and copied into the args.
                case DjMessages.UM_CURVE_DESIGNER_CHANGE:

                    VolumeCurveDesignerChangedEventArgs eArgsDesigner = new VolumeCurveDesignerChangedEventArgs();

                    eArgsDesigner.nDesignerUniqueId = lParam;
                    short nLeftXAux = 0;
                    short nLeftYAux = 0;
                    short nRightXAux = 0;
                    short nRightYAux = 0;
                    DJ.VolumeCurveDesignerGetBezierPoints(eArgsDesigner.nDesignerUniqueId, ref nLeftXAux, ref nLeftYAux, ref nRightXAux, ref nRightYAux);
                    eArgsDesigner.nLeftX = nLeftXAux;
                    eArgsDesigner.nLeftY = nLeftYAux;
                    eArgsDesigner.nRightX = nRightXAux;
                    eArgsDesigner.nRightY = nRightYAux;

                    if (VolumeCurveDesignerChanged != null)
                    {
                        VolumeCurveDesignerChanged(this, eArgsDesigner);
                    }

                    break;
                case DjMessages.AUTO_PAN_LOAD_COMPLETE:
                    break;
                // The lyrics result is both stored in m_errorLast and passed in the event.
                case DjMessages.UM_LYRICS_AVAIL:


                    SoundLyricsAvailableEventArgs eParamsSoundLyrics = new SoundLyricsAvailableEventArgs();
                    eParamsSoundLyrics.nPlayerIndex = eParams.nPlayerIndex;
                    m_errorLast = (enumErrorCodes)lParam;
                    eParamsSoundLyrics.nResult = m_errorLast;

                    if (SoundLyricsAvailable != null)
                    {
                        SoundLyricsAvailable(this, eParamsSoundLyrics);
                    }

                    break;
                // A stalled sound is reported through the stream queue event with just the player
                // index.
                case DjMessages.UM_SOUND_STALLED:

                    if (StreamQueueStalled != null)
                    {
                        StreamQueueStalled(this, eParams);
                    }
                    break;
                case DjMessages.COLOR_BY_DATA_DONE:
                    break;
                case DjMessages.SPECTRAL_ANALYSIS_COMPLETE:
                    break;
                case DjMessages.SPECTRAL_CACHE_ON_GOING:
                    break;
                case DjMessages.TRACKS_BOARD_CACHED:
                    break;
                case DjMessages.PATH_URL_PARSING_COMPLETE:
                    break;
                // wParam is the casting session ID, and any positive lParam means a client
                // connected. Zero or a negative value means a disconnect. The client's address is
                // then fetched into szBuffer for the connect or disconnect indicated.
                case DjMessages.UM_CASTING_WMA_CLIENT_CONNECT:


                    WmaNetworkClientConnectEventArgs eArgsWmaNetworkClientConnect = new WmaNetworkClientConnectEventArgs();
                    eArgsWmaNetworkClientConnect.nCastingUniqueId = wParam;
                    int nConnected = lParam;
                    if (nConnected > 0)
                    {
                        eArgsWmaNetworkClientConnect.bConnected = true;
                    }
                    else
                    {
                        eArgsWmaNetworkClientConnect.bConnected = false;
                    }


                    DJ.CastingWmaLastIP(eArgsWmaNetworkClientConnect.nCastingUniqueId, eArgsWmaNetworkClientConnect.bConnected, szBuffer, BUFFER_LARGE_CHARS);



                    string strAux = new string(szBuffer).Split(new char[] { '\0' }, 2)[0];
                    eArgsWmaNetworkClientConnect.strIp = strAux.Trim();


                    if (WmaNetworkClientConnect != null)
                    {
                        WmaNetworkClientConnect(this, eArgsWmaNetworkClientConnect);
                    }

                    break;
                // The start of audio extraction from video carries only the player index.
                case DjMessages.UM_AUDIO_EXTRACT_START:

                    if (AudioExtractFromVideoStart != null)
                    {
                        AudioExtractFromVideoStart(this, eParams);
                    }
                    break;
                case DjMessages.UM_AUDIO_EXTRACT_PERC:

                    AudioExtractFromVideoPercEventArgs eArgsAudioExtractPerc = new AudioExtractFromVideoPercEventArgs();
                    eArgsAudioExtractPerc.nPlayerIndex = eParams.nPlayerIndex;
                    eArgsAudioExtractPerc.nPercentage = (short)lParam;

                    if (AudioExtractFromVideoPerc != null)
                    {
                        AudioExtractFromVideoPerc(this, eArgsAudioExtractPerc);
                    }
                    break;
                // Only the low 16 bits of lParam are used as the code. CONVERTER_FILE_TOO_BIG is
                // reported as ERR_NOERROR with bOutputSwitchedToFile set; any other code becomes
                // the result directly.
                case DjMessages.UM_AUDIO_EXTRACT_DONE:

                    AudioExtractFromVideoDoneEventArgs eArgsAudioExtractDone = new AudioExtractFromVideoDoneEventArgs();

                    short nCode = (short)lParam;
                    eArgsAudioExtractDone.nPlayerIndex = eParams.nPlayerIndex;
                    eArgsAudioExtractDone.bOutputSwitchedToFile = false;

                    if (nCode == CONVERTER_FILE_TOO_BIG)
                    {
                        eArgsAudioExtractDone.bOutputSwitchedToFile = true;
                        eArgsAudioExtractDone.nResult = enumErrorCodes.ERR_NOERROR;
                    }
                    else
                    {
                        eArgsAudioExtractDone.nResult = (enumErrorCodes)nCode;
                    }

                    if (AudioExtractFromVideoDone != null)
                    {
                        AudioExtractFromVideoDone(this, eArgsAudioExtractDone);
                    }
                    break;
                case DjMessages.DOWNLOADER_WRITE_CALLBACK:


                    break;
                case DjMessages.WRITE_PLAYER_LIST_TO_FILE_DONE:
                    break;
                case DjMessages.DOWNLOADER_HEADER_CALLBACK:
                    break;
                case DjMessages.CPU_TEST_ITEM_COMPLETED:
                    break;
                // Download progress is the low 16 bits of lParam.
                case DjMessages.UM_DLLPERCENTAGE:
                    DownloadPercentageEventArgs eArgsDownPerc = new DownloadPercentageEventArgs();
                    eArgsDownPerc.nPlayerIndex = eParams.nPlayerIndex;
                    eArgsDownPerc.nPercentage = (short)lParam;

                    if (DownloadPercentage != null)
                    {
                        DownloadPercentage(this, eArgsDownPerc);
                    }
                    break;
                case DjMessages.UM_STREAM_CONNECTING:

                    if (StreamConnecting != null)
                    {
                        StreamConnecting(this, eParams);
                    }
                    break;
                // The low word of lParam is the load status, where 1 means success, and the high
                // word is the playlist item whose URL is read back. For example, 0x00020001 means
                // success and item 2.
                case DjMessages.UM_STREAM_LOADED_FROM_INET_PLS:

                    StreamLoadedFromInetPlsEventArgs eArgsStreamFromPls = new StreamLoadedFromInetPlsEventArgs();
                    eArgsStreamFromPls.nPlayerIndex = eParams.nPlayerIndex;

                    short nLoCount = (short)(lParam & 0x0000FFFF);
                    short nHiCount = (short)((lParam & 0xFFFF0000) >> 16);


                    if (nLoCount == PLAYLIST_STREAM_INET_LOAD_SUCCESFULLY_ENDED)
                    {
                        eArgsStreamFromPls.bSuccess = true;
                    }
                    else
                    {
                        eArgsStreamFromPls.bSuccess = false;
                    }

                    //get ur specified playlist item pathname here
                    int nRetAloc = DJ.GetInternetStreamFromPlaylist(eArgsStreamFromPls.nPlayerIndex, nHiCount, szBuffer, BUFFER_LARGE_CHARS);
                    eArgsStreamFromPls.strItemURL = new string(szBuffer).Split(new char[] { '\0' }, 2)[0];
                    eArgsStreamFromPls.strItemURL = eArgsStreamFromPls.strItemURL.Trim();

                    if (StreamLoadedFromInetPlaylist != null)
                    {
                        StreamLoadedFromInetPlaylist(this, eArgsStreamFromPls);
                    }

                    break;
                case DjMessages.DELAY_LINES_SIZE_SET:
                    break;
                case DjMessages.METRONOME_FILE_LOAD_COMPLETE:
                    break;
                case DjMessages.STREAMING_FILE_LOAD_COMPLETE:
                    break;
                // A device state change packs the new state in the low word and the data flow in
                // the high word. The device index comes from the raw wParam.
                case DjMessages.UM_COREAUDIO_DEVICE_STATE_CHANGED:


                    CoreAudioDeviceStateChangeEventArgs eArgsCaMmDeviceState = new CoreAudioDeviceStateChangeEventArgs();
                    eArgsCaMmDeviceState.nDeviceIndex = (short)wParam;
                    eArgsCaMmDeviceState.nNewState = (enumCoreAudioDeviceStates)(lParam & 0x0000FFFF);
                    eArgsCaMmDeviceState.nDataFlow = (enumCoreAudioDataFlows)((lParam & 0xFFFF0000) >> 16);

                    if (CoreAudioDeviceStateChange != null)
                    {
                        CoreAudioDeviceStateChange(this, eArgsCaMmDeviceState);
                    }

                    break;
                case DjMessages.UM_COREAUDIO_DEVICE_ADDED:


                    EventArgs eArgsCaMmDeviceAdd = new EventArgs();

                    if (CoreAudioDeviceAdded != null)
                    {
                        CoreAudioDeviceAdded(this, eArgsCaMmDeviceAdd);
                    }

                    break;
                case DjMessages.UM_COREAUDIO_DEVICE_REMOVED:


                    EventArgs eArgsCaMmDeviceRemove = new EventArgs();

                    if (CoreAudioDeviceRemoved != null)
                    {
                        CoreAudioDeviceRemoved(this, eArgsCaMmDeviceRemove);
                    }
                    break;
                // A default device change packs the role in the low word and the data flow in the
                // high word.
                case DjMessages.UM_COREAUDIO_DEVICE_DEFAULT_CHANGE:


                    CoreAudioDeviceDefaultChangeEventArgs eArgsCaMmDefaultChange = new CoreAudioDeviceDefaultChangeEventArgs();
                    eArgsCaMmDefaultChange.nDeviceIndex = (short)wParam;
                    eArgsCaMmDefaultChange.nRole = (enumCoreAudioRoles)(lParam & 0x0000FFFF);
                    eArgsCaMmDefaultChange.nDataFlow = (enumCoreAudioDataFlows)((lParam & 0xFFFF0000) >> 16);

                    if (CoreAudioDeviceDefaultChange != null)
                    {
                        CoreAudioDeviceDefaultChange(this, eArgsCaMmDefaultChange);
                    }


                    break;
                // The whole of lParam is the data flow here, not a packed pair.
                case DjMessages.UM_COREAUDIO_DEVICE_VOLUME_CHANGE:


                    CoreAudioDeviceEventArgs eArgsCaMmVolume = new CoreAudioDeviceEventArgs();

                    eArgsCaMmVolume.nDeviceIndex = (short)wParam;
                    eArgsCaMmVolume.nDataFlow = (enumCoreAudioDataFlows)lParam;

                    if (CoreAudioDeviceVolumeChange != null)
                    {
                        CoreAudioDeviceVolumeChange(this, eArgsCaMmVolume);
                    }
                    break;
                case DjMessages.UM_COREAUDIO_DEVICE_VUMETER_CHANGE:


                    CoreAudioDeviceEventArgs eArgsCaMmVuMeter = new CoreAudioDeviceEventArgs();

                    eArgsCaMmVuMeter.nDeviceIndex = (short)wParam;
                    eArgsCaMmVuMeter.nDataFlow = (enumCoreAudioDataFlows)lParam;

                    if (CoreAudioDeviceVuMeterChange != null)
                    {
                        CoreAudioDeviceVuMeterChange(this, eArgsCaMmVuMeter);
                    }
                    break;
                case DjMessages.CORE_AUDIO_DEVICE_FORMAT_CHANGE:
                    break;
                case DjMessages.CORE_AUDIO_SERVICE_PROBLEM:
                    break;
                case DjMessages.CORE_AUDIO_STREAM_REDIRECT_ZOMBIE:
                    break;
                case DjMessages.AUDIO_STREAM_CHANGE:
                    break;
                case DjMessages.ASIO_SYSTEM_AXIS_CHANGE:
                    break;
                case DjMessages.ASIO_RESTART:
                    break;
                // The braces give this case its own scope. A C# switch block is a single
                // declaration space, so several cases can declare locals with the same name, such
                // as eMidiEvent and nFlag, only inside separate blocks.
                case DjMessages.UM_MIDI_EVENT:



                {
                    MidiEventNotificationEventArgs eMidiEvent = new MidiEventNotificationEventArgs();

                    eMidiEvent.nPlayerIndex = eParams.nPlayerIndex;

                    // lParam is a key: the engine resolves it into the event code, the packed
                    // parameter, the channel and the position in milliseconds.
                    int nFlag = lParam;

                    // variables on lParam
                    //--------------------
                    short nMidiEvent;
                    int nMidiParam1;


                    nMidiEvent = 0;
                    nMidiParam1 = 0;
                    DJ.MidiEventDataGet(eMidiEvent.nPlayerIndex, nFlag, out nMidiEvent, out nMidiParam1, out eMidiEvent.nMidiChannel, out eMidiEvent.fPositionInMs);
                    // The millisecond position is converted by the engine into ticks and a
                    // percentage, so all three forms reach handlers.
                    DJ.MidiPositionInMsConvert(eMidiEvent.nPlayerIndex, eMidiEvent.fPositionInMs, out eMidiEvent.fPositionInTicks, out eMidiEvent.fPositionInPercentage);

                    eMidiEvent.nMidiEvent = (enumMidiEvents)nMidiEvent;
                    eMidiEvent.nMidiParam1 = (short)nMidiParam1;
                    // Param2 defaults to 0, and the packed cases below overwrite both parameters.
                    eMidiEvent.nMidiParam2 = 0;

                    // For controller and drum events the engine packs two byte values into one
                    // int. For example, 0x4007 gives param1 7 and param2 0x40 = 64.
                    if ((eMidiEvent.nMidiEvent == enumMidiEvents.MIDI_EVENTS_CONTROLLER) ||
                         (eMidiEvent.nMidiEvent == enumMidiEvents.MIDI_EVENTS_DRUM_CUTOFF) ||
                         (eMidiEvent.nMidiEvent == enumMidiEvents.MIDI_EVENTS_DRUM_RESONANCE) ||
                         (eMidiEvent.nMidiEvent == enumMidiEvents.MIDI_EVENTS_DRUM_COARSE_TUNE) ||
                         (eMidiEvent.nMidiEvent == enumMidiEvents.MIDI_EVENTS_DRUM_FINE_TUNE) ||
                         (eMidiEvent.nMidiEvent == enumMidiEvents.MIDI_EVENTS_DRUM_LEVEL) ||
                         (eMidiEvent.nMidiEvent == enumMidiEvents.MIDI_EVENTS_DRUM_PAN) ||
                         (eMidiEvent.nMidiEvent == enumMidiEvents.MIDI_EVENTS_DRUM_REVERB) ||
                         (eMidiEvent.nMidiEvent == enumMidiEvents.MIDI_EVENTS_DRUM_CHORUS))
                    {
                        eMidiEvent.nMidiParam1 = (short)(nMidiParam1 & 0x00FF);
                        eMidiEvent.nMidiParam2 = (short)((nMidiParam1 & 0xFF00) >> 8);
                    }
                    else if (eMidiEvent.nMidiEvent == enumMidiEvents.MIDI_EVENTS_SCALE_TUNING)
                    {
                        eMidiEvent.nMidiParam1 = (short)(nMidiParam1 & 0x0000FFFF);
                        eMidiEvent.nMidiParam2 = (short)((nMidiParam1 & 0xffff0000) >> 16);
                    }


                    if (MidiEventNotification != null)
                    {
                        MidiEventNotification(this, eMidiEvent);
                    }

                    break;
                }
                case DjMessages.UM_MIDI_CUE:

                {
                    MidiMarkerNotificationEventArgs eMidiEvent = new MidiMarkerNotificationEventArgs();

                    eMidiEvent.nPlayerIndex = eParams.nPlayerIndex;
                    eMidiEvent.nMarkerType = enumMidiMarkerNotifications.MIDI_NOTIFICATION_CUE;

                    // Each MIDI marker case differs only in nMarkerType. GetMidiMarkerParams fills
                    // the rest of the args from the lParam key.
                    GetMidiMarkerParams(lParam, ref eMidiEvent);

                    if (MidiMarkerNotification != null)
                    {
                        MidiMarkerNotification(this, eMidiEvent);
                    }

                    break;
                }
                case DjMessages.UM_MIDI_LYRIC:
                {
                    MidiMarkerNotificationEventArgs eMidiEvent = new MidiMarkerNotificationEventArgs();

                    eMidiEvent.nPlayerIndex = eParams.nPlayerIndex;
                    eMidiEvent.nMarkerType = enumMidiMarkerNotifications.MIDI_NOTIFICATION_LYRIC;

                    GetMidiMarkerParams(lParam, ref eMidiEvent);

                    if (MidiMarkerNotification != null)
                    {
                        MidiMarkerNotification(this, eMidiEvent);
                    }

                    break;
                }
                case DjMessages.UM_MIDI_TEXT:
                {
                    MidiMarkerNotificationEventArgs eMidiEvent = new MidiMarkerNotificationEventArgs();

                    eMidiEvent.nPlayerIndex = eParams.nPlayerIndex;
                    eMidiEvent.nMarkerType = enumMidiMarkerNotifications.MIDI_NOTIFICATION_TEXT;

                    GetMidiMarkerParams(lParam, ref eMidiEvent);

                    if (MidiMarkerNotification != null)
                    {
                        MidiMarkerNotification(this, eMidiEvent);
                    }

                    break;
                }
                case DjMessages.UM_MIDI_MARKER:
                {
                    MidiMarkerNotificationEventArgs eMidiEvent = new MidiMarkerNotificationEventArgs();

                    eMidiEvent.nPlayerIndex = eParams.nPlayerIndex;
                    eMidiEvent.nMarkerType = enumMidiMarkerNotifications.MIDI_NOTIFICATION_MARKER;

                    GetMidiMarkerParams(lParam, ref eMidiEvent);

                    if (MidiMarkerNotification != null)
                    {
                        MidiMarkerNotification(this, eMidiEvent);
                    }

                    break;
                }
                case DjMessages.UM_MIDI_TIMESIGN:
                {
                    MidiMarkerNotificationEventArgs eMidiEvent = new MidiMarkerNotificationEventArgs();

                    eMidiEvent.nPlayerIndex = eParams.nPlayerIndex;
                    eMidiEvent.nMarkerType = enumMidiMarkerNotifications.MIDI_NOTIFICATION_TIME_SIGNATURE;

                    GetMidiMarkerParams(lParam, ref eMidiEvent);

                    if (MidiMarkerNotification != null)
                    {
                        MidiMarkerNotification(this, eMidiEvent);
                    }

                    break;
                }
                case DjMessages.UM_MIDI_KEY:
                {
                    MidiMarkerNotificationEventArgs eMidiEvent = new MidiMarkerNotificationEventArgs();

                    eMidiEvent.nPlayerIndex = eParams.nPlayerIndex;
                    eMidiEvent.nMarkerType = enumMidiMarkerNotifications.MIDI_NOTIFICATION_KEY_SIGNATURE;

                    GetMidiMarkerParams(lParam, ref eMidiEvent);

                    if (MidiMarkerNotification != null)
                    {
                        MidiMarkerNotification(this, eMidiEvent);
                    }

                    break;
                }
                case DjMessages.MIDI_MARKER_BITMAP_INSTRUMENT_NOTIFICATION:

                    break;
                // The keyboard window handle comes from the 32-bit wParam. The low word of lParam
                // is the note, and the high word holds flags: bit 0 means pressed and bit 1 means
                // simulated. For example, a high word of 3 sets both.
                case DjMessages.UM_MIDI_KEYBOARD_NOTIF:


                {
                    MidiKeyboardNotificationEventArgs eMidiKeyboardEvent = new MidiKeyboardNotificationEventArgs();

                    eMidiKeyboardEvent.hWndKeyboard = (IntPtr)wParam;

                    eMidiKeyboardEvent.nNote = (short)(lParam & 0xFFFF);
                    int nFlag = (int)((lParam & 0xFFFF0000) >> 16);


                    if ((nFlag & 0x01) > 0)
                    {
                        eMidiKeyboardEvent.bPressed = true;
                    }
                    else
                    {
                        eMidiKeyboardEvent.bPressed = false;
                    }

                    if ((nFlag & 0x02) > 0)
                    {
                        eMidiKeyboardEvent.bSimulated = true;
                    }
                    else
                    {
                        eMidiKeyboardEvent.bSimulated = false;
                    }

                    if (MidiKeyboardNotification != null)
                    {
                        MidiKeyboardNotification(this, eMidiKeyboardEvent);
                    }

                    break;
                }
                case DjMessages.METRONOME_BLINK:
                    break;

                // The end of a volume slide carries only the player index.
                case DjMessages.UM_VOLUME_SLIDE_COMPLETED:


                    if (VolumeSlideCompleted != null)
                    {
                        VolumeSlideCompleted(this, eParams);
                    }


                    break;
                // A display configuration change is raised with a plain EventArgs.
                case DjMessages.UM_MONITOR_CONFIG_CHANGE:

                    EventArgs eArgsMonitorChange = new EventArgs();

                    if (DisplayConfigurationChanged != null)
                    {
                        DisplayConfigurationChanged(this, eArgsMonitorChange);
                    }

                    break;
                // An output disconnection is reported per player through eParams.
                case DjMessages.UM_OUTPUT_DISCONNECTED:


                    if (PlayerDisconnected != null)
                    {
                        PlayerDisconnected(this, eParams);
                    }
                    break;
                // WASAPI loopback casting uses the same ID and result handling as the other
                // casting sessions.
                case DjMessages.UM_CASTING_LOOPBACK_START:

                    CastingEventArgs eArgsCastingWasapiLoopbackStart = new CastingEventArgs();

                    eArgsCastingWasapiLoopbackStart.nCastingUniqueId = wParam;

                    if (CastingWasapiLoopbackStart != null)
                    {
                        CastingWasapiLoopbackStart(this, eArgsCastingWasapiLoopbackStart);
                    }
                    break;
                case DjMessages.UM_CASTING_LOOPBACK_STOP:

                    CastingResultEventArgs eArgsCastingWasapiLoopbackStop = new CastingResultEventArgs();

                    eArgsCastingWasapiLoopbackStop.nCastingUniqueId = wParam;
                    m_errorLast = (enumErrorCodes)lParam;
                    eArgsCastingWasapiLoopbackStop.nResult = m_errorLast;
                    if (CastingWasapiLoopbackStop != null)
                    {
                        CastingWasapiLoopbackStop(this, eArgsCastingWasapiLoopbackStop);
                    }
                    break;
                // wParam is the raw player index and lParam a key. The engine fills the mouse
                // action description and the scroller's window handle, and on error the event is
                // skipped and the switch is left.
                case DjMessages.UM_WAVESCROLLER_MOUSE_ACTION:

                {
                    short nIdPlayer = (short)wParam;
                    int nMsgTB = lParam;
                    IntPtr hWnd = IntPtr.Zero;
                    AdjMmsEngWrapper.MOUSE_ACTION_DESC_2 mouseActionDesc = new AdjMmsEngWrapper.MOUSE_ACTION_DESC_2();

                    enumErrorCodes err2 = (enumErrorCodes)DJ.WaveformScrollerMouseActionGet(nMsgTB, mouseActionDesc, ref hWnd);

                    if (err2 != enumErrorCodes.ERR_NOERROR)
                    {
                        break;
                    }

                    WaveScrollerMouseNotificationEventArgs eArgsTrackBoardWaveScrollerMouseNotification = new WaveScrollerMouseNotificationEventArgs();
                    eArgsTrackBoardWaveScrollerMouseNotification.nPlayerIndex = nIdPlayer;
                    eArgsTrackBoardWaveScrollerMouseNotification.hWndWaveformScroller = hWnd;
                    eArgsTrackBoardWaveScrollerMouseNotification.nAction = (enumMouseActions)mouseActionDesc.nAction;
                    eArgsTrackBoardWaveScrollerMouseNotification.nFlags = mouseActionDesc.nFlags;
                    eArgsTrackBoardWaveScrollerMouseNotification.xPos = mouseActionDesc.xPos;
                    eArgsTrackBoardWaveScrollerMouseNotification.yPos = mouseActionDesc.yPos;
                    eArgsTrackBoardWaveScrollerMouseNotification.nPressPosInPix = mouseActionDesc.nPressPosInPix;
                    eArgsTrackBoardWaveScrollerMouseNotification.nPressPosInMs = mouseActionDesc.nPressPosInMs;

                    if (WaveScrollerMouseNotification != null)
                    {
                        WaveScrollerMouseNotification(this, eArgsTrackBoardWaveScrollerMouseNotification);
                    }

                    break;
                }
                // lParam is turned into the scroller's window handle as a 32-bit value. The new
                // position is read from the engine with the raw wParam.
                case DjMessages.UM_WAVESCROLLER_MANUAL_SCROLL:
                    short nIdPlayer2 = (short)wParam;
                    IntPtr hWnd2 = (IntPtr)lParam;
                    WaveScrollerMabualScrollEventArgs eArgsTrackBoardWaveScrollerManualScroll = new WaveScrollerMabualScrollEventArgs();
                    eArgsTrackBoardWaveScrollerManualScroll.nPlayerIndex = nIdPlayer2;
                    eArgsTrackBoardWaveScrollerManualScroll.hWndWaveformScroller = hWnd2;
                    eArgsTrackBoardWaveScrollerManualScroll.nNewPosInMs = DJ.GetCurrentPos(nIdPlayer2);

                    if (WaveScrollerManualScroll != null)
                    {
                        WaveScrollerManualScroll(this, eArgsTrackBoardWaveScrollerManualScroll);
                    }


                    break;
                case DjMessages.TRACKS_BOARD_GET_KEEP_CONNECTED:
                    break;
                case DjMessages.TRIGGER_CAN_START_NOTIFICATION:
                    break;
                case DjMessages.NORMALIZATION_LVL_NOTIFICATION:
                    break;
                // The peak is lParam divided by 32768.0. For example, 16384 gives 0.5.
                case DjMessages.UM_PEAK_AVAILABLE:


                    NormalizationPeakAvailableEventArgs eArgsNormalizationPeakAvailable = new NormalizationPeakAvailableEventArgs();

                    eArgsNormalizationPeakAvailable.nPlayerIndex = eParams.nPlayerIndex;

                    eArgsNormalizationPeakAvailable.fPeak = (float)(lParam / 32768.0);

                    if (NormalizationPeakAvailable != null)
                    {
                        NormalizationPeakAvailable(this, eArgsNormalizationPeakAvailable);
                    }

                    break;
                // lParam is a key for the silent event. The state is silent only when nStatus is
                // exactly 1.
                case DjMessages.UM_SILENCE_DETECTION:

                {
                    // retrieve new adtection event

                    SilenceDetectionStateChangeEventArgs eArgsSilenceChange = new SilenceDetectionStateChangeEventArgs();

                    eArgsSilenceChange.nPlayerIndex = eParams.nPlayerIndex;

                    AdjMmsEngWrapper.SILENT_EVENT_DESC_DLL changeEvent = new AdjMmsEngWrapper.SILENT_EVENT_DESC_DLL();
                    short nRet9 = DJ.SilentEventGet(lParam, out changeEvent);

                    eArgsSilenceChange.bIsSilent = (changeEvent.nStatus == 1) ? true : false;
                    eArgsSilenceChange.nPositionInMs = changeEvent.nPositionInMs;


                    if (SilenceDetectionStateChange != null)
                    {
                        SilenceDetectionStateChange(this, eArgsSilenceChange);
                    }

                    break;
                }
                case DjMessages.ENERGY_CHANGED:
                    break;
                case DjMessages.SET_UP_STARTED:
                    break;
                case DjMessages.SET_UP_COMPLETED:
                    break;
                case DjMessages.SET_UP_BINARY_NOT_FOUND:
                    break;
                // Like UM_MIDI_EVENT, but the engine returns both parameters separately as ints,
                // so no unpacking is needed.
                case DjMessages.UM_MIDI_STREAM_EVENT:


                {
                    MidiStreamEventNotificationEventArgs eMidiStreamEvent = new MidiStreamEventNotificationEventArgs();

                    eMidiStreamEvent.nPlayerIndex = eParams.nPlayerIndex;

                    int nFlag = lParam;

                    // variables on lParam
                    //--------------------
                    int nMidiEvent;
                    int nMidiParam1;
                    int nMidiParam2;


                    nMidiEvent = 0;
                    nMidiParam1 = 0;
                    nMidiParam2 = 0;
                    DJ.MidiStreamEventDataGet(eMidiStreamEvent.nPlayerIndex, nFlag, out nMidiEvent, out nMidiParam1, out nMidiParam2, out eMidiStreamEvent.nMidiChannel, out eMidiStreamEvent.fPositionInMs);
                    eMidiStreamEvent.nMidiEvent = (enumMidiStreamEvents)nMidiEvent;
                    eMidiStreamEvent.nMidiParam1 = nMidiParam1;
                    eMidiStreamEvent.nMidiParam2 = nMidiParam2;
                    DJ.MidiPositionInMsConvert(eMidiStreamEvent.nPlayerIndex, eMidiStreamEvent.fPositionInMs, out eMidiStreamEvent.fPositionInTicks, out eMidiStreamEvent.fPositionInPercentage);


                    if (MidiStreamEventNotification != null)
                    {
                        MidiStreamEventNotification(this, eMidiStreamEvent);
                    }

                    break;
                }
                case DjMessages.UM_MIDI_COPYRIGHT:


                {
                    MidiMarkerNotificationEventArgs eMidiEvent = new MidiMarkerNotificationEventArgs();

                    eMidiEvent.nPlayerIndex = eParams.nPlayerIndex;
                    eMidiEvent.nMarkerType = enumMidiMarkerNotifications.MIDI_NOTIFICATION_COPYRIGHT;

                    GetMidiMarkerParams(lParam, ref eMidiEvent);

                    if (MidiMarkerNotification != null)
                    {
                        MidiMarkerNotification(this, eMidiEvent);
                    }

                    break;
                }
                case DjMessages.UM_MIDI_TRACK:

                {
                    MidiMarkerNotificationEventArgs eMidiEvent = new MidiMarkerNotificationEventArgs();

                    eMidiEvent.nPlayerIndex = eParams.nPlayerIndex;
                    eMidiEvent.nMarkerType = enumMidiMarkerNotifications.MIDI_NOTIFICATION_TRACK;

                    GetMidiMarkerParams(lParam, ref eMidiEvent);

                    if (MidiMarkerNotification != null)
                    {
                        MidiMarkerNotification(this, eMidiEvent);
                    }

                    break;
                }
                case DjMessages.UM_MIDI_INSTRUMENT:
                {
                    MidiMarkerNotificationEventArgs eMidiEvent = new MidiMarkerNotificationEventArgs();

                    eMidiEvent.nPlayerIndex = eParams.nPlayerIndex;
                    eMidiEvent.nMarkerType = enumMidiMarkerNotifications.MIDI_NOTIFICATION_INSTRUMENT;

                    GetMidiMarkerParams(lParam, ref eMidiEvent);

                    if (MidiMarkerNotification != null)
                    {
                        MidiMarkerNotification(this, eMidiEvent);
                    }

                    break;
                }
                // Downloader messages carry the session's unique ID in the raw 32-bit wParam.
                case DjMessages.UM_DOWNLOADER_SESSION_COMPLETED:

                    DownloaderEventArgs eArgsDtw = new DownloaderEventArgs();

                    eArgsDtw.nUniqueId = wParam;

                    if (DownloaderSessionCompleted != null)
                    {
                        DownloaderSessionCompleted(this, eArgsDtw);
                    }

                    break;

                // The low word of lParam is taken as the DJ error code. Network errors give a
                // cause of 0, while connection reset or aborted carry a cause in the high word.
                // Any other code means the whole lParam is a Windows HRESULT, which can be
                // remapped below.
                case DjMessages.UM_DOWNLOADER_SESSION_FAILED:

                    DownloaderSessionFailedEventArgs eArgsDtwFailed = new DownloaderSessionFailedEventArgs();
                    eArgsDtwFailed.nUniqueId = wParam;
                    eArgsDtwFailed.nDjErrorCode = (enumErrorCodes)(short)(lParam & 0x0000FFFF);

                    // Set only by the default branch. It decides whether the full lParam is kept
                    // as the Windows error code and checked against known HRESULTs.
                    bool bIsWinSdkError = false;
                    switch (eArgsDtwFailed.nDjErrorCode)
                    {
                        case enumErrorCodes.ERR_OPERATION_TIMED_OUT:

                        case enumErrorCodes.ERR_NAME_RESOLUTION_FAILURE:

                        case enumErrorCodes.ERR_CONNECTION_REFUSED:

                        case enumErrorCodes.ERR_HOST_NOT_AVAILABLE:

                        case enumErrorCodes.ERR_NETWORK_IS_DOWN:
                            eArgsDtwFailed.nExceptionCause = 0;
                            break;
                        case enumErrorCodes.ERR_CONNECTION_RESET:

                            eArgsDtwFailed.nExceptionCause = (short)((lParam & 0xFFFF0000) >> 16);
                            break;
                        case enumErrorCodes.ERR_CONNECTION_ABORTED:

                            eArgsDtwFailed.nExceptionCause = (short)((lParam & 0xFFFF0000) >> 16);
                            break;
                        default:
                            eArgsDtwFailed.nExceptionCause = 0;
                            bIsWinSdkError = true;
                            break;
                    }

                    // Only on this path is nWinSdkErrorCode filled. On the network error paths it
                    // keeps its initial value.
                    if (bIsWinSdkError == true)
                    {
                        eArgsDtwFailed.nWinSdkErrorCode = lParam;

                        // The cast to uint allows comparison with the HRESULT constants, whose
                        // values lie above int.MaxValue.
                        switch ((uint)eArgsDtwFailed.nWinSdkErrorCode)
                        {
                            // An aborted session is reported as stopped, not failed, and is
                            // not stopped again.
                            case E_ABORT:
                                {
                                    DownloaderEventArgs eArgsDtw1 = new DownloaderEventArgs();

                                    eArgsDtw1.nUniqueId = wParam;

                                    if (DownloaderSessionStopped != null)
                                    {
                                        DownloaderSessionStopped(this, eArgsDtw1);
                                    }
                                }
                                // This path returns early, so it must call base.WndProc itself. It
                                // skips the failure event and DownloaderSessionStop.
                                base.WndProc(ref m);
                                return;
                            // Only the DJ error code is replaced; nWinSdkErrorCode keeps the
                            // original HRESULT, so handlers receive both.
                            case INET_E_RESOURCE_NOT_FOUND:
                                eArgsDtwFailed.nDjErrorCode = enumErrorCodes.ERR_DOWNLOADER_URL_NOT_FOUND;
                                break;
                            case INET_E_OBJECT_NOT_FOUND:
                                eArgsDtwFailed.nDjErrorCode = enumErrorCodes.ERR_DOWNLOADER_FILE_NOT_FOUND;
                                break;
                            default:
                                break;
                        }
                    }

                    // The failure is reported before the session is stopped, so handlers can still
                    // query the session by its ID.
                    if (DownloaderSessionFailed != null)
                    {
                        DownloaderSessionFailed(this, eArgsDtwFailed);
                    }

                    // stop current downloader
                    DJ.DownloaderSessionStop(eArgsDtwFailed.nUniqueId);

                    break;

                // The progress percentage is the low 16 bits of lParam.
                case DjMessages.UM_DOWNLOADER_SESSION_PROGRESS:

                    DownloaderSessionProgressEventArgs eArgsDtwProgress = new DownloaderSessionProgressEventArgs();
                    eArgsDtwProgress.nUniqueId = wParam;
                    eArgsDtwProgress.nProgressPerc = (short)lParam;


                    if (DownloaderSessionProgress != null)
                    {
                        DownloaderSessionProgress(this, eArgsDtwProgress);
                    }

                    break;
                case DjMessages.UM_DOWNLOADER_INVALID_FILE:

                    DownloaderEventArgs eArgsDtwInvalidFile = new DownloaderEventArgs();

                    eArgsDtwInvalidFile.nUniqueId = wParam;

                    if (DownloaderSessionInvalidFile != null)
                    {
                        DownloaderSessionInvalidFile(this, eArgsDtwInvalidFile);
                    }

                    break;

                // Raises Started and then DownloaderSessionPathname, whose path is read back from
                // the engine after the start event has been handled.
                case DjMessages.UM_DOWNLOADER_SESSION_STARTED:

                    DownloaderEventArgs eArgsDtw2 = new DownloaderEventArgs();

                    eArgsDtw2.nUniqueId = wParam;

                    if (DownloaderSessionStarted != null)
                    {
                        DownloaderSessionStarted(this, eArgsDtw2);
                    }

                    DownloaderSessionPathnameEventArgs eArgsDtwPath = new DownloaderSessionPathnameEventArgs();

                    eArgsDtwPath.nUniqueId = wParam;
                    int nChars = 0;
                    nChars = BUFFER_LARGE_CHARS;
                    // nChars goes in as the buffer capacity and is passed by ref to the engine.
                    // Only the text before the first NUL is used.
                    int nRet6 = DJ.DownloaderSessionPathnameGet(eArgsDtwPath.nUniqueId, szBuffer, ref nChars);

                    eArgsDtwPath.strPathname = new string(szBuffer).Split(new char[] { '\0' }, 2)[0];
                    eArgsDtwPath.strPathname = eArgsDtwPath.strPathname.Trim();

                    if (DownloaderSessionPathname != null)
                    {
                        DownloaderSessionPathname(this, eArgsDtwPath);
                    }

                    break;
                case DjMessages.DOWNLOADER_DHCP_EXTENSION_FILENAME:

                    break;

                // ZIP operations carry no player or session ID; start raises a plain EventArgs.
                case DjMessages.UM_ZIP_OPERATION_START:

                    EventArgs eArgsZipOpStart = new EventArgs();

                    if (ZipOperationStart != null)
                    {
                        ZipOperationStart(this, eArgsZipOpStart);
                    }
                    break;
                case DjMessages.UM_ZIP_OPERATION_PERC:

                    ZipOperationPercEventArgs eArgsZipOpPerc = new ZipOperationPercEventArgs();

                    eArgsZipOpPerc.nPercentage = (short)lParam;

                    if (ZipOperationPerc != null)
                    {
                        ZipOperationPerc(this, eArgsZipOpPerc);
                    }

                    break;
                case DjMessages.UM_ZIP_OPERATION_STOP:

                    ZipOperationDoneEventArgs eArgsZipOpDone = new ZipOperationDoneEventArgs();

                    // The ZIP result is the whole of lParam, cast to an error code, and is not
                    // copied into m_errorLast.
                    eArgsZipOpDone.nResult = (enumErrorCodes)lParam;

                    if (ZipOperationDone != null)
                    {
                        ZipOperationDone(this, eArgsZipOpDone);
                    }

                    break;
                case DjMessages.THREAD_GET_ADOS_BUFFER_NOTIFICATION:
                    break;
                case DjMessages.ADOS_EXTRA_LATENCY_ERROR:
                    break;
                case DjMessages.DISK_READ_NOTIFICATION:
                    break;
                // The waveform value packs the minimum peak in the low word and the maximum in the
                // high word, each as a signed 16-bit value after the cast.
                case DjMessages.UM_WAVEFORM_CHANGE:

                    WaveformValueChangeEventArgs eArgsWaveform = new WaveformValueChangeEventArgs();

                    eArgsWaveform.nPlayerIndex = eParams.nPlayerIndex;
                    eArgsWaveform.nPeakMin = (short)(lParam & 0x0000FFFF);
                    eArgsWaveform.nPeakMax = (short)((lParam & 0xFFFF0000) >> 16);


                    if (WaveformValueChange != null)
                    {
                        WaveformValueChange(this, eArgsWaveform);
                    }

                    break;




                case DjMessages.BLOCK_READ_NOTIFICATION:
                    break;
                case DjMessages.BLOCK_READ_AVAILABLE_CUE_POINT:
                    break;
                case DjMessages.BLOCK_READ_PERCENTAGE:
                    break;
                case DjMessages.BLOCK_READ_ADVANCE_NOTIFICATION:
                    break;


                // lParam is the unique ID of the sound composer item that started or finished.
                case DjMessages.UM_SOUNDCOMPOSER_SOUNDSTART:


                    SoundComposerItemEventArgs eArgsSoundComposer = new SoundComposerItemEventArgs();

                    eArgsSoundComposer.nPlayerIndex = eParams.nPlayerIndex;
                    eArgsSoundComposer.nUniqueId = lParam;

                    if (SoundComposerItemStart != null)
                    {
                        SoundComposerItemStart(this, eArgsSoundComposer);
                    }
                    break;
                case DjMessages.UM_SOUNDCOMPOSER_SOUNDDONE:

                    SoundComposerItemEventArgs eArgsSoundComposer2 = new SoundComposerItemEventArgs();

                    eArgsSoundComposer2.nPlayerIndex = eParams.nPlayerIndex;
                    eArgsSoundComposer2.nUniqueId = lParam;

                    if (SoundComposerItemDone != null)
                    {
                        SoundComposerItemDone(this, eArgsSoundComposer2);
                    }
                    break;
                case DjMessages.ALLOCATE_NEW_PLAYER_NOTIFICATION:
                    break;


                case DjMessages.ADOS_EVENTING_MTR_ELAPSED:
                    break;
                case DjMessages.ADOS_MTR_STREAM_REPORT:
                    break;
                case DjMessages.ADOS_MTR_HANDLE_REPORT:
                    break;
                case DjMessages.ADOS_AAC_ENCODE_STREAM_REPORT:
                    break;
                case DjMessages.ADOS_CDA_EXTRACTION_REPORT_TRACK:
                    break;
                case DjMessages.ADOS_FREEZE_NOTIFICATION_TIMEOUT:
                    break;
                case DjMessages.ADOS_STREAM_ATTACH_VOICE_NOTIFICATION:
                    break;
                case DjMessages.ADOS_STREAM_DURATION_CHANGED:
                    break;
                case DjMessages.ADOS_CC_NOTIFICATION_ABOUT_TO_PLAY:
                    break;
                case DjMessages.ADOS_CC_NOTIFICATION_PLAYING_NEW_SOUND:
                    break;





                case DjMessages.ADOS_ASIO_UNDERFLOW:
                    break;
                case DjMessages.ADOS_ASIO_RESET_REQUEST:
                    break;
                case DjMessages.ADOS_ASIO_RESYNC_REQUEST:
                    break;
                case DjMessages.ADOS_ASIO_LATENCIES_CHANGED:
                    break;
                case DjMessages.ADOS_ASIO_OVERLOAD:
                    break;



                // The dropped item's unique ID is the low 16 bits of lParam.
                case DjMessages.UM_TRACKSBOARD_DROP_FILE:


                    TracksBoardItemEventArgs eArgsTrackItemDrop = new TracksBoardItemEventArgs();

                    eArgsTrackItemDrop.nUniqueID = (short)(lParam & 0x0000FFFF);

                    if (TracksBoardDropFile != null)
                    {
                        TracksBoardDropFile(this, eArgsTrackItemDrop);
                    }

                    break;
                // A control press on the tracks board packs the item ID in the low word and the
                // track in the high word.
                case DjMessages.UM_TRACKSBOARD_CONTROL:

                    TracksBoardControlEventArgs eArgsTrackControlClicked = new TracksBoardControlEventArgs();

                    eArgsTrackControlClicked.nUniqueID = (short)(lParam & 0x0000FFFF);
                    eArgsTrackControlClicked.nTrack = (short)((lParam & 0xFFFF0000) >> 16);

                    if (TracksBoardControlPressed != null)
                    {
                        TracksBoardControlPressed(this, eArgsTrackControlClicked);
                    }

                    break;


                // The line ID is the low word of lParam, and its position is fetched from the
                // engine with the raw wParam as the player.
                case DjMessages.UM_TRACKSBOARD_LINE_REACHED:

                    TracksBoardLineEventArgs eArgsLineReached = new TracksBoardLineEventArgs();

                    short nIdPlayer3 = (short)wParam;
                    eArgsLineReached.nUniqueID = (short)(lParam & 0x0000FFFF);

                    DJ.TrackBoardVerticalLinePositionGet(nIdPlayer3, eArgsLineReached.nUniqueID, out eArgsLineReached.nPosInMs);

                    if (TracksBoardLineReached != null)
                    {
                        TracksBoardLineReached(this, eArgsLineReached);
                    }


                    break;
                // Same lookup as the line-reached case, but it raises TracksBoardLineMoved.
                case DjMessages.UM_TRACKSBOARD_LINE_MOVED:


                    TracksBoardLineEventArgs eArgsLineMoved = new TracksBoardLineEventArgs();

                    short nIdPlayer4 = (short)wParam;
                    eArgsLineMoved.nUniqueID = (short)(lParam & 0x0000FFFF);

                    DJ.TrackBoardVerticalLinePositionGet(nIdPlayer4, eArgsLineMoved.nUniqueID, out eArgsLineMoved.nPosInMs);

                    if (TracksBoardLineMoved != null)
                    {
                        TracksBoardLineMoved(this, eArgsLineMoved);
                    }
                    break;
                // The message parameters are not read. The session volume and mute state come from
                // the engine's last recorded values.
                case DjMessages.UM_COREAUDIO_SESSION_VOLUME_CHANGE:


                    CoreAudioSessionVolumeChangeEventArgs eArgsCaMmSessionVolume = new CoreAudioSessionVolumeChangeEventArgs();

                    float fVolumeLevel = 0.00f;
                    bool bIsMute = false;


                    DJ.GetSessionVolumeAndMuteLast(out fVolumeLevel, out bIsMute);
                    eArgsCaMmSessionVolume.fVolumeLevel = fVolumeLevel;
                    eArgsCaMmSessionVolume.bMute = bIsMute;

                    if (CoreAudioSessionVolumeChange != null)
                    {
                        CoreAudioSessionVolumeChange(this, eArgsCaMmSessionVolume);
                    }

                    break;

                // The whole 32-bit wParam is the device index. The data flow is in the low word of
                // lParam and the part index in the high word.
                case DjMessages.UM_COREAUDIO_DEVICE_PART_CHANGE:

                    CoreAudioDevicePartVolumeChangeEventArgs eArgsCoreAudioDevicePartVolumeChange = new CoreAudioDevicePartVolumeChangeEventArgs();

                    eArgsCoreAudioDevicePartVolumeChange.nDeviceIndex = wParam;
                    eArgsCoreAudioDevicePartVolumeChange.nDataFlow = (enumCoreAudioDataFlows)(lParam & 0x0000FFFF);
                    eArgsCoreAudioDevicePartVolumeChange.nPartIndex = (int)(uint)((lParam & 0xFFFF0000) >> 16);


                    if (CoreAudioDevicePartVolumeChange != null)
                    {
                        CoreAudioDevicePartVolumeChange(this, eArgsCoreAudioDevicePartVolumeChange);
                    }

                    break;

                // Unmatched message numbers, including all ordinary Windows messages, fall through
                // to the base handler without raising an event.
                default:
                    break;
            }


            // Each message, whether or not it raised an event, gets default handling here,
            // including the WM_DESTROY processing of the base class.
            base.WndProc(ref m);
        }


    }


}
