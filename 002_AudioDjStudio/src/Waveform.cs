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
    }
}
