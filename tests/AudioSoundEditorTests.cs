/*
 * Tests the AudioSoundEditor control: initialisation, loading with format details read back as
 * text, automatic wave analysis on load, events for whole and ranged playback, and export to a WAV
 * file whose duration NAudio reads back. The out Form from Loaded lets each test dispose the host
 * when it is done.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using AudioSoundEditor;
using NAudio.Wave;
using Xunit;
using Editor = AudioSoundEditor.AudioSoundEditor;

public class AudioSoundEditorTests
{
	// An initialised editor on a shown form, with the given WAV file loaded.
	private static Editor Loaded(string strPathname, out Form form)
	{
		Editor editor = new Editor();
		form = Ui.Host(editor);
		Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.InitEditor());
		bool bLoaded = false;
		editor.SoundLoadingDone += (s, e) => bLoaded = e.bResult;
		Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.LoadSound(strPathname));
		Assert.True(Ui.WaitFor(() => bLoaded));
		return editor;
	}

	[Fact]
	public void InitAndLoadReadDurationAndFormatOrFailOnAMissingFile()
	{
		Ui.Run(() =>
		{
			Form form;
			Editor editor = Loaded(Ui.Wav(1500, 22050, 2), out form);
			using (form)
			{
				Assert.Equal(enumErrorCodes.ERR_ALREADY_INITIALIZED, editor.InitEditor());
				Assert.Equal(1500, editor.GetSoundDuration());
				// Format details come back as strings, so 22050 Hz and 2 channels are compared as
				// text.
				Assert.Equal("22050", editor.SoundLoadedInfoGet(enumSoundFileInfo.SOUND_INFO_FREQUENCY));
				Assert.Equal("2", editor.SoundLoadedInfoGet(enumSoundFileInfo.SOUND_INFO_CHANNELS));

				// A failed load also leaves the same code in LastError.
				Assert.Equal(enumErrorCodes.ERR_FILE_NOT_FOUND, editor.LoadSound("/nonexistent/none.wav"));
				Assert.Equal(enumErrorCodes.ERR_FILE_NOT_FOUND, editor.LastError);
			}
		});
	}

	[Fact]
	public void AnalysisThenPlaybackWholeAndRange()
	{
		Ui.Run(() =>
		{
			Editor editor = new Editor();
			using (Ui.Host(editor))
			{
				editor.InitEditor();
				// Analysis is enabled before loading, so LoadSound alone must start it.
				editor.EnableAutoWaveAnalysisOnLoad(true);
				WaveAnalysisDoneEventArgs analysis = null;
				editor.WaveAnalysisDone += (s, e) => analysis = e;
				List<string> events = new List<string>();
				editor.SoundPlaybackPlaying += (s, e) => events.Add("playing");
				editor.SoundPlaybackDone += (s, e) => events.Add("done");

				editor.LoadSound(Ui.Wav(400));
				Assert.True(Ui.WaitFor(() => analysis != null));
				Assert.True(analysis.nTotalPeaksDetected > 0);
				// Peaks split the 400 ms sound evenly: for example, 100 peaks must give a peak
				// duration of exactly 4 ms. The float division must match the control's value
				// exactly.
				Assert.Equal(400f / analysis.nTotalPeaksDetected, analysis.fPeakDurationInMs);

				Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.PlaySound());
				Assert.True(Ui.WaitFor(() => events.Contains("done")));
				Assert.Equal(new[] { "playing", "done" }, events);

				events.Clear();
				Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.PlaySoundRange(100, 300));
				// Right after PlaySoundRange(100, 300) returns, the position must already lie
				// between 100 and 300 ms.
				Assert.InRange(editor.GetPlaybackPosition(), 100, 300);
				Assert.True(Ui.WaitFor(() => events.Contains("done")));
				Assert.Equal(new[] { "playing", "done" }, events);
			}
		});
	}

	[Fact]
	public void SaveWritesAWavFileOfTheSameDuration()
	{
		Ui.Run(() =>
		{
			Form form;
			Editor editor = Loaded(Ui.Wav(1500), out form);
			using (form)
			{
				SoundExportDoneEventArgs saved = null;
				editor.SoundExportDone += (s, e) => saved = e;
				string strSaved = Path.Combine(Path.GetTempPath(), "saved_" + Guid.NewGuid().ToString("N") + ".wav");

				// The saved file is only required to hold a WAV whose length matches the loaded
				// sound; the done event's nResult must be ERR_NOERROR.
				Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.ExportToFile(44100, 2, 0, 0, -1, strSaved));
				Assert.True(Ui.WaitFor(() => saved != null));
				Assert.Equal(enumErrorCodes.ERR_NOERROR, saved.nResult);
				// Durations are compared after truncating to whole milliseconds.
				using (WaveFileReader reader = new WaveFileReader(strSaved))
					Assert.Equal(editor.GetSoundDuration(), (int)reader.TotalTime.TotalMilliseconds);
			}
		});
	}
}
