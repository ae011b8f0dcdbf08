/*
 * Drives FormMain through its click handlers inside Ui.Run, answering each device dialog it opens
 * with OK or Cancel, then checks the form's fields and labels.
 */
using System;
using System.Windows.Forms;
using WasapiStreamMixer;
using Xunit;

public class WasapiStreamMixerTests
{
	[Fact]
	public void ChangeDeviceSetsTheMainWindowsDeviceOnOk()
	{
		Ui.Run(() =>
		{
			using (FormMain main = new FormMain())
			{
				main.Show();
				// Starts as null, so the first assertion fails if the dialog handler never runs.
				string strListed = null;
				// The handler is set up before the click that opens the dialog.
				Ui.OnDialog<FormChangeDevice>(dialog =>
				{
					strListed = Ui.Field<ComboBox>(dialog, "comboDevices").Text;
					Ui.Call(dialog, "buttonOK_Click", null, EventArgs.Empty);
				});
				Ui.Call(main, "buttonChangeDevice_Click", null, EventArgs.Empty);
				Assert.Equal("Stand-in WASAPI render device", strListed);
				// After OK on the listed device, the main form is expected to hold index 0.
				Assert.Equal((short)0, Ui.Field<short>(main, "m_nWasapiDevice"));
				Assert.Equal("Output device: Stand-in WASAPI render device", Ui.Field<Label>(main, "labelDevice").Text);
			}
		});
	}

	[Fact]
	public void CloneDeviceIsReadBackAndCancelGivesNone()
	{
		Ui.Run(() =>
		{
			using (FormMain main = new FormMain())
			{
				main.Show();
				Ui.OnDialog<FormCloneDevice>(dialog => Ui.Call(dialog, "buttonOK_Click", null, EventArgs.Empty));
				Ui.Call(main, "buttonCloneDevice_Click", null, EventArgs.Empty);
				Assert.Equal("Clone device: Stand-in WASAPI render device", Ui.Field<Label>(main, "labelCloneDevice").Text);

				// The second round reuses the same form, so the label must change from the earlier
				// device to "none".
				Ui.OnDialog<FormCloneDevice>(dialog => Ui.Call(dialog, "buttonCancel_Click", null, EventArgs.Empty));
				Ui.Call(main, "buttonCloneDevice_Click", null, EventArgs.Empty);
				Assert.Equal("Clone device: none", Ui.Field<Label>(main, "labelCloneDevice").Text);
				// Cancelling the clone dialog is expected to leave m_nWasapiDevice at -1.
				Assert.Equal((short)-1, Ui.Field<short>(main, "m_nWasapiDevice"));
			}
		});
	}
}
