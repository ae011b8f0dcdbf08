// Stand-in for the native engine (see README): what only the AudioDjStudio control does with the
// players (stubs/engine/AdjMmsShared holds what both controls do), and the file information of a
// loaded sound.
using System;
using System.Collections.Generic;
using EngineStandIn;

namespace AdjMmsEngWrapper
{
	internal partial class djWrapper
	{
		/// <summary>
		/// Keeps the AudioDjStudio players in the shared s_players table, keyed by player ID under
		/// its lock. GetFirstFreePlayerPos gives one past the highest ID in use (0 when the table
		/// is empty) without looking at its argument, and AddPlayerEx stores a new Player under the
		/// given ID with the shared sound notices. Every load variant goes to the same Load, and
		/// the transport calls pass a lambda to Act. Forward and rewind move by a per-player pair
		/// of type and amount, {0, 5} until a setter creates or changes it. Numeric file info is
		/// read from the loaded SoundFile, with the bit rate as bytes per second times 8 over 1000
		/// (176400 gives 1411); the file type is always 0 and the string info is always empty.
		/// </summary>
		private static readonly Dictionary<short, int[]> s_granularity = new Dictionary<short, int[]>();
		private static readonly Player.Notices s_notices = new Player.Notices
		{
			nLoaded = (int)Msg.UM_SOUNDLOADED, nPlaying = (int)Msg.UM_SOUNDPLAYING, nPaused = (int)Msg.UM_SOUNDPAUSED,
			nStopped = (int)Msg.UM_SOUNDSTOP, nDone = (int)Msg.UM_SOUNDDONE, nClosed = (int)Msg.UM_SOUNDCLOSED
		};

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

		// Adds the player with the given ID, one that GetFirstFreePlayerPos left free.
		public short AddPlayerEx(IntPtr hWnd, short nOutput, short nPlayerID)
		{
			lock (s_players)
				s_players[nPlayerID] = new Player(hWnd, nPlayerID, s_notices);
			return nPlayerID;
		}

		public bool CheckOutput(short nOutput)
		{
			return nOutput == 0;
		}

		public int LoadSound(short nPlayerIndex, string strPathname) { return Load(nPlayerIndex, strPathname); }
		public int LoadSoundForMixing(short nPlayerIndex, string strPathname) { return Load(nPlayerIndex, strPathname); }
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

		// A step given as a float is in milliseconds.
		public int SetForwRewGranularity(short nPlayerIndex, float fGranularity)
		{
			lock (s_granularity)
			{
				int[] granularity = Granularity(nPlayerIndex);
				granularity[0] = 1;
				granularity[1] = (int)fGranularity;
			}
			return 0;
		}

		public int GetForwRewGranularity(short nPlayerIndex, ref float fGranularity)
		{
			lock (s_granularity)
				fGranularity = Granularity(nPlayerIndex)[1];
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
