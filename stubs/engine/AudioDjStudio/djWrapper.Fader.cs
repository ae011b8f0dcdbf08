// Stand-in for the native engine (see README): the fader, which plays a playlist's items one after
// the other on its two players and crossfades them over the times of its settings, and the volume
// curve designers, which keep their curve type and points in a blank window.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using EngineStandIn;

namespace AdjMmsEngWrapper
{
	// A fader: on a start with nothing playing, the playlist's first item fades in on player A; at
	// the mix point (FadeStartFromEnd before the end of the item on air) or on a manual start, the
	// next item loads on the other player and fades in while the item on air fades out (each after
	// its delay from the mix start, over its length, in linear steps); a faded-out player stops.
	internal class Fader
	{
		private const int TICK_MS = 50;
		private static readonly List<Fader> s_faders = new List<Fader>();

		private readonly object m_lock = new object();
		private readonly short m_nFirstPlayerID;
		private FADER_DESC m_config;
		private short[] m_players;
		private short m_nPlayListPlayer = -1;
		private int m_nOnAir = -1;
		private int m_nIncoming;
		private int m_nItem = -1;
		private bool m_bMixing, m_bInStarted, m_bInDone, m_bOutStarted, m_bOutDone;
		private readonly Stopwatch m_mix = new Stopwatch();
		private Timer m_timer;

		private Fader(short nFirstPlayerID)
		{
			m_nFirstPlayerID = nFirstPlayerID;
		}

		internal static short Count
		{
			get { lock (s_faders) return (short)s_faders.Count; }
		}

		internal static int Add(short nFaderID, short nFirstPlayerID)
		{
			lock (s_faders)
			{
				if (nFaderID != s_faders.Count)
					return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
				s_faders.Add(new Fader(nFirstPlayerID));
			}
			return 0;
		}

		internal static Fader Find(short nFaderID)
		{
			lock (s_faders)
				return nFaderID >= 0 && nFaderID < s_faders.Count ? s_faders[nFaderID] : null;
		}

		internal static void StopPlayList(short nPlayListPlayer, bool bStopSounds)
		{
			lock (s_faders)
				foreach (Fader fader in s_faders)
					if (fader.m_nPlayListPlayer == nPlayListPlayer)
						fader.Stop(bStopSounds);
		}

		internal FADER_DESC Config
		{
			get { lock (m_lock) return m_config; }
			set { lock (m_lock) m_config = value; }
		}

		internal void Init(short nIndexPlayerA, short nIndexPlayerB)
		{
			lock (m_lock)
				m_players = new short[] { (short)(m_nFirstPlayerID + nIndexPlayerA), (short)(m_nFirstPlayerID + nIndexPlayerB) };
		}

		internal void UsePlayList(short nPlayer)
		{
			lock (m_lock)
				m_nPlayListPlayer = (short)(m_nFirstPlayerID + nPlayer);
		}

		// Starts the playlist, or the mix to the next item while an item is on air.
		internal int Start()
		{
			lock (m_lock)
			{
				PlayList playList = djWrapper.PlayListOf(m_nPlayListPlayer);
				if (m_players == null || playList == null || playList.items.Count == 0)
					return (int)Errors.ERR_SOUND_NOT_AVAILABLE;
				if (m_bMixing)
					return 0;
				BeginMix();
				if (m_timer == null && m_nItem >= 0)
					m_timer = new Timer(delegate { Tick(); }, null, TICK_MS, TICK_MS);
			}
			return 0;
		}

		internal void Stop(bool bStopSounds)
		{
			lock (m_lock)
			{
				Halt();
				if (bStopSounds && m_players != null)
					foreach (short nPlayer in m_players)
					{
						Player player = djWrapper.FindPlayer(nPlayer);
						if (player != null)
							player.Stop();
					}
			}
		}

		private void Halt()
		{
			if (m_timer != null)
				m_timer.Dispose();
			m_timer = null;
			m_bMixing = false;
			m_nOnAir = m_nItem = -1;
		}

		private void Tick()
		{
			lock (m_lock)
			{
				if (m_timer == null)
					return;
				if (m_bMixing)
				{
					StepMix();
					return;
				}
				Player onAir = djWrapper.FindPlayer(m_players[m_nOnAir]);
				if (onAir == null)
					Halt();
				else if (onAir.nStatus == Player.STOPPED
					|| (onAir.nStatus == Player.PLAYING && onAir.DurationMs > 0 && onAir.PositionMs >= onAir.DurationMs - m_config.nFadeStartFromEnd))
					BeginMix();
			}
		}

		// Loads the next item on the player that is not on air; the end of a playlist that does
		// not loop stops the fader.
		private void BeginMix()
		{
			Player playListPlayer = djWrapper.FindPlayer(m_nPlayListPlayer);
			PlayList playList = djWrapper.PlayListOf(m_nPlayListPlayer);
			if (playList == null)
			{
				Halt();
				return;
			}
			PlayListItem item;
			int nNext = m_nItem + 1;
			lock (playList.items)
			{
				if (nNext >= playList.items.Count && playList.bLoop && m_nItem >= 0)
					nNext = 0;
				if (nNext >= playList.items.Count)
				{
					Engine.Post(playListPlayer.hWnd, (int)Msg.UM_PLAYLIST_DONE, m_nPlayListPlayer, 0);
					Halt();
					return;
				}
				item = playList.items[nNext];
			}
			m_nIncoming = m_nOnAir < 0 ? 0 : 1 - m_nOnAir;
			short nIncoming = m_players[m_nIncoming];
			Player incoming = djWrapper.FindPlayer(nIncoming);
			SoundFile sound = SoundFile.Read(item.strPathname);
			if (incoming == null || sound == null)
			{
				if (incoming != null)
					Engine.Post(incoming.hWnd, (int)Msg.UM_SOUNDFAILED, nIncoming, nNext);
				Halt();
				return;
			}
			// An item of another player's playlist names that player in the high word.
			int nSource = nIncoming == m_nPlayListPlayer ? 0 : (20000 + m_nPlayListPlayer) << 16;
			incoming.Load(sound, (int)Msg.UM_PLAYLIST_SOUND_LOADED, nSource | nNext);
			if (m_nOnAir >= 0)
				Notify(m_players[m_nOnAir], Msg.UM_FADING_POINT_REACHED);
			m_nItem = nNext;
			m_bMixing = true;
			m_bInStarted = m_bInDone = m_bOutStarted = false;
			m_bOutDone = m_nOnAir < 0;
			m_mix.Restart();
			StepMix();
		}

		private void StepMix()
		{
			double fMs = m_mix.Elapsed.TotalMilliseconds;
			Player incoming = djWrapper.FindPlayer(m_players[m_nIncoming]);
			Player outgoing = m_nOnAir < 0 ? null : djWrapper.FindPlayer(m_players[m_nOnAir]);
			if (incoming == null || (m_nOnAir >= 0 && outgoing == null))
			{
				Halt();
				return;
			}
			if (!m_bInStarted && fMs >= m_config.nFadeInDelayFromMixStart)
			{
				m_bInStarted = true;
				m_bInDone = m_config.bFadeInEnabled == 0;
				incoming.fVolume = m_bInDone ? 100 : 0;
				incoming.Play(m_config.nFadeInSeekPos, 0, 0);
				if (!m_bInDone)
					Notify(m_players[m_nIncoming], Msg.UM_FADEIN_STARTED);
			}
			if (m_bInStarted && !m_bInDone)
			{
				double fDone = Done(fMs - m_config.nFadeInDelayFromMixStart, m_config.nFadeInLength);
				incoming.fVolume = (float)(100 * fDone);
				Notify(m_players[m_nIncoming], Msg.UM_FADING_VOLUME_CHANGED);
				m_bInDone = fDone >= 1;
				if (m_bInDone)
					Notify(m_players[m_nIncoming], Msg.UM_FADEIN_COMPLETED);
			}
			if (!m_bOutStarted && !m_bOutDone && fMs >= m_config.nFadeOutDelayFromMixStart)
			{
				// Without a fade-out the item on air plays on to its end.
				m_bOutStarted = true;
				m_bOutDone = m_config.bFadeOutEnabled == 0;
				if (!m_bOutDone)
					Notify(m_players[m_nOnAir], Msg.UM_FADEOUT_STARTED);
			}
			if (m_bOutStarted && !m_bOutDone)
			{
				double fDone = Done(fMs - m_config.nFadeOutDelayFromMixStart, m_config.nFadeOutLength);
				outgoing.fVolume = (float)(100 * (1 - fDone));
				Notify(m_players[m_nOnAir], Msg.UM_FADING_VOLUME_CHANGED);
				m_bOutDone = fDone >= 1;
				if (m_bOutDone)
				{
					Notify(m_players[m_nOnAir], Msg.UM_FADEOUT_COMPLETED);
					outgoing.Stop();
				}
			}
			if (m_bInDone && m_bOutDone)
			{
				m_bMixing = false;
				m_nOnAir = m_nIncoming;
			}
		}

		// The share of a fade that has passed, 0 to 1.
		private static double Done(double fElapsedMs, int nLengthMs)
		{
			return nLengthMs <= 0 ? 1 : Math.Max(0, Math.Min(1, fElapsedMs / nLengthMs));
		}

		private static void Notify(short nPlayer, Msg nMsg)
		{
			Player player = djWrapper.FindPlayer(nPlayer);
			if (player != null)
				Engine.Post(player.hWnd, (int)nMsg, nPlayer, 0);
		}
	}

	internal partial class djWrapper
	{
		private static int s_nLastDesignerId;

		public short GetFadersCount()
		{
			return Fader.Count;
		}

		public int AddFader(short nFaderID, short p1)
		{
			return Fader.Add(nFaderID, p1);
		}

		// Does what it is given to the fader of the id, or tells there is none.
		private static int WithFader(short nFaderID, Action<Fader> action)
		{
			Fader fader = Fader.Find(nFaderID);
			if (fader == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			action(fader);
			return 0;
		}

		public int GetFaderConfig(short nFaderID, ref FADER_DESC config)
		{
			Fader fader = Fader.Find(nFaderID);
			if (fader == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			config = fader.Config;
			return 0;
		}

		public int SetFaderConfig(short nFaderID, ref FADER_DESC config)
		{
			FADER_DESC configSet = config;
			return WithFader(nFaderID, f => f.Config = configSet);
		}

		public int GetTotalMixingTime(short nFaderID)
		{
			Fader fader = Fader.Find(nFaderID);
			return fader == null ? (int)Errors.ERR_VALUE_OUT_OF_RANGE : fader.Config.nFadeInLength + fader.Config.nFadeOutLength;
		}

		public int FaderInit(short nFaderID, short nFadeType, short nIndexPlayerA, short nIndexPlayerB)
		{
			return WithFader(nFaderID, f => f.Init(nIndexPlayerA, nIndexPlayerB));
		}

		public int FaderPlayListUseSingle(short nFaderID, short nPlayer)
		{
			return WithFader(nFaderID, f => f.UsePlayList(nPlayer));
		}

		public int StartManualFading(short nFaderID)
		{
			Fader fader = Fader.Find(nFaderID);
			return fader == null ? (int)Errors.ERR_VALUE_OUT_OF_RANGE : fader.Start();
		}

		public int FaderStop(short nFaderID)
		{
			return WithFader(nFaderID, f => f.Stop(false));
		}

		public int FaderExit(short nFaderID)
		{
			return WithFader(nFaderID, f => f.Stop(false));
		}

		// A designer is a blank window in the parent; its curve type and points are kept by its id.
		public int VolumeCurveDesignerCreateDotNet(int hWndParent, int hWnd, int nLeft, int nTop, int nWidth, int nHeight, int nParentBackColor)
		{
			IntPtr hWndDesigner = CreateWindow((IntPtr)hWndParent, nLeft, nTop, nWidth, nHeight);
			if (hWndDesigner == IntPtr.Zero)
				return 0;
			return Interlocked.Increment(ref s_nLastDesignerId);
		}

		public int VolumeCurveDesignerDisplayCurveType(int nDesignerUniqueId, short nCurveType)
		{
			Keep("VolumeCurveDesignerCurveType", new object[] { nCurveType }, nDesignerUniqueId);
			return 0;
		}

		public int VolumeCurveDesignerDisplayCurveTypeGet(int nDesignerUniqueId, ref short nCurveTypeTmp, ref bool bPointsModified)
		{
			nCurveTypeTmp = Kept("VolumeCurveDesignerCurveType", 0, nCurveTypeTmp, nDesignerUniqueId);
			bPointsModified = Kept<object>("VolumeCurveDesignerPoints", 0, null, nDesignerUniqueId) != null;
			return 0;
		}

		public int VolumeCurveDesignerSetBezierPoints(int nDesignerUniqueId, short nLeftX, short nLeftY, short nRightX, short nRightY)
		{
			Keep("VolumeCurveDesignerPoints", new object[] { nLeftX, nLeftY, nRightX, nRightY }, nDesignerUniqueId);
			return 0;
		}

		public int VolumeCurveDesignerGetBezierPoints(int nDesignerUniqueId, ref short nLeftXAux, ref short nLeftYAux, ref short nRightXAux, ref short nRightYAux)
		{
			nLeftXAux = Kept("VolumeCurveDesignerPoints", 0, nLeftXAux, nDesignerUniqueId);
			nLeftYAux = Kept("VolumeCurveDesignerPoints", 1, nLeftYAux, nDesignerUniqueId);
			nRightXAux = Kept("VolumeCurveDesignerPoints", 2, nRightXAux, nDesignerUniqueId);
			nRightYAux = Kept("VolumeCurveDesignerPoints", 3, nRightYAux, nDesignerUniqueId);
			return 0;
		}
	}
}
