using System;

namespace AudioDjStudio
{
    /// <summary>
    /// Wrapper class for the WASAPI devices.
    /// </summary>
    public class WASAPIMan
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
        /// Gets the number of WASAPI devices of the given type
        /// </summary>
        public enumErrorCodes DeviceGetCount(enumWasapiDeviceTypes nDeviceType, ref int nCount)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WASAPIDeviceGetCount((short)nDeviceType, ref nCount);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Gets the friendly name of a WASAPI device; empty on failure, with the reason in LastError
        /// </summary>
        public string DeviceGetDesc(short nDeviceIndex, enumWasapiDeviceTypes nDeviceType)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WASAPIDeviceGetDescDotNet(nDeviceIndex, (short)nDeviceType, m_djStudio.szBuffer, 20480);
            if (m_djStudio.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return "";
            return new string(m_djStudio.szBuffer).Trim('\0');
        }
    }
}
