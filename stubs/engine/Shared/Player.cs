// Stand-in for the native engine (see README): a player. It plays no sound; it keeps the loaded
// sound, its status and a position that advances with elapsed time while playing, and posts the
// player's notices to the control's window, and the notices its sound carries (cues) as play
// passes their times. At the end of the sound (or of the played range) it stops and posts the
// end-of-sound notice.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace EngineStandIn
{
	internal class Player
	{
		// The status values every control's player-status enum shares.
		public const int IDLE = 0, STOPPED = 1, PLAYING = 2, PAUSED = 3;

		// The control's message numbers for the player's notices; 0 posts nothing.
		public struct Notices
		{
			public int nLoaded, nPlaying, nPaused, nStopped, nDone, nClosed;
		}

		// A notice that play posts when it passes the time (a composer session's item start or done).
		public struct Cue
		{
			public double fMs;
			public int nMsg, lParam;
		}

		public readonly IntPtr hWnd;
		public readonly int nId;
		public readonly Notices notices;
		public SoundFile sound;
		public int nStatus = IDLE;
		public float fVolume = 100;
		public bool bRewindOnStop = true;

		private readonly object m_lock = new object();
		private readonly Stopwatch m_watch = new Stopwatch();
		private double m_fStartMs;
		private double m_fFromMs;
		private double m_fEndMs;
		private int m_nLoops;
		private Timer m_timer;
		private int m_nPlayCount;
		private Cue[] m_cues = new Cue[0];
		private int m_nNextCue;
		private bool m_bCueArmed;

		public Player(IntPtr hWnd, int nId, Notices notices)
		{
			this.hWnd = hWnd;
			this.nId = nId;
			this.notices = notices;
		}

		public int DurationMs
		{
			get { return sound == null ? 0 : sound.nDurationMs; }
		}

		// Position in ms: where play started plus the time played since.
		public double PositionMs
		{
			get
			{
				lock (m_lock)
				{
					double fPos = m_fStartMs + m_watch.Elapsed.TotalMilliseconds;
					return m_fEndMs > 0 ? Math.Min(fPos, m_fEndMs) : fPos;
				}
			}
		}

		public void Load(SoundFile soundLoaded, int lParam)
		{
			Load(soundLoaded, notices.nLoaded, lParam);
		}

		// Loads as above and posts the given notice instead of the loaded one (0 posts nothing).
		public void Load(SoundFile soundLoaded, int nNotice, int lParam)
		{
			Halt();
			sound = soundLoaded;
			nStatus = STOPPED;
			m_fStartMs = 0;
			Notify(nNotice, lParam);
		}

		// The player is removed: it stops without a notice.
		public void Remove()
		{
			Halt();
			sound = null;
			nStatus = IDLE;
		}

		public void Close()
		{
			Halt();
			sound = null;
			nStatus = IDLE;
			m_fStartMs = 0;
			Notify(notices.nClosed, 0);
		}

		// Plays from nFromMs to nToMs (to the end when nToMs is not after nFromMs), nLoops more
		// times (-1: for ever).
		public bool Play(int nFromMs, int nToMs, int nLoops)
		{
			if (sound == null)
				return false;
			Halt();
			lock (m_lock)
			{
				m_fStartMs = m_fFromMs = Math.Max(0, nFromMs);
				m_fEndMs = nToMs > nFromMs ? nToMs : DurationMs;
				m_nLoops = nLoops;
				m_nNextCue = FirstCue(m_fFromMs);
				nStatus = PLAYING;
				m_watch.Restart();
			}
			Notify(notices.nPlaying, 0);
			ArmEnd();
			return true;
		}

		public bool Pause()
		{
			if (nStatus != PLAYING)
				return false;
			Freeze(PAUSED);
			Notify(notices.nPaused, 0);
			return true;
		}

		public bool Resume()
		{
			if (nStatus != PAUSED)
				return false;
			lock (m_lock)
			{
				nStatus = PLAYING;
				m_watch.Start();
			}
			Notify(notices.nPlaying, 0);
			ArmEnd();
			return true;
		}

		public bool Stop()
		{
			if (sound == null)
				return false;
			Freeze(STOPPED);
			if (bRewindOnStop)
				m_fStartMs = 0;
			Notify(notices.nStopped, 0);
			return true;
		}

		public bool Seek(double fPosMs)
		{
			if (sound == null)
				return false;
			lock (m_lock)
			{
				m_fStartMs = Math.Max(0, DurationMs > 0 ? Math.Min(fPosMs, DurationMs) : fPosMs);
				m_nNextCue = FirstCue(m_fStartMs);
				if (nStatus == PLAYING)
					m_watch.Restart();
				else
					m_watch.Reset();
			}
			if (nStatus == PLAYING)
				ArmEnd();
			return true;
		}

		// The sound lasts another time (a MIDI tempo change): the position keeps its share of it.
		public void SetDuration(int nDurationMs)
		{
			lock (m_lock)
			{
				double fFactor = DurationMs > 0 ? (double)nDurationMs / DurationMs : 1;
				m_fStartMs = PositionMsUnlocked() * fFactor;
				m_fFromMs *= fFactor;
				m_fEndMs *= fFactor;
				sound.nDurationMs = nDurationMs;
				if (nStatus == PLAYING)
					m_watch.Restart();
				else
					m_watch.Reset();
			}
			if (nStatus == PLAYING)
				ArmEnd();
		}

		private void Freeze(int nNewStatus)
		{
			lock (m_lock)
			{
				m_fStartMs = PositionMsUnlocked();
				m_watch.Reset();
				nStatus = nNewStatus;
				m_nPlayCount++;
			}
		}

		private double PositionMsUnlocked()
		{
			double fPos = m_fStartMs + m_watch.Elapsed.TotalMilliseconds;
			return m_fEndMs > 0 ? Math.Min(fPos, m_fEndMs) : fPos;
		}

		private void Halt()
		{
			lock (m_lock)
			{
				m_watch.Reset();
				m_nPlayCount++;
				if (nStatus == PLAYING || nStatus == PAUSED)
					nStatus = STOPPED;
			}
		}

		// The sound's cues, in time order; the next one posted is the first not yet passed.
		public void SetCues(Cue[] cues)
		{
			lock (m_lock)
			{
				m_cues = cues;
				m_nNextCue = FirstCue(PositionMsUnlocked());
			}
			if (nStatus == PLAYING)
				ArmEnd();
		}

		private int FirstCue(double fMs)
		{
			int nCue = 0;
			while (nCue < m_cues.Length && m_cues[nCue].fMs < fMs)
				nCue++;
			return nCue;
		}

		// Arms the next cue or the end-of-sound for the current play; an unknown duration never
		// ends.
		private void ArmEnd()
		{
			int nPlay;
			double fLeft;
			lock (m_lock)
			{
				m_bCueArmed = m_nNextCue < m_cues.Length && (m_fEndMs <= 0 || m_cues[m_nNextCue].fMs < m_fEndMs);
				if (m_fEndMs <= 0 && !m_bCueArmed)
					return;
				nPlay = ++m_nPlayCount;
				fLeft = (m_bCueArmed ? m_cues[m_nNextCue].fMs : m_fEndMs) - PositionMsUnlocked();
			}
			if (m_timer != null)
				m_timer.Dispose();
			m_timer = new Timer(delegate { OnEnd(nPlay); }, null, (long)Math.Max(0, fLeft), Timeout.Infinite);
		}

		private void OnEnd(int nPlay)
		{
			bool bEnd, bAgain = false;
			List<Cue> passed = new List<Cue>();
			lock (m_lock)
			{
				if (nPlay != m_nPlayCount || nStatus != PLAYING)
					return;
				bEnd = !m_bCueArmed;
				double fPos = bEnd ? m_fEndMs : PositionMsUnlocked();
				while (m_nNextCue < m_cues.Length && m_cues[m_nNextCue].fMs <= fPos)
					passed.Add(m_cues[m_nNextCue++]);
				if (bEnd)
					bAgain = m_nLoops != 0;
				if (bAgain)
				{
					if (m_nLoops > 0)
						m_nLoops--;
					m_fStartMs = m_fFromMs;
					m_nNextCue = FirstCue(m_fFromMs);
					m_watch.Restart();
				}
			}
			foreach (Cue cue in passed)
				Notify(cue.nMsg, cue.lParam);
			if (!bEnd || bAgain)
			{
				ArmEnd();
				return;
			}
			Freeze(STOPPED);
			if (bRewindOnStop)
				m_fStartMs = 0;
			Notify(notices.nDone, 0);
		}

		private void Notify(int nMsg, int lParam)
		{
			if (nMsg != 0)
				Engine.Post(hWnd, nMsg, nId, lParam);
		}
	}
}
