using System;

namespace AudioDjStudio
{
    /// <summary>
    /// Wrapper class for the ASIO devices.
    /// </summary>
    public class ASIOMan
    {
        /// <summary>
        /// Set only by Init; all members need it set first.
        /// </summary>
        private AudioDjStudio m_djStudio = null;

        internal void Init(AudioDjStudio sender)
        {
            m_djStudio = sender;
        }

        /// <summary>
        /// Opens the settings panel of the given ASIO device's driver
        /// </summary>
        public enumErrorCodes ControlPanelDisplay(int nDeviceIndex)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.ASIOControlPanelDisplay((short)nDeviceIndex);
            return m_djStudio.m_errorLast;
        }
    }
}
