/*
 * Forwards Core Audio endpoint operations of the owning AudioDjStudio control to its DJ engine
 * object. Each public member casts its enum arguments to the short or int the engine takes, makes
 * one engine call, stores the result code in the owner's m_errorLast and returns it, or returns a
 * string. Init has to run first, since every member reaches the engine through the stored owner.
 * Device indices are positions in the list Enum builds, and volume, mute, jack and part calls
 * address a device by data flow plus that index.
 */
using System;

namespace AudioDjStudio
{
    /// <summary>
    /// Wrapper class for the Core Audio devices.
    /// </summary>
    public class CoreAudioDevicesMan
    {
        /// <summary>
        /// Set only by Init; every member dereferences it, so a call before Init throws
        /// NullReferenceException.
        /// </summary>
        private AudioDjStudio m_djStudio = null;

        internal void Init(AudioDjStudio sender)
        {
            m_djStudio = sender;
        }

        /// <summary>
        /// Lists the endpoint devices whose state is in the mask; the indices of the other members
        /// refer to this list. Device notices go to this control from now on.
        /// </summary>
        public enumErrorCodes Enum(enumCoreAudioDeviceStates nStateMask)
        {
            // Passes the owner's window handle; reading Control.Handle creates the window if it
            // does not exist yet.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.CoreAudioDevicesEnum(m_djStudio.Handle, (int)nStateMask);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes CountGet(enumCoreAudioDataFlows nDataFlow, ref short nDevices)
        {
            // The count is for the one data flow asked, so render and capture devices are counted
            // apart.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.CoreAudioDevicesCountGet((short)nDataFlow, ref nDevices);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Returns the asked name of the device, or an empty string with the code in m_errorLast.
        /// </summary>
        public string DescGet(enumCoreAudioDataFlows nDataFlow, short nDeviceIndex, enumCoreAudioDeviceNames nName)
        {
            // 1024 characters, and the same figure is given to the engine as the buffer size.
            char[] buffer = new char[1024];
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.CoreAudioDeviceDescGetDotNet((short)nDataFlow, nDeviceIndex, (short)nName, buffer, 1024);
            if (m_djStudio.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return "";
            // Built from the whole buffer, with only trailing NUL characters removed.
            return new string(buffer).TrimEnd('\0');
        }

        /// <summary>
        /// The index comes back as an int here, while most other device calls take a short index.
        /// </summary>
        public enumErrorCodes DefaultGet(enumCoreAudioDataFlows nDataFlow, enumCoreAudioRoles nRole, ref int nDeviceIndex)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.CoreAudioDeviceDefaultGet((short)nDataFlow, (short)nRole, ref nDeviceIndex);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// The change is told by the CoreAudioDeviceDefaultChange event.
        /// </summary>
        public enumErrorCodes DefaultSet(enumCoreAudioDataFlows nDataFlow, enumCoreAudioRoles nRole, int nDeviceIndex)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.CoreAudioDeviceDefaultSet((short)nDataFlow, (short)nRole, nDeviceIndex);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes MasterVolumeGet(enumCoreAudioDataFlows nDataFlow, short nDeviceIndex, enumVolumeScales nScale,
            ref float fVolume, ref float fVolumeMin, ref float fVolumeMax, ref float fVolumeIncrement)
        {
            // All four ref values come back from one call, using the scale chosen by nScale.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.CoreAudioDeviceMasterVolumeGet((short)nDataFlow, nDeviceIndex, (short)nScale,
                ref fVolume, ref fVolumeMin, ref fVolumeMax, ref fVolumeIncrement);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Volume and mute changes are told by the CoreAudioDeviceVolumeChange event.
        /// </summary>
        public enumErrorCodes MasterVolumeSet(enumCoreAudioDataFlows nDataFlow, short nDeviceIndex, enumVolumeScales nScale, float fVolume)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.CoreAudioDeviceMasterVolumeSet((short)nDataFlow, nDeviceIndex, (short)nScale, fVolume);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes MuteGet(enumCoreAudioDataFlows nDataFlow, short nDeviceIndex, ref bool bMute)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.CoreAudioDeviceMuteGet((short)nDataFlow, nDeviceIndex, ref bMute);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes MuteSet(enumCoreAudioDataFlows nDataFlow, short nDeviceIndex, bool bMute)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.CoreAudioDeviceMuteSet((short)nDataFlow, nDeviceIndex, bMute);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes StatusGet(enumCoreAudioDataFlows nDataFlow, short nDeviceIndex, ref enumCoreAudioDeviceStates nState)
        {
            // The engine writes an int, so it is received in a local and cast afterwards; nState
            // is overwritten on every call, failed or not, with whatever that local holds,
            // starting from 0.
            int nStateDll = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.CoreAudioDeviceStatusGet((short)nDataFlow, nDeviceIndex, ref nStateDll);
            nState = (enumCoreAudioDeviceStates)nStateDll;
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes JackCountGet(enumCoreAudioDataFlows nDataFlow, short nDeviceIndex, ref short nJacks)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.CoreAudioDeviceJackCountGet((short)nDataFlow, nDeviceIndex, ref nJacks);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes JackDescriptorGet(enumCoreAudioDataFlows nDataFlow, short nDeviceIndex, short nJackIndex, ref KSJACK_DESCRIPTION descriptor)
        {
            // nColor starts at -1, so if the engine leaves it alone IntToColor yields Color.Empty;
            // the other three start at 0.
            int nColor = -1, nConnectionType = 0, nGeoLocation = 0, nPortConnection = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.CoreAudioDeviceJackDescriptorGet((short)nDataFlow, nDeviceIndex, nJackIndex,
                ref nColor, ref nConnectionType, ref nGeoLocation, ref nPortConnection);
            // The descriptor is filled whether or not the call succeeded; a packed 0x0000FF, for
            // example, decodes to red 255 with alpha 255.
            m_djStudio.IntToColor(nColor, ref descriptor.color);
            descriptor.ConnectionType = (EPcxConnectionType)nConnectionType;
            descriptor.GeoLocation = (EPcxGeoLocation)nGeoLocation;
            // The enum fields are plain casts of the engine's ints, with no check that the value
            // is a defined member.
            descriptor.PortConnection = (EPxcPortConnection)nPortConnection;
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes PartsCountGet(enumCoreAudioDataFlows nDataFlow, int nDeviceIndex, ref int nParts)
        {
            // Parts calls take an int device index, unlike the master volume, mute and jack calls,
            // which take a short.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.CoreAudioDevicePartsCountGet((short)nDataFlow, nDeviceIndex, ref nParts);
            return m_djStudio.m_errorLast;
        }

        public string PartsNameGet(enumCoreAudioDataFlows nDataFlow, int nDeviceIndex, int nPartIndex)
        {
            char[] buffer = new char[1024];
            // Same 1024-character buffer and trimming as DescGet, with "" on any error.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.CoreAudioDevicePartsNameGetDotNet((short)nDataFlow, nDeviceIndex, nPartIndex, buffer, 1024);
            if (m_djStudio.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return "";
            return new string(buffer).TrimEnd('\0');
        }

        /// <summary>
        /// Channel -1 is the whole part (its loudest channel), 0 and up single channels.
        /// </summary>
        public enumErrorCodes PartsVolumeGet(enumCoreAudioDataFlows nDataFlow, int nDeviceIndex, int nPartIndex, enumVolumeScales nScale, int nChannel, ref float fVolume)
        {
            // nScale picks the unit fVolume is read in; the channel goes as an int, so -1 reaches
            // the engine unchanged.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.CoreAudioDevicePartsVolumeGet((short)nDataFlow, nDeviceIndex, nPartIndex, (short)nScale, nChannel, ref fVolume);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Channel -1 sets every channel to the volume, -2 scales them so that the loudest gets it
        /// and the balance stays, 0 and up set one channel. The change is told by the
        /// CoreAudioDevicePartVolumeChange event.
        /// </summary>
        public enumErrorCodes PartsVolumeSet(enumCoreAudioDataFlows nDataFlow, int nDeviceIndex, int nPartIndex, enumVolumeScales nScale, int nChannel, float fVolume)
        {
            // A channel of -2 reaches the engine as is; the scaling it asks for is done there, not
            // in this method.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.CoreAudioDevicePartsVolumeSet((short)nDataFlow, nDeviceIndex, nPartIndex, (short)nScale, nChannel, fVolume);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes PartsMuteGet(enumCoreAudioDataFlows nDataFlow, int nDeviceIndex, int nPartIndex, ref bool bMuteAvailable, ref bool bMute)
        {
            // Availability and state come back together from one call.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.CoreAudioDevicePartsMuteGet((short)nDataFlow, nDeviceIndex, nPartIndex, ref bMuteAvailable, ref bMute);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes PartsMuteSet(enumCoreAudioDataFlows nDataFlow, int nDeviceIndex, int nPartIndex, bool bMute)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.CoreAudioDevicePartsMuteSet((short)nDataFlow, nDeviceIndex, nPartIndex, bMute);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes PartsChannelsCountGet(enumCoreAudioDataFlows nDataFlow, int nDeviceIndex, int nPartIndex, ref int nChannels)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.CoreAudioDevicePartsChannelsCountGet((short)nDataFlow, nDeviceIndex, nPartIndex, ref nChannels);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes VuMeterChannelPeakValueGet(enumCoreAudioDataFlows nDataFlow, short nDeviceIndex, short nChannel, ref float fPeakValue)
        {
            // Both the device index and the channel go as shorts, and the peak comes back as a
            // float.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.CoreAudioDeviceVuMeterPeakGet((short)nDataFlow, nDeviceIndex, nChannel, ref fPeakValue);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// While enabled, the CoreAudioDeviceVuMeterChange event tells when to read the peaks.
        /// </summary>
        public enumErrorCodes VuMeterEnableNotifications(bool bEnable)
        {
            // The call takes no device or data flow, only the on or off switch.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.CoreAudioDevicesVuMeterEnable(bEnable);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Opens the system's sound applet with the given parameters.
        /// </summary>
        public enumErrorCodes DisplaySoundApplet(string strParams)
        {
            // strParams goes to the engine unchanged, without the short-path conversion used for
            // file pathnames.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.CoreAudioSoundAppletDisplay(strParams);
            return m_djStudio.m_errorLast;
        }
    }
}
