/*
 * Tests the crossfading playlist program: loading M3U playlists into its list view, editing the
 * list, playing it with a fade between two players, and the fader configuration dialog. WithForm
 * runs each test on Ui's thread, waits for the separate mixer window and, on the way out, closes
 * the main form and then the mixer window itself. PlayList writes real WAV files next to a
 * playlist, Load feeds it through the file dialog and returns the message box texts, Rows flattens
 * the list into strings, and Configure with Times fill the configuration dialog and press OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AudioDjStudio;
using Xunit;
using Dj = AudioDjStudio.AudioDjStudio;
using FormConfig = VideoMixerWithFader.FormConfig;
using FormMixer = VideoMixerWithFader.FormMixer;
using frmFader = VideoMixerWithFader.frmFader;

public class VideoMixerWithFaderTests
{
	// Runs a test on the program's shown main window, once its mixer output window is up.
	private static void WithForm(Action<frmFader, Dj, int> test)
	{
		Ui.Run(() =>
		{
			frmFader form = new frmFader();
			form.Show();
			// Read before the try block so that the finally block can still close the mixer window
			// when the wait fails.
			FormMixer mixer = Ui.Field<FormMixer>(form, "m_frmMixer");
			try
			{
				Assert.True(Ui.WaitFor(() => mixer.Visible));
				test(form, Ui.Field<Dj>(form, "audioDjStudio1"), Ui.Field<int>(form, "m_nMixerUniqueID"));
			}
			finally
			{
				form.Close();
				form.Dispose();
				// The mixer window is closed on its own, after the main form has been closed and
				// disposed.
				mixer.Close();
			}
		});
	}

	// An M3U playlist of WAV files of the given lengths, the first two with a title.
	private static string PlayList(params int[] lengthsMs)
	{
		// Each playlist gets a new folder of its own, so the item file names it uses never clash
		// between tests.
		string strFolder = Path.Combine(Path.GetTempPath(), "test_" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(strFolder);
		List<string> lines = new List<string> { "#EXTM3U" };
		for (int i = 0; i < lengthsMs.Length; i++)
		{
			string strWav = Ui.Wav(lengthsMs[i]);
			// Ui.Wav writes into the temporary folder under a random name; the move puts it next
			// to the playlist as item0.wav, item1.wav and so on, the relative names the playlist
			// lists.
			File.Move(strWav, Path.Combine(strFolder, "item" + i + ".wav"));
			if (i < 2)
				lines.Add("#EXTINF:" + lengthsMs[i] / 1000 + ",Title " + i);
			lines.Add("item" + i + ".wav");
		}
		string strPlayList = Path.Combine(strFolder, "list.m3u");
		File.WriteAllLines(strPlayList, lines);
		return strPlayList;
	}

	private static List<string> Load(frmFader form, string strPlayList)
	{
		// An empty list means no message box appeared during the load.
		return Ui.Answering(() => Ui.Call(form, "buttonLoad1_Click", null, EventArgs.Empty), strPlayList);
	}

	private static string[] Rows(frmFader form)
	{
		// Subitems are joined with "|", so a row reads like "0|00:00:03|Title 0".
		return Ui.Field<ListView>(form, "listViewPlaylist1").Items.Cast<ListViewItem>()
			.Select(item => string.Join("|", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
	}

	// Opens the fader configuration, lets the action fill it, and presses OK.
	private static FormConfig Configure(frmFader form, Action<FormConfig> fill)
	{
		// The handler returns with the dialog already visible, so the dialog is shown without
		// blocking.
		Ui.Call(form, "buttonConfigureFader_Click", null, EventArgs.Empty);
		FormConfig config = Ui.Field<FormConfig>(form, "m_frmConfig");
		Assert.True(config.Visible);
		fill(config);
		// OK applies the boxes to the engine and hides the dialog.
		Ui.Call(config, "buttonOK_Click", null, EventArgs.Empty);
		Assert.False(config.Visible);
		return config;
	}

	private static void Times(FormConfig config, int nStartFromEnd, int nOut, int nIn, int nSeek, int nOutDelay, int nInDelay)
	{
		// The six boxes get the numbers as text, in the order of the parameters.
		Ui.Field<TextBox>(config, "textBoxFadeStartFromEnd").Text = nStartFromEnd.ToString();
		Ui.Field<TextBox>(config, "textBoxFadeOutDuration").Text = nOut.ToString();
		Ui.Field<TextBox>(config, "textBoxFadeInDuration").Text = nIn.ToString();
		Ui.Field<TextBox>(config, "textBoxFadeInSeekPos").Text = nSeek.ToString();
		Ui.Field<TextBox>(config, "textBoxFadeOutDelay").Text = nOutDelay.ToString();
		Ui.Field<TextBox>(config, "textBoxFadeInDelay").Text = nInDelay.ToString();
	}

	[Fact]
	public void LoadingAPlaylistListsTitleAndLengthWithTheProgressBar()
	{
		WithForm((form, dj, nMixer) =>
		{
			ProgressBar progress = Ui.Field<ProgressBar>(form, "progressBarLoading");
			List<string> seen = new List<string>();
			// The handler is attached before loading and records, for each load event, whether the
			// progress bar is visible and what its value is.
			dj.PlayListLoadPerc += (s, e) => seen.Add(progress.Visible + " " + progress.Value);

			string strPlayList = PlayList(3000, 2000, 1000);
			Assert.Empty(Load(form, strPlayList));
			Assert.True(Ui.WaitFor(() => Rows(form).Length == 3));
			// One event per item: 1, 2 and 3 of 3 give the whole percentages 33, 66 and 100.
			Assert.Equal(new[] { "True 33", "True 66", "True 100" }, seen);
			Assert.False(progress.Visible);
			// An item without a title shows its file name.
			Assert.Equal(new[] { "0|00:00:03|Title 0", "1|00:00:02|Title 1", "2|00:00:01|" + Path.Combine(Path.GetDirectoryName(strPlayList), "item2.wav") }, Rows(form));
			Assert.True(Ui.WaitFor(() => Ui.Field<Button>(form, "buttonStart").Enabled));

			// The mixer output follows its window.
			FormMixer mixer = Ui.Field<FormMixer>(form, "m_frmMixer");
			mixer.ClientSize = new Size(320, 240);
			// The output control follows the window's client size.
			Assert.Equal(new Size(320, 240), mixer.Controls[0].Size);
		});
	}

	[Fact]
	public void AFormatTheEngineDoesNotReadIsAnError()
	{
		// ChangeExtension only builds the path; WriteAllText then creates the .wpl file next to
		// the M3U file.
		string strPlayList = Path.ChangeExtension(PlayList(1000), ".wpl");
		File.WriteAllText(strPlayList, "<smil/>");
		WithForm((form, dj, nMixer) =>
		{
			// Exactly one message box, and the list stays empty.
			Assert.Equal(new[] { "Error loading playlist" }, Load(form, strPlayList));
			Assert.Empty(Rows(form));
		});
	}

	[Fact]
	public void ItemsAreAddedRemovedAndMoved()
	{
		string strPlayList = PlayList(3000, 2000);
		// This file stays in the temporary folder, outside the playlist's folder, so its row shows
		// its full path.
		string strAdded = Ui.Wav(1000);
		WithForm((form, dj, nMixer) =>
		{
			ListView list = Ui.Field<ListView>(form, "listViewPlaylist1");
			Load(form, strPlayList);
			Assert.True(Ui.WaitFor(() => Rows(form).Length == 2));

			// A file added goes after the selected row.
			list.Items[0].Selected = true;
			Ui.Answering(() => Ui.Call(form, "buttonAddFile1_Click", null, EventArgs.Empty), strAdded);
			// Inserted after row 0, with the index column renumbered from 0.
			Assert.Equal(new[] { "0|00:00:03|Title 0", "1|00:00:01|" + strAdded, "2|00:00:02|Title 1" }, Rows(form));

			list.Items[2].Selected = true;
			Ui.Call(form, "buttonMoveUp1_Click", null, EventArgs.Empty);
			Assert.Equal(new[] { "0|00:00:03|Title 0", "1|00:00:02|Title 1", "2|00:00:01|" + strAdded }, Rows(form));
			// The selection moves with the row, so the next move acts on the same item.
			Assert.True(list.Items[1].Selected);
			Ui.Call(form, "buttonMoveDown1_Click", null, EventArgs.Empty);
			Assert.Equal(new[] { "0|00:00:03|Title 0", "1|00:00:01|" + strAdded, "2|00:00:02|Title 1" }, Rows(form));

			list.Items[0].Selected = true;
			Ui.Call(form, "buttonRemove1_Click", null, EventArgs.Empty);
			// Removing the first row renumbers the rows that are left.
			Assert.Equal(new[] { "0|00:00:01|" + strAdded, "1|00:00:02|Title 1" }, Rows(form));
		});
	}

	[Fact]
	public void StartPlaysTheFirstItemThenCrossfadesToTheNextAndStopStops()
	{
		string strPlayList = PlayList(3000, 3000);
		WithForm((form, dj, nMixer) =>
		{
			TrackBar volume1 = Ui.Field<TrackBar>(form, "trackBarVolume1"), volume2 = Ui.Field<TrackBar>(form, "trackBarVolume2");
			Load(form, strPlayList);
			Assert.True(Ui.WaitFor(() => Ui.Field<Button>(form, "buttonStart").Enabled));
			// The mix starts 1500 ms before the end of the first 3000 ms item, with fades of 600
			// ms, no seek and no delays.
			Configure(form, config => Times(config, 1500, 600, 600, 0, 0, 0));
			int nAlpha = -1, nZOrder = -1;
			// Both lambdas write into shared captured variables and return the value just read.
			Func<short, int> alpha = nPlayer => { dj.DisplayVideoMixer.PlayerAlphaGet(nMixer, nPlayer, ref nAlpha); return nAlpha; };
			Func<short, int> zOrder = nPlayer => { dj.DisplayVideoMixer.PlayerZOrderGet(nMixer, nPlayer, ref nZOrder); return nZOrder; };

			// The first item fades in on player 1, whose z-order goes to 0 once it has.
			Ui.Call(form, "buttonStart_Click", null, EventArgs.Empty);
			Assert.True(Ui.Field<Button>(form, "buttonStopPlaylist").Visible);
			Assert.Equal(enumPlayerStatus.PLAYER_PLAYING, dj.GetPlayerStatus(0));
			Assert.True(Ui.WaitFor(() => Ui.Field<ListView>(form, "listViewPlaylist1").Items[0].Selected));
			Assert.True(Ui.WaitFor(() => volume1.Value == 100 && zOrder(0) == 0));

			// At the mix point the next item loads on player 2 at z-order 100 and fades in while
			// player 1 fades out, its alpha following its volume; then player 2 gets z-order 0 and
			// player 1 stops.
			Assert.True(Ui.WaitFor(() => zOrder(1) == 100));
			// All the conditions must hold in the same poll, which can only happen during the
			// fade, while both volumes are partway.
			Assert.True(Ui.WaitFor(() => volume1.Value < 100 && volume2.Value > 0 && alpha(0) > 0 && alpha(0) < 100));
			Assert.True(Ui.WaitFor(() => volume2.Value == 100 && zOrder(1) == 0));
			Assert.True(Ui.WaitFor(() => dj.GetPlayerStatus(0) == enumPlayerStatus.PLAYER_STOPPED));
			Assert.Equal(0, volume1.Value);
			Assert.True(Ui.Field<ListView>(form, "listViewPlaylist1").Items[1].Selected);
			Assert.Equal(enumPlayerStatus.PLAYER_PLAYING, dj.GetPlayerStatus(1));

			Ui.Call(form, "buttonStopPlaylist_Click", null, EventArgs.Empty);
			Assert.Equal(enumPlayerStatus.PLAYER_STOPPED, dj.GetPlayerStatus(1));
			Assert.False(Ui.Field<Button>(form, "buttonStopPlaylist").Visible);
			// Pumps messages for 1700 ms and then checks that player 0 has stayed stopped after
			// the playlist was stopped.
			Ui.Pump(1700);
			Assert.Equal(enumPlayerStatus.PLAYER_STOPPED, dj.GetPlayerStatus(0));
		});
	}

	[Fact]
	public void ConfigurationSetsTheFaderTimesAndCurvesOnOk()
	{
		WithForm((form, dj, nMixer) =>
		{
			FormConfig config = Configure(form, dialog =>
			{
				Times(dialog, 9000, 4000, 2000, 1000, 500, 250);
				Ui.Field<CheckBox>(dialog, "checkBoxFadeOutEnabled").Checked = false;
				Ui.Field<RadioButton>(dialog, "radioFadeInCosine").Checked = true;
				Ui.Field<RadioButton>(dialog, "radioFadeOutExp").Checked = true;
			});
			FaderObject fader = dj.Fader;
			Assert.Equal(new[] { 9000, 4000, 2000, 1000, 500, 250 }, new[] { fader.FadeStartFromEnd, fader.FadeOutLength,
				fader.FadeInLength, fader.FadeInSeekPos, fader.FadeOutDelayFromMixStart, fader.FadeInDelayFromMixStart });
			Assert.True(fader.FadeInEnabled);
			Assert.False(fader.FadeOutEnabled);
			// The label in the dialog shows the same total mixing time that the engine reports.
			Assert.Equal(6000, fader.TotalMixingTime);
			Assert.Equal("Total mixing time: 6000 ms", Ui.Field<Label>(config, "labelTotalMixTime").Text);

			// Starting from CUSTOM makes it visible whether the getter wrote a value.
			enumVolumeCurves nCurve = enumVolumeCurves.VOLUME_CURVE_CUSTOM;
			bool bModified = false;
			dj.VolumeAutomation.CurveDesigner.GetDisplayCurveType(Ui.Field<int>(config, "m_nScaleDesignerFadeInId"), ref nCurve, ref bModified);
			Assert.Equal(enumVolumeCurves.VOLUME_CURVE_COSINE, nCurve);
			dj.VolumeAutomation.CurveDesigner.GetDisplayCurveType(Ui.Field<int>(config, "m_nScaleDesignerFadeOutId"), ref nCurve, ref bModified);
			Assert.Equal(enumVolumeCurves.VOLUME_CURVE_EXP, nCurve);

			// A box left empty changes nothing, not even the boxes before it.
			Ui.Call(form, "buttonConfigureFader_Click", null, EventArgs.Empty);
			Times(config, 100, 4000, 2000, 1000, 500, 250);
			Ui.Field<TextBox>(config, "textBoxFadeOutDuration").Text = "";
			Assert.Equal(new[] { "Please enter a whole number in every box." }, Ui.Answering(() => Ui.Call(config, "buttonOK_Click", null, EventArgs.Empty)));
			// The first box held 100 but FadeStartFromEnd is still 9000, so no box was applied
			// before the empty one was rejected.
			Assert.Equal(9000, fader.FadeStartFromEnd);
		});
	}
}
