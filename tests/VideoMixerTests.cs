/*
 * Drives the video mixer program's main window as a user would and checks what reaches the
 * engine's mixer and players. Each test goes through WithForm, which runs on Ui's single UI
 * thread, waits for the mixer output window and passes the test the form, its engine and the
 * mixer's ID; the form is closed and disposed even when an assertion throws. Load, Click and
 * Scroll call the form's private handlers by reflection, and PlayerRect, ItemRect and Position
 * read engine state back through ref arguments.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using AudioDjStudio;
using Xunit;
using Dj = AudioDjStudio.AudioDjStudio;
using Form1 = VideoMixer.Form1;
using FormMixer = VideoMixer.FormMixer;
using FormOSD = VideoMixer.FormOSD;

public class VideoMixerTests
{
	// Runs a test on the program's shown main window, once its mixer output window is up.
	private static void WithForm(Action<Form1, Dj, int> test)
	{
		Ui.Run(() =>
		{
			Form1 form = new Form1();
			form.Show();
			try
			{
				// The mixer window appears after Show returns, so this pumps messages for up to
				// the default 5 s; if it never shows, the test body does not run, but the finally
				// block still closes the form.
				Assert.True(Ui.WaitFor(() => Ui.Field<FormMixer>(form, "frmMixer").Visible));
				test(form, Ui.Field<Dj>(form, "audioDjStudio1"), Ui.Field<int>(form, "m_nMixerUniqueID"));
			}
			finally
			{
				// In finally so that a failed assertion leaves no window open for the next test,
				// which runs on the same UI thread.
				form.Close();
				form.Dispose();
			}
		});
	}

	// Loads a file in a deck as a person does: Load video..., the file in the dialog, Open.
	private static void Load(Form form, int nDeck, string strPathname)
	{
		// The handler name is built from the deck number, so deck 2 calls buttonLoadVideo2_Click;
		// Answering types strPathname into the file dialog and presses its Open button.
		Ui.Answering(() => Ui.Call(form, "buttonLoadVideo" + nDeck + "_Click", null, EventArgs.Empty), strPathname);
		// The Play button becoming enabled is taken as the sign that loading has finished.
		Assert.True(Ui.WaitFor(() => Ui.Field<Button>(form, "buttonPlayVideo" + nDeck).Enabled));
	}

	private static void Click(Form form, string strButton)
	{
		// Handlers follow the designer naming, so Click(form, "buttonStopVideo1") calls
		// buttonStopVideo1_Click with a null sender.
		Ui.Call(form, strButton + "_Click", null, EventArgs.Empty);
	}

	private static void Scroll(Form form, string strTrackBar, int nValue)
	{
		// Setting Value does not raise the trackbar's Scroll event, so the value is set first and
		// the handler, which reads it, is then called directly.
		Ui.Field<TrackBar>(form, strTrackBar).Value = nValue;
		Ui.Call(form, strTrackBar + "_Scroll", null, EventArgs.Empty);
	}

	private static float[] PlayerRect(Dj dj, int nMixer, short nPlayer)
	{
		float[] rect = new float[4];
		// The four edges come back by ref in the order left, top, right, bottom, the same order
		// the tests set them with the trackBarLeft, Top, Right and Bottom bars; the return code is
		// not checked here.
		dj.DisplayVideoMixer.PlayerNormalizedRectGet(nMixer, nPlayer, ref rect[0], ref rect[1], ref rect[2], ref rect[3]);
		return rect;
	}

	private static float[] ItemRect(Dj dj, int nMixer, int nItem)
	{
		float[] rect = new float[4];
		// Asserting the return code makes an unknown item ID fail here instead of returning four
		// zeros.
		Assert.Equal(enumErrorCodes.ERR_NOERROR, dj.DisplayVideoMixer.OSDItemNormalizedRectGet(nMixer, nItem, ref rect[0], ref rect[1], ref rect[2], ref rect[3]));
		return rect;
	}

	private static double Position(Dj dj, short nPlayer)
	{
		double fPosition = 0;
		// The tests compare this with milliseconds: halfway through a 4000 ms file reads 2000.
		dj.DisplayVideoPlayer.PositionGet(nPlayer, ref fPosition, false);
		return fPosition;
	}

	[Fact]
	public void StartShowsBothDecksAndTheMixerOutput()
	{
		WithForm((form, dj, nMixer) =>
		{
			// A nonzero ID shows that the form created its mixer before the window was shown.
			Assert.NotEqual(0, nMixer);
			Assert.Equal(1, Ui.Field<Label>(form, "labelVideoPosition1").Controls.Count);
			Assert.Equal(1, Ui.Field<Label>(form, "labelVideoPosition2").Controls.Count);
			FormMixer mixer = Ui.Field<FormMixer>(form, "frmMixer");
			Assert.Equal(1, mixer.Controls.Count);
			Assert.Equal(Point.Empty, mixer.Controls[0].Location);
			Assert.Equal(Color.Black.ToArgb(), mixer.Controls[0].BackColor.ToArgb());
			// Play stays disabled until a file is loaded into the deck.
			Assert.False(Ui.Field<Button>(form, "buttonPlayVideo1").Enabled);
		});
	}

	[Fact]
	public void LoadedDecksPlayPauseStopAndSeek()
	{
		WithForm((form, dj, nMixer) =>
		{
			// At the default 8000 Hz, mono and 16 bits, 4000 ms is 8000 * 1 * 2 * 4000 / 1000 =
			// 64000 bytes of silence.
			Load(form, 1, Ui.Wav(4000));
			Load(form, 2, Ui.Wav(2000));
			// StartsWith, because the label may carry more text after the duration.
			Assert.StartsWith("Duration: 00:00:04.000", Ui.Field<Label>(form, "labelDuration1").Text);
			Assert.StartsWith("Duration: 00:00:02.000", Ui.Field<Label>(form, "labelDuration2").Text);

			Click(form, "buttonPlayVideo1");
			Assert.Equal(enumPlayerStatus.PLAYER_PLAYING, dj.GetPlayerStatus(0));
			Assert.True(Ui.WaitFor(() => !Ui.Field<Label>(form, "labelPlayPosition1").Text.StartsWith("Position: 00:00:00.000")));
			Click(form, "buttonPauseVideo1");
			Assert.Equal(enumPlayerStatus.PLAYER_PAUSED, dj.GetPlayerStatus(0));
			// The pause status is checked at once, but the caption change is waited for while
			// messages are pumped.
			Assert.True(Ui.WaitFor(() => Ui.Field<Button>(form, "buttonPauseVideo1").Text == "Resume"));
			Click(form, "buttonPauseVideo1");
			Assert.Equal(enumPlayerStatus.PLAYER_PLAYING, dj.GetPlayerStatus(0));

			// A playing deck seeks and plays on; a stopped one dragged stays paused where it was dropped.
			Scroll(form, "trackBarPosition1", 75);
			Assert.Equal(enumPlayerStatus.PLAYER_PLAYING, dj.GetPlayerStatus(0));
			// With the bar read as a percentage, 75 of 4000 ms is 3000 ms; the upper bound of 3900
			// leaves room for playing on past the seek.
			Assert.InRange(Position(dj, 0), 3000, 3900);
			Click(form, "buttonStopVideo1");
			Assert.Equal(enumPlayerStatus.PLAYER_STOPPED, dj.GetPlayerStatus(0));
			// Stop also rewinds to the start.
			Assert.Equal(0, Position(dj, 0));
			// One left-button press at 0,0 serves for both the mouse-down and the mouse-up calls.
			MouseEventArgs press = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
			Ui.Call(form, "trackBarPosition1_MouseDown", null, press);
			Scroll(form, "trackBarPosition1", 50);
			Ui.Call(form, "trackBarPosition1_MouseUp", null, press);
			Assert.Equal(enumPlayerStatus.PLAYER_PAUSED, dj.GetPlayerStatus(0));
			// Paused, the deck does not advance, so 50 of 4000 ms lands exactly on 2000.
			Assert.Equal(2000, Position(dj, 0));
		});
	}

	[Fact]
	public void AVideoOfUnknownDurationPlaysWithoutMovingThePositionBar()
	{
		string strVideo = Path.Combine(Path.GetTempPath(), "test_" + Guid.NewGuid().ToString("N") + ".avi");
		// A 64-byte file of zeros under an .avi name, whose duration the engine reports as zero.
		File.WriteAllBytes(strVideo, new byte[64]);
		WithForm((form, dj, nMixer) =>
		{
			Load(form, 2, strVideo);
			Assert.StartsWith("Duration: 00:00:00.000", Ui.Field<Label>(form, "labelDuration2").Text);
			Click(form, "buttonPlayVideo2");
			Assert.True(Ui.WaitFor(() => !Ui.Field<Label>(form, "labelPlayPosition2").Text.StartsWith("Position: 00:00:00.000")));
			// With a zero duration, the bar stays at 0 even though the position label moves.
			Assert.Equal(0, Ui.Field<TrackBar>(form, "trackBarPosition2").Value);
		});
	}

	[Fact]
	public void ZOrderTransparencyAndRectangleTrackbarsChangeTheLayer()
	{
		WithForm((form, dj, nMixer) =>
		{
			// The deck just loaded goes on top.
			Load(form, 1, Ui.Wav(1000));
			// -1 as a start value, so a getter that writes nothing shows up as a mismatch.
			int nZOrder1 = -1, nZOrder2 = -1, nAlpha = -1;
			dj.DisplayVideoMixer.PlayerZOrderGet(nMixer, 0, ref nZOrder1);
			dj.DisplayVideoMixer.PlayerZOrderGet(nMixer, 1, ref nZOrder2);
			// Deck 1 is player 0, which was just loaded, at 100; deck 2, player 1, is at 0.
			Assert.Equal(new[] { 100, 0 }, new[] { nZOrder1, nZOrder2 });

			Scroll(form, "trackBarZOrder2", 60);
			dj.DisplayVideoMixer.PlayerZOrderGet(nMixer, 1, ref nZOrder2);
			Assert.Equal(60, nZOrder2);
			Scroll(form, "trackBarTransparency1", 40);
			dj.DisplayVideoMixer.PlayerAlphaGet(nMixer, 0, ref nAlpha);
			Assert.Equal(40, nAlpha);
			Scroll(form, "trackBarLeft1", 10);
			Scroll(form, "trackBarTop1", 20);
			Scroll(form, "trackBarRight1", 80);
			Scroll(form, "trackBarBottom1", 90);
			// Each of the four scrolls sets one edge, so the rectangle reads exactly as the bars
			// were set.
			Assert.Equal(new float[] { 10, 20, 80, 90 }, PlayerRect(dj, nMixer, 0));
		});
	}

	[Fact]
	public void KeepAspectRatioSwitchesBetweenIdealAndFreeRectangle()
	{
		WithForm((form, dj, nMixer) =>
		{
			CheckBox keep = Ui.Field<CheckBox>(form, "checkBoxKeepAspectRatio");
			Scroll(form, "trackBarLeft1", 30);
			keep.Checked = true;
			// Ticking the box resets the rectangle to the full output and the Left bar to 0.
			Assert.Equal(new float[] { 0, 0, 100, 100 }, PlayerRect(dj, nMixer, 0));
			Assert.Equal(0, Ui.Field<TrackBar>(form, "trackBarLeft1").Value);

			// Resizing the output keeps the ideal rectangle with the trackbars' edges applied on it.
			Scroll(form, "trackBarLeft1", 30);
			FormMixer mixer = Ui.Field<FormMixer>(form, "frmMixer");
			// The single output control is resized with the window's client area.
			mixer.ClientSize = new Size(320, 240);
			Assert.Equal(new Size(320, 240), mixer.Controls[0].Size);
			// The Left bar's 30 is applied on top of the ideal rectangle; the other edges stay
			// full.
			Assert.Equal(new float[] { 30, 0, 100, 100 }, PlayerRect(dj, nMixer, 0));

			// Unticking also resets both the rectangle and the bar.
			keep.Checked = false;
			Assert.Equal(new float[] { 0, 0, 100, 100 }, PlayerRect(dj, nMixer, 0));
			Assert.Equal(0, Ui.Field<TrackBar>(form, "trackBarLeft1").Value);
		});
	}

	[Fact]
	public void OsdDialogChangesReachTheMixer()
	{
		// The picture gets a folder of its own, so the file dialog opens on a folder holding just
		// this one picture.
		string strPicture = Path.Combine(Path.GetTempPath(), "test_" + Guid.NewGuid().ToString("N"), "picture.png");
		Directory.CreateDirectory(Path.GetDirectoryName(strPicture));
		using (Bitmap bitmap = new Bitmap(40, 30))
			bitmap.Save(strPicture, ImageFormat.Png);
		WithForm((form, dj, nMixer) =>
		{
			AudioDjStudio.VideoMixer osd = dj.DisplayVideoMixer;
			Click(form, "buttonConfigureOSD");
			// The dialog instance is kept in a field of the main form, which the button click
			// fills.
			FormOSD dialog = Ui.Field<FormOSD>(form, "frmOSD");
			Assert.True(dialog.Visible);
			int nText = Ui.Field<int>(dialog, "m_TextUniqueId"), nRect = Ui.Field<int>(dialog, "m_RectUniqueId");

			Ui.Field<CheckBox>(dialog, "checkBoxEnable").Checked = true;
			Assert.True(osd.OSDIsEnabled(nMixer));

			// Pictures: the next resource changes the item, a file replaces it with one of its size.
			int nPicture = Ui.Field<int>(dialog, "m_BitmapUniqueId");
			Click(dialog, "buttonNextPicture");
			// The next built-in picture is swapped into the same item: its ID does not change.
			Assert.Equal(nPicture, Ui.Field<int>(dialog, "m_BitmapUniqueId"));
			Ui.Field<OpenFileDialog>(dialog, "openFileDialog1").InitialDirectory = Path.GetDirectoryName(strPicture);
			Ui.Answering(() => Click(dialog, "buttonLoadPicture"), strPicture);
			nPicture = Ui.Field<int>(dialog, "m_BitmapUniqueId");
			IntPtr hBitmap = IntPtr.Zero;
			int nWidth = 0, nHeight = 0;
			Assert.Equal(enumErrorCodes.ERR_NOERROR, osd.OSDItemBitmapGet(nMixer, nPicture, ref hBitmap, ref nWidth, ref nHeight, 0, 0));
			Assert.Equal(new[] { 40, 30 }, new[] { nWidth, nHeight });
			Ui.Field<RadioButton>(dialog, "radioButtonRB").Checked = true;
			float[] rect = ItemRect(dj, nMixer, nPicture);
			// Compared to 3 decimal places: once radioButtonRB is checked, the item's right and
			// bottom edges sit at 100.
			Assert.Equal(100, rect[2], 3);
			Assert.Equal(100, rect[3], 3);
			// A built-in picture that replaces the file keeps the chosen alignment.
			Click(dialog, "buttonNextPicture");
			rect = ItemRect(dj, nMixer, Ui.Field<int>(dialog, "m_BitmapUniqueId"));
			Assert.Equal(100, rect[2], 3);
			Assert.Equal(100, rect[3], 3);

			// Text: the font sets its size, colour and alignment are taken, scrolling moves it.
			rect = ItemRect(dj, nMixer, nText);
			// The text item's height is its bottom edge minus its top edge.
			float fHeight = rect[3] - rect[1];
			Ui.Answering(() => Click(dialog, "buttonChangeFont"));
			rect = ItemRect(dj, nMixer, nText);
			// The font dialog is answered with OK on its default font, which is still enough to
			// change the item's height.
			Assert.NotEqual(fHeight, rect[3] - rect[1]);
			Ui.Answering(() => Click(dialog, "buttonChangeColor"), Color.Blue);
			Assert.Equal(Color.Blue, Ui.Field<Color>(dialog, "m_colorText"));
			// LastError shows that the engine accepted the colour change.
			Assert.Equal(enumErrorCodes.ERR_NOERROR, dj.LastError);
			Ui.Field<RadioButton>(dialog, "radioButtonRight").Checked = true;
			Assert.Equal(enumTextAlignment.TEXTALIGN_RIGHT, Ui.Field<enumTextAlignment>(dialog, "m_nTextAlignment"));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, dj.LastError);
			CheckBox scroll = Ui.Field<CheckBox>(dialog, "checkBoxScrollText");
			scroll.Checked = true;
			float fLeft = ItemRect(dj, nMixer, nText)[0];
			// With scrolling on, the left edge moves right over time; this waits until it does.
			Assert.True(Ui.WaitFor(() => ItemRect(dj, nMixer, nText)[0] > fLeft));
			scroll.Checked = false;
			fLeft = ItemRect(dj, nMixer, nText)[0];
			Ui.Pump(100);
			// After scrolling is turned off, 100 ms of pumped messages leave the left edge where
			// it was.
			Assert.Equal(fLeft, ItemRect(dj, nMixer, nText)[0]);

			// The rectangle keeps its place through a colour change; its transparency is kept.
			Ui.Answering(() => Click(dialog, "buttonChangeRectColor"), Color.Red);
			// The rectangle is at 0, 80, 100, 95 after the colour change.
			Assert.Equal(new float[] { 0, 80, 100, 95 }, ItemRect(dj, nMixer, nRect));
			Scroll(dialog, "trackBarRectTransparency", 25);
			short nAlpha = 0;
			osd.OSDItemAlphaGet(nMixer, nRect, ref nAlpha);
			Assert.Equal(25, nAlpha);

			Ui.Answering(() => Click(dialog, "buttonKeyColor"), Color.Lime);
			// ToArgb, because Color equality also compares a named colour's name, which a colour
			// read back from the engine need not carry.
			Assert.Equal(Color.Lime.ToArgb(), osd.OSDKeyColorGet(nMixer).ToArgb());
			Scroll(dialog, "trackBarRight1", 60);
			osd.OSDNormalizedRectGet(nMixer, ref rect[0], ref rect[1], ref rect[2], ref rect[3]);
			// The dialog's trackBarRight1 sets the right edge of the OSD area, here to 60.
			Assert.Equal(new float[] { 0, 0, 60, 100 }, rect);
		});
	}
}
