/*
 * Tests the advanced video player: loading a file into player 0, playing it, and the OSD dialog's
 * text, picture and rectangle items. WithForm runs each test on Ui's thread and closes the main
 * form afterwards; Load answers the file dialog and fails on any message box; WithOsd loads a
 * 64-byte .avi file and opens the OSD dialog. ItemRect, Alpha and Visible query an item of player
 * 0 by its ID and assert that the engine reports no error, and HideAndShow checks that a hide box
 * takes an item off the video and puts it back.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using AudioDjStudio;
using Xunit;
using Dj = AudioDjStudio.AudioDjStudio;
using FormMain = VideoPlayerAdvanced.FormMain;
using FormOSD = VideoPlayerAdvanced.FormOSD;

public class VideoPlayerAdvancedTests
{
	// A file that the stand-in loads as a video (any existing file that is not WAV or MIDI).
	private static string Video()
	{
		string strVideo = Path.Combine(Path.GetTempPath(), "test_" + Guid.NewGuid().ToString("N") + ".avi");
		// 64 bytes of zeros under an .avi name.
		File.WriteAllBytes(strVideo, new byte[64]);
		return strVideo;
	}

	// Runs a test on the program's shown main window.
	private static void WithForm(Action<FormMain, Dj> test)
	{
		Ui.Run(() =>
		{
			FormMain form = new FormMain();
			form.Show();
			try
			{
				test(form, Ui.Field<Dj>(form, "audioDjStudio1"));
			}
			finally
			{
				form.Close();
				form.Dispose();
			}
		});
	}

	// Loads a file as a person does: Load video..., the file in the dialog, Open.
	private static void Load(FormMain form, string strPathname)
	{
		// Assert.Empty fails the test if loading shows any message box.
		Assert.Empty(Ui.Answering(() => Click(form, "buttonLoad"), strPathname));
	}

	// Loads a video and opens the OSD dialog on it.
	private static void WithOsd(Action<FormOSD, Dj> test)
	{
		WithForm((form, dj) =>
		{
			Load(form, Video());
			Click(form, "buttonOSD");
			// The click stores the dialog in the main form's m_formOSD field.
			test(Ui.Field<FormOSD>(form, "m_formOSD"), dj);
		});
	}

	private static void Click(Form form, string strButton)
	{
		Ui.Call(form, strButton + "_Click", null, EventArgs.Empty);
	}

	private static void Scroll(Form form, string strTrackBar, int nValue)
	{
		Ui.Field<TrackBar>(form, strTrackBar).Value = nValue;
		Ui.Call(form, strTrackBar + "_Scroll", null, EventArgs.Empty);
	}

	private static float[] ItemRect(Dj dj, int nItem)
	{
		float[] rect = new float[4];
		Assert.Equal(enumErrorCodes.ERR_NOERROR, dj.DisplayVideoPlayer.OSDItemGetNormRect(0, nItem, ref rect[0], ref rect[1], ref rect[2], ref rect[3]));
		return rect;
	}

	private static short Alpha(Dj dj, int nItem)
	{
		short nAlpha = -1;
		Assert.Equal(enumErrorCodes.ERR_NOERROR, dj.DisplayVideoPlayer.OSDItemAlphaGet(0, nItem, ref nAlpha));
		return nAlpha;
	}

	private static bool Visible(Dj dj, int nItem)
	{
		int nVisible = -1;
		Assert.Equal(enumErrorCodes.ERR_NOERROR, dj.DisplayVideoPlayer.OSDItemIsOnVisibleArea(0, nItem, ref nVisible));
		// Only 1 counts as visible; any other value reads as hidden.
		return nVisible == 1;
	}

	// Hiding an item takes it off the video; unticking puts it back.
	private static void HideAndShow(FormOSD dialog, Dj dj, string strCheckBox, int nItem)
	{
		CheckBox hide = Ui.Field<CheckBox>(dialog, strCheckBox);
		hide.Checked = true;
		Assert.False(Visible(dj, nItem));
		hide.Checked = false;
		Assert.True(Visible(dj, nItem));
	}

	[Fact]
	public void AChosenVideoLoadsAndPlaysOnPlayer0()
	{
		WithForm((form, dj) =>
		{
			// The video panel holds exactly one control before anything is loaded.
			Assert.Equal(1, Ui.Field<Panel>(form, "panelVideo").Controls.Count);
			Assert.False(Ui.Field<Button>(form, "buttonPlay").Enabled);
			string strVideo = Video();
			Load(form, strVideo);
			Assert.Equal(strVideo, dj.GetLoadedSoundFile(0));
			Assert.True(Ui.Field<Button>(form, "buttonOSD").Enabled);

			Click(form, "buttonPlay");
			Assert.Equal(enumPlayerStatus.PLAYER_PLAYING, dj.GetPlayerStatus(0));
			double fPosition = 0;
			// Polls the player until its position moves past 0.
			Assert.True(Ui.WaitFor(() => { dj.DisplayVideoPlayer.PositionGet(0, ref fPosition, false); return fPosition > 0; }));
		});
	}

	[Fact]
	public void TheOsdDialogAddsItsItemsOnceAndHidesOnClose()
	{
		WithOsd((dialog, dj) =>
		{
			Assert.True(dialog.Visible);
			int nText = Ui.Field<int>(dialog, "m_nOsdTextUniqueId");
			int nPicture = Ui.Field<int>(dialog, "m_nOsdPictureUniqueId");
			int nRect = Ui.Field<int>(dialog, "m_nOsdRectUniqueId");
			Assert.True(Visible(dj, nText));
			Assert.True(Visible(dj, nPicture));
			// The rectangle starts at alpha 50 and spans 0, 69, 100, 94.
			Assert.Equal(50, Alpha(dj, nRect));
			Assert.Equal(new float[] { 0, 69, 100, 94 }, ItemRect(dj, nRect));

			Click(dialog, "buttonClose");
			Assert.False(dialog.Visible);
			// The dialog's owner is the main form; opening the dialog again shows the same
			// instance with the same item IDs, so the items are not added a second time.
			Click((Form)dialog.Owner, "buttonOSD");
			Assert.True(dialog.Visible);
			Assert.Equal(nText, Ui.Field<int>(dialog, "m_nOsdTextUniqueId"));
			Assert.True(Visible(dj, nText));
		});
	}

	[Fact]
	public void EnablingTheOsdNeedsAVideoStream()
	{
		WithOsd((dialog, dj) =>
		{
			CheckBox enable = Ui.Field<CheckBox>(dialog, "checkBoxEnableOSD");
			// Ticking the box runs its handler; Answering collects any message box, and there
			// should be none.
			Assert.Empty(Ui.Answering(() => enable.Checked = true));
			Assert.True(dj.DisplayVideoPlayer.OSDIsEnabled(0));
			enable.Checked = false;
			Assert.False(dj.DisplayVideoPlayer.OSDIsEnabled(0));

			// A WAV file has no video to draw on: one message, and the box is unticked again.
			Load((FormMain)dialog.Owner, Ui.Wav(500));
			// Loading a WAV file passes through Load's check for no message boxes; only enabling
			// the OSD then brings up the one message, and the box is unticked again.
			Assert.Equal(new[] { "The decoder for the loaded video may be incompatible with this feature" }, Ui.Answering(() => enable.Checked = true));
			Assert.False(enable.Checked);
			Assert.False(dj.DisplayVideoPlayer.OSDIsEnabled(0));
		});
	}

	[Fact]
	public void PictureChangesReachThePlayer()
	{
		string strPicture = Path.Combine(Path.GetTempPath(), "test_" + Guid.NewGuid().ToString("N"), "picture.png");
		Directory.CreateDirectory(Path.GetDirectoryName(strPicture));
		using (Bitmap bitmap = new Bitmap(40, 30))
			bitmap.Save(strPicture, ImageFormat.Png);
		WithOsd((dialog, dj) =>
		{
			// Previous and next change the memory picture in place.
			int nPicture = Ui.Field<int>(dialog, "m_nOsdPictureUniqueId");
			Click(dialog, "buttonPrevPicture");
			Assert.Equal(2, Ui.Field<int>(dialog, "m_nResourceId"));
			Click(dialog, "buttonNextPicture");
			// Next after resource 2 wraps around to 0.
			Assert.Equal(0, Ui.Field<int>(dialog, "m_nResourceId"));
			Assert.Equal(nPicture, Ui.Field<int>(dialog, "m_nOsdPictureUniqueId"));

			// Calls radioButtonRB_Click, the handler for that radio button.
			Click(dialog, "radioButtonRB");
			Assert.Equal(100, ItemRect(dj, nPicture)[2], 3);
			Assert.Equal(100, ItemRect(dj, nPicture)[3], 3);

			// A file replaces the item with one of the file's size, at the alignment chosen.
			Ui.Field<OpenFileDialog>(dialog, "openFileDialog1").InitialDirectory = Path.GetDirectoryName(strPicture);
			Ui.Answering(() => Click(dialog, "buttonLoadPicture"), strPicture);
			int nFilePicture = Ui.Field<int>(dialog, "m_nOsdPictureUniqueId");
			Assert.NotEqual(nPicture, nFilePicture);
			short nAlpha = 0;
			// The old ID now returns an error: the item was removed, not changed in place.
			Assert.NotEqual(enumErrorCodes.ERR_NOERROR, dj.DisplayVideoPlayer.OSDItemAlphaGet(0, nPicture, ref nAlpha));
			IntPtr hBitmap = IntPtr.Zero;
			int nWidth = 0, nHeight = 0;
			Assert.Equal(enumErrorCodes.ERR_NOERROR, dj.DisplayVideoPlayer.OSDItemBitmapGet(0, nFilePicture, ref hBitmap, ref nWidth, ref nHeight, 120, 120));
			Assert.Equal(new[] { 40, 30 }, new[] { nWidth, nHeight });
			// The new item keeps the right-aligned position chosen earlier, with its right edge at
			// 100.
			Assert.Equal(100, ItemRect(dj, nFilePicture)[2], 3);

			Scroll(dialog, "trackBarBitmapTransparency", 70);
			Assert.Equal(70, Alpha(dj, nFilePicture));
			HideAndShow(dialog, dj, "checkBoxHidePicture", nFilePicture);
		});
	}

	[Fact]
	public void TextChangesReachThePlayer()
	{
		WithOsd((dialog, dj) =>
		{
			int nText = Ui.Field<int>(dialog, "m_nOsdTextUniqueId");
			float[] rect = ItemRect(dj, nText);
			Ui.Field<TextBox>(dialog, "textBox1").Text = "One line";
			Click(dialog, "buttonUpdateText");
			// Replacing the text with a single line makes the item shorter than it was at the
			// start.
			Assert.True(ItemRect(dj, nText)[3] - ItemRect(dj, nText)[1] < rect[3] - rect[1]);

			Scroll(dialog, "trackBarTextTransparency", 40);
			Assert.Equal(40, Alpha(dj, nText));
			HideAndShow(dialog, dj, "checkBoxHideText", nText);
		});
	}

	[Fact]
	public void RectangleChangesReachThePlayer()
	{
		WithOsd((dialog, dj) =>
		{
			int nRect = Ui.Field<int>(dialog, "m_nOsdRectUniqueId");
			Ui.Answering(() => Click(dialog, "buttonChangeRectColor"), Color.Red);
			Assert.Equal(Color.Red, Ui.Field<Color>(dialog, "m_colorRect"));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, dj.LastError);
			// The colour change leaves the rectangle where it was.
			Assert.Equal(new float[] { 0, 69, 100, 94 }, ItemRect(dj, nRect));

			Scroll(dialog, "trackBarRectTransparency", 25);
			Assert.Equal(25, Alpha(dj, nRect));
			HideAndShow(dialog, dj, "checkBoxHideRectangle", nRect);
		});
	}
}
