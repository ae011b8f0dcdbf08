using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using NAudio.Wave;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Runs every test's window work on one UI thread and pumps its messages while waiting.
static class Ui
{
	private static readonly BlockingCollection<Action> s_work = new BlockingCollection<Action>();
	private static Exception s_dialogFailure;

	static Ui()
	{
		Thread thread = new Thread(() => { foreach (Action work in s_work.GetConsumingEnumerable()) work(); });
		thread.IsBackground = true;
		thread.SetApartmentState(ApartmentState.STA);
		thread.Start();
	}

	public static void Run(Action test)
	{
		Exception failure = null;
		using (ManualResetEvent done = new ManualResetEvent(false))
		{
			s_work.Add(() =>
			{
				try { test(); }
				catch (Exception e) { failure = e; }
				finally { done.Set(); }
			});
			done.WaitOne();
		}
		failure = failure ?? s_dialogFailure;
		s_dialogFailure = null;
		if (failure != null)
			throw new Exception(failure.Message, failure);
	}

	// Pumps messages until the condition holds; false when it never does within the time.
	public static bool WaitFor(Func<bool> condition, int nTimeoutMs = 5000)
	{
		DateTime end = DateTime.Now.AddMilliseconds(nTimeoutMs);
		while (!condition())
		{
			if (DateTime.Now > end)
				return false;
			Application.DoEvents();
			Thread.Sleep(5);
		}
		return true;
	}

	public static void Pump(int nMs)
	{
		WaitFor(() => false, nMs);
	}

	// A form that hosts the given control, shown so that handles exist.
	public static Form Host(Control control)
	{
		Form form = new Form();
		form.Controls.Add(control);
		form.Show();
		Application.DoEvents();
		return form;
	}

	// A private field of a form or control (its controls, its state).
	public static T Field<T>(object owner, string strName)
	{
		return (T)owner.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
	}

	// Calls a private method of a form, such as a button's click handler.
	public static object Call(object owner, string strName, params object[] args)
	{
		return owner.GetType().GetMethod(strName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
	}

	// Runs the action on the dialog of type T once ShowDialog has it open. A failure closes the
	// dialog and fails the test when Run ends.
	public static void OnDialog<T>(Action<T> action) where T : Form
	{
		Timer timer = new Timer();
		timer.Interval = 20;
		timer.Tick += (s, e) =>
		{
			foreach (Form form in Application.OpenForms)
				if (form is T && form.Visible)
				{
					timer.Dispose();
					try
					{
						action((T)form);
					}
					catch (Exception failure)
					{
						s_dialogFailure = s_dialogFailure ?? failure;
						form.Close();
					}
					return;
				}
		};
		timer.Start();
	}

	// A silent PCM WAV file of the given length.
	public static string Wav(int nMs, int nRate = 8000, int nChannels = 1)
	{
		string strPath = Path.Combine(Path.GetTempPath(), "test_" + Guid.NewGuid().ToString("N") + ".wav");
		using (WaveFileWriter writer = new WaveFileWriter(strPath, new WaveFormat(nRate, 16, nChannels)))
		{
			byte[] data = new byte[nRate * nChannels * 2 * nMs / 1000];
			writer.Write(data, 0, data.Length);
		}
		return strPath;
	}

	// Runs an action that opens modal windows and answers them as a user would: a file dialog
	// with the given file, a colour dialog with the given colour, a font dialog with OK, a message
	// box with the given button.
	// Returns the message boxes' texts. Mono's file dialog draws picture thumbnails on a thread
	// that a close while it draws deadlocks: a dialog that lists pictures should start in a
	// folder with few of them.
	public static List<string> Answering(Action action, object choice = null, DialogResult answer = DialogResult.OK)
	{
		List<string> messages = new List<string>();
		using (Timer timer = new Timer { Interval = 50 })
		{
			timer.Tick += delegate
			{
				timer.Stop();
				foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray())
				{
					FieldInfo owner = form.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic);
					object dialog = owner == null ? null : owner.GetValue(form);
					if (dialog is FileDialog)
					{
						((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Text = (string)choice;
						Pump(300);
						((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).PerformClick();
					}
					else if (dialog is CommonDialog)
					{
						if (dialog is ColorDialog)
							((ColorDialog)dialog).Color = (Color)choice;
						form.DialogResult = DialogResult.OK;
					}
					else if (form.GetType().Name == "MessageBoxForm")
					{
						messages.Add(Field<string>(form, "msgbox_text"));
						// Its buttons close it from their click handlers.
						Button button = form.Controls.OfType<Button>().FirstOrDefault(b => b.Text == answer.ToString());
						if (button == null)
							form.Close();
						else
							Call(button, "OnClick", EventArgs.Empty);
					}
				}
				timer.Start();
			};
			timer.Start();
			action();
		}
		return messages;
	}

	// A small soundfont with its name and copyright, and two presets: 0 of bank 0 and 0 of bank 128.
	public static string Sf2(string strName, string strCopyright)
	{
		string strPath = Path.Combine(Path.GetTempPath(), "test_" + Guid.NewGuid().ToString("N") + ".sf2");
		File.WriteAllBytes(strPath, Chunk("RIFF", Encoding.ASCII.GetBytes("sfbk"),
			Chunk("LIST", Encoding.ASCII.GetBytes("INFO"), Chunk("ifil", new byte[] { 2, 0, 1, 0 }),
				Chunk("INAM", Text(strName, strName.Length / 2 * 2 + 2)), Chunk("ICOP", Text(strCopyright, strCopyright.Length / 2 * 2 + 2))),
			Chunk("LIST", Encoding.ASCII.GetBytes("sdta"), Chunk("smpl")),
			Chunk("LIST", Encoding.ASCII.GetBytes("pdta"),
				Chunk("phdr", Preset("Grand Piano", 0, 0), Preset("Standard Kit", 128, 1), Preset("EOP", 0, 2)),
				Chunk("pbag", new byte[12]), Chunk("pmod", new byte[10]), Chunk("pgen", new byte[4]),
				Chunk("inst", Text("EOI", 22)), Chunk("ibag", new byte[4]), Chunk("imod", new byte[10]), Chunk("igen", new byte[4]),
				Chunk("shdr", Text("EOS", 46)))));
		return strPath;
	}

	private static byte[] Chunk(string strId, params byte[][] parts)
	{
		byte[] data = parts.SelectMany(part => part).ToArray();
		return Encoding.ASCII.GetBytes(strId).Concat(BitConverter.GetBytes(data.Length)).Concat(data).ToArray();
	}

	private static byte[] Text(string strText, int nLength)
	{
		byte[] text = new byte[nLength];
		Encoding.ASCII.GetBytes(strText).CopyTo(text, 0);
		return text;
	}

	private static byte[] Preset(string strName, int nBank, int nZone)
	{
		return Text(strName, 20).Concat(BitConverter.GetBytes((ushort)0)).Concat(BitConverter.GetBytes((ushort)nBank))
			.Concat(BitConverter.GetBytes((ushort)nZone)).Concat(new byte[12]).ToArray();
	}
}
