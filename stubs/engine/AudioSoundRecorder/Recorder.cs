// Stand-in for the native engine (see README): a recorder. It captures no sound: while it records,
// a timer adds silence in the session's format for the time that went by, to a PCM WAV file (or to
// memory when no file is given), and posts the recording's size and duration to the control's
// window. Pause, resume and stop change its state and post the control's notices; a finished
// recording is loaded into the recorder's player for playback. In append mode a new recording
// starts with the last one, when that is in the same format.
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using NAudio.Wave;

namespace EngineStandIn
{
	internal class Recorder
	{
		// The recorder's states, numbered as the player's statuses.
		public const int IDLE = 0, STOPPED = 1, RECORDING = 2, PAUSED = 3;

		public readonly IntPtr hWnd;
		public readonly short nId;
		public short nInputDevice;
		public int nStatus = IDLE;
		public string strPathname = "";
		public byte[] recorded;
		public bool bAppend;

		private readonly object m_lock = new object();
		private readonly Stopwatch m_watch = new Stopwatch();
		private WaveFileWriter m_writer;
		private MemoryStream m_memory;
		private long m_nBytes;
		private long m_nBytesBefore;
		private Timer m_timer;

		public Recorder(IntPtr hWnd, short nId, short nInputDevice)
		{
			this.hWnd = hWnd;
			this.nId = nId;
			this.nInputDevice = nInputDevice;
		}

		// Bytes of sound data recorded so far.
		public long Size
		{
			get { lock (m_lock) return m_nBytes; }
		}

		public long DurationMs
		{
			get
			{
				lock (m_lock)
					return m_writer == null ? 0 : m_nBytes * 1000 / m_writer.WaveFormat.AverageBytesPerSecond;
			}
		}

		// The sound data of the finished recording when it is in the given format, else null.
		public byte[] LastRecording(WaveFormat format)
		{
			if (nStatus != STOPPED)
				return null;
			try
			{
				using (WaveFileReader reader = recorded != null ? new WaveFileReader(new MemoryStream(recorded)) : new WaveFileReader(strPathname))
				{
					if (!reader.WaveFormat.Equals(format))
						return null;
					byte[] data = new byte[reader.Length];
					return reader.Read(data, 0, data.Length) == data.Length ? data : null;
				}
			}
			catch (Exception)
			{
				return null;
			}
		}

		// Starts a recording to strPathname, or to memory when it is empty, that begins with the
		// given sound data; false when the file cannot be created.
		public bool Start(string strPathname, WaveFormat format, byte[] before)
		{
			lock (m_lock)
			{
				try
				{
					if (string.IsNullOrEmpty(strPathname))
						m_writer = new WaveFileWriter(m_memory = new MemoryStream(), format);
					else
						m_writer = new WaveFileWriter(strPathname, format);
				}
				catch (Exception)
				{
					return false;
				}
				this.strPathname = strPathname ?? "";
				recorded = null;
				m_nBytes = m_nBytesBefore = before == null ? 0 : before.Length;
				if (before != null)
					m_writer.Write(before, 0, before.Length);
				nStatus = RECORDING;
				m_watch.Restart();
				m_timer = new Timer(delegate { Tick(); }, null, 100, 100);
			}
			Notify(Msg.UM_RECORDING_START, 0);
			return true;
		}

		public void Pause()
		{
			lock (m_lock)
			{
				if (nStatus != RECORDING)
					return;
				AddSilence();
				m_watch.Stop();
				nStatus = PAUSED;
			}
			Notify(Msg.UM_RECORDING_PAUSED, 0);
		}

		public void Resume()
		{
			lock (m_lock)
			{
				if (nStatus != PAUSED)
					return;
				m_watch.Start();
				nStatus = RECORDING;
			}
			Notify(Msg.UM_RECORDING_RESUMED, 0);
		}

		// Ends the recording: the file is complete when the stopped notice arrives, then the
		// finalization is reported done.
		public void Stop(bool bNotify)
		{
			lock (m_lock)
			{
				if (nStatus != RECORDING && nStatus != PAUSED)
					return;
				AddSilence();
				m_timer.Dispose();
				m_writer.Dispose();
				if (m_memory != null)
					recorded = m_memory.ToArray();
				m_memory = null;
				nStatus = STOPPED;
			}
			if (!bNotify)
				return;
			Report();
			Notify(Msg.UM_RECORDING_STOP, 1);
			Notify(Msg.UM_REC_FINALIZATION_STARTED, 0);
			Notify(Msg.UM_REC_FINALIZATION_DONE, 0);
		}

		private void Tick()
		{
			lock (m_lock)
			{
				if (nStatus != RECORDING)
					return;
				AddSilence();
			}
			Report();
		}

		private void Report()
		{
			Notify(Msg.UM_RECORDING_SIZE, (int)Size);
			Notify(Msg.UM_RECORDING_DURATION, (int)DurationMs);
		}

		// Writes silence up to the time recorded so far, in whole sample frames.
		private void AddSilence()
		{
			WaveFormat format = m_writer.WaveFormat;
			long nTarget = (long)(m_watch.Elapsed.TotalMilliseconds * format.AverageBytesPerSecond / 1000);
			nTarget = m_nBytesBefore + nTarget - nTarget % format.BlockAlign;
			byte[] silence = new byte[format.AverageBytesPerSecond];
			if (format.BitsPerSample == 8)
				for (int i = 0; i < silence.Length; i++)
					silence[i] = 128;
			while (m_nBytes < nTarget)
			{
				int nCount = (int)Math.Min(silence.Length, nTarget - m_nBytes);
				m_writer.Write(silence, 0, nCount);
				m_nBytes += nCount;
			}
		}

		private void Notify(Msg nMsg, int lParam)
		{
			Engine.Post(hWnd, (int)nMsg, nId, lParam);
		}
	}
}
