using System;

namespace AudioDjStudio
{
    /// <summary>
    /// Wrapper class for the waveform display.
    /// </summary>
    public class Waveform
    {
        /// <summary>
        /// Set only by Init; all members need it set first.
        /// </summary>
        private AudioDjStudio m_djStudio = null;

        internal void Init(AudioDjStudio sender)
        {
            m_djStudio = sender;
        }

        public enumErrorCodes Create(short nPlayerIndex, IntPtr hWndTarget)
        {
            return m_djStudio.CreateFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), enumFeedbacks.FBK_WAVEFORM, hWndTarget);
        }

        public enumErrorCodes Show(short nPlayerIndex, bool bShow)
        {
            return m_djStudio.ShowFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), enumFeedbacks.FBK_WAVEFORM, bShow);
        }
    }
}
