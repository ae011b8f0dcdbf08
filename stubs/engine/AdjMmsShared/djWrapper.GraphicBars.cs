// Stand-in for the native engine (see README): graphic bars. A bar is a blank black child window at
// the asked place that moves when asked and keeps the value it is given; nothing is drawn into it.
using System;
using System.Drawing;
using System.Windows.Forms;
using EngineStandIn;

namespace AdjMmsEngWrapper
{
	internal partial class djWrapper
	{
		public IntPtr GraphicBarCreateDotNet(int hWndParent, int hWnd, int nLeft, int nTop, int nWidth, int nHeight, int colorParentBackColor)
		{
			IntPtr hWndGraphicBar = Engine.CreateWindow((IntPtr)hWndParent, nLeft, nTop, nWidth, nHeight);
			if (hWndGraphicBar != IntPtr.Zero)
				Control.FromHandle(hWndGraphicBar).BackColor = Color.Black;
			return hWndGraphicBar;
		}

		public int GraphicBarMove(int hWndGraphicBar, int nLeft, int nTop, int nWidth, int nHeight)
		{
			Engine.MoveWindow((IntPtr)hWndGraphicBar, nLeft, nTop, nWidth, nHeight);
			return 0;
		}

		public int GraphicBarSetValue(int hWndGraphicBar, int nValue)
		{
			Keep("GraphicBarValue", new object[] { nValue }, hWndGraphicBar);
			return 0;
		}

		public int GraphicBarGetValue(int hWndGraphicBar, out int nValue)
		{
			nValue = Kept("GraphicBarValue", 0, 0, hWndGraphicBar);
			return 0;
		}
	}
}
