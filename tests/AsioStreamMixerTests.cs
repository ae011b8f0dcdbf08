/*
 * Drives a stream mixer's main form through its button handlers and its format dialog, and checks
 * that the choices reach the AudioSoundRecorder field audioSoundRecorder2 and the LabelPathname
 * label. The two internal static checks take any Form with the same field and handler names; the
 * Fact methods here run them on this assembly's FormMain. A third Fact opens the ASIO control
 * panel dialog, presses its buttons and checks the error left on the DJ control.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AsioStreamMixer;
using AudioSoundRecorder;
using Xunit;
using Rec = AudioSoundRecorder.AudioSoundRecorder;

public class AsioStreamMixerTests
{
	// The file extension of each output format, in the dialog's order.
	private static readonly string[] s_extensions = { ".wav", ".mp3", ".wma", ".ogg", ".aac", ".aiff", ".au", ".paf", ".svx", ".wav", ".voc", ".sf", ".w64", ".pvf", ".caf", ".raw", ".flac" };

	[Fact]
	public void EachFormatAndModeChosenIsSetOnTheRecorderAndShownAsThePath()
	{
		Ui.Run(() =>
		{
			using (FormMain main = new FormMain())
				FormatsAndModesReachTheRecorder(main);
		});
	}

	[Fact]
	public void RecordAndStopWriteTheFileAtTheChosenPath()
	{
		Ui.Run(() =>
		{
			using (FormMain main = new FormMain())
				RecordsIntoTheChosenPath(main);
		});
	}

	// The format dialog of a stream mixer (001 or 014): each format and mode chosen reaches the
	// recorder, and the path shown has the format's extension.
	internal static void FormatsAndModesReachTheRecorder(Form main)
	{
		main.Show();
		Form dialog = Ui.Field<Form>(main, "m_formSaveMixing");
		ComboBox comboFormats = Ui.Field<ComboBox>(dialog, "comboOutputFormats"), comboModes = Ui.Field<ComboBox>(dialog, "comboEncodeModes");
		EncodeFormatsMan formats = Ui.Field<Rec>(main, "audioSoundRecorder2").EncodeFormats;
		// Each pass reopens the dialog, picks format i and then the last encode mode listed. The
		// mode count is read after the format is set, so nMode is the last mode offered at that
		// moment.
		for (int i = 0; i < s_extensions.Length; i++)
		{
			Ui.Call(main, "buttonOutputFormat_Click", null, EventArgs.Empty);
			comboFormats.SelectedIndex = i;
			int nMode = comboModes.Items.Count - 1;
			comboModes.SelectedIndex = nMode;
			Ui.Call(dialog, "CommandClose_Click", null, EventArgs.Empty);

			enumEncodingFormats format = (enumEncodingFormats)i;
			Assert.Equal(format, formats.ForRecording);
			// The enum name with its ENCODING_FORMAT_ prefix cut off names the EncodeFormatsMan
			// field to read, so ENCODING_FORMAT_X looks up field X. Its EncodeMode property is
			// then read and converted to int so it can be compared with the combo index.
			object settings = typeof(EncodeFormatsMan).GetField(format.ToString().Substring("ENCODING_FORMAT_".Length)).GetValue(formats);
			Assert.Equal(nMode, Convert.ToInt32(settings.GetType().GetProperty("EncodeMode").GetValue(settings)));
			// The path shown must end with the fixed base name MixedStream followed by the
			// format's extension.
			Assert.EndsWith("MixedStream" + s_extensions[i], Ui.Field<Label>(main, "LabelPathname").Text);
		}
	}

	// Record and Stop of a stream mixer (001 or 014) write the file at the dialog's path.
	internal static void RecordsIntoTheChosenPath(Form main)
	{
		main.Show();
		// Record is expected to be disabled before any format has been chosen in the dialog.
		Assert.False(Ui.Field<Button>(main, "buttonRecord").Enabled);
		Form dialog = Ui.Field<Form>(main, "m_formSaveMixing");
		Ui.Call(main, "buttonOutputFormat_Click", null, EventArgs.Empty);
		Ui.Field<ComboBox>(dialog, "comboOutputFormats").SelectedIndex = 0;
		Ui.Call(dialog, "CommandClose_Click", null, EventArgs.Empty);
		// Recorded into a temporary file rather than into the user's Documents folder.
		string strPath = Path.Combine(Path.GetTempPath(), "mix_" + Guid.NewGuid().ToString("N") + ".wav");
		// The dialog's m_strOutputPathname is overwritten, whether it is public or not, after the
		// dialog is closed. The test passes only if Record writes to the path held there.
		dialog.GetType().GetField("m_strOutputPathname", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(dialog, strPath);

		Ui.Call(main, "buttonRecord_Click", null, EventArgs.Empty);
		Ui.Pump(300);
		Ui.Call(main, "buttonStop_Click", null, EventArgs.Empty);
		Rec rec = Ui.Field<Rec>(main, "audioSoundRecorder2");
		// Stopping is not required to finish at once, so the stopped status is waited on rather
		// than asserted straight away.
		Assert.True(Ui.WaitFor(() => rec.Status == enumRecorderStates.RECORDER_STATE_STOPPED));
		// More than 44 bytes means data beyond the 44-byte header of a plain PCM WAV file.
		Assert.True(new FileInfo(strPath).Length > 44);
		File.Delete(strPath);
	}

	[Fact]
	public void AsioControlPanelAnswersWithTheControlsError()
	{
		Ui.Run(() =>
		{
			using (FormMain main = new FormMain())
			{
				main.Show();
				Ui.OnDialog<FormASIOControlPanel>(dialog =>
				{
					Ui.Call(dialog, "buttonShowPanel_Click", null, EventArgs.Empty);
					Ui.Call(dialog, "buttonClose_Click", null, EventArgs.Empty);
				});
				Ui.Call(main, "buttonAsioPanel_Click", null, EventArgs.Empty);
				// Only the last error of audioDjStudio1 is checked, after Show Panel and then
				// Close have been pressed on the panel dialog.
				Assert.Equal(AudioDjStudio.enumErrorCodes.ERR_NOT_SUPPORTED, Ui.Field<AudioDjStudio.AudioDjStudio>(main, "audioDjStudio1").LastError);
			}
		});
	}
}
