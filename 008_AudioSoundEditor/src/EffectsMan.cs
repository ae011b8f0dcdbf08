using System;

namespace AudioSoundEditor
{
    /// <summary>
    /// Wrapper class for the special effects.
    /// </summary>
    public class EffectsMan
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
        /// Changes the volume of the range from nStartPosition to nEndPosition (-1: to the end) by
        /// fVolume: a percentage on the linear scale, so 200 doubles the amplitude.
        /// </summary>
        public enumErrorCodes VolumeFlatApply(int nStartPosition, int nEndPosition, enumChannels nChannel, float fVolume, enumVolumeScales nScaleType)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.EditorRequestVolumeFlat(m_djStudio.m_nEditorIndex, nStartPosition, nEndPosition, (short)nChannel, fVolume, (short)nScaleType);
            return m_djStudio.m_errorLast;
        }
    }
}
