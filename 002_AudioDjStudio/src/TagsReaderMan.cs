/*
 * Reads tag metadata by forwarding each request to the DJ object of the AudioDjStudio instance
 * bound through Init. It covers fields common to all tags, ID3v1, ID3v2 frames, APE, Lyrics3, WMA,
 * MP4, OGG, FLAC and several WAV chunks. The two analyze methods are the only ones here that name
 * a sound source, as a file path or a player slot; every other getter takes just a field, a frame
 * id or an index, so what it returns depends on state already held inside DJ. Getters record their
 * outcome in the owner's m_errorLast: ERR_NOERROR on success, otherwise the code DJ returned. Text
 * getters copy characters out of a char buffer and trim them; the buffer is either a fixed
 * 1024-slot array or one sized by a first length-only call. Counts come back as a short that is
 * negative on error, and the picture, binary and numeric getters return the status while handing
 * values back through ref parameters.
 */
using System;

namespace AudioDjStudio
{
    /// <summary>
    /// Holds no tag data of its own: each call reads afresh through m_djStudio.DJ, and the back
    /// reference to the owner is the only field.
    /// </summary>
    public class TagsReaderMan
    {
        /// <summary>
        /// Owner set by Init and null until then, so any getter called before Init throws
        /// NullReferenceException when it reaches m_djStudio.DJ. Errors are written to the owner's
        /// m_errorLast, not to a field of this class.
        /// </summary>
        internal AudioDjStudio m_djStudio;

        /// <summary>
        /// Leaves m_djStudio null, so the instance is usable only after Init has supplied the
        /// owner.
        /// </summary>
        public TagsReaderMan()
        {
        }

        /// <summary>
        /// Binds the owner whose DJ object and m_nFirstPlayerID every getter uses; calling it again
        /// just replaces the reference.
        /// </summary>
        internal void Init(AudioDjStudio sender)
        {
            m_djStudio = sender;
        }

        /// <summary>
        /// Runs DJ's tag analysis on a player slot and returns DJ's non-negative result as
        /// enumTagAvailable. A negative result is stored as the error and is also returned cast to
        /// enumTagAvailable, so callers must treat any value below zero as a failure code, not as a
        /// tag set.
        /// </summary>
        public enumTagAvailable ALL_AnalyzeSoundOnPlayer(short nPlayerIndex)
        {
            // The caller's index is relative, because m_nFirstPlayerID is added before the call:
            // with a first ID of 3, index 1 reaches player 4. The sum is cast to short, so a total
            // above 32767 wraps to a negative number.
            short s = m_djStudio.DJ.TagsAnalyzeFromPlayer((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
            if (s >= 0)
            {
                // Success overwrites whatever error an earlier call left in m_errorLast.
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return (enumTagAvailable)s;
            }
            else
            {
                // A negative value is the error code itself. For example, s = -2 makes m_errorLast
                // (enumErrorCodes)-2, and the method returns (enumTagAvailable)-2.
                m_djStudio.m_errorLast = (enumErrorCodes)s;
                return (enumTagAvailable)m_djStudio.m_errorLast;
            }
        }

        /// <summary>
        /// Same sign convention as the player variant, but the pathname goes to DJ as given,
        /// without the CheckUnicodePathname step that the getters taking an output pathname apply.
        /// </summary>
        public enumTagAvailable ALL_AnalyzeSoundFile(string strPathname)
        {
            short s = m_djStudio.DJ.TagsAnalyzeFile(strPathname);
            if (s >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return (enumTagAvailable)s;
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)s;
                return (enumTagAvailable)m_djStudio.m_errorLast;
            }
        }


        /// <summary>
        /// Reads one of the fields named by enumTagFields with a single DJ call into a fixed
        /// 1024-char buffer; this single-call pattern recurs in every getter that allocates its
        /// array before calling DJ.
        /// </summary>
        public string ALL_CommonFrameGet(enumTagFields nField)
        {
            // A new char array is zero-filled. nBufferLength starts at the array's capacity so DJ
            // knows how many slots it may use, and DJ writes the used length back through the same
            // ref argument.
            char[] buffer = new char[1024];
            int nBufferLength = 1024;
            int nError = m_djStudio.DJ.TagsGetCommonField((short)nField, buffer, ref nBufferLength);
            // String getters test for equality with ERR_NOERROR, while the count getters treat any
            // non-negative short as success.
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // Only the first nBufferLength characters become the string: if DJ reports 10,
                // slots 10 to 1023 are ignored. A reported length above the array size would make
                // the string constructor throw ArgumentOutOfRangeException.
                String strResult = new string(buffer, 0, nBufferLength);
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            // Failure yields an empty string, which the caller can tell apart from a field that
            // trims to nothing only by reading m_errorLast.
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }


        /// <summary>
        /// ID3v1 counterpart of ALL_CommonFrameGet; the same enumTagFields value, cast to short,
        /// selects the field, and only the DJ call differs.
        /// </summary>
        public string ID3V1_FieldGet(enumTagFields nField)
        {
            char[] buffer = new char[1024];
            int nBufferLength = 1024;
            int nError = m_djStudio.DJ.ID3V1GetTextFrame((short)nField, buffer, ref nBufferLength);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer, 0, nBufferLength);
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }

        /// <summary>
        /// Counts distinct ID3v2 frame ids through the shared TagsGetAllFramesCount, with
        /// enumStreamType choosing the tag family. The APE, WMA, MP4, OGG, FLAC and WAV LIST-INFO
        /// count getters below have the same shape.
        /// </summary>
        public Int16 ID3V2_UniqueFramesCountGet()
        {
            Int16 s = m_djStudio.DJ.TagsGetAllFramesCount((short)enumStreamType.ID3V2);
            if (s >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return s;
            }
            // A negative result doubles as the error. With s = -4, m_errorLast becomes
            // (enumErrorCodes)-4 and -4 is returned, so a count is valid only when it is zero or
            // more.
            m_djStudio.m_errorLast = (enumErrorCodes)s;
            return (Int16)m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Reads the id string of one frame by index through TagsGetUniqueFrame, with the stream
        /// type fixed to ID3V2 and the int index narrowed to short, so 40000 would arrive as
        /// -25536.
        /// </summary>
        public string ID3V2_UniqueFramesIdGet(int nFrameIndex)
        {
            // Here the capacity 1024 is passed by value, so DJ hands back no length and the string
            // is built from the whole array instead.
            char[] buffer = new char[1024];
            int nError = m_djStudio.DJ.TagsGetUniqueFrame((short)enumStreamType.ID3V2,
                (short)nFrameIndex, buffer, 1024);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // Because the array starts zero-filled, the unused slots hold '\0'. TrimEnd('\0')
                // drops them, which Trim() alone would not do because '\0' is not Unicode white
                // space; an id written as four characters therefore yields a four-character
                // string, not one of 1024.
                String strResult = new string(buffer).TrimEnd('\0');
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }

        /// <summary>
        /// Returns how many frames with the given id DJ holds, with the same sign convention as the
        /// unique-frame count: zero or more is the count, and below zero is the error code.
        /// </summary>
        public Int16 ID3V2_FrameCountGet(string strFrameId)
        {
            Int16 s = m_djStudio.DJ.ID3V2GetSpecificFrameCount(strFrameId);
            if (s >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return s;
            }
            m_djStudio.m_errorLast = (enumErrorCodes)s;
            return (Int16)m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Reads a text frame by id in two passes. The first call passes IntPtr.Zero and only
        /// reports the needed length; the second fills an array of exactly that size, so the size
        /// comes from DJ rather than from a fixed cap. Every getter that allocates after a first
        /// call follows this pattern.
        /// </summary>
        public string ID3V2_TextFrameGet(string strFrameId)
        {
            // The 1024 is only the initial value of the ref argument; whatever the length query
            // writes back is what sizes the array.
            int nBufferLength = 1024;
            int nError = m_djStudio.DJ.ID3V2GetTextFrame(strFrameId, IntPtr.Zero, ref nBufferLength);
            // A failed length query ends the method before any allocation, with the error recorded
            // and an empty string returned.
            if (nError != (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = (enumErrorCodes) nError;
                return "";
            }
            // If DJ reports 0, a zero-length array is allocated and the second call still runs.
            char[] buffer = new char[nBufferLength];
            // nBufferLength goes in as the array size and comes back as the number of characters
            // written, which then bounds the string.
            nError = m_djStudio.DJ.ID3V2GetTextFrame(strFrameId, buffer, ref nBufferLength);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR; 
                // Both passes must succeed for m_errorLast to be cleared; a failure on the second
                // pass is recorded below just like a failure on the first.
                String strResult = new string(buffer, 0, nBufferLength);
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }

        /// <summary>
        /// Reads a URL frame by id with one fixed 1024-char call, not with the two-pass length
        /// query used for text frames.
        /// </summary>
        public string ID3V2_URLFrameGet(string strFrameId)
        {
            char[] buffer = new char[1024];
            int nBufferLength = 1024;
            int nError = m_djStudio.DJ.ID3V2GetUrlFrame(strFrameId, buffer, ref nBufferLength);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer, 0, nBufferLength);
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }

        /// <summary>
        /// Returns one text attribute of the picture frame at nIndex, chosen by enumId3v2FrameInfo;
        /// the WMA and FLAC picture info getters repeat this with their own DJ calls.
        /// </summary>
        public string ID3V2_PictureFrameInfoGet(int nIndex, enumId3v2FrameInfo nInfo)
        {
            char[] buffer = new char[1024];
            int nBufferLength = 1024;
            int nError = m_djStudio.DJ.ID3V2PictureFrameInfoGet((short)nIndex, (short)nInfo, buffer, ref nBufferLength);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer, 0, nBufferLength);
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }

        /// <summary>
        /// Returns the DJ status directly instead of a string, and hands the picture type back
        /// through the ref parameter.
        /// </summary>
        public enumErrorCodes ID3V2_PictureFrameTypeGet(int nIndex, ref enumId3v2PictureType nPictureType)
        {
            // DJ fills an int that is then cast to the enum. The local starts at 0, so if DJ does
            // not write to it, the caller receives (enumId3v2PictureType)0.
            int picType = 0;
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.ID3V2PictureFrameTypeGet((short)nIndex, ref picType);
            // The cast runs whatever the status is, so nPictureType is overwritten even when
            // m_errorLast reports a failure.
            nPictureType = (enumId3v2PictureType)picType;
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// nSize is passed by ref straight to DJ, so the caller's variable receives the picture's
        /// byte size directly.
        /// </summary>
        public enumErrorCodes ID3V2_PictureFrameSizeGet(int nIndex, ref int nSize)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.ID3V2PictureFrameSizeGet((short)nIndex, ref nSize);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Gets a bitmap handle for the picture frame. nResizeWidth and nResizeHeight go to DJ
        /// unchanged, and the picture's original dimensions come back through the two ref ints.
        /// </summary>
        public enumErrorCodes ID3V2_PictureFrameBitmapGet(
            int nIndex, 
            ref IntPtr hBitmap, 
            ref int nOriginalWidth, 
            ref int nOriginalHeight,
            int nResizeWidth,
            int nResizeHeight
            )
        {
            // DJ returns the handle as a 32-bit int, which is then converted into an IntPtr for
            // the caller.
            int pHBitmap = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.ID3V2PictureFrameBitmapGet((short)nIndex, ref pHBitmap, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
            // The conversion runs regardless of the status, so on failure hBitmap becomes
            // IntPtr.Zero unless DJ wrote some other value.
            hBitmap = (IntPtr) pHBitmap;
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Saves the picture frame to a file; the format and its parameter go to DJ as given,
        /// except that nFormat is narrowed to short.
        /// </summary>
        public enumErrorCodes ID3V2_PictureFrameFileGet(
            int nIndex,
            string strPathname,
            enumGraphicFormats nFormat,
            int nFormatParameter
        )
        {
            // The pathname first goes through the owner's CheckUnicodePathname with true, and only
            // the returned string reaches DJ. The caller's own variable is unchanged because the
            // parameter is passed by value.
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, true);
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.ID3V2PictureFrameFileGet((short)nIndex, strPathname, (short)nFormat, nFormatParameter);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Copies the picture into a byte array the caller owns. Nothing is allocated here: buffer
        /// and nBufferLength go to DJ exactly as given.
        /// </summary>
        public enumErrorCodes ID3V2_PictureFrameMemoryFileGet(
            int nIndex,
            Byte[] buffer,
            int nBufferLength
        )
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.ID3V2PictureFrameMemoryFileGet((short)nIndex, buffer, nBufferLength);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Reads a comment frame's text by index with the two-pass length query, so the array is
        /// sized from DJ's report.
        /// </summary>
        public string ID3V2_CommentFrameGet(int nIndex)
        {
            int nBufferLength = 1024;
            int nError = m_djStudio.DJ.ID3V2CommentFrameGet((short)nIndex, IntPtr.Zero, ref nBufferLength);
            if (nError != (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nError;
                return "";
            }
            char[] buffer = new char[nBufferLength];
            nError = m_djStudio.DJ.ID3V2CommentFrameGet((short)nIndex, buffer, ref nBufferLength);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer, 0, nBufferLength);
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }

        /// <summary>
        /// Returns one attribute of the comment frame at nIndex, selected by enumId3v2FrameInfo,
        /// through a fixed 1024-char buffer.
        /// </summary>
        public string ID3V2_CommentFrameInfoGet(int nIndex, enumId3v2FrameInfo nInfo)
        {
            char[] buffer = new char[1024];
            int nBufferLength = 1024;
            int nError = m_djStudio.DJ.ID3V2CommentFrameInfoGet((short)nIndex, (short) nInfo, buffer, ref nBufferLength);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer, 0, nBufferLength);
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }

        /// <summary>
        /// Two-pass read of an unsynchronised lyrics frame by index; a failing first pass returns
        /// an empty string before any array exists.
        /// </summary>
        public string ID3V2_UnsynchLyricsFrameGet(int nIndex)
        {
            int nBufferLength = 1024;
            int nError = m_djStudio.DJ.ID3V2UnsynchLyricsFrameGet((short)nIndex, IntPtr.Zero, ref nBufferLength);
            if (nError != (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nError;
                return "";
            }
            char[] buffer = new char[nBufferLength];
            nError = m_djStudio.DJ.ID3V2UnsynchLyricsFrameGet((short)nIndex, buffer, ref nBufferLength);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer, 0, nBufferLength);
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }

        /// <summary>
        /// Fixed-buffer read of one info attribute, chosen by enumId3v2FrameInfo, of the
        /// unsynchronised lyrics frame at nIndex.
        /// </summary>
        public string ID3V2_UnsynchLyricsFrameInfoGet(int nIndex, enumId3v2FrameInfo nInfo)
        {
            char[] buffer = new char[1024];
            int nBufferLength = 1024;
            int nError = m_djStudio.DJ.ID3V2UnsynchLyricsFrameInfoGet((short)nIndex, (short)nInfo, buffer, ref nBufferLength);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer, 0, nBufferLength);
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }

        /// <summary>
        /// Synchronised lyrics come back as a single string through the two-pass pattern; the
        /// numeric lyrics type and timestamp format are read separately by
        /// ID3V2_SynchLyricsFrameInfoNumGet.
        /// </summary>
        public string ID3V2_SynchLyricsFrameGet(int nIndex)
        {
            int nBufferLength = 1024;
            int nError = m_djStudio.DJ.ID3V2SynchLyricsFrameGet((short)nIndex, IntPtr.Zero, ref nBufferLength);
            if (nError != (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nError;
                return "";
            }
            char[] buffer = new char[nBufferLength];
            nError = m_djStudio.DJ.ID3V2SynchLyricsFrameGet((short)nIndex, buffer, ref nBufferLength);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer, 0, nBufferLength);
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }

        /// <summary>
        /// Text attributes of the synchronised lyrics frame, one per enumId3v2FrameInfo value, read
        /// into a fixed 1024-char buffer.
        /// </summary>
        public string ID3V2_SynchLyricsFrameInfoGet(int nIndex, enumId3v2FrameInfo nInfo)
        {
            char[] buffer = new char[1024];
            int nBufferLength = 1024;
            int nError = m_djStudio.DJ.ID3V2SynchLyricsFrameInfoGet((short)nIndex, (short)nInfo, buffer, ref nBufferLength);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer, 0, nBufferLength);
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }

        /// <summary>
        /// Reads the two numeric attributes of a synchronised lyrics frame in one DJ call. Both
        /// come back as ints initialised to 0 and are cast to their enums after the call, whatever
        /// the status.
        /// </summary>
        public enumErrorCodes ID3V2_SynchLyricsFrameInfoNumGet(int nIndex, ref enumId3v2SyncLyricsType nLyricsType, ref enumId3v2TimeStampFormats nTimeStampFormat)
        {
            int lyricsType = 0;
            int timeStampFormat = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.ID3V2SynchLyricsFrameInfoNumGet((short)nIndex, ref lyricsType, ref timeStampFormat);
            nLyricsType = (enumId3v2SyncLyricsType)lyricsType;
            nTimeStampFormat = (enumId3v2TimeStampFormats)timeStampFormat;
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Reads how many events the event timings frame holds, along with its timestamp format;
        /// this call takes no frame index.
        /// </summary>
        public enumErrorCodes ID3V2_EventTimingsFrameEventCountGet(ref Int32 nCount, ref enumId3v2TimeStampFormats nTimeStampFormat)
        {
            // DJ writes the count into a short that is then widened to Int32, so the caller never
            // sees a count above 32767.
            short count = 0;
            int timeStampFormat = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.ID3V2EventTimingsFrameEventCountGet(ref count, ref timeStampFormat);
            nCount = count;
            nTimeStampFormat = (enumId3v2TimeStampFormats) timeStampFormat;
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Reads the type and position of one event. nIndex is narrowed to short, and nPositionInMs
        /// goes to DJ by ref directly, while the type passes through an int that is cast
        /// afterwards.
        /// </summary>
        public enumErrorCodes ID3V2_EventTimingsFrameEventInfoGet(Int32 nIndex, ref enumId3v2EventTimingTypes nEventTimingType, ref Int32 nPositionInMs)
        {
            int timingType = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.ID3V2EventTimingsFrameEventInfoGet((short)nIndex, ref timingType, ref nPositionInMs);
            nEventTimingType = (enumId3v2EventTimingTypes)timingType;
            return m_djStudio.m_errorLast;
        }


        /// <summary>
        /// The byte size of the general encapsulated object at nIndex is written into nSize by ref.
        /// </summary>
        public enumErrorCodes ID3V2_GeneralObjectFrameSizeGet(int nIndex, ref int nSize)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.ID3V2GeneralObjectFrameSizeGet((short)nIndex, ref nSize);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Fixed-buffer text attribute of the general object frame at nIndex, selected by
        /// enumId3v2FrameInfo.
        /// </summary>
        public string ID3V2_GeneralObjectFrameInfoGet(int nIndex, enumId3v2FrameInfo nInfo)
        {
            char[] buffer = new char[1024];
            int nBufferLength = 1024;
            int nError = m_djStudio.DJ.ID3V2GeneralObjectFrameInfoGet((short)nIndex, (short)nInfo, buffer, ref nBufferLength);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer, 0, nBufferLength);
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }

        /// <summary>
        /// Saves the general object's data to strPathname after the same CheckUnicodePathname step
        /// used by the picture file getters.
        /// </summary>
        public enumErrorCodes ID3V2_GeneralObjectFrameFileGet(
            int nIndex,
            string strPathname
        )
        {
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, true);
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.ID3V2GeneralObjectFrameFileGet((short)nIndex, strPathname);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Copies the general object into the caller's byte array; buffer and length are passed
        /// through unchanged.
        /// </summary>
        public enumErrorCodes ID3V2_GeneralObjectFrameMemoryFileGet(
            int nIndex,
            Byte[] buffer,
            int nBufferLength
        )
        {
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.ID3V2GeneralObjectFrameMemoryFileGet((short)nIndex, buffer, nBufferLength);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Size of the music CD identifier frame; like the event timings count, it takes no index.
        /// </summary>
        public enumErrorCodes ID3V2_MusicCdIdentifierFrameSizeGet(ref int nSize)
        {
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.ID3V2MusicCdIdentifierFrameSizeGet(ref nSize);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Copies the music CD identifier bytes into the caller's array, with the caller-given
        /// length passed as is.
        /// </summary>
        public enumErrorCodes ID3V2_MusicCdIdentifierFrameGet(
           Byte[] buffer,
           int nBufferLength
           )
        {
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.ID3V2MusicCdIdentifierFrameGet(buffer, nBufferLength);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Reads one text attribute of the commercial frame, selected by enumId3v2CommercialInfo
        /// rather than enumId3v2FrameInfo.
        /// </summary>
        public string ID3V2_CommercialFrameInfoGet(int nIndex, enumId3v2CommercialInfo nInfo)
        {
            char[] buffer = new char[1024];
            int nBufferLength = 1024;
            int nError = m_djStudio.DJ.ID3V2CommercialFrameInfoGet((short)nIndex, (short)nInfo, buffer, ref nBufferLength);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer, 0, nBufferLength);
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }

        /// <summary>
        /// The received-as value comes back from DJ as an int and is cast to
        /// enumId3v2ReceivedAsType even when the status reports failure.
        /// </summary>
        public enumErrorCodes ID3V2_CommercialFrameReceivedAsGet(int nIndex, ref enumId3v2ReceivedAsType nReceivedAs)
        {
            int receivedAs = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.ID3V2CommercialFrameReceivedAsGet((short)nIndex, ref receivedAs);
            nReceivedAs = (enumId3v2ReceivedAsType)receivedAs;
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Byte size of the picture embedded in the commercial frame at nIndex.
        /// </summary>
        public enumErrorCodes ID3V2_CommercialFramePictureSizeGet(int nIndex, ref int nSize)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.ID3V2CommercialFramePictureSizeGet((short)nIndex, ref nSize);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Commercial frame counterpart of ID3V2_PictureFrameBitmapGet, with the same int-to-IntPtr
        /// handle conversion and pass-through resize values.
        /// </summary>
        public enumErrorCodes ID3V2_CommercialFramePictureBitmapGet(
            int nIndex,
            ref IntPtr hBitmap,
            ref int nOriginalWidth,
            ref int nOriginalHeight,
            int nResizeWidth,
            int nResizeHeight
            )
        {
            int pHBitmap = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.ID3V2CommercialFramePictureBitmapGet((short)nIndex, ref pHBitmap, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
            hBitmap = (IntPtr)pHBitmap;
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Writes the commercial frame's picture to a file in the requested format, after
        /// CheckUnicodePathname.
        /// </summary>
        public enumErrorCodes ID3V2_CommercialFramePictureFileGet(
            int nIndex,
            string strPathname,
            enumGraphicFormats nFormat,
            int nFormatParameter
        )
        {
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, true);
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.ID3V2CommercialFramePictureFileGet((short)nIndex, strPathname, (short)nFormat, nFormatParameter);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Copies the commercial frame's picture bytes into the caller's array.
        /// </summary>
        public enumErrorCodes ID3V2_CommercialFramePictureMemoryFileGet(
            int nIndex,
            Byte[] buffer,
            int nBufferLength
        )
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.ID3V2CommercialFramePictureMemoryFileGet((short)nIndex, buffer, nBufferLength);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Ownership info takes no frame index; only enumId3v2OwnershipInfo selects which text
        /// attribute is read.
        /// </summary>
        public string ID3V2_OwnershipFrameInfoGet(enumId3v2OwnershipInfo nInfo)
        {
            char[] buffer = new char[1024];
            int nBufferLength = 1024;
            int nError = m_djStudio.DJ.ID3V2OwnershipFrameInfoGet((short)nInfo, buffer, ref nBufferLength);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer, 0, nBufferLength);
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }

        /// <summary>
        /// Reads the email text of the popularimeter frame at nIndex through a fixed 1024-char
        /// buffer.
        /// </summary>
        public string ID3V2_PopularimeterFrameEmailGet(int nIndex)
        {
            char[] buffer = new char[1024];
            int nBufferLength = 1024;
            int nError = m_djStudio.DJ.ID3V2PopularimeterFrameEmailGet((short)nIndex, buffer, ref nBufferLength);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer, 0, nBufferLength);
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }

        /// <summary>
        /// The rating arrives through a ref short passed straight to DJ.
        /// </summary>
        public enumErrorCodes ID3V2_PopularimeterFrameRatingGet(int nIndex, ref short nRating)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.ID3V2PopularimeterFrameRatingGet((short)nIndex, ref nRating);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// The counter arrives through a ref int passed straight to DJ.
        /// </summary>
        public enumErrorCodes ID3V2_PopularimeterFrameCounterGet(int nIndex, ref int nCounter)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.ID3V2PopularimeterFrameCounterGet((short)nIndex, ref nCounter);
            return m_djStudio.m_errorLast;
        }


        /// <summary>
        /// The play counter has no index; its value lands in nCount by ref.
        /// </summary>
        public enumErrorCodes ID3V2_PlayCounterFrameCountGet(ref int nCount)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.ID3V2PlayCounterFrameCountGet(ref nCount);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Two-pass read of a user-defined text frame's value; its description is read separately
        /// by ID3V2_UserTextFrameDescriptionGet.
        /// </summary>
        public string ID3V2_UserTextFrameGet(int nIndex)
        {
            int nBufferLength = 1024;
            int nError = m_djStudio.DJ.ID3V2UserTextFrameGet((short)nIndex, IntPtr.Zero, ref nBufferLength);
            if (nError != (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = (enumErrorCodes) nError;
                return "";
            }
            char[] buffer = new char[nBufferLength];
            nError = m_djStudio.DJ.ID3V2UserTextFrameGet((short)nIndex, buffer, ref nBufferLength);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer, 0, nBufferLength);
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }

        /// <summary>
        /// Fixed-buffer read of the description of the user text frame at nIndex.
        /// </summary>
        public string ID3V2_UserTextFrameDescriptionGet(int nIndex)
        {
            char[] buffer = new char[1024];
            int nBufferLength = 1024;
            int nError = m_djStudio.DJ.ID3V2UserTextFrameDescriptionGet((short)nIndex, buffer, ref nBufferLength);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer, 0, nBufferLength);
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }


        /// <summary>
        /// Fixed-buffer read of a user-defined URL frame; unlike user text, no length query comes
        /// first.
        /// </summary>
        public string ID3V2_UserURLFrameGet(int nIndex)
        {
            char[] buffer = new char[1024];
            int nBufferLength = 1024;
            int nError = m_djStudio.DJ.ID3V2UserURLFrameGet((short)nIndex, buffer, ref nBufferLength);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer, 0, nBufferLength);
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }

        /// <summary>
        /// Description of the user URL frame at nIndex, read into a fixed 1024-char buffer.
        /// </summary>
        public string ID3V2_UserURLFrameDescriptionGet(int nIndex)
        {
            char[] buffer = new char[1024];
            int nBufferLength = 1024;
            int nError = m_djStudio.DJ.ID3V2UserURLFrameDescriptionGet((short)nIndex, buffer, ref nBufferLength);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer, 0, nBufferLength);
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }

        /// <summary>
        /// Two-pass read of a terms-of-use frame's text by index.
        /// </summary>
        public string ID3V2_TermsOfUseFrameGet(int nIndex)
        {
            int nBufferLength = 1024;
            int nError = m_djStudio.DJ.ID3V2TermsOfUseFrameGet((short)nIndex, IntPtr.Zero, ref nBufferLength);
            if (nError != (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nError;
                return "";
            }
            char[] buffer = new char[nBufferLength];
            nError = m_djStudio.DJ.ID3V2TermsOfUseFrameGet((short)nIndex, buffer, ref nBufferLength);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer, 0, nBufferLength);
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }

        /// <summary>
        /// Reads the language attribute of the terms-of-use frame at nIndex into a fixed buffer.
        /// </summary>
        public string ID3V2_TermsOfUseFrameLanguageGet(int nIndex)
        {
            char[] buffer = new char[1024];
            int nBufferLength = 1024;
            int nError = m_djStudio.DJ.ID3V2TermsOfUseFrameLanguageGet((short)nIndex, buffer, ref nBufferLength);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer, 0, nBufferLength);
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }


        /// <summary>
        /// The private frame size and owner getters take an Int16 index and pass it on without a
        /// cast; the file and memory variants take an int and narrow it.
        /// </summary>
        public enumErrorCodes ID3V2_PrivateFrameSizeGet(Int16 nIndex, ref int nSize)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.ID3V2PrivateFrameSizeGet(nIndex, ref nSize);
            return m_djStudio.m_errorLast;
        }

        public string ID3V2_PrivateFrameOwnerGet(Int16 nIndex)
        {
            char[] buffer = new char[1024];
            int nBufferLength = 1024;
            // The owner text is obtained through DJ's ID3V2PrivateFrameUrlGet and then handled
            // like any other fixed-buffer text result.
            int nError = m_djStudio.DJ.ID3V2PrivateFrameUrlGet(nIndex, buffer, ref nBufferLength);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer, 0, nBufferLength);
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }

        /// <summary>
        /// Saves the private frame's data to a file through DJ's ID3V2PrivateFrameDataGet, after
        /// CheckUnicodePathname.
        /// </summary>
        public enumErrorCodes ID3V2_PrivateFrameFileGet(
            int nIndex,
            string strPathname
        )
        {
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, true);
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.ID3V2PrivateFrameDataGet((short)nIndex, strPathname);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Copies the private frame's data into the caller's byte array.
        /// </summary>
        public enumErrorCodes ID3V2_PrivateFrameMemoryFileGet(
            int nIndex,
            Byte[] buffer,
            int nBufferLength
        )
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.ID3V2PrivateFrameMemoryFileGet((short)nIndex, buffer, nBufferLength);
            return m_djStudio.m_errorLast;
        }


        /// <summary>
        /// Two-pass read of an APE text field chosen by enumTagFields.
        /// </summary>
        public string APE_TextFieldGet(enumTagFields nField)
        {
            int nBufferLength = 1024;
            int nError = m_djStudio.DJ.APEGetTextField((short)nField, IntPtr.Zero, ref nBufferLength);
            if (nError != (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nError;
                return "";
            }
            char[] buffer = new char[nBufferLength];
            nError = m_djStudio.DJ.APEGetTextField((short)nField, buffer, ref nBufferLength);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR; 
                String strResult = new string(buffer, 0, nBufferLength);
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }

        /// <summary>
        /// Two-pass read of an APE field named by a string id.
        /// </summary>
        public string APE_UserFieldGet(string strFrameId)
        {
            int nBufferLength = 1024;
            int nError = m_djStudio.DJ.APEGetUserField(strFrameId, IntPtr.Zero, ref nBufferLength);
            if (nError != (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nError;
                return "";
            }
            char[] buffer = new char[nBufferLength];
            nError = m_djStudio.DJ.APEGetUserField(strFrameId, buffer, ref nBufferLength);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer, 0, nBufferLength);
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }

        /// <summary>
        /// APE variant of the unique frame count, selected with enumStreamType.APE.
        /// </summary>
        public Int16 APE_UniqueFramesCountGet()
        {
            Int16 s = m_djStudio.DJ.TagsGetAllFramesCount((short)enumStreamType.APE);
            if (s >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return s;
            }
            m_djStudio.m_errorLast = (enumErrorCodes)s;
            return (Int16)m_djStudio.m_errorLast;
        }

        /// <summary>
        /// APE variant of the unique frame id lookup; the '\0' padding is trimmed as in the ID3v2
        /// version.
        /// </summary>
        public string APE_UniqueFramesIdGet(int nFrameIndex)
        {
            char[] buffer = new char[1024];
            int nError = m_djStudio.DJ.TagsGetUniqueFrame((short)enumStreamType.APE,
                (short)nFrameIndex, buffer, 1024);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer).TrimEnd('\0');
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }


        /// <summary>
        /// Two-pass read of a Lyrics3 text field chosen by enumTagFields.
        /// </summary>
        public string LYRICS3_TextFieldGet(enumTagFields nField)
        {
            int nBufferLength = 1024;
            int nError = m_djStudio.DJ.LYRICS3GetTextField((short)nField, IntPtr.Zero, ref nBufferLength);
            if (nError != (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nError;
                return "";
            }
            char[] buffer = new char[nBufferLength];
            nError = m_djStudio.DJ.LYRICS3GetTextField((short)nField, buffer, ref nBufferLength);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer, 0, nBufferLength);
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }

        /// <summary>
        /// Reads the Lyrics3 lyrics by first asking DJ for their size and then filling an array of
        /// exactly that size.
        /// </summary>
        public string LYRICS3_LyricsGet()
        {
            int nBufferLength = 0;
            // The next step is decided by the size written into nBufferLength, not by the status
            // this call returns.
            Int16 s = m_djStudio.DJ.LYRICS3GetLyricsSize(ref nBufferLength);
            // With a size of zero or less, no array is allocated and no second call is made;
            // control falls to the final empty-string return.
            if (nBufferLength > 0)
            {
                char[] buffer = new char[nBufferLength];
                // The second call's result is cast to Int16 and compared with ERR_NOERROR; the
                // length it writes back bounds the string, as in the other getters.
                s = (Int16)m_djStudio.DJ.LYRICS3GetLyrics(buffer, ref nBufferLength);
                if (s == (Int16)enumErrorCodes.ERR_NOERROR)
                {
                    m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                    String strResult = new string(buffer, 0, nBufferLength);
                    // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                    return strResult.Trim();
                }
                m_djStudio.m_errorLast = (enumErrorCodes)s;
                return "";
            }
            return "";
       }


        /// <summary>
        /// WMA variant of the unique frame count.
        /// </summary>
        public Int16 WMA_UniqueFramesCountGet()
        {
            Int16 s = m_djStudio.DJ.TagsGetAllFramesCount((short)enumStreamType.WMA);
            if (s >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return s;
            }
            m_djStudio.m_errorLast = (enumErrorCodes)s;
            return (Int16)m_djStudio.m_errorLast;
        }

        /// <summary>
        /// WMA variant of the unique frame id lookup, trimming the '\0' padding in the same way.
        /// </summary>
        public string WMA_UniqueFramesIdGet(int nFrameIndex)
        {
            char[] buffer = new char[1024];
            int nError = m_djStudio.DJ.TagsGetUniqueFrame((short)enumStreamType.WMA,
                (short)nFrameIndex, buffer, 1024);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer).TrimEnd('\0');
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }


        /// <summary>
        /// Two-pass read of a WMA attribute by string id.
        /// </summary>
        public string WMA_TextFrameGet(string strFrameId)
        {
            int nBufferLength = 1024;
            int nError = m_djStudio.DJ.WMAGetTextField(strFrameId, IntPtr.Zero, ref nBufferLength);
            if (nError != (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nError;
                return "";
            }
            char[] buffer = new char[nBufferLength];
            nError = m_djStudio.DJ.WMAGetTextField(strFrameId, buffer, ref nBufferLength);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer, 0, nBufferLength);
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }

        /// <summary>
        /// Text attribute of the WMA picture at nIndex, selected with the ID3v2 frame-info enum.
        /// </summary>
        public string WMA_PictureFrameInfoGet(int nIndex, enumId3v2FrameInfo nInfo)
        {
            char[] buffer = new char[1024];
            int nBufferLength = 1024;
            int nError = m_djStudio.DJ.WMAPictureFrameInfoGet((short)nIndex, (short)nInfo, buffer, ref nBufferLength);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer, 0, nBufferLength);
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }

        /// <summary>
        /// WMA picture type, cast from an int to enumId3v2PictureType after the call, whatever the
        /// status.
        /// </summary>
        public enumErrorCodes WMA_PictureFrameTypeGet(int nIndex, ref enumId3v2PictureType nPictureType)
        {
            int picType = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WMAPictureFrameTypeGet((short)nIndex, ref picType);
            nPictureType = (enumId3v2PictureType)picType;
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// WMA picture byte size by ref.
        /// </summary>
        public enumErrorCodes WMA_PictureFrameSizeGet(int nIndex, ref int nSize)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WMAPictureFrameSizeGet((short)nIndex, ref nSize);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// WMA picture as a bitmap handle, converted from int to IntPtr as in the ID3v2 version.
        /// </summary>
        public enumErrorCodes WMA_PictureFrameBitmapGet(
            int nIndex,
            ref IntPtr hBitmap,
            ref int nOriginalWidth,
            ref int nOriginalHeight,
            int nResizeWidth,
            int nResizeHeight
            )
        {
            int pHBitmap = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WMAPictureFrameBitmapGet((short)nIndex, ref pHBitmap, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
            hBitmap = (IntPtr)pHBitmap;
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Saves the WMA picture to a file after CheckUnicodePathname.
        /// </summary>
        public enumErrorCodes WMA_PictureFrameFileGet(
            int nIndex,
            string strPathname,
            enumGraphicFormats nFormat,
            int nFormatParameter
        )
        {
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, true);
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WMAPictureFrameFileGet((short)nIndex, strPathname, (short)nFormat, nFormatParameter);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Copies the WMA picture bytes into the caller's array.
        /// </summary>
        public enumErrorCodes WMA_PictureFrameMemoryFileGet(
            int nIndex,
            Byte[] buffer,
            int nBufferLength
        )
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WMAPictureFrameMemoryFileGet((short)nIndex, buffer, nBufferLength);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Number of WMA pictures, read through WMAPictureFrameCount rather than
        /// TagsGetAllFramesCount, with the same convention that a negative value is an error.
        /// </summary>
        public Int16 WMA_PictureFrameCountGet()
        {
            Int16 s = m_djStudio.DJ.WMAPictureFrameCount();
            if (s >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return s;
            }
            m_djStudio.m_errorLast = (enumErrorCodes)s;
            return (Int16)m_djStudio.m_errorLast;
        }


        /// <summary>
        /// MP4 variant of the unique frame count.
        /// </summary>
        public Int16 MP4_UniqueFramesCountGet()
        {
            Int16 s = m_djStudio.DJ.TagsGetAllFramesCount((short)enumStreamType.MP4);
            if (s >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return s;
            }
            m_djStudio.m_errorLast = (enumErrorCodes)s;
            return (Int16)m_djStudio.m_errorLast;
        }

        /// <summary>
        /// MP4 variant of the unique frame id lookup.
        /// </summary>
        public string MP4_UniqueFramesIdGet(int nFrameIndex)
        {
            char[] buffer = new char[1024];
            int nError = m_djStudio.DJ.TagsGetUniqueFrame((short)enumStreamType.MP4,
                (short)nFrameIndex, buffer, 1024);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer).TrimEnd('\0');
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }

        /// <summary>
        /// Two-pass read of an MP4 text field selected by enumMp4Frames, which is cast to short for
        /// DJ.
        /// </summary>
        public string MP4_TextFrameGet(enumMp4Frames nFrameId)
        {
            int nBufferLength = 1024;
            int nError = m_djStudio.DJ.MP4GetTextField((short)nFrameId, "", IntPtr.Zero, ref nBufferLength);
            if (nError != (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nError;
                return "";
            }
            char[] buffer = new char[nBufferLength];
            nError = m_djStudio.DJ.MP4GetTextField((short)nFrameId, "", buffer, ref nBufferLength);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer, 0, nBufferLength);
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }

        /// <summary>
        /// MP4 pictures have no info-by-enum getter here; the MIME type has its own call with a
        /// fixed 1024-char buffer.
        /// </summary>
        public string MP4_PictureFrameMimeGet(int nIndex)
        {
            char[] buffer = new char[1024];
            int nBufferLength = 1024;
            int nError = m_djStudio.DJ.MP4PictureFrameMimeGet((short)nIndex, buffer, ref nBufferLength);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer, 0, nBufferLength);
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }


        /// <summary>
        /// MP4 picture byte size by ref.
        /// </summary>
        public enumErrorCodes MP4_PictureFrameSizeGet(int nIndex, ref int nSize)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MP4PictureFrameSizeGet((short)nIndex, ref nSize);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// MP4 picture as a bitmap handle, with the original size returned by ref.
        /// </summary>
        public enumErrorCodes MP4_PictureFrameBitmapGet(
            int nIndex,
            ref IntPtr hBitmap,
            ref int nOriginalWidth,
            ref int nOriginalHeight,
            int nResizeWidth,
            int nResizeHeight
            )
        {
            int pHBitmap = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MP4PictureFrameBitmapGet((short)nIndex, ref pHBitmap, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
            hBitmap = (IntPtr)pHBitmap;
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Saves the MP4 picture to a file after CheckUnicodePathname.
        /// </summary>
        public enumErrorCodes MP4_PictureFrameFileGet(
            int nIndex,
            string strPathname,
            enumGraphicFormats nFormat,
            int nFormatParameter
        )
        {
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, true);
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MP4PictureFrameFileGet((short)nIndex, strPathname, (short)nFormat, nFormatParameter);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Copies the MP4 picture bytes into the caller's array.
        /// </summary>
        public enumErrorCodes MP4_PictureFrameMemoryFileGet(
            int nIndex,
            Byte[] buffer,
            int nBufferLength
        )
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MP4PictureFrameMemoryFileGet((short)nIndex, buffer, nBufferLength);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Number of MP4 pictures through MP4PictureFrameCount: zero or more is the count, below
        /// zero is the error code.
        /// </summary>
        public Int16 MP4_PictureFrameCountGet()
        {
            Int16 s = m_djStudio.DJ.MP4PictureFrameCount();
            if (s >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return s;
            }
            m_djStudio.m_errorLast = (enumErrorCodes)s;
            return (Int16)m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Two-pass read of an OGG field selected by enumOggFrames.
        /// </summary>
        public string OGG_TextFrameGet(enumOggFrames nFrameId)
        {
            int nBufferLength = 1024;
            int nError = m_djStudio.DJ.OGGGetTextField((short)nFrameId, IntPtr.Zero, ref nBufferLength);
            if (nError != (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nError;
                return "";
            }
            char[] buffer = new char[nBufferLength];
            nError = m_djStudio.DJ.OGGGetTextField((short)nFrameId, buffer, ref nBufferLength);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer, 0, nBufferLength);
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }

        /// <summary>
        /// Two-pass read of an OGG field named by a string id.
        /// </summary>
        public string OGG_UserFrameGet(string strFrameId)
        {
            int nBufferLength = 1024;
            int nError = m_djStudio.DJ.OGGGetUserField(strFrameId, IntPtr.Zero, ref nBufferLength);
            if (nError != (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nError;
                return "";
            }
            char[] buffer = new char[nBufferLength];
            nError = m_djStudio.DJ.OGGGetUserField(strFrameId, buffer, ref nBufferLength);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer, 0, nBufferLength);
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }

        /// <summary>
        /// OGG variant of the unique frame count.
        /// </summary>
        public Int16 OGG_UniqueFramesCountGet()
        {
            Int16 s = m_djStudio.DJ.TagsGetAllFramesCount((short)enumStreamType.OGG);
            if (s >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return s;
            }
            m_djStudio.m_errorLast = (enumErrorCodes)s;
            return (Int16)m_djStudio.m_errorLast;
        }

        /// <summary>
        /// OGG variant of the unique frame id lookup.
        /// </summary>
        public string OGG_UniqueFramesIdGet(int nFrameIndex)
        {
            char[] buffer = new char[1024];
            int nError = m_djStudio.DJ.TagsGetUniqueFrame((short)enumStreamType.OGG,
                (short)nFrameIndex, buffer, 1024);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer).TrimEnd('\0');
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }


        /// <summary>
        /// Reads a FLAC field by string id through DJ's FLACGetUserField, using the two-pass length
        /// query.
        /// </summary>
        public string FLAC_TextFrameGet(string strFrameId)
        {
            int nBufferLength = 1024;
            int nError = m_djStudio.DJ.FLACGetUserField(strFrameId, IntPtr.Zero, ref nBufferLength);
            if (nError != (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nError;
                return "";
            }
            char[] buffer = new char[nBufferLength];
            nError = m_djStudio.DJ.FLACGetUserField(strFrameId, buffer, ref nBufferLength);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer, 0, nBufferLength);
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }

        /// <summary>
        /// FLAC variant of the unique frame count.
        /// </summary>
        public Int16 FLAC_UniqueFramesCountGet()
        {
            Int16 s = m_djStudio.DJ.TagsGetAllFramesCount((short)enumStreamType.FLAC);
            if (s >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return s;
            }
            m_djStudio.m_errorLast = (enumErrorCodes)s;
            return (Int16)m_djStudio.m_errorLast;
        }

        /// <summary>
        /// FLAC variant of the unique frame id lookup.
        /// </summary>
        public string FLAC_UniqueFramesIdGet(int nFrameIndex)
        {
            char[] buffer = new char[1024];
            int nError = m_djStudio.DJ.TagsGetUniqueFrame((short)enumStreamType.FLAC,
                (short)nFrameIndex, buffer, 1024);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer).TrimEnd('\0');
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }


        /// <summary>
        /// Text attribute of the FLAC picture at nIndex, read into a fixed 1024-char buffer.
        /// </summary>
        public string FLAC_PictureFrameInfoGet(int nIndex, enumId3v2FrameInfo nInfo)
        {
            char[] buffer = new char[1024];
            int nBufferLength = 1024;
            int nError = m_djStudio.DJ.FLACPictureFrameInfoGet((short)nIndex, (short)nInfo, buffer, ref nBufferLength);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer, 0, nBufferLength);
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }

        /// <summary>
        /// FLAC picture type, cast from an int after the call.
        /// </summary>
        public enumErrorCodes FLAC_PictureFrameTypeGet(int nIndex, ref enumId3v2PictureType nPictureType)
        {
            int picType = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.FLACPictureFrameTypeGet((short)nIndex, ref picType);
            nPictureType = (enumId3v2PictureType)picType;
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// FLAC picture byte size by ref.
        /// </summary>
        public enumErrorCodes FLAC_PictureFrameSizeGet(int nIndex, ref int nSize)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.FLACPictureFrameSizeGet((short)nIndex, ref nSize);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// FLAC picture as a bitmap handle, with the same int-to-IntPtr conversion.
        /// </summary>
        public enumErrorCodes FLAC_PictureFrameBitmapGet(
            int nIndex,
            ref IntPtr hBitmap,
            ref int nOriginalWidth,
            ref int nOriginalHeight,
            int nResizeWidth,
            int nResizeHeight
            )
        {
            int pHBitmap = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.FLACPictureFrameBitmapGet((short)nIndex, ref pHBitmap, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
            hBitmap = (IntPtr)pHBitmap;
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Saves the FLAC picture to a file after CheckUnicodePathname.
        /// </summary>
        public enumErrorCodes FLAC_PictureFrameFileGet(
            int nIndex,
            string strPathname,
            enumGraphicFormats nFormat,
            int nFormatParameter
        )
        {
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, true);
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.FLACPictureFrameFileGet((short)nIndex, strPathname, (short)nFormat, nFormatParameter);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Copies the FLAC picture bytes into the caller's array.
        /// </summary>
        public enumErrorCodes FLAC_PictureFrameMemoryFileGet(
            int nIndex,
            Byte[] buffer,
            int nBufferLength
        )
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.FLACPictureFrameMemoryFileGet((short)nIndex, buffer, nBufferLength);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Number of FLAC pictures, with a negative result doubling as the error code.
        /// </summary>
        public Int16 FLAC_PictureFrameCountGet()
        {
            Int16 s = m_djStudio.DJ.FLACPictureFrameCount();
            if (s >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return s;
            }
            m_djStudio.m_errorLast = (enumErrorCodes)s;
            return (Int16)m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Two-pass read of a WAV cart chunk text field selected by enumCartChunkTextField.
        /// </summary>
        public string WAV_CartChunkTextFieldGet(enumCartChunkTextField nFieldId)
        {
            int nBufferLength = 1024;
            int nError = m_djStudio.DJ.WAVCartChunkGetTextField((short)nFieldId, IntPtr.Zero, ref nBufferLength);
            if (nError != (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nError;
                return "";
            }
            char[] buffer = new char[nBufferLength];
            nError = m_djStudio.DJ.WAVCartChunkGetTextField((short)nFieldId, buffer, ref nBufferLength);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer, 0, nBufferLength);
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }


        /// <summary>
        /// Returns two things from one DJ call: the marker's text as the string result and its
        /// position through the ref int.
        /// </summary>
        public string WAV_CartChunkTimeMarkerFieldGet(enumCartChunkTimeMarkerField nField, ref int nPositionInSamples)
        {
            char[] buffer = new char[1024];
            int nBufferLength = 1024;
            // Whatever DJ writes into nPositionInSamples reaches the caller on both paths; only
            // the text is replaced by an empty string on failure.
            int nError = m_djStudio.DJ.WAVCartChunkGetTimerField((short)nField, ref nPositionInSamples, buffer, ref nBufferLength);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer, 0, nBufferLength);
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }

        /// <summary>
        /// Two-pass read of a WAV bext chunk text field.
        /// </summary>
        public string WAV_BextChunkTextFieldGet(enumBextChunkField nFieldId)
        {
            int nBufferLength = 1024;
            int nError = m_djStudio.DJ.WAVBextChunkGetTextField((short)nFieldId, IntPtr.Zero, ref nBufferLength);
            if (nError != (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nError;
                return "";
            }
            char[] buffer = new char[nBufferLength];
            nError = m_djStudio.DJ.WAVBextChunkGetTextField((short)nFieldId, buffer, ref nBufferLength);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer, 0, nBufferLength);
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }

        /// <summary>
        /// Binary bext fields go into a byte array the caller owns. nBufferLength is passed by ref,
        /// so any length DJ writes back reaches the caller.
        /// </summary>
        public enumErrorCodes WAV_BextChunkBinaryFieldGet(enumBextChunkBinaryField nField, Byte[] buffer, ref int nBufferLength)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WAVBextChunkGetBinaryField((short)nField, buffer, ref nBufferLength);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Two-pass read of a WAV LIST-INFO field by string id.
        /// </summary>
        public string WAV_ListInfoChunkFrameGet(string strFrameId)
        {
            int nBufferLength = 1024;
            int nError = m_djStudio.DJ.WAVListInfoChunkGetTextField(strFrameId, IntPtr.Zero, ref nBufferLength);
            if (nError != (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nError;
                return "";
            }
            char[] buffer = new char[nBufferLength];
            nError = m_djStudio.DJ.WAVListInfoChunkGetTextField(strFrameId, buffer, ref nBufferLength);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer, 0, nBufferLength);
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }

        /// <summary>
        /// WAV LIST-INFO variant of the unique frame count.
        /// </summary>
        public Int16 WAV_ListInfoChunkUniqueFramesCountGet()
        {
            Int16 s = m_djStudio.DJ.TagsGetAllFramesCount((short)enumStreamType.WAV_LISTINFO);
            if (s >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return s;
            }
            m_djStudio.m_errorLast = (enumErrorCodes)s;
            return (Int16)m_djStudio.m_errorLast;
        }

        /// <summary>
        /// WAV LIST-INFO variant of the unique frame id lookup.
        /// </summary>
        public string WAV_ListInfoChunkUniqueFramesIdGet(int nFrameIndex)
        {
            char[] buffer = new char[1024];
            int nError = m_djStudio.DJ.TagsGetUniqueFrame((short)enumStreamType.WAV_LISTINFO,
                (short)nFrameIndex, buffer, 1024);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer).TrimEnd('\0');
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }

        /// <summary>
        /// Two-pass read of the WAV display chunk text; no field or index is needed because the
        /// call takes only the buffer and its length.
        /// </summary>
        public string WAV_DisplayChunkTextGet()
        {
            int nBufferLength = 1024;
            int nError = m_djStudio.DJ.WAVDisplayChunkGetText(IntPtr.Zero, ref nBufferLength);
            if (nError != (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nError;
                return "";
            }
            char[] buffer = new char[nBufferLength];
            nError = m_djStudio.DJ.WAVDisplayChunkGetText(buffer, ref nBufferLength);
            if (nError == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strResult = new string(buffer, 0, nBufferLength);
                // !!!! The Trim() method removes leading and trailing white space as defined by the Unicode standard
                return strResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nError;
            return "";
        }
    }
}
