// Stand-in for the native engine (see README): an on-screen display (OSD), as a video mixer and a
// video player have one. It draws nothing; it keeps its items (pictures, texts, rectangles) with
// their place, alignment, alpha, z-order, movement and visibility, and tells each item's
// normalized rectangle (percentages of the area) as the engine would lay it out.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace EngineStandIn
{
	internal class OsdItem
	{
		public float fLeft, fTop;
		public float fWidth, fHeight;           // rectangles: percentages of the area
		public Size sizePixels;                 // pictures and texts: their size in pixels
		public short nAlpha;
		public int nZOrder;
		public bool bShow;
		public int nAlignment = -1;             // -1: placed at fLeft, fTop
		public int nMoveDirection;
		public int nMoveSpeed;                  // pixels per second
		public readonly Stopwatch moving = new Stopwatch();
		public string strPicture;
		public byte[] picture;
		public string strText, strFacename;
		public Font font;
		public int nColor, nColorOutline;
		public short nTextAlignment, nOutlineWidth;

		// A picture's size from its file or its bytes; false when it is none that can be read.
		public bool SetPicture(string strPathname, byte[] buffer, int nLength)
		{
			try
			{
				using (Stream stream = buffer != null ? new MemoryStream(buffer, 0, Math.Min(Math.Max(nLength, 0), buffer.Length)) : (Stream)File.OpenRead(strPathname))
				using (Image image = Image.FromStream(stream))
					sizePixels = image.Size;
			}
			catch (Exception)
			{
				return false;
			}
			strPicture = strPathname;
			picture = buffer;
			return true;
		}

		// A text's font from the engine's LOGFONT fields; its size in pixels is the text's extent.
		public void SetText(string strNewText, string strNewFacename, int nHeight, int nWeight, byte nItalic, byte nUnderline, byte nStrikeOut)
		{
			FontStyle style = (nWeight >= 700 ? FontStyle.Bold : 0) | (nItalic != 0 ? FontStyle.Italic : 0)
				| (nUnderline != 0 ? FontStyle.Underline : 0) | (nStrikeOut != 0 ? FontStyle.Strikeout : 0);
			strText = strNewText;
			strFacename = strNewFacename;
			font = new Font(string.IsNullOrEmpty(strFacename) ? FontFamily.GenericSansSerif.Name : strFacename, Math.Max(1, Math.Abs(nHeight)), style, GraphicsUnit.Pixel);
			sizePixels = TextRenderer.MeasureText(strText ?? "", font);
		}

		public void SetMovement(int nDirection, int nSpeed, Size area)
		{
			RectangleF rect = NormRect(area);
			fLeft = rect.Left;
			fTop = rect.Top;
			nAlignment = -1;
			nMoveDirection = nDirection;
			nMoveSpeed = nSpeed;
			moving.Restart();
		}

		// Where the item is now, in percentages of an area of the given pixel size: aligned, or at
		// its place; a moving item goes right with time and comes back in from the left.
		public RectangleF NormRect(Size area)
		{
			float fW = fWidth, fH = fHeight;
			if (sizePixels.Width > 0 && area.Width > 0 && area.Height > 0)
			{
				fW = sizePixels.Width * 100f / area.Width;
				fH = sizePixels.Height * 100f / area.Height;
			}
			float fX = fLeft, fY = fTop;
			if (nAlignment >= 0)
			{
				// enumRectAlignment: three columns (left, center, right) in three rows (top, middle, bottom).
				fX = (100 - fW) * (nAlignment % 3) / 2;
				fY = (100 - fH) * (nAlignment / 3) / 2;
			}
			if (nMoveDirection == (int)AudioDjStudio.enumOSDAutoMoveDirection.OSDAutoMoveRight && area.Width > 0)
			{
				float fRun = 100 + fW;
				fX = (float)(fX + fW + moving.Elapsed.TotalSeconds * nMoveSpeed * 100 / area.Width) % fRun - fW;
			}
			return new RectangleF(fX, fY, fW, fH);
		}
	}

	internal class Osd
	{
		private static int s_nLastId;
		public readonly Dictionary<int, OsdItem> items = new Dictionary<int, OsdItem>();
		public bool bEnabled;
		public int nKeyColor;

		public int Add(OsdItem item, float fLeft, float fTop, short nAlpha, int nZOrder, bool bShow)
		{
			item.fLeft = fLeft;
			item.fTop = fTop;
			item.nAlpha = nAlpha;
			item.nZOrder = nZOrder;
			item.bShow = bShow;
			int nId = ++s_nLastId;
			items[nId] = item;
			return nId;
		}

		public OsdItem Find(int nItemId)
		{
			OsdItem item;
			return items.TryGetValue(nItemId, out item) ? item : null;
		}

		// A blank bitmap of the item's size (or of the asked size), as a GDI handle that fits the
		// engine's int; none (0) where the handle does not fit, as Mono's 64-bit handles do not.
		public static int BlankBitmap(OsdItem item, Size area, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
		{
			RectangleF rect = item.NormRect(area);
			nOriginalWidth = Math.Max(1, (int)Math.Round(rect.Width * area.Width / 100));
			nOriginalHeight = Math.Max(1, (int)Math.Round(rect.Height * area.Height / 100));
			using (Bitmap bitmap = new Bitmap(nResizeWidth > 0 ? nResizeWidth : nOriginalWidth, nResizeHeight > 0 ? nResizeHeight : nOriginalHeight))
			{
				IntPtr hBitmap = bitmap.GetHbitmap();
				if (hBitmap == (IntPtr)(int)hBitmap.ToInt64())
					return (int)hBitmap;
				GdipDisposeImage(hBitmap);
				return 0;
			}
		}

		// Under Mono a bitmap handle is the GDI+ image itself.
		[DllImport("gdiplus.dll")]
		private static extern int GdipDisposeImage(IntPtr image);
	}
}
