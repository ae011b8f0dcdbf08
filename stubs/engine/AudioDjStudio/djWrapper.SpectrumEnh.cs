// Stand-in for the native engine (see README): the windows a player's feedbacks draw into (the
// enhanced spectrum among them), and the enhanced spectrum's settings, kept per player. A window
// is a blank child window; nothing is drawn into it.
using System;
using System.Windows.Forms;
using AdjRenvatecEngWrapper;
using EngineStandIn;

namespace AdjMmsEngWrapper
{
	internal partial class djWrapper
	{
		private const short FBK_SPECTR_ENH = (short)AudioDjStudio.enumFeedbacks.FBK_SPECTR_ENH;

		// A player's own resources (type -1, no window): nothing to make.
		public int CreateFeedback(short playerId, int p1, int p2)
		{
			return 0;
		}

		// Attached to a window: the blank window fills it, and showing the feedback shows it too.
		public int CreateFeedback(short nPlayerIndex, short nType, IntPtr hWndTarget)
		{
			Control target = Control.FromHandle(hWndTarget);
			if (target == null)
				return AddFeedback(nPlayerIndex, nType, IntPtr.Zero, IntPtr.Zero);
			return AddFeedback(nPlayerIndex, nType, Engine.CreateWindow(hWndTarget, 0, 0, target.ClientSize.Width, target.ClientSize.Height), hWndTarget);
		}

		public int CreateFeedbackEx(short nPlayerIndex, short nType, IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight)
		{
			return AddFeedback(nPlayerIndex, nType, Engine.CreateWindow(hWndParent, nLeft, nTop, nWidth, nHeight), IntPtr.Zero);
		}

		private int AddFeedback(short nPlayerIndex, short nType, IntPtr hWnd, IntPtr hWndTarget)
		{
			if (FindPlayer(nPlayerIndex) == null)
			{
				Engine.DestroyWindow(hWnd);
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			}
			Engine.DestroyWindow(Kept("Feedback", 0, IntPtr.Zero, nPlayerIndex, nType));
			Keep("Feedback", new object[] { hWnd, hWndTarget }, nPlayerIndex, nType);
			return 0;
		}

		public int ShowFeedback(short nPlayerIndex, short nType, bool bShow)
		{
			Engine.ShowWindow(Kept("Feedback", 0, IntPtr.Zero, nPlayerIndex, nType), bShow);
			Engine.ShowWindow(Kept("Feedback", 1, IntPtr.Zero, nPlayerIndex, nType), bShow);
			return 0;
		}

		public int SpectrumEnhMove(short nPlayerIndex, int nLeft, int nTop, int nWidth, int nHeight)
		{
			Engine.MoveWindow(Kept("Feedback", 0, IntPtr.Zero, nPlayerIndex, FBK_SPECTR_ENH), nLeft, nTop, nWidth, nHeight);
			return 0;
		}

		public int SpectrumEnhSetGeneralSettings(short nPlayerIndex, ref SPECTR_ENH_GENERAL_SETTINGS_DLL settingsN)
		{
			return KeepSettings("SpectrumEnhGeneral", nPlayerIndex, settingsN);
		}

		public int SpectrumEnhGetGeneralSettings(short nPlayerIndex, ref SPECTR_ENH_GENERAL_SETTINGS_DLL settingsN)
		{
			if (FindPlayer(nPlayerIndex) == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			settingsN = Kept("SpectrumEnhGeneral", 0, settingsN, nPlayerIndex);
			return 0;
		}

		public int SpectrumEnhSetWaveSettings(short nPlayerIndex, ref SPECTR_ENH_WAVE_SETTINGS_DLL settingsN)
		{
			return KeepSettings("SpectrumEnhWave", nPlayerIndex, settingsN);
		}

		public int SpectrumEnhGetWaveSettings(short nPlayerIndex, ref SPECTR_ENH_WAVE_SETTINGS_DLL settingsN)
		{
			if (FindPlayer(nPlayerIndex) == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			settingsN = Kept("SpectrumEnhWave", 0, settingsN, nPlayerIndex);
			return 0;
		}

		// The font comes only as a handle, which is not turned back into a font: under Mono the
		// handle is a GDI+ pointer narrowed to int, and Font.FromHfont on it crashes the process.
		public int SpectrumEnhSetRulersSettings(short nPlayerIndex, ref SPECTR_ENH_RULERS_SETTINGS_DLL settingsN, int hFont)
		{
			return KeepSettings("SpectrumEnhRulers", nPlayerIndex, settingsN);
		}

		// The font is always the default font of the windows: its height, weight, character set and
		// face name.
		public int SpectrumEnhGetRulersSettings(short nPlayerIndex, ref SPECTR_ENH_RULERS_SETTINGS_DLL settingsN, ref AdjRenvatecEngWrapper.ADJ_LOGFONT_DLL font, char[] vChars, ref int nCharactersNumber)
		{
			if (FindPlayer(nPlayerIndex) == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			settingsN = Kept("SpectrumEnhRulers", 0, settingsN, nPlayerIndex);
			global::AudioDjStudio.LOGFONT fontLog = new global::AudioDjStudio.LOGFONT();
			Control.DefaultFont.ToLogFont(fontLog);
			font.lfHeight = fontLog.lfHeight;
			font.lfWeight = fontLog.lfWeight;
			font.lfCharSet = fontLog.lfCharSet;
			return WriteString(vChars, fontLog.lfFaceName);
		}

		private int KeepSettings(string strName, short nPlayerIndex, object settings)
		{
			if (FindPlayer(nPlayerIndex) == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			Keep(strName, new object[] { settings }, nPlayerIndex);
			return 0;
		}
	}
}
