// Stand-in for the native engine (see README): the waveform analyzer of the AudioSoundRecorder
// control. It shows the sound of the recorder's player, whose id names it; analysing that sound
// finds one peak every 10 ms and posts the analysis notices.
using System;
using EngineStandIn;
using Settings = AudioSoundRecorder.WAVEFORM_ANALYZER_SETTINGS;
using VerticalLine = AudioSoundRecorder.WANALYZER_VERTICAL_LINE;

namespace AdjMmsEngWrapper
{
	internal partial class djWrapper
	{
		public int WaveformAnalyzerCreate(short nPlayerIndex, IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight)
		{
			Player player = FindPlayer(nPlayerIndex);
			if (player == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			Analyzer analyzer = Analyzer.Create(nPlayerIndex, player.hWnd, (int)Msg.UM_WAVEANALYZER_SELECTION, () => player.DurationMs, hWndParent, nLeft, nTop, nWidth, nHeight);
			return analyzer == null ? (int)Errors.ERR_INVALID_WINDOW : 0;
		}

		// The analyzer of a player, or why there is none to act on.
		private static int ActAnalyzer(short nPlayerIndex, Func<Analyzer, bool> action)
		{
			Analyzer analyzer = Analyzer.Find(nPlayerIndex);
			return analyzer != null && action(analyzer) ? 0 : (int)Errors.ERR_VALUE_OUT_OF_RANGE;
		}

		public int WaveformAnalyzerSettingsGet(short nPlayerIndex, ref Settings settings)
		{
			Analyzer analyzer = Analyzer.Find(nPlayerIndex);
			if (analyzer == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			if (analyzer.settings != null)
				settings = (Settings)analyzer.settings;
			return 0;
		}

		public int WaveformAnalyzerSettingsSet(short nPlayerIndex, ref Settings settings)
		{
			object kept = settings;
			return ActAnalyzer(nPlayerIndex, a => { a.settings = kept; return true; });
		}

		public short WaveformAnalyzerGraphicItemVerticalLineAdd(short nPlayerIndex, string strName, string strDescription, int nPosInMs, ref VerticalLine settings)
		{
			Analyzer analyzer = Analyzer.Find(nPlayerIndex);
			return analyzer == null ? (short)Errors.ERR_VALUE_OUT_OF_RANGE : analyzer.AddLine(nPosInMs, settings.color, settings.nWidth);
		}

		public int WaveformAnalyzerGraphicItemShow(short nPlayerIndex, short nUniqueID, bool bShow)
		{
			return ActAnalyzer(nPlayerIndex, a => a.ShowItem(nUniqueID, bShow));
		}

		public int WaveformAnalyzerGraphicItemHorzPositionSet(short nPlayerIndex, short nUniqueID, int nStartPosInMs, int nEndPosInMs)
		{
			return ActAnalyzer(nPlayerIndex, a => a.MoveItem(nUniqueID, nStartPosInMs));
		}

		public int WaveformAnalyzerGetSelection(short nPlayerIndex, out bool bSelectionAvailable, out int nBeginPosInMs, out int nEndPosInMs)
		{
			Analyzer analyzer = Analyzer.Find(nPlayerIndex);
			bSelectionAvailable = analyzer != null && analyzer.bSelection;
			nBeginPosInMs = analyzer == null ? 0 : analyzer.nSelBeginMs;
			nEndPosInMs = analyzer == null ? 0 : analyzer.nSelEndMs;
			return analyzer == null ? (int)Errors.ERR_VALUE_OUT_OF_RANGE : 0;
		}

		public int WaveformAnalyzerSetDisplayRange(short nPlayerIndex, int nBeginPosInMs, int nEndPosInMs)
		{
			return ActAnalyzer(nPlayerIndex, a => { a.SetRange(nBeginPosInMs, nEndPosInMs); return true; });
		}

		// The done notice carries the player id and the peak count.
		public int WaveformAnalyzerAnalyzeFullSound(short nPlayerIndex)
		{
			Analyzer analyzer = Analyzer.Find(nPlayerIndex);
			Player player = FindPlayer(nPlayerIndex);
			if (analyzer == null || player == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			if (player.sound == null)
				return (int)Errors.ERR_SOUND_NOT_AVAILABLE;
			Engine.Post(player.hWnd, (int)Msg.UM_WAVE_ANALYSIS_START, nPlayerIndex, 0);
			Engine.Post(player.hWnd, (int)Msg.UM_WAVE_ANALYSIS_PERC, nPlayerIndex, 100);
			Engine.Post(player.hWnd, (int)Msg.UM_WAVE_ANALYSIS_STOP, nPlayerIndex, (player.DurationMs + 9) / 10);
			analyzer.Analysed();
			return 0;
		}

		public uint GetSoundDuration(short nPlayerIndex)
		{
			Player player = FindPlayer(nPlayerIndex);
			return player == null ? 0 : (uint)player.DurationMs;
		}
	}
}
