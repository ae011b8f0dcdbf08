// Stand-in for the native engine (see README): the video mixers. A mixer's output is a blank child
// window of the given parent, in the mixer's background colour; nothing is mixed or drawn. The
// mixer keeps, per player, the layer's normalized rectangle (percentages of the output), alpha,
// z-order and whether the rectangle is the ideal one, and its OSD (Osd.cs), whose area is the
// layer of player -1. With no picture size known, the ideal rectangle is the whole output.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EngineStandIn;

namespace AdjMmsEngWrapper
{
	internal partial class djWrapper
	{
		private class MixerLayer
		{
			public float[] rect = { 0, 0, 100, 100 };
			public int nAlpha = 100;
			public int nZOrder;
			public bool bIdeal;
		}

		private class Mixer
		{
			public IntPtr hWnd;
			public readonly Dictionary<int, MixerLayer> layers = new Dictionary<int, MixerLayer>();
			public readonly Osd osd = new Osd();

			public MixerLayer Layer(int nPlayerIndex)
			{
				MixerLayer layer;
				if (!layers.TryGetValue(nPlayerIndex, out layer))
					layers[nPlayerIndex] = layer = new MixerLayer();
				return layer;
			}

			// The output's size in pixels, on which the OSD items are laid out.
			public Size Area
			{
				get
				{
					Control output = Control.FromHandle(hWnd);
					return output == null ? Size.Empty : output.ClientSize;
				}
			}
		}

		private static readonly Dictionary<int, Mixer> s_mixers = new Dictionary<int, Mixer>();
		private static int s_nLastMixerId;

		private static Mixer FindMixer(int nMixerUniqueId)
		{
			Mixer mixer;
			return s_mixers.TryGetValue(nMixerUniqueId, out mixer) ? mixer : null;
		}

		private static OsdItem FindItem(int nMixerUniqueId, int nItemUniqueId, out Size area)
		{
			Mixer mixer = FindMixer(nMixerUniqueId);
			area = mixer == null ? Size.Empty : mixer.Area;
			return mixer == null ? null : mixer.osd.Find(nItemUniqueId);
		}

		// Acts on a mixer's item; an unknown mixer or item is a bad value.
		private static int OnItem(int nMixerUniqueId, int nItemUniqueId, Func<OsdItem, bool> action)
		{
			Size area;
			OsdItem item = FindItem(nMixerUniqueId, nItemUniqueId, out area);
			if (item == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			return action(item) ? 0 : (int)Errors.ERR_INVALID_FORMAT;
		}

		private static int OnLayer(int nMixerUniqueId, int nPlayerIndex, Action<MixerLayer> action)
		{
			Mixer mixer = FindMixer(nMixerUniqueId);
			if (mixer == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			action(mixer.Layer(nPlayerIndex));
			return 0;
		}

		// Adds an item to a mixer's OSD: its id, or 0 when the mixer is unknown or the item is none.
		private static int AddItem(int nMixerUniqueId, OsdItem item, bool bMade, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow)
		{
			Mixer mixer = FindMixer(nMixerUniqueId);
			if (mixer == null || !bMade)
				return 0;
			return mixer.osd.Add(item, fLeftPos, fTopPos, nAlpha, nZOrder, bShow);
		}

		public int VideoMixerCreate(System.IntPtr Instance, int hWnd, int hWndParent, int nLeft, int nTop, int nWidth, int nHeight, int colorBackground)
		{
			IntPtr hWndOutput = CreateWindow((IntPtr)hWndParent, nLeft, nTop, nWidth, nHeight);
			if (hWndOutput == IntPtr.Zero)
				return 0;
			Mixer mixer = new Mixer();
			mixer.hWnd = hWndOutput;
			s_mixers[++s_nLastMixerId] = mixer;
			VideoMixerSetBackColor(s_nLastMixerId, colorBackground);
			return s_nLastMixerId;
		}

		public int VideoMixerDestroy(int nMixerUniqueId)
		{
			Mixer mixer = FindMixer(nMixerUniqueId);
			if (mixer == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			DestroyWindow(mixer.hWnd);
			s_mixers.Remove(nMixerUniqueId);
			return 0;
		}

		public int VideoMixerMove(int nMixerUniqueId, int nLeft, int nTop, int nWidth, int nHeight)
		{
			Mixer mixer = FindMixer(nMixerUniqueId);
			return mixer != null && MoveWindow(mixer.hWnd, nLeft, nTop, nWidth, nHeight) ? 0 : (int)Errors.ERR_VALUE_OUT_OF_RANGE;
		}

		public int VideoMixerShow(int nMixerUniqueId, bool bShow)
		{
			Mixer mixer = FindMixer(nMixerUniqueId);
			return mixer != null && ShowWindow(mixer.hWnd, bShow) ? 0 : (int)Errors.ERR_VALUE_OUT_OF_RANGE;
		}

		public int VideoMixerSetBackColor(int nMixerUniqueId, int colorBackground)
		{
			Mixer mixer = FindMixer(nMixerUniqueId);
			Control output = mixer == null ? null : Control.FromHandle(mixer.hWnd);
			if (output == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			output.BackColor = colorBackground == -1 ? Color.Empty : ColorTranslator.FromWin32(colorBackground);
			return 0;
		}

		public int VideoMixerPlayerNormalizedRectGet(int nMixerUniqueId, int nPlayerIndex, ref float fLeft, ref float fTop, ref float fRight, ref float fBottom)
		{
			Mixer mixer = FindMixer(nMixerUniqueId);
			if (mixer == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			float[] rect = mixer.Layer(nPlayerIndex).rect;
			fLeft = rect[0];
			fTop = rect[1];
			fRight = rect[2];
			fBottom = rect[3];
			return 0;
		}

		public int VideoMixerPlayerNormalizedRectSet(int nMixerUniqueId, int nPlayerIndex, float fLeft, float fTop, float fRight, float fBottom)
		{
			return OnLayer(nMixerUniqueId, nPlayerIndex, l => { l.rect = new float[] { fLeft, fTop, fRight, fBottom }; l.bIdeal = false; });
		}

		public int VideoMixerPlayerNormalizedRectSetIdeal(int nMixerUniqueId, short nPlayerIndex)
		{
			return OnLayer(nMixerUniqueId, nPlayerIndex, l => { l.rect = new float[] { 0, 0, 100, 100 }; l.bIdeal = true; });
		}

		public int VideoMixerPlayerAlphaGet(int nMixerUniqueId, short nPlayerIndex, ref int nAlpha)
		{
			Mixer mixer = FindMixer(nMixerUniqueId);
			if (mixer == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			nAlpha = mixer.Layer(nPlayerIndex).nAlpha;
			return 0;
		}

		public int VideoMixerPlayerAlphaSet(int nMixerUniqueId, short nPlayerIndex, int nAlpha)
		{
			return OnLayer(nMixerUniqueId, nPlayerIndex, l => l.nAlpha = nAlpha);
		}

		public int VideoMixerPlayerZOrderGet(int nMixerUniqueId, short nPlayerIndex, ref int nZOrder)
		{
			Mixer mixer = FindMixer(nMixerUniqueId);
			if (mixer == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			nZOrder = mixer.Layer(nPlayerIndex).nZOrder;
			return 0;
		}

		public int VideoMixerPlayerZOrderSet(int nMixerUniqueId, short nPlayerIndex, int nZOrder)
		{
			return OnLayer(nMixerUniqueId, nPlayerIndex, l => l.nZOrder = nZOrder);
		}

		public int VideoMixerGraphicOverlayEnable(int nMixerUniqueId, bool bEnable, bool bZoomContentsOnResize)
		{
			Mixer mixer = FindMixer(nMixerUniqueId);
			if (mixer == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			mixer.osd.bEnabled = bEnable;
			return 0;
		}

		public bool VideoMixerGraphicOverlayIsEnabled(int nMixerUniqueId)
		{
			Mixer mixer = FindMixer(nMixerUniqueId);
			return mixer != null && mixer.osd.bEnabled;
		}

		public int VideoMixerGraphicOverlayGetKeyColor(int nMixerUniqueId)
		{
			Mixer mixer = FindMixer(nMixerUniqueId);
			return mixer == null ? (int)Errors.ERR_VALUE_OUT_OF_RANGE : mixer.osd.nKeyColor;
		}

		public int VideoMixerGraphicOverlaySetKeyColor(int nMixerUniqueId, int colorKey)
		{
			Mixer mixer = FindMixer(nMixerUniqueId);
			if (mixer == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			mixer.osd.nKeyColor = colorKey;
			return 0;
		}

		public int VideoMixerGraphicItemAddPicture(int nMixerUniqueId, string strPathname, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow)
		{
			OsdItem item = new OsdItem();
			return AddItem(nMixerUniqueId, item, item.SetPicture(strPathname, null, 0), fLeftPos, fTopPos, nAlpha, nZOrder, bShow);
		}

		public int VideoMixerGraphicItemAddPictureMemory(int nMixerUniqueId, byte[] pBuffer, int nBufferLength, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow)
		{
			OsdItem item = new OsdItem();
			return AddItem(nMixerUniqueId, item, item.SetPicture(null, pBuffer, nBufferLength), fLeftPos, fTopPos, nAlpha, nZOrder, bShow);
		}

		public int VideoMixerGraphicItemChangePicture(int nMixerUniqueId, int nItemUniqueId, string strPathname)
		{
			return OnItem(nMixerUniqueId, nItemUniqueId, item => item.SetPicture(strPathname, null, 0));
		}

		public int VideoMixerGraphicItemChangePictureMemory(int nMixerUniqueId, int nItemUniqueId, byte[] pBuffer, int nBufferLength)
		{
			return OnItem(nMixerUniqueId, nItemUniqueId, item => item.SetPicture(null, pBuffer, nBufferLength));
		}

		public int VideoMixerGraphicItemAddRect(int nMixerUniqueId, float fLeftPos, float fTopPos, float fWidth, float fHeight, short nAlpha, int nZOrder, bool bShow, int nColor)
		{
			OsdItem item = new OsdItem();
			item.fWidth = fWidth;
			item.fHeight = fHeight;
			item.nColor = nColor;
			return AddItem(nMixerUniqueId, item, true, fLeftPos, fTopPos, nAlpha, nZOrder, bShow);
		}

		public int VideoMixerGraphicItemChangeRect(int nMixerUniqueId, int nItemUniqueId, float fLeftPos, float fTopPos, float fWidth, float fHeight, int nColor)
		{
			return OnItem(nMixerUniqueId, nItemUniqueId, item =>
			{
				item.fLeft = fLeftPos;
				item.fTop = fTopPos;
				item.fWidth = fWidth;
				item.fHeight = fHeight;
				item.nColor = nColor;
				return true;
			});
		}

		public int VideoMixerGraphicItemOutlineTextAdd(int nMixerUniqueId, string strText, int nColorText, int nColorOutline, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow, ref AdjMmsEngWrapper.ADJ_LOGFONT_DLL logfont, string strFacename, short nAlignment, short nOutlineWidth)
		{
			OsdItem item = new OsdItem();
			SetOutlineText(item, strText, nColorText, nColorOutline, logfont, strFacename, nAlignment, nOutlineWidth);
			return AddItem(nMixerUniqueId, item, true, fLeftPos, fTopPos, nAlpha, nZOrder, bShow);
		}

		public int VideoMixerGraphicItemChangeOutlineText(int nMixerUniqueId, int nItemUniqueId, string strText, int nColorText, int nColorOutline, ref AdjMmsEngWrapper.ADJ_LOGFONT_DLL logfont, string strFacename, short nAlignment, short nOutlineWidth)
		{
			ADJ_LOGFONT_DLL font = logfont;
			return OnItem(nMixerUniqueId, nItemUniqueId, item => SetOutlineText(item, strText, nColorText, nColorOutline, font, strFacename, nAlignment, nOutlineWidth));
		}

		private static bool SetOutlineText(OsdItem item, string strText, int nColorText, int nColorOutline, ADJ_LOGFONT_DLL logfont, string strFacename, short nAlignment, short nOutlineWidth)
		{
			item.SetText(strText, strFacename, logfont.lfHeight, logfont.lfWeight, logfont.lfItalic, logfont.lfUnderline, logfont.lfStrikeOut);
			item.nColor = nColorText;
			item.nColorOutline = nColorOutline;
			item.nTextAlignment = nAlignment;
			item.nOutlineWidth = nOutlineWidth;
			return true;
		}

		public int VideoMixerGraphicItemRemove(int nMixerUniqueId, int nItemUniqueId)
		{
			Mixer mixer = FindMixer(nMixerUniqueId);
			return mixer != null && mixer.osd.items.Remove(nItemUniqueId) ? 0 : (int)Errors.ERR_VALUE_OUT_OF_RANGE;
		}

		public int VideoMixerGraphicItemAlignRect(int nMixerUniqueId, int nItemUniqueId, short nAlignment)
		{
			return OnItem(nMixerUniqueId, nItemUniqueId, item => { item.nAlignment = nAlignment; return true; });
		}

		public int VideoMixerGraphicItemMovementSet(int nMixerUniqueId, int nItemUniqueId, short nDirection, short nSpeedInPixPerSec)
		{
			Size area;
			OsdItem item = FindItem(nMixerUniqueId, nItemUniqueId, out area);
			if (item == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			item.SetMovement(nDirection, nSpeedInPixPerSec, area);
			return 0;
		}

		public int VideoMixerGraphicItemShow(int nMixerUniqueId, int nItemUniqueId, bool bShow)
		{
			return OnItem(nMixerUniqueId, nItemUniqueId, item => { item.bShow = bShow; return true; });
		}

		public int VideoMixerGraphicItemGetSettings(int nMixerUniqueId, int nItemUniqueId, ref short nAlpha, ref int nZOrder)
		{
			Size area;
			OsdItem item = FindItem(nMixerUniqueId, nItemUniqueId, out area);
			if (item == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			nAlpha = item.nAlpha;
			nZOrder = item.nZOrder;
			return 0;
		}

		public int VideoMixerGraphicItemSetSettings(int nMixerUniqueId, int nItemUniqueId, short nAlpha, int nZOrder)
		{
			return OnItem(nMixerUniqueId, nItemUniqueId, item => { item.nAlpha = nAlpha; item.nZOrder = nZOrder; return true; });
		}

		public int VideoMixerGraphicItemGetNormRect(int nMixerUniqueId, int nItemUniqueId, ref float fLeft, ref float fTop, ref float fRight, ref float fBottom)
		{
			Size area;
			OsdItem item = FindItem(nMixerUniqueId, nItemUniqueId, out area);
			if (item == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			RectangleF rect = item.NormRect(area);
			fLeft = rect.Left;
			fTop = rect.Top;
			fRight = rect.Right;
			fBottom = rect.Bottom;
			return 0;
		}

		// Visible: shown, and at least partly inside the output.
		public int VideoMixerGraphicItemIsOnVisibleArea(int nMixerUniqueId, int nItemUniqueId, ref int nIsVisible)
		{
			Size area;
			OsdItem item = FindItem(nMixerUniqueId, nItemUniqueId, out area);
			if (item == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			nIsVisible = item.bShow && item.NormRect(area).IntersectsWith(new RectangleF(0, 0, 100, 100)) ? 1 : 0;
			return 0;
		}

		public int VideoMixerGraphicItemBitmapGet(int nMixerUniqueId, int nItemUniqueId, ref int nHBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
		{
			Size area;
			OsdItem item = FindItem(nMixerUniqueId, nItemUniqueId, out area);
			if (item == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			nHBitmap = Osd.BlankBitmap(item, area, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
			return 0;
		}
	}
}
