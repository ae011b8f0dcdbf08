// Stand-in for the native engine (see README): the tracks board of the AudioDjStudio control, one
// per player. The board is a blank child window; it keeps its tracks and speakers count, its items
// and its five groups of settings with the items' and rulers' fonts, each reading back what was
// set. Nothing is drawn or mixed: a sound file item lasts as long as its file, a speech item
// TRACKSBOARD_SPEECH_MS_PER_CHAR per character of its text, and stretching an item changes its
// duration. Exporting writes a silent 16-bit PCM WAV file as long as the session, whatever format
// was chosen, and posts the export's start, percentage and done notices.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using AudioDjStudio;
using EngineStandIn;
using NAudio.Wave;

namespace AdjMmsEngWrapper
{
	internal partial class djWrapper
	{
		private const int TRACKSBOARD_SPEECH_MS_PER_CHAR = 70;
		private const int ERR_NO_BOARD = (int)Errors.ERR_SOUND_NOT_AVAILABLE, ERR_BAD_VALUE = (int)Errors.ERR_VALUE_OUT_OF_RANGE;

		private class BoardItem
		{
			public int nId, nTrack, nOffset, nVoice, nSpeaker, nLength, nDuration;
			// bSpeech: a speech item, whose content is its text, or the pathname of its text file
			// when bFromFile; else a sound file item, whose content is the sound file's pathname.
			public bool bSpeech, bFromFile, bMuted;
			public float fAmplitude = 1;
			public string strFriendlyName, strContent;
			// Wave centre, wave peaks, volume points line, volume points, selected volume point,
			// amplitude line; Color.Empty for the board's colour.
			public Color[] colors = new Color[6];
		}

		private class Board
		{
			public IntPtr hWnd;
			public int nTracks = 4, nSpeakers = 2;
			public readonly List<BoardItem> items = new List<BoardItem>();
			public TRACKSBOARD_GENERAL_SETTINGS general = new TRACKSBOARD_GENERAL_SETTINGS
			{
				bAppearance3d = true, fHorizontalZoomFactor = 1, colorPlayHeadLine = Color.Red, nPlayHeadLineWidth = 1,
				nPlayHeadLineTranspFactor = 255, bItemAutoRefresh = true
			};
			public TRACKSBOARD_ITEM_SETTINGS item = new TRACKSBOARD_ITEM_SETTINGS
			{
				nShowTitleText = enumTracksBoardTitleModes.TRACKSBOARD_TITLE_OVER_RECT, colorRect = Color.LightSteelBlue,
				colorRectBorder = Color.SteelBlue, colorRectSelected = Color.LightYellow, colorRectSelectedBorder = Color.Orange,
				colorVolumePoints = Color.Red, colorVolumePointsLine = Color.Yellow, colorVolumePointsSelected = Color.White,
				colorAmplitudeLine = Color.Lime, colorTrackerPosition = Color.White, colorTrackerVolumePointPos = Color.Yellow,
				colorTitleText = Color.Black, colorTitleTextSel = Color.White, colorTitleTextBackground = Color.LightGray,
				colorTitleTextBackgroundSel = Color.Navy, bDisplayVolumePoints = true, bDisplayAmplitudeLine = true
			};
			public TRACKSBOARD_RULERS_SETTINGS rulers = new TRACKSBOARD_RULERS_SETTINGS
			{
				colorBackground = Color.Black, colorTicks = Color.Gray, colorText = Color.White, bVisibleLeft = true,
				bVisibleRight = true, bVisibleTop = true, bVisibleBottom = true, bTicksLeft = true, bTicksRight = true,
				bTicksTop = true, bTicksBottom = true, nVertRulerWidthInPix = 40, nTopRulerHeightInPix = 20, nBottomRulerHeightInPix = 20
			};
			public TRACKSBOARD_SCROLLBARS_SETTINGS scrollbars = new TRACKSBOARD_SCROLLBARS_SETTINGS
			{
				colorBackground = Color.DarkGray, colorThumb = Color.LightGray, bVisibleBottom = true, nSizeInPixels = 16
			};
			public TRACKSBOARD_WAVEFORM_SETTINGS wave = new TRACKSBOARD_WAVEFORM_SETTINGS
			{
				colorWaveBackground = Color.Black, colorWaveLineCenter = Color.Lime, colorWaveLinePeak = Color.Green,
				colorWaveMuted = Color.Gray, colorVolumeLine = Color.Yellow, colorTimeLine = Color.DimGray,
				colorLockedTrackBackground = Color.DarkSlateGray, colorLockedTrackForeground = Color.Silver,
				bUseHalfColorsForPeaks = true, nWaveLineIntensityFactor = 50, bDrawLinesOverWave = true
			};
			public Font fontItem = new Font(FontFamily.GenericSansSerif, 8), fontRulers = new Font(FontFamily.GenericSansSerif, 8);
		}

		private static readonly Dictionary<short, Board> s_boards = new Dictionary<short, Board>();
		private static int s_nLastBoardItemId;

		private static Board FindBoard(short nPlayerIndex)
		{
			Board board;
			return s_boards.TryGetValue(nPlayerIndex, out board) ? board : null;
		}

		// The item, or null with the error the engine gives: no board on the player or no such item.
		private static BoardItem FindBoardItem(short nPlayerIndex, int nUniqueId, out int nResult)
		{
			Board board = FindBoard(nPlayerIndex);
			BoardItem item = board == null ? null : board.items.Find(i => i.nId == nUniqueId);
			nResult = board == null ? ERR_NO_BOARD : item == null ? ERR_BAD_VALUE : 0;
			return item;
		}

		private static int OnBoardItem(short nPlayerIndex, int nUniqueId, Action<BoardItem> action)
		{
			BoardItem item = FindBoardItem(nPlayerIndex, nUniqueId, out int nResult);
			if (item != null)
				action(item);
			return nResult;
		}

		// Gives a speech item its text, or a sound file item its file; its length is its duration,
		// until stretched.
		private static int BoardItemContentSet(BoardItem item, string strContent)
		{
			int nLength;
			if (item.bSpeech)
			{
				string strText = !item.bFromFile ? strContent ?? "" : File.Exists(strContent) ? File.ReadAllText(strContent) : null;
				if (strText == null)
					return (int)Errors.ERR_FILE_NOT_FOUND;
				nLength = strText.Length * TRACKSBOARD_SPEECH_MS_PER_CHAR;
			}
			else
			{
				SoundFile sound = SoundFile.Read(strContent);
				if (sound == null)
					return (int)Errors.ERR_FILE_NOT_FOUND;
				nLength = sound.nDurationMs;
			}
			item.strContent = strContent;
			item.nLength = item.nDuration = nLength;
			return 0;
		}

		private static int BoardItemAdd(short nPlayerIndex, BoardItem item, string strContent, ref int nUniqueId)
		{
			Board board = FindBoard(nPlayerIndex);
			if (board == null)
				return ERR_NO_BOARD;
			if (item.nTrack < 0 || item.nTrack >= board.nTracks)
				return ERR_BAD_VALUE;
			int nResult = BoardItemContentSet(item, strContent);
			if (nResult != 0)
				return nResult;
			item.nId = ++s_nLastBoardItemId;
			board.items.Add(item);
			nUniqueId = item.nId;
			return 0;
		}

		public int TrackBoardCreate(short nPlayerIndex, IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight)
		{
			if (FindPlayer(nPlayerIndex) == null)
				return ERR_BAD_VALUE;
			IntPtr hWnd = CreateWindow(hWndParent, nLeft, nTop, nWidth, nHeight);
			if (hWnd == IntPtr.Zero)
				return ERR_BAD_VALUE;
			Board old = FindBoard(nPlayerIndex);
			if (old != null)
				DestroyWindow(old.hWnd);
			s_boards[nPlayerIndex] = new Board { hWnd = hWnd };
			return 0;
		}

		public int TrackBoardTracksCountSet(short nPlayerIndex, int nTracks)
		{
			Board board = FindBoard(nPlayerIndex);
			if (board == null)
				return ERR_NO_BOARD;
			if (nTracks < 1)
				return ERR_BAD_VALUE;
			board.nTracks = nTracks;
			return 0;
		}

		public int TrackBoardTracksCountGet(short nPlayerIndex, ref int nTracks)
		{
			Board board = FindBoard(nPlayerIndex);
			if (board == null)
				return ERR_NO_BOARD;
			nTracks = board.nTracks;
			return 0;
		}

		public int TrackBoardSpeakersNumSet(short nPlayerIndex, int nSpeakers)
		{
			Board board = FindBoard(nPlayerIndex);
			if (board == null)
				return ERR_NO_BOARD;
			if (nSpeakers < 1)
				return ERR_BAD_VALUE;
			board.nSpeakers = nSpeakers;
			return 0;
		}

		public int TrackBoardSpeakersNumGet(short nPlayerIndex, ref int nSpeakers)
		{
			Board board = FindBoard(nPlayerIndex);
			if (board == null)
				return ERR_NO_BOARD;
			nSpeakers = board.nSpeakers;
			return 0;
		}

		public int TrackBoardItemRemoveAll(short nPlayerIndex)
		{
			Board board = FindBoard(nPlayerIndex);
			if (board == null)
				return ERR_NO_BOARD;
			board.items.Clear();
			return 0;
		}

		public int TrackBoardItemSoundFileAdd(short nPlayerIndex, string strFriendlyName, int nTrack, string strPathname, int nOffsetMs, ref int nUniqueId)
		{
			return BoardItemAdd(nPlayerIndex, new BoardItem { strFriendlyName = strFriendlyName, nTrack = nTrack, nOffset = nOffsetMs }, strPathname, ref nUniqueId);
		}

		/// <summary>
		/// bRemoveFinalSilence is ignored here, for this and the file variant below. The control
		/// trims the silence at the end of the synthesized speech, so a speech item there can be
		/// shorter than its character count gives.
		/// </summary>
		public int TrackBoardItemSpeechFromStringAdd(short nPlayerIndex, string strFriendlyName, int nTrack, string strTextToSpeech, int nVoice, bool bRemoveFinalSilence, int nOffsetMs, ref int nUniqueId)
		{
			return BoardItemAdd(nPlayerIndex, new BoardItem { bSpeech = true, strFriendlyName = strFriendlyName, nTrack = nTrack, nVoice = nVoice, nOffset = nOffsetMs }, strTextToSpeech, ref nUniqueId);
		}

		public int TrackBoardItemSpeechFromFileAdd(short nPlayerIndex, string strFriendlyName, int nTrack, string strPathname, int nVoice, bool bRemoveFinalSilence, int nOffsetMs, ref int nUniqueId)
		{
			return BoardItemAdd(nPlayerIndex, new BoardItem { bSpeech = true, bFromFile = true, strFriendlyName = strFriendlyName, nTrack = nTrack, nVoice = nVoice, nOffset = nOffsetMs }, strPathname, ref nUniqueId);
		}

		// A string item gets a new text, a file item a new file; the other kind is refused.
		public int TrackBoardItemSpeechStringSet(short nPlayerIndex, int nUniqueId, string strTextToSpeech)
		{
			BoardItem item = FindBoardItem(nPlayerIndex, nUniqueId, out int nResult);
			if (item == null)
				return nResult;
			return item.bSpeech && !item.bFromFile ? BoardItemContentSet(item, strTextToSpeech) : ERR_BAD_VALUE;
		}

		public int TrackBoardItemSpeechFileSet(short nPlayerIndex, int nUniqueId, string strPathname)
		{
			BoardItem item = FindBoardItem(nPlayerIndex, nUniqueId, out int nResult);
			if (item == null)
				return nResult;
			return item.bFromFile ? BoardItemContentSet(item, strPathname) : ERR_BAD_VALUE;
		}

		public int TrackBoardItemSpeechTextGetDotNet(short nPlayerIndex, int nUniqueId, ref bool bIsFile, char[] buffer, int nBufferLength)
		{
			BoardItem item = FindBoardItem(nPlayerIndex, nUniqueId, out int nResult);
			if (item == null || !item.bSpeech)
				return item == null ? nResult : ERR_BAD_VALUE;
			bIsFile = item.bFromFile;
			return WriteString(buffer, item.strContent);
		}

		public int TrackBoardItemSpeechVoiceGet(short nPlayerIndex, int nUniqueId, ref int nVoice)
		{
			BoardItem item = FindBoardItem(nPlayerIndex, nUniqueId, out int nResult);
			if (item != null)
				nVoice = item.nVoice;
			return nResult;
		}

		public int TrackBoardItemSpeechVoiceSet(short nPlayerIndex, int nUniqueId, int nVoice)
		{
			return OnBoardItem(nPlayerIndex, nUniqueId, item => item.nVoice = nVoice);
		}

		public int TrackBoardItemFriendlyNameGetDotNet(short nPlayerIndex, int nUniqueId, char[] buffer, int nBufferLength)
		{
			BoardItem item = FindBoardItem(nPlayerIndex, nUniqueId, out int nResult);
			return item == null ? nResult : WriteString(buffer, item.strFriendlyName ?? "");
		}

		public int TrackBoardItemFriendlyNameSet(short nPlayerIndex, int nUniqueId, string strFriendlyName)
		{
			return OnBoardItem(nPlayerIndex, nUniqueId, item => item.strFriendlyName = strFriendlyName);
		}

		public int TrackBoardItemAmplitudeGet(short nPlayerIndex, int nUniqueId, ref float fAmplitude)
		{
			BoardItem item = FindBoardItem(nPlayerIndex, nUniqueId, out int nResult);
			if (item != null)
				fAmplitude = item.fAmplitude;
			return nResult;
		}

		/// <summary>
		/// bRefresh is ignored and nothing is repainted, whereas the control redraws the board
		/// after the change when it is true.
		/// </summary>
		public int TrackBoardItemAmplitudeSet(short nPlayerIndex, int nUniqueId, float fAmplitude, bool bRefresh)
		{
			return OnBoardItem(nPlayerIndex, nUniqueId, item => item.fAmplitude = fAmplitude);
		}

		public int TrackBoardItemTrackGet(short nPlayerIndex, int nUniqueId, ref int nTrack)
		{
			BoardItem item = FindBoardItem(nPlayerIndex, nUniqueId, out int nResult);
			if (item != null)
				nTrack = item.nTrack;
			return nResult;
		}

		public int TrackBoardItemTrackSet(short nPlayerIndex, int nUniqueId, int nTrack)
		{
			BoardItem item = FindBoardItem(nPlayerIndex, nUniqueId, out int nResult);
			if (item == null)
				return nResult;
			if (nTrack < 0 || nTrack >= FindBoard(nPlayerIndex).nTracks)
				return ERR_BAD_VALUE;
			item.nTrack = nTrack;
			return 0;
		}

		public int TrackBoardItemOffsetGet(short nPlayerIndex, int nUniqueId, ref int nOffsetMs)
		{
			BoardItem item = FindBoardItem(nPlayerIndex, nUniqueId, out int nResult);
			if (item != null)
				nOffsetMs = item.nOffset;
			return nResult;
		}

		public int TrackBoardItemOffsetSet(short nPlayerIndex, int nUniqueId, int nOffsetMs)
		{
			return OnBoardItem(nPlayerIndex, nUniqueId, item => item.nOffset = nOffsetMs);
		}

		public int TrackBoardItemMuteStateGet(short nPlayerIndex, int nUniqueId, ref bool bMuted)
		{
			BoardItem item = FindBoardItem(nPlayerIndex, nUniqueId, out int nResult);
			if (item != null)
				bMuted = item.bMuted;
			return nResult;
		}

		public int TrackBoardItemMuteStateSet(short nPlayerIndex, int nUniqueId, bool bMuted)
		{
			return OnBoardItem(nPlayerIndex, nUniqueId, item => item.bMuted = bMuted);
		}

		public int TrackBoardItemSpeakerGet(short nPlayerIndex, int nUniqueId, ref int nSpeaker)
		{
			BoardItem item = FindBoardItem(nPlayerIndex, nUniqueId, out int nResult);
			if (item != null)
				nSpeaker = item.nSpeaker;
			return nResult;
		}

		public int TrackBoardItemSpeakerSet(short nPlayerIndex, int nUniqueId, int nSpeaker)
		{
			return OnBoardItem(nPlayerIndex, nUniqueId, item => item.nSpeaker = nSpeaker);
		}

		public int TrackBoardItemWaveColorsGet(short nPlayerIndex, int nUniqueId, ref Color color0, ref Color color1, ref Color color2, ref Color color3, ref Color color4, ref Color color5)
		{
			BoardItem item = FindBoardItem(nPlayerIndex, nUniqueId, out int nResult);
			if (item == null)
				return nResult;
			color0 = item.colors[0];
			color1 = item.colors[1];
			color2 = item.colors[2];
			color3 = item.colors[3];
			color4 = item.colors[4];
			color5 = item.colors[5];
			return 0;
		}

		public int TrackBoardItemWaveColorsSet(short nPlayerIndex, int nUniqueId, Color color0, Color color1, Color color2, Color color3, Color color4, Color color5)
		{
			return OnBoardItem(nPlayerIndex, nUniqueId, item => item.colors = new Color[] { color0, color1, color2, color3, color4, color5 });
		}

		public int TrackBoardItemDurationGet(short nPlayerIndex, int nUniqueId, ref int nDurationMs, ref int nFlags)
		{
			BoardItem item = FindBoardItem(nPlayerIndex, nUniqueId, out int nResult);
			if (item == null)
				return nResult;
			nDurationMs = item.nDuration;
			nFlags = 0;
			return 0;
		}

		public int TrackBoardItemDurationStretch(short nPlayerIndex, int nUniqueId, int nDurationMs)
		{
			BoardItem item = FindBoardItem(nPlayerIndex, nUniqueId, out int nResult);
			if (item == null)
				return nResult;
			if (nDurationMs <= 0)
				return ERR_BAD_VALUE;
			item.nDuration = nDurationMs;
			return 0;
		}

		public int TrackBoardItemSoundFileLoadRangeGet(short nPlayerIndex, int nUniqueId, ref int nStartPointMs, ref int nEndPointMs)
		{
			BoardItem item = FindBoardItem(nPlayerIndex, nUniqueId, out int nResult);
			if (item == null)
				return nResult;
			nStartPointMs = 0;
			nEndPointMs = item.nLength;
			return 0;
		}

		public int TrackBoardRefresh(short nPlayerIndex)
		{
			return FindBoard(nPlayerIndex) == null ? ERR_NO_BOARD : 0;
		}

		public int TrackBoardSettingsGeneralGet(short nPlayerIndex, ref TRACKSBOARD_GENERAL_SETTINGS settings)
		{
			Board board = FindBoard(nPlayerIndex);
			if (board == null)
				return ERR_NO_BOARD;
			settings = board.general;
			return 0;
		}

		public int TrackBoardSettingsGeneralSet(short nPlayerIndex, TRACKSBOARD_GENERAL_SETTINGS settings)
		{
			Board board = FindBoard(nPlayerIndex);
			if (board == null)
				return ERR_NO_BOARD;
			board.general = settings;
			return 0;
		}

		public int TrackBoardSettingsItemGet(short nPlayerIndex, ref TRACKSBOARD_ITEM_SETTINGS settings, ref Font fontText)
		{
			Board board = FindBoard(nPlayerIndex);
			if (board == null)
				return ERR_NO_BOARD;
			settings = board.item;
			fontText = board.fontItem;
			return 0;
		}

		public int TrackBoardSettingsItemSet(short nPlayerIndex, TRACKSBOARD_ITEM_SETTINGS settings, Font fontText)
		{
			Board board = FindBoard(nPlayerIndex);
			if (board == null)
				return ERR_NO_BOARD;
			board.item = settings;
			board.fontItem = fontText ?? board.fontItem;
			return 0;
		}

		public int TrackBoardSettingsRulersGet(short nPlayerIndex, ref TRACKSBOARD_RULERS_SETTINGS settings, ref Font fontText)
		{
			Board board = FindBoard(nPlayerIndex);
			if (board == null)
				return ERR_NO_BOARD;
			settings = board.rulers;
			fontText = board.fontRulers;
			return 0;
		}

		public int TrackBoardSettingsRulersSet(short nPlayerIndex, TRACKSBOARD_RULERS_SETTINGS settings, Font fontText)
		{
			Board board = FindBoard(nPlayerIndex);
			if (board == null)
				return ERR_NO_BOARD;
			board.rulers = settings;
			board.fontRulers = fontText ?? board.fontRulers;
			return 0;
		}

		public int TrackBoardSettingsScrollbarsGet(short nPlayerIndex, ref TRACKSBOARD_SCROLLBARS_SETTINGS settings)
		{
			Board board = FindBoard(nPlayerIndex);
			if (board == null)
				return ERR_NO_BOARD;
			settings = board.scrollbars;
			return 0;
		}

		public int TrackBoardSettingsScrollbarsSet(short nPlayerIndex, TRACKSBOARD_SCROLLBARS_SETTINGS settings)
		{
			Board board = FindBoard(nPlayerIndex);
			if (board == null)
				return ERR_NO_BOARD;
			board.scrollbars = settings;
			return 0;
		}

		public int TrackBoardSettingsWaveGet(short nPlayerIndex, ref TRACKSBOARD_WAVEFORM_SETTINGS settings)
		{
			Board board = FindBoard(nPlayerIndex);
			if (board == null)
				return ERR_NO_BOARD;
			settings = board.wave;
			return 0;
		}

		public int TrackBoardSettingsWaveSet(short nPlayerIndex, TRACKSBOARD_WAVEFORM_SETTINGS settings)
		{
			Board board = FindBoard(nPlayerIndex);
			if (board == null)
				return ERR_NO_BOARD;
			board.wave = settings;
			return 0;
		}

		// The session lasts until its last item ends. The file is written at once; the notices
		// follow, with the done notice's lParam 1 for success and 0 when the file could not be
		// written.
		public int TrackBoardExportToFile(short nPlayerIndex, short nFormat, int nSampleRate, int nChannels, string strPathname)
		{
			Board board = FindBoard(nPlayerIndex);
			Player player = FindPlayer(nPlayerIndex);
			if (board == null || player == null)
				return ERR_NO_BOARD;
			if (nSampleRate <= 0 || nChannels <= 0)
				return ERR_BAD_VALUE;
			int nSessionMs = 0;
			foreach (BoardItem item in board.items)
				nSessionMs = Math.Max(nSessionMs, item.nOffset + item.nDuration);
			bool bDone = true;
			try
			{
				using (WaveFileWriter writer = new WaveFileWriter(strPathname, new WaveFormat(nSampleRate, 16, nChannels)))
				{
					byte[] silence = new byte[writer.WaveFormat.AverageBytesPerSecond];
					long nBytes = (long)nSessionMs * nSampleRate / 1000 * writer.WaveFormat.BlockAlign;
					for (long nWritten = 0; nWritten < nBytes; nWritten += silence.Length)
						writer.Write(silence, 0, (int)Math.Min(silence.Length, nBytes - nWritten));
				}
			}
			catch (Exception)
			{
				bDone = false;
			}
			Post(player.hWnd, (int)Msg.TRACKS_BOARD_EXPORT_TO_WAV_START, nPlayerIndex, 0);
			Post(player.hWnd, (int)Msg.TRACKS_BOARD_EXPORT_PROGRESS, nPlayerIndex, 100);
			Post(player.hWnd, (int)Msg.TRACKS_BOARD_EXPORT_TO_WAV_STOP, nPlayerIndex, bDone ? 1 : 0);
			return 0;
		}
	}
}
