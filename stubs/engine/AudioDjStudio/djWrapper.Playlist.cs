// Stand-in for the native engine (see README): a player's playlist. Loading reads an M3U or PLS
// file and posts the load's start, percentage and done notices; each item keeps its pathname, its
// title as the playlist gives it, and its length in seconds (the file's when the stand-in reads
// the file, else the playlist's). The fader (djWrapper.Fader.cs) plays the items.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using EngineStandIn;

namespace AdjMmsEngWrapper
{
	internal class PlayListItem
	{
		public string strPathname;
		public string strTitle = "";
		public int nLengthSec;

		public PlayListItem(string strPathname, string strTitle, int nLengthSec)
		{
			this.strPathname = strPathname;
			this.strTitle = strTitle ?? "";
			SoundFile sound = SoundFile.Read(strPathname);
			this.nLengthSec = sound != null && sound.nDurationMs > 0 ? (sound.nDurationMs + 500) / 1000 : Math.Max(0, nLengthSec);
		}
	}

	// A player's playlist; its users lock the items while they use them.
	internal class PlayList
	{
		public readonly List<PlayListItem> items = new List<PlayListItem>();
		public bool bLoop;
	}

	internal partial class djWrapper
	{
		// The playlists, by player: a player added anew starts with an empty one.
		private static readonly ConditionalWeakTable<Player, PlayList> s_playLists = new ConditionalWeakTable<Player, PlayList>();

		// The player's playlist; null when there is no such player.
		internal static PlayList PlayListOf(short nPlayerIndex)
		{
			Player player = FindPlayer(nPlayerIndex);
			return player == null ? null : s_playLists.GetValue(player, p => new PlayList());
		}

		public int PlayListLoadSync(short nPlayerIndex, string strPathname, short nMode)
		{
			Player player = FindPlayer(nPlayerIndex);
			if (player == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			if (!File.Exists(strPathname))
				return (int)Errors.ERR_FILE_NOT_FOUND;
			List<PlayListItem> read = ReadPlayList(strPathname);
			if (read == null)
				return (int)Errors.ERR_INVALID_FORMAT;

			Post(player.hWnd, (int)Msg.UM_PLAYLIST_LOAD_STARTED, nPlayerIndex, 0);
			List<PlayListItem> items = PlayListOf(nPlayerIndex).items;
			lock (items)
			{
				items.Clear();
				items.AddRange(read);
			}
			for (int i = 1; i <= read.Count; i++)
				Post(player.hWnd, (int)Msg.UM_PLAYLIST_LOAD_PERC, nPlayerIndex, i * 100 / read.Count);
			Post(player.hWnd, (int)Msg.UM_PLAYLIST_LOAD_DONE, nPlayerIndex, (int)Errors.ERR_NOERROR);
			return 0;
		}

		// The items of an M3U (#EXTINF:length,title before a path) or PLS (FileN, TitleN, LengthN)
		// file, relative paths taken from the playlist's folder; null for any other format.
		private static List<PlayListItem> ReadPlayList(string strPathname)
		{
			string strExtension = Path.GetExtension(strPathname).ToLowerInvariant();
			string strFolder = Path.GetDirectoryName(Path.GetFullPath(strPathname));
			string[] lines = File.ReadAllLines(strPathname);
			List<PlayListItem> items = new List<PlayListItem>();
			if (strExtension == ".m3u" || strExtension == ".m3u8")
			{
				string strTitle = "";
				int nLength = 0;
				foreach (string strLine in lines)
				{
					string strText = strLine.Trim();
					if (strText.StartsWith("#EXTINF:", StringComparison.OrdinalIgnoreCase))
					{
						int nComma = strText.IndexOf(',');
						int.TryParse(nComma < 0 ? strText.Substring(8) : strText.Substring(8, nComma - 8), out nLength);
						strTitle = nComma < 0 ? "" : strText.Substring(nComma + 1).Trim();
					}
					else if (strText.Length > 0 && !strText.StartsWith("#"))
					{
						items.Add(new PlayListItem(Path.Combine(strFolder, strText), strTitle, nLength));
						strTitle = "";
						nLength = 0;
					}
				}
				return items;
			}
			if (strExtension != ".pls")
				return null;
			Dictionary<string, string> keys = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			foreach (string strLine in lines)
			{
				int nEqual = strLine.IndexOf('=');
				if (nEqual > 0)
					keys[strLine.Substring(0, nEqual).Trim()] = strLine.Substring(nEqual + 1).Trim();
			}
			string strFile, strItemTitle, strLength;
			for (int n = 1; keys.TryGetValue("File" + n, out strFile); n++)
			{
				keys.TryGetValue("Title" + n, out strItemTitle);
				int nLength = 0;
				if (keys.TryGetValue("Length" + n, out strLength))
					int.TryParse(strLength, out nLength);
				items.Add(new PlayListItem(Path.Combine(strFolder, strFile), strItemTitle, nLength));
			}
			return items;
		}

		public int PlayListAddItem(short nPlayerIndex, string strPathname, short nIndex)
		{
			PlayList playList = PlayListOf(nPlayerIndex);
			if (playList == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			if (!File.Exists(strPathname))
				return (int)Errors.ERR_FILE_NOT_FOUND;
			List<PlayListItem> items = playList.items;
			lock (items)
				items.Insert(Math.Max(0, Math.Min((int)nIndex, items.Count)), new PlayListItem(strPathname, "", 0));
			return 0;
		}

		public int PlayListRemoveItem(short nPlayerIndex, short nIndex)
		{
			PlayList playList = PlayListOf(nPlayerIndex);
			if (playList == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			List<PlayListItem> items = playList.items;
			lock (items)
			{
				if (nIndex < 0 || nIndex >= items.Count)
					return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
				items.RemoveAt(nIndex);
			}
			return 0;
		}

		public int PlayListMoveItem(short nPlayerIndex, short nOldIndex, short nNewIndex)
		{
			PlayList playList = PlayListOf(nPlayerIndex);
			if (playList == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			List<PlayListItem> items = playList.items;
			lock (items)
			{
				if (nOldIndex < 0 || nOldIndex >= items.Count || nNewIndex < 0 || nNewIndex >= items.Count)
					return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
				PlayListItem item = items[nOldIndex];
				items.RemoveAt(nOldIndex);
				items.Insert(nNewIndex, item);
			}
			return 0;
		}

		public short PlayListGetCount(short nPlayerIndex)
		{
			PlayList playList = PlayListOf(nPlayerIndex);
			if (playList == null)
				return (short)Errors.ERR_VALUE_OUT_OF_RANGE;
			lock (playList.items)
				return (short)playList.items.Count;
		}

		// The item's pathname, title or length in seconds, by the control's enumPlayListStrings.
		public short PlayListGetItemStringDotNetW(short nPlayerIndex, short nItemIndex, short nString, char[] buffer, int p4)
		{
			PlayList playList = PlayListOf(nPlayerIndex);
			if (playList == null)
				return (short)Errors.ERR_VALUE_OUT_OF_RANGE;
			List<PlayListItem> items = playList.items;
			PlayListItem item;
			lock (items)
			{
				if (nItemIndex < 0 || nItemIndex >= items.Count)
					return (short)Errors.ERR_VALUE_OUT_OF_RANGE;
				item = items[nItemIndex];
			}
			switch ((AudioDjStudio.enumPlayListStrings)nString)
			{
				case AudioDjStudio.enumPlayListStrings.PLAYLIST_STRING_FILENAME: return (short)WriteString(buffer, item.strPathname);
				case AudioDjStudio.enumPlayListStrings.PLAYLIST_STRING_ID3_TITLE: return (short)WriteString(buffer, item.strTitle);
				case AudioDjStudio.enumPlayListStrings.PLAYLIST_STRING_SONGLENGTH: return (short)WriteString(buffer, item.nLengthSec.ToString());
				default: return (short)Errors.ERR_VALUE_OUT_OF_RANGE;
			}
		}

		public int PlayListSetLoop(short nPlayerIndex, bool bLoop)
		{
			PlayList playList = PlayListOf(nPlayerIndex);
			if (playList == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			playList.bLoop = bLoop;
			return 0;
		}

		// Stops the fader that plays this player's playlist, and its players' sounds when asked.
		public int PlayListStop(short nPlayerIndex, short bStopCurrSound)
		{
			Fader.StopPlayList(nPlayerIndex, bStopCurrSound != 0);
			return 0;
		}
	}
}
