// Stand-in for the native engine (see README): the Core Audio endpoint devices of the AudioDjStudio
// control. One render and one capture device, active, each with one jack and one two-channel part;
// volumes and mutes keep what is set and their changes are posted to the control.
using System;
using System.Windows.Forms;

namespace AdjMmsEngWrapper
{
	internal partial class djWrapper
	{
		/// <summary>
		/// Keeps the state of two fixed endpoints, shared by the whole process: each has a master
		/// volume and mute, plus one part with two channel volumes and its own mute, with volumes
		/// held as percent from 0 to 100. Each volume or mute setter stores the new value, then
		/// posts a change notice to the window that this instance last gave to
		/// CoreAudioDevicesEnum. Unlike Windows Core Audio, which lists the system's actual
		/// endpoints, this stub answers with one render and one capture device, whatever state mask
		/// is asked for.
		/// </summary>
		private class CoreAudioDevice
		{
			public string strName, strPart;
			public int nJackColor;
			public float fVolume = 100;
			public bool bMute, bPartMute;
			public float[] fPartVolumes = { 100, 100 };
		}

		// By data flow: render 0, capture 1; shared by every control of the process.
		private static readonly CoreAudioDevice[] s_coreAudioDevices =
		{
			new CoreAudioDevice { strName = "Stand-in output device", strPart = "Speakers", nJackColor = 0x00FF00 },
			new CoreAudioDevice { strName = "Stand-in input device", strPart = "Microphone", nJackColor = 0xC080FF }
		};
		private const float DB_MIN = -96;
		private const short STATE_ACTIVE = 1, SCALE_LOG = 1, JACK_3POINT5MM = 1, JACK_REAR = 7, JACK_PORT = 0;

		private IntPtr m_hWndCoreAudio;
		private Timer m_timerCoreAudioPeaks;

		private static CoreAudioDevice FindCoreAudioDevice(short nDataFlow, int nDevice)
		{
			return (nDataFlow == 0 || nDataFlow == 1) && nDevice == 0 ? s_coreAudioDevices[nDataFlow] : null;
		}

		// Volumes are kept as percent; the log scale is decibels.
		private static float CoreAudioVolumeFrom(short nScale, float fVolume)
		{
			return nScale == SCALE_LOG ? (fVolume <= DB_MIN ? 0 : (float)(100 * Math.Pow(10, fVolume / 20))) : fVolume;
		}

		private static float CoreAudioVolumeTo(short nScale, float fVolume)
		{
			return nScale == SCALE_LOG ? (fVolume <= 0 ? DB_MIN : (float)(20 * Math.Log10(fVolume / 100))) : fVolume;
		}

		public int CoreAudioDevicesEnum(IntPtr hWnd, int nStateMask)
		{
			m_hWndCoreAudio = hWnd;
			return 0;
		}

		public int CoreAudioDevicesCountGet(short nDataFlow, ref short nDevices)
		{
			if (FindCoreAudioDevice(nDataFlow, 0) == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			nDevices = 1;
			return 0;
		}

		public int CoreAudioDeviceDescGetDotNet(short nDataFlow, short nDevice, short nName, char[] buffer, int nBufferLength)
		{
			CoreAudioDevice device = FindCoreAudioDevice(nDataFlow, nDevice);
			return device == null ? (int)Errors.ERR_VALUE_OUT_OF_RANGE : WriteString(buffer, device.strName);
		}

		// The one device of a flow is the default for every role.
		public int CoreAudioDeviceDefaultGet(short nDataFlow, short nRole, ref int nDevice)
		{
			if (FindCoreAudioDevice(nDataFlow, 0) == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			nDevice = 0;
			return 0;
		}

		public int CoreAudioDeviceDefaultSet(short nDataFlow, short nRole, int nDevice)
		{
			if (FindCoreAudioDevice(nDataFlow, nDevice) == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			Post(m_hWndCoreAudio, (int)Msg.UM_COREAUDIO_DEVICE_DEFAULT_CHANGE, nDevice, (nDataFlow << 16) | nRole);
			return 0;
		}

		public int CoreAudioDeviceMasterVolumeGet(short nDataFlow, short nDevice, short nScale, ref float fVolume, ref float fMin, ref float fMax, ref float fIncrement)
		{
			CoreAudioDevice device = FindCoreAudioDevice(nDataFlow, nDevice);
			if (device == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			// The decibel range is fixed here at -96 to 0, with 0.5 steps, whereas Windows reports
			// each endpoint's own range and step.
			fVolume = CoreAudioVolumeTo(nScale, device.fVolume);
			fMin = CoreAudioVolumeTo(nScale, 0);
			fMax = CoreAudioVolumeTo(nScale, 100);
			fIncrement = nScale == SCALE_LOG ? 0.5f : 1;
			return 0;
		}

		public int CoreAudioDeviceMasterVolumeSet(short nDataFlow, short nDevice, short nScale, float fVolume)
		{
			CoreAudioDevice device = FindCoreAudioDevice(nDataFlow, nDevice);
			if (device == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			device.fVolume = Math.Max(0, Math.Min(100, CoreAudioVolumeFrom(nScale, fVolume)));
			Post(m_hWndCoreAudio, (int)Msg.UM_COREAUDIO_DEVICE_VOLUME_CHANGE, nDevice, nDataFlow);
			return 0;
		}

		public int CoreAudioDeviceMuteGet(short nDataFlow, short nDevice, ref bool bMute)
		{
			CoreAudioDevice device = FindCoreAudioDevice(nDataFlow, nDevice);
			if (device == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			bMute = device.bMute;
			return 0;
		}

		public int CoreAudioDeviceMuteSet(short nDataFlow, short nDevice, bool bMute)
		{
			CoreAudioDevice device = FindCoreAudioDevice(nDataFlow, nDevice);
			if (device == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			device.bMute = bMute;
			Post(m_hWndCoreAudio, (int)Msg.UM_COREAUDIO_DEVICE_VOLUME_CHANGE, nDevice, nDataFlow);
			return 0;
		}

		public int CoreAudioDeviceStatusGet(short nDataFlow, short nDevice, ref int nState)
		{
			if (FindCoreAudioDevice(nDataFlow, nDevice) == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			nState = STATE_ACTIVE;
			return 0;
		}

		public int CoreAudioDeviceJackCountGet(short nDataFlow, short nDevice, ref short nJacks)
		{
			if (FindCoreAudioDevice(nDataFlow, nDevice) == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			nJacks = 1;
			return 0;
		}

		public int CoreAudioDeviceJackDescriptorGet(short nDataFlow, short nDevice, short nJack, ref int nColor, ref int nConnectionType, ref int nGeoLocation, ref int nPortConnection)
		{
			CoreAudioDevice device = FindCoreAudioDevice(nDataFlow, nDevice);
			if (device == null || nJack != 0)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			nColor = device.nJackColor;
			nConnectionType = JACK_3POINT5MM;
			nGeoLocation = JACK_REAR;
			nPortConnection = JACK_PORT;
			return 0;
		}

		public int CoreAudioDevicePartsCountGet(short nDataFlow, int nDevice, ref int nParts)
		{
			if (FindCoreAudioDevice(nDataFlow, nDevice) == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			nParts = 1;
			return 0;
		}

		private static CoreAudioDevice FindCoreAudioPart(short nDataFlow, int nDevice, int nPart)
		{
			return nPart == 0 ? FindCoreAudioDevice(nDataFlow, nDevice) : null;
		}

		public int CoreAudioDevicePartsNameGetDotNet(short nDataFlow, int nDevice, int nPart, char[] buffer, int nBufferLength)
		{
			CoreAudioDevice device = FindCoreAudioPart(nDataFlow, nDevice, nPart);
			return device == null ? (int)Errors.ERR_VALUE_OUT_OF_RANGE : WriteString(buffer, device.strPart);
		}

		public int CoreAudioDevicePartsChannelsCountGet(short nDataFlow, int nDevice, int nPart, ref int nChannels)
		{
			CoreAudioDevice device = FindCoreAudioPart(nDataFlow, nDevice, nPart);
			if (device == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			nChannels = device.fPartVolumes.Length;
			return 0;
		}

		// Channel -1: the loudest channel (get), every channel (set); -2 (set): every channel
		// scaled so that the loudest gets the volume; 0 and up: that channel.
		public int CoreAudioDevicePartsVolumeGet(short nDataFlow, int nDevice, int nPart, short nScale, int nChannel, ref float fVolume)
		{
			CoreAudioDevice device = FindCoreAudioPart(nDataFlow, nDevice, nPart);
			if (device == null || nChannel < -1 || nChannel >= device.fPartVolumes.Length)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			float[] volumes = device.fPartVolumes;
			fVolume = CoreAudioVolumeTo(nScale, nChannel == -1 ? Math.Max(volumes[0], volumes[1]) : volumes[nChannel]);
			return 0;
		}

		public int CoreAudioDevicePartsVolumeSet(short nDataFlow, int nDevice, int nPart, short nScale, int nChannel, float fVolume)
		{
			CoreAudioDevice device = FindCoreAudioPart(nDataFlow, nDevice, nPart);
			if (device == null || nChannel < -2 || nChannel >= device.fPartVolumes.Length)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			float fNew = Math.Max(0, Math.Min(100, CoreAudioVolumeFrom(nScale, fVolume)));
			float[] volumes = device.fPartVolumes;
			float fLoudest = Math.Max(volumes[0], volumes[1]);
			for (int i = 0; i < volumes.Length; i++)
				if (nChannel == i || nChannel == -1 || (nChannel == -2 && fLoudest == 0))
					volumes[i] = fNew;
				else if (nChannel == -2)
					volumes[i] = volumes[i] * fNew / fLoudest;
			Post(m_hWndCoreAudio, (int)Msg.UM_COREAUDIO_DEVICE_PART_CHANGE, nDevice, nDataFlow | (nPart << 16));
			return 0;
		}

		public int CoreAudioDevicePartsMuteGet(short nDataFlow, int nDevice, int nPart, ref bool bMuteAvailable, ref bool bMute)
		{
			CoreAudioDevice device = FindCoreAudioPart(nDataFlow, nDevice, nPart);
			if (device == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			bMuteAvailable = true;
			bMute = device.bPartMute;
			return 0;
		}

		public int CoreAudioDevicePartsMuteSet(short nDataFlow, int nDevice, int nPart, bool bMute)
		{
			CoreAudioDevice device = FindCoreAudioPart(nDataFlow, nDevice, nPart);
			if (device == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			device.bPartMute = bMute;
			Post(m_hWndCoreAudio, (int)Msg.UM_COREAUDIO_DEVICE_PART_CHANGE, nDevice, nDataFlow | (nPart << 16));
			return 0;
		}

		// No sound passes, so every peak is 0.
		public int CoreAudioDeviceVuMeterPeakGet(short nDataFlow, short nDevice, short nChannel, ref float fPeak)
		{
			if (FindCoreAudioDevice(nDataFlow, nDevice) == null || nChannel < 0 || nChannel > 1)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			fPeak = 0;
			return 0;
		}

		// While enabled, a peak notice for each device every 100 ms, until the window is gone.
		public int CoreAudioDevicesVuMeterEnable(bool bEnable)
		{
			if (m_timerCoreAudioPeaks != null)
				m_timerCoreAudioPeaks.Dispose();
			m_timerCoreAudioPeaks = null;
			if (!bEnable)
				return 0;
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += delegate
			{
				for (int nDataFlow = 0; nDataFlow < s_coreAudioDevices.Length; nDataFlow++)
					if (!Post(m_hWndCoreAudio, (int)Msg.UM_COREAUDIO_DEVICE_VUMETER_CHANGE, 0, nDataFlow))
					{
						timer.Dispose();
						return;
					}
			};
			timer.Start();
			m_timerCoreAudioPeaks = timer;
			return 0;
		}

		// There is no system sound applet here.
		public int CoreAudioSoundAppletDisplay(string strParams)
		{
			return (int)Errors.ERR_FILE_NOT_FOUND;
		}
	}
}
