// Stand-in for the native engine (see README): the members that both the AudioDjStudio and the
// AudioSoundRecorder controls call and that need no state. Results are success (0) or empty; a
// value given to a setter comes back from its getter.
using System;


namespace AdjMmsEngWrapper
{
	internal partial class djWrapper
	{
		public int CDDBSetProxyDetails(string strHost, int nPort, string strUsername, string strPassword)
		{
			return 0;
		}

		public int CallbackManagerCreate(System.IntPtr hWnd)
		{
			return 0;
		}

		public int ChangeOutputDevice(short nPlayerIndex, short nOutputIndex)
		{
			return 0;
		}

		public int DotNetExit()
		{
			return 0;
		}

		public int DownloaderSessionStop(int nUniqueId)
		{
			return 0;
		}

		public uint GetCdCoverPictureURLDotNet(short nCdDriveIndex, short nCoverSize, char[] buffer, long u)
		{
			return 0;
		}

		public uint GetCdDriveLetterDotNet(short nDriveIndex, char[] buffer, long u)
		{
			return 0;
		}

		public uint GetCdIdentificationDotNet(short nDriveIndex, short nIdentType, char[] buffer, long u)
		{
			return 0;
		}

		public int GetLastError()
		{
			return 0;
		}

		public uint GetMixerDescDotNet(short nMixerIndex, char[] buffer, long u)
		{
			return 0;
		}

		public short GetMixerMute(short nIndex, int p1)
		{
			return Kept("MixerMute", 0, default(short), nIndex, p1);
		}

		public int GetMixerVolume(short nIndex, int p1)
		{
			return Kept("MixerVolume", 0, 0, nIndex, p1);
		}

		public int GetMixersCount()
		{
			return 0;
		}

		/// <summary>
		/// Gives 0 whatever ChangeOutputDevice was asked, since that setter keeps nothing in this
		/// stub; the engine reports the player's current output.
		/// </summary>
		public short GetOutputDevice(short nPlayerIndex)
		{
			return 0;
		}

		public int GetSoundWaveformMaxPeaks(short nPlayerIndex, out int nMaxPeakLeft, out int nMaxPeakRight)
		{
			nMaxPeakLeft = 0;
			nMaxPeakRight = 0;
			return 0;
		}

		public int GetSpectrumTable(short nPlayerIndex, short[] tableValues, uint nTableLength)
		{
			return 0;
		}

		public uint GetTagStringDotNet(short nPlayerIndex, short nTagType, short nStringIndex, char[] buffer, long u)
		{
			return 0;
		}

		public int GraphicBarDestroy(int hWndGraphicBar)
		{
			return 0;
		}

		public int GraphicBarGetRange(int hWndGraphicBar, out int nMinValue, out int nMaxValue)
		{
			nMinValue = 0;
			nMaxValue = 0;
			return 0;
		}

		public int GraphicBarGetSettings(int hWndGraphicBar, out AdjMmsEngWrapper.GRAPHIC_BAR_SETTINGS_DLL graphicBarSettingsDLL)
		{
			graphicBarSettingsDLL = default(AdjMmsEngWrapper.GRAPHIC_BAR_SETTINGS_DLL);
			return 0;
		}

		public int GraphicBarRefresh(int hWndGraphicBar)
		{
			return 0;
		}

		public int GraphicBarSetFlatBorder(int hWndGraphicBar, short nWidth, int colorBorder)
		{
			return 0;
		}

		public int GraphicBarSetRange(int hWndGraphicBar, int nMinValue, int nMaxValue)
		{
			return 0;
		}

		public int GraphicBarSetSettings(int hWndGraphicBar, ref AdjMmsEngWrapper.GRAPHIC_BAR_SETTINGS_DLL graphicBarSettingsDLL)
		{
			return 0;
		}

		public int GraphicBarShow(int hWndGraphicBar, bool bShow)
		{
			return 0;
		}

		public int GraphicBarsDestroyFromCtrl(System.IntPtr hWnd)
		{
			return 0;
		}

		public int InitOutputsEx(int hWnd, int hWnd1, int nBufferLength)
		{
			return 0;
		}

		public bool IsWmaAvailable()
		{
			return false;
		}

		public int ResizeFeedback(short nPlayerIndex, short nType, uint nWidth, uint nHeight)
		{
			return 0;
		}

		public int SetFeedbackBackPictureFromFile(short nPlayerIndex, short nType, string strPathname)
		{
			return 0;
		}

		public int SetFeedbackBackPictureFromHandle(short nPlayerIndex, short nType, System.IntPtr hBitmap)
		{
			return 0;
		}

		public int SetFeedbackBackPictureFromHandle(short nRecorderIndex, short nFeedbackType, int hBitmap)
		{
			return 0;
		}

		public int SetFeedbackHwnd(short nPlayerIndex, short nType, System.IntPtr hWndTarget)
		{
			return 0;
		}

		public int SetFolderForTempFiles(string strPath)
		{
			return 0;
		}

		public int SetMixerMute(short nIndex, int p1, bool bMute)
		{
			Keep("MixerMute", new object[] { bMute }, nIndex, p1);
			return 0;
		}

		public int SetMixerVolume(short nIndex, int p1, short nValue)
		{
			Keep("MixerVolume", new object[] { nValue }, nIndex, p1);
			return 0;
		}

		public int StopRealTimeClock()
		{
			return 0;
		}

		public int VideoAudioTrackExtractAbort(short nPlayerIndex)
		{
			return 0;
		}

		public int WaveformAnalyzerGetDisplayRange(short p0, out int p1, out int p2)
		{
			p1 = 0;
			p2 = 0;
			return 0;
		}

		public int WaveformAnalyzerGetDisplayWidth(short p0, out int p1, out int p2)
		{
			p1 = 0;
			p2 = 0;
			return 0;
		}
	}
}
