/*
 * Tests the Core Audio device form: device lists, state labels, master volume and mute, setting
 * the default device, and the subparts dialog. Tests read the form's private controls through F
 * and compare them with what the engine's CoreAudioDevices object reports for render device 0.
 * InSubParts handles the dialog that its button shows modally. A timer started before the click
 * runs on the dialog's message loop and waits until the dialog lists parts. It then runs the work
 * and closes the dialog, and any failure is rethrown after the click returns.
 */
using System;
using System.Windows.Forms;
using AudioDjStudio;
using CoreAudioDevices;
using Xunit;
using Dj = AudioDjStudio.AudioDjStudio;

public class CoreAudioDevicesTests
{
	/// <summary>
	/// Every engine query and change in this file is made on the render data flow.
	/// </summary>
	const enumCoreAudioDataFlows RENDER = enumCoreAudioDataFlows.feCoreAudioRender;

	static T F<T>(object owner, string strName)
	{
		return Ui.Field<T>(owner, strName);
	}

	// Clicks a "Manage subparts" button and runs the work in the modal dialog once it lists its parts.
	static void InSubParts(Form1 form, string strButton, Action<FormSubParts> work)
	{
		FormSubParts dialog = F<FormSubParts>(form, "m_frmSubParts");
		Exception failure = null;
		// The timer is started before the click, because the click does not return until the modal
		// dialog closes.
		Timer timer = new Timer { Interval = 50 };
		int nTicks = 0;
		timer.Tick += delegate
		{
			bool bReady = dialog.Visible && F<ComboBox>(dialog, "comboBoxSubParts").Items.Count > 0;
			// The tick polls every 50 ms for up to 100 ticks, about 5 s. After that it goes on
			// anyway, so the Assert reports a dialog that lists nothing.
			if (!bReady && ++nTicks < 100)
				return;
			timer.Stop();
			try { Assert.True(bReady, "the dialog lists no parts"); work(dialog); }
			catch (Exception e) { failure = e; }
			// Closing the dialog in every case ends the modal loop, so the click below returns
			// even after a failure.
			Ui.Call(dialog, "buttonClose_Click", null, EventArgs.Empty);
		};
		timer.Start();
		Ui.Call(form, strButton, null, EventArgs.Empty);
		timer.Dispose();
		if (failure != null)
			throw new Exception(failure.Message, failure);
	}

	[Fact]
	public void StartFillsTheListsAndSelectsTheDefaultDevice()
	{
		Ui.Run(() =>
		{
			using (Form1 form = new Form1())
			{
				form.Show();
				ComboBox render = F<ComboBox>(form, "comboBoxRenderDevices");
				ComboBox capture = F<ComboBox>(form, "comboBoxCaptureDevices");
				Assert.Equal(1, render.Items.Count);
				Assert.Equal("Stand-in output device", render.Items[0]);
				Assert.Equal(1, capture.Items.Count);
				Assert.Equal("Stand-in input device", capture.Items[0]);
				Assert.Equal(0, render.SelectedIndex);
				Assert.Equal(0, capture.SelectedIndex);
			}
		});
	}

	[Fact]
	public void SelectingADeviceShowsItsStateAndItsSubparts()
	{
		Ui.Run(() =>
		{
			using (Form1 form = new Form1())
			{
				form.Show();
				ComboBox capture = F<ComboBox>(form, "comboBoxCaptureDevices");
				// Going through -1 and back to 0 makes the index change, so the form refills the
				// capture labels and the subparts button for device 0.
				capture.SelectedIndex = -1;
				capture.SelectedIndex = 0;
				Assert.Equal("Device status: Active", F<Label>(form, "labelStatusCapture").Text);
				Assert.Equal("Default capture device for the Console role", F<Label>(form, "labelDefaultCapture").Text);
				Assert.Equal("Total nmber of jacks: 1", F<Label>(form, "labelTotalJaksCapture").Text);
				Assert.Equal("Rear panel 3.5 mm Jack", F<Label>(form, "labelJackInfoCapture1").Text);
				Assert.False(F<Label>(form, "labelJackInfoCapture2").Visible);
				Assert.True(F<Button>(form, "buttonCaptureSubparts").Enabled);

				string strPart = null;
				InSubParts(form, "buttonCaptureSubparts_Click", dialog => strPart = (string)F<ComboBox>(dialog, "comboBoxSubParts").SelectedItem);
				Assert.Equal("Microphone", strPart);
			}
		});
	}

	[Fact]
	public void MasterVolumeAndMuteChangeTheDeviceAndTheFormFollows()
	{
		Ui.Run(() =>
		{
			using (Form1 form = new Form1())
			{
				form.Show();
				Dj dj = F<Dj>(form, "audioDjStudio1");
				TrackBar trackBar = F<TrackBar>(form, "trackBarRenderMasterVolume");
				Label labelLevel = F<Label>(form, "labelCurrLevelRender");
				trackBar.Value = 40;
				// Setting Value does not raise Scroll, so the handler is called directly. The
				// level label may follow asynchronously, so it is polled.
				Ui.Call(form, "trackBarRenderMasterVolume_Scroll", null, EventArgs.Empty);
				float fVolume = 0, fMin = 0, fMax = 0, fStep = 0;
				dj.CoreAudioDevices.MasterVolumeGet(RENDER, 0, enumVolumeScales.SCALE_LINEAR, ref fVolume, ref fMin, ref fMax, ref fStep);
				Assert.Equal(40f, fVolume);
				Assert.True(Ui.WaitFor(() => labelLevel.Text == "Curr level: 40"));

				CheckBox checkMute = F<CheckBox>(form, "checkBoxRenderMute");
				checkMute.Checked = !checkMute.Checked;
				// bMute starts opposite to the box, so the Equal passes only if MuteGet writes the
				// device's real state.
				bool bMute = !checkMute.Checked;
				dj.CoreAudioDevices.MuteGet(RENDER, 0, ref bMute);
				Assert.Equal(checkMute.Checked, bMute);

				// A change made elsewhere reaches the form through the volume-change notice alone.
				dj.CoreAudioDevices.MasterVolumeSet(RENDER, 0, enumVolumeScales.SCALE_LINEAR, 70);
				dj.CoreAudioDevices.MuteSet(RENDER, 0, false);
				// Volume 70 and unmute are set on the engine, not through the form. The slider,
				// the label and the checkbox must all follow on their own.
				Assert.True(Ui.WaitFor(() => trackBar.Value == 70 && labelLevel.Text == "Curr level: 70" && !checkMute.Checked));
			}
		});
	}

	[Fact]
	public void SettingTheDefaultDeviceUpdatesTheLabel()
	{
		Ui.Run(() =>
		{
			using (Form1 form = new Form1())
			{
				form.Show();
				Label label = F<Label>(form, "labelDefaultRender");
				Assert.Equal("Default render device for the Console role", label.Text);
				Ui.Call(form, "buttonRenderDefaultSet_Click", null, EventArgs.Empty);
				// After the set, the label changes from naming the default device to saying this
				// device is the default.
				Assert.True(Ui.WaitFor(() => label.Text == "This is the default render device for the Console role"));
			}
		});
	}

	[Fact]
	public void SubpartVolumeAndMuteChangeAndReadBack()
	{
		Ui.Run(() =>
		{
			using (Form1 form = new Form1())
			{
				form.Show();
				Dj dj = F<Dj>(form, "audioDjStudio1");
				float fLeft = 0, fRight = 0, fWhole = 0;
				bool bAvailable = false, bMute = false;
				InSubParts(form, "buttonRenderSubparts_Click", dialog =>
				{
					TrackBar whole = F<TrackBar>(dialog, "trackBarVolumeLevel");
					TrackBar left = F<TrackBar>(dialog, "trackBarVolumeChanLeft");
					TrackBar right = F<TrackBar>(dialog, "trackBarVolumeChanRight");
					Assert.True(F<GroupBox>(dialog, "groupBoxBalance").Visible);

					whole.Value = 80;
					Ui.Call(dialog, "trackBarVolumeLevel_Scroll", null, EventArgs.Empty);
					// The label shows the level in dB: 80 reads -1.9 and 40 reads -8.0, matching
					// 20·log10 of 0.8 and of 0.4.
					Assert.Equal("Volume Level: -1.9 dB", F<Label>(dialog, "labelVolumeLevel").Text);
					left.Value = 40;
					Ui.Call(dialog, "trackBarVolumeChanLeft_Scroll", null, EventArgs.Empty);
					Assert.Equal("Volume chan left: -8.0 dB", F<Label>(dialog, "labelVolumeChanLeft").Text);
					right.Value = 60;
					Ui.Call(dialog, "trackBarVolumeChanRight_Scroll", null, EventArgs.Empty);

					// Proportional: the loudest channel (right, 60) goes to 30, the left keeps its share.
					F<CheckBox>(dialog, "checkBoxProportionalChannelsVolume").Checked = true;
					whole.Value = 30;
					Ui.Call(dialog, "trackBarVolumeLevel_Scroll", null, EventArgs.Empty);
					// The ratio between channels is kept: right goes from 60 to 30, which halves
					// it, so left goes from 40 to 20.
					Assert.True(Ui.WaitFor(() => left.Value == 20 && right.Value == 30));

					F<CheckBox>(dialog, "checkBoxMute").Checked = true;
				});
				// Channel 0 is read as left, 1 as right and -1 as the whole part, as the expected
				// values 20, 30 and 30 show.
				dj.CoreAudioDevices.PartsVolumeGet(RENDER, 0, 0, enumVolumeScales.SCALE_LINEAR, 0, ref fLeft);
				dj.CoreAudioDevices.PartsVolumeGet(RENDER, 0, 0, enumVolumeScales.SCALE_LINEAR, 1, ref fRight);
				dj.CoreAudioDevices.PartsVolumeGet(RENDER, 0, 0, enumVolumeScales.SCALE_LINEAR, -1, ref fWhole);
				dj.CoreAudioDevices.PartsMuteGet(RENDER, 0, 0, ref bAvailable, ref bMute);
				Assert.Equal(new[] { 20f, 30f, 30f }, new[] { fLeft, fRight, fWhole });
				Assert.True(bMute);
				// Unmuting afterwards leaves the part unmuted for whatever runs next.
				dj.CoreAudioDevices.PartsMuteSet(RENDER, 0, 0, false);
			}
		});
	}
}
