// Stand-in for the native engine (see README): a waveform analyzer. It draws no waveform: it is a
// blank child window, black as the picture boxes it stands over, that keeps the graphical settings
// it is given, its display range and its selection, and shows each vertical line as a thin child
// window of the line's colour at the line's position. A mouse drag on it selects that stretch of
// the display range; a change of the selection is posted to the control as its notice.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EngineStandIn
{
	internal class Analyzer
	{
		// The analyzers of this control library, by the id that the control names them with.
		private static readonly Dictionary<int, Analyzer> s_analyzers = new Dictionary<int, Analyzer>();

		public readonly int nId;
		// The control's settings structure, as it was last set.
		public object settings;
		public bool bSelection;
		public int nSelBeginMs, nSelEndMs;

		private readonly IntPtr m_hWndCtrl;
		private readonly int m_nSelectionMsg;
		private readonly Func<int> m_duration;
		private readonly Control m_window;
		private readonly Dictionary<short, Control> m_lines = new Dictionary<short, Control>();
		private readonly Dictionary<short, int> m_linePos = new Dictionary<short, int>();
		private int m_nBeginMs, m_nEndMs = -1;
		private int m_nPressX;

		private Analyzer(int nId, IntPtr hWndCtrl, int nSelectionMsg, Func<int> duration, Control window)
		{
			this.nId = nId;
			m_hWndCtrl = hWndCtrl;
			m_nSelectionMsg = nSelectionMsg;
			m_duration = duration;
			m_window = window;
			m_window.BackColor = Color.Black;
			m_window.MouseDown += (s, e) => m_nPressX = e.X;
			m_window.MouseUp += (s, e) => Select(true, Math.Min(MsAt(m_nPressX), MsAt(e.X)), Math.Max(MsAt(m_nPressX), MsAt(e.X)));
		}

		// A new analyzer window in hWndParent, telling its notices to the control's window hWndCtrl
		// and reading the length of the sound it shows from duration; null when there is no such parent.
		public static Analyzer Create(int nId, IntPtr hWndCtrl, int nSelectionMsg, Func<int> duration, IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight)
		{
			IntPtr hWnd = Engine.CreateWindow(hWndParent, nLeft, nTop, nWidth, nHeight);
			if (hWnd == IntPtr.Zero)
				return null;
			Analyzer analyzer = new Analyzer(nId, hWndCtrl, nSelectionMsg, duration, Control.FromHandle(hWnd));
			lock (s_analyzers)
			{
				Analyzer old;
				if (s_analyzers.TryGetValue(nId, out old))
					old.m_window.Dispose();
				s_analyzers[nId] = analyzer;
			}
			return analyzer;
		}

		public static Analyzer Find(int nId)
		{
			Analyzer analyzer;
			lock (s_analyzers)
				return s_analyzers.TryGetValue(nId, out analyzer) ? analyzer : null;
		}

		public short AddLine(int nPosMs, Color color, int nWidth)
		{
			Panel line = new Panel();
			line.BackColor = color;
			line.Width = Math.Max(1, nWidth);
			m_window.Controls.Add(line);
			short nUniqueID = (short)(m_lines.Count + 1);
			m_lines[nUniqueID] = line;
			MoveItem(nUniqueID, nPosMs);
			return nUniqueID;
		}

		// False when there is no item of that id.
		public bool ShowItem(short nUniqueID, bool bShow)
		{
			if (!m_lines.ContainsKey(nUniqueID))
				return false;
			m_lines[nUniqueID].Visible = bShow;
			return true;
		}

		public bool MoveItem(short nUniqueID, int nPosMs)
		{
			if (!m_lines.ContainsKey(nUniqueID))
				return false;
			m_linePos[nUniqueID] = nPosMs;
			m_lines[nUniqueID].SetBounds(PixelAt(nPosMs), 0, m_lines[nUniqueID].Width, m_window.Height);
			return true;
		}

		// The range shown, from nBeginMs to nEndMs (-1: the end of the sound).
		public void SetRange(int nBeginMs, int nEndMs)
		{
			m_nBeginMs = nBeginMs;
			m_nEndMs = nEndMs;
			foreach (short nUniqueID in new List<short>(m_linePos.Keys))
				MoveItem(nUniqueID, m_linePos[nUniqueID]);
		}

		public void Select(bool bAvailable, int nBeginMs, int nEndMs)
		{
			bSelection = bAvailable;
			nSelBeginMs = bAvailable ? nBeginMs : 0;
			nSelEndMs = bAvailable ? nEndMs : 0;
			Engine.Post(m_hWndCtrl, m_nSelectionMsg, nId, 0);
		}

		// A new analysis shows the whole sound anew, without a selection.
		public void Analysed()
		{
			SetRange(0, -1);
			Select(false, 0, 0);
		}

		private int EndMs
		{
			get { return m_nEndMs < 0 ? m_duration() : m_nEndMs; }
		}

		private int PixelAt(int nPosMs)
		{
			int nSpan = EndMs - m_nBeginMs;
			return nSpan <= 0 ? 0 : (int)((long)(nPosMs - m_nBeginMs) * m_window.Width / nSpan);
		}

		private int MsAt(int x)
		{
			int nSpan = Math.Max(0, EndMs - m_nBeginMs);
			return m_nBeginMs + (int)((long)Math.Max(0, Math.Min(x, m_window.Width)) * nSpan / Math.Max(1, m_window.Width));
		}
	}
}
