// Stand-in for the native engine (see README): reads what the engine would tell of a sound file,
// its duration and format. WAV files are read with NAudio.Core, MIDI files with NAudio.Midi; any
// other existing file loads with an unknown duration (0).
using System;
using System.IO;
using NAudio.Midi;
using NAudio.Wave;

namespace EngineStandIn
{
	internal class SoundFile
	{
		public string strPathname = "";
		public int nDurationMs;
		public int nChannels;
		public int nFrequency;
		public int nBitsPerSample;
		public int nFormatTag;
		public int nBlockAlign;
		public int nBytesPerSec;
		public MidiFile midi;

		// Null when there is no such file.
		public static SoundFile Read(string strPathname)
		{
			if (string.IsNullOrEmpty(strPathname) || !File.Exists(strPathname))
				return null;
			SoundFile sound = new SoundFile();
			sound.strPathname = strPathname;
			try
			{
				if (strPathname.EndsWith(".mid", StringComparison.OrdinalIgnoreCase) || strPathname.EndsWith(".midi", StringComparison.OrdinalIgnoreCase))
				{
					sound.midi = new MidiFile(strPathname, false);
					sound.nDurationMs = (int)sound.MidiTicksToMs(sound.MidiLastTick());
				}
				else
				{
					using (WaveFileReader reader = new WaveFileReader(strPathname))
						sound.ReadWave(reader);
				}
			}
			catch (Exception)
			{
				// Not a format the stand-in reads: the file loads with an unknown duration.
			}
			return sound;
		}

		// Null when the memory holds no WAV data.
		public static SoundFile Read(byte[] buffer, int nLength)
		{
			try
			{
				SoundFile sound = new SoundFile();
				using (WaveFileReader reader = new WaveFileReader(new MemoryStream(buffer, 0, Math.Min(nLength, buffer.Length))))
					sound.ReadWave(reader);
				return sound;
			}
			catch (Exception)
			{
				return null;
			}
		}

		private void ReadWave(WaveFileReader reader)
		{
			WaveFormat format = reader.WaveFormat;
			nChannels = format.Channels;
			nFrequency = format.SampleRate;
			nBitsPerSample = format.BitsPerSample;
			nFormatTag = (int)format.Encoding;
			nBlockAlign = format.BlockAlign;
			nBytesPerSec = format.AverageBytesPerSecond;
			nDurationMs = (int)reader.TotalTime.TotalMilliseconds;
		}

		public long MidiLastTick()
		{
			long nLast = 0;
			for (int track = 0; track < midi.Tracks; track++)
				foreach (MidiEvent ev in midi.Events[track])
					nLast = Math.Max(nLast, ev.AbsoluteTime);
			return nLast;
		}

		// Milliseconds from the start to a tick, through every tempo change before it.
		public double MidiTicksToMs(long nTick)
		{
			double fMs = 0;
			long nPrevTick = 0;
			double fMsPerTick = 500.0 / midi.DeltaTicksPerQuarterNote;
			foreach (MidiEvent ev in midi.Events[0])
			{
				TempoEvent tempo = ev as TempoEvent;
				if (tempo == null)
					continue;
				if (tempo.AbsoluteTime >= nTick)
					break;
				fMs += (tempo.AbsoluteTime - nPrevTick) * fMsPerTick;
				nPrevTick = tempo.AbsoluteTime;
				fMsPerTick = tempo.MicrosecondsPerQuarterNote / 1000.0 / midi.DeltaTicksPerQuarterNote;
			}
			return fMs + (nTick - nPrevTick) * fMsPerTick;
		}
	}
}
