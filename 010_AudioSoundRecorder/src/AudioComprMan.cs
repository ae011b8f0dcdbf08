using System;

namespace AudioSoundRecorder
{
    /// <summary>
    /// Wrapper class for the audio compression (ACM) codecs.
    /// </summary>
    public class AudioComprMan
    {
        /// <summary>
        /// Set only by Init; all members need it set first.
        /// </summary>
        private AudioSoundRecorder m_recorder = null;

        internal void Init(AudioSoundRecorder sender)
        {
            m_recorder = sender;
        }
    }
}
