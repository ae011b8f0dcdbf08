/*
 * Turns window messages received by the recorder control into .NET events. WndProc reduces WParam
 * and LParam to two 32-bit integers, casts the message id to DjMessages, builds the matching
 * event-args object and raises the event when a handler is attached. Many parameters pack two
 * 16-bit fields, a low word and a high word. Several cases also query DJ for extra data, such as
 * 64-bit sizes and positions for m_nRecorderIndex. Cases that end in return consume the message,
 * while cases that break, and ids with no case, go on to base.WndProc. WM_DESTROY tears down DJ
 * resources once, guarded by m_bInitialized, and several cases write m_errorLast, which the
 * connection-done case later reads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Security.Permissions;

namespace AudioSoundRecorder
{
    #region public class AudioSoundRecorder
    public partial class AudioSoundRecorder: UserControl
    {
        /// <summary>
        /// Under .NET Framework code access security, this Demand requires every caller up the
        /// stack to hold the FullTrust permission set before the override runs. The override sees
        /// every message sent to the control's window before the base Control does, so nothing
        /// reaches default processing without passing through the checks below.
        /// </summary>
        [PermissionSetAttribute(SecurityAction.Demand, Name = "FullTrust")]
        protected override void WndProc(ref Message m)
        {
            // Standard Win32 ids: WM_DESTROY arrives while the control's window is being
            // destroyed, and WM_DEVICECHANGE when a device arrival or removal is broadcast.
            const int WM_DESTROY = 0x0002;
            // A private id in the WM_USER range (0x0400 + 10000 = 10400), so it cannot collide
            // with system messages.
            const int UM_ENUM_INPUT_FORMATS = 0x0400 + 10000;
            const int WM_DEVICECHANGE = 0x0219;

            // When user control reinstances, we need to destroy all DotNet objects.
            if ((m.Msg == WM_DESTROY) && (!DesignMode))
            {
                // At design time DesignMode is true and the whole block is skipped, so the
                // designer's instance makes no DJ calls. m_bInitialized makes the teardown run at
                // most once for each initialization.
                if (m_bInitialized)
                {
                    // The flag is cleared before any DJ call, so a later WM_DESTROY skips this
                    // block even if one of the calls below throws.
                    m_bInitialized = false;

                    // The teardown runs in this order: stop the clock, destroy the graphic bars
                    // bound to m_hCtrlHandle, remove one player (count 1) starting at
                    // m_nPlayerIndex, remove the recorder at m_nRecorderIndex, then call
                    // DJ.DotNetExit last, after every per-index removal.
                    DJ.StopRealTimeClock();
                    DJ.GraphicBarsDestroyFromCtrl(m_hCtrlHandle);
                    DJ.RemoveAllocatedPlayers(m_nPlayerIndex, 1);
                    DJ.RemoveRecorder(m_nRecorderIndex);
                    DJ.DotNetExit();

                    // Reset so that a control initialized again does not report an error left by
                    // the previous instance.
                    m_errorLast = enumErrorCodes.ERR_NOERROR;
                }

                // Runs on every WM_DESTROY outside design mode, whether or not the block above
                // ran. The bars for m_hCtrlHandle are therefore released even for a control that
                // was never initialized, and this is a second call for the same handle when the
                // block did run.
                DJ.GraphicBarsDestroyFromCtrl(m_hCtrlHandle);
            }

            // Handled here and returned before the switch, so neither the switch nor base.WndProc
            // ever sees this private id.
            if (m.Msg == UM_ENUM_INPUT_FORMATS)
            {
                DJ.EnumInputFormats();

                return;
            }

            // A device was plugged in or out: the input formats are enumerated again, and the
            // message still goes on to base.WndProc.
            if (m.Msg == WM_DEVICECHANGE)
                DJ.EnumInputFormats();

            // nParam1 comes from WParam and nParam2 from LParam. Many cases treat nParam1 as a
            // drive, sound or analyzer index and nParam2 as the payload, which is often two 16-bit
            // fields.
            int nParam1;
            int nParam2;

            // Get callback parameters
            if (IntPtr.Size == 8)
            {
                // On 64-bit the pointer-sized values are narrowed to their low 32 bits. Shifting
                // left and then right by 32 keeps the low half, sign-extended. For example, LParam
                // 0x0000000180000000 becomes 0x80000000, which is -2147483648 as an int.
                nParam1 = (int)((m.WParam.ToInt64() << 32) >> 32);
                nParam2 = (int)((m.LParam.ToInt64() << 32) >> 32);
            }
            else
            {
                // On 32-bit the values already fit, so ToInt32 reads them directly.
                nParam1 = m.WParam.ToInt32();
                nParam2 = m.LParam.ToInt32();
            }

            // Any integer can be cast to DjMessages. An id that matches no case reaches default
            // and is passed on to base.WndProc.
            DjMessages nMessage = (DjMessages)m.Msg;

            // Cases that end in return consume the message and skip base.WndProc. Cases that end
            // in break, and default, continue to base.WndProc below the switch, so choosing return
            // or break decides whether the base control sees the message.
            switch (nMessage)
            {
                // VU meter of recorder
                case DjMessages.UM_VUMETER:
                {
                    VUMeterValueChangeEventArgs e = new VUMeterValueChangeEventArgs();

                    // The left peak is in the low 16 bits and the right peak in the high 16. For
                    // example, 0x40002000 gives left 8192 and right 16384. The mask 0xffff0000 is
                    // a uint literal, so the AND is done as a long and the shifted value is
                    // 0..65535. Values above 32767 then wrap to negative in the Int16 cast.
                    e.nPeakLeft = (Int16)((int)nParam2 & 0xffff);
                    e.nPeakRight = (Int16)(((int)nParam2 & 0xffff0000) >> 16);

                    if (VUMeterValueChange != null)
                       VUMeterValueChange(this, e);

                    return;
                }	

                // CD changed
                case DjMessages.UM_DEVICECHANGE:
                {
                    // DJ's own UM_DEVICECHANGE, a separate id from the Win32 WM_DEVICECHANGE
                    // handled above. Both parameters are ignored, and handlers get plain
                    // EventArgs.
                    EventArgs e = new EventArgs();

                    if(DeviceChange != null)
                       DeviceChange(this, e);

                    return;
                }	

                // Any error
                case DjMessages.UM_SET_LAST_ERROR:
                {
                    // UM_SET_LAST_ERROR raises no event. It only records the code so that later reads
                    // of the last error can report it.
                    m_errorLast = (enumErrorCodes)nParam2;

                    return;
                }
			
                // CD player status changed, like seeking
                case DjMessages.UM_CD_PLAYER_STATUS_CHANGED:
	            {
                    // nParam1 is the drive index and nParam2 is the whole status value, cast to
                    // enumCdStatus. Both are narrowed or cast without any range check.
                    CdPlayerStatusChangedEventArgs e = new CdPlayerStatusChangedEventArgs();

	                e.nCdDriveIndex = (Int16)nParam1;
	                e.nStatus = (enumCdStatus)nParam2;
	
	                if(CdPlayerStatusChanged != null)
	                   CdPlayerStatusChanged(this, e);

                    return;
	            }

                // CD ripping started to a specific track
                case DjMessages.UM_CD_RIPPING_START:
	            {
                    // The drive comes from nParam1 and the track from nParam2, each narrowed to
                    // Int16.
                    CdRippingEventArgs e = new CdRippingEventArgs();

	                e.nCdDriveIndex = (Int16)nParam1;
	                e.nCdTrackIndex = (Int16)nParam2;
	
	                if(CdRippingStarted != null)
	                   CdRippingStarted(this, e);

                    return;
	            }
	
                // CD ripping progress perc
                case DjMessages.UM_CD_RIPPING_PERC:
	            {
                    CdRippingPercEventArgs e = new CdRippingPercEventArgs();

	                // nParam2 packs the track in its low word and the percentage in its high word,
	                // so 0x00320005 is track 5 at 50%. One args object is passed first to
	                // CdRippingPerc and then to CdRippingPercentage, so a field changed by the
	                // first handler is what the second one sees.
	                e.nCdDriveIndex = (Int16)nParam1;
	                e.nCdTrackIndex = (Int16)((int)nParam2 & 0xffff);
	                e.nCdRippingPercentage = (Int16)(((int)nParam2 & 0xffff0000) >> 16);

	                if(CdRippingPerc != null)
	                   CdRippingPerc(this, e);

                    // Note: CdRippingPercentage event is obsolete and is in this project just for backward compatibility.
	                if(CdRippingPercentage != null)
	                   CdRippingPercentage(this, e);

                    return;
	            }

                // CD ripping: track extraction progress perc
                case DjMessages.UM_CD_RIPPING_EXTRACTION_PERC:
	            {
                    CdRippingPercEventArgs e = new CdRippingPercEventArgs();

	                // Same packing as the ripping percentage case, raised through
	                // CdRippingTrackExtractPercentage only.
	                e.nCdDriveIndex = (Int16)nParam1;
	                e.nCdTrackIndex = (Int16)((int)nParam2 & 0xffff);
	                e.nCdRippingPercentage = (Int16)(((int)nParam2 & 0xffff0000) >> 16);

	                if(CdRippingTrackExtractPercentage != null)
	                   CdRippingTrackExtractPercentage(this, e);

                    return;
	            }

                // CD ripping: normalization progress perc
                case DjMessages.UM_CD_RIPPING_NORMALIZE_PERC:
	            {
                    CdRippingPercEventArgs e = new CdRippingPercEventArgs();

	                // Same packing again, for the normalization stage.
	                e.nCdDriveIndex = (Int16)nParam1;
	                e.nCdTrackIndex = (Int16)((int)nParam2 & 0xffff);
	                e.nCdRippingPercentage = (Int16)(((int)nParam2 & 0xffff0000) >> 16);

	                if(CdRippingNormalizePercentage != null)
	                   CdRippingNormalizePercentage(this, e);

                    return;
	            }

                // CD ripping: encoding progress perc
                case DjMessages.UM_CD_RIPPING_ENCODE_PERC:
	            {
                    CdRippingPercEventArgs e = new CdRippingPercEventArgs();

	                // Same packing again, for the encoding stage.
	                e.nCdDriveIndex = (Int16)nParam1;
	                e.nCdTrackIndex = (Int16)((int)nParam2 & 0xffff);
	                e.nCdRippingPercentage = (Int16)(((int)nParam2 & 0xffff0000) >> 16);

	                if(CdRippingEncodePercentage != null)
	                   CdRippingEncodePercentage(this, e);

                    return;
	            }
	
                // CD ripping finished
                case DjMessages.UM_CD_RIPPING_STOP:
	            {
                    CdRippingStoppedEventArgs e = new CdRippingStoppedEventArgs();

	                e.nCdDriveIndex = (Int16)nParam1;

                    // The completion flag is the high word of nParam2, and any non-zero value
                    // means completed. The track is the low word. For example, 0x00010003 is track
                    // 3 completed, and 0x00000003 is track 3 not completed.
                    if((((int)nParam2 & 0xffff0000) >> 16) > 0)
                    	e.bCompleted = true;
                    else
                    	e.bCompleted = false;

	                e.nCdTrackIndex = (Int16)((int)nParam2 & 0xffff);

	                if(CdRippingStopped != null)
	                   CdRippingStopped(this, e);

                    return;
	            }
		
                // CD ripping: size of ripped wave data is available
                case DjMessages.UM_CD_RIPPING_SIZE:
	            {
                    CdRippingSizeEventArgs e = new CdRippingSizeEventArgs();

	                // Packed differently from the other ripping messages: the drive is in the high
	                // word of nParam1, the track is in its low word, and nParam2 is the whole
	                // 32-bit size.
	                e.nCdDriveIndex = (Int16)(((int)nParam1 & 0xffff0000) >> 16);
	                e.nCdTrackIndex = (Int16)((int)nParam1 & 0xffff);
	                e.nDataSize = nParam2;
	
	                if(CdRippingSize != null)
	                   CdRippingSize(this, e);

                    CdRippingSize64EventArgs e6 = new CdRippingSize64EventArgs();

                    e6.nCdDriveIndex = (Int16)(((int)nParam1 & 0xffff0000) >> 16);
                    e6.nCdTrackIndex = (Int16)((int)nParam1 & 0xffff);
                    // The 64-bit size is queried from DJ with the drive index as the argument. The
                    // query runs even when CdRippingSize64 has no handler, unlike the recording
                    // size case below.
                    e6.nDataSize = DJ.RecordedSoundGetSizeRealTime64(e6.nCdDriveIndex);

                    if (CdRippingSize64 != null)
                        CdRippingSize64(this, e6);
	
                    return;
	            }
				
                // Online CDDB: List of available servers is downloaded
                case DjMessages.UM_CDDB_SERVERS_AVAIL:
	            {
                    CddbServersListAvailableEventArgs e = new CddbServersListAvailableEventArgs();

	                // Only nParam2 is used, narrowed to Int16 as the server count.
	                e.nServersCount = (Int16)nParam2;

	                if(CddbServersListAvailable != null)
	                   CddbServersListAvailable(this, e);

                    return;
	            }

                // Online CDDB: Album info is available
                case DjMessages.UM_CDDB_ALBUM_INFO_AVAIL:
	            {
                    CddbInfoEventArgs e = new CddbInfoEventArgs();

	                e.nCdDriveIndex = (Int16)nParam1;

                    // Any non-zero nParam2 counts as success.
                    if(nParam2 == 0)
                       e.bSuccess = false;
                    else
                       e.bSuccess = true;

	                if(CddbAlbumInfoAvailable != null)
	                   CddbAlbumInfoAvailable(this, e);

                    return;
	            }

                // Sound recording started
                case DjMessages.UM_RECORDING_START:
	            {
                    EventArgs e = new EventArgs();

	                if(RecordingStarted != null)
	                   RecordingStarted(this, e);

                    return;
	            }
			
                // Sound recording finished
                case DjMessages.UM_RECORDING_STOP:
	            {
                    RecordingStoppedEventArgs e = new RecordingStoppedEventArgs();

                    // A non-zero nParam2 reports success. On zero, DJ.RecorderStop is called with
                    // false for this control's recorder before RecordingStopped is raised, so
                    // handlers run only after that stop call has returned.
                    if(nParam2 != 0)
                       e.bResult = true;
                    else
                    {
                       DJ.RecorderStop(m_nRecorderIndex, false);
                       e.bResult = false;
                    }

	                if(RecordingStopped != null)
	                   RecordingStopped(this, e);

                    return;
	            }

                // Recording data is audible
                case DjMessages.UM_RECORDING_AUDIBLE_DATA:
                    {
                        // The audible and silent notifications carry no data that is read here.
                        // Handlers get plain EventArgs.
                        EventArgs e = new EventArgs();

                        if (RecordingAudibleData != null)
                            RecordingAudibleData(this, e);

                        return;
                    }

                // Recording data is inaudible
                case DjMessages.UM_RECORDING_SILENT_DATA:
                    {
                        EventArgs e = new EventArgs();

                        if (RecordingSilentData != null)
                            RecordingSilentData(this, e);

                        return;
                    }

                // Sound recording paused
                case DjMessages.UM_RECORDING_PAUSED:
	            {
                    EventArgs e = new EventArgs();

	                if(RecordingPaused != null)
	                   RecordingPaused(this, e);

                    return;
	            }
			
                // Sound recording resumed
                case DjMessages.UM_RECORDING_RESUMED:
	            {
                    EventArgs e = new EventArgs();

	                if(RecordingResumed != null)
	                   RecordingResumed(this, e);

                    return;
	            }
			
                // Recorded data size has changed
                case DjMessages.UM_RECORDING_SIZE:
                    {
                        // Each args object is built only when its event has a handler, so the
                        // 64-bit DJ query is skipped when nobody listens to RecordingSize64. The
                        // 32-bit event takes nParam2 as it is. The 64-bit event asks DJ for the
                        // current size of m_nRecorderIndex when the message is handled.
                        if (RecordingSize != null)
                        {
                            RecordingSizeEventArgs e = new RecordingSizeEventArgs();

                            e.nDataSize = nParam2;

                            RecordingSize(this, e);
                        }

                        if (RecordingSize64 != null)
                        {
                            RecordingSize64EventArgs e = new RecordingSize64EventArgs();

                            e.nDataSize = DJ.RecordedSoundGetSizeRealTime64(m_nRecorderIndex);

                            RecordingSize64(this, e);
                        }
                    
                        return;
                    }

                // Recorded data duration has changed
                case DjMessages.UM_RECORDING_DURATION:
                    {
                        // Three events share the same guard-then-build pattern: the int duration
                        // from nParam2, the 64-bit duration from DJ, and the 64-bit duration after
                        // a switch, both for m_nRecorderIndex. Each DJ query runs only if its
                        // event has a handler.
                        if (RecordingDuration != null)
                        {
                            RecordingDurationEventArgs e = new RecordingDurationEventArgs();

                            e.nDuration = nParam2;

                            RecordingDuration(this, e);
                        }
                    
                        if (RecordingDuration64 != null)
                        {
                            RecordingDuration64EventArgs e = new RecordingDuration64EventArgs();

                            e.nDuration = DJ.RecordedSoundGetDurationRealTime64(m_nRecorderIndex);

                            RecordingDuration64(this, e);
                        }
                    
                        if (RecordingDurationAfterSwitch64 != null)
                        {
	                        RecordingDuration64EventArgs e = new RecordingDuration64EventArgs();

        	                e.nDuration = DJ.RecordedSoundSwitchGetDurationRealTime64(m_nRecorderIndex);

	                        RecordingDurationAfterSwitch64(this, e);
	                    }

                        return;
                    }

                // Recording position has changed
                case DjMessages.UM_RECORDING_POSITION:
                    {
                        // Same scheme as size and duration: nParam2 feeds the int event, and DJ
                        // supplies the 64-bit position only when RecordingPosition64 is
                        // subscribed.
                        if (RecordingPosition != null)
                        {
                            RecordingPositionEventArgs e = new RecordingPositionEventArgs();

                            e.nPosition = nParam2;

                            RecordingPosition(this, e);
                        }

                        if (RecordingPosition64 != null)
                        {
                            RecordingPosition64EventArgs e = new RecordingPosition64EventArgs();

                            e.nPosition = DJ.RecordedSoundGetPositionRealTime64(m_nRecorderIndex);

                            RecordingPosition64(this, e);
                        }
                        
                        return;
                    }

                // CD album cover URLs are available
                case DjMessages.UM_CD_COVER_URLS_AVAIL:
	            {
	                // nParam2 is a result code. The plain CdCoverURLsAvailable is raised only on
	                // ERR_NOERROR. The Ex event is raised every time with the code, which is first
	                // stored in m_errorLast, so a failed request still leaves its code readable
	                // afterward.
	                if(nParam2 == (int)enumErrorCodes.ERR_NOERROR)
	                {
		                CdPlayerEventArgs e = new CdPlayerEventArgs();

                        e.nCdDriveIndex = (Int16)nParam1;

		                if(CdCoverURLsAvailable != null)
		                   CdCoverURLsAvailable(this, e);
	                }

                    CdPlayerExEventArgs ee = new CdPlayerExEventArgs();

	                ee.nCdDriveIndex = (Int16)nParam1;

		            m_errorLast = (enumErrorCodes)nParam2;

		            ee.nResult = m_errorLast;
		
	                if(CdCoverURLsAvailableEx != null)
	                   CdCoverURLsAvailableEx(this, ee);
	
                    return;
	            }

                // CD album cover (small) is downloaded
                case DjMessages.UM_CD_COVER_SMALL_FILE_AVAIL:
	            {
	                // Same shape as the URL case, with the size fixed to small. The plain event
	                // fires on success only, while the Ex event always fires and carries nParam2,
	                // which is also stored in m_errorLast.
	                if(nParam2 == (int)enumErrorCodes.ERR_NOERROR)
	                {
                        CdCoverPictureFileAvailableEventArgs e = new CdCoverPictureFileAvailableEventArgs();

	                    e.nCdDriveIndex = (Int16)nParam1;
	                    e.nSize = enumCdCoverSizes.CD_COVER_SIZE_SMALL;

	                    if(CdCoverPictureFileAvailable != null)
	                       CdCoverPictureFileAvailable(this, e);
	                }

	                CdCoverPictureFileAvailableExEventArgs ee = new CdCoverPictureFileAvailableExEventArgs();

	                ee.nCdDriveIndex = (Int16)nParam1;
	                ee.nSize = enumCdCoverSizes.CD_COVER_SIZE_SMALL;

		            m_errorLast = (enumErrorCodes)nParam2;
			
		            ee.nResult = m_errorLast;
		
	                if(CdCoverPictureFileAvailableEx != null)
	                   CdCoverPictureFileAvailableEx(this, ee);
	
                    return;
	            }
		
                // CD album cover (medium) is downloaded
                case DjMessages.UM_CD_COVER_MEDIUM_FILE_AVAIL:
	            {
	                // Medium-size variant of the cover case above, with identical success and
	                // error handling.
	                if(nParam2 == (int)enumErrorCodes.ERR_NOERROR)
	                {
                        CdCoverPictureFileAvailableEventArgs e = new CdCoverPictureFileAvailableEventArgs();

	                    e.nCdDriveIndex = (Int16)nParam1;
	                    e.nSize = enumCdCoverSizes.CD_COVER_SIZE_MEDIUM;

	                    if(CdCoverPictureFileAvailable != null)
	                       CdCoverPictureFileAvailable(this, e);
	                }

	                CdCoverPictureFileAvailableExEventArgs ee = new CdCoverPictureFileAvailableExEventArgs();

	                ee.nCdDriveIndex = (Int16)nParam1;
	                ee.nSize = enumCdCoverSizes.CD_COVER_SIZE_MEDIUM;

		            m_errorLast = (enumErrorCodes)nParam2;

		            ee.nResult = m_errorLast;
		
	                if(CdCoverPictureFileAvailableEx != null)
	                   CdCoverPictureFileAvailableEx(this, ee);

                    return;
	            }
		
                // CD album cover (large) is downloaded
                case DjMessages.UM_CD_COVER_LARGE_FILE_AVAIL:
	            {
	                // Large-size variant of the cover case above, with identical success and error
	                // handling.
	                if(nParam2 == (int)enumErrorCodes.ERR_NOERROR)
	                {	
                        CdCoverPictureFileAvailableEventArgs e = new CdCoverPictureFileAvailableEventArgs();

	                    e.nCdDriveIndex = (Int16)nParam1;
	                    e.nSize = enumCdCoverSizes.CD_COVER_SIZE_LARGE;
	
	                    if(CdCoverPictureFileAvailable != null)
	                       CdCoverPictureFileAvailable(this, e);
	                }
	
	                CdCoverPictureFileAvailableExEventArgs ee = new CdCoverPictureFileAvailableExEventArgs();

	                ee.nCdDriveIndex = (Int16)nParam1;
	                ee.nSize = enumCdCoverSizes.CD_COVER_SIZE_LARGE;

		            m_errorLast = (enumErrorCodes)nParam2;
			
		            ee.nResult = m_errorLast;
		
	                if(CdCoverPictureFileAvailableEx != null)
	                   CdCoverPictureFileAvailableEx(this, ee);

                    return;
	            }

                // FFT spectrum value changed
                case DjMessages.UM_SPECTRUM_CHANGE:
						{
							// No spectrum value is passed here. Handlers get plain EventArgs.
							EventArgs e = new EventArgs();
							
							if(SpectrumValueChange != null)
								SpectrumValueChange(this, e);

							return;
						}	

                // RAM editing: Analysis started
                case DjMessages.UM_WAVE_ANALYSIS_START:
	            {
                    EventArgs e = new EventArgs();

	                if(WaveAnalysisStart != null)
	                   WaveAnalysisStart(this, e);

                    return;
	            }

                // RAM editing: Analysis percentage
                case DjMessages.UM_WAVE_ANALYSIS_PERC:
	            {
                    WaveAnalysisPercEventArgs e = new WaveAnalysisPercEventArgs();

	                // unchecked makes the narrowing wrap rather than throw, even if the project is
	                // built with overflow checking. For example, 65536 becomes 0.
	                e.nPercentage = unchecked((Int16)nParam2);

	                if(WaveAnalysisPerc != null)
	                   WaveAnalysisPerc(this, e);

                    return;
	            }

                // RAM editing: Analysis finished
                case DjMessages.UM_WAVE_ANALYSIS_STOP:
	            {
                    WaveAnalysisStopEventArgs e = new WaveAnalysisStopEventArgs();

					// nParam1 is the sound index and nParam2 is the peak count. The average peak
					// spacing is the total duration divided by the count, so 60000 ms with 120
					// peaks gives 500.0 ms.
					int nPeaksDetected = nParam2;
					UInt32 nTotalDuration = DJ.GetSoundDuration((Int16)nParam1);
					// This is floating-point division, so a zero count yields infinity, or NaN
					// when the duration is also zero, rather than an exception.
					float fPeakDuration = (float)nTotalDuration / nPeaksDetected;

					e.nTotalPeaksDetected = nPeaksDetected;
					e.fPeakDurationInMs = fPeakDuration;

	                if(WaveAnalysisStop != null)
	                   WaveAnalysisStop(this, e);

	                // WaveAnalysisDone repeats the count and spacing, then adds the maximum left
	                // and right peaks. Those peaks are read from DJ only when the count is
	                // non-zero and are not set here otherwise.
	                WaveAnalysisDoneEventArgs e2 = new WaveAnalysisDoneEventArgs();

					e2.nTotalPeaksDetected = nPeaksDetected;
					e2.fPeakDurationInMs = fPeakDuration;

					Int16 nSoundIndex = (Int16)nParam1;

					if (nPeaksDetected != 0)
						DJ.GetSoundWaveformMaxPeaks(nSoundIndex, out e2.nMaxPeakLeft, out e2.nMaxPeakRight);

	                if(WaveAnalysisDone != null)
	                   WaveAnalysisDone(this, e2);

                    return;
	            }

                // RAM editing: Sound editing is started
                case DjMessages.UM_SOUND_EDIT_STARTED:
	            {
	                SoundEditStartedEventArgs e = new SoundEditStartedEventArgs();

					// nParam1 carries the edit command, cast to enumSoundEditCommands.
					e.nCommand = (enumSoundEditCommands)nParam1;

	                if(SoundEditStarted != null)
	                   SoundEditStarted(this, e);

                    return;
	            }
	
                // RAM editing: Sound editing is done
                case DjMessages.UM_SOUND_EDIT_DONE:
	            {
	                SoundEditDoneEventArgs e = new SoundEditDoneEventArgs();

                    // nParam2 packs the command in its low word and a result flag in its high
                    // word, where non-zero means success. For example, 0x00010004 is command value
                    // 4, succeeded.
                    int nResult = (int)((nParam2 & 0xffff0000) >> 16);

                    if (nResult == 0)
                        e.bResult = false;
                    else
                        e.bResult = true;

					e.nCommand = (enumSoundEditCommands)(nParam2 & 0xffff);

	                if(SoundEditDone != null)
	                   SoundEditDone(this, e);

                    return;
	            }

                // Recording: Finalization started
                case DjMessages.UM_REC_FINALIZATION_STARTED:
	            {
                    EventArgs e = new EventArgs();

	                if(RecordingFinalizationStarted != null)
	                   RecordingFinalizationStarted(this, e);

                    return;
	            }
	
                // Recording: Finalization done
                case DjMessages.UM_REC_FINALIZATION_DONE:
	            {
                    RecordingFinalizationDoneEventArgs e = new RecordingFinalizationDoneEventArgs();

	                // The whole nParam2 is the result code.
	                e.nResult = (enumErrorCodes)nParam2;

	                if(RecordingFinalizationDone != null)
	                   RecordingFinalizationDone(this, e);

                    return;
	            }

		        // The waveform analyzer's selection changed
                case DjMessages.UM_WAVEANALYZER_SELECTION:
	            {
                    WaveAnalyzerSelectionChangeEventArgs e =
	                    new WaveAnalyzerSelectionChangeEventArgs();

	                // The message only names the analyzer, in nParam1. The selection bounds are
	                // read back from DJ. If that read returns anything but ERR_NOERROR, the case
	                // returns without raising the event and without calling base.WndProc.
	                Int16 nUniqueIdOfScroller = (Int16)nParam1;

	                enumErrorCodes nResult = (enumErrorCodes)DJ.WaveformAnalyzerGetSelection(nUniqueIdOfScroller,
		                out e.bSelectionAvailable,
		                out e.nBeginPosInMs,
		                out e.nEndPosInMs);
			
	                if(nResult != enumErrorCodes.ERR_NOERROR)
		                return;

	                if(WaveAnalyzerSelectionChange != null)
		                WaveAnalyzerSelectionChange(this, e);

                    return;
	            }

		        // The waveform analyzer's display range changed
                case DjMessages.UM_WAVEANALYZER_RANGE:
	            {
                    WaveAnalyzerDisplayRangeChangeEventArgs e = 
		                new WaveAnalyzerDisplayRangeChangeEventArgs();

	                // Same pattern for the display range: it is read from DJ, and any error code
	                // returns silently.
	                Int16 nUniqueIdOfScroller = (Int16)nParam1;

	                enumErrorCodes nResult = 
		                (enumErrorCodes)DJ.WaveformAnalyzerGetDisplayRange(nUniqueIdOfScroller,
		                    out e.nBeginPosInMs,
		                    out e.nEndPosInMs);
			
	                if(nResult != enumErrorCodes.ERR_NOERROR)
		                return;

	                if(WaveAnalyzerDisplayRangeChange != null)
		                WaveAnalyzerDisplayRangeChange(this, e);

                    return;
	            }
			
		        // The waveform analyzer's display width changed
                case DjMessages.UM_WAVEANALYZER_WIDTH:
	            {
                    WaveAnalyzerDisplayWidthChangeEventArgs e = 
		                new WaveAnalyzerDisplayWidthChangeEventArgs();

	                // One DJ read reports the width both in milliseconds and in pixels. A failed
	                // read returns without raising the event.
	                Int16 nUniqueIdOfScroller = (Int16)nParam1;

	                enumErrorCodes nResult = 
		                (enumErrorCodes)DJ.WaveformAnalyzerGetDisplayWidth(
		                nUniqueIdOfScroller,
		                out e.nWidthInMs,
		                out e.nWidthInPixels);
			
	                if(nResult != enumErrorCodes.ERR_NOERROR)
		                return;

	                if(WaveAnalyzerDisplayWidthChange != null)
		                WaveAnalyzerDisplayWidthChange(this, e);

                    return;
	            }
			
                // WAV export is started
                case DjMessages.UM_SOUND_EXPORT_STARTED:
	            {
                    EventArgs e = new EventArgs();

	                if(SoundExportStarted != null)
	                   SoundExportStarted(this, e);

                    return;
	            }
			
                // WAV export is done
                case DjMessages.UM_SOUND_EXPORT_DONE:
	            {
                    SoundExportDoneEventArgs e = new SoundExportDoneEventArgs();

					e.nResult = (enumErrorCodes)nParam2;

	                if(SoundExportDone != null)
	                   SoundExportDone(this, e);

                    return;
	            }
			
                // WAV playback has finished
                case DjMessages.UM_SOUNDDONE:
	            {
                    // Playback notifications read no parameters. Each one maps to a single event
                    // with plain EventArgs and is consumed by its return.
                    EventArgs e = new EventArgs();

	                if(SoundPlaybackDone != null)
	                   SoundPlaybackDone(this, e);

                    return;
	            }
			
                // WAV playback is running
                case DjMessages.UM_SOUNDPLAYING:
	            {
                    EventArgs e = new EventArgs();

	                if(SoundPlaybackPlaying != null)
	                   SoundPlaybackPlaying(this, e);

                    return;
	            }
			
                // WAV playback is paused
                case DjMessages.UM_SOUNDPAUSED:
	            {
                    EventArgs e = new EventArgs();

	                if(SoundPlaybackPaused != null)
	                   SoundPlaybackPaused(this, e);

                    return;
	            }
			
                // WAV playback is stopped
                case DjMessages.UM_SOUNDSTOP:
	            {
                    EventArgs e = new EventArgs();

	                if(SoundPlaybackStopped != null)
	                   SoundPlaybackStopped(this, e);

                    return;
	            }

                // Connection to URL is started. Currently only file downloader use it.
                case DjMessages.UM_CONNECTION_STARTED:
					{
						EventArgs e = new EventArgs();

						if (ConnectionToUrlStarted != null)
							ConnectionToUrlStarted(this, e);

						return;
					}

                // Connection to URL is done
                case DjMessages.UM_CONNECTION_DONE:
					{
						ConnectionToUrlDoneEventArgs e = new ConnectionToUrlDoneEventArgs();

						// e.nResult is m_errorLast when nParam2 equals ERR_NOERROR, and
						// ERR_NOERROR otherwise. The reported value therefore depends on whatever
						// UM_SET_LAST_ERROR or a cover case stored last.
						if (nParam2 == (int)enumErrorCodes.ERR_NOERROR)
							e.nResult = m_errorLast;				
						else
							e.nResult = enumErrorCodes.ERR_NOERROR;

						if (ConnectionToUrlDone != null)
							ConnectionToUrlDone(this, e);

						return;
					}

                // File upload is started
                case DjMessages.UM_SOUND_UPLOAD_STARTED:
					{
						EventArgs e = new EventArgs();

						if (SoundUploadStarted != null)
							SoundUploadStarted(this, e);

						return;
					}

                // File upload progress perc
                case DjMessages.UM_SOUND_UPLOAD_PERC:
					{
						SoundUploadPercEventArgs e = new SoundUploadPercEventArgs();

						// The upload, recording and export percentages are each nParam2 narrowed
						// to Int16.
						e.nPercentage = (Int16)nParam2;

						if (SoundUploadPerc != null)
							SoundUploadPerc(this, e);

						return;
					}

                // File upload is done
                case DjMessages.UM_SOUND_UPLOAD_DONE:
					{
						SoundUploadDoneEventArgs e = new SoundUploadDoneEventArgs();

						// The whole nParam2 is the result code.
						e.nResult = (enumErrorCodes)nParam2;

						if (SoundUploadDone != null)
							SoundUploadDone(this, e);

						return;
					}

                // Recording progress perc
                case DjMessages.UM_RECORDING_PERC:
					{
						RecordingPercEventArgs e = new RecordingPercEventArgs();

						e.nPercentage = (Int16)nParam2;

						if (RecordingPerc != null)
							RecordingPerc(this, e);

						return;
					}
			
                // Export progress perc
                case DjMessages.UM_SOUND_EXPORT_PERC:
					{
						SoundExportPercEventArgs e = new SoundExportPercEventArgs();

						e.nPercentage = (Int16)nParam2;

						if (SoundExportPerc != null)
							SoundExportPerc(this, e);

						return;
					}

                case DjMessages.UM_INPUT_FORMATS_AVAILABLE:
					{
						// No parameter is read. Handlers get plain EventArgs.
						EventArgs e = new EventArgs();

						if (InputFormatsAvailable != null)
							InputFormatsAvailable(this, e);

						return;
					}

                // Warn if AEC-enabled recording started without AEC-enabled output device
                case DjMessages.UM_NO_OUTPUT_DEVICE_AVAIL:
					{
						// The two AEC warnings carry no data. Each raises its own event and is
						// consumed.
						EventArgs e = new EventArgs();

						if (WarnNoOutputDevice != null)
							WarnNoOutputDevice(this, e);

						return;
					}

                // Warn if AEC-enabled recording started without AEC-enabled input device
                case DjMessages.UM_NO_INPUT_DEVICE_AVAIL:
					{
						EventArgs e = new EventArgs();

						if (WarnNoInputDevice != null)
							WarnNoInputDevice(this, e);

						return;
					}

                case DjMessages.UM_WAVEANALYZER_MOUSE_ACTION:
					{
                        // nParam1 names the analyzer, and nParam2 is a notify value that DJ
                        // expands into the MOUSE_ACTION_DESC_2 passed in. Any result other than
                        // ERR_NOERROR ends the case at break, so no event is raised but the
                        // message still reaches base.WndProc.
                        Int16 nUniqueIdOfScroller = (Int16)nParam1;
 
                        int nNotifyParam = nParam2;
 
                        AdjMmsEngWrapper.MOUSE_ACTION_DESC_2 desc = new AdjMmsEngWrapper.MOUSE_ACTION_DESC_2();
 
                        enumErrorCodes nResult = (enumErrorCodes)DJ.WaveformAnalyzerMouseActionGet2(nUniqueIdOfScroller, nNotifyParam, desc);
 
                        // If failed to get notification data, then do not trigger any event
                        if (nResult != enumErrorCodes.ERR_NOERROR)
                            break;
 
                        // Trigger waveform analyzer mouse action notification
                        WaveAnalyzerMouseActionEventArgs e = new WaveAnalyzerMouseActionEventArgs();
 
                        // WaveAnalyzerMouseAction gets the action, the flags and the press
                        // position. The args for WaveAnalyzerMouseNotification below add xPos and
                        // yPos from the same desc.
                        e.nAction = (enumMouseActions)desc.nAction;
                        e.nFlags = desc.nFlags;
                        e.nPressPosInPix = desc.nPressPosInPix;
                        e.nPressPosInMs = desc.nPressPosInMs;
 
                        if (WaveAnalyzerMouseAction != null)
                            WaveAnalyzerMouseAction(this, e);
 
                        // --- Keeped for backward compatibility. This event just an alias for the previous one---
                        WaveAnalyzerMouseNotificationEventArgs ee =
                            new WaveAnalyzerMouseNotificationEventArgs();
 
                        ee.nAction = (enumMouseActions)desc.nAction;
                        ee.nFlags = desc.nFlags;
                        ee.xPos = desc.xPos;
                        ee.yPos = desc.yPos;
                        ee.nPressPosInPix = desc.nPressPosInPix;
                        ee.nPressPosInMs = desc.nPressPosInMs;
 
                        if (WaveAnalyzerMouseNotification != null)
                            WaveAnalyzerMouseNotification(this, ee);
 
                        break;
					}

                case DjMessages.UM_WAV_CHUNK_SAVED:
                    {
                        WavChunkSavedEventArgs e = new WavChunkSavedEventArgs();
 
                        // nParam2 is the chunk number, narrowed to Int16. This case breaks, so
                        // base.WndProc also runs.
                        e.nChunkNumber = (Int16)nParam2;
 
                        if (WavChunkSaved != null)
                            WavChunkSaved(this, e);
 
                        break;
                    }

                // The recorder asks to be stopped
                case DjMessages.UM_RECORDING_NEEDS_STOP:
                    {
                        // Stops the recorder with true as the second argument, whereas the
                        // failed-stop path in UM_RECORDING_STOP passes false. No event is raised,
                        // and base.WndProc is skipped.
                        DJ.RecorderStop(m_nRecorderIndex, true);

                        return;
                    }

                case DjMessages.UM_WAVEANALYZER_LINE_MOVED:
					{
                        WaveAnalyzerLineMovedEventArgs e = new WaveAnalyzerLineMovedEventArgs();
 
                        e.nUniqueID = (Int16)(nParam2 & 0xffff);
                        Int16 nMovedByCode = (Int16)((nParam2 & 0xffff0000) >> 16);
                        e.bMovedByCode = false;
                        if (nMovedByCode > 0) e.bMovedByCode = true;
 
                        // The position is read from DJ. The same three values then go to
                        // WaveAnalyzerLineMoved and afterward, in a separate args object, to
                        // WaveAnalyzerLineMoving.
                        e.nPosInMs = DJ.WaveformAnalyzerVerticalLineGetPosition((Int16)nParam1, e.nUniqueID);
 
                        if (WaveAnalyzerLineMoved != null)
                            WaveAnalyzerLineMoved(this, e);
 
                        WaveAnalyzerLineMovingEventArgs e2 = new WaveAnalyzerLineMovingEventArgs();
 
                        e2.nUniqueID = e.nUniqueID;
                        e2.bMovedByCode = e.bMovedByCode;
                        e2.nPosInMs = e.nPosInMs;
 
                        if (WaveAnalyzerLineMoving != null)
                            WaveAnalyzerLineMoving(this, e2);
                        
                        break;
					}

                case DjMessages.UM_WAVEANALYZER_PAINT_DONE:
                    {
                        WaveAnalyzerPaintDoneEventArgs e = new WaveAnalyzerPaintDoneEventArgs();
 
                        // nParam2 becomes the window handle. On 64-bit, only the low 32 bits left
                        // after the unpacking above, sign-extended, end up in the IntPtr.
                        e.hWnd = (IntPtr)nParam2;
 
                        if (WaveAnalyzerPaintDone != null)
                            WaveAnalyzerPaintDone(this, e);
 
                        break;
                    }

                case DjMessages.UM_CD_RIPPING_AUTOMATION_START:
					{
						CdPlayerEventArgs e = new CdPlayerEventArgs();

						// The drive index comes from nParam1, and nParam2 is not read.
						e.nCdDriveIndex = (Int16)nParam1;

						if (CdRippingAutomationStarted != null)
							CdRippingAutomationStarted(this, e);

						break;
					}
			
                case DjMessages.UM_CD_RIPPING_AUTOMATION_TOTAL_PERC:
					{
						CdRippingAutomationTotalPercEventArgs e = new CdRippingAutomationTotalPercEventArgs();

						e.nCdDriveIndex = (Int16)nParam1;
						// Only the low word of nParam2 is the percentage. The high word is
						// dropped.
						e.nPercentage = (Int16)(nParam2 & 0xffff);

						if (CdRippingAutomationTotalPerc != null)
							CdRippingAutomationTotalPerc(this, e);

						break;
					}
			
                case DjMessages.UM_CD_RIPPING_AUTOMATION_STOP:
					{
						CdRippingAutomationStoppedEventArgs e = new CdRippingAutomationStoppedEventArgs();

						e.nCdDriveIndex = (Int16)nParam1;

						// Here completion comes from the low word of nParam2, not the high word as
						// in UM_CD_RIPPING_STOP. 0x00000001 counts as completed, while 0x00010000
						// does not.
						if ((nParam2 & 0xffff) > 0)
							e.bCompleted = true;
						else
							e.bCompleted = false;

						if (CdRippingAutomationStopped != null)
							CdRippingAutomationStopped(this, e);

						break;
					}

                case DjMessages.UM_REC_OUTPUT_FILE_SWITCH:
					{
						RecordingOutputFileSwitchEventArgs e = new RecordingOutputFileSwitchEventArgs();

						// The file id is the full nParam2.
						e.nFileId = (Int32)nParam2;

						if (RecordingOutputFileSwitch != null)
							RecordingOutputFileSwitch(this, e);

						break;
					}

                case DjMessages.UM_COREAUDIO_DEVICE_STATE_CHANGED:
					{
                        CoreAudioDeviceStateChangeEventArgs e = new CoreAudioDeviceStateChangeEventArgs();
 
                        // nParam1 is the device index. nParam2 packs the new state in its low word
                        // and the data flow in its high word, so 0x00010004 gives state value 4
                        // and flow value 1.
                        e.nDeviceIndex = (Int16)nParam1;
 
                        e.nNewState = (enumCoreAudioDeviceStates)(nParam2 & 0xffff);
                        e.nDataFlow = (enumCoreAudioDataFlows)((nParam2 & 0xffff0000) >> 16);
 
                        if (CoreAudioDeviceStateChange != null)
                            CoreAudioDeviceStateChange(this, e);
 
                        break;
					}

                case DjMessages.UM_COREAUDIO_DEVICE_ADDED:
					{
                        // Added and removed notifications read no parameters and raise plain
                        // EventArgs.
                        EventArgs e = new EventArgs();
 
                        if (CoreAudioDeviceAdded != null)
                            CoreAudioDeviceAdded(this, e);

                        break;
					}

                case DjMessages.UM_COREAUDIO_DEVICE_REMOVED:
					{
						EventArgs e = new EventArgs();

						if (CoreAudioDeviceRemoved != null)
							CoreAudioDeviceRemoved(this, e);

						break;
					}

                case DjMessages.UM_COREAUDIO_DEVICE_DEFAULT_CHANGE:
					{
                        CoreAudioDeviceDefaultChangeEventArgs e = new CoreAudioDeviceDefaultChangeEventArgs();
 
                        // Same packing as the state change, with the role in the low word instead
                        // of the state.
                        e.nDeviceIndex = (Int16)nParam1;
						e.nRole = (enumCoreAudioRoles)(nParam2 & 0xffff);
						e.nDataFlow = (enumCoreAudioDataFlows)((nParam2 & 0xffff0000) >> 16);
 
                        if (CoreAudioDeviceDefaultChange != null)
                            CoreAudioDeviceDefaultChange(this, e);
 
                        break;
					}

                case DjMessages.UM_COREAUDIO_DEVICE_VOLUME_CHANGE:
					{
                        CoreAudioDeviceEventArgs e = new CoreAudioDeviceEventArgs();
 
                        // The device index comes from nParam1, and the whole nParam2 is the data
                        // flow.
                        e.nDeviceIndex = (Int16)nParam1;
                        e.nDataFlow = (enumCoreAudioDataFlows)nParam2;
 
                        if (CoreAudioDeviceVolumeChange != null)
                            CoreAudioDeviceVolumeChange(this, e);
 
                        break;
					}

                case DjMessages.UM_COREAUDIO_DEVICE_PART_CHANGE:
					{
                        CoreAudioDevicePartVolumeChangeEventArgs e = new CoreAudioDevicePartVolumeChangeEventArgs();
 
                        // Unlike the other device cases, the index is kept as a full int. The data
                        // flow is the low word and the part index the high word. This case
                        // returns, skipping base.WndProc, while its neighbours break.
                        e.nDeviceIndex = nParam1;
                        e.nDataFlow = (enumCoreAudioDataFlows)(nParam2 & 0xffff);
                        e.nPartIndex = (int)((nParam2 & 0xffff0000) >> 16);
 
                        if (CoreAudioDevicePartVolumeChange != null)
                            CoreAudioDevicePartVolumeChange(this, e);
 
                        return;
					}

                case DjMessages.UM_COREAUDIO_SESSION_VOLUME_CHANGE:
					{
                        CoreAudioSessionVolumeChangeEventArgs e = new CoreAudioSessionVolumeChangeEventArgs();
 
                        // Both parameters are ignored. Volume and mute are read from DJ for
                        // session 0 when the message is handled.
                        DJ.GetSessionVolume(0, out e.fVolumeLevel);
                        DJ.GetSessionMute(0, out e.bMute);
 
                        if (CoreAudioSessionVolumeChange != null)
                            CoreAudioSessionVolumeChange(this, e);
 
                        break;
					}

                case DjMessages.UM_COREAUDIO_DEVICE_VUMETER_CHANGE:
					{
                        CoreAudioDeviceEventArgs e = new CoreAudioDeviceEventArgs();
 
                        e.nDeviceIndex = (Int16)nParam1;
                        e.nDataFlow = (enumCoreAudioDataFlows)nParam2;

                        if (CoreAudioDeviceVuMeterChange != null)
                            CoreAudioDeviceVuMeterChange(this, e);
 
                        break;
					}

                case DjMessages.UM_RECORDING_SIZE_SPLIT:
					{
						RecordingSizeSplitEventArgs e = new RecordingSizeSplitEventArgs();

						// nParam1, narrowed to Int16, is the argument DJ uses. The call fills the
						// left and right sizes.
						DJ.GetRecordingSplitSize((Int16)nParam1, out e.nDataSizeLeft, out e.nDataSizeRight);

						if (RecordingSizeSplit != null)
							RecordingSizeSplit(this, e);

						break;
					}

                case DjMessages.UM_AUDIO_EXTRACT_START:
                    {
                        EventArgs e = new EventArgs();
 
                        if (AudioExtractFromVideoStart != null)
                            AudioExtractFromVideoStart(this, e);
 
                        break;
                    }

                case DjMessages.UM_AUDIO_EXTRACT_PERC:
                    {
                        AudioExtractFromVideoPercEventArgs e = new AudioExtractFromVideoPercEventArgs();
 
                        // The percentage is nParam2 narrowed to Int16.
                        e.nPercentage = (Int16)nParam2;
 
                        if (AudioExtractFromVideoPerc != null)
                            AudioExtractFromVideoPerc(this, e);
 
                        break;
                    }

                case DjMessages.UM_AUDIO_EXTRACT_DONE:
                    {
                        AudioExtractFromVideoDoneEventArgs e = new AudioExtractFromVideoDoneEventArgs();
 
                        // The result is narrowed to Int16 before the enum cast, so only the low 16
                        // bits, sign-extended, reach it. For example, 0x0001FFFF becomes -1.
                        Int16 nResult = (Int16)nParam2;
 
                        e.nResult = (enumErrorCodes)nResult;
 
                        if (AudioExtractFromVideoDone != null)
                            AudioExtractFromVideoDone(this, e);
 
                        break;
                    }

                case DjMessages.UM_WAVEANALYZER_LINE_MOVE_BEGIN:
					{
                        WaveAnalyzerLineEventArgs e = new WaveAnalyzerLineEventArgs();
 
                        // Begin, end and reached share one args type. The line id is the low word
                        // of nParam2, and the position is read from DJ for the analyzer in
                        // nParam1. The high word is not read in these three cases.
                        e.nUniqueID = (Int16)(nParam2 & 0xffff);
                        e.nPosInMs = DJ.WaveformAnalyzerVerticalLineGetPosition((Int16)nParam1, e.nUniqueID);
 
                        if (WaveAnalyzerLineMoveBegin != null)
                            WaveAnalyzerLineMoveBegin(this, e);
 
                        break;
					}

                case DjMessages.UM_WAVEANALYZER_LINE_MOVE_END:
					{
                        WaveAnalyzerLineEventArgs e = new WaveAnalyzerLineEventArgs();
 
                        e.nUniqueID = (Int16)(nParam2 & 0xffff);
                        e.nPosInMs = DJ.WaveformAnalyzerVerticalLineGetPosition((Int16)nParam1, e.nUniqueID);
 
                        if (WaveAnalyzerLineMoveEnd != null)
                            WaveAnalyzerLineMoveEnd(this, e);
 
                        break;
					}

                case DjMessages.UM_WAVEANALYZER_LINE_REACHED:
					{
                        WaveAnalyzerLineEventArgs e = new WaveAnalyzerLineEventArgs();
 
                        e.nUniqueID = (Int16)(nParam2 & 0xffff);
                        e.nPosInMs = DJ.WaveformAnalyzerVerticalLineGetPosition((Int16)nParam1, e.nUniqueID);
 
                        if (WaveAnalyzerLineReached != null)
                            WaveAnalyzerLineReached(this, e);
 
                        break;
					}

                case DjMessages.UM_WAVESCROLLER_MOUSE_ACTION:
					{
                        Int16 nUniqueIdOfScroller = (Int16)nParam1;
 
                        int nNotifyParam = nParam2;
 
                        IntPtr hWndWaveformScroller = IntPtr.Zero;
                        AdjMmsEngWrapper.MOUSE_ACTION_DESC_2 desc = new AdjMmsEngWrapper.MOUSE_ACTION_DESC_2();
 
                        // Only the notify value goes to DJ, which fills desc and also returns the
                        // scroller's window handle. Any error code skips the event but still lets
                        // base.WndProc run.
                        enumErrorCodes nResult = (enumErrorCodes)DJ.WaveformScrollerMouseActionGet(nNotifyParam, desc, out hWndWaveformScroller);
 
                        // If failed to get notification data, then do not trigger any event
                        if (nResult != enumErrorCodes.ERR_NOERROR)
                            break;
 
                        // Trigger waveform analyzer mouse action notification
                        WaveScrollerMouseNotificationEventArgs e = new WaveScrollerMouseNotificationEventArgs();
 
                        // The scroller args copy every desc field, including xPos and yPos, along
                        // with the returned handle.
                        e.hWndWaveformScroller = hWndWaveformScroller;
                        e.nAction = (enumMouseActions)desc.nAction;
                        e.nFlags = desc.nFlags;
                        e.xPos = desc.xPos;
                        e.yPos = desc.yPos;
                        e.nPressPosInPix = desc.nPressPosInPix;
                        e.nPressPosInMs = desc.nPressPosInMs;
 
                        if (WaveScrollerMouseNotification != null)
                            WaveScrollerMouseNotification(this, e);
 
                        break;
					}

                case DjMessages.UM_WAVESCROLLER_MANUAL_SCROLL:
					{
                        Int16 nUniqueIdOfScroller = (Int16)nParam1;
 
                        // nParam1 is the scroller id whose current position is read from DJ.
                        // nParam2 is that scroller's window handle, carried through as an IntPtr.
                        IntPtr hWndWaveformScroller = (IntPtr)nParam2;
 
                        WaveScrollerMabualScrollEventArgs e = new WaveScrollerMabualScrollEventArgs();
 
                        e.hWndWaveformScroller = hWndWaveformScroller;
                        e.nNewPosInMs = DJ.GetCurrentPos(nUniqueIdOfScroller);
 
                        if (WaveScrollerManualScroll != null)
                            WaveScrollerManualScroll(this, e);
 
                        break;
                    }

                case DjMessages.UM_WAVEANALYZER_HORZLINE_REACHED:
					{
                        WaveAnalyzerHorzLineEventArgs e = new WaveAnalyzerHorzLineEventArgs();
 
                        // Horizontal lines and wave ranges share this shape: the item id is the
                        // low word of nParam2, and DJ fills the start and end positions for the
                        // analyzer in nParam1.
                        e.nUniqueID = (Int16)(nParam2 & 0xffff);
                        DJ.WaveformAnalyzerGraphicItemPositionGet((Int16)nParam1, e.nUniqueID, out e.nStartPosInMs, out e.nEndPosInMs);
 
                        if (WaveAnalyzerHorzLineReached != null)
                            WaveAnalyzerHorzLineReached(this, e);
 
                        break;
					}

                case DjMessages.UM_WAVEANALYZER_HORZLINE_LEAVED:
					{
                        WaveAnalyzerHorzLineEventArgs e = new WaveAnalyzerHorzLineEventArgs();
 
                        e.nUniqueID = (Int16)(nParam2 & 0xffff);
                        DJ.WaveformAnalyzerGraphicItemPositionGet((Int16)nParam1, e.nUniqueID, out e.nStartPosInMs, out e.nEndPosInMs);
 
                        if (WaveAnalyzerHorzLineLeaved != null)
                            WaveAnalyzerHorzLineLeaved(this, e);
 
                        break;
					}

                case DjMessages.UM_WAVEANALYZER_WAVERANGE_REACHED:
					{
                        WaveAnalyzerWaveRangeEventArgs e = new WaveAnalyzerWaveRangeEventArgs();
 
                        e.nUniqueID = (Int16)(nParam2 & 0xffff);
                        DJ.WaveformAnalyzerGraphicItemPositionGet((Int16)nParam1, e.nUniqueID, out e.nStartPosInMs, out e.nEndPosInMs);
 
                        if (WaveAnalyzerWaveRangeReached != null)
                            WaveAnalyzerWaveRangeReached(this, e);
 
                        break;
					}

                case DjMessages.UM_WAVEANALYZER_WAVERANGE_LEAVED:
					{
                        WaveAnalyzerWaveRangeEventArgs e = new WaveAnalyzerWaveRangeEventArgs();
 
                        e.nUniqueID = (Int16)(nParam2 & 0xffff);
                        DJ.WaveformAnalyzerGraphicItemPositionGet((Int16)nParam1, e.nUniqueID, out e.nStartPosInMs, out e.nEndPosInMs);
 
                        if (WaveAnalyzerWaveRangeLeaved != null)
                            WaveAnalyzerWaveRangeLeaved(this, e);
 
                        break;
					}

                case DjMessages.UM_WAVEANALYZER_HORZLINE_MOVE_BEGIN:
					{
                        WaveAnalyzerHorzLineEventArgs e = new WaveAnalyzerHorzLineEventArgs();
 
                        e.nUniqueID = (Int16)(nParam2 & 0xffff);
                        DJ.WaveformAnalyzerGraphicItemPositionGet((Int16)nParam1, e.nUniqueID, out e.nStartPosInMs, out e.nEndPosInMs);
 
                        if (WaveAnalyzerHorzLineMoveBegin != null)
                            WaveAnalyzerHorzLineMoveBegin(this, e);
 
                        break;
					}

                case DjMessages.UM_WAVEANALYZER_HORZLINE_MOVED:
					{
                        WaveAnalyzerHorzLineMovingEventArgs e = new WaveAnalyzerHorzLineMovingEventArgs();
 
                        e.nUniqueID = (Int16)(nParam2 & 0xffff);
                        // Of the horizontal-line and wave-range cases, this is the only one that
                        // also reads the high word, as a moved-by-code flag that counts only when
                        // positive, as in the vertical-line case.
                        Int16 nMovedByCode = (Int16)((nParam2 & 0xffff0000) >> 16);
                        e.bMovedByCode = false;
                        if (nMovedByCode > 0) e.bMovedByCode = true;
 
                        DJ.WaveformAnalyzerGraphicItemPositionGet((Int16)nParam1, e.nUniqueID, out e.nStartPosInMs, out e.nEndPosInMs);
 
 
                        if (WaveAnalyzerHorzLineMoving != null)
                            WaveAnalyzerHorzLineMoving(this, e);
 
                        break;
					}

                case DjMessages.UM_WAVEANALYZER_HORZLINE_MOVE_END:
					{
                        WaveAnalyzerHorzLineEventArgs e = new WaveAnalyzerHorzLineEventArgs();
 
                        e.nUniqueID = (Int16)(nParam2 & 0xffff);
                        DJ.WaveformAnalyzerGraphicItemPositionGet((Int16)nParam1, e.nUniqueID, out e.nStartPosInMs, out e.nEndPosInMs);
 
                        if (WaveAnalyzerHorzLineMoveEnd != null)
                            WaveAnalyzerHorzLineMoveEnd(this, e);
 
                        break;
					}

                case DjMessages.UM_WAVEANALYZER_GRAPHITEM_CLICK:
					{
                        Int16 nUniqueIdOfScroller = (Int16)nParam1;
 
                       int nNotifyParam = nParam2;
 
                        AdjMmsEngWrapper.MOUSE_ACTION_DESC_3 desc = new AdjMmsEngWrapper.MOUSE_ACTION_DESC_3();
 
                        // Click and double-click read a MOUSE_ACTION_DESC_3, which adds the id of
                        // the graphic item under the mouse. Any error code skips the event but
                        // still lets base.WndProc run.
                        enumErrorCodes nResult = (enumErrorCodes)DJ.WaveformAnalyzerMouseActionGet3(nUniqueIdOfScroller, nNotifyParam, desc);
 
                        // If failed to get notification data, then do not trigger any event
                        if (nResult != enumErrorCodes.ERR_NOERROR)
                            break;
 
                        // Trigger waveform analyzer mouse action notification
                        WaveAnalyzerGraphItemClickEventArgs e = new WaveAnalyzerGraphItemClickEventArgs();
 
                        // Here desc.nAction is cast to enumMouseButtons, a button rather than an
                        // action.
                        e.nButton = (enumMouseButtons)desc.nAction;
 
                        e.nUniqueID = desc.nUniqueIdGraphItem;
                        e.nFlags = desc.nFlags;
                        e.nUniqueID = desc.nUniqueIdGraphItem;
                        e.xPos = desc.xPos;
                        e.yPos = desc.yPos;
 
                        Int16 nType = 0;
                        // The item's type is looked up in a separate DJ call, keyed by the
                        // analyzer id and the item id.
                        DJ.WaveformAnalyzerGraphicItemGetType(nUniqueIdOfScroller, e.nUniqueID, out nType);
 
                        e.nGraphicItemType = (enumGraphicItemType)nType;
 
                        if (WaveAnalyzerGraphicItemClick != null)
                            WaveAnalyzerGraphicItemClick(this, e);
 
                        break;
					}

                case DjMessages.UM_WAVEANALYZER_GRAPHITEM_DBLCLICK:
					{
                        Int16 nUniqueIdOfScroller = (Int16)nParam1;
 
                        int nNotifyParam = nParam2;
 
                        AdjMmsEngWrapper.MOUSE_ACTION_DESC_3 desc = new AdjMmsEngWrapper.MOUSE_ACTION_DESC_3();
 
                        // Same steps as the single click, raised as
                        // WaveAnalyzerGraphicItemDblClick.
                        enumErrorCodes nResult = (enumErrorCodes)DJ.WaveformAnalyzerMouseActionGet3(nUniqueIdOfScroller, nNotifyParam, desc);
 
                        // If failed to get notification data, then do not trigger any event
                        if (nResult != enumErrorCodes.ERR_NOERROR)
                            break;
 
                        // Trigger waveform analyzer mouse action notification
                        WaveAnalyzerGraphItemClickEventArgs e = new WaveAnalyzerGraphItemClickEventArgs();
 
                        e.nButton = (enumMouseButtons)desc.nAction;
 
                        e.nUniqueID = desc.nUniqueIdGraphItem;
                        e.nFlags = desc.nFlags;
                        e.nUniqueID = desc.nUniqueIdGraphItem;
                        e.xPos = desc.xPos;
                        e.yPos = desc.yPos;
 
                        Int16 nType = 0;
                        DJ.WaveformAnalyzerGraphicItemGetType(nUniqueIdOfScroller, e.nUniqueID, out nType);
 
                        e.nGraphicItemType = (enumGraphicItemType)nType;
 
                        if (WaveAnalyzerGraphicItemDblClick != null)
                            WaveAnalyzerGraphicItemDblClick(this, e);
 
                        break;
                    }

                case DjMessages.UM_RECORDER_SOUNDCLOSED:
                    {
                        EventArgs e = new EventArgs();
 
                        // No parameter is read. SoundClosed gets plain EventArgs.
                        if (SoundClosed != null)
                            SoundClosed(this, e);
 
                        break;
                    }

                case DjMessages.UM_ZOOMAREA_REFRESH_IMG:
					{
						// These ids are recognised, but nothing is done here. They break, so
						// base.WndProc still sees them.
						break;
					}

                case DjMessages.UM_ZOOMAREA_MIC_ACCESS_DENIED:
					{
						break;
					}

                case DjMessages.UM_ZOOMAREA_READY_TO_CLOSE:
                    {
                        break;
                    }

                case DjMessages.UM_IMAGEANALYZER_FILE_LOADED:
					{
						break;
					}

                case DjMessages.UM_DOWNLOADER_SESSION_STARTED:
					{
                        // Trigger UM_DOWNLOADER_SESSION_STARTED event
                        DownloaderEventArgs e = new DownloaderEventArgs();
 
                        e.nUniqueId = nParam1; // parameter in sent from DJAudioEditor Objects with m_UniqueId
 
                        if (DownloaderSessionStarted != null)
                            DownloaderSessionStarted(this, e);

                        break;
					}

                case DjMessages.UM_DOWNLOADER_SESSION_COMPLETED:
					{
						// Trigger UM_DOWNLOADER_SESSION_COMPLETED event
						DownloaderEventArgs e = new DownloaderEventArgs();

						e.nUniqueId = nParam1; // parameter in sent from DJAudioEditor Objects with m_UniqueId

						if (DownloaderSessionCompleted != null)
							DownloaderSessionCompleted(this, e);

						break;
					}

                case DjMessages.UM_DOWNLOADER_SESSION_FAILED:
                    {
                        // The dwlreport.nDjErrorCode parameter is filled with enumErrorCodes
 
                        DownloaderSessionFailedEventArgs e = new DownloaderSessionFailedEventArgs();
 
                        e.nUniqueId = nParam1; // parameter in sent from DJAudioEditor Objects with m_UniqueId
 
                        // The low word of nParam2, narrowed to Int16, is the DJ error code. Only
                        // for the two runtime-exception codes does the high word carry an
                        // exception cause. The four other listed codes set the cause to 0.
                        e.nDjErrorCode = (enumErrorCodes)((Int16)(nParam2 & 0xffff));
 
                        bool bExceptionCodeIsNeeded = false;
                        enumErrorCodes nError = e.nDjErrorCode;
 
                        switch (nError)
                        {
                            case enumErrorCodes.ERR_DOWNLOADER_UNKNOWN_WININET_FAILURE:
                            {
                                e.nExceptionCause = 0;
 
                                break;
                            }
 
                            case enumErrorCodes.ERR_DOWNLOADER_SERVER_RESOURCE_ERR:
                            {
                                e.nExceptionCause = 0;
 
                                break;
                            }
 
                            case enumErrorCodes.ERR_DOWNLOADER_WININET_LIB_MISSING:
                            {
                                e.nExceptionCause = 0;
 
                                break;
                            }
 
                            case enumErrorCodes.ERR_DOWNLOADER_SSL_NOT_SUPPORTED:
                            {
                                e.nExceptionCause = 0;
 
                                break;
                            }
 
                            case enumErrorCodes.ERR_DOWNLOADER_RUNTIME_EXCEPTION:
                            {
                                // The high word holds the exception cause. For example, 0x00030000
                                // plus the error code gives cause 3.
                                e.nExceptionCause = (Int16)((nParam2 & 0xffff0000) >> 16);
 
                                break;
                            }
 
                            case enumErrorCodes.ERR_DOWNLOADER_RUNTIME_EXCEPTION_NO_HNDL:
                            {
                                e.nExceptionCause = (Int16)((nParam2 & 0xffff0000) >> 16);
 
                                break;
                            }
 
                            default:
                            {
                                // Unknow exception code
                                e.nExceptionCause = 0;
                                // When the low word matches none of the six listed codes, nParam2
                                // is treated below as one whole 32-bit error value.
                                bExceptionCodeIsNeeded = true;
 
                                break;
                            }
                        }
 
                        if (bExceptionCodeIsNeeded)
                        {
                            // The full value is stored, then reinterpreted as uint because the
                            // case literals are above int's range.
                            e.nWinSdkErrorCode = nParam2;
 
                            uint nWinSdkErrorCode = (uint)e.nWinSdkErrorCode;
 
                            switch (nWinSdkErrorCode)
                            {
                                // 0x80004004, E_ABORT, the operation was aborted
                                case 0x80004004:
                                {
                                    // An aborted session is reported as stopped, not failed.
                                    // DownloaderSessionStopped is raised, and the return skips
                                    // DownloaderSessionFailed, DJ.DownloaderSessionStop and
                                    // base.WndProc.
                                    DownloaderEventArgs eex = new DownloaderEventArgs();
 
                                    eex.nUniqueId = nParam1; // parameter in sent from DJAudioEditor Objects with m_UniqueId
 
                                    if (DownloaderSessionStopped != null)
                                        DownloaderSessionStopped(this, eex);
 
                                    return;
                                }
 
                                // 0x800C0005, INET_E_RESOURCE_NOT_FOUND, the server or proxy was not found.
                                case 0x800C0005:
                                {
                                    // Remapped to DJ's own error codes. Any other 32-bit value
                                    // keeps the low-word error code alongside nWinSdkErrorCode.
                                    e.nDjErrorCode = enumErrorCodes.ERR_DOWNLOADER_URL_NOT_FOUND;
 
                                    break;
                                }
 
                                // 0x800C0006, INET_E_OBJECT_NOT_FOUND, the object was not found.
                                case 0x800C0006:
                                {
                                    e.nDjErrorCode = enumErrorCodes.ERR_DOWNLOADER_FILE_NOT_FOUND;
 
                                    break;
                                }
 
                                default:
                                {
                                    break;
                                }
                            }
                        }
 
                        // Handlers run before DJ.DownloaderSessionStop. The stop is issued for
                        // every failure except the aborted path.
                        if (DownloaderSessionFailed != null)
                            DownloaderSessionFailed(this, e);
 
                        DJ.DownloaderSessionStop(e.nUniqueId);
                                
                        break;
					}

                case DjMessages.UM_DOWNLOADER_SESSION_PROGRESS:
					{

						// Trigger UM_DOWNLOADER_SESSION_PROGRESS event
						DownloaderSessionProgressEventArgs e = new DownloaderSessionProgressEventArgs();

						e.nUniqueId = nParam1; // parameter in sent from DJAudioEditor Objects with m_UniqueId
						// The progress is nParam2 narrowed to Int16.
						e.nProgressPerc = (Int16)nParam2;

						if (DownloaderSessionProgress != null)
							DownloaderSessionProgress(this, e);

						break;
					}
				
                case DjMessages.UM_DOWNLOADER_SESSION_STOPPED:
					{
						// Recognised with no event. It breaks, so base.WndProc runs.
						break;
					}

                case DjMessages.UM_CD_ERROR:
					{
						// This notification comes only with CDs ripped using High Integrity read mode
						CdDriveReadErrorEventArgs e = new CdDriveReadErrorEventArgs();

						// nParam1 is passed to DJ.CdRippingInfoGet, which fills the track, the
						// drive index and the position in milliseconds. nParam2 is the position in
						// bytes.
						Int16 nInputCdDrive = (Int16)nParam1;

						e.nPositionInBytes = nParam2;

						int nCdDriveIndex = 0;

						DJ.CdRippingInfoGet(nInputCdDrive, out e.nCdTrackIndex, out nCdDriveIndex, out e.nPositionInMs);

						// The drive index comes back as an int and is narrowed to Int16.
						e.nCdDriveIndex = (Int16)nCdDriveIndex;

						if (CdDriveReadError != null)
							CdDriveReadError(this, e);

						break;
					}

                case DjMessages.UM_CD_SPEED_CHANGE:
					{
						// This notification comes only with CDs ripped using High Integrity read mode
						CdDriveSpeedChangeEventArgs e = new CdDriveSpeedChangeEventArgs();

						Int16 nInputCdDrive = (Int16)nParam1;

						int nCdDriveIndex = 0;
						Int16 nCdTrackIndex = 0;
						int nPositionInMs = 0;

						// Same lookup as UM_CD_ERROR, but only the drive index is kept. The track
						// and position go into locals, and nParam2 is the new speed.
						DJ.CdRippingInfoGet(nInputCdDrive, out nCdTrackIndex, out nCdDriveIndex, out nPositionInMs);

						e.nCdDriveIndex = (Int16)nCdDriveIndex;
						e.nNewSpeed = nParam2;

						if (CdDriveSpeedChange != null)
							CdDriveSpeedChange(this, e);

						break;
					}

                case DjMessages.UM_WAVEANALYZER_SPECTRAL_START:
					{
						EventArgs e = new EventArgs();
						
						if(WaveAnalyzerSpectralViewStart != null)
							WaveAnalyzerSpectralViewStart(this, e);
				
						break;
					}

                case DjMessages.UM_WAVEANALYZER_SPECTRAL_PERC:
					{
						WaveAnalyzerSpectralViewPercEventArgs e = new WaveAnalyzerSpectralViewPercEventArgs();
						
						// The percentage is nParam2 narrowed to Int16.
						e.nPercentage = (Int16)nParam2;
						
						if(WaveAnalyzerSpectralViewPerc != null)
							WaveAnalyzerSpectralViewPerc(this, e);

						break;
					}

                case DjMessages.UM_WAVEANALYZER_SPECTRAL_STOP:
					{
						WaveAnalyzerSpectralViewDoneEventArgs e = new WaveAnalyzerSpectralViewDoneEventArgs();

						// The whole nParam2 is the result code.
						e.nResult = (enumErrorCodes)nParam2;

						if (WaveAnalyzerSpectralViewDone != null)
							WaveAnalyzerSpectralViewDone(this, e);

						break;
					}

                case DjMessages.UM_ZIP_OPERATION_START:
					{
                        // The zip notifications follow the same start, percentage and result
                        // pattern as export and upload, but each one breaks to base.WndProc.
                        EventArgs e = new EventArgs();
 
                        if (ZipOperationStart != null)
                            ZipOperationStart(this, e);
 
                        break;
					}

                case DjMessages.UM_ZIP_OPERATION_PERC:
					{
                        ZipOperationPercEventArgs e = new ZipOperationPercEventArgs();
 
                        e.nPercentage = (Int16)nParam2;
 
                        if (ZipOperationPerc != null)
                            ZipOperationPerc(this, e);
 
                        break;
					}

                case DjMessages.UM_ZIP_OPERATION_STOP:
					{
						ZipOperationDoneEventArgs e = new ZipOperationDoneEventArgs();

						e.nResult = (enumErrorCodes)nParam2;

						if (ZipOperationDone != null)
							ZipOperationDone(this, e);

						break;
					}

                case DjMessages.UM_DIST_PORT_TRIGGERED:
					{
						// Recognised with no event. It breaks, so base.WndProc runs.
						break;
					}

                // Waveformvalue changed: You got PEEK values here!
                case DjMessages.UM_WAVEFORM_CHANGE:
					{
                        WaveformValueChangeEventArgs e = new WaveformValueChangeEventArgs();
 
                        // The minimum peak is in the low word and the maximum in the high word,
                        // each narrowed to Int16 so that values from 0x8000 up read as negative.
                        // For example, 0x7FFF8000 gives min -32768 and max 32767.
                        e.nPeakMin = (Int16)(nParam2 & 0xffff);
                        e.nPeakMax = (Int16)((nParam2 & 0xffff0000) >> 16);
 
                        if (WaveformValueChange != null)
                            WaveformValueChange(this, e);
 
                        break;
					}

                case DjMessages.UM_SOUND_BROWSER_FILES_LIST_CREATED:
                    {
                        // Recognised with no event, then passed on to base.WndProc.
                        break;
                    }

                // The tags of the sound in nParam1 changed: they are read again
                case DjMessages.UM_METATAGCHANGED:
                    {
                        // Runs before MetaTagChanged is raised, so handlers run only after
                        // DJ.AnalyzeFile has returned for the sound in nParam1.
                        DJ.AnalyzeFile((Int16)nParam1);

                        EventArgs e = new EventArgs();

                        if (MetaTagChanged != null)
                            MetaTagChanged(this, e);

                        break;
                    }
				
				default:
					break;
            }

            // Default processing for every message not consumed by a return above, including
            // WM_DESTROY after the teardown and WM_DEVICECHANGE after the format enumeration.
            base.WndProc(ref m);
        }
    }
    #endregion // public class AudioSoundRecorder
}
