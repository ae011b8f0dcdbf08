// Stand-in for the native engine (see README): a video player's on-screen display (OSD). Each
// player keeps its own OSD (Osd.cs): key colour, whether it is enabled, and its items (pictures,
// outline texts, rectangles) laid out on the player's video window. Enabling needs a loaded video:
// it fails on an empty player, and on a sound that the stand-in reads as audio (WAV, MIDI), which
// has no video stream to draw on.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using EngineStandIn;

namespace AdjMmsEngWrapper
{
	internal partial class djWrapper
	{
		// Each player's OSD, made on first use; it goes with the player.
		private static readonly ConditionalWeakTable<Player, Osd> s_overlays = new ConditionalWeakTable<Player, Osd>();

		// Null for an unknown player.
		private static Osd Overlay(short nPlayerIndex)
		{
			Player player = FindPlayer(nPlayerIndex);
			return player == null ? null : s_overlays.GetOrCreateValue(player);
		}

		private static OsdItem FindOverlayItem(short nPlayerIndex, int nItemUniqueId)
		{
			Osd osd = Overlay(nPlayerIndex);
			return osd == null ? null : osd.Find(nItemUniqueId);
		}

		// The area the items are laid out on: a video window of the player (none: empty).
		private static Size OverlayArea(short nPlayerIndex)
		{
			lock (s_videoWindows)
				foreach (KeyValuePair<string, IntPtr> window in s_videoWindows)
					if (window.Key.StartsWith(nPlayerIndex + "|"))
					{
						Control control = Control.FromHandle(window.Value);
						return control == null ? Size.Empty : control.ClientSize;
					}
			return Size.Empty;
		}

		// Acts on a player's item; an unknown player or item is a bad value.
		private static int OnOverlayItem(short nPlayerIndex, int nItemUniqueId, Func<OsdItem, bool> action)
		{
			OsdItem item = FindOverlayItem(nPlayerIndex, nItemUniqueId);
			if (item == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			return action(item) ? 0 : (int)Errors.ERR_INVALID_FORMAT;
		}

		// Adds an item to a player's OSD: its id, or 0 when the player is unknown or the item is none.
		private static int AddOverlayItem(short nPlayerIndex, OsdItem item, bool bMade, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow)
		{
			Osd osd = Overlay(nPlayerIndex);
			if (osd == null || !bMade)
				return 0;
			return osd.Add(item, fLeftPos, fTopPos, nAlpha, nZOrder, bShow);
		}

		public int VideoOverlayEnable(short nPlayerIndex, bool bEnable)
		{
			Osd osd = Overlay(nPlayerIndex);
			if (osd == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			if (bEnable)
			{
				SoundFile sound = FindPlayer(nPlayerIndex).sound;
				if (sound == null)
					return (int)Errors.ERR_SOUND_NOT_AVAILABLE;
				if (sound.nChannels > 0 || sound.midi != null)
					return (int)Errors.ERR_NOT_SUPPORTED;
			}
			osd.bEnabled = bEnable;
			return 0;
		}

		public int VideoOverlayIsEnabled(short nPlayerIndex, ref bool bEnable)
		{
			Osd osd = Overlay(nPlayerIndex);
			if (osd == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			bEnable = osd.bEnabled;
			return 0;
		}

		public int VideoOverlayGetKeyColor(short nPlayerIndex)
		{
			Osd osd = Overlay(nPlayerIndex);
			return osd == null ? (int)Errors.ERR_VALUE_OUT_OF_RANGE : osd.nKeyColor;
		}

		public int VideoOverlaySetKeyColor(short nPlayerIndex, int colorKey)
		{
			Osd osd = Overlay(nPlayerIndex);
			if (osd == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			osd.nKeyColor = colorKey;
			return 0;
		}

		public int VideoOverlayItemAddPicture(short nPlayerIndex, string strPathname, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow)
		{
			OsdItem item = new OsdItem();
			return AddOverlayItem(nPlayerIndex, item, item.SetPicture(strPathname, null, 0), fLeftPos, fTopPos, nAlpha, nZOrder, bShow);
		}

		public int VideoOverlayItemAddPictureMemory(short nPlayerIndex, byte[] pBuffer, int nBufferLength, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow)
		{
			OsdItem item = new OsdItem();
			return AddOverlayItem(nPlayerIndex, item, item.SetPicture(null, pBuffer, nBufferLength), fLeftPos, fTopPos, nAlpha, nZOrder, bShow);
		}

		public int VideoOverlayItemChangePicture(short nPlayerIndex, int nItemUniqueId, string strPathname)
		{
			return OnOverlayItem(nPlayerIndex, nItemUniqueId, item => item.SetPicture(strPathname, null, 0));
		}

		public int VideoOverlayItemChangePictureMemory(short nPlayerIndex, int nItemUniqueId, byte[] pBuffer, int nBufferLength)
		{
			return OnOverlayItem(nPlayerIndex, nItemUniqueId, item => item.SetPicture(null, pBuffer, nBufferLength));
		}

		public int VideoOverlayItemAddRect(short nPlayerIndex, float fLeftPos, float fTopPos, float fWidth, float fHeight, short nAlpha, int nZOrder, bool bShow, int intColor)
		{
			OsdItem item = new OsdItem();
			item.fWidth = fWidth;
			item.fHeight = fHeight;
			item.nColor = intColor;
			return AddOverlayItem(nPlayerIndex, item, true, fLeftPos, fTopPos, nAlpha, nZOrder, bShow);
		}

		public int VideoOverlayItemChangeRect(short nPlayerIndex, int nItemUniqueId, float fLeftPos, float fTopPos, float fWidth, float fHeight, int intColor)
		{
			return OnOverlayItem(nPlayerIndex, nItemUniqueId, item =>
			{
				item.fLeft = fLeftPos;
				item.fTop = fTopPos;
				item.fWidth = fWidth;
				item.fHeight = fHeight;
				item.nColor = intColor;
				return true;
			});
		}

		public int VideoOverlayItemOutlineTextAdd(short nPlayerIndex, string strText, int nColorText, int nColorOutline, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow, ref AdjRenvatecEngWrapper.ADJ_LOGFONT_DLL lfont, string strFacename, short nAlignment, short nOutlineWidth)
		{
			OsdItem item = new OsdItem();
			SetOverlayText(item, strText, nColorText, nColorOutline, lfont, strFacename, nAlignment, nOutlineWidth);
			return AddOverlayItem(nPlayerIndex, item, true, fLeftPos, fTopPos, nAlpha, nZOrder, bShow);
		}

		public int VideoOverlayItemChangeOutlineText(short nPlayerIndex, int nItemUniqueId, string strText, int nColorText, int nColorOutline, ref AdjRenvatecEngWrapper.ADJ_LOGFONT_DLL lfont, string strFacename, short nAlignment, short nOutlineWidth)
		{
			AdjRenvatecEngWrapper.ADJ_LOGFONT_DLL font = lfont;
			return OnOverlayItem(nPlayerIndex, nItemUniqueId, item => SetOverlayText(item, strText, nColorText, nColorOutline, font, strFacename, nAlignment, nOutlineWidth));
		}

		private static bool SetOverlayText(OsdItem item, string strText, int nColorText, int nColorOutline, AdjRenvatecEngWrapper.ADJ_LOGFONT_DLL lfont, string strFacename, short nAlignment, short nOutlineWidth)
		{
			item.SetText(strText, strFacename, lfont.lfHeight, lfont.lfWeight, lfont.lfItalic, lfont.lfUnderline, lfont.lfStrikeOut);
			item.nColor = nColorText;
			item.nColorOutline = nColorOutline;
			item.nTextAlignment = nAlignment;
			item.nOutlineWidth = nOutlineWidth;
			return true;
		}

		public int VideoOverlayItemRemove(short nPlayerIndex, int nItemUniqueId)
		{
			Osd osd = Overlay(nPlayerIndex);
			return osd != null && osd.items.Remove(nItemUniqueId) ? 0 : (int)Errors.ERR_VALUE_OUT_OF_RANGE;
		}

		public int VideoOverlayItemAlignRect(short nPlayerIndex, int nItemUniqueId, short nAlignment)
		{
			return OnOverlayItem(nPlayerIndex, nItemUniqueId, item => { item.nAlignment = nAlignment; return true; });
		}

		public int VideoOverlayItemShow(short nPlayerIndex, int nItemUniqueId, bool bShow)
		{
			return OnOverlayItem(nPlayerIndex, nItemUniqueId, item => { item.bShow = bShow; return true; });
		}

		public int VideoOverlayItemGetSettings(short nPlayerIndex, int nItemUniqueId, ref short nAlpha, ref int nZOrder)
		{
			OsdItem item = FindOverlayItem(nPlayerIndex, nItemUniqueId);
			if (item == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			nAlpha = item.nAlpha;
			nZOrder = item.nZOrder;
			return 0;
		}

		public int VideoOverlayItemSetSettings(short nPlayerIndex, int nItemUniqueId, short nAlpha, int nZOrder)
		{
			return OnOverlayItem(nPlayerIndex, nItemUniqueId, item => { item.nAlpha = nAlpha; item.nZOrder = nZOrder; return true; });
		}

		public int VideoOverlayItemGetNormRect(short nPlayerIndex, int nItemUniqueId, ref float fLeftPos, ref float fTopPos, ref float fRightPos, ref float fBottomPos)
		{
			OsdItem item = FindOverlayItem(nPlayerIndex, nItemUniqueId);
			if (item == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			RectangleF rect = item.NormRect(OverlayArea(nPlayerIndex));
			fLeftPos = rect.Left;
			fTopPos = rect.Top;
			fRightPos = rect.Right;
			fBottomPos = rect.Bottom;
			return 0;
		}

		// Visible: shown, and at least partly inside the video.
		public int VideoOverlayItemIsOnVisibleArea(short nPlayerIndex, int nItemUniqueId, ref int bIsOnVisibleArea)
		{
			OsdItem item = FindOverlayItem(nPlayerIndex, nItemUniqueId);
			if (item == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			bIsOnVisibleArea = item.bShow && item.NormRect(OverlayArea(nPlayerIndex)).IntersectsWith(new RectangleF(0, 0, 100, 100)) ? 1 : 0;
			return 0;
		}

		public int VideoOverlayItemBitmapGet(short nPlayerIndex, int nItemUniqueId, ref int nBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
		{
			OsdItem item = FindOverlayItem(nPlayerIndex, nItemUniqueId);
			if (item == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			nBitmap = Osd.BlankBitmap(item, OverlayArea(nPlayerIndex), ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
			return 0;
		}
	}
}
