// Stand-in for the native audio/video engine (see README): what every control's stand-in
// wrapper shares. It plays, records and draws nothing; it keeps what it is given, reads sound
// files, and tells the control what happened by posting window messages to it.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace EngineStandIn
{
	internal class Engine
	{
		private readonly Dictionary<string, object[]> m_kept = new Dictionary<string, object[]>();

		// A setter's values, kept under the member's name and the keys (player, index, ...) it names.
		protected void Keep(string strName, object[] values, params object[] keys)
		{
			m_kept[Key(strName, keys)] = values;
		}

		// What the matching setter kept, or the default when nothing was set.
		protected T Kept<T>(string strName, int nValue, T dflt, params object[] keys)
		{
			object[] values;
			if (!m_kept.TryGetValue(Key(strName, keys), out values) || nValue >= values.Length || values[nValue] == null)
				return dflt;
			object value = values[nValue];
			if (value is T)
				return (T)value;
			if (typeof(T) == typeof(string))
				return (T)(object)value.ToString();
			if (!(value is IConvertible) || !typeof(IConvertible).IsAssignableFrom(typeof(T)))
				return dflt;
			return (T)Convert.ChangeType(value, typeof(T));
		}

		private static string Key(string strName, object[] keys)
		{
			return keys == null ? strName : strName + "|" + string.Join("|", keys);
		}

		// Copies a string into a caller's buffer, NUL-terminated, as the engine's *DotNet getters do.
		protected static int WriteString(char[] buffer, string strText)
		{
			if (buffer == null)
				return 0;
			Array.Clear(buffer, 0, buffer.Length);
			int nLength = Math.Min(strText.Length, buffer.Length - 1);
			strText.CopyTo(0, buffer, 0, nLength);
			return 0;
		}

		// Hands a notice to the window the way a posted message reaches it: later, on its thread.
		internal static bool Post(IntPtr hWnd, int nMsg, int wParam, int lParam)
		{
			Control ctrl = Control.FromHandle(hWnd);
			if (ctrl == null || ctrl.IsDisposed || !ctrl.IsHandleCreated)
				return false;
			try
			{
				ctrl.BeginInvoke((MethodInvoker)delegate
				{
					if (ctrl.IsDisposed)
						return;
					Message m = Message.Create(hWnd, nMsg, (IntPtr)wParam, (IntPtr)lParam);
					ctrl.WindowTarget.OnMessage(ref m);
				});
				return true;
			}
			catch (Exception)
			{
				// The window is going away, as a posted message to a destroyed window is lost.
				return false;
			}
		}

		// A window the engine would draw into: a plain blank child at the asked place.
		internal static IntPtr CreateWindow(IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight)
		{
			Control parent = Control.FromHandle(hWndParent);
			if (parent == null)
				return IntPtr.Zero;
			Panel panel = new Panel();
			panel.SetBounds(nLeft, nTop, nWidth, nHeight);
			parent.Controls.Add(panel);
			panel.BringToFront();
			return panel.Handle;
		}

		internal static bool MoveWindow(IntPtr hWnd, int nLeft, int nTop, int nWidth, int nHeight)
		{
			Control ctrl = Control.FromHandle(hWnd);
			if (ctrl == null)
				return false;
			ctrl.SetBounds(nLeft, nTop, nWidth, nHeight);
			return true;
		}

		internal static bool ShowWindow(IntPtr hWnd, bool bShow)
		{
			Control ctrl = Control.FromHandle(hWnd);
			if (ctrl == null)
				return false;
			ctrl.Visible = bShow;
			return true;
		}

		internal static void DestroyWindow(IntPtr hWnd)
		{
			Control ctrl = Control.FromHandle(hWnd);
			if (ctrl != null)
				ctrl.Dispose();
		}

		// What one control's engine hands another's (each control's stand-in sits in its own
		// assembly): a sound goes over as a WAV file, named in the process's data by the window of
		// the control that holds it (a recorder's recording, an editor's session).
		internal static void Hand(IntPtr hWnd, string strPathname)
		{
			AppDomain.CurrentDomain.SetData("EngineStandIn.Sound." + hWnd, strPathname);
		}

		// The file that the control of the window handed over; null when it handed none.
		internal static string Handed(IntPtr hWnd)
		{
			return AppDomain.CurrentDomain.GetData("EngineStandIn.Sound." + hWnd) as string;
		}

		// A file of this process, in the temp folder, for the sound that the control of a window hands over.
		internal static string HandFile(IntPtr hWnd)
		{
			return Path.Combine(Path.GetTempPath(), "standin_" + Process.GetCurrentProcess().Id + "_" + hWnd + ".wav");
		}

		// The control of the window goes away: what it handed over goes with it.
		internal static void Unhand(IntPtr hWnd)
		{
			Hand(hWnd, null);
			File.Delete(HandFile(hWnd));
		}

		// The Windows API stand-in (stubs/winapi) hands PostMessage and IsWindow over to these.
		private delegate int PostHandler(IntPtr hWnd, int nMsg, IntPtr wParam, IntPtr lParam);
		private delegate int IsWindowHandler(IntPtr hWnd);
		private static PostHandler s_post;
		private static IsWindowHandler s_isWindow;

		[DllImport("libwinapistub.so")]
		private static extern void WinApiStandInRegister(PostHandler post, IsWindowHandler isWindow);

		static Engine()
		{
			s_post = delegate(IntPtr hWnd, int nMsg, IntPtr wParam, IntPtr lParam)
			{
				return Post(hWnd, nMsg, (int)wParam.ToInt64(), (int)lParam.ToInt64()) ? 1 : 0;
			};
			s_isWindow = delegate(IntPtr hWnd)
			{
				Control ctrl = Control.FromHandle(hWnd);
				return (ctrl != null && !ctrl.IsDisposed) ? 1 : 0;
			};
			try
			{
				WinApiStandInRegister(s_post, s_isWindow);
			}
			catch (DllNotFoundException)
			{
				// Not under Mono: the real Windows API is there.
			}
		}
	}
}
