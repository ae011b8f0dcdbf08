using System;

namespace AudioSoundRecorder
{
    /// <summary>
    /// Wrapper class for the recorded sound: playback through the recorder's player, the memory
    /// that holds a recording made without an output file, and saving it to disk.
    /// </summary>
    public class RecordedSoundMan
    {
        /// <summary>
        /// Set only by Init; all members need it set first.
        /// </summary>
        private AudioSoundRecorder m_recorder = null;

        internal void Init(AudioSoundRecorder sender)
        {
            m_recorder = sender;
        }

        public enumErrorCodes Play()
        {
            m_recorder.m_errorLast = (enumErrorCodes)m_recorder.DJ.RecorderStartPlaying(m_recorder.m_nRecorderIndex);
            return m_recorder.m_errorLast;
        }

        public enumErrorCodes Pause()
        {
            m_recorder.m_errorLast = (enumErrorCodes)m_recorder.DJ.RecorderPausePlaying(m_recorder.m_nRecorderIndex);
            return m_recorder.m_errorLast;
        }

        public enumErrorCodes Resume()
        {
            m_recorder.m_errorLast = (enumErrorCodes)m_recorder.DJ.RecorderResumePlaying(m_recorder.m_nRecorderIndex);
            return m_recorder.m_errorLast;
        }

        public enumErrorCodes Stop()
        {
            m_recorder.m_errorLast = (enumErrorCodes)m_recorder.DJ.RecorderStopPlaying(m_recorder.m_nRecorderIndex);
            return m_recorder.m_errorLast;
        }

        /// <summary>
        /// Where the recording made without an output file starts in memory; zero when there is
        /// none. It stays valid until FreeMemory or the next recording.
        /// </summary>
        public IntPtr GetMemoryPtr()
        {
            return m_recorder.DJ.RecordedSoundGetMemoryPtr(m_recorder.m_nRecorderIndex);
        }

        public long GetMemorySize()
        {
            return m_recorder.DJ.RecordedSoundGetMemorySize(m_recorder.m_nRecorderIndex);
        }

        public enumErrorCodes SaveToDisk(string strPathname)
        {
            m_recorder.m_errorLast = (enumErrorCodes)m_recorder.DJ.RecordedSoundSaveToDisk(m_recorder.m_nRecorderIndex, strPathname);
            return m_recorder.m_errorLast;
        }

        public enumErrorCodes FreeMemory()
        {
            m_recorder.m_errorLast = (enumErrorCodes)m_recorder.DJ.RecordedSoundFreeMemory(m_recorder.m_nRecorderIndex);
            return m_recorder.m_errorLast;
        }
    }
}
