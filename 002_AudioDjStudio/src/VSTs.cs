/*
 * Exposes VST-2 plug-in control for the players of an AudioDjStudio instance. Each call is
 * forwarded to the native engine held in m_djStudio.DJ, and most calls record the result in
 * m_djStudio.m_errorLast. Init must run before any other method, because every method goes through
 * m_djStudio. Load, EffectLoad and InstrumentLoad return a plug-in ID, with 0 meaning failure, and
 * that nIdVST then drives the info, editor, program, parameter and flush calls. Text results come
 * back through 255-character buffers that are cut at the first null. Several Int16 results use one
 * value for both a count and a negative error code.
 */
using System;
using System.ComponentModel;

namespace AudioDjStudio
{
    /// <summary>
    /// VST functions family.
    /// VST-2 Dll support.
    /// </summary>
    public class VSTs
    {
        /// <summary>
        /// Owner set by Init. It stays null until then, so any method called earlier throws
        /// NullReferenceException.
        /// </summary>
        private AudioDjStudio m_djStudio = null;

        ///////////////////////////////////////////////////////////////////////////////
        //
        public VSTs()
        {
        }

        /// <summary>
        /// Internal, so only code in this assembly can attach the owner. A later call replaces the
        /// earlier owner.
        /// </summary>
        internal void Init(AudioDjStudio sender)
        {
            m_djStudio = sender;
        }

        ///////////////////////////////////////////////////////////////////////////////
        //
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int Load(short nPlayerIndex, string strPathname)
        {
            // The path first goes through CheckUnicodePathname, and the checked value is what the
            // engine receives.
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, false);
            // The public player index is mapped through GetInternalPlayerIndex. The engine returns
            // the new plug-in ID, or 0 on failure.
            int nIdVST = m_djStudio.DJ.VSTLoad(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), strPathname);
            // Only a zero ID refreshes m_errorLast from the engine's GetLastError. A successful
            // load leaves the previous value in place, so m_errorLast describes this call only
            // when the ID is 0.
            if (nIdVST == 0)
                m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();
            return nIdVST;
        }

        /// <summary>
        /// Same flow as Load, but calls VSTEffectLoad and passes bEnable through to the engine.
        /// Load is hidden from the editor by EditorBrowsable(Never), while this form stays visible.
        /// </summary>
        public int EffectLoad(short nPlayerIndex, string strPathname, bool bEnable)
        {
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, false);
            int nIdVST = m_djStudio.DJ.VSTEffectLoad(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), strPathname, bEnable);
            if (nIdVST == 0)
                m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();
            return nIdVST;
        }

        //////////////////////////////////////////////////////////////////////////////////////////////
        //
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes Free(int nIdVST)
        {
            // The engine's return value is stored as the last error and also returned, so callers
            // can read either one.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VSTFree(nIdVST);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Visible counterpart of the hidden Free. Both make the same VSTFree call, by plug-in ID
        /// alone with no player index.
        /// </summary>
        public enumErrorCodes EffectFree(int nIdVST)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VSTFree(nIdVST);
            return m_djStudio.m_errorLast;
        }

        //////////////////////////////////////////////////////////////////////////////////////////////
        //
        public enumErrorCodes GetInfo(short nPlayerIndex, int nIdVST, ref VstEffectInfo Info)
        {
            // The engine fills a separate DLL-side struct, and its fields are then copied one by
            // one into the caller's VstEffectInfo.
            AdjRenvatecEngWrapper.VstEffectInfo_DLL _Info = new AdjRenvatecEngWrapper.VstEffectInfo_DLL();
            // The engine index here is m_nFirstPlayerID + nPlayerIndex, added directly instead of
            // through GetInternalPlayerIndex. For example, a first ID of 1 with index 2 gives
            // engine player 3.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VSTGetInfo((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nIdVST, ref _Info);
            // On any error the method returns before copying, so Info keeps its old values unless
            // the call succeeds.
            if (m_djStudio.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return m_djStudio.m_errorLast;

            Info.nRegisteredUniqueID = _Info.nRegisteredUniqueID;
            Info.nVersion = _Info.nVersion;
            Info.nVstVersion = _Info.nVstVersion;
            Info.nVstMaxSupportedVersion = _Info.nVstMaxSupportedVersion;
            Info.nInputChannels = _Info.nInputChannels;
            Info.nOutputChannels = _Info.nOutputChannels;
            Info.nInitialDelay = _Info.nInitialDelay;
            Info.ptrUnderlyingAEffect = _Info.ptrUnderlyingAEffect;

            return m_djStudio.m_errorLast;
        }

        public string GetInfoString(short nPlayerIndex, int nIdVST, enumVstInfo nInfo)
        {
            // The same 255 is passed to the engine as the buffer size.
            char[] str = new char[255];
            long lRes = m_djStudio.DJ.VSTGetInfoStringDotNet((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nIdVST, (System.Int16)nInfo, str, 255);
            // Only an exact match with ERR_NOERROR counts as success; lRes is compared as a long.
            if (lRes == (long)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;

                // The text up to the first null character becomes the string, and Trim then strips
                // whitespace from both ends.
                string strRes = new string(str);
                strRes = strRes.Split('\0')[0].Trim();

                return strRes;
            }

            // On failure the engine's result becomes the last error and an empty string is
            // returned. An empty result alone therefore does not separate failure from an empty
            // value; m_errorLast does.
            m_djStudio.m_errorLast = (enumErrorCodes)lRes;
            return "";
        }

        //////////////////////////////////////////////////////////////////////////////////////////////
        //
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes Enable(short nPlayerIndex, int nIdVST, bool bEnable, int nPriority)
        {
            // EffectEnable below makes the identical VSTEnable call. bEnable and nPriority pass
            // through unchanged.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VSTEnable((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nIdVST, bEnable, nPriority);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes EffectEnable(short nPlayerIndex, int nIdVST, bool bEnable, int nPriority)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VSTEnable((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nIdVST, bEnable, nPriority);
            return m_djStudio.m_errorLast;
        }

        //////////////////////////////////////////////////////////////////////////////////////////////
        //
        public enumErrorCodes EditorShow(short nPlayerIndex, int nIdVST, bool bShow, System.IntPtr hWndParent, int leftPos, int topPos)
        {
            // The parent window handle is widened to long for the engine. bShow and the left/top
            // position go through as given.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VSTEditorShow((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nIdVST, bShow, (long)hWndParent, leftPos, topPos);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes EditorMove(short nPlayerIndex, int nIdVST, int leftPos, int topPos)
        {
            // Moves the editor window to leftPos and topPos using the same engine index sum as
            // EditorShow.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VSTEditorMove((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nIdVST, leftPos, topPos);
            return m_djStudio.m_errorLast;
        }

        public System.Int16 EditorGetInfo(short nPlayerIndex, int nIdVST, ref VstEditorInfo Info)
        {
            AdjRenvatecEngWrapper.VstEditorInfo_DLL _Info = new AdjRenvatecEngWrapper.VstEditorInfo_DLL();
            // The error code is stored but not tested. The flags and sizes below are copied into
            // Info whatever that code is.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VSTEditorGetInfo((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nIdVST, ref _Info);
            // The engine reports the flags as integers, and any nonzero value maps to true.
            if (_Info.bIsEditorAvailable == 0)
                Info.bIsEditorAvailable = false;
            else
                Info.bIsEditorAvailable = true;

            if (_Info.bIsEditorVisible == 0)
                Info.bIsEditorVisible = false;
            else
                Info.bIsEditorVisible = true;
            
            Info.nEditorLeft = _Info.nEditorLeft;
            Info.nEditorTop = _Info.nEditorTop;
            Info.nEditorWidth = _Info.nEditorWidth;
            Info.nEditorHeight = _Info.nEditorHeight;
            // Returns the error code narrowed to Int16 rather than as the enum.
            return (System.Int16)m_djStudio.m_errorLast;
        }

        //////////////////////////////////////////////////////////////////////////////////////////////
        //
        public System.Int16 ProgramsGetCount(short nPlayerIndex, int nIdVST)
        {
            // The engine result is narrowed to Int16 and read two ways: 0 or more is the program
            // count, and a negative value is an error code.
            System.Int16 nRes = (System.Int16)m_djStudio.DJ.VSTProgramsGetCount((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nIdVST);
            // For example, 12 programs gives nRes 12, clears m_errorLast and returns 12. A
            // negative nRes such as -5 is stored as the last error and returned as -5. A count of
            // 0 still counts as success.
            if (nRes >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nRes;
            }

            m_djStudio.m_errorLast = (enumErrorCodes)nRes;
            return (System.Int16)m_djStudio.m_errorLast;
        }

        public System.Int16 ProgramGetCurrent(short nPlayerIndex, int nIdVST)
        {
            // Same split between count and error as ProgramsGetCount, but the index goes through
            // GetInternalPlayerIndex. A non-negative result is the current program index.
            System.Int16 nRes = (System.Int16)m_djStudio.DJ.VSTProgramGetCurrent(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nIdVST);
            if (nRes >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nRes;
            }

            m_djStudio.m_errorLast = (enumErrorCodes)nRes;
            return (System.Int16)m_djStudio.m_errorLast;
        }

        public System.Int16 ProgramSetCurrent(short nPlayerIndex, int nIdVST, System.Int16 nProgramIndex)
        {
            // The engine's code is stored and returned as Int16, with no separate success branch.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VSTProgramSetCurrent((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nIdVST, nProgramIndex);
            return (System.Int16)m_djStudio.m_errorLast;
        }

        public System.Int16 ProgramParamsGetCount(short nPlayerIndex, int nIdVST, System.Int16 nProgramIndex)
        {
            // Same count-or-negative-error convention, applied to the parameters of program
            // nProgramIndex.
            System.Int16 nRes = (System.Int16)m_djStudio.DJ.VSTProgramParamsGetCount((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nIdVST, nProgramIndex);
            if (nRes >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nRes;
            }

            m_djStudio.m_errorLast = (enumErrorCodes)nRes;
            return (System.Int16)m_djStudio.m_errorLast;
        }

        public enumErrorCodes ProgramParamGetDefaultValue(short nPlayerIndex, int nIdVST, System.Int16 nProgramIndex, System.Int16 nParamIndex, ref float fValue)
        {
            // fValue is passed by ref, so the engine writes the default into the caller's
            // variable. This method returns the enum, while ProgramParamGetValue returns Int16.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VSTProgramParamGetDefaultValue((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nIdVST, nProgramIndex, nParamIndex, ref fValue);
            return m_djStudio.m_errorLast;
        }

        public System.Int16 ProgramParamGetValue(short nPlayerIndex, int nIdVST, System.Int16 nProgramIndex, System.Int16 nParamIndex, ref float fValue)
        {
            // Reads the current parameter value into fValue through the same ref passing.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VSTProgramParamGetValue((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nIdVST, nProgramIndex, nParamIndex, ref fValue);
            return (System.Int16)m_djStudio.m_errorLast;
        }

        public System.Int16 ProgramParamSetValue(short nPlayerIndex, int nIdVST, System.Int16 nProgramIndex, System.Int16 nParamIndex, float fValue)
        {
            // fValue goes in by value, and the engine's code comes back narrowed to Int16.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VSTProgramParamSetValue((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nIdVST, nProgramIndex, nParamIndex, fValue);
            return (System.Int16)m_djStudio.m_errorLast;
        }

        public string ProgramParamGetInfo(short nPlayerIndex, int nIdVST, System.Int16 nProgramIndex, System.Int16 nParamIndex, enumVstParamInfo nInfo)
        {
            // Same buffer, null cut and trim as GetInfoString. nInfo is narrowed to Int16 to pick
            // which parameter text the engine returns.
            char[] str = new char[255];
            long lRes = m_djStudio.DJ.VSTProgramParamGetInfoDotNet((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nIdVST, nProgramIndex, nParamIndex, (System.Int16)nInfo, str, 255);
            if (lRes == (long)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;

                string strRes = new string(str);
                strRes = strRes.Split('\0')[0].Trim();

                return strRes;
            }

            m_djStudio.m_errorLast = (enumErrorCodes)lRes;
            return "";
        }

        ////////////////////////////////////////////////////////////////////////////////
        //
        public string ProgramNameGet(short nPlayerIndex, int nIdVST, Int16 nProgramIndex)
        {
            char[] str = new char[255];
            // Reads the program name the same way. A failure gives an empty string and sets
            // m_errorLast.
            long lRes = m_djStudio.DJ.VSTProgramNameGetDotNet((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nIdVST, nProgramIndex, str, 255);
            if (lRes == (long)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;

                string strRes = new string(str);
                strRes = strRes.Split('\0')[0].Trim();

                return strRes;
            }

            m_djStudio.m_errorLast = (enumErrorCodes)lRes;
            return "";
        }

        public System.Int16 ProgramNameSet(short nPlayerIndex, int nIdVST, Int16 nProgramIndex, string strName)
        {
            // strName is handed to the engine as given.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VSTProgramNameSet((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nIdVST, nProgramIndex, strName);
            return (System.Int16)m_djStudio.m_errorLast;
        }

        ////////////////////////////////////////////////////////////////////////////////
        //
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Int16 Flush(short nPlayerIndex, int nIdVST)
        {
            // Flush and EffectFlush make the same VSTFlush call; only EffectFlush is shown in the
            // editor.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VSTFlush((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nIdVST);
            return (System.Int16)m_djStudio.m_errorLast;
        }

        public System.Int16 EffectFlush(short nPlayerIndex, int nIdVST)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VSTFlush((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nIdVST);
            return (System.Int16)m_djStudio.m_errorLast;
        }

        //////////////////////////////////////////////////////////////////////////////////////////////
        //
        public int InstrumentLoad(short nPlayerIndex, string strPathname, int nFrequency, Int16 nChannels)
        {
            // As in Load, the path is checked first, and a returned ID of 0 means failure, read
            // back through GetLastError.
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, false);
            // nFrequency and nChannels go to VSTCreateMidiInstrument along with the path. The
            // index is m_nFirstPlayerID + nPlayerIndex.
            int nIdVST=m_djStudio.DJ.VSTCreateMidiInstrument((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), strPathname, nFrequency, nChannels);
            if (nIdVST == 0)
                m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();
            return nIdVST;
        }

        public enumErrorCodes InstrumentFree(short nPlayerIndex)
        {
            // Frees by player index, not by plug-in ID as Free and EffectFree do.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VSTFreeMidiInstrument((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
            return m_djStudio.m_errorLast;
        }

        //////////////////////////////////////////////////////////////////////////////////////////////
        //
        public enumErrorCodes GetType(int nIdVST, ref enumVstTypes nType)
        {
            // This overload sits beside object.GetType() because its parameters differ. iType
            // starts at 0 and is cast into nType after the call whatever the error code, so nType
            // is always written.
            Int32 iType = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VSTGetType(nIdVST, ref iType);
            nType = (enumVstTypes)iType;
            return m_djStudio.m_errorLast;
        }

        //////////////////////////////////////////////////////////////////////////////////////////////
        //
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes InstrumentEventApply(short nPlayerIndex, enumMidiEvents nMidiEvent, Int32 nMidiParam1, Int32 nMidiParam2, System.Int16 nMidiChannel)
        {
            // The MIDI event enum is narrowed to Int16, while both parameters and the channel pass
            // through unchanged. This form is hidden from the editor; the stream form below is
            // visible.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VSTInstrumentEventApply((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), (System.Int16)nMidiEvent, nMidiParam1, nMidiParam2, nMidiChannel);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes InstrumentStreamEventApply(short nPlayerIndex, enumMidiStreamEvents nMidiEvent, Int32 nMidiParam1, Int32 nMidiParam2, System.Int16 nMidiChannel)
        {
            // Same shape as the call above, using enumMidiStreamEvents and
            // VSTInstrumentStreamEventApply.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VSTInstrumentStreamEventApply((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), (System.Int16)nMidiEvent, nMidiParam1, nMidiParam2, nMidiChannel);
            return m_djStudio.m_errorLast;
        }

        //////////////////////////////////////////////////////////////////////////////////////
        //
        public enumErrorCodes InstrumentEventRawApply(short nPlayerIndex, byte nByte0, byte nByte1, byte nByte2)
        {
            // The three bytes are sent exactly as given, with no check of their values here.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VSTInstrumentEventRawApply((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nByte0, nByte1, nByte2);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes InstrumentEventSysExRawApply(short nPlayerIndex, char[] pBuffer, int nBufferLength)
        {
            // pBuffer and nBufferLength are passed together untouched, so the length is not
            // compared with the array size here.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VSTInstrumentEventSysExRawApply((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), pBuffer, nBufferLength);
            return m_djStudio.m_errorLast;
        }

    } //	Vsts
} // namespace AudioDjStudio
