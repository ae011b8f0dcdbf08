using System;

namespace AudioSoundEditor
{
    /// <summary>
    /// Wrapper class for the waveform analyzer display.
    /// </summary>
    public class WaveformAnalyzer
    {
        /// <summary>
        /// Set only by Init; all members need it set first.
        /// </summary>
        private AudioSoundEditor m_djStudio = null;

        internal void Init(AudioSoundEditor sender)
        {
            m_djStudio = sender;
        }

        /// <summary>
        /// Creates the analyzer window of the editing session at the given place inside hWndParent.
        /// </summary>
        public enumErrorCodes Create(IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WaveformAnalyzerCreate(m_djStudio.m_nEditorIndex, hWndParent, nLeft, nTop, nWidth, nHeight);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes GetGraphicalSettings(ref WAVEFORM_ANALYZER_SETTINGS settings)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WaveformAnalyzerSettingsGet(m_djStudio.m_nEditorIndex, ref settings);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes SetGraphicalSettings(WAVEFORM_ANALYZER_SETTINGS settings)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WaveformAnalyzerSettingsSet(m_djStudio.m_nEditorIndex, ref settings);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Adds a vertical line at nPosInMs; returns its unique id, or a negative error code.
        /// </summary>
        public short GraphicItemVerticalLineAdd(string strName, string strDescription, int nPosInMs, WANALYZER_VERTICAL_LINE settings)
        {
            short nUniqueID = m_djStudio.DJ.WaveformAnalyzerGraphicItemVerticalLineAdd(m_djStudio.m_nEditorIndex, strName, strDescription, nPosInMs, ref settings);
            if (nUniqueID < 0) m_djStudio.m_errorLast = (enumErrorCodes)nUniqueID;
            else m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
            return nUniqueID;
        }

        public enumErrorCodes GraphicItemShow(short nUniqueID, bool bShow)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WaveformAnalyzerGraphicItemShow(m_djStudio.m_nEditorIndex, nUniqueID, bShow);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes GraphicItemHorzPositionSet(short nUniqueID, int nStartPosInMs, int nEndPosInMs)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WaveformAnalyzerGraphicItemHorzPositionSet(m_djStudio.m_nEditorIndex, nUniqueID, nStartPosInMs, nEndPosInMs);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes GetSelection(ref bool bSelectionAvailable, ref int nBeginPosInMs, ref int nEndPosInMs)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WaveformAnalyzerGetSelection(m_djStudio.m_nEditorIndex, ref bSelectionAvailable, ref nBeginPosInMs, ref nEndPosInMs);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Selects the range from nBeginPosInMs to nEndPosInMs, or removes the selection.
        /// </summary>
        public enumErrorCodes SetSelection(bool bSelectionAvailable, int nBeginPosInMs, int nEndPosInMs)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WaveformAnalyzerSetSelection(m_djStudio.m_nEditorIndex, bSelectionAvailable, nBeginPosInMs, nEndPosInMs);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Analyzes the whole sound; WaveAnalysisDone tells when it is done.
        /// </summary>
        public enumErrorCodes AnalyzeFullSound()
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WaveformAnalyzerAnalyzeFullSound(m_djStudio.m_nEditorIndex);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Shows the sound from nBeginPosInMs to nEndPosInMs (-1: to its end).
        /// </summary>
        public enumErrorCodes SetDisplayRange(int nBeginPosInMs, int nEndPosInMs)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WaveformAnalyzerSetDisplayRange(m_djStudio.m_nEditorIndex, nBeginPosInMs, nEndPosInMs);
            return m_djStudio.m_errorLast;
        }
    }
}
