using System;
using System.IO;
using System.Windows.Forms;
using StreamMixer;
using AudioSoundRecorder;
using Xunit;
using Rec = AudioSoundRecorder.AudioSoundRecorder;

public class StreamMixerTests
{
	// The file extension of each output format, in the dialog's order.
	private static readonly string[] s_extensions = { ".wav", ".mp3", ".wma", ".ogg", ".aac", ".aiff", ".au", ".paf", ".svx", ".wav", ".voc", ".sf", ".w64", ".pvf", ".caf", ".raw", ".flac" };

	[Fact]
	public void EachFormatAndModeChosenIsSetOnTheRecorderAndShownAsThePath()
	{
		Ui.Run(() =>
		{
			using (FormMain main = new FormMain())
			{
				main.Show();
				FormSaveMixing dialog = Ui.Field<FormSaveMixing>(main, "m_formSaveMixing");
				EncodeFormatsMan formats = Ui.Field<Rec>(main, "audioSoundRecorder2").EncodeFormats;
				for (int i = 0; i < s_extensions.Length; i++)
				{
					Ui.Call(main, "buttonOutputFormat_Click", null, EventArgs.Empty);
					dialog.comboOutputFormats.SelectedIndex = i;
					int nMode = dialog.comboEncodeModes.Items.Count - 1;
					dialog.comboEncodeModes.SelectedIndex = nMode;
					Ui.Call(dialog, "CommandClose_Click", null, EventArgs.Empty);

					enumEncodingFormats format = (enumEncodingFormats)i;
					Assert.Equal(format, formats.ForRecording);
					object settings = typeof(EncodeFormatsMan).GetField(format.ToString().Substring("ENCODING_FORMAT_".Length)).GetValue(formats);
					Assert.Equal(nMode, Convert.ToInt32(settings.GetType().GetProperty("EncodeMode").GetValue(settings)));
					Assert.EndsWith("MixedStream" + s_extensions[i], Ui.Field<Label>(main, "LabelPathname").Text);
				}
			}
		});
	}

	[Fact]
	public void RecordAndStopWriteTheFileAtTheChosenPath()
	{
		Ui.Run(() =>
		{
			using (FormMain main = new FormMain())
			{
				main.Show();
				Assert.False(Ui.Field<Button>(main, "buttonRecord").Enabled);
				FormSaveMixing dialog = Ui.Field<FormSaveMixing>(main, "m_formSaveMixing");
				Ui.Call(main, "buttonOutputFormat_Click", null, EventArgs.Empty);
				dialog.comboOutputFormats.SelectedIndex = 0;
				Ui.Call(dialog, "CommandClose_Click", null, EventArgs.Empty);
				// Recorded into a temporary file rather than into the user's Documents folder.
				string strPath = Path.Combine(Path.GetTempPath(), "mix_" + Guid.NewGuid().ToString("N") + ".wav");
				dialog.m_strOutputPathname = strPath;

				Ui.Call(main, "buttonRecord_Click", null, EventArgs.Empty);
				Ui.Pump(300);
				Ui.Call(main, "buttonStop_Click", null, EventArgs.Empty);
				Rec rec = Ui.Field<Rec>(main, "audioSoundRecorder2");
				Assert.True(Ui.WaitFor(() => rec.Status == enumRecorderStates.RECORDER_STATE_STOPPED));
				Assert.True(new FileInfo(strPath).Length > 44);
				File.Delete(strPath);
			}
		});
	}
}
