/*
 * Drives the tracks board demo window through its menu handlers and dialogs, then checks the
 * results on the control's tracks board object. Each dialog action is armed with Ui.OnDialog
 * before the menu handler that opens the dialog is called by name. Values captured inside the
 * action are asserted afterwards. Items are found through the window's m_nSelectedItem right after
 * they are added. Duration checks assume 70 ms per spoken character, and the export test writes
 * WAV and MP3 files in the documents folder and deletes them.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NAudio.Wave;
using TracksBoard;
using Xunit;
using Board = AudioDjStudio.TracksBoard;

public class TracksBoardTests
{
	/// <summary>
	/// Reaches the tracks board object through the form's audioDjStudio1 field.
	/// </summary>
	private static Board DisplayTracksBoard(FormMain main)
	{
		return Ui.Field<AudioDjStudio.AudioDjStudio>(main, "audioDjStudio1").DisplayTracksBoard;
	}

	// Adds a speech item through the speech dialog, as the user would; returns its id.
	private static int AddSpeech(FormMain main, string strText, int nTrack, int nOffsetMs)
	{
		Ui.OnDialog<FormSpeech>(dialog =>
		{
			dialog.TextSpeechString.Text = strText;
			dialog.ComboTrack.SelectedIndex = nTrack;
			dialog.TextOffset.Text = nOffsetMs.ToString();
			dialog.CommandOK.PerformClick();
		});
		Ui.Call(main, "menuAddSpeech_Click", null, EventArgs.Empty);
		// Reading m_nSelectedItem right after the add gives the new item's id, as the other tests
		// also rely on.
		return Ui.Field<int>(main, "m_nSelectedItem");
	}

	[Fact]
	public void NewSessionSetsTracksAndSpeakersAndSettingsReadThemBack()
	{
		Ui.Run(() =>
		{
			using (FormMain main = new FormMain())
			{
				main.Show();
				Ui.OnDialog<FormSession>(dialog =>
				{
					// Combo indexes map to counts: track index 7 gives 8 tracks, speaker index 2
					// gives 6 speakers, and index 3 gives 8.
					dialog.ComboTracks.SelectedIndex = 7;
					dialog.comboBoxSpeakers.SelectedIndex = 2;
					dialog.CommandOK.PerformClick();
				});
				Ui.Call(main, "menuNewSession_Click", null, EventArgs.Empty);
				int nTracks = 0, nSpeakers = 0;
				DisplayTracksBoard(main).TracksCountGet(ref nTracks);
				DisplayTracksBoard(main).SpeakersNumGet(ref nSpeakers);
				Assert.Equal(8, nTracks);
				Assert.Equal(6, nSpeakers);

				bool bTracksShown = true;
				int nSpeakersShown = -1;
				Ui.OnDialog<FormSession>(dialog =>
				{
					// The settings dialog hides the track count, so the existing session keeps its
					// 8 tracks and only the speakers change.
					bTracksShown = dialog.ComboTracks.Visible;
					nSpeakersShown = dialog.comboBoxSpeakers.SelectedIndex;
					dialog.comboBoxSpeakers.SelectedIndex = 3;
					dialog.CommandOK.PerformClick();
				});
				Ui.Call(main, "menuSessionSettings_Click", null, EventArgs.Empty);
				Assert.False(bTracksShown);
				Assert.Equal(2, nSpeakersShown);
				DisplayTracksBoard(main).TracksCountGet(ref nTracks);
				DisplayTracksBoard(main).SpeakersNumGet(ref nSpeakers);
				Assert.Equal(8, nTracks);
				Assert.Equal(8, nSpeakers);
			}
		});
	}

	[Fact]
	public void SpeechItemIsAddedEditedAndGetsItsSpeakerColorsAndStretchedDuration()
	{
		Ui.Run(() =>
		{
			using (FormMain main = new FormMain())
			{
				main.Show();
				Board board = DisplayTracksBoard(main);
				Ui.OnDialog<FormSpeech>(dialog =>
				{
					dialog.TextFriendlyName.Text = "Greeting";
					dialog.TextSpeechString.Text = "Hello board";
					dialog.TextAmplitude.Text = "50";
					dialog.ComboTrack.SelectedIndex = 2;
					dialog.TextOffset.Text = "1000";
					dialog.CommandOK.PerformClick();
				});
				Ui.Call(main, "menuAddSpeech_Click", null, EventArgs.Empty);
				int nId = Ui.Field<int>(main, "m_nSelectedItem");
				Assert.NotEqual(-1, nId);
				// The label shows the selected item's id and its friendly name.
				Assert.Equal("Selected item: " + nId + " - Greeting", Ui.Field<Label>(main, "labelSelected").Text);

				string strShown = null, strAmplitudeShown = null;
				Ui.OnDialog<FormSpeech>(dialog =>
				{
					strShown = dialog.TextSpeechString.Text;
					strAmplitudeShown = dialog.TextAmplitude.Text;
					dialog.TextSpeechString.Text = "Changed text";
					// Only the text and track change while the offset stays at 1000 ms, so the
					// checks below show that the edit kept the fields it did not touch.
					dialog.ComboTrack.SelectedIndex = 1;
					dialog.CommandOK.PerformClick();
				});
				Ui.Call(main, "menuEditSpeech_Click", null, EventArgs.Empty);
				Assert.Equal("Hello board", strShown);
				Assert.Equal("50", strAmplitudeShown);
				bool bIsFile = true;
				int nTrack = 0, nOffset = 0;
				float fAmplitude = 0;
				// bIsFile starts true, so reading false proves the item still holds text rather
				// than a pathname.
				Assert.Equal("Changed text", board.ItemSpeechTextGet(nId, ref bIsFile));
				Assert.False(bIsFile);
				board.ItemTrackGet(nId, ref nTrack);
				board.ItemOffsetGet(nId, ref nOffset);
				board.ItemAmplitudeGet(nId, ref fAmplitude);
				Assert.Equal(1, nTrack);
				Assert.Equal(1000, nOffset);
				Assert.Equal(0.5f, fAmplitude);

				Ui.OnDialog<FormSpeakers>(dialog =>
				{
					dialog.OptionFrontRight1.Checked = true;
					dialog.CommandOK.PerformClick();
				});
				Ui.Call(main, "menuSpeakers_Click", null, EventArgs.Empty);
				// Starts from a different speaker, so reading front right proves the dialog's
				// choice was applied.
				AudioDjStudio.enumSpeakers nSpeaker = AudioDjStudio.enumSpeakers.enumSpeakerFront;
				board.ItemSpeakerGet(nId, ref nSpeaker);
				Assert.Equal(AudioDjStudio.enumSpeakers.enumSpeakerFrontRight, nSpeaker);

				Ui.OnDialog<FormItemColors>(dialog =>
				{
					dialog.LabelWaveCenterColor.BackColor = Color.Red;
					dialog.CommandOK.PerformClick();
				});
				Ui.Call(main, "menuItemColors_Click", null, EventArgs.Empty);
				Color colorCenter = Color.Black, colorPeaks = Color.Black, colorLine = Color.Black, colorPoints = Color.Black, colorSel = Color.Black, colorAmplitude = Color.Black;
				board.ItemWaveColorsGet(nId, ref colorCenter, ref colorPeaks, ref colorLine, ref colorPoints, ref colorSel, ref colorAmplitude);
				Assert.Equal(Color.Red.ToArgb(), colorCenter.ToArgb());
				// Only the wave center color was changed; peaks come back as an empty color.
				Assert.True(colorPeaks.IsEmpty);

				// "Changed text" speaks 12 characters of 70 ms.
				Ui.OnDialog<FormStretchDuration>(dialog =>
				{
					Ui.Call(dialog, "buttonEnlarge1000_Click", null, EventArgs.Empty);
					dialog.CommandOK.PerformClick();
				});
				Ui.Call(main, "menuStretchDuration_Click", null, EventArgs.Empty);
				int nDuration = 0, nFlags = 0, nStart = -1, nEnd = 0;
				board.ItemDurationGet(nId, ref nDuration, ref nFlags);
				board.ItemSoundFileLoadRangeGet(nId, ref nStart, ref nEnd);
				// The 840 ms of speech plus the 1000 ms enlargement give 1840, while the load
				// range keeps 0 to 840.
				Assert.Equal(1840, nDuration);
				Assert.Equal(0, nStart);
				Assert.Equal(840, nEnd);
				Assert.Equal("Item " + nId + " lasts 1840 ms", Ui.Field<Label>(main, "labelStatus").Text);
			}
		});
	}

	[Fact]
	public void SettingsDialogsOpenWithTheBoardsSettingsAndOkChangesThem()
	{
		Ui.Run(() =>
		{
			using (FormMain main = new FormMain())
			{
				main.Show();
				Board board = DisplayTracksBoard(main);
				string strShown = null;

				AudioDjStudio.TRACKSBOARD_GENERAL_SETTINGS general = new AudioDjStudio.TRACKSBOARD_GENERAL_SETTINGS();
				// Current settings are read first, so the text the dialog opens with can be
				// compared with them.
				board.SettingsGeneralGet(ref general);
				// A refused value sets no dialog result, so the dialog stays open for correction.
				bool bKeptOpen = false;
				Ui.OnDialog<FormGeneralSettings>(dialog =>
				{
					strShown = dialog.TextPlayLineWidth.Text;
					dialog.TextPlayLineWidth.Text = "0";
					dialog.CommandOK.PerformClick();
					bKeptOpen = dialog.DialogResult == DialogResult.None;
					dialog.TextPlayLineWidth.Text = "3";
					dialog.ComboPlayHeadLineDashStyle.SelectedIndex = 2;
					dialog.CommandOK.PerformClick();
				});
				// The whole call shows exactly one message box, the refusal of width 0; the
				// accepted width of 3 raises none.
				Assert.Single(Ui.Answering(() => Ui.Call(main, "menuGeneralSettings_Click", null, EventArgs.Empty)));
				Assert.True(bKeptOpen);
				Assert.Equal(general.nPlayHeadLineWidth.ToString(), strShown);
				board.SettingsGeneralGet(ref general);
				Assert.Equal(3, general.nPlayHeadLineWidth);
				// Dash style index 2 reads back as the dot style.
				Assert.Equal(AudioDjStudio.enumWaveformLineDashStyles.WFA_DASHSTYLE_DOT, general.nPlayHeadLineDashStyle);

				AudioDjStudio.TRACKSBOARD_ITEM_SETTINGS item = new AudioDjStudio.TRACKSBOARD_ITEM_SETTINGS();
				Font font = null;
				board.SettingsItemGet(ref item, ref font);
				int nTitleShown = -1;
				Ui.OnDialog<FormItemSettings>(dialog =>
				{
					nTitleShown = dialog.ComboTitlePos.SelectedIndex;
					dialog.ComboTitlePos.SelectedIndex = 2;
					dialog.CheckVolumePoints.Checked = false;
					dialog.CommandOK.PerformClick();
				});
				Ui.Call(main, "menuItemSettings_Click", null, EventArgs.Empty);
				// The dialog opened on the board's current title position.
				Assert.Equal((int)item.nShowTitleText, nTitleShown);
				board.SettingsItemGet(ref item, ref font);
				Assert.Equal(AudioDjStudio.enumTracksBoardTitleModes.TRACKSBOARD_TITLE_UNDER_RECT, item.nShowTitleText);
				Assert.False(item.bDisplayVolumePoints);
				Assert.NotNull(font);

				AudioDjStudio.TRACKSBOARD_RULERS_SETTINGS rulers = new AudioDjStudio.TRACKSBOARD_RULERS_SETTINGS();
				board.SettingsRulersGet(ref rulers, ref font);
				bKeptOpen = false;
				Ui.OnDialog<FormRulersSettings>(dialog =>
				{
					strShown = dialog.TextAmplitudeWidth.Text;
					dialog.TextAmplitudeWidth.Text = "34";
					dialog.CommandOK.PerformClick();
					// A width of 34 is refused, while 50 is accepted.
					bKeptOpen = dialog.DialogResult == DialogResult.None;
					dialog.TextAmplitudeWidth.Text = "50";
					dialog.ComboScale.SelectedIndex = 1;
					dialog.CommandOK.PerformClick();
				});
				Assert.Single(Ui.Answering(() => Ui.Call(main, "menuRulersSettings_Click", null, EventArgs.Empty)));
				Assert.True(bKeptOpen);
				Assert.Equal(rulers.nVertRulerWidthInPix.ToString(), strShown);
				board.SettingsRulersGet(ref rulers, ref font);
				Assert.Equal(50, rulers.nVertRulerWidthInPix);
				// Scale index 1 reads back as the log scale.
				Assert.Equal(AudioDjStudio.enumVolumeScales.SCALE_LOG, rulers.nAmplitudeScale);

				AudioDjStudio.TRACKSBOARD_SCROLLBARS_SETTINGS scrollbars = new AudioDjStudio.TRACKSBOARD_SCROLLBARS_SETTINGS();
				board.SettingsScrollbarsGet(ref scrollbars);
				bKeptOpen = false;
				Ui.OnDialog<FormScrollbarsSettings>(dialog =>
				{
					strShown = dialog.TextScrollbarHeight.Text;
					// An empty height is refused too, which keeps the dialog open.
					dialog.TextScrollbarHeight.Text = "";
					dialog.CommandOK.PerformClick();
					bKeptOpen = dialog.DialogResult == DialogResult.None;
					dialog.TextScrollbarHeight.Text = "24";
					dialog.CheckScrollbarTop.Checked = true;
					dialog.CommandOK.PerformClick();
				});
				Ui.Call(main, "menuScrollbarsSettings_Click", null, EventArgs.Empty);
				Assert.True(bKeptOpen);
				Assert.Equal(scrollbars.nSizeInPixels.ToString(), strShown);
				board.SettingsScrollbarsGet(ref scrollbars);
				Assert.Equal(24, scrollbars.nSizeInPixels);
				Assert.True(scrollbars.bVisibleTop);

				AudioDjStudio.TRACKSBOARD_WAVEFORM_SETTINGS wave = new AudioDjStudio.TRACKSBOARD_WAVEFORM_SETTINGS();
				board.SettingsWaveGet(ref wave);
				Ui.OnDialog<FormWaveformSettings>(dialog =>
				{
					strShown = dialog.TextWaveIntensity.Text;
					dialog.TextWaveIntensity.Text = "75";
					dialog.ComboViewMode.SelectedIndex = 1;
					dialog.CommandOK.PerformClick();
				});
				Ui.Call(main, "menuWaveformSettings_Click", null, EventArgs.Empty);
				Assert.Equal(wave.nWaveLineIntensityFactor.ToString(), strShown);
				board.SettingsWaveGet(ref wave);
				Assert.Equal(75, wave.nWaveLineIntensityFactor);
				// Intensity 75 and view mode index 1, the absolute view, read back from the board.
				Assert.Equal(AudioDjStudio.enumTracksBoardViewModes.TRACKSBOARD_VIEW_ABSOLUTE, wave.nViewMode);
			}
		});
	}

	[Fact]
	public void ExportWritesTheSessionAndAsksToDownmixMoreThanTwoChannels()
	{
		// Exports go to the documents folder under fixed names, and the finally block deletes them
		// whatever the outcome.
		string strFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
		string strWav = Path.Combine(strFolder, "TracksBoard.wav"), strMp3 = Path.Combine(strFolder, "TracksBoard.mp3");
		Ui.Run(() =>
		{
			try
			{
				using (FormMain main = new FormMain())
				{
					main.Show();
					// One speech item on track 0 from 1000 ms; the first export uses the dialog's
					// defaults.
					AddSpeech(main, "Hello board", 0, 1000);
					File.Delete(strWav);
					Ui.OnDialog<FormExport>(dialog => dialog.CommandOK.PerformClick());
					Ui.Call(main, "menuExport_Click", null, EventArgs.Empty);
					Assert.Equal(strFolder + "\\TracksBoard.wav", Ui.Field<string>(main, "m_strExportPathname"));
					// The export finishes after the handler returns, so the test waits for the
					// status label before opening the file.
					Assert.True(Ui.WaitFor(() => Ui.Field<Label>(main, "labelStatus").Text == "Export done"));
					using (WaveFileReader reader = new WaveFileReader(strWav))
					{
						// The item ends at 1000 ms + 11 characters of 70 ms.
						Assert.Equal(1770, (int)Math.Round(reader.TotalTime.TotalMilliseconds));
						// With no session created, the export is stereo at 44100 Hz.
						Assert.Equal(2, reader.WaveFormat.Channels);
						Assert.Equal(44100, reader.WaveFormat.SampleRate);
					}

					// Six speakers make the session multichannel, which MP3 cannot carry, so
					// choosing MP3 asks whether to downmix.
					DisplayTracksBoard(main).SpeakersNumSet(6);
					File.Delete(strMp3);
					// Declining the downmix sets no dialog result: the dialog stays open for another choice.
					bool bStaysOpen = false;
					Ui.OnDialog<FormExport>(dialog =>
					{
						dialog.ComboFormats.SelectedIndex = 1;
						dialog.CommandOK.PerformClick();
						bStaysOpen = dialog.DialogResult == DialogResult.None;
						dialog.CommandCancel.PerformClick();
					});
					// Answering says No to the downmix question, so nothing is exported and the
					// stored pathname stays the WAV one.
					List<string> messages = Ui.Answering(() => Ui.Call(main, "menuExport_Click", null, EventArgs.Empty), null, DialogResult.No);
					Assert.StartsWith("MP3 format doesn't come with multichannel support", messages.Single());
					Assert.True(bStaysOpen);
					Assert.Equal(strFolder + "\\TracksBoard.wav", Ui.Field<string>(main, "m_strExportPathname"));
					Assert.False(File.Exists(strMp3));

					Ui.OnDialog<FormExport>(dialog =>
					{
						dialog.ComboFormats.SelectedIndex = 1;
						dialog.CommandOK.PerformClick();
					});
					// Yes this time, so the export goes ahead, downmixed to two channels.
					Ui.Answering(() => Ui.Call(main, "menuExport_Click", null, EventArgs.Empty), null, DialogResult.Yes);
					Assert.True(Ui.WaitFor(() => File.Exists(strMp3)));
					using (WaveFileReader reader = new WaveFileReader(strMp3))
						Assert.Equal(2, reader.WaveFormat.Channels);

					// WAV keeps the session's six channels.
					Ui.OnDialog<FormExport>(dialog => dialog.CommandOK.PerformClick());
					Ui.Call(main, "menuExport_Click", null, EventArgs.Empty);
					using (WaveFileReader reader = new WaveFileReader(strWav))
						Assert.Equal(6, reader.WaveFormat.Channels);
				}
			}
			finally
			{
				// Runs whether the test passed or not, so no export file is left in the documents
				// folder.
				File.Delete(strWav);
				File.Delete(strMp3);
			}
		});
	}
}
