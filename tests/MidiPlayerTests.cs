/*
 * Tests the MIDI player form on a two-second file built with NAudio. Loaded opens the form,
 * answers the Load button's file dialog with the file, and waits for the title label. Tests then
 * press buttons through Ui.Call and read control texts through Shown. PositionMs asks the engine
 * for player 0's position in milliseconds, so seeks can be checked against exact values.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AudioDjStudio;
using MidiPlayer;
using NAudio.Midi;
using Xunit;
using Dj = AudioDjStudio.AudioDjStudio;

public class MidiPlayerTests
{
	// A MIDI file of 2 s at 120 BPM: title, copyright, a text and two lyrics, and one note.
	private static string Mid()
	{
		string strPath = Path.Combine(Path.GetTempPath(), "test_" + Guid.NewGuid().ToString("N") + ".mid");
		// Format 1 with 480 ticks per quarter note. All meta events go on track 0, and the note
		// goes on track 1.
		MidiEventCollection events = new MidiEventCollection(1, 480);
		events.AddEvent(new TextEvent("Test song", MetaEventType.SequenceTrackName, 0), 0);
		events.AddEvent(new TextEvent("(c) Nobody", MetaEventType.Copyright, 0), 0);
		// 500000 µs per quarter note is 120 BPM, the value the BPM label must show.
		events.AddEvent(new TempoEvent(500000, 0), 0);
		// The text and the first lyric sit at tick 240 (0.25 s) and the second lyric at tick 480
		// (0.5 s). The lyric test expects Hel and lo/ to appear as Hello followed by a line break.
		events.AddEvent(new TextEvent("Some text", MetaEventType.TextEvent, 240), 0);
		events.AddEvent(new TextEvent("Hel", MetaEventType.Lyric, 240), 0);
		events.AddEvent(new TextEvent("lo/", MetaEventType.Lyric, 480), 0);
		// The note starts at tick 0 and lasts 1920 ticks, four quarter notes, which is 2 s at 120
		// BPM and gives the 00:02.000 duration.
		NoteOnEvent note = new NoteOnEvent(0, 1, 60, 100, 1920);
		events.AddEvent(note, 1);
		events.AddEvent(note.OffEvent, 1);
		// PrepareForExport sorts each track's events and adds end-of-track markers before the file
		// is written.
		events.PrepareForExport();
		MidiFile.Export(strPath, events);
		return strPath;
	}

	// 006's window with the file chosen through its Load button.
	private static Form1 Loaded(string strFile)
	{
		Form1 form = new Form1();
		form.Show();
		// Ui.Answering supplies strFile as the answer to the file dialog that the Load button
		// opens.
		Ui.Answering(() => Ui.Call(form, "buttonLoad_Click", null, EventArgs.Empty), strFile);
		Assert.True(Ui.WaitFor(() => Shown(form, "labelTitle") == "Test song"));
		return form;
	}

	// What a control of the form shows.
	private static string Shown(Form1 form, string strControl)
	{
		return Ui.Field<Control>(form, strControl).Text;
	}

	private static double PositionMs(Form1 form)
	{
		double fPosition = 0;
		Ui.Field<Dj>(form, "audioDjStudio1").MIDI.SoundPositionGet(0, ref fPosition, enumMidiPositionUnits.POSITION_TIME_IN_MILLISECONDS);
		return fPosition;
	}

	[Fact]
	public void LoadShowsTitleDurationAndBpm()
	{
		Ui.Run(() =>
		{
			using (Form1 form = Loaded(Mid()))
			{
				Assert.Equal("Original duration: 00:02.000", Shown(form, "labelDurationOrig"));
				Assert.Equal("Current duration: 00:02.000", Shown(form, "labelDuration"));
				Ui.Call(form, "buttonPlay_Click", null, EventArgs.Empty);
				// The test waits for the BPM label after Play rather than checking it right after
				// loading.
				Assert.True(Ui.WaitFor(() => Shown(form, "labelBPM") == "BPM: 120"));
			}
		});
	}

	[Fact]
	public void PlayPauseResumeRewindForwardStop()
	{
		Ui.Run(() =>
		{
			using (Form1 form = Loaded(Mid()))
			{
				Dj dj = Ui.Field<Dj>(form, "audioDjStudio1");
				Ui.Call(form, "buttonPlay_Click", null, EventArgs.Empty);
				// The test waits until both the slider and the percent label show progress, so
				// pausing happens mid-song.
				Assert.True(Ui.WaitFor(() => Ui.Field<TrackBar>(form, "trackBarPerformed").Value >= 10 && Shown(form, "labelPerformed") != "Performed: 0 %"));

				Ui.Call(form, "buttonPause_Click", null, EventArgs.Empty);
				Assert.Equal(enumPlayerStatus.PLAYER_PAUSED, dj.GetPlayerStatus(0));
				Assert.Equal("Resume", Shown(form, "buttonPause"));
				double fPaused = PositionMs(form);
				Ui.Call(form, "buttonForward_Click", null, EventArgs.Empty);
				// While paused, forward and rewind each move the position by exactly 100 ms,
				// compared to three decimal places.
				Assert.Equal(fPaused + 100, PositionMs(form), 3);
				Ui.Call(form, "buttonRewind_Click", null, EventArgs.Empty);
				Assert.Equal(fPaused, PositionMs(form), 3);

				Ui.Call(form, "buttonPause_Click", null, EventArgs.Empty);
				Assert.Equal(enumPlayerStatus.PLAYER_PLAYING, dj.GetPlayerStatus(0));
				Assert.Equal("Pause", Shown(form, "buttonPause"));
				Ui.Call(form, "buttonStop_Click", null, EventArgs.Empty);
				Assert.Equal(enumPlayerStatus.PLAYER_STOPPED, dj.GetPlayerStatus(0));
			}
		});
	}

	[Fact]
	public void TempoChangesTheCurrentDuration()
	{
		Ui.Run(() =>
		{
			using (Form1 form = Loaded(Mid()))
			{
				Ui.Field<TrackBar>(form, "trackBarTempo").Value = 25;
				Ui.Call(form, "trackBarTempo_Scroll", null, EventArgs.Empty);
				Assert.Equal("Tempo 25%", Shown(form, "labelTempo"));
				// Tempo 25% makes the 2000 ms song last 1600 ms, that is 2000 / 1.25, while the
				// original duration label keeps 2000.
				Assert.True(Ui.WaitFor(() => Shown(form, "labelDuration") == "Current duration: 00:01.600"));
				Assert.Equal("Original duration: 00:02.000", Shown(form, "labelDurationOrig"));
			}
		});
	}

	[Fact]
	public void DraggingTheSliderWhilePlayingSeeks()
	{
		Ui.Run(() =>
		{
			using (Form1 form = Loaded(Mid()))
			{
				MouseEventArgs mouse = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
				Ui.Call(form, "buttonPlay_Click", null, EventArgs.Empty);
				// The sequence is mouse down, value 50, Scroll, mouse up. That seek to 50% of 2000
				// ms must land at 1000 ms or later while playback continues.
				Ui.Call(form, "trackBarPerformed_MouseDown", null, mouse);
				Ui.Field<TrackBar>(form, "trackBarPerformed").Value = 50;
				Ui.Call(form, "trackBarPerformed_Scroll", null, EventArgs.Empty);
				Ui.Call(form, "trackBarPerformed_MouseUp", null, mouse);
				Assert.Equal(enumPlayerStatus.PLAYER_PLAYING, Ui.Field<Dj>(form, "audioDjStudio1").GetPlayerStatus(0));
				Assert.True(PositionMs(form) >= 1000);
				// The slider rising past 50 shows that the form moves it again after the drag
				// ends.
				Assert.True(Ui.WaitFor(() => Ui.Field<TrackBar>(form, "trackBarPerformed").Value > 50));

				// Moved by the keys, with no mouse press, the slider's percent is sought while playing.
				Ui.Field<TrackBar>(form, "trackBarPerformed").Value = 75;
				Ui.Call(form, "trackBarPerformed_Scroll", null, EventArgs.Empty);
				Assert.Equal(enumPlayerStatus.PLAYER_PLAYING, Ui.Field<Dj>(form, "audioDjStudio1").GetPlayerStatus(0));
				Assert.True(PositionMs(form) >= 1500);
			}
		});
	}

	[Fact]
	public void LyricsAndTextsAppearAsItPlays()
	{
		Ui.Run(() =>
		{
			using (Form1 form = Loaded(Mid()))
			{
				Ui.Call(form, "buttonPlay_Click", null, EventArgs.Empty);
				Assert.True(Ui.WaitFor(() => Shown(form, "textBoxMidiLyricNotif") == "Hello\r\n"));
				Assert.Equal("(c) Nobody\r\nSome text\r\n", Shown(form, "textBoxMidiTextNotif"));
			}
		});
	}

	[Fact]
	public void ChangingTheSoundfontShowsItOrTheFailure()
	{
		Ui.Run(() =>
		{
			using (Form1 form = Loaded(Mid()))
			{
				string strSoundfont = Ui.Sf2("Test font", "(c) Font maker");
				Assert.Empty(Ui.Answering(() => Ui.Call(form, "buttonChangeSoundfont_Click", null, EventArgs.Empty), strSoundfont));
				Assert.Equal("Default: (c) Font maker (" + strSoundfont + ")", Shown(form, "labelSoundfont"));

				string strNoSoundfont = Mid();
				Assert.Equal(new[] { "Cannot load file " + strNoSoundfont },
					Ui.Answering(() => Ui.Call(form, "buttonChangeSoundfont_Click", null, EventArgs.Empty), strNoSoundfont));
			}
		});
	}
}
