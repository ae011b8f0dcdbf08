/*
 * Exercises the enhanced spectrum demo window with a generated WAV loaded: playback buttons, VU
 * bars, resizing and the three settings dialogs. WithSound waits until the duration label leaves
 * its placeholder, so loading has finished before each test body runs. Handlers are invoked by
 * name through Ui.Call rather than by clicking. Bar values are read back from the graphic bars
 * manager through the window handles the form keeps. Each dialog test opens its dialog three
 * times: OK changes show on the next opening, and Cancel changes do not.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AudioDjStudio;
using SpectrumEnhanced;
using Xunit;
using Dj = AudioDjStudio.AudioDjStudio;

public class SpectrumEnhancedTests
{
	// Shows the main window with a sound loaded, and runs the test on it.
	private static void WithSound(int nMs, Action<FormMain, Dj> test)
	{
		Ui.Run(() =>
		{
			using (FormMain form = new FormMain())
			{
				form.Show();
				Dj dj = Ui.Field<Dj>(form, "audioDjStudio1");
				Assert.Equal(enumErrorCodes.ERR_NOERROR, dj.LoadSound(0, Ui.Wav(nMs)));
				// The label holds "-" until the sound is loaded, so its change marks that loading
				// is done.
				Assert.True(Ui.WaitFor(() => form.LabelSoundDuration.Text != "Sound duration: -"));
				test(form, dj);
			}
		});
	}

	/// <summary>
	/// The value starts at -1 so that a read which sets nothing cannot pass as a zeroed bar.
	/// </summary>
	private static int Bar(FormMain form, Dj dj, string strField)
	{
		int nValue = -1;
		dj.GraphicBarsManager.GetValue(Ui.Field<IntPtr>(form, strField), ref nValue);
		return nValue;
	}

	/// <summary>
	/// Calls the VU handler directly with peaks of 1000 and 2000, giving the bars non-zero values
	/// for the zeroing checks that follow.
	/// </summary>
	private static void Peaks(FormMain form, Dj dj)
	{
		VUMeterValueChangeEventArgs e = new VUMeterValueChangeEventArgs();
		e.nPeakLeft = 1000;
		e.nPeakRight = 2000;
		Ui.Call(form, "audioDjStudio1_VUMeterValueChange", dj, e);
		Assert.Equal(1000, Bar(form, dj, "m_hWndVuMeterLeft"));
		Assert.Equal(2000, Bar(form, dj, "m_hWndVuMeterRight"));
	}

	private static bool BarsAtZero(FormMain form, Dj dj)
	{
		return Bar(form, dj, "m_hWndVuMeterLeft") == 0 && Bar(form, dj, "m_hWndVuMeterRight") == 0;
	}

	// Clicks the main window's button that opens a dialog, and runs the action on the dialog while
	// it is shown; the action ends by clicking OK or Cancel.
	private static void OnDialog<T>(FormMain form, string strButton, Action<T> action) where T : Form
	{
		// Armed before the handler call, because the dialog is shown from inside that call.
		Ui.OnDialog(action);
		Ui.Call(form, strButton, null, EventArgs.Empty);
	}

	private static void Click(Form dialog, string strHandler)
	{
		Ui.Call(dialog, strHandler, null, EventArgs.Empty);
	}

	[Fact]
	public void LoadShowsTheDuration()
	{
		// The control's formatted time keeps the NULs that follow it in its buffer.
		WithSound(1500, (form, dj) => Assert.Equal("Sound duration: 00:00:01.500", form.LabelSoundDuration.Text));
	}

	[Fact]
	public void PlayPauseResumeStopMoveThePositionAndZeroTheBars()
	{
		WithSound(700, (form, dj) =>
		{
			// Stopped, the pause button does nothing.
			Click(form, "CommandPause_Click");
			Assert.Equal("Pause", form.CommandPause.Text);

			string strPosition = form.LabelSoundPosition.Text;
			Click(form, "CommandPlay_Click");
			// Two changes of the position label in a row show that playback is advancing, not
			// merely that the label was refreshed once.
			Assert.True(Ui.WaitFor(() => form.LabelSoundPosition.Text != strPosition));
			strPosition = form.LabelSoundPosition.Text;
			Assert.True(Ui.WaitFor(() => form.LabelSoundPosition.Text != strPosition));
			Click(form, "CommandPause_Click");
			Assert.Equal(enumPlayerStatus.PLAYER_PAUSED, dj.GetPlayerStatus(0));
			Assert.Equal("Resume", form.CommandPause.Text);
			Click(form, "CommandPause_Click");
			Assert.Equal(enumPlayerStatus.PLAYER_PLAYING, dj.GetPlayerStatus(0));
			Assert.Equal("Pause", form.CommandPause.Text);

			Peaks(form, dj);
			Click(form, "CommandStop_Click");
			Assert.Equal(enumPlayerStatus.PLAYER_STOPPED, dj.GetPlayerStatus(0));
			// Polled, since the bars need not read zero at once after Stop.
			Assert.True(Ui.WaitFor(() => BarsAtZero(form, dj)));

			// Played to the end, the bars go to 0 too.
			Click(form, "CommandPlay_Click");
			Peaks(form, dj);
			// The 700 ms sound runs out on its own, and the bars must fall to 0 without Stop being
			// pressed.
			Assert.True(Ui.WaitFor(() => dj.GetPlayerStatus(0) == enumPlayerStatus.PLAYER_STOPPED));
			Assert.True(Ui.WaitFor(() => BarsAtZero(form, dj)));
		});
	}

	[Fact]
	public void ResizeMovesTheSpectrumAndTheBars()
	{
		WithSound(500, (form, dj) =>
		{
			Control spectrum = form.PictureSpectrum.Controls.Cast<Control>().Single();
			Control barLeft = Control.FromHandle(Ui.Field<IntPtr>(form, "m_hWndVuMeterLeft"));
			Control barRight = Control.FromHandle(Ui.Field<IntPtr>(form, "m_hWndVuMeterRight"));
			Assert.True(form.PictureSpectrum.Visible && spectrum.Visible);

			form.ClientSize = new Size(900, 600);
			Application.DoEvents();
			// The spectrum box should fill the client area right and down from its top-left
			// corner: 900 minus its Left wide and 600 minus its Top high.
			Size size = new Size(900 - form.PictureSpectrum.Left, 600 - form.PictureSpectrum.Top);
			Assert.Equal(size, form.PictureSpectrum.Size);
			Assert.Equal(size, spectrum.Size);
			// The VU bars follow the spectrum's height.
			Assert.Equal(size.Height, barLeft.Height);
			Assert.Equal(size.Height, barRight.Height);

			// Too small a spectrum: nothing is resized.
			form.ClientSize = new Size(900, form.PictureSpectrum.Top + 5);
			Application.DoEvents();
			Assert.Equal(size, spectrum.Size);
		});
	}

	[Fact]
	public void GeneralDialogShowsTheSettingsKeepsOkAndDropsCancel()
	{
		WithSound(500, (form, dj) =>
		{
			OnDialog<FormGeneral>(form, "CommandGeneral_Click", dialog =>
			{
				// As FormMain_Load set them.
				Assert.Equal(8192, (int)dialog.NumericResolution.Value);
				Assert.Equal((int)enumSpectrumEnhTypes.SETT_BOLD_RECTANGLES, dialog.ComboGraphType.SelectedIndex);
				Assert.False(dialog.CheckBackBitmapVisible.Checked);
				dialog.CheckAppearance3d.Checked = true;
				dialog.ComboFFTWindowType.SelectedIndex = (int)enumSpectrumEnhWindowTypes.FFT_WINDOW_HAMMING;
				dialog.CommandColorBackground.BackColor = Color.Red;
				Click(dialog, "CommandOK_Click");
			});
			OnDialog<FormGeneral>(form, "CommandGeneral_Click", dialog =>
			{
				Assert.True(dialog.CheckAppearance3d.Checked);
				Assert.Equal((int)enumSpectrumEnhWindowTypes.FFT_WINDOW_HAMMING, dialog.ComboFFTWindowType.SelectedIndex);
				Assert.Equal(Color.Red.ToArgb(), dialog.CommandColorBackground.BackColor.ToArgb());
				dialog.CheckAppearance3d.Checked = false;
				// Unchecked, then cancelled, so the third opening must still show the box checked.
				Click(dialog, "CommandCancel_Click");
			});
			OnDialog<FormGeneral>(form, "CommandGeneral_Click", dialog =>
			{
				Assert.True(dialog.CheckAppearance3d.Checked);
				Click(dialog, "CommandCancel_Click");
			});
		});
	}

	[Fact]
	public void RulersDialogShowsTheSettingsKeepsOkAndDropsCancel()
	{
		WithSound(500, (form, dj) =>
		{
			OnDialog<FormRulers>(form, "CommandRulers_Click", dialog =>
			{
				Assert.False(dialog.CheckLinearScale.Checked);
				Assert.NotEqual("-", dialog.LabelFont.Text);
				dialog.CheckLinearScale.Checked = true;
				dialog.CommandColorTicks.BackColor = Color.Lime;
				Click(dialog, "CommandOK_Click");
			});
			OnDialog<FormRulers>(form, "CommandRulers_Click", dialog =>
			{
				Assert.True(dialog.CheckLinearScale.Checked);
				Assert.Equal(Color.Lime.ToArgb(), dialog.CommandColorTicks.BackColor.ToArgb());
				// Cancel must drop this change, which the third opening checks.
				dialog.CheckLinearScale.Checked = false;
				Click(dialog, "CommandCancel_Click");
			});
			OnDialog<FormRulers>(form, "CommandRulers_Click", dialog =>
			{
				Assert.True(dialog.CheckLinearScale.Checked);
				Click(dialog, "CommandCancel_Click");
			});
		});
	}

	[Fact]
	public void WaveDialogShowsTheSettingsKeepsOkAndDropsCancel()
	{
		WithSound(500, (form, dj) =>
		{
			OnDialog<FormWave>(form, "CommandWave_Click", dialog =>
			{
				Assert.Equal(0, (int)dialog.NumericAreaTransparency.Value);
				dialog.NumericAreaTransparency.Value = 40;
				dialog.CommandColorAreaLeftChan.BackColor = Color.Blue;
				Click(dialog, "CommandOK_Click");
			});
			OnDialog<FormWave>(form, "CommandWave_Click", dialog =>
			{
				Assert.Equal(40, (int)dialog.NumericAreaTransparency.Value);
				Assert.Equal(Color.Blue.ToArgb(), dialog.CommandColorAreaLeftChan.BackColor.ToArgb());
				// 80 is cancelled, so the third opening still shows the 40 kept by OK.
				dialog.NumericAreaTransparency.Value = 80;
				Click(dialog, "CommandCancel_Click");
			});
			OnDialog<FormWave>(form, "CommandWave_Click", dialog =>
			{
				Assert.Equal(40, (int)dialog.NumericAreaTransparency.Value);
				Click(dialog, "CommandCancel_Click");
			});
		});
	}
}
