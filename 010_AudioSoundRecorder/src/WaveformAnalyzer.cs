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
    }
}
