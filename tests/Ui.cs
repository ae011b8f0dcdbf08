using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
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

	// Answers the modal dialogs (file, colour, font dialogs, message boxes) that show next, in
	// order: each action gets one dialog's form, and closes it.
	public static void Answer(params Action<Form>[] acts)
	{
		Queue<Action<Form>> queue = new Queue<Action<Form>>(acts);
		Form answered = null;
		System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
		timer.Interval = 50;
		timer.Tick += delegate
		{
			Form dialog = null;
			foreach (Form form in Application.OpenForms)
				if (form.Modal && form.Visible && form != answered)
					dialog = form;
			if (dialog == null)
				return;
			answered = dialog;
			Action<Form> act = queue.Dequeue();
			if (queue.Count == 0)
				timer.Stop();
			act(dialog);
		};
		timer.Start();
	}

	// Answers a file dialog with the given file, as a person types it and presses the dialog's
	// button. Mono's dialog draws picture thumbnails on a thread that a close while it draws
	// deadlocks: a dialog that lists pictures should start in a folder with few of them.
	public static Action<Form> OpenFile(string strPathname)
	{
		return dialog =>
		{
			foreach (Control ctrl in dialog.Controls)
				if (ctrl is ComboBox && ((ComboBox)ctrl).DropDownStyle == ComboBoxStyle.DropDown)
					ctrl.Text = strPathname;
			Pump(300);
			((Button)dialog.AcceptButton).PerformClick();
		};
	}

	// Answers a dialog with OK.
	public static void Ok(Form dialog)
	{
		dialog.DialogResult = DialogResult.OK;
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
