/*
 * Tests the AudioSoundRecorder control: initialisation and its single input device, recording from
 * that device to a WAV file with pause and resume, and playing the recording held in memory before
 * saving it. Events are gathered into lists so that their exact order is checked as well as their
 * presence. Each test deletes the files it wrote.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using AudioSoundRecorder;
using NAudio.Wave;
using Xunit;
using Rec = AudioSoundRecorder.AudioSoundRecorder;

public class AudioSoundRecorderTests
{
	/// <summary>
	/// A Guid in the name gives each call its own file in the temp folder, so runs do not collide.
	/// </summary>
	private static string TempPath(string strExtension)
	{
		return Path.Combine(Path.GetTempPath(), "rec_" + Guid.NewGuid().ToString("N") + strExtension);
	}

	[Fact]
	public void InitListsTheInputDevice()
	{
		Ui.Run(() =>
		{
			Rec rec = new Rec();
			using (Ui.Host(rec))
			{
				bool bFormats = false;
				rec.InputFormatsAvailable += (s, e) => bFormats = true;
				Assert.Equal(enumErrorCodes.ERR_NOERROR, rec.InitRecordingSystem());
				Assert.True(Ui.WaitFor(() => bFormats));
				Assert.Equal(1, rec.GetInputDevicesCount());
				Assert.Equal("Stand-in input device", rec.GetInputDeviceDesc(0));
				// An index past the only device returns an empty string and sets LastError to
				// ERR_VALUE_OUT_OF_RANGE.
				Assert.Equal("", rec.GetInputDeviceDesc(1));
				Assert.Equal(enumErrorCodes.ERR_VALUE_OUT_OF_RANGE, rec.LastError);
				Assert.Equal(enumErrorCodes.ERR_ALREADY_INITIALIZED, rec.InitRecordingSystem());
			}
		});
	}

	[Fact]
	public void RecordsFromTheInputDeviceToAWavFile()
	{
		Ui.Run(() =>
		{
			Rec rec = new Rec();
			using (Ui.Host(rec))
			{
				rec.InitRecordingSystem();
				List<string> events = new List<string>();
				long nSize = 0, nDuration = 0;
				rec.RecordingStarted += (s, e) => events.Add("started");
				rec.RecordingPaused += (s, e) => events.Add("paused");
				rec.RecordingResumed += (s, e) => events.Add("resumed");
				rec.RecordingStopped += (s, e) => events.Add(e.bResult ? "stopped" : "failed");
				rec.RecordingFinalizationDone += (s, e) => events.Add("done " + e.nResult);
				rec.RecordingSize64 += (s, e) => nSize = e.nDataSize;
				rec.RecordingDuration64 += (s, e) => nDuration = e.nDuration;
				string strPath = TempPath(".wav");

				// Stop before any start fails with ERR_RECORDER_NOT_RECORDING.
				Assert.Equal(enumErrorCodes.ERR_RECORDER_NOT_RECORDING, rec.Stop());
				Assert.Equal(enumErrorCodes.ERR_NOERROR, rec.StartFromInputDevice(strPath));
				// The stopwatch runs only while recording: it is stopped at Pause and started
				// again at Resume. It therefore measures the time that should end up in the file.
				Stopwatch watch = Stopwatch.StartNew();
				Assert.Equal(enumRecorderStates.RECORDER_STATE_RECORDING, rec.Status);
				// A second start while recording is refused with ERR_RECORDER_BUSY.
				Assert.Equal(enumErrorCodes.ERR_RECORDER_BUSY, rec.StartFromInputDevice(TempPath(".wav")));
				Ui.Pump(300);
				rec.Pause();
				watch.Stop();
				Assert.Equal(enumRecorderStates.RECORDER_STATE_PAUSED, rec.Status);
				Ui.Pump(300);
				rec.Resume();
				watch.Start();
				Ui.Pump(300);
				// RecordingSize64 and RecordingDuration64 must have fired by now with values above
				// 0; nSize keeps the last size reported.
				Assert.True(nSize > 0 && nDuration > 0);
				Assert.Equal(enumErrorCodes.ERR_NOERROR, rec.Stop());
				watch.Stop();
				Assert.True(Ui.WaitFor(() => events.Contains("done ERR_NOERROR")));

				// Pause, resume and stop each add one event, in that order, and finalization
				// follows with ERR_NOERROR.
				Assert.Equal(new[] { "started", "paused", "resumed", "stopped", "done ERR_NOERROR" }, events);
				Assert.Equal(enumRecorderStates.RECORDER_STATE_STOPPED, rec.Status);
				using (WaveFileReader reader = new WaveFileReader(strPath))
				{
					Assert.Equal(WaveFormatEncoding.Pcm, reader.WaveFormat.Encoding);
					Assert.Equal(44100, reader.WaveFormat.SampleRate);
					Assert.Equal(2, reader.WaveFormat.Channels);
					// The file must last as long as the time recorded, within 100 ms. For example,
					// 300 ms plus 300 ms of recording with a 300 ms pause between them should give
					// about 600 ms, not 900.
					Assert.InRange(reader.TotalTime.TotalMilliseconds, watch.ElapsedMilliseconds - 100, watch.ElapsedMilliseconds + 100);
					// reader.Length is the byte count of the data chunk, and it must equal the
					// last size event.
					Assert.Equal(reader.Length, nSize);
				}
				File.Delete(strPath);
			}
		});
	}

	[Fact]
	public void PlaysTheRecordingFromMemoryAndSavesIt()
	{
		Ui.Run(() =>
		{
			Rec rec = new Rec();
			using (Ui.Host(rec))
			{
				rec.InitRecordingSystem();
				List<string> events = new List<string>();
				rec.SoundPlaybackPlaying += (s, e) => events.Add("playing");
				rec.SoundPlaybackDone += (s, e) => events.Add("done");
				Assert.Equal(enumErrorCodes.ERR_SOUND_NOT_AVAILABLE, rec.RecordedSound.Play());

				// With an empty path, the recording is read back below from memory.
				rec.StartFromInputDevice("");
				Ui.Pump(400);
				rec.Stop();
				int nSize = rec.RecordedSoundGetMemorySize();
				// More than 44 bytes, with RIFF in the first 4, shows the memory holds a whole WAV
				// file, header included.
				Assert.True(nSize > 44);
				byte[] header = new byte[4];
				Marshal.Copy(rec.RecordedSound.GetMemoryPtr(), header, 0, 4);
				Assert.Equal("RIFF", System.Text.Encoding.ASCII.GetString(header));

				Assert.Equal(enumErrorCodes.ERR_NOERROR, rec.RecordedSound.Play());
				Assert.Equal(enumPlaybackStatus.PLAYBACK_STATUS_PLAYING, rec.GetPlaybackStatus());
				Assert.True(Ui.WaitFor(() => events.Contains("done")));
				Assert.Equal(new[] { "playing", "done" }, events);

				string strPath = TempPath(".wav");
				Assert.Equal(enumErrorCodes.ERR_NOERROR, rec.RecordedSoundSaveToDisk(strPath));
				// The saved file has exactly as many bytes as the memory copy.
				Assert.Equal(nSize, (int)new FileInfo(strPath).Length);
				using (WaveFileReader reader = new WaveFileReader(strPath))
					Assert.InRange(reader.TotalTime.TotalMilliseconds, 300, 600);
				File.Delete(strPath);
			}
		});
	}
}
