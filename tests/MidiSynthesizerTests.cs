/*
 * Tests the MIDI synthesizer form: soundfont choice, the preset list, MIDI inputs, keyboard-mapped
 * notes, program changes, volume and DirectX effects. Notices subscribes to the engine's
 * stream-event notification and records each event as text, so tests compare what the engine
 * received with what the form sent. ChangeSoundfont picks a file by answering the form's file
 * dialog and returns the messages shown.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using AudioDjStudio;
using Xunit;
using Dj = AudioDjStudio.AudioDjStudio;
using Form1 = MidiSynthesizer.Form1;

public class MidiSynthesizerTests
{
	// The stream-event notices that come back to the form's control.
	private static List<string> Notices(Form1 form)
	{
		List<string> notices = new List<string>();
		// Each notice is recorded as event name, first parameter and second parameter, such as
		// MIDIEVENT_NOTE 60 100.
		Ui.Field<Dj>(form, "audioDjStudio1").MidiStreamEventNotification += (s, e) => notices.Add(e.nMidiEvent + " " + e.nMidiParam1 + " " + e.nMidiParam2);
		return notices;
	}

	// Chooses the file through the form's soundfont button; returns the messages shown.
	private static List<string> ChangeSoundfont(Form1 form, string strFile)
	{
		return Ui.Answering(() => Ui.Call(form, "buttonChangeSoundfont_Click", null, EventArgs.Empty), strFile);
	}

	[Fact]
	public void AtStartTheSoundfontPresetsAndInputsFill()
	{
		Ui.Run(() =>
		{
			string strSoundfont = Ui.Sf2("Test font", "(c) Font maker");
			// The first form only sets the soundfont. The second form must then start with it as
			// the default, labelled by its name and path.
			using (Form1 first = new Form1())
			{
				first.Show();
				ChangeSoundfont(first, strSoundfont);
			}
			using (Form1 form = new Form1())
			{
				form.Show();
				Assert.Equal("Default: Test font (" + strSoundfont + ")", Ui.Field<Label>(form, "labelSoundfont").Text);
				ComboBox presets = Ui.Field<ComboBox>(form, "comboBoxPresets");
				// The list has 128 presets: entry 0 is the font's piano, and entry 1 reads
				// Undefined.
				Assert.Equal(128, presets.Items.Count);
				Assert.Equal("000 - Grand Piano", presets.Items[0]);
				Assert.Equal("001 - Undefined", presets.Items[1]);
				ComboBox inputs = Ui.Field<ComboBox>(form, "comboBoxMidiInputs");
				Assert.Equal(1, inputs.Items.Count);
				Assert.Equal("Stand-in MIDI input device", inputs.Items[0].ToString());
				Assert.True(inputs.Enabled);
			}
		});
	}

	[Fact]
	public void AMappedKeySendsItsNoteAndTheNoticeComesBack()
	{
		Ui.Run(() =>
		{
			using (Form1 form = new Form1())
			{
				form.Show();
				List<string> notices = Notices(form);
				// Q pressed twice before its release yields one note-on, 60 with velocity 100, and
				// the key-up yields 60 with velocity 0.
				Ui.Call(form, "Form1_KeyDown", form, new KeyEventArgs(Keys.Q));
				Ui.Call(form, "Form1_KeyDown", form, new KeyEventArgs(Keys.Q));
				Ui.Call(form, "Form1_KeyUp", form, new KeyEventArgs(Keys.Q));
				// With the high octave chosen, Z yields note 48. F adds no notice, since exactly
				// three arrive in total.
				Ui.Field<RadioButton>(form, "radioOctaveHigh").Checked = true;
				Ui.Call(form, "Form1_KeyDown", form, new KeyEventArgs(Keys.Z));
				Ui.Call(form, "Form1_KeyDown", form, new KeyEventArgs(Keys.F));
				Assert.True(Ui.WaitFor(() => notices.Count == 3));
				Assert.Equal(new[] { "MIDIEVENT_NOTE 60 100", "MIDIEVENT_NOTE 60 0", "MIDIEVENT_NOTE 48 100" }, notices);
			}
		});
	}

	[Fact]
	public void APresetOrTheDrumsSendTheProgramChangeAndItsNoticeSelectsThePreset()
	{
		Ui.Run(() =>
		{
			using (Form1 form = new Form1())
			{
				form.Show();
				List<string> notices = Notices(form);
				ChangeSoundfont(form, Ui.Sf2("Test font", "(c) Font maker"));
				// Loading a soundfont sends program 0, and choosing preset 5 sends program 5.
				Assert.True(Ui.WaitFor(() => notices.Contains("MIDIEVENT_PROGRAM 0 0")));
				ComboBox presets = Ui.Field<ComboBox>(form, "comboBoxPresets");
				presets.SelectedIndex = 5;
				Assert.True(Ui.WaitFor(() => notices.Contains("MIDIEVENT_PROGRAM 5 0")));

				// A program change from elsewhere (a MIDI input) selects its preset in the list.
				Ui.Field<Dj>(form, "audioDjStudio1").MIDI.StreamEventApply(0, enumMidiStreamEvents.MIDIEVENT_PROGRAM, 7, 0, 0, false);
				// The form reacts to the engine's program notice by selecting preset 7 in the
				// list.
				Assert.True(Ui.WaitFor(() => presets.SelectedIndex == 7));

				notices.Clear();
				// Checking Drums switches the list to kit names, sends program 0 again and selects
				// the first entry.
				Ui.Field<CheckBox>(form, "checkBoxDrums").Checked = true;
				Assert.Equal("000 - Standard Kit", presets.Items[0]);
				Assert.True(Ui.WaitFor(() => notices.Contains("MIDIEVENT_PROGRAM 0 0")));
				Assert.Equal(0, presets.SelectedIndex);
			}
		});
	}

	[Fact]
	public void AProgramChangeBeforeAnySoundfontLeavesTheEmptyList()
	{
		Ui.Run(() =>
		{
			// As on a new machine, the engine stand-in knows no default soundfont.
			FieldInfo defaultSoundfont = typeof(Dj).Assembly.GetType("AdjMmsEngWrapper.djWrapper").GetField("s_strDefaultSoundFont", BindingFlags.Static | BindingFlags.NonPublic);
			object strDefault = defaultSoundfont.GetValue(null);
			defaultSoundfont.SetValue(null, "");
			try
			{
				using (Form1 form = new Form1())
				{
					form.Show();
					MidiStreamEventNotificationEventArgs program = new MidiStreamEventNotificationEventArgs();
					program.nMidiEvent = enumMidiStreamEvents.MIDIEVENT_PROGRAM;
					program.nMidiParam1 = 7;
					// The handler is called directly with a program change to 7. With no soundfont
					// loaded, the preset list must stay empty.
					Ui.Call(form, "audioDjStudio1_MidiStreamEventNotification", null, program);
					Assert.Empty(Ui.Field<ComboBox>(form, "comboBoxPresets").Items);
				}
			}
			finally
			{
				defaultSoundfont.SetValue(null, strDefault);
			}
		});
	}

	[Fact]
	public void ChangingTheSoundfontShowsItOrTheFailure()
	{
		Ui.Run(() =>
		{
			using (Form1 form = new Form1())
			{
				form.Show();
				string strSoundfont = Ui.Sf2("Other font", "(c) Font maker");
				Assert.Empty(ChangeSoundfont(form, strSoundfont));
				Assert.Equal("Default: Other font (" + strSoundfont + ")", Ui.Field<Label>(form, "labelSoundfont").Text);

				string strNoSoundfont = Ui.Wav(100);
				// A WAV file is refused as a soundfont, with exactly one message naming the file.
				Assert.Equal(new[] { "Cannot load file " + strNoSoundfont }, ChangeSoundfont(form, strNoSoundfont));
			}
		});
	}

	[Fact]
	public void VolumeAndEffectsReachTheEngine()
	{
		Ui.Run(() =>
		{
			using (Form1 form = new Form1())
			{
				form.Show();
				Dj dj = Ui.Field<Dj>(form, "audioDjStudio1");
				Ui.Field<TrackBar>(form, "trackBarVolume1").Value = 40;
				Ui.Call(form, "trackBarVolume1_Scroll", null, EventArgs.Empty);
				// Setting Value does not raise Scroll, so the handler is called directly. The
				// linear scale reads back 40.
				Assert.Equal(40f, dj.GetPlayerVolume(0, enumVolumeScales.SCALE_LINEAR));

				string[] boxes = { "checkBoxEcho", "checkBoxFlanger", "checkBoxChorus", "checkBoxWavesReverb" };
				enumDirectXEffects[] effects = { enumDirectXEffects.DXFX_FX_ECHO, enumDirectXEffects.DXFX_FX_FLANGER, enumDirectXEffects.DXFX_FX_CHORUS, enumDirectXEffects.DXFX_FX_WAVES_REVERB };
				// Each checkbox turns its effect on for player 0 as soon as it is checked.
				for (int i = 0; i < boxes.Length; i++)
				{
					Ui.Field<CheckBox>(form, boxes[i]).Checked = true;
					Assert.True(dj.GetDirectXEffect(0, effects[i]));
				}
				Ui.Field<CheckBox>(form, "checkBoxFlanger").Checked = false;
				// Unchecking the flanger turns off only that effect, and the echo stays on.
				Assert.False(dj.GetDirectXEffect(0, enumDirectXEffects.DXFX_FX_FLANGER));
				Assert.True(dj.GetDirectXEffect(0, enumDirectXEffects.DXFX_FX_ECHO));
			}
		});
	}
}
