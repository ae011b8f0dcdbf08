/*
 * Wraps the engine's delayed-playback list in calls that take a player index relative to the
 * owning AudioDjStudio instance. Init must run first, because every method reaches the engine
 * through the stored m_djStudio.DJ. Each method also adds m_nFirstPlayerID to the index, so with a
 * first ID of 10, index 2 becomes engine player 12. Items are queued either after a delay or at a
 * calendar date, and the add calls return a unique ID that the Item* methods and ListRemoveItem
 * take. Results are copied into the shared m_djStudio.m_errorLast so the owner can report the last
 * error.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AudioDjStudio
{
    /// <summary>
    /// Sequential layout with CharSet.Auto lays the fields out in the Win32 LOGFONT order, and
    /// ByValTStr with SizeConst 32 marshals the face name as an inline 32-character buffer rather
    /// than as a pointer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto)]
        internal class LOGFONT
        {
            public int lfHeight = 0;
            public int lfWidth = 0;
            public int lfEscapement = 0;
            public int lfOrientation = 0;
            public int lfWeight = 0;
            public byte lfItalic = 0;
            public byte lfUnderline = 0;
            public byte lfStrikeOut = 0;
            public byte lfCharSet = 0;
            public byte lfOutPrecision = 0;
            public byte lfClipPrecision = 0;
            public byte lfQuality = 0;
            public byte lfPitchAndFamily = 0;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string lfFaceName = string.Empty;
        }
    public class  DelayedPlaybackMan
    {
        /// <summary>
        /// Owning control, set only by Init; it is null before that, so any engine call made
        /// earlier throws.
        /// </summary>
        AudioDjStudio m_djStudio;
        /// <summary>
        /// Cached flag; the engine learns of it only when the setter runs, so the constructor's
        /// default of true is never pushed to the engine.
        /// </summary>
        bool m_bAllowOverlapping;
        public DelayedPlaybackMan()
        {
            m_bAllowOverlapping = true;
        }
        internal void Init(AudioDjStudio sender)
        {
            m_djStudio = sender;
        }
        public bool AllowOverlapping
        {
            // Returns the cached value without asking the engine.
            get { return m_bAllowOverlapping; }
            set
            {
                m_bAllowOverlapping = value;
                m_djStudio.DJ.DelayedPlaybackAllowOverlapping(m_bAllowOverlapping);
            }
        }
        /// <summary>
        /// Queues one item to start after nDelay and returns its unique ID, or 0 on failure, in
        /// which case m_errorLast is filled from the engine's GetLastError.
        /// </summary>
        public int ListAddItem(Int16 nPlayerIndex, string strPathname, int nDelay)
        {
            // The pathname is replaced by whatever CheckUnicodePathname returns; an empty result
            // selects the file-less add, which is the same call the two-argument overload makes.
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, false);
            if (strPathname.Length == 0)
            {
                int ret = m_djStudio.DJ.DelayedPlaybackAddToList((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nDelay);
                if (ret == 0) m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();
                return ret;
            }
            else
            {
                // The file variant also passes the owner's m_bEnableMixingFeatures flag.
                int ret = m_djStudio.DJ.DelayedPlaybackFileAddToList((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), strPathname, nDelay, m_djStudio.m_bEnableMixingFeatures);
                if (ret == 0) m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();
                return ret;
            }
        }
        public int ListAddItem(Int16 nPlayerIndex, int nDelay)
        {
            int ret = m_djStudio.DJ.DelayedPlaybackAddToList((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nDelay);
            if (ret == 0) m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();
            return ret;
        }
        /// <summary>
        /// Does the same add as the three-argument overload, then applies range, loop count and
        /// fades to the new item in that order. These setters need the ID, so they can only run
        /// after the add succeeds.
        /// </summary>
        public int ListAddItem(Int16 nPlayerIndex, string strPathname, int nDelay, int nStartPos, int nEndPos, int nLoopCount, int nFadeInLength, int nFadeOutLength)
        {
            int nFileUniqueID;
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, false);
            if (strPathname.Length == 0)
            {
                nFileUniqueID = m_djStudio.DJ.DelayedPlaybackAddToList((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nDelay);
            }
            else
            {
                nFileUniqueID = m_djStudio.DJ.DelayedPlaybackFileAddToList((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), strPathname, nDelay, m_djStudio.m_bEnableMixingFeatures);
            }

            // A failed add returns 0 here without touching m_errorLast, unlike the simpler
            // overloads.
            if (nFileUniqueID == 0) return 0;
            
            // The setters' result codes are not checked, so the ID is returned even if one of them
            // is rejected.
            m_djStudio.DJ.DelayedPlaybackSetRange(nFileUniqueID, nStartPos, nEndPos);
            m_djStudio.DJ.DelayedPlaybackSetLoopCount(nFileUniqueID, nLoopCount);
            m_djStudio.DJ.DelayedPlaybackSetFadeTime(nFileUniqueID, nFadeInLength, nFadeOutLength);
            
            return nFileUniqueID;
        }
        /// <summary>
        /// Date-based counterpart of ListAddItem: the year-to-second fields go to the engine
        /// unchanged, with the same empty-pathname split, the same GetLastError capture and the
        /// same 0-on-failure return.
        /// </summary>
        public int ListAddItemByDate(Int16 nPlayerIndex, string strPathname, int nYear, int nMonth, int nDay, int nHour, int nMinute, int nSecond)
        {
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, false);
            if (strPathname.Length == 0)
            {
                int ret = m_djStudio.DJ.DelayedPlaybackAddToListByDate(
                            (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                            nYear, nMonth, nDay, nHour, nMinute, nSecond);
                if (ret == 0) m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();
                return ret;
            }
            else
            {
                int ret = m_djStudio.DJ.DelayedPlaybackFileAddToListByDate(
                            (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), 
                            strPathname, 
                            nYear, nMonth, nDay, nHour, nMinute, nSecond, 
                            m_djStudio.m_bEnableMixingFeatures);
                if (ret == 0) m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();
                return ret;
            }
        }
        public int ListAddItemByDate(Int16 nPlayerIndex, int nYear, int nMonth, int nDay, int nHour, int nMinute, int nSecond)
        {
            int ret = m_djStudio.DJ.DelayedPlaybackAddToListByDate(
                        (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                        nYear, nMonth, nDay, nHour, nMinute, nSecond);
            if (ret == 0) m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();
            return ret;
        }
        /// <summary>
        /// Date-based form of the extended add, with the same setter order, the same unchecked
        /// setter results and the same silent 0 on a failed add.
        /// </summary>
        public int ListAddItemByDate(Int16 nPlayerIndex, string strPathname, int nYear, int nMonth, int nDay, int nHour, int nMinute, int nSecond, 
            int nStartPos, int nEndPos, int nLoopCount, int nFadeInLength, int nFadeOutLength)
        {
            int nFileUniqueID;
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, false);
            if (strPathname.Length == 0)
            {
                nFileUniqueID = m_djStudio.DJ.DelayedPlaybackAddToListByDate(
                            (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                            nYear, nMonth, nDay, nHour, nMinute, nSecond);
            }
            else
            {
                nFileUniqueID = m_djStudio.DJ.DelayedPlaybackFileAddToListByDate(
                            (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), 
                            strPathname, 
                            nYear, nMonth, nDay, nHour, nMinute, nSecond, 
                            m_djStudio.m_bEnableMixingFeatures);
            }

            if (nFileUniqueID == 0) return 0;
            
            m_djStudio.DJ.DelayedPlaybackSetRange(nFileUniqueID, nStartPos, nEndPos);
            m_djStudio.DJ.DelayedPlaybackSetLoopCount(nFileUniqueID, nLoopCount);
            m_djStudio.DJ.DelayedPlaybackSetFadeTime(nFileUniqueID, nFadeInLength, nFadeOutLength);
            
            return nFileUniqueID;
        }

        public int ListGetCount()
        {
            // Cleared first because the count call returns no error code.
            m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
            return m_djStudio.DJ.DelayedPlaybackFileGetCount();
        }
        public enumErrorCodes ListRemoveItem(int nFileUniqueID)
        {
            // The engine's integer result is cast to enumErrorCodes, stored and returned; the ID
            // should be one returned by an add call.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.DelayedPlaybackFileRemoveFromList(nFileUniqueID);
            return m_djStudio.m_errorLast;
        }
        public void ListRemoveAll()
        {
            // As in ListGetCount, m_errorLast is set to no-error without checking the engine's
            // result.
            m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
            m_djStudio.DJ.DelayedPlaybackFileRemoveAllFromList();
        }
        /// <summary>
        /// A non-negative result is the duration, and a negative one is treated as an error code
        /// that is stored and returned as its number. For example, -5 sets m_errorLast to
        /// (enumErrorCodes)-5 and returns -5, so callers must test for a negative value before
        /// using it as a duration.
        /// </summary>
        public int ItemGetDuration(int nFileUniqueID)
        {
            int duration = m_djStudio.DJ.DelayedPlaybackFileGetDuration(nFileUniqueID);
            if (duration >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return duration;
            }
            else 
            {
                m_djStudio.m_errorLast = (enumErrorCodes)duration;
                return (int)m_djStudio.m_errorLast;
            }
        }
        /// <summary>
        /// This and the remaining Item* methods forward to the matching engine call, cast the
        /// returned integer to enumErrorCodes, store it in m_errorLast and return it;
        /// bRemoveFromList is passed through unchanged.
        /// </summary>
        public enumErrorCodes ItemPlayNow(int nFileUniqueID, bool bRemoveFromList)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.DelayedPlaybackPlayNow(nFileUniqueID, bRemoveFromList);
            return m_djStudio.m_errorLast;
        }
        public enumErrorCodes ItemResetDelay(int nFileUniqueID, int nDelay)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.DelayedPlaybackResetDelay(nFileUniqueID, nDelay);
            return m_djStudio.m_errorLast;
        }
        /// <summary>
        /// The ref parameters are written by the engine, so their contents are meaningful only when
        /// the returned code reports no error.
        /// </summary>
        public enumErrorCodes ItemGetRange(int nFileUniqueID, ref int nStartPos, ref int nEndPos)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.DelayedPlaybackGetRange(nFileUniqueID, ref nStartPos, ref nEndPos);
            return m_djStudio.m_errorLast;
        }
        public enumErrorCodes ItemSetRange(int nFileUniqueID, int nStartPos, int nEndPos)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.DelayedPlaybackSetRange(nFileUniqueID, nStartPos, nEndPos);
            return m_djStudio.m_errorLast;
        }
        public enumErrorCodes ItemGetLoopCount(int nFileUniqueID, ref int nLoopCount)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.DelayedPlaybackGetLoopCount(nFileUniqueID, ref nLoopCount);
            return m_djStudio.m_errorLast;
        }
        public enumErrorCodes ItemSetLoopCount(int nFileUniqueID, int nLoopCount)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.DelayedPlaybackSetLoopCount(nFileUniqueID, nLoopCount);
            return m_djStudio.m_errorLast;
        }
        public enumErrorCodes ItemGetFadeTime(int nFileUniqueID, ref int nFadeInLength, ref int nFadeOutLength)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.DelayedPlaybackGetFadeTime(nFileUniqueID, ref nFadeInLength, ref nFadeOutLength);
            return m_djStudio.m_errorLast;
        }
        public enumErrorCodes ItemSetFadeTime(int nFileUniqueID, int nFadeInLength, int nFadeOutLength)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.DelayedPlaybackSetFadeTime(nFileUniqueID, nFadeInLength, nFadeOutLength);
            return m_djStudio.m_errorLast;
        }
    }
}
