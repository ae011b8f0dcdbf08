// Stand-in for the native engine (see README): an editing session. The loaded sound is kept as
// float samples (-1 to 1), interleaved by channel, at its own rate: an edit changes a range of
// frames, playback goes through a player of the stand-in, and saving writes the samples out.
using System;
using System.IO;
using NAudio.Wave;

namespace EngineStandIn
{
	internal class EditSession
	{
		public readonly IntPtr hWnd;
		public Player player;
		public bool bAutoAnalysis;
		// The loaded sound's file information; null while nothing is loaded.
		public SoundFile sound;
		public int nRate = 44100;
		public int nChannels = 2;
		public float[] samples = new float[0];
		// What the last analysis found: one peak every 10 ms, and the highest of each side.
		public int nPeaks, nMaxPeakLeft, nMaxPeakRight;

		public EditSession(IntPtr hWnd)
		{
			this.hWnd = hWnd;
		}

		public int Frames
		{
			get { return samples.Length / nChannels; }
		}

		public int DurationMs
		{
			get { return (int)((long)Frames * 1000 / nRate); }
		}

		// The frame at a position in ms, kept within the sound.
		public int FrameAt(int nPosMs)
		{
			return (int)Math.Max(0, Math.Min(Frames, (long)nPosMs * nRate / 1000));
		}

		// Reads the samples of a WAV stream; false when the stand-in cannot read it.
		public bool Read(SoundFile soundRead, Func<Stream> open)
		{
			try
			{
				using (Stream stream = open())
				using (WaveFileReader reader = new WaveFileReader(stream))
				{
					ISampleProvider provider = reader.ToSampleProvider();
					float[] read = new float[reader.SampleCount * reader.WaveFormat.Channels];
					int nRead = 0, n;
					while (nRead < read.Length && (n = provider.Read(read, nRead, read.Length - nRead)) > 0)
						nRead += n;
					nRate = reader.WaveFormat.SampleRate;
					nChannels = reader.WaveFormat.Channels;
					samples = read;
				}
			}
			catch (Exception)
			{
				return false;
			}
			sound = soundRead;
			Changed();
			return true;
		}

		// Replaces the frames from nFirst to nLast with nSilence frames of silence.
		public void Replace(int nFirst, int nLast, int nSilence)
		{
			float[] result = new float[samples.Length + (nSilence - (nLast - nFirst)) * nChannels];
			Array.Copy(samples, 0, result, 0, nFirst * nChannels);
			Array.Copy(samples, nLast * nChannels, result, (nFirst + nSilence) * nChannels, samples.Length - nLast * nChannels);
			samples = result;
			Changed();
		}

		// The player plays the sound as it now stands, and so do the controls that load the
		// editing session: its engine hands it over as a file.
		public void Changed()
		{
			sound.nDurationMs = DurationMs;
			if (player != null)
				player.Load(sound, 0);
			string strPathname = Engine.HandFile(hWnd);
			Write(strPathname, 0, 0, 0, 0);
			Engine.Hand(hWnd, strPathname);
		}

		public void Analyse()
		{
			int nBlock = Math.Max(1, nRate / 100);
			nPeaks = (Frames + nBlock - 1) / nBlock;
			float fLeft = 0, fRight = 0;
			for (int i = 0; i < samples.Length; i++)
			{
				if (i % nChannels == 0)
					fLeft = Math.Max(fLeft, Math.Abs(samples[i]));
				if (i % nChannels == Math.Min(1, nChannels - 1))
					fRight = Math.Max(fRight, Math.Abs(samples[i]));
			}
			nMaxPeakLeft = (int)(fLeft * 32767);
			nMaxPeakRight = (int)(fRight * 32767);
		}

		// Writes the frames from nStartMs to nEndMs (to the end when nEndMs is not after nStartMs)
		// as a 16-bit PCM WAV file at the given rate and channels (0: the sound's own).
		public void Write(string strPathname, int nOutRate, int nOutChannels, int nStartMs, int nEndMs)
		{
			int nFirst = FrameAt(nStartMs);
			int nLast = nEndMs > nStartMs ? FrameAt(nEndMs) : Frames;
			nOutRate = nOutRate > 0 ? nOutRate : nRate;
			nOutChannels = nOutChannels > 0 ? nOutChannels : nChannels;
			float[] output = new float[(long)(nLast - nFirst) * nOutRate / nRate * nOutChannels];
			for (int i = 0; i < output.Length; i++)
			{
				long nFrame = nFirst + (long)(i / nOutChannels) * nRate / nOutRate;
				output[i] = samples[nFrame * nChannels + Math.Min(i % nOutChannels, nChannels - 1)];
			}
			using (WaveFileWriter writer = new WaveFileWriter(strPathname, new WaveFormat(nOutRate, 16, nOutChannels)))
				writer.WriteSamples(output, 0, output.Length);
		}
	}
}
