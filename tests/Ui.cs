using System;
using System.Collections.Concurrent;
using System.IO;
using System.Reflection;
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

	// Runs the action on the dialog of type T once ShowDialog has it open.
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
					action((T)form);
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
}
