/*
 * Drives the sound composer demo window through its own buttons and dialogs, then checks the
 * player's session and items. Each dialog action is armed with Ui.OnDialog before the click that
 * opens the dialog. The click returns only after the action has pressed OK or Cancel, so values
 * captured inside the action can be asserted right after it. Play subscribes to the player's item
 * and end events and records them as strings. Id recovers an item's unique id from one of those
 * strings, which is how the tests find items added through the dialogs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AudioDjStudio;
using SoundComposer;
using Xunit;
using Dj = AudioDjStudio.AudioDjStudio;

public class SoundComposerTests
{
	/// <summary>
	/// Pumps pending messages once after Show, so the window's load-time setup has run before a
	/// test clicks anything.
	/// </summary>
	private static FormMain Start()
	{
		FormMain form = new FormMain();
		form.Show();
		Application.DoEvents();
		return form;
	}

	/// <summary>
	/// The session is always 22050 Hz, with either one channel or 5.1 surround. The auto stop box
	/// is set through Ui.Field by its control name.
	/// </summary>
	private static void NewSession(FormMain form, bool bAutoStop, bool bMono = false)
	{
		Ui.OnDialog<FormSession>(d =>
		{
			d.Option22050.Checked = true;
			(bMono ? d.OptionMono : d.OptionSurround51).Checked = true;
			Ui.Field<CheckBox>(d, "checkBoxAutoStop").Checked = bAutoStop;
			d.CommandOK.PerformClick();
		});
		Ui.Call(form, "CommandNewSession_Click", null, EventArgs.Empty);
	}

	/// <summary>
	/// An empty text with a pathname makes a file item, which the mono test relies on.
	/// </summary>
	private static void AddSpeech(FormMain form, string strName, string strText, string strPathname, int nOffsetMs)
	{
		Ui.OnDialog<FormSpeech>(d =>
		{
			d.TextFriendlyName.Text = strName;
			d.TextSpeechString.Text = strText;
			d.TextPathname.Text = strPathname;
			d.textBoxOffset.Text = nOffsetMs.ToString();
			d.CommandOK.PerformClick();
		});
		form.CommandAddSpeech.PerformClick();
	}

	// Plays the session and lists its notices ("start 3", "done 3", "end") until the condition holds.
	private static List<string> Play(FormMain form, Func<List<string>, bool> until)
	{
		Dj dj = Ui.Field<Dj>(form, "audioDjStudio1");
		List<string> notices = new List<string>();
		// Handlers are never removed, so each call fills only its own new list while handlers from
		// earlier calls keep writing to theirs.
		dj.SoundComposerItemStart += (s, e) => notices.Add("start " + e.nUniqueId);
		dj.SoundComposerItemDone += (s, e) => notices.Add("done " + e.nUniqueId);
		dj.SoundDone += (s, e) => notices.Add("end");
		form.CommandPlay.PerformClick();
		Assert.True(Ui.WaitFor(() => until(notices)));
		return notices;
	}

	private static int Id(string strNotice)
	{
		// Takes the number after the space, so "done 3" gives 3; "end" has no id and must not be
		// passed.
		return int.Parse(strNotice.Split(' ')[1]);
	}

	[Fact]
	public void NewSessionKeepsTheChosenRateAndChannels()
	{
		Ui.Run(() =>
		{
			using (FormMain form = Start())
			{
				// Items can only be added once a session exists.
				Assert.False(form.CommandAddSpeech.Enabled);
				NewSession(form, true);
				Assert.Equal(22050, Ui.Field<int>(form, "m_nSessionSamplerate"));
				Assert.Equal((short)6, Ui.Field<short>(form, "m_nSessionChannels"));
				Assert.True(Ui.Field<bool>(form, "m_bAutoStop"));
				Assert.True(form.CommandAddSpeech.Enabled);
				Assert.Equal(enumPlayerStatus.PLAYER_STOPPED, Ui.Field<Dj>(form, "audioDjStudio1").GetPlayerStatus(0));
			}
		});
	}

	[Fact]
	public void SpeechItemsFromAStringAndAFileAreAddedToAMonoSessionAndEmptyTextIsRefused()
	{
		// The file holds "Hey", so the second item takes its text from disk.
		string strPathname = Path.GetTempFileName();
		File.WriteAllText(strPathname, "Hey");
		Ui.Run(() =>
		{
			using (FormMain form = Start())
			{
				Dj dj = Ui.Field<Dj>(form, "audioDjStudio1");
				NewSession(form, true, true);
				AddSpeech(form, "Typed", "Hi", "", 0);
				AddSpeech(form, "Read", "", strPathname, 300);

				// No text and no file: FormSpeech says so and stays open, and Cancel adds nothing.
				bool bStayedOpen = false;
				List<string> messages = null;
				Ui.OnDialog<FormSpeech>(d =>
				{
					d.TextSpeechString.Text = "";
					messages = Ui.Answering(() => d.CommandOK.PerformClick());
					bStayedOpen = d.Visible;
					d.CommandCancel.PerformClick();
				});
				form.CommandAddSpeech.PerformClick();
				Assert.Equal(new[] { "Please enter a string of text to speech or a pathname" }, messages);
				Assert.True(bStayedOpen);

				// Typed "Hi" lasts 2 × 70 = 140 ms from offset 0, and Read starts at 300. So the
				// five notices run start, done, start, done, end, and indexes 0 and 2 give the two
				// ids.
				List<string> notices = Play(form, n => n.Contains("end"));
				Assert.Equal(5, notices.Count);
				int nTyped = Id(notices[0]), nRead = Id(notices[2]);
				enumPlayerSoundComposerTypes nType = enumPlayerSoundComposerTypes.TextStringToSpeech;
				int nOffset = -1;
				Assert.Equal("Typed", dj.SoundComposer.ItemFriendlyNameGet(0, nTyped));
				Assert.Equal("Hi", dj.SoundComposer.ItemContentGet(0, nTyped));
				Assert.Equal("Read", dj.SoundComposer.ItemFriendlyNameGet(0, nRead));
				Assert.Equal(strPathname, dj.SoundComposer.ItemContentGet(0, nRead));
				dj.SoundComposer.ItemTypeGet(0, nRead, ref nType);
				Assert.Equal(enumPlayerSoundComposerTypes.TextPathnameToSpeech, nType);
				dj.SoundComposer.ItemOffsetGet(0, nRead, ref nOffset);
				Assert.Equal(300, nOffset);
				// The one channel of the session, downmixed.
				int nChannel = -1;
				bool bDownmix = false;
				dj.SoundComposer.ItemChannelGet(0, nTyped, ref nChannel, ref bDownmix);
				Assert.Equal(new object[] { 0, true }, new object[] { nChannel, bDownmix });
			}
		});
	}

	[Fact]
	public void EditOpensTheItemWithItsValuesAndTheChangeReadsBack()
	{
		Ui.Run(() =>
		{
			using (FormMain form = Start())
			{
				Dj dj = Ui.Field<Dj>(form, "audioDjStudio1");
				NewSession(form, false);
				AddSpeech(form, "Old", "Hello", "", 0);
				Play(form, n => n.Count > 0);
				form.CommandStop.PerformClick();
				// The edit below, and the checks after it, use the id the window holds in
				// m_nUniqueId once playing has posted a notice.
				int nUniqueId = Ui.Field<int>(form, "m_nUniqueId");

				string strShown = null;
				Ui.OnDialog<FormSpeech>(d =>
				{
					strShown = d.TextFriendlyName.Text + "|" + d.TextSpeechString.Text + "|" + d.textBoxOffset.Text + "|" + d.TextAmplitude.Text;
					d.TextFriendlyName.Text = "New";
					d.TextSpeechString.Text = "Changed";
					d.TextAmplitude.Text = "50";
					d.CommandOK.PerformClick();
				});
				form.CommandEditItem.PerformClick();

				float fAmplitude = 0;
				// Amplitude is shown as a percentage: 100 for a fresh item, and 50 typed in reads
				// back as 0.5.
				Assert.Equal("Old|Hello|0|100", strShown);
				Assert.Equal("New", dj.SoundComposer.ItemFriendlyNameGet(0, nUniqueId));
				Assert.Equal("Changed", dj.SoundComposer.ItemContentGet(0, nUniqueId));
				dj.SoundComposer.ItemAmplitudeGet(0, nUniqueId, ref fAmplitude);
				Assert.Equal(0.5f, fAmplitude);
			}
		});
	}

	[Fact]
	public void AppendingToAnItemKeepsItsChannel()
	{
		Ui.Run(() =>
		{
			using (FormMain form = Start())
			{
				NewSession(form, false);
				Ui.OnDialog<FormSpeech>(d =>
				{
					d.TextSpeechString.Text = "Hello";
					d.CheckDownmix.Checked = true;
					d.ComboChannel.SelectedIndex = 3;
					d.CommandOK.PerformClick();
				});
				form.CommandAddSpeech.PerformClick();
				Play(form, n => n.Count > 0);
				form.CommandStop.PerformClick();

				string strShown = null;
				Ui.OnDialog<FormSpeech>(d =>
				{
					strShown = d.ComboChannel.Text + "|" + d.textBoxOffset.Text;
					d.TextSpeechString.Text = "Again";
					d.CommandOK.PerformClick();
				});
				// The append dialog opens on the item's channel index 3 and starts at the item's
				// end rather than at 0.
				form.CommandAppendItem.PerformClick();
				// "Hello" speaks 5 characters of 70 ms.
				Assert.Equal("3|350", strShown);
			}
		});
	}

	[Fact]
	public void PlayPostsItemNoticesInOffsetOrderAndStopStops()
	{
		Ui.Run(() =>
		{
			using (FormMain form = Start())
			{
				Dj dj = Ui.Field<Dj>(form, "audioDjStudio1");
				NewSession(form, true);
				AddSpeech(form, "Later", "Hi", "", 300);
				AddSpeech(form, "First", "Yo", "", 0);

				List<string> notices = Play(form, n => n.Contains("end"));
				int nFirst = Id(notices[0]), nLater = Id(notices[2]);
				// Though "Later" was added first, "First" at offset 0 plays first: "Yo" ends at
				// 140 ms, before "Later" starts at 300.
				Assert.Equal(new[] { "start " + nFirst, "done " + nFirst, "start " + nLater, "done " + nLater, "end" }, notices);
				Assert.Equal("First", dj.SoundComposer.ItemFriendlyNameGet(0, nFirst));
				// The label names the last item to finish.
				Assert.Equal("Item " + nLater + " done", form.LabelItem.Text);

				notices = Play(form, n => n.Count > 0);
				form.CommandStop.PerformClick();
				// 600 ms covers the 300 ms offset of the second item, so any start of it would
				// have been recorded had Stop not ended the session.
				Ui.Pump(600);
				Assert.Equal(new[] { "start " + nFirst }, notices);
				Assert.Equal(enumPlayerStatus.PLAYER_STOPPED, dj.GetPlayerStatus(0));
			}
		});
	}
}
