// Stand-in for the native engine (see README): the waveform analyzer of the AudioSoundEditor
// control, named by the editor index. It shows the editing session's sound; analysing it posts
// the analysis notices of the session.
using System;
using EngineStandIn;
using Errors = AudioSoundEditor.enumErrorCodes;
using Msg = AudioSoundEditor.AudioSoundEditor.DjMessages;
using Settings = AudioSoundEditor.WAVEFORM_ANALYZER_SETTINGS;
using VerticalLine = AudioSoundEditor.WANALYZER_VERTICAL_LINE;

namespace AdjRenvatecEngWrapper
{
	internal partial class djWrapper
	{
		public int WaveformAnalyzerCreate(short nEditorIndex, IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight)
		{
			EditSession session = FindEditor(nEditorIndex);
			if (session == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			Analyzer analyzer = Analyzer.Create(nEditorIndex, session.hWnd, (int)Msg.UM_WAVEANALYZER_SELECTION, () => session.DurationMs, hWndParent, nLeft, nTop, nWidth, nHeight);
			return analyzer == null ? (int)Errors.ERR_VALUE_OUT_OF_RANGE : 0;
		}

		// The analyzer of an editor, or why there is none to act on.
		private static int ActAnalyzer(short nEditorIndex, Func<Analyzer, bool> action)
		{
			Analyzer analyzer = Analyzer.Find(nEditorIndex);
			return analyzer != null && action(analyzer) ? 0 : (int)Errors.ERR_VALUE_OUT_OF_RANGE;
		}

		public int WaveformAnalyzerSettingsGet(short nEditorIndex, ref Settings settings)
		{
			Analyzer analyzer = Analyzer.Find(nEditorIndex);
			if (analyzer == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			if (analyzer.settings != null)
				settings = (Settings)analyzer.settings;
			return 0;
		}

		public int WaveformAnalyzerSettingsSet(short nEditorIndex, ref Settings settings)
		{
			object kept = settings;
			return ActAnalyzer(nEditorIndex, a => { a.settings = kept; return true; });
		}

		public short WaveformAnalyzerGraphicItemVerticalLineAdd(short nEditorIndex, string strName, string strDescription, int nPosInMs, ref VerticalLine settings)
		{
			Analyzer analyzer = Analyzer.Find(nEditorIndex);
			return analyzer == null ? (short)Errors.ERR_VALUE_OUT_OF_RANGE : analyzer.AddLine(nPosInMs, settings.color, settings.nWidth);
		}

		public int WaveformAnalyzerGraphicItemShow(short nEditorIndex, short nUniqueID, bool bShow)
		{
			return ActAnalyzer(nEditorIndex, a => a.ShowItem(nUniqueID, bShow));
		}

		public int WaveformAnalyzerGraphicItemHorzPositionSet(short nEditorIndex, short nUniqueID, int nStartPosInMs, int nEndPosInMs)
		{
			// The end position is dropped in this stub, so only the item's start moves, whereas
			// the engine places both ends of the item.
			return ActAnalyzer(nEditorIndex, a => a.MoveItem(nUniqueID, nStartPosInMs));
		}

		public int WaveformAnalyzerGetSelection(short nEditorIndex, ref bool bSelectionAvailable, ref int nBeginPosInMs, ref int nEndPosInMs)
		{
			Analyzer analyzer = Analyzer.Find(nEditorIndex);
			if (analyzer == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			bSelectionAvailable = analyzer.bSelection;
			nBeginPosInMs = analyzer.nSelBeginMs;
			nEndPosInMs = analyzer.nSelEndMs;
			return 0;
		}

		public int WaveformAnalyzerSetSelection(short nEditorIndex, bool bSelectionAvailable, int nBeginPosInMs, int nEndPosInMs)
		{
			return ActAnalyzer(nEditorIndex, a => { a.Select(bSelectionAvailable, nBeginPosInMs, nEndPosInMs); return true; });
		}

		public int WaveformAnalyzerSetDisplayRange(short nEditorIndex, int nBeginPosInMs, int nEndPosInMs)
		{
			return ActAnalyzer(nEditorIndex, a => { a.SetRange(nBeginPosInMs, nEndPosInMs); return true; });
		}

		public int WaveformAnalyzerAnalyzeFullSound(short nEditorIndex)
		{
			Analyzer analyzer = Analyzer.Find(nEditorIndex);
			EditSession session = FindEditor(nEditorIndex);
			if (analyzer == null || session == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			if (session.sound == null)
				return (int)Errors.ERR_SOUND_NOT_AVAILABLE;
			Analyse(session, nEditorIndex + ENGINE_ID);
			analyzer.Analysed();
			return 0;
		}
	}
}
