// Stand-in for the native engine (see README): the players of the AudioDjStudio control, its one
// output device, and the file information of a loaded sound.
using System;
using System.Collections.Generic;
using EngineStandIn;
using Errors = AudioDjStudio.enumErrorCodes;
using Msg = AudioDjStudio.AudioDjStudio.DjMessages;

namespace AdjMmsEngWrapper
{
	internal partial class djWrapper
	{
		// The engine's players, by player id, shared by every control of the process.
		private static readonly Dictionary<short, Player> s_players = new Dictionary<short, Player>();
		private static readonly Dictionary<short, int> s_scaleUnits = new Dictionary<short, int>();
		private static readonly Dictionary<short, int[]> s_granularity = new Dictionary<short, int[]>();
		private static readonly Player.Notices s_notices = new Player.Notices
		{
			nLoaded = (int)Msg.UM_SOUNDLOADED, nPlaying = (int)Msg.UM_SOUNDPLAYING, nPaused = (int)Msg.UM_SOUNDPAUSED,
			nStopped = (int)Msg.UM_SOUNDSTOP, nDone = (int)Msg.UM_SOUNDDONE, nClosed = (int)Msg.UM_SOUNDCLOSED
		};
		private const string OUTPUT_DEVICE = "Stand-in output device";

		internal static Player FindPlayer(short nPlayerIndex)
		{
			Player player;
			lock (s_players)
				return s_players.TryGetValue(nPlayerIndex, out player) ? player : null;
		}

		public short GetFirstFreePlayerPos(short nTotalPlayers)
		{
			lock (s_players)
			{
				short nFree = 0;
				foreach (short nId in s_players.Keys)
					nFree = Math.Max(nFree, (short)(nId + 1));
				return nFree;
			}
		}

		// Adds the next player of the block that starts at nFirstPlayerID.
		public short AddPlayerEx(IntPtr hWnd, short nOutput, short nFirstPlayerID)
		{
			lock (s_players)
			{
				short nId = nFirstPlayerID;
				while (s_players.ContainsKey(nId))
					nId++;
				s_players[nId] = new Player(hWnd, nId, s_notices);
				return nId;
			}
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

		public bool CheckOutput(short nOutput)
		{
			return nOutput == 0;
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

		public int LoadSound(short nPlayerIndex, string strPathname) { return Load(nPlayerIndex, strPathname); }
		public int LoadSoundForMixing(short nPlayerIndex, string strPathname) { return Load(nPlayerIndex, strPathname); }
		public int LoadSoundFast(short nPlayerIndex, string strPathname) { return Load(nPlayerIndex, strPathname); }
		public int LoadSoundFastForMixing(short nPlayerIndex, string strPathname) { return Load(nPlayerIndex, strPathname); }
		public int LoadSoundInMono(short nPlayerIndex, string strPathname) { return Load(nPlayerIndex, strPathname); }
		public int LoadSoundInMonoFast(short nPlayerIndex, string strPathname) { return Load(nPlayerIndex, strPathname); }
		public int LoadSoundInMonoForMixing(short nPlayerIndex, string strPathname) { return Load(nPlayerIndex, strPathname); }
		public int LoadSoundInMonoFastForMixing(short nPlayerIndex, string strPathname) { return Load(nPlayerIndex, strPathname); }
		public int LoadSoundFromMemory(short nPlayerIndex, byte[] pBuffer, int nBufferLength) { return Load(nPlayerIndex, pBuffer, nBufferLength); }
		public int LoadSoundFromMemoryForMixing(short nPlayerIndex, byte[] pBuffer, int nBufferLength) { return Load(nPlayerIndex, pBuffer, nBufferLength); }
		public int LoadSoundFastFromMemory(short nPlayerIndex, byte[] pBuffer, int nBufferLength) { return Load(nPlayerIndex, pBuffer, nBufferLength); }
		public int LoadSoundFastFromMemoryForMixing(short nPlayerIndex, byte[] pBuffer, int nBufferLength) { return Load(nPlayerIndex, pBuffer, nBufferLength); }
		public int LoadSoundFromMemorySync(short nPlayerIndex, byte[] pBuffer, int nBufferLength, bool bForMixing) { return Load(nPlayerIndex, pBuffer, nBufferLength); }

		// The player, or why there is none to act on.
		private static int Act(short nPlayerIndex, Func<Player, bool> action)
		{
			Player player = FindPlayer(nPlayerIndex);
			if (player == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			return action(player) ? 0 : (int)Errors.ERR_SOUND_NOT_AVAILABLE;
		}

		// A stopped player plays on from where it stands (the start, or where a seek put it).
		public int PlaySound(short nPlayerIndex, bool bLoop)
		{
			return Act(nPlayerIndex, p => p.Play(p.nStatus == Player.STOPPED ? (int)p.PositionMs : 0, 0, bLoop ? -1 : 0));
		}

		public int PlaySoundFromTo(short nPlayerIndex, int nFromPosition, int nToPosition, int nLoopCount)
		{
			return Act(nPlayerIndex, p => p.Play(nFromPosition, nToPosition, nLoopCount));
		}

		public int PauseSound(short nPlayerIndex) { return Act(nPlayerIndex, p => p.Pause()); }
		public int ResumeSound(short nPlayerIndex) { return Act(nPlayerIndex, p => p.Resume()); }
		public int StopSound(short nPlayerIndex) { return Act(nPlayerIndex, p => p.Stop()); }
		public int CloseSound(short nPlayerIndex) { return Act(nPlayerIndex, p => { p.Close(); return true; }); }
		public int SeekSound(short nPlayerIndex, uint nOffset) { return Act(nPlayerIndex, p => p.Seek(nOffset)); }
		public int SeekSoundWithFader(short nPlayerIndex, uint nOffset) { return SeekSound(nPlayerIndex, nOffset); }
		public int ForwardSound(short nPlayerIndex) { return Act(nPlayerIndex, p => p.Seek(p.PositionMs + Step(nPlayerIndex, p))); }
		public int RewindSound(short nPlayerIndex) { return Act(nPlayerIndex, p => p.Seek(p.PositionMs - Step(nPlayerIndex, p))); }
		public int ForwardSoundWithFader(short nPlayerIndex) { return ForwardSound(nPlayerIndex); }
		public int RewindSoundWithFader(short nPlayerIndex) { return RewindSound(nPlayerIndex); }

		// One forward or rewind step: a percentage of the sound (granularity type 0) or milliseconds.
		private static double Step(short nPlayerIndex, Player player)
		{
			int[] granularity;
			lock (s_granularity)
				if (!s_granularity.TryGetValue(nPlayerIndex, out granularity))
					granularity = new int[] { 0, 5 };
			return granularity[0] == (int)AudioDjStudio.enumGranularityTypes.GRANUL_PERCENTAGE
				? player.DurationMs * granularity[1] / 100.0 : granularity[1];
		}

		private static int[] Granularity(short nPlayerIndex)
		{
			int[] granularity;
			if (!s_granularity.TryGetValue(nPlayerIndex, out granularity))
				s_granularity[nPlayerIndex] = granularity = new int[] { 0, 5 };
			return granularity;
		}

		public int SetRwForwGranularityType(short nPlayerIndex, short nType)
		{
			lock (s_granularity)
				Granularity(nPlayerIndex)[0] = nType;
			return 0;
		}

		public int SetRwForwGranularity(short nPlayerIndex, short nGranularity)
		{
			lock (s_granularity)
				Granularity(nPlayerIndex)[1] = nGranularity;
			return 0;
		}

		public int SetRewindOnStop(short nPlayerIndex, bool bRewind)
		{
			return Act(nPlayerIndex, p => { p.bRewindOnStop = bRewind; return true; });
		}

		public int SetScaleUnits(short nPlayerIndex, short nUnits)
		{
			lock (s_scaleUnits)
				s_scaleUnits[nPlayerIndex] = nUnits;
			return 0;
		}

		public int GetStatus(short nPlayerIndex)
		{
			Player player = FindPlayer(nPlayerIndex);
			return player == null ? (int)Errors.ERR_VALUE_OUT_OF_RANGE : player.nStatus;
		}

		public int GetSoundDurationForMix(short nPlayerIndex)
		{
			Player player = FindPlayer(nPlayerIndex);
			if (player == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			return player.sound == null ? (int)Errors.ERR_SOUND_NOT_AVAILABLE : player.DurationMs;
		}

		public uint GetSoundOriginalDuration(short nPlayerIndex)
		{
			return unchecked((uint)GetSoundDurationForMix(nPlayerIndex));
		}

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
			if (nUnits == (int)AudioDjStudio.enumScaleUnits.SCALE_PERCENTAGE)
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

		public uint GetCurrentPosString(short nPlayerIndex, bool bShowHour, bool bShowMs, char[] buffer, int nBufferLength)
		{
			Player player = FindPlayer(nPlayerIndex);
			if (player == null || player.sound == null)
				return unchecked((uint)Errors.ERR_SOUND_NOT_AVAILABLE);
			return (uint)WriteString(buffer, FormatTime(player.PositionMs, bShowHour, bShowMs));
		}

		public uint GetFormattedSoundDurationForMix(short nPlayerIndex, char[] buffer, int nBufferLength)
		{
			Player player = FindPlayer(nPlayerIndex);
			if (player == null || player.sound == null)
				return unchecked((uint)Errors.ERR_SOUND_NOT_AVAILABLE);
			return (uint)WriteString(buffer, FormatTime(player.DurationMs, false, true));
		}

		public uint GetFormattedSoundOriginalDuration(short nPlayerIndex, char[] buffer, int nBufferLength)
		{
			return GetFormattedSoundDurationForMix(nPlayerIndex, buffer, nBufferLength);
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

		public int GetLoadedSoundFileDotNet(short nPlayerIndex, char[] buffer, int nBufferLength)
		{
			Player player = FindPlayer(nPlayerIndex);
			if (player == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			return player.sound == null ? (int)Errors.ERR_SOUND_NOT_AVAILABLE : WriteString(buffer, player.sound.strPathname);
		}

		public int GetFileType(short nPlayerIndex)
		{
			return 0;
		}

		public int GetFileNumericInfo(short nPlayerIndex, int nField)
		{
			Player player = FindPlayer(nPlayerIndex);
			if (player == null || player.sound == null)
				return 0;
			SoundFile sound = player.sound;
			switch ((FileInfoNumericFields)nField)
			{
				case FileInfoNumericFields.klmpaudioinfo_numeric_NumberOfChannels: return sound.nChannels;
				case FileInfoNumericFields.klmpaudioinfo_numeric_FrequencyHz: return sound.nFrequency;
				case FileInfoNumericFields.klmpaudioinfo_numeric_WaveBitsPerSample: return sound.nBitsPerSample;
				case FileInfoNumericFields.klmpaudioinfo_numeric_WaveBlockAlign: return sound.nBlockAlign;
				case FileInfoNumericFields.klmpaudioinfo_numeric_WaveBytesPerSec: return sound.nBytesPerSec;
				case FileInfoNumericFields.klmpaudioinfo_numeric_WaveFormatTag: return sound.nFormatTag;
				case FileInfoNumericFields.klmpaudioinfo_numeric_BitRateKbps: return sound.nBytesPerSec * 8 / 1000;
				default: return 0;
			}
		}

		public int GetFileStringInfoDotNet(short nPlayerIndex, int nField, char[] buffer, uint nBufferLength)
		{
			return WriteString(buffer, "");
		}
	}
}
