using System;

namespace AudioSoundRecorder
{
    /// <summary>
    /// Wrapper class for the waveform analyzer.
    /// </summary>
    public class WaveformAnalyzer
    {
        /// <summary>
        /// Set only by Init; all members need it set first.
        /// </summary>
        private AudioSoundRecorder m_recorder = null;

        internal void Init(AudioSoundRecorder sender)
        {
            m_recorder = sender;
        }

        // The analyzer shows the sound of the recorder's player, whose index names it to the engine.

        /// <summary>
        /// Creates the analyzer window at the given place inside hWndParent.
        /// </summary>
        public enumErrorCodes Create(IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight)
        {
            m_recorder.m_errorLast = (enumErrorCodes)m_recorder.DJ.WaveformAnalyzerCreate(m_recorder.m_nPlayerIndex, hWndParent, nLeft, nTop, nWidth, nHeight);
            return m_recorder.m_errorLast;
        }

        public enumErrorCodes GetGraphicalSettings(ref WAVEFORM_ANALYZER_SETTINGS settings)
        {
            m_recorder.m_errorLast = (enumErrorCodes)m_recorder.DJ.WaveformAnalyzerSettingsGet(m_recorder.m_nPlayerIndex, ref settings);
            return m_recorder.m_errorLast;
        }

        public enumErrorCodes SetGraphicalSettings(WAVEFORM_ANALYZER_SETTINGS settings)
        {
            m_recorder.m_errorLast = (enumErrorCodes)m_recorder.DJ.WaveformAnalyzerSettingsSet(m_recorder.m_nPlayerIndex, ref settings);
            return m_recorder.m_errorLast;
        }

        /// <summary>
        /// Adds a vertical line at nPosInMs; returns its unique id, or a negative error code.
        /// </summary>
        public Int16 GraphicItemVerticalLineAdd(string strName, string strDescription, int nPosInMs, WANALYZER_VERTICAL_LINE settings)
        {
            Int16 nUniqueID = m_recorder.DJ.WaveformAnalyzerGraphicItemVerticalLineAdd(m_recorder.m_nPlayerIndex, strName, strDescription, nPosInMs, ref settings);
            if (nUniqueID < 0) m_recorder.m_errorLast = (enumErrorCodes)nUniqueID;
            else m_recorder.m_errorLast = enumErrorCodes.ERR_NOERROR;
            return nUniqueID;
        }

        public enumErrorCodes GraphicItemShow(Int16 nUniqueID, bool bShow)
        {
            m_recorder.m_errorLast = (enumErrorCodes)m_recorder.DJ.WaveformAnalyzerGraphicItemShow(m_recorder.m_nPlayerIndex, nUniqueID, bShow);
            return m_recorder.m_errorLast;
        }

        public enumErrorCodes GraphicItemHorzPositionSet(Int16 nUniqueID, int nStartPosInMs, int nEndPosInMs)
        {
            m_recorder.m_errorLast = (enumErrorCodes)m_recorder.DJ.WaveformAnalyzerGraphicItemHorzPositionSet(m_recorder.m_nPlayerIndex, nUniqueID, nStartPosInMs, nEndPosInMs);
            return m_recorder.m_errorLast;
        }

        public enumErrorCodes GetSelection(ref bool bSelectionAvailable, ref int nBeginPosInMs, ref int nEndPosInMs)
        {
            m_recorder.m_errorLast = (enumErrorCodes)m_recorder.DJ.WaveformAnalyzerGetSelection(m_recorder.m_nPlayerIndex, out bSelectionAvailable, out nBeginPosInMs, out nEndPosInMs);
            return m_recorder.m_errorLast;
        }

        /// <summary>
        /// Analyzes the whole sound; WaveAnalysisDone tells when it is done.
        /// </summary>
        public enumErrorCodes AnalyzeFullSound()
        {
            m_recorder.m_errorLast = (enumErrorCodes)m_recorder.DJ.WaveformAnalyzerAnalyzeFullSound(m_recorder.m_nPlayerIndex);
            return m_recorder.m_errorLast;
        }

        /// <summary>
        /// Shows the sound from nBeginPosInMs to nEndPosInMs (-1: to its end).
        /// </summary>
        public enumErrorCodes SetDisplayRange(int nBeginPosInMs, int nEndPosInMs)
        {
            m_recorder.m_errorLast = (enumErrorCodes)m_recorder.DJ.WaveformAnalyzerSetDisplayRange(m_recorder.m_nPlayerIndex, nBeginPosInMs, nEndPosInMs);
            return m_recorder.m_errorLast;
        }
    }
}
