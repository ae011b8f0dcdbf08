// Stand-in for the native engine (see README): the players, as far as the AudioDjStudio and the
// AudioSoundRecorder controls both use them (each control's folder adds the rest), the one output
// device, and the file information of a loaded sound.
using System;
using System.Collections.Generic;
using EngineStandIn;

namespace AdjMmsEngWrapper
{
	internal partial class djWrapper
	{
		// The engine's players, by player id, shared by every control of this library in the process.
		private static readonly Dictionary<short, Player> s_players = new Dictionary<short, Player>();
		private static readonly Dictionary<short, int> s_scaleUnits = new Dictionary<short, int>();
		private const string OUTPUT_DEVICE = "Stand-in output device";

		internal static Player FindPlayer(short nPlayerIndex)
		{
			Player player;
			lock (s_players)
				return s_players.TryGetValue(nPlayerIndex, out player) ? player : null;
		}

		public int RemoveAllocatedPlayers(short nFirstPlayerID, short nPlayersCreated)
		{
			lock (s_players)
				for (short nId = nFirstPlayerID; nId < nFirstPlayerID + nPlayersCreated; nId++)
				{
					Player player;
					if (s_players.TryGetValue(nId, out player))
						player.Remove();
					s_players.Remove(nId);
				}
			return 0;
		}

		public int GetOutputsCount()
		{
			return 1;
		}

		public uint GetOutputDescDotNet(short nOutputIndex, char[] buffer, uint nBufferLength)
		{
			if (nOutputIndex != 0)
				return unchecked((uint)Errors.ERR_VALUE_OUT_OF_RANGE);
			return (uint)WriteString(buffer, OUTPUT_DEVICE);
		}

		// Loading: a missing file gives the file error; a loaded sound posts the loaded notice.
		private static int Load(short nPlayerIndex, SoundFile sound, bool bFileExists)
		{
			Player player = FindPlayer(nPlayerIndex);
			if (player == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			if (sound == null)
				return (int)(bFileExists ? Errors.ERR_INVALID_FORMAT : Errors.ERR_FILE_NOT_FOUND);
			player.Load(sound, 0);
			return 0;
		}

		private static int Load(short nPlayerIndex, string strPathname)
		{
			return Load(nPlayerIndex, SoundFile.Read(strPathname), false);
		}

		private static int Load(short nPlayerIndex, byte[] buffer, int nBufferLength)
		{
			return Load(nPlayerIndex, SoundFile.Read(buffer, nBufferLength), true);
		}

		public int LoadSoundFast(short nPlayerIndex, string strPathname) { return Load(nPlayerIndex, strPathname); }

		// The player, or why there is none to act on.
		private static int Act(short nPlayerIndex, Func<Player, bool> action)
		{
			Player player = FindPlayer(nPlayerIndex);
			if (player == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			return action(player) ? 0 : (int)Errors.ERR_SOUND_NOT_AVAILABLE;
		}

		public int CloseSound(short nPlayerIndex) { return Act(nPlayerIndex, p => { p.Close(); return true; }); }
		// The position in the player's scale units: milliseconds or percentage of the sound.
		public int GetCurrentPos(short nPlayerIndex)
		{
			Player player = FindPlayer(nPlayerIndex);
			if (player == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			if (player.sound == null)
				return (int)Errors.ERR_SOUND_NOT_AVAILABLE;
			int nUnits;
			lock (s_scaleUnits)
				s_scaleUnits.TryGetValue(nPlayerIndex, out nUnits);
			if (nUnits == (int)ScaleUnits.SCALE_PERCENTAGE)
				return (int)GetCurrentPercentage(nPlayerIndex);
			return (int)player.PositionMs;
		}

		public float GetCurrentPercentage(short nPlayerIndex)
		{
			Player player = FindPlayer(nPlayerIndex);
			if (player == null || player.DurationMs <= 0)
				return 0;
			return (float)(player.PositionMs * 100.0 / player.DurationMs);
		}

		public uint GetFormattedTime(int nUnused, uint nTimeInMs, char[] buffer, int nBufferLength, bool bShowHour, bool bShowMs)
		{
			return (uint)WriteString(buffer, FormatTime(nTimeInMs, bShowHour, bShowMs));
		}

		public int GetFormattedTimeFloat(double fTimeInMs, char[] buffer, int nBufferLength, bool bShowHour, bool bShowMs, string strHourSeparator, string strMsSeparator, short nNumberOfMsDigits)
		{
			TimeSpan time = TimeSpan.FromMilliseconds(fTimeInMs);
			string strTime = (bShowHour ? ((int)time.TotalHours).ToString("00") + strHourSeparator + time.Minutes.ToString("00") : ((int)time.TotalMinutes).ToString("00"))
				+ strHourSeparator + time.Seconds.ToString("00");
			if (bShowMs && nNumberOfMsDigits > 0)
				strTime += strMsSeparator + time.Milliseconds.ToString("000").Substring(0, Math.Min(3, (int)nNumberOfMsDigits));
			return WriteString(buffer, strTime);
		}

		private static string FormatTime(double fTimeInMs, bool bShowHour, bool bShowMs)
		{
			TimeSpan time = TimeSpan.FromMilliseconds(fTimeInMs);
			string strTime = bShowHour ? string.Format("{0:00}:{1:00}:{2:00}", (int)time.TotalHours, time.Minutes, time.Seconds)
				: string.Format("{0:00}:{1:00}", (int)time.TotalMinutes, time.Seconds);
			return bShowMs ? strTime + "." + time.Milliseconds.ToString("000") : strTime;
		}

		public int SetPlayerVolume(short nPlayerIndex, float fValue, short nScaleType)
		{
			return Act(nPlayerIndex, p => { p.fVolume = fValue; return true; });
		}

		public float GetPlayerVolume(short nPlayerIndex, short nScaleType)
		{
			Player player = FindPlayer(nPlayerIndex);
			return player == null ? (float)Errors.ERR_VALUE_OUT_OF_RANGE : player.fVolume;
		}

		// File information of the loaded sound: the fields of SoundFile by the engine's field numbers.
		public uint AnalyzeFile(short nPlayerIndex)
		{
			Player player = FindPlayer(nPlayerIndex);
			if (player == null)
				return unchecked((uint)Errors.ERR_VALUE_OUT_OF_RANGE);
			return player.sound == null ? unchecked((uint)Errors.ERR_SOUND_NOT_AVAILABLE) : 0;
		}
	}
}
