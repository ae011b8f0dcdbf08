// Stand-in for the native engine (see README): one CD drive and a local replacement of the CDDB
// server. The drive's disc is a folder of WAV files named by the environment variable
// STANDIN_CD_DISC; its tracks are those files in name order. The album info comes from the text
// file album.txt in that folder ("Artist:", "Album:", "Genre:", "Year:", "Cover:" and
// "Track N:" lines); no network is used.
using System;
using System.Collections.Generic;
using System.IO;
using EngineStandIn;

namespace AdjMmsEngWrapper
{
	internal partial class djWrapper
	{
		// The control's numbers for the drive's statuses and actions, and for the notices.
		private const int CD_DOOR_OPENED = 0, CD_DOOR_CLOSED_CD_OK = 1, CD_DOOR_CLOSED_CD_NOT_OK = 2;
		private const int CD_OPEN_DOOR = 0, CD_CLOSE_DOOR = 1;
		private const int MSG_CD_STATUS = (int)Msg.UM_CD_PLAYER_STATUS_CHANGED, MSG_CDDB_SERVERS = (int)Msg.UM_CDDB_SERVERS_AVAIL,
			MSG_CDDB_ALBUM = (int)Msg.UM_CDDB_ALBUM_INFO_AVAIL, MSG_CD_COVER = (int)Msg.UM_CD_COVER_LARGE_FILE_AVAIL;
		private const int ERR_RANGE = (int)Errors.ERR_VALUE_OUT_OF_RANGE, ERR_CD_NOT_READY = (int)Errors.ERR_CD_NOT_READY;

		private const string CD_DISC_VARIABLE = "STANDIN_CD_DISC";
		private const string CD_ALBUM_FILE = "album.txt";
		private const string CD_DRIVE = "Stand-in CD drive";
		private const string CDDB_SERVER = "Local album file";

		private static bool s_bCdDoorOpen;
		private static bool s_bCdMonitor;
		// The album info of the last request: artist, title, genre, year; track titles; cover file.
		private static string[] s_cdAlbum;
		private static Dictionary<int, string> s_cdTitles;
		private static string s_cdCover;

		// The disc's tracks, or null when the door is open or no disc (WAV files) is in.
		private static string[] CdTracks()
		{
			string strFolder = Environment.GetEnvironmentVariable(CD_DISC_VARIABLE);
			if (s_bCdDoorOpen || string.IsNullOrEmpty(strFolder) || !Directory.Exists(strFolder))
				return null;
			List<string> tracks = new List<string>();
			foreach (string strFile in Directory.GetFiles(strFolder))
				if (strFile.EndsWith(".wav", StringComparison.OrdinalIgnoreCase))
					tracks.Add(strFile);
			tracks.Sort(StringComparer.Ordinal);
			return tracks.Count == 0 ? null : tracks.ToArray();
		}

		// The file of a track (1-based), or the error code.
		private static int CdTrack(short nDriveIndex, short nTrackIndex, out string strFile)
		{
			strFile = null;
			if (nDriveIndex != 0)
				return ERR_RANGE;
			string[] tracks = CdTracks();
			if (tracks == null)
				return ERR_CD_NOT_READY;
			if (nTrackIndex < 1 || nTrackIndex > tracks.Length)
				return ERR_RANGE;
			strFile = tracks[nTrackIndex - 1];
			return 0;
		}

		public short GetCdDrivesCount()
		{
			return 1;
		}

		public uint GetCdDriveDescDotNet(short nDriveIndex, char[] buffer, uint u)
		{
			return nDriveIndex != 0 ? unchecked((uint)ERR_RANGE) : (uint)WriteString(buffer, CD_DRIVE);
		}

		public short GetCdNumTracks(short nDriveIndex)
		{
			if (nDriveIndex != 0)
				return ERR_RANGE;
			string[] tracks = CdTracks();
			return (short)(tracks == null ? ERR_CD_NOT_READY : tracks.Length);
		}

		public int GetCdTrackDuration(short nDriveIndex, short nTrackIndex)
		{
			string strFile;
			int nResult = CdTrack(nDriveIndex, nTrackIndex, out strFile);
			return nResult != 0 ? nResult : SoundFile.Read(strFile).nDurationMs;
		}

		public uint GetCdTrackPathnameDotNet(short nDriveIndex, short nTrackIndex, char[] buffer, uint u)
		{
			string strFile;
			int nResult = CdTrack(nDriveIndex, nTrackIndex, out strFile);
			return nResult != 0 ? unchecked((uint)nResult) : (uint)WriteString(buffer, strFile);
		}

		public int GetCdStatus(short nDriveIndex)
		{
			if (s_bCdDoorOpen)
				return CD_DOOR_OPENED;
			return CdTracks() == null ? CD_DOOR_CLOSED_CD_NOT_OK : CD_DOOR_CLOSED_CD_OK;
		}

		// A track loads into the player as its file does.
		public int LoadTrackFromCdForMixing(short nPlayerIndex, short nDriveIndex, short nTrackIndex)
		{
			string strFile;
			int nResult = CdTrack(nDriveIndex, nTrackIndex, out strFile);
			return nResult != 0 ? nResult : Load(nPlayerIndex, strFile);
		}

		public int EnableCdMonitor(bool bEnable)
		{
			s_bCdMonitor = bEnable;
			return 0;
		}

		// Opening takes the disc out; closing brings it back: the drive is first closed with the
		// disc not yet read, then closed with the disc read when a disc is in.
		public int PerformActionOnCd(short nDriveIndex, short nAction)
		{
			if (nDriveIndex != 0)
				return ERR_RANGE;
			if (nAction == CD_OPEN_DOOR)
			{
				s_bCdDoorOpen = true;
				s_cdAlbum = null;
				CdNotify(CD_DOOR_OPENED);
			}
			else if (nAction == CD_CLOSE_DOOR)
			{
				s_bCdDoorOpen = false;
				CdNotify(CD_DOOR_CLOSED_CD_NOT_OK);
				if (CdTracks() != null)
					CdNotify(CD_DOOR_CLOSED_CD_OK);
			}
			return 0;
		}

		// While the monitor is on, each control with players hears of the drive's new status; the
		// drive index comes as its first player's id plus the drive's.
		private static void CdNotify(int nStatus)
		{
			if (!s_bCdMonitor)
				return;
			Dictionary<IntPtr, int> firstIds = new Dictionary<IntPtr, int>();
			lock (s_players)
				foreach (Player player in s_players.Values)
				{
					int nFirst;
					if (!firstIds.TryGetValue(player.hWnd, out nFirst) || player.nId < nFirst)
						firstIds[player.hWnd] = player.nId;
				}
			foreach (KeyValuePair<IntPtr, int> window in firstIds)
				Engine.Post(window.Key, MSG_CD_STATUS, window.Value, nStatus);
		}

		// The CDDB servers: one, the album file of the disc.
		public int CDDBRequestServersList(int hWnd)
		{
			Engine.Post((IntPtr)hWnd, MSG_CDDB_SERVERS, 0, 1);
			return 0;
		}

		public uint CDDBGetServerNameDotNet(short nServerIndex, char[] buffer, uint u)
		{
			return nServerIndex != 0 ? unchecked((uint)ERR_RANGE) : (uint)WriteString(buffer, CDDB_SERVER);
		}

		// Reads the disc's album file and posts whether there was one, then the cover it names.
		public int CDDBRequestAlbumInfo(short nCdDriveIndex, int hWnd, short nServerIndex)
		{
			if (nCdDriveIndex != 0 || nServerIndex != 0)
				return ERR_RANGE;
			s_cdAlbum = null;
			s_cdCover = null;
			string strFile = CdTracks() == null ? null : Path.Combine(Environment.GetEnvironmentVariable(CD_DISC_VARIABLE), CD_ALBUM_FILE);
			if (strFile != null && File.Exists(strFile))
			{
				s_cdAlbum = new string[] { "", "", "", "0" };
				s_cdTitles = new Dictionary<int, string>();
				foreach (string strLine in File.ReadAllLines(strFile))
				{
					int nColon = strLine.IndexOf(':');
					if (nColon < 0)
						continue;
					string strKey = strLine.Substring(0, nColon).Trim().ToLowerInvariant();
					string strValue = strLine.Substring(nColon + 1).Trim();
					int nInfo = Array.IndexOf(new string[] { "artist", "album", "genre", "year" }, strKey);
					int nTrack;
					if (nInfo >= 0)
						s_cdAlbum[nInfo] = strValue;
					else if (strKey == "cover")
						s_cdCover = Path.Combine(Path.GetDirectoryName(strFile), strValue);
					else if (strKey.StartsWith("track ") && int.TryParse(strKey.Substring(6), out nTrack))
						s_cdTitles[nTrack] = strValue;
				}
			}
			Engine.Post((IntPtr)hWnd, MSG_CDDB_ALBUM, nCdDriveIndex, s_cdAlbum == null ? 0 : 1);
			if (s_cdCover != null && File.Exists(s_cdCover))
				Engine.Post((IntPtr)hWnd, MSG_CD_COVER, nCdDriveIndex, 0);
			return 0;
		}

		public uint CDDBGetCdAlbumInfoUtf8DotNet(short nCdDriveIndex, short nInfo, char[] array, ref uint num)
		{
			if (nCdDriveIndex != 0 || nInfo < 0 || nInfo > 3)
				return unchecked((uint)ERR_RANGE);
			return (uint)WriteString(array, s_cdAlbum == null ? "" : s_cdAlbum[nInfo]);
		}

		public uint CDDBGetCdTrackTitleUtf8DotNet(short nCdDriveIndex, short nTrackIndex, char[] array, ref uint num)
		{
			string strTitle = null;
			if (nCdDriveIndex != 0)
				return unchecked((uint)ERR_RANGE);
			if (s_cdAlbum != null)
				s_cdTitles.TryGetValue(nTrackIndex, out strTitle);
			return (uint)WriteString(array, strTitle ?? "");
		}

		public uint GetCdCoverPictureFileDotNet(short nCdDriveIndex, short nCoverSize, char[] buffer, uint u)
		{
			if (nCdDriveIndex != 0)
				return unchecked((uint)ERR_RANGE);
			return (uint)WriteString(buffer, s_cdAlbum == null || s_cdCover == null ? "" : s_cdCover);
		}
	}
}
