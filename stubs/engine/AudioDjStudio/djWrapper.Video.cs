// Stand-in for the native engine (see README): video files, played by the players of
// djWrapper.Players.cs. A video file that exists loads with an unknown duration (0) unless it is a
// WAV file; nothing is decoded or shown. A video window is a blank child window of its target.
using System;
using System.Collections.Generic;
using EngineStandIn;

namespace AdjMmsEngWrapper
{
	internal partial class djWrapper
	{
		// The video windows, by player id and the window's unique id.
		private static readonly Dictionary<string, IntPtr> s_videoWindows = new Dictionary<string, IntPtr>();

		// A synchronous load posts the sync-loaded notice with its result, failure as well.
		private static int LoadVideoFileSync(short nPlayerIndex, string strFilename)
		{
			Player player = FindPlayer(nPlayerIndex);
			if (player == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			SoundFile sound = SoundFile.Read(strFilename);
			if (sound == null)
			{
				Post(player.hWnd, (int)Msg.UM_SOUNDSYNCLOADED, nPlayerIndex, (int)Errors.ERR_FILE_NOT_FOUND);
				return (int)Errors.ERR_FILE_NOT_FOUND;
			}
			player.Load(sound, (int)Msg.UM_SOUNDSYNCLOADED, 0);
			return 0;
		}

		public int LoadVideo(short nPlayerIndex, string strFilename, bool p2) { return Load(nPlayerIndex, strFilename); }
		public int LoadVideoForMixing(short nPlayerIndex, string strFilename, bool p2) { return Load(nPlayerIndex, strFilename); }
		public int LoadVideoSync(short nPlayerIndex, string strFilename, bool p2) { return LoadVideoFileSync(nPlayerIndex, strFilename); }
		public int LoadVideoForMixingSync(short nPlayerIndex, string strFilename, bool p2) { return LoadVideoFileSync(nPlayerIndex, strFilename); }

		public int PlayVideo(short nPlayerIndex) { return Act(nPlayerIndex, p => p.Play(0, 0, 0)); }
		public int PlayVideoRange(short nPlayerIndex, int nFromPosition, int nToPosition) { return Act(nPlayerIndex, p => p.Play(nFromPosition, nToPosition, 0)); }
		public int PlayVideoRangeLoop(short nPlayerIndex, int nFromPosition, int nToPosition, int nLoopCount) { return Act(nPlayerIndex, p => p.Play(nFromPosition, nToPosition, nLoopCount)); }
		public int PauseVideo(short nPlayerIndex) { return PauseSound(nPlayerIndex); }
		public int ResumeVideo(short nPlayerIndex) { return ResumeSound(nPlayerIndex); }
		public int StopVideo(short nPlayerIndex) { return StopSound(nPlayerIndex); }
		public int CloseVideo(short nPlayerIndex) { return CloseSound(nPlayerIndex); }
		public int SeekVideo(short nPlayerIndex, int nPosition) { return Act(nPlayerIndex, p => p.Seek(nPosition)); }

		public int VideoGetDurationEx(short nPlayerIndex, bool bKeepCountOfRateChange, ref double fDuration)
		{
			int nResult = GetSoundDurationForMix(nPlayerIndex);
			if (nResult < 0)
				return nResult;
			fDuration = nResult;
			return 0;
		}

		public int VideoGetPositionEx(short nPlayerIndex, bool bKeepCountOfRateChange, ref double fPosition)
		{
			Player player = FindPlayer(nPlayerIndex);
			if (player == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			if (player.sound == null)
				return (int)Errors.ERR_SOUND_NOT_AVAILABLE;
			fPosition = player.PositionMs;
			return 0;
		}

		public int VideoWindowCreateEx(short nPlayerIndex, int nUniqueID, int hWndTarget, int nLeft, int nTop, int nWidth, int nHeight)
		{
			if (FindPlayer(nPlayerIndex) == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			IntPtr hWnd = CreateWindow((IntPtr)hWndTarget, nLeft, nTop, nWidth, nHeight);
			if (hWnd == IntPtr.Zero)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			lock (s_videoWindows)
			{
				IntPtr hWndOld;
				if (s_videoWindows.TryGetValue(nPlayerIndex + "|" + nUniqueID, out hWndOld))
					DestroyWindow(hWndOld);
				s_videoWindows[nPlayerIndex + "|" + nUniqueID] = hWnd;
			}
			return 0;
		}

		private static IntPtr VideoWindow(short nPlayerIndex, int nUniqueID)
		{
			IntPtr hWnd;
			lock (s_videoWindows)
				return s_videoWindows.TryGetValue(nPlayerIndex + "|" + nUniqueID, out hWnd) ? hWnd : IntPtr.Zero;
		}

		public int VideoWindowMoveEx(short nPlayerIndex, int nUniqueID, int nLeft, int nTop, int nWidth, int nHeight)
		{
			return MoveWindow(VideoWindow(nPlayerIndex, nUniqueID), nLeft, nTop, nWidth, nHeight) ? 0 : (int)Errors.ERR_VALUE_OUT_OF_RANGE;
		}

		public int VideoWindowShowEx(short nPlayerIndex, int nUniqueID, bool bShow)
		{
			return ShowWindow(VideoWindow(nPlayerIndex, nUniqueID), bShow) ? 0 : (int)Errors.ERR_VALUE_OUT_OF_RANGE;
		}
	}
}
