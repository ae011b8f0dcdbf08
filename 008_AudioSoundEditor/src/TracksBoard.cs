using System;

namespace AudioSoundEditor
{
    /// <summary>
    /// Wrapper class for the tracks board display.
    /// </summary>
    public class TracksBoard
    {
        /// <summary>
        /// Set only by Init; all members need it set first.
        /// </summary>
        private AudioSoundEditor m_djStudio = null;

        internal void Init(AudioSoundEditor sender)
        {
            m_djStudio = sender;
        }
    }
}
