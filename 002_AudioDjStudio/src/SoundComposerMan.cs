using System;

namespace AudioDjStudio
{
    /// <summary>
    /// Wrapper class for the sound composer.
    /// </summary>
    public class SoundComposerMan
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
