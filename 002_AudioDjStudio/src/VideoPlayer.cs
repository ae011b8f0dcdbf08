/*
 * Wraps the engine's video-player routines so callers can address players by an index relative to
 * the owning AudioDjStudio. Every player-specific method adds m_djStudio.m_nFirstPlayerID to
 * nPlayerIndex, casts the sum to short and forwards it to the matching DJ routine. Init must run
 * first, because it stores the AudioDjStudio that supplies the DJ engine object, the player
 * offset, the mixing flag and the pathname and colour helpers. Most methods store the engine's
 * status in the owner's m_errorLast and return it. Getters whose routine returns data use the sign
 * instead: zero or more is data, and below zero is an error code.
 */
using System;
using System.Drawing;
using System.ComponentModel;

using AdjRenvatecEngWrapper;

namespace AudioDjStudio
{
    /// <summary>
    /// Keeps no per-player state of its own. Players, windows and overlay items live in the engine,
    /// and each call names them by player index plus, where needed, a unique ID. One instance
    /// therefore serves every player of its AudioDjStudio.
    /// </summary>
    public class VideoPlayer
    {
        /// <summary>
        /// Owning component, null until Init runs, so any method called before Init throws
        /// NullReferenceException on its first member access. Error statuses go into its
        /// m_errorLast, a field of the owner rather than of this class, so read it right after the
        /// call you care about.
        /// </summary>
        private AudioDjStudio m_djStudio;

        /// <summary>
        /// Leaves m_djStudio unset; the object becomes usable only after Init is given an
        /// AudioDjStudio.
        /// </summary>
        public VideoPlayer()
        {
        }

        /// <summary>
        /// Binds this wrapper to its owner. Calling it again replaces the binding, so later calls
        /// use the new owner's engine, player offset and error field.
        /// </summary>
        internal void Init(AudioDjStudio sender)
        {
            m_djStudio = sender;
        }

        /// <summary>
        /// Creates a window inside hWndTarget through VideoWindowCreate, which takes no unique ID,
        /// unlike CreateEx and VideoWindowAdd. With an offset of 4 and nPlayerIndex 1, the engine
        /// sees player 5. EditorBrowsable(Never) only hides the method from IntelliSense; it stays
        /// callable.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes Create(short nPlayerIndex, IntPtr hWndTarget, int nLeft, int nTop, int nWidth, int nHeight)
        {
            // The offset sum is cast to short. In an unchecked context, a sum above 32767 wraps to
            // a negative number instead of throwing, and the handle is narrowed to int the same
            // way.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoWindowCreate((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                (int)hWndTarget, nLeft, nTop, nWidth, nHeight);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Same as Create but forwards nUniqueID through VideoWindowCreateEx. This lets one player
        /// own several windows, later addressed by that ID. VideoWindowAdd makes the identical
        /// call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes CreateEx(short nPlayerIndex, int nUniqueID, IntPtr hWndTarget, int nLeft, int nTop, int nWidth, int nHeight)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoWindowCreateEx((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                nUniqueID, (int)hWndTarget, nLeft, nTop, nWidth, nHeight);
            return m_djStudio.m_errorLast;
        }


        /// <summary>
        /// Repositions the single window made by Create, found by player alone. The four numbers
        /// reach VideoWindowMove unchanged, so their unit is whatever the engine used at creation.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes Move(
            short nPlayerIndex, 
            int nLeft, 
            int nTop, 
            int nWidth, 
            int nHeight)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoWindowMove((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nLeft, nTop, nWidth, nHeight);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Moves the window whose ID is nUniqueID. VideoWindowMove further down makes the same
        /// VideoWindowMoveEx call, so a change to one should be mirrored in the other.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes MoveEx(
            short nPlayerIndex, 
            int nUniqueID, 
            int nLeft, 
            int nTop, 
            int nWidth, 
            int nHeight)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoWindowMoveEx((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nUniqueID, nLeft, nTop, nWidth, nHeight);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Passes bShow straight to VideoWindowShow for the player's ID-less window and returns the
        /// status.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes Show(short nPlayerIndex, bool bShow)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoWindowShow((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), bShow);
            return m_djStudio.m_errorLast;
        }


        /// <summary>
        /// Per-window counterpart of Show, selecting the window by nUniqueID. VideoWindowShow
        /// further down makes the same call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes ShowEx(short nPlayerIndex, int nUniqueID, bool bShow)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoWindowShowEx((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nUniqueID, bShow);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Order matters here. The pathname goes through CheckUnicodePathname first, then the tempo
        /// call runs, then m_bEnableMixingFeatures picks LoadVideoForMixing or LoadVideo, both with
        /// false as the last argument. Only the loader's status is stored and returned.
        /// </summary>
        public enumErrorCodes Load(short nPlayerIndex, string strFilename)
        {
            // NOTE: This loads the file with tempo change disabled.
            strFilename = m_djStudio.CheckUnicodePathname(strFilename, false);

            // The return value of this call is ignored, so a failure here never reaches
            // m_errorLast; only the load below sets it.
            m_djStudio.DJ.VideoTempoEnable((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), false);

            // The owner-wide mixing flag chooses the loader. LoadSync, LoadFromMemory and
            // LoadFromMemorySync read the same flag, so changing it affects all four.
            if (m_djStudio.m_bEnableMixingFeatures)
                m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.LoadVideoForMixing((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), strFilename, false);
            else
                m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.LoadVideo((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), strFilename, false);

            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Follows Load step for step, differing only in calling LoadVideoForMixingSync or
        /// LoadVideoSync.
        /// </summary>
        public enumErrorCodes LoadSync(short nPlayerIndex, string strFilename)
        {
            // NOTE: This loads the file with tempo change disabled.
            strFilename = m_djStudio.CheckUnicodePathname(strFilename, false);

            m_djStudio.DJ.VideoTempoEnable((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), false);
            if (m_djStudio.m_bEnableMixingFeatures)
                m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.LoadVideoForMixingSync((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), strFilename, false);
            else
                m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.LoadVideoSync((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), strFilename, false);

            return m_djStudio.m_errorLast;
        }
        /// <summary>
        /// Converts the pathname and disables tempo like Load, but ignores m_bEnableMixingFeatures
        /// and always calls LoadVideo with true as the last argument. LoadSyncForEax is the only
        /// other file loader here that passes true.
        /// </summary>
        public enumErrorCodes LoadForEax(short nPlayerIndex, string strFilename)
        {
            strFilename = m_djStudio.CheckUnicodePathname(strFilename, false);

            m_djStudio.DJ.VideoTempoEnable((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), false);
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.LoadVideo((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), strFilename, true);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Sync counterpart of LoadForEax: LoadVideoSync with the last argument true, again without
        /// reading the mixing flag.
        /// </summary>
        public enumErrorCodes LoadSyncForEax(short nPlayerIndex, string strFilename)
        {
            strFilename = m_djStudio.CheckUnicodePathname(strFilename, false);

            m_djStudio.DJ.VideoTempoEnable((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), false);
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.LoadVideoSync((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), strFilename, true);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Enables tempo before loading and always uses LoadVideoForMixing with false, whatever the
        /// mixing flag says. VideoTempoEnable takes the player number, so a later plain Load on the
        /// same index sends false again for that player.
        /// </summary>
        public enumErrorCodes LoadForTempoChange(short nPlayerIndex, string strFilename)
        {
            strFilename = m_djStudio.CheckUnicodePathname(strFilename, false);

            m_djStudio.DJ.VideoTempoEnable((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), true);
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.LoadVideoForMixing((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), strFilename, false);
            return m_djStudio.m_errorLast;
        }
        /// <summary>
        /// Same as LoadForTempoChange but with LoadVideoForMixingSync; the tempo call's result is
        /// not checked.
        /// </summary>
        public enumErrorCodes LoadSyncForTempoChange(short nPlayerIndex, string strFilename)
        {
            strFilename = m_djStudio.CheckUnicodePathname(strFilename, false);

            m_djStudio.DJ.VideoTempoEnable((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), true);
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.LoadVideoForMixingSync((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), strFilename, false);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Forwards to PlayVideo for whatever the player has loaded and returns that status.
        /// </summary>
        public enumErrorCodes Play(short nPlayerIndex)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayVideo((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Hidden overload that calls PlayVideoRange exactly as PlayRange does. Both positions pass
        /// through unchanged, so their unit is the engine's.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes Play(short nPlayerIndex,
            int nFromPosition,
            int nToPosition)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayVideoRange((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nFromPosition, nToPosition);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Forwards the two positions to PlayVideoRange. Nothing here checks that the start lies
        /// before the end; any such rule is left to the engine.
        /// </summary>
        public enumErrorCodes PlayRange(short nPlayerIndex,
            int nFromPosition,
            int nToPosition)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayVideoRange((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nFromPosition, nToPosition);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Hidden overload matching PlayRangeWithLoop, forwarding nLoopCount to PlayVideoRangeLoop.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes Play(short nPlayerIndex,
            int nFromPosition,
            int nToPosition,
            int nLoopCount)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayVideoRangeLoop((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nFromPosition, nToPosition, nLoopCount);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Hands the range and nLoopCount to PlayVideoRangeLoop untouched, so counts of zero or
        /// below reach the engine as they are.
        /// </summary>
        public enumErrorCodes PlayRangeWithLoop(short nPlayerIndex,
            int nFromPosition,
            int nToPosition,
            int nLoopCount)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayVideoRangeLoop(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), 
                nFromPosition, 
                nToPosition, 
                nLoopCount);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Counterpart to PlayRangeWithLoop; sends only the player number to VideoLoopDisable and
        /// returns its status.
        /// </summary>
        public enumErrorCodes PlayDisableLoop(short nPlayerIndex)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoLoopDisable((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Pause, Resume and Stop each forward the player number to one engine routine. No playback
        /// state is kept here, so what Resume does without a prior Pause is decided by the engine.
        /// </summary>
        public enumErrorCodes Pause(short nPlayerIndex)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PauseVideo((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
            return m_djStudio.m_errorLast;

        }

        public enumErrorCodes Resume(short nPlayerIndex)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.ResumeVideo((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
            return m_djStudio.m_errorLast;
        }


        /// <summary>
        /// Forwards to StopVideo; releasing the file is the separate Close call, which goes to
        /// CloseVideo.
        /// </summary>
        public enumErrorCodes Stop(short nPlayerIndex)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.StopVideo((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
            return m_djStudio.m_errorLast;

        }

        /// <summary>
        /// Moves to nPosition through SeekVideo. This wrapper does not consult IsSeekable, so
        /// callers can ask that first.
        /// </summary>
        public enumErrorCodes Seek(short nPlayerIndex, int nPosition)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SeekVideo((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nPosition);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Forwards to CloseVideo and stores its status.
        /// </summary>
        public enumErrorCodes Close(short nPlayerIndex)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.CloseVideo((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Returns the engine's answer directly. Like the two stream checks further down, it leaves
        /// m_errorLast untouched, so an error from an earlier call may still be there.
        /// </summary>
        public bool IsSeekable(short nPlayerIndex)
        {
            bool bRetVal;
            bRetVal = m_djStudio.DJ.VideoIsSeekable((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
            return bRetVal;
        }


        /// <summary>
        /// Hidden integer duration query using the sign rule. If the engine returns 95000, the
        /// caller gets 95000 and ERR_NOERROR is stored. If it returns -7, that code is stored and
        /// -7 is returned. DurationGet reports a double and the status separately.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int GetDuration(short nPlayerIndex)
        {
            int nRetVal = m_djStudio.DJ.VideoGetDuration((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));

            if (nRetVal >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;;
                return nRetVal;
            }
            else
            {
                // Casting to enumErrorCodes and back to int leaves the number unchanged, so the
                // value returned equals nRetVal here.
                m_djStudio.m_errorLast = (enumErrorCodes)nRetVal;
                return (int)m_djStudio.m_errorLast;
            }
        }

        /// <summary>
        /// Writes the duration into fDuration through VideoGetDurationEx and returns only the
        /// status. bKeepCountOfRateChange goes in second place, before the ref output, following
        /// the engine's argument order rather than this method's.
        /// </summary>
        public enumErrorCodes DurationGet(
            short nPlayerIndex, 
            ref double fDuration, 
            bool bKeepCountOfRateChange)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoGetDurationEx((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), bKeepCountOfRateChange, ref fDuration);
            return m_djStudio.m_errorLast;
        }



        /// <summary>
        /// Integer position query under the same sign rule as GetDuration: non-negative values are
        /// positions, and negative ones are error codes.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int GetPosition(short nPlayerIndex)
        {
            int nRetVal = m_djStudio.DJ.VideoGetPosition((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));

            if (nRetVal >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;;
                return nRetVal;
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nRetVal;
                return (int)m_djStudio.m_errorLast;
            }
        }

        /// <summary>
        /// Double position through VideoGetPositionEx, with flag and output in the engine's order.
        /// The return value carries only the status.
        /// </summary>
        public enumErrorCodes PositionGet(
            short nPlayerIndex, 
            ref double fPosition, 
            bool bKeepCountOfRateChange)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoGetPositionEx((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), bKeepCountOfRateChange, ref fPosition);
            return m_djStudio.m_errorLast;
        }



        /// <summary>
        /// Fills nWidth and nHeight from the engine. Unless the engine writes them, they keep
        /// whatever the caller passed in, so check the returned status before using them.
        /// </summary>
        public enumErrorCodes GetNativeSize(short nPlayerIndex, ref int nWidth, ref int nHeight)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoGetNativeSize((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref nWidth, ref nHeight);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Forward and Rewind each pass only the player number; any step size is chosen by the
        /// engine.
        /// </summary>
        public enumErrorCodes Forward(short nPlayerIndex)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.ForwardVideo((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes Rewind(short nPlayerIndex)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.RewindVideo((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Adds another window for the player, keyed by nUniqueID, through the same
        /// VideoWindowCreateEx call as CreateEx. Keep the ID: VideoWindowMove, VideoWindowShow,
        /// VideoWindowChangeTarget, VideoWindowGetHWND and ScreenshotSaveToFile all need it to
        /// reach this window.
        /// </summary>
        public enumErrorCodes VideoWindowAdd(
            short nPlayerIndex,
            int nUniqueID,
            IntPtr hWndTarget,
            int nLeft,
            int nTop,
            int nWidth,
            int nHeight)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoWindowCreateEx(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                nUniqueID,
                (int)hWndTarget,
                nLeft,
                nTop,
                nWidth,
                nHeight);

            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Visible counterpart of MoveEx for windows added with VideoWindowAdd.
        /// </summary>
        public enumErrorCodes VideoWindowMove(
            short nPlayerIndex,
            int nUniqueID,
            int nLeft,
            int nTop,
            int nWidth,
            int nHeight)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoWindowMoveEx((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nUniqueID, nLeft, nTop, nWidth, nHeight);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Visible counterpart of ShowEx, affecting only the window whose ID is nUniqueID.
        /// </summary>
        public enumErrorCodes VideoWindowShow(
            short nPlayerIndex,
            int nUniqueID,
            bool bShow)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoWindowShowEx((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nUniqueID, bShow);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Hidden delay getter under the sign rule: a non-negative return is the delay, and a
        /// negative one is an error code. Because of this rule, a negative delay cannot come back
        /// through this method. AudioRendererDelayGet returns the value through a ref parameter
        /// instead.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int AudioDelayGet(short nPlayerIndex)
        {
            int nRetVal = m_djStudio.DJ.VideoGetAudioDelay((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));

            if (nRetVal >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;;
                return nRetVal;
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nRetVal;
                return (int)m_djStudio.m_errorLast;
            }
        }

        /// <summary>
        /// Hidden setter; AudioRendererDelaySet makes the identical VideoSetAudioDelay call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes AudioDelaySet(short nPlayerIndex, int nDelay)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoSetAudioDelay((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nDelay);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Reads the delay into nDelay via VideoGetAudioDelayEx and returns only the status, so the
        /// value and the error no longer share one number.
        /// </summary>
        public enumErrorCodes AudioRendererDelayGet(short nPlayerIndex, ref int nDelay)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoGetAudioDelayEx((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref nDelay);
            return m_djStudio.m_errorLast;
        }


        /// <summary>
        /// Passes nDelay unchanged to VideoSetAudioDelay; no range check is done here.
        /// </summary>
        public enumErrorCodes AudioRendererDelaySet(short nPlayerIndex, int nDelay)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoSetAudioDelay((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nDelay);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Direct boolean pass-through that, like IsAudioStreamAvailable, does not touch
        /// m_errorLast.
        /// </summary>
        public bool IsVideoStreamAvailable(short nPlayerIndex)
        {
            return m_djStudio.DJ.IsVideoStreamAvailable((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
        }

        public bool IsAudioStreamAvailable(short nPlayerIndex)
        {
            return m_djStudio.DJ.IsAudioStreamAvailable((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
        }

        /// <summary>
        /// Forwards bStoreInMemory to VideoAudioTrackExtract and returns the status.
        /// AudioTrackExtractAbort and AudioTrackFree take the same player number and nothing else.
        /// </summary>
        public enumErrorCodes AudioTrackExtract(short nPlayerIndex, bool bStoreInMemory)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoAudioTrackExtract(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), 
                bStoreInMemory);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Sends only the player number to VideoAudioTrackExtractAbort; the status tells whether
        /// the engine accepted it.
        /// </summary>
        public enumErrorCodes AudioTrackExtractAbort(short nPlayerIndex)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoAudioTrackExtractAbort(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
            return m_djStudio.m_errorLast;
        }


        /// <summary>
        /// Returns a long under the sign rule, handed back as a plain long rather than an IntPtr,
        /// so the caller converts it. On a negative result, the error code is cast to int and
        /// widened back to long, so the caller sees the same negative number.
        /// </summary>
        public long AudioTrackGetMemoryPtr(short nPlayerIndex)
        {
            long nRetVal = m_djStudio.DJ.VideoAudioTrackGetMemoryPtr((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));

            if (nRetVal >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;;
                return nRetVal;
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nRetVal;
                return (int)m_djStudio.m_errorLast;
            }
        }

        /// <summary>
        /// Same sign rule as AudioTrackGetMemoryPtr: zero or more is a size, and below zero is an
        /// error code returned as a negative long.
        /// </summary>
        public long AudioTrackGetMemorySize(short nPlayerIndex)
        {
            long nRetVal = m_djStudio.DJ.VideoAudioTrackGetMemorySize((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));

            if (nRetVal >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;;
                return nRetVal;
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nRetVal;
                return (int)m_djStudio.m_errorLast;
            }
        }

        /// <summary>
        /// Lets the engine write the path into a char buffer and treats a zero status as success.
        /// On failure the status is stored and an empty string returned, so an empty result means
        /// m_errorLast should be read.
        /// </summary>
        public string AudioTrackGetTempFilePathname(short nPlayerIndex)
        {
            uint nRetVal;
            // 1024 is both the array length and the size argument passed below. Change them
            // together, or the engine is told of room the array does not have.
            char[] lpNewPathName = new char[1024];

            nRetVal = m_djStudio.DJ.VideoAudioTrackGetTempFilePathname(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), lpNewPathName, 1024);

            // Success is exactly zero here, because the return is a status rather than data; any
            // nonzero uint is cast to enumErrorCodes.
            if (nRetVal == 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;;
                string sNewPathName = new string(lpNewPathName);
                // The text is cut at the first NUL, then Trim strips surrounding whitespace.
                sNewPathName = sNewPathName.Split('\0')[0].Trim();
                return sNewPathName;
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nRetVal;
                return "";
            }
        }

        /// <summary>
        /// Same sign rule, returning the temporary file size as an int.
        /// </summary>
        public int AudioTrackGetTempFileSize(short nPlayerIndex)
        {
            int nRetVal = m_djStudio.DJ.VideoAudioTrackGetTempFileSize((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));

            if (nRetVal >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;;
                return nRetVal;
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nRetVal;
                return (int)m_djStudio.m_errorLast;
            }
        }

        /// <summary>
        /// Sends the player number to VideoAudioTrackFree. No other method in this class calls that
        /// routine, so releasing the extracted data depends on this call.
        /// </summary>
        public enumErrorCodes AudioTrackFree(short nPlayerIndex)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoAudioTrackFree(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
            return m_djStudio.m_errorLast;
        }


        /// <summary>
        /// Narrows the enum to short for VideoAudioRendererModeSet, so only values that fit in a
        /// short arrive intact.
        /// </summary>
        public enumErrorCodes AudioRendererModeSet(short nPlayerIndex, enumAudioRendererModes nMode)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoAudioRendererModeSet(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                (short)nMode);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Casts a non-negative engine value to enumAudioRendererModes. On a negative value, the
        /// error code itself is cast to that enum, giving a number that need not match any member,
        /// so check m_errorLast before trusting the mode.
        /// </summary>
        public enumAudioRendererModes AudioRendererModeGet(short nPlayerIndex)
        {
            short nRetVal = m_djStudio.DJ.VideoAudioRendererModeGet(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));

            if (nRetVal >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;;
                return (enumAudioRendererModes)nRetVal;
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nRetVal;
                return (enumAudioRendererModes)m_djStudio.m_errorLast;
            }
        }

        /// <summary>
        /// Count for the whole engine, so there is no player offset. The value is returned as is,
        /// and m_errorLast is not set.
        /// </summary>
        public short AudioRendererDsDeviceGetCount()
        {
            return m_djStudio.DJ.VideoAudioRendererDsDeviceGetCount();
        }

        /// <summary>
        /// Uses nIndex directly, with no m_nFirstPlayerID added. The description comes back through
        /// a 1024-char buffer, and a nonzero status yields an empty string with the error stored.
        /// </summary>
        public string AudioRendererDsDeviceGetDesc(short nIndex)
        {
            short nRetVal;
            char[] lpNewPathName = new char[1024];

            nRetVal = m_djStudio.DJ.VideoAudioRendererDsDeviceGetDesc(nIndex, lpNewPathName, 1024);

            if (nRetVal == 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;;
                string sNewPathName = new string(lpNewPathName);
                sNewPathName = sNewPathName.Split('\0')[0].Trim();
                return sNewPathName;
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nRetVal;
                return "";
            }
        }

        /// <summary>
        /// Only the player number is offset; nIndex is the raw device index, the same numbering
        /// AudioRendererDsDeviceGetDesc uses.
        /// </summary>
        public enumErrorCodes AudioRendererDsDeviceSet(short nPlayerIndex, short nIndex)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoAudioRendererDsDeviceSet(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                nIndex);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Returns the device index under the sign rule; an error code is cast back to short.
        /// </summary>
        public short AudioRendererDsDeviceGet(short nPlayerIndex)
        {
            short nRetVal = m_djStudio.DJ.VideoAudioRendererDsDeviceGet(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));

            if (nRetVal >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;;
                return nRetVal;
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nRetVal;
                return (short)m_djStudio.m_errorLast;
            }
        }

        /// <summary>
        /// Hidden; forwards nMode as a raw short, whereas AudioRendererModeSet takes the enum.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes AudioRendererCustomModeSet(short nPlayerIndex, short nMode)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoAudioRendererCustomModeSet(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nMode);

            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Hidden short getter under the sign rule.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public short AudioRendererCustomModeGet(short nPlayerIndex)
        {
            short nRetVal = m_djStudio.DJ.VideoAudioRendererCustomModeGet(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));

            if (nRetVal >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;;
                return nRetVal;
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nRetVal;
                return (short)m_djStudio.m_errorLast;
            }
        }

        /// <summary>
        /// Sets ERR_NOERROR before the query, so after this call m_errorLast is ERR_NOERROR
        /// whatever the answer.
        /// </summary>
        public bool IsDirectShowAvail()
        {
            m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;;
            return (m_djStudio.DJ.IsDirectShowAvailable());
        }

        /// <summary>
        /// Forwards bSend to VideoRenderVideoOnActiveMovieWin for the player and returns the
        /// status.
        /// </summary>
        public enumErrorCodes VideoStreamSendToActiveMovieWin(short nPlayerIndex, bool bSend)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoRenderVideoOnActiveMovieWin(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), bSend);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// The engine routine takes the mixer's unique ID first and the player number second, the
        /// reverse of this method's parameter order.
        /// </summary>
        public enumErrorCodes AttachToVideoMixer(short nPlayerIndex, int nMixerUniqueId)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerPlayerAttach(
                nMixerUniqueId, (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Undoes AttachToVideoMixer with the same mixer-first argument order.
        /// </summary>
        public enumErrorCodes DetachFromVideoMixer(short nPlayerIndex, int nMixerUniqueId)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerPlayerDetach(
                nMixerUniqueId, (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
            return m_djStudio.m_errorLast;
        }


        /// <summary>
        /// Forwards the flag to VideoKeepAspectRatio for this player and returns the status.
        /// </summary>
        public enumErrorCodes VideoStreamKeepAspectRatio(short nPlayerIndex, bool bKeepAspectRatio)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoKeepAspectRatio( 
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), bKeepAspectRatio);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Passes nFrame to VideoSeekToFrame unchanged; FramesNumberGet gives the frame count to
        /// stay within.
        /// </summary>
        public enumErrorCodes SeekToFrame(short nPlayerIndex, int nFrame)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoSeekToFrame(
                    (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nFrame);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// SeekToNextFrame and SeekToPreviousFrame take no argument besides the player and move one
        /// frame from the current one.
        /// </summary>
        public enumErrorCodes SeekToNextFrame(short nPlayerIndex)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoSeekToNextFrame(
                    (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes SeekToPreviousFrame(short nPlayerIndex)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoSeekToPreviousFrame(
                    (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// VideoGetFramesInfo reports count and rate together. This method keeps the count and
        /// drops the rate in a local, while FramesAverageRateGet does the reverse, so getting both
        /// costs two engine calls.
        /// </summary>
        public enumErrorCodes FramesNumberGet(short nPlayerIndex, ref int nFrames)
        {
            float fRate = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoGetFramesInfo((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref nFrames, ref fRate);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes FramesAverageRateGet(short nPlayerIndex, ref float fAverageRate)
        {
            int nFrames = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoGetFramesInfo((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref nFrames, ref fAverageRate);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Video codec text through a 1024-char buffer. A zero status returns the text up to the
        /// first NUL, trimmed; any other status returns an empty string.
        /// </summary>
        public string CodecVideoDescGet(short nPlayerIndex)
        {
            char[] lpNewName = new char[1024];
            int nRetVal = m_djStudio.DJ.VideoGetVideoCodecDescr(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), lpNewName, 1024);
            if (nRetVal == 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;;
                string sNewPathName = new string(lpNewName);
                sNewPathName = sNewPathName.Split('\0')[0].Trim();
                return sNewPathName;
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nRetVal;
                return "";
            }
        }

        /// <summary>
        /// Same buffer and status handling as CodecVideoDescGet, for the audio codec.
        /// </summary>
        public string CodecAudioDescGet(short nPlayerIndex)
        {
            char[] lpNewName = new char[1024];
            int nRetVal = m_djStudio.DJ.VideoGetAudioCodecDescr(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), lpNewName, 1024);

            if (nRetVal == 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;;
                string sNewPathName = new string(lpNewName);
                sNewPathName = sNewPathName.Split('\0')[0].Trim();
                return sNewPathName;
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nRetVal;
                return "";
            }
        }


        /// <summary>
        /// Memory counterpart of Load: no pathname conversion, tempo call first, loader chosen by
        /// m_bEnableMixingFeatures. nMediaFormat is narrowed to short, and nBufferLength is not
        /// compared with pBuffer.Length here.
        /// </summary>
        public enumErrorCodes LoadFromMemory(short nPlayerIndex, byte[] pBuffer, int nBufferLength, enumMemoryMediaFormats nMediaFormat)
        {
            // NOTE: This loads the file with tempo change disabled.
            m_djStudio.DJ.VideoTempoEnable((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), false);

            if (m_djStudio.m_bEnableMixingFeatures)
                m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.LoadVideoFromMemoryForMixing((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                    pBuffer,
                    nBufferLength,
                    false,
                    (short)nMediaFormat);
            else
                m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.LoadVideoFromMemory((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                    pBuffer,
                    nBufferLength,
                    false,
                    (short)nMediaFormat);

            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Tempo off, mixing flag ignored, then LoadVideoFromMemory with true as the fourth
        /// argument.
        /// </summary>
        public enumErrorCodes LoadFromMemoryForEAX(short nPlayerIndex, byte[] pBuffer, int nBufferLength, enumMemoryMediaFormats nMediaFormat)
        {
            m_djStudio.DJ.VideoTempoEnable((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), false);
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.LoadVideoFromMemory((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                pBuffer,
                nBufferLength,
                true,
                (short)nMediaFormat);

            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Tempo on, then always the mixing loader with false, matching LoadForTempoChange for
        /// files.
        /// </summary>
        public enumErrorCodes LoadFromMemoryForTempoChange(short nPlayerIndex, byte[] pBuffer, int nBufferLength, enumMemoryMediaFormats nMediaFormat)
        {
            m_djStudio.DJ.VideoTempoEnable((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), true);
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.LoadVideoFromMemoryForMixing((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                pBuffer,
                nBufferLength,
                false,
                (short)nMediaFormat);

            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Sync variant of LoadFromMemory, choosing LoadVideoFromMemoryForMixingSync or
        /// LoadVideoFromMemorySync by the mixing flag.
        /// </summary>
        public enumErrorCodes LoadFromMemorySync(short nPlayerIndex, byte[] pBuffer, int nBufferLength, enumMemoryMediaFormats nMediaFormat)
        {
            m_djStudio.DJ.VideoTempoEnable((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), false);

            if (m_djStudio.m_bEnableMixingFeatures)
                m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.LoadVideoFromMemoryForMixingSync((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                    pBuffer,
                    nBufferLength,
                    false,
                    (short)nMediaFormat);
            else
                m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.LoadVideoFromMemorySync((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                    pBuffer,
                    nBufferLength,
                    false,
                    (short)nMediaFormat);

            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Disables tempo and passes true as the fourth argument to LoadVideoFromMemory, as
        /// LoadFromMemoryForEAX does.
        /// </summary>
        public enumErrorCodes LoadFromMemorySyncForEAX(short nPlayerIndex, byte[] pBuffer, int nBufferLength, enumMemoryMediaFormats nMediaFormat)
        {
            m_djStudio.DJ.VideoTempoEnable((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), false);
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.LoadVideoFromMemory((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                pBuffer,
                nBufferLength,
                true,
                (short)nMediaFormat);

            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Tempo on, then LoadVideoFromMemoryForMixingSync with false; the mixing flag is not
        /// consulted.
        /// </summary>
        public enumErrorCodes LoadFromMemorySyncForTempoChange(short nPlayerIndex, byte[] pBuffer, int nBufferLength, enumMemoryMediaFormats nMediaFormat)
        {
            m_djStudio.DJ.VideoTempoEnable((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), true);
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.LoadVideoFromMemoryForMixingSync((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                pBuffer,
                nBufferLength,
                false,
                (short)nMediaFormat);

            return m_djStudio.m_errorLast;
        }


        /// <summary>
        /// Filter count under the sign rule. Filter indexes passed to the name, class ID and
        /// property-page methods are narrowed to short.
        /// </summary>
        public short FiltersInGraphGetCount(short nPlayerIndex)
        {
            short nRetVal = m_djStudio.DJ.VideoGetFiltersCount((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));

            if (nRetVal >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;;
                return nRetVal;
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nRetVal;
                return (short)m_djStudio.m_errorLast;
            }
        }

        /// <summary>
        /// nFilterIndex arrives as an int and is cast to short, so values outside short range wrap.
        /// The name then comes back through the 1024-char buffer pattern.
        /// </summary>
        public string FiltersInGraphGetName(short nPlayerIndex, int nFilterIndex)
        {
            char[] lpNewName = new char[1024];
            int nRetVal = m_djStudio.DJ.VideoGetFilterName(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), (short)nFilterIndex, lpNewName, 1024);

            if (nRetVal == 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;;
                string sNewPathName = new string(lpNewName);
                sNewPathName = sNewPathName.Split('\0')[0].Trim();
                return sNewPathName;
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nRetVal;
                return "";
            }
        }



        /// <summary>
        /// Pairs with FrameGrabberExit. This class keeps no record of whether Init ran, so any
        /// order the grabber needs is enforced only by the engine.
        /// </summary>
        public enumErrorCodes FrameGrabberInit(short nPlayerIndex)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoFrameGrabberInit((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes FrameGrabberExit(short nPlayerIndex)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoFrameGrabberExit((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Both enums are narrowed to short and the numbers pass unchanged. Unlike the file
        /// loaders, strOutputPath and the prefix do not go through CheckUnicodePathname.
        /// </summary>
        public enumErrorCodes FrameGrabberExecToFile(short nPlayerIndex, enumVideoGrabberStopTypes nStopType, int nStartPosition, int nStopPosition, int nNumberOfFrames, string strOutputPath, string strOutputFilenamePrefix, enumGraphicFormats nFormat, int nFormatParameter)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoFrameGrabberExecToFile((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
               (short)nStopType, nStartPosition, nStopPosition, nNumberOfFrames, strOutputPath, strOutputFilenamePrefix,
               (short)nFormat, nFormatParameter);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Same as FrameGrabberExecToFile but without output path, prefix or format.
        /// </summary>
        public enumErrorCodes FrameGrabberExecToMemory(short nPlayerIndex, enumVideoGrabberStopTypes nStopType, int nStartPosition, int nStopPosition, int nNumberOfFrames)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoFrameGrabberExecToMemory((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
               (short)nStopType, nStartPosition, nStopPosition, nNumberOfFrames);
            return m_djStudio.m_errorLast;
        }


        /// <summary>
        /// Reads one pixel of grabbed frame nFrameIndex as a packed int, splits it with GetRGB and
        /// builds a Color with alpha 255. Color.Empty is returned if GetRGB reports failure or
        /// m_errorLast is nonzero. GetRGB runs first in the condition, even after a failed engine
        /// call.
        /// </summary>
        public Color FrameGrabberResultsGetPixelColor(short nPlayerIndex, int nFrameIndex, int X, int Y)
        {
            int nRGBValue = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoFrameGrabberResultsGetPixelColor((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nFrameIndex, X, Y, ref nRGBValue);

            int nRed, nGreen, nBlue;
            if ((!m_djStudio.GetRGB(nRGBValue, out nRed, out nGreen, out nBlue)) || (m_djStudio.m_errorLast != 0))
                return Color.Empty;

            return Color.FromArgb(255, nRed, nGreen, nBlue);
        }

        /// <summary>
        /// Casts non-negative values to enumFramesSet. A negative value is stored, and the error
        /// code is returned cast to enumFramesSet, which may match no member.
        /// </summary>
        public enumFramesSet FrameGrabberResultsGetAvailableType(short nPlayerIndex)
        {
            short nRetVal = m_djStudio.DJ.VideoFrameGrabberResultsGetAvailableType((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));

            if (nRetVal >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;;
                return (enumFramesSet)nRetVal;
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nRetVal;
                return (enumFramesSet)m_djStudio.m_errorLast;
            }
        }

        /// <summary>
        /// Count of grabbed files under the sign rule.
        /// </summary>
        public int FrameGrabberResultsGetFilesCount(short nPlayerIndex)
        {
            int nRetVal = m_djStudio.DJ.VideoFrameGrabberResultsGetFilesCount((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));

            if (nRetVal >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;;
                return nRetVal;
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nRetVal;
                return (int)m_djStudio.m_errorLast;
            }
        }

        /// <summary>
        /// Path for nFrameIndex through the 1024-char buffer; an empty string means the status was
        /// nonzero.
        /// </summary>
        public string FrameGrabberResultsGetFilePathname(short nPlayerIndex, int nFrameIndex)
        {
            char[] lpNewName = new char[1024];
            int nRetVal = m_djStudio.DJ.VideoFrameGrabberResultsGetFilePathname(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), 
                nFrameIndex, 
                lpNewName, 
                1024);

            if (nRetVal == 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;;
                string sNewPathName = new string(lpNewName);
                sNewPathName = sNewPathName.Split('\0')[0].Trim();
                return sNewPathName;
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nRetVal;
                return "";
            }
        }

        /// <summary>
        /// Count of grabbed bitmaps under the sign rule.
        /// </summary>
        public int FrameGrabberResultsGetBitmapsCount(short nPlayerIndex)
        {
            int nRetVal = m_djStudio.DJ.VideoFrameGrabberResultsGetBitmapsCount((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));

            if (nRetVal >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;;
                return nRetVal;
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nRetVal;
                return (int)m_djStudio.m_errorLast;
            }
        }

        /// <summary>
        /// The engine writes the handle into an int, which becomes an IntPtr. The status goes only
        /// into m_errorLast, and on failure the handle is zero unless the engine wrote one.
        /// </summary>
        public IntPtr FrameGrabberResultsGetBitmap(short nPlayerIndex, int nFrameIndex)
        {
            int nBitmap = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoFrameGrabberResultsGetBitmap((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nFrameIndex, ref nBitmap);

            IntPtr hBitmap = (IntPtr)nBitmap;
            return hBitmap;
        }

        /// <summary>
        /// Turns the engine's short into a bool. Positive gives true; zero gives false with
        /// ERR_NOERROR; negative gives false with the error stored. So a false result is ambiguous
        /// until m_errorLast is read.
        /// </summary>
        public bool AudioMultiStreamCheck(short nPlayerIndex)
        {
            short nRetVal = m_djStudio.DJ.VideoIsAudioMultiStream((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
            bool bRetVal;

            if (nRetVal >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;;
                if (nRetVal > 0)
                    bRetVal = true;
                else
                    bRetVal = false;
                return bRetVal;
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nRetVal;
                bRetVal = false;
                return bRetVal;
            }
        }

        /// <summary>
        /// Count under the sign rule. The error branch casts to short before widening to int, which
        /// keeps the same value for codes within short range.
        /// </summary>
        public int AudioMultiStreamGetCount(short nPlayerIndex)
        {
            int nRetVal = m_djStudio.DJ.VideoGetAudioMultiStreamCount((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));

            if (nRetVal >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;;
                return nRetVal;
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nRetVal;
                return (short)m_djStudio.m_errorLast;
            }
        }

        /// <summary>
        /// Name of audio stream nStreamIndex through the 1024-char buffer pattern.
        /// </summary>
        public string AudioMultiStreamGetName(short nPlayerIndex, int nStreamIndex)
        {
            char[] lpNewName = new char[1024];
            int nRetVal = m_djStudio.DJ.VideoGetAudioMultiStreamName(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nStreamIndex, lpNewName, 1024);

            if (nRetVal == 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;;
                string sNewPathName = new string(lpNewName);
                sNewPathName = sNewPathName.Split('\0')[0].Trim();
                return sNewPathName;
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nRetVal;
                return "";
            }
        }

        /// <summary>
        /// Passes nStreamIndex unchanged to VideoSelectAudioMultiStream for the player.
        /// </summary>
        public enumErrorCodes AudioMultiStreamSelect(short nPlayerIndex, int nStreamIndex)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoSelectAudioMultiStream((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                    nStreamIndex);
            return m_djStudio.m_errorLast;
        }




        /// <summary>
        /// The engine reports the handle as an int in iTmp. It is converted and written to hWnd
        /// even when the status is an error, in which case hWnd is zero unless the engine wrote
        /// something.
        /// </summary>
        public enumErrorCodes VideoWindowGetHWND(short nPlayerIndex,
            int nUniqueID,
            ref IntPtr hWnd)
        {
            int iTmp =0;

            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoWindowGetHWND(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                nUniqueID,
                ref iTmp);
            hWnd = (IntPtr)iTmp;
            return m_djStudio.m_errorLast;
        }


        /// <summary>
        /// Fills both aspect parts without computing a ratio. A caller wanting width over height
        /// divides nAspectX by nAspectY itself, minding the case where nAspectY is 0.
        /// </summary>
        public enumErrorCodes GetAspectRatio(short nPlayerIndex, ref int nAspectX , ref int nAspectY)
        {
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoGetAspectRatio((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref nAspectX , ref nAspectY);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Forwards bEnable to VideoImageAdjustEnable and returns its status.
        /// </summary>
        public enumErrorCodes ImageAdjustEnable(short nPlayerIndex, bool bEnable)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)(
                m_djStudio.DJ.VideoImageAdjustEnable(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                    bEnable));
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// bEnabled starts false, so a failed call also returns false; m_errorLast tells a failure
        /// from a real false.
        /// </summary>
        public bool ImageAdjustIsEnabled(short nPlayerIndex)
        {
            bool bEnabled = false;
            m_djStudio.m_errorLast = (enumErrorCodes)(
                m_djStudio.DJ.VideoImageAdjustIsEnabled(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                ref bEnabled));
            return bEnabled;
        }

        /// <summary>
        /// Narrows the property enum to short. nValue is not clamped here;
        /// ImageAdjustPropertyRangeGet reports the limits and stepping to respect.
        /// </summary>
        public enumErrorCodes ImageAdjustPropertySet(short nPlayerIndex, enumVideoImageAdjustProps nProperty, int nValue)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)(
                m_djStudio.DJ.VideoImageAdjustPropertySet(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                (short)nProperty, 
                nValue));
            return m_djStudio.m_errorLast;
        }


        public enumErrorCodes ImageAdjustPropertyGet(short nPlayerIndex, enumVideoImageAdjustProps nProperty, ref int nValue)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)(
                m_djStudio.DJ.VideoImageAdjustPropertyGet(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                (short)nProperty,
                ref nValue));
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Fills minimum, maximum, default and stepping for nProperty in one engine call and
        /// returns only the status.
        /// </summary>
        public enumErrorCodes ImageAdjustPropertyRangeGet(short nPlayerIndex,
            enumVideoImageAdjustProps nProperty, 
            ref int nValueMin,
            ref int nValueMax,
            ref int nValueDefault,
            ref int nValueStepping)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)(
                m_djStudio.DJ.VideoImageAdjustPropertyRangeGet(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                (short)nProperty,
                ref nValueMin,
                ref nValueMax,
                ref nValueDefault,
                ref nValueStepping));
            return m_djStudio.m_errorLast;
        }



        /// <summary>
        /// Forwards bEnable to VideoOverlayEnable for the player.
        /// </summary>
        public enumErrorCodes OSDEnable(short nPlayerIndex, bool bEnable)
        {
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoOverlayEnable(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), bEnable);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Same false-by-default pattern as ImageAdjustIsEnabled.
        /// </summary>
        public bool OSDIsEnabled(short nPlayerIndex)
        {
            bool bEnable = false;
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoOverlayIsEnabled(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref bEnable);
            return bEnable;
        }

        /// <summary>
        /// Hidden; narrows the direction to short and forwards nSpeedInPixPerSec unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes OSDItemMovementSet(short nPlayerIndex, int nItemUniqueId,
            enumOSDAutoMoveDirection nDirection, short nSpeedInPixPerSec)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoOverlayItemMovementSet(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                nItemUniqueId, (short)nDirection, nSpeedInPixPerSec);

            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Non-negative engine values are split by GetRGB into an opaque Color, without checking
        /// GetRGB's bool on this path. Negative values store the error and give Color.Empty.
        /// </summary>
        public Color OSDKeyColorGet(short nPlayerIndex)
        {
            int nColorInt = (int)m_djStudio.DJ.VideoOverlayGetKeyColor((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));

            if (nColorInt >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;;
                int nRed, nGreen, nBlue;
                m_djStudio.GetRGB(nColorInt, out nRed, out nGreen, out nBlue);
                Color colorKey = Color.FromArgb(255, nRed, nGreen, nBlue);
                return colorKey;
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nColorInt;
                return Color.Empty;
            }
        }

        /// <summary>
        /// Packs colorKey with ColorToInt and casts the result to int before sending; this method
        /// does no other colour handling.
        /// </summary>
        public enumErrorCodes OSDKeyColorSet(short nPlayerIndex, Color colorKey)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoOverlaySetKeyColor(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), (int)m_djStudio.ColorToInt(colorKey));
            return m_djStudio.m_errorLast;
        }


        /// <summary>
        /// Returns the new item's unique ID, which every later OSDItem call needs. Zero means
        /// failure, and the error is then fetched from DJ.GetLastError. On success m_errorLast is
        /// left as it was, so it is meaningful only when the ID is 0. This rule holds for every
        /// OSDItem Add method here.
        /// </summary>
        public int OSDItemPictureFileAdd(short nPlayerIndex, string strPathname, float fLeftPos, float fTopPos,
            short nAlpha, int nZOrder, bool bShow)
        {
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, false);

            int nUniqueID = m_djStudio.DJ.VideoOverlayItemAddPicture(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                strPathname, fLeftPos, fTopPos, nAlpha, nZOrder, bShow);

            if (nUniqueID == 0)
                m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();
            return nUniqueID;
        }

        /// <summary>
        /// Replaces the picture of an existing item, converting the pathname the same way as
        /// OSDItemPictureFileAdd.
        /// </summary>
        public enumErrorCodes OSDItemPictureFileChange(short nPlayerIndex, int nItemUniqueId, string strPathname)
        {
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, false);

            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoOverlayItemChangePicture(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nItemUniqueId, strPathname);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Takes the bitmap handle as an int and passes it on; same zero-ID failure rule as
        /// OSDItemPictureFileAdd.
        /// </summary>
        public int OSDItemBitmapAdd(short nPlayerIndex, int hBitmap, float fLeftPos, float fTopPos,
            short nAlpha, int nZOrder, bool bShow)
        {
            int nUniqueID = m_djStudio.DJ.VideoOverlayItemAddBitmap(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                hBitmap, fLeftPos, fTopPos, nAlpha, nZOrder, bShow);

            if (nUniqueID == 0)
                m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();
            return nUniqueID;
        }

        /// <summary>
        /// Swaps the bitmap of item nItemUniqueId, again passing the handle as an int.
        /// </summary>
        public enumErrorCodes OSDItemBitmapChange(short nPlayerIndex, int nItemUniqueId, int hBitmap)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoOverlayItemChangeBitmap(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nItemUniqueId, hBitmap);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Builds a text item: colour packed by ColorToInt, font copied into the ADJ_LOGFONT_DLL
        /// layout, face name sent separately, alignment narrowed to short. Returns the item ID, or
        /// 0 with the error from GetLastError.
        /// </summary>
        public int OSDItemTextAdd(
            short nPlayerIndex,
            string strText,
            float fLeftPos,
            float fTopPos,
            short nAlpha,
            int nZOrder,
            bool bShow,
            ADJ_LOGFONT LogFont,
            string strFacename,
            Color color,
            enumTextAlignment nAlignment)
        {
            int intColor = m_djStudio.ColorToInt(color);

            // Copies thirteen fields one by one; the face name is not among them and travels in
            // strFacename. A field added to ADJ_LOGFONT must also be copied here and in the other
            // three text methods.
            ADJ_LOGFONT_DLL lfont = new ADJ_LOGFONT_DLL();
            lfont.lfHeight = LogFont.lfHeight;
            lfont.lfWidth = LogFont.lfWidth;
            lfont.lfEscapement = LogFont.lfEscapement;
            lfont.lfOrientation = LogFont.lfOrientation;
            lfont.lfWeight = LogFont.lfWeight;
            lfont.lfItalic = LogFont.lfItalic;
            lfont.lfUnderline = LogFont.lfUnderline;
            lfont.lfStrikeOut = LogFont.lfStrikeOut;
            lfont.lfCharSet = LogFont.lfCharSet;
            lfont.lfOutPrecision = LogFont.lfOutPrecision;
            lfont.lfClipPrecision = LogFont.lfClipPrecision;
            lfont.lfQuality = LogFont.lfQuality;
            lfont.lfPitchAndFamily = LogFont.lfPitchAndFamily;

            // The engine gets the local copy by ref, so nothing it writes to lfont reaches the
            // caller's LogFont.
            int nUniqueID = m_djStudio.DJ.VideoOverlayItemTextAdd(
            (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), strText, intColor, fLeftPos, fTopPos, nAlpha, nZOrder,
            bShow, ref lfont, strFacename, (short)nAlignment);

            if (nUniqueID == 0)
                m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();
            return nUniqueID;
        }

        /// <summary>
        /// Sends text, colour, font, face name and alignment together, so all of them must be
        /// supplied again, not just the ones that change.
        /// </summary>
        public enumErrorCodes OSDItemTextChange(
            short nPlayerIndex, 
            int nItemUniqueId, 
            string strText, 
            ADJ_LOGFONT LogFont, 
            string strFacename, 
            Color color,
            enumTextAlignment nAlignment)
        {
            int intColor = m_djStudio.ColorToInt(color);
            ADJ_LOGFONT_DLL lfont = new ADJ_LOGFONT_DLL();
            lfont.lfHeight = LogFont.lfHeight;
            lfont.lfWidth = LogFont.lfWidth;
            lfont.lfEscapement = LogFont.lfEscapement;
            lfont.lfOrientation = LogFont.lfOrientation;
            lfont.lfWeight = LogFont.lfWeight;
            lfont.lfItalic = LogFont.lfItalic;
            lfont.lfUnderline = LogFont.lfUnderline;
            lfont.lfStrikeOut = LogFont.lfStrikeOut;
            lfont.lfCharSet = LogFont.lfCharSet;
            lfont.lfOutPrecision = LogFont.lfOutPrecision;
            lfont.lfClipPrecision = LogFont.lfClipPrecision;
            lfont.lfQuality = LogFont.lfQuality;
            lfont.lfPitchAndFamily = LogFont.lfPitchAndFamily;


            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoOverlayItemChangeText(
            (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nItemUniqueId, strText, intColor,
            ref lfont, strFacename, (short)nAlignment);
            return m_djStudio.m_errorLast;
        }



        /// <summary>
        /// Float position and size pass unchanged, and the colour is packed with ColorToInt. The
        /// zero-ID failure rule of the other Add methods applies.
        /// </summary>
        public int OSDItemRectangleAdd(short nPlayerIndex, float fLeftPos, float fTopPos, float fWidth, float fHeight,
            short nAlpha, int nZOrder, bool bShow, Color color)
        {
            int intColor = m_djStudio.ColorToInt(color);

            int nUniqueID = m_djStudio.DJ.VideoOverlayItemAddRect(
                 (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
            fLeftPos, fTopPos, fWidth, fHeight, nAlpha, nZOrder, bShow, intColor);

            if (nUniqueID == 0)
                m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();
            return nUniqueID;
        }

        /// <summary>
        /// Updates position, size and colour of an existing rectangle item in one call.
        /// </summary>
        public enumErrorCodes OSDItemRectangleChange(short nPlayerIndex, int nItemUniqueId, float fLeftPos, float fTopPos,
            float fWidth, float fHeight, Color color)
        {

            int intColor = m_djStudio.ColorToInt(color);

            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoOverlayItemChangeRect(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nItemUniqueId, fLeftPos, fTopPos, fWidth, fHeight, intColor);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Reads left, top, right and bottom through VideoOverlayItemGetNormRect, the same routine
        /// OSDItemGetNormRect uses; width is right minus left.
        /// </summary>
        public enumErrorCodes OSDItemRectGet(short nPlayerIndex, int nItemUniqueId,
            ref float fLeftPos, ref float fTopPos, ref float fRightPos, ref float fBottomPos)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoOverlayItemGetNormRect(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nItemUniqueId, ref fLeftPos, ref fTopPos, ref fRightPos, ref fBottomPos);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Alignment enum narrowed to short for VideoOverlayItemAlignRect.
        /// </summary>
        public enumErrorCodes OSDItemChangeAlignment(short nPlayerIndex, int nItemUniqueId, enumRectAlignment nAlignment)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoOverlayItemAlignRect(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nItemUniqueId, (short)nAlignment);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Forwards the item ID to VideoOverlayItemRemove and returns the status.
        /// </summary>
        public enumErrorCodes OSDItemRemove(short nPlayerIndex, int nItemUniqueId)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoOverlayItemRemove(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nItemUniqueId);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Sets a new position in the same float coordinates the Add methods take.
        /// </summary>
        public enumErrorCodes OSDItemMove(short nPlayerIndex, int nItemUniqueId, float fLeftPos, float fTopPos)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoOverlayItemMove(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nItemUniqueId, fLeftPos, fTopPos);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Shifts the item by integer pixel offsets, unlike OSDItemMove's float positions.
        /// </summary>
        public enumErrorCodes OSDItemScrollByPixels(short nPlayerIndex, int nItemUniqueId, int xOffset, int yOffset)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoOverlayItemScrollByPixels(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nItemUniqueId, xOffset, yOffset);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Toggles visibility of the single item nItemUniqueId.
        /// </summary>
        public enumErrorCodes OSDItemShow(short nPlayerIndex, int nItemUniqueId, bool bShow)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoOverlayItemShow(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nItemUniqueId, bShow);
            return m_djStudio.m_errorLast;
        }


        /// <summary>
        /// VideoOverlayItemGetSettings returns alpha and z-order together; this keeps nZOrder and
        /// drops the alpha.
        /// </summary>
        public enumErrorCodes OSDItemZOrderGet(short nPlayerIndex, int nItemUniqueId, ref int nZOrder)
        {
            short nAlpha = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoOverlayItemGetSettings(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                nItemUniqueId,
                ref nAlpha,
                ref nZOrder);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// The engine sets alpha and z-order together, so the current alpha is read first and
        /// written back with the new z-order. Only the set call's status is stored; the read's is
        /// ignored, and if the read writes nothing, the alpha sent is the initial 0.
        /// </summary>
        public enumErrorCodes OSDItemZOrderSet(short nPlayerIndex, int nItemUniqueId, int nZOrder)
        {
            short nAlpha = 0;
            int nDummy = 0;
            m_djStudio.DJ.VideoOverlayItemGetSettings(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                nItemUniqueId,
                ref nAlpha,
                ref nDummy);
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoOverlayItemSetSettings(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                nItemUniqueId,
                nAlpha,
                nZOrder);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Mirror of OSDItemZOrderGet that keeps the alpha and drops the z-order.
        /// </summary>
        public enumErrorCodes OSDItemAlphaGet(short nPlayerIndex, int nItemUniqueId, ref short nAlpha)
        {
            int nZOrder = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoOverlayItemGetSettings(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                nItemUniqueId,
                ref nAlpha,
                ref nZOrder);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Reads then writes like OSDItemZOrderSet, keeping the current z-order while setting
        /// nAlpha. If the read writes nothing, z-order 0 is sent.
        /// </summary>
        public enumErrorCodes OSDItemAlphaSet(short nPlayerIndex, int nItemUniqueId, short nAlpha)
        {
            short nDummy = 0;
            int nZOrder = 0;
            m_djStudio.DJ.VideoOverlayItemGetSettings(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                nItemUniqueId,
                ref nDummy,
                ref nZOrder);
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoOverlayItemSetSettings(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                nItemUniqueId,
                nAlpha,
                nZOrder);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Reports through an int flag rather than a bool, passed back exactly as the engine wrote
        /// it.
        /// </summary>
        public enumErrorCodes OSDItemIsOnVisibleArea(short nPlayerIndex, int nItemUniqueId, ref int bIsOnVisibleArea)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoOverlayItemIsOnVisibleArea(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nItemUniqueId, ref bIsOnVisibleArea);
            return m_djStudio.m_errorLast;
        }



        /// <summary>
        /// Picture item from a buffer. nBufferLength goes along unchanged and is not checked
        /// against pBuffer.Length; the zero-ID failure rule applies.
        /// </summary>
        public int OSDItemPictureMemoryAdd(short nPlayerIndex, System.Byte[] pBuffer, int nBufferLength, float fLeftPos, float fTopPos,
            short nAlpha, int nZOrder, bool bShow)
        {
            int nUniqueID = m_djStudio.DJ.VideoOverlayItemAddPictureMemory(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                pBuffer, nBufferLength, fLeftPos, fTopPos, nAlpha, nZOrder, bShow);

            if (nUniqueID == 0)
                m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();
            return nUniqueID;
        }

        /// <summary>
        /// Replaces an item's picture from a new buffer and length, again without checking the
        /// length here.
        /// </summary>
        public enumErrorCodes OSDItemPictureMemoryChange(short nPlayerIndex, int nItemUniqueId, byte[] pBuffer, int nBufferLength)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoOverlayItemChangePictureMemory(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nItemUniqueId, pBuffer, nBufferLength);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Same engine call as OSDItemRectGet under different parameter names.
        /// </summary>
        public enumErrorCodes OSDItemGetNormRect(short nPlayerIndex, int nItemUniqueId,
            ref float fLeft, ref float fTop, ref float fRight, ref float fBottom)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoOverlayItemGetNormRect(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nItemUniqueId, ref fLeft, ref fTop, ref fRight, ref fBottom);
            return m_djStudio.m_errorLast;
        }
        
        /// <summary>
        /// Sends the resize size and receives the original size in the two refs. The handle arrives
        /// as an int and is converted to IntPtr whatever the status.
        /// </summary>
        public enumErrorCodes OSDItemBitmapGet(short nPlayerIndex, int nItemUniqueId,
            ref IntPtr hBitmap, ref int nOriginalWidth, ref int nOriginalHeight,
            int nResizeWidth, int nResizeHeight)
        {
            int nBitmap = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoOverlayItemBitmapGet(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nItemUniqueId,
                ref nBitmap, ref nOriginalWidth, ref nOriginalHeight,
            nResizeWidth, nResizeHeight);
            hBitmap = (IntPtr)nBitmap;
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Like OSDItemTextAdd, plus a second packed colour for the outline, passed after the text
        /// colour, and nOutlineWidth as a short.
        /// </summary>
        public int OSDItemOutlineTextAdd(short nPlayerIndex,
            string strText,
            float fLeftPos,
            float fTopPos,
            short nAlpha,
            int nZOrder,
            bool bShow,
            ADJ_LOGFONT LogFont,
            string strFacename,
            Color colorText,
            Color colorOutline,
            enumTextAlignment nAlignment,
            short nOutlineWidth)
        {
            int nColorText, nColorOutline;
            nColorText = m_djStudio.ColorToInt(colorText);
            nColorOutline = m_djStudio.ColorToInt(colorOutline);

            ADJ_LOGFONT_DLL lfont = new ADJ_LOGFONT_DLL();
            lfont.lfHeight = LogFont.lfHeight;
            lfont.lfWidth = LogFont.lfWidth;
            lfont.lfEscapement = LogFont.lfEscapement;
            lfont.lfOrientation = LogFont.lfOrientation;
            lfont.lfWeight = LogFont.lfWeight;
            lfont.lfItalic = LogFont.lfItalic;
            lfont.lfUnderline = LogFont.lfUnderline;
            lfont.lfStrikeOut = LogFont.lfStrikeOut;
            lfont.lfCharSet = LogFont.lfCharSet;
            lfont.lfOutPrecision = LogFont.lfOutPrecision;
            lfont.lfClipPrecision = LogFont.lfClipPrecision;
            lfont.lfQuality = LogFont.lfQuality;
            lfont.lfPitchAndFamily = LogFont.lfPitchAndFamily;

            int nUniqueID = m_djStudio.DJ.VideoOverlayItemOutlineTextAdd(
            (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), strText, nColorText, nColorOutline, fLeftPos, fTopPos, nAlpha, nZOrder,
            bShow, ref lfont, strFacename, (short)nAlignment, nOutlineWidth);

            if (nUniqueID == 0)
                m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();
            return nUniqueID;
        }

        /// <summary>
        /// Updates text, font, both colours, alignment and outline width of an outline-text item in
        /// one call.
        /// </summary>
        public enumErrorCodes OSDItemOutlineTextChange(short nPlayerIndex,
            int nItemUniqueId,
            string strText,
            ADJ_LOGFONT LogFont,
            string strFacename,
            Color colorText,
            Color colorOutline,
            enumTextAlignment nAlignment,
            short nOutlineWidth)
        {
            int nColorText, nColorOutline;
            nColorText = m_djStudio.ColorToInt(colorText);
            nColorOutline = m_djStudio.ColorToInt(colorOutline);
            ADJ_LOGFONT_DLL lfont = new ADJ_LOGFONT_DLL();
            lfont.lfHeight = LogFont.lfHeight;
            lfont.lfWidth = LogFont.lfWidth;
            lfont.lfEscapement = LogFont.lfEscapement;
            lfont.lfOrientation = LogFont.lfOrientation;
            lfont.lfWeight = LogFont.lfWeight;
            lfont.lfItalic = LogFont.lfItalic;
            lfont.lfUnderline = LogFont.lfUnderline;
            lfont.lfStrikeOut = LogFont.lfStrikeOut;
            lfont.lfCharSet = LogFont.lfCharSet;
            lfont.lfOutPrecision = LogFont.lfOutPrecision;
            lfont.lfClipPrecision = LogFont.lfClipPrecision;
            lfont.lfQuality = LogFont.lfQuality;
            lfont.lfPitchAndFamily = LogFont.lfPitchAndFamily;


            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoOverlayItemChangeOutlineText(
            (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nItemUniqueId, strText, nColorText, nColorOutline,
            ref lfont, strFacename, (short)nAlignment, nOutlineWidth);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Sends only the player number to VideoGoWideScreen and returns its status.
        /// </summary>
        public enumErrorCodes ForceWideScreen(
            short nPlayerIndex)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoGoWideScreen(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// False by default, so a failure also yields false; check m_errorLast. The index is
        /// narrowed to short as in the other filter calls.
        /// </summary>
        public bool FiltersInGraphHasPropertyPage(short nPlayerIndex, int nFilterIndex)
        {
            bool bHasPropertyPage = false;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoFilterHasPropPage(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), (short)nFilterIndex, ref bHasPropertyPage);
            return bHasPropertyPage;
        }

        /// <summary>
        /// Forwards the filter index, narrowed to short; FiltersInGraphHasPropertyPage can be asked
        /// first.
        /// </summary>
        public enumErrorCodes FiltersInGraphShowPropertyPage(short nPlayerIndex, int nFilterIndex)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoFilterShowPropPage(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), (short)nFilterIndex);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// The engine reports the count as a short, widened into nCount after the call even on
        /// error. In that case it holds 0 unless the engine wrote it.
        /// </summary>
        public enumErrorCodes FullscreenMonitorCountGet(ref int nCount)
        {
            short nShortCount = 0;

            m_djStudio.m_errorLast =
                (enumErrorCodes)m_djStudio.DJ.VideoFullscreenMonitorCountGet(ref nShortCount);

            nCount = nShortCount;
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// The monitor index is not offset by m_nFirstPlayerID. The buffer here is 256 chars, not
        /// 1024, and the array length and size argument must match.
        /// </summary>
        public string FullscreenMonitorNameGet(int nMonitorIndex)
        {
            char[] lpNewName = new char[256];
            int nRetVal = m_djStudio.DJ.VideoFullscreenMonitorNameGet(
                (short)nMonitorIndex, lpNewName, 256);

            if (nRetVal == 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;;
                string sNewPathName = new string(lpNewName);
                sNewPathName = sNewPathName.Split('\0')[0].Trim();
                return sNewPathName;
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nRetVal;
                return "";
            }
        }

        /// <summary>
        /// Fills the monitor rectangle. For example, a right edge is nLeft plus nWidth: 1920 + 1280
        /// = 3200.
        /// </summary>
        public enumErrorCodes FullscreenMonitorPositionGet(
            int nMonitorIndex,
            ref int nLeft,
            ref int nTop,
            ref int nWidth,
            ref int nHeight)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoFullscreenMonitorPositionGet(
                (short)nMonitorIndex, ref nLeft, ref nTop, ref nWidth, ref nHeight);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// The player number is offset, the monitor index is only narrowed to short, and hWndTarget
        /// is converted to int.
        /// </summary>
        public enumErrorCodes FullscreenMonitorPredispose(
            short nPlayerIndex,
            int nMonitorIndex,
            IntPtr hWndTarget)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoFullscreenMonitorPredispose(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                (short)nMonitorIndex,
                    (int)hWndTarget);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Uses the same player and monitor addressing as FullscreenMonitorPredispose.
        /// </summary>
        public enumErrorCodes FullscreenMonitorRemove(
            short nPlayerIndex,
            int nMonitorIndex)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoFullscreenMonitorRemove(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                (short)nMonitorIndex);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Forwards bActivate for the player and monitor pair; FullscreenMonitorIsActivated reads
        /// the flag back.
        /// </summary>
        public enumErrorCodes FullscreenMonitorActivate(
            short nPlayerIndex,
            int nMonitorIndex,
            bool bActivate)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoFullscreenMonitorActivate(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                (short)nMonitorIndex,
                bActivate);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// False by default; m_errorLast tells a failure from a real false.
        /// </summary>
        public bool FullscreenMonitorIsActivated(
            short nPlayerIndex,
            int nMonitorIndex)
        {
            bool bRetVal = false;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoFullscreenMonitorIsActivated(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                (short)nMonitorIndex,
                ref bRetVal);
            return bRetVal;
        }

        /// <summary>
        /// Sends window nUniqueID a new host through VideoWindowChangeHost, with the handle
        /// narrowed to int.
        /// </summary>
        public enumErrorCodes VideoWindowChangeTarget(
            short nPlayerIndex,
            int nUniqueID,
            IntPtr hWndTarget)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoWindowChangeHost(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                nUniqueID,
                (int)hWndTarget);
            return m_djStudio.m_errorLast;
        }



        /// <summary>
        /// Passes the grabber output width and height unchanged and returns the status.
        /// </summary>
        public enumErrorCodes FrameGrabberOutputResizeSet(
            short nPlayerIndex,
            int nOutputWidth,
            int nOutputHeight)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoFrameGrabberOutputResizeSet(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                nOutputWidth,
                nOutputHeight);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// False by default, like the other queries that return a bool through a ref.
        /// </summary>
        public bool VideoTransformIsAvailable(short nPlayerIndex)
        {
            bool bAvailable = false;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoTransformIsAvailable(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref bAvailable);
            return bAvailable;
        }

        /// <summary>
        /// Filter class ID as text through the 1024-char buffer, returned as the engine wrote it
        /// rather than parsed into a Guid.
        /// </summary>
        public string FiltersInGraphGetClsid(short nPlayerIndex, int nFilterIndex)
        {
            char[] lpNewName = new char[1024];
            int nRetVal = m_djStudio.DJ.VideoGetFilterClsid(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), (short)nFilterIndex, lpNewName, 1024);
            if (nRetVal == 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;;
                string sNewPathName = new string(lpNewName);
                sNewPathName = sNewPathName.Split('\0')[0].Trim();
                return sNewPathName;
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nRetVal;
                return "";
            }
        }


        /// <summary>
        /// Engine-wide switch with no player argument; m_errorLast is unchanged.
        /// </summary>
        public void EnableDsErrorMessages(bool bEnable)
        {
            m_djStudio.DJ.EnableDirectShowErrors(bEnable);
        }

        /// <summary>
        /// Unlike the loaders, this calls CheckUnicodePathname with true. The format enum is
        /// narrowed to short, and nFormatParameter passes unchanged.
        /// </summary>
        public enumErrorCodes ScreenshotSaveToFile(
            short nPlayerIndex,
            int nUniqueID,
            string strPathname,
            enumGraphicFormats nFormat,
            int nFormatParameter)
        {
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, true);

            m_djStudio.m_errorLast =  (enumErrorCodes) m_djStudio.DJ.VideoScreenshotTake(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                nUniqueID,
                strPathname,
                (short)nFormat,
                nFormatParameter);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Engine-wide flag with no player index; no status is recorded.
        /// </summary>
        public void DisableVMR7(bool bDisable)
        {
            m_djStudio.DJ.VideoDisableVMR7(bDisable);
        }
    }
}
