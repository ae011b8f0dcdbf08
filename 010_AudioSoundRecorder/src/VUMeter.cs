using System;

namespace AudioSoundRecorder
{
    /// <summary>
    /// Wrapper class for the VU meter display.
    /// </summary>
    public class VUMeter
    {
        /// <summary>
        /// Set only by Init; all members need it set first.
        /// </summary>
        private AudioSoundRecorder m_recorder = null;

        internal void Init(AudioSoundRecorder sender)
        {
            m_recorder = sender;
        }

        /// <summary>
        /// Creates the VU meter inside the window hWndTarget.
        /// </summary>
        public enumErrorCodes Create(IntPtr hWndTarget)
        {
            return m_recorder.CreateFeedback(enumFeedbacks.FBK_VUMETER, hWndTarget);
        }
    }
}
