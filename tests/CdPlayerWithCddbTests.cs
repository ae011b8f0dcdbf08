/*
 * Tests the CD player form against a folder of WAV files that takes the place of a disc. Each test
 * builds a fresh folder with Disc and points the form at it through an environment variable in
 * Open. It then drives the form by calling its private click and scroll handlers through Ui.Call,
 * and reads its private controls through Ui.Field. Open waits for the CDDB button to become
 * enabled before any test acts. All work runs inside Ui.Run, and each form is disposed by its
 * using block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AudioDjStudio;
using CdPlayerWithCddb;
using Xunit;
using Dj = AudioDjStudio.AudioDjStudio;

public class CdPlayerWithCddbTests
{
	// A disc: a folder of three WAV tracks (20, 30 and 40 s), with or without its album file.
	private static string Disc(bool bAlbum)
	{
		// A GUID-named folder for each call keeps tests from sharing or overwriting one another's
		// tracks.
		string strFolder = Path.Combine(Path.GetTempPath(), "disc_" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(strFolder);
		// Track n is moved from a WAV of 10000 + n * 10000 ms, so tracks 1, 2 and 3 last 20000,
		// 30000 and 40000 ms. The names 01.wav to 03.wav match the track order the tests expect.
		for (int nTrack = 1; nTrack <= 3; nTrack++)
			File.Move(Ui.Wav(10000 + nTrack * 10000), Path.Combine(strFolder, "0" + nTrack + ".wav"));
		// The album file's lines are the author, album, genre, year and titles that the album-info
		// test reads back. The failure test builds its disc without this file.
		if (bAlbum)
			File.WriteAllLines(Path.Combine(strFolder, "album.txt"), new[] { "Artist: The Band", "Album: First Album",
				"Genre: Rock", "Year: 1999", "Track 1: Intro", "Track 2: Song", "Track 3: Outro" });
		return strFolder;
	}

	// The program's window on the given disc, shown and started.
	private static Form1 Open(string strDisc)
	{
		// The variable is set before the form is constructed, so it is in place when the form
		// starts reading the drive.
		Environment.SetEnvironmentVariable("STANDIN_CD_DISC", strDisc);
		Form1 form = new Form1();
		form.Show();
		// Polling the button instead of sleeping a fixed time lets a slow start pass. A false
		// result fails the test at once.
		Assert.True(Ui.WaitFor(() => Ui.Field<Button>(form, "buttonGetCddbInfo").Enabled));
		return form;
	}

	/// <summary>
	/// Returns the first three columns of a track row: number, duration and path before album info,
	/// and number, duration and title after it.
	/// </summary>
	private static string[] Row(Form1 form, int nRow)
	{
		ListViewItem item = Ui.Field<ListView>(form, "listCdTracks").Items[nRow];
		return new[] { item.SubItems[0].Text, item.SubItems[1].Text, item.SubItems[2].Text };
	}

	[Fact]
	public void AtStartTheDriveAndItsTracksShow()
	{
		Ui.Run(() =>
		{
			string strDisc = Disc(false);
			using (Form1 form = Open(strDisc))
			{
				Assert.Equal("Stand-in CD drive", Ui.Field<ComboBox>(form, "comboBoxCDPlayers").Text);
				Assert.Equal(3, Ui.Field<ListView>(form, "listCdTracks").Items.Count);
				// Before album info, durations show as hh:mm:ss and the third column holds the
				// full track path.
				Assert.Equal(new[] { "1", "00:00:20", Path.Combine(strDisc, "01.wav") }, Row(form, 0));
				Assert.Equal(new[] { "3", "00:00:40", Path.Combine(strDisc, "03.wav") }, Row(form, 2));
			}
		});
	}

	[Fact]
	public void PlayPauseStopSeekAndSkipTracks()
	{
		Ui.Run(() =>
		{
			using (Form1 form = Open(Disc(false)))
			{
				Dj dj = Ui.Field<Dj>(form, "audioDjStudio1");
				ListView list = Ui.Field<ListView>(form, "listCdTracks");
				Label position = Ui.Field<Label>(form, "labelPosition");

				Ui.Call(form, "buttonPlay_Click", null, EventArgs.Empty);
				Assert.Equal(enumPlayerStatus.PLAYER_PLAYING, dj.GetPlayerStatus(0));
				Assert.Equal(20000, dj.GetSoundDuration(0));
				// The position label shows a percent. Waiting for a value other than 0% shows that
				// the form's updates run during playback.
				Assert.True(Ui.WaitFor(() => position.Text != "0%" && position.Text.EndsWith("%")));

				Ui.Call(form, "buttonPause_Click", null, EventArgs.Empty);
				Assert.Equal(enumPlayerStatus.PLAYER_PAUSED, dj.GetPlayerStatus(0));
				Assert.Equal("Resume", Ui.Field<Button>(form, "buttonPause").Text);
				// Forward while paused must move past this position, and rewind must come back to
				// it or earlier. The step size itself is not asserted.
				int nPaused = dj.GetCurrentPos(0);
				Ui.Call(form, "buttonForward_Click", null, EventArgs.Empty);
				Assert.True(dj.GetCurrentPos(0) > nPaused);
				Ui.Call(form, "buttonRewind_Click", null, EventArgs.Empty);
				Assert.True(dj.GetCurrentPos(0) <= nPaused);
				Ui.Call(form, "buttonPause_Click", null, EventArgs.Empty);
				Assert.Equal(enumPlayerStatus.PLAYER_PLAYING, dj.GetPlayerStatus(0));
				Ui.Call(form, "buttonStop_Click", null, EventArgs.Empty);
				Assert.Equal(enumPlayerStatus.PLAYER_STOPPED, dj.GetPlayerStatus(0));

				// After Stop, Next still loads track 2 (30000 ms) and starts it playing. Prev then
				// goes back to track 1 (20000 ms).
				Ui.Call(form, "buttonNext_Click", null, EventArgs.Empty);
				Assert.Equal(30000, dj.GetSoundDuration(0));
				Assert.Equal(enumPlayerStatus.PLAYER_PLAYING, dj.GetPlayerStatus(0));
				Ui.Call(form, "buttonPrev_Click", null, EventArgs.Empty);
				Assert.Equal(20000, dj.GetSoundDuration(0));

				// The first row's selection is cleared so that only track 3 is selected when the
				// double-click handler runs.
				list.Items[0].Selected = false;
				list.Items[2].Selected = true;
				Ui.Call(form, "listCdTracks_DoubleClick", null, EventArgs.Empty);
				Assert.Equal(40000, dj.GetSoundDuration(0));
				Assert.Equal(enumPlayerStatus.PLAYER_PLAYING, dj.GetPlayerStatus(0));
			}
		});
	}

	[Fact]
	public void OpeningTheDoorClearsTheListAndClosingFillsIt()
	{
		Ui.Run(() =>
		{
			using (Form1 form = Open(Disc(false)))
			{
				ListView list = Ui.Field<ListView>(form, "listCdTracks");
				Ui.Call(form, "buttonOpenDoor_Click", null, EventArgs.Empty);
				// Door changes reach the list asynchronously, so both the emptying and the refill
				// to three rows are polled.
				Assert.True(Ui.WaitFor(() => list.Items.Count == 0));
				Assert.Equal(enumCdStatus.CD_DOOR_OPENED, Ui.Field<Dj>(form, "audioDjStudio1").GetCdStatus(0));
				Ui.Call(form, "buttonCloseDoor_Click", null, EventArgs.Empty);
				Assert.True(Ui.WaitFor(() => list.Items.Count == 3));
			}
		});
	}

	[Fact]
	public void TheAlbumInfoShowsFromTheAlbumFile()
	{
		Ui.Run(() =>
		{
			using (Form1 form = Open(Disc(true)))
			{
				Ui.Call(form, "buttonGetCddbInfo_Click", null, EventArgs.Empty);
				Assert.True(Ui.WaitFor(() => Ui.Field<Label>(form, "labelAuthor").Text == "Author: The Band"));
				Assert.Equal("Album: First Album", Ui.Field<Label>(form, "labelAlbum").Text);
				Assert.Equal("Genre: Rock", Ui.Field<Label>(form, "labelGenre").Text);
				Assert.Equal("Year: 1999", Ui.Field<Label>(form, "labelYear").Text);
				// After CDDB info, row 2 shows its duration as mm:ss and takes its title, Song,
				// from the album file.
				Assert.Equal(new[] { "2", "00:30", "Song" }, Row(form, 1));
			}
		});
	}

	[Fact]
	public void WithoutAnAlbumFileTheFailureShows()
	{
		Ui.Run(() =>
		{
			using (Form1 form = Open(Disc(false)))
			{
				// The form tells of the failure when the engine's notice arrives.
				bool bNotified = false;
				Ui.Field<Dj>(form, "audioDjStudio1").CddbAlbumInfoAvailable += (s, e) => bNotified = true;
				// Ui.Answering returns the message box texts raised while its action runs. Waiting
				// for the notice inside that action keeps the failure message within the window
				// being recorded.
				Assert.Equal(new[] { "Cannot actually retrieve CDDB info or CDDB info not available for this specific CD" },
					Ui.Answering(() => { Ui.Call(form, "buttonGetCddbInfo_Click", null, EventArgs.Empty); Assert.True(Ui.WaitFor(() => bNotified)); }));
				// After a failed lookup the author label keeps its dash, and playback still
				// starts.
				Assert.Equal("Author: -", Ui.Field<Label>(form, "labelAuthor").Text);
				Ui.Call(form, "buttonPlay_Click", null, EventArgs.Empty);
				Assert.Equal(enumPlayerStatus.PLAYER_PLAYING, Ui.Field<Dj>(form, "audioDjStudio1").GetPlayerStatus(0));
			}
		});
	}

	[Fact]
	public void TheVolumeBarSetsThePlayersVolume()
	{
		Ui.Run(() =>
		{
			using (Form1 form = Open(Disc(false)))
			{
				// Setting Value does not raise Scroll, so the handler is called directly. The
				// linear scale reads back the same 40.
				Ui.Field<TrackBar>(form, "trackBarVolume1").Value = 40;
				Ui.Call(form, "trackBarVolume1_Scroll", null, EventArgs.Empty);
				Assert.Equal(40f, Ui.Field<Dj>(form, "audioDjStudio1").GetPlayerVolume(0, enumVolumeScales.SCALE_LINEAR));
			}
		});
	}
}
