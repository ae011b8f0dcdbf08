/*
 * Turns the window messages that the native audio engine posts to this control's handle into .NET
 * events, and tears down the engine resources the control holds when its window is destroyed.
 * WndProc first runs the destroy teardown, if it applies. It then narrows WParam and LParam to
 * 32-bit integers and switches on the message number. Most cases unpack 16-bit halves of those
 * integers, some query DJ for more detail using an id carried in the message, and then raise the
 * matching event if it has subscribers. Shared state is the m_bInitialized flag, the
 * m_nPlayerIndex and m_nEditorIndex slots, and m_errorLast, which this method both resets and
 * sets.
 */
using System;

using System.Windows.Forms;
using System.Drawing;

namespace AudioSoundEditor
{
    public partial class AudioSoundEditor : UserControl
    {
        /// <summary>
        /// Under Code Access Security this attribute demands full trust from every caller on the
        /// stack before the override can run.
        /// </summary>
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
        protected override void WndProc(ref Message m)
        {
            // Teardown runs only for a real runtime instance, so a copy of the control hosted by
            // the Windows Forms designer never releases engine resources. The message then
            // continues into the switch below like any other.
            if ((m.Msg == (int)OnMsgCallBackFunctionMsgWrapper.WM_DESTROY) && (!DesignMode))
            {
                // The flag makes the cleanup happen at most once. It is cleared before any DJ
                // call, so a second WM_DESTROY, or one arriving after a failed initialization,
                // skips the block entirely.
                if (m_bInitialized)
                {
                    m_bInitialized = false;

                    // The real-time clock is stopped before the players and editor are removed.
                    DJ.StopRealTimeClock();

                    // Handle is still valid while WM_DESTROY is being processed, which lets the
                    // graphic bars attached to this window be found and destroyed here.
                    DJ.GraphicBarsDestroyFromCtrl(Handle);

                    // The player slot in m_nPlayerIndex and the editor slot in m_nEditorIndex are
                    // released before the final DotNetExit call.
                    DJ.RemoveAllocatedPlayers(m_nPlayerIndex, 1);
                    DJ.RemoveEditor(m_nEditorIndex);

                    // DotNetExit is the last engine call of the teardown; nothing after it touches
                    // DJ for this destroy.
                    DJ.DotNetExit();

                    // After teardown the last-error value is reset, so a stale error is not
                    // reported after the window is gone.
                    m_errorLast = enumErrorCodes.ERR_NOERROR;
                }
            }

            // All cases below read only these two 32-bit values, never m.WParam or m.LParam
            // directly.
            int nWParam;
            int nLParam;
            // On a 64-bit process IntPtr.ToInt32 throws OverflowException when the value does not
            // fit in 32 bits. The masking path avoids that and keeps only the low 32 bits.
            if (IntPtr.Size == 8)
            {
                // Converting to long and masking with 0xffffffff keeps the low 32 bits, and the
                // unchecked narrowing cast reinterprets them as a signed int. For example,
                // 0x00000000FFFFFFFF becomes -1.
                nWParam = (int)((long)(m.WParam) & 0xffffffff);
                nLParam = (int)((long)(m.LParam) & 0xffffffff);
            }
            else
            {
                // On a 32-bit process the pointer already holds exactly 32 bits, so ToInt32 cannot
                // overflow.
                nWParam = m.WParam.ToInt32();
                nLParam = m.LParam.ToInt32();
            }

            // Any message number, including ordinary Windows messages, is cast to the enum. Values
            // that match no case fall to the default branch.
            DjMessages msg = (DjMessages)m.Msg;
            // Every handled case consumes its message without calling base.WndProc. Only the
            // default branch forwards a message to the base control.
            switch (msg)
            {
                // The engine reports an asynchronous error by posting it here, and it becomes the
                // control's last error code.
                case DjMessages.UM_SET_LAST_ERROR:
                    // The whole 32-bit lParam is taken as the error code, with no splitting into
                    // halves.
                    m_errorLast = (enumErrorCodes)nLParam;
                    break;

                // Events are raised only when they have subscribers. The null test before each
                // invocation avoids a NullReferenceException when nothing is attached.
                case DjMessages.UM_WAVE_ANALYSIS_START:
                    {
                        EventArgs args = new EventArgs();

                        // A plain EventArgs is used because the start notification carries no
                        // data.
                        if (WaveAnalysisStart != null) WaveAnalysisStart(this, args);
                    }
                    break;

                // Progress cases such as this one carry the percentage in lParam.
                case DjMessages.UM_WAVE_ANALYSIS_PERC:
                    {
                        WaveAnalysisPercEventArgs args = new WaveAnalysisPercEventArgs();
                        // The short cast keeps only the low 16 bits of lParam, read as a signed
                        // value.
                        args.nPercentage = (short)nLParam;

                        if (WaveAnalysisPerc != null) WaveAnalysisPerc(this, args);
                    }
                    break;

                // wParam carries the player id and lParam the number of peaks the analysis found.
                // Two events are raised from the same figures.
                case DjMessages.UM_WAVE_ANALYSIS_STOP:
                    {
                        int nTotalPeaks = nLParam;
                        // The sound's duration is fetched from the engine for the player named in
                        // wParam, and is later divided by the peak count.
                        uint nSoundDuration = DJ.GetSoundDuration((short)nWParam);
                        // This is floating-point division, so a peak count of zero yields infinity
                        // or NaN rather than throwing. For example, 60000 ms of sound with 1200
                        // peaks gives 50 ms per peak.
                        float fPeakDuration = (float)nSoundDuration / nTotalPeaks;

                        WaveAnalysisStopEventArgs argsStop = new WaveAnalysisStopEventArgs();
                        argsStop.nTotalPeaksDetected = nTotalPeaks;
                        argsStop.fPeakDurationInMs = fPeakDuration;

                        // WaveAnalysisStop is raised before WaveAnalysisDone, and it carries only
                        // the peak count and the per-peak duration.
                        if (WaveAnalysisStop != null) WaveAnalysisStop(this, argsStop);

                        // WaveAnalysisDone repeats the same two figures and may also carry the
                        // maximum left and right peaks.
                        WaveAnalysisDoneEventArgs args = new WaveAnalysisDoneEventArgs();
                        args.nTotalPeaksDetected = nTotalPeaks;
                        args.fPeakDurationInMs = fPeakDuration;

                        short nIdPlayer = (short)nWParam;
                        // The maximum peaks are queried only when at least one peak was detected.
                        // With zero peaks, nMaxPeakLeft and nMaxPeakRight keep whatever the new
                        // args object starts with.
                        if (nTotalPeaks != 0)
                            DJ.GetSoundWaveformMaxPeaks(nIdPlayer, ref args.nMaxPeakLeft, ref args.nMaxPeakRight);

                        // This event is raised after the optional peak query, so its handlers see
                        // the filled peak values when there were any.
                        if (WaveAnalysisDone != null) WaveAnalysisDone(this, args);
                    }
                    break;

                // For this message the edit command is in wParam, whereas the progress and done
                // messages below carry it in the low word of lParam.
                case DjMessages.UM_SOUND_EDIT_STARTED:
                    {
                        SoundEditStartedEventArgs args = new SoundEditStartedEventArgs();
                        // The full 32-bit wParam is cast to the command enum.
                        args.nCommand = (enumSoundEditCommands)nWParam;

                        if (SoundEditStarted != null) SoundEditStarted(this, args);
                    }
                    break;

                // lParam packs two values: the high word is the percentage and the low word is the
                // command.
                case DjMessages.UM_SOUND_EDIT_PERC:
                    {
                        SoundEditPercEventArgs args = new SoundEditPercEventArgs();
                        // The int lParam is widened to long with sign extension, masked to the
                        // high 16 bits and shifted down, giving 0 to 65535, which the short cast
                        // reinterprets. For example, 0x00320003 yields 50 percent.
                        args.nPercentage = (short)((nLParam & 0xffff0000) >> 16);
                        // The low word holds the command, so 0x00320003 yields command 3.
                        args.nCommand = (enumSoundEditCommands)(nLParam & 0xffff);

                        if (SoundEditPerc != null) SoundEditPerc(this, args);
                    }
                    break;

                // The high word of lParam is the success flag and the low word is the command that
                // finished.
                case DjMessages.UM_SOUND_EDIT_DONE:
                    {
                        SoundEditDoneEventArgs args = new SoundEditDoneEventArgs();

                        // Any nonzero high word counts as success. Only an exact 0 sets bResult to
                        // false.
                        short nResult = (short)((nLParam & 0xffff0000) >> 16);
                        if (nResult == 0) args.bResult = false;
                        else args.bResult = true;

                        // The command comes from the low 16 bits, read as unsigned.
                        args.nCommand = (enumSoundEditCommands)(nLParam & 0xffff);

                        if (SoundEditDone != null) SoundEditDone(this, args);
                    }
                    break;

                // wParam names the waveform analyzer graph whose selection changed. The new
                // selection is read back from the engine rather than carried in the message.
                case DjMessages.UM_WAVEANALYZER_SELECTION:
                    {
                        WaveAnalyzerSelectionChangeEventArgs args = new WaveAnalyzerSelectionChangeEventArgs();

                        short nIdGraph = (short)nWParam;

                        // The engine fills the availability flag and the begin and end positions
                        // directly into the args fields through ref.
                        enumErrorCodes retCode = (enumErrorCodes)DJ.WaveformAnalyzerGetSelection(nIdGraph, ref args.bSelectionAvailable, ref args.nBeginPosInMs, ref args.nEndPosInMs);
                        // If the query fails, break leaves the case without raising the event, so
                        // listeners never get a half-filled selection.
                        if (retCode != enumErrorCodes.ERR_NOERROR) break;

                        if (WaveAnalyzerSelectionChange != null) WaveAnalyzerSelectionChange(this, args);
                    }
                    break;

                // The same pattern as the selection case: the id comes from wParam, the values are
                // fetched from the engine, and a failed fetch suppresses the event.
                case DjMessages.UM_WAVEANALYZER_RANGE:
                    {
                        WaveAnalyzerDisplayRangeChangeEventArgs args = new WaveAnalyzerDisplayRangeChangeEventArgs();

                        short nIdGraph = (short)nWParam;

                        // Begin and end of the visible range, in milliseconds, are written into
                        // args by ref.
                        enumErrorCodes retCode = (enumErrorCodes)DJ.WaveformAnalyzerGetDisplayRange(nIdGraph, ref args.nBeginPosInMs, ref args.nEndPosInMs);
                        if (retCode != enumErrorCodes.ERR_NOERROR) break;

                        if (WaveAnalyzerDisplayRangeChange != null) WaveAnalyzerDisplayRangeChange(this, args);
                    }
                    break;

                // Width is reported both in milliseconds and in pixels, and both come from one
                // engine call.
                case DjMessages.UM_WAVEANALYZER_WIDTH:
                    {
                        WaveAnalyzerDisplayWidthChangeEventArgs args = new WaveAnalyzerDisplayWidthChangeEventArgs();

                        short nIdGraph = (short)nWParam;

                        // A nonzero return code means no DisplayWidthChange event is raised for
                        // this message.
                        enumErrorCodes retCode = (enumErrorCodes)DJ.WaveformAnalyzerGetDisplayWidth(nIdGraph, ref args.nWidthInMs, ref args.nWidthInPixels);
                        if (retCode != enumErrorCodes.ERR_NOERROR) break;

                        if (WaveAnalyzerDisplayWidthChange != null) WaveAnalyzerDisplayWidthChange(this, args);
                    }
                    break;
                // The export start notification carries no data.
                case DjMessages.UM_SOUND_EXPORT_STARTED:
                    {
                        EventArgs args = new EventArgs();

                        if (SoundExportStarted != null) SoundExportStarted(this, args);
                    }
                    break;

                // The export percentage is the low 16 bits of lParam.
                case DjMessages.UM_SOUND_EXPORT_PERC:
                    {
                        SoundExportPercEventArgs args = new SoundExportPercEventArgs();
                        // The short cast truncates lParam to 16 bits, read as signed.
                        args.nPercentage = (short)nLParam;

                        if (SoundExportPerc != null) SoundExportPerc(this, args);
                    }
                    break;

                // lParam is the engine's result code for the export.
                case DjMessages.UM_SOUND_EXPORT_DONE:
                    {
                        SoundExportDoneEventArgs args = new SoundExportDoneEventArgs();
                        // The whole lParam is cast to the error enum. ERR_NOERROR means the export
                        // succeeded.
                        args.nResult = (enumErrorCodes)nLParam;

                        if (SoundExportDone != null) SoundExportDone(this, args);
                    }
                    break;

                // The playback notifications from here through UM_SOUNDSTOP carry no payload. Each
                // one just raises its event with an empty EventArgs.
                case DjMessages.UM_SOUNDDONE:
                    {
                        EventArgs args = new EventArgs();

                        if (SoundPlaybackDone != null) SoundPlaybackDone(this, args);
                    }
                    break;

                // This is raised when the engine reports that playback is running.
                case DjMessages.UM_SOUNDPLAYING:
                    {
                        EventArgs args = new EventArgs();

                        if (SoundPlaybackPlaying != null) SoundPlaybackPlaying(this, args);
                    }
                    break;

                // This is raised when the engine reports that playback is paused.
                case DjMessages.UM_SOUNDPAUSED:
                    {
                        EventArgs args = new EventArgs();

                        if (SoundPlaybackPaused != null) SoundPlaybackPaused(this, args);
                    }
                    break;

                // This is raised when the engine reports that playback has stopped.
                case DjMessages.UM_SOUNDSTOP:
                    {
                        EventArgs args = new EventArgs();

                        if (SoundPlaybackStopped != null) SoundPlaybackStopped(this, args);
                    }
                    break;

                // Loading start is signalled with an empty EventArgs.
                case DjMessages.UM_EDITOR_LOADING_STARTED:
                    {
                        EventArgs args = new EventArgs();

                        if (SoundLoadingStarted != null) SoundLoadingStarted(this, args);
                    }
                    break;

                // The loading percentage is taken from the low 16 bits of lParam.
                case DjMessages.UM_SOUND_LOADING_PERC:
                    {
                        SoundLoadingPercEventArgs args = new SoundLoadingPercEventArgs();
                        args.nPercentage = (short)nLParam;

                        if (SoundLoadingPerc != null) SoundLoadingPerc(this, args);
                    }
                    break;

                // lParam holds the loading result, which is reduced to a boolean.
                case DjMessages.UM_EDITOR_LOADING_DONE:
                    {
                        SoundLoadingDoneEventArgs args = new SoundLoadingDoneEventArgs();

                        // Only the low 16 bits are tested. A value such as 0x00010000, whose low
                        // word is 0, counts as failure.
                        short nResult = (short)nLParam;
                        if (nResult == 0) args.bResult = false;
                        else args.bResult = true;

                        if (SoundLoadingDone != null) SoundLoadingDone(this, args);
                    }
                    break;

                // This is raised when the engine reports that no audio output device is available.
                case DjMessages.UM_NO_OUTPUT_DEVICE_AVAIL:
                    {
                        EventArgs args = new EventArgs();
                        if (WarnNoOutputDevice != null) WarnNoOutputDevice(this, args);
                    }
                    break;

                // wParam is the graph id and lParam a mask handed back to the engine. The engine
                // then returns the full mouse action description.
                case DjMessages.UM_WAVEANALYZER_MOUSE_ACTION:
                    {
                        short nIdGraph = (short)nWParam;
                        int nMask = nLParam;

                        // The description object is created empty and filled by the following
                        // call.
                        AdjMmsEngWrapper.MOUSE_ACTION_DESC_2 desc = new AdjMmsEngWrapper.MOUSE_ACTION_DESC_2();

                        // The mask from lParam goes back to the engine unchanged. The engine
                        // decides which details it applies to.
                        enumErrorCodes retCode = (enumErrorCodes)DJ.WaveformAnalyzerMouseActionGet2(nIdGraph, nMask, desc);
                        if (retCode != enumErrorCodes.ERR_NOERROR) break;

                        WaveAnalyzerMouseActionEventArgs args = new WaveAnalyzerMouseActionEventArgs();

                        // The narrower mouse-action event gets the action, flags and press
                        // position only, without cursor coordinates.
                        args.nAction = (enumMouseActions)desc.nAction;
                        args.nFlags = desc.nFlags;
                        args.nPressPosInPix = desc.nPressPosInPix;
                        args.nPressPosInMs = desc.nPressPosInMs;

                        // Two events are raised from one message: WaveAnalyzerMouseAction first,
                        // then WaveAnalyzerMouseNotification, which also carries x and y.
                        if (WaveAnalyzerMouseAction != null) WaveAnalyzerMouseAction(this, args);

                        // The second args object copies the same fields from desc and adds the
                        // cursor coordinates.
                        WaveAnalyzerMouseNotificationEventArgs argsn = new WaveAnalyzerMouseNotificationEventArgs();

                        argsn.nAction = (enumMouseActions)desc.nAction;
                        argsn.nFlags = desc.nFlags;

                        // The cursor position comes from the same engine description used for the
                        // first event.
                        argsn.xPos = desc.xPos;
                        argsn.yPos = desc.yPos;

                        argsn.nPressPosInPix = desc.nPressPosInPix;
                        argsn.nPressPosInMs = desc.nPressPosInMs;

                        if (WaveAnalyzerMouseNotification != null) WaveAnalyzerMouseNotification(this, argsn);

                    }
                    break;

                // The VST slot index is carried in the high word of wParam and is turned into an
                // id by the engine.
                case DjMessages.UM_VST_PARAM_CHANGED:
                    {
                        VstParamChangedEventArgs args = new VstParamChangedEventArgs();

                        // The high 16 bits of wParam are read as signed. For example, 0x00020000
                        // gives index 2.
                        short nIndexVst = (short)((nWParam & 0xffff0000) >> 16);

                        // VstIdGetAt maps the slot index to the id reported to listeners.
                        args.nIdVst = DJ.VstIdGetAt(nIndexVst);
                        if (VstParamChanged != null) VstParamChanged(this, args);
                    }
                    break;

                // The VST index is in the high word of wParam, and the new editor size is packed
                // into lParam.
                case DjMessages.UM_VST_EDITOR_RESIZED:
                    {
                        VstEditorResizedEventArgs args = new VstEditorResizedEventArgs();

                        short nIndexVst = (short)((nWParam & 0xffff0000) >> 16);

                        args.nIdVst = DJ.VstIdGetAt(nIndexVst);
                        // Width is the low word of lParam.
                        args.nWidth = (short)(nLParam & 0xffff);
                        // Height is the high word of lParam. For example, 0x01E00280 gives width
                        // 640 and height 480.
                        args.nHeight = (short)((nLParam & 0xffff0000) >> 16);
                        if (VstEditorResized != null) VstEditorResized(this, args);
                    }
                    break;

                // The sound-closed notification carries no data.
                case DjMessages.UM_SOUNDCLOSED:
                    {
                        EventArgs args = new EventArgs();

                        if (SoundClosed != null) SoundClosed(this, args);
                    }
                    break;

                // lParam is the unique id of the volume curve designer. Its Bezier control points
                // are then read back from the engine.
                case DjMessages.UM_CURVE_DESIGNER_CHANGE:
                    {
                        VolumeCurveDesignerChangedEventArgs args = new VolumeCurveDesignerChangedEventArgs();

                        // The full 32-bit lParam is kept as the designer id, not just a 16-bit
                        // half.
                        args.nDesignerUniqueId = nLParam;
                        short nBezierABx = 0, nBezierABy = 0, nBezierCDx = 0, nBezierCDy = 0;
                        // The four coordinates start at 0 and are filled by ref. The return value
                        // is not examined, so the event is raised whatever the call returns.
                        DJ.VolumeCurveDesignerGetBezierPoints(args.nDesignerUniqueId, ref nBezierABx, ref nBezierABy, ref nBezierCDx, ref nBezierCDy);
                        args.nLeftX = nBezierABx;
                        args.nLeftY = nBezierABy;
                        args.nRightX = nBezierCDx;
                        args.nRightY = nBezierCDy;

                        if (VolumeCurveDesignerChanged != null) VolumeCurveDesignerChanged(this, args);
                    }
                    break;

                // A vertical line's id is in the low word of lParam, and a "moved by code" marker
                // is in the high word. wParam is the graph id used to look up the line's position.
                case DjMessages.UM_WAVEANALYZER_LINE_MOVED:
                    {
                        WaveAnalyzerLineMovedEventArgs args = new WaveAnalyzerLineMovedEventArgs();

                        // The line id is the low 16 bits of lParam, read as signed.
                        args.nUniqueID = (short)(nLParam & 0xffff);

                        // The high word is read as a signed short, so values from 0x8000 up come
                        // out negative.
                        short nTrackedByCode = (short)((nLParam & 0xffff0000) >> 16);
                        args.bMovedByCode = false;
                        // Only a strictly positive high word marks the move as done by code. Both
                        // 0 and negative values leave bMovedByCode false.
                        if (nTrackedByCode > 0) args.bMovedByCode = true;

                        // The position is not carried in the message. It is queried from the
                        // engine for graph (short)nWParam and this line id.
                        args.nPosInMs = DJ.WaveformAnalyzerVerticalLineGetPosition((short)nWParam, args.nUniqueID);

                        if (WaveAnalyzerLineMoved != null) WaveAnalyzerLineMoved(this, args);

                        // WaveAnalyzerLineMoving is raised after WaveAnalyzerLineMoved with an
                        // identical copy of the id, flag and position.
                        WaveAnalyzerLineMovingEventArgs argsMoving = new WaveAnalyzerLineMovingEventArgs();
                        argsMoving.nUniqueID = args.nUniqueID;
                        argsMoving.bMovedByCode = args.bMovedByCode;
                        argsMoving.nPosInMs = args.nPosInMs;
                        if (WaveAnalyzerLineMoving != null) WaveAnalyzerLineMoving(this, argsMoving);
                    }
                    break;

                // Move-begin, move-end and reached all share one pattern: the line id from the low
                // word of lParam and its position from the engine.
                case DjMessages.UM_WAVEANALYZER_LINE_MOVE_BEGIN:
                    {
                        WaveAnalyzerLineEventArgs args = new WaveAnalyzerLineEventArgs();

                        args.nUniqueID = (short)(nLParam & 0xffff);
                        // The position is read when the message is handled, not when the engine
                        // posted it.
                        args.nPosInMs = DJ.WaveformAnalyzerVerticalLineGetPosition((short)nWParam, args.nUniqueID);

                        if (WaveAnalyzerLineMoveBegin != null) WaveAnalyzerLineMoveBegin(this, args);
                    }
                    break;

                // This is the same lookup as move-begin, raising WaveAnalyzerLineMoveEnd instead.
                case DjMessages.UM_WAVEANALYZER_LINE_MOVE_END:
                    {
                        WaveAnalyzerLineEventArgs args = new WaveAnalyzerLineEventArgs();

                        args.nUniqueID = (short)(nLParam & 0xffff);
                        args.nPosInMs = DJ.WaveformAnalyzerVerticalLineGetPosition((short)nWParam, args.nUniqueID);

                        if (WaveAnalyzerLineMoveEnd != null) WaveAnalyzerLineMoveEnd(this, args);
                    }
                    break;

                // This is raised when playback reaches a vertical line, with its id and current
                // position.
                case DjMessages.UM_WAVEANALYZER_LINE_REACHED:
                    {
                        WaveAnalyzerLineEventArgs args = new WaveAnalyzerLineEventArgs();

                        args.nUniqueID = (short)(nLParam & 0xffff);
                        args.nPosInMs = DJ.WaveformAnalyzerVerticalLineGetPosition((short)nWParam, args.nUniqueID);

                        if (WaveAnalyzerLineReached != null) WaveAnalyzerLineReached(this, args);
                    }
                    break;

                // The append automation notifications follow the usual sequence: started, per-file
                // progress, total progress, then done.
                case DjMessages.UM_EDITOR_APPEND_AUTOM_STARTED:
                    {
                        EventArgs args = new EventArgs();

                        if (AppendAutomationStarted != null) AppendAutomationStarted(this, args);
                    }
                    break;

                // lParam packs two values: the percentage of the current file in the low word and
                // the file counter in the high word.
                case DjMessages.UM_EDITOR_APPEND_AUTOM_FILE_PERC:
                    {
                        AppendAutomationFilePercEventArgs args = new AppendAutomationFilePercEventArgs();

                        // The low word is read as a signed short. For example, 0x00040019 gives 25
                        // percent.
                        args.nPercentage = (short)(nLParam & 0xffff);
                        // The high word is the file counter, so 0x00040019 gives file 4.
                        args.nFileCounter = (short)((nLParam & 0xffff0000) >> 16);

                        if (AppendAutomationFilePerc != null) AppendAutomationFilePerc(this, args);
                    }
                    break;

                // Overall progress across all files is the low 16 bits of lParam.
                case DjMessages.UM_EDITOR_APPEND_AUTOM_TOTAL_PERC:
                    {
                        AppendAutomationTotalPercEventArgs args = new AppendAutomationTotalPercEventArgs();

                        args.nPercentage = (short)nLParam;

                        if (AppendAutomationTotalPerc != null) AppendAutomationTotalPerc(this, args);
                    }
                    break;

                // The whole lParam is the result code of the append operation.
                case DjMessages.UM_EDITOR_APPEND_AUTOM_DONE:
                    {
                        AppendAutomationDoneEventArgs args = new AppendAutomationDoneEventArgs();

                        args.nResult = (enumErrorCodes)nLParam;

                        if (AppendAutomationDone != null) AppendAutomationDone(this, args);
                    }
                    break;

                // The mix automation notifications use the same started, progress and done pattern
                // as append.
                case DjMessages.UM_EDITOR_MIX_AUTOM_STARTED:
                    {
                        EventArgs args = new EventArgs();

                        if (MixAutomationStarted != null) MixAutomationStarted(this, args);
                    }
                    break;

                // The mix progress percentage is taken from the low 16 bits of lParam.
                case DjMessages.UM_EDITOR_MIX_AUTOM_PERC:
                    {
                        MixAutomationPercEventArgs args = new MixAutomationPercEventArgs();
                        args.nPercentage = (short)nLParam;

                        if (MixAutomationPerc != null) MixAutomationPerc(this, args);
                    }
                    break;

                // The mix result code is the whole lParam.
                case DjMessages.UM_EDITOR_MIX_AUTOM_DONE:
                    {
                        MixAutomationDoneEventArgs args = new MixAutomationDoneEventArgs();
                        args.nResult = (enumErrorCodes)nLParam;

                        if (MixAutomationDone != null) MixAutomationDone(this, args);
                    }
                    break;

                // lParam carries the handle of the window whose painting finished.
                case DjMessages.UM_WAVEANALYZER_PAINT_DONE:
                    {
                        WaveAnalyzerPaintDoneEventArgs args = new WaveAnalyzerPaintDoneEventArgs();
                        // The handle is rebuilt from the 32-bit lParam value. On a 64-bit process
                        // this is a sign-extending conversion of an int to IntPtr.
                        args.hWnd = (IntPtr)(nLParam);

                        if (WaveAnalyzerPaintDone != null) WaveAnalyzerPaintDone(this, args);
                    }
                    break;

                // Silence detection is reported with the usual started, progress and done
                // messages.
                case DjMessages.UM_EDITOR_SILENCE_DETECTION_STARTED:
                    {
                        EventArgs args = new EventArgs();

                        if (SilencePosDetectionStarted != null) SilencePosDetectionStarted(this, args);
                    }
                    break;

                // The silence detection progress percentage is the low 16 bits of lParam.
                case DjMessages.UM_EDITOR_SILENCE_DETECTION_PERC:
                    {
                        SilencePosDetectionPercEventArgs args = new SilencePosDetectionPercEventArgs();

                        args.nPercentage = (short)nLParam;

                        if (SilencePosDetectionPerc != null) SilencePosDetectionPerc(this, args);
                    }
                    break;

                // When detection is done, the silent portions are turned into an audible range,
                // and AudibleRangeDetected is raised before SilencePosDetectionDone.
                case DjMessages.UM_EDITOR_SILENCE_DETECTION_DONE:
                    {
                        // SleepEx is the Win32 call, here asked to wait 100 ms and not to be
                        // alertable. It blocks this UI thread for that time before the results are
                        // read.
                        SleepEx(100, false);

                        // The duration and the portion count are both read for the editor slot
                        // m_nEditorIndex owned by this control.
                        int nSoundDuration = DJ.EditorGetSoundDuration(m_nEditorIndex);
                        // Later branches use this count to decide which portions to read: none,
                        // the single portion, or the first and last.
                        int nPortionsNum = DJ.EditorSilenceDetectionGetPortionsNum(m_nEditorIndex);

                        int nBeginMs = 0, nEndMs = 0, nPosAudibleStart = 0, nPosAudibleEnd = 0;
                        // All four positions start at 0, so any branch that does not assign a
                        // value reports 0 for it.
                        if (nPortionsNum == 0)
                        {
                            // no portions mean no silence in sound at all 
                        }
                        else
                            if (nPortionsNum == 1)
                        {
                            // if there is one portion either it silence in the sound beginning
                            // or at its end
                            DJ.EditorSilenceDetectionGetPortion(m_nEditorIndex, 0, ref nBeginMs, ref nEndMs);

                            // An exact 0 begin is the only test for leading silence. A portion
                            // starting at 1 ms is treated as mid-sound.
                            if (nBeginMs == 0)
                            {
                                // it is portion with silence at the beginning of the sound
                                // then audible space starts from the portion end
                                // and lasts up to the sound's end
                                nPosAudibleStart = nEndMs;
                                // For example, duration 10000 with one portion [0, 1200] gives an
                                // audible range from 1200 to 10000.
                                nPosAudibleEnd = nSoundDuration;
                            }
                            else
                                if (nEndMs == nSoundDuration)
                            {
                                // it is portion with silence at the end of the sound
                                // then audible space starts with sound beginning
                                // and last up to portion begins
                                nPosAudibleStart = 0;
                                // For example, duration 10000 with one portion [8500, 10000] gives
                                // an audible range from 0 to 8500.
                                nPosAudibleEnd = nBeginMs;
                            }
                            else
                            {
                                // in this case there are no portions with silence in this sound
                                nPosAudibleStart = 0;
                                // For example, one portion [4000, 5000] in a 10000 ms sound
                                // touches neither end, so the whole range from 0 to 10000 is
                                // reported.
                                nPosAudibleEnd = nSoundDuration;
                            }
                        }
                        else
                        {
                            // in this case first portion tell us where sound audible range begins
                            // second portion tell us where (position) audible range of the sound ends
                            DJ.EditorSilenceDetectionGetPortion(m_nEditorIndex, 0, ref nBeginMs, ref nEndMs);
                            // With two or more portions, only the first and the last are read. Any
                            // portions in between do not affect the audible range.
                            if (nBeginMs == 0)
                            {
                                // in this case sound has silence at the beginning
                                // and audible sound range begins from this portion end
                                nPosAudibleStart = nEndMs;
                            }
                            else
                            {
                                // we have no silence at the beginning
                                // and audible sound range begins from zero position
                                nPosAudibleStart = 0;
                            }

                            // The last portion's index is nPortionsNum - 1. Its values overwrite
                            // nBeginMs and nEndMs, so the first portion's values are no longer
                            // available after this call.
                            DJ.EditorSilenceDetectionGetPortion(m_nEditorIndex, nPortionsNum - 1, ref nBeginMs, ref nEndMs);
                            // The end test requires exact equality with the editor's sound
                            // duration. For example, portions [0, 1200] and [9000, 10000] in a
                            // 10000 ms sound give an audible range from 1200 to 9000.
                            if (nEndMs == nSoundDuration)
                            {
                                // in this case sound has silence at the end
                                // and audible sound range ends with this portion begin
                                nPosAudibleEnd = nBeginMs;
                            }
                            else
                            {
                                // we have no silence at the end
                                // and sound audible range ends with the sound's end
                                nPosAudibleEnd = nSoundDuration;
                            }
                        }

                        // The computed range is published before the completion event, so its
                        // listeners already have the range when SilencePosDetectionDone fires.
                        AudibleRangeDetectedEventArgs argsAR = new AudibleRangeDetectedEventArgs();
                        argsAR.nPosAudibleStart = nPosAudibleStart;
                        argsAR.nPosAudibleEnd = nPosAudibleEnd;
                        if (AudibleRangeDetected != null) AudibleRangeDetected(this, argsAR);

                        // The completion event carries only the engine's result code.
                        SilencePosDetectionDoneEventArgs args = new SilencePosDetectionDoneEventArgs();

                        // The whole lParam is cast to the error enum as the detection result.
                        args.nResult = (enumErrorCodes)nLParam;

                        if (SilencePosDetectionDone != null) SilencePosDetectionDone(this, args);
                    }
                    break;

                // lParam is the index of the file whose conversion started, taken as a full 32-bit
                // value.
                case DjMessages.UM_SOUND_CONVERT_STARTED:
                    {
                        ConvertSoundFileEventArgs args = new ConvertSoundFileEventArgs();
                        // Later conversion messages carry the file index in only 16 bits.
                        args.nFileIndex = nLParam;

                        if (ConvertSoundFileStarted != null) ConvertSoundFileStarted(this, args);
                    }
                    break;

                // lParam packs the file index in the low word and the percentage in the high word.
                case DjMessages.UM_SOUND_CONVERT_PERC:
                    {
                        ConvertSoundFilePercEventArgs args = new ConvertSoundFilePercEventArgs();

                        // The index is masked but kept as an int, so it reads as unsigned, 0 to
                        // 65535.
                        args.nFileIndex = (nLParam & 0xffff);
                        // The percentage is the high word read as signed. For example, 0x004B0002
                        // gives file 2 at 75 percent.
                        args.nPercentage = (short)((nLParam & 0xffff0000) >> 16);

                        if (ConvertSoundFilePerc != null) ConvertSoundFilePerc(this, args);
                    }
                    break;

                // The file index is in the low word of lParam, and a 16-bit result code is in the
                // high word.
                case DjMessages.UM_SOUND_CONVERT_DONE:
                    {
                        ConvertSoundFileDoneEventArgs args = new ConvertSoundFileDoneEventArgs();

                        // The index is read unsigned, the same way as in the progress case.
                        args.nFileIndex = (nLParam & 0x0000ffff);
                        // The shift leaves the high word in the range 0 to 65535 without a sign.
                        int nRes = (int)((nLParam & 0xffff0000) >> 16);
                        // A zero high word stays 0, which is then cast to the error enum as it
                        // stands.
                        if (nRes != 0)
                        {
                            // convert it to signed
                            int nSignature = unchecked((int)0xffff0000);
                            // The OR fills the top 16 bits with ones, so every nonzero result
                            // becomes negative. For example, a high word of 0xFFFE becomes
                            // 0xFFFFFFFE, which is -2.
                            nRes = (int)(nRes | nSignature);
                        }

                        // The rebuilt signed value is cast to the error enum for listeners.
                        args.nResult = (enumErrorCodes)nRes;

                        if (ConvertSoundFileDone != null) ConvertSoundFileDone(this, args);
                    }
                    break;

                // Audio extraction from video follows the same start, progress and done pattern as
                // the other long operations.
                case DjMessages.UM_AUDIO_EXTRACT_START:
                    {
                        EventArgs args = new EventArgs();

                        if (AudioExtractFromVideoStart != null) AudioExtractFromVideoStart(this, args);
                    }
                    break;

                case DjMessages.UM_AUDIO_EXTRACT_PERC:
                    {
                        AudioExtractFromVideoPercEventArgs args = new AudioExtractFromVideoPercEventArgs();

                        args.nPercentage = (short)nLParam;

                        if (AudioExtractFromVideoPerc != null) AudioExtractFromVideoPerc(this, args);
                    }
                    break;

                case DjMessages.UM_AUDIO_EXTRACT_DONE:
                    {
                        AudioExtractFromVideoDoneEventArgs args = new AudioExtractFromVideoDoneEventArgs();

                        // Only the low 16 bits of lParam are used, sign-extended by the short
                        // cast. A low word of 0xFFFF therefore becomes -1 before the enum cast.
                        short nRes = (short)nLParam;

                        args.nResult = (enumErrorCodes)nRes;

                        if (AudioExtractFromVideoDone != null) AudioExtractFromVideoDone(this, args);
                    }
                    break;
                // The upload notifications carry no payload at start, a percentage in progress,
                // and a result code at done.
                case DjMessages.UM_SOUND_UPLOAD_STARTED:
                    {
                        EventArgs args = new EventArgs();

                        if (SoundUploadStarted != null) SoundUploadStarted(this, args);
                    }
                    break;

                case DjMessages.UM_SOUND_UPLOAD_PERC:
                    {
                        SoundUploadPercEventArgs args = new SoundUploadPercEventArgs();

                        args.nPercentage = (short)nLParam;

                        if (SoundUploadPerc != null) SoundUploadPerc(this, args);
                    }
                    break;

                // The upload result is the whole lParam, cast to the error enum.
                case DjMessages.UM_SOUND_UPLOAD_DONE:
                    {
                        SoundUploadDoneEventArgs args = new SoundUploadDoneEventArgs();
                        args.nResult = (enumErrorCodes)nLParam;

                        if (SoundUploadDone != null) SoundUploadDone(this, args);
                    }
                    break;

                // Joining sounds also reports start, percentage and a final result code.
                case DjMessages.UM_JOIN_SOUNDS_STARTED:
                    {
                        EventArgs args = new EventArgs();

                        if (SoundsJoinStarted != null) SoundsJoinStarted(this, args);
                    }
                    break;

                case DjMessages.UM_JOIN_SOUNDS_PERC:
                    {
                        SoundsJoinPercEventArgs args = new SoundsJoinPercEventArgs();

                        args.nPercentage = (short)nLParam;

                        if (SoundsJoinPerc != null) SoundsJoinPerc(this, args);
                    }
                    break;

                // The join result is the whole lParam, cast to the error enum.
                case DjMessages.UM_JOIN_SOUNDS_DONE:
                    {
                        SoundsJoinDoneEventArgs args = new SoundsJoinDoneEventArgs();
                        args.nResult = (enumErrorCodes)nLParam;

                        if (SoundsJoinDone != null) SoundsJoinDone(this, args);
                    }
                    break;

                // For the waveform scroller the engine is asked for the mouse details with only
                // the mask. It also returns the handle of the scroller window.
                case DjMessages.UM_WAVESCROLLER_MOUSE_ACTION:
                    {
                        short nIdGraph = (short)nWParam;
                        int nMask = nLParam;

                        // The handle starts as IntPtr.Zero and is filled by ref by the next call.
                        IntPtr hWndGraph = System.IntPtr.Zero;
                        AdjMmsEngWrapper.MOUSE_ACTION_DESC_2 desc = new AdjMmsEngWrapper.MOUSE_ACTION_DESC_2();

                        // A failed query leaves the case without raising any event.
                        enumErrorCodes retCode = (enumErrorCodes)DJ.WaveformScrollerMouseActionGet(nMask, desc, ref hWndGraph);
                        if (retCode != enumErrorCodes.ERR_NOERROR) break;

                        WaveScrollerMouseNotificationEventArgs argsn = new WaveScrollerMouseNotificationEventArgs();
                        // Listeners get the scroller window handle reported by the engine,
                        // together with the mouse fields copied from desc.
                        argsn.hWndWaveformScroller = hWndGraph;
                        argsn.nAction = (enumMouseActions)desc.nAction;
                        argsn.nFlags = desc.nFlags;

                        argsn.xPos = desc.xPos;
                        argsn.yPos = desc.yPos;

                        argsn.nPressPosInPix = desc.nPressPosInPix;
                        argsn.nPressPosInMs = desc.nPressPosInMs;

                        if (WaveScrollerMouseNotification != null) WaveScrollerMouseNotification(this, argsn);
                    }
                    break;

                // wParam is the graph id and lParam the scroller window handle. The new position
                // is read from the engine.
                case DjMessages.UM_WAVESCROLLER_MANUAL_SCROLL:
                    {
                        short nIdGraph = (short)nWParam;
                        // The 32-bit lParam is turned into a window handle, the same way as in the
                        // paint-done cases.
                        IntPtr hWndGraph = (IntPtr)(nLParam);

                        WaveScrollerMabualScrollEventArgs args = new WaveScrollerMabualScrollEventArgs();
                        args.hWndWaveformScroller = hWndGraph;

                        // GetCurrentPos is queried with the id from wParam, and its value becomes
                        // the reported new position in milliseconds.
                        args.nNewPosInMs = DJ.GetCurrentPos(nIdGraph);

                        if (WaveScrollerManualScroll != null) WaveScrollerManualScroll(this, args);
                    }
                    break;

                // These cases handle horizontal lines in the waveform analyzer: the item id from
                // lParam, the graph id from wParam, and the positions queried from the engine.
                case DjMessages.UM_WAVEANALYZER_HORZLINE_MOVED:
                    {
                        WaveAnalyzerHorzLineMovingEventArgs args = new WaveAnalyzerHorzLineMovingEventArgs();

                        // The item id is the low 16 bits of lParam, read as signed.
                        args.nUniqueID = (short)(nLParam & 0xffff);

                        // The moved-by-code test matches the vertical line case: only a positive
                        // signed high word sets the flag.
                        short nTrackedByCode = (short)((nLParam & 0xffff0000) >> 16);
                        args.bMovedByCode = false;
                        if (nTrackedByCode > 0) args.bMovedByCode = true;

                        short nIdGraph = (short)(nWParam);
                        // The start and end positions in milliseconds are written into args by
                        // ref. The return value is not tested here.
                        DJ.WaveformAnalyzerGraphicItemPositionGet(nIdGraph, args.nUniqueID, ref args.nStartPosInMs, ref args.nEndPosInMs);

                        // The vertical position is a percentage fetched for the same item. The
                        // event is raised whatever these queries return.
                        DJ.WaveformAnalyzerGraphicItemVertPositionGet(nIdGraph, args.nUniqueID, ref args.nVertPosInPerc);

                        if (WaveAnalyzerHorzLineMoving != null) WaveAnalyzerHorzLineMoving(this, args);
                    }
                    break;
                // Move-begin, move-end, reached and left all read the item id, its start and end
                // positions, and its vertical percentage the same way, differing only in the event
                // they raise.
                case DjMessages.UM_WAVEANALYZER_HORZLINE_MOVE_BEGIN:
                    {
                        WaveAnalyzerHorzLineEventArgs args = new WaveAnalyzerHorzLineEventArgs();

                        args.nUniqueID = (short)(nLParam & 0xffff);

                        short nIdGraph = (short)(nWParam);
                        DJ.WaveformAnalyzerGraphicItemPositionGet(nIdGraph, args.nUniqueID, ref args.nStartPosInMs, ref args.nEndPosInMs);

                        DJ.WaveformAnalyzerGraphicItemVertPositionGet(nIdGraph, args.nUniqueID, ref args.nVertPosInPerc);

                        if (WaveAnalyzerHorzLineMoveBegin != null) WaveAnalyzerHorzLineMoveBegin(this, args);
                    }
                    break;

                // This case mirrors move-begin but raises WaveAnalyzerHorzLineMoveEnd.
                case DjMessages.UM_WAVEANALYZER_HORZLINE_MOVE_END:
                    {
                        WaveAnalyzerHorzLineEventArgs args = new WaveAnalyzerHorzLineEventArgs();

                        args.nUniqueID = (short)(nLParam & 0xffff);

                        short nIdGraph = (short)(nWParam);
                        DJ.WaveformAnalyzerGraphicItemPositionGet(nIdGraph, args.nUniqueID, ref args.nStartPosInMs, ref args.nEndPosInMs);

                        DJ.WaveformAnalyzerGraphicItemVertPositionGet(nIdGraph, args.nUniqueID, ref args.nVertPosInPerc);

                        if (WaveAnalyzerHorzLineMoveEnd != null) WaveAnalyzerHorzLineMoveEnd(this, args);
                    }
                    break;

                // This is raised when the engine reports that a horizontal line was reached, with
                // the item's positions fetched freshly.
                case DjMessages.UM_WAVEANALYZER_HORZLINE_REACHED:
                    {
                        WaveAnalyzerHorzLineEventArgs args = new WaveAnalyzerHorzLineEventArgs();

                        args.nUniqueID = (short)(nLParam & 0xffff);

                        short nIdGraph = (short)(nWParam);
                        DJ.WaveformAnalyzerGraphicItemPositionGet(nIdGraph, args.nUniqueID, ref args.nStartPosInMs, ref args.nEndPosInMs);

                        DJ.WaveformAnalyzerGraphicItemVertPositionGet(nIdGraph, args.nUniqueID, ref args.nVertPosInPerc);

                        if (WaveAnalyzerHorzLineReached != null) WaveAnalyzerHorzLineReached(this, args);
                    }
                    break;

                // This is raised when the engine reports that a horizontal line was left.
                case DjMessages.UM_WAVEANALYZER_HORZLINE_LEAVED:
                    {
                        WaveAnalyzerHorzLineEventArgs args = new WaveAnalyzerHorzLineEventArgs();

                        args.nUniqueID = (short)(nLParam & 0xffff);

                        short nIdGraph = (short)(nWParam);
                        DJ.WaveformAnalyzerGraphicItemPositionGet(nIdGraph, args.nUniqueID, ref args.nStartPosInMs, ref args.nEndPosInMs);

                        DJ.WaveformAnalyzerGraphicItemVertPositionGet(nIdGraph, args.nUniqueID, ref args.nVertPosInPerc);

                        if (WaveAnalyzerHorzLineLeaved != null) WaveAnalyzerHorzLineLeaved(this, args);
                    }
                    break;

                // Wave ranges get start and end positions only, with no vertical percentage.
                case DjMessages.UM_WAVEANALYZER_WAVERANGE_REACHED:
                    {
                        WaveAnalyzerWaveRangeEventArgs args = new WaveAnalyzerWaveRangeEventArgs();

                        args.nUniqueID = (short)(nLParam & 0xffff);

                        short nIdGraph = (short)(nWParam);
                        DJ.WaveformAnalyzerGraphicItemPositionGet(nIdGraph, args.nUniqueID, ref args.nStartPosInMs, ref args.nEndPosInMs);

                        if (WaveAnalyzerWaveRangeReached != null) WaveAnalyzerWaveRangeReached(this, args);
                    }
                    break;

                // This is the same lookup as reached, raising WaveAnalyzerWaveRangeLeaved.
                case DjMessages.UM_WAVEANALYZER_WAVERANGE_LEAVED:
                    {
                        WaveAnalyzerWaveRangeEventArgs args = new WaveAnalyzerWaveRangeEventArgs();

                        args.nUniqueID = (short)(nLParam & 0xffff);

                        short nIdGraph = (short)(nWParam);
                        DJ.WaveformAnalyzerGraphicItemPositionGet(nIdGraph, args.nUniqueID, ref args.nStartPosInMs, ref args.nEndPosInMs);

                        if (WaveAnalyzerWaveRangeLeaved != null) WaveAnalyzerWaveRangeLeaved(this, args);
                    }
                    break;

                // Clicks on graphic items use the third description layout, which also names the
                // clicked item.
                case DjMessages.UM_WAVEANALYZER_GRAPHITEM_CLICK:
                    {
                        short nIdGraph = (short)nWParam;
                        int nMask = nLParam;

                        // The description is created empty and filled by the engine for this graph
                        // and mask.
                        AdjMmsEngWrapper.MOUSE_ACTION_DESC_3 desc = new AdjMmsEngWrapper.MOUSE_ACTION_DESC_3();

                        // A failed query means no click event is raised for this message.
                        enumErrorCodes retCode = (enumErrorCodes)DJ.WaveformAnalyzerMouseActionGet3(nIdGraph, nMask, desc);
                        if (retCode != enumErrorCodes.ERR_NOERROR) break;

                        WaveAnalyzerGraphItemClickEventArgs args = new WaveAnalyzerGraphItemClickEventArgs();

                        // For item clicks, the description's action field is read as the mouse
                        // button.
                        args.nButton = (enumMouseButtons)(desc.nAction);

                        // The item id comes from the engine's description, not from the message
                        // words.
                        args.nUniqueID = desc.nUniqueIdGraphItem;

                        args.nFlags = desc.nFlags;

                        args.xPos = desc.xPos;
                        args.yPos = desc.yPos;

                        // The item type starts at 0 and is filled by ref. The result of the type
                        // query is not tested.
                        short nItemType = 0;
                        // The type query uses the graph id from wParam and the item id just read
                        // from desc.
                        DJ.WaveformAnalyzerGraphicItemGetType(nIdGraph, args.nUniqueID, ref nItemType);
                        args.nGraphicItemType = (enumGraphicItemType)nItemType;

                        if (WaveAnalyzerGraphicItemClick != null) WaveAnalyzerGraphicItemClick(this, args);
                    }
                    break;

                // A double-click is handled exactly like a click but raises
                // WaveAnalyzerGraphicItemDblClick.
                case DjMessages.UM_WAVEANALYZER_GRAPHITEM_DBLCLICK:
                    {
                        short nIdGraph = (short)nWParam;
                        int nMask = nLParam;

                        AdjMmsEngWrapper.MOUSE_ACTION_DESC_3 desc = new AdjMmsEngWrapper.MOUSE_ACTION_DESC_3();

                        // A failed query means no double-click event is raised for this message.
                        enumErrorCodes retCode = (enumErrorCodes)DJ.WaveformAnalyzerMouseActionGet3(nIdGraph, nMask, desc);
                        if (retCode != enumErrorCodes.ERR_NOERROR) break;

                        WaveAnalyzerGraphItemClickEventArgs args = new WaveAnalyzerGraphItemClickEventArgs();

                        args.nButton = (enumMouseButtons)(desc.nAction);

                        args.nUniqueID = desc.nUniqueIdGraphItem;

                        args.nFlags = desc.nFlags;

                        args.xPos = desc.xPos;
                        args.yPos = desc.yPos;

                        short nItemType = 0;
                        DJ.WaveformAnalyzerGraphicItemGetType(nIdGraph, args.nUniqueID, ref nItemType);
                        args.nGraphicItemType = (enumGraphicItemType)nItemType;

                        if (WaveAnalyzerGraphicItemDblClick != null) WaveAnalyzerGraphicItemDblClick(this, args);
                    }
                    break;

                // The sound composer reports start, percentage and result the same way as the
                // other operations.
                case DjMessages.UM_SOUND_COMPOSER_STARTED:
                    {
                        EventArgs args = new EventArgs();

                        if (SoundComposerStarted != null) SoundComposerStarted(this, args);
                    }
                    break;

                case DjMessages.UM_SOUND_COMPOSER_PERC:
                    {
                        SoundComposerPercEventArgs args = new SoundComposerPercEventArgs();

                        args.nPercentage = (short)nLParam;

                        if (SoundComposerPerc != null) SoundComposerPerc(this, args);
                    }
                    break;

                case DjMessages.UM_SOUND_COMPOSER_DONE:
                    {
                        SoundComposerDoneEventArgs args = new SoundComposerDoneEventArgs();

                        args.nResult = (enumErrorCodes)nLParam;

                        if (SoundComposerDone != null) SoundComposerDone(this, args);
                    }
                    break;

                // lParam packs the left peak in the low word and the right peak in the high word.
                case DjMessages.UM_VUMETER:
                    {
                        VUMeterValueChangeEventArgs args = new VUMeterValueChangeEventArgs();

                        // The left peak is the low 16 bits, read as signed.
                        args.nPeakLeft = (short)(nLParam & 0xffff);
                        // The right peak is the high 16 bits, read as signed. For example,
                        // 0x12340FA0 gives left 4000 and right 4660.
                        args.nPeakRight = (short)((nLParam & 0xffff0000) >> 16);

                        if (VUMeterValueChange != null) VUMeterValueChange(this, args);
                    }
                    break;

                // Building the spectral view is reported with start, percentage and a final result
                // code.
                case DjMessages.UM_WAVEANALYZER_SPECTRAL_START:
                    {
                        EventArgs args = new EventArgs();

                        if (WaveAnalyzerSpectralViewStart != null) WaveAnalyzerSpectralViewStart(this, args);
                    }
                    break;

                case DjMessages.UM_WAVEANALYZER_SPECTRAL_PERC:
                    {
                        WaveAnalyzerSpectralViewPercEventArgs args = new WaveAnalyzerSpectralViewPercEventArgs();

                        args.nPercentage = (short)nLParam;

                        if (WaveAnalyzerSpectralViewPerc != null) WaveAnalyzerSpectralViewPerc(this, args);

                    }
                    break;

                // The spectral view result is the whole lParam, cast to the error enum.
                case DjMessages.UM_WAVEANALYZER_SPECTRAL_STOP:
                    {
                        WaveAnalyzerSpectralViewDoneEventArgs args = new WaveAnalyzerSpectralViewDoneEventArgs();

                        args.nResult = (enumErrorCodes)nLParam;

                        if (WaveAnalyzerSpectralViewDone != null) WaveAnalyzerSpectralViewDone(this, args);
                    }
                    break;

                // Zip operations follow the same start, percentage and result pattern.
                case DjMessages.UM_ZIP_OPERATION_START:
                    {
                        EventArgs args = new EventArgs();

                        if (ZipOperationStart != null) ZipOperationStart(this, args);
                    }
                    break;

                case DjMessages.UM_ZIP_OPERATION_PERC:
                    {
                        ZipOperationPercEventArgs args = new ZipOperationPercEventArgs();

                        args.nPercentage = (short)nLParam;

                        if (ZipOperationPerc != null) ZipOperationPerc(this, args);
                    }
                    break;

                // The zip result code is the whole lParam.
                case DjMessages.UM_ZIP_OPERATION_STOP:
                    {
                        ZipOperationDoneEventArgs args = new ZipOperationDoneEventArgs();

                        args.nResult = (enumErrorCodes)nLParam;

                        if (ZipOperationDone != null) ZipOperationDone(this, args);
                    }
                    break;

                // Track position detection follows the same start, percentage and result pattern.
                case DjMessages.UM_EDITOR_TRACKS_DETECTION_STARTED:
                    {
                        EventArgs args = new EventArgs();

                        if (TracksPosDetectionStarted != null) TracksPosDetectionStarted(this, args);
                    }
                    break;

                case DjMessages.UM_EDITOR_TRACKS_DETECTION_PERC:
                    {
                        TracksPosDetectionPercEventArgs args = new TracksPosDetectionPercEventArgs();

                        args.nPercentage = (short)nLParam;

                        if (TracksPosDetectionPerc != null) TracksPosDetectionPerc(this, args);
                    }
                    break;

                // The track detection result is the whole lParam, cast to the error enum.
                case DjMessages.UM_EDITOR_TRACKS_DETECTION_DONE:
                    {
                        TracksPosDetectionDoneEventArgs args = new TracksPosDetectionDoneEventArgs();

                        args.nResult = (enumErrorCodes)nLParam;

                        if (TracksPosDetectionDone != null) TracksPosDetectionDone(this, args);
                    }
                    break;

                // wParam is the tracks board graph id. The play head state is read back from the
                // engine.
                case DjMessages.UM_TRACKSBOARD_PLAYHEAD_POSITION:
                    {
                        TracksBoardPlayHeadPositionChangeEventArgs args = new TracksBoardPlayHeadPositionChangeEventArgs();

                        short nIdGraph = (short)nWParam;
                        // The availability flag and the position are written into args by ref. The
                        // event is raised without testing the call's result.
                        DJ.TrackBoardGetPlayHeadPosition(nIdGraph, ref args.bPlayHeadAvailable, ref args.nPosInMs);

                        if (TracksBoardPlayHeadPositionChange != null) TracksBoardPlayHeadPositionChange(this, args);
                    }
                    break;

                // This is the same pattern as the waveform analyzer range: query the engine, and
                // skip the event if the query fails.
                case DjMessages.UM_TRACKSBOARD_RANGE:
                    {
                        TracksBoardDisplayRangeChangeEventArgs args = new TracksBoardDisplayRangeChangeEventArgs();

                        short nIdGraph = (short)nWParam;

                        // Begin and end of the visible range are written into args by ref.
                        enumErrorCodes retCode = (enumErrorCodes)DJ.TrackBoardGetDisplayRange(nIdGraph, ref args.nBeginPosInMs, ref args.nEndPosInMs);
                        if (retCode != enumErrorCodes.ERR_NOERROR) break;

                        if (TracksBoardDisplayRangeChange != null) TracksBoardDisplayRangeChange(this, args);
                    }
                    break;

                // Width in milliseconds and in pixels is fetched together. A failed fetch
                // suppresses the event.
                case DjMessages.UM_TRACKSBOARD_WIDTH:
                    {
                        TracksBoardDisplayWidthChangeEventArgs args = new TracksBoardDisplayWidthChangeEventArgs();

                        short nIdGraph = (short)nWParam;

                        enumErrorCodes retCode = (enumErrorCodes)DJ.TrackBoardGetDisplayWidth(nIdGraph, ref args.nWidthInMs, ref args.nWidthInPixels);
                        if (retCode != enumErrorCodes.ERR_NOERROR) break;

                        if (TracksBoardDisplayWidthChange != null) TracksBoardDisplayWidthChange(this, args);
                    }
                    break;
                // The tracks board item notifications carry the item id in the low word of lParam.
                // No engine query is made for them.
                case DjMessages.UM_TRACKSBOARD_ITEM_MOVE_BEGIN:
                    {
                        TracksBoardItemEventArgs args = new TracksBoardItemEventArgs();

                        // The item id is the low 16 bits, read as signed.
                        args.nUniqueID = (short)(nLParam & 0xffff);

                        if (TracksBoardItemMoveBegin != null) TracksBoardItemMoveBegin(this, args);
                    }
                    break;

                // The move notification adds the moved-by-code marker from the high word, tested
                // the same way as for lines.
                case DjMessages.UM_TRACKSBOARD_ITEM_MOVED:
                    {
                        TracksBoardItemMovingEventArgs args = new TracksBoardItemMovingEventArgs();

                        args.nUniqueID = (short)(nLParam & 0xffff);

                        // Only a positive signed high word sets bMovedByCode. A high word from
                        // 0x8000 upward is negative and leaves it false.
                        short nTrackedByCode = (short)((nLParam & 0xffff0000) >> 16);
                        args.bMovedByCode = false;
                        if (nTrackedByCode > 0) args.bMovedByCode = true;

                        if (TracksBoardItemMoving != null) TracksBoardItemMoving(this, args);
                    }
                    break;
                case DjMessages.UM_TRACKSBOARD_ITEM_MOVE_END:
                    {
                        TracksBoardItemEventArgs args = new TracksBoardItemEventArgs();
                        args.nUniqueID = (short)(nLParam & 0xffff);

                        if (TracksBoardItemMoveEnd != null) TracksBoardItemMoveEnd(this, args);
                    }
                    break;
                // lParam packs the item id in the low word and the volume point in the high word.
                case DjMessages.UM_TRACKSBOARD_ITEM_SELECTED:
                    {
                        TracksBoardItemSelectedEventArgs args = new TracksBoardItemSelectedEventArgs();

                        args.nUniqueID = (short)(nLParam & 0xffff);
                        // The cast to int keeps the high word unsigned, so it ranges from 0 to
                        // 65535. A high word of 0xFFFF gives 65535 here.
                        args.nVolumePoint = (int)((nLParam & 0xffff0000) >> 16);

                        if (TracksBoardItemSelected != null) TracksBoardItemSelected(this, args);
                    }
                    break;

                // This case uses the same packing as item-selected but reads the high word through
                // a signed short.
                case DjMessages.UM_TRACKSBOARD_ITEM_VOLUME_CHANGE:
                    {
                        TracksBoardItemSelectedEventArgs args = new TracksBoardItemSelectedEventArgs();

                        args.nUniqueID = (short)(nLParam & 0xffff);
                        // The short cast makes a high word of 0xFFFF come out as -1.
                        short nVal = (short)((nLParam & 0xffff0000) >> 16);
                        // Both branches store nVal widened to int, so -1 and every other value
                        // reach nVolumePoint unchanged.
                        if (nVal == -1) args.nVolumePoint = -1;
                        else args.nVolumePoint = nVal;

                        if (TracksBoardItemVolumeChanged != null) TracksBoardItemVolumeChanged(this, args);
                    }
                    break;

                // The tracks board mouse action uses the second description layout, fetched from
                // the engine with the graph id and mask.
                case DjMessages.UM_TRACKSBOARD_MOUSE_ACTION:
                    {
                        short nIdGraph = (short)nWParam;
                        int nMask = nLParam;

                        AdjMmsEngWrapper.MOUSE_ACTION_DESC_2 desc = new AdjMmsEngWrapper.MOUSE_ACTION_DESC_2();

                        // A nonzero return code means no mouse notification is raised for this
                        // message.
                        enumErrorCodes retCode = (enumErrorCodes)DJ.TrackBoardMouseActionGet(nIdGraph, nMask, desc);
                        if (retCode != enumErrorCodes.ERR_NOERROR) break;

                        // The tracks board reuses the waveform analyzer's mouse notification args
                        // type, with the same fields filled.
                        WaveAnalyzerMouseNotificationEventArgs args = new WaveAnalyzerMouseNotificationEventArgs();

                        args.nAction = (enumMouseActions)desc.nAction;
                        args.nFlags = desc.nFlags;

                        args.xPos = desc.xPos;
                        args.yPos = desc.yPos;

                        args.nPressPosInPix = desc.nPressPosInPix;
                        args.nPressPosInMs = desc.nPressPosInMs;

                        if (TracksBoardMouseNotification != null) TracksBoardMouseNotification(this, args);
                    }
                    break;

                // The tracks board paint notification reuses the analyzer's paint-done args type,
                // and the window handle comes from lParam.
                case DjMessages.UM_TRACKSBOARD_PAINT_DONE:
                    {
                        WaveAnalyzerPaintDoneEventArgs args = new WaveAnalyzerPaintDoneEventArgs();
                        // The 32-bit lParam is converted to a handle the same way as for the
                        // analyzer.
                        args.hWnd = (IntPtr)(nLParam);

                        if (TracksBoardPaintDone != null) TracksBoardPaintDone(this, args);
                    }
                    break;

                // Item clicks on the tracks board use the third description layout. They report
                // the button, the item id and the press position in milliseconds.
                case DjMessages.UM_TRACKSBOARD_ITEM_CLICK:
                    {
                        short nIdGraph = (short)nWParam;
                        int nMask = nLParam;

                        AdjMmsEngWrapper.MOUSE_ACTION_DESC_3 desc = new AdjMmsEngWrapper.MOUSE_ACTION_DESC_3();

                        // A failed query means no click event is raised for this message.
                        enumErrorCodes retCode = (enumErrorCodes)DJ.TrackBoardMouseActionGet3(nIdGraph, nMask, desc);
                        if (retCode != enumErrorCodes.ERR_NOERROR) break;

                        TracksBoardItemClickEventArgs args = new TracksBoardItemClickEventArgs();

                        args.nButton = (enumMouseButtons)(desc.nAction);

                        args.nUniqueID = desc.nUniqueIdGraphItem;
                        // Unlike the analyzer's item click, this one reports the press position in
                        // milliseconds and no cursor coordinates.
                        args.nPressPosInMs = desc.nPressPosInMs;

                        if (TracksBoardItemClick != null) TracksBoardItemClick(this, args);
                    }
                    break;

                // A double-click is handled like the click above but raises
                // TracksBoardItemDblClick.
                case DjMessages.UM_TRACKSBOARD_ITEM_DBLCLICK:
                    {
                        short nIdGraph = (short)nWParam;
                        int nMask = nLParam;

                        AdjMmsEngWrapper.MOUSE_ACTION_DESC_3 desc = new AdjMmsEngWrapper.MOUSE_ACTION_DESC_3();

                        enumErrorCodes retCode = (enumErrorCodes)DJ.TrackBoardMouseActionGet3(nIdGraph, nMask, desc);
                        if (retCode != enumErrorCodes.ERR_NOERROR) break;

                        TracksBoardItemClickEventArgs args = new TracksBoardItemClickEventArgs();

                        args.nButton = (enumMouseButtons)(desc.nAction);

                        args.nUniqueID = desc.nUniqueIdGraphItem;
                        args.nPressPosInMs = desc.nPressPosInMs;

                        if (TracksBoardItemDblClick != null) TracksBoardItemDblClick(this, args);
                    }
                    break;


                    // Downloader messages carry the session's unique id as the full 32-bit wParam.
                    case DjMessages.UM_DOWNLOADER_SESSION_COMPLETED:
                    {
                        DownloaderEventArgs args = new DownloaderEventArgs();

                        // The id is kept as an int without masking, so the later session stop uses
                        // the same value.
                        args.nUniqueId = nWParam;

                        if (DownloaderSessionCompleted != null) DownloaderSessionCompleted(this, args);
                    }
                    break;

                    // lParam packs a DJ error code in the low word. Depending on that code, the
                    // high word is a cause, or the whole lParam is a Windows SDK error code.
                    case DjMessages.UM_DOWNLOADER_SESSION_FAILED:
                    {
                        DownloaderSessionFailedEventArgs args = new DownloaderSessionFailedEventArgs();

                        args.nUniqueId = nWParam;
                        // The low word is read as a signed short before the enum cast, so 0xFFFF
                        // becomes -1.
                        args.nDjErrorCode = (enumErrorCodes)(short)(nLParam & 0xffff);

                        // This flag is set only by the default branch below. It decides whether
                        // the whole lParam is treated as a Windows SDK code.
                        bool bExceptionInfo = false;
                        // Four codes are handled explicitly. Every other code reaches the default
                        // branch.
                        switch (args.nDjErrorCode)
                        {
                            // For these two codes the cause is fixed at 0 and no SDK code is
                            // recorded.
                            case enumErrorCodes.ERR_EXCEPTION:
                                args.nExceptionCause = 0;
                                break;
                            case enumErrorCodes.ERR_WINSDK_CALL:
                                args.nExceptionCause = 0;
                                break;

                            // For the player and sound availability codes, the cause is the high
                            // word of lParam, read as signed.
                            case enumErrorCodes.ERR_PLAYER_NOT_AVAILABLE:
                                args.nExceptionCause = (short)((nLParam & 0xffff0000) >> 16);
                                break;
                            case enumErrorCodes.ERR_SOUND_NOT_AVAILABLE:
                                args.nExceptionCause = (short)((nLParam & 0xffff0000) >> 16);
                                break;

                            // For any other DJ code, the cause is 0 and the whole lParam is
                            // examined as an SDK error.
                            default:
                                args.nExceptionCause = 0;
                                bExceptionInfo = true;
                                break;
                        }

                        // nWinSdkErrorCode is assigned only in this branch. For the four named
                        // codes it keeps its initial value.
                        if (bExceptionInfo)
                        {
                            // The full 32 bits are stored, so HRESULT-style values with the top
                            // bit set become negative ints.
                            args.nWinSdkErrorCode = nLParam;

                            // The cast to uint lets the stored int be compared against the 0x8…
                            // constants without sign problems.
                            switch((uint)args.nWinSdkErrorCode)
                            {
                                // An abort is reported as a stop rather than a failure, through
                                // DownloaderSessionStopped with only the session id.
                                case 0x80004004: // E_ABORT
                                {
                                    DownloaderEventArgs xargs = new DownloaderEventArgs();

                                    xargs.nUniqueId = nWParam;

                                    if (DownloaderSessionStopped != null) DownloaderSessionStopped(this, xargs);
                                }
                                // Returning here skips both DownloaderSessionFailed and the
                                // DownloaderSessionStop call below, and the message never reaches
                                // base.WndProc.
                                return;

                                // Per the existing label, this code is reported to listeners as
                                // ERR_DOWNLOADER_URL_NOT_FOUND.
                                case 0x80072ee5:    // ERROR_WINHTTP_INVALID_URL
                                    args.nDjErrorCode = enumErrorCodes.ERR_DOWNLOADER_URL_NOT_FOUND;
                                    break;

                                // Per the existing label, this code is reported as
                                // ERR_DOWNLOADER_FILE_NOT_FOUND.
                                case 0x80072ee6: // ERROR_WINHTTP_UNRECOGNIZED_SCHEME
                                    args.nDjErrorCode = enumErrorCodes.ERR_DOWNLOADER_FILE_NOT_FOUND;
                                    break;

                                default: // others
                                    break;

                            }
                        }

                        // Listeners see the failure before the session is stopped, so the session
                        // id is still the engine's own at that point.
                        if (DownloaderSessionFailed != null) DownloaderSessionFailed(this, args);

                        // Every failed session that did not take the abort path is stopped here,
                        // after DownloaderSessionFailed has run.
                        DJ.DownloaderSessionStop(args.nUniqueId);
                    }
                    break;

                    // Progress carries the session id in wParam and the percentage in the low 16
                    // bits of lParam.
                    case DjMessages.UM_DOWNLOADER_SESSION_PROGRESS:
                    {
                        DownloaderSessionProgressEventArgs args = new DownloaderSessionProgressEventArgs();

                        args.nUniqueId = nWParam;
                        // The short cast keeps only the low word of lParam, read as signed.
                        args.nProgressPerc = (short)nLParam;

                        if (DownloaderSessionProgress != null) DownloaderSessionProgress(this, args);
                    }
                    break;

                    // Session start carries only the session id from wParam.
                    case DjMessages.UM_DOWNLOADER_SESSION_STARTED:
                    {
                        DownloaderEventArgs args = new DownloaderEventArgs();

                        args.nUniqueId = nWParam;

                        if (DownloaderSessionStarted != null) DownloaderSessionStarted(this, args);
                    }
                    break;

                // A file dropped on the tracks board is reported with the item id from the low
                // word of lParam.
                case DjMessages.UM_TRACKSBOARD_DROP_FILE:
                    {
                        TracksBoardItemEventArgs args = new TracksBoardItemEventArgs();

                        args.nUniqueID = (short)(nLParam & 0xffff);

                        if (TracksBoardDropFile != null) TracksBoardDropFile(this, args);
                    }
                    break;

                // lParam packs the item id in the low word and the track number in the high word.
                case DjMessages.UM_TRACKSBOARD_CONTROL:
                    {
                        TracksBoardControlEventArgs args = new TracksBoardControlEventArgs();

                        args.nUniqueID = (short)(nLParam & 0xffff);
                        // The track is the high 16 bits, read as signed. For example, 0x00030007
                        // gives item 7 on track 3.
                        args.nTrack = (short)((nLParam & 0xffff0000) >> 16);

                        if (TracksBoardControlPressed != null) TracksBoardControlPressed(this, args);
                    }
                    break;

                // Tracks board line events take the graph id from wParam and the line id from
                // lParam. The position is fetched from the engine by ref.
                case DjMessages.UM_TRACKSBOARD_LINE_REACHED:
                    {
                        TracksBoardLineEventArgs args = new TracksBoardLineEventArgs();
                        
                        // wParam is narrowed to 16 bits to form the graph id.
                        short idGraph = (short)nWParam;

                        args.nUniqueID = (short)(nLParam & 0xffff);
                        // The position is written into args by ref. The call's return value is not
                        // examined.
                        DJ.TrackBoardVerticalLinePositionGet(idGraph, args.nUniqueID, ref args.nPosInMs);

                        if (TracksBoardLineReached != null) TracksBoardLineReached(this, args);
                    }
                    break;

                // This is the same lookup as line-reached, raising TracksBoardLineMoved instead.
                case DjMessages.UM_TRACKSBOARD_LINE_MOVED:
                    {
                        TracksBoardLineEventArgs args = new TracksBoardLineEventArgs();

                        short idGraph = (short)nWParam;

                        args.nUniqueID = (short)(nLParam & 0xffff);
                        DJ.TrackBoardVerticalLinePositionGet(idGraph, args.nUniqueID, ref args.nPosInMs);

                        if (TracksBoardLineMoved != null) TracksBoardLineMoved(this, args);
                    }
                    break;
                // Messages that match no case arrive here. If WM_DESTROY has no case of its own,
                // it is forwarded too, after the teardown above.
                default:
                    // Forwarding keeps standard Windows Forms behaviour for every message this
                    // control does not consume.
                    base.WndProc(ref m);
                    break;
            }
        }
    }
}
