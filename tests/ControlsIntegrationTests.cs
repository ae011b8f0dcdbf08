/*
 * Tests the form that links a recorder, a sound editor and a player. Each test starts the form
 * through Started, then either records through the form's buttons or loads a generated WAV into
 * the editor. It checks what the analyzers, buttons, players and exported samples show. Waits use
 * the WaveAnalysisDone events of the recorder and editor, together with the form's waveform timers
 * turning off, to know when the form has finished showing a sound. Analyzer windows are found as
 * the control that shares a placeholder's bounds. Drags are sent through the protected mouse
 * methods by reflection, and Samples exports the editor's sound and reads it back with NAudio.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ControlsIntegration;
using NAudio.Wave;
using Xunit;
using Dj = AudioDjStudio.AudioDjStudio;
using Editor = AudioSoundEditor.AudioSoundEditor;
using Recorder = AudioSoundRecorder.AudioSoundRecorder;
using Timer = System.Windows.Forms.Timer;

public class ControlsIntegrationTests
{
	// Shows the main window and runs the test on it.
	private static void Started(Action<Form1> test)
	{
		Ui.Run(() =>
		{
			using (Form1 form = new Form1())
			{
				form.Show();
				// DoEvents lets the form's queued load-time messages run before the test looks at
				// its controls.
				Application.DoEvents();
				test(form);
			}
		});
	}

	// The engine's window that stands where the placeholder control of the form is.
	private static Control Over(Form1 form, string strPlaceholder)
	{
		Control placeholder = Ui.Field<Control>(form, strPlaceholder);
		// Single fails the test if no control, or more than one, besides the placeholder itself
		// has exactly its bounds.
		return form.Controls.Cast<Control>().Single(c => c != placeholder && c.Bounds == placeholder.Bounds);
	}

	private static void Click(Form1 form, string strHandler)
	{
		Ui.Call(form, strHandler, null, EventArgs.Empty);
	}

	// Waits until the editor has analysed what it loaded or edited and the form has shown it.
	private static void WaitEditorShown(Form1 form, Func<bool> analysed)
	{
		// The timer check keeps the wait going until the form has finished its own handling of the
		// sound, not just until the engine reports the analysis.
		Assert.True(Ui.WaitFor(() => analysed() && !Ui.Field<Timer>(form, "timerWaveformEditor").Enabled));
	}

	// Records for the given time and waits until the recording shows in both analyzers.
	private static void Record(Form1 form, int nMs)
	{
		// Both handlers are attached before recording starts, so an analysis that ends quickly is
		// not missed.
		bool bRecorderAnalysed = false, bEditorAnalysed = false;
		Ui.Field<Recorder>(form, "audioSoundRecorder1").WaveAnalysisDone += (s, e) => bRecorderAnalysed = true;
		Ui.Field<Editor>(form, "audioSoundEditor1").WaveAnalysisDone += (s, e) => bEditorAnalysed = true;
		Click(form, "buttonStartRecording_Click");
		// Ui.Pump keeps the message loop running for nMs, so recording proceeds while the test
		// waits.
		Ui.Pump(nMs);
		Click(form, "buttonStopRecording_Click");
		// Both analyses must finish and both waveform timers must stop, because the recording has
		// to show in the recorder's analyzer and in the editor.
		WaitEditorShown(form, () => bRecorderAnalysed && bEditorAnalysed && !Ui.Field<Timer>(form, "timerWaveformRec").Enabled);
	}

	// A mouse drag on an analyzer window from x0 to x1.
	private static void Drag(Control window, int x0, int x1)
	{
		// OnMouseDown and OnMouseUp are protected, so they are reached by reflection. Both events
		// use y = 10 and differ only in x.
		MethodInfo down = typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
		MethodInfo up = typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic);
		down.Invoke(window, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x0, 10, 0) });
		up.Invoke(window, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x1, 10, 0) });
	}

	// Plays the whole sound and then the selection dragged on its analyzer: the player plays, the
	// analyzer's position line shows and moves while it plays, within the selection when that is
	// played, and is hidden when the sound ends.
	private static void PlaysWholeAndSelection(Form1 form, short nPlayer, string strAnalyzerPlaceholder, string strPlay, string strPlaySelection, string strSelectionButton)
	{
		Dj dj = Ui.Field<Dj>(form, "audioDjStudio1");
		Control analyzer = Over(form, strAnalyzerPlaceholder);
		// The analyzer must have exactly one child, which is the position line. It is hidden until
		// something plays.
		Control line = analyzer.Controls.Cast<Control>().Single();
		Assert.False(line.Visible);

		Click(form, strPlay);
		Assert.Equal(AudioDjStudio.enumPlayerStatus.PLAYER_PLAYING, dj.GetPlayerStatus(nPlayer));
		// Requiring Left > 0 waits for a real position update rather than the line's first
		// placement.
		Assert.True(Ui.WaitFor(() => line.Visible && line.Left > 0));
		int xFirst = line.Left;
		Assert.True(Ui.WaitFor(() => line.Left > xFirst));
		Assert.True(Ui.WaitFor(() => !line.Visible));
		Assert.Equal(AudioDjStudio.enumPlayerStatus.PLAYER_STOPPED, dj.GetPlayerStatus(nPlayer));
		Assert.False(Ui.Field<Timer>(form, "timerPlayback").Enabled);

		// The drag runs right to left, from Width/2 back to Width/4. The selection between those
		// two marks is what the range checks below use.
		Drag(analyzer, analyzer.Width / 2, analyzer.Width / 4);
		Assert.True(Ui.WaitFor(() => Ui.Field<Button>(form, strSelectionButton).Enabled));
		// xStale is where the line stopped after the whole-sound run, so the next wait can
		// recognise a fresh position. xMin and xMax collect the line's range while the selection
		// plays.
		int xStale = line.Left, xMin = int.MaxValue, xMax = 0;
		Click(form, strPlaySelection);
		Assert.Equal(AudioDjStudio.enumPlayerStatus.PLAYER_PLAYING, dj.GetPlayerStatus(nPlayer));
		Assert.True(Ui.WaitFor(() => line.Visible && line.Left != xStale));
		Assert.True(Ui.WaitFor(() =>
		{
			if (line.Visible)
			{
				xMin = Math.Min(xMin, line.Left);
				xMax = Math.Max(xMax, line.Left);
			}
			return dj.GetPlayerStatus(nPlayer) == AudioDjStudio.enumPlayerStatus.PLAYER_STOPPED;
		}));
		Assert.True(xMax > xMin);
		// Every visible position while the selection plays must fall within the dragged
		// quarter-to-half span, with two pixels of slack on each side.
		Assert.InRange(xMin, analyzer.Width / 4 - 2, analyzer.Width / 2 + 2);
		Assert.InRange(xMax, analyzer.Width / 4 - 2, analyzer.Width / 2 + 2);
		Assert.True(Ui.WaitFor(() => !line.Visible));
	}

	// A mono 8 kHz WAV file whose every sample is nValue.
	private static string Wav(int nMs, short nValue)
	{
		string strPath = Path.Combine(Path.GetTempPath(), "test_" + Guid.NewGuid().ToString("N") + ".wav");
		// At 8000 samples per second, 8 samples make a millisecond, so nMs = 1000 gives 8000
		// samples. WriteSample takes a float, so the 16-bit value is scaled by 1/32768.
		using (WaveFileWriter writer = new WaveFileWriter(strPath, new WaveFormat(8000, 16, 1)))
			for (int i = 0; i < 8 * nMs; i++)
				writer.WriteSample(nValue / 32768f);
		return strPath;
	}

	// The editor's sound as its samples, saved through the editor.
	private static short[] Samples(Editor editor)
	{
		string strPath = Path.Combine(Path.GetTempPath(), "saved_" + Guid.NewGuid().ToString("N") + ".wav");
		bool bSaved = false;
		editor.SoundExportDone += (s, e) => bSaved = true;
		Assert.Equal(AudioSoundEditor.enumErrorCodes.ERR_NOERROR, editor.ExportToFile(0, 0, 0, 0, -1, strPath));
		// The export finishes asynchronously, and SoundExportDone marks when the file can be read.
		Assert.True(Ui.WaitFor(() => bSaved));
		using (WaveFileReader reader = new WaveFileReader(strPath))
		{
			byte[] data = new byte[reader.Length];
			reader.Read(data, 0, data.Length);
			// The data is 16-bit mono, so each pair of bytes is one sample. BlockCopy on a
			// little-endian machine matches the WAV byte order.
			short[] samples = new short[data.Length / 2];
			Buffer.BlockCopy(data, 0, samples, 0, data.Length);
			return samples;
		}
	}

	[Fact]
	public void StartShowsTheFourBarsAndTheTwoWaveformStrips()
	{
		Started(form =>
		{
			foreach (string strBar in new[] { "LeftRec", "RightRec", "LeftPlayer", "RightPlayer" })
			{
				// The four VU meter bars are known to the form only by window handle. Each must be
				// visible and cover exactly its label.
				Control bar = Control.FromHandle(Ui.Field<IntPtr>(form, "m_hWndVuMeter" + strBar));
				Assert.True(bar.Visible);
				Assert.Equal(Ui.Field<Label>(form, "labelVuMeter" + strBar).Bounds, bar.Bounds);
			}
			Assert.True(Over(form, "pictureBox2").Visible);
			Assert.True(Over(form, "pictureBox1").Visible);
		});
	}

	[Fact]
	public void RecordingShowsInTheRecorderAnalyzerAndIsLoadedIntoTheEditor()
	{
		Started(form =>
		{
			AudioSoundRecorder.WaveAnalysisDoneEventArgs analysis = null;
			Ui.Field<Recorder>(form, "audioSoundRecorder1").WaveAnalysisDone += (s, e) => analysis = e;

			Record(form, 500);

			int nDuration = Ui.Field<Editor>(form, "audioSoundEditor1").GetSoundDuration();
			// The upper bound allows the recording to run longer than the 500 ms that were pumped.
			Assert.InRange(nDuration, 400, 2000);
			// The recorder's analyzer found one peak every 10 ms of the sound the editor loaded.
			Assert.InRange(analysis.nTotalPeaksDetected * 10, nDuration - 1, nDuration + 10);
			// A fresh recording has no selection, so both play-selection buttons stay disabled.
			Assert.False(Ui.Field<Button>(form, "buttonPlaySelRec").Enabled);
			Assert.False(Ui.Field<Button>(form, "buttonPlaySelEdit").Enabled);
		});
	}

	[Fact]
	public void ASecondRecordingIsAppendedToTheFirst()
	{
		Started(form =>
		{
			Record(form, 600);
			Record(form, 400);

			// 600 + 400 ms reaches the 990 ms floor only if the second recording was appended
			// rather than replacing the first.
			Assert.InRange(Ui.Field<Editor>(form, "audioSoundEditor1").GetSoundDuration(), 990, 3000);
			Dj dj = Ui.Field<Dj>(form, "audioDjStudio1");
			DateTime start = DateTime.Now;
			Click(form, "buttonPlaySoundRec_Click");
			Assert.InRange(dj.GetSoundDuration(0), 990, 3000);
			Assert.True(Ui.WaitFor(() => dj.GetPlayerStatus(0) == AudioDjStudio.enumPlayerStatus.PLAYER_STOPPED));
			// Reaching STOPPED no sooner than 950 ms after Play shows that the whole appended
			// sound played in real time.
			Assert.True((DateTime.Now - start).TotalMilliseconds >= 950);
		});
	}

	[Fact]
	public void TheRecordingPlaysWholeAndItsSelectionOnPlayer0()
	{
		Started(form =>
		{
			Record(form, 600);
			PlaysWholeAndSelection(form, 0, "pictureBox2", "buttonPlaySoundRec_Click", "buttonPlaySelRec_Click", "buttonPlaySelRec");
		});
	}

	[Fact]
	public void TheEditorSoundPlaysWholeAndItsSelectionOnPlayer1()
	{
		Started(form =>
		{
			Record(form, 600);
			PlaysWholeAndSelection(form, 1, "pictureBox1", "buttonPlaySoundEdit_Click", "buttonPlaySelEdit_Click", "buttonPlaySelEdit");
		});
	}

	[Fact]
	public void DoublingAndHalvingTheVolumeChangesTheSamplesOfTheSelectionAndKeepsIt()
	{
		Started(form =>
		{
			Editor editor = Ui.Field<Editor>(form, "audioSoundEditor1");
			bool bAnalysed = false;
			int nEditsStarted = 0, nEditsDone = 0;
			editor.WaveAnalysisDone += (s, e) => bAnalysed = true;
			editor.SoundEditStarted += (s, e) => nEditsStarted++;
			editor.SoundEditDone += (s, e) => { if (e.bResult) nEditsDone++; };
			Assert.Equal(AudioSoundEditor.enumErrorCodes.ERR_NOERROR, editor.LoadSound(Wav(1000, 10000)));
			WaitEditorShown(form, () => bAnalysed);
			// Selecting 250 to 750 ms of the 1000 ms sound covers samples 2000 to 5999 at 8
			// samples per millisecond.
			editor.DisplayWaveformAnalyzer.SetSelection(true, 250, 750);
			Assert.True(Ui.WaitFor(() => Ui.Field<Button>(form, "buttonPlaySelEdit").Enabled));

			// The first pass doubles 10000 to 20000 inside the selection, and the second halves it
			// back to 10000. The edit counters must reach 1 and then 2, with every started edit
			// succeeding.
			foreach (int nExpected in new[] { 20000, 10000 })
			{
				bAnalysed = false;
				Click(form, nExpected == 20000 ? "buttonEditorVolumeDouble_Click" : "buttonEditorVolumeHalf_Click");
				WaitEditorShown(form, () => bAnalysed);
				Assert.Equal(nExpected == 20000 ? 1 : 2, nEditsStarted);
				Assert.Equal(nEditsStarted, nEditsDone);

				bool bSelection = false;
				int nBegin = 0, nEnd = 0;
				editor.DisplayWaveformAnalyzer.GetSelection(ref bSelection, ref nBegin, ref nEnd);
				// Boxing the values into object arrays lets one Equal compare the flag and both
				// bounds, so the edit must leave the selection unchanged.
				Assert.Equal(new object[] { true, 250, 750 }, new object[] { bSelection, nBegin, nEnd });
				Assert.True(Ui.WaitFor(() => Ui.Field<Button>(form, "buttonPlaySelEdit").Enabled));

				short[] samples = Samples(editor);
				Assert.Equal(8000, samples.Length);
				for (int i = 0; i < samples.Length; i++)
					Assert.InRange(samples[i], (i >= 2000 && i < 6000 ? nExpected : 10000) - 3, (i >= 2000 && i < 6000 ? nExpected : 10000) + 3);
			}
		});
	}
}
